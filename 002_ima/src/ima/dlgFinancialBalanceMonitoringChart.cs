using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Utils;

namespace ima
{
	/// <summary>
	/// The cash-flow chart of frmFinancialBalanceMonitoring in a dialog of its own: the caller hands
	/// a copy of its table in dtChart, drawn as the screen's chart is.
	/// </summary>
	public class dlgFinancialBalanceMonitoringChart : Repository.dlgBase
	{
		public DataTable dtChart = null;
		private UserControls.ucChart chartReport;
		private System.ComponentModel.IContainer components = null;

		public dlgFinancialBalanceMonitoringChart()
		{
			InitializeComponent();
		}

		void dlgFinancialBalanceMonitoringChart_Load(object sender, EventArgs e)
		{
			if (dtChart == null || dtChart.Rows.Count == 0) return;

			List<mySeries> lstSeries = new List<mySeries>();
			lstSeries.Add(new mySeries(StringTable.GetString(827995), Color.DarkGreen));
			lstSeries.Add(new mySeries(StringTable.GetString(170731), Color.Tomato));

			chartReport.showValuesAsLabels = false;
			chartReport.UseDataColumnNamesAsSeriesNames = true;
			chartReport.Setup(StringTable.GetString(828020), lstSeries, dtChart, SeriesChartType.Line, pLanguageClass.lngMain.TranslateOneValue(StringTable.GetString(828037)), true);
			chartReport.Chart1.ChartAreas[0].AxisY.LabelStyle.Format = StringTable.GetString(828090) + (pCommon.cv.DecimalPlaces).ToString();
			chartReport.Chart1.ChartAreas[0].AxisX.LabelStyle.Format = StringTable.GetString(299507);
			chartReport.Chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
			chartReport.Chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;

			foreach (Series series in chartReport.Chart1.Series)
			{
				series.IsXValueIndexed = true;
				foreach (DataPoint point in series.Points) point.ToolTip = Functions.MakeDouble(point.YValues[0]);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.chartReport = new ima.UserControls.ucChart();
			this.SuspendLayout();
			// 
			// chartReport
			// 
			this.chartReport.BackColor = System.Drawing.Color.White;
			this.chartReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartReport.Name = "chartReport";
			this.chartReport.TabIndex = 0;
			// 
			// dlgFinancialBalanceMonitoringChart
			// 
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.chartReport);
			this.Name = "dlgFinancialBalanceMonitoringChart";
			this.Text = "Financial balance monitoring";
			this.Load += new System.EventHandler(this.dlgFinancialBalanceMonitoringChart_Load);
			this.Controls.SetChildIndex(this.chartReport, 0);
			this.ResumeLayout(false);
		}
	}
}
