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
        [Fact]
        public void AColumnsWidthVisibilityAndPlaceAreSavedToTheGridSettings()
        {
            var t = new DataTable();
            foreach (string c in new[] { "FormName", "GridName", "ColumnName", "DbName" }) t.Columns.Add(c);
            foreach (string c in new[] { "Alignment", "ColWidth", "CreateOrder" }) t.Columns.Add(c, typeof(int));
            t.Columns.Add("Visible", typeof(bool));
            t.Rows.Add("frmItems", "grd", "Price", "Price", 0, 80, 1, true);
            t.Rows.Add("frmItems", "grd", "Name", "Name", 0, 100, 0, true);
            t.Rows.Add("frmOther", "grd", "Name", "Name", 0, 100, 0, true);
            GV.gv.dsGridSettings.dataSet = new DataSet();
            GV.gv.dsGridSettings.dataSet.Tables.Add(t);

            var dlg = new dlgColumnProperties { FormName = "frmItems", GridName = "grd" };
            dlg.Show();
            Assert.Equal(new[] { "Name", "Price" }, ((ListBox)dlg.Controls.Find("pListBox1", true).Single()).Items.Cast<TColumnSettings>().Select(c => c.DbName));
            ((NumericUpDown)dlg.Controls.Find("nudWidth", true).Single()).Value = 150;
            ((Button)dlg.Controls.Find("btnMoveDown", true).Single()).PerformClick();
            Assert.Equal(0, Ok(dlg, "chkVisible", false));
            Assert.Equal(new[] { "Price|80|0|True", "Name|150|1|False", "Name|100|0|True" },
                t.Rows.Cast<DataRow>().Select(r => r["DbName"] + "|" + r["ColWidth"] + "|" + r["CreateOrder"] + "|" + r["Visible"]));
        }
    }
}
