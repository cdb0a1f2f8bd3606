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
namespace ima
{
    public partial class dlgRoadPlan_Plan : Repository.dlgLeftMenuBase
    {
        #region Declaration

        public int recID = -1;
        public int copyID = -1;

        /// <summary>
        /// flag indicating whether the request coming from generate button or coming from move endmarker or coming from load route. 
        /// true = generate or load route, false = move end marker
        /// </summary>
        bool isGenerateRequest = false;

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

        List<string> endMarkerAddresses = null;
        List<string> endMarkerLocations = null;

        DataSet dsWaypoints = null;
        DataTable dtWaypoints = null;

        DataSet dsSteps = null;
        DataTable dtSteps = null;

        private pTabControl tabMain;
        private TabPage tabPagePlan;
        private pLabel lblNavigationPlan;
        private pLabel lblNavigationSecond;
        private TabPage tabPageSecond;
        private pToolButton toolButton1;
        private pComboBox cmbCountry;
        private pLabel lblTotalDistance;
        private pLabel label1;
        private pLabel label2;
        private pLabel label3;
        private pTextBox txtLocation;
        private pCollapsePanel collapsePanel;
        private pDBGridViewSpecial_Ima2 gridWaypoints;
        private pToolButton toolButton2;
        private pToolButton toolButton3;
        private pToolButton toolButton4;
        private pToolButton toolButton5;
        private pSplitter splitter;
        private ucGoogleMap.ucGoogleMap googleMap;
        private pLabel label4;
        private pPanel panel1;
        private pPanel panel2;
        private pDBGridViewSpecial_Ima2 gridSteps;
        private pPanel panel3;
        private pToolButton toolButton6;
        private pToolButton toolButton7;
        private pToolButton toolButton8;
        private pComboBox comboBox1;
        private pComboBox comboBox2;
        private pLabel label5;
        private pLabel label6;
        private pSpecialDateTimePicker dtpEndDate;
        private pSpecialDateTimePicker dtpStartDate;
        private pLabel label7;
        private pLabel label8;
        private pLabel label9;
        private pComboBox comboBox3;
        private pLabel lblTotalTime;
        private pLabel label10;
        private pPanel panel4;
        private pPanel panel5;
        private pToolButton toolButton9;
        private pFlowLayoutPanel flowLayoutPanel1;
        private pToolButton toolButton10;
        private pToolButton toolButton11;
        private pFlowLayoutPanel flowLayoutPanel2;
        private pToolButton toolButton12;
        private pToolButton toolButton13;
        private pToolButton toolButton14;
        private pSpecialDateTimePicker dtpStartTime;
        private pSpecialDateTimePicker dtpEndTime;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public dlgRoadPlan_Plan()
        {
            this.c765c9ab8d925982d6ca34c8a51079b70();
            this.gridWaypoints.Language = pLanguageClass.lngMain;
            this.gridSteps.Language = pLanguageClass.lngMain;
        }

        #endregion

        #region Internal methods
        public string MakeTimeSpanFromSeconds(double seconds)
        {
            TimeSpan span = TimeSpan.FromSeconds(seconds);
            // Formats seconds as hours, minutes and seconds, so 3725 s gives "01:02:05".
            return span.ToString("hh\\:mm\\:ss");
        }
        #endregion

        #region Events

