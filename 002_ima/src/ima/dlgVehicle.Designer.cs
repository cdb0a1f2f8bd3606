using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Repository;
using Utils;
using GV;
using ImaCommonSettings;
using pComponents;
namespace ima
{
    public partial class dlgVehicle : dlgLeftMenuBase
    {
        private void DeleteMainRecord_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885212), cf383f8766b614a7458a8c9dcc5966660.CurrentID)) { return; }
            if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int res = DatabaseUtils.DBUtils.SetRecordAsDeleted(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885212), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3691664), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4947606), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4947633), gv.UserData.ID.ToString(), cf383f8766b614a7458a8c9dcc5966660.CurrentID);
                RefreshFuelCards(-1);
            }
        }

        private void MainGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) { return; }
            AddEditFuelCard_Click(c9740c9114d0708f279bed5023cf5b88b, null);
        }

        private void MainGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(cf383f8766b614a7458a8c9dcc5966660, this.Name);
        }

        private void LoadTires(Int32 locateId)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4947660) + this.recID);
            if (ds.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4948620) + ds.BasePackage.LogMessage); }
            else
            {
                c2c5f75e98167aab23ae6a2e0863543e9.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), gv.UserData.HeadersMultiline);
                if (locateId != -1) { c2c5f75e98167aab23ae6a2e0863543e9.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), locateId); }
            }

            cd9c681d80746f9377bce0f4d0ed14a52.Enabled = (c2c5f75e98167aab23ae6a2e0863543e9.Rows.Count > 0);
            cb35483a68d904c5f1f1b83d34466bf10.Enabled = (c2c5f75e98167aab23ae6a2e0863543e9.Rows.Count > 0);
        }

        private void EditTire_Click(object sender, EventArgs e)
        {
            dlgVehTire dlg = new dlgVehTire();
            try
            {
                this.SyncGrid = false;
                int id = -1;
                if (sender == cd9c681d80746f9377bce0f4d0ed14a52)
                {
                    if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c2c5f75e98167aab23ae6a2e0863543e9.CurrentID)) { return; }
                    Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c2c5f75e98167aab23ae6a2e0863543e9.CurrentID);
                    id = c2c5f75e98167aab23ae6a2e0863543e9.CurrentID;
                }
                if (dlg.Setup(id, this.recID, -1) != 0) { Functions.ShowInsertError(); return; }
                DialogResult dr = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    LoadTires(dlg.recID);
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4948661) + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c2c5f75e98167aab23ae6a2e0863543e9.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteTire_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c2c5f75e98167aab23ae6a2e0863543e9.CurrentID)) { return; }
            if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), c2c5f75e98167aab23ae6a2e0863543e9.CurrentID);
                LoadTires(-1);
            }
        }

        private void TiresGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == c2c5f75e98167aab23ae6a2e0863543e9.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index)
                {
                    if (c2c5f75e98167aab23ae6a2e0863543e9.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString() != "")
                    {
                        if (c2c5f75e98167aab23ae6a2e0863543e9.CurrentID == -1) return;
                        dlgUploadedDocs pr = new dlgUploadedDocs();
                        pr.CanChange = false;
                        pr.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(613408), Convert.ToInt32(c2c5f75e98167aab23ae6a2e0863543e9.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString()));

                        DialogResult dr = pr.ShowDialog();
                        pr.Dispose();
                        LoadTires(c2c5f75e98167aab23ae6a2e0863543e9.CurrentID);
                    }
                }
                else
                {
                    if (cd9c681d80746f9377bce0f4d0ed14a52.Enabled) EditTire_Click(cd9c681d80746f9377bce0f4d0ed14a52, null);
                }
            }
        }
        private void TiresGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(c2c5f75e98167aab23ae6a2e0863543e9, this.Name);
        }

        private void TiresGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == c2c5f75e98167aab23ae6a2e0863543e9.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index && e.RowIndex > -1)
                {
                    try
                    {
                        if (Convert.ToInt32(c2c5f75e98167aab23ae6a2e0863543e9.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Value) > 0)
                        {
                            int left = Convert.ToInt32((e.CellBounds.Width / 2f) - (A.c7632754272c385bb97aacbabad4c635e.Document_Web_short.Width / 2f));
                            int top = Convert.ToInt32((e.CellBounds.Height / 2f) - (A.c7632754272c385bb97aacbabad4c635e.Document_Web_short.Height / 2f));
                            e.Graphics.DrawImage(A.c7632754272c385bb97aacbabad4c635e.Document_Web_short, e.CellBounds.X + left, e.CellBounds.Y + top, A.c7632754272c385bb97aacbabad4c635e.Document_Web_short.Width, A.c7632754272c385bb97aacbabad4c635e.Document_Web_short.Height);
                            e.Handled = true;
                        }
                    }
                    catch { }

                }
            }
            catch { }
        }
        private void LoadPenalties(Int32 locateId)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4948720), Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1318437), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2605), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)), this.recID));
            if (ds.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4949828) + ds.BasePackage.LogMessage); }
            else
            {
                c64088e62aa846115b0c597abfe8307fc.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), gv.UserData.HeadersMultiline);
                if (locateId != -1) { c64088e62aa846115b0c597abfe8307fc.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), locateId); }
            }

            cc07cd62ec74866cbe69f89f8e20567fa.Enabled = (c64088e62aa846115b0c597abfe8307fc.Rows.Count > 0);
            c10140041b7425ebdfe1f5b3dc9947888.Enabled = (c64088e62aa846115b0c597abfe8307fc.Rows.Count > 0);
        }
        private void EditPenalty_Click(object sender, EventArgs e)
        {
            dlgVehPenalties dlg = new dlgVehPenalties();
            try
            {
                this.SyncGrid = false;
                int id = -1;
                if (sender == c10140041b7425ebdfe1f5b3dc9947888)
                {
                    if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c64088e62aa846115b0c597abfe8307fc.CurrentID)) { return; }
                    Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c64088e62aa846115b0c597abfe8307fc.CurrentID);
                    id = c64088e62aa846115b0c597abfe8307fc.CurrentID;
                }
                if (dlg.Setup(id, this.recID, -1) != 0) { Functions.ShowInsertError(); return; }
                DialogResult dr = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    LoadPenalties(dlg.recID);
                }
            }
            catch (Exception ex)
            {
                DialogResult drrr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4949879) + ex.Message);
            }
            finally
            {
                bool cl = Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c64088e62aa846115b0c597abfe8307fc.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeletePenalty_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c64088e62aa846115b0c597abfe8307fc.CurrentID)) { return; }
            if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), c64088e62aa846115b0c597abfe8307fc.CurrentID);
                LoadPenalties(-1);
            }
        }

        private void PenaltiesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == c64088e62aa846115b0c597abfe8307fc.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index)
                {
                    if (c64088e62aa846115b0c597abfe8307fc.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString() != "")
                    {
                        if (c64088e62aa846115b0c597abfe8307fc.CurrentID == -1) return;
                        dlgUploadedDocs pr = new dlgUploadedDocs();
                        pr.CanChange = false;
                        pr.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(613408), Convert.ToInt32(c64088e62aa846115b0c597abfe8307fc.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString()));

                        DialogResult dr = pr.ShowDialog();
                        pr.Dispose();
                        LoadPenalties(c64088e62aa846115b0c597abfe8307fc.CurrentID);
                    }
                }
                else
                {
                    if (c10140041b7425ebdfe1f5b3dc9947888.Enabled) EditPenalty_Click(c10140041b7425ebdfe1f5b3dc9947888, null);
                }
            }
        }
        private void PenaltiesGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(c64088e62aa846115b0c597abfe8307fc, this.Name);
        }

        private void PenaltiesGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
                {
                    if (e.ColumnIndex == c64088e62aa846115b0c597abfe8307fc.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index && e.RowIndex > -1)
                {
                    try
                    {
                        if (Convert.ToInt32(c64088e62aa846115b0c597abfe8307fc.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Value) > 0)
                        {
                            int left = Convert.ToInt32((e.CellBounds.Width / 2f) - (A.c7632754272c385bb97aacbabad4c635e.Document_Web_short.Width / 2f));
                            int top = Convert.ToInt32((e.CellBounds.Height / 2f) - (A.c7632754272c385bb97aacbabad4c635e.Document_Web_short.Height / 2f));
                            e.Graphics.DrawImage(A.c7632754272c385bb97aacbabad4c635e.Document_Web_short, e.CellBounds.X + left, e.CellBounds.Y + top, A.c7632754272c385bb97aacbabad4c635e.Document_Web_short.Width, A.c7632754272c385bb97aacbabad4c635e.Document_Web_short.Height);
                            e.Handled = true;
                        }
                    }
                        catch { }

                }
            }
            catch { }
        }
        private void LoadTaxes(Int32 locateId)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4949948), Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1318437), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2605), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)), this.recID));
            if (ds.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4951058) + ds.BasePackage.LogMessage); }
            else
            {
                c770483ad9fb37b770d73bd26b243cd9a.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), gv.UserData.HeadersMultiline);
                if (locateId != -1) { c770483ad9fb37b770d73bd26b243cd9a.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), locateId); }
            }

            c996944904e6a49b7553e4f22b91e7892.Enabled = (c770483ad9fb37b770d73bd26b243cd9a.Rows.Count > 0);
            cd37a91f1c378f34cc0eacb288470a8c7.Enabled = (c770483ad9fb37b770d73bd26b243cd9a.Rows.Count > 0);
        }

        private void EditTax_Click(object sender, EventArgs e)
        {
            dlgVehTax dlg = new dlgVehTax();
            try
            {
                this.SyncGrid = false;
                int id = -1;
                if (sender == cd37a91f1c378f34cc0eacb288470a8c7)
                {
                    if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c770483ad9fb37b770d73bd26b243cd9a.CurrentID)) { return; }
                    Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c770483ad9fb37b770d73bd26b243cd9a.CurrentID);
                    id = c770483ad9fb37b770d73bd26b243cd9a.CurrentID;
                }
                if (dlg.Setup(id, this.recID, -1) != 0) { Functions.ShowInsertError(); return; }
                DialogResult dr = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    LoadTaxes(dlg.recID);
                }
            }
            catch (Exception ex)
            {
                DialogResult drrr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4951097) + ex.Message);
            }
            finally
            {
                bool cl = Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c770483ad9fb37b770d73bd26b243cd9a.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteTax_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), c770483ad9fb37b770d73bd26b243cd9a.CurrentID)) { return; }
            if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), c770483ad9fb37b770d73bd26b243cd9a.CurrentID);
                LoadTaxes(-1);
            }
        }

        private void TaxesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == c770483ad9fb37b770d73bd26b243cd9a.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index)
                {
                    if (c770483ad9fb37b770d73bd26b243cd9a.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171619)].Value.ToString() != "")
                    {
                        if (c770483ad9fb37b770d73bd26b243cd9a.CurrentID == -1) return;
                        dlgUploadedDocs pr = new dlgUploadedDocs();
                        pr.CanChange = false;
                        pr.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171590), Convert.ToInt32(c770483ad9fb37b770d73bd26b243cd9a.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171619)].Value.ToString()));

                        DialogResult dr = pr.ShowDialog();
                        pr.Dispose();
                        LoadTaxes(c770483ad9fb37b770d73bd26b243cd9a.CurrentID);
                    }
                }
                else
                {
                    if (cd37a91f1c378f34cc0eacb288470a8c7.Enabled) EditTax_Click(cd37a91f1c378f34cc0eacb288470a8c7, null);
                }
            }
        }
        private void TaxesGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(c770483ad9fb37b770d73bd26b243cd9a, this.Name);
        }
    }
}
