using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The bank import's matching dialogs (dlgBankMatchingTitles, dlgBankImportAutoMatching): a click marks or unmarks a matched or
    /// partly matched line for import, never an unmatched one.
    /// </summary>
    public class BankImportMatchingDialogsTests : DialogTest
    {
        static readonly MethodInfo click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Lines of match type 0 (match), 1 (partial) and 2 (no match), none marked.</summary>
        static DataSet Lines(string mark, string matchType)
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add();
            foreach (string c in new[] { "ID", "A", "B", "C", "D", "E", "F", "G", "H" }) t.Columns.Add(c);
            t.Columns.Add(mark, typeof(bool));
            t.Columns.Add(matchType, typeof(int));
            for (int i = 0; i < 3; i++) t.Rows.Add(i + 1, "", "", "", "", "", "", "", i.ToString(), false, i);
            return ds;
        }

        static object[] Click(DataGridView grid, string mark, params int[] rows)
        {
            foreach (int row in rows) click.Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[mark].Value).ToArray();
        }

        [Fact]
        public void AClickTogglesTheImportOfMatchedTitlesOnly()
        {
            var dlg = new dlgBankMatchingTitles();
            Assert.Equal(0, dlg.Setup(Lines("CmjPro_Imp", "CmjPro_MatchType")));
            dlg.Show();
            Assert.Equal(new object[] { true, true, false }, Click(dlg.grd, "CmjPro_Imp", 0, 1, 2));
            Assert.Equal(new object[] { false, true, false }, Click(dlg.grd, "CmjPro_Imp", 0));
        }

        [Fact]
        public void AClickTogglesTheImportOfAutoMatchedLinesOnly()
        {
            var dlg = new Financial.Bank.BankImport.dlgBankImportAutoMatching();
            Assert.Equal(0, dlg.Setup(Lines("Загружать", "Связь с программой")));
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("grd", true).Single();
            Assert.Equal(new object[] { true, true, false }, Click(grid, "Загружать", 0, 1, 2));
        }
    }
}
