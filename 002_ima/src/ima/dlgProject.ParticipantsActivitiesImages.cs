/*
 * Handles the participants, activities and images tabs of the project dialog. Each grid is
 * refilled by a Fill_* method that queries a view filtered by recID, applies saved grid
 * properties, binds the data set and can move the focus to a given ID. The add/edit handlers share
 * one flow: on the edit path they check and take a record lock, open a child dialog, refresh the
 * grid on OK, and in finally unlock and restore SyncGrid. Switching tabs reloads the data for the
 * chosen tab. On the images tab, clicking an image row loads its linked rows into
 * grdProjectImages.
 */
using DatabaseUtils;
using System;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using pComponents;

namespace ima
{
    public partial class dlgProject : Repository.dlgLeftMenuBase
    {
        /// <summary>
        ///  Lisab või muudab projekti osalejat
        /// </summary>
        private void pDBToolStripButton_add_participant_Click(object sender, EventArgs e)
        {
            // Participant edits are locked under the project event name, not the participant one;
            // the same name is used again for the unlock in finally.
            string strLockingEvent = DmlEvents.dmlProject;
            dlgEventParticipant form = new dlgEventParticipant();

            // The dialog must know the project before Setup so it can tie the participant to it.
            form.projectID = this.recID;

            try
            {
                // Grid syncing stays off while the dialog is open; finally turns it back on on
                // every path, including the early return below.
                this.SyncGrid = false;

                // Stays -1 unless the sender is the edit button, so the add path passes no
                // existing participant ID to Setup.
                int iParticipantID = -1;

                // Only the edit path checks for or takes a lock; a plain add touches no existing
                // row.
                if (sender == btnEditParticipant)
                {
                    // If someone else holds the lock, the handler returns at once, but the finally
                    // block still runs.
                    if (Locking.IsRecordLocked(strLockingEvent, this.grdParticipants.CurrentID))
                    {
                        return;
                    }
                    else
                    {
                        bool lockResult = Locking.LockRecord(strLockingEvent, this.grdParticipants.CurrentID);
                    }

                    iParticipantID = this.grdParticipants.CurrentID;
                }

                // If Setup fails, the dialog is never shown and the user gets the insert error
                // instead.
                if (form.Setup(iParticipantID) == Constants.Result.Success)
                {
                    form.ShowDialog();

                    if (form.DialogResult == DialogResult.OK)
                    {
                        // The dialog's recID is the saved row, so the refreshed grid moves back to
                        // it.
                        Fill_Participants(form.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // Any exception from locking, Setup or the dialog gives a save-error message and a
                // log entry; it is not rethrown.
                DialogResult dlgResult = gf.pMessage(GV.gv.sSaveError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Viga osaleja lisamisel: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(strLockingEvent, this.grdParticipants.CurrentID);
                this.SyncGrid = true;

                if (form != null) form.Dispose();
            }
        }

        /// <summary>
        ///  Märgib valitud osaleja kustutatuks
        /// </summary>
        private void pDBToolStripButton_delete_form_participant_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                // Soft delete: the current participant row is marked as deleted under its
                // ID_PROJECT parent key, with the current user's ID passed along. It is not
                // removed outright.
                int n = DBUtils.SetRecordAsDeleted(DmlEvents.dmlProject, DmlEvents.dmlProjectParticipant, "ID_PROJECT", "ID", GV.gv.UserData.ID.ToString(), this.grdParticipants.CurrentID);
                // Refreshes with -1, so no row is located after the delete.
                Fill_Participants(-1);
            }
        }

        /// <summary>
        ///  Loeb ühendusest uuesti osalejad
        /// </summary>
        private void Fill_Participants(int newFocusID)
        {
            // Loads only this project's participants, sorted by POS and then N.
            string sqlStmt = "SELECT * FROM v_project_participant" + " " + "WHERE ID_PROJECT=" + recID.ToString()
                            + " " + "ORDER BY POS, N";

            global::Utils.Definitions.TDataSetStruct spc = DBUtils.GetDataSet(sqlStmt);
            if (spc.BasePackage.Result == Constants.Result.Success)
            {
                // Saved grid properties for this form are loaded before Setup binds the new data.
                GridFunctions.GetGridProperties(grdParticipants, this.Name);
                grdParticipants.Setup(spc.dataSet, DmlEvents.dmlProjectParticipant, GV.gv.UserData.HeadersMultiline);

                // -1 means the caller wants no particular row focused.
                if (newFocusID != -1) grdParticipants.Locate(DmlEvents.dmlProjectParticipant, newFocusID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Viga osaelejate lugemisel: " + spc.BasePackage.LogMessage);
            }

            // Runs even when the query failed, so the buttons follow whatever rows the grid still
            // holds; with 0 rows both are disabled.
            cd6dd7c96107203c09984e6e8e931f409.Enabled = btnEditParticipant.Enabled = grdParticipants.Rows.Count > 0;
        }

        private void grid_participants_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Needs edit rights and a real cell, since header cells have index -1. Passing
            // btnEditParticipant as the sender sends the call down the edit path.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                pDBToolStripButton_add_participant_Click(btnEditParticipant, null);
            }
        }

        private void grid_participants_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only row-header cells (column -1) of data rows get the reply icon.
                if (e.ColumnIndex != -1 || e.RowIndex <= -1) return;

                // REPLY is compared with the database values of yes and no, and a match draws the
                // matching 12×12 icon. If Convert.ToInt32 cannot convert a value, or the column is
                // missing, the exception is swallowed so painting goes on.
                if (Convert.ToInt32(grdParticipants.Rows[e.RowIndex].Cells["REPLY"].Value) == SysEnums.seProjectParticipantReply_getDBvalue(SysEnums.seProjectParticipantReply.ppr_yes))
                {
                    gf.DrawUserImage(12, 12, GV.gv.REPLY_YES_ICON, e, 25);
                }

                if (Convert.ToInt32(grdParticipants.Rows[e.RowIndex].Cells["REPLY"].Value) == SysEnums.seProjectParticipantReply_getDBvalue(SysEnums.seProjectParticipantReply.ppr_no))
                {
                    gf.DrawUserImage(12, 12, GV.gv.REPLY_NO_ICON, e, 25);
                }
            }
            catch { }
        }

