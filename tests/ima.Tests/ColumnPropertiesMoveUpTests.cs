using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgColumnProperties' other editing: a chosen column shows its own width, moves up (not past the top) and keeps the alignment given.</summary>
    public class ColumnPropertiesMoveUpTests : DialogTest
    {
        [Fact]
        public void AChosenColumnShowsItsWidthMovesUpToTheTopAndKeepsItsAlignment()
        {
            var t = new DataTable();
            foreach (string c in new[] { "FormName", "GridName", "ColumnName", "DbName" }) t.Columns.Add(c);
            foreach (string c in new[] { "Alignment", "ColWidth", "CreateOrder" }) t.Columns.Add(c, typeof(int));
            t.Columns.Add("Visible", typeof(bool));
            t.Rows.Add("frmItems", "grd", "Name", "Name", 0, 100, 0, true);
            t.Rows.Add("frmItems", "grd", "Price", "Price", 0, 80, 1, false);
            GV.gv.dsGridSettings.dataSet = new DataSet();
            GV.gv.dsGridSettings.dataSet.Tables.Add(t);

            var dlg = new dlgColumnProperties { FormName = "frmItems", GridName = "grd" };
            dlg.Show();
            ((ListBox)dlg.Controls.Find("pListBox1", true).Single()).SelectedIndex = 1;
            Assert.Equal(80, ((NumericUpDown)dlg.Controls.Find("nudWidth", true).Single()).Value);
            Assert.False(((CheckBox)dlg.Controls.Find("chkVisible", true).Single()).Checked);
            var up = (Button)dlg.Controls.Find("btnMoveUp", true).Single();
            up.PerformClick();
            up.PerformClick();
            Assert.Equal(0, Ok(dlg, "cbAlighnment", 2));
            Assert.Equal(new[] { "Name|0|100|1", "Price|2|80|0" },
                t.Rows.Cast<DataRow>().Select(r => r["DbName"] + "|" + r["Alignment"] + "|" + r["ColWidth"] + "|" + r["CreateOrder"]));
        }
    }
}
