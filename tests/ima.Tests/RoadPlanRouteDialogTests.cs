using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A road plan route (dlgRoadPlan_Route) as the route list opens it: a new one is inserted at once, saved with its
    /// name and road plan group and kept; one left with Cancel is removed again; an existing one shows its points in
    /// their stored order lettered A, B, C; a name another route has is refused.
    /// </summary>
    public class RoadPlanRouteDialogTests : DialogTest
    {
        public RoadPlanRouteDialogTests() : base("RoadPlanGroup", "rdr_plan_route", "rdr_plan_routepoint", "rdr_plan_routestep")
        {
            Sql("INSERT INTO RoadPlanGroup (ID, Name) VALUES (1, 'Nord'), (2, 'Sud')");
        }

        [Fact]
        public void ANewRouteIsSavedWithItsNameAndGroup()
        {
            var dlg = new dlgRoadPlan_Route();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.True(dlg.DelRecOnExit);
            // The group combo: the empty row, then the groups by name (Nord, Sud).
            Assert.Equal(0, Ok(dlg, "tbName", "Ring", "cbRouteType", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            dlg.Close();
            Assert.Equal(new[] { dlg.recID + "|Ring|1|5" }, Table("SELECT id, Name, routegroup_id, InsertUserID FROM rdr_plan_route"));
        }

        [Fact]
        public void ANewRouteLeftWithCancelIsRemoved()
        {
            var dlg = new dlgRoadPlan_Route();
            dlg.Setup(-1);
            dlg.Show();
            dlg.Close();
            Assert.Empty(Rows("SELECT * FROM rdr_plan_route"));
        }

        [Fact]
        public void ARouteShowsItsPointsInOrderLetteredAndRefusesAnothersName()
        {
            Sql("INSERT INTO rdr_plan_route (id, Name, routegroup_id) VALUES (3, 'Ring', 2), (4, 'Kreis', 1)");
            Sql("INSERT INTO rdr_plan_routepoint (routeid, Name, `order`) VALUES (3, 'Linz', 1), (3, 'Wien', 0), (3, 'Graz', 2)");
            var dlg = new dlgRoadPlan_Route();
            Assert.Equal(0, dlg.Setup(3));
            dlg.Show();
            Assert.Equal("Ring", Text(dlg, "tbName"));
            var grid = (DataGridView)dlg.Controls.Find("dgvLegs", true).Single();
            Assert.Equal(new[] { "A Wien", "B Linz", "C Graz" },
                grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["No"].Value + " " + r.Cells["Name"].Value).ToArray());

            Assert.Equal(1, Ok(dlg, "tbName", "kreis"));
            Assert.Equal(new[] { "3|Ring" }, Table("SELECT id, Name FROM rdr_plan_route WHERE id = 3"));
        }
    }
}
