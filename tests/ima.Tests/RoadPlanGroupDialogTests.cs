using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The road-plan groups of the road plans: a group added with its operator, reopened by its id and renamed in place; empty and duplicate names refused; a group renamed out of the list's filter is unlocked.</summary>
    public class RoadPlanGroupDialogTests : DialogTest
    {
        public RoadPlanGroupDialogTests() : base("RoadPlanGroup", "lockingtoken")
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
        public void AGroupRenamedOutOfTheListsFilterIsUnlocked()
        {
            Sql(Regex.Match(ImaSql, @"CREATE PROCEDURE IF NOT EXISTS RoadPlanGroup\(\)[^;]*").Value);
            Sql("INSERT INTO RoadPlanGroup (Name) VALUES ('Nord'), ('Nordost')");
            GV.gv.pageRight = new Defs.LocalDef.TPageRight { canInsert = true, canEdit = true, canDelete = true };
            var list = new frmRoadPlanGroup();
            list.Show();
            var grid = (DataGridView)list.Controls.Find("dbgrdMain", true).Single();
            ((ComboBox)list.Controls.Find("cbFilterColumn", true).Single()).Text = "Name";
            list.Controls.Find("txtFilterText", true).Single().Text = "Nord";
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "Nord").Cells["Name"];
            var timer = new Timer { Interval = 50, Enabled = true };
            timer.Tick += delegate
            {
                var dlg = Application.OpenForms.OfType<dlgRoadPlanGroup>().FirstOrDefault(f => f.Modal);
                if (dlg == null) return;
                timer.Stop();
                dlg.Controls.Find("edName", true).Single().Text = "Ost";
                dlg.btnOK.PerformClick();
            };
            ((ToolStrip)list.Controls.Find("tsMain", true).Single()).Items["tsbEdit"].PerformClick();
            Assert.Equal(new[] { "1|Ost" }, Table("SELECT ID, Name FROM RoadPlanGroup WHERE ID = 1"));
            Assert.Empty(Rows("SELECT * FROM lockingtoken"));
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
