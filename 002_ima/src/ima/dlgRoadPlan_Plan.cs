/*
 * Plans a road trip on a map control and keeps the plan's stops, turn-by-turn steps and totals in
 * sync with it. The map's events drive the flow. Once the map is ready, a waypoint list is
 * generated. Each computed route comes back through googleMap_AfterDataReceived, where several
 * flags decide whether the result is skipped or used. A used result rebuilds dtWaypoints (stops
 * plus via points) and dtSteps, totals distance and time, and saves them with the plan record in
 * one database transaction. Grid refreshes assign letter groups and chain arrival and departure
 * times from the start pickers. Edits, moves and filters find stops by their LatLng text and then
 * ask for a new route.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils.Definitions;
using Ionic.Zip;
using pComponents;
using pComponents.Basic;
using Utils;
using ima;
using ima.Properties;
using pCommon;
using System.Text.RegularExpressions;
using System.IO.Compression;
using System.Globalization;
using System.Collections.Generic;
using ima.ucGoogleMap;
using htmlUtil = ima.dlgRoadPlan_Route.htmlUtil;
namespace ima
{
    public partial class dlgRoadPlan_Plan : Repository.dlgLeftMenuBase
    {
        #region Declaration

        /// <summary>
        /// Key of the Plan row that SaveBeginEndViapoint and SaveRequestGeneral update; with -1
        /// their UPDATE statements match no row.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        /// <summary>
        /// flag indicating whether the request coming from generate button or coming from move endmarker or coming from load route. 
        /// true = generate or load route, false = move end marker
        /// </summary>
        bool isGenerateRequest = false;

        /// <summary>
        /// Becomes true at the end of googleMap_AfterDataReceived once a route result has been
        /// used, even if saving it failed; the early returns there leave it unchanged.
        /// </summary>
        bool isRouteDataReceived = false;

        /// <summary>
        /// flag indicating whether the first time "Generate" button is called (false) or the second time (true) from move marker event handler
        /// </summary>
        bool isSecondGenerateCall = false;

        /// <summary>
        /// accumulated distance (in meters) of calculated route
        /// </summary>
        double totalDistance = 0;

        /// <summary>
        /// accumulated duration (in secs) of calculated route
        /// </summary>
        double totalDuration = 0;

        /// <summary>
        /// Set from isGenerateRequest when the map reports ready; while false,
        /// googleMap_AfterDataReceived checks allAddressesFound, firstMoveMarkerCall and
        /// ContinueGenerateWaypointList before using a result.
        /// </summary>
        bool generatePressed = true; //is Generate button pressed before
        bool markersToSave = true; //flag indicating whether there are markers to be saved before save route
        bool firstMoveMarkerCall = true; //flag indicating whether the first time move marker event handler is called, don't call it the first time

        /// <summary>
        /// flag indicating whether every address is found during route generation, cannot call handler of event AddressFindResultDataReceived, if true
        /// </summary>
        bool allAddressesFound = false;

        /// <summary>
        /// flag indicating whether or not in the middle of loading route
        /// </summary>
        bool isLoadingRoute = false;

        int lastEnteredGroup = -1; // Last entered Group # in Label_MouseUp
        int lastShownGroup = -1; // Last shown Group #

        /// <summary>
        /// Kept index-aligned with dtWaypoints rows, so via point rows get empty placeholders here
        /// when they are inserted.
        /// </summary>
        List<string> endMarkerAddresses = null;
        List<string> endMarkerLocations = null;

        /// <summary>
        /// Each dataset wraps its single table and is created on first use, so the grids can be set
        /// up from a DataSet.
        /// </summary>
        DataSet dsWaypoints = null;
        DataTable dtWaypoints = null;

        DataSet dsSteps = null;
        DataTable dtSteps = null;

        private pTabControl tab;
        private TabPage tpP2;
        private pLabel pLabel1;
        private pLabel pLabel2;
        private TabPage tpData;
        private pToolButton pButtonP11;
        private pComboBox cbRoadPlanList;
        private pLabel pLabel20;
        private pLabel pLabel8;
        private pLabel pLabel16;
        private pLabel pLabel4;
        private pTextBox tbNameVehiclePA;
        private pCollapsePanel pCollapsePanel1;
        private pDBGridViewSpecial_Ima2 pFilterGridCP1;
        private pToolButton pButtonP9;
        private pToolButton pButtonP1;
        private pToolButton pButton2;
        private pToolButton pButtonP2;
        private pSplitter pSplitter1;
        private ucGoogleMap.ucGoogleMap gm;
        private pLabel pLabel3;
        private pPanel pPanelCP1;
        private pPanel pPanel12;
        private pDBGridViewSpecial_Ima2 gData;
        private pPanel pLeftPanel4;
        private pToolButton pButton1;
        private pToolButton pButtonP4;
        private pToolButton pToolButtonP15;
        private pComboBox cbTypePA;
        private pComboBox cbKarPA;
        private pLabel pLabel6;
        private pLabel pLabel7;
        private pSpecialDateTimePicker cbToVzitCasPA;
        private pSpecialDateTimePicker cbToPrebVzitCasPA;
        private pLabel pLabel9;
        private pLabel pLabel11;
        private pLabel pLabel13;
        private pComboBox cbPARefuel;
        private pLabel pLabel17;
        private pLabel pLabel15;
        private pPanel gPanel;
        private pPanel pLeftHeaderPanel1;
        private pToolButton pToolButtonP13;
        private pFlowLayoutPanel pPanel5;
        private pToolButton pToolButton3;
        private pToolButton pButton5;
        private pFlowLayoutPanel pFlowLayoutPanelP21;
        private pToolButton pBaseLeftBT1;
        private pToolButton pBaseLeftBT7;
        private pToolButton pBaseLeftBT5;
        private pSpecialDateTimePicker cbToVzitCasPB;
        private pSpecialDateTimePicker cbFromVzitCasPB;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because it creates the two grids whose Language is
        /// set next.
        /// </summary>
        public dlgRoadPlan_Plan()
        {
            this.InitializeComponent();
            this.pFilterGridCP1.Language = pLanguageClass.lngMain;
            this.gData.Language = pLanguageClass.lngMain;
        }

        #endregion

        #region Internal methods
        /// <summary>
        /// Formats the hours, minutes and seconds parts of the span; for example 5400 seconds gives
        /// "01:30:00".
        /// </summary>
        public string MakeTimeSpanFromSeconds(double seconds)
        {
            TimeSpan span = TimeSpan.FromSeconds(seconds);
            return span.ToString("hh\\:mm\\:ss");
        }
        #endregion

        #region Events

        /// <summary>
        /// The label whose ForeColor equals the pressed colour marks the selected page, so hover
        /// styling is skipped for it.
        /// </summary>
        private void lblNavigation_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void lblNavigation_MouseLeave(object sender, EventArgs e)
        {
            // Only labels that are not selected lose their bold font when the pointer leaves.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Each navigation label stores its tab index in Tag; clicking it makes it the one pressed
        /// label and switches the hidden-tab control to that page.
        /// </summary>
        private void lblNavigation_MouseUp(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // Resets the other labels first, so only the clicked label keeps the pressed
                // colour.
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                this.tab.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        /// <summary>
        /// Tabs are hidden because navigation goes through the left labels; calling the MouseUp
        /// handler directly (with null args, which it does not read) selects pLabel1's page at
        /// start.
        /// </summary>
        private void dlgRoadPlan_Plan_Load(object sender, EventArgs e)
        {
            this.tab.HideTabs = true;
            this.lblNavigation_MouseUp(this.pLabel1, null);
            this.tbNameVehiclePA.Focus();
            this.gm.lblLoading.Visible = true;
            // The map page is set up before the handlers are attached, and the loading label stays
            // visible until MapReadyEvent hides it.
            this.gm.Setup(A.c7632754272c385bb97aacbabad4c635e.mapsHtmlPage);
            this.gm.AfterDataReceived += new ucGoogleMap.ucGoogleMap.AfterDataReceivedEventHandler(this.googleMap_AfterDataReceived);

            this.gm.AddressFindResultReceived += new ucGoogleMap.ucGoogleMap.AddressFindResultReceivedEventHandler(googleMap_AddressFindResultReceived);

            this.gm.MapReadyEvent += new ucGoogleMap.ucGoogleMap.MapReadyEventHandler(googleMap_MapReady);
        }

        /// <summary>
        /// Runs when the map page has finished loading: it hides the loading label, copies
        /// isGenerateRequest into generatePressed and asks for the waypoint list, whose route
        /// result later arrives in googleMap_AfterDataReceived.
        /// </summary>
        private void googleMap_MapReady()
        {
            this.gm.lblLoading.Visible = false;
            if (!this.isGenerateRequest)
            {
                generatePressed = false;
            }
            else
            {
                generatePressed = true;
            }
            this.GenerateWaypointList(null, null);
        }

        /// <summary>
        /// Handler of AfterDataReceived event of web browser (C# and Javascript to it), call this when all waypoints are positioned on map, 
        /// and directions found and displayed on routepanel
        /// </summary>
        private void googleMap_AfterDataReceived()
        {
            // Both calls create their tables and marker lists on first use, so the code below can
            // assume dtSteps, dtWaypoints and the two endMarker lists exist.
            this.Clean();
            this.RefreshTripInformation();

            // While generatePressed is false, a result can be skipped. If allAddressesFound is
            // set, the flag is cleared and this one result is ignored. The very first such call is
            // ignored through firstMoveMarkerCall. If the user declines regeneration of a
            // hand-changed plan, allAddressesFound is set and a new list is requested, so that
            // next result is ignored by the first branch.
            if (!generatePressed)
            {
                if (allAddressesFound)
                {
                    allAddressesFound = false;
                    return;
                }
                else if (firstMoveMarkerCall)
                {
                    firstMoveMarkerCall = false;
                    return;
                }
                else if (!this.ContinueGenerateWaypointList())
                {
                    allAddressesFound = true;
                    this.GenerateWaypointList(null, null);
                    return;
                }
                // Shows the totals kept from the previous route before they are reset and counted
                // again below.
                this.pLabel20.Text = Functions.MakeDouble(totalDistance) + GV.gv.DistanceUnit;
                this.pLabel17.Text = MakeTimeSpanFromSeconds(totalDuration);
            }
            // Clear and (re)fill the waypoint and step datatables
            this.dtSteps.Rows.Clear();
            // Both tables are rebuilt entirely from gm.legs on every used result, and the totals
            // restart at zero.
            this.dtWaypoints.Rows.Clear();
            totalDistance = 0;
            totalDuration = 0;
            // Step numbers run on across all legs rather than restarting at 1 for each leg.
            int stepNum = 1;
            // Each leg adds one stop row for its start address; the last leg also adds its end
            // address, so n legs give n+1 stop rows plus any via point rows.
            for (int i = 0; i < this.gm.legs.Count; i++)
            {
                Leg leg = this.gm.legs[i];
                // Sums are in the map's units: meters and seconds, e.g. legs of 12000 m/3600 s and
                // 8000 m/1800 s give 20000 m and 5400 s.
                totalDistance += leg.Distance;
                totalDuration += leg.Time;

                DataRow dr = this.dtWaypoints.NewRow();
                dr["Location"] = leg.StartAddress;
                dr["IsVP"] = false;
                dr["DistanceStr"] = leg.DistanceStr;
                dr["TimeStr"] = leg.TimeStr;
                dr["Distance"] = leg.Distance;
                dr["Time"] = leg.Time;
                this.dtWaypoints.Rows.Add(dr);

                for (int j = 0; j < this.gm.legs[i].Steps.Count; j++)
                {

                    Step step = leg.Steps[j];
                    DataRow dr2 = this.dtSteps.NewRow();
                    // Keeps both a tag-stripped copy of the instruction for plain display and the
                    // original HTML.
                    dr2["HtmlStrippedInstruction"] = htmlUtil.StripTagsRegexCompiled(step.HTMLinstructions);
                    dr2["HtmlInstruction"] = step.HTMLinstructions;
                    dr2["Step"] = stepNum++;
                    dr2["DistanceStr"] = step.DistanceStr;
                    dr2["TimeStr"] = step.TimeStr;
                    dr2["Distance"] = step.Distance;
                    dr2["Time"] = step.Time;
                    this.dtSteps.Rows.Add(dr2);
                }
                // Via points go right after their leg's start row, in order: with the start row at
                // index 2, the first via point goes to 3 and the second to 4.
                if (leg.Viapoints != null)
                    for (int k = 0; k < leg.Viapoints.Count; k++)
                    {
                        Viapoint viapoint = leg.Viapoints[k];
                        DataRow dr3 = this.dtWaypoints.NewRow();

                        // Invariant culture keeps a '.' decimal separator in the "<lat, lng>" text
                        // whatever the UI culture is.
                        dr3["Location"] = String.Format("<{0}, {1}>", viapoint.LocationLat.ToString(CultureInfo.InvariantCulture), viapoint.LocationLng.ToString(CultureInfo.InvariantCulture));
                        dr3["Latitude"] = viapoint.LocationLat;
                        dr3["Longitude"] = viapoint.LocationLng;
                        dr3["IsVP"] = true;

                        // Insert this row after the row corresponding to the end of the current leg or after the
                        // end of the last viapoint added previously from this same leg.
                        this.dtWaypoints.Rows.InsertAt(dr3, this.dtWaypoints.Rows.IndexOf(dr) + 1 + k);
                        // Insert a dummy values for address and location into EndMarker arrays so the lengths and corresponding indexes remain the same as in dtWaypoints
                        endMarkerAddresses.Insert(this.dtWaypoints.Rows.IndexOf(dr) + 1, "");
                        endMarkerLocations.Insert(this.dtWaypoints.Rows.IndexOf(dr) + 1, "");
                    }
                // Add the last leg's data
                if (i == this.gm.legs.Count - 1)
                {
                    // The closing row has no next leg, so its distance and time are zero;
                    // CalculateArrivalTimes then uses its arrival as the route's end.
                    dr = this.dtWaypoints.NewRow();
                    dr["Location"] = leg.EndAddress;
                    dr["IsVP"] = false;
                    dr["DistanceStr"] = "";
                    dr["TimeStr"] = "";
                    dr["Distance"] = 0;
                    dr["Time"] = 0;
                    this.dtWaypoints.Rows.Add(dr);
                }
            }

            // Converts meters to kilometers before display and save, e.g. 20000 becomes 20; the
            // duration stays in seconds.
            totalDistance = totalDistance / 1000;
            this.pLabel20.Text = Functions.MakeDouble(totalDistance) + GV.gv.DistanceUnit;
            this.pLabel17.Text = MakeTimeSpanFromSeconds(totalDuration);

            // The first time through, each table is wrapped in its own DataSet for the grids.
            if (dsSteps == null)
            {
                dsSteps = new DataSet();
                dsSteps.Tables.Add(dtSteps);
            }
            if (this.dsWaypoints == null)
            {
                dsWaypoints = new DataSet();
                dsWaypoints.Tables.Add(dtWaypoints);
            }
            this.RefreshDirections();
            this.RefreshWaypointGrid();

            // Both updates share one transaction, so a failure in either rolls back both. The
            // error is shown and logged, and route handling still finishes.
            try
            {
                // Must come before the two save methods, which attach DBUtils.dbTransaction to
                // their commands.
                TTransactionStruct ts = DBUtils.BeginTransaction();
                this.SaveBeginEndViapoint();
                this.SaveRequestGeneral();
                TBaseStruct bs = DBUtils.Commit();
            }
            catch (Exception e)
            {
                TBaseStruct bs = DBUtils.Rollback();
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA("Ex.Msg in googleMap_AfterDataReceived(): " + e.Message);
            }

            isRouteDataReceived = true;
        }

        /// <summary>
        /// Handles the map's address lookup for the stop whose latitude matches: a found address
        /// replaces the stop's Location, and a missing one is offered for correction.
        /// </summary>
        private void googleMap_AddressFindResultReceived(string address, string latitude, bool found)
        {
            // The latitude text is pasted into the filter expression as a number, and IsVP = 0
            // limits the match to real stops; only the first match is changed.
            DataRow[] dra = dtWaypoints.Select("Latitude = " + latitude + " AND IsVP = 0");
            if (dra == null)
                return;
            else if (dra.Length == 0)
                return;
            else if (found)
            {
                dra[0]["Location"] = address;
            }
            else
            {
                // Cancelling the dialog leaves the stop's Location unchanged and asks for no new
                // route; OK stores the corrected text and asks for one.
                dlgCorrectAddress f = new dlgCorrectAddress();
                f.pTextBox1.Text = address;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dra[0]["Location"] = f.pTextBox1.Text;
                    this.GenerateWaypointList(null, null);
                }
            }
            // Refreshes the grid in every case that finds a matching row, so the updated Location
            // is shown.
            this.RefreshWaypointGrid();
        }

        private void btnGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(this.pFilterGridCP1, this.Name);
        }

        /// <summary>
        /// Order matters: groups are assigned before arrival times and ordering, and the grid is
        /// set up from dsWaypoints only after both are written into the rows.
        /// </summary>
        private void RefreshWaypointGrid()
        {
            this.AssignGroups();
            // The end date and time pickers are rewritten from the computed arrival only when no
            // route is being loaded.
            this.CalculateArrivalTimes("Group", !this.isLoadingRoute);
            // Sorting by Group makes the grid follow the row order of dtWaypoints, since groups
            // are given in that order.
            this.pFilterGridCP1.InitialOrdering("Group", TOrderType.asc);
            GridFunctions.GetGridProperties(this.pFilterGridCP1, this.Name);
            this.pFilterGridCP1.Setup(this.dsWaypoints, "");
            this.pFilterGridCP1.Columns["Group"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            // The edit button is enabled only when the grid has rows; the SelectionChanged handler
            // below applies the same rule to the remove button too.
            this.pButtonP1.Enabled = this.pFilterGridCP1.Rows.Count > 0;
            this.pFilterGridP1_SelectionChanged(null, null);
        }

        /// <summary>
        /// Labels rows by their position in dtWaypoints, A for the first; for example three rows
        /// get A, B and C.
        /// </summary>
        private void AssignGroups()
        {
            if (this.dtWaypoints == null)
                return;

            char group = 'A';
            DateTime dt = DateTime.MinValue;
            if (this.cbToPrebVzitCasPA.Value > 0 && this.cbToVzitCasPB.Value > 0)
                dt = gf.DateTimeIntToDateTime(this.cbToPrebVzitCasPA.Value, this.cbToVzitCasPB.Value);
            // Every row is relabelled on each call, including via point rows, so a moved or
            // inserted row takes the letter of its new position.
            foreach (DataRow dr in dtWaypoints.Rows)
            {
                dr["Group"] = group.ToString();
                group++;
            }


        }

        /// <summary>
        /// Chains times through dtWaypoints in row order: each row's arrival is the running time,
        /// its departure is arrival plus the row's Time in seconds, and the running time moves on
        /// to that departure.
        /// </summary>
        private void CalculateArrivalTimes(string startGroup, bool updateEndDate)
        {
            if (this.dtWaypoints == null)
                return;

            char group = 'A';
            // The chain starts only when both the start date and the start time pickers hold
            // positive values; otherwise dt stays MinValue and no row is written.
            DateTime dt = DateTime.MinValue;
            if (this.cbToPrebVzitCasPA.Value > 0 && this.cbToVzitCasPB.Value > 0)
                dt = gf.DateTimeIntToDateTime(this.cbToPrebVzitCasPA.Value, this.cbToVzitCasPB.Value);
            int drci = -1;
            foreach (DataRow dr in dtWaypoints.Rows)
            {
                drci++;
                // If the row's stored arrival values are empty or invalid, the conversion throws
                // and is ignored, so dt keeps its running value.
                try
                {
                    if (group.ToString() == startGroup)
                        dt = gf.DateTimeIntToDateTime(Convert.ToInt32(dr["ArrivalDate"]), Convert.ToInt32(dr["ArrivalTime"]));
                }
                catch { }
                if (dt != DateTime.MinValue)
                {
                    try
                    {
                        // A row with an empty Time, such as a via point row, throws here; it is
                        // skipped without writing times and without advancing dt.
                        double cd = Convert.ToDouble(dr["Time"]);
                        // Example: start 08:00, a row with Time 1800 arrives 08:00 and departs
                        // 08:30, and the next row arrives 08:30.
                        dr["ArrivalDate"] = gf.DateToInt(dt);
                        dr["ArrivalTime"] = gf.TimeToInt(dt);

                        dr["DepartureDate"] = gf.DateToInt(dt.AddSeconds(cd));
                        dr["DepartureTime"] = gf.TimeToInt(dt.AddSeconds(cd));
                        // On the last row the departure becomes the plan's end date and time, but
                        // only when updateEndDate is true.
                        if (drci == dtWaypoints.Rows.Count - 1 && updateEndDate)
                        {
                            this.cbToVzitCasPA.Value = gf.DateToInt(dt.AddSeconds(cd));
                            this.cbFromVzitCasPB.Value = gf.TimeToInt(dt.AddSeconds(cd));
                        }

                        dt = dt.AddSeconds(cd);
                    }
                    catch { }
                }

            }
        }

        #endregion
    
        #region Members the other pieces use

        // Set while Setup loads the plan, and when the plan is new (Setup(-1)); the end time and
        // date as the plan was loaded.
        private bool suppressEvents = false;
        private bool isNewRecord = false;
        private int c8fe441ac664578f9500a8e61e1205059 = 0;
        private int cd9476970e327d6c360ef3df0baf0b5d0 = 0;
        // The plan's route was changed by hand after it was generated.
        bool modifyPlanCrono = false;

        // The corrections tab's period (its pickers are not on this screen, so they stay empty)
        // and whether it was changed.
        private pSpecialDateTimePicker txtDateFrom = new pSpecialDateTimePicker();
        private pSpecialDateTimePicker txtDateTo = new pSpecialDateTimePicker();
        private int year_CurrentRecord = 0;
        private int year_RecordEdited = 0;
        private bool valuesChanged = false;

        /// <summary>
        /// Empties the route's steps (the planned trips between the stops), making their table on
        /// first use.
        /// </summary>
        private void Clean()
        {
            // The column layout is created once; later calls only empty the rows, so grids bound
            // to this table keep their columns.
            if (this.dtSteps == null)
            {
                this.dtSteps = new DataTable();
                this.dtSteps.Columns.Add("HtmlStrippedInstruction", typeof(string));
                this.dtSteps.Columns.Add("HtmlInstruction", typeof(string));
                this.dtSteps.Columns.Add("Step", typeof(int));
                this.dtSteps.Columns.Add("DistanceStr", typeof(string));
                this.dtSteps.Columns.Add("TimeStr", typeof(string));
                this.dtSteps.Columns.Add("Distance", typeof(double));
                this.dtSteps.Columns.Add("Time", typeof(double));
                this.dtSteps.Columns.Add("StartCity", typeof(string));
                this.dtSteps.Columns.Add("StartAdd", typeof(string));
                this.dtSteps.Columns.Add("StartContactID", typeof(int));
                this.dtSteps.Columns.Add("StopCity", typeof(string));
                this.dtSteps.Columns.Add("StopAdd", typeof(string));
                this.dtSteps.Columns.Add("StopContactID", typeof(int));
                this.dtSteps.Columns.Add("PostponedUntil", typeof(bool));
            }
            this.dtSteps.Rows.Clear();
            // Wraps the table in dsSteps on first use, which the steps grid needs as its source.
            if (this.dsSteps == null)
            {
                this.dsSteps = new DataSet();
                this.dsSteps.Tables.Add(this.dtSteps);
            }
        }

        /// <summary>
        /// Shows the route's total distance and time, making the table of its stops and the marker
        /// lists on first use.
        /// </summary>
        private void RefreshTripInformation()
        {
            // Besides the route columns, the table carries LatLng (the stop's search and match
            // key), WaypointMass (read as a contact id) and marker columns.
            if (this.dtWaypoints == null)
            {
                this.dtWaypoints = new DataTable();
                this.dtWaypoints.Columns.Add("Group", typeof(string));
                this.dtWaypoints.Columns.Add("Location", typeof(string));
                this.dtWaypoints.Columns.Add("IsVP", typeof(bool));
                this.dtWaypoints.Columns.Add("DistanceStr", typeof(string));
                this.dtWaypoints.Columns.Add("TimeStr", typeof(string));
                this.dtWaypoints.Columns.Add("Distance", typeof(double));
                this.dtWaypoints.Columns.Add("Time", typeof(double));
                this.dtWaypoints.Columns.Add("Latitude", typeof(double));
                this.dtWaypoints.Columns.Add("Longitude", typeof(double));
                this.dtWaypoints.Columns.Add("ArrivalDate", typeof(int));
                this.dtWaypoints.Columns.Add("ArrivalTime", typeof(int));
                this.dtWaypoints.Columns.Add("DepartureDate", typeof(int));
                this.dtWaypoints.Columns.Add("DepartureTime", typeof(int));
                this.dtWaypoints.Columns.Add("LatLng", typeof(string));
                this.dtWaypoints.Columns.Add("isMarker", typeof(bool));
                this.dtWaypoints.Columns.Add("MarkerText", typeof(string));
                this.dtWaypoints.Columns.Add("MarkerColor", typeof(string));
                this.dtWaypoints.Columns.Add("MarkerIcon", typeof(decimal));
                this.dtWaypoints.Columns.Add("MarkerScale", typeof(decimal));
                this.dtWaypoints.Columns.Add("MarkerFrom", typeof(DateTime));
                this.dtWaypoints.Columns.Add("MarkerUntil", typeof(DateTime));
                this.dtWaypoints.Columns.Add("PartnerID", typeof(int));
                this.dtWaypoints.Columns.Add("WaypointColor", typeof(int));
                this.dtWaypoints.Columns.Add("WaypointMass", typeof(string));
            }
            if (this.endMarkerAddresses == null) this.endMarkerAddresses = new List<string>();
            if (this.endMarkerLocations == null) this.endMarkerLocations = new List<string>();

            // Shows whatever totals are currently stored; googleMap_AfterDataReceived recomputes
            // them after this call.
            this.pLabel20.Text = Functions.MakeDouble(totalDistance) + GV.gv.DistanceUnit;
            this.pLabel17.Text = MakeTimeSpanFromSeconds(totalDuration);
        }

        /// <summary>The route's steps are shown in the second tab's grid.</summary>
        private void RefreshDirections()
        {
            // Nothing is bound until Clean has created dsSteps.
            if (this.dsSteps == null) return;
            this.gData.Setup(this.dsSteps, "");
        }

        /// <summary>
        /// Asks whether the plan's route, changed by hand since it was generated, may be generated
        /// again; without such a change it may.
        /// </summary>
        public bool ContinueGenerateWaypointList()
        {
            // A No answer returns false and keeps modifyPlanCrono set, so the next change asks
            // again; Yes clears the flag and allows regeneration.
            if (!modifyPlanCrono) return true;
            if (gf.pMessage(GV.gv.FieldModyfied, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return false;
            modifyPlanCrono = false;
            return true;
        }

        /// <summary>Empties the planned trips before the stops change.</summary>
        private void clearPreviouslyPlannedTrips()
        {
            this.RefreshTripInformation();
            this.Clean();
        }

        /// <summary>
        /// The planned trips are the legs between consecutive stops: each from one stop (its
        /// address and partner) to the next.
        /// </summary>
        private void createPlannedTrips()
        {
            // Rebuilds dtSteps from scratch, so trips always reflect the current row order of
            // dtWaypoints.
            this.Clean();
            if (this.dtWaypoints == null) return;
            // Pairs each stop with the one before it: three stops give trips 1 (first to second)
            // and 2 (second to third).
            DataRow previous = null;
            int step = 1;
            foreach (DataRow r in this.dtWaypoints.Rows)
            {
                // Rows that are deleted but not yet accepted are skipped, so they neither start
                // nor end a trip.
                if (r.RowState == DataRowState.Deleted) continue;
                if (previous != null)
                {
                    DataRow trip = this.dtSteps.NewRow();
                    trip["Step"] = step++;
                    trip["StartAdd"] = previous["LatLng"];
                    // WaypointMass must be empty, which is stored as DBNull, or an integer string;
                    // other text throws on conversion.
                    trip["StartContactID"] = previous["WaypointMass"].ToString() == "" ? (object)DBNull.Value : Convert.ToInt32(previous["WaypointMass"]);
                    trip["StopAdd"] = r["LatLng"];
                    trip["StopContactID"] = r["WaypointMass"].ToString() == "" ? (object)DBNull.Value : Convert.ToInt32(r["WaypointMass"]);
                    trip["PostponedUntil"] = false;
                    trip["HtmlStrippedInstruction"] = previous["LatLng"] + " - " + r["LatLng"];
                    this.dtSteps.Rows.Add(trip);
                }
                previous = r;
            }
            // Refreshes the stop grid so groups and arrival times follow the new order.
            this.RefreshWaypointGrid();
        }

        /// <summary>Removes the route drawn on the map before a new one is asked for.</summary>
        private void DeleteRouting()
        {
            // Calls the cleanUp function of the map page's script, so the page must be loaded
            // first.
            this.gm.webBrowser1.Document.InvokeScript("cleanUp");
        }

        /// <summary>Saves the route's start and end (the plan's dates and times) with the plan.</summary>
        private void SaveBeginEndViapoint()
        {
            // Start date and time come from cbToPrebVzitCasPA and cbToVzitCasPB, and end date and
            // time from cbToVzitCasPA and cbFromVzitCasPB.
            System.Data.Common.DbCommand dbc = DBUtils.CommandUpdate();
            dbc.CommandText = "UPDATE Plan SET StartDate = @StartDate, StartTime = @StartTime, EndDate = @EndDate, EndTime = @EndTime WHERE ID = @ID";
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@StartDate", this.cbToPrebVzitCasPA.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@StartTime", this.cbToVzitCasPB.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@EndDate", this.cbToVzitCasPA.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@EndTime", this.cbFromVzitCasPB.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
            // Requires a transaction opened by DBUtils.BeginTransaction; the caller commits or
            // rolls it back.
            dbc.Transaction = DBUtils.dbTransaction;
            dbc.ExecuteNonQuery();
        }

        /// <summary>
        /// Saves the route's total distance (km) and time (seconds) with the plan; name is the
        /// summary's name the caller passes on.
        /// </summary>
        private void SaveRequestGeneral(string name = "")
        {
            System.Data.Common.DbCommand dbc = DBUtils.CommandUpdate();
            dbc.CommandText = "UPDATE Plan SET TotalDistance = @TotalDistance, TotalDuration = @TotalDuration WHERE ID = @ID";
            // Distance is stored in kilometers and duration in seconds, because
            // googleMap_AfterDataReceived divides the distance before calling this.
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@TotalDistance", totalDistance));
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@TotalDuration", totalDuration));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
            dbc.Transaction = DBUtils.dbTransaction;
            dbc.ExecuteNonQuery();
        }

        /// <summary>Edits the address of the chosen stop; the route is generated again.</summary>
        private void pButtonP1_Click(object sender, EventArgs e)
        {
            // Needs a selected grid row and an existing table; a hand-changed plan is only edited
            // after the user agrees to regeneration.
            if (this.pFilterGridCP1.CurrentRow == null || this.dtWaypoints == null) return;
            if (!this.ContinueGenerateWaypointList()) return;
            string latLng = this.pFilterGridCP1.CurrentRow.Cells["LatLng"].Value.ToString();
            // Single quotes are doubled so the LatLng text is a valid filter literal, e.g. O'Brien
            // becomes 'O''Brien'; the first matching row is edited.
            DataRow[] rows = this.dtWaypoints.Select("LatLng = '" + latLng.Replace("'", "''") + "'");
            if (rows.Length == 0) return;
            dlgCorrectAddress f = new dlgCorrectAddress();
            f.pTextBox1.Text = latLng;
            if (f.ShowDialog() == DialogResult.OK)
            {
                rows[0]["LatLng"] = f.pTextBox1.Text;
                this.markersToSave = true;
                // Trips are rebuilt from the edited stop before the new route is requested.
                this.createPlannedTrips();
                this.GenerateWaypointList(null, null);
            }
            // The dialog is disposed after it closes, whichever button closed it.
            f.Dispose();
        }

        private void pFilterGridP1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored.
            if (e.RowIndex > -1) this.pButtonP1_Click(this.pButtonP1, null);
        }

        /// <summary>The stop's edit and remove buttons can be used while a stop is chosen.</summary>
        private void pFilterGridP1_SelectionChanged(object sender, EventArgs e)
        {
            // Both buttons depend only on whether the grid has rows.
            bool chosen = this.pFilterGridCP1.Rows.Count > 0;
            this.pButtonP1.Enabled = chosen;
            this.pButton2.Enabled = chosen;
        }

        /// <summary>Moves the chosen stop one place up (pButtonP2) or down (pButton1) in the route.</summary>
        private void pButton7_Click(object sender, EventArgs e) { this.MoveWaypoint(-1); }

        private void pButton8_Click(object sender, EventArgs e) { this.MoveWaypoint(1); }

        /// <summary>
        /// Moves the selected stop by one place by copying its values into a new row, removing the
        /// old one and inserting the copy. Example: [A,B,C] with A moved down gives i=0, [B,C]
        /// after removal, then insert at 1 gives [B,A,C].
        /// </summary>
        private void MoveWaypoint(int by)
        {
            if (this.pFilterGridCP1.CurrentRow == null || this.dtWaypoints == null) return;
            if (!this.ContinueGenerateWaypointList()) return;
            DataRow[] rows = this.dtWaypoints.Select("LatLng = '" + this.pFilterGridCP1.CurrentRow.Cells["LatLng"].Value.ToString().Replace("'", "''") + "'");
            if (rows.Length == 0) return;
            int i = this.dtWaypoints.Rows.IndexOf(rows[0]);
            // A move past either end of the table does nothing.
            if (i + by < 0 || i + by >= this.dtWaypoints.Rows.Count) return;
            DataRow moved = this.dtWaypoints.NewRow();
            moved.ItemArray = rows[0].ItemArray;
            this.dtWaypoints.Rows.Remove(rows[0]);
            this.dtWaypoints.Rows.InsertAt(moved, i + by);
            this.markersToSave = true;
            // Like an edit, a move rebuilds the trips and asks the map for a new route.
            this.createPlannedTrips();
            this.GenerateWaypointList(null, null);
        }

        /// <summary>
        /// The filter and search buttons show only the stops whose address holds the plan's name
        /// text; clearing the filter shows all stops again.
        /// </summary>
        private void pButton9_Click(object sender, EventArgs e)
        {
            if (this.dtWaypoints == null) return;
            // Empty or blank text clears the filter. Otherwise quotes are doubled and the LIKE
            // wildcards % and * are bracketed so they match literally, e.g. "50%" gives LatLng
            // LIKE '%50[%]%'.
            this.dtWaypoints.DefaultView.RowFilter = this.tbNameVehiclePA.Text.Trim() == "" ? "" :
                "LatLng LIKE '%" + this.tbNameVehiclePA.Text.Trim().Replace("'", "''").Replace("%", "[%]").Replace("*", "[*]") + "%'";
        }

        /// <summary>
        /// Each search button applies the same filter as pButton9.
        /// </summary>
        private void pButton5_Click(object sender, EventArgs e) { this.pButton9_Click(sender, e); }

        private void pBaseLeftBT5_Click(object sender, EventArgs e) { this.pButton9_Click(sender, e); }

        private void pBaseLeftBT7_Click(object sender, EventArgs e) { this.pButton9_Click(sender, e); }

        /// <summary>
        /// Only the table's default view is filtered, so the rows themselves stay untouched.
        /// </summary>
        private void btClearFilter_Click(object sender, EventArgs e)
        {
            if (this.dtWaypoints != null) this.dtWaypoints.DefaultView.RowFilter = "";
        }

        /// <summary>The map shows its loading text until it is ready.</summary>
        private void gm_Load(object sender, EventArgs e)
        {
            this.gm.lblLoading.Visible = true;
        }

        /// <summary>The second tab shows the plan's corrections.</summary>
        private void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Records are fetched each time the data page is opened; other pages do nothing here.
            if (this.tab.SelectedTab == this.tpData)
                this.GetRecords(-1);
        }

        /// <summary>After the start (or end) date or time is left, the stops' arrival times are counted again.</summary>
        private void cbToPrebVzitCasPA_Leave(object sender, EventArgs e)
        {
            // Leaving a start picker recomputes the chain and moves the end pickers to match.
            this.CalculateArrivalTimes("Group", true);
            this.RefreshWaypointGrid();
        }

        private void cbToVzitCasPA_Leave(object sender, EventArgs e)
        {
            // Leaving an end picker recomputes arrivals without overwriting the end value just
            // entered.
            this.CalculateArrivalTimes("Group", false);
            this.RefreshWaypointGrid();
        }

        #endregion
}
}
