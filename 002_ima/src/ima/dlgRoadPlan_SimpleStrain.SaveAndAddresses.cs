/*
 * Saves a road plan's route points to the database, and builds and edits the in-memory address
 * table behind the dialog's map. A menu click opens a partner or manual address dialog. Its result
 * goes through InitDataTable and AddAddressToTable into routeAddresses, and RefreshMap(object,
 * EventArgs) then sends markers and the route to the embedded browser page by script calls. The
 * handlers share routeAddresses, routeDataSet, isStartBoxMenu, addMarkers and the firstWaypoint
 * and lastWaypoint fields. InitDataTable must run before any row is created, because it defines
 * the columns that SaveRecord and the map code read by name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using System.Data;
using Utils;
using pComponents;
using Utils.Definitions;
using DatabaseUtils;



namespace ima
{
    public partial class dlgRoadPlan_SimpleStrain : Repository.dlgLeftMenuBase
    {
        #region save


        /// <summary>
        /// Inserts route rows into road_plan_point under recID, using the row index as Position.
        /// When recIDIsZero is true, every row is inserted, starting at index 0. Otherwise only the
        /// last row is written: with 5 rows, rows is 4, so the loop runs once and inserts Position
        /// 4.
        /// </summary>
        private void SaveRecord(bool recIDIsZero)
        {
            int rows = recIDIsZero ? 0 : routeAddresses.Rows.Count - 1;
            TBaseStruct res = DBUtils.RunOneSQL("SELECT ID FROM road_plan_point WHERE RoadPlanID=" + recID + " ORDER BY Position" + rows, true, false);
            if (routeAddresses == null) return;
            for (int i=rows; i< routeAddresses.Rows.Count; i++)
            {
                DataRow r = routeAddresses.Rows[i];
                // Each command is enlisted in DBUtils.dbTransaction, so commit or rollback is left
                // to whoever owns that transaction.
                System.Data.Common.DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO road_plan_point (RoadPlanID, Address, Position, IsDone, Miasto, Ulica, Lat, Lon, DateAdded, DatePlanned, `Order`, Successful, SuperID) "
                                        + "VALUES(@RoadPlanID, @Address, @Position, @IsDone, @Miasto, @Ulica, @Lat, @Lon, @DateAdded, @DatePlanned, @Order, @Successful, @SuperID)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@RoadPlanID", recID));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@Address", (r["Address"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@Position", i));
                    cmd.Parameters.Add(DBUtils.GetDBParamBool("@IsDone", (r["arrived"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@Miasto", (r["city"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@Ulica", (r["street"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Lat", (r["Latitude"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Lon", (r["Longitude"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@DateAdded", (r["start"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@DatePlanned", (r["end"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@Order", (r["order"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@Successful", (r["success"])));
                    // An empty SuperID, which is what a DBNull cell gives through ToString, is
                    // mapped to -1 before it reaches the parameter helper. Any other value is
                    // converted to an integer.
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SuperID", (r["SuperID"].ToString() == "" ? -1 : Convert.ToInt32(r["SuperID"]))));
                    cmd.Transaction = (System.Data.Common.DbTransaction) DBUtils.dbTransaction;
                    int opres = cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region save grid prop

        /// <summary>
        /// When DelRecOnExit is set, removes the strain_roadmaps row whose pkey is recID. The grid
        /// layout is then stored under the form's Name in either case.
        /// </summary>
        void pButtonBaseActions_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int rows_affected = DBUtils.DeleteRecord("strain_roadmaps", "pkey", recID, false, false, true);
            }
            GridFunctions.SaveGridProperties(gridInterSubstations, this.Name);
        }

        #endregion

        #region save new addresses from address browser form

        /// <summary>
        /// A menu item tagged "START" makes the chosen addresses replace or precede the route's
        /// start, and any other tag targets the end. AddClicked fills the table while the dialog is
        /// open, and the map is redrawn once the dialog has closed.
        /// </summary>
        void miFromPartner_Click(object sender, EventArgs e)
        {
            isStartBoxMenu = ((ToolStripMenuItem) sender).Tag.ToString() == "START";
            addMarkers = true;
            dlgSelectAddressFromPartner chooseDlg = new dlgSelectAddressFromPartner();
            chooseDlg.simpleMode = true;
            chooseDlg.AddClicked += AddClicked;
            chooseDlg.ShowDialog();
            chooseDlg.Dispose();
            RefreshMap(null, null);
        }
        /// <summary>
        /// selectedAddresses and customerIds are parallel lists, so entry i of each describes the
        /// same stop. A customer ID of -1 is stored as an empty SuperID.
        /// </summary>
        void AddClicked(List<string> selectedAddresses, List<int> customerIds, string selectedAddress)
        {
            InitDataTable();

            for (int i = 0; i < selectedAddresses.Count; i++)
            {
                DataRow r = routeAddresses.NewRow();


                r["Address"] = selectedAddresses[i];
                r["arrived"] = false;
                r["SuperID"] = customerIds[i] == -1 ? "" : customerIds[i].ToString();

                r["startcountry"] = GetCustomerCountry(customerIds[i]);
                // Every selected address goes through the same start or end placement, so with
                // several selections each one is placed relative to whatever the previous one left
                // at that end.
                AddAddressToTable(r, isStartBoxMenu);
            }

            // The dataset is created only on the first addition, which is what lets
            // RefreshMap(object, EventArgs) stop returning early.
            if (routeDataSet == null)
            {
                routeDataSet = new DataSet();
                routeDataSet.Tables.Add(routeAddresses);
            }
            RefreshMap();
        }

        /// <summary>
        /// Reads startcountry from the customer's first row. Any exception, such as no row for the
        /// ID (for example -1), gives an empty string.
        /// </summary>
        private string GetCustomerCountry(int customerId)
        {
            try
            {
                return DBUtils.GetDataSet("SELECT * FROM customer WHERE ID=" + customerId).dataSet.Tables[0].Rows[0]["startcountry"].ToString();
            }
            catch
            {
                return "";
            }
        }

        #endregion

        #region add address to dt addresses

        /// <summary>
        /// Places a row at the start or the end of the route. An empty table simply gets the row.
        /// At the start, the row is inserted before the others only when lastWaypoint has an ID and
        /// firstWaypoint does not; otherwise it replaces row 0. Example: 3 rows with
        /// firstWaypoint.ID set gives a new row 0, and the table still has 3 rows.
        /// </summary>
        void AddAddressToTable(DataRow r, bool start)
        {
            if (start)    //add at the begining
                if (routeAddresses.Rows.Count == 0)
                    routeAddresses.Rows.Add(r);
                else if (lastWaypoint.ID != -1 && firstWaypoint.ID == -1)
                    routeAddresses.Rows.InsertAt(r, 0);
                else
                {
                    // Delete removes a newly added row from the collection, but a row loaded from
                    // data is only marked Deleted and stays in place.
                    routeAddresses.Rows[0].Delete();
                    routeAddresses.Rows.InsertAt(r, 0);
                }
            else // add at the end
            if (routeAddresses.Rows.Count == 0)
                routeAddresses.Rows.Add(r);
            else if (firstWaypoint.ID != -1 && lastWaypoint.ID == -1)
                routeAddresses.Rows.Add(r);
            else
            {
                // Same rule at the end: the last row is replaced unless firstWaypoint has an ID
                // and lastWaypoint does not, in which case the row is appended.
                routeAddresses.Rows[routeAddresses.Rows.Count - 1].Delete();
                routeAddresses.Rows.Add(r);
            }
        }

        #endregion

        #region ucMap_Finished event / RefreshMap

        /// <summary>
        /// Does nothing until the dataset exists and the table has at least two stops. It refreshes
        /// the waypoint lists, optionally sends markers, and then asks the page to calculate the
        /// route.
        /// </summary>
        void RefreshMap(object sender, EventArgs e)
        {
            if (routeDataSet == null)
            {
                return;
            }

            if (routeAddresses.Rows.Count < 2) return;
            

            CheckWaypointData();
            
            if(addMarkers)
            {
                // One AddMarker call is made per row, passing the Address and CustomerAddress
                // texts.
                foreach (DataRow r in routeAddresses.Rows)
                    ucGoogleMap1.webBrowser1.Document.InvokeScript("AddMarker", new object[] { r["Address"].ToString(), r["CustomerAddress"].ToString() });
                RefreshMap();
            }

            object rasp = ucGoogleMap1.webBrowser1.Document.InvokeScript("Trip");

            // With exactly two rows, the route runs directly from the first address to the second.
            if(routeAddresses.Rows.Count == 2) ucGoogleMap1.webBrowser1.Document.InvokeScript("calcRoute", new object[] { routeAddresses.Rows[0]["Address"], routeAddresses.Rows[1]["Address"] });
            else
            {
                // With more rows, every middle row is sent as a waypoint before the route is
                // requested. Example: with 4 rows, rows 1 and 2 become waypoints and the route
                // runs from row 0 to row 3.
                for(int i = 1; i < routeAddresses.Rows.Count - 1; i++)
                    ucGoogleMap1.webBrowser1.Document.InvokeScript("CalcWaypoint", new object[] { routeAddresses.Rows[i]["Address"] });
                ucGoogleMap1.webBrowser1.Document.InvokeScript("calcRoute", new object[] { routeAddresses.Rows[0]["Address"], routeAddresses.Rows[routeAddresses.Rows.Count - 1]["Address"] });

            }
        }

        #endregion

        #region toolChooseGroup_Click event

        /// <summary>
        /// SyncGrid is off while the group dialog is in use and is restored in finally, even after
        /// an error.
        /// </summary>
        void toolChooseGroup_Click(object sender, EventArgs e)
        {
            dlgRoadPlanGroup frm = new dlgRoadPlanGroup();
            try
            {
                SyncGrid = false;
                // Setup(-1) returning 0 lets the dialog open. -1 shows the insert error, and any
                // other value does nothing.
                int rec_counter = frm.Setup(-1);
                if (rec_counter == 0)
                {
                    DialogResult res = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // After OK, the combo is refilled so that it contains the group the dialog
                        // produced, and that group's recID is then selected.
                        Functions.FillCombo(pComboBox1, "ID", "Name", SQLRoadmapTypes, false, true);
                        pComboBox1.SelectedValue = frm.recID;
                    }
                }
                else
                {
                    if (rec_counter == -1) Functions.ShowInsertError();
                }
            }
            catch (Exception err)
            {
                gf.pMessage("Sorry! An error has occurred.", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("toolChooseGroup_Click: " + err.Message);
            }
            finally
            {
                SyncGrid = true;
                frm.Dispose();
            }

        }

        #endregion

        #region tcMainInfo_SelectedIndexChanged event

        void tcMainInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Data is reloaded only when the second tab page becomes the selected tab.
            if (pTabControl1.SelectedTab == pTabPage2)
                refreshDataOnScreen(-1);
        }

        #endregion

        #region miHereAddress_Click event

        /// <summary>
        /// Adds one typed address at the start or the end, but only when the dialog returns OK. The
        /// new row carries just Address and arrived, so SuperID and startcountry stay DBNull.
        /// </summary>
        void miHereAddress_Click(object sender, EventArgs e)
        {
            isStartBoxMenu = ((ToolStripMenuItem)sender).Tag.ToString() == "START";
            addMarkers = true;
            dlgAddAddressManual addAddressForm = new dlgAddAddressManual();
            if (addAddressForm.ShowDialog() == DialogResult.OK)
            {
                InitDataTable();

                DataRow r = routeAddresses.NewRow();
                r["Address"] = addAddressForm.tbAddress.Text;
                r["arrived"] = false;
                AddAddressToTable(r, isStartBoxMenu);

                if (routeDataSet == null)
                {
                    routeDataSet = new DataSet();
                    routeDataSet.Tables.Add(routeAddresses);
                }
                // Both RefreshMap overloads are called: the parameterless one first, and then the
                // event-style one that draws markers and the route.
                RefreshMap();
                RefreshMap(null, null);
            }
        }

        #endregion

        /// <summary>
        /// Builds the route table only once. Later calls keep the existing rows and columns.
        /// </summary>
        void InitDataTable()
        {
            if (routeAddresses == null)
            {
                routeAddresses = new DataTable();
                DataColumn dc0 = routeAddresses.Columns.Add("CustomerAddress", typeof(string));
                DataColumn dc1 = routeAddresses.Columns.Add("Address", typeof(string));
                DataColumn dc2 = routeAddresses.Columns.Add("arrived", typeof(bool));
                DataColumn dc3 = routeAddresses.Columns.Add("city", typeof(string));
                DataColumn dc4 = routeAddresses.Columns.Add("start", typeof(int));
                DataColumn dc5 = routeAddresses.Columns.Add("order", typeof(int));
                DataColumn dc6 = routeAddresses.Columns.Add("end", typeof(int));
                DataColumn dc7 = routeAddresses.Columns.Add("success", typeof(int));
                DataColumn dc8 = routeAddresses.Columns.Add("street", typeof(string));
                DataColumn dc9 = routeAddresses.Columns.Add("Latitude", typeof(double));
                DataColumn dc10 = routeAddresses.Columns.Add("Longitude", typeof(double));
                DataColumn dc11 = routeAddresses.Columns.Add("DonateValue", typeof(double));
                DataColumn dc12 = routeAddresses.Columns.Add("AuctionID", typeof(double));
                DataColumn dc13 = routeAddresses.Columns.Add("SuperID", typeof(string));
                DataColumn dc14 = routeAddresses.Columns.Add("startcountry", typeof(string));
            }

        }

        /// <summary>
        /// Builds the c1e93ff13627c45ae5d627c31e4843c76 table lazily, in the same way as
        /// InitDataTable.
        /// </summary>
        void initAddressPods()
        {
            if (c1e93ff13627c45ae5d627c31e4843c76 == null)
            {
                c1e93ff13627c45ae5d627c31e4843c76 = new DataTable();
                DataColumn dc0 = c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("ID", typeof(int));
                DataColumn dc2 = c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("Address", typeof(string)); //1
                DataColumn dc3 = c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("country", typeof(string));
                DataColumn dc4 = c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("city", typeof(string));
                DataColumn dc5 = c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("street", typeof(string));
                DataColumn dc6 = c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("Latitude", typeof(double));
                DataColumn dc7 = c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("Longitude", typeof(double));
            }

        }

        /// <summary>
        /// Edits the existing first or last route row in place instead of adding a new one. If
        /// routeAddresses is null or empty, the row lookup throws and the empty catch ends the
        /// handler with no change.
        /// </summary>
        void miHereAddress_Click_1(object sender, EventArgs e)
        {
            isStartBoxMenu = ((ToolStripMenuItem)sender).Tag.ToString() == "START";
            try
            {
                // A "START" tag prefills the dialog from firstWaypoint and any
                // other tag from lastWaypoint.
                string address = isStartBoxMenu ? firstWaypoint.Address : lastWaypoint.Address;
                dlgAddAddressManual addAddressForm = new dlgAddAddressManual();
                addAddressForm.tbAddress.Text = address;
                // The row is chosen before the dialog opens, and on OK only its Address cell is
                // overwritten.
                DataRow r = routeAddresses.Rows[isStartBoxMenu ? 0 : routeAddresses.Rows.Count-1];
                if (addAddressForm.ShowDialog() == DialogResult.OK)
                {
                    r["Address"] = addAddressForm.tbAddress.Text;
                    RefreshMap();
                    RefreshMap(null, null);
                }
                addAddressForm.Dispose();
            }
            catch
            {

            }
        }

        #region captureTotalSteps

        /// <summary>
        /// Keeps the UI message loop running until c9bc9ac509458a3757dd6e103aacb5ca7 is true or the
        /// given number of seconds has passed. Example: with 5, the method returns on the first
        /// check after more than 5 seconds even if the flag never becomes true.
        /// </summary>
        void JSDelay(int delayAmountInSeconds)
        {
            DateTime before = DateTime.Now;
            while (!c9bc9ac509458a3757dd6e103aacb5ca7)
            {
                Application.DoEvents();
                // If the specified number of seconds has passed, stop processing messages.
                TimeSpan diff = DateTime.Now - before;
                if (diff.TotalSeconds > delayAmountInSeconds)
                    return;
            }
        }

        /// <summary>
        /// Rebuilds two string lists in row order, so entry i of each list belongs to row i. A
        /// DBNull cell becomes an empty string.
        /// </summary>
        void CheckWaypointData()
        {
            if (c85919d5715d97dd776bcf658582e97ab == null)
                c85919d5715d97dd776bcf658582e97ab = new List<string>();
            c85919d5715d97dd776bcf658582e97ab.Clear();

            if (c2219e87313053d5fd67338cca133d303 == null)
                c2219e87313053d5fd67338cca133d303 = new List<string>();
            c2219e87313053d5fd67338cca133d303.Clear();
            foreach (DataRow r in routeAddresses.Rows)
            {
                c85919d5715d97dd776bcf658582e97ab.Add(r["SuperID"].ToString());
                c2219e87313053d5fd67338cca133d303.Add(r["startcountry"].ToString());
            }
        }

        #endregion
    }
}
