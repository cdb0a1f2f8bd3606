/*
 * Backs the user dialog's left menu, profile picture picker, account field mirroring and two lists
 * for the edited user: login IP rows in dgvList2 and login interval rows in dgvList1. Each list
 * loads its user's rows where IsDeleted=0 whenever tabLists is selected. Each list edits through a
 * modal dialog while the current row is locked and SyncGrid is off. Each list deletes by marking
 * the row deleted and reloading. Grid layouts are read under this form's Name on load and written
 * back under the same key when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils;
using System.Xml.Serialization;


namespace ima.nsUser
{
    public partial class dlgUser : Repository.dlgLeftMenuBase
    {

        #region Events
        /// <summary>
        /// A click on a label not yet in the pressed colour resets all labels through
        /// SetAllbtnLabelsUp, then marks this one bold and pressed. It then switches tabUser to the
        /// page index held in the label's Tag, so a Tag of 2 selects the third page.
        /// </summary>
        private void lblMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // The pressed colour doubles as the selected-state flag, so clicking the current item
            // again changes nothing.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                tabUser.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        /// <summary>
        /// Hover highlighting applies only to labels not in the pressed colour, so the selected
        /// item keeps its pressed look.
        /// </summary>
        private void lblMenu_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Only the font goes back to regular here; the fore colour is left as it is.
        /// </summary>
        private void lblMenu_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// A click in an AppsColumn cell toggles its check box, then the row is located again by
        /// its ID cell. A row index of -1 is the header row, so header clicks are ignored.
        /// </summary>
        private void dgvAssignments_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && dgvAssignments.Columns[e.ColumnIndex].Name == "AppsColumn")
            {
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvAssignments.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Assumes the cell already holds a bool; the cast does not accept a null value.
                chk.Value = !(bool)chk.Value;
                dgvAssignments.Locate("ID", (int)dgvAssignments.Rows[e.RowIndex].Cells["ID"].Value);
            }
        }
        
        /// <summary>
        /// Both lists reload on every switch to tabLists, and -1 means no row is located
        /// afterwards.
        /// </summary>
        private void tabUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabUser.SelectedTab == tabLists)
            {
                loadUserLoginIPs(-1);
                loadUserLogin(-1);
            }
        }

        /// <summary>
        /// Builds a 100x66 thumbnail that stretches its image to fit. Tag keeps the image ID passed
        /// in, which SelectImageProfilKep copies into Checked.Tag when the thumbnail is clicked.
        /// </summary>
        private pComponents.pPictureBox CreatePictureBox(object ImaKepID)
        {
            pPictureBox pb = new pPictureBox();

            pb.SizeMode = PictureBoxSizeMode.StretchImage;
            pb.Size = new Size(100, 66);

            pb.TabStop = false;
            pb.Click += new System.EventHandler(SelectImageProfilKep);
            pb.Tag = ImaKepID;

            return pb;
        }
        /// <summary>
        /// Clears the children of every thumbnail in flpFlow, then adds the single Checked control
        /// to the clicked one, so one thumbnail at a time shows the mark. Checked.Tag then holds
        /// the chosen image ID and imgLeftMenu shows the same image. Every control in flpFlow is
        /// cast to pPictureBox.
        /// </summary>
        private void SelectImageProfilKep(object sender, EventArgs e)
        {
            foreach (Control c in flpFlow.Controls)
            {
                (c as pPictureBox).Controls.Clear();
            }

            (sender as PictureBox).Controls.Add(Checked);
            Checked.BackColor = Color.Transparent;
            Checked.Tag = (sender as PictureBox).Tag;

            imgLeftMenu.Image = (sender as PictureBox).Image;
        }

        /// <summary>
        /// While checked, field 2 copies field 1 and cannot be typed into. Unchecking enables it
        /// again but keeps the copied text.
        /// </summary>
        private void chkAccountOption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccountOption.Checked)
            {
                txtAccountField2.Text = txtAccountField1.Text;
                txtAccountField2.Enabled = false;
            }
            else
                txtAccountField2.Enabled = true;
        }

        /// <summary>
        /// Keeps the copy current as field 1 changes; otherwise field 2 would hold only the text
        /// copied at the moment of checking.
        /// </summary>
        private void txtAccountField1_TextChanged(object sender, EventArgs e)
        {
            if (chkAccountOption.Checked)
                txtAccountField2.Text = txtAccountField1.Text;
        }

        private void dlgUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(dgvList1, this.Name);
            GridFunctions.SaveGridProperties(dgvList2, this.Name);
        }
        #endregion

        #region Functions

        #region Login IP
        /// <summary>
        /// Serves both Add and Edit for login IP rows, and sender decides which. For Edit the
        /// current row is locked and its ID goes to Setup. For Add, Setup gets -1. A Setup result
        /// other than 0 shows the insert error instead of the dialog. After OK the list reloads and
        /// selects editGrid.recID.
        /// </summary>
        private void btnList2AddEdit_Click(object sender, EventArgs e)
        {
            string dbName = GV.gv.IMA_MainDBName + GV.gv.dlgUserTableName;

            dlgUserLoginIP editGrid = new dlgUserLoginIP();
            editGrid.userID = recID;

            try
            {
                // SyncGrid stays off for the whole edit and is restored in finally, including
                // after the early return.
                SyncGrid = false;

                int selectedRecID = -1;

                // Sor felülírás kezelése
                // csak, ha módosítás történt!
                if (sender == btnList2Edit)
                {
                    // If the row is already locked the edit is abandoned. The return still passes
                    // through finally, which unlocks, restores SyncGrid and disposes the dialog.
                    if (Locking.IsRecordLocked(dbName, dgvList2.CurrentID))
                        return;
                    else
                        Locking.LockRecord(dbName, dgvList2.CurrentID);

                    selectedRecID = dgvList2.CurrentID;
                }

                if (editGrid.Setup(selectedRecID) == 0)
                {
                    DialogResult res = editGrid.ShowDialog();
                    if (editGrid.DialogResult == DialogResult.OK)
                    {
                        loadUserLoginIPs(editGrid.recID);
                    }
                }
                else
                    Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                DialogResult res = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Online users edit BT: " + ex.Message);
            }
            finally
            {
                // Runs on every path, Add included, with whichever row is current at that point.
                Locking.UnlockOwnRecord(dbName, dgvList2.CurrentID);

                SyncGrid = true;

                editGrid.Dispose();
            }
        }

        /// <summary>
        /// After a Yes answer the current row is flagged deleted, passing the logged-in user's ID.
        /// It then drops out of the list because loads keep only IsDeleted=0.
        /// </summary>
        private void btnList2Delete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                /// Rekord törlése
                int ret = DatabaseUtils.DBUtils.SetRecordAsDeleted(GV.gv.IMA_MainDBName + GV.gv.dlgUserTableName,
                    GV.gv.dlgUserIPTableName,
                    GV.gv.dlgUserIPTableName,
                    GV.gv.dlgUserIPField,
                    GV.gv.UserData.ID.ToString(),
                    dgvList2.CurrentID);
                loadUserLoginIPs(-1);
            }
        }
        /// <summary>
        /// Loads this user's live IP rows into dgvList2. The saved layout is applied before Setup
        /// binds the data. A pSelectRow other than -1 is located afterwards, so passing a row's ID
        /// after an edit selects that row. If the load fails, only the log message is written and
        /// the grid keeps its earlier data.
        /// </summary>
        private void loadUserLoginIPs(int pSelectRow)
        {
            Definitions.TDataSetStruct res = DatabaseUtils.DBUtils.GetDataSet(
                            "SELECT * FROM " +
                            GV.gv.IMA_MainDBName + GV.gv.dlgUserIPTableName +
                            " WHERE " +
                            GV.gv.dlgUserField +
                            " = " +
                            recID.ToString() +
                            " AND IsDeleted=0");


            if (res.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dgvList2, this.Name);
                dgvList2.Setup(res.dataSet, GV.gv.dlgUserIPTableName, GV.gv.UserData.HeadersMultiline);

                // local decimal places
                dgvList2.UseLocalDecimalPlaces = true;
                dgvList2.DecimalPlaces = 2;

                if (pSelectRow != -1)
                    dgvList2.Locate(GV.gv.dlgUserIPTableName, pSelectRow);
            }
            else
            {
                FileUtils.WriteInLogIMA("Info: loadUserLoginIPs " + res.BasePackage.LogMessage);
            }

            // Edit and Delete are enabled only while the grid has rows, and this runs after a
            // failed load as well.
            btnList2Delete.Enabled = btnList2Edit.Enabled = dgvList2.Rows.Count > 0;
        }

        /// <summary>
        /// With edit rights, double-clicking a data cell takes the Edit path. Header clicks give -1
        /// indices and are ignored.
        /// </summary>
        private void dgvList2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
                btnList2AddEdit_Click(btnList2Edit, null);
        }

        /// <summary>
        /// Opens the layout editor for dgvList2 under this form's Name, the key used when loading
        /// and closing.
        /// </summary>
        private void dgvList2_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgvList2, this.Name);
        }
        #endregion //Login IP

        #region online users

        /// <summary>
        /// Same flow as the IP handler, for login interval rows in dgvList1, locked under the login
        /// table name.
        /// </summary>
        private void btnList1AddEdit_Click(object sender, EventArgs e)
        {
            string dbName = GV.gv.IMA_MainDBName + GV.gv.dlgUserLoginTableName;

            dlgUserLoginInterval editGrid = new dlgUserLoginInterval();
            editGrid.userID = recID;

            try
            {
                SyncGrid = false;

                int selectedRecID = -1;

                // Sor felülírás kezelése
                // csak, ha módosítás történt!
                if (sender == btnList1Edit)
                {
                    if (Locking.IsRecordLocked(dbName, dgvList1.CurrentID))
                        return;
                    else
                        Locking.LockRecord(dbName, dgvList1.CurrentID);

                    selectedRecID = dgvList1.CurrentID;
                }

                if (editGrid.Setup(selectedRecID) == 0)
                {
                    DialogResult res = editGrid.ShowDialog();
                    if (editGrid.DialogResult == DialogResult.OK)
                    {
                        loadUserLogin(editGrid.recID);
                    }
                }
                else
                    Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                DialogResult res = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgUserEdit EditBTExport: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(dbName, dgvList1.CurrentID);

                SyncGrid = true;

                editGrid.Dispose();
            }
        }

        /// <summary>
        /// Same soft delete as the IP list, applied to the current login row; loadUserLogin(-1)
        /// then refreshes dgvList1.
        /// </summary>
        private void btnList1Delete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                /// Rekord törlése
                int ret = DatabaseUtils.DBUtils.SetRecordAsDeleted(GV.gv.IMA_MainDBName + GV.gv.dlgUserLoginTableName,
                    GV.gv.dlgUserLoginTableName,
                    GV.gv.dlgUserLoginTableName,
                    GV.gv.dlgUserLoginField,
                    GV.gv.UserData.ID.ToString(),
                    dgvList1.CurrentID);
                loadUserLogin(-1);

            }
        }

        /// <summary>
        /// Works like loadUserLoginIPs, but before binding, each row's Logged value is replaced by
        /// its translation from pLanguageClass. The result set must contain a Logged column.
        /// </summary>
        private void loadUserLogin(int pSelectRow)
        {            
                Definitions.TDataSetStruct res = DatabaseUtils.DBUtils.GetDataSet(
                                "SELECT * FROM " +
                                GV.gv.IMA_MainDBName + GV.gv.dlgUserLoginTableName +
                                " WHERE " +
                                GV.gv.dlgUserField +
                                " = " +
                                recID.ToString()+
                                " AND IsDeleted=0");

                if (res.BasePackage.Result == 0)
                {
                    foreach (System.Data.DataRow dr in res.dataSet.Tables[0].Rows)
                    {
                        // The value is rewritten in the DataSet itself, so the grid binds
                        // translated text rather than the stored value.
                        dr["Logged"] = pLanguageClass.lngMain.TranslateOneValue(dr["Logged"].ToString());
                    }
                    GridFunctions.GetGridProperties(dgvList1, this.Name);
                    dgvList1.Setup(res.dataSet, GV.gv.dlgUserLoginTableName, GV.gv.UserData.HeadersMultiline);

                    // local decimal places
                    dgvList1.UseLocalDecimalPlaces = true;
                    dgvList1.DecimalPlaces = 2;

                    if (pSelectRow != -1)
                        dgvList1.Locate(GV.gv.dlgUserLoginTableName, pSelectRow);
                }
                else
                {
                    FileUtils.WriteInLogIMA("Info: loadUserLogin " + res.BasePackage.LogMessage);
                }

                // Edit and Delete follow the row count here too, after a load that succeeded or
                // failed.
                btnList1Delete.Enabled = btnList1Edit.Enabled = dgvList1.Rows.Count > 0;
            

        }

        /// <summary>
        /// Edit rights and a data cell are required, the same rule as the IP list.
        /// </summary>
        private void dgvList1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
                btnList1AddEdit_Click(btnList1Edit, null);
        }
        private void dgvList1_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgvList1, this.Name);
        }
        #endregion  // online users

        #endregion //Functions

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when called from Dispose(), not from a
            // finalizer; the base class disposal follows on both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
