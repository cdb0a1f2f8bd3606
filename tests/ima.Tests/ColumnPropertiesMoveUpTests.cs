using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgColumnProperties' other editing: a chosen column shows its own width, moves up (not past the top) and keeps the alignment given.</summary>
    public class ColumnPropertiesMoveUpTests : DialogTest
    {
        public ColumnPropertiesMoveUpTests() : base("dtcolumn") { }

        [Fact]
        public void AChosenColumnShowsItsWidthMovesUpToTheTopAndKeepsItsAlignment()
        {
            Sql("INSERT INTO dtcolumn (FORM_NAME, GRID_NAME, COLUMN_NAME, DTCOLUMNALIGNMENT, DTCOLUMNWIDTH, DTCOLUMNINDEX, DTCOLUMNDBNAME, DTCOLUMNVISIBLE) VALUES "
                + "('frmItems', 'grd', 'Name', 0, 100, 0, 'Name', 1), ('frmItems', 'grd', 'Price', 0, 80, 1, 'Price', 0)");
            GV.gv.dsGridSettings = GridFunctions.GetGridSettingsFromDB();
            DataTable t = GV.gv.dsGridSettings.dataSet.Tables[0];

            var dlg = new dlgColumnProperties { FormName = "frmItems", GridName = "grd", RollBackOnClosed = true };
            dlg.Show();
            ((ListBox)dlg.Controls.Find("pListBox1", true).Single()).SelectedIndex = 1;
            Assert.Equal(80, ((NumericUpDown)dlg.Controls.Find("nudWidth", true).Single()).Value);
            Assert.False(((CheckBox)dlg.Controls.Find("chkVisible", true).Single()).Checked);
            var up = (Button)dlg.Controls.Find("btnMoveUp", true).Single();
            up.PerformClick();
            up.PerformClick();
            Assert.Equal(0, Ok(dlg, "cbAlighnment", 2));
            Assert.Equal(new[] { "Name|0|100|1", "Price|2|80|0" },
                t.Rows.Cast<DataRow>().Select(r => r["DTCOLUMNDBNAME"] + "|" + r["DTCOLUMNALIGNMENT"] + "|" + r["DTCOLUMNWIDTH"] + "|" + r["DTCOLUMNINDEX"]));
        }
    }
}
