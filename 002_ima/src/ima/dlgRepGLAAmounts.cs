/*
 * A report dialog collects a date range, several entry filters and account-class checkboxes, turns
 * them into SQL queries and shows the results through a FastReport template in the inherited
 * preview control. Setup fills the combos and restores the saved year and interval from GV.gv, and
 * the form's Load event restores the saved dates. Changing the interval or the year recomputes the
 * two dates. btnPrint_Click, also reached with F2, saves the choices back to GV.gv, runs the four
 * loaders and registers their datasets. It also hooks the report's textLine object to OpenGLALine,
 * which opens a detail dialog for one account. Load fills the DSRoot field before
 * GetSumsFromDataSet reads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Repository;

using pComponents;

using FastReport;
using DatabaseUtils;
using System.Data;

using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgRepGLAAmounts : dlgRepPreview
	{
		/// <summary>
		/// Holds the per-code debit, credit and row-count sums from Load's grouped query;
		/// GetSumsFromDataSet reads its first table, so it has data only after Load has replaced
		/// it.
		/// </summary>
		private System.Data.DataSet DSRoot;
   
  		private pPanel pPanel4;
		/// <summary>
		/// The picker values are ints, with -1 meaning no date; gf.IntToDate and gf.DateToInt
		/// convert them, and the queries put the int values into BETWEEN as they are.
		/// </summary>
		public pSpecialDateTimePicker dtpBegin;
		public pSpecialDateTimePicker dtpEnd;
		private pLabel pLabel10;
		private pLabel pLabel12;
		private pButton btnPrint;
		private pTableLayoutPanel pTableLayoutPanel1;
		private pLabel pLabel16;
		private pLabel pLabel17;
		private pCheckBox chbCurrency;
        /// <summary>
        /// Each filter has rbOne with a combo for a single ID and rbSel with a comma list in
        /// selectedIDs; the query builders add an equality condition or an IN condition from
        /// whichever one is active.
        /// </summary>
        private ima.UserControls.ucGLRepFilter filterGLA;
        private ima.UserControls.ucGLRepFilter filterWN;
        private ima.UserControls.ucGLRepFilter filterSpendPlace;
        /// <summary>
        /// Index 0 of this combo and of cbxEmployee is the state the query builders treat as no
        /// filter.
        /// </summary>
        private pComboBox cbxPartner;
        private pComboBox cbxEmployee;
        /// <summary>
        /// Adds the condition for rows that have a tl match and whose paydate equals the
        /// placeholder literal; chbClosedRecords adds the opposite paydate condition.
        /// </summary>
        private pCheckBox chbNoCloseRecords;
        private pCheckBox chbOpenRecords;
        /// <summary>
        /// These three boxes choose the account-code prefixes that Load keeps: Departament '42',
        /// Bussines '4', ForeignBussines '46'.
        /// </summary>
        private pCheckBox chbDepartament;
        private pCheckBox chbBussines;
        private pCheckBox chbForeignBussines;
        private pPanel pPanel5;
        /// <summary>
        /// Starts from SettingsFromDB.Sett_InvoicesWithDecimals and reaches the report only as the
        /// unpayed_changed parameter.
        /// </summary>
        private pCheckBox chbUnpayedInvoiceAmounts;
        private pNumericUpDown nudReportYear;
        private pLabel lblReportYear;
        private pComboBox cmbInterval;
        private pLabel lblInterval;
        private pLabel lblYear;
        private pCheckBox chbClosedRecords;
        private System.ComponentModel.IContainer components = null;

        // The tables the report reads (a00 the documents, aa00 their lines with the debit and credit per account,
        // cis3101 the accounts, tl the payments of the accounts) and their columns.
        private const string table_a00 = "a00";
        private const string table_aa00 = "aa00";
        private const string table_cis3101 = "cis3101";
        private const string table_tl = "tl";
        private const string col_a00_docnum = "docnum";
        private const string col_a00_emp1 = "emp1";
        private const string col_a00_spend_place = "spend_place";
        private const string col_a00_uid = "uid";
        private const string col_a01_id = "a01_id";
        private const string col_aa00_credit = "credit";
        private const string col_aa00_debit = "debit";
        private const string col_aa00_uid = "uid";
        private const string col_aa00_wna_id = "wna_id";
        /// <summary>
        /// Names the same column as col_c00_code, so the account-class conditions in Load match on
        /// the account code.
        /// </summary>
        private const string col_bl_code = "c00_code";
        private const string col_bl_id = "bl_id";
        private const string col_c00_code = "c00_code";
        private const string col_c00_name = "c00_name";
        private const string col_gla = "gla";
        private const string col_recordcount = "recordcount";
        private const string col_tl_acsic = "acsic";
        private const string col_tl_amountinv = "amountinv";
        private const string col_tl_amountinvcr = "amountinvcr";
        private const string col_tl_amountorigcr = "amountorigcr";
        private const string col_tl_amountorigdb = "amountorigdb";
        private const string col_tl_id = "tl_id";
        private const string col_tl_paydate = "paydate";
        private const string col_tl_pir_1 = "pir_1";
        private const string col_tl_tl_date = "tl_date";

        /// <summary>What a query's Result is when it succeeded.</summary>
        private static class SQLQueryResult
        {
            /// <summary>
            /// Compared with BasePackage.Result of a DBUtils.GetDataSet result to decide whether
            /// the query succeeded.
            /// </summary>
            public const int sqlOK = 0;
        }

		public dlgRepGLAAmounts()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Is true only while Setup runs, so cmbInterval_SelectedValueChanged does not recompute
		/// dtpBegin and dtpEnd when Setup assigns the saved year and interval.
		/// </summary>
		bool setup = false;
		/// <summary>
		/// Prepares the controls: it restores the year and interval, sets the account-class boxes,
		/// configures the three filters and fills the partner and employee combos.
		/// </summary>
		public void Setup()
		{
			setup = true;
			chbUnpayedInvoiceAmounts.Checked = SettingsFromDB.Sett_InvoicesWithDecimals;
            // -1 means that no year has been saved yet, so the server date's year is used.
            if (GV.gv.EntryAmountReportYear != -1)
                nudReportYear.Value = GV.gv.EntryAmountReportYear;
            else nudReportYear.Value = GV.gv.ServerDate.date.Year;

            // SelectedIndex throws when a saved index is beyond the item count, and the empty
            // catch then leaves the interval unselected. 16 is the last item, the whole-year
            // interval.
            try
            {
                if (GV.gv.EntryAmountReportIntervalCbxIndex > -1)
                    cmbInterval.SelectedIndex = GV.gv.EntryAmountReportIntervalCbxIndex;
                else cmbInterval.SelectedIndex = 16;
            }
            catch { }

            DefaultLanguageSettings();

			// The first argument is the filter's name and the enum value chooses what it lists:
			// accounts, spend places or work numbers.
			filterGLA.Setup("BL_ID", ima.UserControls.ucGLRepFilter.GLARepFilterType.gla);
            filterSpendPlace.Setup("SpendPlace", ima.UserControls.ucGLRepFilter.GLARepFilterType.spendplace);
            filterWN.Setup("WN", ima.UserControls.ucGLRepFilter.GLARepFilterType.workno);
            
            Functions.FillCombo(cbxPartner, "PARTNER_ID", "PARTNER_NAME", Functions.GetPartnerList(true, true).dataSet, true, false);
            // Selecting index 0 leaves the partner filter off until the user picks a partner.
            cbxPartner.SelectedIndex = 0;
            Functions.FillCombo(cbxEmployee, "EMPLOYEE_ID", "EMPLOYEE_NAME", gc.EmployeeComboSQL(null, false), true, false);
            cbxEmployee.SelectedIndex = 0;
			setup = false;
        }

        /// <summary>
        /// Running totals for one account code while GetSumsFromDataSet walks the grouped rows.
        /// </summary>
        struct TSums
        {
            public double credit;
            public double debet;
            public int records;
        }

        /// <summary>
        /// Sums every grouped row of DSRoot whose code starts with the given code, using
        /// DataTable.Select with LIKE 'code%'. For code 46, rows with the codes 46, 461 and 4602
        /// all count, so a parent account collects the totals of its sub-codes.
        /// </summary>
        private TSums GetSumsFromDataSet(string firstTwoNumbers)
        {
            TSums x = new TSums(){credit = 0, debet = 0, records = 0};
            System.Data.DataRow[] dRows = this.DSRoot.Tables[0].Select(col_gla + " LIKE '" + firstTwoNumbers + "%'");
            foreach (System.Data.DataRow row in dRows)
            {
                x.credit += Convert.ToDouble(row[col_tl_amountorigcr]);
                x.debet += Convert.ToDouble(row[col_tl_amountorigdb]);
                // records adds up the COUNT(*) values, not the number of grouped rows, and an
                // unreadable count adds 0.
                x.records += FinFunc.GetObjValInt(row[col_recordcount], 0);
            }
            return x;
        }

		/// <summary>
		/// Builds the account list with debit and credit totals. It reads the accounts, adds four
		/// decimal columns, runs one grouped query into DSRoot, and then fills each account row
		/// from the grouped codes that start with its code. Accounts without matching entries are
		/// deleted.
		/// </summary>
		private TDataSetStruct Load(pProgressBar prb)
		{
            // If none of the three boxes is checked, codeSuffix stays empty and every account is
            // listed. Any combination that includes Bussines matches the same rows as '4%' alone,
            // because '4%' already covers '42%' and '46%'.
            string codeSuffix = "";

            if (chbBussines.Checked == true & chbForeignBussines.Checked == false & chbDepartament.Checked == false)
                codeSuffix = " AND " + col_bl_code + " LIKE '4%'";
            if (chbBussines.Checked == false & chbForeignBussines.Checked == true & chbDepartament.Checked == false)
                codeSuffix = " AND " + col_bl_code + " LIKE '46%'";
            if (chbBussines.Checked == false & chbForeignBussines.Checked == false & chbDepartament.Checked == true)
                codeSuffix = " AND " + col_bl_code + " LIKE '42%'";
            if (chbBussines.Checked == true & chbForeignBussines.Checked == true & chbDepartament.Checked == false)
                codeSuffix = " AND (" + col_bl_code + " LIKE '4%' OR " + col_bl_code + " LIKE '46%')";
            if (chbBussines.Checked == true & chbForeignBussines.Checked == false & chbDepartament.Checked == true)
                codeSuffix = " AND (" + col_bl_code + " LIKE '4%' OR " + col_bl_code + " LIKE '42%')";
            if (chbBussines.Checked == false & chbForeignBussines.Checked == true & chbDepartament.Checked == true)
                codeSuffix = " AND (" + col_bl_code + " LIKE '46%' OR " + col_bl_code + " LIKE '42%')";
            if (chbBussines.Checked == true & chbForeignBussines.Checked == true & chbDepartament.Checked == true)
                codeSuffix = " AND (" + col_bl_code + " LIKE '4%' OR " + col_bl_code + " LIKE '42%' OR " + col_bl_code + " LIKE '46%')";

			// {0} is the main database name that qualifies cis3101, and WHERE 1=1 lets codeSuffix
			// always start with AND.
			string qry = string.Format(
			"SELECT c." + col_bl_id + " AS BL_ID, c." + col_c00_code + " AS BL_CODE, c." + col_c00_name + "\r\n" +
			"FROM {0}." + table_cis3101 + " c\r\n" +
			"WHERE 1=1 {1}\r\n" +
			"ORDER BY c." + col_c00_code,
			GV.gv.IMA_MainDBName,
			codeSuffix
			);

			TDataSetStruct d = DBUtils.GetDataSet(qry);
			// On failure the dataset goes back without the added columns, and btnPrint_Click
			// checks the same Result before it uses the dataset.
			if (d.BasePackage.Result != SQLQueryResult.sqlOK)
				return d;

			d.dataSet.Tables[0].Columns.Add("DEBET", typeof(decimal));
			d.dataSet.Tables[0].Columns.Add("CREDIT", typeof(decimal));
			d.dataSet.Tables[0].Columns.Add("DEBET_SUM", typeof(decimal));
			d.dataSet.Tables[0].Columns.Add("CREDIT_SUM", typeof(decimal));

			// The progress bar advances once per account row in the loop below.
			prb.Maximum = d.dataSet.Tables[0].Rows.Count;

			// Groups the entry lines by account code: it sums debit and credit and counts the
			// joined rows. The tl table is LEFT JOINed on pir_1 = code, and the date range applies
			// to tl_date.
			string s = string.Format(
			"SELECT c." + col_c00_code + " AS " + col_gla + ",\r\n" +
			" SUM(aa00." + col_aa00_debit + ") AS " + col_tl_amountorigdb + ",\r\n" +
			" SUM(aa00." + col_aa00_credit + ") AS " + col_tl_amountorigcr + ",\r\n" +
			" COUNT(*) AS " + col_recordcount + "\r\n" +
			"FROM " + table_aa00 + " aa00\r\n" +
			"INNER JOIN " + table_a00 + " a00 ON a00." + col_a00_uid + "=aa00." + col_aa00_uid + "\r\n" +
			"INNER JOIN " + table_cis3101 + " c ON c." + col_bl_id + "=aa00." + col_bl_id + "\r\n" +
			"LEFT JOIN " + table_tl + " tl ON tl." + col_tl_pir_1 + "=c." + col_c00_code + "\r\n" +
			"WHERE " + col_tl_tl_date + " BETWEEN {0} AND {1}",
			dtpBegin.Value,
			dtpEnd.Value
			);

			// A filter adds a condition only when it is set: rbOne needs a combo value above 0 and
			// rbSel needs a non-empty selectedIDs.
			if (filterGLA.rbOne.Checked && Functions.ComboSelValue(filterGLA.cbx) > 0)
				s += " AND c." + col_bl_id + "=" + Functions.ComboSelValue(filterGLA.cbx);
			if (filterGLA.rbSel.Checked && filterGLA.selectedIDs != "")
				s += string.Format(" AND c." + col_bl_id + " IN ({0}) ", filterGLA.selectedIDs);

			if (filterWN.rbOne.Checked && Functions.ComboSelValue(filterWN.cbx) > 0)
				s += " AND " + col_aa00_wna_id + "=" + Functions.ComboSelValue(filterWN.cbx);
			if (filterWN.rbSel.Checked && filterWN.selectedIDs != "")
				s += string.Format(" AND " + col_aa00_wna_id + " IN ({0}) ", filterWN.selectedIDs);

            if (filterSpendPlace.rbOne.Checked && Functions.ComboSelValue(filterSpendPlace.cbx) > 0)
                s += " AND " + col_a00_spend_place + "=" + Functions.ComboSelValue(filterSpendPlace.cbx);
            if (filterSpendPlace.rbSel.Checked && filterSpendPlace.selectedIDs != "")
                s += string.Format(" AND " + col_a00_spend_place + " IN ({0}) ", filterSpendPlace.selectedIDs);

            // GetLinkedPartners supplies the list placed inside IN, so the chosen partner can also
            // match partners linked to it.
            if (cbxPartner.SelectedIndex != 0)
                s = s + " AND " + col_a01_id + " IN (" + Functions.GetLinkedPartners(Functions.ComboSelValue(cbxPartner)) + " )";

            if (cbxEmployee.SelectedIndex != 0)
                s += " AND " + col_a00_emp1 + " =" + Functions.ComboSelValue(cbxEmployee);

            // Both paydate conditions also need a tl row; when both boxes are checked, both
            // conditions are appended together.
            if (chbNoCloseRecords.Checked)
                s += (" AND " + col_tl_paydate + " = '1899-12-30' AND " + col_tl_id + " IS NOT NULL");
            if (chbClosedRecords.Checked)
                s += (" AND " + col_tl_paydate + " <> '1899-12-30' AND " + col_tl_id + " IS NOT NULL");

            // GROUP BY is appended only after all the WHERE conditions, because each condition
            // starts with AND and must stay inside the WHERE clause.
            s += "\r\nGROUP BY c." + col_c00_code;

			DSRoot = DBUtils.GetDataSet(s).dataSet;

			foreach (System.Data.DataRow r in d.dataSet.Tables[0].Rows)
			{
				// DoEvents lets the progress window repaint during this loop, which runs on the UI
				// thread.
				prb.Value = prb.Value + 1;
				prb.Update();
				Application.DoEvents();

				// Example: account 46, with grouped rows 461 (debit 100, credit 30, count 2) and
				// 462 (debit 0, credit 50, count 1), gives DEBET 100, CREDIT 80 and 3 records.
				// Because 80 < 100, DEBET_SUM is 20 and CREDIT_SUM is 0.
				TSums x = GetSumsFromDataSet(r["BL_CODE"].ToString());
				// An account with no matching entry lines is removed, so it does not show in the
				// report.
				if (x.records == 0)
				{
					r.Delete();
				}
				else
				{
					r["DEBET"] = x.debet;
					r["CREDIT"] = x.credit;
					// Equal totals take this branch, which leaves both net sums at 0.
					if (x.credit >= x.debet)
					{
						r["CREDIT_SUM"] = x.credit - x.debet;
						r["DEBET_SUM"] = 0;
					}
					else
					{
						r["CREDIT_SUM"] = 0;
						r["DEBET_SUM"] = x.debet - x.credit;
					}
				}
			}

			return d;
		}


        /// <summary>
        /// Loads the line rows for the TLINE dataset. The INNER JOIN to tl keeps only accounts that
        /// have tl rows. It applies the closed-records condition but not the no-close one, and it
        /// adds a readable amount text to each row.
        /// </summary>
        private TDataSetStruct Load_Transaction_LineTable()
        {
            string amountFilter = "";

            // With chbCurrency unchecked, only lines whose original credit amount equals the
            // invoice credit amount are kept.
            if (!chbCurrency.Checked)
                amountFilter = " AND tl." + col_tl_amountorigcr + "=tl." + col_tl_amountinvcr;
            if (chbClosedRecords.Checked)
                amountFilter += (" AND " + col_tl_paydate + " <> '1899-12-30' AND " + col_tl_id + " IS NOT NULL");

            // AMOUNT_TEXT comes back empty from the query as a VARCHAR(100) column, so the loop
            // below has a column to write into.
            string qry = string.Format(
			"SELECT tl." + col_tl_pir_1 + ", tl." + col_tl_acsic + ", tl." + col_tl_amountinv + ", tl." + col_tl_amountinvcr + ", CAST('' AS VARCHAR(100)) AS AMOUNT_TEXT\r\n" +
			"FROM " + table_aa00 + " aa00\r\n" +
			"INNER JOIN " + table_a00 + " a00 ON a00." + col_a00_uid + "=aa00." + col_aa00_uid + "\r\n" +
			"INNER JOIN " + table_cis3101 + " c ON c." + col_bl_id + "=aa00." + col_bl_id + "\r\n" +
			"INNER JOIN " + table_tl + " tl ON tl." + col_tl_pir_1 + "=c." + col_c00_code + "\r\n" +
			"WHERE " + col_tl_tl_date + " BETWEEN {0} AND {1}{2}",
			dtpBegin.Value,
			dtpEnd.Value,
			amountFilter
			);

			if (filterGLA.rbOne.Checked && Functions.ComboSelValue(filterGLA.cbx) > 0)
				qry += " AND c." + col_bl_id + "=" + Functions.ComboSelValue(filterGLA.cbx);
			if (filterGLA.rbSel.Checked && filterGLA.selectedIDs != "")
				qry += string.Format(" AND c." + col_bl_id + " IN ({0}) ", filterGLA.selectedIDs);

			if (filterWN.rbOne.Checked && Functions.ComboSelValue(filterWN.cbx) > 0)
		        qry += " AND " + col_aa00_wna_id + "=" + Functions.ComboSelValue(filterWN.cbx);
			if (filterWN.rbSel.Checked && filterWN.selectedIDs != "")
		        qry += string.Format(" AND " + col_aa00_wna_id + " IN ({0}) ", filterWN.selectedIDs);

			if (filterSpendPlace.rbOne.Checked && Functions.ComboSelValue(filterSpendPlace.cbx) > 0)
		        qry += " AND " + col_a00_spend_place + "=" + Functions.ComboSelValue(filterSpendPlace.cbx);
			if (filterSpendPlace.rbSel.Checked && filterSpendPlace.selectedIDs != "")
				qry += string.Format(" AND " + col_a00_spend_place + " IN ({0}) ", filterSpendPlace.selectedIDs);

            if (cbxPartner.SelectedIndex != 0)
                qry = qry + " AND " + col_a01_id + " IN (" + Functions.GetLinkedPartners(Functions.ComboSelValue(cbxPartner)) + " )";

			if (cbxEmployee.SelectedIndex != 0)
				qry += " AND " + col_a00_emp1 + " =" + Functions.ComboSelValue(cbxEmployee);

            qry += "\r\nORDER BY tl." + col_tl_pir_1;

			TDataSetStruct d = DBUtils.GetDataSet(qry);

			// Example: amountinv -250 becomes 250, formatted by Functions.MakeDouble and followed
			// by the translated CREDIT label; zero and positive amounts get the DEBET label.
			foreach (DataRow row in d.dataSet.Tables[0].Rows)
			{
				if (Convert.ToDouble(row[col_tl_amountinv]) < 0)
					row["AMOUNT_TEXT"] = Functions.MakeDouble(Math.Abs(Convert.ToDouble(row[col_tl_amountinv]))) + " " + pLanguageClass.lngReps.TranslateOneValue("CREDIT");
				else
					row["AMOUNT_TEXT"] = Functions.MakeDouble(Math.Abs(Convert.ToDouble(row[col_tl_amountinv]))) + " " + pLanguageClass.lngReps.TranslateOneValue("DEBET");
			}

			return d;
        }

		/// <summary>
		/// Returns a single-row sum of the tl invoice credit amounts over the filtered entries,
		/// which ISNULL turns into 0 when no rows match. The report receives it as
		/// T8AMOUNTPERCODES.
		/// </summary>
		private TDataSetStruct hierarchy_Load()
		{
            string qry = string.Format(
			"SELECT ISNULL(SUM(tl." + col_tl_amountinvcr + "), 0) AS AmountPerCode\r\n" +
			"FROM " + table_aa00 + " aa00\r\n" +
			"INNER JOIN " + table_a00 + " a00 ON a00." + col_a00_uid + "=aa00." + col_aa00_uid + "\r\n" +
			"INNER JOIN " + table_cis3101 + " c ON c." + col_bl_id + "=aa00." + col_bl_id + "\r\n" +
			"LEFT JOIN " + table_tl + " tl ON tl." + col_tl_pir_1 + "=c." + col_c00_code + "\r\n" +
			"WHERE " + col_tl_tl_date + " BETWEEN {0} AND {1}",
			dtpBegin.Value,
			dtpEnd.Value
			);

			AppendEntryFilters(ref qry);

			return DBUtils.GetDataSet(qry);
		}

        /// <summary>
        /// Returns ungrouped line rows (account code, debit, credit, document number and the tl
        /// invoice credit amount) under the same filters. The report receives them as OVERFLOW.
        /// </summary>
        private TDataSetStruct Overflow_Load()
        {
            string qry = string.Format(
			"SELECT c." + col_c00_code + ", aa00." + col_aa00_debit + ", aa00." + col_aa00_credit + ", a00." + col_a00_docnum + ", tl." + col_tl_amountinvcr + "\r\n" +
			"FROM " + table_aa00 + " aa00\r\n" +
			"INNER JOIN " + table_a00 + " a00 ON a00." + col_a00_uid + "=aa00." + col_aa00_uid + "\r\n" +
			"INNER JOIN " + table_cis3101 + " c ON c." + col_bl_id + "=aa00." + col_bl_id + "\r\n" +
			"LEFT JOIN " + table_tl + " tl ON tl." + col_tl_pir_1 + "=c." + col_c00_code + "\r\n" +
			"WHERE " + col_tl_tl_date + " BETWEEN {0} AND {1}",
			dtpBegin.Value,
			dtpEnd.Value
			);

			AppendEntryFilters(ref qry);

			return DBUtils.GetDataSet(qry);
        }

        /// <summary>
        /// Appends the same filter conditions that Load writes inline, including both paydate
        /// conditions. It takes the query by ref to extend the caller's string, and it must follow
        /// an open WHERE clause because every condition starts with AND.
        /// </summary>
        private void AppendEntryFilters(ref string qry)
        {
			if (filterGLA.rbOne.Checked && Functions.ComboSelValue(filterGLA.cbx) > 0)
				qry += " AND c." + col_bl_id + "=" + Functions.ComboSelValue(filterGLA.cbx);
			if (filterGLA.rbSel.Checked && filterGLA.selectedIDs != "")
				qry += string.Format(" AND c." + col_bl_id + " IN ({0}) ", filterGLA.selectedIDs);

			if (filterWN.rbOne.Checked && Functions.ComboSelValue(filterWN.cbx) > 0)
				qry += " AND " + col_aa00_wna_id + "=" + Functions.ComboSelValue(filterWN.cbx);
			if (filterWN.rbSel.Checked && filterWN.selectedIDs != "")
				qry += string.Format(" AND " + col_aa00_wna_id + " IN ({0}) ", filterWN.selectedIDs);

            if (filterSpendPlace.rbOne.Checked && Functions.ComboSelValue(filterSpendPlace.cbx) > 0)
                qry += " AND " + col_a00_spend_place + "=" + Functions.ComboSelValue(filterSpendPlace.cbx);
            if (filterSpendPlace.rbSel.Checked && filterSpendPlace.selectedIDs != "")
                qry += string.Format(" AND " + col_a00_spend_place + " IN ({0}) ", filterSpendPlace.selectedIDs);

            if (cbxPartner.SelectedIndex != 0)
                qry = qry + " AND " + col_a01_id + " IN (" + Functions.GetLinkedPartners(Functions.ComboSelValue(cbxPartner)) + " )";

            if (cbxEmployee.SelectedIndex != 0)
                qry += " AND " + col_a00_emp1 + " =" + Functions.ComboSelValue(cbxEmployee);

            if (chbNoCloseRecords.Checked)
                qry += (" AND " + col_tl_paydate + " = '1899-12-30' AND " + col_tl_id + " IS NOT NULL");
            if (chbClosedRecords.Checked)
                qry += (" AND " + col_tl_paydate + " <> '1899-12-30' AND " + col_tl_id + " IS NOT NULL");
        }

        /// <summary>
        /// Handles a click on the report's textLine object. It reads the account ID from the
        /// hyperlink value and opens dlgReportGlaLines for that account. It copies the dates, the
        /// partner, the currency and printed-at flags, the spend place and work number filters, and
        /// the no-close flag. The employee and closed-records choices are not copied.
        /// </summary>
        private void OpenGLALine(object sender, EventArgs e)
        {
            // The hyperlink value must parse as an int account ID, or Convert.ToInt32 throws.
            int bl_id = System.Convert.ToInt32((sender as TextObject).Hyperlink.Value);
            dlgReportGlaLines dlgGlaLine = new dlgReportGlaLines();
            // Setup runs before the copied values are assigned, so the copied values are the ones
            // left in place.
            dlgGlaLine.Setup();

            dlgGlaLine.dtpBegin.Value = dtpBegin.Value;
            dlgGlaLine.dtpEnd.Value = dtpEnd.Value;
            Functions.SetComboValue(dlgGlaLine.cbxPartner, Functions.ComboSelValue(cbxPartner));
            dlgGlaLine.chbCurrency.Checked = chbCurrency.Checked;
            dlgGlaLine.chbShowPrintedAtFromRepository.Checked = this.chbShowPrintedAtFromRepository.Checked;
            dlgGlaLine.filterGLA.rbOne.Checked = true;
            Functions.SetComboValue(dlgGlaLine.filterGLA.cbx, bl_id);
            dlgGlaLine.filterSpendPlace.GetValues(filterSpendPlace);
            dlgGlaLine.filterWN.GetValues(filterWN);
            // With AutoPreview set, the detail dialog is then shown modally and blocks this report
            // until it closes.
            dlgGlaLine.AutoPreview = true;
            dlgGlaLine.chbNoCloseRecords.Checked = chbNoCloseRecords.Checked;
            dlgGlaLine.ShowDialog();
        }
		
		/// <summary>
		/// Builds the TLGroupFilter report text with &lt;BR&gt; between entries: the translated
		/// interval label with the two dates, then the partner, employee, spend place and work
		/// number when each is set. Here partner and employee count as set when their combo value
		/// is above 0, not by their index.
		/// </summary>
		private string GetTlGroupFilter()
		{
			string res = "";
			
			res += string.Format("{0} = Partner ID<BR>{1} = beginning date<BR>{2} = end date", pLanguageClass.lngMain.TranslateOneValue("FILTER TLGROUP COMBOBOX"), gf.IntToDate(dtpBegin.Value).ToShortDateString(), gf.IntToDate(dtpEnd.Value).ToShortDateString());
			if (Functions.ComboSelValue(cbxPartner) > 0)
				res += string.Format("<BR>{0}: {1}", pLanguageClass.lngMain.TranslateOneValue("GLAPartner"), Functions.ComboSelText(cbxPartner));
            if (Functions.ComboSelValue(cbxEmployee) > 0)
                res += string.Format("<BR>{0}: {1}", pLanguageClass.lngMain.TranslateOneValue("filter on grid"), Functions.ComboSelText(cbxEmployee));

			if (filterSpendPlace.IsFiltered)
				res += string.Format("<BR>{0}: {1}", pLanguageClass.lngMain.TranslateOneValue("SpendPlace"), filterSpendPlace.GetFilterString());

			if (filterWN.IsFiltered)
				res += string.Format("<BR>{0}: {1}", pLanguageClass.lngMain.TranslateOneValue("WN"), filterWN.GetFilterString());
            return res;
		}

        /// <summary>
        /// Sets the three account-class boxes from the database settings, which then decide the
        /// default prefixes Load uses.
        /// </summary>
        private void DefaultLanguageSettings()
        {
            chbForeignBussines.Checked = SettingsFromDB.GlaHU;
            chbDepartament.Checked = SettingsFromDB.GlaDE;
            chbBussines.Checked = SettingsFromDB.GlaEN;
        }
		
		void btnPrint_Click(object sender, EventArgs e)
		{
                // Both pickers must hold a date; -1 in either one shows a warning and moves focus
                // to the begin date without loading anything.
                if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
                {
                    gf.pMessage("Mindkét dátum kötelező", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    dtpBegin.Focus();
                }
                else
                {
                    // The progress window stays open during the loaders, and finally disposes it
                    // after an early return, an exception or a normal end.
                    dlgLoadDataMsg lwin = new dlgLoadDataMsg();
                    lwin.prb.Visible = true;
                    try
                    {
                        lwin.Show();
                        lwin.Refresh();

                        // These values let the next opening of the dialog restore the same range,
                        // interval and year through Setup and the Load event.
                        GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                        GV.gv.EntryAmountReportEndDate = dtpEnd.Value;
                        GV.gv.EntryAmountReportIntervalCbxIndex = cmbInterval.SelectedIndex;
                        GV.gv.EntryAmountReportYear = FinFunc.GetObjValInt(nudReportYear.Value, -1);
                        // Load runs first because it is the only loader that drives the progress
                        // bar; the failure check below covers its result.
                        TDataSetStruct d = this.Load(lwin.prb);
                        TDataSetStruct d_t8l = this.hierarchy_Load();
                        TDataSetStruct d_Overflow = this.Overflow_Load();
                        TDataSetStruct d_Line = this.Load_Transaction_LineTable();


                        if (d.BasePackage.Result != SQLQueryResult.sqlOK)
                        {
                            // Writes the failure message to the log, tells the user, and returns;
                            // finally still disposes the progress window.
                            FileUtils.WriteInLogIMA("Értesítés: a GLA kigyűjtése sikertelen volt: " + d.BasePackage.LogMessage);
                            DialogResult x = gf.pMessage("Lekérdezési hiba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                            return;
                        }
                        FastReport.Report r = new FastReport.Report();

                        // Routes the report output into the inherited reppreview control rather
                        // than a separate window.
                        r.Preview = reppreview;

                        r.Load(Functions.ReportPath() + "IMA_GlaAmounts.frx");

                        // The main dataset is registered under its own name and the other three
                        // under the names the template expects.
                        r.RegisterData(d.dataSet);
                        r.RegisterData(d_t8l.dataSet, "T8AMOUNTPERCODES");
                        r.RegisterData(d_Overflow.dataSet, "OVERFLOW");
                        r.RegisterData(d_Line.dataSet, "TLINE");

                        r.SetParameterValue("showPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);

                        r.SetParameterValue("unpayed_changed", chbUnpayedInvoiceAmounts.Checked);

                        // Tells the inherited export which GLARecords columns to write, with
                        // translated headers; ColumnNames and DisplayedNames must stay in the same
                        // order.
                        ExportDataList = new List<ExportData>();
                        ExportDataList.Add(new ExportData());
                        ExportDataList[0].DataTableName = "GLARecords";
                        ExportDataList[0].ColumnNames.Add("BL_ID");
                        ExportDataList[0].ColumnNames.Add("BL_CODE");
                        ExportDataList[0].ColumnNames.Add("DEBET");
                        ExportDataList[0].ColumnNames.Add("CREDIT");
                        ExportDataList[0].ColumnNames.Add("DEBET_SUM");
                        ExportDataList[0].ColumnNames.Add("CREDIT_SUM");
                        ExportDataList[0].DisplayedNames.Add("BL_ID");
                        ExportDataList[0].DisplayedNames.Add("BL_CODE");
                        ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("DEBET") + " " + pLanguageClass.lngMain.TranslateOneValue("Assets"));
                        ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("CREDIT") + " " + pLanguageClass.lngMain.TranslateOneValue("Assets"));
                        ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("DEBET") + " " + pLanguageClass.lngMain.TranslateOneValue("sum"));
                        ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("CREDIT") + " " + pLanguageClass.lngMain.TranslateOneValue("sum"));

                        r.SetParameterValue("separateCurrencyAssets", chbCurrency.Checked);
                        r.SetParameterValue("openRecords", chbOpenRecords.Checked);

                        r.SetParameterValue("TLGroupFilter", GetTlGroupFilter());

                        // The template must contain a TextObject named textLine, otherwise the
                        // cast or the event hookup fails.
                        TextObject to = (TextObject)r.FindObject("textLine");
                        to.Click += new System.EventHandler(this.OpenGLALine);

                        // The progress window closes before the report or the designer opens.
                        lwin.Close();
                        // Holding Ctrl while printing opens a password dialog instead, and an OK
                        // result opens the FastReport designer on this report rather than showing
                        // it.
                        if (Control.ModifierKeys == Keys.Control)
                        {
                            dlgReportPassword pw = new dlgReportPassword();
                            DialogResult x = pw.ShowDialog();
                            if (pw.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {
                                bool designerResult = r.Design();
                            }
                        }
                        else
                            r.Show();
                    }
                    finally
                    {
                        lwin.Dispose();
                    }
                }
		}

		/// <summary>
		/// Restores the saved dates; a -1 begin date falls back to January 1 of the server year and
		/// a -1 end date to the server date.
		/// </summary>
		void dlgRepGLAAmounts_Load(object sender, EventArgs e)
		{
			dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
			if (dtpBegin.Value == -1)
				dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
			if (dtpEnd.Value == -1)
				dtpEnd.Value = GV.gv.ServerDate.date_int;
		}

        /// <summary>
        /// F2 gombhoz rendelni a report lekérését
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dlgRepGLAAmounts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnPrint_Click(null, null);
            }
        }

        /// <summary>
        /// Reuses the interval logic, so a new year moves the current month, quarter or whole year
        /// into that year.
        /// </summary>
        private void nudReportYear_ValueChanged(object sender, EventArgs e)
        {
            cmbInterval_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Indexes 0 to 11 are the months, 12 to 15 the quarters and 16 the whole year, matching
        /// the order of the designer's item list. Any other index, such as -1, returns without
        /// changing the dates. Each end date is the day before the next period starts, so February
        /// ends on the 28th or 29th as the year requires.
        /// </summary>
        private void cmbInterval_SelectedValueChanged(object sender, EventArgs e)
        {
            if (setup)
            {

            }
            else
            {

                int year = GV.gv.ServerDate.date.Year;
                try
                {
                    // If nudReportYear cannot be converted, the server year set above stays in
                    // use.
                    year = Convert.ToInt32(nudReportYear.Value);
                }
                catch { }
                switch (cmbInterval.SelectedIndex)
                {
                    default:
                        return;
                    case 0: // január
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 2, 1).AddDays(-1));
                        break;
                    case 1: // február
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 2, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 3, 1).AddDays(-1));
                        break;
                    case 2: // március
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 3, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1));
                        break;
                    case 3: // április
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 4, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 5, 1).AddDays(-1));
                        break;
                    case 4: // május
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 5, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 6, 1).AddDays(-1));
                        break;
                    case 5: // június
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 6, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1));
                        break;
                    case 6: // július
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 8, 1).AddDays(-1));
                        break;
                    case 7: // augusztus
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 8, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 9, 1).AddDays(-1));
                        break;
                    case 8: // szeptember
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 9, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1));
                        break;
                    case 9: // október
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 10, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 11, 1).AddDays(-1));
                        break;
                    case 10: // november
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 11, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 12, 1).AddDays(-1));
                        break;
                    case 11: // december
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 12, 1));
                        // December, the fourth quarter and the whole year end on the day before
                        // January 1 of the next year, which is December 31.
                        dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                        break;
                    case 12: // I1
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1));
                        break;
                    case 13: // I2
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 4, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1));
                        break;
                    case 14: // I3
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1));
                        break;
                    case 15: // I4
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 10, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                        break;
                    case 16: // 1/1-12/31
                        dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                        dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                        break;
                }
            }
        }

		/// <summary>
		/// Disposes the designer's components container before the base form disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. The cmbInterval item order is the order the interval switch
		/// depends on, nudReportYear allows up to 10000, and both pickers start at -1 so that the
		/// Load event can fill them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepGLAAmounts));
			this.pPanel4 = new pComponents.pPanel();
			this.nudReportYear = new pComponents.pNumericUpDown();
			this.lblReportYear = new pComponents.pLabel();
			this.cmbInterval = new pComponents.pComboBox();
			this.lblInterval = new pComponents.pLabel();
			this.lblYear = new pComponents.pLabel();
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.pLabel10 = new pComponents.pLabel();
			this.pLabel12 = new pComponents.pLabel();
			this.btnPrint = new pComponents.pButton();
			this.chbCurrency = new pComponents.pCheckBox();
			this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
			this.filterGLA = new ima.UserControls.ucGLRepFilter();
			this.filterWN = new ima.UserControls.ucGLRepFilter();
			this.filterSpendPlace = new ima.UserControls.ucGLRepFilter();
			this.cbxPartner = new pComponents.pComboBox();
			this.pLabel16 = new pComponents.pLabel();
			this.cbxEmployee = new pComponents.pComboBox();
			this.pLabel17 = new pComponents.pLabel();
			this.chbNoCloseRecords = new pComponents.pCheckBox();
			this.chbOpenRecords = new pComponents.pCheckBox();
			this.chbDepartament = new pComponents.pCheckBox();
			this.chbBussines = new pComponents.pCheckBox();
			this.chbForeignBussines = new pComponents.pCheckBox();
			this.pPanel5 = new pComponents.pPanel();
			this.chbClosedRecords = new pComponents.pCheckBox();
			this.chbUnpayedInvoiceAmounts = new pComponents.pCheckBox();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudReportYear)).BeginInit();
			this.pTableLayoutPanel1.SuspendLayout();
			this.pPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(689, 632);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.pPanel5);
			this.pnlLeftMenu.Controls.Add(this.btnPrint);
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 632);
			this.pnlLeftMenu.TabIndex = 0;
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrint, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel5, 0);
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 404);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 632);
			// 
			// as1
			// 
			this.as1.Location = new System.Drawing.Point(1002, 0);
			this.as1.Size = new System.Drawing.Size(23, 632);
			// 
			// btnExport
			// 
			this.btnExport.Visible = true;
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(15, 12);
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 632);
			this.pPanel1.Size = new System.Drawing.Size(1025, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(399, 1);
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
			// pPanel4
			// 
			this.pPanel4.Controls.Add(this.nudReportYear);
			this.pPanel4.Controls.Add(this.lblReportYear);
			this.pPanel4.Controls.Add(this.cmbInterval);
			this.pPanel4.Controls.Add(this.lblInterval);
			this.pPanel4.Controls.Add(this.lblYear);
			this.pPanel4.Controls.Add(this.dtpBegin);
			this.pPanel4.Controls.Add(this.dtpEnd);
			this.pPanel4.Controls.Add(this.pLabel10);
			this.pPanel4.Controls.Add(this.pLabel12);
			this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pPanel4.Location = new System.Drawing.Point(5, 4);
			this.pPanel4.Name = "pPanel4";
			this.pPanel4.Size = new System.Drawing.Size(274, 129);
			this.pPanel4.TabIndex = 0;
			// 
			// nudReportYear
			// 
			this.nudReportYear.Location = new System.Drawing.Point(9, 44);
			this.nudReportYear.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nudReportYear.Name = "nudReportYear";
			this.nudReportYear.Size = new System.Drawing.Size(79, 22);
			this.nudReportYear.TabIndex = 0;
			this.nudReportYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudReportYear.ValueChanged += new System.EventHandler(this.nudReportYear_ValueChanged);
			// 
			// lblReportYear
			// 
			this.lblReportYear.AutoSize = true;
			this.lblReportYear.ForeColor = System.Drawing.Color.Khaki;
			this.lblReportYear.Int1 = 0;
			this.lblReportYear.Location = new System.Drawing.Point(9, 25);
			this.lblReportYear.Name = "lblReportYear";
			this.lblReportYear.pText1 = "";
			this.lblReportYear.pText2 = "";
			this.lblReportYear.pText3 = "";
			this.lblReportYear.Size = new System.Drawing.Size(29, 19);
			this.lblReportYear.TabIndex = 103;
			this.lblReportYear.Text = "";
			this.lblReportYear.UseCompatibleTextRendering = true;
			// 
			// cmbInterval
			// 
			this.cmbInterval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbInterval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbInterval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInterval.FormattingEnabled = true;
			this.cmbInterval.Items.AddRange(new object[] {
			"január",
			"február",
			"március",
			"április",
			"május",
			"június",
			"július",
			"augusztus",
			"szeptember",
			"október",
			"november",
			"december",
			"I1",
			"I2",
			"I3",
			"I4",
			"1/1-12/31"});
			this.cmbInterval.Location = new System.Drawing.Point(133, 43);
			this.cmbInterval.Name = "cmbInterval";
			this.cmbInterval.SearchValueResetInterval = 2000D;
			this.cmbInterval.Size = new System.Drawing.Size(121, 23);
			this.cmbInterval.TabIndex = 1;
			this.cmbInterval.TranslateIt = true;
			this.cmbInterval.SelectedValueChanged += new System.EventHandler(this.cmbInterval_SelectedValueChanged);
			// 
			// lblInterval
			// 
			this.lblInterval.AutoSize = true;
			this.lblInterval.ForeColor = System.Drawing.Color.Khaki;
			this.lblInterval.Int1 = 0;
			this.lblInterval.Location = new System.Drawing.Point(131, 25);
			this.lblInterval.Name = "lblInterval";
			this.lblInterval.pText1 = "";
			this.lblInterval.pText2 = "";
			this.lblInterval.pText3 = "";
			this.lblInterval.Size = new System.Drawing.Size(47, 19);
			this.lblInterval.TabIndex = 102;
			this.lblInterval.Text = "FILTER TLGROUP COMBOBOX";
			this.lblInterval.UseCompatibleTextRendering = true;
			// 
			// lblYear
			// 
			this.lblYear.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
			this.lblYear.ForeColor = System.Drawing.Color.Khaki;
			this.lblYear.Int1 = 0;
			this.lblYear.Location = new System.Drawing.Point(9, 8);
			this.lblYear.Name = "lblYear";
			this.lblYear.pText1 = "";
			this.lblYear.pText2 = "";
			this.lblYear.pText3 = "";
			this.lblYear.Size = new System.Drawing.Size(237, 14);
			this.lblYear.TabIndex = 101;
			this.lblYear.Text = "";
			this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblYear.UseCompatibleTextRendering = true;
			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point(9, 99);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Size = new System.Drawing.Size(115, 26);
			this.dtpBegin.TabIndex = 2;
			this.dtpBegin.UseShortTimeFormat = false;
			this.dtpBegin.Value = -1;
			// 
			// dtpEnd
			// 
			this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEnd.Location = new System.Drawing.Point(133, 99);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(115, 28);
			this.dtpEnd.TabIndex = 3;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;
			// 
			// pLabel10
			// 
			this.pLabel10.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel10.Int1 = 0;
			this.pLabel10.Location = new System.Drawing.Point(5, 78);
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.pText1 = "";
			this.pLabel10.pText2 = "";
			this.pLabel10.pText3 = "";
			this.pLabel10.Size = new System.Drawing.Size(122, 17);
			this.pLabel10.TabIndex = 3;
			this.pLabel10.Text = "";
			this.pLabel10.UseCompatibleTextRendering = true;
			// 
			// pLabel12
			// 
			this.pLabel12.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel12.Int1 = 0;
			this.pLabel12.Location = new System.Drawing.Point(133, 76);
			this.pLabel12.Name = "pLabel12";
			this.pLabel12.pText1 = "";
			this.pLabel12.pText2 = "";
			this.pLabel12.pText3 = "";
			this.pLabel12.Size = new System.Drawing.Size(111, 17);
			this.pLabel12.TabIndex = 6;
			this.pLabel12.Text = "";
			this.pLabel12.UseCompatibleTextRendering = true;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPrint.Location = new System.Drawing.Point(196, 590);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(100, 27);
			this.btnPrint.TabIndex = 12;
			this.btnPrint.Text = "";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// chbCurrency
			// 
			this.chbCurrency.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbCurrency.Location = new System.Drawing.Point(10, 256);
			this.chbCurrency.Name = "chbCurrency";
			this.chbCurrency.Size = new System.Drawing.Size(176, 24);
			this.chbCurrency.TabIndex = 5;
			this.chbCurrency.Text = "";
			this.chbCurrency.UseVisualStyleBackColor = true;
			// 
			// pTableLayoutPanel1
			// 
			this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pTableLayoutPanel1.ColumnCount = 1;
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel1.Controls.Add(this.filterGLA, 0, 0);
			this.pTableLayoutPanel1.Controls.Add(this.filterWN, 0, 1);
			this.pTableLayoutPanel1.Controls.Add(this.filterSpendPlace, 0, 1);
			this.pTableLayoutPanel1.Location = new System.Drawing.Point(10, 372);
			this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
			this.pTableLayoutPanel1.RowCount = 1;
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pTableLayoutPanel1.Size = new System.Drawing.Size(206, 456);
			this.pTableLayoutPanel1.TabIndex = 5;
			// 
			// filterGLA
			// 
			this.filterGLA.AutoSize = true;
			this.filterGLA.BackColor = System.Drawing.Color.WhiteSmoke;
			this.filterGLA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterGLA.Location = new System.Drawing.Point(3, 3);
			this.filterGLA.Name = "filterGLA";
			this.filterGLA.Size = new System.Drawing.Size(200, 146);
			this.filterGLA.TabIndex = 0;
			// 
			// filterWN
			// 
			this.filterWN.AutoSize = true;
			this.filterWN.BackColor = System.Drawing.Color.WhiteSmoke;
			this.filterWN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterWN.Location = new System.Drawing.Point(3, 307);
			this.filterWN.Name = "filterWN";
			this.filterWN.Size = new System.Drawing.Size(200, 146);
			this.filterWN.TabIndex = 2;
			// 
			// filterSpendPlace
			// 
			this.filterSpendPlace.AutoSize = true;
			this.filterSpendPlace.BackColor = System.Drawing.Color.WhiteSmoke;
			this.filterSpendPlace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterSpendPlace.Location = new System.Drawing.Point(3, 155);
			this.filterSpendPlace.Name = "filterSpendPlace";
			this.filterSpendPlace.Size = new System.Drawing.Size(200, 146);
			this.filterSpendPlace.TabIndex = 1;
			// 
			// cbxPartner
			// 
			this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPartner.FormattingEnabled = true;
			this.cbxPartner.Location = new System.Drawing.Point(9, 156);
			this.cbxPartner.Name = "cbxPartner";
			this.cbxPartner.SearchValueResetInterval = 2000D;
			this.cbxPartner.Size = new System.Drawing.Size(271, 23);
			this.cbxPartner.TabIndex = 1;
			this.cbxPartner.TranslateIt = false;
			// 
			// pLabel16
			// 
			this.pLabel16.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel16.Int1 = 0;
			this.pLabel16.Location = new System.Drawing.Point(9, 136);
			this.pLabel16.Name = "pLabel16";
			this.pLabel16.pText1 = "";
			this.pLabel16.pText2 = "";
			this.pLabel16.pText3 = "";
			this.pLabel16.Size = new System.Drawing.Size(122, 17);
			this.pLabel16.TabIndex = 25;
			this.pLabel16.Text = "GLAPartner";
			this.pLabel16.UseCompatibleTextRendering = true;
			// 
			// cbxEmployee
			// 
			this.cbxEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxEmployee.FormattingEnabled = true;
			this.cbxEmployee.Location = new System.Drawing.Point(9, 204);
			this.cbxEmployee.Name = "cbxEmployee";
			this.cbxEmployee.SearchValueResetInterval = 2000D;
			this.cbxEmployee.Size = new System.Drawing.Size(271, 23);
			this.cbxEmployee.TabIndex = 2;
			this.cbxEmployee.TranslateIt = false;
			// 
			// pLabel17
			// 
			this.pLabel17.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel17.Int1 = 0;
			this.pLabel17.Location = new System.Drawing.Point(9, 184);
			this.pLabel17.Name = "pLabel17";
			this.pLabel17.pText1 = "";
			this.pLabel17.pText2 = "";
			this.pLabel17.pText3 = "";
			this.pLabel17.Size = new System.Drawing.Size(122, 17);
			this.pLabel17.TabIndex = 28;
			this.pLabel17.Text = "filter on grid";
			this.pLabel17.UseCompatibleTextRendering = true;
			// 
			// chbNoCloseRecords
			// 
			this.chbNoCloseRecords.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbNoCloseRecords.Location = new System.Drawing.Point(138, 229);
			this.chbNoCloseRecords.Name = "chbNoCloseRecords";
			this.chbNoCloseRecords.Size = new System.Drawing.Size(159, 24);
			this.chbNoCloseRecords.TabIndex = 4;
			this.chbNoCloseRecords.Text = "";
			this.chbNoCloseRecords.UseVisualStyleBackColor = true;
			// 
			// chbOpenRecords
			// 
			this.chbOpenRecords.Checked = true;
			this.chbOpenRecords.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbOpenRecords.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbOpenRecords.Location = new System.Drawing.Point(12, 229);
			this.chbOpenRecords.Name = "chbOpenRecords";
			this.chbOpenRecords.Size = new System.Drawing.Size(116, 24);
			this.chbOpenRecords.TabIndex = 3;
			this.chbOpenRecords.Text = "";
			this.chbOpenRecords.UseVisualStyleBackColor = true;
			// 
			// chbDepartament
			// 
			this.chbDepartament.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbDepartament.Location = new System.Drawing.Point(207, 281);
			this.chbDepartament.Name = "chbDepartament";
			this.chbDepartament.Size = new System.Drawing.Size(72, 24);
			this.chbDepartament.TabIndex = 33;
			this.chbDepartament.Text = "";
			this.chbDepartament.UseVisualStyleBackColor = true;
			// 
			// chbBussines
			// 
			this.chbBussines.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbBussines.Location = new System.Drawing.Point(108, 281);
			this.chbBussines.Name = "chbBussines";
			this.chbBussines.Size = new System.Drawing.Size(93, 24);
			this.chbBussines.TabIndex = 32;
			this.chbBussines.Text = "";
			this.chbBussines.UseVisualStyleBackColor = true;
			// 
			// chbForeignBussines
			// 
			this.chbForeignBussines.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbForeignBussines.Location = new System.Drawing.Point(9, 282);
			this.chbForeignBussines.Name = "chbForeignBussines";
			this.chbForeignBussines.Size = new System.Drawing.Size(93, 24);
			this.chbForeignBussines.TabIndex = 6;
			this.chbForeignBussines.Text = "";
			this.chbForeignBussines.UseVisualStyleBackColor = true;
			// 
			// pPanel5
			// 
			this.pPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel5.AutoScroll = true;
			this.pPanel5.Controls.Add(this.chbClosedRecords);
			this.pPanel5.Controls.Add(this.chbUnpayedInvoiceAmounts);
			this.pPanel5.Controls.Add(this.pTableLayoutPanel1);
			this.pPanel5.Controls.Add(this.pPanel4);
			this.pPanel5.Controls.Add(this.chbDepartament);
			this.pPanel5.Controls.Add(this.cbxEmployee);
			this.pPanel5.Controls.Add(this.chbBussines);
			this.pPanel5.Controls.Add(this.pLabel17);
			this.pPanel5.Controls.Add(this.chbForeignBussines);
			this.pPanel5.Controls.Add(this.cbxPartner);
			this.pPanel5.Controls.Add(this.chbNoCloseRecords);
			this.pPanel5.Controls.Add(this.chbCurrency);
			this.pPanel5.Controls.Add(this.chbOpenRecords);
			this.pPanel5.Controls.Add(this.pLabel16);
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pPanel5.Location = new System.Drawing.Point(1, 36);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Size = new System.Drawing.Size(304, 548);
			this.pPanel5.TabIndex = 34;
			// 
			// chbClosedRecords
			// 
			this.chbClosedRecords.AutoSize = true;
			this.chbClosedRecords.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbClosedRecords.Location = new System.Drawing.Point(10, 335);
			this.chbClosedRecords.Name = "chbClosedRecords";
			this.chbClosedRecords.Size = new System.Drawing.Size(118, 18);
			this.chbClosedRecords.TabIndex = 110;
			this.chbClosedRecords.Text = "";
			this.chbClosedRecords.UseVisualStyleBackColor = true;
			// 
			// chbUnpayedInvoiceAmounts
			// 
			this.chbUnpayedInvoiceAmounts.AutoSize = true;
			this.chbUnpayedInvoiceAmounts.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbUnpayedInvoiceAmounts.Location = new System.Drawing.Point(10, 311);
			this.chbUnpayedInvoiceAmounts.Name = "chbUnpayedInvoiceAmounts";
			this.chbUnpayedInvoiceAmounts.Size = new System.Drawing.Size(173, 18);
			this.chbUnpayedInvoiceAmounts.TabIndex = 7;
			this.chbUnpayedInvoiceAmounts.Text = "";
			this.chbUnpayedInvoiceAmounts.UseVisualStyleBackColor = true;
			// 
			// dlgRepGLAAmounts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1025, 668);
			this.Name = "dlgRepGLAAmounts";
			this.Text = "";
			base.Load += new System.EventHandler(this.dlgRepGLAAmounts_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgRepGLAAmounts_KeyDown);
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pPanel4.ResumeLayout(false);
			this.pPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudReportYear)).EndInit();
			this.pTableLayoutPanel1.ResumeLayout(false);
			this.pTableLayoutPanel1.PerformLayout();
			this.pPanel5.ResumeLayout(false);
			this.pPanel5.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
