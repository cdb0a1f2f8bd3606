using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgBankImportAutoMatching's buttons that mark every line of the statement for import, unmatched ones too, and unmark them all.</summary>
    public class BankImportAutoMatchingMarkAllTests : DialogTest
    {
        [Fact]
        public void EveryLineIsMarkedAndUnmarkedAtOnce()
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add();
            foreach (string c in new[] { "ID", "A", "B", "C", "D", "E", "F", "G", "H" }) t.Columns.Add(c);
            t.Columns.Add("Загружать", typeof(bool));
            t.Columns.Add("Связь с программой", typeof(int));
            for (int i = 0; i < 3; i++) t.Rows.Add(i + 1, "", "", "", "", "", "", "", i.ToString(), i == 0, i);
            var dlg = new Financial.Bank.BankImport.dlgBankImportAutoMatching();
            dlg.Setup(ds);
            dlg.Show();
            var bar = (ToolStrip)dlg.Controls.Find("tsMain", true).Single();
            var grid = (DataGridView)dlg.Controls.Find("grd", true).Single();
            bar.Items["btnSelectAll"].PerformClick();
            Assert.Equal(new object[] { true, true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Загружать"].Value));
            bar.Items["btnDeselectAll"].PerformClick();
            Assert.Equal(new object[] { false, false, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Загружать"].Value));
        }
    }
}
