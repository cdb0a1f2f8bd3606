using System;
using System.Windows.Forms;
using A;
using GV;
namespace ima
{
    public partial class dlgEmployee : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void UpdateMenuVisibility()
        {
            cf14e20573abbb688c1f3c203040ddebc.Visible = openMode==0;
            cadc0d79f254622fba506bb1ed4a03965.Visible = openMode==0;
            
            c1a3099af63f728e3060dde161dfcd7a4.Visible = openMode==0 && chbShowDetails.Checked;
            ca81eb22ffc44103673721f902d6ae446.Visible = openMode==0 && chbShowDetails.Checked;
            c0ed328bb92ab7791f2dcb28ed3095276.Visible = openMode==0 && chbShowDetails.Checked;
            c6ec59a2220b35291e831209e03eae08a.Visible = openMode==0 && chbShowDetails.Checked;
                
            c356452fafacb56cafe8c004f054cc529.Visible= chbShowDetails.Checked;
            cceae0db2e5d33277c4114c1b89279f22.Visible   = chbShowDetails.Checked;
            c66c6990de75871c5e6732aaae2e66851.Visible   = chbShowDetails.Checked;
            cca55d6c865e16c395a50b5f66dc795ae.Visible   = chbShowDetails.Checked;
            c2d5fd6d33f35daa0d359e6717207caf8.Visible   = chbShowDetails.Checked;
            cab57ca7b5f9f050374a11af74464892a.Visible    = chbShowDetails.Checked;
            c7e0d1e0239eb78dcbcf15765580c01e5.Visible = chbShowDetails.Checked;
            c290aa110a9cfce55dc27860d287a2437.Visible    = chbShowDetails.Checked;
            c01fc5e96dcbb0772d2b613548d73e838.Visible    = chbShowDetails.Checked;
            cc878a3b9ef9ca06abeb86f83da8109a6.Visible= chbShowDetails.Checked;
            c6624889715e9e4cedb81cc67c17cbcf7.Visible = chbShowDetails.Checked;
            c19675a5a61ba5ecd2018e86598d04bac.Visible = chbShowDetails.Checked;
            cde92e6472c623c3b7a3c5a11b0402c76.Refresh();
        }

        private void ShowDetails_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateMenuVisibility();
        }

        private void FileCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (c214c358b495ee2dc97de31c9da451ac6.SelectedIndex)
            {
                case 0: ucFiles.Setup(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5261035), recID, true,false,false,-1,false); break;
                case 1: ucFiles.Setup(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5261082), recID, true, false, false, -1, false); break;
                case 2: ucFiles.Setup(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5261131), recID, true, false, false, -1, false); break;
            }

          
        }

        private void AddWorkNumber_Click(object sender, System.EventArgs e)
        {
            var dlgGet = new dlgWorkNumber();
            try
            {
                SyncGrid = false;
                var val = dlgGet.Setup(-1);
                if (val == 0)
                {
                    var dlgResult = dlgGet.ShowDialog();
                    if (dlgGet.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f,  c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(175741), 
                           c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(175752),  c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(175771), false, true);
                        Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, dlgGet.recID);
                    }

                } else
                {
                    if (val == -1)
                    Functions.ShowInsertError();
                }

            }  catch (Exception ex) {
                DialogResult result = global::Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand,string.Empty);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5261166) + ex.Message); }
            finally
            {
                SyncGrid = true;
                dlgGet.Dispose();
            }
        }

        private void AddSpendPlace_Click(object sender, System.EventArgs e)
        {
            var dlgGet = new dlgSpendPlace();
            try
            {
                var val = dlgGet.Setup(-1);
                if (val == 0)
                {
                    var dlgResult = dlgGet.ShowDialog();
                    if (dlgGet.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429,  c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167901),
                            c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167922), CompanyCommonData.CompanyPlaces.dataSet.Copy(), false, false);
                        Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, dlgGet.recID);
                    }
                }
                else
                    Functions.ShowInsertError();


            }
            catch (Exception ex) {
                DialogResult result = global::Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, string.Empty);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(835572) + ex.Message); }
            finally { dlgGet.Dispose(); }
        }

        private void EditPrevName_Click(object sender, System.EventArgs e)
        {
            dlgEmplPrevName dlg = new dlgEmplPrevName();
            try
            {
                SyncGrid = false;
                var i = -1;
                if (sender == btnEditPreviousName)
                {
                    i = gcPreviousName.CurrentID;
                    if (Locking.IsRecordLocked( c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1570863), gcPreviousName.CurrentID))
                    {
                        return;
                    }
                    Locking.LockRecord( c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1570863), gcPreviousName.CurrentID);
                }
                
                var val = dlg.Setup(i, recID);
                if (val == 0)
                {
                    var dlgResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK || dlg.DataHasBeenChanged)
                    {
                        feelMainePrevName(dlg.recID);
                    }

                }
                else
                    Functions.ShowInsertError();


            }
            catch (Exception ex) {
                DialogResult result = global::Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, string.Empty);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5261239) + ex.Message); }
            finally
            {
                Locking.UnlockOwnRecord( c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1570863), gcPreviousName.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeletePrevName_Click(object sender, System.EventArgs e)
        {
            DialogResult result = global::Utils.gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question,string.Empty);
            if (result == DialogResult.Yes)
            {
                int val = DatabaseUtils.DBUtils.SetRecordAsDeleted( c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1570863),
                   c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1570894), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5261308), 
                   c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5261335), GV.gv.UserData.ID.ToString(), gcPreviousName.CurrentID);
                feelMainePrevName(-1);
            }
        }

        private void AddPrevName_Click(object sender, System.EventArgs e)
        {
        }
        private void EditWorkRel_Click(object sender, System.EventArgs e)
        {
            if (c460b0401c6aa09b8f1d1bbef32552ee5.IsEditRefused(canEdit))
                return;
            var i = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2216810);
            var dlg = new ima.HR.dlgNewWorkRelSimple();
            dlg.BirthDate = c4d3affa8d536dd0f114a64988ddaf45a.Value;
            dlg.emplID = recID;
            try
            {
                SyncGrid = false;
                var id = -1;
                if (sender == btnEditWorkRelation)
                {
                    if (Locking.IsRecordLocked( i, grdWorkRelations.CurrentID))
                    {
                        return;
                    }
                    Locking.LockRecord( i, grdWorkRelations.CurrentID);
                    id = grdWorkRelations.CurrentID;
                }
                var val = dlg.Setup(id);
                if (val == 0)
                {
                    var dlgResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        pnlNoWorkRelation.Visible = false;
                        feelWorkRel(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();

            }
            catch (Exception ex) {
                DialogResult result = global::Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, string.Empty);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5261362) + ex.Message); }
            finally
            {
                Locking.UnlockOwnRecord( i, grdWorkRelations.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }
    }
}
