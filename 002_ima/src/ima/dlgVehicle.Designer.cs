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
            AddEditFuelCard_Click(tbFuelCardEdit, null);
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
                grdTires.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), gv.UserData.HeadersMultiline);
                if (locateId != -1) { grdTires.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), locateId); }
            }

            tbTireEdit.Enabled = (grdTires.Rows.Count > 0);
            tbTireDelete.Enabled = (grdTires.Rows.Count > 0);
        }

        private void EditTire_Click(object sender, EventArgs e)
        {
            dlgVehTire dlg = new dlgVehTire();
            try
            {
                this.SyncGrid = false;
                int id = -1;
                if (sender == tbTireEdit)
                {
                    if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdTires.CurrentID)) { return; }
                    Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdTires.CurrentID);
                    id = grdTires.CurrentID;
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
                Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdTires.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteTire_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdTires.CurrentID)) { return; }
            if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), grdTires.CurrentID);
                LoadTires(-1);
            }
        }

        private void TiresGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == grdTires.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index)
                {
                    if (grdTires.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString() != "")
                    {
                        if (grdTires.CurrentID == -1) return;
                        dlgUploadedDocs pr = new dlgUploadedDocs();
                        pr.CanChange = false;
                        pr.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(613408), Convert.ToInt32(grdTires.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString()));

                        DialogResult dr = pr.ShowDialog();
                        pr.Dispose();
                        LoadTires(grdTires.CurrentID);
                    }
                }
                else
                {
                    if (tbTireEdit.Enabled) EditTire_Click(tbTireEdit, null);
                }
            }
        }
        private void TiresGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdTires, this.Name);
        }

        private void TiresGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == grdTires.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index && e.RowIndex > -1)
                {
                    try
                    {
                        if (Convert.ToInt32(grdTires.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Value) > 0)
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
                grdPenalties.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), gv.UserData.HeadersMultiline);
                if (locateId != -1) { grdPenalties.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), locateId); }
            }

            tbPenaltyDelete.Enabled = (grdPenalties.Rows.Count > 0);
            tbPenaltyEdit.Enabled = (grdPenalties.Rows.Count > 0);
        }
        private void EditPenalty_Click(object sender, EventArgs e)
        {
            dlgVehPenalties dlg = new dlgVehPenalties();
            try
            {
                this.SyncGrid = false;
                int id = -1;
                if (sender == tbPenaltyEdit)
                {
                    if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdPenalties.CurrentID)) { return; }
                    Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdPenalties.CurrentID);
                    id = grdPenalties.CurrentID;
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
                bool cl = Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdPenalties.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeletePenalty_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdPenalties.CurrentID)) { return; }
            if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), grdPenalties.CurrentID);
                LoadPenalties(-1);
            }
        }

        private void PenaltiesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == grdPenalties.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index)
                {
                    if (grdPenalties.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString() != "")
                    {
                        if (grdPenalties.CurrentID == -1) return;
                        dlgUploadedDocs pr = new dlgUploadedDocs();
                        pr.CanChange = false;
                        pr.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(613408), Convert.ToInt32(grdPenalties.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString()));

                        DialogResult dr = pr.ShowDialog();
                        pr.Dispose();
                        LoadPenalties(grdPenalties.CurrentID);
                    }
                }
                else
                {
                    if (tbPenaltyEdit.Enabled) EditPenalty_Click(tbPenaltyEdit, null);
                }
            }
        }
        private void PenaltiesGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdPenalties, this.Name);
        }

        private void PenaltiesGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
                {
                    if (e.ColumnIndex == grdPenalties.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index && e.RowIndex > -1)
                {
                    try
                    {
                        if (Convert.ToInt32(grdPenalties.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Value) > 0)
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
                grdTaxes.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), gv.UserData.HeadersMultiline);
                if (locateId != -1) { grdTaxes.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), locateId); }
            }

            tbTaxDelete.Enabled = (grdTaxes.Rows.Count > 0);
            tbTaxEdit.Enabled = (grdTaxes.Rows.Count > 0);
        }

        private void EditTax_Click(object sender, EventArgs e)
        {
            dlgVehTax dlg = new dlgVehTax();
            try
            {
                this.SyncGrid = false;
                int id = -1;
                if (sender == tbTaxEdit)
                {
                    if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdTaxes.CurrentID)) { return; }
                    Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdTaxes.CurrentID);
                    id = grdTaxes.CurrentID;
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
                bool cl = Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdTaxes.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteTax_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), grdTaxes.CurrentID)) { return; }
            if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816148), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816256), grdTaxes.CurrentID);
                LoadTaxes(-1);
            }
        }

        private void TaxesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == grdTaxes.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index)
                {
                    if (grdTaxes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171619)].Value.ToString() != "")
                    {
                        if (grdTaxes.CurrentID == -1) return;
                        dlgUploadedDocs pr = new dlgUploadedDocs();
                        pr.CanChange = false;
                        pr.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171590), Convert.ToInt32(grdTaxes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(171619)].Value.ToString()));

                        DialogResult dr = pr.ShowDialog();
                        pr.Dispose();
                        LoadTaxes(grdTaxes.CurrentID);
                    }
                }
                else
                {
                    if (tbTaxEdit.Enabled) EditTax_Click(tbTaxEdit, null);
                }
            }
        }
        private void TaxesGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdTaxes, this.Name);
        }
    }
}