        private void grid_participants_RowPrepaint(object sender, int rowIndex, int columnIndex, DataGridViewRow row)
        {
            try
            {
                // Sets the grid's SpecialBackColor before each row paints: the yes colour, the no
                // colour, or white for any other reply.
                if (Convert.ToInt32(row.Cells["REPLY"].Value) == SysEnums.seProjectParticipantReply_getDBvalue(SysEnums.seProjectParticipantReply.ppr_yes))
                {
                    grdParticipants.SpecialBackColor = GV.gv.ProjectParticipantBackColorYes;
                }
                else if (Convert.ToInt32(row.Cells["REPLY"].Value) == SysEnums.seProjectParticipantReply_getDBvalue(SysEnums.seProjectParticipantReply.ppr_no))
                {
                    grdParticipants.SpecialBackColor = GV.gv.ProjectParticipantBackColorNo;
                }
                else
                {
                    grdParticipants.SpecialBackColor = Color.White;
                }
            }
            catch { }
        }

        /// <summary>
        ///  Lisab või muudab projekti ülesannet
        /// </summary>
        private void pDBToolStripButton_add_activity_Click(object sender, EventArgs e)
        {
            // Activities are locked under the project-work event, kept separate from participant
            // locks.
            string strLockingEvent = DmlEvents.dmlProjectWork;
            dlgSelectProjectActivities form = new dlgSelectProjectActivities();

            form.projectID = this.recID;

            try
            {
                this.SyncGrid = false;

                int iActivityID = -1;

                // The double-click handler passes c068ffc5117945db468530689e88a254a as the sender,
                // so matching it here selects the edit path.
                if (sender == c068ffc5117945db468530689e88a254a)
                {
                    if (Locking.IsRecordLocked(strLockingEvent, this.grdActivities.CurrentID))
                    {
                        return;
                    }
                    else
                    {
                        bool lockResult = Locking.LockRecord(strLockingEvent, this.grdActivities.CurrentID);
                    }

                    iActivityID = this.grdActivities.CurrentID;
                }

                // Unlike the participant dialog, Setup also gets projectType.
                if (form.Setup(iActivityID, projectType) == Constants.Result.Success)
                {
                    // The returned result is not used; the check below reads form.DialogResult.
                    DialogResult dlgResult2 = form.ShowDialog();

                    if (form.DialogResult == DialogResult.OK)
                    {
                        Fill_Activities(form.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dlgResult = gf.pMessage(GV.gv.sSaveError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Viga ülesande lisamisel: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(strLockingEvent, this.grdActivities.CurrentID);
                this.SyncGrid = true;

                if (form != null) form.Dispose();
            }
        }

        /// <summary>
        ///  Kustutab valitud ülesande
        /// </summary>
        private void pDBToolStripButton_delete_form_activity_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                // Deletes the current activity through DeleteRecord, using the project-work event
                // as the parent and topic headers as the child event.
                DBUtils.DeleteRecord(DmlEvents.dmlProjectWork, DmlEvents.dmlProjectWorkTopicHeaders, this.grdActivities.CurrentID, false, true, true);
                Fill_Activities(-1);
            }
        }

        /// <summary>
        ///  Loeb ühendusest uuesti ülesanded
        /// </summary>
        private void Fill_Activities(int newFocusID)
        {
            // Picks the prefix of the status column to sort by. For example, an event gives ORDER
            // BY SÜNDMUSE_STATUS_ID, N, and any other type gives PROJEKTI_STATUS_ID.
            string projectCaption = "PROJEKTI";

            if (projectType == SysEnums.seProjectType.pt_event) projectCaption = "SÜNDMUSE";

            // String.Format fills only the {0} in the ORDER BY; recID is concatenated before
            // formatting.
            global::Utils.Definitions.TDataSetStruct spc = DBUtils.GetDataSet(String.Format("SELECT * FROM v_projectWork WHERE ID_PROJECT=" + recID.ToString() + " ORDER BY {0}_STATUS_ID, N", projectCaption));
            if (spc.BasePackage.Result == Constants.Result.Success)
            {

                GridFunctions.GetGridProperties(grdActivities, this.Name);
                grdActivities.Setup(spc.dataSet, DmlEvents.dmlProjectWorkTopicHeaders, GV.gv.UserData.HeadersMultiline);

                if (newFocusID != -1) grdActivities.Locate(DmlEvents.dmlProjectWorkTopicHeaders, newFocusID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Viga ÜLESANNETE lugemisel: " + spc.BasePackage.LogMessage);
            }

            // The same rule as for participants: both buttons are enabled only when the grid has
            // rows.
            cbd09a9a366531f343b8e418113ee5a5d.Enabled = c068ffc5117945db468530689e88a254a.Enabled = grdActivities.Rows.Count > 0;
        }

        private void grid_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                pDBToolStripButton_add_activity_Click(c068ffc5117945db468530689e88a254a, null);
            }
        }

        private void grid_images_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks are ignored; a click on a data row reloads the project images for the
            // image now selected.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            Fill_Project_Images(-1);
        }

