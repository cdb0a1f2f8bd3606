/*
 * Builds a cash-flow grid of open amounts for one year, split by year, quarter or month as the
 * radio buttons choose. FillGrid first loads one aggregated row per Numeration_Year, sto_typedoc
 * and sto_linkeddoc from v_paymentschedule2, then adds the period columns. For each period it
 * calls DocLinesGet to load the detail lines due in that window into the shared dsDocLines field.
 * Then DocLinesAmountGet reads that field to get each row's open amount. Rows with nothing open
 * are deleted, a totals row is appended, and gridEMessages_pBeforeCellPainting colours totals,
 * partner and ordinary cells.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Summary description for frmIncomeExpenseControlling.
    /// </summary>
    public class frmIncomeExpenseControlling : Repository.frmChildBase
	{
        // The document types the type combo offers (tdo_codetipodoc, tdo_description).
        private static class GlobalData
        {
            /// <summary>
            /// The getter runs the query again on every read, so each access returns a new result.
            /// </summary>
            public static Utils.Definitions.TDataSetStruct dsDocTypes
            {
                get { return DatabaseUtils.DBUtils.GetDataSet("SELECT tdo_codetipodoc, tdo_description FROM tb_TipoDoc ORDER BY tdo_codetipodoc"); }
            }
        }
        private pComponents.pToolStrip tbController;
        private ToolStripButton btnAzzera;
        private ToolStripSeparator toolStripButton1;
        private ToolStripButton btnPrint;
        private pComponents.pPanel panel1;
        /// <summary>
        /// Read-only grid that shows dsLines; its period columns are rebuilt on every FillGrid
        /// call.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 gridEMessages;
        private pComponents.pPanel pPanel1;
        private pComponents.pCollapsePanel pnlFilter;
        private pComponents.pLabel pLabel1;
        private pComponents.pComboBox cmbFlowType;
        private pComponents.pMultiColumnCombo cmbDocType;
        private pComponents.pLabel pLabel2;
        private pComponents.pMultiColumnCombo cmbBusinessType;
        private pComponents.pLabel pLabel3;
        private pComponents.pNumericUpDown nudYear;
        private pComponents.pLabel pLabel4;
        /// <summary>
        /// Exactly one of rbYear, rb3Months and rbMonth decides which period columns FillGrid adds
        /// and fills. The designer starts with rb3Months checked.
        /// </summary>
        private pComponents.pRadioButton rbYear;
        private pComponents.pRadioButton rb3Months;
        private pComponents.pRadioButton rbMonth;
        private pComponents.pCollapsePanel pnlLegend;
        private pComponents.pTableLayoutPanel pTableLayoutPanel1;
        private pComponents.pPanel pPanel4;
        private pComponents.pPanel pPanel2;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel7;
        private pComponents.pPanel pPanel3;
        private pComponents.pLabel pLabel5;
        /// <summary>
        /// Together with ChkWithDocDetails this picks the base query in FillGrid; both start
        /// checked.
        /// </summary>
        private pComponents.pCheckBox ChkWithPaymentDetails;
        private pComponents.pCheckBox ChkWithDocDetails;

        /// <summary>
        /// Aggregated result rows plus their computed period columns. FillGrid replaces it
        /// completely on every refresh, and the grid is bound to it.
        /// </summary>
        private System.Data.DataSet dsLines = new DataSet();

        /// <summary>
        /// Detail lines for the period being computed. FillGrid overwrites it once per period, and
        /// DocLinesAmountGet reads it, so it must be loaded for the right window before any amounts
        /// are read.
        /// </summary>
        private Utils.Definitions.TDataSetStruct dsDocLines = new Utils.Definitions.TDataSetStruct();

        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because the language is assigned to controls it
		/// creates.
		/// </summary>
		public frmIncomeExpenseControlling()
		{
			InitializeComponent();

            gridEMessages.Language = Utils.pLanguageClass.lngMain;

            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tbController);
        }

        /// <summary>
        /// The combos are filled and set to their first entry before FillGrid runs, because
        /// DocLinesGet reads their selections to build its filters.
        /// </summary>
        private void frmIncomeExpenseControlling_Load(object sender, EventArgs e)
        {
            Functions.FillMultiColumnCombo(cmbBusinessType, "MCD_Code", "MCD_DescCausale", "SELECT MCD_Code, MCD_DescCausale FROM tb_MovCausal ORDER BY MCD_Code", true, false);

            cmbBusinessType.SelectedIndex = 0;

            Functions.FillMultiColumnCombo(cmbDocType, "tdo_codetipodoc", "tdo_description", GlobalData.dsDocTypes.dataSet.Copy(), true, false);

            cmbDocType.SelectedIndex = 0;

            // Index 0 of cmbFlowType counts as "no partner filter" in DocLinesGet, so selecting it
            // here starts without that filter.
            Functions.FillCombo(cmbFlowType, "PAR_IDPAR", "PAR_description", Functions.GetPartnerList(true, false).dataSet, true, false);

            cmbFlowType.SelectedIndex = 0;

            // The default year comes from the server date rather than the local clock.
            nudYear.Value = (decimal)GV.gv.ServerDate.date.Year;

            pnlLegend.Collapsed = GV.gv.UserData.CollapsePanels;

            // The grid is built once on load; later refreshes come from btnAzzera_Click.
            FillGrid();
            
        }

        /// <summary>
        /// Rebuilds dsLines from the database and the filter controls, then binds it to the grid. A
        /// progress dialog stays open during the work and is disposed even if an exception occurs.
        /// </summary>
        private void FillGrid()
        {
            // Existing columns are cleared because each mode brings a different set of period
            // columns.
            gridEMessages.Columns.Clear();

            //displays the splash type loading screen ...

            dlgLoadDataMsg mForm = new dlgLoadDataMsg();
            // The progress bar's Maximum is set later, once the row count and the mode are known.
            mForm.prb.Visible = true;

            try
            {
                mForm.Show();
                // Refresh paints the dialog at once, since the work that follows runs on the UI
                // thread.
                mForm.Refresh();

                string mQuery = "";

                // This branch runs when either checkbox is cleared. The flow type filter is then 1
                // if ChkWithPaymentDetails is checked and 0 if not. For example, with
                // ChkWithDocDetails cleared and ChkWithPaymentDetails checked, the WHERE clause is
                // TAM_CK_FlowType = 1.
                if (!ChkWithDocDetails.Checked || !ChkWithPaymentDetails.Checked)
                {
                    mQuery = String.Format("SELECT  Numeration_Year, sto_typedoc, sto_linkeddoc, " +
                                        "SUM(Amount) as AmountOC  " +
                                        "FROM v_paymentschedule2 " +
                                        "WHERE TAM_CK_FlowType = {0} " +
                                        "GROUP BY Numeration_Year, sto_typedoc, sto_linkeddoc", Convert.ToInt32(ChkWithPaymentDetails.Checked).ToString());
                                        
                }
                else
	            {
                    // When both boxes are checked, no flow type filter applies and par_idpar joins
                    // the grouping. It is also returned as a column, which the painting handler
                    // tests for.
                    mQuery = String.Format("SELECT Numeration_Year, sto_typedoc, sto_linkeddoc, MIN(par_idpar) as par_idpar, " +
                                        "SUM(Amount) as AmountOC  " +
                                        "FROM v_paymentschedule2 " +
                                        "GROUP BY Numeration_Year, sto_typedoc, sto_linkeddoc, par_idpar");
                }


                // Only the first table of the result is used from here on.
                this.dsLines = DatabaseUtils.DBUtils.GetDataSet(mQuery).dataSet;

                // The mode columns are created as double and start out empty. The TOTALE column is
                // added in all three modes.
                if (rb3Months.Checked)
                {
                    this.dsLines.Tables[0].Columns.Add("1Q", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("2Q", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("3Q", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("4Q", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("TOTALE", typeof(double));
                }

                if (rbMonth.Checked)
                {
                    this.dsLines.Tables[0].Columns.Add("GENNAIO", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("FEBBRAIO", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("MARZO", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("APRILE", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("MAGGIO", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("GIUGNO", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("LUGLIO", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("AGOSTO", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("SETTEMBRE", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("OTTOBRE", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("NOVEMBRE", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("DICEMBRE", typeof(double));
                    this.dsLines.Tables[0].Columns.Add("TOTALE", typeof(double));
                }

                if (rbYear.Checked)
                {
                    this.dsLines.Tables[0].Columns.Add("TOTALE", typeof(double));
                }

                int mDateFrom;
                int mDateTo;

                // Year mode covers January 1 to December 31 of nudYear. It needs just one
                // DocLinesGet call, and it turns each row's open amount into TOTALE.
                if (rbYear.Checked)
                {
                    mDateFrom = global::Utils.gf.DateToInt(new DateTime(Convert.ToInt32(nudYear.Value), 1, 1));
                    mDateTo = global::Utils.gf.DateToInt(new DateTime(Convert.ToInt32(nudYear.Value), 12, 31));

                    // All detail lines for the year are loaded once, before the loop, so that
                    // DocLinesAmountGet can match against them.
                    this.dsDocLines = DocLinesGet(mDateFrom, mDateTo);

                    // The progress bar advances by one step per aggregated row.
                    mForm.prb.Maximum = dsLines.Tables[0].Rows.Count;

                    decimal mTot = 0;

                    foreach (DataRow mr in dsLines.Tables[0].Rows)
                    {
                        mForm.prb.Value = mForm.prb.Value + 1;
                        mForm.prb.Update();
                        // DoEvents lets the dialog repaint during the long loop.
                        Application.DoEvents();

                        // The open amount is read from the detail lines whose StoLinkedId equals
                        // this row's linkedid.
                        struct_Total mOpen = DocLinesAmountGet(mr["linkedid"].ToString());

                        // A row with zero totals and zero payments is marked deleted. It stays in
                        // the collection but is skipped when indenting and is not shown.
                        if (mOpen.TotalOC == 0 && mOpen.Paid == 0)
                        {
                            mr.Delete();
                        }
                        else
                        {
                            // TOTALE is the remaining amount. For example, 1000 owed with 400 paid
                            // gives 600.
                            mr["TOTALE"] = mOpen.TotalOC - mOpen.Paid;

                            // Only rows whose sto_typedoc is "E" go into the totals row.
                            if (mr["sto_typedoc"].ToString() == "E")
                            {
                                mTot = mTot + FinFunc.GetObjValDecimal(mr["TOTALE"], 0);
                            }
                        }
                    }

                    // The totals row gets WMM_OrderN -1; the painter and the indent loop both key
                    // on that value.
                    DataRow mRow = dsLines.Tables[0].NewRow();

                    mRow["linkedid"] = Utils.pLanguageClass.lngMain.TranslateOneValue("TOTALE");
                    mRow["WMM_OrderN"] = -1;
                    mRow["TOTALE"] = mTot;

                    dsLines.Tables[0].Rows.Add(mRow);
                }

                // Quarter mode loads the detail lines four times, once per quarter, and writes
                // each row's open amount into 1Q to 4Q.
                if (rb3Months.Checked)
                {
                    // Four passes over every row, so the progress bar's maximum is the row count
                    // times 4.
                    mForm.prb.Maximum = dsLines.Tables[0].Rows.Count * 4;

                    for (int i = 0; i < 4; i++)
                    {
                        // Quarter i starts on the first day of month 3i+1. For i = 1 that is April
                        // 1. The end is three months later minus one day, which is June 30.
                        mDateFrom = global::Utils.gf.DateToInt(new DateTime(Convert.ToInt32(nudYear.Value), (i * 3) + 1, 1));

                        DateTime xDate = Utils.gf.IntToDate(mDateFrom);

                        xDate = xDate.AddMonths(3);

                        mDateTo = global::Utils.gf.DateToInt(xDate.AddDays(-1));

                        // This replaces dsDocLines, so DocLinesAmountGet in the loop below sees
                        // only this quarter's lines.
                        this.dsDocLines = DocLinesGet(mDateFrom, mDateTo);

                        foreach (DataRow mr in dsLines.Tables[0].Rows)
                        {
                            mForm.prb.Value = mForm.prb.Value + 1;
                            mForm.prb.Update();
                            Application.DoEvents();

                            // Rows are not deleted in the quarter loop; that check waits until all
                            // four quarters are filled.
                            struct_Total mOpen = DocLinesAmountGet(mr["linkedid"].ToString());

                            switch (Convert.ToInt32(i))
                            {
                                case 0:
                                    mr["1Q"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 1:
                                    mr["2Q"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 2:
                                    mr["3Q"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 3:
                                    mr["4Q"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                            }
                        }
                    }

                    // Running totals for the totals row: one per quarter plus the overall TOTALE.
                    decimal mTot1 = 0;
                    decimal mTot2 = 0;
                    decimal mTot3 = 0;
                    decimal mTot4 = 0;
                    decimal mTot = 0;

                    foreach (DataRow mr in dsLines.Tables[0].Rows)
                    {
                        // A row is removed only if all four quarters come out zero.
                        if (FinFunc.GetObjValDecimal(mr["1Q"], 0) == 0 &&
                            FinFunc.GetObjValDecimal(mr["2Q"], 0) == 0 &&
                            FinFunc.GetObjValDecimal(mr["3Q"], 0) == 0 &&
                            FinFunc.GetObjValDecimal(mr["4Q"], 0) == 0)
                        {
                            mr.Delete();
                        }
                        else
                        {
                            // TOTALE is the sum of the four quarters. For example, 100, 0, 50 and
                            // 25 give 175.
                            mr["TOTALE"] = (FinFunc.GetObjValDecimal(mr["1Q"], 0)
                                + FinFunc.GetObjValDecimal(mr["2Q"], 0)
                                + FinFunc.GetObjValDecimal(mr["3Q"], 0)
                                + FinFunc.GetObjValDecimal(mr["4Q"], 0));

                            // As in year mode, only rows with sto_typedoc "E" are added to the
                            // totals.
                            if (mr["sto_typedoc"].ToString() == "E")
                            {
                                mTot1 += FinFunc.GetObjValDecimal(mr["1Q"], 0);
                                mTot2 += FinFunc.GetObjValDecimal(mr["2Q"], 0);
                                mTot3 += FinFunc.GetObjValDecimal(mr["3Q"], 0);
                                mTot4 += FinFunc.GetObjValDecimal(mr["4Q"], 0);
                                mTot += FinFunc.GetObjValDecimal(mr["TOTALE"], 0);
                            }
                        }
                    }

                    // The totals row is added after the deletion pass, so it is never tested or
                    // removed by that pass.
                    DataRow mRow = dsLines.Tables[0].NewRow();

                    mRow["linkedid"] = Utils.pLanguageClass.lngMain.TranslateOneValue("TOTALE");
                    mRow["WMM_OrderN"] = -1;
                    mRow["1Q"] = mTot1;
                    mRow["2Q"] = mTot2;
                    mRow["3Q"] = mTot3;
                    mRow["4Q"] = mTot4;
                    mRow["TOTALE"] = mTot;

                    dsLines.Tables[0].Rows.Add(mRow);
                }

                // Month mode works like quarter mode, but with twelve windows and the Italian
                // month-name columns.
                if (rbMonth.Checked)
                {

                    mForm.prb.Maximum = dsLines.Tables[0].Rows.Count * 12;

                    for (int i = 0; i < 12; i++)
                    {
                        
                        // Month i+1 runs from its first day to the day before the next month
                        // starts. For i = 1 that is February 1 to February 28, or February 29 in a
                        // leap year.
                        mDateFrom = global::Utils.gf.DateToInt(new DateTime(Convert.ToInt32(nudYear.Value), i + 1, 1));

                        DateTime xDate = Utils.gf.IntToDate(mDateFrom);

                        xDate = xDate.AddMonths(1);

                        // AddDays(-1) on the first of the next month handles month lengths and
                        // leap years.
                        mDateTo = global::Utils.gf.DateToInt(xDate.AddDays(-1));

                        this.dsDocLines = DocLinesGet(mDateFrom, mDateTo);

                        foreach (DataRow mr in dsLines.Tables[0].Rows)
                        {
                            mForm.prb.Value = mForm.prb.Value + 1;
                            mForm.prb.Update();
                            Application.DoEvents();
                            
                            struct_Total mOpen = DocLinesAmountGet(mr["linkedid"].ToString());

                            switch (Convert.ToInt32(i))
                            {
                                case 0:
                                    mr["GENNAIO"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 1:
                                    mr["FEBBRAIO"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 2:
                                    mr["MARZO"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 3:
                                    mr["APRILE"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 4:
                                    mr["MAGGIO"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 5:
                                    mr["GIUGNO"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 6:
                                    mr["LUGLIO"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 7:
                                    mr["AGOSTO"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 8:
                                    mr["SETTEMBRE"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 9:
                                    mr["OTTOBRE"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 10:
                                    mr["NOVEMBRE"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                                case 11:
                                    mr["DICEMBRE"] = mOpen.TotalOC - mOpen.Paid;
                                    break;
                            }
                        }
                    }

                    decimal mTot1 = 0;
                    decimal mTot2 = 0;
                    decimal mTot3 = 0;
                    decimal mTot4 = 0;
                    decimal mTot5 = 0;
                    decimal mTot6 = 0;
                    decimal mTot7 = 0;
                    decimal mTot8 = 0;
                    decimal mTot9 = 0;
                    decimal mTot10 = 0;
                    decimal mTot11 = 0;
                    decimal mTot12 = 0;
                    decimal mTot = 0;

                    // A row is deleted only if all twelve months are zero; otherwise TOTALE is
                    // their sum.
                    foreach (DataRow mr in dsLines.Tables[0].Rows)
                    {
                        if (FinFunc.GetObjValDecimal(mr["GENNAIO"], 0) == 0 && FinFunc.GetObjValDecimal(mr["FEBBRAIO"], 0) == 0
                            && FinFunc.GetObjValDecimal(mr["MARZO"], 0) == 0 && FinFunc.GetObjValDecimal(mr["APRILE"], 0) == 0
                            && FinFunc.GetObjValDecimal(mr["MAGGIO"], 0) == 0 && FinFunc.GetObjValDecimal(mr["GIUGNO"], 0) == 0
                            && FinFunc.GetObjValDecimal(mr["LUGLIO"], 0) == 0 && FinFunc.GetObjValDecimal(mr["AGOSTO"], 0) == 0
                            && FinFunc.GetObjValDecimal(mr["SETTEMBRE"], 0) == 0 && FinFunc.GetObjValDecimal(mr["OTTOBRE"], 0) == 0
                            && FinFunc.GetObjValDecimal(mr["NOVEMBRE"], 0) == 0 && FinFunc.GetObjValDecimal(mr["DICEMBRE"], 0) == 0)
                        {
                            mr.Delete();
                        }
                        else
                        {
                            mr["TOTALE"] = (FinFunc.GetObjValDecimal(mr["GENNAIO"], 0)
                                 + FinFunc.GetObjValDecimal(mr["FEBBRAIO"], 0) + FinFunc.GetObjValDecimal(mr["MARZO"], 0)
                                 + FinFunc.GetObjValDecimal(mr["APRILE"], 0) + FinFunc.GetObjValDecimal(mr["MAGGIO"], 0)
                                 + FinFunc.GetObjValDecimal(mr["GIUGNO"], 0) + FinFunc.GetObjValDecimal(mr["LUGLIO"], 0)
                                 + FinFunc.GetObjValDecimal(mr["AGOSTO"], 0) + FinFunc.GetObjValDecimal(mr["SETTEMBRE"], 0)
                                 + FinFunc.GetObjValDecimal(mr["OTTOBRE"], 0) + FinFunc.GetObjValDecimal(mr["NOVEMBRE"], 0)
                                 + FinFunc.GetObjValDecimal(mr["DICEMBRE"], 0));

                            // Unlike the year and quarter modes, this mode decides whether a row
                            // goes into the totals with Utils.gf.IsIncome on sto_typedoc.
                            if (global::Utils.gf.IsIncome(mr["sto_typedoc"]))
                            {
                                mTot1 += FinFunc.GetObjValDecimal(mr["GENNAIO"], 0);
                                mTot2 += FinFunc.GetObjValDecimal(mr["FEBBRAIO"], 0);
                                mTot3 += FinFunc.GetObjValDecimal(mr["MARZO"], 0);
                                mTot4 += FinFunc.GetObjValDecimal(mr["APRILE"], 0);
                                mTot5 += FinFunc.GetObjValDecimal(mr["MAGGIO"], 0);
                                mTot6 += FinFunc.GetObjValDecimal(mr["GIUGNO"], 0);
                                mTot7 += FinFunc.GetObjValDecimal(mr["LUGLIO"], 0);
                                mTot8 += FinFunc.GetObjValDecimal(mr["AGOSTO"], 0);
                                mTot9 += FinFunc.GetObjValDecimal(mr["SETTEMBRE"], 0);
                                mTot10 += FinFunc.GetObjValDecimal(mr["OTTOBRE"], 0);
                                mTot11 += FinFunc.GetObjValDecimal(mr["NOVEMBRE"], 0);
                                mTot12 += FinFunc.GetObjValDecimal(mr["DICEMBRE"], 0);
                                mTot += FinFunc.GetObjValDecimal(mr["TOTALE"], 0);
                            }
                        }
                    }

                    // Monthly totals row, marked with WMM_OrderN -1 like the others.
                    DataRow mRow = dsLines.Tables[0].NewRow();

                    mRow["linkedid"] = Utils.pLanguageClass.lngMain.TranslateOneValue("TOTALE");
                    mRow["WMM_OrderN"] = -1;
                    mRow["GENNAIO"] = mTot1;
                    mRow["FEBBRAIO"] = mTot2;
                    mRow["MARZO"] = mTot3;
                    mRow["APRILE"] = mTot4;
                    mRow["MAGGIO"] = mTot5;
                    mRow["GIUGNO"] = mTot6;
                    mRow["LUGLIO"] = mTot7;
                    mRow["AGOSTO"] = mTot8;
                    mRow["SETTEMBRE"] = mTot9;
                    mRow["OTTOBRE"] = mTot10;
                    mRow["NOVEMBRE"] = mTot11;
                    mRow["DICEMBRE"] = mTot12;
                    mRow["TOTALE"] = mTot;

                    dsLines.Tables[0].Rows.Add(mRow);
                }

                // Indents the linkedid text by three spaces per WMM_OrderN level, skipping rows
                // marked deleted.
                foreach (DataRow mr in dsLines.Tables[0].Rows)
                {
                    if (mr.RowState != DataRowState.Deleted)
                    {
                        string mParPrefix = "";

                        // The totals row has WMM_OrderN -1, so this loop runs zero times for it. A
                        // row at level 2 gets six spaces.
                        for (int i = 0; i < FinFunc.GetObjValInt((mr["WMM_OrderN"]), -1); i++ )
                        {
                            mParPrefix += "   ";
                        }

                        // The prefix is written back into the row, so the grid shows the indented
                        // text.
                        mr["linkedid"] = mParPrefix + (string)mr["linkedid"];
                    }
                }

                // Binding happens only after every computed column and the totals row are in
                // place.
                gridEMessages.Setup(dsLines, "WMM_OrderN", GV.gv.UserData.HeadersMultiline);
                // The wide linkedid column leaves room for the indent prefix.
                gridEMessages.Columns["linkedid"].Width = 300;

                // The progress dialog is closed on success; the finally block disposes it in every
                // case.
                mForm.Close();
            }
            finally
            {
                mForm.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds the grid with the current filters, then collapses the filter panel if the user
        /// setting asks for it.
        /// </summary>
        private void btnAzzera_Click(object sender, EventArgs e)
        {


            FillGrid();

            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
            {
                this.pnlFilter.Collapsed = true;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the grid's SpecialBackColor for the cell about to be painted. The result depends on
        /// whether the cell is in the totals row or the TOTALE column, on par_idpar and on
        /// sto_typedoc.
        /// </summary>
        private void gridEMessages_pBeforeCellPainting(object sender, int e_RowIndex, int e_ColIndex, DataGridViewRow dgr)
        {
            // Cells in the totals row, or under a column whose header matches the translated
            // "TOTALE", get the total colours.
            if (dgr.Cells["WMM_OrderN"].Value.ToString() == "-1" || gridEMessages.Columns[e_ColIndex].HeaderText == Utils.pLanguageClass.lngMain.TranslateOneValue("TOTALE"))
            {
                // The totals row never gets a sto_typedoc value, so it does not match "E" here.
                if (dgr.Cells["sto_typedoc"].Value.ToString() == "E")
                {
                    gridEMessages.SpecialBackColor = Color.LemonChiffon;
                }
                else
                {
                    gridEMessages.SpecialBackColor = Color.PaleGoldenrod;
                }
            }
            else
            {
                // The Contains check is needed because par_idpar is only selected when both
                // checkboxes in FillGrid are checked.
                if (gridEMessages.Columns.Contains("par_idpar") && dgr.Cells["par_idpar"].Value.ToString() == "E")
                {
                    if (dgr.Cells["sto_typedoc"].Value.ToString() == "E")
                    {
                        gridEMessages.SpecialBackColor = Color.MintCream;
                    }
                    else
                    {
                        gridEMessages.SpecialBackColor = Color.FromArgb(215, 255, 215);
                    }
                }
                else
                {
                    if (dgr.Cells["sto_typedoc"].Value.ToString() == "E")
                    {
                        gridEMessages.SpecialBackColor = Color.SeaShell;
                    }
                    else
                    {
                        gridEMessages.SpecialBackColor = Color.MistyRose;
                    }
                }
            }
        }

        /// <summary>
        /// Returns every v_paymentschedule2 line whose PAS_ExpDate lies in the range from mDateFrom
        /// to mDateTo. The bounds are integer dates built by Utils.gf.DateToInt. Further limits
        /// come from the flow type rules and the combo filters.
        /// </summary>
        private Utils.Definitions.TDataSetStruct DocLinesGet(int mDateFrom, int mDateTo)
        {
            
            // For flow type 0, lines with TAM_CK_Pass = 1 must also fall on or before TAM_PM_Lim.
            // For flow type 1 the limit is TAM_CL_Lim. Lines with TAM_CK_Pass = 0 only need to
            // fall within the range end.
            string mQuery2 = String.Format("SELECT * FROM v_paymentschedule2 WHERE PAS_ExpDate >= {0} AND PAS_ExpDate <= {1} AND (TAM_CK_FlowType = 0 " +
                "AND ( (TAM_CK_Pass = 1 " +
                "AND PAS_ExpDate <= TAM_PM_Lim) OR " +
                "(TAM_CK_Pass = 0 AND PAS_ExpDate <= {1})) OR (TAM_CK_FlowType = 1 AND ( (TAM_CK_Pass = 1 AND PAS_ExpDate <= TAM_CL_Lim ) Or (TAM_CK_Pass = 0 AND PAS_ExpDate <= {1}) ) ) )"
                , mDateFrom, mDateTo);


            // A business type filter applies only when the combo's selected value is above 0.
            if (Functions.ComboSelValue(cmbBusinessType) > 0)
            {
                mQuery2 += " AND MCD_Code = " + Functions.ComboSelValue(cmbBusinessType);
            }

            if (Functions.ComboSelValue(cmbDocType) > 0)
            {
                mQuery2 += " AND tdo_codetipodoc = " + Functions.ComboSelValue(cmbDocType);
            }

            // Any cmbFlowType entry other than the first limits par_idpar to the partners
            // Functions.GetLinkedPartners returns for it.
            if (cmbFlowType.SelectedIndex != 0)
            {
                mQuery2 += " AND par_idpar IN (" + Functions.GetLinkedPartners(Functions.ComboSelValue(cmbFlowType)) + ")";
            }

            // Sorted by Numeration_Type and Numeration_Number.
            mQuery2 += " ORDER BY Numeration_Type, Numeration_Number";

           Utils.Definitions.TDataSetStruct dsDocLines = DatabaseUtils.DBUtils.GetDataSet(mQuery2);

            return dsDocLines;
        }

        /// <summary>
        /// Adds up AmountOC and Paid over the lines in dsDocLines that belong to one linked id.
        /// DocLinesGet must have filled dsDocLines for the current period first.
        /// </summary>
        private struct_Total DocLinesAmountGet(string linkedId)
        {
            struct_Total mRet = new struct_Total();

            mRet.TotalOC = 0;
            mRet.Paid = 0;

            // The id is placed into the DataTable filter expression as it stands, without quotes.
            DataRow[] mRows = this.dsDocLines.dataSet.Tables[0].Select(String.Format("StoLinkedId = {0}", linkedId));

            // With no matching lines the loop does not run, and both sums stay 0.
            foreach (DataRow mRow in mRows)
            {
                mRet.TotalOC = mRet.TotalOC + Convert.ToDouble(mRow["AmountOC"]);
                mRet.Paid = mRet.Paid + Convert.ToDouble(mRow["Paid"]);
            }

            return mRet;
        }

        /// <summary>
        /// Disposes the designer's component container before handing over to the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

        }

        #region Desginer code

        #region Component Designer generated code
		
		/// <summary>
		/// Creates and lays out the toolbar, the filter panel, the hidden legend and the grid. It
		/// sets the defaults: quarter mode, both checkboxes checked, and a year limit of 10000. It
		/// also connects the refresh button, the cell painting event and the Load handler.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIncomeExpenseControlling));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbController = new pComponents.pToolStrip();
            this.btnAzzera = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new pComponents.pPanel();
            this.gridEMessages = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlLegend = new pComponents.pCollapsePanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel3 = new pComponents.pPanel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pPanel4 = new pComponents.pPanel();
            this.pLabel7 = new pComponents.pLabel();
            this.pPanel1 = new pComponents.pPanel();
            this.pnlFilter = new pComponents.pCollapsePanel();
            this.ChkWithPaymentDetails = new pComponents.pCheckBox();
            this.ChkWithDocDetails = new pComponents.pCheckBox();
            this.rbYear = new pComponents.pRadioButton();
            this.rb3Months = new pComponents.pRadioButton();
            this.rbMonth = new pComponents.pRadioButton();
            this.nudYear = new pComponents.pNumericUpDown();
            this.pLabel4 = new pComponents.pLabel();
            this.cmbBusinessType = new pComponents.pMultiColumnCombo();
            this.pLabel2 = new pComponents.pLabel();
            this.cmbDocType = new pComponents.pMultiColumnCombo();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.cmbFlowType = new pComponents.pComboBox();
            this.tbController.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEMessages)).BeginInit();
            this.pnlLegend.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // tbController
            // 
            this.tbController.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tbController.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tbController.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tbController.GripMargin = new System.Windows.Forms.Padding(0);
            this.tbController.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbController.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAzzera,
            this.toolStripButton1,
            this.btnPrint});
            this.tbController.Location = new System.Drawing.Point(0, 0);
            this.tbController.Name = "tbController";
            this.tbController.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tbController.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbController.Size = new System.Drawing.Size(1117, 31);
            this.tbController.TabIndex = 27;
            this.tbController.Text = "pToolStrip1";
            // 
            // btnAzzera
            // 
            this.btnAzzera.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
            this.btnAzzera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAzzera.Name = "btnAzzera";
            this.btnAzzera.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAzzera.Size = new System.Drawing.Size(86, 20);
            this.btnAzzera.Text = "Aggiorna";
            this.btnAzzera.Click += new System.EventHandler(this.btnAzzera_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 23);
            this.toolStripButton1.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPrint.Size = new System.Drawing.Size(72, 20);
            this.btnPrint.Text = "Stampa...";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridEMessages);
            this.panel1.Controls.Add(this.pnlLegend);
            this.panel1.Controls.Add(this.pPanel1);
            this.panel1.Controls.Add(this.pnlFilter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1117, 628);
            this.panel1.TabIndex = 29;
            // 
            // gridEMessages
            // 
            this.gridEMessages.AllowUserToAddRows = false;
            this.gridEMessages.AllowUserToDeleteRows = false;
            this.gridEMessages.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridEMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEMessages.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridEMessages.DisplayBlobRectangle = true;
            this.gridEMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEMessages.GridSettings = grs;
            this.gridEMessages.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridEMessages.HiddenFields")));
            this.gridEMessages.HideFieldsSetAsHidden = true;
            this.gridEMessages.Language = null;
            this.gridEMessages.Location = new System.Drawing.Point(5, 179);
            this.gridEMessages.MenuImageList = null;
            this.gridEMessages.MultiSelect = false;
            this.gridEMessages.Name = "gridEMessages";
            this.gridEMessages.NoOrderFields = "";
            this.gridEMessages.OrderingColumnDiffColor = false;
            this.gridEMessages.ReadOnly = true;
            this.gridEMessages.RowHeadersWidth = 25;
            this.gridEMessages.RowTemplate.Height = 17;
            this.gridEMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEMessages.ShowChecks = false;
            this.gridEMessages.ShowColProp = false;
            this.gridEMessages.ShowExport = true;
            this.gridEMessages.ShowZeros = false;
            this.gridEMessages.Size = new System.Drawing.Size(1107, 384);
            this.gridEMessages.StandardTab = true;
            this.gridEMessages.TabIndex = 6;
            this.gridEMessages.WrapTitle = false;
            this.gridEMessages.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.gridEMessages_pBeforeCellPainting);
            // 
            // pnlLegend
            // 
            this.pnlLegend.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pnlLegend.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlLegend.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlLegend.Controls.Add(this.pTableLayoutPanel1);
            this.pnlLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLegend.FullHeight = 60;
            this.pnlLegend.FullWidth = 200;
            this.pnlLegend.Int1 = 0;
            this.pnlLegend.Int2 = 0;
            this.pnlLegend.Int3 = 0;
            this.pnlLegend.Int4 = 0;
            this.pnlLegend.Location = new System.Drawing.Point(5, 563);
            this.pnlLegend.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlLegend.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pnlLegend.Name = "pnlLegend";
            this.pnlLegend.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlLegend.Size = new System.Drawing.Size(1107, 60);
            this.pnlLegend.Str1 = null;
            this.pnlLegend.Str2 = null;
            this.pnlLegend.Str3 = null;
            this.pnlLegend.Str4 = null;
            this.pnlLegend.TabIndex = 12;
            this.pnlLegend.Title = "Legenda";
            this.pnlLegend.TitleAntiAlias = false;
            this.pnlLegend.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLegend.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pnlLegend.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlLegend.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLegend.Visible = false;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel1.ColumnCount = 13;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.Controls.Add(this.pPanel2, 5, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel3, 7, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel5, 6, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel6, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel4, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel7, 4, 0);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(7, 28);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(1093, 22);
            this.pTableLayoutPanel1.TabIndex = 20;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(179, 3);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(14, 16);
            this.pPanel2.TabIndex = 21;
            // 
            // pPanel3
            // 
            this.pPanel3.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(260, 3);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(16, 16);
            this.pPanel3.TabIndex = 10;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(199, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(55, 22);
            this.pLabel5.TabIndex = 11;
            this.pLabel5.Text = "giudefesti";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(3, 0);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(56, 22);
            this.pLabel6.TabIndex = 17;
            this.pLabel6.Text = "Tratta F24";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.MistyRose;
            this.pPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(65, 3);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(14, 16);
            this.pPanel4.TabIndex = 16;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(105, 0);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(68, 22);
            this.pLabel7.TabIndex = 19;
            this.pLabel7.Text = "Tratta F24";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pPanel1
            // 
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(5, 174);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1107, 5);
            this.pPanel1.TabIndex = 5;
            // 
            // pnlFilter
            // 
            this.pnlFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pnlFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlFilter.Controls.Add(this.ChkWithPaymentDetails);
            this.pnlFilter.Controls.Add(this.ChkWithDocDetails);
            this.pnlFilter.Controls.Add(this.rbYear);
            this.pnlFilter.Controls.Add(this.rb3Months);
            this.pnlFilter.Controls.Add(this.rbMonth);
            this.pnlFilter.Controls.Add(this.nudYear);
            this.pnlFilter.Controls.Add(this.pLabel4);
            this.pnlFilter.Controls.Add(this.cmbBusinessType);
            this.pnlFilter.Controls.Add(this.pLabel2);
            this.pnlFilter.Controls.Add(this.cmbDocType);
            this.pnlFilter.Controls.Add(this.pLabel3);
            this.pnlFilter.Controls.Add(this.pLabel1);
            this.pnlFilter.Controls.Add(this.cmbFlowType);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.FullHeight = 169;
            this.pnlFilter.FullWidth = 200;
            this.pnlFilter.Int1 = 0;
            this.pnlFilter.Int2 = 0;
            this.pnlFilter.Int3 = 0;
            this.pnlFilter.Int4 = 0;
            this.pnlFilter.Location = new System.Drawing.Point(5, 5);
            this.pnlFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlFilter.Size = new System.Drawing.Size(1107, 169);
            this.pnlFilter.Str1 = null;
            this.pnlFilter.Str2 = null;
            this.pnlFilter.Str3 = null;
            this.pnlFilter.Str4 = null;
            this.pnlFilter.TabIndex = 7;
            this.pnlFilter.Title = "Filtri di ricerca (scegliere prima di selezionare \'Aggiorna)\'";
            this.pnlFilter.TitleAntiAlias = false;
            this.pnlFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pnlFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // ChkWithPaymentDetails
            // 
            this.ChkWithPaymentDetails.Checked = true;
            this.ChkWithPaymentDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkWithPaymentDetails.Location = new System.Drawing.Point(171, 107);
            this.ChkWithPaymentDetails.Name = "ChkWithPaymentDetails";
            this.ChkWithPaymentDetails.Size = new System.Drawing.Size(152, 24);
            this.ChkWithPaymentDetails.TabIndex = 82;
            this.ChkWithPaymentDetails.Text = "Doc. d\'acquisto";
            this.ChkWithPaymentDetails.UseVisualStyleBackColor = true;
            // 
            // ChkWithDocDetails
            // 
            this.ChkWithDocDetails.Checked = true;
            this.ChkWithDocDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkWithDocDetails.Location = new System.Drawing.Point(171, 80);
            this.ChkWithDocDetails.Name = "ChkWithDocDetails";
            this.ChkWithDocDetails.Size = new System.Drawing.Size(152, 24);
            this.ChkWithDocDetails.TabIndex = 81;
            this.ChkWithDocDetails.Text = "Legato a documenti";
            this.ChkWithDocDetails.UseVisualStyleBackColor = true;
            // 
            // rbYear
            // 
            this.rbYear.Location = new System.Drawing.Point(7, 136);
            this.rbYear.Name = "rbYear";
            this.rbYear.Size = new System.Drawing.Size(113, 19);
            this.rbYear.TabIndex = 80;
            this.rbYear.Text = "Anno";
            this.rbYear.UseVisualStyleBackColor = true;
            // 
            // rb3Months
            // 
            this.rb3Months.Checked = true;
            this.rb3Months.Location = new System.Drawing.Point(7, 109);
            this.rb3Months.Name = "rb3Months";
            this.rb3Months.Size = new System.Drawing.Size(113, 19);
            this.rb3Months.TabIndex = 79;
            this.rb3Months.TabStop = true;
            this.rb3Months.Text = "Trimestri";
            this.rb3Months.UseVisualStyleBackColor = true;
            // 
            // rbMonth
            // 
            this.rbMonth.Location = new System.Drawing.Point(7, 82);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Size = new System.Drawing.Size(113, 19);
            this.rbMonth.TabIndex = 78;
            this.rbMonth.Text = "Mesi";
            this.rbMonth.UseVisualStyleBackColor = true;
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(7, 49);
            this.nudYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(85, 21);
            this.nudYear.TabIndex = 77;
            this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pLabel4
            // 
            this.pLabel4.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(5, 29);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(87, 17);
            this.pLabel4.TabIndex = 76;
            this.pLabel4.Text = "Anno";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // cmbBusinessType
            // 
            this.cmbBusinessType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbBusinessType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBusinessType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbBusinessType.columnNames")));
            this.cmbBusinessType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbBusinessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBusinessType.FormattingEnabled = true;
            this.cmbBusinessType.Location = new System.Drawing.Point(477, 94);
            this.cmbBusinessType.Name = "cmbBusinessType";
            this.cmbBusinessType.Size = new System.Drawing.Size(286, 22);
            this.cmbBusinessType.TabIndex = 72;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(477, 74);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(235, 17);
            this.pLabel2.TabIndex = 74;
            this.pLabel2.Text = "Tipo documento/pagamento";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // cmbDocType
            // 
            this.cmbDocType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDocType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDocType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbDocType.columnNames")));
            this.cmbDocType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocType.FormattingEnabled = true;
            this.cmbDocType.Items.AddRange(new object[] {
            "Crediti",
            "Debiti"});
            this.cmbDocType.Location = new System.Drawing.Point(477, 47);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Size = new System.Drawing.Size(287, 22);
            this.cmbDocType.TabIndex = 73;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(477, 27);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(235, 17);
            this.pLabel3.TabIndex = 75;
            this.pLabel3.Text = "Tipo documento";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(171, 29);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(172, 17);
            this.pLabel1.TabIndex = 20;
            this.pLabel1.Text = "Tipo movimento";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cmbFlowType
            // 
            this.cmbFlowType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFlowType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFlowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowType.FormattingEnabled = true;
            this.cmbFlowType.Items.AddRange(new object[] {
            "Tutti",
            "Incassi",
            "Pagamenti",
            "Altro Attivo",
            "Altro Passivo"});
            this.cmbFlowType.Location = new System.Drawing.Point(171, 47);
            this.cmbFlowType.Name = "cmbFlowType";
            this.cmbFlowType.SearchValueResetInterval = 2000D;
            this.cmbFlowType.Size = new System.Drawing.Size(287, 23);
            this.cmbFlowType.TabIndex = 4;
            this.cmbFlowType.TranslateIt = false;
            // 
            // frmIncomeExpenseControlling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 659);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbController);
            this.Name = "frmIncomeExpenseControlling";
            this.Text = "Flusso di cassa";
            this.Load += new System.EventHandler(this.frmIncomeExpenseControlling_Load);
            this.tbController.ResumeLayout(false);
            this.tbController.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEMessages)).EndInit();
            this.pnlLegend.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Result of DocLinesAmountGet: the sums for one linked id within the current period.
        /// Callers take TotalOC minus Paid as the open amount.
        /// </summary>
        private struct struct_Total
        {
            /// <summary>
            /// Sum of AmountOC over the matched detail lines.
            /// </summary>
            public double TotalOC;
            /// <summary>
            /// Sum of Paid over the matched detail lines.
            /// </summary>
            public double Paid;
        }
        #endregion 
    }
}
