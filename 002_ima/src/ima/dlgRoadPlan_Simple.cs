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

namespace ima
{
    public partial class dlgRoadPlan_Simple : Repository.dlgLeftMenuBase
    {
        System.Data.DataSet ds = null;
        System.Data.DataTable dt_requests = null;
        System.Data.DataSet ds_directions = null;
        System.Data.DataTable dt_directions = null;
        List<string> origin_list = null;
        List<string> destination_list = null;
        WaypointData firstWaypoint = null;
        WaypointData lastWaypoint = null;

        private pComponents.Basic.pFlowLayoutPanel pFlowLayoutPanel1;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel label_totalkm;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel label_totaltime;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel label_navigation;
        private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker1;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel6;
        private pComponents.pComboBox pComboBox1;
        private pComponents.pTextBox pTextBox1;
        private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker2;
        private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker3;
        private pComponents.pLabel pLabel7;
        private pComponents.pComboBox pComboBox2;
        private pComponents.pLabel pLabel8;
        private pComponents.pLabel pLabel9;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pToolButton pToolButton3;
        private pComponents.pToolButton pToolButton4;
        private pComponents.pLabel pLabel10;
        private pComponents.pComboBox pComboBox3;
        private pComponents.pComboBox pComboBox4;
        private pComponents.pTabControl pTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ima.ucGoogleMap.ucGoogleMap ucGoogleMap1;
        private pComponents.pSplitter pSplitter1;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private System.Windows.Forms.TabPage tabPage2;
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel2;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima2_RoadPlan_Divided;
        private pComponents.pPanel pPanel3;
        private pComponents.pToolButton pToolButton5;
        private pComponents.pToolButton pToolButton6;
        private pComponents.pToolButton pToolButton7;
        private pComponents.pLabel pLabel11;
        private pComponents.Basic.pFlowLayoutPanel pFlowLayoutPanel2;
        private pComponents.pGroupBox pGroupBox1;
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel label_firsttown;
        private pComponents.pLabel pLabel13;
        private pComponents.pLabel label_firstpartnername;
        private pComponents.pLabel pLabel14;
        private pComponents.pLabel pLabel15;
        private pComponents.pLabel label_firstbegindate;
        private pComponents.pLabel label_firstbegintime;
        private pComponents.pLabel label_lastbegintime;
        private pComponents.pLabel label_lastbegindate;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private pComponents.pToolStrip pToolStrip2;
        private pComponents.pGroupBox pGroupBox2;
        private pComponents.Basic.pFlowLayoutPanel pFlowLayoutPanel3;
        private pComponents.pToolStrip pToolStrip3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel label_lasttown;
        private pComponents.pLabel pLabel17;
        private pComponents.pLabel label_lastpartnername;
        private pComponents.pLabel pLabel18;
        private pComponents.pLabel label_firstbegindate2;
        private pComponents.pLabel label_firstbegintime2;
        private pComponents.pLabel pLabel19;
        private pComponents.pLabel label_lastbegindate2;
        private pComponents.pLabel label_lastbegintime2;
        private pComponents.pTableLayoutPanel pTableLayoutPanel1;
        private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker4;

        public int recID = -1;
        public int copyID = -1;
        bool flag_loadedtem = false;
        bool flag_start = true;
        bool flag_generated = false;
        bool flag_inDataReceived = false;
        bool flag_requestChanges = true;
        double total_km = 0;
        double total_time = 0;
        bool flag_changed = false;
        bool flag_firstActivate = true;
        bool flag_saving = false;
        bool flag_generateBlocked = false;
        int selectedRequestIndex = -1;
        int selectedDirectionIndex = -1;

        public dlgRoadPlan_Simple()
        {
            InitializeComponent();

            // Set language for the grid

            pDBGridViewSpecial_Ima2_RoadPlan_Divided.Language = global::Utils.pLanguageClass.lngMain;

            firstWaypoint = new WaypointData();
            lastWaypoint = new WaypointData();
        }