        private void lblNavigation_MouseEnter(object sender, EventArgs e)
        {
            // A pressed label keeps its pressed color and bold font, so hover changes apply only
            // to the others.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void lblNavigation_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        private void lblNavigation_MouseUp(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // All labels are reset first, so exactly one label shows as pressed.
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // Tag holds the index of the tab page the label shows.
                this.tabMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        private void dlgRoadPlan_Plan_Load(object sender, EventArgs e)
        {
            this.tabMain.HideTabs = true;
            // Starts on the plan tab. The navigation labels keep the tab index in Tag.
            this.lblNavigation_MouseUp(this.lblNavigationPlan, null);
            this.txtLocation.Focus();
            this.googleMap.lblLoading.Visible = true;
            this.googleMap.Setup(A.c7632754272c385bb97aacbabad4c635e.mapsHtmlPage);
            // Handlers are attached after Setup. Map events only reach this dialog from here on.
            this.googleMap.AfterDataReceived += new ucGoogleMap.ucGoogleMap.AfterDataReceivedEventHandler(this.googleMap_AfterDataReceived);

            this.googleMap.AddressFindResultReceived += new ucGoogleMap.ucGoogleMap.AddressFindResultReceivedEventHandler(googleMap_AddressFindResultReceived);

            this.googleMap.MapReadyEvent += new ucGoogleMap.ucGoogleMap.MapReadyEventHandler(googleMap_MapReady);
        }

        /// <summary>
        /// Once the map page is ready, generatePressed follows whether a generate or load was
        /// requested. A marker-move request is treated as not pressed.
        /// </summary>
        private void googleMap_MapReady()
        {
            this.googleMap.lblLoading.Visible = false;
            if (!this.isGenerateRequest)
            {
                generatePressed = false;
            }
            else
            {
                generatePressed = true;
            }
            this.c8f64fc040c2bb0483a1331e4276091da(null, null);
        }

        /// <summary>
        /// Handler of AfterDataReceived event of web browser (C# and Javascript to it), call this when all waypoints are positioned on map, 
        /// and directions found and displayed on routepanel
        /// </summary>
        private void googleMap_AfterDataReceived()
        {
            this.c7a628190889b44c09fecd8d11a2d3a46();
            this.c5e96d032c7d0d250f1ef62f50e3b7672();

            if (!generatePressed)
            {
                // The early returns below leave the tables and labels as they were. Only the path
                // that falls through rebuilds them.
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
                    this.c8f64fc040c2bb0483a1331e4276091da(null, null);
                    return;
                }
                this.lblTotalDistance.Text = Functions.MakeDouble(totalDistance) + GV.gv.DistanceUnit;
                this.lblTotalTime.Text = MakeTimeSpanFromSeconds(totalDuration);
            }
            // Clear and (re)fill the waypoint and step datatables
            this.dtSteps.Rows.Clear();
            // This handler runs again for each generate, load or marker move, so both tables are
            // emptied before refilling. Otherwise rows would pile up.
            this.dtWaypoints.Rows.Clear();
            totalDistance = 0;
            totalDuration = 0;
            int stepNum = 1;
            // Each leg adds one waypoint row for its start address, holding the distance and time
            // of that leg. The last leg also adds a row for its end address, with zero distance
            // and time. Two legs give three address rows plus any via points.
            for (int i = 0; i < this.googleMap.legs.Count; i++)
            {
                Leg leg = this.googleMap.legs[i];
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

                for (int j = 0; j < this.googleMap.legs[i].Steps.Count; j++)
                {

                    Step step = leg.Steps[j];
                    DataRow dr2 = this.dtSteps.NewRow();
                    dr2["HtmlStrippedInstruction"] = htmlUtil.StripTagsRegexCompiled(step.HTMLinstructions);
                    dr2["HtmlInstruction"] = step.HTMLinstructions;
                    dr2["Step"] = stepNum++;
                    dr2["DistanceStr"] = step.DistanceStr;
                    dr2["TimeStr"] = step.TimeStr;
                    dr2["Distance"] = step.Distance;
                    dr2["Time"] = step.Time;
                    this.dtSteps.Rows.Add(dr2);
                }
                if (leg.Viapoints != null)
                    for (int k = 0; k < leg.Viapoints.Count; k++)
                    {
                        Viapoint viapoint = leg.Viapoints[k];
                        DataRow dr3 = this.dtWaypoints.NewRow();

                        // Invariant culture keeps a dot as the decimal separator in the label
                        // whatever the user's locale, so 47.5 never shows as 47,5.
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
                if (i == this.googleMap.legs.Count - 1)
                {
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

            // Leg distances are summed in meters and shown in kilometres, so 12345 m shows as
            // 12.345.
            totalDistance = totalDistance / 1000;
            this.lblTotalDistance.Text = Functions.MakeDouble(totalDistance) + GV.gv.DistanceUnit;
            this.lblTotalTime.Text = MakeTimeSpanFromSeconds(totalDuration);

            // The datasets are built once and keep the same table objects. Later calls only refill
            // the rows, so the grid binds to the same source.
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
            this.ce3ebbf1566673fc0bc9629134144ad0f();
            this.RefreshWaypointGrid();

            // Both saves run in one transaction. If either throws, both are rolled back, an insert
            // error is shown and the message is logged.
            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();
                this.c263f616694e593fafc1b10d94c4524eb();
                this.c923345479ca5156d4b6b44d9b17089dc();
                TBaseStruct bs = DBUtils.Commit();
            }
            catch (Exception e)
            {
                TBaseStruct bs = DBUtils.Rollback();
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA("Ex.Msg in googleMap_AfterDataReceived(): " + e.Message);
            }

            // Set even when saving failed, since the route data itself has been received and
            // shown.
            isRouteDataReceived = true;
        }

        private void googleMap_AddressFindResultReceived(string address, string latitude, bool found)
        {
            // Matches the waypoint by its latitude text alone, skipping via points. The latitude
            // is pasted into the filter as written, so it must use the filter's decimal format.
            // Only the first matching row is updated.
            DataRow[] dra = dtWaypoints.Select("Latitude = " + latitude + " AND IsVP = 0");
            if (dra == null)
                return;
            else if (dra.Length == 0)
                return;
            else if (found)
            {
                // A found address replaces the typed text with the map's address for that point.
                dra[0]["Location"] = address;
            }
            else
            {
                dlgCorrectAddress f = new dlgCorrectAddress();
                f.pTextBox1.Text = address;
                // The route is regenerated only when the user confirms a corrected address. On
                // cancel, the row keeps its text.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dra[0]["Location"] = f.pTextBox1.Text;
                    this.c8f64fc040c2bb0483a1331e4276091da(null, null);
                }
            }
            this.RefreshWaypointGrid();
        }

        private void btnGridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(this.gridWaypoints, this.Name);
        }

