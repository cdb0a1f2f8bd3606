/*
 * A Windows Forms dialog for one road plan: labels on the left switch between hidden tab pages,
 * and one page holds a browser-based map. The route's stops live in dt_requests, whose first row
 * is the start and last row the end; WaypointsChanged sends them to the map's script, and the map
 * answers through AfterDataReceived. That handler rebuilds the stops and turn-by-turn directions
 * from the map's legs, sums distance and time, fills the start and end summary, and writes the
 * plan's dates and totals to the database in one transaction. Other helpers fill dt_requests from
 * addresses chosen from partners (tabWayPointsSelected) or from route points (waypointsTB). A
 * small static class at the end holds one message constant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NHunspell;
using DatabaseUtils;
using ima.ucGoogleMap;
using pComponents;

using Newtonsoft.Json;

using Repository;
using htmlUtil = ima.dlgRoadPlan_Route.htmlUtil;

namespace ima
{
    public partial class dlgRoadPlan_Simple : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// dt_requests holds the stops in route order and dt_directions the map's steps; ds and
        /// ds_directions are created only once, in AfterDataReceived, to wrap those two tables
        /// after the first rebuild.
        /// </summary>
        System.Data.DataSet ds = null;
        System.Data.DataTable dt_requests = null;
        System.Data.DataSet ds_directions = null;
        System.Data.DataTable dt_directions = null;
        /// <summary>
        /// Made by RefreshTripInformation; AfterDataReceived inserts an empty entry into each list
        /// for every via point it adds.
        /// </summary>
        List<string> origin_list = null;
        List<string> destination_list = null;
        /// <summary>
        /// Filled from the first and last row of dt_requests by RefreshWaypoints, which shows them
        /// in the left and right summary groups.
        /// </summary>
        WaypointData firstWaypoint = null;
        WaypointData lastWaypoint = null;

        private pComponents.Basic.pFlowLayoutPanel flpInfo;
        private pComponents.pLabel lblInfoTitle1;
        private pComponents.pLabel lblInfoValue1;
        private pComponents.pLabel lblInfoTitle2;
        private pComponents.pLabel lblInfoValue2;
        private pComponents.pLabel lblMenuPlans;
        private pComponents.pLabel lblMenuMap;
        private pComponents.pSpecialDateTimePicker dtpEndDate;
        private pComponents.pToolButton btnNew;
        private pComponents.pLabel lblDriver;
        private pComponents.pLabel lblVehicle;
        private pComponents.pLabel lblName;
        private pComponents.pComboBox cmbDriver;
        private pComponents.pTextBox txtName;
        private pComponents.pSpecialDateTimePicker dtpStartTime;
        private pComponents.pSpecialDateTimePicker dtpStartDate;
        private pComponents.pLabel lblRoute;
        private pComponents.pComboBox cmbVehicle;
        private pComponents.pLabel lblType;
        private pComponents.pLabel lblEnd;
        private pComponents.pToolButton btnAddVehicle;
        private pComponents.pToolButton btnAddDriver;
        private pComponents.pToolButton btnAddType;
        private pComponents.pLabel lblStart;
        private pComponents.pComboBox cmbRoute;
        private pComponents.pComboBox cmbType;
        private pComponents.pTabControl tabMain;
        private System.Windows.Forms.TabPage tabPageMap;
        private ima.ucGoogleMap.ucGoogleMap ucMap;
        private pComponents.pSplitter splMap;
        private pComponents.pCollapsePanel cpnlSummary;
        private System.Windows.Forms.TabPage tabPagePlans;
        private pComponents.pPanel pnlPlans;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grdPlans;
        private pComponents.pPanel pnlGridButtons;
        private pComponents.pToolButton btnDelete;
        private pComponents.pToolButton btnEdit;
        private pComponents.pToolButton btnAdd;
        private pComponents.pLabel lblPlansTitle;
        private pComponents.Basic.pFlowLayoutPanel flpLeft;
        private pComponents.pGroupBox grpLeft;
        private pComponents.pLabel lblLeftCaption1;
        private pComponents.pLabel lblLeftValue1;
        private pComponents.pLabel lblLeftCaption2;
        private pComponents.pLabel lblLeftValue2;
        private pComponents.pLabel lblLeftCaption3;
        private pComponents.pLabel lblLeftCaption4;
        private pComponents.pLabel lblLeftValue3;
        private pComponents.pLabel lblLeftValue4;
        private pComponents.pLabel lblLeftValue6;
        private pComponents.pLabel lblLeftValue5;
        private pComponents.pToolStrip tsLeft;
        private System.Windows.Forms.ToolStripDropDownButton ddbLeft;
        private System.Windows.Forms.ToolStripMenuItem mnuLeftSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuLeftAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuLeftEdit;
        private pComponents.pToolStrip tsExtra;
        private pComponents.pGroupBox grpRight;
        private pComponents.Basic.pFlowLayoutPanel flpRight;
        private pComponents.pToolStrip tsRight;
        private System.Windows.Forms.ToolStripDropDownButton ddbRight;
        private System.Windows.Forms.ToolStripMenuItem mnuRightSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuRightAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuRightEdit;
        private pComponents.pLabel lblRightCaption1;
        private pComponents.pLabel lblRightValue1;
        private pComponents.pLabel lblRightCaption2;
        private pComponents.pLabel lblRightValue2;
        private pComponents.pLabel lblRightCaption3;
        private pComponents.pLabel lblRightValue3;
        private pComponents.pLabel lblRightValue4;
        private pComponents.pLabel lblRightCaption4;
        private pComponents.pLabel lblRightValue5;
        private pComponents.pLabel lblRightValue6;
        private pComponents.pTableLayoutPanel tlpSummary;
        private pComponents.pSpecialDateTimePicker dtpEndTime;

        /// <summary>
        /// The plan's row ID and the WHERE key of both UPDATEs; while it stays -1, they change only
        /// a row whose ID is -1, if one exists.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        bool flag_loadedtem = false;
        /// <summary>
        /// Stays true until the map's first answer, which AfterDataReceived swallows without
        /// rebuilding the tables.
        /// </summary>
        bool flag_start = true;
        bool flag_generated = false;
        /// <summary>
        /// Set when AfterDataReceived sends the stops to the map again itself, so that the answer
        /// to that request is skipped once.
        /// </summary>
        bool flag_inDataReceived = false;
        /// <summary>
        /// Copied from flag_loadedtem when the map is ready; while false, AfterDataReceived runs
        /// its start-up and continuation checks before rebuilding.
        /// </summary>
        bool flag_requestChanges = true;
        /// <summary>
        /// During the rebuild total_km sums the legs' distances, which are then divided by 1000 for
        /// display as km; total_time sums seconds.
        /// </summary>
        double total_km = 0;
        double total_time = 0;
        bool flag_changed = false;
        bool flag_firstActivate = true;
        bool flag_saving = false;
        bool flag_generateBlocked = false;
        /// <summary>
        /// An index of -1 means nothing is selected; the refresh methods set 0 when their table has
        /// rows.
        /// </summary>
        int selectedRequestIndex = -1;
        int selectedDirectionIndex = -1;

        // Set while Setup loads the plan, and when the plan is new (Setup(-1)); the end date and time
        // as the plan was loaded.
        private bool suppressEvents = false;
        private bool isNewRecord = false;
        private int c8fe441ac664578f9500a8e61e1205059 = 0;
        private int cd9476970e327d6c360ef3df0baf0b5d0 = 0;

        // The waypoint lists of the route: the points and destinations read for a route (waypointsTB,
        // destinationListTB), the addresses chosen from partners (tabWayPointsSelected) and their
        // partners (tabWayPointPartners), and the plan's time marks (marks).
        System.Data.DataTable waypointsTB = null;
        System.Data.DataTable destinationListTB = null;
        System.Data.DataTable tabWayPointsSelected = null;
        System.Data.DataTable tabWayPointPartners = null;
        System.Data.DataTable marks = null;
        System.Data.DataSet waypointsDataSet = null;
        System.Data.DataSet destinationListDataSet = null;
        System.Data.DataSet newDataSet = null;
        List<string> waypoints = null;
        List<string> waypointsStreets = null;
        List<int> marksCat = null;
        List<int> marksWork = null;
        bool appended = false;
        bool searchNewAddresses = false;
        bool sorted = false;
        bool routeCalculated = false;
        bool loadingPlan = false;
        bool modifyingAddress = false;
        bool modifyPlanCrono = false;
        bool saveNeeded = false;
        bool selectedSrcWayPoints = false;
        bool isFormClosingBecauseSelectedPartnerdAdd = false;
        decimal newPriceNetto = 0;
        decimal newPriceGross = 0;
        decimal saveDestination = 0;
        decimal saveHour = 0;

        // Fields of the plan that this screen does not show: they stay empty (no warehouse, no means
        // of transport, no hour counters, no search tab).
        private NumericUpDown HourDestination = new NumericUpDown();
        private NumericUpDown HourCount = new NumericUpDown();
        private pComponents.pComboBox cmbWarehouse = new pComponents.pComboBox();
        private pComponents.pComboBox cmbTransport = new pComponents.pComboBox();
        private pComponents.pTabControl tabControlOptions = new pComponents.pTabControl();
        private TabPage tabSearchOptions = new TabPage();

        public dlgRoadPlan_Simple()
        {
            InitializeComponent();

            // Set language for the grid

            grdPlans.Language = global::Utils.pLanguageClass.lngMain;

            // Created once here, so RefreshWaypoints, refreshEdgePoint and btnNew_Click can call
            // SetData and ClearData on them without null checks.
            firstWaypoint = new WaypointData();
            lastWaypoint = new WaypointData();
        }

        public string MakeTimeSpanFromSeconds(double seconds)
        {
            // Seconds are dropped and hours are not zero-padded: 3725 seconds is 1 h 2 min 5 s and
            // shows as "1:02".
            return TimeSpan.FromSeconds(seconds).ToString(@"h\:mm");
        }

        private void LeftNavigationControl_MouseOver(object sender, EventArgs e)
        {
            // The label with the pressed colour is the active one; hovering leaves its style alone
            // and makes any other label bold with the hover colour.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void LeftNavigationControl_MouseLeave(object sender, EventArgs e)
        {
            // Only the font goes back to regular here; the hover colour set on mouse-over is not
            // reset by this handler.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, System.Drawing.FontStyle.Regular);
            }
        }

        private void LeftNavigationControl_MouseDown(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // Each navigation label's Tag must convert to an int, which is the index of the
                // tab page it opens; e is never read, so callers may pass null.
                this.tabMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        private void dlgRoadPlan_Simple_Activated(object sender, EventArgs e)
        {
            // The translation keys are passed exactly as they stand; the left and right menus get
            // the same three texts.
            this.mnuLeftSelect.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("EditPOIprofiles");
            this.mnuRightSelect.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("EditPOIprofiles");
            this.mnuLeftAdd.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("navsms.tny_segment");
            this.mnuRightAdd.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("navsms.tny_segment");
            this.mnuLeftEdit.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Stranìrova");
            this.mnuRightEdit.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Stranìrova");
            // With the tab headers hidden, pages can be switched only through the navigation
            // labels and their Tag values.
            this.tabMain.HideTabs = true;

            // Opens the map page by acting as if its label had been pressed, so its style and the
            // selected tab stay consistent.
            LeftNavigationControl_MouseDown(lblMenuMap, null);
            this.txtName.Focus();

            this.ucMap.lblLoading.Visible = true;
            // The map loads an embedded HTML page; the loading label shown just before stays
            // visible until MapReadyEvent hides it.
            this.ucMap.Setup(Properties.Resources.mapsHtmlPage);
            this.ucMap.AfterDataReceived += new ucGoogleMap.ucGoogleMap.AfterDataReceivedEventHandler(ucGoogleMap1_AfterDataReceived);
            this.ucMap.AddressFindResultReceived += new ucGoogleMap.ucGoogleMap.AddressFindResultReceivedEventHandler(ucGoogleMap1_AddressFindResultReceived);
            this.ucMap.MapReadyEvent += new ucGoogleMap.ucGoogleMap.MapReadyEventHandler(ucGoogleMap1_MapReadyEvent);

            return;
        }

        void ucGoogleMap1_MapReadyEvent()
        {
            ucMap.lblLoading.Visible = false;

            // flag_requestChanges simply mirrors flag_loadedtem; the stops are then sent to the
            // map, which does nothing when there are fewer than two.
            if (flag_loadedtem == false)
            {
                flag_requestChanges = false;
            }
            else
            {
                flag_requestChanges = true;
            }
            pDBGridViewSpecial_Ima2_RoadPlan_Divided_WaypointsChanged(null, null);
        }

        private void ucGoogleMap1_AfterDataReceived()
        {
            // These two run first so both tables and the address lists exist before the early
            // returns and before the rebuild below clears them.
            Clean();
            RefreshTripInformation();

            if (!flag_requestChanges)
            {
                // This answer is the result of the request sent further down in this handler, so
                // it is dropped once and the flag is reset.
                if (flag_inDataReceived)
                {
                    flag_inDataReceived = false;
                    return;
                }

                // The first answer after start-up only clears flag_start; the tables keep what
                // they held.
                if (!flag_start)
                {
                    // When ContinueGenerateWaypointList returns false, the stops are sent to the
                    // map again and the flag makes sure its answer is skipped.
                    if (!ContinueGenerateWaypointList())
                    {
                        flag_inDataReceived = true;
                        pDBGridViewSpecial_Ima2_RoadPlan_Divided_WaypointsChanged(null, null);
                        return;
                    }
                }
                else
                {
                    flag_start = false;
                    return;
                }

                // These show the totals from before the rebuild; they are overwritten with the new
                // totals after the loop.
                lblInfoValue1.Text = Functions.MakeDouble(total_km) + " km";
                lblInfoValue2.Text = MakeTimeSpanFromSeconds(total_time);
            }

            // The whole route is rebuilt from the map's legs, so the old rows and totals are
            // dropped first.
            dt_directions.Rows.Clear();
            dt_requests.Rows.Clear();

            total_km = 0;
            total_time = 0;
            // Step numbers run across all legs: two legs with three and two steps are numbered 1
            // to 5.
            int i_order = 1;

            for (int i = 0; i < ucMap.legs.Count; i++)
            {
                ucGoogleMap.Leg l = ucMap.legs[i];
                total_km += l.Distance;
                total_time += l.Time;

                // Each leg adds one stop row for its start address, carrying that leg's distance
                // and time as text and as numbers.
                DataRow newrow_common   = dt_requests.NewRow();
                newrow_common["HtmlShort"] = l.StartAddress;
                newrow_common["isViapoint"] = false;
                newrow_common["DistStr"]       = l.DistanceStr;
                newrow_common["TimeStr"]    = l.TimeStr;
                newrow_common["Dist"]          = l.Distance;
                newrow_common["Time"]       = l.Time;
                dt_requests.Rows.Add(newrow_common);

                for (int j = 0; j < ucMap.legs[i].Steps.Count; j++)
                {
                    ima.ucGoogleMap.Step s = l.Steps[j];

                    DataRow newrow_step = dt_directions.NewRow();
                    // HTML_Short keeps the instruction with its tags stripped; HTML_Full keeps the
                    // map's original markup.
                    newrow_step["HTML_Short"] = htmlUtil.StripTagsRegexCompiled(s.HTMLinstructions);
                    newrow_step["HTML_Full"] = s.HTMLinstructions;
                    newrow_step["Order"] = i_order++;
                    newrow_step["DistStr"] = s.DistanceStr;
                    newrow_step["TimeStr"] = s.TimeStr;
                    newrow_step["Dist"] = s.Distance;
                    newrow_step["Time"] = s.Time;
                    dt_directions.Rows.Add(newrow_step);
                }

                // Via points go directly after their leg's start row, in their own order: a leg
                // from A to B with one via point gives rows A, vp, B.
                if (l.Viapoints != null)
                for (int j = 0; j < l.Viapoints.Count; j++)
                {
                    ima.ucGoogleMap.Viapoint vp = l.Viapoints[j];

                    DataRow newrow_viapoint = dt_requests.NewRow();
                    // The coordinates are formatted with the invariant culture, so the text always
                    // uses a dot as decimal separator.
                    newrow_viapoint["HtmlShort"]       = String.Format("vp: {0}, {1}", vp.LocationLat.ToString(CultureInfo.InvariantCulture), vp.LocationLng.ToString(CultureInfo.InvariantCulture));
                    newrow_viapoint["Latitude"]     = vp.LocationLat;
                    newrow_viapoint["Longitude"]    = vp.LocationLng;
                    newrow_viapoint["isViapoint"]  = true;

                    dt_requests.Rows.InsertAt(newrow_viapoint, dt_requests.Rows.IndexOf(newrow_common) + 1 + j);
                    // An empty entry is inserted into both address lists at the position just
                    // after the leg's start row, once per via point.
                    origin_list.Insert(dt_requests.Rows.IndexOf(newrow_common) + 1, "");
                    destination_list.Insert(dt_requests.Rows.IndexOf(newrow_common) + 1, "");
                }

                // Only the last leg adds a row for its end address, with zero distance and time,
                // so n legs give n + 1 stop rows plus via points.
                if (i == ucMap.legs.Count - 1)
                {
                    newrow_common = dt_requests.NewRow();
                    newrow_common["HtmlShort"]      = l.EndAddress;
                    newrow_common["isViapoint"]    = false;
                    newrow_common["DistStr"]        = "";
                    newrow_common["TimeStr"]        = "";
                    newrow_common["Dist"]           = 0;
                    newrow_common["Time"]           = 0;
                    dt_requests.Rows.Add(newrow_common);
                }
            }

            // The legs' distances are summed and then divided by 1000: legs of 7000 and 5500 show
            // as 12.5 km.
            total_km = total_km / (double)1000;
            lblInfoValue1.Text = Functions.MakeDouble(total_km) + " km";
            lblInfoValue2.Text = MakeTimeSpanFromSeconds(total_time);

            // The DataSets are made only once, so each table is added to a DataSet a single time.
            if (ds_directions == null)
            {
                ds_directions = new System.Data.DataSet();
                ds_directions.Tables.Add(dt_directions);
            }

            if (ds == null)
            {
                ds = new System.Data.DataSet();
                ds.Tables.Add(dt_requests);
            }

            RefreshDirections();
            RefreshWaypoints();

            try
            {
                // Both UPDATEs use DBUtils.dbTransaction, so they must run after BeginTransaction
                // and before Commit.
                global::Utils.Definitions.TTransactionStruct __TS = DatabaseUtils.DBUtils.BeginTransaction();

                SaveBeginEndViapoint();
                SaveRequestGeneral();
                DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back, an insert error is shown and the
                // exception message is written to the log.
                global::Utils.Definitions.TBaseStruct __TS = DatabaseUtils.DBUtils.Rollback();
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA("Chyba pøi ukládání do Data:" + ex.Message);
            }

            // Set after the save attempt, whichever branch ran.
            flag_generated = true;
        }

        void ucGoogleMap1_AddressFindResultReceived(string recievedaddress, string oldaddress, bool Performancerequest)
        {
            DataRow[] rows;
            // The old address becomes a DataTable filter; single quotes are doubled for the filter
            // syntax and a null address matches an empty string.
            rows = dt_requests.Select("HtmlShort = '" + (oldaddress ?? "").Replace("'", "''") + "'");
            if ((rows == null))
            {
                return;
            }
            else
            {
                if ((rows.Length == 0))
                    return;
                // For such a request the found address replaces the stop's text directly; no
                // dialog is shown and the route is not sent to the map.
                if (Performancerequest)
                {
                    rows[0]["HtmlShort"] = recievedaddress;
                }
                else
                {
                    // Otherwise the user can edit the found address; only on OK is the first
                    // matching stop changed and the route sent to the map again.
                    dlgCorrectAddress fr = new dlgCorrectAddress();
                    fr.pTextBox1.Text = recievedaddress;
                    if (fr.ShowDialog() == DialogResult.OK)
                    {
                        rows[0]["HtmlShort"] = fr.pTextBox1.Text;
                        pDBGridViewSpecial_Ima2_RoadPlan_Divided_WaypointsChanged(null, null);
                    }
                }
                // Runs in both branches, including when the dialog is cancelled.
                RefreshWaypoints();
            }
        }

        private void RefreshWaypoints()
        {
            // Captions and buttons are updated before the empty check, so they change even when
            // there are no stops.
            SetRoadProfile();
            ControlGenerateWithInfo(true, !flag_generateBlocked);
            // With no stops the summary labels keep whatever values they had.
            if ((dt_requests == null) || (dt_requests.Rows.Count == 0))
            {
                return;
            }

            // The first stop fills the left group; dates and times come from WaypointData as
            // numbers converted by the gf helpers.
            firstWaypoint.SetData(dt_requests.Rows[0]);
            lblLeftValue1.Text = firstWaypoint.Address;

            // A date or time that fails to convert is ignored, and those four labels keep their
            // old text.
            try
            {
                lblLeftValue3.Text = global::Utils.gf.IntToDateS(firstWaypoint.BeginDate);
                lblLeftValue5.Text = global::Utils.gf.IntToDateS(firstWaypoint.EndDate);
                DateTime dtbegin = global::Utils.gf.DateTimeIntToDateTime(firstWaypoint.BeginDate, firstWaypoint.BeginTime);
                DateTime dtend = global::Utils.gf.DateTimeIntToDateTime(firstWaypoint.EndDate, firstWaypoint.EndTime);
                lblLeftValue4.Text = dtbegin.ToString("HH:mm");
                lblLeftValue6.Text = dtend.ToString("HH:mm");
            }
            catch
            {
            }

            lblLeftValue2.Text = firstWaypoint.PartnerName;

            // With a single stop only the left group is updated; the right group keeps its old
            // values.
            if (dt_requests.Rows.Count == 1)
                return;

            // The last stop fills the right group in the same way as the first fills the left.
            lastWaypoint.SetData(dt_requests.Rows[dt_requests.Rows.Count - 1]);
            lblRightValue1.Text = lastWaypoint.Address;

            try
            {
                lblRightValue3.Text = global::Utils.gf.IntToDateS(lastWaypoint.BeginDate);
                lblRightValue5.Text = global::Utils.gf.IntToDateS(lastWaypoint.EndDate);
                DateTime dtbegin = global::Utils.gf.DateTimeIntToDateTime(lastWaypoint.BeginDate, lastWaypoint.BeginTime);
                DateTime dtend = global::Utils.gf.DateTimeIntToDateTime(lastWaypoint.EndDate, lastWaypoint.EndTime);
                lblRightValue4.Text = dtbegin.ToString("HH:mm");
                lblRightValue6.Text = dtend.ToString("HH:mm");
            }
            catch
            {
            }

            lblRightValue2.Text = lastWaypoint.PartnerName;
        }
    
        /// <summary>
        /// Empties the route's directions (the map's steps), making their table on first use.
        /// </summary>
        private void Clean()
        {
            if (dt_directions == null)
            {
                dt_directions = new System.Data.DataTable();
                // These names must match what AfterDataReceived writes for each step: DistStr and
                // TimeStr hold the map's text, Dist and Time the numbers.
                dt_directions.Columns.Add("HTML_Short", typeof(string));
                dt_directions.Columns.Add("HTML_Full", typeof(string));
                dt_directions.Columns.Add("Order", typeof(int));
                dt_directions.Columns.Add("DistStr", typeof(string));
                dt_directions.Columns.Add("TimeStr", typeof(string));
                dt_directions.Columns.Add("Dist", typeof(double));
                dt_directions.Columns.Add("Time", typeof(double));
            }
            dt_directions.Rows.Clear();
            selectedDirectionIndex = -1;
        }

        /// <summary>
        /// Shows the route's total distance and time, making the table of its stops and the address
        /// lists on first use.
        /// </summary>
        private void RefreshTripInformation()
        {
            if (dt_requests == null)
            {
                dt_requests = new System.Data.DataTable();
                // Latitude and Longitude are set only for via points and for rows copied from
                // waypointsTB; other stops leave them DBNull.
                dt_requests.Columns.Add("HtmlShort", typeof(string));
                dt_requests.Columns.Add("isViapoint", typeof(bool));
                dt_requests.Columns.Add("DistStr", typeof(string));
                dt_requests.Columns.Add("TimeStr", typeof(string));
                dt_requests.Columns.Add("Dist", typeof(double));
                dt_requests.Columns.Add("Time", typeof(double));
                dt_requests.Columns.Add("Latitude", typeof(double));
                dt_requests.Columns.Add("Longitude", typeof(double));
            }
            // The lists are created here but only ever filled by AfterDataReceived.
            if (origin_list == null) origin_list = new List<string>();
            if (destination_list == null) destination_list = new List<string>();

            // Shows the totals as they are held now; this is also how btnNew_Click shows zero.
            lblInfoValue1.Text = Functions.MakeDouble(total_km) + " km";
            lblInfoValue2.Text = MakeTimeSpanFromSeconds(total_time);
        }

        /// <summary>The first step of the new directions becomes the selected one.</summary>
        private void RefreshDirections()
        {
            selectedDirectionIndex = (dt_directions != null && dt_directions.Rows.Count > 0) ? 0 : -1;
        }

        /// <summary>After the stops were loaded, they are shown again (start and end in the summary).</summary>
        private void RefreshWaypointGrid()
        {
            RefreshWaypointList();
        }

        /// <summary>Shows the route's stops again (start and end in the summary).</summary>
        private void RefreshWaypointList()
        {
            // Selects the first stop when there is one, then refreshes the summary.
            selectedRequestIndex = (dt_requests != null && dt_requests.Rows.Count > 0) ? 0 : -1;
            RefreshWaypoints();
        }

        /// <summary>
        /// The summary's menus and the generate button can be used only while the route is not being
        /// generated; withInfo also shows the distance and time panel.
        /// </summary>
        private void ControlGenerateWithInfo(bool withInfo, bool enabled)
        {
            // Both summary menus and the new-route button follow enabled together.
            ddbLeft.Enabled = enabled;
            ddbRight.Enabled = enabled;
            btnNew.Enabled = enabled;
            // The info panel is only ever made visible here; passing false leaves it as it is.
            if (withInfo)
                flpInfo.Visible = true;
        }

        /// <summary>The summary's start and end groups carry the captions of the plan's start and end.</summary>
        private void SetRoadProfile()
        {
            // The group captions copy the text of the start and end labels.
            grpLeft.Text = lblStart.Text;
            grpRight.Text = lblEnd.Text;
        }

        /// <summary>Recalculates the stops' times from the plan's start date and time.</summary>
        private void RecalcHours()
        {
            RecalculateWaypointTimes(true, true);
        }

        /// <summary>
        /// Sends the route's stops to the map, which calculates the route and answers through
        /// AfterDataReceived: the first and last stop are origin and destination, the others
        /// markers on the route.
        /// </summary>
        private void pDBGridViewSpecial_Ima2_RoadPlan_Divided_WaypointsChanged(object sender, EventArgs e)
        {
            // A route needs a start and an end; with fewer than two stops the map is not called at
            // all.
            if (dt_requests == null || dt_requests.Rows.Count < 2) return;

            // The map's script is cleared first, so markers from an earlier route are not kept.
            ucMap.webBrowser1.Document.InvokeScript("cleanUp");
            // Only the inner rows become markers: with four stops, rows 1 and 2 are added and rows
            // 0 and 3 go to calculate.
            for (int i = 1; i < dt_requests.Rows.Count - 1; i++)
            {
                ucMap.webBrowser1.Document.InvokeScript("addMarkerAndRoute", new object[] { dt_requests.Rows[i]["HtmlShort"] });
            }
            // The route is calculated from the first stop's text to the last stop's text.
            ucMap.webBrowser1.Document.InvokeScript("calculate", new object[] {
                dt_requests.Rows[0]["HtmlShort"],
                dt_requests.Rows[dt_requests.Rows.Count - 1]["HtmlShort"]
            });
        }

        /// <summary>The stops chosen from partners become the route's stops, which the map calculates.</summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Nothing happens until addresses have been chosen and their table exists.
            if (tabWayPointsSelected == null) return;
            RefreshTripInformation();
            // The chosen addresses replace all current stops.
            dt_requests.Rows.Clear();
            foreach (DataRow row in tabWayPointsSelected.Rows)
            {
                DataRow r = dt_requests.NewRow();
                // A DBNull Adres converts to an empty string, so a missing or empty address falls
                // back to the row's Opis.
                r["HtmlShort"] = row["Adres"].ToString() != "" ? row["Adres"] : row["Opis"];
                r["isViapoint"] = false;
                dt_requests.Rows.Add(r);
            }
            RefreshWaypoints();
            pDBGridViewSpecial_Ima2_RoadPlan_Divided_WaypointsChanged(sender, e);
        }

        /// <summary>
        /// Makes the table of addresses chosen from partners on first use; a new choice keeps only the
        /// start (its first row) and replaces the stops after it.
        /// </summary>
        private void ClearTabWayPointsSelectedNew_To()
        {
            if (tabWayPointsSelected == null)
            {
                tabWayPointsSelected = new DataTable();
                tabWayPointsSelected.Columns.Add("Opis", typeof(string));
                tabWayPointsSelected.Columns.Add("AdresEdytowalny", typeof(bool));
                tabWayPointsSelected.Columns.Add("Typ", typeof(string));
                tabWayPointsSelected.Columns.Add("Adres", typeof(string));
                tabWayPointsSelected.Columns.Add("Waga", typeof(decimal));
                tabWayPointsSelected.Columns.Add("Obj", typeof(decimal));
                tabWayPointsSelected.Columns.Add("Termin_od", typeof(DateTime));
                tabWayPointsSelected.Columns.Add("Termin_do", typeof(DateTime));
                tabWayPointsSelected.Columns.Add("ID_skrzynki", typeof(int));
                tabWayPointsSelected.Columns.Add("ID_transport_kursu_skrzynki", typeof(int));
                tabWayPointsSelected.Columns.Add("ID_adres_placowki", typeof(string));
                tabWayPointsSelected.Columns.Add("GPS", typeof(string));
            }
            // Rows are removed from the end until one is left, so an empty table stays empty and a
            // table with one row keeps it.
            while (tabWayPointsSelected.Rows.Count > 1)
                tabWayPointsSelected.Rows.RemoveAt(tabWayPointsSelected.Rows.Count - 1);
        }

        /// <summary>Adds a chosen address; companySeat marks the partners' seats ("siedziby firm").</summary>
        private void AddRowTabWayPointsSelected(DataRow newRow, bool companySeat)
        {
            // newRow must come from tabWayPointsSelected.NewRow(), and the table must already
            // exist, which ClearTabWayPointsSelectedNew_To ensures.
            newRow["Typ"] = companySeat ? "siedziba" : "partner";
            // Only a DBNull Adres is replaced by Opis; an empty string is kept.
            if (newRow["Adres"] == DBNull.Value) newRow["Adres"] = newRow["Opis"];
            tabWayPointsSelected.Rows.Add(newRow);
        }

        /// <summary>The route's points (waypointsTB) become the stops that the summary and the map show.</summary>
        private void drawTable()
        {
            // Without route points there is nothing to copy and dt_requests is left unchanged.
            if (waypointsTB == null) return;
            RefreshTripInformation();
            dt_requests.Rows.Clear();
            foreach (DataRow row in waypointsTB.Rows)
            {
                // Reading the values of a deleted row throws, so deleted points are skipped.
                if (row.RowState == DataRowState.Deleted) continue;
                DataRow r = dt_requests.NewRow();
                r["HtmlShort"] = row["dirección"];
                r["isViapoint"] = false;
                // Coordinates are copied only when present; otherwise the new stop keeps DBNull.
                if (row["latitud"] != DBNull.Value) r["Latitude"] = row["latitud"];
                if (row["longitud"] != DBNull.Value) r["Longitude"] = row["longitud"];
                dt_requests.Rows.Add(r);
            }
            // The rows keep waypointsTB's order; this method does not send them to the map.
            sorted = true;
            RefreshWaypoints();
        }

        /// <summary>
        /// The points of the ordered route that no door point stands for (its destinations, by the
        /// outdoor point's ID) are added to the route's points as not fixed.
        /// </summary>
        private void loadNotRelatedAddresses(global::Utils.Definitions.TDataSetStruct pointsOrdered)
        {
            // A nonzero Result or a missing destination list leaves waypointsTB as it was;
            // waypointsTB itself must already exist.
            if (pointsOrdered.BasePackage.Result != 0 || destinationListTB == null) return;
            foreach (DataRow ordered in pointsOrdered.dataSet.Tables[0].Rows)
            {
                // Ordered points without an outdoor point ID have no destination to look up.
                if (ordered["outdooropointID"] == DBNull.Value) continue;
                // Each destination with that ID is added once for every ordered point naming it,
                // so the same ID in two rows adds it twice.
                foreach (DataRow dest in destinationListTB.Select("ID = " + Convert.ToInt32(ordered["outdooropointID"])))
                {
                    DataRow r = waypointsTB.NewRow();
                    r["dirección"] = dest["direccion"];
                    r["fixedLocation"] = false;
                    r["establecimientoID"] = dest["establecimientoID"];
                    r["NOMBRE"] = dest["NOMBRE"];
                    r["latitud"] = dest["latitud"];
                    r["longitud"] = dest["longitud"];
                    r["OUTDOORSPOINTID"] = dest["ID"];
                    waypointsTB.Rows.Add(r);
                }
            }
        }

        /// <summary>After the start (start true) or the end was changed, the route's stops are shown again.</summary>
        private void refreshEdgePoint(bool start)
        {
            // RefreshWaypoints refills both edge waypoints from the rows, so the cleared data
            // stays cleared only if no row is left for it.
            drawTable();
            if (start) firstWaypoint.ClearData(); else lastWaypoint.ClearData();
            RefreshWaypoints();
        }

        /// <summary>Makes the destination list (of the search tab) on first use, with id the one to show.</summary>
        private void refreshDestinations(int id)
        {
            initDestinationListTB();
            // The DataSet is created once, so destinationListTB is added to a DataSet only the
            // first time.
            if (destinationListDataSet == null)
            {
                destinationListDataSet = new System.Data.DataSet();
                destinationListDataSet.Tables.Add(destinationListTB);
            }
        }

        /// <summary>Saves the route's start and end (the plan's dates and times) with the plan.</summary>
        private void SaveBeginEndViapoint()
        {
            // It must run inside the open transaction, since it uses DBUtils.dbTransaction.
            System.Data.Common.DbCommand dbc = DBUtils.CommandUpdate();
            dbc.CommandText = "UPDATE " + DBUtils.tabRoadPlans + " SET Data_poczatek = @Data_poczatek, Data_koniec = @Data_koniec, Termin_od = @Termin_od, Termin_do = @Termin_do WHERE ID = @ID";
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@Data_poczatek", dtpStartTime.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@Data_koniec", dtpEndTime.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamDate("@Termin_od", dtpStartDate.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamDate("@Termin_do", dtpEndDate.Value));
            // The plan is found by recID.
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
            dbc.Transaction = DBUtils.dbTransaction;
            dbc.ExecuteNonQuery();
        }

        /// <summary>
        /// Saves the route's total distance (km) and time (seconds) with the plan. fromFirst tells
        /// whether the stops' times were counted from the first stop or back from the last.
        /// </summary>
        private void SaveRequestGeneral(bool fromFirst = true)
        {
            // Like SaveBeginEndViapoint, it needs the open transaction; AfterDataReceived calls it
            // with the default fromFirst.
            System.Data.Common.DbCommand dbc = DBUtils.CommandUpdate();
            dbc.CommandText = "UPDATE " + DBUtils.tabRoadPlans + " SET calc_distance = @calc_distance, calc_time = @calc_time, from_first = @from_first WHERE ID = @ID";
            // total_km is already in km and total_time in seconds here, after AfterDataReceived
            // has converted and summed them.
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@calc_distance", total_km));
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@calc_time", total_time));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@from_first", fromFirst));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
            dbc.Transaction = DBUtils.dbTransaction;
            dbc.ExecuteNonQuery();
        }

        /// <summary>A new route: the stops, directions and totals are emptied.</summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // When ContinueGenerateWaypointList returns false, nothing is cleared.
            if (!ContinueGenerateWaypointList()) return;
            // Clean and RefreshTripInformation make sure both tables exist before their rows are
            // cleared.
            Clean();
            RefreshTripInformation();
            dt_requests.Rows.Clear();
            total_km = 0;
            total_time = 0;
            firstWaypoint.ClearData();
            lastWaypoint.ClearData();
            // Called again after the totals are zeroed, so the info labels show 0 km and 0:00; the
            // map itself is not told.
            RefreshTripInformation();
            RefreshWaypoints();
        }

        /// <summary>The plans tab shows the plan's time marks.</summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The marks grid is filled again each time the plans page is selected.
            if (tabMain.SelectedTab == tabPagePlans)
                FillGridMarks(-1);
        }
}
}

namespace Data.Language
{
    /// <summary>The messages of the road plan's add buttons (a vehicle, a driver, a group).</summary>
    internal static class g
    {
        /// <summary>
        /// A const, so its value is compiled into every place that reads it.
        /// </summary>
        public const string errormsg1 = "Se ha producido un error al guardar los datos.";
    }
}
