/*
 * Loads a road-plan record into this dialog and prepares its waypoint list. Setup checks an insert
 * right and fills the lookup combos, then either inserts a new row inside a transaction (id -1) or
 * reads the existing row and passes it to LoadData. For an existing record, LoadData copies the
 * header fields into the controls, rebuilds dt_directions and calls LoadWaypoints. LoadWaypoints
 * rebuilds dt_requests, runs NumberWaypoints and then RecalculateWaypointTimes, refreshes the
 * grid, fills the first and last waypoint panels and calls SaveRequestGeneral. The methods share
 * recID, dt_requests, flag_loadedtem and suppressEvents, so Setup must run before the other
 * methods.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Linq;
using Utils;
using DatabaseUtils;
using pComponents;
using GV;
using Str = global::A.c7ee50b2e347bc031dc8fa224783a3098;

namespace ima
{
    public partial class dlgRoadPlan_Simple : global::Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Writes a letter into each row of dt_requests in table order, starting at 'A' for the
        /// first row and moving to the next character for each later row.
        /// </summary>
        private void NumberWaypoints()
        {
            // A table that has not been built yet has no rows to letter, so the method does
            // nothing.
            if (dt_requests == null)
                return;
            char letter = 'A';
            DateTime dtWaypointStart = DateTime.MinValue;
            if (dtpStartDate.Value > 0 && dtpStartTime.Value > 0)
                dtWaypointStart = gf.DateTimeIntToDateTime(dtpStartDate.Value, dtpStartTime.Value);
            foreach (DataRow row in dt_requests.Rows)
            {
                row[Str.ce420cde8c95f58202e4e593abf2d1938(3937236)] = letter.ToString();
                letter++;
            }
        }

        /// <summary>
        /// Chains the waypoints in table order so that each row starts where the previous one ends.
        /// The running time starts from the start date and time pickers, but only when both hold
        /// positive values. The row at anchorIndex replaces it with its own stored begin date and
        /// time. Example: start 08:00 and durations of 1800 and 3600 seconds give row 0 08:00–08:30
        /// and row 1 08:30–09:30.
        /// </summary>
        private void RecalculateWaypointTimes(bool fromFirst, bool updateStart)
        {
            if (dt_requests == null)
                return;
            DateTime dtWaypointStart = DateTime.MinValue;
            if (dtpStartDate.Value > 0 && dtpStartTime.Value > 0)
                dtWaypointStart = gf.DateTimeIntToDateTime(dtpStartDate.Value, dtpStartTime.Value);
            int rowIndex = -1;
            // fromFirst anchors on the first row. Otherwise the last row is the anchor, so earlier
            // rows are timed from the pickers. With an empty table this is -1, which no row
            // matches.
            int anchorIndex = fromFirst ? 0 : dt_requests.Rows.Count - 1;

            foreach (DataRow row in dt_requests.Rows)
            {
                ++rowIndex;
                // If the anchor row's stored date or time can't be converted, the exception is
                // swallowed and the running time keeps its previous value.
                try
                {
                    if (rowIndex == anchorIndex)
                        dtWaypointStart = gf.DateTimeIntToDateTime(Convert.ToInt32(row[Str.ce420cde8c95f58202e4e593abf2d1938(3922312)]), Convert.ToInt32(row[Str.ce420cde8c95f58202e4e593abf2d1938(3922398)]));
                }
                catch
                {
                }
                // While the running time is still MinValue (pickers unset and anchor not yet
                // reached), rows are left unchanged.
                if (dtWaypointStart != DateTime.MinValue)
                {
                    try
                    {
                        // The duration is read first, so a row whose duration can't be converted
                        // is skipped without any writes, and the running time is not advanced for
                        // it.
                        double durationSeconds = Convert.ToDouble(row[Str.ce420cde8c95f58202e4e593abf2d1938(3936948)]);
                        row[Str.ce420cde8c95f58202e4e593abf2d1938(3922312)] = gf.DateToInt(dtWaypointStart);
                        row[Str.ce420cde8c95f58202e4e593abf2d1938(3922398)] = gf.TimeToInt(dtWaypointStart);
                        row[Str.ce420cde8c95f58202e4e593abf2d1938(3922357)] = gf.DateToInt(dtWaypointStart.AddSeconds(durationSeconds));
                        row[Str.ce420cde8c95f58202e4e593abf2d1938(3922443)] = gf.TimeToInt(dtWaypointStart.AddSeconds(durationSeconds));
                        // The end pickers are overwritten with the computed finish only for the
                        // last row, and only when updateStart is true.
                        if (rowIndex == dt_requests.Rows.Count - 1 && updateStart)
                        {
                            dtpEndDate.Value = gf.DateToInt(dtWaypointStart.AddSeconds(durationSeconds));
                            dtpEndTime.Value = gf.TimeToInt(dtWaypointStart.AddSeconds(durationSeconds));
                        }
                        // Advancing at the end of the try block means a failed row adds nothing to
                        // the times of the rows after it.
                        dtWaypointStart = dtWaypointStart.AddSeconds(durationSeconds);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right and -1 when reading fails
        /// or any exception occurs. Only the paths that return 0 set suppressEvents back to false.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                suppressEvents = true;
                recID = id;
                // The right is checked before any combo is filled or any database work is done.
                if (!Functions.GetRightValue(Str.ce420cde8c95f58202e4e593abf2d1938(3937247), Functions.RightValues.CanInsert))
                {
                    gf.pMessage(Str.ce420cde8c95f58202e4e593abf2d1938(977), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }
                Functions.FillCombo(this.cmbVehicle, Str.ce420cde8c95f58202e4e593abf2d1938(1581714), Str.ce420cde8c95f58202e4e593abf2d1938(1580572), Str.ce420cde8c95f58202e4e593abf2d1938(3547087), false, true);
                Functions.FillCombo(cmbType, Str.ce420cde8c95f58202e4e593abf2d1938(3937288), Str.ce420cde8c95f58202e4e593abf2d1938(3937309), Str.ce420cde8c95f58202e4e593abf2d1938(3937334), false, true);
                Functions.FillCombo(this.cmbRoute, Str.ce420cde8c95f58202e4e593abf2d1938(3937496), Str.ce420cde8c95f58202e4e593abf2d1938(3937517), Str.ce420cde8c95f58202e4e593abf2d1938(3937542), false, true);
                // An id of -1 asks for a new record. A row is inserted at once so that recID holds
                // a real key from then on.
                if (recID == -1)
                {
                    isNewRecord = true;
                    // For a new record the driver combo query gets null. For an existing one it
                    // gets the stored driver value from the loaded row.
                    Functions.FillCombo(this.cmbDriver, Str.ce420cde8c95f58202e4e593abf2d1938(2590), Str.ce420cde8c95f58202e4e593abf2d1938(2605), gc.EmployeeComboSQL(null, false), false, true);
                    DbCommand dbCommand = DBUtils.CommandInsert();
                    dbCommand.CommandText = Str.ce420cde8c95f58202e4e593abf2d1938(3937752);
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(Str.ce420cde8c95f58202e4e593abf2d1938(3937924), gv.UserData.ID));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamBool(Str.ce420cde8c95f58202e4e593abf2d1938(3937951), true));
                    // The insert and ReturnPK both run inside the transaction, and the key is read
                    // before Commit.
                    DBUtils.BeginTransaction();
                    dbCommand.Transaction = DBUtils.dbTransaction;
                    int num = dbCommand.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK(Str.ce420cde8c95f58202e4e593abf2d1938(3937976), Str.ce420cde8c95f58202e4e593abf2d1938(3935539));
                    DBUtils.Commit();
                    // This flag is raised only on the insert path. A record opened by id never
                    // sets it here.
                    DelRecOnExit = true;
                }
                else
                {
                    // The read uses the lock timeout. A non-zero Result ends Setup with -1 before
                    // any controls are filled.
                    Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(Str.ce420cde8c95f58202e4e593abf2d1938(3937993) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (dataSet.BasePackage.Result != 0)
                        return -1;
                    // The first row is taken without a count check. An empty result throws, which
                    // the catch turns into -1.
                    DataRow oDataRow = dataSet.dataSet.Tables[0].Rows[0];
                    Functions.FillCombo(this.cmbDriver, Str.ce420cde8c95f58202e4e593abf2d1938(2590), Str.ce420cde8c95f58202e4e593abf2d1938(2605), gc.EmployeeComboSQL(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938112)], false), false, true);
                    LoadData(oDataRow);
                }
                suppressEvents = false;
                return 0;
            }
            catch (Exception ex)
            {
                // Rollback runs for every exception, including those raised outside the insert
                // transaction.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Str.ce420cde8c95f58202e4e593abf2d1938(3938139) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Copies the header row into the controls. Each date or time picker changes only when its
        /// column is not DBNull, so a null column leaves the picker's earlier value.
        /// </summary>
        private void LoadData(DataRow oDataRow)
        {
            this.txtName.Text = oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938178)].ToString();
            Functions.SetComboValue(this.cmbType, oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938193)]);
            Functions.SetComboValue(this.cmbDriver, oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938112)]);
            Functions.SetComboValue(this.cmbVehicle, oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938214)]);
            Functions.SetComboValue(this.cmbRoute, oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938239)]);
            if (oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938260)] != DBNull.Value)
                this.dtpStartTime.Value = Convert.ToInt32(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938260)]);
            if (oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938281)] != DBNull.Value)
            {
                // The stored end time is also kept in this field, apart from the picker, which
                // later recalculation can overwrite.
                this.c8fe441ac664578f9500a8e61e1205059 = Convert.ToInt32(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938281)]);
                this.dtpEndTime.Value = Convert.ToInt32(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938281)]);
            }
            if (oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3926683)] != DBNull.Value)
                this.dtpStartDate.Value = Convert.ToInt32(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3926683)]);
            if (oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3926704)] != DBNull.Value)
            {
                // The stored end date is kept in this field in the same way as the end time above.
                this.cd9476970e327d6c360ef3df0baf0b5d0 = Convert.ToInt32(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3926704)]);
                this.dtpEndDate.Value = Convert.ToInt32(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3926704)]);
            }
            // The totals, directions and waypoints are loaded only for a record that is not new.
            if (!this.isNewRecord)
            {
                // Setting this before LoadWaypoints makes RecalculateWaypointTimes run with
                // updateStart false, so the end pickers keep the stored values during loading.
                this.flag_loadedtem = true;
                if (oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938298)] != DBNull.Value)
                    this.total_km = Convert.ToDouble(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938298)]);
                if (oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938331)] != DBNull.Value)
                    this.total_time = Convert.ToDouble(oDataRow[Str.ce420cde8c95f58202e4e593abf2d1938(3938331)]);
                this.lblInfoValue1.Text = Functions.MakeDouble(this.total_km) + Str.ce420cde8c95f58202e4e593abf2d1938(3936883);
                this.lblInfoValue2.Text = MakeTimeSpanFromSeconds(this.total_time);
                Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(Str.ce420cde8c95f58202e4e593abf2d1938(3938356) + this.recID + Str.ce420cde8c95f58202e4e593abf2d1938(3938481));
                // Clean runs and dt_directions is emptied before the rows are copied, so rows from
                // a previous load don't stay in the table.
                this.Clean();
                this.dt_directions.Rows.Clear();
                foreach (DataRow row1 in dataSet.dataSet.Tables[0].Rows)
                {
                    DataRow row2 = this.dt_directions.NewRow();
                    row2[Str.ce420cde8c95f58202e4e593abf2d1938(3936965)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3938536)];
                    row2[Str.ce420cde8c95f58202e4e593abf2d1938(3936990)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3938577)];
                    row2[Str.ce420cde8c95f58202e4e593abf2d1938(3937031)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3938626)];
                    row2[Str.ce420cde8c95f58202e4e593abf2d1938(3926721)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3938653)];
                    row2[Str.ce420cde8c95f58202e4e593abf2d1938(3926930)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3938692)];
                    row2[Str.ce420cde8c95f58202e4e593abf2d1938(3937050)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3938723)];
                    row2[Str.ce420cde8c95f58202e4e593abf2d1938(3937075)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3938756)];
                    this.dt_directions.Rows.Add(row2);
                }
                // A DataTable can belong to only one DataSet, and adding it a second time throws.
                // The set is therefore created and given the table only once, and later loads
                // reuse it.
                if (this.ds_directions == null)
                {
                    this.ds_directions = new DataSet();
                    this.ds_directions.Tables.Add(this.dt_directions);
                }
                this.LoadWaypoints(true);
            }
        }

        /// <summary>
        /// Reads the record's waypoints into dt_requests, then derives letters and times. fromFirst
        /// chooses the timing anchor and is passed on to SaveRequestGeneral.
        /// </summary>
        private void LoadWaypoints(bool fromFirst)
        {
            Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(Str.ce420cde8c95f58202e4e593abf2d1938(3938781) + this.recID + Str.ce420cde8c95f58202e4e593abf2d1938(3939175));
            // RefreshTripInformation is called before dt_requests is cleared, so it still sees the
            // rows from the previous load.
            this.RefreshTripInformation();
            this.dt_requests.Rows.Clear();
            foreach (DataRow row1 in dataSet.dataSet.Tables[0].Rows)
            {
                DataRow row2 = this.dt_requests.NewRow();
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(167343)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922076)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3936890)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922113)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3926721)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922160)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3926930)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922205)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3936923)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922242)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3936948)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922281)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3922312)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922312)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3922357)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922357)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3922398)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922398)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3922443)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3922443)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3690902)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3690902)];
                row2[Str.ce420cde8c95f58202e4e593abf2d1938(3138)] = row1[Str.ce420cde8c95f58202e4e593abf2d1938(3138)];
                this.dt_requests.Rows.Add(row2);
            }
            // Like ds_directions, ds is created and given dt_requests only on the first load.
            if (this.ds == null)
            {
                this.ds = new DataSet();
                this.ds.Tables.Add(this.dt_requests);
            }
            // Letters are assigned before the times are recalculated and the grid is refreshed, so
            // the grid shows both.
            this.NumberWaypoints();
            this.RecalculateWaypointTimes(fromFirst, !this.flag_loadedtem);
            this.RefreshWaypointGrid();
            // firstWaypoint is updated only when rows exist. With an empty table, the left labels
            // below show whatever firstWaypoint already held.
            if (this.dt_requests.Rows.Count > 0)
                this.firstWaypoint.SetData(this.dt_requests.Rows[0]);
            this.lblLeftValue1.Text = this.firstWaypoint.Address;
            // A conversion failure here is swallowed, and any labels already written keep their
            // new text.
            try
            {
                this.lblLeftValue3.Text = gf.IntToDateS(this.firstWaypoint.BeginDate);
                this.lblLeftValue5.Text = gf.IntToDateS(this.firstWaypoint.EndDate);
                DateTime dateTime1 = gf.DateTimeIntToDateTime(this.firstWaypoint.BeginDate, this.firstWaypoint.BeginTime);
                DateTime dateTime2 = gf.DateTimeIntToDateTime(this.firstWaypoint.EndDate, this.firstWaypoint.EndTime);
                this.lblLeftValue4.Text = dateTime1.ToString(Str.ce420cde8c95f58202e4e593abf2d1938(3937219));
                this.lblLeftValue6.Text = dateTime2.ToString(Str.ce420cde8c95f58202e4e593abf2d1938(3937219));
            }
            catch
            {
            }
            this.lblLeftValue2.Text = this.firstWaypoint.PartnerName;
            // With no waypoints, the method returns before the last-waypoint panel and before
            // SaveRequestGeneral.
            if (this.dt_requests.Rows.Count < 1)
                return;
            this.lastWaypoint.SetData(this.dt_requests.Rows[this.dt_requests.Rows.Count - 1]);
            this.lblRightValue1.Text = this.lastWaypoint.Address;
            try
            {
                this.lblRightValue3.Text = gf.IntToDateS(this.lastWaypoint.BeginDate);
                this.lblRightValue5.Text = gf.IntToDateS(this.lastWaypoint.EndDate);
                DateTime dateTime1 = gf.DateTimeIntToDateTime(this.lastWaypoint.BeginDate, this.lastWaypoint.BeginTime);
                DateTime dateTime2 = gf.DateTimeIntToDateTime(this.lastWaypoint.EndDate, this.lastWaypoint.EndTime);
                this.lblRightValue4.Text = dateTime1.ToString(Str.ce420cde8c95f58202e4e593abf2d1938(3937219));
                this.lblRightValue6.Text = dateTime2.ToString(Str.ce420cde8c95f58202e4e593abf2d1938(3937219));
            }
            catch
            {
            }
            this.lblRightValue2.Text = this.lastWaypoint.PartnerName;
            // SaveRequestGeneral is reached only when at least one waypoint was loaded, and it
            // gets the same fromFirst used for the timing.
            this.SaveRequestGeneral(fromFirst);
        }
    }
}
