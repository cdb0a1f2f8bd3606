using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgBankMatchingTitles' select-all and clear-all buttons: every line marked for import, an unmatched one too, then none.</summary>
    public class BankMatchingTitlesSelectAllTests : DialogTest
    {
        [Fact]
        public void SelectAllMarksEveryLineAndClearAllNone()
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add();
            foreach (string c in new[] { "ID", "A", "B", "C", "D", "E", "F", "G", "H" }) t.Columns.Add(c);
            t.Columns.Add("CmjPro_Imp", typeof(bool));
            t.Columns.Add("CmjPro_MatchType", typeof(int));
            for (int i = 0; i < 3; i++) t.Rows.Add(i + 1, "", "", "", "", "", "", "", i.ToString(), false, i);
            var dlg = new dlgBankMatchingTitles();
            Assert.Equal(0, dlg.Setup(ds));
            dlg.Show();
            var bar = (ToolStrip)dlg.Controls.Find("toolBar", true).Single();
            bar.Items["cmdAll"].PerformClick();
            Assert.Equal(new object[] { true, true, true }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CmjPro_Imp"].Value));
            bar.Items["cmdNone"].PerformClick();
            Assert.Equal(new object[] { false, false, false }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CmjPro_Imp"].Value));
        }
    }
}
