/*
 * Shows sales and purchase invoice totals, paid amounts and balances for the partners selected in
 * a grid, limited to a date range and one of four invoice kinds. Each section has figures plus a
 * two-slice pie chart, and a combined result section follows them. On load the form sets a
 * whole-year range and the first kind, fills the partner grid, then runs the sales and purchases
 * loaders and derives the result from four shared double fields that those loaders write. The
 * refresh button repeats that sequence, and the search box filters the grid. The underlined links
 * open modal invoice dialogs with the same dates, partner ids and kind index, plus a per-link tag
 * number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DatabaseUtils;
using Repository;
using pComponents;
using Utils;

namespace ima
{
	/// <summary>
	/// Child form whose controls are all built in InitializeComponent; every figure comes from
	/// database queries run inside the load and refresh handlers.
	/// </summary>
	public class frmInvoiceStatistics : frmChildBase
	{
		private pLabel lblPartners;

		/// <summary>
		/// Partner list; its selected rows, read by GetSelectedPartnerIds, decide which partners
		/// every query and every dialog covers.
		/// </summary>
		private pDBGridViewSpecial grdPartners;

		private pLabel lblSalesTotalCaption;

		private pLabel lblSalesPaidCaption;

		private pLabel lblSalesTotal;

		private pLabel lblSalesPaid;

		private pLabel lblSalesBalance;

		private pLabel lblSalesBalanceCaption;

		private pCollapsePanel pnlSales;

		private pCollapsePanel pnlPurchases;

		private pLabel lblPurchasesTotalCaption;

		private pLabel lblPurchasesBalance;

		private pLabel lblPurchasesPaidCaption;

		private pLabel lblPurchasesBalanceCaption;

		private pLabel lblPurchasesTotal;

		private pLabel lblPurchasesPaid;

		private UserControls.ucChart chartSales;

		public pPanel pnlLeftMenu;

		public pPictureBox imgLeftMenu;

		public pPanel pnlTop;

		private pPanel pnlTopLine;

		private pLabel lblDateTo;

		private pLabel lblDateFrom;

		private pSpecialDateTimePicker dtpDateTo;

		private pSpecialDateTimePicker dtpDateFrom;

		private pButton btnRefresh;

		private UserControls.ucChart chartPurchases;

		private pLabel lnkSales1;

		private pLabel lnkSales4;

		private pLabel lnkSales3;

		private pLabel lnkSales2;

		private pLabel lnkPurchases4;

		private pLabel lnkPurchases3;

		private pLabel lnkPurchases2;

		private pLabel lnkPurchases1;

		private pGroupBox grpRepSales;

		private pLabel lnkRepSales1;

		private pLabel lnkRepSales4;

		private pLabel lnkRepSales2;

		private pLabel lnkRepSales3;

		private pGroupBox grpRepPurchases;

		private pLabel lnkRepPurchases1;

		private pLabel lnkRepPurchases4;

		private pLabel lnkRepPurchases2;

		private pLabel lnkRepPurchases3;

		private pLabel lblInvoiceKind;

		/// <summary>
		/// Its SelectedIndex (0 to 3) picks the kind filter in both loaders and is passed unchanged
		/// to every dialog.
		/// </summary>
		private pComboBox cmbInvoiceKind;

		private pPanel pnlMain;

		/// <summary>
		/// Hidden by the designer, yet its labels and chart are still filled on each load and
		/// refresh.
		/// </summary>
		private pCollapsePanel pnlResult;

		private UserControls.ucChart chartResult;

		private pLabel lblResultTotalCaption;

		private pLabel lblResultBalance;

		private pLabel lblResultPaidCaption;

		private pLabel lblResultBalanceCaption;

		private pLabel lblResultTotal;

		private pLabel lblResultPaid;

		private pTextBox txtSearch;

		private pLabel lblSearch;

		/// <summary>
		/// Purchases total and paid amount from the last load; they start at -1.0 and change only
		/// when LoadPurchasesTotals passes its result check and converts the values, so after a
		/// failed load the result figures use the previous values, or -1.0.
		/// </summary>
		private double purchasesTotal = -1.0;

		private double purchasesPaid = -1.0;

		/// <summary>
		/// Sales counterparts of the two fields above, written only by LoadSalesTotals under the
		/// same rule.
		/// </summary>
		private double salesTotal = -1.0;

		private double salesPaid = -1.0;

		private IContainer components = null;

		/// <summary>
		/// The custom left-menu picture is used only when the user's setting is non-empty and the
		/// file exists under the startup folder joined with the fixed path part; otherwise the
		/// embedded default picture is shown.
		/// </summary>
		public frmInvoiceStatistics()
		{
			InitializeComponent();
			// Set after InitializeComponent because the designer assigns null to the grid's
			// Language.
			grdPartners.Language = pLanguageClass.lngMain;
			if (GV.gv.UserData.LeftMenuDialogImage != "" && File.Exists(Application.StartupPath + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31841) + GV.gv.UserData.LeftMenuDialogImage))
			{
				imgLeftMenu.ImageLocation = Application.StartupPath + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31841) + GV.gv.UserData.LeftMenuDialogImage;
			}
			else
			{
				imgLeftMenu.Image = Properties.Resources.dlgback;
			}
		}

		private void SetupControls()
		{
		}

		/// <summary>
		/// Binds the grid to the partner query and passes the same column name that Setup locates
		/// by and GetSelectedPartnerIds reads, so all three must change together; the column set to
		/// Fill is the one the search box filters.
		/// </summary>
		private void LoadPartners()
		{
			global::Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(483190));
			grdPartners.Setup(dataSet.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), GV.gv.UserData.HeadersMultiline);
			grdPartners.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		}

		/// <summary>
		/// -1 means no partner was given and leaves the form as it is; any other id is located in
		/// the grid by the id column, then the refresh handler, which ignores its arguments,
		/// recomputes totals for the grid's selection.
		/// </summary>
		public void Setup(int PartrnerID)
		{
			if (PartrnerID != -1)
			{
				grdPartners.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), PartrnerID);
				btnRefresh_Click(null, null);
			}
		}

		/// <summary>
		/// Order matters: the date pickers and kind index must be set before the loaders because
		/// both build their queries from them, partners must be loaded before the loaders because
		/// the partner filter comes from the grid selection, and both loaders must finish before
		/// the result labels read the four fields.
		/// </summary>
		private void frmInvoiceStatistics_Load(object sender, EventArgs e)
		{
			// Default range covers the whole year of the server date, from the first of January
			// through the day before the next year's first of January, which is the thirty-first
			// of December in any year without leap-year logic.
			dtpDateFrom.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
			dtpDateTo.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year + 1, 1, 1).AddDays(-1.0));
			cmbInvoiceKind.SelectedIndex = 0;
			LoadPartners();
			SetupControls();
			LoadSalesTotals();
			LoadPurchasesTotals();
			// Result figures are sales minus purchases. Example: sales total 1000 and paid 600,
			// purchases total 400 and paid 100 give total 600, paid 500 and balance
			// (1000-600)-(400-100) = 100.
			lblResultTotal.Text = Functions.MakeDouble(salesTotal - purchasesTotal) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
			lblResultPaid.Text = Functions.MakeDouble(salesPaid - purchasesPaid) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
			// This balance label shows the absolute value, so a sales balance of 100 against a
			// purchases balance of 300 reads 200.
			lblResultBalance.Text = Functions.MakeDouble(Math.Abs(salesTotal - salesPaid - (purchasesTotal - purchasesPaid))) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
			ShowResultChart(salesPaid - purchasesPaid, salesTotal - salesPaid - (purchasesTotal - purchasesPaid));
		}

		/// <summary>
		/// Builds a two-row table for chartResult, one row for the balance and one for the paid
		/// amount, labelled with the second and third translated captions, and draws it as a pie.
		/// </summary>
		private void ShowResultChart(double paid, double balance)
		{
			DataTable dataTable = new DataTable();
			string[] array = new string[3]
			{
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107024)),
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107053)),
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107078))
			};
			string[] array2 = new string[1]
			{
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)
			};
			dataTable.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799), typeof(string));
			dataTable.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806), typeof(int));
			DataRow dataRow = null;
			dataRow = dataTable.NewRow();
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799)] = array[1];
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)] = Convert.ToDouble(balance);
			dataTable.Rows.Add(dataRow);
			dataRow = dataTable.NewRow();
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799)] = array[2];
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)] = Convert.ToDouble(paid);
			dataTable.Rows.Add(dataRow);
			UserControls.ucChart ucChart = chartResult;
			Color[] palette = new Color[2]
			{
				Color.FromArgb(105, 239, 105),
				Color.FromArgb(255, 142, 136)
			};
			// The two-colour palette replaces the six-colour palette the designer gave this chart.
			ucChart.Palette = palette;
			chartResult.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799), array2, dataTable, SeriesChartType.Pie, pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170731)), true, false);
			// The legend, label format, docking, shadow, background and title changes run after
			// Setup and index Series[0], Legends[0] and ChartAreas[0] of Chart1, so each must
			// exist by then or the indexing throws; the loop gives every point the same label
			// format.
			chartResult.Chart1.Series[0].LegendText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107111);
			using (System.Collections.Generic.IEnumerator<DataPoint> enumerator = chartResult.Chart1.Series[0].Points.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DataPoint current = enumerator.Current;
					current.LabelFormat = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107144);
				}
			}
			chartResult.Chart1.Legends[0].IsDockedInsideChartArea = false;
			chartResult.Chart1.ChartAreas[0].ShadowOffset = 0;
			chartResult.Chart1.ChartAreas[0].ShadowColor = Color.White;
			chartResult.Chart1.BackColor = Color.White;
			chartResult.Chart1.Titles.Clear();
		}

		/// <summary>
		/// Joins the id cell of every selected grid row, in grid row order, with a separator
		/// string. With ids 3 and 7 selected the result is "3", separator, "7"; with no selection
		/// it returns an empty string, which is then what the queries and dialogs receive.
		/// </summary>
		private string GetSelectedPartnerIds()
		{
			string text = "";
			foreach (DataGridViewRow row in grdPartners.Rows)
			{
				if (!row.Selected)
				{
					continue;
				}
				// An empty accumulator marks the first selected row, so no separator precedes it.
				if (text == "")
				{
					text = row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006)].Value.ToString();
				}
				else
				{
					text = text + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006)].Value.ToString();
				}
			}
			return text;
		}

		/// <summary>
		/// The three labels are cleared first, so a failed query leaves them blank rather than
		/// showing figures from an earlier filter.
		/// </summary>
		private void LoadSalesTotals()
		{
			lblSalesTotal.Text = "";
			lblSalesPaid.Text = "";
			lblSalesBalance.Text = "";
			string text = "";
			// Indices 0 to 3 follow the combo's four items; any other index, such as -1 with
			// nothing selected, leaves the kind text empty. LoadPurchasesTotals passes the
			// selected item's own text, but this switch maps each index to a different string.
			switch (cmbInvoiceKind.SelectedIndex)
			{
			case 0:
				text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(194251);
				break;
			case 1:
				text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(828296);
				break;
			case 2:
				text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(194309);
				break;
			case 3:
				text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(622557);
				break;
			}
			// The query format receives, in order, the joined partner ids, the from date value,
			// the to date value and the kind text.
			global::Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3105817), GetSelectedPartnerIds(), dtpDateFrom.Value, dtpDateTo.Value, text));
			// A non-zero Result is logged with the package message and ends the method, which
			// leaves the labels blank and salesTotal, salesPaid and the chart unchanged.
			if (dataSet.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228056) + dataSet.BasePackage.LogMessage);
				return;
			}
			try
			{
				// Only the first row of the first table is read, through a total column and a paid
				// column; an empty table raises an exception that the outer catch logs.
				lblSalesTotal.Text = Functions.MakeDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(830946)]) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
				lblSalesPaid.Text = Functions.MakeDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)]) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
				// If either value cannot be converted to double, only the balance label stays
				// blank; the same conversions below then throw into the outer catch, so the stored
				// figures may not both update and the chart is not redrawn.
				try
				{
					lblSalesBalance.Text = Functions.MakeDouble(Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(830946)]) - Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)])) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
				}
				catch
				{
				}
				salesTotal = Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(830946)]);
				salesPaid = Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)]);
				// The chart receives paid and total minus paid; a total of 1000 and paid of 600
				// give slices of 600 paid and 400 balance.
				ShowSalesChart(Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)]), Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(830946)]) - Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)]));
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228147) + ex.Message);
			}
		}

		/// <summary>
		/// Same steps as LoadSalesTotals with its own query format and kind strings, writing
		/// purchasesTotal, purchasesPaid and chartPurchases.
		/// </summary>
		private void LoadPurchasesTotals()
		{
			lblPurchasesTotal.Text = "";
			lblPurchasesPaid.Text = "";
			lblPurchasesBalance.Text = "";
			string text = "";
			// Each case string is the same string as the combo item at that index, as filled in
			// InitializeComponent.
			switch (cmbInvoiceKind.SelectedIndex)
			{
			case 0:
				text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746);
				break;
			case 1:
				text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303736);
				break;
			case 2:
				text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(194284);
				break;
			case 3:
				text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450456);
				break;
			}
			// Arguments follow the same positional order as the sales query: partner ids, from
			// date, to date, kind text.
			global::Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106418), GetSelectedPartnerIds(), dtpDateFrom.Value, dtpDateTo.Value, text));
			// On a non-zero Result the labels stay blank and purchasesTotal, purchasesPaid and the
			// chart keep their earlier state.
			if (dataSet.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228252) + dataSet.BasePackage.LogMessage);
				return;
			}
			try
			{
				lblPurchasesTotal.Text = Functions.MakeDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(830946)]) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
				lblPurchasesPaid.Text = Functions.MakeDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)]) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
				try
				{
					lblPurchasesBalance.Text = Functions.MakeDouble(Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(830946)]) - Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)])) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
				}
				catch
				{
				}
				purchasesTotal = Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(830946)]);
				purchasesPaid = Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)]);
				ShowPurchasesChart(Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)]), Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(830946)]) - Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3106288)]));
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228349) + ex.Message);
			}
		}

		/// <summary>
		/// Same table, palette and chart adjustments as ShowResultChart, drawn on chartSales with
		/// its own translated title.
		/// </summary>
		private void ShowSalesChart(double paid, double balance)
		{
			DataTable dataTable = new DataTable();
			string[] array = new string[3]
			{
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107024)),
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107053)),
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107078))
			};
			string[] array2 = new string[1]
			{
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)
			};
			dataTable.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799), typeof(string));
			dataTable.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806), typeof(int));
			DataRow dataRow = null;
			dataRow = dataTable.NewRow();
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799)] = array[1];
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)] = Convert.ToDouble(balance);
			dataTable.Rows.Add(dataRow);
			dataRow = dataTable.NewRow();
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799)] = array[2];
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)] = Convert.ToDouble(paid);
			dataTable.Rows.Add(dataRow);
			UserControls.ucChart ucChart = chartSales;
			Color[] palette = new Color[2]
			{
				Color.FromArgb(105, 239, 105),
				Color.FromArgb(255, 142, 136)
			};
			ucChart.Palette = palette;
			chartSales.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799), array2, dataTable, SeriesChartType.Pie, pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202246)), true, false);
			chartSales.Chart1.Series[0].LegendText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107111);
			using (System.Collections.Generic.IEnumerator<DataPoint> enumerator = chartSales.Chart1.Series[0].Points.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DataPoint current = enumerator.Current;
					current.LabelFormat = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107144);
				}
			}
			chartSales.Chart1.Legends[0].IsDockedInsideChartArea = false;
			chartSales.Chart1.ChartAreas[0].ShadowOffset = 0;
			chartSales.Chart1.ChartAreas[0].ShadowColor = Color.White;
			chartSales.Chart1.BackColor = Color.White;
			chartSales.Chart1.Titles.Clear();
		}

		/// <summary>
		/// Same table, palette and chart adjustments as ShowResultChart, drawn on chartPurchases
		/// with its own translated title.
		/// </summary>
		private void ShowPurchasesChart(double paid, double balance)
		{
			DataTable dataTable = new DataTable();
			string[] array = new string[3]
			{
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107024)),
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107053)),
				pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107078))
			};
			string[] array2 = new string[1]
			{
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)
			};
			dataTable.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799), typeof(string));
			dataTable.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806), typeof(int));
			DataRow dataRow = null;
			dataRow = dataTable.NewRow();
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799)] = array[1];
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)] = Convert.ToDouble(balance);
			dataTable.Rows.Add(dataRow);
			dataRow = dataTable.NewRow();
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799)] = array[2];
			dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2287806)] = Convert.ToDouble(paid);
			dataTable.Rows.Add(dataRow);
			UserControls.ucChart ucChart = chartPurchases;
			Color[] palette = new Color[2]
			{
				Color.FromArgb(105, 239, 105),
				Color.FromArgb(255, 142, 136)
			};
			ucChart.Palette = palette;
			chartPurchases.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799), array2, dataTable, SeriesChartType.Pie, pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(502247)), true, false);
			chartPurchases.Chart1.Series[0].LegendText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107111);
			using (System.Collections.Generic.IEnumerator<DataPoint> enumerator = chartPurchases.Chart1.Series[0].Points.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DataPoint current = enumerator.Current;
					current.LabelFormat = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107144);
				}
			}
			chartPurchases.Chart1.Legends[0].IsDockedInsideChartArea = false;
			chartPurchases.Chart1.ChartAreas[0].ShadowOffset = 0;
			chartPurchases.Chart1.ChartAreas[0].ShadowColor = Color.White;
			chartPurchases.Chart1.BackColor = Color.White;
			chartPurchases.Chart1.Titles.Clear();
		}

		/// <summary>
		/// Repeats the load sequence without resetting dates, kind or partners, so it uses whatever
		/// the user has chosen. This balance label keeps the sign: a sales balance of 100 against a
		/// purchases balance of 300 reads -200.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadSalesTotals();
			LoadPurchasesTotals();
			lblResultTotal.Text = Functions.MakeDouble(salesTotal - purchasesTotal) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
			lblResultPaid.Text = Functions.MakeDouble(salesPaid - purchasesPaid) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
			lblResultBalance.Text = Functions.MakeDouble(salesTotal - salesPaid - (purchasesTotal - purchasesPaid)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
			ShowResultChart(salesPaid - purchasesPaid, salesTotal - salesPaid - (purchasesTotal - purchasesPaid));
		}

		/// <summary>
		/// The clicked link's designer Tag is converted to a 16-bit integer and passed with the
		/// dates, partner ids and kind index. The Tag must be numeric text or Convert.ToInt16
		/// throws. Links in the same position share one tag string across all four groups. The
		/// dialog is shown modally and disposed once it closes.
		/// </summary>
		private void lnkSales_Click(object sender, EventArgs e)
		{
			dlgSalesInvoices dlgSalesInvoices = new dlgSalesInvoices();
			dlgSalesInvoices.Setup(dtpDateFrom.Value, dtpDateTo.Value, GetSelectedPartnerIds(), Convert.ToInt16((sender as pLabel).Tag), cmbInvoiceKind.SelectedIndex);
			DialogResult dialogResult = dlgSalesInvoices.ShowDialog();
			dlgSalesInvoices.Dispose();
		}

		/// <summary>
		/// Same pattern as lnkSales_Click, opening the purchase invoice dialog.
		/// </summary>
		private void lnkPurchases_Click(object sender, EventArgs e)
		{
			dlgPurchaseInvoices dlgPurchaseInvoices = new dlgPurchaseInvoices();
			dlgPurchaseInvoices.Setup(dtpDateFrom.Value, dtpDateTo.Value, GetSelectedPartnerIds(), Convert.ToInt16((sender as pLabel).Tag), cmbInvoiceKind.SelectedIndex);
			DialogResult dialogResult = dlgPurchaseInvoices.ShowDialog();
			dlgPurchaseInvoices.Dispose();
		}

		/// <summary>
		/// Same pattern as lnkSales_Click, opening the dialog behind the sales links in the grouped
		/// box.
		/// </summary>
		private void lnkRepSales_Click(object sender, EventArgs e)
		{
			dlgRepSalesInvoices dlgRepSalesInvoices = new dlgRepSalesInvoices();
			dlgRepSalesInvoices.Setup(dtpDateFrom.Value, dtpDateTo.Value, GetSelectedPartnerIds(), Convert.ToInt16((sender as pLabel).Tag), cmbInvoiceKind.SelectedIndex);
			DialogResult dialogResult = dlgRepSalesInvoices.ShowDialog();
			dlgRepSalesInvoices.Dispose();
		}

		/// <summary>
		/// Same pattern as lnkSales_Click, opening the dialog behind the purchase links in the
		/// grouped box.
		/// </summary>
		private void lnkRepPurchases_Click(object sender, EventArgs e)
		{
			dlgRepPurchaseInvoices dlgRepPurchaseInvoices = new dlgRepPurchaseInvoices();
			dlgRepPurchaseInvoices.Setup(dtpDateFrom.Value, dtpDateTo.Value, GetSelectedPartnerIds(), Convert.ToInt16((sender as pLabel).Tag), cmbInvoiceKind.SelectedIndex);
			DialogResult dialogResult = dlgRepPurchaseInvoices.ShowDialog();
			dlgRepPurchaseInvoices.Dispose();
		}

		/// <summary>
		/// Every text change rebuilds the filter on the column that LoadPartners sets to fill the
		/// grid's width, so the list narrows with each keystroke.
		/// </summary>
		private void txtSearch_TextChanged(object sender, EventArgs e)
		{
			grdPartners.SetFilter(GridFunctions.SetGridFilterString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), txtSearch.Text), true);
		}

		/// <summary>
		/// Designer components are disposed only on an explicit Dispose, and then the base class
		/// releases the form.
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
		/// Builds three docked areas: a left panel with the search box, partner grid and picture; a
		/// top bar with invoice kind, both date pickers and the refresh button; and a scrollable
		/// main panel holding the sales and purchases sections and the hidden result section. The
		/// date pickers hold -1 until Load sets them, the grid is read-only with full-row
		/// selection, and each link is wired to its group's click handler.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmInvoiceStatistics));
			DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			lblPartners = new pLabel();
			grdPartners = new pDBGridViewSpecial();
			lblSalesTotalCaption = new pLabel();
			lblSalesPaidCaption = new pLabel();
			lblSalesTotal = new pLabel();
			lblSalesPaid = new pLabel();
			lblSalesBalance = new pLabel();
			lblSalesBalanceCaption = new pLabel();
			pnlSales = new pCollapsePanel();
			grpRepSales = new pGroupBox();
			lnkRepSales1 = new pLabel();
			lnkRepSales4 = new pLabel();
			lnkRepSales2 = new pLabel();
			lnkRepSales3 = new pLabel();
			lnkSales4 = new pLabel();
			lnkSales3 = new pLabel();
			lnkSales2 = new pLabel();
			lnkSales1 = new pLabel();
			chartSales = new UserControls.ucChart();
			pnlPurchases = new pCollapsePanel();
			grpRepPurchases = new pGroupBox();
			lnkRepPurchases1 = new pLabel();
			lnkRepPurchases4 = new pLabel();
			lnkRepPurchases2 = new pLabel();
			lnkRepPurchases3 = new pLabel();
			lnkPurchases4 = new pLabel();
			lnkPurchases3 = new pLabel();
			lnkPurchases2 = new pLabel();
			lnkPurchases1 = new pLabel();
			chartPurchases = new UserControls.ucChart();
			lblPurchasesTotalCaption = new pLabel();
			lblPurchasesBalance = new pLabel();
			lblPurchasesPaidCaption = new pLabel();
			lblPurchasesBalanceCaption = new pLabel();
			lblPurchasesTotal = new pLabel();
			lblPurchasesPaid = new pLabel();
			pnlLeftMenu = new pPanel();
			imgLeftMenu = new pPictureBox();
			pnlTop = new pPanel();
			lblInvoiceKind = new pLabel();
			cmbInvoiceKind = new pComboBox();
			btnRefresh = new pButton();
			lblDateTo = new pLabel();
			lblDateFrom = new pLabel();
			dtpDateTo = new pSpecialDateTimePicker();
			dtpDateFrom = new pSpecialDateTimePicker();
			pnlTopLine = new pPanel();
			pnlMain = new pPanel();
			pnlResult = new pCollapsePanel();
			chartResult = new UserControls.ucChart();
			lblResultTotalCaption = new pLabel();
			lblResultBalance = new pLabel();
			lblResultPaidCaption = new pLabel();
			lblResultBalanceCaption = new pLabel();
			lblResultTotal = new pLabel();
			lblResultPaid = new pLabel();
			lblSearch = new pLabel();
			txtSearch = new pTextBox();
			((ISupportInitialize)grdPartners).BeginInit();
			pnlSales.SuspendLayout();
			grpRepSales.SuspendLayout();
			pnlPurchases.SuspendLayout();
			grpRepPurchases.SuspendLayout();
			pnlLeftMenu.SuspendLayout();
			((ISupportInitialize)imgLeftMenu).BeginInit();
			pnlTop.SuspendLayout();
			pnlMain.SuspendLayout();
			pnlResult.SuspendLayout();
			SuspendLayout();
			imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425));
			imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
			imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
			imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
			imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
			imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
			lblPartners.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblPartners.ForeColor = Color.WhiteSmoke;
			lblPartners.Int1 = 0;
			lblPartners.Location = new Point(8, 9);
			lblPartners.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
			lblPartners.pText1 = "";
			lblPartners.pText2 = "";
			lblPartners.pText3 = "";
			lblPartners.Size = new Size(206, 17);
			lblPartners.TabIndex = 0;
			lblPartners.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028);
			lblPartners.UseCompatibleTextRendering = true;
			grdPartners.AllowUserToAddRows = false;
			grdPartners.AllowUserToDeleteRows = false;
			grdPartners.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Top;
			grdPartners.BackgroundColor = Color.Silver;
			columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			columnHeadersStyle.BackColor = SystemColors.Control;
			columnHeadersStyle.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f);
			columnHeadersStyle.ForeColor = SystemColors.WindowText;
			columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
			columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
			columnHeadersStyle.WrapMode = DataGridViewTriState.False;
			grdPartners.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
			grdPartners.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8f);
			cellStyle.ForeColor = Color.DimGray;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			grdPartners.DefaultCellStyle = cellStyle;
			grdPartners.GridSettings = grs;
			grdPartners.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(502320));
			grdPartners.Language = null;
			grdPartners.Location = new Point(8, 95);
			grdPartners.MenuImageList = null;
			grdPartners.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(502367);
			grdPartners.NoOrderFields = null;
			grdPartners.OrderingColumnDiffColor = true;
			grdPartners.ReadOnly = true;
			grdPartners.RowHeadersWidth = 25;
			grdPartners.RowTemplate.Height = 17;
			grdPartners.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdPartners.ShowChecks = false;
			grdPartners.ShowColProp = false;
			grdPartners.Size = new Size(287, 593);
			grdPartners.StandardTab = true;
			grdPartners.TabIndex = 6;
			grdPartners.WrapTitle = false;
			lblSalesTotalCaption.Int1 = 0;
			lblSalesTotalCaption.Location = new Point(12, 34);
			lblSalesTotalCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13403);
			lblSalesTotalCaption.pText1 = "";
			lblSalesTotalCaption.pText2 = "";
			lblSalesTotalCaption.pText3 = "";
			lblSalesTotalCaption.Size = new Size(100, 17);
			lblSalesTotalCaption.TabIndex = 7;
			lblSalesTotalCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107153);
			lblSalesTotalCaption.UseCompatibleTextRendering = true;
			lblSalesPaidCaption.Int1 = 0;
			lblSalesPaidCaption.Location = new Point(12, 69);
			lblSalesPaidCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12707);
			lblSalesPaidCaption.pText1 = "";
			lblSalesPaidCaption.pText2 = "";
			lblSalesPaidCaption.pText3 = "";
			lblSalesPaidCaption.Size = new Size(120, 17);
			lblSalesPaidCaption.TabIndex = 8;
			lblSalesPaidCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107184);
			lblSalesPaidCaption.UseCompatibleTextRendering = true;
			lblSalesTotal.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblSalesTotal.Int1 = 0;
			lblSalesTotal.Location = new Point(138, 34);
			lblSalesTotal.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107219);
			lblSalesTotal.pText1 = "";
			lblSalesTotal.pText2 = "";
			lblSalesTotal.pText3 = "";
			lblSalesTotal.Size = new Size(137, 17);
			lblSalesTotal.TabIndex = 9;
			lblSalesTotal.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
			lblSalesTotal.TextAlign = ContentAlignment.TopRight;
			lblSalesTotal.UseCompatibleTextRendering = true;
			lblSalesPaid.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblSalesPaid.Int1 = 0;
			lblSalesPaid.Location = new Point(138, 69);
			lblSalesPaid.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107240);
			lblSalesPaid.pText1 = "";
			lblSalesPaid.pText2 = "";
			lblSalesPaid.pText3 = "";
			lblSalesPaid.Size = new Size(137, 17);
			lblSalesPaid.TabIndex = 10;
			lblSalesPaid.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
			lblSalesPaid.TextAlign = ContentAlignment.TopRight;
			lblSalesPaid.UseCompatibleTextRendering = true;
			lblSalesBalance.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblSalesBalance.Int1 = 0;
			lblSalesBalance.Location = new Point(138, 52);
			lblSalesBalance.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107267);
			lblSalesBalance.pText1 = "";
			lblSalesBalance.pText2 = "";
			lblSalesBalance.pText3 = "";
			lblSalesBalance.Size = new Size(137, 17);
			lblSalesBalance.TabIndex = 12;
			lblSalesBalance.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
			lblSalesBalance.TextAlign = ContentAlignment.TopRight;
			lblSalesBalance.UseCompatibleTextRendering = true;
			lblSalesBalanceCaption.Int1 = 0;
			lblSalesBalanceCaption.Location = new Point(12, 52);
			lblSalesBalanceCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
			lblSalesBalanceCaption.pText1 = "";
			lblSalesBalanceCaption.pText2 = "";
			lblSalesBalanceCaption.pText3 = "";
			lblSalesBalanceCaption.Size = new Size(120, 17);
			lblSalesBalanceCaption.TabIndex = 11;
			lblSalesBalanceCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107294);
			lblSalesBalanceCaption.UseCompatibleTextRendering = true;
			pnlSales.CanCollapse = false;
			pnlSales.ColorArrow = Color.FromArgb(0, 128, 192);
			pnlSales.ColorInnerLine = Color.FromArgb(238, 243, 250);
			pnlSales.ColorOuterLine = Color.FromArgb(196, 209, 222);
			pnlSales.Controls.Add(grpRepSales);
			pnlSales.Controls.Add(lnkSales4);
			pnlSales.Controls.Add(lnkSales3);
			pnlSales.Controls.Add(lnkSales2);
			pnlSales.Controls.Add(lnkSales1);
			pnlSales.Controls.Add(chartSales);
			pnlSales.Controls.Add(lblSalesTotalCaption);
			pnlSales.Controls.Add(lblSalesBalance);
			pnlSales.Controls.Add(lblSalesPaidCaption);
			pnlSales.Controls.Add(lblSalesBalanceCaption);
			pnlSales.Controls.Add(lblSalesTotal);
			pnlSales.Controls.Add(lblSalesPaid);
			pnlSales.FullHeight = 100;
			pnlSales.FullWidth = 200;
			pnlSales.Int1 = 0;
			pnlSales.Int2 = 0;
			pnlSales.Int3 = 0;
			pnlSales.Int4 = 0;
			pnlSales.Location = new Point(22, 20);
			pnlSales.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			pnlSales.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			pnlSales.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53316);
			pnlSales.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			pnlSales.Size = new Size(739, 272);
			pnlSales.Str1 = null;
			pnlSales.Str2 = null;
			pnlSales.Str3 = null;
			pnlSales.Str4 = null;
			pnlSales.TabIndex = 13;
			pnlSales.Title = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604830);
			pnlSales.TitleAntiAlias = false;
			pnlSales.TitleFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51388), 8.25f, FontStyle.Bold);
			pnlSales.TitleFontColor = Color.DimGray;
			pnlSales.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			pnlSales.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			grpRepSales.Controls.Add(lnkRepSales1);
			grpRepSales.Controls.Add(lnkRepSales4);
			grpRepSales.Controls.Add(lnkRepSales2);
			grpRepSales.Controls.Add(lnkRepSales3);
			grpRepSales.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			grpRepSales.ForeColor = Color.RoyalBlue;
			grpRepSales.Location = new Point(12, 159);
			grpRepSales.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12817);
			grpRepSales.Size = new Size(265, 89);
			grpRepSales.TabIndex = 18;
			grpRepSales.TabStop = false;
			grpRepSales.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(799966);
			lnkRepSales1.Cursor = Cursors.Hand;
			lnkRepSales1.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkRepSales1.ForeColor = Color.RoyalBlue;
			lnkRepSales1.Int1 = 0;
			lnkRepSales1.Location = new Point(18, 17);
			lnkRepSales1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12990);
			lnkRepSales1.pText1 = "";
			lnkRepSales1.pText2 = "";
			lnkRepSales1.pText3 = "";
			lnkRepSales1.Size = new Size(239, 17);
			lnkRepSales1.TabIndex = 14;
			lnkRepSales1.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
			lnkRepSales1.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228460);
			lnkRepSales1.UseCompatibleTextRendering = true;
			lnkRepSales1.Click += lnkRepSales_Click;
			lnkRepSales4.Cursor = Cursors.Hand;
			lnkRepSales4.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkRepSales4.ForeColor = Color.RoyalBlue;
			lnkRepSales4.Int1 = 0;
			lnkRepSales4.Location = new Point(18, 68);
			lnkRepSales4.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73558);
			lnkRepSales4.pText1 = "";
			lnkRepSales4.pText2 = "";
			lnkRepSales4.pText3 = "";
			lnkRepSales4.Size = new Size(239, 17);
			lnkRepSales4.TabIndex = 17;
			lnkRepSales4.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41432);
			lnkRepSales4.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228493);
			lnkRepSales4.UseCompatibleTextRendering = true;
			lnkRepSales4.Click += lnkRepSales_Click;
			lnkRepSales2.Cursor = Cursors.Hand;
			lnkRepSales2.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkRepSales2.ForeColor = Color.RoyalBlue;
			lnkRepSales2.Int1 = 0;
			lnkRepSales2.Location = new Point(18, 34);
			lnkRepSales2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(192948);
			lnkRepSales2.pText1 = "";
			lnkRepSales2.pText2 = "";
			lnkRepSales2.pText3 = "";
			lnkRepSales2.Size = new Size(239, 17);
			lnkRepSales2.TabIndex = 15;
			lnkRepSales2.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059);
			lnkRepSales2.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228540);
			lnkRepSales2.UseCompatibleTextRendering = true;
			lnkRepSales2.Click += lnkRepSales_Click;
			lnkRepSales3.Cursor = Cursors.Hand;
			lnkRepSales3.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkRepSales3.ForeColor = Color.RoyalBlue;
			lnkRepSales3.Int1 = 0;
			lnkRepSales3.Location = new Point(18, 51);
			lnkRepSales3.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73541);
			lnkRepSales3.pText1 = "";
			lnkRepSales3.pText2 = "";
			lnkRepSales3.pText3 = "";
			lnkRepSales3.Size = new Size(239, 17);
			lnkRepSales3.TabIndex = 16;
			lnkRepSales3.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52100);
			lnkRepSales3.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228577);
			lnkRepSales3.UseCompatibleTextRendering = true;
			lnkRepSales3.Click += lnkRepSales_Click;
			lnkSales4.Cursor = Cursors.Hand;
			lnkSales4.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkSales4.ForeColor = Color.Firebrick;
			lnkSales4.Int1 = 0;
			lnkSales4.Location = new Point(12, 139);
			lnkSales4.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21843);
			lnkSales4.pText1 = "";
			lnkSales4.pText2 = "";
			lnkSales4.pText3 = "";
			lnkSales4.Size = new Size(239, 17);
			lnkSales4.TabIndex = 17;
			lnkSales4.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41432);
			lnkSales4.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228493);
			lnkSales4.UseCompatibleTextRendering = true;
			lnkSales4.Click += lnkSales_Click;
			lnkSales3.Cursor = Cursors.Hand;
			lnkSales3.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkSales3.ForeColor = Color.Firebrick;
			lnkSales3.Int1 = 0;
			lnkSales3.Location = new Point(12, 122);
			lnkSales3.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21803);
			lnkSales3.pText1 = "";
			lnkSales3.pText2 = "";
			lnkSales3.pText3 = "";
			lnkSales3.Size = new Size(239, 17);
			lnkSales3.TabIndex = 16;
			lnkSales3.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52100);
			lnkSales3.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228577);
			lnkSales3.UseCompatibleTextRendering = true;
			lnkSales3.Click += lnkSales_Click;
			lnkSales2.Cursor = Cursors.Hand;
			lnkSales2.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkSales2.ForeColor = Color.Firebrick;
			lnkSales2.Int1 = 0;
			lnkSales2.Location = new Point(12, 105);
			lnkSales2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21769);
			lnkSales2.pText1 = "";
			lnkSales2.pText2 = "";
			lnkSales2.pText3 = "";
			lnkSales2.Size = new Size(239, 17);
			lnkSales2.TabIndex = 15;
			lnkSales2.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059);
			lnkSales2.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228540);
			lnkSales2.UseCompatibleTextRendering = true;
			lnkSales2.Click += lnkSales_Click;
			lnkSales1.Cursor = Cursors.Hand;
			lnkSales1.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkSales1.ForeColor = Color.Firebrick;
			lnkSales1.Int1 = 0;
			lnkSales1.Location = new Point(12, 88);
			lnkSales1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21877);
			lnkSales1.pText1 = "";
			lnkSales1.pText2 = "";
			lnkSales1.pText3 = "";
			lnkSales1.Size = new Size(239, 17);
			lnkSales1.TabIndex = 14;
			lnkSales1.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
			lnkSales1.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228460);
			lnkSales1.UseCompatibleTextRendering = true;
			lnkSales1.Click += lnkSales_Click;
			chartSales.BackColor = Color.WhiteSmoke;
			chartSales.ChartType = SeriesChartType.Pie;
			chartSales.Location = new Point(328, 29);
			chartSales.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228606);
			chartSales.Padding = new Padding(3);
			Color[] palette = new Color[6]
			{
				Color.SteelBlue,
				Color.FromArgb(243, 134, 48),
				Color.FromArgb(224, 228, 204),
				Color.FromArgb(167, 219, 216),
				Color.FromArgb(105, 210, 231),
				Color.FromArgb(250, 105, 0)
			};
			chartSales.Palette = palette;
			chartSales.Size = new Size(405, 236);
			chartSales.TabIndex = 13;
			pnlPurchases.CanCollapse = false;
			pnlPurchases.ColorArrow = Color.FromArgb(0, 128, 192);
			pnlPurchases.ColorInnerLine = Color.FromArgb(238, 243, 250);
			pnlPurchases.ColorOuterLine = Color.FromArgb(196, 209, 222);
			pnlPurchases.Controls.Add(grpRepPurchases);
			pnlPurchases.Controls.Add(lnkPurchases4);
			pnlPurchases.Controls.Add(lnkPurchases3);
			pnlPurchases.Controls.Add(lnkPurchases2);
			pnlPurchases.Controls.Add(lnkPurchases1);
			pnlPurchases.Controls.Add(chartPurchases);
			pnlPurchases.Controls.Add(lblPurchasesTotalCaption);
			pnlPurchases.Controls.Add(lblPurchasesBalance);
			pnlPurchases.Controls.Add(lblPurchasesPaidCaption);
			pnlPurchases.Controls.Add(lblPurchasesBalanceCaption);
			pnlPurchases.Controls.Add(lblPurchasesTotal);
			pnlPurchases.Controls.Add(lblPurchasesPaid);
			pnlPurchases.FullHeight = 100;
			pnlPurchases.FullWidth = 200;
			pnlPurchases.Int1 = 0;
			pnlPurchases.Int2 = 0;
			pnlPurchases.Int3 = 0;
			pnlPurchases.Int4 = 0;
			pnlPurchases.Location = new Point(22, 298);
			pnlPurchases.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			pnlPurchases.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			pnlPurchases.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(118159);
			pnlPurchases.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			pnlPurchases.Size = new Size(739, 282);
			pnlPurchases.Str1 = null;
			pnlPurchases.Str2 = null;
			pnlPurchases.Str3 = null;
			pnlPurchases.Str4 = null;
			pnlPurchases.TabIndex = 14;
			pnlPurchases.Title = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202215);
			pnlPurchases.TitleAntiAlias = false;
			pnlPurchases.TitleFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51388), 8.25f, FontStyle.Bold);
			pnlPurchases.TitleFontColor = Color.DimGray;
			pnlPurchases.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			pnlPurchases.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			grpRepPurchases.Controls.Add(lnkRepPurchases1);
			grpRepPurchases.Controls.Add(lnkRepPurchases4);
			grpRepPurchases.Controls.Add(lnkRepPurchases2);
			grpRepPurchases.Controls.Add(lnkRepPurchases3);
			grpRepPurchases.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			grpRepPurchases.ForeColor = Color.RoyalBlue;
			grpRepPurchases.Location = new Point(12, 168);
			grpRepPurchases.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13007);
			grpRepPurchases.Size = new Size(263, 91);
			grpRepPurchases.TabIndex = 22;
			grpRepPurchases.TabStop = false;
			grpRepPurchases.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(799966);
			lnkRepPurchases1.Cursor = Cursors.Hand;
			lnkRepPurchases1.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkRepPurchases1.ForeColor = Color.RoyalBlue;
			lnkRepPurchases1.Int1 = 0;
			lnkRepPurchases1.Location = new Point(16, 18);
			lnkRepPurchases1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73494);
			lnkRepPurchases1.pText1 = "";
			lnkRepPurchases1.pText2 = "";
			lnkRepPurchases1.pText3 = "";
			lnkRepPurchases1.Size = new Size(239, 17);
			lnkRepPurchases1.TabIndex = 18;
			lnkRepPurchases1.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
			lnkRepPurchases1.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228460);
			lnkRepPurchases1.UseCompatibleTextRendering = true;
			lnkRepPurchases1.Click += lnkRepPurchases_Click;
			lnkRepPurchases4.Cursor = Cursors.Hand;
			lnkRepPurchases4.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkRepPurchases4.ForeColor = Color.RoyalBlue;
			lnkRepPurchases4.Int1 = 0;
			lnkRepPurchases4.Location = new Point(16, 69);
			lnkRepPurchases4.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(192198);
			lnkRepPurchases4.pText1 = "";
			lnkRepPurchases4.pText2 = "";
			lnkRepPurchases4.pText3 = "";
			lnkRepPurchases4.Size = new Size(239, 17);
			lnkRepPurchases4.TabIndex = 21;
			lnkRepPurchases4.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41432);
			lnkRepPurchases4.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228493);
			lnkRepPurchases4.UseCompatibleTextRendering = true;
			lnkRepPurchases4.Click += lnkRepPurchases_Click;
			lnkRepPurchases2.Cursor = Cursors.Hand;
			lnkRepPurchases2.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkRepPurchases2.ForeColor = Color.RoyalBlue;
			lnkRepPurchases2.Int1 = 0;
			lnkRepPurchases2.Location = new Point(16, 35);
			lnkRepPurchases2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(192215);
			lnkRepPurchases2.pText1 = "";
			lnkRepPurchases2.pText2 = "";
			lnkRepPurchases2.pText3 = "";
			lnkRepPurchases2.Size = new Size(239, 17);
			lnkRepPurchases2.TabIndex = 19;
			lnkRepPurchases2.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059);
			lnkRepPurchases2.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228540);
			lnkRepPurchases2.UseCompatibleTextRendering = true;
			lnkRepPurchases2.Click += lnkRepPurchases_Click;
			lnkRepPurchases3.Cursor = Cursors.Hand;
			lnkRepPurchases3.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkRepPurchases3.ForeColor = Color.RoyalBlue;
			lnkRepPurchases3.Int1 = 0;
			lnkRepPurchases3.Location = new Point(16, 52);
			lnkRepPurchases3.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(192232);
			lnkRepPurchases3.pText1 = "";
			lnkRepPurchases3.pText2 = "";
			lnkRepPurchases3.pText3 = "";
			lnkRepPurchases3.Size = new Size(239, 17);
			lnkRepPurchases3.TabIndex = 20;
			lnkRepPurchases3.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52100);
			lnkRepPurchases3.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228577);
			lnkRepPurchases3.UseCompatibleTextRendering = true;
			lnkRepPurchases3.Click += lnkRepPurchases_Click;
			lnkPurchases4.Cursor = Cursors.Hand;
			lnkPurchases4.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkPurchases4.ForeColor = Color.Firebrick;
			lnkPurchases4.Int1 = 0;
			lnkPurchases4.Location = new Point(12, 143);
			lnkPurchases4.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51783);
			lnkPurchases4.pText1 = "";
			lnkPurchases4.pText2 = "";
			lnkPurchases4.pText3 = "";
			lnkPurchases4.Size = new Size(239, 17);
			lnkPurchases4.TabIndex = 21;
			lnkPurchases4.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41432);
			lnkPurchases4.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228493);
			lnkPurchases4.UseCompatibleTextRendering = true;
			lnkPurchases4.Click += lnkPurchases_Click;
			lnkPurchases3.Cursor = Cursors.Hand;
			lnkPurchases3.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkPurchases3.ForeColor = Color.Firebrick;
			lnkPurchases3.Int1 = 0;
			lnkPurchases3.Location = new Point(12, 126);
			lnkPurchases3.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12671);
			lnkPurchases3.pText1 = "";
			lnkPurchases3.pText2 = "";
			lnkPurchases3.pText3 = "";
			lnkPurchases3.Size = new Size(239, 17);
			lnkPurchases3.TabIndex = 20;
			lnkPurchases3.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52100);
			lnkPurchases3.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228577);
			lnkPurchases3.UseCompatibleTextRendering = true;
			lnkPurchases3.Click += lnkPurchases_Click;
			lnkPurchases2.Cursor = Cursors.Hand;
			lnkPurchases2.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkPurchases2.ForeColor = Color.Firebrick;
			lnkPurchases2.Int1 = 0;
			lnkPurchases2.Location = new Point(12, 109);
			lnkPurchases2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73524);
			lnkPurchases2.pText1 = "";
			lnkPurchases2.pText2 = "";
			lnkPurchases2.pText3 = "";
			lnkPurchases2.Size = new Size(239, 17);
			lnkPurchases2.TabIndex = 19;
			lnkPurchases2.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059);
			lnkPurchases2.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228540);
			lnkPurchases2.UseCompatibleTextRendering = true;
			lnkPurchases2.Click += lnkPurchases_Click;
			lnkPurchases1.Cursor = Cursors.Hand;
			lnkPurchases1.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold | FontStyle.Underline);
			lnkPurchases1.ForeColor = Color.Firebrick;
			lnkPurchases1.Int1 = 0;
			lnkPurchases1.Location = new Point(12, 92);
			lnkPurchases1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73446);
			lnkPurchases1.pText1 = "";
			lnkPurchases1.pText2 = "";
			lnkPurchases1.pText3 = "";
			lnkPurchases1.Size = new Size(239, 17);
			lnkPurchases1.TabIndex = 18;
			lnkPurchases1.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
			lnkPurchases1.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228460);
			lnkPurchases1.UseCompatibleTextRendering = true;
			lnkPurchases1.Click += lnkPurchases_Click;
			chartPurchases.BackColor = Color.WhiteSmoke;
			chartPurchases.ChartType = SeriesChartType.Pie;
			chartPurchases.Location = new Point(328, 26);
			chartPurchases.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228637);
			chartPurchases.Padding = new Padding(3);
			palette = new Color[6]
			{
				Color.SteelBlue,
				Color.FromArgb(243, 134, 48),
				Color.FromArgb(224, 228, 204),
				Color.FromArgb(167, 219, 216),
				Color.FromArgb(105, 210, 231),
				Color.FromArgb(250, 105, 0)
			};
			chartPurchases.Palette = palette;
			chartPurchases.Size = new Size(405, 254);
			chartPurchases.TabIndex = 14;
			lblPurchasesTotalCaption.Int1 = 0;
			lblPurchasesTotalCaption.Location = new Point(12, 34);
			lblPurchasesTotalCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
			lblPurchasesTotalCaption.pText1 = "";
			lblPurchasesTotalCaption.pText2 = "";
			lblPurchasesTotalCaption.pText3 = "";
			lblPurchasesTotalCaption.Size = new Size(100, 17);
			lblPurchasesTotalCaption.TabIndex = 7;
			lblPurchasesTotalCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107153);
			lblPurchasesTotalCaption.UseCompatibleTextRendering = true;
			lblPurchasesBalance.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblPurchasesBalance.Int1 = 0;
			lblPurchasesBalance.Location = new Point(138, 52);
			lblPurchasesBalance.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107321);
			lblPurchasesBalance.pText1 = "";
			lblPurchasesBalance.pText2 = "";
			lblPurchasesBalance.pText3 = "";
			lblPurchasesBalance.Size = new Size(137, 17);
			lblPurchasesBalance.TabIndex = 12;
			lblPurchasesBalance.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
			lblPurchasesBalance.TextAlign = ContentAlignment.TopRight;
			lblPurchasesBalance.UseCompatibleTextRendering = true;
			lblPurchasesPaidCaption.Int1 = 0;
			lblPurchasesPaidCaption.Location = new Point(12, 72);
			lblPurchasesPaidCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13470);
			lblPurchasesPaidCaption.pText1 = "";
			lblPurchasesPaidCaption.pText2 = "";
			lblPurchasesPaidCaption.pText3 = "";
			lblPurchasesPaidCaption.Size = new Size(120, 17);
			lblPurchasesPaidCaption.TabIndex = 8;
			lblPurchasesPaidCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107184);
			lblPurchasesPaidCaption.UseCompatibleTextRendering = true;
			lblPurchasesBalanceCaption.Int1 = 0;
			lblPurchasesBalanceCaption.Location = new Point(12, 52);
			lblPurchasesBalanceCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12479);
			lblPurchasesBalanceCaption.pText1 = "";
			lblPurchasesBalanceCaption.pText2 = "";
			lblPurchasesBalanceCaption.pText3 = "";
			lblPurchasesBalanceCaption.Size = new Size(120, 17);
			lblPurchasesBalanceCaption.TabIndex = 11;
			lblPurchasesBalanceCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107294);
			lblPurchasesBalanceCaption.UseCompatibleTextRendering = true;
			lblPurchasesTotal.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblPurchasesTotal.Int1 = 0;
			lblPurchasesTotal.Location = new Point(138, 34);
			lblPurchasesTotal.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107354);
			lblPurchasesTotal.pText1 = "";
			lblPurchasesTotal.pText2 = "";
			lblPurchasesTotal.pText3 = "";
			lblPurchasesTotal.Size = new Size(137, 17);
			lblPurchasesTotal.TabIndex = 9;
			lblPurchasesTotal.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
			lblPurchasesTotal.TextAlign = ContentAlignment.TopRight;
			lblPurchasesTotal.UseCompatibleTextRendering = true;
			lblPurchasesPaid.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblPurchasesPaid.Int1 = 0;
			lblPurchasesPaid.Location = new Point(138, 72);
			lblPurchasesPaid.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107381);
			lblPurchasesPaid.pText1 = "";
			lblPurchasesPaid.pText2 = "";
			lblPurchasesPaid.pText3 = "";
			lblPurchasesPaid.Size = new Size(137, 17);
			lblPurchasesPaid.TabIndex = 10;
			lblPurchasesPaid.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
			lblPurchasesPaid.TextAlign = ContentAlignment.TopRight;
			lblPurchasesPaid.UseCompatibleTextRendering = true;
			pnlLeftMenu.BackColor = Color.FromArgb(26, 87, 132);
			pnlLeftMenu.Controls.Add(txtSearch);
			pnlLeftMenu.Controls.Add(lblSearch);
			pnlLeftMenu.Controls.Add(grdPartners);
			pnlLeftMenu.Controls.Add(lblPartners);
			pnlLeftMenu.Controls.Add(imgLeftMenu);
			pnlLeftMenu.Dock = DockStyle.Left;
			pnlLeftMenu.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlLeftMenu.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlLeftMenu.Location = new Point(0, 0);
			pnlLeftMenu.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31400);
			pnlLeftMenu.Size = new Size(305, 700);
			pnlLeftMenu.TabIndex = 16;
			imgLeftMenu.Dock = DockStyle.Bottom;
			imgLeftMenu.Location = new Point(0, 494);
			imgLeftMenu.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51894);
			imgLeftMenu.Size = new Size(305, 206);
			imgLeftMenu.SizeMode = PictureBoxSizeMode.StretchImage;
			imgLeftMenu.TabIndex = 0;
			imgLeftMenu.TabStop = false;
			pnlTop.BackColor = Color.OldLace;
			pnlTop.Controls.Add(lblInvoiceKind);
			pnlTop.Controls.Add(cmbInvoiceKind);
			pnlTop.Controls.Add(btnRefresh);
			pnlTop.Controls.Add(lblDateTo);
			pnlTop.Controls.Add(lblDateFrom);
			pnlTop.Controls.Add(dtpDateTo);
			pnlTop.Controls.Add(dtpDateFrom);
			pnlTop.Controls.Add(pnlTopLine);
			pnlTop.Dock = DockStyle.Top;
			pnlTop.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlTop.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlTop.Location = new Point(305, 0);
			pnlTop.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51917);
			pnlTop.Size = new Size(926, 63);
			pnlTop.TabIndex = 17;
			lblInvoiceKind.ForeColor = Color.Gray;
			lblInvoiceKind.Int1 = 0;
			lblInvoiceKind.Location = new Point(6, 9);
			lblInvoiceKind.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(90907);
			lblInvoiceKind.pText1 = "";
			lblInvoiceKind.pText2 = "";
			lblInvoiceKind.pText3 = "";
			lblInvoiceKind.Size = new Size(122, 17);
			lblInvoiceKind.TabIndex = 44;
			lblInvoiceKind.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(76606);
			lblInvoiceKind.UseCompatibleTextRendering = true;
			cmbInvoiceKind.AutoCompleteMode = AutoCompleteMode.Append;
			cmbInvoiceKind.AutoCompleteSource = AutoCompleteSource.ListItems;
			cmbInvoiceKind.DrawMode = DrawMode.OwnerDrawVariable;
			cmbInvoiceKind.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbInvoiceKind.FormattingEnabled = true;
			cmbInvoiceKind.Items.AddRange(new object[4]
			{
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746),
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303736),
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(194284),
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450456)
			});
			cmbInvoiceKind.Location = new Point(6, 28);
			cmbInvoiceKind.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202575);
			cmbInvoiceKind.SearchValueResetInterval = 2000.0;
			cmbInvoiceKind.Size = new Size(172, 22);
			cmbInvoiceKind.TabIndex = 43;
			cmbInvoiceKind.TranslateIt = true;
			btnRefresh.Image = Properties.Resources.Refresh;
			btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
			btnRefresh.Location = new Point(437, 27);
			btnRefresh.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2387442);
			btnRefresh.Padding = new Padding(5, 0, 0, 0);
			btnRefresh.Size = new Size(102, 24);
			btnRefresh.TabIndex = 6;
			btnRefresh.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53347);
			btnRefresh.UseVisualStyleBackColor = true;
			btnRefresh.Click += btnRefresh_Click;
			lblDateTo.AutoSize = true;
			lblDateTo.Int1 = 0;
			lblDateTo.Location = new Point(303, 8);
			lblDateTo.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13168);
			lblDateTo.pText1 = "";
			lblDateTo.pText2 = "";
			lblDateTo.pText3 = "";
			lblDateTo.Size = new Size(53, 18);
			lblDateTo.TabIndex = 3;
			lblDateTo.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13485);
			lblDateTo.UseCompatibleTextRendering = true;
			lblDateFrom.AutoSize = true;
			lblDateFrom.Int1 = 0;
			lblDateFrom.Location = new Point(188, 8);
			lblDateFrom.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13369);
			lblDateFrom.pText1 = "";
			lblDateFrom.pText2 = "";
			lblDateFrom.pText3 = "";
			lblDateFrom.Size = new Size(62, 18);
			lblDateFrom.TabIndex = 5;
			lblDateFrom.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13384);
			lblDateFrom.UseCompatibleTextRendering = true;
			dtpDateTo.EditorBackColor = SystemColors.Window;
			dtpDateTo.Kind = pSpecialDateTimePicker.TKind.pDate;
			dtpDateTo.Location = new Point(303, 29);
			dtpDateTo.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(118138);
			dtpDateTo.Size = new Size(107, 21);
			dtpDateTo.TabIndex = 4;
			dtpDateTo.UseShortTimeFormat = false;
			dtpDateTo.Value = -1;
			dtpDateFrom.EditorBackColor = SystemColors.Window;
			dtpDateFrom.Kind = pSpecialDateTimePicker.TKind.pDate;
			dtpDateFrom.Location = new Point(188, 29);
			dtpDateFrom.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(799812);
			dtpDateFrom.Size = new Size(107, 21);
			dtpDateFrom.TabIndex = 2;
			dtpDateFrom.UseShortTimeFormat = false;
			dtpDateFrom.Value = -1;
			pnlTopLine.BackColor = Color.Silver;
			pnlTopLine.Dock = DockStyle.Bottom;
			pnlTopLine.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlTopLine.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlTopLine.Location = new Point(0, 62);
			pnlTopLine.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51930);
			pnlTopLine.Size = new Size(926, 1);
			pnlTopLine.TabIndex = 0;
			pnlMain.AutoScroll = true;
			pnlMain.AutoScrollMargin = new Size(0, 22);
			pnlMain.Controls.Add(pnlResult);
			pnlMain.Controls.Add(pnlSales);
			pnlMain.Controls.Add(pnlPurchases);
			pnlMain.Dock = DockStyle.Fill;
			pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlMain.Location = new Point(305, 63);
			pnlMain.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(705);
			pnlMain.Size = new Size(926, 637);
			pnlMain.TabIndex = 18;
			pnlResult.CanCollapse = false;
			pnlResult.ColorArrow = Color.FromArgb(0, 128, 192);
			pnlResult.ColorInnerLine = Color.FromArgb(238, 243, 250);
			pnlResult.ColorOuterLine = Color.FromArgb(196, 209, 222);
			pnlResult.Controls.Add(chartResult);
			pnlResult.Controls.Add(lblResultTotalCaption);
			pnlResult.Controls.Add(lblResultBalance);
			pnlResult.Controls.Add(lblResultPaidCaption);
			pnlResult.Controls.Add(lblResultBalanceCaption);
			pnlResult.Controls.Add(lblResultTotal);
			pnlResult.Controls.Add(lblResultPaid);
			pnlResult.FullHeight = 100;
			pnlResult.FullWidth = 200;
			pnlResult.Int1 = 0;
			pnlResult.Int2 = 0;
			pnlResult.Int3 = 0;
			pnlResult.Int4 = 0;
			pnlResult.Location = new Point(22, 586);
			pnlResult.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			pnlResult.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			pnlResult.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333547);
			pnlResult.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			pnlResult.Size = new Size(739, 288);
			pnlResult.Str1 = null;
			pnlResult.Str2 = null;
			pnlResult.Str3 = null;
			pnlResult.Str4 = null;
			pnlResult.TabIndex = 15;
			pnlResult.Title = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170731);
			pnlResult.TitleAntiAlias = false;
			pnlResult.TitleFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51388), 8.25f, FontStyle.Bold);
			pnlResult.TitleFontColor = Color.DimGray;
			pnlResult.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			pnlResult.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			pnlResult.Visible = false;
			chartResult.BackColor = Color.WhiteSmoke;
			chartResult.ChartType = SeriesChartType.Pie;
			chartResult.Location = new Point(328, 26);
			chartResult.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107414);
			chartResult.Padding = new Padding(3);
			palette = new Color[6]
			{
				Color.SteelBlue,
				Color.FromArgb(243, 134, 48),
				Color.FromArgb(224, 228, 204),
				Color.FromArgb(167, 219, 216),
				Color.FromArgb(105, 210, 231),
				Color.FromArgb(250, 105, 0)
			};
			chartResult.Palette = palette;
			chartResult.Size = new Size(405, 254);
			chartResult.TabIndex = 14;
			lblResultTotalCaption.AutoSize = true;
			lblResultTotalCaption.Int1 = 0;
			lblResultTotalCaption.Location = new Point(12, 32);
			lblResultTotalCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(192778);
			lblResultTotalCaption.pText1 = "";
			lblResultTotalCaption.pText2 = "";
			lblResultTotalCaption.pText3 = "";
			lblResultTotalCaption.Size = new Size(84, 18);
			lblResultTotalCaption.TabIndex = 7;
			lblResultTotalCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107153);
			lblResultTotalCaption.UseCompatibleTextRendering = true;
			lblResultBalance.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblResultBalance.Int1 = 0;
			lblResultBalance.Location = new Point(144, 50);
			lblResultBalance.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107435);
			lblResultBalance.pText1 = "";
			lblResultBalance.pText2 = "";
			lblResultBalance.pText3 = "";
			lblResultBalance.Size = new Size(155, 17);
			lblResultBalance.TabIndex = 12;
			lblResultBalance.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
			lblResultBalance.TextAlign = ContentAlignment.TopRight;
			lblResultBalance.UseCompatibleTextRendering = true;
			lblResultPaidCaption.AutoSize = true;
			lblResultPaidCaption.Int1 = 0;
			lblResultPaidCaption.Location = new Point(12, 68);
			lblResultPaidCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(192795);
			lblResultPaidCaption.pText1 = "";
			lblResultPaidCaption.pText2 = "";
			lblResultPaidCaption.pText3 = "";
			lblResultPaidCaption.Size = new Size(112, 18);
			lblResultPaidCaption.TabIndex = 8;
			lblResultPaidCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107184);
			lblResultPaidCaption.UseCompatibleTextRendering = true;
			lblResultBalanceCaption.AutoSize = true;
			lblResultBalanceCaption.Int1 = 0;
			lblResultBalanceCaption.Location = new Point(12, 50);
			lblResultBalanceCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173172);
			lblResultBalanceCaption.pText1 = "";
			lblResultBalanceCaption.pText2 = "";
			lblResultBalanceCaption.pText3 = "";
			lblResultBalanceCaption.Size = new Size(88, 18);
			lblResultBalanceCaption.TabIndex = 11;
			lblResultBalanceCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107294);
			lblResultBalanceCaption.UseCompatibleTextRendering = true;
			lblResultTotal.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblResultTotal.Int1 = 0;
			lblResultTotal.Location = new Point(144, 32);
			lblResultTotal.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107466);
			lblResultTotal.pText1 = "";
			lblResultTotal.pText2 = "";
			lblResultTotal.pText3 = "";
			lblResultTotal.Size = new Size(155, 17);
			lblResultTotal.TabIndex = 9;
			lblResultTotal.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
			lblResultTotal.TextAlign = ContentAlignment.TopRight;
			lblResultTotal.UseCompatibleTextRendering = true;
			lblResultPaid.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9f, FontStyle.Bold);
			lblResultPaid.Int1 = 0;
			lblResultPaid.Location = new Point(144, 68);
			lblResultPaid.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107491);
			lblResultPaid.pText1 = "";
			lblResultPaid.pText2 = "";
			lblResultPaid.pText3 = "";
			lblResultPaid.Size = new Size(155, 17);
			lblResultPaid.TabIndex = 10;
			lblResultPaid.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
			lblResultPaid.TextAlign = ContentAlignment.TopRight;
			lblResultPaid.UseCompatibleTextRendering = true;
			lblSearch.ForeColor = Color.Gainsboro;
			lblSearch.Int1 = 0;
			lblSearch.Location = new Point(8, 32);
			lblSearch.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173189);
			lblSearch.pText1 = "";
			lblSearch.pText2 = "";
			lblSearch.pText3 = "";
			lblSearch.Size = new Size(246, 23);
			lblSearch.TabIndex = 7;
			lblSearch.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3107522);
			lblSearch.UseCompatibleTextRendering = true;
			txtSearch.DefaultValue = double.NaN;
			txtSearch.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9f);
			txtSearch.Location = new Point(8, 58);
			txtSearch.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53398);
			txtSearch.pColor = Color.White;
			txtSearch.pFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9f);
			txtSearch.pNegativeColor = Color.MistyRose;
			txtSearch.pNegativeFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9f);
			txtSearch.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			txtSearch.pReadOnlyFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9f);
			txtSearch.pText1 = "";
			txtSearch.pText2 = "";
			txtSearch.pText3 = "";
			txtSearch.pType = TEditType.etText;
			txtSearch.Size = new Size(287, 22);
			txtSearch.TabIndex = 8;
			txtSearch.Value = "";
			txtSearch.TextChanged += txtSearch_TextChanged;
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1231, 700);
			Controls.Add(pnlMain);
			Controls.Add(pnlTop);
			Controls.Add(pnlLeftMenu);
			Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228674);
			Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228715);
			Load += frmInvoiceStatistics_Load;
			((ISupportInitialize)grdPartners).EndInit();
			pnlSales.ResumeLayout(false);
			grpRepSales.ResumeLayout(false);
			pnlPurchases.ResumeLayout(false);
			grpRepPurchases.ResumeLayout(false);
			pnlLeftMenu.ResumeLayout(false);
			pnlLeftMenu.PerformLayout();
			((ISupportInitialize)imgLeftMenu).EndInit();
			pnlTop.ResumeLayout(false);
			pnlTop.PerformLayout();
			pnlMain.ResumeLayout(false);
			pnlResult.ResumeLayout(false);
			pnlResult.PerformLayout();
			ResumeLayout(false);
		}
	}
}
