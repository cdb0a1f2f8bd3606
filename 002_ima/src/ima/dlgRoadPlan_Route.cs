/*
 * Edits one road plan route: its name and group, an ordered list of address points drawn as
 * directions on an embedded map, and a list of dated correction coefficients. Setup loads the
 * rdr_plan_route row, or first inserts a new one, and FillForm copies its saved points and steps
 * into the in-memory tables tbLegs and tbSteps. Each map refresh sends the point names to the map
 * page's scripts. When the map answers, AfterDataReceived rebuilds both tables from the returned
 * legs, puts the address keys back by position, shows the totals and rewrites the saved points and
 * steps in one transaction. OK writes the name, group and total km; after Setup has inserted a new
 * row, closing before a successful OK deletes it again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DatabaseUtils;
using ima.ucGoogleMap;
using pCommon;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Setup(id) has to run before the form is shown: it sets recID, fills the route type combo and
    /// loads the points that the map-ready handler later sends for directions, and its RESULT_
    /// codes say whether the form can be used.
    /// </summary>
    public class dlgRoadPlan_Route : dlgLeftMenuBase
    {
        #region Class data
        /// <summary>
        /// Key of the rdr_plan_route row; -1 means new until Setup inserts a row and reads its key
        /// back. Every save, load and correction query filters by this value.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// DataSet wrappers that the grid binds to. Each is created once, the first time its table
        /// has been filled, and keeps holding the same table object through later rebuilds.
        /// </summary>
        private DataSet dsLegs;
        /// <summary>
        /// Route points in drawing order with Name, isViaPoint, leg texts and numbers, via-point
        /// coordinates, addressid and partnerkey, plus the letter No that dgvLegsSetLegsLetter
        /// writes.
        /// </summary>
        private DataTable tbLegs;
        private DataSet dsSteps;
        /// <summary>
        /// Direction steps of all legs, numbered in column no; SaveSteps writes them and no grid in
        /// this form binds to them.
        /// </summary>
        private DataTable tbSteps;

        /// <summary>
        /// Snapshot by row position of the addressid and partnerkey values in tbLegs, taken before
        /// a map request. AfterDataReceived rebuilds the rows from the map's legs, which carry no
        /// keys, and RestoreAddressKeys copies the keys back by index.
        /// </summary>
        private List<string> addressIDs;
        private List<string> partnerKeys;

        /// <summary>
        /// When true, FillForm skips loading points and steps, and the map-ready handler skips its
        /// directions request.
        /// </summary>
        bool LoadingRoute = false;
        /// <summary>
        /// Sum of the leg distances from the last map answer, divided by 1000 for the km label and
        /// the TotalKm column; it stays 0 until the map has answered.
        /// </summary>
        double totalDistance = 0;
        /// <summary>
        /// Sum of the leg times in seconds, shown through MakeTimeSpanFromSeconds.
        /// </summary>
        double totalTime = 0;
        #endregion

        #region Controls
        private pLabel lblName;
        private pTextBox tbName;
        private pTabControl pTabControl1;
        private TabPage tpMap;
        private TabPage tpMapBlanksList;
        private pLabel lblMap;
        private pLabel lblRouteCorrections;
        private pCollapsePanel cpRoutePoints;
        private pSplitter pSplitter1;
        private ima.ucGoogleMap.ucGoogleMap ucGoogleMap1;
        private pComboBox cbRouteType;
        private pLabel lblRouteType;
        private pToolButton pAddBlank;
        private pLabel lblRouteCorrectionsTitle;
        private pPanel pnlCorrections;
        private pPanel pnlCorrectionsGrid;
        private pDBGridViewSpecial_Ima2 dgvRoutes;
        private pPanel pnlCorrectionsButtons;
        private pToolButton btnDeleteCorrection;
        private pToolButton btnEditCorrection;
        private pToolButton btnAddCorrection;
        private pPanel pnlRoutePoints;
        private pPanel pnlLegsGrid;
        private pDBGridViewSpecial_Ima2 dgvLegs;
        private pPanel pnlLegsButtons;
        private pToolButton btnRefreshMap;
        private pToolButton btnEditRoute_Step2Delete;
        private pToolButton btnEditPoint;
        private pToolButton btnEditRoute_Step1Add;
        private pToolButton btnAddAdressFromClients;
        private pComponents.Basic.pFlowLayoutPanel flpTotals;
        private pLabel lblKmCaption;
        private pLabel lblKm;
        private pLabel lblTimeCaption;
        private pLabel lblTime;
        private pToolButton btnEditRoute_EditPointUp;
        private pToolButton btnEditRoute_EditPointDown;
        private IContainer components = null;

        // What Setup and the add dialogs return, the rights page of the routes and the dialog's messages.
        private const int RESULT_ALL_OK = 0;
        private const int RESULT_ERROR = -1;
        private const int RESULT_NO_RIGHTS = -3;
        /// <summary>
        /// Right checked for CanInsert in Setup; without it the form shows the no-rights message
        /// and Setup returns RESULT_NO_RIGHTS.
        /// </summary>
        private const string EditRight = "RoadPlanRoute";
        /// <summary>
        /// The route types the type combo offers: the road plan groups, which its "new" button adds
        /// through dlgRoadPlanGroup (the call named a table routetype that no code writes).
        /// </summary>
        public const string SQLRouteTypes = "SELECT ID, Name FROM RoadPlanGroup ORDER BY Name";
        /// <summary>
        /// Message shown when the group dialog or the correction dialog throws.
        /// </summary>
        private const string GlobalErrorInAddEditWindowTTMCode = "[The record could not be added or edited!]";

        private static class FormSecurity
        {
            public const string IsNoRightsForCurrentRoleTTMCode = "[Your role has no right to this form!]";
        }

        /// <summary>Plain text of the map service's directions.</summary>
        internal static class htmlUtil
        {
            /// <summary>
            /// The non-greedy .*? removes each tag on its own; a greedy match would remove
            /// everything from the first '&lt;' to the last '&gt;'.
            /// </summary>
            static readonly System.Text.RegularExpressions.Regex tags = new System.Text.RegularExpressions.Regex("<.*?>", System.Text.RegularExpressions.RegexOptions.Compiled);

            /// <summary>The text without its HTML tags ("Turn <b>left</b>" gives "Turn left").</summary>
            public static string StripTagsRegexCompiled(string html)
            {
                return html == null ? "" : tags.Replace(html, "");
            }
        }
        #endregion

        public dlgRoadPlan_Route()
        {
            InitializeComponent();

            dgvLegs.Language = pLanguageClass.lngMain;
            dgvRoutes.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Formats seconds as days plus hh:mm:ss with a literal " days", e.g. 90061 seconds give "1
        /// days 01:01:01".
        /// </summary>
        public string MakeTimeSpanFromSeconds(double seconds)
        {
            return TimeSpan.FromSeconds(seconds).ToString(@"d\ \d\a\n\s\ hh\:mm\:ss");
        }

        #region Change Cursor on Navigation buttons
        /// <summary>
        /// Hovering makes an unpressed label bold and gives it the hover colour; the pressed label
        /// is left as it is.
        /// </summary>
        private void lblLeftMenuOneBtn_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }
        /// <summary>
        /// Leaving removes the bold but leaves the hover colour in place.
        /// </summary>
        private void lblLeftMenuOneBtn_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Clicking an unpressed label resets all labels through SetAllbtnLabelsUp, marks this one
        /// pressed and shows the tab whose index is in its Tag ("0" map, "1" corrections). Clicking
        /// the pressed label does nothing.
        /// </summary>
        private void SelectLeftMenuOneBtn(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                pTabControl1.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }
        #endregion

        #region Map
        /// <summary>
        /// Starts on the map page with the tab headers hidden, so only the left labels switch
        /// pages. The map page is loaded from the HTML resource, then the three map handlers are
        /// attached; the loading label stays visible until MapReadyEvent.
        /// </summary>
        private void dlgRoadPlan_Route_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            SelectLeftMenuOneBtn(lblMap, null);

            tbName.Focus();
            pTabControl1.HideTabs = true;

            ucGoogleMap1.lblLoading.Visible = true;
            ucGoogleMap1.Setup(Properties.Resources.mapsHtmlPage);
            ucGoogleMap1.AfterDataReceived += new ima.ucGoogleMap.ucGoogleMap.AfterDataReceivedEventHandler(ucGoogleMap1_AfterDataReceived);
            ucGoogleMap1.AddressFindResultReceived += new ima.ucGoogleMap.ucGoogleMap.AddressFindResultReceivedEventHandler(ucGoogleMap1_AddressFindResultReceived);
            ucGoogleMap1.MapReadyEvent += new ima.ucGoogleMap.ucGoogleMap.MapReadyEventHandler(ucGoogleMap1_MapReadyEvent);
        }

        /// <summary>
        /// Once the page's scripts are ready, the points loaded by Setup are sent for directions,
        /// unless LoadingRoute is set.
        /// </summary>
        private void ucGoogleMap1_MapReadyEvent()
        {
            ucGoogleMap1.lblLoading.Visible = false;
            if (!LoadingRoute)
            {
                btnRefreshMap_Click(null, null);
            }
        }
        /// <summary>
        /// Runs when the map returns directions for the points that btnRefreshMap_Click sent. Both
        /// tables are cleared and rebuilt from ucGoogleMap1.legs, the totals are recomputed, the
        /// address keys restored and the rows relettered. The saved points and steps are then
        /// replaced in the database straight away, without waiting for OK.
        /// </summary>
        private void ucGoogleMap1_AfterDataReceived()
        {
            dsSteps_Setup();

            dsLegs_Setup();

            tbSteps.Rows.Clear();
            tbLegs.Rows.Clear();

            totalDistance = 0;
            totalTime = 0;

            // Step numbers run on across legs: two legs of 3 and 4 steps give 1 to 7.
            int count = 1;
            for (int lCount = 0; lCount < ucGoogleMap1.legs.Count; lCount++)
            {
                // Each leg adds a row for its start address carrying the leg's distance and time,
                // then one row for each of its steps.
                Leg leg = ucGoogleMap1.legs[lCount];
                totalDistance += leg.Distance;
                totalTime += leg.Time;

                DataRow rowLegs = tbLegs.NewRow();
                rowLegs["Name"] = leg.StartAddress;
                rowLegs["isViaPoint"] = false;
                rowLegs["distanceStr"] = leg.DistanceStr;
                rowLegs["timeStr"] = leg.TimeStr;
                rowLegs["distance"] = leg.Distance;
                rowLegs["time"] = leg.Time;
                tbLegs.Rows.Add(rowLegs);

                for (int stepCount = 0; stepCount < ucGoogleMap1.legs[lCount].Steps.Count; stepCount++)
                {
                    Step step = leg.Steps[stepCount];
                    DataRow rowSteps = tbSteps.NewRow();
                    rowSteps["directionsPlain"] = htmlUtil.StripTagsRegexCompiled(step.HTMLinstructions);
                    rowSteps["directions"] = step.HTMLinstructions;
                    rowSteps["no"] = count++;
                    rowSteps["distanceStr"] = step.DistanceStr;
                    rowSteps["timeStr"] = step.TimeStr;
                    rowSteps["distance"] = step.Distance;
                    rowSteps["time"] = step.Time;
                    tbSteps.Rows.Add(rowSteps);
                }

                // Via points go right after their leg's start row, and a later via point of the
                // same leg is put in at that same place, ahead of the earlier one. Each insert
                // also adds an empty key at that position, so with points [a, b, c] and one via
                // point on the first leg the lists become [a, "", b, c], matching the four rows.
                if (leg.Viapoints != null)
                    for (int viapointCount = 0; viapointCount < leg.Viapoints.Count; viapointCount++)
                    {
                        Viapoint viapoint = leg.Viapoints[viapointCount];
                        DataRow rowLegsViivapoints = tbLegs.NewRow();
                        // Named by its coordinates in invariant culture, so 55.75 and 37.62 give
                        // "55.75;37.62"; ucGoogleMap1_AddressFindResultReceived can later replace
                        // this name with an address.
                        rowLegsViivapoints["Name"] = String.Format("{0};{1}", viapoint.LocationLat.ToString(CultureInfo.InvariantCulture), viapoint.LocationLng.ToString(CultureInfo.InvariantCulture));
                        rowLegsViivapoints["LocationLat"] = viapoint.LocationLat;
                        rowLegsViivapoints["LocationLng"] = viapoint.LocationLng;
                        rowLegsViivapoints["isViaPoint"] = true;
                        tbLegs.Rows.InsertAt(rowLegsViivapoints, tbLegs.Rows.IndexOf(rowLegs) + 1);
                        
                        //update lists
                        addressIDs.Insert(tbLegs.Rows.IndexOf(rowLegs) + 1, "");
                        partnerKeys.Insert(tbLegs.Rows.IndexOf(rowLegs) + 1, "");
                    }

                // The last leg also gives the route's final point, so n legs give n+1 address rows
                // plus any via rows.
                if (lCount == ucGoogleMap1.legs.Count - 1)
                {
                    rowLegs = tbLegs.NewRow();
                    rowLegs["Name"] = leg.EndAddress;
                    rowLegs["isViaPoint"] = false;
                    rowLegs["distanceStr"] = leg.DistanceStr;
                    rowLegs["timeStr"] = leg.TimeStr;
                    rowLegs["distance"] = leg.Distance;
                    rowLegs["time"] = leg.Time;
                    tbLegs.Rows.Add(rowLegs);
                }
            }

            // The summed distance is turned into km for display and saving: 12345 gives 12.345.
            totalDistance = totalDistance/1000;

            lblKm.Text = Functions.MakeDouble(totalDistance) + " km";
            lblTime.Text = MakeTimeSpanFromSeconds(totalTime);

            if (dsSteps == null)
            {
                dsSteps = new DataSet();
                dsSteps.Tables.Add(tbSteps);
            }
            if (dsLegs == null)
            {
                dsLegs = new DataSet();
                dsLegs.Tables.Add(tbLegs);
            }

            // Has to follow the rebuild. When the row count differs from the snapshot, the rebuilt
            // rows keep no keys and are saved without them.
            RestoreAddressKeys();
            dgvLegs_Setup();

            // Ends the wait in GetRecountedLegsData started by the up and down buttons.
            lLegsChanged = true;

            // SaveSteps and SavePoints each delete the route's rows and insert the current ones;
            // because they share one transaction, a failure rolls back both deletes and the old
            // rows stay.
            try
            {
                TTransactionStruct trans = new TTransactionStruct();
                trans = DBUtils.BeginTransaction();

                SaveSteps();
                SavePoints();

                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct del = new TBaseStruct();
                del = DBUtils.Rollback();
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA("Ошибка при сохранении изменений в маршруте: " + ex.Message);
            }
        }
        /// <summary>
        /// Answer of a map address lookup for a via point. Without correction the found address
        /// becomes the point's name. With correction the user can edit it first, and on OK the
        /// route is requested again.
        /// </summary>
        void ucGoogleMap1_AddressFindResultReceived(string address, string addressNumber, bool showCorrection)
        {
            // Only the via-point rows built by AfterDataReceived have LocationLat, so
            // addressNumber is matched against that column and other rows never match; an empty
            // result leaves the table unchanged.
            DataRow[] rowFind = tbLegs.Select("LocationLat = '" + addressNumber + "'");

            if (rowFind == null)
            {
                return;
            }
            else if (rowFind.Length == 0)
            {
                return;
            }
            else
            {
                if (!showCorrection)
                {
                    rowFind[0]["Name"] = address;
                }
                else
                {
                    dlgCorrectAddress ca = new dlgCorrectAddress();
                    ca.pTextBox1.Text = address;

                    if (ca.ShowDialog() == DialogResult.OK)
                    {
                        rowFind[0]["Name"] = ca.pTextBox1.Text;
                        btnRefreshMap_Click(null, null);
                    }
                }
                dgvLegs_Setup();
            }
        }
        private void dgvLegs_MenuClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgvLegs, this.Name);
        }
        /// <summary>
        /// Reletters the rows and then binds dsLegs sorted by that letter, so right after this call
        /// a grid row index equals the row's position in tbLegs, which the move buttons rely on. It
        /// ends by refreshing the button states.
        /// </summary>
        private void dgvLegs_Setup()
        {
            dgvLegsSetLegsLetter();
            dgvLegs.InitialOrdering("No", TOrderType.asc);
            GridFunctions.GetGridProperties(dgvLegs, this.Name);
            dgvLegs.Setup(dsLegs, "");
            dgvLegs.Columns["No"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            btnEditRoute_Step2Delete.Enabled = dgvLegs.Rows.Count > 0;

            dgvLegs_SelectionChanged(null, null);
        }
        /// <summary>
        /// Letters follow table order from 'A'; past 26 rows they continue with the characters that
        /// follow 'Z'.
        /// </summary>
        private void dgvLegsSetLegsLetter()
        {
            char letter = 'A';
            foreach (DataRow row in tbLegs.Rows)
            {
                row["No"] = letter.ToString();
                letter++;
            }
        }

        /// <summary>
        /// Returns RESULT_ALL_OK, RESULT_ERROR or RESULT_NO_RIGHTS. Any exception rolls back the
        /// open transaction, is logged and gives RESULT_ERROR.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // The insert right is needed even to open an existing route.
                if (!Functions.GetRightValue(EditRight, Functions.RightValues.CanInsert) == true)
                {
                    DialogResult dres2 = gf.pMessage(FormSecurity.IsNoRightsForCurrentRoleTTMCode, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return RESULT_NO_RIGHTS;
                }

                Functions.FillCombo(cbRouteType, "ID", "Name", SQLRouteTypes, false, true);
                
                if (recID == -1)
                {
                    // A new route gets its row at once, holding only InsertUserID, so that points,
                    // steps and corrections have a routeid. DelRecOnExit makes a close before a
                    // successful OK delete that row again.
                    DbCommand cmdInsert = DBUtils.CommandInsert();
                    cmdInsert.CommandText = "INSERT INTO rdr_plan_route (InsertUserID)VALUES (@insertUserID);";
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("@insertUserID", GV.gv.UserData.ID));
                    DBUtils.BeginTransaction();
                    cmdInsert.Transaction = DBUtils.dbTransaction;
                    int executeResult = cmdInsert.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK("rdr_plan_route", "id");
                    TBaseStruct comResult = DBUtils.Commit();
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct tempDS = new TDataSetStruct();
                    // A missing row makes Rows[0] throw, and the catch turns that into
                    // RESULT_ERROR.
                    tempDS = DBUtils.GetDataSet("SELECT * FROM rdr_plan_route WHERE id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (tempDS.BasePackage.Result != RESULT_ALL_OK)
                    {
                        return RESULT_ERROR;
                    }
                    DataRow row = tempDS.dataSet.Tables[0].Rows[0];
                    FillForm(row);
                }

                return RESULT_ALL_OK;
            }
            catch (Exception ex)
            {
                TBaseStruct err = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Ошибка при редактировании маршрута: " + ex.Message);
                return RESULT_ERROR;
            }
        }

        /// <summary>
        /// Shows the name and group. Unless LoadingRoute is set, it copies the saved points (by
        /// `order`) and steps (by `no`) into freshly cleared tables, wraps them in DataSets on
        /// first use and binds the grid.
        /// </summary>
        private void FillForm(DataRow rowMaster)
        {
            tbName.Text = rowMaster["Name"].ToString();

            Functions.SetComboValue(cbRouteType, rowMaster["routegroup_id"]);

            if (!LoadingRoute)
            {
                TDataSetStruct dsStruct = DBUtils.GetDataSet("SELECT * FROM rdr_plan_routepoint WHERE routeid = " + recID.ToString() + " ORDER BY `order`");
                TDataSetStruct dsStepsStruct = DBUtils.GetDataSet("SELECT * FROM rdr_plan_routestep WHERE routeid = " + recID.ToString() + " ORDER BY `no`");

                dsSteps_Setup();
                dsLegs_Setup();

                tbSteps.Rows.Clear();
                tbLegs.Rows.Clear();

                foreach (DataRow row in dsStruct.dataSet.Tables[0].Rows)
                {
                    DataRow newRow = tbLegs.NewRow();
                    newRow["Name"] = row["Name"];
                    newRow["isViaPoint"] = row["isViaPoint"];
                    newRow["distanceStr"] = row["distanceStr"];
                    newRow["timeStr"] = row["timeStr"];
                    newRow["distance"] = row["distance"];
                    newRow["time"] = row["time"];
                    newRow["addressid"] = row["addressid"];
                    newRow["partnerkey"] = row["partnerkey"];
                    tbLegs.Rows.Add(newRow);
                }

                foreach (DataRow row in dsStepsStruct.dataSet.Tables[0].Rows)
                {
                    DataRow newRow = tbSteps.NewRow();
                    newRow["directionsPlain"] = row["directionsPlain"];
                    newRow["directions"] = row["directions"];
                    newRow["no"] = row["no"];
                    newRow["distanceStr"] = row["distanceStr"];
                    newRow["timeStr"] = row["timeStr"];
                    newRow["distance"] = row["distance"];
                    newRow["time"] = row["time"];
                    tbSteps.Rows.Add(newRow);
                }

                if (dsSteps == null)
                {
                    dsSteps = new DataSet();
                    dsSteps.Tables.Add(tbSteps);
                }
                if (dsLegs == null)
                {
                    dsLegs = new DataSet();
                    dsLegs.Tables.Add(tbLegs);
                }

                // The snapshot is taken now so that the first map answer can restore the saved
                // addressid and partnerkey values.
                StoreAddressKeys();
                dgvLegs_Setup();
            }

        }
        /// <summary>
        /// Validates the name, then updates the route row in its own transaction. On a
        /// duplicate-key error or any other failure the dialog stays open; only a successful update
        /// sets DialogResult.OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbName.Text.Trim() == "")
            {
                DialogResult dres = gf.pMessage("Введите название.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbName.Focus();
                return;
            }
            else
            {
                // Another route with the same Name, other than this recID, stops the save.
                if (Functions.CheckDuplicateRecords("rdr_plan_route", "id"
                                                    , "Name", tbName.Text, false
                                                    , recID, "") == true)
                {
                    tbName.Focus();
                    return;
                }

                DbCommand cmdUpdate = null;
                cmdUpdate = DBUtils.CommandUpdate();
                cmdUpdate.CommandText = "UPDATE rdr_plan_route SET Name = @name, TotalKm = @TotalKm, routegroup_id = @Group WHERE id = " + recID.ToString();
                cmdUpdate.Parameters.Add(DBUtils.GetDBParamString("@name", tbName.Text));
                // totalDistance is the km total from the last map answer.
                cmdUpdate.Parameters.Add(DBUtils.GetDBParamDecimal("@TotalKm", totalDistance));
                cmdUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Group", Functions.ComboSelValue(cbRouteType)));

                try
                {
                    TTransactionStruct trans = new TTransactionStruct();
                    trans = DBUtils.BeginTransaction();
                    cmdUpdate.Transaction = DBUtils.dbTransaction;
                    int executeResult = cmdUpdate.ExecuteNonQuery();

                    if (recID == -1)
                        recID = DBUtils.ReturnPK("rdr_plan_route", "id");

                    TBaseStruct comResult = DBUtils.Commit();
                    // After this the row is kept when the form closes.
                    DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    TBaseStruct err = DBUtils.Rollback();
                    // A duplicate-key error keeps the dialog open. Other errors are logged and
                    // reported, and the dialog also stays open.
                    if (Functions.IsDuplicate(ex.Message))
                    {
                        tbName.Focus();
                        return;
                    }
                    FileUtils.WriteInLogIMA("Ошибка при редактировании: " + ex.Message);
                    Functions.ShowInsertError();
                    return;
                }

                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Has to run inside the caller's transaction, because each insert joins
        /// DBUtils.dbTransaction. The route's old steps are deleted first, even when tbSteps does
        /// not exist yet, and then each row is inserted with its own no.
        /// </summary>
        private void SaveSteps()
        {
            TBaseStruct delResult = DBUtils.RunOneSQL("delete from rdr_plan_routestep WHERE routeid=" + recID.ToString(), true, false);
            if (tbSteps == null)
                return;

            DbCommand cmdInsert = null;

            foreach (DataRow row in tbSteps.Rows)
            {
                cmdInsert = DBUtils.CommandInsert();
                cmdInsert.CommandText = "INSERT rdr_plan_routestep (routeid, directionsPlain, directions, no, distanceStr, timeStr, distance, time) VALUES (@routeid, @directionsPlain, @directions, @no, @distanceStr, @timeStr, @distance, @time)";
                cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("@routeid", recID));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamString("@directionsPlain", row["directionsPlain"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamString("@directions", row["directions"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@no", row["no"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamString("@distanceStr", row["distanceStr"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamString("@timeStr", row["timeStr"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("@distance", row["distance"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("@time", row["time"]));
                cmdInsert.Transaction = DBUtils.dbTransaction;
                int executeResult = cmdInsert.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Same pattern for points. The order column is the row's position in tbLegs counted from
        /// 0, which FillForm sorts by when it reads the points back.
        /// </summary>
        private void SavePoints()
        {
            TBaseStruct delResult = DBUtils.RunOneSQL("delete from rdr_plan_routepoint WHERE routeid=" + recID.ToString(), true, false);
            if (tbLegs == null)
                return;

            DbCommand cmdInsert = null;
            int n = 0;

            foreach (DataRow row in tbLegs.Rows)
            {
                cmdInsert = DBUtils.CommandInsert();
                cmdInsert.CommandText = "INSERT rdr_plan_routepoint (routeid, Name, `order`, isViaPoint, distanceStr, timeStr, distance, time, addressid, partnerkey) VALUES (@routeid, @Name, @order, @isViaPoint, @distanceStr, @timeStr, @distance, @time, @addressid, @partnerkey)";
                cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("@routeid", recID));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamString("@Name", row["Name"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@order", n++));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamBool("@isViaPoint", row["isViaPoint"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamString("@distanceStr", row["distanceStr"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamString("@timeStr", row["timeStr"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("@distance", row["distance"]));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("@time", row["time"]));

                // A point without an address key is written with -1.
                if (row["addressid"].ToString() != "")
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@addressid", Convert.ToInt32(row["addressid"])));
                else
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@addressid", -1));
                cmdInsert.Parameters.Add(DBUtils.GetDBParamString("@partnerkey", row["partnerkey"]));
                
                cmdInsert.Transaction = DBUtils.dbTransaction;

                cmdInsert.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes the route row only while DelRecOnExit is set, that is, after Setup inserted it
        /// and before a successful OK; the layouts of both grids are saved in every case.
        /// </summary>
        private void dlgRoadPlan_Route_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
                DBUtils.DeleteRecord("rdr_plan_route", "id", recID, false, false, true);

            GridFunctions.SaveGridProperties(dgvLegs, this.Name);
            GridFunctions.SaveGridProperties(dgvRoutes, this.Name);
        }
        /// <summary>
        /// Rows arrive through AddClicked while the selection dialog is open; the map is asked
        /// again whatever the dialog returns.
        /// </summary>
        private void btnAddAdressFromClients_Click(object sender, EventArgs e)
        {
            dlgSelectAddressFromPartner at = new dlgSelectAddressFromPartner();
            at.AddClicked += new dlgSelectAddressFromPartner.AddClickedEventHandler(at_AddClicked);
            DialogResult res = at.ShowDialog();
            at.Dispose();

            btnRefreshMap_Click(null, null);
        }

        /// <summary>
        /// Appends one point per address in list order. An id of -1 gives an empty addressid, and
        /// the partner key is read from the address row.
        /// </summary>
        private void at_AddClicked(List<string> addressList, List<int> addressIDList, string BlankGroupChosed)
        {
            dsLegs_Setup();
            
            for (int i = 0; i < addressList.Count; i++)
            {
                DataRow newRow = tbLegs.NewRow();
                newRow["Name"] = addressList[i];
                newRow["isViaPoint"] = false;

                if (addressIDList[i] != -1)
                    newRow["addressid"] = addressIDList[i].ToString();
                else
                    newRow["addressid"] = "";

                newRow["partnerkey"] = GetPartnerKeyFromAddress(addressIDList[i]);

                tbLegs.Rows.Add(newRow);
            }

            if (dsLegs == null)
            {
                dsLegs = new DataSet();
                dsLegs.Tables.Add(tbLegs);
            }

            dgvLegs_Setup();            
        }

        /// <summary>
        /// Reads kparb from the address row. Any failure, including an id with no row such as -1,
        /// gives an empty key.
        /// </summary>
        private string GetPartnerKeyFromAddress(int addressID)
        {
            try
            {
                return DBUtils.GetDataSet("SELECT kparb AS partnerkey FROM adresa_clen where id=" + addressID.ToString()).dataSet.Tables[0].Rows[0]["partnerkey"].ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Appends a typed address as a point without keys, rebinds the grid and asks the map for
        /// new directions.
        /// </summary>
        private void btnEditRoute_Step1Add_Click(object sender, EventArgs e)
        {
            dlgAddAddressManual dlg = new dlgAddAddressManual();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                dsLegs_Setup();
                DataRow newRow = tbLegs.NewRow();
                newRow["Name"] = dlg.tbAddress.Text;
                newRow["isViaPoint"] = false;
                tbLegs.Rows.Add(newRow);
                if (dsLegs == null)
                {
                    dsLegs = new DataSet();
                    dsLegs.Tables.Add(tbLegs);
                }
                dgvLegs_Setup();
                btnRefreshMap_Click(null, null);
            }
        }
        /// <summary>
        /// Creates the point table once; later calls keep the existing table and its rows. Each
        /// caller creates the DataSet itself after filling the table.
        /// </summary>
        private void dsLegs_Setup()
        {
            if (tbLegs == null)
            {
                tbLegs = new DataTable();

                DataColumn colNo;
                DataColumn colName;
                DataColumn colisViaPoint;
                DataColumn coldistanceStr;
                DataColumn coltimeStr;
                DataColumn coldistance;
                DataColumn coltime;
                DataColumn colLocationLat;
                DataColumn colLocationLng;
                DataColumn colAddressID;
                DataColumn colpartnerkey;
                
                colNo = tbLegs.Columns.Add("No", System.Type.GetType("System.String"));
                colName = tbLegs.Columns.Add("Name", System.Type.GetType("System.String"));
                colisViaPoint = tbLegs.Columns.Add("isViaPoint", System.Type.GetType("System.Boolean"));
                coldistanceStr = tbLegs.Columns.Add("distanceStr", System.Type.GetType("System.String"));
                coltimeStr = tbLegs.Columns.Add("timeStr", System.Type.GetType("System.String"));
                coldistance = tbLegs.Columns.Add("distance", System.Type.GetType("System.Double"));
                coltime = tbLegs.Columns.Add("time", System.Type.GetType("System.Double"));
                colLocationLat = tbLegs.Columns.Add("LocationLat", System.Type.GetType("System.Double"));
                colLocationLng = tbLegs.Columns.Add("LocationLng", System.Type.GetType("System.Double"));
                colAddressID = tbLegs.Columns.Add("addressid", System.Type.GetType("System.String"));
                colpartnerkey = tbLegs.Columns.Add("partnerkey", System.Type.GetType("System.String"));
            }
        }
        /// <summary>
        /// Creates the step table once, with the columns that FillForm, AfterDataReceived and
        /// SaveSteps use.
        /// </summary>
        private void dsSteps_Setup()
        {
            if (tbSteps == null)
            {
                tbSteps = new DataTable();

                DataColumn cno;
                DataColumn ctext;
                DataColumn chtml;
                DataColumn cdistanceStr;
                DataColumn ctimeStr;
                DataColumn cdistance;
                DataColumn ctime;
                cno = tbSteps.Columns.Add("no", System.Type.GetType("System.Int32"));
                ctext = tbSteps.Columns.Add("directionsPlain", System.Type.GetType("System.String"));
                chtml = tbSteps.Columns.Add("directions", System.Type.GetType("System.String"));
                cdistanceStr = tbSteps.Columns.Add("distanceStr", System.Type.GetType("System.String"));
                ctimeStr = tbSteps.Columns.Add("timeStr", System.Type.GetType("System.String"));
                cdistance = tbSteps.Columns.Add("distance", System.Type.GetType("System.Double"));
                ctime = tbSteps.Columns.Add("time", System.Type.GetType("System.Double"));
            }
        }
        private void dgvLegs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row (index -1) is ignored.
            if (e.RowIndex > -1) btnEditPoint_Click(null, null);
        }
        /// <summary>
        /// Edits the name of the selected point. The row is found by name with quotes doubled for
        /// the filter ("Saint's Way" becomes 'Saint''s Way'); when names are equal, the first
        /// matching row gets the change. Any exception is swallowed.
        /// </summary>
        private void btnEditPoint_Click(object sender, EventArgs e)
        {

            if (dgvLegs.SelectedRows.Count > 0)
            {
                try
                {
                    string filterName = dgvLegs.SelectedRows[0].Cells["Name"].Value.ToString();
                    dlgAddAddressManual dlg = new dlgAddAddressManual();
                    dlg.tbAddress.Text = filterName;

                    dsLegs_Setup();

                    DataRow[] rows = tbLegs.Select("Name = '" + filterName.Replace("'", "''") + "'");

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        rows[0]["Name"] = dlg.tbAddress.Text;
                        if (dsLegs == null)
                        {
                            dsLegs = new DataSet();
                            dsLegs.Tables.Add(tbLegs);
                        }
                        dgvLegs_Setup();
                        btnRefreshMap_Click(null, null);
                    }
                    dlg.Dispose();
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Moves the selected point one place up, then waits for the map answer so that the
        /// selection can follow the moved row.
        /// </summary>
        private void btnEditRoute_EditPoint_Click(object sender, EventArgs e)
        {
            if (dgvLegs.SelectedRows.Count > 0)
            {
                try
                {
                    int currentLineIndex = dgvLegs.SelectedRows[0].Index;

                    string filterName = dgvLegs.SelectedRows[0].Cells["No"].Value.ToString();

                    DataRow filterRow = tbLegs.Select("No = '" + filterName + "'")[0];
                    DataRow newRow = tbLegs.NewRow();
                    // The values are copied into a new row before the old one is removed, so the
                    // moved point keeps every column, keys included.
                    newRow.ItemArray = filterRow.ItemArray;

                    tbLegs.Rows.Remove(filterRow);
                    // Example: "C" at index 2 goes to index 1, and after relettering it is "B",
                    // which is the letter located at the end.
                    tbLegs.Rows.InsertAt(newRow, currentLineIndex - 1);

                    dgvLegs_Setup();
                    // Cleared just before the request so that only the coming AfterDataReceived
                    // ends the wait.
                    lLegsChanged = false;
                    btnRefreshMap_Click(null, null);

                    GetRecountedLegsData(3);

                    dgvLegs.Locate("No", Convert.ToChar(Convert.ToChar(filterName) - 1).ToString());
                }
                catch
                { }
            }
        }

        private bool lLegsChanged = false;

        /// <summary>
        /// Keeps the UI message loop running until AfterDataReceived sets lLegsChanged or the given
        /// number of seconds has passed; a timeout returns without any message.
        /// </summary>
        void GetRecountedLegsData(int seconds)
        {
            DateTime start = DateTime.Now;
            while (lLegsChanged == false)
            {
                System.Windows.Forms.Application.DoEvents();
                if ((DateTime.Now - start).TotalSeconds > seconds)
                    return;
            }
        }

        /// <summary>
        /// Mirror of the up move: "B" at index 1 goes to index 2 and is then located as "C".
        /// </summary>
        private void btnEditRoute_EditPointDown_Click(object sender, EventArgs e)
        {
            if (dgvLegs.SelectedRows.Count > 0)
            {
                try
                {
                    int currentLineIndex = dgvLegs.SelectedRows[0].Index;
                    string filterName = dgvLegs.SelectedRows[0].Cells["No"].Value.ToString();

                    DataRow filterRow = tbLegs.Select("No = '" + filterName + "'")[0];
                    DataRow newRow = tbLegs.NewRow();
                    newRow.ItemArray = filterRow.ItemArray;

                    tbLegs.Rows.Remove(filterRow);
                    tbLegs.Rows.InsertAt(newRow, currentLineIndex + 1);

                    dgvLegs_Setup();
                    lLegsChanged = false;
                    btnRefreshMap_Click(null, null);

                    GetRecountedLegsData(3);

                    dgvLegs.Locate("No", Convert.ToChar(Convert.ToChar(filterName) + 1).ToString());
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Edit needs any selection; a move needs exactly one selected row that is not already at
        /// that end of the list.
        /// </summary>
        private void dgvLegs_SelectionChanged(object sender, EventArgs e)
        {
            btnEditPoint.Enabled = dgvLegs.SelectedRows.Count > 0;

            if (dgvLegs.SelectedRows.Count > 0)
            {
                btnEditRoute_EditPointDown.Enabled = (dgvLegs.SelectedRows[0].Index < dgvLegs.Rows.Count - 1) && (dgvLegs.SelectedRows.Count == 1);
                btnEditRoute_EditPointUp.Enabled = (dgvLegs.SelectedRows[0].Index > 0) && (dgvLegs.SelectedRows.Count == 1);
            }
        }
        /// <summary>
        /// Needs at least two points. The keys are saved, each point is sent with its letter for
        /// the markers, and directions are requested from the first to the last point. For rows A
        /// to D, B and C are added as intermediate markers and the directions run from A to D; with
        /// two rows the directions go straight between them.
        /// </summary>
        private void btnRefreshMap_Click(object sender, EventArgs e)
        {
            if (dsLegs == null)
                return;

            if (tbLegs.Rows.Count < 2)
                return;

            // The snapshot has to come before any script call, because the map answer rebuilds
            // tbLegs.
            StoreAddressKeys();

            foreach (DataRow row in tbLegs.Rows)
            {
                ucGoogleMap1.webBrowser1.Document.InvokeScript("AddForClearMarkers", new object[] { row["Name"].ToString(), row["No"].ToString() });
            }

            dgvLegs_Setup();

            object res = ucGoogleMap1.webBrowser1.Document.InvokeScript("GetPointToCorrect");

            if (tbLegs.Rows.Count == 2)
            {
                ucGoogleMap1.webBrowser1.Document.InvokeScript("doDirections", new object[] { tbLegs.Rows[0]["Name"], tbLegs.Rows[1]["Name"] });
            }
            else
            {
                for (int i = 1; i < tbLegs.Rows.Count - 1; i++)
                {
                    object res2 = ucGoogleMap1.webBrowser1.Document.InvokeScript("AddBlankMarkersForNewRoute", new object[] { tbLegs.Rows[i]["Name"] });
                }

                object res1 = ucGoogleMap1.webBrowser1.Document.InvokeScript("doDirections", new object[] { tbLegs.Rows[0]["Name"], tbLegs.Rows[tbLegs.Rows.Count - 1]["Name"] });
            }
        }

        /// <summary>
        /// Corrections are read again each time their tab is shown.
        /// </summary>
        private void pTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pTabControl1.SelectedTab == tpMapBlanksList)
            {
                this.dgvRoutes_Setup(-1);
            }
        }

        /// <summary>
        /// Builds a filter of the selected letters, so A and C give No in ('A','C'), marks those
        /// rows deleted, and then redoes the grid and the map.
        /// </summary>
        private void btnEditRoute_Step2Delete_Click(object sender, EventArgs e)
        {
            string filter = "";
            foreach (DataGridViewRow row in dgvLegs.SelectedRows)
            {
                filter += "'" + row.Cells["No"].Value.ToString() + "',";
            }
            filter = filter.TrimEnd(',');

            DataRow[] rows = tbLegs.Select("No in (" + filter + ")");
            foreach (DataRow row in rows)
            {
                row.Delete();
            }

            dgvLegs_Setup();
            btnRefreshMap_Click(null, null);
        }

        /// <summary>
        /// Records the keys of every row in table order; the lists are created on first use and
        /// emptied before each fill.
        /// </summary>
        private void StoreAddressKeys()
        {
            if (addressIDs == null)
                addressIDs = new List<string>();
            addressIDs.Clear();
            if (partnerKeys == null)
                partnerKeys = new List<string>();
            partnerKeys.Clear();

            foreach (DataRow row in tbLegs.Rows)
            {
                addressIDs.Add(row["addressid"].ToString());
                partnerKeys.Add(row["partnerkey"].ToString());
            }
        }

        /// <summary>
        /// Copies the keys back by index, and only when the snapshot has exactly as many entries as
        /// the rebuilt table has rows.
        /// </summary>
        private void RestoreAddressKeys()
        {
            if (addressIDs == null)
                return;

            if (addressIDs.Count != tbLegs.Rows.Count)
                return;

            int index = 0;
            foreach (DataRow row in tbLegs.Rows)
            {
                row["partnerkey"] = partnerKeys[index];
                row["addressid"] = addressIDs[index++];
            }
        }
        #endregion

        /// <summary>
        /// Adds a new route group through its own dialog. After OK the combo is refilled and set to
        /// the new group's id. SyncGrid is off while the dialog runs and is always turned back on.
        /// </summary>
        private void pAddBlank_Click(object sender, EventArgs e)
        {
            dlgRoadPlanGroup dlg = new dlgRoadPlanGroup();

            try
            {
                SyncGrid = false;
                int setupResult = dlg.Setup(-1);
                if (setupResult == RESULT_ALL_OK)
                {
                    DialogResult dres = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(cbRouteType, "ID", "Name", SQLRouteTypes, false, true);
                        cbRouteType.SelectedValue = dlg.recID;
                    }
                }
                else
                {
                    if (setupResult == RESULT_ERROR)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dres = gf.pMessage(GlobalErrorInAddEditWindowTTMCode, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("AddNewCarStoringPlace " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        #region Route corrections
        /// <summary>
        /// Shared by the add and edit buttons; the sender decides. Edit returns early if the
        /// correction is locked by someone, and otherwise locks it before the dialog opens. The
        /// finally block always unlocks the current grid row, restores SyncGrid and disposes the
        /// dialog, also after the early return.
        /// </summary>
        private void btnAddEditCorrection_Click(object sender, EventArgs e)
        {
            string tableName = "rdr_plan_routecorrection";
            dlgSelectRPCorrection dlg = new dlgSelectRPCorrection();
            dlg.routeID = recID;

            try
            {
                SyncGrid = false;
                int id = -1;
                if (sender == btnEditCorrection)
                {
                    if (Locking.IsRecordLocked(tableName, dgvRoutes.CurrentID))
                        return;

                    bool locked = Locking.LockRecord(tableName, dgvRoutes.CurrentID);
                    id = dgvRoutes.CurrentID;
                }

                if (dlg.Setup(id) == RESULT_ALL_OK)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and puts the cursor on the added or edited correction.
                        dgvRoutes_Setup(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dres = gf.pMessage(GlobalErrorInAddEditWindowTTMCode, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Ошибка при редактировании корректировки маршрута: " + ex.Message);
            }
            finally
            {
                bool unlocked = Locking.UnlockOwnRecord(tableName, dgvRoutes.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// After confirmation the correction is only flagged deleted, with the user's id, and the
        /// grid is read again without it.
        /// </summary>
        private void btnDeleteCorrection_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                DBUtils.SetRecordAsDeleted("rdr_plan_routecorrection", "id", "deleted", "deleteuserid", GV.gv.UserData.ID.ToString(), dgvRoutes.CurrentID);
                dgvRoutes_Setup(-1);
            }
        }

        /// <summary>
        /// Reads the route's corrections that are not flagged deleted and fills the two empty text
        /// columns before binding. Failures are logged and the grid keeps its old rows. The edit
        /// and delete buttons follow whether any rows exist.
        /// </summary>
        private void dgvRoutes_Setup(int locateID)
        {
            TDataSetStruct dsStruct = DBUtils.GetDataSet("SELECT id, datefrom, '' AS datefromstr, dateto, '' AS datetostr, coefficient FROM " + GV.gv.IMA_MainDBName + ".rdr_plan_routecorrection WHERE routeid=" + recID.ToString() + " AND deleted=0");

            if (dsStruct.BasePackage.Result == RESULT_ALL_OK)
            {
                foreach (DataRow row in dsStruct.dataSet.Tables[0].Rows)
                {
                    DateTime date;
                    if (row["datefrom"] != DBNull.Value)
                    {
                        // Stored dates are integers turned into dates by gf.IntToDate, then shown
                        // as the translated month name and the day, e.g. "March 5".
                        date = gf.IntToDate(Convert.ToInt32(row["datefrom"].ToString()));
                        row["datefromstr"] = pLanguageClass.lngMain.TranslateOneValue(date.ToString("MMMM")) + " " + date.Day.ToString();
                    }
                    if (row["dateto"] != DBNull.Value)
                    {
                        date = gf.IntToDate(Convert.ToInt32(row["dateto"].ToString()));
                        row["datetostr"] = pLanguageClass.lngMain.TranslateOneValue(date.ToString("MMMM")) + " " + date.Day.ToString();
                    }
                    double coefficient = Convert.ToDouble(row["coefficient"]);
                    // The stored value is shown as a factor: 15 shows as 1.15 and -10 as 0.9.
                    row["coefficient"] = coefficient / 100 + 1;
                }

                GridFunctions.GetGridProperties(dgvRoutes, this.Name);
                dgvRoutes.Setup(dsStruct.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                dgvRoutes.UseLocalDecimalPlaces = true;
                dgvRoutes.DecimalPlaces = 2;

                if (locateID != -1)
                    dgvRoutes.Locate("id", locateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Ошибка при загрузке корректировок маршрута: " + dsStruct.BasePackage.LogMessage);
            }

            btnDeleteCorrection.Enabled = btnEditCorrection.Enabled = dgvRoutes.Rows.Count > 0;
        }

        private void dgvRoutes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double click edits only with the page's edit right and only on a real cell, not on a
            // header.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
                btnAddEditCorrection_Click(btnEditCorrection, null);
        }

        private void dgvRoutes_MenuClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgvRoutes, this.Name);
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: left labels with Tags 0 and 1 switch the tabs, and the map tab holds
        /// the points grid and its buttons above the map. The refresh button is hidden, so
        /// refreshing happens only from code, and the up and down arrows are wired to
        /// btnEditRoute_EditPoint_Click and btnEditRoute_EditPointDown_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgRoadPlan_Route));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.lblName = new pLabel();
            this.tbName = new pTextBox();
            this.pTabControl1 = new pTabControl();
            this.tpMap = new TabPage();
            this.ucGoogleMap1 = new ima.ucGoogleMap.ucGoogleMap();
            this.pSplitter1 = new pSplitter();
            this.cpRoutePoints = new pCollapsePanel();
            this.pnlRoutePoints = new pPanel();
            this.pnlLegsGrid = new pPanel();
            this.dgvLegs = new pDBGridViewSpecial_Ima2();
            this.pnlLegsButtons = new pPanel();
            this.btnEditRoute_EditPointUp = new pToolButton();
            this.btnEditRoute_EditPointDown = new pToolButton();
            this.btnRefreshMap = new pToolButton();
            this.btnEditRoute_Step2Delete = new pToolButton();
            this.btnEditPoint = new pToolButton();
            this.btnEditRoute_Step1Add = new pToolButton();
            this.btnAddAdressFromClients = new pToolButton();
            this.tpMapBlanksList = new TabPage();
            this.pnlCorrections = new pPanel();
            this.pnlCorrectionsGrid = new pPanel();
            this.dgvRoutes = new pDBGridViewSpecial_Ima2();
            this.pnlCorrectionsButtons = new pPanel();
            this.btnDeleteCorrection = new pToolButton();
            this.btnEditCorrection = new pToolButton();
            this.btnAddCorrection = new pToolButton();
            this.lblRouteCorrectionsTitle = new pLabel();
            this.lblMap = new pLabel();
            this.lblRouteCorrections = new pLabel();
            this.lblRouteType = new pLabel();
            this.cbRouteType = new pComboBox();
            this.pAddBlank = new pToolButton();
            this.flpTotals = new pComponents.Basic.pFlowLayoutPanel();
            this.lblKmCaption = new pLabel();
            this.lblKm = new pLabel();
            this.lblTimeCaption = new pLabel();
            this.lblTime = new pLabel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pTabControl1.SuspendLayout();
            this.tpMap.SuspendLayout();
            this.cpRoutePoints.SuspendLayout();
            this.pnlRoutePoints.SuspendLayout();
            this.pnlLegsGrid.SuspendLayout();
            ((ISupportInitialize)(this.dgvLegs)).BeginInit();
            this.pnlLegsButtons.SuspendLayout();
            this.tpMapBlanksList.SuspendLayout();
            this.pnlCorrections.SuspendLayout();
            this.pnlCorrectionsGrid.SuspendLayout();
            ((ISupportInitialize)(this.dgvRoutes)).BeginInit();
            this.pnlCorrectionsButtons.SuspendLayout();
            this.flpTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.flpTotals);
            this.pnlLeftMenu.Controls.Add(this.lblMap);
            this.pnlLeftMenu.Controls.Add(this.lblRouteCorrections);
            this.pnlLeftMenu.Size = new Size(200, 476);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblRouteCorrections, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMap, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.flpTotals, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pAddBlank);
            this.pnlTop.Controls.Add(this.cbRouteType);
            this.pnlTop.Controls.Add(this.lblRouteType);
            this.pnlTop.Controls.Add(this.lblName);
            this.pnlTop.Controls.Add(this.tbName);
            this.pnlTop.Size = new Size(637, 66);
            this.pnlTop.Controls.SetChildIndex(this.tbName, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblName, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblRouteType, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbRouteType, 0);
            this.pnlTop.Controls.SetChildIndex(this.pAddBlank, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.pTabControl1);
            this.pnlCenter.Size = new Size(637, 408);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new Point(0, 342);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 476);
            this.pPanel1.Size = new Size(837, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(627, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new Point(6, 9);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new Size(200, 16);
            this.lblName.TabIndex = 21;
            this.lblName.Text = "Name";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // tbName
            // 
            this.tbName.BackColor = Color.White;
            this.tbName.DefaultValue = double.NaN;
            this.tbName.Font = new Font("Tahoma", 9F);
            this.tbName.Location = new Point(6, 28);
            this.tbName.MaxLength = 255;
            this.tbName.Name = "tbName";
            this.tbName.pColor = Color.White;
            this.tbName.pFont = new Font("Tahoma", 9F);
            this.tbName.pNegativeColor = Color.MistyRose;
            this.tbName.pNegativeFont = new Font("Tahoma", 9F);
            this.tbName.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbName.pReadOnlyFont = new Font("Tahoma", 9F);
            this.tbName.pText1 = "";
            this.tbName.pText2 = "";
            this.tbName.pText3 = "";
            this.tbName.pType = TEditType.etText;
            this.tbName.Size = new Size(200, 22);
            this.tbName.TabIndex = 20;
            this.tbName.Value = "";
            // 
            // pTabControl1
            // 
            this.pTabControl1.Controls.Add(this.tpMap);
            this.pTabControl1.Controls.Add(this.tpMapBlanksList);
            this.pTabControl1.Dock = DockStyle.Fill;
            this.pTabControl1.Location = new Point(0, 0);
            this.pTabControl1.Name = "pTabControl1";
            this.pTabControl1.SelectedIndex = 0;
            this.pTabControl1.Size = new Size(637, 408);
            this.pTabControl1.TabIndex = 0;
            this.pTabControl1.SelectedIndexChanged += new EventHandler(this.pTabControl1_SelectedIndexChanged);
            // 
            // tpMap
            // 
            this.tpMap.BackColor = Color.WhiteSmoke;
            this.tpMap.Controls.Add(this.ucGoogleMap1);
            this.tpMap.Controls.Add(this.pSplitter1);
            this.tpMap.Controls.Add(this.cpRoutePoints);
            this.tpMap.Location = new Point(4, 24);
            this.tpMap.Name = "tpMap";
            this.tpMap.Padding = new Padding(3);
            this.tpMap.Size = new Size(629, 380);
            this.tpMap.TabIndex = 0;
            this.tpMap.Text = "Карта";
            // 
            // ucGoogleMap1
            // 
            this.ucGoogleMap1.Dock = DockStyle.Fill;
            this.ucGoogleMap1.Location = new Point(3, 146);
            this.ucGoogleMap1.Margin = new Padding(0, 3, 3, 3);
            this.ucGoogleMap1.Name = "ucGoogleMap1";
            this.ucGoogleMap1.Size = new Size(623, 231);
            this.ucGoogleMap1.TabIndex = 103;
            // 
            // pSplitter1
            // 
            this.pSplitter1.Dock = DockStyle.Top;
            this.pSplitter1.Location = new Point(3, 143);
            this.pSplitter1.Name = "pSplitter1";
            this.pSplitter1.Size = new Size(623, 3);
            this.pSplitter1.TabIndex = 102;
            this.pSplitter1.TabStop = false;
            // 
            // cpRoutePoints
            // 
            this.cpRoutePoints.BackColor = Color.WhiteSmoke;
            this.cpRoutePoints.ColorArrow = Color.FromArgb(0, 128, 192);
            this.cpRoutePoints.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.cpRoutePoints.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.cpRoutePoints.Controls.Add(this.pnlRoutePoints);
            this.cpRoutePoints.Dock = DockStyle.Top;
            this.cpRoutePoints.FullHeight = 140;
            this.cpRoutePoints.FullWidth = 200;
            this.cpRoutePoints.Int1 = 0;
            this.cpRoutePoints.Int2 = 0;
            this.cpRoutePoints.Int3 = 0;
            this.cpRoutePoints.Int4 = 0;
            this.cpRoutePoints.Location = new Point(3, 3);
            this.cpRoutePoints.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.cpRoutePoints.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.cpRoutePoints.Name = "cpRoutePoints";
            this.cpRoutePoints.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.cpRoutePoints.Size = new Size(623, 140);
            this.cpRoutePoints.Str1 = null;
            this.cpRoutePoints.Str2 = null;
            this.cpRoutePoints.Str3 = null;
            this.cpRoutePoints.Str4 = null;
            this.cpRoutePoints.TabIndex = 99;
            this.cpRoutePoints.Title = "Точки маршрута";
            this.cpRoutePoints.TitleAntiAlias = false;
            this.cpRoutePoints.TitleFont = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cpRoutePoints.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.cpRoutePoints.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.cpRoutePoints.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // pnlRoutePoints
            // 
            this.pnlRoutePoints.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRoutePoints.BackColor = Color.FromArgb(198, 217, 255);
            this.pnlRoutePoints.Controls.Add(this.pnlLegsGrid);
            this.pnlRoutePoints.Controls.Add(this.pnlLegsButtons);
            this.pnlRoutePoints.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlRoutePoints.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlRoutePoints.Location = new Point(6, 28);
            this.pnlRoutePoints.Name = "pnlRoutePoints";
            this.pnlRoutePoints.Padding = new Padding(1);
            this.pnlRoutePoints.Size = new Size(610, 105);
            this.pnlRoutePoints.TabIndex = 99;
            // 
            // pnlLegsGrid
            // 
            this.pnlLegsGrid.BackColor = Color.Transparent;
            this.pnlLegsGrid.Controls.Add(this.dgvLegs);
            this.pnlLegsGrid.Dock = DockStyle.Fill;
            this.pnlLegsGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlLegsGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlLegsGrid.Location = new Point(1, 29);
            this.pnlLegsGrid.Name = "pnlLegsGrid";
            this.pnlLegsGrid.Padding = new Padding(0, 1, 0, 0);
            this.pnlLegsGrid.Size = new Size(608, 75);
            this.pnlLegsGrid.TabIndex = 93;
            // 
            // dgvLegs
            // 
            this.dgvLegs.AllowUserToAddRows = false;
            this.dgvLegs.AllowUserToDeleteRows = false;
            this.dgvLegs.BackgroundColor = Color.White;
            this.dgvLegs.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvLegs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLegs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvLegs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLegs.DisplayBlobRectangle = true;
            this.dgvLegs.Dock = DockStyle.Fill;
            this.dgvLegs.GridSettings = this.grsWhiteWhite;
            this.dgvLegs.HiddenFields = ((StringCollection)(resources.GetObject("dgvLegs.HiddenFields")));
            this.dgvLegs.Language = null;
            this.dgvLegs.Location = new Point(0, 1);
            this.dgvLegs.MenuImageList = null;
            this.dgvLegs.Name = "dgvLegs";
            this.dgvLegs.NoOrderFields = "";
            this.dgvLegs.OrderingColumnDiffColor = true;
            this.dgvLegs.ReadOnly = true;
            this.dgvLegs.RowHeadersWidth = 25;
            this.dgvLegs.RowTemplate.Height = 17;
            this.dgvLegs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLegs.ShowChecks = false;
            this.dgvLegs.ShowColProp = true;
            this.dgvLegs.ShowExport = true;
            this.dgvLegs.ShowZeros = true;
            this.dgvLegs.Size = new Size(608, 74);
            this.dgvLegs.TabIndex = 93;
            this.dgvLegs.WrapTitle = false;
            this.dgvLegs.pOnPropChangeClick += new TMenuClickEvent(this.dgvLegs_MenuClick);
            this.dgvLegs.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvLegs_CellDoubleClick);
            this.dgvLegs.SelectionChanged += new EventHandler(this.dgvLegs_SelectionChanged);
            // 
            // pnlLegsButtons
            // 
            this.pnlLegsButtons.Controls.Add(this.btnEditRoute_EditPointUp);
            this.pnlLegsButtons.Controls.Add(this.btnEditRoute_EditPointDown);
            this.pnlLegsButtons.Controls.Add(this.btnRefreshMap);
            this.pnlLegsButtons.Controls.Add(this.btnEditRoute_Step2Delete);
            this.pnlLegsButtons.Controls.Add(this.btnEditPoint);
            this.pnlLegsButtons.Controls.Add(this.btnEditRoute_Step1Add);
            this.pnlLegsButtons.Controls.Add(this.btnAddAdressFromClients);
            this.pnlLegsButtons.Dock = DockStyle.Top;
            this.pnlLegsButtons.Gradient = true;
            this.pnlLegsButtons.GradientEndColor = Color.FromArgb(224, 224, 224);
            this.pnlLegsButtons.GradientStartColor = Color.WhiteSmoke;
            this.pnlLegsButtons.Location = new Point(1, 1);
            this.pnlLegsButtons.Name = "pnlLegsButtons";
            this.pnlLegsButtons.Size = new Size(608, 28);
            this.pnlLegsButtons.TabIndex = 93;
            // 
            // btnEditRoute_EditPointUp
            // 
            this.btnEditRoute_EditPointUp.BackColor = Color.Transparent;
            this.btnEditRoute_EditPointUp.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnEditRoute_EditPointUp.Checked = false;
            this.btnEditRoute_EditPointUp.Down = false;
            this.btnEditRoute_EditPointUp.FlatAppearance.BorderSize = 0;
            this.btnEditRoute_EditPointUp.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnEditRoute_EditPointUp.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnEditRoute_EditPointUp.FlatStyle = FlatStyle.Flat;
            this.btnEditRoute_EditPointUp.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnEditRoute_EditPointUp.FormNameToStart = "";
            this.btnEditRoute_EditPointUp.Image = Properties.Resources.arrow_up_blue;
            this.btnEditRoute_EditPointUp.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEditRoute_EditPointUp.Location = new Point(367, 3);
            this.btnEditRoute_EditPointUp.Margin = new Padding(6, 3, 3, 3);
            this.btnEditRoute_EditPointUp.Name = "btnEditRoute_EditPointUp";
            this.btnEditRoute_EditPointUp.RightName = "";
            this.btnEditRoute_EditPointUp.Size = new Size(22, 22);
            this.btnEditRoute_EditPointUp.TabIndex = 6;
            this.btnEditRoute_EditPointUp.TabStop = false;
            this.btnEditRoute_EditPointUp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEditRoute_EditPointUp.UseVisualStyleBackColor = true;
            this.btnEditRoute_EditPointUp.Click += new EventHandler(this.btnEditRoute_EditPoint_Click);
            // 
            // btnEditRoute_EditPointDown
            // 
            this.btnEditRoute_EditPointDown.BackColor = Color.Transparent;
            this.btnEditRoute_EditPointDown.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnEditRoute_EditPointDown.Checked = false;
            this.btnEditRoute_EditPointDown.Down = false;
            this.btnEditRoute_EditPointDown.FlatAppearance.BorderSize = 0;
            this.btnEditRoute_EditPointDown.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnEditRoute_EditPointDown.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnEditRoute_EditPointDown.FlatStyle = FlatStyle.Flat;
            this.btnEditRoute_EditPointDown.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnEditRoute_EditPointDown.FormNameToStart = "";
            this.btnEditRoute_EditPointDown.Image = Properties.Resources.arrow_down_blue;
            this.btnEditRoute_EditPointDown.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEditRoute_EditPointDown.Location = new Point(398, 3);
            this.btnEditRoute_EditPointDown.Margin = new Padding(6, 3, 3, 3);
            this.btnEditRoute_EditPointDown.Name = "btnEditRoute_EditPointDown";
            this.btnEditRoute_EditPointDown.RightName = "";
            this.btnEditRoute_EditPointDown.Size = new Size(22, 22);
            this.btnEditRoute_EditPointDown.TabIndex = 5;
            this.btnEditRoute_EditPointDown.TabStop = false;
            this.btnEditRoute_EditPointDown.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEditRoute_EditPointDown.UseVisualStyleBackColor = true;
            this.btnEditRoute_EditPointDown.Click += new EventHandler(this.btnEditRoute_EditPointDown_Click);
            // 
            // btnRefreshMap
            // 
            this.btnRefreshMap.BackColor = Color.Transparent;
            this.btnRefreshMap.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnRefreshMap.Checked = false;
            this.btnRefreshMap.Down = false;
            this.btnRefreshMap.FlatAppearance.BorderSize = 0;
            this.btnRefreshMap.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnRefreshMap.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnRefreshMap.FlatStyle = FlatStyle.Flat;
            this.btnRefreshMap.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnRefreshMap.FormNameToStart = "";
            this.btnRefreshMap.Image = Properties.Resources.calc;
            this.btnRefreshMap.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRefreshMap.Location = new Point(426, 0);
            this.btnRefreshMap.Name = "btnRefreshMap";
            this.btnRefreshMap.RightName = "";
            this.btnRefreshMap.Size = new Size(114, 28);
            this.btnRefreshMap.TabIndex = 2;
            this.btnRefreshMap.TabStop = false;
            this.btnRefreshMap.Text = "Пересчитать";
            this.btnRefreshMap.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRefreshMap.UseVisualStyleBackColor = true;
            this.btnRefreshMap.Visible = false;
            this.btnRefreshMap.Click += new EventHandler(this.btnRefreshMap_Click);
            // 
            // btnEditRoute_Step2Delete
            // 
            this.btnEditRoute_Step2Delete.BackColor = Color.Transparent;
            this.btnEditRoute_Step2Delete.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnEditRoute_Step2Delete.Checked = false;
            this.btnEditRoute_Step2Delete.Down = false;
            this.btnEditRoute_Step2Delete.FlatAppearance.BorderSize = 0;
            this.btnEditRoute_Step2Delete.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnEditRoute_Step2Delete.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnEditRoute_Step2Delete.FlatStyle = FlatStyle.Flat;
            this.btnEditRoute_Step2Delete.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnEditRoute_Step2Delete.FormNameToStart = "";
            this.btnEditRoute_Step2Delete.Image = Properties.Resources.document_delete;
            this.btnEditRoute_Step2Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEditRoute_Step2Delete.Location = new Point(273, 0);
            this.btnEditRoute_Step2Delete.Name = "btnEditRoute_Step2Delete";
            this.btnEditRoute_Step2Delete.RightName = "";
            this.btnEditRoute_Step2Delete.Size = new Size(85, 28);
            this.btnEditRoute_Step2Delete.TabIndex = 2;
            this.btnEditRoute_Step2Delete.TabStop = false;
            this.btnEditRoute_Step2Delete.Text = "Удалить";
            this.btnEditRoute_Step2Delete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEditRoute_Step2Delete.UseVisualStyleBackColor = true;
            this.btnEditRoute_Step2Delete.Click += new EventHandler(this.btnEditRoute_Step2Delete_Click);
            // 
            // btnEditPoint
            // 
            this.btnEditPoint.BackColor = Color.Transparent;
            this.btnEditPoint.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnEditPoint.Checked = false;
            this.btnEditPoint.Down = false;
            this.btnEditPoint.FlatAppearance.BorderSize = 0;
            this.btnEditPoint.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnEditPoint.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnEditPoint.FlatStyle = FlatStyle.Flat;
            this.btnEditPoint.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnEditPoint.FormNameToStart = "";
            this.btnEditPoint.Image = Properties.Resources.Edit_new;
            this.btnEditPoint.Location = new Point(190, 0);
            this.btnEditPoint.Name = "btnEditPoint";
            this.btnEditPoint.RightName = "";
            this.btnEditPoint.Size = new Size(77, 28);
            this.btnEditPoint.TabIndex = 0;
            this.btnEditPoint.TabStop = false;
            this.btnEditPoint.Text = "Изменить";
            this.btnEditPoint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEditPoint.UseVisualStyleBackColor = true;
            this.btnEditPoint.Click += new EventHandler(this.btnEditPoint_Click);
            // 
            // btnEditRoute_Step1Add
            // 
            this.btnEditRoute_Step1Add.BackColor = Color.Transparent;
            this.btnEditRoute_Step1Add.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnEditRoute_Step1Add.Checked = false;
            this.btnEditRoute_Step1Add.Down = false;
            this.btnEditRoute_Step1Add.FlatAppearance.BorderSize = 0;
            this.btnEditRoute_Step1Add.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnEditRoute_Step1Add.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnEditRoute_Step1Add.FlatStyle = FlatStyle.Flat;
            this.btnEditRoute_Step1Add.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnEditRoute_Step1Add.FormNameToStart = "";
            this.btnEditRoute_Step1Add.Image = Properties.Resources.document_add;
            this.btnEditRoute_Step1Add.Location = new Point(84, 0);
            this.btnEditRoute_Step1Add.Name = "btnEditRoute_Step1Add";
            this.btnEditRoute_Step1Add.RightName = "";
            this.btnEditRoute_Step1Add.Size = new Size(100, 28);
            this.btnEditRoute_Step1Add.TabIndex = 0;
            this.btnEditRoute_Step1Add.TabStop = false;
            this.btnEditRoute_Step1Add.Text = "Вручную";
            this.btnEditRoute_Step1Add.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEditRoute_Step1Add.UseVisualStyleBackColor = true;
            this.btnEditRoute_Step1Add.Click += new EventHandler(this.btnEditRoute_Step1Add_Click);
            // 
            // btnAddAdressFromClients
            // 
            this.btnAddAdressFromClients.BackColor = Color.Transparent;
            this.btnAddAdressFromClients.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnAddAdressFromClients.Checked = false;
            this.btnAddAdressFromClients.Down = false;
            this.btnAddAdressFromClients.FlatAppearance.BorderSize = 0;
            this.btnAddAdressFromClients.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnAddAdressFromClients.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnAddAdressFromClients.FlatStyle = FlatStyle.Flat;
            this.btnAddAdressFromClients.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnAddAdressFromClients.FormNameToStart = "";
            this.btnAddAdressFromClients.Image = Properties.Resources.document_add;
            this.btnAddAdressFromClients.Location = new Point(3, 0);
            this.btnAddAdressFromClients.Name = "btnAddAdressFromClients";
            this.btnAddAdressFromClients.RightName = "";
            this.btnAddAdressFromClients.Size = new Size(75, 28);
            this.btnAddAdressFromClients.TabIndex = 0;
            this.btnAddAdressFromClients.TabStop = false;
            this.btnAddAdressFromClients.Text = "Добавить";
            this.btnAddAdressFromClients.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAddAdressFromClients.UseVisualStyleBackColor = true;
            this.btnAddAdressFromClients.Click += new EventHandler(this.btnAddAdressFromClients_Click);
            // 
            // tpMapBlanksList
            // 
            this.tpMapBlanksList.BackColor = Color.WhiteSmoke;
            this.tpMapBlanksList.Controls.Add(this.pnlCorrections);
            this.tpMapBlanksList.Controls.Add(this.lblRouteCorrectionsTitle);
            this.tpMapBlanksList.Location = new Point(4, 24);
            this.tpMapBlanksList.Name = "tpMapBlanksList";
            this.tpMapBlanksList.Padding = new Padding(3);
            this.tpMapBlanksList.Size = new Size(629, 380);
            this.tpMapBlanksList.TabIndex = 1;
            this.tpMapBlanksList.Text = "Корректировки";
            // 
            // pnlCorrections
            // 
            this.pnlCorrections.BackColor = Color.FromArgb(198, 217, 255);
            this.pnlCorrections.Controls.Add(this.pnlCorrectionsGrid);
            this.pnlCorrections.Controls.Add(this.pnlCorrectionsButtons);
            this.pnlCorrections.Dock = DockStyle.Fill;
            this.pnlCorrections.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlCorrections.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlCorrections.Location = new Point(3, 33);
            this.pnlCorrections.Name = "pnlCorrections";
            this.pnlCorrections.Padding = new Padding(1);
            this.pnlCorrections.Size = new Size(623, 344);
            this.pnlCorrections.TabIndex = 96;
            // 
            // pnlCorrectionsGrid
            // 
            this.pnlCorrectionsGrid.BackColor = Color.Transparent;
            this.pnlCorrectionsGrid.Controls.Add(this.dgvRoutes);
            this.pnlCorrectionsGrid.Dock = DockStyle.Fill;
            this.pnlCorrectionsGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlCorrectionsGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlCorrectionsGrid.Location = new Point(1, 29);
            this.pnlCorrectionsGrid.Name = "pnlCorrectionsGrid";
            this.pnlCorrectionsGrid.Padding = new Padding(0, 1, 0, 0);
            this.pnlCorrectionsGrid.Size = new Size(621, 314);
            this.pnlCorrectionsGrid.TabIndex = 93;
            // 
            // dgvRoutes
            // 
            this.dgvRoutes.AllowUserToAddRows = false;
            this.dgvRoutes.AllowUserToDeleteRows = false;
            this.dgvRoutes.BackgroundColor = Color.White;
            this.dgvRoutes.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvRoutes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRoutes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgvRoutes.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRoutes.DisplayBlobRectangle = true;
            this.dgvRoutes.Dock = DockStyle.Fill;
            this.dgvRoutes.GridSettings = this.grsWhiteWhite;
            this.dgvRoutes.HiddenFields = ((StringCollection)(resources.GetObject("dgvRoutes.HiddenFields")));
            this.dgvRoutes.Language = null;
            this.dgvRoutes.Location = new Point(0, 1);
            this.dgvRoutes.MenuImageList = null;
            this.dgvRoutes.Name = "dgvRoutes";
            this.dgvRoutes.NoOrderFields = "";
            this.dgvRoutes.OrderingColumnDiffColor = true;
            this.dgvRoutes.ReadOnly = true;
            this.dgvRoutes.RowHeadersWidth = 25;
            this.dgvRoutes.RowTemplate.Height = 17;
            this.dgvRoutes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoutes.ShowChecks = false;
            this.dgvRoutes.ShowColProp = true;
            this.dgvRoutes.ShowExport = true;
            this.dgvRoutes.ShowZeros = true;
            this.dgvRoutes.Size = new Size(621, 313);
            this.dgvRoutes.TabIndex = 93;
            this.dgvRoutes.TabStop = false;
            this.dgvRoutes.WrapTitle = false;
            this.dgvRoutes.pOnPropChangeClick += new TMenuClickEvent(this.dgvRoutes_MenuClick);
            this.dgvRoutes.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvRoutes_CellDoubleClick);
            // 
            // pnlCorrectionsButtons
            // 
            this.pnlCorrectionsButtons.Controls.Add(this.btnDeleteCorrection);
            this.pnlCorrectionsButtons.Controls.Add(this.btnEditCorrection);
            this.pnlCorrectionsButtons.Controls.Add(this.btnAddCorrection);
            this.pnlCorrectionsButtons.Dock = DockStyle.Top;
            this.pnlCorrectionsButtons.Gradient = true;
            this.pnlCorrectionsButtons.GradientEndColor = Color.FromArgb(224, 224, 224);
            this.pnlCorrectionsButtons.GradientStartColor = Color.WhiteSmoke;
            this.pnlCorrectionsButtons.Location = new Point(1, 1);
            this.pnlCorrectionsButtons.Name = "pnlCorrectionsButtons";
            this.pnlCorrectionsButtons.Padding = new Padding(0, 0, 0, 1);
            this.pnlCorrectionsButtons.Size = new Size(621, 28);
            this.pnlCorrectionsButtons.TabIndex = 92;
            // 
            // btnDeleteCorrection
            // 
            this.btnDeleteCorrection.BackColor = Color.Transparent;
            this.btnDeleteCorrection.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnDeleteCorrection.Checked = false;
            this.btnDeleteCorrection.Down = false;
            this.btnDeleteCorrection.FlatAppearance.BorderSize = 0;
            this.btnDeleteCorrection.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnDeleteCorrection.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnDeleteCorrection.FlatStyle = FlatStyle.Flat;
            this.btnDeleteCorrection.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnDeleteCorrection.FormNameToStart = "";
            this.btnDeleteCorrection.Image = Properties.Resources.document_delete;
            this.btnDeleteCorrection.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDeleteCorrection.Location = new Point(175, 0);
            this.btnDeleteCorrection.Name = "btnDeleteCorrection";
            this.btnDeleteCorrection.RightName = "";
            this.btnDeleteCorrection.Size = new Size(85, 28);
            this.btnDeleteCorrection.TabIndex = 2;
            this.btnDeleteCorrection.TabStop = false;
            this.btnDeleteCorrection.Text = "Удалить";
            this.btnDeleteCorrection.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDeleteCorrection.UseVisualStyleBackColor = true;
            this.btnDeleteCorrection.Click += new EventHandler(this.btnDeleteCorrection_Click);
            // 
            // btnEditCorrection
            // 
            this.btnEditCorrection.BackColor = Color.Transparent;
            this.btnEditCorrection.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnEditCorrection.Checked = false;
            this.btnEditCorrection.Down = false;
            this.btnEditCorrection.FlatAppearance.BorderSize = 0;
            this.btnEditCorrection.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnEditCorrection.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnEditCorrection.FlatStyle = FlatStyle.Flat;
            this.btnEditCorrection.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnEditCorrection.FormNameToStart = "";
            this.btnEditCorrection.Image = Properties.Resources.Edit_new;
            this.btnEditCorrection.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEditCorrection.Location = new Point(84, 0);
            this.btnEditCorrection.Name = "btnEditCorrection";
            this.btnEditCorrection.RightName = "";
            this.btnEditCorrection.Size = new Size(85, 28);
            this.btnEditCorrection.TabIndex = 1;
            this.btnEditCorrection.TabStop = false;
            this.btnEditCorrection.Text = "Изменить";
            this.btnEditCorrection.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEditCorrection.UseVisualStyleBackColor = true;
            this.btnEditCorrection.Click += new EventHandler(this.btnAddEditCorrection_Click);
            // 
            // btnAddCorrection
            // 
            this.btnAddCorrection.BackColor = Color.Transparent;
            this.btnAddCorrection.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnAddCorrection.Checked = false;
            this.btnAddCorrection.Down = false;
            this.btnAddCorrection.FlatAppearance.BorderSize = 0;
            this.btnAddCorrection.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnAddCorrection.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnAddCorrection.FlatStyle = FlatStyle.Flat;
            this.btnAddCorrection.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnAddCorrection.FormNameToStart = "";
            this.btnAddCorrection.Image = Properties.Resources.document_add;
            this.btnAddCorrection.Location = new Point(3, 0);
            this.btnAddCorrection.Name = "btnAddCorrection";
            this.btnAddCorrection.RightName = "";
            this.btnAddCorrection.Size = new Size(75, 28);
            this.btnAddCorrection.TabIndex = 0;
            this.btnAddCorrection.TabStop = false;
            this.btnAddCorrection.Text = "Добавить";
            this.btnAddCorrection.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAddCorrection.UseVisualStyleBackColor = true;
            this.btnAddCorrection.Click += new EventHandler(this.btnAddEditCorrection_Click);
            // 
            // lblRouteCorrectionsTitle
            // 
            this.lblRouteCorrectionsTitle.Dock = DockStyle.Top;
            this.lblRouteCorrectionsTitle.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblRouteCorrectionsTitle.Int1 = 0;
            this.lblRouteCorrectionsTitle.Location = new Point(3, 3);
            this.lblRouteCorrectionsTitle.Name = "lblRouteCorrectionsTitle";
            this.lblRouteCorrectionsTitle.pText1 = "";
            this.lblRouteCorrectionsTitle.pText2 = "";
            this.lblRouteCorrectionsTitle.pText3 = "";
            this.lblRouteCorrectionsTitle.Size = new Size(623, 30);
            this.lblRouteCorrectionsTitle.TabIndex = 14;
            this.lblRouteCorrectionsTitle.Text = "Корректировки маршрута";
            this.lblRouteCorrectionsTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblRouteCorrectionsTitle.UseCompatibleTextRendering = true;
            // 
            // lblMap
            // 
            this.lblMap.BackColor = Color.Transparent;
            this.lblMap.Cursor = Cursors.Hand;
            this.lblMap.ForeColor = Color.Gainsboro;
            this.lblMap.Int1 = 0;
            this.lblMap.Location = new Point(12, 31);
            this.lblMap.Name = "lblMap";
            this.lblMap.pText1 = "";
            this.lblMap.pText2 = "";
            this.lblMap.pText3 = "";
            this.lblMap.Size = new Size(147, 15);
            this.lblMap.TabIndex = 4;
            this.lblMap.Tag = "0";
            this.lblMap.Text = "Карта";
            this.lblMap.UseCompatibleTextRendering = true;
            this.lblMap.MouseClick += new MouseEventHandler(this.SelectLeftMenuOneBtn);
            this.lblMap.MouseEnter += new EventHandler(this.lblLeftMenuOneBtn_MouseEnter);
            this.lblMap.MouseLeave += new EventHandler(this.lblLeftMenuOneBtn_MouseLeave);
            // 
            // lblRouteCorrections
            // 
            this.lblRouteCorrections.BackColor = Color.Transparent;
            this.lblRouteCorrections.Cursor = Cursors.Hand;
            this.lblRouteCorrections.ForeColor = Color.Gainsboro;
            this.lblRouteCorrections.Int1 = 0;
            this.lblRouteCorrections.Location = new Point(12, 53);
            this.lblRouteCorrections.Name = "lblRouteCorrections";
            this.lblRouteCorrections.pText1 = "";
            this.lblRouteCorrections.pText2 = "";
            this.lblRouteCorrections.pText3 = "";
            this.lblRouteCorrections.Size = new Size(147, 15);
            this.lblRouteCorrections.TabIndex = 5;
            this.lblRouteCorrections.Tag = "1";
            this.lblRouteCorrections.Text = "Корректировки маршрута";
            this.lblRouteCorrections.UseCompatibleTextRendering = true;
            this.lblRouteCorrections.MouseClick += new MouseEventHandler(this.SelectLeftMenuOneBtn);
            this.lblRouteCorrections.MouseEnter += new EventHandler(this.lblLeftMenuOneBtn_MouseEnter);
            this.lblRouteCorrections.MouseLeave += new EventHandler(this.lblLeftMenuOneBtn_MouseLeave);
            // 
            // lblRouteType
            // 
            this.lblRouteType.Int1 = 0;
            this.lblRouteType.Location = new Point(212, 9);
            this.lblRouteType.Name = "lblRouteType";
            this.lblRouteType.pText1 = "";
            this.lblRouteType.pText2 = "";
            this.lblRouteType.pText3 = "";
            this.lblRouteType.Size = new Size(200, 16);
            this.lblRouteType.TabIndex = 21;
            this.lblRouteType.Text = "Тип маршрута";
            this.lblRouteType.UseCompatibleTextRendering = true;
            // 
            // cbRouteType
            // 
            this.cbRouteType.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbRouteType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbRouteType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRouteType.FormattingEnabled = true;
            this.cbRouteType.Location = new Point(212, 28);
            this.cbRouteType.Name = "cbRouteType";
            this.cbRouteType.Size = new Size(217, 22);
            this.cbRouteType.TabIndex = 24;
            this.cbRouteType.TranslateIt = false;
            // 
            // pAddBlank
            // 
            this.pAddBlank.BackColor = Color.Transparent;
            this.pAddBlank.BorderColor = Color.FromArgb(16, 149, 216);
            this.pAddBlank.Checked = false;
            this.pAddBlank.Down = false;
            this.pAddBlank.FlatAppearance.BorderSize = 0;
            this.pAddBlank.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.pAddBlank.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.pAddBlank.FlatStyle = FlatStyle.Flat;
            this.pAddBlank.ForeColor = Color.FromArgb(93, 65, 160);
            this.pAddBlank.FormNameToStart = "";
            this.pAddBlank.Image = Properties.Resources.document_add;
            this.pAddBlank.Location = new Point(435, 27);
            this.pAddBlank.Name = "pAddBlank";
            this.pAddBlank.RightName = "";
            this.pAddBlank.Size = new Size(18, 23);
            this.pAddBlank.TabIndex = 108;
            this.pAddBlank.Tag = "dlgRoadPlanGroup";
            this.pAddBlank.UseVisualStyleBackColor = true;
            this.pAddBlank.Click += new EventHandler(this.pAddBlank_Click);
            // 
            // flpTotals
            // 
            this.flpTotals.AutoSize = true;
            this.flpTotals.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flpTotals.Controls.Add(this.lblKmCaption);
            this.flpTotals.Controls.Add(this.lblKm);
            this.flpTotals.Controls.Add(this.lblTimeCaption);
            this.flpTotals.Controls.Add(this.lblTime);
            this.flpTotals.FlowDirection = FlowDirection.TopDown;
            this.flpTotals.GradientEndColor = Color.FromArgb(224, 224, 224);
            this.flpTotals.GradientStartColor = Color.WhiteSmoke;
            this.flpTotals.Location = new Point(12, 94);
            this.flpTotals.Name = "flpTotals";
            this.flpTotals.Size = new Size(121, 82);
            this.flpTotals.TabIndex = 115;
            this.flpTotals.WrapContents = false;
            // 
            // lblKmCaption
            // 
            this.lblKmCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblKmCaption.AutoSize = true;
            this.lblKmCaption.BackColor = Color.Transparent;
            this.lblKmCaption.ForeColor = Color.LightSkyBlue;
            this.lblKmCaption.Int1 = 0;
            this.lblKmCaption.Location = new Point(3, 0);
            this.lblKmCaption.Name = "lblKmCaption";
            this.lblKmCaption.pText1 = "";
            this.lblKmCaption.pText2 = "";
            this.lblKmCaption.pText3 = "";
            this.lblKmCaption.Size = new Size(115, 19);
            this.lblKmCaption.TabIndex = 112;
            this.lblKmCaption.Text = "Расстояние:";
            this.lblKmCaption.UseCompatibleTextRendering = true;
            // 
            // lblKm
            // 
            this.lblKm.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblKm.AutoSize = true;
            this.lblKm.BackColor = Color.Transparent;
            this.lblKm.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblKm.ForeColor = Color.Wheat;
            this.lblKm.Int1 = 0;
            this.lblKm.Location = new Point(3, 19);
            this.lblKm.Name = "lblKm";
            this.lblKm.pText1 = "";
            this.lblKm.pText2 = "";
            this.lblKm.pText3 = "";
            this.lblKm.Size = new Size(0, 17);
            this.lblKm.TabIndex = 113;
            this.lblKm.UseCompatibleTextRendering = true;
            // 
            // lblTimeCaption
            // 
            this.lblTimeCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTimeCaption.AutoSize = true;
            this.lblTimeCaption.BackColor = Color.Transparent;
            this.lblTimeCaption.ForeColor = Color.LightSkyBlue;
            this.lblTimeCaption.Int1 = 0;
            this.lblTimeCaption.Location = new Point(3, 46);
            this.lblTimeCaption.Margin = new Padding(3, 10, 3, 0);
            this.lblTimeCaption.Name = "lblTimeCaption";
            this.lblTimeCaption.pText1 = "";
            this.lblTimeCaption.pText2 = "";
            this.lblTimeCaption.pText3 = "";
            this.lblTimeCaption.Size = new Size(96, 19);
            this.lblTimeCaption.TabIndex = 112;
            this.lblTimeCaption.Text = "Время в пути:";
            this.lblTimeCaption.UseCompatibleTextRendering = true;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = Color.Transparent;
            this.lblTime.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblTime.ForeColor = Color.Wheat;
            this.lblTime.Int1 = 0;
            this.lblTime.Location = new Point(3, 65);
            this.lblTime.Name = "lblTime";
            this.lblTime.pText1 = "";
            this.lblTime.pText2 = "";
            this.lblTime.pText3 = "";
            this.lblTime.Size = new Size(0, 17);
            this.lblTime.TabIndex = 113;
            this.lblTime.UseCompatibleTextRendering = true;
            // 
            // dlgRoadPlan_Route
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(837, 512);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgRoadPlan_Route";
            this.SaveSettings = true;
            this.Text = "Маршрут";
            this.FormClosing += new FormClosingEventHandler(this.dlgRoadPlan_Route_FormClosing);
            this.Load += new EventHandler(this.dlgRoadPlan_Route_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pTabControl1.ResumeLayout(false);
            this.tpMap.ResumeLayout(false);
            this.cpRoutePoints.ResumeLayout(false);
            this.pnlRoutePoints.ResumeLayout(false);
            this.pnlLegsGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvLegs)).EndInit();
            this.pnlLegsButtons.ResumeLayout(false);
            this.tpMapBlanksList.ResumeLayout(false);
            this.pnlCorrections.ResumeLayout(false);
            this.pnlCorrectionsGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvRoutes)).EndInit();
            this.pnlCorrectionsButtons.ResumeLayout(false);
            this.flpTotals.ResumeLayout(false);
            this.flpTotals.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
