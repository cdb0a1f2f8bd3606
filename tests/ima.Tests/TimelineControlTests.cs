using System.Data;
using System.Linq;
using ima.UserControls;
using Xunit;

namespace ima.Tests
{
    /// <summary>ucTimeline.Setup(rows, year, type): one bar per row, from its start date to its end date.</summary>
    public class TimelineControlTests
    {
        [Fact]
        public void ABarRunsFromItsRowsStartDateToItsEndDate()
        {
            var data = new DataTable();
            foreach (string column in new[] { "ID", "DATE_START", "DATE_END", "Complete", "CutoverID", "LOB" }) data.Columns.Add(column, typeof(int));
            data.Columns.Add("DES");
            data.Rows.Add(5, 20240701, 20241231, 0, -1, -1, "Hall");
            var uc = new ucTimeline { Width = 732 };
            uc.Setup(data, 2024, SysEnums.seProjectType.pt_proj);
            ucTimelineItem bar = uc.Controls.Find("pPanel1", true).Single().Controls.OfType<ucTimelineItem>().Single();
            Assert.Equal(20240701, bar.D_Start);
            Assert.Equal(20241231, bar.D_End);
        }
    }
}
