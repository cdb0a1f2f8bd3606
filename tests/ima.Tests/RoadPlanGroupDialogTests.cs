using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The road-plan groups of the road plans: a group added with its operator, reopened by its id and renamed in place; empty and duplicate names refused.</summary>
    public class RoadPlanGroupDialogTests : DialogTest
    {
        public RoadPlanGroupDialogTests() : base("RoadPlanGroup")
        {
        }

        [Fact]
        public void AGroupIsSavedWithItsOperatorAndRenamedInPlace()
        {
            var dlg = new dlgRoadPlanGroup();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edName", "Nord"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgRoadPlanGroup();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Nord", Text(dlg, "edName"));
            Assert.Equal(0, Ok(dlg, "edName", "Nordost"));
            Assert.Equal(new[] { "1|5|Nordost" }, Table("SELECT ID, OperatorID, Name FROM RoadPlanGroup"));
        }

        [Fact]
        public void AGroupWithoutNameOrWithAnothersNameIsRefused()
        {
            Sql("INSERT INTO RoadPlanGroup (Name) VALUES ('Nord')");
            var dlg = new dlgRoadPlanGroup();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "edName", " "));
            Assert.Equal(1, Ok(dlg, "edName", "NORD"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM RoadPlanGroup"));
        }
    }
}
