using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The road plan (dlgRoadPlan_Plan, as frmRoadPlanning opens it): its second tab lists the plan's responsible-area
    /// corrections from rp_responsible_area_correction (the period as month and day, the driven distance as the grid
    /// shows it), and its delete button marks the chosen correction (of the user) deleted.
    /// </summary>
    public class RoadPlanDialogTests : DialogTest
    {
        public RoadPlanDialogTests() : base("rp_responsible_area_correction")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE rp_responsible_area_correction [^;]*").Value);
        }

        [Fact]
        public void ThePlansCorrectionsAreListedAndTheDeleteButtonMarksOneDeleted()
        {
            int user = GV.gv.UserData.ID;
            Sql("INSERT INTO rp_responsible_area_correction (USER_ID, ROUTE_ID, PLAN_ID, ZONE_ID, PZ_DATUM_OD, PZ_DATUM_DO, DRIVING_KM) " +
                "VALUES (" + user + ", 2, 5, 3, 20240315, 20240320, 250), (" + user + ", 2, 6, 3, 20240101, 20240102, 0)");
            var dlg = new dlgRoadPlan_Plan();
            dlg.recID = 5;
            dlg.Show();
            ((TabControl)dlg.Controls.Find("tab", true).Single()).SelectedIndex = 1;

            var grid = (pComponents.pDBGridViewSpecial_Ima2)dlg.Controls.Find("gData", true).Single();
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(new System.DateTime(2024, 3, 15).ToString("MMMM") + "15", grid.Rows[0].Cells["DateFrom"].Value);
            Assert.Equal(3.5, System.Convert.ToDouble(grid.Rows[0].Cells["DRIVING_KM"].Value));

            Dialogs.Answer(DialogResult.Yes, out int shown, () => { ((Button)dlg.Controls.Find("pToolButtonP15", true).Single()).PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "1|True", "2|False" }, Table("SELECT ID, DELETED FROM rp_responsible_area_correction ORDER BY ID"));
        }
    }
}
