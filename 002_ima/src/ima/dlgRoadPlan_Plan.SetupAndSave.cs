/*
 * Creates or opens a road plan record and saves it back. Setup checks the insert right and fills
 * the combos. For a new plan (id -1) it inserts a row at once and takes its key. For an existing
 * plan it reads the row and hands it to LoadFields, which copies values into controls and, for a
 * saved plan, reloads steps and waypoints through _UpdateGrid. btnSave_Click validates the form,
 * then runs the row update, SaveRequestGeneral and SaveBeginEndViapoint in one transaction. The
 * methods share recID, isNewRecord, DelRecOnExit, isLoadingRoute and the distance and duration
 * totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ImaCommonSettings;
using pComponents;
using pCommon;
using gv = GV.gv;

namespace ima
{
    public partial class dlgRoadPlan_Plan : Repository.dlgLeftMenuBase
    {

        /// <summary>
        /// Returns 0 on success. Returns -3 after a message when the insert right is missing, and
        /// -1 when the existing row cannot be read or any step throws. suppressEvents is raised
        /// before the controls are filled and lowered only on the success path.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                suppressEvents = true;
               
                recID = id;

                // The insert right is required for both new and existing records and is checked
                // before any combo is filled.
                if (!Functions.GetRightValue(gu.Utils.Align("3937247"), Functions.RightValues.CanInsert))
                {
                    DialogResult resp = Utils.gf.pMessage(gu.Utils.Align("977"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                Functions.FillCombo(cbRoadPlanList, gu.Utils.Align("1581714"), gu.Utils.Align("1580572"), gu.Utils.Align("3547087"), false, true);
                Functions.FillCombo(cbTypePA, gu.Utils.Align("3937288"), gu.Utils.Align("3937309"), gu.Utils.Align("3937334"), false, true);
                Functions.FillCombo(cbPARefuel, gu.Utils.Align("3937496"), gu.Utils.Align("3937517"), gu.Utils.Align("4845330"), false, true);
                if (recID == -1)
                {
					// The employee combo is built with null here; for an existing plan it gets the
					// row's stored employee value instead.
					Functions.FillCombo(cbKarPA, gu.Utils.Align("2590"), gu.Utils.Align("2605"), gc.EmployeeComboSQL(null, false), false, true);
                    isNewRecord = true;

                    // The row is inserted immediately with only the current user's ID, so recID
                    // holds a real key before any editing. ReturnPK reads that key inside the same
                    // transaction, before Commit.
                    System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandInsert();
                    command.CommandText = gu.Utils.Align("4845540");
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(gu.Utils.Align("3937924"), GV.gv.UserData.ID));

                    Utils.Definitions.TTransactionStruct ttr = DatabaseUtils.DBUtils.BeginTransaction();
                    command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    int recInserted = command.ExecuteNonQuery();

                    recID = DatabaseUtils.DBUtils.ReturnPK(gu.Utils.Align("3937976"), gu.Utils.Align("3935539"));
                    Utils.Definitions.TBaseStruct b = DatabaseUtils.DBUtils.Commit();
                    // Marks the row as just created; btnSave_Click clears this flag after a
                    // successful commit.
                    DelRecOnExit = true;
                }
                else
                {
                    // The query text ends with recID, so id 42 yields text ending in "42". A
                    // non-zero Result returns -1 early. An empty result table makes Rows[0] throw,
                    // which the catch also turns into -1.
                    Utils.Definitions.TDataSetStruct ts = DatabaseUtils.DBUtils.GetDataSet(gu.Utils.Align("3937993") + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (ts.BasePackage.Result != 0) { return -1; }
                    DataRow r = ts.dataSet.Tables[0].Rows[0];

                    Functions.FillCombo(cbKarPA, gu.Utils.Align("2590"), gu.Utils.Align("2605"), gc.EmployeeComboSQL(r[gu.Utils.Align("3938112")], false), false, true);

                    LoadFields(r);
                }
                suppressEvents = false;
                return 0;
            }
            catch (Exception c)
            {
                // Rollback is called whichever step failed, including the read-only path for
                // existing records; the message is then logged.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(gu.Utils.Align("3938139") + c.Message);
                return -1;
            }

        }

        #region Methods

        /// <summary>
        /// Copies one plan row into the form controls. For a saved record it also rebuilds the step
        /// table, loads the waypoints and shows the stored totals.
        /// </summary>
        private void LoadFields(DataRow r)
        {
		   tbNameVehiclePA.Text = r[gu.Utils.Align("3938178")].ToString();

           Functions.SetComboValue(cbTypePA, r[gu.Utils.Align("3938193")]);
           Functions.SetComboValue(cbKarPA, r[gu.Utils.Align("3938112")]);
           Functions.SetComboValue(cbRoadPlanList, r[gu.Utils.Align("3938214")]);
		   Functions.SetComboValue(cbPARefuel, r[gu.Utils.Align("3938239")]);

            // Each nullable column is applied only when it holds a value; otherwise the control
            // keeps what it showed before.
            if (r[gu.Utils.Align("3938260")] != DBNull.Value) cbToVzitCasPB.Value = Convert.ToInt32(r[gu.Utils.Align("3938260")]);

            if (r[gu.Utils.Align("3938281")] != DBNull.Value)
            {
                // The same value is also kept in c8fe441ac664578f9500a8e61e1205059, alongside the
                // picker.
                c8fe441ac664578f9500a8e61e1205059 = Convert.ToInt32(r[gu.Utils.Align("3938281")]);
                cbFromVzitCasPB.Value = Convert.ToInt32(r[gu.Utils.Align("3938281")]);
            }

            if (r[gu.Utils.Align("3926683")] != DBNull.Value) cbToPrebVzitCasPA.Value = Convert.ToInt32(r[gu.Utils.Align("3926683")]);

            if (r[gu.Utils.Align("3926704")] != DBNull.Value)
            {
                cd9476970e327d6c360ef3df0baf0b5d0 = Convert.ToInt32(r[gu.Utils.Align("3926704")]);
                cbToVzitCasPA.Value = Convert.ToInt32(r[gu.Utils.Align("3926704")]);
            }

            if (!isNewRecord)
            {
                
                // While isLoadingRoute is true, _UpdateGrid passes false as the second argument of
                // CalculateArrivalTimes.
                isLoadingRoute = true;
                if (r[gu.Utils.Align("3938298")] != DBNull.Value) totalDistance = Convert.ToDouble(r[gu.Utils.Align("3938298")]);
                if (r[gu.Utils.Align("3938331")] != DBNull.Value) totalDuration = Convert.ToDouble(r[gu.Utils.Align("3938331")]);

                // When the total columns are null, totalDistance and totalDuration keep their
                // previous values, and those are what the labels show.
                pLabel20.Text = Functions.MakeDouble(totalDistance) + gu.Utils.Align("3936883");
                pLabel17.Text = MakeTimeSpanFromSeconds(totalDuration);
                 
                Utils.Definitions.TDataSetStruct d = DatabaseUtils.DBUtils.GetDataSet(gu.Utils.Align("3938356") + recID + gu.Utils.Align("3938481"));
                // Both are cleared before the refill so that repeated loads do not pile up old
                // steps.
                Clean();
                dtSteps.Rows.Clear();
                foreach (DataRow r2 in d.dataSet.Tables[0].Rows)
                {
                    DataRow rr = dtSteps.NewRow();
                    rr[gu.Utils.Align("3936965")] = r2[gu.Utils.Align("3938536")];
                    rr[gu.Utils.Align("3936990")] = r2[gu.Utils.Align("3938577")];
                    rr[gu.Utils.Align("3937031")] = r2[gu.Utils.Align("3938626")];
                    rr[gu.Utils.Align("3926721")] = r2[gu.Utils.Align("3938653")];
                    rr[gu.Utils.Align("3926930")] = r2[gu.Utils.Align("3938692")];
                    rr[gu.Utils.Align("3937050")] = r2[gu.Utils.Align("3938723")];
                    rr[gu.Utils.Align("3937075")] = r2[gu.Utils.Align("3938756")];
                    dtSteps.Rows.Add(rr);
                }
                // A DataTable can belong to only one DataSet, so the wrapper is created once;
                // adding dtSteps a second time would throw.
                if (dsSteps == null)
                {
                    dsSteps = new System.Data.DataSet();
                    dsSteps.Tables.Add(dtSteps);
                }
                
                _UpdateGrid(gu.Utils.Align("4500012"));
            }
        }
        
        /// <summary>
        /// Reloads the waypoints of recID into dtWaypoints, recomputes groups and arrival times,
        /// saves through SaveRequestGeneral and rebinds the grid. pReturnValueName is passed on to
        /// both calculation and save.
        /// </summary>
        private void _UpdateGrid(string pReturnValueName)
        {
            Utils.Definitions.TDataSetStruct d = DatabaseUtils.DBUtils.GetDataSet(gu.Utils.Align("3938781") + recID + gu.Utils.Align("3939175"));

            RefreshTripInformation();

            dtWaypoints.Rows.Clear();

            // Each result row is copied column by column into a new dtWaypoints row; several
            // columns keep the same name on both sides.
            foreach (DataRow r in d.dataSet.Tables[0].Rows)
            {
                DataRow rr = dtWaypoints.NewRow();

                rr[gu.Utils.Align("167343")] = r[gu.Utils.Align("3922076")];
                rr[gu.Utils.Align("3936890")] = r[gu.Utils.Align("3922113")];
                rr[gu.Utils.Align("3926721")] = r[gu.Utils.Align("3922160")];
                rr[gu.Utils.Align("3926930")] = r[gu.Utils.Align("3922205")];
                rr[gu.Utils.Align("3936923")] = r[gu.Utils.Align("3922242")];
                rr[gu.Utils.Align("3936948")] = r[gu.Utils.Align("3922281")];
                rr[gu.Utils.Align("3922312")] = r[gu.Utils.Align("3922312")];
                rr[gu.Utils.Align("3922357")] = r[gu.Utils.Align("3922357")];
                rr[gu.Utils.Align("3922398")] = r[gu.Utils.Align("3922398")];
                rr[gu.Utils.Align("3922443")] = r[gu.Utils.Align("3922443")];
                rr[gu.Utils.Align("3690902")] = r[gu.Utils.Align("3690902")];
                rr[gu.Utils.Align("3138")] = r[gu.Utils.Align("3138")];

                dtWaypoints.Rows.Add(rr);
            }
            // Created once, for the same reason as dsSteps: dtWaypoints cannot be added to a
            // second DataSet.
            if (dsWaypoints == null)
            {
                dsWaypoints = new System.Data.DataSet();
                dsWaypoints.Tables.Add(dtWaypoints);
            }

            // The table is filled before these run, so grouping, arrival times, the grid refresh
            // and the save all work on the fresh rows, in this order.
            AssignGroups();
            CalculateArrivalTimes(pReturnValueName, !isLoadingRoute);
            RefreshWaypointGrid();
            // Here SaveRequestGeneral gets the return-value name; btnSave_Click calls it with no
            // argument.
            SaveRequestGeneral(pReturnValueName);

			pFilterGridCP1.InitialOrdering(gu.Utils.Align("3937236"), pCommon.TOrderType.asc);
			pFilterGridCP1.Setup(dsWaypoints, "");
			pFilterGridCP1.Columns[gu.Utils.Align("3937236")].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			
			// The button is enabled only when the rebound grid has at least one row.
			pButtonP1.Enabled = (pFilterGridCP1.Rows.Count > 0);

            // Running the selection handler with null arguments brings the dependent controls in
            // line with the new grid contents.
            pFilterGridP1_SelectionChanged(null, null);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure with focus on the offending control,
        /// before any database work. Success commits everything and closes the dialog with OK.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {

            Utils.Definitions.TBaseStruct b;
            System.Data.Common.DbCommand command = null;

            // Trim makes a name of only spaces count as empty.
            if (tbNameVehiclePA.Text.Trim() == "")
            {
                DialogResult r2 = Utils.gf.pMessage(gu.Utils.Align("3939240"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                tbNameVehiclePA.Focus();
                return;
            }

		    // recID is passed with the table, key and name column; when a duplicate is reported,
		    // the method returns and focuses the name box.
		    if (Functions.CheckDuplicateRecords(gu.Utils.Align("3937976"), gu.Utils.Align("3935539"), gu.Utils.Align("3938178"), tbNameVehiclePA.Text, false, recID, gu.Utils.Align("3939315")))
            {
                tbNameVehiclePA.Focus();
                return;
            }

            // A selected value below 1, such as 0 or -1, counts as no selection.
            if (Functions.ComboSelValue(cbKarPA) < 1)
            {
                DialogResult r = Utils.gf.pMessage(gu.Utils.Align("3939362"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                cbKarPA.Focus();
                return;
            }

			if (Functions.ComboSelValue(cbRoadPlanList) < 1)
			{
				DialogResult r = Utils.gf.pMessage(gu.Utils.Align("3939413"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				cbRoadPlanList.Focus();
				return;
			}

                    command = null;
                    command = DatabaseUtils.DBUtils.CommandUpdate();
                    // The update targets recID by appending it to the command text. cbTypePA and
                    // cbPARefuel are not validated and go through the BiggerThan0 parameter
                    // helper.
                    command.CommandText = gu.Utils.Align("3939466") + recID.ToString();

                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(gu.Utils.Align("3941128"), tbNameVehiclePA.Text));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(gu.Utils.Align("3941145"), Functions.ComboSelValue(cbKarPA)));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(gu.Utils.Align("3941174"), Functions.ComboSelValue(cbRoadPlanList)));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(gu.Utils.Align("3941201"), Functions.ComboSelValue(cbTypePA)));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(gu.Utils.Align("3941224"), Functions.ComboSelValue(cbPARefuel)));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(gu.Utils.Align("3941247"), cbToVzitCasPB.Value));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(gu.Utils.Align("3941270"), cbFromVzitCasPB.Value));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(gu.Utils.Align("3941289"), cbToPrebVzitCasPA.Value));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(gu.Utils.Align("3941312"), cbToVzitCasPA.Value));
					// The totals come from the fields, as set by LoadFields or by the route
					// calculation.
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(gu.Utils.Align("3941331"), totalDistance));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(gu.Utils.Align("3941366"), totalDuration));

					// The update, SaveRequestGeneral and SaveBeginEndViapoint share one
					// transaction, and Commit runs only after all three succeed.
					try
					{

						Utils.Definitions.TTransactionStruct ttr = DatabaseUtils.DBUtils.BeginTransaction();
						command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;

						int recUpdated = command.ExecuteNonQuery();

						SaveRequestGeneral();
 
						SaveBeginEndViapoint();

				        b = DatabaseUtils.DBUtils.Commit();

				        // Setting DialogResult on a modal form closes it; DelRecOnExit is cleared
				        // first so the row is kept.
				        DelRecOnExit = false;
				        DialogResult = DialogResult.OK;

					}
					catch (Exception exc)
					{
						// Any failure rolls back all three writes. The dialog stays open with
						// DelRecOnExit unchanged, and the error is shown and logged.
						b = DatabaseUtils.DBUtils.Rollback();
						Functions.ShowInsertError();
						FileUtils.WriteInLogIMA(gu.Utils.Align("3941393") + exc.Message);
					}

        }

        #endregion

    }
}
