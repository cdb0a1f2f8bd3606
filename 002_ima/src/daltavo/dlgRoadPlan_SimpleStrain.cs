/*
 * Plans a road route on an embedded map control and keeps the calculated legs and driving steps in
 * two DataTables, which it then writes to the database. Setup runs before the dialog is used: it
 * either inserts a new record inside a transaction or loads an existing one. On Load the map is
 * set up and its events are wired, and when the map reports ready the processing timer tick is
 * run. When route data arrives, the legs and steps tables are rebuilt, distance and time are
 * totalled, the grid and start/end labels are refreshed, and both tables are saved in one
 * transaction.
 */
namespace daltavo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using global::Utils;
    using global::Utils.Definitions;
    using GV;
    using daltavo.ucGoogleMap;
    using Repository;
    using DatabaseUtils;
    using pComponents;
    using pComponents.Basic;


    public partial class dlgRoadPlan_SimpleStrain : dlgLeftMenuBase
    {
        #region Fields
        /// <summary>
        /// Starts at -1 for no record; Setup replaces it with the key of a newly inserted record or
        /// with the id it was given.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Created on the first route delivery to hold dtlegs; later deliveries keep the same
        /// DataSet.
        /// </summary>
        private DataSet d;
        private DataTable dtlegs;
        /// <summary>
        /// Holds dtsteps in the same way that d holds dtlegs.
        /// </summary>
        private DataSet d1;
        private DataTable dtsteps;
        /// <summary>
        /// Set at the end of UcGoogleMap_AfterDataReceived, after the save attempt, whether or not
        /// the save succeeded.
        /// </summary>
        private bool UCGoogleMap_LegsCalculated = false;
        /// <summary>
        /// Sum of the leg distances, divided by 1000 before it is shown in lblDistance.
        /// </summary>
        private double totalDistance = 0.0;
        /// <summary>
        /// Sum of the leg times, read as seconds by MakeTimeSpanFromSeconds.
        /// </summary>
        private double totalduration = 0.0;
        /// <summary>
        /// Created in the constructor so that FillStartEnd can call SetData on it without a null
        /// check; filled from the first row of dtlegs.
        /// </summary>
        private WaypointData wdStart = null;
        private WaypointData wdEnd = null;
        /// <summary>
        /// For each viapoint, these lists receive an empty entry at the position just after its leg
        /// row.
        /// </summary>
        private List<string> marksviapoints = null;
        private List<string> labelsviapoints = null;
        private IContainer components = null;
        #endregion

        public int copyID = -1;
        /// <summary>
        /// Set to true when Setup inserts a new record.
        /// </summary>
        private bool IsChanged = false;
        private bool IncludeDrivingRouteToCompany = true;
        private bool showstepsonly = false;
        private pFlowLayoutPanel pFlowLayoutPanel1;
        private pLabel pLabel4;
        private pLabel lblDistance;
        private pLabel pLabel6;
        private pLabel lblTime;
        private pLabel pLabel8;
        private pLabel pLabel9;
        private pLabel pLabel11;
        private pTextBox edName;
        private pLabel pLabel1;
        private pToolButton tbParams;
        private pComboBox cbJob;
        private pTabControl tabMenu;
        private TabPage tabMap;
        private daltavo.ucGoogleMap.ucGoogleMap ucGoogleMap;
        private pSplitter splitter_Map;
        private pCollapsePanel cp;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pGroupBox pTableLayoutPanel2;
        private pFlowLayoutPanel pFlowLayoutPanel4;
        private pToolStrip tsRight1;
        private ToolStripDropDownButton tsRight1_btCopy;
        private ToolStripMenuItem copydrivingroutestobuffer_ToolStripMenuItem;
        private ToolStripMenuItem cbCopyDrivingRouteChecked_ToolStripMenuItem;
        private ToolStripMenuItem cbCopyDrivingRouteChecked_ToolStripMenuItem1;
        private pLabel pLabel12;
        private pLabel lblEndlocation;
        private pLabel pLabel14;
        private pLabel lblEndText;
        private pGroupBox pGroupBox2;
        private pFlowLayoutPanel pFlowLayoutPanel3;
        private pToolStrip pToolStrip1;
        private ToolStripDropDownButton toolStripButton3;
        private ToolStripMenuItem copywaypointstobuffer_ToolStripMenuItem;
        private ToolStripMenuItem cbCopyDrivingRouteChecked_ToolStripMenuItem2;
        private ToolStripMenuItem cbCopyDrivingRouteChecked_ToolStripMenuItem3;
        private pLabel pLabel16;
        private pLabel lblStartlocation;
        private pLabel pLabel17;
        private pLabel lblStartText;
        private TabPage tabRouteList;
        private pPanel pPanel3;
        private pPanel pPanel1;
        private pDBGridViewSpecial_Daltavo2 dgLegs;
        private pPanel pPanel2;
        private pToolButton pToolButton1;
        private pToolButton pToolButton2;
        private pToolButton pToolButton3;
        private pLabel pLabel21;

        /// <summary>
        /// The grid's language can only be assigned after InitializeComponent has created the grid.
        /// Both waypoint objects exist before any route data arrives.
        /// </summary>
        public dlgRoadPlan_SimpleStrain()
        {
            InitializeComponent();
            this.dgLegs.Language = pLanguageClass.lngMain;
            wdStart = new WaypointData();
            wdEnd = new WaypointData();
        }

        /// <summary>
        /// Converts seconds to a TimeSpan and formats it with a format string from r._d; for
        /// example, 3725 seconds becomes a span of 1 h 2 min 5 s. TimeSpan.FromSeconds throws
        /// OverflowException for values beyond the TimeSpan range.
        /// </summary>
        public string MakeTimeSpanFromSeconds(double seconds)
        {
            TimeSpan ts = TimeSpan.FromSeconds(seconds);
            return ts.ToString(r._d(1950568));
        }

        private void pLabel3_MouseEnter(object sender, EventArgs e)
        {
            // The pressed label is skipped so that hovering does not replace its pressed colour.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = gv.DlgLeftNavigationOver;
            }
        }

        private void pLabel3_MouseLeave(object sender, EventArgs e)
        {
            // Only the font is reset here; the hover colour set on enter stays on the label.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Ignores clicks on the label that is already pressed. Otherwise it resets every label,
        /// marks this one as pressed and selects the tab whose index is stored in the label's Tag.
        /// </summary>
        private void label_MouseClick(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                // The Tag must convert to an int, because the labels stand in for the tab headers
                // that Load hides.
                tabMenu.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        private void dlgRoadPlan_SimpleStrain_Load(object sender, EventArgs e)
        {
            // Each pair of menu items shares one translated caption.
            copywaypointstobuffer_ToolStripMenuItem.Text = pLanguageClass.lngMain.TranslateOneValue(r._d(889));
            copydrivingroutestobuffer_ToolStripMenuItem.Text = pLanguageClass.lngMain.TranslateOneValue(r._d(889));
            cbCopyDrivingRouteChecked_ToolStripMenuItem2.Text = pLanguageClass.lngMain.TranslateOneValue(r._d(3154687));
            cbCopyDrivingRouteChecked_ToolStripMenuItem.Text = pLanguageClass.lngMain.TranslateOneValue(r._d(3154687));
            cbCopyDrivingRouteChecked_ToolStripMenuItem3.Text = pLanguageClass.lngMain.TranslateOneValue(r._d(861));
            cbCopyDrivingRouteChecked_ToolStripMenuItem1.Text = pLanguageClass.lngMain.TranslateOneValue(r._d(861));

            tabMenu.HideTabs = true;

            // The handler does not read its MouseEventArgs, so null is passed to press pLabel9 at
            // startup.
            label_MouseClick(pLabel9, null); //set active switch panel

            bool flag333 = edName.Focus();

            //============= Google map =====================
            ucGoogleMap.lblLoading.Visible = true;
            // The map is set up before its handlers are subscribed, and the loading label stays
            // visible until MapReadyEvent hides it.
            ucGoogleMap.Setup(RoutingPaths.mapsHtmlPage);
            ucGoogleMap.AfterDataReceived += this.UcGoogleMap_AfterDataReceived;
            ucGoogleMap.AddressFindResultReceived += this.UcGoogleMap_AddressFindResultReceived;
            ucGoogleMap.MapReadyEvent += this.UcGoogleMap_MapReadyEvent; 
        }

        /// <summary>
        /// When the map is ready, the loading label is hidden and the processing timer's tick is
        /// run once directly.
        /// </summary>
        private void UcGoogleMap_MapReadyEvent()
        {
            ucGoogleMap.lblLoading.Visible = false;

            BeginProcessTimer_Tick(null, null);
        }

#region ucGoogleMap event's
        //Data create from JS and transfer to DB 
        private void UcGoogleMap_AfterDataReceived()
        {
            // The tables are initialised before they are cleared so that both exist for the code
            // that follows.
            InitLegsTable();
            InitStepsTable();

            //Clear legs and steps for transfer
            dtlegs.Rows.Clear();
            dtsteps.Rows.Clear();

            // Totals are reset so that repeated deliveries do not add up. The step counter starts
            // at 1 and runs on across all legs.
            totalDistance = 0;
            totalduration = 0;
            int counter = 1;

            //Source to RoutePart.Leg:
            //https://developers.google.com/maps/documentation/directions/?hl=cs#JSON
            for (int i = 0; i < ucGoogleMap.legs.Count; i++)
            {
                // Each leg adds one row holding its start address, with its viapoint rows after
                // it; the last leg also adds an end-address row. For example, two legs without
                // viapoints give three rows: leg 1 start, leg 2 start, leg 2 end.
                Leg ld = ucGoogleMap.legs[i];

                totalDistance += ld.Distance;
                totalduration += ld.Time;

                //Leg DataTable row
                DataRow dr = dtlegs.NewRow();
                dr[e.IMAR_Routings_Parts.MARK] = ld.StartAddress;
                dr[e.IMAR_Routings_Parts.VIAPOINT] = false;

                dr[e.IMAR_Routings_Parts.DISTANCE] = ld.DistanceStr;
                dr[e.IMAR_Routings_Parts.TIME] = ld.TimeStr;
                dr[e.IMAR_Routings_Parts.DISTANCEINT] = ld.Distance;
                dr[e.IMAR_Routings_Parts.TIMEINT] = ld.Time;

                dtlegs.Rows.Add(dr);

                //Populate route instructions - steps
                for (int j = 0; j < ucGoogleMap.legs[i].Steps.Count; j++)
                {
                    Step step = ld.Steps[j];

                    //Step DataTable row
                    DataRow drd = dtsteps.NewRow();
                    // Each step's instruction is stored twice, once with HTML tags stripped and
                    // once as raw HTML.
                    drd[e.IMAR_Routings_Steps.INSTRUCTIONSTEXT] = htmlUtil.StripTagsRegexCompiled(step.HTMLinstructions);
                    drd[e.IMAR_Routings_Steps.INSTRUCTIONSHTMLTEXT] = step.HTMLinstructions;
                    // With legs of 3 and 2 steps, the steps are numbered 1 to 5.
                    drd[e.IMAR_Routings_Steps.ORDERSEQUENCE] = counter++;

                    drd[e.IMAR_Routings_Parts.DISTANCE] = step.DistanceStr;
                    drd[e.IMAR_Routings_Parts.TIME] = step.TimeStr;
                    drd[e.IMAR_Routings_Steps.DISTANCEINT] = step.Distance;
                    drd[e.IMAR_Routings_Steps.TIMEINT] = step.Time;

                    dtsteps.Rows.Add(drd);
                }

                //Populate viapoints in leg of course
                if (ld.Viapoints != null)
                {
                    for (int j = 0; j < ld.Viapoints.Count; j++)
                    {
                        Viapoint v = ld.Viapoints[j];
                        DataRow drv = dtlegs.NewRow();
                        // Latitude and longitude are formatted with the invariant culture so the
                        // decimal separator is a dot in every locale; the same values are also
                        // kept as numbers.
                        drv[e.IMAR_Routings_Parts.MARK] = string.Format(r._d(3937092), v.LocationLat.ToString(System.Globalization.CultureInfo.InvariantCulture), v.LocationLng.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        drv[e.IMAR_Routings_Parts.LATITUDE] = v.LocationLat;
                        drv[e.IMAR_Routings_Parts.LONGITUDE] = v.LocationLng;
                        drv[e.IMAR_Routings_Parts.VIAPOINT] = true;
                        // The j-th viapoint is placed right after the leg row and any earlier
                        // viapoints; if the leg row is at index 2, its viapoints go to 3, 4 and so
                        // on.
                        dtlegs.Rows.InsertAt(drv, dtlegs.Rows.IndexOf(dr) + j + 1);

                        //viapoint mark for record 
                        labelsviapoints.Insert(dtlegs.Rows.IndexOf(dr) + 1, "");
                        marksviapoints.Insert(dtlegs.Rows.IndexOf(dr) + 1, "");
                    }
                }


                // The closing row has empty text for distance and time and zeros for the numeric
                // values, because no leg starts there.
                if (i == ucGoogleMap.legs.Count - 1)
                {
                    dr = dtlegs.NewRow();
                    dr[e.IMAR_Routings_Parts.MARK] = ld.EndAddress;
                    dr[e.IMAR_Routings_Parts.VIAPOINT] = false;
                    dr[e.IMAR_Routings_Parts.DISTANCE] = "";
                    dr[e.IMAR_Routings_Parts.TIME] = "";
                    dr[e.IMAR_Routings_Parts.DISTANCEINT] = 0;
                    dr[e.IMAR_Routings_Parts.TIMEINT] = 0;
                    dtlegs.Rows.Add(dr);
                }
            }

            // For example, legs of 7000 and 5345 sum to 12345, which becomes 12.345 before the
            // unit suffix is added.
            totalDistance = totalDistance / 1000.0;
            lblDistance.Text = Functions.MakeDouble(totalDistance) + r._d(3936883);
            lblTime.Text = MakeTimeSpanFromSeconds(totalduration);

            if (d1 == null)
            {
                d1 = new DataSet();
                d1.Tables.Add(dtsteps);
            }

            if (d == null)
            {
                d = new DataSet();
                d.Tables.Add(dtlegs);
            }

            // The grid and labels are filled before the save, so the display is updated even when
            // saving fails.
            FillGrid();
            FillStartEnd();

            //Store the result to DB
            try
            {
                // Legs and steps are saved in a single transaction. Any exception rolls both back,
                // shows the insert error and logs the message.
                DBUtils.BeginTransaction();
                SaveData_Legs();
                SaveData_Steps();
                TBaseStruct bs = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct result = DBUtils.Rollback();
                Functions.ShowInsertError();
                FileUtils.WriteInLoobsaVel(r._d(3937127) + ex.Message);
            }

            UCGoogleMap_LegsCalculated = true;
        }

        //Transfer to map besed on required any search adress
        private void UcGoogleMap_AddressFindResultReceived(string Address, string Mark, bool readOnly)
        {
            // Quotes in Mark are doubled for the DataTable.Select filter syntax, and a null Mark
            // matches an empty mark.
            DataRow[] dss = dtlegs.Select
               (e.IMAR_Routings_Parts.MARK + "='" + (Mark ?? "").Replace("'", "''") + "'");

            // If no leg row has this mark, the method returns without changing the table or the
            // labels.
            if (dss == null) return;
            if (dss.Length == 0) return;

            // In read-only mode the address is written directly. Otherwise the user edits it in
            // dlgCorrectAddress, and only OK stores the edited text and reruns the timer tick.
            // Only the first matching row is changed.
            if (readOnly) 
            {
                dss[0][e.IMAR_Routings_Parts.MARK] = Address;
            }
            else
            {
                dlgCorrectAddress dlg = new dlgCorrectAddress();
                dlg.pTextBox1.Text = Address;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    dss[0][e.IMAR_Routings_Parts.MARK] = dlg.pTextBox1.Text;
                    BeginProcessTimer_Tick(null, null);
                }
            }

            // Runs after either branch, including when the dialog is cancelled.
            FillStartEnd();
        }
#endregion

        //Transfer data start and end from dtlegs to dialog
        private void FillStartEnd()
        {
            // Letters are renumbered before the start and end rows are read.
            SetMarkViapoint(false, true);

            //Jenom pokud mam vice nez 1 zaznam
            if (dtlegs == null) return;
            if (dtlegs.Rows.Count == 0) return;

            // The first row becomes the start and the last row the end; with a single row, only
            // the start is filled and the end labels keep their previous text.
            wdStart.SetData(dtlegs.Rows[0]);
            lblStartlocation.Text = wdStart.Address;
            DateTime ctemp, ctemp2;
            // The converted dates are not used, and any exception is swallowed so that a bad date
            // does not stop the labels from being filled.
            try
            {
                ctemp = gf.DateTimeIntToDateTime(wdStart.BeginDate, wdStart.BeginTime);
                ctemp2 = gf.DateTimeIntToDateTime(wdStart.EndDate, wdStart.EndTime);
            }
            catch { }
            lblStartText.Text = wdStart.PartnerName;

            if (dtlegs.Rows.Count == 1) return;
            wdEnd.SetData(dtlegs.Rows[dtlegs.Rows.Count - 1]);

            lblEndlocation.Text = wdEnd.Address;
            try
            {
                ctemp = gf.DateTimeIntToDateTime(wdEnd.BeginDate, wdEnd.BeginTime);
                ctemp2 = gf.DateTimeIntToDateTime(wdEnd.EndDate, wdEnd.EndTime);
            }
            catch { }
            lblEndText.Text = wdEnd.PartnerName;
        }

        #region Grid - legs - editing and move
        /// <summary>
        /// Gives the rows the letters A, B, C and so on in row order; a 27th row gets the character
        /// that follows 'Z'.
        /// </summary>
        private void SetMarkViapoint(bool ClearSelections, bool MoveFirstIfEmptySelection)
        {
            if (dtlegs == null) return;

            char n = 'A';

            foreach (DataRow dr in dtlegs.Rows)
            {
                dr[e.IMAR_Routings_Parts.MARKVIAPOINT] = n.ToString();
                ++n;
            }
        }
        #endregion

        /// <summary>
        /// Returns 0 on success. It returns -3 after a message when the insert right is missing,
        /// and -1 when loading fails or any exception is thrown.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                DbCommand cmd;
                TDataSetStruct ds;
                DataRow dr;

                if (!Functions.GetRightValue(r._d(3937247), Functions.RightValues.CanInsert))
                {
                    DialogResult res = gf.pMessage(r._d(977), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                Functions.FillCombo(cbJob, r._d(3937288), r._d(3937309), r._d(3937334), false, true);

                // For a new record, it inserts a row with the user's ID and a true flag, reads
                // back the key before committing, and marks the record for deletion on exit.
                if (recID == -1)
                {
                    IsChanged = true;
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = r._d(3950701);
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(r._d(3950925), gv.UserData.ID));
                    cmd.Parameters.Add(DBUtils.GetDBParamBool(r._d(3950962), true));
                    DBUtils.BeginTransaction();
                    // The command must join the open transaction before it is executed.
                    cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK(r._d(3950997), r._d(3937496));
                    DBUtils.Commit();
                    DelRecOnExit = true;
                }
                else
                {
                    ds = DBUtils.GetDataSet(r._d(3951026) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero result from the query gives -1 without loading anything.
                    if (ds.BasePackage.Result != 0) return -1;
                    // An empty result throws here, which the catch turns into a rollback and -1.
                    dr = ds.dataSet.Tables[0].Rows[0];
                    LoadData(dr);
                }

                return 0;
            }
            catch (Exception ex)
            {
                // The rollback covers failures inside the insert transaction opened above.
                DBUtils.Rollback();
                FileUtils.WriteInLoobsaVel(r._d(3938139) + ex.Message);
                return -1;
            }
        }
    }
}
