using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The chart of the labels in intervals: one series per chosen label over the intervals of the amounts
    /// table, drawn as the chosen chart type, each point's tooltip its amount; another type redraws it.
    /// </summary>
    public class LabelsInIntervalsChartDialogTests : DialogTest
    {
        [Fact]
        public void EachChosenLabelIsASeriesOfItsAmountsPerInterval()
        {
            var amounts = new DataTable();
            amounts.Columns.Add("Proportion of ");
            amounts.Columns.Add("Miete", typeof(double));
            amounts.Columns.Add("Strom", typeof(double));
            amounts.Rows.Add("Q1", 1200.5, 80);
            amounts.Rows.Add("Q2", 1100, 95.25);
            var dlg = new dlgLabelsInIntervals();
            dlg.Setup(amounts, SysEnums.seChartType.ct_line.ToString(), new List<TreeNode> { new TreeNode("Miete"), new TreeNode("Distribution ofStrom") });
            dlg.Show();
            Chart chart = dlg.Controls.Find("Chart1", true).OfType<Chart>().Single();
            Assert.Equal(new[] { "Miete", "Strom" }, chart.Series.Select(s => s.Name));
            Assert.All(chart.Series, s => Assert.Equal(SeriesChartType.Line, s.ChartType));
            Assert.Equal(new[] { "Q1", "Q2" }, chart.Series[1].Points.Select(p => p.AxisLabel));
            Assert.Equal(new[] { Functions.MakeDouble(80.0), Functions.MakeDouble(95.25) }, chart.Series[1].Points.Select(p => p.ToolTip));

            dlg.cbxChartType.SelectedIndex = dlg.cbxChartType.FindStringExact(SysEnums.seChartType.ct_bar.ToString());
            Assert.All(chart.Series, s => Assert.Equal(SeriesChartType.Bar, s.ChartType));
        }
    }
}
