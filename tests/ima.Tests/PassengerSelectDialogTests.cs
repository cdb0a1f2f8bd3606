using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgSelectPassengers as the tour booking opens it for a new passenger: the employee chosen in its list linked to the booking.</summary>
    public class PassengerSelectDialogTests : DialogTest
    {
        public PassengerSelectDialogTests() : base("tblEmployee", "tblBookEmployee")
        {
        }

        [Fact]
        public void TheChosenEmployeeIsLinkedToTheBooking()
        {
            Sql("INSERT INTO tblEmployee (EmployeeNumber) VALUES ('E2'), ('E1')");
            var dlg = new dlgSelectPassengers();
            Assert.Equal(0, dlg.Setup(-1, 7));
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("grdGrid", true).Single();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["EmployeeNumber"].Value.Equals("E1")).Cells["EmployeeNumber"];
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "7|2|1" }, Table("SELECT BookID, EmployeeID, InsertedBY FROM tblBookEmployee"));
        }

        [Fact]
        public void DeleteMarksTheChosenEmployeeDeleted()
        {
            Sql("INSERT INTO tblEmployee (EmployeeNumber) VALUES ('E1'), ('E2')");
            GV.gv.pageRight = new Defs.LocalDef.TPageRight { canInsert = true, canEdit = true, canDelete = true };
            var dlg = new dlgSelectPassengers();
            Assert.Equal(0, dlg.Setup(-1, 7));
            dlg.Show();
            var bar = (ToolStrip)dlg.Controls.Find("toolStrip1", true).Single();
            bar.Items["toolStripButton4"].PerformClick();
            var grid = (DataGridView)dlg.Controls.Find("grdGrid", true).Single();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["EmployeeNumber"].Value.Equals("E2")).Cells["EmployeeNumber"];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { bar.Items["toolStripButton3"].PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "E1|False", "E2|True" }, Table("SELECT EmployeeNumber, Deleted FROM tblEmployee ORDER BY ID"));
        }

        [Fact]
        public void WithoutAnEmployeeNothingIsLinked()
        {
            var dlg = new dlgSelectPassengers();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Table("SELECT * FROM tblBookEmployee"));
        }
    }
}
