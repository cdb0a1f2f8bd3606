/*
 * Loads a road plan's marks (time counts) into grdPlans, edits them through dlgSelectRPCorrection
 * and soft-deletes them from the database. Loading reads the non-deleted planning_marks rows for
 * this plan, adds translated weekday-and-day labels and scales hours down by 100 before binding
 * the grid. Editing turns off grid syncing and locks the current roadplanning record. It then
 * shows the correction dialog and reloads the grid on OK. The finally block unlocks the record and
 * restores syncing. Other handlers copy cached category and working-type lists into the marks
 * table, confirm continuing while modifyPlanCrono is set, and toggle menu items and the saveNeeded
 * flag.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Utils;
using pComponents;
using Repository;

using static ima.Functions;

using DatabaseUtils;

namespace ima
{
    public partial class dlgRoadPlan_Simple : dlgLeftMenuBase
    {       
        /// <summary>
        /// Copies marksWork and marksCat into the marks rows by position, only when marksCat exists
        /// and has exactly as many entries as there are rows; otherwise no row changes. marksWork
        /// is read with the same index, so it needs at least that many entries.
        /// </summary>
        private void UpdateMarksTable()
        {
            int i;

            if (marksCat != null)
            {
                if (marksCat.Count == marks.Rows.Count)
                {
                    i = 0;

                    foreach (DataRow dr in marks.Rows)
                    {
                        dr["WorkingType"] = marksWork[i];
                        // i is advanced only after both assignments, so row 0 gets marksWork[0]
                        // and marksCat[0], row 1 gets index 1, and so on.
                        dr["CategoryID"] = marksCat[i++];
                    }
                }
            }
        }

        /// <summary>
        /// Updates all components after a mark has been modified (the order of calling is important!!)
        /// </summary>
        private void MarkModified(object sender, EventArgs e)
        {
            RecalcHours();
            RefreshWaypoints();
        }

        public bool ContinueGenerateWaypointList()
        {
            DialogResult dr;

            // With no pending change there is no prompt and the caller may go on.
            if (!modifyPlanCrono) return true;

            dr = gf.pMessage(GV.gv.FieldModyfied, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dr == DialogResult.Yes)
            {
                // Answering Yes clears both flags, so the pending changes no longer count as
                // unsaved. Answering No returns false and leaves both flags set.
                modifyPlanCrono = false;
                saveNeeded = false;

                return true;
            }

            return false;
        }

        private void btnEditTimeCounts_Click(object sender, EventArgs e)
        {            
            string TableName = "roadplanning";
            dlgSelectRPCorrection frm = new dlgSelectRPCorrection();
            frm.planID = this.recID;

            try
            {
                this.SyncGrid = false;

                int currentID = -1;
                // Only the edit button checks and takes the lock. Any other sender leaves
                // currentID at -1, and that value is what Setup receives.
                if (sender == btnEdit)
                {
                    // An already locked record ends the method here, but the finally block still
                    // runs.
                    if (Locking.IsRecordLocked(TableName, grdPlans.CurrentID)) return;
                    Locking.LockRecord(TableName, grdPlans.CurrentID);
                    currentID = grdPlans.CurrentID;
                }

                if (frm.Setup(currentID) == 0)
                {
                    DialogResult dr = frm.ShowDialog();
                    // On OK the grid is reloaded and positioned on the record ID the dialog
                    // reports.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        FillGridMarks(frm.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(GV.gv.SaveDataChangesError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Aktualizace záznamů data a času: " + ex.Message);
            }
            finally
            {
                // This call runs on every path, including the early return for a locked record and
                // when the sender was not btnEdit.
                bool success = Locking.UnlockOwnRecord(TableName, grdPlans.CurrentID);
                this.SyncGrid = true;

                frm.Dispose();
            }
        }
        private void btnDeleteTimeCounts_Click(object sender, EventArgs e)
        {
            int res;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Flags the grid's current planning_marks row through its deleted column with the
                // current user's ID. The reload with -1 then locates no particular row.
                res = DatabaseUtils.DBUtils.SetRecordAsDeleted("roadplanning", "planning_marks", "id", "deleted", GV.gv.UserData.ID.ToString(), grdPlans.CurrentID);

                FillGridMarks(-1);
            }
        }

        /// <summary>
        /// Fills marks grid
        /// </summary>
        private void FillGridMarks(int RecID)
        {
            global::Utils.Definitions.TDataSetStruct QR;
            DateTime date;
            double hours;

            //load data from database
            string query = "SELECT m.*, '' AS str_time_save, '' AS str_time_end FROM " + GV.gv.IMA_MainDBName + ".planning_marks m WHERE m.plan_id=" + this.recID.ToString() + " AND (m.deleted<>1) ORDER BY m.time_save";

            // The two empty string columns added by the query receive the day labels below. Rows
            // come ordered by time_save.
            QR = DBUtils.GetDataSet(query);

            if (QR.BasePackage.Result == 0)
            {
                foreach (DataRow dr in QR.dataSet.Tables[0].Rows)
                {
                    if (dr["time_save"] != DBNull.Value)
                    {
                        // The stored integer is converted by gf.IntToDate. The label is the
                        // translated weekday name plus the day of month, such as "Monday 5" before
                        // translation. A null time leaves the label empty.
                        date = gf.IntToDate(Convert.ToInt32(dr["time_save"].ToString()));
                        dr["str_time_save"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(date.ToString("dddd")) + " " + date.Day.ToString();
                    }

                    if (dr["time_end"] != DBNull.Value)
                    {
                        date = gf.IntToDate(Convert.ToInt32(dr["time_end"].ToString()));
                        dr["str_time_end"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(date.ToString("dddd")) + " " + date.Day.ToString();
                    }

                    hours = Convert.ToDouble(dr["hr_count"]);
                    // The stored count is scaled down by 100 for display, so a
                    // stored 250 shows as 2.5 with two decimal places.
                    dr["hr_count"] = hours / 100d;
                }

                //prepare grid
                GridFunctions.GetGridProperties(grdPlans, this.Name);
                grdPlans.Setup(QR.dataSet, "planning_marks", GV.gv.UserData.HeadersMultiline);

                // With two local decimal places, a scaled value such as 2.5 displays as 2.50.
                grdPlans.UseLocalDecimalPlaces = true;
                grdPlans.DecimalPlaces = 2;

                //location to desired row
                if (RecID != -1) grdPlans.Locate("planning_marks", RecID);
            }
            else
            {
                FileUtils.WriteInLogIMA("FillGridMarks > Error while reading data: " + QR.BasePackage.LogMessage);
            }

            // This runs after a failed load as well, so both buttons are disabled whenever the
            // grid has no rows.
            this.btnEdit.Enabled = this.btnDelete.Enabled = grdPlans.Rows.Count > 0;
        }
        private void grdMarks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (index -1) and users without edit rights are ignored. Otherwise the
            // double-click acts like pressing btnEdit, which takes the lock.
            if (!GV.gv.pageRight.canEdit || e.ColumnIndex <= -1 || e.RowIndex <= -1) return;

            btnEditTimeCounts_Click(btnEdit, null);
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdPlans, this.Name);
        }
        private void cMenuRoadPlan_Opening_1(object sender, EventArgs e)
        {
            // The left edit item is usable only when firstWaypoint has an ID other than -1.
            mnuLeftEdit.Enabled = firstWaypoint.ID != -1 ? true : false;
        }

        private void cMenuRoadPlan_Opening_2(object sender, EventArgs e)
        {
            mnuRightEdit.Enabled = lastWaypoint.ID != -1 ? true : false;
        }

        private void otherPlanChanges(object sender, EventArgs e)
        {
            // Either value differing from its saved copy sets saveNeeded. This handler never
            // clears it.
            if (HourDestination.Value != saveDestination || HourCount.Value != saveHour)
                saveNeeded = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
