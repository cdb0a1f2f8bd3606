/*
 * Lists the road plan records that belong to the plan in this.recID, and lets the user edit, add
 * or delete them. Edits go through a dlgSelectRPCorrection dialog: the current row is locked, the
 * dialog runs, and the grid is reloaded. Deletes mark the row as deleted and reload the grid.
 * Every reload goes through GetRecords, which reformats dates and distances before the grid is
 * bound, then sets which toolbar buttons are enabled.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;
using pComponents;

#endregion

namespace ima
{
    public partial class dlgRoadPlan_Plan : dlgLeftMenuBase
    {
        /// <summary>
        /// Passing pToolButtonP13 as the sender edits the current row. Any other sender keeps res
        /// at -1, which Setup is given instead of an existing record ID.
        /// </summary>
        private void EditRecords(object sender, EventArgs e)
        {
            var tabName = A.Dlg_RP;
            var dlg = new dlgSelectRPCorrection();

            dlg.planID = this.recID;

            try
            {
                SyncGrid = false;

                int res = -1;

                if (sender == this.pToolButtonP13)
                {
                    // The return still runs the finally block, so UnlockOwnRecord is called and
                    // SyncGrid is restored even when the record is locked.
                    if (Locking.IsRecordLocked(tabName, gData.CurrentID)) return;
                    Locking.LockRecord(tabName, gData.CurrentID);
                    res = gData.CurrentID;
                }

                // A nonzero result from Setup means the dialog could not be prepared, and the
                // insert error is shown.
                if (dlg.Setup(res) == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads the grid and moves to the record the dialog reports, so an
                        // edited or new row is selected.
                        GetRecords(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.MsgSetupDialog, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("EditRecords>>>" + ex.Message);
            }
            finally
            {
                // Runs on every path, including errors and cancelled dialogs, so the lock taken
                // above is released and grid syncing comes back on.
                Locking.UnlockOwnRecord(tabName, gData.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteRecords(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") ==
                DialogResult.Yes)
            {
                // This is a soft delete that records the current user's ID. The reload with -1
                // then selects no specific row.
                DBUtils.SetRecordAsDeleted(A.Dlg_RP, A.RP, A.ID, A.Dlg_RP_ID_Field, GV.gv.UserData.ID.ToString(),
                    gData.CurrentID);
                GetRecords(-1);
            }
        }

        private void GetRecords(int recID)
        {
            var pkg = new TDataSetStruct();

            // The query filters on the form's recID field, not on the parameter. The parameter
            // only chooses which row to locate afterwards.
            string scr = "select * from " + GV.gv.IMA_MainDBName + "." + A.RP_Package + " where " + A.RP_ID + "=" +
                         this.recID;

            pkg = DBUtils.GetDataSet(scr);
            if (pkg.BasePackage.Result == 0)
            {
                foreach (DataRow dRow in pkg.dataSet.Tables[0].Rows)
                {
                    if (dRow[A.PZ_DATUM_OD] != DBNull.Value)
                    {
                        // Stored dates are integers. Each one is turned into translated month text
                        // followed directly by the day number.
                        DateTime d = gf.IntToDate(Convert.ToInt32(dRow[A.PZ_DATUM_OD].ToString()));
                        dRow[StartOfRoadPlanSelect.DateFrom.ToString()] =
                            pLanguageClass.lngMain.TranslateOneValue(d.ToString(ConstantsA.FullMonthDateFormat)) + "" +
                            d.Day;
                    }

                    if (dRow[A.PZ_DATUM_DO] != DBNull.Value)
                    {
                        DateTime d = gf.IntToDate(Convert.ToInt32(dRow[A.PZ_DATUM_DO].ToString()));
                        dRow[StartOfRoadPlanSelect.DateTo.ToString()] =
                            pLanguageClass.lngMain.TranslateOneValue(d.ToString(ConstantsA.FullMonthDateFormat)) + "" +
                            d.Day;
                    }

                    double d2 = Convert.ToDouble(dRow[ConstantsA.inDrivingKm]);

                    // The stored distance is divided by 100 and then 1 is added, so a stored 250
                    // is shown as 3.5.
                    dRow[ConstantsA.inDrivingKm] = (double)((d2) / 100) + 1;
                }

                GridFunctions.GetGridProperties(gData, this.Name);

                gData.Setup(pkg.dataSet, A.RP, GV.gv.UserData.HeadersMultiline);
                gData.UseLocalDecimalPlaces = true;
                gData.DecimalPlaces = 2;
                if (recID != -1) gData.Locate(A.RP, recID);
            }
            else
            {
                FileUtils.WriteInLogIMA("GetRecords>>>" + pkg.BasePackage.LogMessage);
            }

            // The edit button and P15 work only when the grid has rows. This runs even when
            // loading fails.
            pToolButtonP13.Enabled = pToolButtonP15.Enabled = gData.Rows.Count > 0;
        }

        private void GRD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex or ColumnIndex of -1 means a header was clicked, so header clicks are
            // ignored. Double-click editing also needs edit rights.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1) EditRecords(pToolButtonP13, null);
        }

        private void tbSetup_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gData, this.Name);
        }

        private void txtDate_ValueChanged(object sender, EventArgs e)
        {
            // valuesChanged is set unless both pickers still hold their stored values.
            if (!(this.txtDateTo.Value == this.year_RecordEdited && this.txtDateFrom.Value == this.year_CurrentRecord))
                this.valuesChanged = true;
        }

        private void dlgRoadPlan_Plan_BasicControlsCreated(object sender, EventArgs e)
        {
        }


        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
