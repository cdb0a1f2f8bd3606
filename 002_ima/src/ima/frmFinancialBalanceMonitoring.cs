/*
 * Builds a day-by-day cash-flow table for a chosen date range and one of four combo choices, then
 * shows it in a grid and a line chart. A refresh runs five queries over the range, stops at the
 * first failure, and then fills `dtData` with an opening-balance row and one row per calendar day.
 * The bank and cash opening amounts are carried forward as running balances. The grid, the chart,
 * the print dialog and the chart dialog all read the shared `dsData`/`dtData` pair. The chart
 * button is enabled only after a refresh completes. Double-clicking an amount cell opens invoice
 * detail for that day.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using pComponents;
using Utils;
using DatabaseUtils;

using GV;

namespace ima
{
	/// <summary>
	/// Child form that owns the filter controls, the result table and the event handlers that
	/// rebuild or display it.
	/// </summary>
	public class frmFinancialBalanceMonitoring : Repository.frmChildBase
	{
		// The form's texts and queries are hidden strings, read through the hidden string table.
		private static class lng { public static string GetString(int number) { return StringTable.GetString(number); } }
		private pLabel pText1_st;
		/// <summary>
		/// Its selected index picks the two text arguments passed to the first two queries, and it
		/// is also passed to the invoice detail dialogs.
		/// </summary>
		private pComboBox pComboBox1;
		private pLabel pText2_st;
		private pLabel pText3_st;
		/// <summary>
		/// Holds dates as integers, and -1 means no date is set; the designer starts it at -1 and
		/// the Load handler replaces that.
		/// </summary>
		private pSpecialDateTimePicker dtToDate;
		private pSpecialDateTimePicker dtFromDate;
		private pPanel pPanel1;
		private pSplitter pSplitter1;
		private pDBGridViewSpecial_Ima2 gridData;
		private ima.UserControls.ucChart chartReport;
		private pPanel pPanel5;
		/// <summary>
		/// Shows or hides the chart panel and its splitter.
		/// </summary>
		private pCheckBox cheChart;
		/// <summary>
		/// Hidden, yet it shares the chart checkbox handler, which reads only `cheChart`.
		/// </summary>
		private pCheckBox cheSeparatedDoc;
		private pPanel pPanel3;
		private pToolStrip stsMain;
		private ToolStripButton butRefresh;
		private ToolStripSeparator tssep1;
		private ToolStripButton butPrint;
		private ToolStripButton butChart;
		private pCollapsePanel pCollapsePanel1;
		
		/// <summary>
		/// Created on the first refresh with `dtData` as its table, and reused afterwards so the
		/// grid and print dialog keep the same object.
		/// </summary>
		DataSet dsData = null;
		/// <summary>
		/// Its columns are defined once, and each later refresh only clears its rows.
		/// </summary>
		DataTable dtData = null;
		/// <summary>
		/// When true, both refresh and print return at once without doing anything.
		/// </summary>
		bool bChartReady = false;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Translation and the grid language can only be set after `InitializeComponent` has
		/// created the tool strip and grid.
		/// </summary>
		public frmFinancialBalanceMonitoring()
		{
			InitializeComponent();
			pLanguageClass.lngMain.TranslateOneToolStripNew(stsMain);
			gridData.Language = pLanguageClass.lngMain;
		}
		
		/// <summary>
		/// Defaults the range to the server date's calendar year: for year Y, `dtFromDate` is 1
		/// January Y, and `dtToDate` is 1 January Y+1 minus one day, that is 31 December Y.
		/// </summary>
		void FrmInvoiceMonitoringPaymentLoad(object sender, EventArgs e)
		{
			dtFromDate.Value = gf.DateToInt(new DateTime(gv.ServerDate.date.Year, 1, 1));
			dtToDate.Value = gf.DateToInt(new DateTime(gv.ServerDate.date.Year + 1, 1, 1).AddDays(-1));
			pComboBox1.SelectedIndex = 0;
			pPanel5.Visible = cheChart.Checked;
			pSplitter1.Visible = cheChart.Checked;
			// Stays disabled until a refresh succeeds, because the chart dialog copies `dtData`,
			// which does not exist before that.
			butChart.Enabled = false;
		}
		
		/// <summary>
		/// Runs all queries, checks every result, then rebuilds the table, grid and chart in that
		/// order. On any failure it logs and returns, and the grid keeps what it showed before.
		/// </summary>
		void butRefreshClick()
		{
			String sTranType = "";
            String sTranGroup = "";
			Utils.Definitions.TDataSetStruct sResult;
			Utils.Definitions.TDataSetStruct sResultIncomes;
			Utils.Definitions.TDataSetStruct sResultExpenses;
			Utils.Definitions.TDataSetStruct sResultBank;
			Utils.Definitions.TDataSetStruct sResultCash;
			FinFunc.JournalBalanceAmounts sJLBankOpenAmount;
			FinFunc.JournalBalanceAmounts sJLCashOpenAmount;
			double dValue;
			List<int> lstDates;
			double dRunningBalanceRow;
			DataRow drRow;
			DataRow[] dr;
			DataRow[] drIncomes;
			DataRow[] drExpenses;
			DataRow[] drBank;
			DataRow[] drCash;
			double dIncomes;
			double dExpenses;
			double dBanks;
			double dCash;
			double dPos;
			double dNeg;

			if (bChartReady == true) return;
			// A value of -1 means the picker is empty, so the user is sent back to it with a
			// message.
			if (dtFromDate.Value == -1) { dtFromDate.Focus(); gf.pMessage(lng.GetString(209576)); return; }
			if (dtToDate.Value == -1) { dtToDate.Focus(); gf.pMessage(lng.GetString(209576)); return; }
					
			// An index outside 0 to 3 leaves both arguments as empty strings.
			switch (pComboBox1.SelectedIndex)
			{
				case 0: sTranType = lng.GetString(194309); sTranGroup = lng.GetString(194284); break;
				case 1: sTranType = lng.GetString(194251); sTranGroup = lng.GetString(95746); break;
				case 2: sTranType = lng.GetString(828296); sTranGroup = lng.GetString(303736); break;
				case 3: sTranType = lng.GetString(622557); sTranGroup = lng.GetString(450456); break;
			}
					
			// All five queries are issued before any result is checked. Only the first uses the
			// type argument and only the second uses the group argument; the other three take just
			// the range.
			sResult = DBUtils.GetDataSet(string.Format(lng.GetString(828321), dtFromDate.Value, dtToDate.Value, sTranType));
			sResultIncomes = DBUtils.GetDataSet(string.Format(lng.GetString(828591), dtFromDate.Value, dtToDate.Value, sTranGroup));
			sResultExpenses = DBUtils.GetDataSet(string.Format(lng.GetString(828867), dtFromDate.Value, dtToDate.Value));
			sResultBank = DBUtils.GetDataSet(string.Format(lng.GetString(829241), dtFromDate.Value, dtToDate.Value));
			sResultCash = DBUtils.GetDataSet(string.Format(lng.GetString(829651), dtFromDate.Value, dtToDate.Value));

			if (sResult.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(lng.GetString(830307) + sResult.BasePackage.LogMessage);
				return;
			}
			if (sResultIncomes.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(lng.GetString(830412) + sResultIncomes.BasePackage.LogMessage);
				return;
			}
			if (sResultExpenses.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(lng.GetString(830517) + sResultExpenses.BasePackage.LogMessage);
				return;
			}
			if (sResultBank.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(lng.GetString(830622) + sResultBank.BasePackage.LogMessage);
				return;
			}
			if (sResultCash.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(lng.GetString(830727) + sResultCash.BasePackage.LogMessage);
				return;
			}

			// These structs act as running balances: the loop adds each day's bank and cash totals
			// to their `openBalance` fields.
			sJLBankOpenAmount = FinFunc.GetBankJLOpenAmount(dtFromDate.Value);
			sJLCashOpenAmount = FinFunc.GetCashJLOpenAmount(dtFromDate.Value);

			// Collects the cumulative difference between positive and negative flagged amounts
			// across the days processed so far.
			dValue = 0;
			
			try
			{
				InitData();
				lstDates = GetDates(dtFromDate.Value, dtToDate.Value);
				dRunningBalanceRow = 0;

				// Opening row: only the label, bank, cash and the two total columns are filled,
				// and its date columns stay null.
				drRow = dtData.NewRow();
				dtData.Rows.Add(drRow);
				drRow[lng.GetString(109714)] = pLanguageClass.lngMain.TranslateOneValue(lng.GetString(830832));
				drRow[lng.GetString(830869)] = sJLBankOpenAmount.openBalance;
				drRow[lng.GetString(830902)] = sJLCashOpenAmount.openBalance;
				drRow[lng.GetString(827995)] = sJLBankOpenAmount.openBalance + sJLCashOpenAmount.openBalance;
				drRow[lng.GetString(170731)] = sJLBankOpenAmount.openBalance + sJLCashOpenAmount.openBalance;
				// The running balance starts from zero, because each day row already adds the
				// current bank and cash balances, which include the 150 above.
				dRunningBalanceRow = 0;

				// Writes one row per calendar day in the range, even for days with no data in any
				// result.
				for(int x = 0; x < lstDates.Count; x++)
				{
					drRow = dtData.NewRow();
					dtData.Rows.Add(drRow);
					// Each result table is filtered by the same prefix followed by the day's
					// integer date.
					dr = sResult.dataSet.Tables[0].Select(lng.GetString(830935) + lstDates[x]);
					drIncomes = sResultIncomes.dataSet.Tables[0].Select(lng.GetString(830935) + lstDates[x]);
					drExpenses = sResultExpenses.dataSet.Tables[0].Select(lng.GetString(830935) + lstDates[x]);
					drBank = sResultBank.dataSet.Tables[0].Select(lng.GetString(830935) + lstDates[x]);
					drCash = sResultCash.dataSet.Tables[0].Select(lng.GetString(830935) + lstDates[x]);

					// An empty match becomes one zero-amount row, so the sums below give 0. Only
					// the last one needs the flag column, because only its loop reads that column.
					if (dr.Length == 0) dr = GetDataRow(false);
					if (drIncomes.Length == 0) drIncomes = GetDataRow(false);
					if (drExpenses.Length == 0) drExpenses = GetDataRow(false);
					if (drBank.Length == 0) drBank = GetDataRow(false);
					if (drCash.Length == 0) drCash = GetDataRow(true);

					dIncomes = 0;
					dExpenses = 0;
					dBanks = 0;
					dCash = 0;
					dPos = 0;
					dNeg = 0;

					// In order, the four sums take the amount column of the first, second, third
					// and fourth result sets respectively.
					foreach(DataRow drItem in dr) dIncomes += Convert.ToDouble(drItem[lng.GetString(830946)]);
					foreach(DataRow drItem in drIncomes) dExpenses += Convert.ToDouble(drItem[lng.GetString(830946)]);
					foreach(DataRow drItem in drExpenses) dBanks += Convert.ToDouble(drItem[lng.GetString(830946)]);
					foreach(DataRow drItem in drBank) dCash += Convert.ToDouble(drItem[lng.GetString(830946)]);
					// A row whose flag text equals the fixed string adds to `dPos`, and any other
					// row adds to `dNeg`.
					foreach(DataRow drItem in drCash) if (drItem[lng.GetString(830951)].ToString() == lng.GetString(10099)) dPos += Convert.ToDouble(drItem[lng.GetString(830946)]); else dNeg += Convert.ToDouble(drItem[lng.GetString(830946)]);

					// Example: day 1 with pos 50 and neg 20 gives 30, then day 2 with pos 0 and
					// neg 10 gives 20.
					dValue = dValue + dPos - dNeg;
					sJLBankOpenAmount.openBalance = sJLBankOpenAmount.openBalance + dBanks;
					sJLCashOpenAmount.openBalance = sJLCashOpenAmount.openBalance + dCash;

					drRow[lng.GetString(830968)] = lstDates[x];
					drRow[lng.GetString(109714)] = gf.IntToDate(lstDates[x]).ToShortDateString();
					drRow[lng.GetString(828020)] = gf.IntToDate(lstDates[x]);
					drRow[lng.GetString(259749)] = dIncomes;
					drRow[lng.GetString(259762)] = dExpenses;
					drRow[lng.GetString(830987)] = dPos;
					drRow[lng.GetString(831016)] = dNeg;
					// Worked case: bank opens at 100 and cash at 0. On day 1, incomes are 40,
					// expenses 10 and banks 5, so bank becomes 105 and column 200 gets 40−10+105 =
					// 135. On day 2 everything is zero, so column 200 gets 105 while column 201
					// gets 30+105 = 135.
					drRow[lng.GetString(831047)] = dPos - dNeg + dIncomes - dExpenses + sJLBankOpenAmount.openBalance + sJLCashOpenAmount.openBalance;
					drRow[lng.GetString(831088)] = dRunningBalanceRow + (dValue + dIncomes - dExpenses + sJLBankOpenAmount.openBalance + sJLCashOpenAmount.openBalance);
					drRow[lng.GetString(827995)] = dIncomes - dExpenses + sJLBankOpenAmount.openBalance + sJLCashOpenAmount.openBalance;
					drRow[lng.GetString(170731)] = dRunningBalanceRow + (dIncomes - dExpenses + sJLBankOpenAmount.openBalance + sJLCashOpenAmount.openBalance);
					drRow[lng.GetString(830869)] = sJLBankOpenAmount.openBalance;
					drRow[lng.GetString(830902)] = sJLCashOpenAmount.openBalance;

					// Updated after the row is written, so each row uses the balance as it stood
					// before that day. A first day of +40 and -10 moves it from 0 to 30 for the
					// next row.
					dRunningBalanceRow += dIncomes - dExpenses;
				}

				// The stored layout is applied before `Setup` binds `dsData`, and the rows are
				// then ordered ascending by the first column.
				GridFunctions.GetGridProperties(gridData, this.Name);
				gridData.Setup(dsData, "", GV.gv.UserData.HeadersMultiline);
				gridData.InitialOrdering(gridData.Columns[0], pCommon.TOrderType.asc);

				// The chart button is enabled only here, so any exception thrown earlier in the
				// try block leaves it as it was.
				RefreshChart();
				butChart.Enabled = true;
			}
			catch (Exception ex)
			{
				// Failures while building the table or grid are logged rather than shown to the
				// user.
				FileUtils.WriteInLogIMA(lng.GetString(831119) + ex.Message);
			}
		}
		
		/// <summary>
		/// Returns every integer date from `iFromDate` to `iToDate`, inclusive, by converting to a
		/// date, adding one day and converting back. For example, 30 January to 2 February gives
		/// four entries. If the start is after the end, the list is empty.
		/// </summary>
		List<int> GetDates (int iFromDate , int iToDate)
		{
			List<int> lstDates = new List<int>();
			
			for(int x = iFromDate; x <= iToDate; x = gf.DateToInt(gf.IntToDate(x).AddDays(1)))
			{
				lstDates.Add(x);
			}
			return lstDates;
		}

		DataRow[] GetDataRow (bool blDataRow)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add(lng.GetString(830946), typeof(Double));
			dt.Columns.Add(lng.GetString(831232), typeof(Int32));
			dt.Columns.Add(lng.GetString(180693), typeof(Int32));
			if (blDataRow) dt.Columns.Add(lng.GetString(830951), typeof(Boolean));

			DataRow drRow = dt.NewRow();
			drRow[lng.GetString(830946)] = 0;
			drRow[lng.GetString(831232)] = 0;
			drRow[lng.GetString(180693)] = DBNull.Value;

			if (blDataRow) drRow[lng.GetString(830951)] = 0;

			return new DataRow [] {drRow};
		}

		/// <summary>
		/// Must run before rows are added. The first call defines the thirteen columns, and later
		/// calls only clear rows, so the column setup and the grid binding survive.
		/// </summary>
		void InitData()
		{
			if (dtData == null)
			{
				dtData = new DataTable();
				dtData.Columns.Add(lng.GetString(109714), typeof(String));
				dtData.Columns.Add(lng.GetString(259749), typeof(Double));
				dtData.Columns.Add(lng.GetString(259762), typeof(Double));
				dtData.Columns.Add(lng.GetString(830987), typeof(Double));
				dtData.Columns.Add(lng.GetString(831016), typeof(Double));
				dtData.Columns.Add(lng.GetString(830869), typeof(Double));
				dtData.Columns.Add(lng.GetString(830902), typeof(Double));
				dtData.Columns.Add(lng.GetString(831047), typeof(Double));
				dtData.Columns.Add(lng.GetString(831088), typeof(Double));
				dtData.Columns.Add(lng.GetString(827995), typeof(Double));
				dtData.Columns.Add(lng.GetString(170731), typeof(Double));
				dtData.Columns.Add(lng.GetString(828020), typeof(DateTime));
				dtData.Columns.Add(lng.GetString(830968), typeof(Int32));
			}
			else dtData.Rows.Clear();

			if (dsData == null)
			{
				dsData = new DataSet();
				dsData.Tables.Add(dtData);
			}
		}
		
		/// <summary>
		/// Plots the two total columns as lines against the date column, and does nothing if the
		/// table is null or empty.
		/// </summary>
		void RefreshChart()
		{
			List<mySeries> lstSeries;
			
			if (dtData != null)
			{
				if (dtData.Rows.Count > 0)
				{
					chartReport.showValuesAsLabels = false;
					chartReport.UseDataColumnNamesAsSeriesNames = true;
							
					lstSeries = new List<mySeries>();
					lstSeries.Add (new mySeries(lng.GetString(827995), Color.DarkGreen));
					lstSeries.Add (new mySeries(lng.GetString(170731), Color.Tomato));

					chartReport.Setup(lng.GetString(828020), lstSeries, dtData, SeriesChartType.Line, pLanguageClass.lngMain.TranslateOneValue(lng.GetString(828037)), true);
					// The Y label format is a fixed prefix followed by the configured number of
					// decimal places.
					chartReport.Chart1.ChartAreas[0].AxisY.LabelStyle.Format = lng.GetString(828090) + (pCommon.cv.DecimalPlaces).ToString();
					chartReport.Chart1.ChartAreas[0].AxisX.LabelStyle.Format = lng.GetString(299507);
					chartReport.Chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
					chartReport.Chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
					chartReport.Chart1.ChartAreas[0].CursorX.LineColor = Color.SteelBlue;
					chartReport.Chart1.ChartAreas[0].CursorX.SelectionColor = Color.AliceBlue;
					chartReport.Chart1.ChartAreas[0].CursorY.IsUserEnabled = false;
					chartReport.Chart1.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
					chartReport.Chart1.ChartAreas[0].CursorY.LineColor = Color.SteelBlue;
					chartReport.Chart1.ChartAreas[0].CursorY.SelectionColor = Color.AliceBlue;
					chartReport.Chart1.ChartAreas[0].AxisX.ScrollBar.BackColor = Color.White;
					chartReport.Chart1.ChartAreas[0].AxisX.ScrollBar.LineColor = Color.SteelBlue;
					chartReport.Chart1.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.AliceBlue;
					chartReport.Chart1.ChartAreas[0].AxisY.ScrollBar.BackColor = Color.White;
					chartReport.Chart1.ChartAreas[0].AxisY.ScrollBar.LineColor = Color.SteelBlue;
					chartReport.Chart1.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.AliceBlue;

					foreach (Series series in chartReport.Chart1.Series)
					{
						// Indexed X values space the days evenly, and each point's tooltip shows
						// its Y value.
						series.IsXValueIndexed = true;
						foreach (DataPoint point in series.Points) point.ToolTip = Functions.MakeDouble(point.YValues[0]);
					}
					chartReport.Chart1.AxisScrollBarClicked += chartReport__AxisScrollBarClicked;
				}
			}
		}

		/// <summary>
		/// Marking the event handled replaces the chart's default zoom-reset behaviour with a reset
		/// of both axes.
		/// </summary>
		void chartReport__AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
		{
			if (e.ButtonType == ScrollBarButtonType.ZoomReset)
			{
				e.IsHandled = true;
				chartReport.Chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset();
				chartReport.Chart1.ChartAreas[0].AxisY.ScaleView.ZoomReset();
			}
		}

		/// <summary>
		/// Saves the grid layout under the same form name that refresh uses to load it and the
		/// properties menu uses to edit it.
		/// </summary>
		void frmControlBase_FormClosing(object sender, FormClosingEventArgs e)
		{
			//Gestiono la persistencia de mis grids
			GridFunctions.SaveGridProperties(gridData, this.Name);
		}
		
		void GridData_pOnPropChangeClick(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(gridData, this.Name);
		}
		
		/// <summary>
		/// The header row (index -1) and zero amounts are ignored. The day's integer date is used
		/// as both range bounds, so a dialog shows a single day.
		/// </summary>
		void GridData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			Double dValue;
			Int32 iId;

			if (e.RowIndex == -1) return;
			if (e.ColumnIndex == gridData.Columns[lng.GetString(259749)].Index)
			{
				dValue = FinFunc.GetObjValDouble(gridData.Rows[e.RowIndex].Cells[lng.GetString(259749)].Value);
				if (dValue == 0) return;
				iId = Convert.ToInt32(gridData.Rows[e.RowIndex].Cells[lng.GetString(830968)].Value);

	 			dlgSalesInvoices dsi = new dlgSalesInvoices();
				dsi.Setup(iId, iId, "", 0, pComboBox1.SelectedIndex);
				DialogResult dr = dsi.ShowDialog();
				dsi.Dispose();
			}
			if (e.ColumnIndex == gridData.Columns[lng.GetString(259762)].Index)
			{
				dValue = FinFunc.GetObjValDouble(gridData.Rows[e.RowIndex].Cells[lng.GetString(259762)].Value);
				if (dValue == 0) return;
				iId = Convert.ToInt32(gridData.Rows[e.RowIndex].Cells[lng.GetString(830968)].Value);
				
	 			dlgPurchaseInvoices dpi = new dlgPurchaseInvoices();
				dpi.Setup(iId, iId, "", 0, pComboBox1.SelectedIndex);
				DialogResult dr = dpi.ShowDialog();
				dpi.Dispose();
			}
		}
		
		/// <summary>
		/// Also wired to `cheSeparatedDoc`, but it reads only `cheChart`.
		/// </summary>
		void cheChart_CheckedChanged(object sender, EventArgs e)
		{
			pPanel5.Visible = cheChart.Checked;
			pSplitter1.Visible = cheChart.Checked;
		}
		
		void stsMenuRefresh_Click(object sender, EventArgs e)
		{
			butRefreshClick();
		}
		
		/// <summary>
		/// Hands the dialog a copy of the table, so nothing done in the dialog can alter the grid's
		/// data.
		/// </summary>
		void stsMenuChart_Click(object sender, EventArgs e)
		{
			dlgFinancialBalanceMonitoringChart dfbm = new dlgFinancialBalanceMonitoringChart();
			dfbm.dtChart = dtData.Copy();
			dfbm.ShowDialog();
			dfbm.Dispose();
		}

		/// <summary>
		/// Uses the same guards as refresh, then passes `dsData` as it stands together with the
		/// combo's selected value.
		/// </summary>
		void stsMenuPrint_Click(object sender, EventArgs e)
		{
			dlgRepFinBalMonitoring drfbm;
			
			if (bChartReady == true) return;

			if (dtFromDate.Value == -1) { dtFromDate.Focus(); gf.pMessage(lng.GetString(209576)); return; }
			if (dtToDate.Value == -1) { dtToDate.Focus(); gf.pMessage(lng.GetString(209576)); return; }

			drfbm = new dlgRepFinBalMonitoring();
			drfbm.Setup(dsData, dtFromDate.Value, dtToDate.Value, Functions.ComboSelValueItem(pComboBox1));
			DialogResult t = drfbm.ShowDialog();
			drfbm.Dispose();
		}
		
		void FrmInvoiceMonitoringPaymentKeyDown(object sender, KeyEventArgs e)
		{
			// F2 runs the same refresh as the toolbar button.
			if (e.KeyCode == Keys.F2) stsMenuRefresh_Click(null,null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout: it creates and places the controls, and wires the Load, KeyDown,
		/// FormClosing, grid, checkbox and toolbar handlers.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.frmFinancialBalanceMonitoring));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cheSeparatedDoc = new pComponents.pCheckBox();
			this.cheChart = new pComponents.pCheckBox();
			this.pText1_st = new pComponents.pLabel();
			this.pComboBox1 = new pComponents.pComboBox();
			this.pText2_st = new pComponents.pLabel();
			this.pText3_st = new pComponents.pLabel();
			this.dtToDate = new pComponents.pSpecialDateTimePicker();
			this.dtFromDate = new pComponents.pSpecialDateTimePicker();
			this.pPanel5 = new pComponents.pPanel();
			this.chartReport = new ima.UserControls.ucChart();
			this.pPanel1 = new pComponents.pPanel();
			this.gridData = new pComponents.pDBGridViewSpecial_Ima2();
			this.pSplitter1 = new pComponents.pSplitter();
			this.pPanel3 = new pComponents.pPanel();
			this.stsMain = new pComponents.pToolStrip();
			this.butRefresh = new System.Windows.Forms.ToolStripButton();
			this.tssep1 = new System.Windows.Forms.ToolStripSeparator();
			this.butPrint = new System.Windows.Forms.ToolStripButton();
			this.butChart = new System.Windows.Forms.ToolStripButton();
			this.pCollapsePanel1 = new pComponents.pCollapsePanel();
			this.pPanel5.SuspendLayout();
			this.pPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
			this.pPanel3.SuspendLayout();
			this.stsMain.SuspendLayout();
			this.pCollapsePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "ShowFieldSum.png");
			this.imlGridMenu.Images.SetKeyName(1, "ShowFieldAvg.png");
			this.imlGridMenu.Images.SetKeyName(2, "ShowFieldMin.png");
			this.imlGridMenu.Images.SetKeyName(3, "ShowFieldMax.png");
			this.imlGridMenu.Images.SetKeyName(4, "ResetCurrentField.png");

			// 
			// cheSeparatedDoc
			// 
			this.cheSeparatedDoc.AutoSize = true;
			this.cheSeparatedDoc.Location = new System.Drawing.Point(402, 50);
			this.cheSeparatedDoc.Name = "cheSeparatedDoc";
			this.cheSeparatedDoc.Size = new System.Drawing.Size(165, 19);
			this.cheSeparatedDoc.TabIndex = 5;
			this.cheSeparatedDoc.Text = "Documentos separados";
			this.cheSeparatedDoc.UseVisualStyleBackColor = true;
			this.cheSeparatedDoc.Visible = false;
			this.cheSeparatedDoc.CheckedChanged += new System.EventHandler(this.cheChart_CheckedChanged);
			// 
			// cheChart
			// 
			this.cheChart.AutoSize = true;
			this.cheChart.Location = new System.Drawing.Point(402, 31);
			this.cheChart.Name = "cheChart";
			this.cheChart.Size = new System.Drawing.Size(56, 19);
			this.cheChart.TabIndex = 5;
			this.cheChart.Text = "Gráfico";
			this.cheChart.UseVisualStyleBackColor = true;
			this.cheChart.CheckedChanged += new System.EventHandler(this.cheChart_CheckedChanged);
			// 
			// pText1_st
			// 
			this.pText1_st.AutoSize = true;
			this.pText1_st.ForeColor = System.Drawing.Color.Gray;
			this.pText1_st.Int1 = 0;
			this.pText1_st.Location = new System.Drawing.Point(12, 28);
			this.pText1_st.Name = "pText1_st";
			this.pText1_st.pText1 = "";
			this.pText1_st.pText2 = "";
			this.pText1_st.pText3 = "";
			this.pText1_st.Size = new System.Drawing.Size(31, 18);
			this.pText1_st.TabIndex = 44;
			this.pText1_st.Text = "Tipo:";
			this.pText1_st.UseCompatibleTextRendering = true;
			// 
			// pComboBox1
			// 
			this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pComboBox1.FormattingEnabled = true;
			this.pComboBox1.Items.AddRange(new object [] {
			"Clientes",
			"Proveedores",
			"Gastos",
			"Bancarios"});
			this.pComboBox1.Location = new System.Drawing.Point(12, 48);
			this.pComboBox1.Name = "pComboBox1";
			this.pComboBox1.SearchValueResetInterval = 2000;
			this.pComboBox1.Size = new System.Drawing.Size(143, 23);
			this.pComboBox1.TabIndex = 0;
			this.pComboBox1.TranslateIt = true;
			// 
			// pText2_st
			// 
			this.pText2_st.AutoSize = true;
			this.pText2_st.Int1 = 0;
			this.pText2_st.Location = new System.Drawing.Point(276, 28);
			this.pText2_st.Name = "pText2_st";
			this.pText2_st.pText1 = "";
			this.pText2_st.pText2 = "";
			this.pText2_st.pText3 = "";
			this.pText2_st.Size = new System.Drawing.Size(53, 18);
			this.pText2_st.TabIndex = 3;
			this.pText2_st.Text = "Hasta...";
			this.pText2_st.UseCompatibleTextRendering = true;
			// 
			// pText3_st
			// 
			this.pText3_st.AutoSize = true;
			this.pText3_st.Int1 = 0;
			this.pText3_st.Location = new System.Drawing.Point(161, 28);
			this.pText3_st.Name = "pText3_st";
			this.pText3_st.pText1 = "";
			this.pText3_st.pText2 = "";
			this.pText3_st.pText3 = "";
			this.pText3_st.Size = new System.Drawing.Size(62, 18);
			this.pText3_st.TabIndex = 5;
			this.pText3_st.Text = "Desde...";
			this.pText3_st.UseCompatibleTextRendering = true;
			// 
			// dtToDate
			// 
			this.dtToDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtToDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtToDate.Location = new System.Drawing.Point(276, 48);
			this.dtToDate.Name = "dtToDate";
			this.dtToDate.Size = new System.Drawing.Size(107, 21);
			this.dtToDate.TabIndex = 2;
			this.dtToDate.UseShortTimeFormat = false;
			this.dtToDate.Value = -1;
			// 
			// dtFromDate
			// 
			this.dtFromDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtFromDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtFromDate.Location = new System.Drawing.Point(161, 48);
			this.dtFromDate.Name = "dtFromDate";
			this.dtFromDate.Size = new System.Drawing.Size(107, 21);
			this.dtFromDate.TabIndex = 1;
			this.dtFromDate.UseShortTimeFormat = false;
			this.dtFromDate.Value = -1;
			// 
			// pPanel5
			// 
			this.pPanel5.Controls.Add(this.chartReport);
			this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel5.Location = new System.Drawing.Point(1, 314);
			this.pPanel5.MinimumSize = new System.Drawing.Size(0, 200);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Size = new System.Drawing.Size(1068, 273);
			this.pPanel5.TabIndex = 15;
			// 
			// chartReport
			// 
			this.chartReport.BackColor = System.Drawing.Color.WhiteSmoke;
			this.chartReport.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			this.chartReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartReport.Location = new System.Drawing.Point(0, 0);
			this.chartReport.Name = "chartReport";
			this.chartReport.Padding = new System.Windows.Forms.Padding(3);
			this.chartReport.Palette = new System.Drawing.Color[] {
			System.Drawing.Color.SteelBlue,
			System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(134)))), ((int)(((byte)(48))))),
			System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(228)))), ((int)(((byte)(204))))),
			System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(219)))), ((int)(((byte)(216))))),
			System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(210)))), ((int)(((byte)(231))))),
			System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(105)))), ((int)(((byte)(0)))))};
			this.chartReport.Size = new System.Drawing.Size(1068, 273);
			this.chartReport.TabIndex = 14;
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.gridData);
			this.pPanel1.Controls.Add(this.pSplitter1);
			this.pPanel1.Controls.Add(this.pPanel5);
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel1.Location = new System.Drawing.Point(0, 0);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
			this.pPanel1.Size = new System.Drawing.Size(1070, 588);
			this.pPanel1.TabIndex = 20;
			// 
			// gridData
			// 
			this.gridData.AllowUserToAddRows = false;
			this.gridData.AllowUserToDeleteRows = false;
			this.gridData.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.gridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridData.DefaultCellStyle = dataGridViewCellStyle4;
			this.gridData.DisplayBlobRectangle = true;
			this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridData.GridSettings = this.grsWhiteWhite;
			this.gridData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridData.HiddenFields")));
			this.gridData.HideFieldsSetAsHidden = true;
			this.gridData.Language = null;
			this.gridData.Location = new System.Drawing.Point(1, 1);
			this.gridData.MenuImageList = null;
			this.gridData.Name = "gridData";
			this.gridData.NoOrderFields = "Saldo";
			this.gridData.OrderingColumnDiffColor = true;
			this.gridData.ReadOnly = true;
			this.gridData.RowTemplate.Height = 17;
			this.gridData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridData.ShowChecks = false;
			this.gridData.ShowColProp = true;
			this.gridData.ShowExport = true;
			this.gridData.ShowZeros = false;
			this.gridData.Size = new System.Drawing.Size(1068, 310);
			this.gridData.TabIndex = 0;
			this.gridData.WrapTitle = false;
			this.gridData.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.GridData_pOnPropChangeClick);
			this.gridData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridData_CellDoubleClick);
			// 
			// pSplitter1
			// 
			this.pSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pSplitter1.Location = new System.Drawing.Point(1, 311);
			this.pSplitter1.Name = "pSplitter1";
			this.pSplitter1.Size = new System.Drawing.Size(1068, 3);
			this.pSplitter1.TabIndex = 21;
			this.pSplitter1.TabStop = false;
			// 
			// pPanel3
			// 
			this.pPanel3.Controls.Add(this.pPanel1);
			this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel3.Location = new System.Drawing.Point(0, 112);
			this.pPanel3.Name = "pPanel3";
			this.pPanel3.Size = new System.Drawing.Size(1070, 588);
			this.pPanel3.TabIndex = 21;
			// 
			// stsMain
			// 
			this.stsMain.GradientBegin = System.Drawing.Color.Gainsboro;
			this.stsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.stsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.stsMain.GripMargin = new System.Windows.Forms.Padding(0);
			this.stsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.butRefresh,
			this.tssep1,
			this.butPrint,
			this.butChart});
			this.stsMain.Location = new System.Drawing.Point(0, 0);
			this.stsMain.Name = "stsMain";
			this.stsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.stsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.stsMain.Size = new System.Drawing.Size(1070, 31);
			this.stsMain.TabIndex = 22;
			this.stsMain.Text = "toolStrip1";
			// 
			// butRefresh
			// 
			this.butRefresh.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
			this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.butRefresh.Name = "butRefresh";
			this.butRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.butRefresh.Size = new System.Drawing.Size(109, 20);
			this.butRefresh.Text = "Actualizar [F2]";
			this.butRefresh.Click += new System.EventHandler(this.stsMenuRefresh_Click);
			// 
			// tssep1
			// 
			this.tssep1.Name = "tssep1";
			this.tssep1.Size = new System.Drawing.Size(6, 23);
			// 
			// butPrint
			// 
			this.butPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
			this.butPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.butPrint.Name = "butPrint";
			this.butPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.butPrint.Size = new System.Drawing.Size(72, 20);
			this.butPrint.Text = "Imprimir";
			this.butPrint.Click += new System.EventHandler(this.stsMenuPrint_Click);
			// 
			// butChart
			// 
			this.butChart.Image = ((System.Drawing.Image)(Properties.Resources.zoom_in));
			this.butChart.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.butChart.Name = "butChart";
			this.butChart.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.butChart.Size = new System.Drawing.Size(76, 20);
			this.butChart.Text = "Gráfico";
			this.butChart.Click += new System.EventHandler(this.stsMenuChart_Click);
			// 
			// pCollapsePanel1
			// 
			this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Controls.Add(this.pText1_st);
			this.pCollapsePanel1.Controls.Add(this.cheSeparatedDoc);
			this.pCollapsePanel1.Controls.Add(this.dtFromDate);
			this.pCollapsePanel1.Controls.Add(this.cheChart);
			this.pCollapsePanel1.Controls.Add(this.dtToDate);
			this.pCollapsePanel1.Controls.Add(this.pText3_st);
			this.pCollapsePanel1.Controls.Add(this.pComboBox1);
			this.pCollapsePanel1.Controls.Add(this.pText2_st);
			this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pCollapsePanel1.FullHeight = 81;
			this.pCollapsePanel1.FullWidth = 200;
			this.pCollapsePanel1.Int1 = 0;
			this.pCollapsePanel1.Int2 = 0;
			this.pCollapsePanel1.Int3 = 0;
			this.pCollapsePanel1.Int4 = 0;
			this.pCollapsePanel1.Location = new System.Drawing.Point(0, 31);
			this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.Name = "pCollapsePanel1";
			this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Size = new System.Drawing.Size(1070, 81);
			this.pCollapsePanel1.Str1 = null;
			this.pCollapsePanel1.Str2 = null;
			this.pCollapsePanel1.Str3 = null;
			this.pCollapsePanel1.Str4 = null;
			this.pCollapsePanel1.TabIndex = 23;
			this.pCollapsePanel1.Title = "Filtros";
			this.pCollapsePanel1.TitleAntiAlias = false;
			this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// FrmInvoiceMonitoringPayment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1070, 700);
			this.Controls.Add(this.pPanel3);
			this.Controls.Add(this.pCollapsePanel1);
			this.Controls.Add(this.stsMain);
			this.Name = "FrmInvoiceMonitoringPayment";
			this.Text = "Flujo de Caja";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmControlBase_FormClosing);
			this.Load += new System.EventHandler(this.FrmInvoiceMonitoringPaymentLoad);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmInvoiceMonitoringPaymentKeyDown);
			this.pPanel5.ResumeLayout(false);
			this.pPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
			this.pPanel3.ResumeLayout(false);
			this.stsMain.ResumeLayout(false);
			this.stsMain.PerformLayout();
			this.pCollapsePanel1.ResumeLayout(false);
			this.pCollapsePanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
