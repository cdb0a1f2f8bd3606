/*
 * Builds a yearly general-ledger summary in which each account row gets twelve monthly balances.
 * BindData loads the year's account rows. For each month it then calls GetSumaryData and stores
 * the result in queryResult, which GetSumsFromYearMonth reads, so that field must be refreshed
 * before the lookups for that month. Afterwards, rows with nothing in them are deleted and a
 * yearly balance is computed per row. Assets, liabilities and overall total rows plus a heading
 * row are added before the grid is set up. The Load event and the Refresh button both run
 * BindData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;

using Utils;
using Utils.Definitions;



namespace ima.Management.Controlling
{
	public partial class frmGlaSummaryMonnthlyReport : Repository.frmChildBase
	{
		/// <summary>
		/// Holds the account rows shown in the grid; BindData replaces it on every run and writes
		/// monthly values, totals and the heading into its first table.
		/// </summary>
		private DataSet ds = new DataSet();
		/// <summary>
		/// Result of the most recent per-month summary call; it is overwritten for each of the
		/// twelve months and read only by GetSumsFromYearMonth.
		/// </summary>
		private TDataSetStruct queryResult = new TDataSetStruct();

		/// <summary>
		/// The grid language is assigned after InitializeComponent because grdData only exists once
		/// that call has run.
		/// </summary>
		public frmGlaSummaryMonnthlyReport()
		{
			this.InitializeComponent();
			this.grdData.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(this.pToolStrip_i19);
		}

		private void frmGlaSummaryMonnthlyReport_Load(object sender, EventArgs e)
		{
			// The default year comes from the server date, so the first BindData call reports the
			// server's current year.
			this.numPeriod.Value = GV.gv.ServerDate.date.Year;
			this.pnlLegend.Collapsed = GV.gv.UserData.CollapsePanels;
			this.BindData();
		}

		/// <summary>
		/// Debit (valD) and credit (valC) sums for one account in one month.
		/// </summary>
		private struct monthData
		{
			public double valD;
			public double valC;
		}

		/// <summary>
		/// Despite the parameter name, the argument is an account code: rows of the current month's
		/// summary whose cGlAccCode equals it are summed. No match returns zeros, so an account
		/// without postings in a month gets a zero balance for it.
		/// </summary>
		private frmGlaSummaryMonnthlyReport.monthData GetSumsFromYearMonth(string syear_month)
		{
			frmGlaSummaryMonnthlyReport.monthData ret = new frmGlaSummaryMonnthlyReport.monthData();
			ret.valD = 0;
			ret.valC = 0;

			// Select uses DataTable filter syntax; every matching row adds to the sums, so several
			// rows for one code are combined.
			DataRow[] adr = this.queryResult.dataSet.Tables[0].Select("cGlAccCode = '" + syear_month + "'");
			foreach (DataRow dr in adr)
			{
				ret.valC += Convert.ToDouble(dr["monC"]);
				ret.valD += Convert.ToDouble(dr["monD"]);

			}

			return ret;

		}

		/// <summary>
		/// The two ints are date bounds in the gf.DateToInt form; the last two procedure arguments
		/// are passed as NULL.
		/// </summary>
		private TDataSetStruct GetSumaryData(int beginDate, int endDate)
		{
			// The procedure returns the accounts ordered by cGlAccCode.
			string q = string.Format
			    ("CALL sp_glaGeneralLedgerSummary({0}, {1}, NULL, NULL)", beginDate, endDate);
			return DatabaseUtils.DBUtils.GetDataSet(q);
		}

		private void BindData()
		{
			this.grdData.Columns.Clear();

			dlgLoadDataMsg dlg = new dlgLoadDataMsg();
			dlg.prb.Visible = true;
			try
			{
				dlg.Show();
				dlg.Refresh();

				string q = "";
				string qq = "";

				// Ticking the box only adds the IncExcZeroBalances fragment to the query. Rows
				// whose values all end up zero are deleted further down whether or not it is
				// ticked.
				if (this.chbExcludeZeroBalances.Checked == true)
				{
					qq = Properties.Resources.IncExcZeroBalances;
				}

				// The query spans the whole selected year: for 2024 the bounds are 1 Jan 2024 and
				// 31 Dec 2024, which is 1 Jan 2025 minus a day. DateTime accepts years 1 to 9999,
				// so the year plus one must stay within that range.
				q = string.Format(Properties.Resources.MonthlyData,
					gf.DateToInt(new DateTime(Convert.ToInt32(this.numPeriod.Value), 1, 1)),
					gf.DateToInt(new DateTime(Convert.ToInt32(this.numPeriod.Value)+1, 1, 1).AddDays(-1)), qq);

				this.ds = DatabaseUtils.DBUtils.GetDataSet(q).dataSet;
				// Each account row is visited once per month, so the bar has rows × 12 steps and
				// reaches its maximum exactly when the loop ends.
				dlg.prb.Maximum = ds.Tables[0].Rows.Count * 12;

				for (int i=0; i<12; i++) 
				{
					int monthBeginDate = gf.DateToInt(new DateTime(Convert.ToInt32(this.numPeriod.Value), i + 1, 1));
					// Month end is the next month's first day minus one, so leap years come out
					// right: for February 2024 the range is 1 Feb to 29 Feb.
					int monthEndDate = gf.DateToInt(gf.IntToDate(monthBeginDate).AddMonths(1).AddDays(-1));

					// Replaces queryResult, which the row loop below reads through
					// GetSumsFromYearMonth.
					this.queryResult = this.GetSumaryData(monthBeginDate, monthEndDate);

					foreach (DataRow dr in this.ds.Tables[0].Rows)
					{
						dlg.prb.Value = dlg.prb.Value + 1;
						dlg.prb.Update();
						// DoEvents lets the progress dialog repaint while this loop runs on the UI
						// thread.
						Application.DoEvents();

						monthData md= this.GetSumsFromYearMonth(dr["cGlAccCode"].ToString());

						// Month index i writes column M(i+1) as debits minus credits; for example,
						// 500 debit and 200 credit in March give M3 = 300.
						switch (i)
						{
							case 0:
								dr["M1"] = md.valD - md.valC;
								break;
							case 1:
								dr["M2"] = md.valD - md.valC;
								break;
							case 2:
								dr["M3"] = md.valD - md.valC;
								break;
							case 3:
								dr["M4"] = md.valD - md.valC;
								break;
							case 4:
								dr["M5"] = md.valD - md.valC;
								break;
							case 5:
								dr["M6"] = md.valD - md.valC;
								break;
							case 6:
								dr["M7"] = md.valD - md.valC;
								break;
							case 7:
								dr["M8"] = md.valD - md.valC;
								break;
							case 8:
								dr["M9"] = md.valD - md.valC;
								break;
							case 9:
								dr["M10"] = md.valD - md.valC;
								break;
							case 10:
								dr["M11"] = md.valD - md.valC;
								break;
							case 11:
								dr["M12"] = md.valD - md.valC;
								break;
						}
					}
				}


				// Three groups of accumulators: sumBA* for every row passing the class-code mask,
				// and assetsTotal* and liabTotal* for subsets chosen by account prefix.
				decimal sumBAD = 0;
				decimal sumBAM1 = 0;
				decimal sumBAM2 = 0;
				decimal sumBAM3 = 0;
				decimal sumBAM4 = 0;
				decimal sumBAM5 = 0;
				decimal sumBAM6 = 0;
				decimal sumBAM7 = 0;
				decimal sumBAM8 = 0;
				decimal sumBAM9 = 0;
				decimal sumBAM10 = 0;
				decimal sumBAM11 = 0;
				decimal sumBAM12 = 0;
				decimal sumBAC = 0;
				decimal sumBAY = 0;
				decimal assetsTotalD = 0;
				decimal assetsTotalM1 = 0;
				decimal assetsTotalM2 = 0;
				decimal assetsTotalM3 = 0;
				decimal assetsTotalM4 = 0;
				decimal assetsTotalM5 = 0;
				decimal assetsTotalM6 = 0;
				decimal assetsTotalM7 = 0;
				decimal assetsTotalM8 = 0;
				decimal assetsTotalM9 = 0;
				decimal assetsTotalM10 = 0;
				decimal assetsTotalM11 = 0;
				decimal assetsTotalM12 = 0;
				decimal assetsTotalC = 0;
				decimal assetsTotalY = 0;
				decimal liabTodalD = 0;
				decimal liabTotalM1 = 0;
				decimal liabTotalM2 = 0;
				decimal liabTotalM3 = 0;
				decimal liabTotalM4 = 0;
				decimal liabTotalM5 = 0;
				decimal liabTotalM6 = 0;
				decimal liabTotalM7 = 0;
				decimal liabTotalM8 = 0;
				decimal liabTotalM9 = 0;
				decimal liabTotalM10 = 0;
				decimal liabTotalM11 = 0;
				decimal liabTotalM12 = 0;
				decimal liabTotalC = 0;
				decimal liabTotalY = 0;


				foreach (DataRow dr in this.ds.Tables[0].Rows)
				{

					// A row with all twelve months and both monD and monC at zero is marked
					// deleted and contributes to no total.
					if ((FinFunc.GetObjValDecimal(dr["M1"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M2"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M3"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M4"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M5"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M6"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M7"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M8"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M9"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M10"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M11"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["M12"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["monD"], 0) == 0) &&
						(FinFunc.GetObjValDecimal(dr["monC"], 0) == 0))
					{
						dr.Delete();
						continue;
					}

					// The yearly balance adds monD and monC to the twelve monthly values. For
					// example, monD 100, monC 0 and months summing to 300 give 400.
					dr["balanceY"] = FinFunc.GetObjValDecimal(dr["monD"], 0) + FinFunc.GetObjValDecimal(dr["monC"], 0) + 
						FinFunc.GetObjValDecimal(dr["M1"], 0) + 
						FinFunc.GetObjValDecimal(dr["M2"], 0) +
						FinFunc.GetObjValDecimal(dr["M3"], 0) +
						FinFunc.GetObjValDecimal(dr["M4"], 0) +
						FinFunc.GetObjValDecimal(dr["M5"], 0) +
						FinFunc.GetObjValDecimal(dr["M6"], 0) +
						FinFunc.GetObjValDecimal(dr["M7"], 0) +
						FinFunc.GetObjValDecimal(dr["M8"], 0) +
						FinFunc.GetObjValDecimal(dr["M9"], 0) +
						FinFunc.GetObjValDecimal(dr["M10"], 0) +
						FinFunc.GetObjValDecimal(dr["M11"], 0) +
						FinFunc.GetObjValDecimal(dr["M12"], 0);

					// Only rows whose class code passes gf.IsStringInMask feed any of the totals;
					// other rows still keep their own figures.
					if (gf.IsStringInMask(dr["cGlAccClassCode"]))
					{
						sumBAC += FinFunc.GetObjValDecimal(dr["monC"], 0);
						sumBAD += FinFunc.GetObjValDecimal(dr["monD"], 0);
						sumBAM1 += FinFunc.GetObjValDecimal(dr["M1"], 0);
						sumBAM2 += FinFunc.GetObjValDecimal(dr["M2"], 0);
						sumBAM3 += FinFunc.GetObjValDecimal(dr["M3"], 0);
						sumBAM4 += FinFunc.GetObjValDecimal(dr["M4"], 0);
						sumBAM5 += FinFunc.GetObjValDecimal(dr["M5"], 0);
						sumBAM6 += FinFunc.GetObjValDecimal(dr["M6"], 0);
						sumBAM7 += FinFunc.GetObjValDecimal(dr["M7"], 0);
						sumBAM8 += FinFunc.GetObjValDecimal(dr["M8"], 0);
						sumBAM9 += FinFunc.GetObjValDecimal(dr["M9"], 0);
						sumBAM10 += FinFunc.GetObjValDecimal(dr["M10"], 0);
						sumBAM11 += FinFunc.GetObjValDecimal(dr["M11"], 0);
						sumBAM12 += FinFunc.GetObjValDecimal(dr["M12"], 0);
						sumBAY += FinFunc.GetObjValDecimal(dr["balanceY"], 0);


						// Codes starting with 10 to 13 count as assets, for example 1205; a code
						// like 3000 reaches only the overall sums.
						if ((dr["cGlAccCode"].ToString().StartsWith("10") || dr["cGlAccCode"].ToString().StartsWith("11") ||
							dr["cGlAccCode"].ToString().StartsWith("12") || dr["cGlAccCode"].ToString().StartsWith("13")))
						{
							assetsTotalC += FinFunc.GetObjValDecimal(dr["monC"], 0);
							assetsTotalD += FinFunc.GetObjValDecimal(dr["monD"], 0);
							assetsTotalM1 += FinFunc.GetObjValDecimal(dr["M1"], 0);
							assetsTotalM2 += FinFunc.GetObjValDecimal(dr["M2"], 0);
							assetsTotalM3 += FinFunc.GetObjValDecimal(dr["M3"], 0);
							assetsTotalM4 += FinFunc.GetObjValDecimal(dr["M4"], 0);
							assetsTotalM5 += FinFunc.GetObjValDecimal(dr["M5"], 0);
							assetsTotalM6 += FinFunc.GetObjValDecimal(dr["M6"], 0);
							assetsTotalM7 += FinFunc.GetObjValDecimal(dr["M7"], 0);
							assetsTotalM8 += FinFunc.GetObjValDecimal(dr["M8"], 0);
							assetsTotalM9 += FinFunc.GetObjValDecimal(dr["M9"], 0);
							assetsTotalM10 += FinFunc.GetObjValDecimal(dr["M10"], 0);
							assetsTotalM11 += FinFunc.GetObjValDecimal(dr["M11"], 0);
							assetsTotalM12 += FinFunc.GetObjValDecimal(dr["M12"], 0);
							assetsTotalY += FinFunc.GetObjValDecimal(dr["balanceY"], 0);
						}


						// Codes starting with 20 to 24 count as liabilities. These are plain
						// string prefix tests, so codes starting with 25 do not match.
						if ((dr["cGlAccCode"].ToString().StartsWith("20") || dr["cGlAccCode"].ToString().StartsWith("21") ||
							dr["cGlAccCode"].ToString().StartsWith("22") || dr["cGlAccCode"].ToString().StartsWith("23") ||
							dr["cGlAccCode"].ToString().StartsWith("24")))
						{
							liabTotalC += FinFunc.GetObjValDecimal(dr["monC"], 0);
							liabTodalD += FinFunc.GetObjValDecimal(dr["monD"], 0);
							liabTotalM1 += FinFunc.GetObjValDecimal(dr["M1"], 0);
							liabTotalM2 += FinFunc.GetObjValDecimal(dr["M2"], 0);
							liabTotalM3 += FinFunc.GetObjValDecimal(dr["M3"], 0);
							liabTotalM4 += FinFunc.GetObjValDecimal(dr["M4"], 0);
							liabTotalM5 += FinFunc.GetObjValDecimal(dr["M5"], 0);
							liabTotalM6 += FinFunc.GetObjValDecimal(dr["M6"], 0);
							liabTotalM7 += FinFunc.GetObjValDecimal(dr["M7"], 0);
							liabTotalM8 += FinFunc.GetObjValDecimal(dr["M8"], 0);
							liabTotalM9 += FinFunc.GetObjValDecimal(dr["M9"], 0);
							liabTotalM10 += FinFunc.GetObjValDecimal(dr["M10"], 0);
							liabTotalM11 += FinFunc.GetObjValDecimal(dr["M11"], 0);
							liabTotalM12 += FinFunc.GetObjValDecimal(dr["M12"], 0);
							liabTotalY += FinFunc.GetObjValDecimal(dr["balanceY"], 0);
						}
					}
				}

				// Total rows get RowOrder -1 and no account code. They are appended after the
				// accounts in the order assets, liabilities, overall.
				DataRow newDR = this.ds.Tables[0].NewRow();

				newDR["cGlAccName"] = pLanguageClass.lngMain.TranslateOneValue(Properties.Resources.AssetsTotal) + ":"; 
				newDR["RowOrder"] = -1;
				newDR["M1"] = assetsTotalM1;
				newDR["M2"] = assetsTotalM2;
				newDR["M3"] = assetsTotalM3;
				newDR["M4"] = assetsTotalM4;
				newDR["M5"] = assetsTotalM5;
				newDR["M6"] = assetsTotalM6;
				newDR["M7"] = assetsTotalM7;
				newDR["M8"] = assetsTotalM8;
				newDR["M9"] = assetsTotalM9;
				newDR["M10"] = assetsTotalM10;
				newDR["M11"] = assetsTotalM11;
				newDR["M12"] = assetsTotalM12;
				newDR["monD"] = assetsTotalD;
				newDR["monC"] = assetsTotalC;
				newDR["balanceY"] = assetsTotalY;

				this.ds.Tables[0].Rows.Add(newDR);


				newDR = this.ds.Tables[0].NewRow();

				newDR["cGlAccName"] = pLanguageClass.lngMain.TranslateOneValue(Properties.Resources.LiabTotal) + ":";
				newDR["RowOrder"] = -1;
				newDR["M1"] = liabTotalM1;
				newDR["M2"] = liabTotalM2;
				newDR["M3"] = liabTotalM3;
				newDR["M4"] = liabTotalM4;
				newDR["M5"] = liabTotalM5;
				newDR["M6"] = liabTotalM6;
				newDR["M7"] = liabTotalM7;
				newDR["M8"] = liabTotalM8;
				newDR["M9"] = liabTotalM9;
				newDR["M10"] = liabTotalM10;
				newDR["M11"] = liabTotalM11;
				newDR["M12"] = liabTotalM12;
				newDR["monD"] = liabTodalD;
				newDR["monC"] = liabTotalC;
				newDR["balanceY"] = liabTotalY;

				this.ds.Tables[0].Rows.Add(newDR);

				newDR = this.ds.Tables[0].NewRow();

				// The overall row uses the sumBA* accumulators, which cover every masked row, not
				// only assets plus liabilities.
				newDR["cGlAccName"] = pLanguageClass.lngMain.TranslateOneValue(Properties.Resources.BalaceAssetsLiab); 
				newDR["RowOrder"] = -1;
				newDR["M1"] = sumBAM1;
				newDR["M2"] = sumBAM2;
				newDR["M3"] = sumBAM3;
				newDR["M4"] = sumBAM4;
				newDR["M5"] = sumBAM5;
				newDR["M6"] = sumBAM6;
				newDR["M7"] = sumBAM7;
				newDR["M8"] = sumBAM8;
				newDR["M9"] = sumBAM9;
				newDR["M10"] = sumBAM10;
				newDR["M11"] = sumBAM11;
				newDR["M12"] = sumBAM12;
				newDR["monD"] = sumBAD;
				newDR["monC"] = sumBAC;
				newDR["balanceY"] = sumBAY;

				this.ds.Tables[0].Rows.Add(newDR);



				// The heading row carries the company name and the year's first and last day in
				// the current culture's short date format. It is inserted at position 0 so it
				// comes before the accounts.
				DataRow headerDR = this.ds.Tables[0].NewRow();

				headerDR["cGlAccName"] = GV.gv.SelectedCompanyName + ", no " +
					new DateTime (Convert.ToInt32(this.numPeriod.Value), 1, 1).ToShortDateString() + "-" +
					new DateTime(Convert.ToInt32(this.numPeriod.Value), 1, 1).AddYears(1).AddDays(-1).ToShortDateString();

				this.ds.Tables[0].Rows.InsertAt(headerDR, 0);



				// Setup receives the filled DataSet, a layout string from resources and the user's
				// multiline-header setting. The name column can be widened only afterwards, once
				// Setup has produced the columns.
				this.grdData.Setup(this.ds, Properties.Resources.TreasonSummaryMonthly, GV.gv.UserData.HeadersMultiline);

				this.grdData.Columns["cGlAccName"].Width = 300;

				// Close runs only on success; the finally block disposes the dialog even if a
				// query or setup step throws.
				dlg.Close();
			}
			finally
			{
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Rebuilds the report with the current year and checkbox. The filter panel collapses
		/// afterwards only when the user's setting asks for it.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.BindData();
			if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
			{
				this.pnlFilter.Collapsed = true;
			}

		}




	}
}
