using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgNoSeriesHeader's yearly series: once the header has one, its prefix, digit count and two-digit year are
    /// locked; a series from which documents were numbered is not opened for editing.
    /// </summary>
    public class NoSeriesYearEditTests : DialogTest
    {
        public NoSeriesYearEditTests() : base("NO_SERIES_HEADERS", "NO_SERIES_YEARS", "lockingtoken")
        {
        }

        [Fact]
        public void AHeaderWithAYearlySeriesHasItsFormatLocked()
        {
            Sql("INSERT INTO NO_SERIES_HEADERS (NH_TextSeriesPrefix, Is_Multiple_Series_By_Year) VALUES ('FA', 1), ('FB', 1)");
            Sql("INSERT INTO NO_SERIES_YEARS (NSY_HeaderID, NSY_Year) VALUES (1, 2025)");
            string[] format = { "tbNH_TextSeriesPrefix", "tbNH_NSY_NrOfDigits", "chBNH_NSY_ShowYearAsTwoDigits" };
            var dlg = new dlgNoSeriesHeader();
            Assert.Equal(0, dlg.Setup(1, "Invoices"));
            Assert.All(format, name => Assert.False(dlg.Controls.Find(name, true).Single().Enabled));
            dlg = new dlgNoSeriesHeader();
            Assert.Equal(0, dlg.Setup(2, "Invoices"));
            Assert.All(format, name => Assert.True(dlg.Controls.Find(name, true).Single().Enabled));
        }

        [Fact]
        public void AYearlySeriesWithNumberedDocumentsIsNotEdited()
        {
            Sql("INSERT INTO NO_SERIES_HEADERS (NH_TextSeriesPrefix, Is_Multiple_Series_By_Year) VALUES ('FA', 1)");
            Sql("INSERT INTO NO_SERIES_YEARS (NSY_HeaderID, NSY_Year, NSY_LatestNo) VALUES (1, 2025, 17)");
            var dlg = new dlgNoSeriesHeader();
            Assert.Equal(0, dlg.Setup(1, "Invoices"));
            dlg.Show();
            var edit = (ToolStripButton)typeof(dlgNoSeriesHeader).GetField("btnChangeSeriePerYear", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg);
            Dialogs.Answer(DialogResult.OK, out int shown, () => { edit.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Empty(Application.OpenForms.OfType<dlgNoSeriesYear>());
        }
    }
}
