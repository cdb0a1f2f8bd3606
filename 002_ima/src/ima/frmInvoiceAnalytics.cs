/*
 * Lists invoices with summary totals, filtered by date, type, branch, invoice number and project.
 * Loading sets the date range to the server's current year and fills the type and project combos.
 * Refresh or F2 runs GetData, which uses the open or closed radio button to pick a query builder.
 * GetData then loads the rows, translates the sign columns, sums three amount columns into the
 * summary labels and binds the grid. The search box under the filter only narrows rows already
 * loaded and does not run the query again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class frmInvoiceAnalytics : Repository.frmChildBase
	{
		// The statement prefixes of the list queries (stored procedures are called) and the
		// invoice types the type combo offers (ItemValue, ItemName).
		private static class mvar
		{
			public const string SQL_STR_BASE_IMA = "CALL";
			public const string SQL_STR_MULTI_LANG = "";
		}
		private static class DEF_INVOICE_TYPE
		{
			public const string ItemValue = "ItemValue";
			public const string ItemName = "ItemName";
			public const string TableIndex = "SELECT TIPODOCUIDTIPODOCU AS ItemValue, TIPODOCUDESCRIZIONE AS ItemName FROM base_tipodocu ORDER BY TIPODOCUDESCRIZIONE";
		}
		public frmInvoiceAnalytics()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the designer code sets the grid's Language
			// to null.
			dbgList.Language = pLanguageClass.lngMain;
			
			//translation
			pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
		}

		private void frmProjectStatement_Load(object sender, EventArgs e)
		{
			uiClearTotals();
			
			// Dates are yyyymmdd integers: for year Y this gives Y*10000+101 (January 1st), and
			// the next line gives Y*10000+1231 (December 31st).
			timeStart.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
			timeEnd.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;
			
			// The first row is selected only after filling, so GetData never reads an unset
			// selection.
			Functions.FillCombo(cboInvType, DEF_INVOICE_TYPE.ItemValue, DEF_INVOICE_TYPE.ItemName, DEF_INVOICE_TYPE.TableIndex, true, false);
			cboInvType.SelectedIndex = 0;
			
			// The display column picks the project's title text in this order: the type-1
			// translation in the user's language, then the commercial-type translation, then the
			// MAIN_ANAG value.
			Functions.FillMultiColumnCombo(cboProject,
				mvar.SQL_STR_BASE_IMA + " CFindBaseAnagrafica4 (NULL, {0}.GetPhoneNumber(faBASE_ANAG_LEGALE),NULL,   NULL, NULL, " + " (SELECT bs_cod_tpcnt FROM baasctrl	WHERE bs_cod_numbs = 2009),   NULL,NULL,NULL," + "NULL,NULL,'%','%','%','%','%','%','%',NULL,NULL, NULL, NULL,'%',NULL, NULL, 1)",
				"BASEANAGIDBASEANAG",
				string.Format("(" + mvar.SQL_STR_MULTI_LANG +
				    " SELECT COALESCE(coalesce(base_titololanx.TitleText,_base_titololang.TitleText),`MAIN_ANAG`) FROM `main_anag` " +
					" LEFT JOIN base_titolo ON MAIN_ANAG.MAIN_ANAG_TYPEBASE_ANAG = base_titolo.TITLEIDTITLE" +
					" LEFT JOIN _Base_titololang ON base_titolo.TITLEIDTITLE = _base_titololang.TitleIDTitle and _Base_titololang.TitleType={0} and _Base_titololang.IdLanguage={1}" +
					" LEFT JOIN _Base_titololang as base_titololanx ON base_titolo.TITLEIDTITLE = base_titololanx.TitleIDTitle and base_titololanx.TitleType=1 and base_titololanx.IdLanguage={1}" +
					" WHERE `MAIN_ANAG`.`MAINANAGIDBASEANA` = `vews_baseanagrafica`.`BASEANAGIDBASEANAG` " + ")", SysEnums.seTitleType.commercial.ToString(), GV.gv.UserData.LanguageID), true, false);
			cboProject.SelectedIndex = 0;
		}

		private void tlsRefresh_Click(object sender, EventArgs e)
		{
			GetData();
		}

		#region filtro
		private void GetData()
		{
			uiClearTotals();

			TDataSetStruct ds;
			ds = default(TDataSetStruct);

			// Only one of the two option buttons is checked, so at most one query runs; ds stays
			// default otherwise.
			if(optOpen.Checked == true) ds = DBUtils.GetDataSet(GetOpenInvoicesQuery());
			if(optClosed.Checked == true) ds = DBUtils.GetDataSet(GetClosedInvoicesQuery());

			// A non-zero result is only logged, and processing still goes on to read the first
			// table.
			if(ds.BasePackage.Result != 0) FileUtils.WriteInLogIMA("dbGetInvoiceList---" + ds.BasePackage.LogMessage);

			decimal totalAmount;
			decimal totalTax;
			decimal totalAmountW;

			totalAmount = 0;
			totalTax = 0;
			totalAmountW = 0;

			foreach(DataRow row in ds.dataSet.Tables[0].Rows)
			{
				// Sign columns are translated in place before binding, so the grid and any export
				// show translated text.
				row["TarimaBASEDOCUSIGN"] = pLanguageClass.lngMain.TranslateOneValue(row["TarimaBASEDOCUSIGN"].ToString());
				row["TarimaBASEREGISTRYSIGN"] = pLanguageClass.lngMain.TranslateOneValue(row["TarimaBASEREGISTRYSIGN"].ToString());
				row["SignDocuLang"] = pLanguageClass.lngMain.TranslateOneValue(row["SignDocuLang"].ToString());

				// Each column value is converted to decimal and added to its running total.
				totalAmount = totalAmount + FinFunc.GetObjValDecimal(row["basedocutotdocu"], 0, false);
				totalTax = totalTax + FinFunc.GetObjValDecimal(row["basedocuttobasedocutaxable"], 0, false);
				totalAmountW = totalAmountW + FinFunc.GetObjValDecimal(row["KO5BASEDOCU_KO5TOTBASEDOC"], 0, false);
			}

			lblTotalAmount.Text = Functions.MakeDouble(totalAmount);
			lblTotalTax.Text = Functions.MakeDouble(totalTax);
			// lblCount shows the summed KO5BASEDOCU_KO5TOTBASEDOC column, not a row count.
			lblCount.Text = Functions.MakeDouble(totalAmountW);

			dbgList.Setup(ds.dataSet, "frmInvoiceAnalytics", GV.gv.UserData.HeadersMultiline);

			// Runs after Setup because the filter combo is filled from the grid's columns.
			GridFunctions.PopulateFilterCombo(dbgList, cboFilterList);
		}

		/// <summary>
		/// Blanks the summary labels so they never show totals left over from an earlier load.
		/// </summary>
		private void uiClearTotals()
		{
			lblTotalAmount.Text = "";
			lblTotalTax.Text = "";
			lblCount.Text = "";
		}

		private string GetOpenInvoicesQuery()
		{
			string strFilter;
			strFilter = "";

			// A value of -1 means the date is not set. With both dates set, BASEDOCUDATE must fall
			// between them; with only one set, the invoice deadline is compared against it
			// instead. Example: start -1 and end set gives BASEDOCUDATEDEADLINE <= end.
			if(timeStart.Value != -1 && timeEnd.Value != -1) strFilter = string.Format(" AND BASEDOCU.BASEDOCUDATE  BETWEEN  '{0}' AND '{1}'", timeStart.Value, timeEnd.Value);
			else
			{
				if(timeEnd.Value != -1)
				strFilter = strFilter + " AND BASEDOCU.BASEDOCUDATEDEADLINE <= '" + timeEnd.Value + "'";
				else if(timeStart.Value != -1)
				strFilter = strFilter + " AND BASEDOCU.BASEDOCUDATEDEADLINE >= '" + timeStart.Value + "'";
			}

			// Only a positive selected type value adds a condition.
			if(Functions.ComboSelValue(cboInvType) > 0) 
			{
				if(strFilter.Contains("BASEDOCU")) strFilter += " AND BASEDOCU.BASEDOCUIDDOCUMENT = " + Functions.ComboSelValue(cboInvType);
				else strFilter += " AND BASEDOCU.BASEDOCUIDDOCUMENT = " + Functions.ComboSelValue(cboInvType);
			}

			// Index 1 keeps documents whose BASEDOCUISOFFICE is 'false' and index 2 keeps 'true';
			// index 0 adds no condition.
			switch(cboIsOffice.SelectedIndex)
			{
				case 1:
					if(strFilter.Contains("BASEDOCU")) strFilter = strFilter + " AND BASEDOCU.BASEDOCUISOFFICE = 'false' ";
					else strFilter = strFilter + " AND BASEDOCU.BASEDOCUISOFFICE = 'false' ";
					break;
				case 2:
					if(strFilter.Contains("BASEDOCU")) strFilter = strFilter + " AND BASEDOCU.BASEDOCUISOFFICE = 'true' ";
					else strFilter = strFilter + " AND BASEDOCU.BASEDOCUISOFFICE = 'true' ";
					break;
			}

			// The invoice number filter exists only in the open-invoice query, and the box is
			// enabled only while optOpen is checked.
			if(pTextBox1.Text != "")
			{
				// Quotes and backslashes are removed because the whole filter ends up inside the
				// quoted second argument of the procedure call.
				string invoiceNo = pTextBox1.Text.Replace("'", "").Replace("\"", "").Replace("\\", "");
				if(strFilter.Contains("BASEDOCU")) strFilter = strFilter + " AND BASEDOCU.BASEDOCUCODE LIKE '%" + invoiceNo + "%'";
				else strFilter = strFilter + " AND BASEDOCU.BASEDOCUCODE LIKE '%" + invoiceNo + "%'";
			}

			if(Functions.ComboSelValue(cboProject) > 0) 
			{
				if(strFilter.Contains("BASEDOCU")) strFilter += " AND BASEDOCU.BASEDOCUIDBASEANAG = " + Functions.ComboSelValue(cboProject);
				else strFilter = " AND BASEDOCU.BASEDOCUIDBASEANAG = " + Functions.ComboSelValue(cboProject);
			}

			string strQuery;
			// Produces CALL <main db>.QGetInvoiceList_AllOffices(languageId,'<filter>'); each
			// condition begins with AND, so the conditions chain in any combination.
			strQuery = string.Format(mvar.SQL_STR_BASE_IMA + " {0}.QGetInvoiceList_AllOffices " + "({1},'{2}')", GV.gv.IMA_MainDBName, GV.gv.UserData.LanguageID, strFilter);

			return strQuery;
		}

		/// <summary>
		/// Builds the same filter as the open-invoice query, except for the invoice number
		/// condition.
		/// </summary>
		private string GetClosedInvoicesQuery()
		{
			string strFilter;
			strFilter = "";

			if(timeStart.Value != -1 && timeEnd.Value != -1) strFilter = string.Format(" AND BASEDOCU.BASEDOCUDATE  BETWEEN  '{0}' AND '{1}'", timeStart.Value, timeEnd.Value);
			else
			{
				if(timeEnd.Value != -1)
				strFilter = strFilter + " AND BASEDOCU.BASEDOCUDATEDEADLINE <= '" + timeEnd.Value + "'";
				else if(timeStart.Value != -1)
				strFilter = strFilter + " AND BASEDOCU.BASEDOCUDATEDEADLINE >= '" + timeStart.Value + "'";
			}

			if(Functions.ComboSelValue(cboInvType) > 0) 
			{
				if(strFilter.Contains("BASEDOCU")) strFilter += " AND BASEDOCU.BASEDOCUIDDOCUMENT = " + Functions.ComboSelValue(cboInvType);
				else strFilter += " AND BASEDOCU.BASEDOCUIDDOCUMENT = " + Functions.ComboSelValue(cboInvType);
			}

			switch(cboIsOffice.SelectedIndex)
			{
				case 1:
					if(strFilter.Contains("BASEDOCU")) strFilter = strFilter + " AND BASEDOCU.BASEDOCUISOFFICE = 'false' ";
					else strFilter = strFilter + " AND BASEDOCU.BASEDOCUISOFFICE = 'false' ";
					break;
				case 2:
					if(strFilter.Contains("BASEDOCU")) strFilter = strFilter + " AND BASEDOCU.BASEDOCUISOFFICE = 'true' ";
					else strFilter = strFilter + " AND BASEDOCU.BASEDOCUISOFFICE = 'true' ";
					break;
			}

			if(Functions.ComboSelValue(cboProject) > 0) 
			{
				if(strFilter.Contains("BASEDOCU")) strFilter += " AND BASEDOCU.BASEDOCUIDBASEANAG = " + Functions.ComboSelValue(cboProject);
				else strFilter = " AND BASEDOCU.BASEDOCUIDBASEANAG = " + Functions.ComboSelValue(cboProject);
			}

			string strQuery;
			strQuery = string.Format(mvar.SQL_STR_BASE_IMA + " {0}.QGetInvoiceList_AllOffices " + "({1},'{2}')", GV.gv.IMA_MainDBName, GV.gv.UserData.LanguageID, strFilter);

			return strQuery;
		}
		#endregion

		private void txtFilterBox_TextChanged(object sender, EventArgs e)
		{
			string strFilter;
			// Combines the column chosen in cboFilterList with the typed text into a grid filter
			// over the loaded rows.
			strFilter = GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dbgList, cboFilterList.Text), txtFilterBox.Text);
			dbgList.SetFilter(strFilter, true);
		}

		private void frmInvoiceStatementAllOffice_KeyDown(object sender, KeyEventArgs e)
		{
			// The call passes null sender and args, which tlsRefresh_Click does not read.
			if(e.KeyCode == Keys.F2) tlsRefresh_Click(null, null);
		}

		/// <summary>
		/// Handles CheckedChanged on both option buttons. Switching to closed invoices disables and
		/// empties the invoice number box, so it is blank when open invoices are chosen again.
		/// </summary>
		private void optOpen_CheckedChanged(object sender, EventArgs e)
		{
			pTextBox1.Enabled = optOpen.Checked;
			if(!pTextBox1.Enabled) pTextBox1.Text = "";
		}
	}
}