        /// <summary>
        ///  Loeb ühendusest uuesti videote listi
        /// </summary>
        private void Fill_Images(int newFocusID)
        {
            // All image rows for this project, in no set order.
            global::Utils.Definitions.TDataSetStruct spc = DBUtils.GetDataSet("SELECT * FROM v_images_list WHERE ID_PROJECT=" + recID.ToString());
            if (spc.BasePackage.Result == Constants.Result.Success)
            {

                GridFunctions.GetGridProperties(grdImages, this.Name);
                grdImages.Setup(spc.dataSet, DmlEvents.dmlImages, GV.gv.UserData.HeadersMultiline);

                if (newFocusID != -1) grdImages.Locate(DmlEvents.dmlProjectParticipant, newFocusID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Viga VIDEOTE LISTI lugemisel: " + spc.BasePackage.LogMessage);
            }
        }

        private void Fill_Project_Images(int newFocusID)
        {
            // A CurrentID below 1 means no image row is selected, so grdProjectImages keeps its
            // old content.
            if (grdImages.CurrentID < 1)
            {
                return;
            }

            int id_image = grdImages.CurrentID;

            // The rows linked to the selected image, looked up by ID_IMAGE rather than by project.
            global::Utils.Definitions.TDataSetStruct spc = DBUtils.GetDataSet("SELECT * FROM v_project_images WHERE ID_IMAGE=" + id_image);
            if (spc.BasePackage.Result == Constants.Result.Success)
            {

                GridFunctions.GetGridProperties(grdImages, this.Name);
                grdProjectImages.Setup(spc.dataSet, DmlEvents.dmlProjectImages, GV.gv.UserData.HeadersMultiline);

                if (newFocusID != -1) grdProjectImages.Locate(DmlEvents.dmlProjectImages, newFocusID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Viga PROJEKTI VIDEOTE LISTI lugemisel: " + spc.BasePackage.LogMessage);
            }
        }

        #region Tabi tabMain

        /// <summary>
        /// Each check is a separate if, so only the tab that matches is reloaded, and every visit
        /// to a tab queries again.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tcMain.SelectedTab == this.cc82e7f7f818fa7a81864dfe8154804c2)
            {
                Fill_Form(-1);
            }
            if (this.tcMain.SelectedTab == this.cba91f631071ad31c82e3729b7614b033)
            {
                Fill_Participants(-1);
            }
            if (this.tcMain.SelectedTab == this.cc9e0544576fd9b17fa5a31ffa2d50ecc)
            {
                Fill_Activities(-1);
            }
            if (this.tcMain.SelectedTab == this.c41fa51b38c2d1ceb5c33141ec0dcf497)
            {
                // Fill_Images runs first, so Fill_Project_Images reads the freshly bound grid's
                // current row.
                Fill_Images(-1);
                Fill_Project_Images(-1);
            }
        }

        private void pDBToolStripButton_sendEmail_Click(object sender, EventArgs e)
        {
            // Opens the email dialog only when the query succeeds and the project has at least one
            // participant; otherwise the click does nothing.
            global::Utils.Definitions.TDataSetStruct spc = DBUtils.GetDataSet("SELECT * FROM v_project_participant WHERE ID_PROJECT=" + recID.ToString() + " ORDER BY POS, N");

            if (spc.BasePackage.Result == Constants.Result.Success)
            {
                if (spc.dataSet.Tables[0].Rows.Count > 0)
                {
                    dlgSelectEmails form = new dlgSelectEmails();

                    // The dialog gets only the project ID and loads its own recipients.
                    form.Setup(recID);
                    DialogResult dlgResult = form.ShowDialog();
                    form.Dispose();
                }
            }
        }

        private void pDBContextMenuStrip_history_grid_HistoryClick(object sender, EventArgs e)
        {
            dlgHistory form = new dlgHistory();
            // The history source comes from the Tag of the control that opened the context menu.
            // The label is SÜNDMUS for any type other than pt_proj, which differs from the
            // pt_event test in Fill_Activities.
            form.Setup(this.recID, true, this.cmsHistory.SourceControl.Tag.ToString(), ((projectType != SysEnums.seProjectType.pt_proj) ? "SÜNDMUS" : "PROJEKT"), "PROJEKT");
            form.ShowDialog(); form.Dispose();
        }

        private void textBox_project_name_TextChanged(object sender, EventArgs e)
        {
            // The header shows the number and the text of c7bb3630e8ace395eeeca96504c24b9b9,
            // joined as "number: text"; the handler below does the same, so edits in either field
            // update it.
            c129333e3bd058cbed50fa2a2d77521b4.pLabel1.Text = tbNumber.Text + ": " + c7bb3630e8ace395eeeca96504c24b9b9.Text;
        }

        private void textBox_project_creator_TextChanged(object sender, EventArgs e)
        {
            c129333e3bd058cbed50fa2a2d77521b4.pLabel1.Text = tbNumber.Text + ": " + c7bb3630e8ace395eeeca96504c24b9b9.Text;
        }

        private void pDBToolStripButton_refresh_Click(object sender, EventArgs e)
        {
            // The refresh button reloads only the form data, not the grids on the other tabs.
            Fill_Form(-1);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // c26b9f2ee37d7f5930c8883513c4e98ab is released only on an explicit dispose, and the
            // base class still runs on both paths.
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
