/*
 * Shows a profit estimate as a chart and as a read-only grid inside a left-menu dialog. A caller
 * first passes four source DataSets, a filtered estimates DataSet, an estimates table and a chart
 * type code to Setup; the Load handler then fills the chart-type combo, binds the grid and draws
 * the chart. The checkboxes and the combo all redraw through ShowChart, which turns each checked
 * series into a chart series over the estimates table. GetEstimateRow builds one estimate row by
 * summing the four sources over a date range. Grid layout is loaded on Load, edited on demand and
 * saved when the form closes, all keyed by the form's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;
using pComponents;

namespace ima
{
    public partial class dlgProfitEstimateBig : Repository.dlgLeftMenuBase
    {
        #region Variables
        private DataSet mDsRealIncome;
        private DataSet mDsRealExpense;
        private DataSet mDsExpectedIncome;
        private DataSet mDsExpectedExpense;
        private DataSet mDsEstimatesFiltered;
        private DataTable mDtEstimates;
        private string mChartType;
        /// <summary>
        /// Set to true by Setup and cleared in Load once the combo holds its value, so the
        /// SelectedIndexChanged events raised while the combo is filled and set do not draw the
        /// chart early.
        /// </summary>
        private bool mLoading = false;
        #endregion
        #region Constructors
        public dlgProfitEstimateBig()
        {
            InitializeComponent();

            // Set after InitializeComponent because the designer code assigns null to this
            // property.
            dbgEstimates.Language = global::Utils.pLanguageClass.lngMain;

        }

        /// <summary>
        /// Only stores references to the caller's data and does no work itself, so the caller must
        /// call it before the form loads; otherwise Load binds the grid to null data and ShowChart
        /// finds no estimates table to draw.
        /// </summary>
        public void Setup(DataSet DsRealIncome,
    DataSet DsRealExpense,
    DataSet DsExpectedIncome,
    DataSet DsExpectedExpense,
    DataSet DsEstimatesFiltered,
    DataTable DtEstimates,
    string chartType)
        {
            mLoading = true;
            mChartType = chartType;
            mDsRealIncome = DsRealIncome;
            mDsRealExpense = DsRealExpense;
            mDsExpectedIncome = DsExpectedIncome;
            mDsExpectedExpense = DsExpectedExpense;
            mDsEstimatesFiltered = DsEstimatesFiltered;
            mDtEstimates = DtEstimates;
        }
        #endregion
        #region Events
        private void dlgProfitEstimateBig_Load(object sender, EventArgs e)
        {
            // The tab headers are hidden, so the two left menu labels are the only way to switch
            // between the chart and the data tab.
            pnlTabs.HideTabs = true;
            // Fills the combo and selects the stored code while mLoading is still true, so the
            // change events these calls raise reach ShowChart and return without drawing.
            SysEnums.Fill_ChartType(cbxChartType, false, false, false);
            Functions.SetComboValueString(cbxChartType, mChartType);

            mLoading = false;
            // Grid properties are read before Setup binds the data and are saved again in the
            // FormClosing handler under the same form Name.
            GridFunctions.GetGridProperties(dbgEstimates, this.Name);
            dbgEstimates.Setup(mDsEstimatesFiltered, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693), GV.gv.UserData.HeadersMultiline);

            // Draws the chart once after loading ends, because the combo events fired during
            // loading were ignored.
            ShowChart();

            // Selects the first menu entry by calling the click handler directly, which marks that
            // label as pressed and shows the tab its Tag names.
            lbLeftMenu1_Click(lbLeftMenu1, null);
        }

        /// <summary>
        /// Handles clicks for both menu labels and converts the clicked label's Tag to the tab
        /// index. Clicking the label that is already pressed does nothing, because its ForeColor
        /// already equals the pressed color.
        /// </summary>
        private void lbLeftMenu1_Click(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                pnlTabs.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }

        }
        private void lbLeftMenu1_MouseEnter(object sender, EventArgs e)
        {
            // Skips the pressed label so hovering cannot overwrite its pressed color; the leave
            // handler below uses the same check so the pressed highlight stays in place.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }
        private void lbLeftMenu1_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Builds an unattached row with the schema of the estimates table; NewRow does not add it
        /// to the table, so the caller must do that. Both dates become integers and fill the same
        /// filter format for every source table.
        /// </summary>
        private DataRow GetEstimateRow(DateTime pInitDate, DateTime pFinalDate, int pId)
        {
            string InitDate = global::Utils.gf.DateToInt(pInitDate).ToString();
            string FinalDate = global::Utils.gf.DateToInt(pFinalDate).ToString();

            DataRow Estimate = mDtEstimates.NewRow();
            double RealIncome = 0;
            double RealExpense = 0;

            double ExpectedIncome = 0;
            double ExpectedExpense = 0;

            // The loop runs to the table count of the expected-expense set and uses the same index
            // in all four sets, so each of the other three sets must hold at least that many
            // tables.
            for (int i = 0; i < mDsExpectedExpense.Tables.Count; i++)
            {
                DataRow[] RowRealIncome = mDsRealIncome.Tables[i].Select(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148011), InitDate, FinalDate));
                DataRow[] RowRealExpense = mDsRealExpense.Tables[i].Select(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148011), InitDate, FinalDate));
                DataRow[] RowExpectedIncome = mDsExpectedIncome.Tables[i].Select(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148011), InitDate, FinalDate));
                DataRow[] RowExpectedExpense = mDsExpectedExpense.Tables[i].Select(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148011), InitDate, FinalDate));

                // Values in the real-income rows are split by sign: a positive value adds to
                // RealIncome and any other value adds its absolute value to RealExpense. For
                // example, values 100 and -30 give RealIncome 100 and RealExpense 30.
                for (int j = 0; j < RowRealIncome.Length; j++)
                {
                    if (Convert.ToDouble(RowRealIncome[j][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]) > 0)
                        RealIncome += Math.Abs(Convert.ToDouble(RowRealIncome[j][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]));
                    else
                        RealExpense += Math.Abs(Convert.ToDouble(RowRealIncome[j][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]));
                }

                // The real-expense rows use the opposite rule: a positive value adds to
                // RealExpense and any other value moves into RealIncome as its absolute value. A
                // zero lands in the other bucket but adds nothing.
                for (int j = 0; j < RowRealExpense.Length; j++)
                {
                    if (Convert.ToDouble(RowRealExpense[j][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]) > 0)
                        RealExpense += Math.Abs(Convert.ToDouble(RowRealExpense[j][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]));
                    else
                        RealIncome += Math.Abs(Convert.ToDouble(RowRealExpense[j][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]));
                }

                // Expected amounts are not split by sign; each value is added as its absolute
                // value, so a negative entry still raises the expected total.
                for (int j = 0; j < RowExpectedIncome.Length; j++)
                {
                    ExpectedIncome += Math.Abs(Convert.ToDouble(RowExpectedIncome[j][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]));
                }

                for (int j = 0; j < RowExpectedExpense.Length; j++)
                {
                    ExpectedExpense += Math.Abs(Convert.ToDouble(RowExpectedExpense[j][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]));
                }
            }

            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693)] = pId;
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(828020)] = pInitDate;
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3085545)] = global::Utils.gf.DateToInt(pInitDate);
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3085576)] = global::Utils.gf.DateToInt(pFinalDate);
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148066)] = RealIncome;
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148087)] = RealExpense;
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148110)] = ExpectedIncome;
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148141)] = ExpectedExpense;
            // Totals are derived from the four sums already stored in the row. For example,
            // RealIncome 100, ExpectedIncome 50, RealExpense 30 and ExpectedExpense 40 give income
            // 150, expense 70 and balance 80.
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(259749)] = Convert.ToDouble(Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148066)]) + Convert.ToDouble(Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148110)]);//income
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148176)] = Convert.ToDouble(Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148087)]) + Convert.ToDouble(Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148141)]);//expense
            Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170731)] = Convert.ToDouble(Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(259749)]) - Convert.ToDouble(Estimate[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148176)]);//balance
            return Estimate;
        }

        private void ShowChart()
        {
            // Returns without drawing while loading, and also when there is no estimates table or
            // it has no rows, so the old chart stays on screen.
            if (!mLoading)
            {
                if (mDtEstimates != null && mDtEstimates.Rows.Count > 0)
                {
                    chtChart.showValuesAsLabels = false;
                    chtChart.UseDataColumnNamesAsSeriesNames = true;

                    //final List
                    List<mySeries> ListEstimates = new List<mySeries>();
                    // Each checked box adds one series with a fixed color. The series key is the
                    // same lookup key GetEstimateRow writes that column under, and the key the
                    // matching checkbox uses for its Text.
                    if (chbRealIncome.Checked) ListEstimates.Add(new mySeries(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148066), Color.FromArgb(224, 228, 204)));
                    if (chbRealExpense.Checked) ListEstimates.Add(new mySeries(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148087), Color.FromArgb(243, 134, 48)));
                    if (chbExpectedIncome.Checked) ListEstimates.Add(new mySeries(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148110), Color.FromArgb(167, 219, 216)));
                    if (chbExpectedExpense.Checked) ListEstimates.Add(new mySeries(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148141), Color.MediumSlateBlue));
                    if (chbIncome.Checked) ListEstimates.Add(new mySeries(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(259749), Color.FromArgb(105, 210, 231)));
                    if (chbExpense.Checked) ListEstimates.Add(new mySeries(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148176), Color.FromArgb(250, 105, 0)));
                    if (chbBalance.Checked) ListEstimates.Add(new mySeries(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170731), Color.SteelBlue));
                    if (chbAccumulatedBalance.Checked) ListEstimates.Add(new mySeries(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(349088), Color.Green));

                    SeriesChartType chartType = SeriesChartType.Column;
                    // Parses the combo's selected value as a chart type code; a code that matches
                    // none of these cases leaves the Column default in place.
                    switch ((SysEnums.seChartType)Enum.Parse(typeof(SysEnums.seChartType), Functions.ComboSelValueStr(cbxChartType)))
                    {
                        case SysEnums.seChartType.ct_bar:
                            chartType = SeriesChartType.Bar;
                            break;
                        case SysEnums.seChartType.ct_pie:
                            chartType = SeriesChartType.Pie;
                            break;
                        case SysEnums.seChartType.ct_column:
                            chartType = SeriesChartType.Column;
                            break;
                        case SysEnums.seChartType.ct_line:
                            chartType = SeriesChartType.Line;
                            break;
                        case SysEnums.seChartType.ct_spline:
                            chartType = SeriesChartType.Spline;
                            break;
                    }
                    // Rebuilds the chart from the estimates table every time, using the selected
                    // series list and chart type, so each toggle or type change redraws it
                    // completely.
                    chtChart.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(828020), ListEstimates, mDtEstimates, chartType, global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148193)), true);
                    // The Y-axis format ends with the configured count of decimal places; with 2
                    // decimal places the digit 2 is added after the fixed prefix.
                    chtChart.Chart1.ChartAreas[0].AxisY.LabelStyle.Format = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(828090) + pCommon.cv.DecimalPlaces.ToString(); ;
                    chtChart.Chart1.ChartAreas[0].AxisX.LabelStyle.Format = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(299507);

                    //zoom and pan properties
                    chtChart.Chart1.ChartAreas[0].CursorX.IsUserEnabled = chbXZoom.Checked;
                    // Cursor and range selection on each axis follow its zoom checkbox, and these
                    // lines run after Setup on every redraw, so they apply to the chart that was
                    // just built.
                    chtChart.Chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = chbXZoom.Checked;
                    chtChart.Chart1.ChartAreas[0].CursorX.LineColor = Color.SteelBlue;
                    chtChart.Chart1.ChartAreas[0].CursorX.SelectionColor = Color.AliceBlue;

                    chtChart.Chart1.ChartAreas[0].CursorY.IsUserEnabled = chbYZoom.Checked;
                    chtChart.Chart1.ChartAreas[0].CursorY.IsUserSelectionEnabled = chbYZoom.Checked;
                    chtChart.Chart1.ChartAreas[0].CursorY.LineColor = Color.SteelBlue;
                    chtChart.Chart1.ChartAreas[0].CursorY.SelectionColor = Color.AliceBlue;

                    //apariencia del scroll bar
                    chtChart.Chart1.ChartAreas[0].AxisX.ScrollBar.BackColor = Color.White;
                    chtChart.Chart1.ChartAreas[0].AxisX.ScrollBar.LineColor = Color.SteelBlue;
                    chtChart.Chart1.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.AliceBlue;

                    chtChart.Chart1.ChartAreas[0].AxisY.ScrollBar.BackColor = Color.White;
                    chtChart.Chart1.ChartAreas[0].AxisY.ScrollBar.LineColor = Color.SteelBlue;
                    chtChart.Chart1.ChartAreas[0].AxisY.ScrollBar.ButtonColor = Color.AliceBlue;

                    // Tooltips are set after Setup has created the points, giving each point's
                    // first Y value formatted as a number.
                    foreach (Series item in chtChart.Chart1.Series)
                    {
                        foreach (DataPoint point in item.Points)
                            point.ToolTip = Functions.MakeDouble(point.YValues[0]);
                    }
                }
            }
        }
        #endregion

        #region CheckEvents
        /// <summary>
        /// Every series checkbox and both zoom checkboxes share this handler, so any toggle
        /// rebuilds the whole chart.
        /// </summary>
        private void Charts_CheckedChanged(object sender, EventArgs e)
        {
            ShowChart();
        }
        private void cbxChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowChart();
        }

        #endregion

        /// <summary>
        /// Opens the grid property editor for this form's Name; the result is written back when the
        /// form closes.
        /// </summary>
        private void dbgEstimates_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dbgEstimates, this.Name);
        }

        /// <summary>
        /// Saves the grid layout under the same form Name that Load reads it from.
        /// </summary>
        private void dlgProfitEstimateBig_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(dbgEstimates, this.Name);
        }

        
    }
}
