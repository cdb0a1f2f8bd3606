/*
 * Runs the trips tab of the road-plan dialog. Trip stops live in an in-memory DataTable,
 * tripTable, which is created on demand and filled either from database queries for the selected
 * project or from manually added addresses. Stops are reordered by moving rows up and down, and
 * the grid is redrawn through FillTripsGrid. tripTable and dtAddress are created lazily and each
 * is placed once in the ds and dsAddress DataSets, which later handlers reuse. Most editing
 * handlers first pass through ContinueGenerateWaypointList and set SenderIsProgram before changing
 * the grid, and Distance and Duration values can be copied out to two string lists and written
 * back by row position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Repository;
using DatabaseUtils;
using Utils.Definitions;
using Utils;

namespace daltavo
{
    public partial class dlgRoadPlan_Plan : dlgLeftMenuBase
    {
        #region Windows Control event handler functions

        /// <summary>
        /// Only a switch to the trips page acts here, calling OpenNewContinueWindow with -1;
        /// selecting any other page does nothing.
        /// </summary>
        private void tabControlPanelRoadPlan_Plan_SelectionChanged(object sender, EventArgs e)
        {
            if (tabControlPanelRoadPlan_Plan.SelectedTab == tabPageTrips)
            {
                OpenNewContinueWindow(-1);
            }
        }

        /// <summary>
        /// Adds one stop from the manual address dialog; only Address comes from the dialog,
        /// FinalDestination is set to false and every other column stays null.
        /// </summary>
        private void btnTripsAdd_Click(object sender, EventArgs e)
        {
            // only called when pressing the ADD NEW button
            if (!ContinueGenerateWaypointList())
                return;

            SenderIsProgram = true;

            // open ADD NEW ADDRESS dialog
            dlgAddAddressManual dlg = new dlgAddAddressManual();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The table is created here if no project has been loaded yet, so adding a first
                // address on an empty dialog still has a table to write into.
                CreateDataTableTripTable();

                DataRow row = tripTable.NewRow();
                row["Address"] = dlg.tbAddress.Text;
                row["FinalDestination"] = false;
                tripTable.Rows.Add(row);

                // create data set;
                if (ds == null)
                {
                    // The DataSet is built only once around tripTable; later adds find ds already
                    // holding that same table instance, and adding it again would throw because a
                    // DataTable can belong to only one DataSet.
                    ds = new DataSet();
                    ds.Tables.Add(tripTable);
                }
                
                // The new row was added without a RowID, so OrderTripRowIDs runs before the grid
                // is filled.
                OrderTripRowIDs();
                FillTripsGrid(null, null);
            }
        }

        /// <summary>
        /// Builds the tripTable schema only the first time; an existing table is kept with its
        /// rows. RowID is a string column, the four time columns are Int32, Latitude, Longitude,
        /// Arrive and Depart are doubles, and Distance and Duration are strings.
        /// </summary>
        private void CreateDataTableTripTable()
        {
            if (tripTable == null)
            {
                tripTable = new DataTable();
                DataColumn dataColumn1 = tripTable.Columns.Add("RowID", Type.GetType("System.String"));
                DataColumn dataColumn2 = tripTable.Columns.Add("Address", Type.GetType("System.String"));
                DataColumn dataColumn3 = tripTable.Columns.Add("FinalDestination",
                                                               Type.GetType("System.Boolean"));
                DataColumn dataColumn4 = tripTable.Columns.Add("City", Type.GetType("System.String"));
                DataColumn dataColumn6 = tripTable.Columns.Add("Stop_Time", Type.GetType("System.Int32"));
                DataColumn dataColumn7 = tripTable.Columns.Add("Stay_Time", Type.GetType("System.Int32"));
                DataColumn dataColumn8 = tripTable.Columns.Add("Road_Time", Type.GetType("System.Int32"));
                DataColumn dataColumn9 = tripTable.Columns.Add("Visit_Time", Type.GetType("System.Int32"));
                DataColumn dataColumn10 = tripTable.Columns.Add("Description", Type.GetType("System.String"));
                DataColumn dataColumn11 = tripTable.Columns.Add("Latitude", Type.GetType("System.Double"));
                DataColumn dataColumn12 = tripTable.Columns.Add("Longitude", Type.GetType("System.Double"));
                DataColumn dataColumn13 = tripTable.Columns.Add("Arrive", Type.GetType("System.Double"));
                DataColumn dataColumn14 = tripTable.Columns.Add("Depart", Type.GetType("System.Double"));
                DataColumn dataColumn15 = tripTable.Columns.Add("Distance", Type.GetType("System.String"));
                DataColumn dataColumn16 = tripTable.Columns.Add("Duration", Type.GetType("System.String"));
            }
        }

        /// <summary>
        /// Same lazy pattern for dtAddress; its rowID is Int32, unlike the string RowID of
        /// tripTable, and receives the RecID column of the address query in btnTripsRefresh_Click.
        /// </summary>
        private void CreateDataTableAddressTable()
        {
            if (dtAddress == null)
            {
                dtAddress = new DataTable();

                DataColumn rowId = dtAddress.Columns.Add("rowID", Type.GetType("System.Int32"));
                DataColumn abbreviation = dtAddress.Columns.Add("Abbreviation", Type.GetType("System.String"));
                DataColumn address = dtAddress.Columns.Add("Address", Type.GetType("System.String"));
                DataColumn city = dtAddress.Columns.Add("City", Type.GetType("System.String"));
                DataColumn description = dtAddress.Columns.Add("Description", Type.GetType("System.String"));
                DataColumn latitude = dtAddress.Columns.Add("Latitude", Type.GetType("System.Double"));
                DataColumn longitude = dtAddress.Columns.Add("Longitude", Type.GetType("System.Double"));
            }
        }

        /// <summary>
        /// Header cells report RowIndex -1, so only a double-click on a data row opens the modify
        /// dialog.
        /// </summary>
        private void dgvTripsList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                btnTripsModify_Click(null, null);
        }

        /// <summary>
        /// Edits the first selected row: the dialog gets that row's grid index and the plan's
        /// recID. The RowID is read before the dialog is shown so ModifiyRoadPlanAddressTripsList
        /// can find the same row afterwards.
        /// </summary>
        private void btnTripsModify_Click(object sender, EventArgs e)
        {
            if (dgvTripsList.SelectedRows.Count > 0)
            {
                try
                {
                    dlgModifyRoadPlanAddress dialog = new dlgModifyRoadPlanAddress();
                    dialog.index = dgvTripsList.SelectedRows[0].Index;
                    dialog.planID = recID;
                    dialog.Setup();
                    string rowid = dgvTripsList.SelectedRows[0].Cells["RowID"].Value.ToString();

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The flag is set before the trips list is updated and is cleared only
                        // when the dialog reports modificationsMade, so an OK without
                        // modifications leaves it set and the next guarded action asks for
                        // confirmation.
                        dataWaypointChanged = true;

                        ModifiyRoadPlanAddressTripsList(rowid);

                        if (dialog.modificationsMade)
                        {
                            dataWaypointChanged = false;
                            SenderIsProgram = true;
                            FillTripsGrid(null, null);
                        }
                    }

                    // make sure we dispose of dialog AFTER the modified address is transferred
                    dialog.Dispose();
                }
                catch 
                {
                }
            }
        }

        /// <summary>
        /// Moves the selected stop one place down. The row is found in tripTable by RowID, its
        /// values are copied into a new row, the original is removed and the copy is inserted at
        /// grid index plus one. Example: with rows 0 to 3 and row 1 selected, removal leaves three
        /// rows and the copy goes in at index 2, after the stop that was below it.
        /// </summary>
        private void btnTripsDown_Click(object sender, EventArgs e)
        {
            if (!ContinueGenerateWaypointList())
                return;

            SenderIsProgram = true;

            if (dgvTripsList.SelectedRows.Count > 0)
            {
                try
                {
                    int i = dgvTripsList.SelectedRows[0].Index;
                    string rowid = dgvTripsList.SelectedRows[0].Cells["RowID"].Value.ToString();

                    // The RowID is put into the filter text between quotes, and the first matching
                    // row is taken.
                    DataRow theRow = tripTable.Select("RowID = '" + rowid + "'")[0];
                    DataRow newRow = tripTable.NewRow();

                    // The values are copied into a fresh row before the original is removed, so
                    // the copy carries the same data into the new position.
                    newRow.ItemArray = theRow.ItemArray;
                    tripTable.Rows.Remove(theRow);

                    tripTable.Rows.InsertAt(newRow, i + 1);
                    OrderTripRowIDs();

                    // dataSetLoaded is cleared so that DoWaitingSeconds keeps looping until the
                    // flag is set true again or the time limit passes.
                    dataSetLoaded = false;
                    FillTripsGrid(null, null);

                    // wait 3 seconds for datagridview to refresh
                    DoWaitingSeconds(3);

                    // RowID is treated as a single character and the reselected row is the
                    // next character, e.g. "B" becomes "C"; Convert.ToChar throws on RowIDs
                    // longer than one character.
                    dgvTripsList.Locate("RowID", ((char)(Convert.ToChar(rowid) + 1)).ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Mirror of the down handler. Example: with row 2 selected, removal leaves the rows above
        /// in place and the copy is inserted at index 1, before the stop that was above it.
        /// </summary>
        private void btnTripsUp_Click(object sender, EventArgs e)
        {
            if (!ContinueGenerateWaypointList())
                return;

            SenderIsProgram = true;

            if (dgvTripsList.SelectedRows.Count > 0)
            {
                try
                {
                    int i = dgvTripsList.SelectedRows[0].Index;
                    string rowid = dgvTripsList.SelectedRows[0].Cells["RowID"].Value.ToString();

                    DataRow theRow = tripTable.Select("RowID = '" + rowid + "'")[0];
                    DataRow newRow = tripTable.NewRow();

                    newRow.ItemArray = theRow.ItemArray;
                    tripTable.Rows.Remove(theRow);

                    // The copy is inserted at the grid index minus one, so the selected stop moves
                    // one place toward the top.
                    tripTable.Rows.InsertAt(newRow, i - 1);
                    OrderTripRowIDs();

                    dataSetLoaded = false;
                    FillTripsGrid(null, null);

                    // wait 3 seconds for datagridview to refresh
                    DoWaitingSeconds(3);

                    // Selects the row whose single-character RowID is the previous character, e.g. "C"
                    // becomes "B", matching the renumbering done just above.
                    dgvTripsList.Locate("RowID", ((char)(Convert.ToChar(rowid) - 1)).ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Down is enabled only for a single selection that is not the last grid row, and Up only
        /// for a single selection that is not the first. With no selection, only Delete is changed
        /// and Up and Down keep their previous state.
        /// </summary>
        private void dgvTripsList_SelectionChanged(object sender, EventArgs e)
        {
            // enable/disable some of the toolbar buttons depending on whether there's a row selected
            btnTripsDelete.Enabled = dgvTripsList.SelectedRows.Count > 0;
            if (dgvTripsList.SelectedRows.Count > 0)
            {
                btnTripsDown.Enabled = (dgvTripsList.SelectedRows[0].Index < dgvTripsList.Rows.Count - 1 && dgvTripsList.SelectedRows.Count == 1);

                btnTripsUp.Enabled = (dgvTripsList.SelectedRows[0].Index > 0 && dgvTripsList.SelectedRows.Count == 1);
            }
        }

        /// <summary>
        /// Polls with Application.DoEvents so the form keeps processing messages. It returns once
        /// dataSetLoaded is true or more than numSeconds have passed since the call, and it returns
        /// at once if the flag is already true.
        /// </summary>
        private void DoWaitingSeconds(int numSeconds)
        {
            // make sure that the datagridview has finished rendering
            DateTime timeNow = DateTime.Now;
            while (!dataSetLoaded)
            {
                Application.DoEvents();

                if ((DateTime.Now - timeNow).TotalSeconds > numSeconds)
                    return;
            }
        }

        /// <summary>
        /// Opens the employee dialog for a new record; the dialog is shown only when Setup returns
        /// 0. On OK the employee combo is refilled and set to the new recID; a result of -1 shows
        /// an insert error and other results do nothing.
        /// </summary>
        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            dlgEmployee dialog = new dlgEmployee();
            try
            {
                // SyncGrid stays false while the dialog runs; the finally block restores it and
                // disposes the dialog even when an exception is thrown.
                SyncGrid = false;
                int result = dialog.Setup(-1, 0);
                if (result == 0)
                {
                    dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(cboEmployee, Strings.Get(2590), Strings.Get(2605), gc.EmployeeComboSQL(dialog.recID, false), false, true);
                        Functions.SetComboValue(cboEmployee, dialog.recID);
                    }
                }
                else if (result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // On any exception a generic error message is shown and the exception text is
                // written through FileUtils.WriteInLoobsaVel.
                gf.pMessage(Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLoobsaVel(Strings.Get(4845779) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Same flow as the employee handler, for vehicles: Setup takes one argument and the combo
        /// is refilled with a fixed query text instead of one built for the new record.
        /// </summary>
        private void btnAddVehicle_Click(object sender, EventArgs e)
        {
            dlgVehicle dialog = new dlgVehicle();
            try
            {
                SyncGrid = false;
                int result = dialog.Setup(-1);
                if (result == 0)
                {
                    dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(cboVehicle, Strings.Get(1581714), Strings.Get(1580572), Strings.Get(3547087), false, true);
                        Functions.SetComboValue(cboVehicle, dialog.recID);
                    }
                }
                else if (result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLoobsaVel(Strings.Get(4845858) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        #endregion Windows Control event handler functions

        #region Road Plan Project Functions

        /// <summary>
        /// Reloads the trips of the project chosen in cboAvailableProjects. It stops while
        /// isLoading is set, when the user declines the waypoint prompt, or when no project is
        /// selected (-1). Three queries are built by appending the project index to fixed texts,
        /// and both tables are cleared before being refilled.
        /// </summary>
        private void btnTripsRefresh_Click(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            if (!ContinueGenerateWaypointList())
                return;

            int index = Functions.ComboSelValue(cboAvailableProjects);
            if (index == -1) 
                return;
            TDataSetStruct dsRecords = DBUtils.GetDataSet(
                Strings.Get(3947117) + index + Strings.Get(3939175));
            TDataSetStruct dsAddresses = DBUtils.GetDataSet(
                Strings.Get(3947537) + index + Strings.Get(3938481));
            TDataSetStruct dsRecordID = DBUtils.GetDataSet(
                Strings.Get(3947664) + index);

            CreateDataTableAddressTable();

            CreateDataTableTripTable();
            dtAddress.Rows.Clear();
            tripTable.Rows.Clear();

            // setup road plan settings
            foreach (DataRow row in dsRecords.dataSet.Tables[0].Rows)
            {
                // this takes the road plan records and adds them to the MEMORY TABLE
                DataRow newRow = tripTable.NewRow();
                // Only these columns are copied, so RowID, the time columns, Arrive and Depart
                // stay null in each reloaded row.
                newRow["Address"] = row["Address"];
                newRow["FinalDestination"] = row["FinalDestination"];
                newRow["City"] = row["City"];
                newRow["Description"] = row["Description"];
                newRow["Latitude"] = row["Latitude"];
                newRow["Longitude"] = row["Longitude"];
                newRow["Distance"] = row["Distance"];
                newRow["Duration"] = row["Duration"];

                tripTable.Rows.Add(newRow);
            }

            // iterate addresses dataset and add records
            foreach (DataRow row in dsAddresses.dataSet.Tables[0].Rows)
            {
                DataRow newRow = dtAddress.NewRow();
                newRow["Abbreviation"] = row["Abbreviation"];
                newRow["Address"] = row["Address"];
                // The address query's RecID column becomes dtAddress.rowID.
                newRow["rowID"] = row["RecID"];
                newRow["City"] = row["City"];
                newRow["Description"] = row["Description"];
                newRow["Latitude"] = row["Latitude"];
                newRow["Longitude"] = row["Longitude"];

                dtAddress.Rows.Add(newRow);
            }

            // iterate last recordid and update the rowid counter
            SetLastRecordID(dsRecordID);

            // The DataSets are created only on the first load; later refreshes reuse the same
            // table instances that were cleared above.
            if (dsAddress == null)
            {
                dsAddress = new DataSet();
                dsAddress.Tables.Add(dtAddress);
            }

            if (ds == null)
            {
                ds = new DataSet();
                ds.Tables.Add(tripTable);
            }

            OrderTripRowIDs();
            FillTripsGrid(null, null);
        }

        #endregion Road Plan Project Functions

        #region Code to Save Functions

        /// <summary>
        /// Entering the trips tab renumbers the rows before the view is updated.
        /// </summary>
        private void tabPageTrips_Enter(object sender, EventArgs e)
        {
            OrderTripRowIDs();
            UpdateTripsView();
        }

        /// <summary>
        /// Takes a snapshot in row order: each trip row's Distance goes to savedAddresses and its
        /// Duration to savedCoordinates. Both lists are created on first use and cleared every
        /// time, so they hold only the current rows.
        /// </summary>
        private void GetCommaSeparatedRowIDsAndAddressees()
        {
            if (savedAddresses == null)
                savedAddresses = new List<string>();
            savedAddresses.Clear();

            if (savedCoordinates == null)
                savedCoordinates = new List<string>();
            savedCoordinates.Clear();

            foreach (DataRow row in tripTable.Rows)
            {
                savedAddresses.Add(row["Distance"].ToString());
                savedCoordinates.Add(row["Duration"].ToString());
            }
        }

        #endregion Code to Save Functions 

        #region RoadPlan.cs Functions

        /// <summary>
        /// Writes the snapshot back by position, so entry i of both lists goes into row i. Example:
        /// three saved entries and three rows gives row 0 entry 0, and so on; with four rows
        /// nothing is written.
        /// </summary>
        private void SetRowIDsForRoadPlan()
        {
            if (savedAddresses == null)
                return;

            // only run this function if the datagrid is exactly the same size as the saved addresses, because if
            // it is not the same size, we are going to save the grid again thinking that it is the same, when the size is wrong
            if (savedAddresses.Count == tripTable.Rows.Count)
            {
                int i = 0;

                foreach (DataRow row in tripTable.Rows)
                {
                    row["Duration"] = savedCoordinates[i];
                    // The index is incremented only in the second assignment, so both columns of a
                    // row read the same list position.
                    row["Distance"] = savedAddresses[i++];
                }
            }
        }
        #endregion RoadPlan.cs Functions

        /// <summary>
        /// Returns true at once when no waypoint change is pending. Otherwise it asks a Yes/No
        /// question: Yes clears dataWaypointChanged and dataForm_Opening, so later calls pass
        /// without asking, and No returns false, which makes the calling handlers return without
        /// acting.
        /// </summary>
        public bool ContinueGenerateWaypointList()
        {
            if (!dataWaypointChanged)
                return true;
            else
            {
                if (gf.pMessage(Strings.Get(3926407), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    dataWaypointChanged = false;
                    dataForm_Opening = false;
                    return true; 
                }
                else
                    return false;
           }
        }
    }
}
