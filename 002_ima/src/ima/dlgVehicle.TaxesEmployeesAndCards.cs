/*
 * Handles the vehicle dialog's four sub-grids: service work-hour payments, highway taxes (rows of
 * t_vehmonitoring), employees and fuel cards. Each grid has a load method that queries rows for
 * the vehicle, applies saved grid properties, binds the data, selects a given ID and enables
 * Edit/Delete only when rows exist. Add and Edit share one handler per grid, which uses the sender
 * to tell edit from add. On edit it locks the row before opening the editor dialog, and its
 * finally block unlocks, turns SyncGrid back on and disposes the dialog. Deletes check the lock
 * and ask for confirmation, then delete or mark the row deleted and reload with -1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Repository;

namespace ima
{
    public partial class dlgVehicle : dlgLeftMenuBase
    {
        /// <summary>
        /// Serves both Add and Edit buttons: only when the sender is tbWorkHourPaymentEdit does
        /// crecID take the selected payment ID, otherwise it stays -1 and the dialog starts a new
        /// record. Nothing happens while c0601dca54e4b21312dd217783e4cbc14 has no current row (-1).
        /// </summary>
        private void AddEditServicePayment_Click(object sender, EventArgs e)
        {
            if (c0601dca54e4b21312dd217783e4cbc14.CurrentID == -1) return;
            dlgVehServicePayment dlg = new dlgVehServicePayment();
            var ctableName = GV.Vehicle.TABLE_NAME_T_VEHSERVPAYMENTS;
            try
            {
                // SyncGrid stays off while the editor is open; the finally block turns it back on
                // on every path, including the early return below.
                SyncGrid = false;
                int crecID = -1;
                if (sender == tbWorkHourPaymentEdit)
                {
                    // A record locked elsewhere ends the handler without opening the dialog, but
                    // the finally block still runs.
                    if (Locking.IsRecordLocked(ctableName, grdWorkHourPayments.CurrentID))
                        return;
                    bool cisLockSet = Locking.LockRecord(ctableName, grdWorkHourPayments.CurrentID);
                    crecID = grdWorkHourPayments.CurrentID;
                };

                // Setup returning 0 means the dialog is ready; any other value shows the insert
                // error and the dialog is never shown. The -1 and the parts table name are passed
                // through unchanged.
                if (dlg.Setup(
                    crecID, c0601dca54e4b21312dd217783e4cbc14.CurrentID, -1, GV.VehServPaym.TABLE_NAME_VEHSERVPAYMENTPARTS) == 0)
                {
                    var result = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK) {
                        // dlg.recID is the ID the dialog saved, so the reload selects the added or
                        // edited payment.
                        VehicleLoadServiceWorkHoursPayment(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex) {
                // Any exception shows the generic query error and logs its message; unlocking
                // still follows in finally.
                var result = global::Utils.gf.pMessage(GV.gv.ErrorExecutingQuery, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error in cf836cb6a3c8e68eff63d3467f67f8d72: " + ex.Message);
            }
            finally {
                // Unlocks whatever row is current in grdWorkHourPayments when the handler ends, on
                // success, failure or early return alike.
                bool cisLockRemoved = Locking.UnlockOwnRecord(ctableName, grdWorkHourPayments.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteServicePayment_Click(object sender, EventArgs e)
        {
            // -1 means no payment row is selected.
            if (grdWorkHourPayments.CurrentID == -1) return;
            if (Locking.IsRecordLocked(GV.Vehicle.TABLE_NAME_T_VEHSERVPAYMENTS, grdWorkHourPayments.CurrentID))
                return;

            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "")
                == DialogResult.Yes)
            {
                // The row is removed through DeleteRecord, and the grid is then reloaded with -1
                // so no particular row is selected afterwards.
                int cres = DatabaseUtils.DBUtils.DeleteRecord(GV.Vehicle.TABLE_NAME_T_VEHSERVPAYMENTS, GV.Vehicle.VW_VEHSERVPAYMENTS,
                    grdWorkHourPayments.CurrentID, false, true, true);
                VehicleLoadServiceWorkHoursPayment(-1);
            }
        }

        private void ServicePaymentsGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdWorkHourPayments, this.Name);
        }

        /// <summary>
        /// For data rows of the attachment column whose value is above 0, draws the document icon
        /// centred in the cell and sets Handled so the default cell content is not painted over it.
        /// </summary>
        private void ServicePaymentsGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, which always keeps its default painting.
                if (e.ColumnIndex ==
                    grdWorkHourPayments.Columns[global::Repository.SystemConstants.RepositoryConstants.REPOSITORY_COLUMN_ISCAN_ATTACH].Index
                    && e.RowIndex > -1)
                {
                    if (Convert.ToInt32(grdWorkHourPayments.Rows[e.RowIndex].Cells
                        [global::Repository.SystemConstants.RepositoryConstants.REPOSITORY_COLUMN_ISCAN_ATTACH].Value) > 0)
                    {
                        // Centring offsets: a cell 80 wide with a 16-wide icon gives 80/2 - 16/2 =
                        // 32; a cell 22 high with a 16-high icon gives 11 - 8 = 3.
                        int cxValue = Convert.ToInt32(e.CellBounds.Width / 2F -
                            Properties.Resources.Document_Web_short.Width / 2F);
                        int cyValue = Convert.ToInt32(e.CellBounds.Height / 2F -
                            Properties.Resources.Document_Web_short.Height / 2F);

                        e.Graphics.DrawImage(Properties.Resources.Document_Web_short,
                            e.CellBounds.X + cxValue,
                            e.CellBounds.Y + cyValue,
                            Properties.Resources.Document_Web_short.Width, Properties.Resources.Document_Web_short.Height);
                        // Without Handled = true the grid would paint the cell normally after this
                        // drawing.
                        e.Handled = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Inserts one required-service row per entry in the dialog's generatedInterval; cancelling
        /// the dialog returns before any database work.
        /// </summary>
        private void AddMultipleRequiredServices_Click(object sender, EventArgs e)
        {
            dlgAddMultipleReqServ dlg = new dlgAddMultipleReqServ();
            dlg.Setup(global::Utils.pLanguageClass.lngMain.TranslateOneValue("required_service"));
            if (dlg.ShowDialog() != DialogResult.OK) return;

            try
            {
                // All inserts run inside one transaction, so a failure on any entry rolls back
                // every insert made so far and nothing is saved.
                DatabaseUtils.DBUtils.BeginTransaction();
                foreach (var x in dlg.generatedInterval)
                {
                    var ci = DatabaseUtils.DBUtils.CommandInsert();
                    // Each insert command must be attached to the open transaction to take part in
                    // the commit or rollback.
                    ci.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    ci.CommandText = $"p_dvehiclerequiredservices_insert";

                    // Every row is inserted for the dialog's recID with the entry's interval,
                    // required and done values.
                    var cparam1 = ci.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("p_IDVehicle", recID));
                    var cparam2 = ci.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("p_interval", x.interval));
                    var cparam3 = ci.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("p_required", x.required));
                    var cparam4 = ci.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("p_done", x.done));
                    int cres = ci.ExecuteNonQuery();
                }
                var Reqsres = DatabaseUtils.DBUtils.Commit();
                // Reloads the work-hours data only after a successful commit.
                VehicleLoadServiceWorkHours(c0601dca54e4b21312dd217783e4cbc14.CurrentID);
            }
            catch (Exception ex)
            {
                // Rollback undoes the partial batch; the insert error is shown after logging.
                var cresult = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in cc627ab5621c2496c6cd972ffa07f0f11: " + ex.Message);
                Functions.ShowInsertError();
            }
        }

        /// <summary>
        /// Opens the document list read-only (CanChange = false) for the repository entries whose
        /// foreign ID is read from the selected payment row.
        /// </summary>
        private void ShowUploadedDocs_Click(object sender, EventArgs e)
        {
            if (grdWorkHourPayments.CurrentID == -1) return;
            dlgUploadedDocs dlg = new dlgUploadedDocs();
            dlg.CanChange = false;
            dlg.Setup(
                GV.gv.Repository.TABLE_NAME_T_REPOSITORY,
                Convert.ToInt32(grdWorkHourPayments.MyCurrentRow.Cells[
                    global::Repository.SystemConstants.RepositoryConstants._vForeignID_COLUMN_NAME].Value.ToString()));
            var cresult = dlg.ShowDialog();
            dlg.Dispose();
            // Reloads the payments after the viewer closes and reselects the same row.
            VehicleLoadServiceWorkHoursPayment(grdWorkHourPayments.CurrentID);
        }

        private void PrintPurchaseInvoice_Click(object sender, EventArgs e)
        {
            if (grdWorkHourPayments.CurrentID == -1) return;
            // The fault flag defaults to false; if the cell cannot be cast to bool, the empty
            // catch keeps that default.
            bool cfaultActions = false;
            try { cfaultActions = (bool)grdWorkHourPayments.MyCurrentRow.Cells[global::Repository.SystemConstants.RepositoryConstants.REPOSITORY_COLUMN_ISFAULT].Value; }
            catch { }
            // The keyboard modifiers held at click time are passed on to the print routine
            // together with the payment ID and fault flag.
            bool cres = PrintReports.PrintPurchaseInvoice(grdWorkHourPayments.CurrentID, cfaultActions,
                false, System.Windows.Forms.Control.ModifierKeys);
        }

        /// <summary>
        /// Loads all monitoring rows of vehicle recID. The query adds an intDeadline column set to
        /// 0 so each row's deadline can be written into it before binding.
        /// </summary>
        private void RefreshHighwayTaxes(int locateID)
        {
            var cresult = DatabaseUtils.DBUtils.GetDataSet("SELECT t.*, 0 AS intDeadline FROM " + GV.gv.IMA_MainDBName +
                ".t_vehmonitoring t WHERE t.idxVehicle = " + recID + ";");

            if (cresult.BasePackage.Result == 0)
            {
                foreach (DataRow row in cresult.dataSet.Tables[0].Rows)
                {
                    // Rows with no completion date keep intDeadline at 0.
                    if (row["intCompletedAt"] == DBNull.Value) continue;
                    DateTime comp_date = global::Utils.gf.IntToDate(Convert.ToInt32(row["intCompletedAt"]));
                    // intperiod selects how far the deadline lies after completion: 1, 4, 10 or 31
                    // days, or one calendar year for 365, so 31 means 31 days rather than one
                    // month. Any other period leaves the deadline equal to the completion date.
                    switch (row["intperiod"].ToString())
                    {
                        case "1":
                            comp_date = comp_date.AddDays(1);
                            break;
                        case "4":
                            comp_date = comp_date.AddDays(4);
                            break;
                        case "10":
                            comp_date = comp_date.AddDays(10);
                            break;
                        case "31":
                            comp_date = comp_date.AddDays(31);
                            break;
                        case "365":
                            comp_date = comp_date.AddYears(1);
                            break;
                    }
                    // The deadline is stored back in the same integer date form that
                    // intCompletedAt uses.
                    row["intDeadline"] = global::Utils.gf.DateToInt(comp_date);
                }
                // Saved column settings are loaded before Setup binds the data.
                GridFunctions.GetGridProperties(grdHighwayTaxes, this.Name);
                grdHighwayTaxes.Setup(cresult.dataSet, GV.Vehicle.VW_VEHMONITORING,
                    GV.gv.UserData.HeadersMultiline);
                // -1 leaves the grid's default selection.
                if (locateID != -1)
                    grdHighwayTaxes.Locate(GV.Vehicle.VW_VEHMONITORING,
                        locateID);
            }
            else
            {
                // On a failed query the grid is not rebound and keeps its previous rows.
                FileUtils.WriteInLogIMA("Error in cab8e35e16f26b6ac687cd28a605926bal_propertyitemsfilter: " + cresult.BasePackage.LogMessage);
            }

            // Button states follow the grid's row count, including when the query failed and old
            // rows remain.
            tbHighwayTaxEdit.Enabled = grdHighwayTaxes.Rows.Count > 0;
            tbHighwayTaxDelete.Enabled = grdHighwayTaxes.Rows.Count > 0;
        }

        /// <summary>
        /// Same add/edit pattern as the service payments: sender tbHighwayTaxEdit means edit and
        /// lock the selected row, anything else adds a record for vehicle recID.
        /// </summary>
        private void AddEditHighwayTax_Click(object sender, EventArgs e)
        {
            var ctableName = GV.Vehicle.TABLE_NAME_T_VEHMONITORING;
            dlgVehHighWayTax dlg = new dlgVehHighWayTax();
            try
            {
                SyncGrid = false;
                int crecID = -1;
                if (sender == tbHighwayTaxEdit)
                {
                    if (Locking.IsRecordLocked(ctableName, grdHighwayTaxes.CurrentID)) return;
                    var cretCode = Locking.LockRecord(ctableName, grdHighwayTaxes.CurrentID);
                    crecID = grdHighwayTaxes.CurrentID;
                };
                if (dlg.Setup(crecID, recID) == 0)
                {
                    var cresult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads and selects the record the dialog saved.
                        RefreshHighwayTaxes(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                var result = global::Utils.gf.pMessage(GV.gv.ErrorExecutingQuery, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error in c0adf453132f9b85c095217d38e7de7e5: " + ex.Message);
            }
            finally
            {
                // Unlocks the currently selected highway-tax row on every exit path.
                var cisLockRemoved = Locking.UnlockOwnRecord(ctableName, grdHighwayTaxes.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteHighwayTax_Click(object sender, EventArgs e)
        {
            // A locked row is left untouched.
            if (Locking.IsRecordLocked(GV.Vehicle.TABLE_NAME_T_VEHMONITORING, grdHighwayTaxes.CurrentID)) return;
            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "")
                == DialogResult.Yes)
            {
                // The row is removed through DeleteRecord; the grid is then reloaded with no row
                // selected.
                int cres = DatabaseUtils.DBUtils.DeleteRecord(GV.Vehicle.TABLE_NAME_T_VEHMONITORING, GV.Vehicle.VW_VEHMONITORING,
                    grdHighwayTaxes.CurrentID);
                RefreshHighwayTaxes(-1);
            }
        }

        /// <summary>
        /// A double-click on a data cell (both indexes above -1, so not a header) runs the Edit
        /// path by passing tbHighwayTaxEdit as sender, which includes the locking.
        /// </summary>
        private void HighwayTaxGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                AddEditHighwayTax_Click(tbHighwayTaxEdit, null);
        }

        private void HighwayTaxGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdHighwayTaxes, this.Name);
        }

        /// <summary>
        /// Only rows with intDeleted = 0 are shown, matching the flag that DeleteEmployee sets.
        /// </summary>
        private void RefreshEmployees(int locateID)
        {
            var cresult = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " +
                GV.Vehicle.VW_VEHEMPLOYEES + " WHERE intDeleted = 0 AND idxVehicle = " + recID.ToString());
            if (cresult.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdEmployees, this.Name);
                grdEmployees.Setup(cresult.dataSet, GV.Vehicle.VW_VEHEMPLOYEES, GV.gv.UserData.HeadersMultiline);
                if (locateID != -1)
                    grdEmployees.Locate(GV.Vehicle.VW_VEHEMPLOYEES, locateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in cef1e4b323ac961dbb9fcd2fde790f330: " + cresult.BasePackage.LogMessage);
            }

            tbEmployeeEdit.Enabled = grdEmployees.Rows.Count > 0;
            tbEmployeeDelete.Enabled = grdEmployees.Rows.Count > 0;
        }

        /// <summary>
        /// Same add/edit pattern for the vehicle's employees; sender tbEmployeeEdit means edit and
        /// lock the selected row.
        /// </summary>
        private void AddEditEmployee_Click(object sender, EventArgs e)
        {
            var ctableName = GV.Vehicle.TABLE_NAME_T_VEHEMPLOYEES;
            dlgSelectEmployeeForVehicle dlg = new dlgSelectEmployeeForVehicle();
            try
            {
                SyncGrid = false;
                int crecID = -1;
                if (sender == tbEmployeeEdit)
                {
                    if (Locking.IsRecordLocked(ctableName, grdEmployees.CurrentID))
                    {
                        return;
                    }
                    bool cisLockSet = Locking.LockRecord(ctableName, grdEmployees.CurrentID);
                    crecID = grdEmployees.CurrentID;
                };
                if (dlg.Setup(crecID, recID) == 0)
                {
                    var cresult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads and selects the employee assignment the dialog saved.
                        RefreshEmployees(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                var result = global::Utils.gf.pMessage(GV.gv.ErrorExecutingQuery, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error in c99367b7aa7e4488532d6b817930d14f1: " + ex.Message);
            }
            finally
            {
                // Unlocks the currently selected employee row on every exit path.
                var cisLockRemoved = Locking.UnlockOwnRecord(ctableName, grdEmployees.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DeleteEmployee_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(GV.Vehicle.TABLE_NAME_T_VEHEMPLOYEES, grdEmployees.CurrentID))
                return;

            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "")
                == DialogResult.Yes)
            {
                // Does not remove the row: it sets intDeleted and stores the current user's ID in
                // idxDeletedBy, and RefreshEmployees then filters the row out.
                int cres = DatabaseUtils.DBUtils.SetRecordAsDeleted(GV.Vehicle.TABLE_NAME_T_VEHEMPLOYEES,
                    GV.Vehicle.VW_VEHEMPLOYEES, "intDeleted", "idxDeletedBy", GV.gv.UserData.ID.ToString(),
                    grdEmployees.CurrentID);
                RefreshEmployees(-1);
            }
        }

        private void EmployeesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a data cell acts like the Edit button, locking included.
            if (e.ColumnIndex > -1 && e.RowIndex > -1) AddEditEmployee_Click(tbEmployeeEdit, null);
        }

        private void EmployeesGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdEmployees, this.Name);
        }

        /// <summary>
        /// Loads only fuel cards whose intBase is the garage or portable value. intBase is also
        /// selected as text (txtBase) so that column can be overwritten with a display name.
        /// </summary>
        private void RefreshFuelCards(int locateID)
        {
            var cresult = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                "SELECT *, CAST(intBase AS CHAR) AS txtBase FROM " + GV.Vehicle.VW_VEHFUELCARDS +
                " WHERE idxVehicle = {0} AND intBase IN ({1}, {2})",
                recID.ToString(),
                SysEnums.seFuelCardBase_getDBvalue(SysEnums.seFuelCardBase.vfc_garage).ToString(),
                SysEnums.seFuelCardBase_getDBvalue(SysEnums.seFuelCardBase.vfc_portable).ToString()));

            if (cresult.BasePackage.Result == 0)
            {
                foreach (DataRow row in cresult.dataSet.Tables[0].Rows)
                {
                    // txtBase holds the number as text; it is converted back to int, mapped to its
                    // enum member, and that member's name is translated for display.
                    row["txtBase"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(
                        SysEnums.seFuelCardBase_getEnumValue(Convert.ToInt32(row["txtBase"])).ToString());
                }
                GridFunctions.GetGridProperties(cf383f8766b614a7458a8c9dcc5966660, this.Name);
                cf383f8766b614a7458a8c9dcc5966660.Setup(cresult.dataSet, GV.Vehicle.VW_VEHFUELCARDS, GV.gv.UserData.HeadersMultiline);
                if (locateID != -1)
                    cf383f8766b614a7458a8c9dcc5966660.Locate(GV.Vehicle.VW_VEHFUELCARDS, locateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in RefreshFuelCards: " + cresult.BasePackage.LogMessage);
            }

            // Edit and Delete are enabled only when the fuel card grid has rows.
            tbFuelCardEdit.Enabled = cf383f8766b614a7458a8c9dcc5966660.Rows.Count > 0;
            tbFuelCardDelete.Enabled = cf383f8766b614a7458a8c9dcc5966660.Rows.Count > 0;
        }

        /// <summary>
        /// Same add/edit pattern for fuel cards; sender tbFuelCardEdit means edit and lock the
        /// selected card.
        /// </summary>
        private void AddEditFuelCard_Click(object sender, EventArgs e)
        {
            var ctableName = GV.Vehicle.TABLE_NAME_T_VEHFUELCARDS;
            dlgVehFuelCard dlg = new dlgVehFuelCard();
            try
            {
                SyncGrid = false;
                int crecID = -1;
                if (sender == tbFuelCardEdit)
                {
                    if (Locking.IsRecordLocked(ctableName, cf383f8766b614a7458a8c9dcc5966660.CurrentID))
                    {
                        return;
                    }
                    bool cisLockSet = Locking.LockRecord(ctableName, cf383f8766b614a7458a8c9dcc5966660.CurrentID);
                    crecID = cf383f8766b614a7458a8c9dcc5966660.CurrentID;
                };
                // Setup receives the card ID (-1 for a new card), the vehicle recID and -1.
                if (dlg.Setup(crecID, recID, -1) == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK) {
                        RefreshFuelCards(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                var result = global::Utils.gf.pMessage(GV.gv.ErrorExecutingQuery, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error in c9804dcc0b628c229ea19593982ca01ce: " + ex.Message);
            }
            finally
            {
                // Unlocks the currently selected fuel card row on every exit path.
                var cisLockRemoved = Locking.UnlockOwnRecord(ctableName, cf383f8766b614a7458a8c9dcc5966660.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }
    }
}
