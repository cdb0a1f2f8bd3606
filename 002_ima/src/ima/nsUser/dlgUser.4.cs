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
        private void OnSomething_MouseDown(object sender, MouseEventArgs e)
        {
            // A label already in the pressed colour is the active page; clicking it again does
            // nothing.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // All labels are reset first so only one stays bold and pressed.
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // The label's Tag holds the tab index it selects.
                c78c85fcb76181fa9f917b1e4818ff035.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        private void OnSomething_MouseEnter(object sender, EventArgs e)
        {
            // The hover look is applied only to labels that are not pressed, so the pressed colour
            // is kept.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void OnSomething_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        private void OnAppsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and other columns are ignored.
            if (e.RowIndex > -1 && c975ce1a599c40ea02131f4bd43eef980.Columns[e.ColumnIndex].Name == "AppsColumn")
            {
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)c975ce1a599c40ea02131f4bd43eef980.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The value is toggled by hand on a single click, so the cell must already hold a
                // bool; a null value would throw.
                chk.Value = !(bool)chk.Value;
                // The grid is repositioned to the clicked row's ID after the toggle.
                c975ce1a599c40ea02131f4bd43eef980.Locate("ID", (int)c975ce1a599c40ea02131f4bd43eef980.Rows[e.RowIndex].Cells["ID"].Value);
            }
        }
        
        private void OnTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both grids on this page are reloaded whenever the page is shown, so they reflect the
            // current data.
            if (c78c85fcb76181fa9f917b1e4818ff035.SelectedTab == cc50806cd0ff2ee6b6875bac4e50ee561)
            {
                loadUserLoginIPs(-1);
                loadUserLogin(-1);
            }
        }

        private pComponents.pPictureBox AddImageToFlowPanel(object ImaKepID)
        {
            pPictureBox pb = new pPictureBox();

            pb.SizeMode = PictureBoxSizeMode.StretchImage;
            pb.Size = new Size(100, 66);

            pb.TabStop = false;
            pb.Click += new System.EventHandler(SelectImageProfilKep);
            // The Tag carries the image ID; selecting the picture copies it onto the marker
            // control.
            pb.Tag = ImaKepID;

            return pb;
        }
        private void SelectImageProfilKep(object sender, EventArgs e)
        {
            // The marker is cleared from every thumbnail so only the clicked one shows it.
            foreach (Control c in ce11c8f468ac72772abf4b26a782fb62c.Controls)
            {
                (c as pPictureBox).Controls.Clear();
            }

            (sender as PictureBox).Controls.Add(c2005441bc2cb7374d36364eeac311ce4);
            c2005441bc2cb7374d36364eeac311ce4.BackColor = Color.Transparent;
            // The marker's Tag holds the ID of the selected picture.
            c2005441bc2cb7374d36364eeac311ce4.Tag = (sender as PictureBox).Tag;

            // The side menu previews the chosen picture.
            imgLeftMenu.Image = (sender as PictureBox).Image;
        }

        private void OnCheckChanged(object sender, EventArgs e)
        {
            // While checked, the target field mirrors the source and is locked. Unchecking keeps
            // the copied text but allows editing.
            if (c07c9567ef3f7491d9cacc41329b60831.Checked)
            {
                c236291842e2a874c582f38d018fdfe8e.Text = cef2d18fe898397685a2d58975bb277bf.Text;
                c236291842e2a874c582f38d018fdfe8e.Enabled = false;
            }
            else
                c236291842e2a874c582f38d018fdfe8e.Enabled = true;
        }

        private void OnSourceText_TextChanged(object sender, EventArgs e)
        {
            // The target is only kept in sync while the box is checked.
            if (c07c9567ef3f7491d9cacc41329b60831.Checked)
                c236291842e2a874c582f38d018fdfe8e.Text = cef2d18fe898397685a2d58975bb277bf.Text;
        }

        private void dlgUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The layout of both grids is saved on close, under this form's name.
            GridFunctions.SaveGridProperties(caf37a7b84033fb366ae5231ddfd3c15c, this.Name);
            GridFunctions.SaveGridProperties(ca3ab9dc274a18c586a490631aeab7ccf, this.Name);
        }
        #endregion

        #region Functions

        #region Login IP
        private void OnEditLoginIP_Click(object sender, EventArgs e)
        {
            string dbName = GV.gv.IMA_MainDBName + GV.gv.dlgUserTableName;

            dlgUserLoginIP editGrid = new dlgUserLoginIP();
            editGrid.userID = recID;

            try
            {
                // Grid sync stays off while the edit dialog is open; the finally block always
                // turns it back on, including on the early return for a locked record.
                SyncGrid = false;

                // -1 means the dialog opens a new record. Only the edit button, or a double-click
                // routed through it, passes the current row's ID instead.
                int selectedRecID = -1;

                // Sor felülírás kezelése
                // csak, ha módosítás történt!
                if (sender == ccaf002518e93c789bb9b15754d594b8e)
                {
                    // Editing an existing row needs the record lock. If another session holds it,
                    // the method returns without opening the dialog, and the finally block still
                    // runs.
                    if (Locking.IsRecordLocked(dbName, ca3ab9dc274a18c586a490631aeab7ccf.CurrentID))
                        return;
                    else
                        Locking.LockRecord(dbName, ca3ab9dc274a18c586a490631aeab7ccf.CurrentID);

                    selectedRecID = ca3ab9dc274a18c586a490631aeab7ccf.CurrentID;
                }

                // Setup returning anything but 0 is treated as a failure to create or load the
                // record, and the dialog is not shown.
                if (editGrid.Setup(selectedRecID) == 0)
                {
                    DialogResult res = editGrid.ShowDialog();
                    if (editGrid.DialogResult == DialogResult.OK)
                    {
                        // After OK, the grid is reloaded and the row the dialog reports back is
                        // selected again.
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
                // This runs on every exit path, including insert mode and the locked-record
                // return. "Own" implies only this session's lock on the current row is released.
                Locking.UnlockOwnRecord(dbName, ca3ab9dc274a18c586a490631aeab7ccf.CurrentID);

                SyncGrid = true;

                // The modal dialog is disposed here because ShowDialog does not dispose it on
                // close.
                editGrid.Dispose();
            }
        }

        private void OnDeleteLoginIP_Click(object sender, EventArgs e)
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
                    ca3ab9dc274a18c586a490631aeab7ccf.CurrentID);
                // After a delete, the grid reloads with no row preselected; -1 skips the Locate
                // call.
                loadUserLoginIPs(-1);
            }
        }
        /// <summary>
        /// This loads only rows for the current recID that are not soft-deleted. pSelectRow -1
        /// means leave the selection where the grid puts it.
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
                GridFunctions.GetGridProperties(ca3ab9dc274a18c586a490631aeab7ccf, this.Name);
                ca3ab9dc274a18c586a490631aeab7ccf.Setup(res.dataSet, GV.gv.dlgUserIPTableName, GV.gv.UserData.HeadersMultiline);

                // local decimal places
                ca3ab9dc274a18c586a490631aeab7ccf.UseLocalDecimalPlaces = true;
                ca3ab9dc274a18c586a490631aeab7ccf.DecimalPlaces = 2;

                // A row is located only when an ID was supplied, which is after a successful edit.
                if (pSelectRow != -1)
                    ca3ab9dc274a18c586a490631aeab7ccf.Locate(GV.gv.dlgUserIPTableName, pSelectRow);
            }
            else
            {
                FileUtils.WriteInLogIMA("Info: loadUserLoginIPs " + res.BasePackage.LogMessage);
            }

            // Delete and edit are enabled only when the grid has rows, so CurrentID refers to a
            // real record. This also runs after a failed load.
            c86844269d0fa2028409fc17d8739914e.Enabled = ccaf002518e93c789bb9b15754d594b8e.Enabled = ca3ab9dc274a18c586a490631aeab7ccf.Rows.Count > 0;
        }

        private void OnLoginIPGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on headers (index -1) are ignored. Editing requires the page right
            // canEdit.
            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
                OnEditLoginIP_Click(ccaf002518e93c789bb9b15754d594b8e, null);
        }

        private void OnLoginIPGrid_GridPropertiesChanged(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(ca3ab9dc274a18c586a490631aeab7ccf, this.Name);
        }
        #endregion //Login IP

        #region online users

        private void OnEditLoginInterval_Click(object sender, EventArgs e)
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
                if (sender == c46474faff6f0d5df31ea68125d5ba1b4)
                {
                    // The same lock-then-edit rule as for login IPs, but the lock is taken against
                    // the login table name.
                    if (Locking.IsRecordLocked(dbName, caf37a7b84033fb366ae5231ddfd3c15c.CurrentID))
                        return;
                    else
                        Locking.LockRecord(dbName, caf37a7b84033fb366ae5231ddfd3c15c.CurrentID);

                    selectedRecID = caf37a7b84033fb366ae5231ddfd3c15c.CurrentID;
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
                // This unlock runs on every exit path, like the IP edit's finally block.
                Locking.UnlockOwnRecord(dbName, caf37a7b84033fb366ae5231ddfd3c15c.CurrentID);

                SyncGrid = true;

                editGrid.Dispose();
            }
        }

        private void OnDeleteLoginInterval_Click(object sender, EventArgs e)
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
                    caf37a7b84033fb366ae5231ddfd3c15c.CurrentID);
                // Reloads with no preselected row after the delete.
                loadUserLogin(-1);

            }
        }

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
                    // Each "Logged" value is replaced by its translation before binding, so the
                    // grid shows translated text rather than the stored value.
                    foreach (System.Data.DataRow dr in res.dataSet.Tables[0].Rows)
                    {
                        dr["Logged"] = pLanguageClass.lngMain.TranslateOneValue(dr["Logged"].ToString());
                    }
                    GridFunctions.GetGridProperties(caf37a7b84033fb366ae5231ddfd3c15c, this.Name);
                    caf37a7b84033fb366ae5231ddfd3c15c.Setup(res.dataSet, GV.gv.dlgUserLoginTableName, GV.gv.UserData.HeadersMultiline);

                    // local decimal places
                    caf37a7b84033fb366ae5231ddfd3c15c.UseLocalDecimalPlaces = true;
                    caf37a7b84033fb366ae5231ddfd3c15c.DecimalPlaces = 2;

                    if (pSelectRow != -1)
                        caf37a7b84033fb366ae5231ddfd3c15c.Locate(GV.gv.dlgUserLoginTableName, pSelectRow);
                }
                else
                {
                    FileUtils.WriteInLogIMA("Info: loadUserLogin " + res.BasePackage.LogMessage);
                }

                // This enables the buttons only when rows exist; it also runs when loading fails.
                c0e3f4a758fae0a56e3a5fe5c678bc7d8.Enabled = c46474faff6f0d5df31ea68125d5ba1b4.Enabled = caf37a7b84033fb366ae5231ddfd3c15c.Rows.Count > 0;
            

        }

        private void OnLoginGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
                OnEditLoginInterval_Click(c46474faff6f0d5df31ea68125d5ba1b4, null);
        }
        private void OnLoginGrid_GridPropertiesChanged(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(caf37a7b84033fb366ae5231ddfd3c15c, this.Name);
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
            // Only this extra field is disposed here; the base class handles the rest.
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
