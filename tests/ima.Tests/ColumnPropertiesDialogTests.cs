using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgColumnProperties as GridFunctions.EditGridProperties opens it: a grid's columns are listed in their order from the
    /// grid settings, and the width, visibility and place given to a column are written back there on OK.
    /// </summary>
    public class ColumnPropertiesDialogTests : DialogTest
    {
        public ColumnPropertiesDialogTests() : base("dtcolumn") { }

        [Fact]
        public void AColumnsWidthVisibilityAndPlaceAreSavedToTheGridSettings()
        {
            Sql("INSERT INTO dtcolumn (FORM_NAME, GRID_NAME, COLUMN_NAME, DTCOLUMNALIGNMENT, DTCOLUMNWIDTH, DTCOLUMNINDEX, DTCOLUMNDBNAME, DTCOLUMNVISIBLE) VALUES "
                + "('frmItems', 'grd', 'Price', 0, 80, 1, 'Price', 1), ('frmItems', 'grd', 'Name', 0, 100, 0, 'Name', 1), ('frmOther', 'grd', 'Name', 0, 100, 0, 'Name', 1)");
            GV.gv.dsGridSettings = GridFunctions.GetGridSettingsFromDB();
            DataTable t = GV.gv.dsGridSettings.dataSet.Tables[0];

            var dlg = new dlgColumnProperties { FormName = "frmItems", GridName = "grd", RollBackOnClosed = true };
            dlg.Show();
            Assert.Equal(new[] { "Name", "Price" }, ((ListBox)dlg.Controls.Find("pListBox1", true).Single()).Items.Cast<TColumnSettings>().Select(c => c.DbName));
            ((NumericUpDown)dlg.Controls.Find("nudWidth", true).Single()).Value = 150;
            ((Button)dlg.Controls.Find("btnMoveDown", true).Single()).PerformClick();
            Assert.Equal(0, Ok(dlg, "chkVisible", false));
            Assert.Equal(new[] { "Price|80|0|1", "Name|150|1|0", "Name|100|0|1" },
                t.Rows.Cast<DataRow>().Select(r => r["DTCOLUMNDBNAME"] + "|" + r["DTCOLUMNWIDTH"] + "|" + r["DTCOLUMNINDEX"] + "|" + r["DTCOLUMNVISIBLE"]));
            var grid = new pComponents.pDBGridViewSpecial_Ima2 { Name = "grd" };
            GridFunctions.GetGridProperties_AccessedFromGrid(grid, "frmItems");
            Assert.Equal(new[] { "Price|80|0|True", "Name|150|1|False" },
                grid.FColumnProperties.Cast<Utils.Definitions.TColumnProperties>().OrderBy(c => c.ColumnIndex).Select(c => c.DBName + "|" + c.ColumnWidth + "|" + c.ColumnIndex + "|" + c.ColumnVisible));
        }
    }
}