        private void RefreshWaypointGrid()
        {
            this.AssignGroups();
            // Arrival times are recalculated after the groups are assigned. The end date and time
            // pickers are left alone while a route is loading, so a loaded end date is not
            // overwritten.
            this.CalculateArrivalTimes("Group", !this.isLoadingRoute);
            this.gridWaypoints.InitialOrdering("Group", TOrderType.asc);
            GridFunctions.GetGridProperties(this.gridWaypoints, this.Name);
            this.gridWaypoints.Setup(this.dsWaypoints, "");
            this.gridWaypoints.Columns["Group"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            // The button tied to the waypoint grid is usable only when the grid has rows.
            this.toolButton3.Enabled = this.gridWaypoints.Rows.Count > 0;
            this.c8de0d0f44327681af4a12482d579078e(null, null);
        }

        private void AssignGroups()
        {
            if (this.dtWaypoints == null)
                return;

            // Rows get consecutive letters in table order, starting at A, so via points also get a
            // letter of their own.
            char group = 'A';
            DateTime dt = DateTime.MinValue;
            if (this.dtpStartDate.Value > 0 && this.dtpStartTime.Value > 0)
                dt = gf.DateTimeIntToDateTime(this.dtpStartDate.Value, this.dtpStartTime.Value);
            foreach (DataRow dr in dtWaypoints.Rows)
            {
                dr["Group"] = group.ToString();
                group++;
            }


        }

        /// <summary>
        /// Walks the waypoints in table order, carrying a running time. Each row's arrival is the
        /// running time, and its departure is the arrival plus the row's Time in seconds. The next
        /// row arrives at that departure. Example: arrival 08:00 and Time 1800 give departure
        /// 08:30, and the next row arrives at 08:30.
        /// </summary>
        private void CalculateArrivalTimes(string startGroup, bool updateEndDate)
        {
            if (this.dtWaypoints == null)
                return;

            char group = 'A';
            DateTime dt = DateTime.MinValue;
            // Times are only filled in when both start date and start time are set (above zero).
            // Otherwise dt stays at MinValue and no row is touched.
            if (this.dtpStartDate.Value > 0 && this.dtpStartTime.Value > 0)
                dt = gf.DateTimeIntToDateTime(this.dtpStartDate.Value, this.dtpStartTime.Value);
            int drci = -1;
            foreach (DataRow dr in dtWaypoints.Rows)
            {
                drci++;
                try
                {
                    // At the row whose group equals startGroup, the running time restarts from
                    // that row's stored arrival date and time. If those values do not convert, the
                    // current running time is kept.
                    if (group.ToString() == startGroup)
                        dt = gf.DateTimeIntToDateTime(Convert.ToInt32(dr["ArrivalDate"]), Convert.ToInt32(dr["ArrivalTime"]));
                }
                catch { }
                if (dt != DateTime.MinValue)
                {
                    // A row whose Time does not convert keeps its old values, and the running time
                    // passes on unchanged to the next row.
                    try
                    {
                        double cd = Convert.ToDouble(dr["Time"]);
                        dr["ArrivalDate"] = gf.DateToInt(dt);
                        dr["ArrivalTime"] = gf.TimeToInt(dt);

                        dr["DepartureDate"] = gf.DateToInt(dt.AddSeconds(cd));
                        dr["DepartureTime"] = gf.TimeToInt(dt.AddSeconds(cd));
                        // Only the last row's departure is copied to the end pickers, and only
                        // when the caller asks for it.
                        if (drci == dtWaypoints.Rows.Count - 1 && updateEndDate)
                        {
                            this.dtpEndDate.Value = gf.DateToInt(dt.AddSeconds(cd));
                            this.dtpEndTime.Value = gf.TimeToInt(dt.AddSeconds(cd));
                        }

                        dt = dt.AddSeconds(cd);
                    }
                    catch { }
                }

            }
        }

        #endregion
    }
}