        /// <summary>
        /// The "h" format shows only the hour part of the TimeSpan, so days are dropped. For
        /// example, 90000 s (25 h) shows as "1:00".
        /// </summary>
        public string MakeTimeSpanFromSeconds(double seconds)
        {
            return TimeSpan.FromSeconds(seconds).ToString(@"h\:mm");
        }

        private void LeftNavigationControl_MouseOver(object sender, EventArgs e)
        {
            // A label that already has the pressed colour keeps its look. Hover only changes
            // labels that are not selected.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void LeftNavigationControl_MouseLeave(object sender, EventArgs e)
        {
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
                // The label's Tag holds the index of the tab page to show. It must be convertible
                // to an int.
                this.pTabControl1.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        private void dlgRoadPlan_Simple_Activated(object sender, EventArgs e)
        {
            this.toolStripMenuItem1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("EditPOIprofiles");
            this.toolStripMenuItem4.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("EditPOIprofiles");
            this.toolStripMenuItem2.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("navsms.tny_segment");
            this.toolStripMenuItem5.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("navsms.tny_segment");
            this.toolStripMenuItem3.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Stranìrova");
            this.toolStripMenuItem6.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Stranìrova");
            this.pTabControl1.HideTabs = true;

            // Selecting the navigation label on activation makes its tab the starting page,
            // because the tab headers are hidden.
            LeftNavigationControl_MouseDown(label_navigation, null);
            this.pTextBox1.Focus();

            this.ucGoogleMap1.lblLoading.Visible = true;
            // The event handlers are added on every activation. If the form is activated again,
            // each handler is attached once more and then runs several times.
            this.ucGoogleMap1.Setup(Program.mapsHtmlPage);
            this.ucGoogleMap1.AfterDataReceived += new ucGoogleMap.ucGoogleMap.AfterDataReceivedEventHandler(ucGoogleMap1_AfterDataReceived);
            this.ucGoogleMap1.AddressFindResultReceived += new ucGoogleMap.ucGoogleMap.AddressFindResultReceivedEventHandler(ucGoogleMap1_AddressFindResultReceived);
            this.ucGoogleMap1.MapReadyEvent += new ucGoogleMap.ucGoogleMap.MapReadyEventHandler(ucGoogleMap1_MapReadyEvent);

            return;
        }

        void ucGoogleMap1_MapReadyEvent()
        {
            ucGoogleMap1.lblLoading.Visible = false;

            // Whether a template was loaded decides if the first waypoint change is treated as a
            // request change or as generation.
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
            Clean();
            RefreshTripInformation();

            // When flag_requestChanges is false, the map answer is treated as one step of an
            // ongoing generation, not as a finished route. The first answer after startup only
            // clears flag_start and stops, without rebuilding the tables or saving.
            if (!flag_requestChanges)
            {
                // This flag breaks the loop between this handler and WaypointsChanged. When a
                // continuation asks for new data, the next answer is swallowed once and the flag
                // is reset.
                if (flag_inDataReceived)
                {
                    flag_inDataReceived = false;
                    return;
                }

                if (!flag_start)
                {
                    // If the waypoint list is not complete yet, another request is sent through
                    // WaypointsChanged and the tables are left untouched until the final answer
                    // arrives.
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

                label_totalkm.Text = Functions.MakeDouble(total_km) + " km";
                label_totaltime.Text = MakeTimeSpanFromSeconds(total_time);
            }

            // The request and direction tables are rebuilt from scratch on every answer. Rows
            // edited by hand that the map does not return are lost here.
            dt_directions.Rows.Clear();
            dt_requests.Rows.Clear();

            total_km = 0;
            total_time = 0;
            // The step order runs across all legs, so directions are numbered continuously from 1.
            // For example, two legs of 3 and 4 steps give orders 1 to 7.
            int i_order = 1;

            for (int i = 0; i < ucGoogleMap1.legs.Count; i++)
            {
                ucGoogleMap.Leg l = ucGoogleMap1.legs[i];
                total_km += l.Distance;
                total_time += l.Time;

                DataRow newrow_common   = dt_requests.NewRow();
                newrow_common["HtmlShort"] = l.StartAddress;
                newrow_common["isViapoint"] = false;
                newrow_common["DistStr"]       = l.DistanceStr;
                newrow_common["TimeStr"]    = l.TimeStr;
                newrow_common["Dist"]          = l.Distance;
                newrow_common["Time"]       = l.Time;
                dt_requests.Rows.Add(newrow_common);

                for (int j = 0; j < ucGoogleMap1.legs[i].Steps.Count; j++)
                {
                    ima.ucGoogleMap.Step s = l.Steps[j];

                    DataRow newrow_step = dt_directions.NewRow();
                    newrow_step["HTML_Short"] = htmlUtil.StripTagsRegexCompiled(s.HTMLinstructions);
                    newrow_step["HTML_Full"] = s.HTMLinstructions;
                    newrow_step["Order"] = i_order++;
                    newrow_step["DistStr"] = s.DistanceStr;
                    newrow_step["TimeStr"] = s.TimeStr;
                    newrow_step["Dist"] = s.Distance;
                    newrow_step["Time"] = s.Time;
                    dt_directions.Rows.Add(newrow_step);
                }

                if (l.Viapoints != null)
                for (int j = 0; j < l.Viapoints.Count; j++)
                {
                    ima.ucGoogleMap.Viapoint vp = l.Viapoints[j];

                    DataRow newrow_viapoint = dt_requests.NewRow();
                    newrow_viapoint["HtmlShort"]       = String.Format("vp: {0}, {1}", vp.LocationLat.ToString(CultureInfo.InvariantCulture), vp.LocationLng.ToString(CultureInfo.InvariantCulture));
                    newrow_viapoint["Latitude"]     = vp.LocationLat;
                    newrow_viapoint["Longitude"]    = vp.LocationLng;
                    newrow_viapoint["isViapoint"]  = true;

                    // Each via point goes straight after its leg's start row, shifted by j so that
                    // several via points keep their order. For example, a start row at index 2
                    // with two via points puts them at indexes 3 and 4.
                    dt_requests.Rows.InsertAt(newrow_viapoint, dt_requests.Rows.IndexOf(newrow_common) + 1 + j);
                    // An empty entry is inserted at the same offset as the via-point row in both
                    // lists, so that origin_list and destination_list stay index-aligned with
                    // dt_requests. Here the offset is always one past the start row, not one plus
                    // j.
                    origin_list.Insert(dt_requests.Rows.IndexOf(newrow_common) + 1, "");
                    destination_list.Insert(dt_requests.Rows.IndexOf(newrow_common) + 1, "");
                }

                // Each leg contributes only its start address. The end address of the last leg is
                // added once as the final stop, with zero distance and time. So n legs give n+1
                // stop rows plus any via points.
                if (i == ucGoogleMap1.legs.Count - 1)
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

            // Leg distances are summed in metres and converted to kilometres only once, after the
            // loop. For example, legs of 12500 and 7500 m show as 20 km. The time stays in seconds
            // for MakeTimeSpanFromSeconds.
            total_km = total_km / (double)1000;
            label_totalkm.Text = Functions.MakeDouble(total_km) + " km";
            label_totaltime.Text = MakeTimeSpanFromSeconds(total_time);

            // The tables are attached to their data sets only on the first pass. Later passes
            // reuse the same table objects, which were cleared above.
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
                // The via points and the request are saved in one transaction. On any exception
                // both are rolled back, an insert error is shown and the message is logged.
                // flag_generated is still set afterwards.
                global::Utils.Definitions.TTransactionStruct __TS = DatabaseUtils.DBUtils.BeginTransaction();

                SaveBeginEndViapoint();
                SaveRequestGeneral();
                DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                global::Utils.Definitions.TBaseStruct __TS = DatabaseUtils.DBUtils.Rollback();
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA("Chyba pøi ukládání do Data:" + ex.Message);
            }

            flag_generated = true;
        }

        void ucGoogleMap1_AddressFindResultReceived(string recievedaddress, string oldaddress, bool Performancerequest)
        {
            DataRow[] rows;
            // Single quotes are doubled so that an address containing an apostrophe does not break
            // the DataTable filter expression.
            rows = dt_requests.Select("HtmlShort = '" + (oldaddress ?? "").Replace("'", "''") + "'");
            if ((rows == null))
            {
                return;
            }
            else
            {
                // Only the first row with a matching address is updated. Duplicate addresses after
                // it are left unchanged.
                if ((rows.Length == 0))
                    return;
                // A performance request takes the found address as it is. Otherwise the user
                // confirms or edits it in a dialog, and the route is recalculated only on OK.
                if (Performancerequest)
                {
                    rows[0]["HtmlShort"] = recievedaddress;
                }
                else
                {
                    dlgCorrectAddress fr = new dlgCorrectAddress();
                    fr.pTextBox1.Text = recievedaddress;
                    if (fr.ShowDialog() == DialogResult.OK)
                    {
                        rows[0]["HtmlShort"] = fr.pTextBox1.Text;
                        pDBGridViewSpecial_Ima2_RoadPlan_Divided_WaypointsChanged(null, null);
                    }
                }
                RefreshWaypoints();
            }
        }

        private void RefreshWaypoints()
        {
            SetRoadProfile();
            // The generate control is updated before the empty check, so it reflects the blocked
            // state even when there are no stops.
            ControlGenerateWithInfo(true, !flag_generateBlocked);
            if ((dt_requests == null) || (dt_requests.Rows.Count == 0))
            {
                return;
            }

            firstWaypoint.SetData(dt_requests.Rows[0]);
            label_firsttown.Text = firstWaypoint.Address;

            try
            {
                label_firstbegindate.Text = global::Utils.gf.IntToDateS(firstWaypoint.BeginDate);
                // The "last" labels in this group show the end date and time of the first stop,
                // not of the last stop.
                label_lastbegindate.Text = global::Utils.gf.IntToDateS(firstWaypoint.EndDate);
                DateTime dtbegin = global::Utils.gf.DateTimeIntToDateTime(firstWaypoint.BeginDate, firstWaypoint.BeginTime);
                DateTime dtend = global::Utils.gf.DateTimeIntToDateTime(firstWaypoint.EndDate, firstWaypoint.EndTime);
                label_firstbegintime.Text = dtbegin.ToString("HH:mm");
                label_lastbegintime.Text = dtend.ToString("HH:mm");
            }
            catch
            {
            }

            label_firstpartnername.Text = firstWaypoint.PartnerName;

            // With only one stop, the last-stop labels keep their previous values.
            if (dt_requests.Rows.Count == 1)
                return;

            lastWaypoint.SetData(dt_requests.Rows[dt_requests.Rows.Count - 1]);
            label_lasttown.Text = lastWaypoint.Address;

            try
            {
                label_firstbegindate2.Text = global::Utils.gf.IntToDateS(lastWaypoint.BeginDate);
                label_lastbegindate2.Text = global::Utils.gf.IntToDateS(lastWaypoint.EndDate);
                DateTime dtbegin = global::Utils.gf.DateTimeIntToDateTime(lastWaypoint.BeginDate, lastWaypoint.BeginTime);
                DateTime dtend = global::Utils.gf.DateTimeIntToDateTime(lastWaypoint.EndDate, lastWaypoint.EndTime);
                label_firstbegintime2.Text = dtbegin.ToString("HH:mm");
                label_lastbegintime2.Text = dtend.ToString("HH:mm");
            }
            catch
            {
            }

            label_lastpartnername.Text = lastWaypoint.PartnerName;
        }
    }
}
