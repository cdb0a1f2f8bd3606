/*
 * Builds a yearly report of monthly amounts per code from journal data and shows it in FastReport.
 * Setup puts the server year into the year box and gives three tables (td, ts1, ts2) the same
 * schema: two text columns, then twelve decimal columns, one per month. Each Preview click seeds
 * every table with a pair of rows per code and reads the journal rows from 1 January to 31
 * December of the chosen year. It fixes the signs of their amounts and adds two of them into month
 * cells: one branch goes to td, the other to ts1, and ts2 gets td minus ts1. The three check boxes
 * then decide which rows are deleted, month values are truncated, and the tables go to the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using FastReport.Utils;
using MySql.Data.MySqlClient;
using System.ServiceModel;
using System.ComponentModel;
using pComponents;

namespace ima
{
  /// <summary>
  /// Builds on Repository.dlgRepPreview, which supplies the preview control reppreview, the left
  /// panel pnlLeftMenu and the chbShowPrintedAtFromRepository box used here.
  /// </summary>
  public class dlgRepVatYearFromJournal: Repository.dlgRepPreview 
  {

    /// <summary>
    /// Only builds the controls; Setup must run before the first Preview click, because the tables
    /// get their columns there.
    /// </summary>
    public dlgRepVatYearFromJournal() 
    {
      InitializeComponent();
    }

    /// <summary>
    /// When unchecked, rows whose twelve tested cells are all DBNull are removed, per code (see
    /// DataGridUtils_refreshDataRowsDel).
    /// </summary>
    private pCheckBox chbVatNotCompaniesExcl;
    /// <summary>
    /// When unchecked, rows carrying the second marker written by addCodeRows are deleted; it
    /// starts checked, and its handler re-checks chbVatPlus.
    /// </summary>
    private pCheckBox chbVatCompaniesExcl;
    /// <summary>
    /// When unchecked, rows carrying the first marker written by addCodeRows are deleted; it starts
    /// checked, and clicking it re-checks chbVatCompaniesExcl.
    /// </summary>
    private pCheckBox chbVatPlus;
        /// <summary>
        /// Chosen report year; it feeds the date range, the SQL builder and the year text in the
        /// report.
        /// </summary>
        private pNumericUpDown nudYear;
        private pButton btnPreview;
        private pLabel pLabel4;


    /// <summary>
    /// Re-entry guard shared by the two check-box handlers, so that a change made inside one
    /// handler is not acted on again by the other.
    /// </summary>
    bool canSelect = true;

    /// <summary>
    /// td, ts1 and ts2 live for the whole dialog and are cleared and refilled on each preview, so
    /// the report always gets the same three table objects.
    /// </summary>
    DataTable td = new DataTable();
    DataTable ts1 = new DataTable();
    DataTable ts2 = new DataTable();

    /// <summary>
    /// Must be called once: prepareQuery adds named columns, and a second call would try to add
    /// duplicate names, which DataColumnCollection rejects.
    /// </summary>
    public void Setup()
    {
            // Takes the year from the server date held in GV.gv rather than the local clock.
            nudYear.Value = (decimal)GV.gv.ServerDate.date.Year;
            prepareQuery();
    }

    /// <summary>
    /// Rebuilds the three tables for the year in nudYear, so every preview starts from empty tables
    /// and fresh code rows. Order matters: code rows first, then journal sums, then row deletion,
    /// then truncation.
    /// </summary>
    private void selectData()
    {
      // Clears rows but keeps the columns from prepareQuery; without this, each preview would add
      // a second set of code pairs.
      td.Rows.Clear();
      ts1.Rows.Clear();
      ts2.Rows.Clear();

            // Journal sums are only added to rows already created here, so the code list must be
            // loaded before the journal loop.
            addCodeRows();

            // The range covers the whole calendar year, e.g. 2023 gives 1 January 2023 to 31
            // December 2023, each turned into an int by gf.DateToInt. nudYear allows 0 to 10000,
            // but DateTime accepts only years 1 to 9999, so either end throws here.
            int dateFrom = gf.DateToInt(new DateTime(Convert.ToInt32(nudYear.Value), 1, 1));
            int dateTo = gf.DateToInt(new DateTime(Convert.ToInt32(nudYear.Value), 12, 31));

            // The year is passed both as the int date range and as a plain year; every other
            // argument is a fixed value.
            string sql = VatUtils.SetVatListFromJournalSql(-1, false, -1, false, "", -1, "", dateFrom, dateTo, Convert.ToInt32(nudYear.Value), false);

      // Only the first table of the returned DataSet is used.
      TDataSetStruct ds = DBUtils.GetDataSet(sql);
      foreach (System.Data.DataRow dr in ds.dataSet.Tables[0].Rows)
      {
        // Rows where either of the first two tested fields is null or DBNull, or where one int
        // field is 4 and another is 0, get their eight amount columns re-signed.
        if (gf.IsNullOrDBNull(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761410)]) || gf.IsNullOrDBNull(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761427)]) || (FinFunc.GetObjValInt(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761452)], 0) == 4 && FinFunc.GetObjValInt(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761465)], 0) == 0))
        {
                    // All eight amounts are first made non-negative, so the later sign depends
                    // only on the text test below and not on the stored sign: -250 and 250 both
                    // become 250.
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415859)] = Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415859)], 0, false));
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(310703)] = Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(310703)], 0, false));
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761486)] = Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761486)], 0, false));
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761513)] = Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761513)], 0, false));
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761532)] = Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761532)], 0, false));
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761573)] = Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761573)], 0, false));
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761608)] = Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761608)], 0, false));
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761639)] = Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761639)], 0, false));
                    // If the text field differs from the fixed value, all eight amounts are made
                    // negative, so both 250 and -250 end as -250.
                    if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)].ToString() != A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662))
                    {
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415859)] = (-1) * Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415859)], 0, false));
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(310703)] = (-1) * Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(310703)], 0, false));
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761486)] = (-1) * Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761486)], 0, false));
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761513)] = (-1) * Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761513)], 0, false));
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761608)] = (-1) * Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761608)], 0, false));
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761639)] = (-1) * Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761639)], 0, false));
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761532)] = (-1) * Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761532)], 0, false));
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761573)] = (-1) * Math.Abs(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761573)], 0, false));
                    }
                }
                // For rows matching one fixed value in the int field and not the fixed text value,
                // the value tested at 116 is toggled between two fixed values, and the display
                // column is set to the same value. This moves the row from the td branch to the
                // ts1 branch below, or the other way round.
                if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761452)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(728834) && dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173467)].ToString() != A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662))
                {
                    if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761677)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761692))
                    {
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(449976)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761703);
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761677)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761703);
                    }
                    else
                    {
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(449976)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761692);
                        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761677)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761692);
                    }
                }
                // Translation runs for every row and after the toggle, so toggled values are
                // translated too.
                dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(449976)] = global::Utils.pLanguageClass.lngReps.TranslateOneValue(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(449976)].ToString());
      }

            // Declared outside the loop and overwritten for each row; nothing carries over from
            // one row to the next.
            decimal cajcbTemp = 0;
            decimal celkemDPTemp = 0;
            int tempMonth = 0;

            foreach (System.Data.DataRow dr in ds.dataSet.Tables[0].Rows)
            {
                // Only these two of the eight re-signed amounts are summed into the tables; the
                // others are not used after this point.
                cajcbTemp = FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415859)], 0, false);
                celkemDPTemp = FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761532)], 0, false);

                // Rows with an empty code are skipped, because no seeded row carries that code.
                if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString() != "")
                {
                    // Rows with both amounts zero are skipped, so they never turn a DBNull month
                    // cell into a value; the code can then still count as empty for
                    // chbVatNotCompaniesExcl.
                    if(cajcbTemp != 0 || celkemDPTemp != 0)
                    {
                        // The ts2 rows are looked up before branching because both branches update
                        // ts2: the first adds and the second subtracts. The [0] indexing below
                        // needs each Select to match at least one row; an empty result throws
                        // IndexOutOfRangeException.
                        DataRow[] tempArrayTD = ts2.Select(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776739), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString()));
                        DataRow[] tempArrayTD2 = ts2.Select(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776814), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString()));
                        // The month number (1–12) picks the column: index month + 1 skips the two
                        // text columns, so March (3) lands in index 4, the third month column.
                        tempMonth = gf.IntToDate(Convert.ToInt32(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450456)])).Month;

                        // This branch adds to td and to ts2; the else branch adds to ts1 and
                        // subtracts from ts2. Each ts2 month cell therefore holds td minus ts1:
                        // for example, 100 in the first branch and 30 in the second give td 100,
                        // ts1 30 and ts2 70.
                        if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761677)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761692) || dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761452)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52100))
                        {
                            DataRow[] arrayTD = td.Select(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776739), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString()));
                            DataRow[] arrayTD2 = td.Select(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776814), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString()));

                            // Reading the current cell and adding to it lets several journal rows
                            // of the same code and month add up in one cell.
                            arrayTD[0][tempMonth + 1] = FinFunc.GetObjValDecimal(arrayTD[0][tempMonth + 1], 0, false) + cajcbTemp;
                            arrayTD2[0][tempMonth + 1] = FinFunc.GetObjValDecimal(arrayTD2[0][tempMonth + 1], 0, false) + celkemDPTemp;
                            tempArrayTD[0][tempMonth + 1] = FinFunc.GetObjValDecimal(tempArrayTD[0][tempMonth + 1], 0, false) + cajcbTemp;
                            tempArrayTD2[0][tempMonth + 1] = FinFunc.GetObjValDecimal(tempArrayTD2[0][tempMonth + 1], 0, false) + celkemDPTemp;
                        }
                        else
                        {
                            DataRow[] arrayTS1 = ts1.Select(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776739), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString()));
                            DataRow[] arrayTS2 = ts1.Select(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776814), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString()));

                            // The two ts1 rows are found with the same two filters as the td rows,
                            // so each ts1 cell lines up with the td and ts2 cells of the same code
                            // and month.
                            arrayTS1[0][tempMonth + 1] = FinFunc.GetObjValDecimal(arrayTS1[0][tempMonth + 1], 0, false) + cajcbTemp;
                            arrayTS2[0][tempMonth + 1] = FinFunc.GetObjValDecimal(arrayTS2[0][tempMonth + 1], 0, false) + celkemDPTemp;
                            tempArrayTD[0][tempMonth + 1] = FinFunc.GetObjValDecimal(tempArrayTD[0][tempMonth + 1], 0, false) - cajcbTemp;
                            tempArrayTD2[0][tempMonth + 1] = FinFunc.GetObjValDecimal(tempArrayTD2[0][tempMonth + 1], 0, false) - celkemDPTemp;
                        }
                    }
                }
            }

      // Row deletion runs before truncation because its empty-row test looks for DBNull cells. It
      // runs per table, so the tables can lose different codes.
      DataGridUtils_refreshDataRowsDel(ts2);
      DataGridUtils_refreshDataRowsDel(td);
      DataGridUtils_refreshDataRowsDel(ts1);

      // Truncation drops the fraction toward zero: 123.75 becomes 123 and -123.75 becomes -123.
      // Each table is truncated separately, so truncated ts2 can differ by one from truncated td
      // minus truncated ts1: td 10.4 and ts1 0.6 give ts2 9.8, which becomes 9, while 10 - 0 = 10.
      foreach (System.Data.DataRow dr in ts2.Rows)
      {
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030)], 0, false));
      }

      foreach (System.Data.DataRow dr in td.Rows)
      {
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030)], 0, false));
      }

      foreach (System.Data.DataRow dr in ts1.Rows)
      {
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017)], 0, false));
        dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030)] = Math.Truncate(FinFunc.GetObjValDecimal(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030)], 0, false));
      }
    }

    /// <summary>
    /// Deletes rows from one table according to the three check boxes. The rows were added and
    /// never accepted, so Delete removes each one from Rows at once, and later loops see only the
    /// rows that are left.
    /// </summary>
    private void DataGridUtils_refreshDataRowsDel(System.Data.DataTable t)
    {
      // This first value is never used; each loop below sets i again.
      int i = t.Rows.Count - 1;
      System.Data.DataRow dr;

      // With chbVatPlus unchecked, every row carrying the first marker from addCodeRows goes.
      if (!chbVatPlus.Checked)
      {
        // Walking backward keeps the remaining indexes valid while Delete removes rows from the
        // collection.
        for (i = t.Rows.Count - 1; i >= 0; i--)
        {
          dr = t.Rows[i];
          if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777043))
            dr.Delete();
        }
      }

      // With chbVatCompaniesExcl unchecked, every row carrying the second marker goes. The two
      // check-box handlers keep at least one of these two boxes checked, so this step and the one
      // above do not both run.
      if (!chbVatCompaniesExcl.Checked)
      {
        for (i = t.Rows.Count - 1; i >= 0; i--)
        {
          dr = t.Rows[i];
          if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777060))
            dr.Delete();
        }
      }

      // With chbVatNotCompaniesExcl unchecked, codes whose rows are all empty are collected in pom
      // and then deleted. This happens in two passes so that no rows are removed while the foreach
      // over Rows is running.
      if (!chbVatNotCompaniesExcl.Checked)
      {
        // duplCode holds the code of the previous row; addCodeRows adds the two rows of each code
        // one after the other, so a change of code marks the start of a new pair.
        string duplCode = "";
        bool hasValue = false;
        // pom starts with the separator, and each collected code is appended followed by the
        // separator, so every code sits between two separators.
        string pom = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777075);

        foreach (DataRow rw in t.Rows)
        {
          // This test covers the whole if/else below.
          if (rw.RowState != DataRowState.Deleted)
            if (chbVatCompaniesExcl.Checked && chbVatPlus.Checked)
            {
              if (duplCode != rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)].ToString())
              {
                duplCode = rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)].ToString();
                // First row of a pair: it has a value if any one of the twelve tested cells is not
                // DBNull.
                hasValue = !(rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777093)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777106)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777119)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777132)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777145)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777158)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777171)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777184)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777197)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777210)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777223)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777236)] == DBNull.Value);
              }
              else
              {
                // Second row of a pair: the flag is ORed with the first row's result, so one
                // non-empty row keeps the code. The code is appended only here, so a code must
                // have both rows for this branch to collect it.
                hasValue = hasValue || !(rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777093)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777106)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777119)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777132)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777145)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777158)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777171)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777184)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777197)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777210)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777223)] == DBNull.Value &&
                    rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777236)] == DBNull.Value);
                if (!hasValue)
                {
                  pom = pom + rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777075);
                }
              }
            }
            else
            {
              // When one marker set has already been deleted, each remaining row stands alone, and
              // an empty row puts its code on the list by itself.
              hasValue = !(rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777093)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777106)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777119)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777132)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777145)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777158)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777171)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777184)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777197)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777210)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777223)] == DBNull.Value &&
              rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777236)] == DBNull.Value);
              if (!hasValue)
              {
                pom = pom + rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777075);
              }
            }
        }

        // The code is searched between two separators, in the same form that appending builds.
        // With both rows of a code left, both are deleted when the code is on the list.
        for (i = t.Rows.Count - 1; i >= 0; i--)
        {
          dr = t.Rows[i];
          if (dr.RowState != DataRowState.Deleted)
            if (pom.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777075) + dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777075)))
              dr.Delete();
        }
      }
      // Nothing follows this return.
      return;
    }

    /// <summary>
    /// Gives td, ts1 and ts2 the same schema, so one set of filters, column names and month indexes
    /// works on all three. Column order matters: index 0 holds the code, index 1 the marker, and
    /// indexes 2 to 13 the months January to December, which selectData reaches as month + 1.
    /// </summary>
    private void prepareQuery()
    {
      // definice atributu
            DataColumn c1 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078), typeof(string));
            DataColumn c2 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736), typeof(string));
            // First month column, index 2; selectData writes January here (1 + 1).
            DataColumn c3 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887), typeof(decimal));
            DataColumn c4 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900), typeof(decimal));
            DataColumn c5 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913), typeof(decimal));
            DataColumn c6 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926), typeof(decimal));
            DataColumn c7 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939), typeof(decimal));
            DataColumn c8 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952), typeof(decimal));
            DataColumn c9 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965), typeof(decimal));
            DataColumn c10 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978), typeof(decimal));
            DataColumn c11 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991), typeof(decimal));
            DataColumn c12 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004), typeof(decimal));
            DataColumn c13 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017), typeof(decimal));
            // Last month column, index 13; selectData writes December here (12 + 1).
            DataColumn c14 = td.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030), typeof(decimal));

            // ts1 repeats td's column names and types, so the same Select filters and month
            // indexes work on it.
            DataColumn c_1 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078), typeof(string));
            DataColumn c_2 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736), typeof(string));
            DataColumn c_3 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887), typeof(decimal));
            DataColumn c_4 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900), typeof(decimal));
            DataColumn c_5 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913), typeof(decimal));
            DataColumn c_6 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926), typeof(decimal));
            DataColumn c_7 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939), typeof(decimal));
            DataColumn c_8 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952), typeof(decimal));
            DataColumn c_9 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965), typeof(decimal));
            DataColumn c_10 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978), typeof(decimal));
            DataColumn c_11 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991), typeof(decimal));
            DataColumn c_12 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004), typeof(decimal));
            DataColumn c_13 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017), typeof(decimal));
            DataColumn c_14 = ts1.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030), typeof(decimal));

// ts2 repeats the same schema; it holds td minus ts1 per cell.
DataColumn c_c1 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078), typeof(string));
            DataColumn c_c2 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736), typeof(string));
            DataColumn c_c3 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776887), typeof(decimal));
            DataColumn c_c4 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776900), typeof(decimal));
            DataColumn c_c5 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776913), typeof(decimal));
            DataColumn c_c6 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776926), typeof(decimal));
            DataColumn c_c7 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776939), typeof(decimal));
            DataColumn c_c8 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776952), typeof(decimal));
            DataColumn c_c9 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776965), typeof(decimal));
            DataColumn c_c10 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776978), typeof(decimal));
            DataColumn c_c11 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776991), typeof(decimal));
            DataColumn c_c12 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777004), typeof(decimal));
            DataColumn c_c13 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777017), typeof(decimal));
            DataColumn c_c14 = ts2.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777030), typeof(decimal));
        }

    /// <summary>
    /// Loads the code list once and gives each of the three tables two rows per code: one with the
    /// first marker and one with the second, with all month cells still DBNull. The pair order must
    /// stay adjacent, because the empty-row test groups rows by a change of code.
    /// </summary>
    private void addCodeRows()
    {
            // naplneni tabulky
            TDataSetStruct tds = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777249));
      // A code that appears twice in the query result gets two pairs here, and the [0] lookups in
      // selectData then update only the first matching row.
      foreach (System.Data.DataRow dr in tds.dataSet.Tables[0].Rows)
      {
                DataRow newDR = td.NewRow();
                newDR[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)] = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString();
                newDR[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777043);
                td.Rows.Add(newDR);

                // The second row of the pair carries the same code with the other marker;
                // chbVatCompaniesExcl decides whether it is kept.
                DataRow newDR2 = td.NewRow();
                newDR2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)] = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString();
                newDR2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777060);
                td.Rows.Add(newDR2);
            }

            // ts1 gets exactly the same pairs as td, so the lookups in both branches of selectData
            // find matching rows.
            foreach (System.Data.DataRow dr in tds.dataSet.Tables[0].Rows)
      {
                DataRow newDR = ts1.NewRow();
                newDR[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)] = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString();
                newDR[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777043);
                ts1.Rows.Add(newDR);

                DataRow newDR2 = ts1.NewRow();
                newDR2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)] = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString();
                newDR2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777060);
                ts1.Rows.Add(newDR2);
            }

            // ts2 gets the same pairs as well, so each ts2 cell lines up with the td and ts1 cells
            // of the same code and month.
            foreach (System.Data.DataRow dr in tds.dataSet.Tables[0].Rows)
            {
                DataRow newDR = ts2.NewRow();
                newDR[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)] = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString();
                newDR[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777043);
                ts2.Rows.Add(newDR);

                DataRow newDR2 = ts2.NewRow();
                newDR2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777078)] = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450503)].ToString();
                newDR2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129736)] = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777060);
                ts2.Rows.Add(newDR2);
            }
        }

    /// <summary>
    /// Rebuilds the data, loads the report layout, binds the three tables under their report names,
    /// sets the parameters and the year text, and then opens the preview. With Ctrl held and a
    /// password dialog accepted, it opens the designer instead.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e)
    {
      // The loading message is disposed in finally, so it goes away even when selectData or
      // loading the report throws.
      dlgLoadDataMsg msg = new dlgLoadDataMsg();

      try
      {
        // Refresh paints the message before the long data work blocks the UI thread.
        msg.Show();
        msg.Refresh();

        selectData();

        FastReport.Report rt = new FastReport.Report();
        // Rendering goes into the inherited reppreview control instead of a separate window.
        rt.Preview = reppreview;

                // The layout file name is appended to the folder from Functions.ReportPath(); if
                // the file is missing, Load throws and finally still disposes the message.
                rt.Load(Functions.ReportPath() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777298));

        // The report refers to each table by the name given here, so these names must match the
        // data sources in the layout.
        rt.RegisterData(td, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114606));
        rt.RegisterData(ts1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109727));
                rt.RegisterData(ts2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170731));

                // The first two box states are passed as report parameters as well; the rows were
                // already deleted by selectData.
                rt.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777353), chbVatPlus.Checked);
                rt.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777376), chbVatCompaniesExcl.Checked);
                rt.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31484), this.chbShowPrintedAtFromRepository.Checked);
                // The year text is set only if the layout contains the object; a missing object is
                // skipped, not treated as an error.
                TextObject rty = (TextObject)((Base)rt).FindObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(209783));
                if (rty != null)
                {
                    rty.Text = nudYear.Value.ToString();
                }

        // Closed before the preview or designer opens, so it does not sit over them.
        msg.Close();

        // Holding Ctrl while clicking Preview opens the designer path.
        if (Control.ModifierKeys == Keys.Control)
        {
          dlgReportPassword dlg = new dlgReportPassword();
          DialogResult dr = dlg.ShowDialog();
          // The designer opens only if the password dialog ends with OK; any other result shows
          // nothing.
          if (dlg.DialogResult == DialogResult.OK)
          {
                        // The result of Design is stored but not used.
                        bool designResult = rt.Design();
          }
        }
        else
        {
          // Without Ctrl, the report is prepared and shown in reppreview.
          rt.Show();
        }

      }
      finally
      {
        msg.Dispose();
      }
    }

    #region Refresh,Dispose

    /// <summary>
    /// Clicking chbVatPlus in either direction checks chbVatCompaniesExcl if it is unchecked, so
    /// the user cannot end with both boxes unchecked.
    /// </summary>
    private void chbVatPlus_Click(object sender, EventArgs e)
    {
      // Returns early while the other handler is changing boxes.
      if (!canSelect) return;

      canSelect = false;

      // Setting Checked raises chbVatCompaniesExcl_CheckedChanged; the cleared guard makes that
      // handler return without acting.
      if (!chbVatCompaniesExcl.Checked)
        chbVatCompaniesExcl.Checked = true;

      canSelect = true;
    }

    /// <summary>
    /// Any change to chbVatCompaniesExcl, from the user or from code, checks chbVatPlus if it is
    /// unchecked, which keeps at least one of the two checked.
    /// </summary>
    private void chbVatCompaniesExcl_CheckedChanged(object sender, EventArgs e)
    {
      if (!canSelect) return;
      // The guard is set before changing chbVatPlus; its Click handler is tied to user clicks, and
      // the guard stays false only for the duration of this change.
      canSelect = false;

      if (!chbVatPlus.Checked)
        chbVatPlus.Checked = true;

      canSelect = true;
    }


        /// <summary>
        /// Disposes the designer container, then lets the base dialog release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
    {
      if ((disposing) && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Designer Part
    /// <summary>
    /// Designer container for components; it stays null unless the designer adds one, which Dispose
    /// checks for.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Designer layout: adds the year box, three check boxes, a label and the Preview button to the
    /// inherited left panel. chbVatPlus and chbVatCompaniesExcl start checked and
    /// chbVatNotCompaniesExcl unchecked, nudYear is capped at 10000, and the Click and
    /// CheckedChanged handlers used above are wired here.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVatYearFromJournal));
            this.chbVatNotCompaniesExcl = new pComponents.pCheckBox();
            this.chbVatCompaniesExcl = new pComponents.pCheckBox();
            this.chbVatPlus = new pComponents.pCheckBox();
            this.nudYear = new pComponents.pNumericUpDown();
            this.btnPreview = new pComponents.pButton();
            this.pLabel4 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbVatNotCompaniesExcl);
            this.pnlLeftMenu.Controls.Add(this.chbVatCompaniesExcl);
            this.pnlLeftMenu.Controls.Add(this.chbVatPlus);
            this.pnlLeftMenu.Controls.Add(this.nudYear);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.pLabel4);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.nudYear, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbVatPlus, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbVatCompaniesExcl, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbVatNotCompaniesExcl, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(839, 0);
            this.as1.Size = new System.Drawing.Size(23, 498);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-147, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 140);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 498);
            this.pPanel1.Size = new System.Drawing.Size(862, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // chbVatNotCompaniesExcl
            // 
            this.chbVatNotCompaniesExcl.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbVatNotCompaniesExcl.Location = new System.Drawing.Point(12, 117);
            this.chbVatNotCompaniesExcl.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777403);
            this.chbVatNotCompaniesExcl.Size = new System.Drawing.Size(261, 17);
            this.chbVatNotCompaniesExcl.TabIndex = 61;
            this.chbVatNotCompaniesExcl.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777442);
            this.chbVatNotCompaniesExcl.UseVisualStyleBackColor = true;
            // 
            // chbVatCompaniesExcl
            // 
            this.chbVatCompaniesExcl.Checked = true;
            this.chbVatCompaniesExcl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbVatCompaniesExcl.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbVatCompaniesExcl.Location = new System.Drawing.Point(12, 94);
            this.chbVatCompaniesExcl.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777479);
            this.chbVatCompaniesExcl.Size = new System.Drawing.Size(261, 17);
            this.chbVatCompaniesExcl.TabIndex = 60;
            this.chbVatCompaniesExcl.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777518);
            this.chbVatCompaniesExcl.UseVisualStyleBackColor = true;
            this.chbVatCompaniesExcl.CheckedChanged += new System.EventHandler(this.chbVatCompaniesExcl_CheckedChanged);
            // 
            // chbVatPlus
            // 
            this.chbVatPlus.Checked = true;
            this.chbVatPlus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbVatPlus.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbVatPlus.Location = new System.Drawing.Point(12, 71);
            this.chbVatPlus.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777555);
            this.chbVatPlus.Size = new System.Drawing.Size(261, 17);
            this.chbVatPlus.TabIndex = 59;
            this.chbVatPlus.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777590);
            this.chbVatPlus.UseVisualStyleBackColor = true;
            this.chbVatPlus.Click += new System.EventHandler(this.chbVatPlus_Click);
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(12, 43);
            this.nudYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudYear.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(172633);
            this.nudYear.Size = new System.Drawing.Size(85, 22);
            this.nudYear.TabIndex = 58;
            this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(197, 195);
            this.btnPreview.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38666);
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 57;
            this.btnPreview.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(213171);
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // pLabel4
            // 
            this.pLabel4.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(10, 23);
            this.pLabel4.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(122, 17);
            this.pLabel4.TabIndex = 56;
            this.pLabel4.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(90924);
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // dlgRepVatYearFromJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777623);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777672);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion
  }
}
