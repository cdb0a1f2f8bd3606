using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Dialogs that edit an existing record in place: a language's names (dlgLanguage, from frmAdminSupport) and a
    /// number series header with its yearly series (dlgNoSeriesHeader, from frmNoSeriesHeader).
    /// </summary>
    public class NoSeriesLanguageDialogsTests : DialogTest
    {
        public NoSeriesLanguageDialogsTests() : base("language", "NO_SERIES_HEADERS", "NO_SERIES_YEARS")
        {
        }

        static T Field<T>(object dlg, string name) => (T)dlg.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg);

        [Fact]
        public void ALanguageIsLoadedAndItsNamesAreUpdatedInPlace()
        {
            Sql("INSERT INTO language (nCode, nName, nFullName) VALUES ('CZ', 'cs', 'Czech')");
            var dlg = new dlgLanguage();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("cs (CZ) Czech", Text(dlg, "tbPreview"));
            Assert.Equal(0, Ok(dlg, "tbShortName", "cz", "tbLongName", "Tschechisch"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|CZ|cz|Tschechisch" }, Table("SELECT * FROM language"));
        }

        [Fact]
        public void ALanguageWithoutShortNameIsRefused()
        {
            Sql("INSERT INTO language (nCode, nName, nFullName) VALUES ('CZ', 'cs', 'Czech')");
            var dlg = new dlgLanguage();
            dlg.Setup(1);
            Assert.Equal(1, Ok(dlg, "tbShortName", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "cs" }, Table("SELECT nName FROM language"));
        }

        [Fact]
        public void ANumberSeriesHeaderIsLoadedAndSavedWithItsDigitCount()
        {
            Sql("INSERT INTO NO_SERIES_HEADERS (NH_TextSeriesPrefix, NH_NSY_NrOfDigits, Is_Multiple_Series_By_Year, NH_CheckDocTypeID) VALUES ('FA', NULL, 1, 25)");
            var dlg = new dlgNoSeriesHeader();
            Assert.Equal(0, dlg.Setup(1, "Invoices"));
            Assert.Equal("5", Text(dlg, "tbNH_NSY_NrOfDigits"));
            Assert.Equal(0, Ok(dlg, "tbNH_TextSeriesPrefix", "FV", "tbNH_NSY_NrOfDigits", "", "chBNH_NSY_ShowYearAsTwoDigits", true, "cBEditSeries", true));
            Assert.Equal(new[] { "FV|5|True|False|True" }, Table("SELECT NH_TextSeriesPrefix, NH_NSY_NrOfDigits, NH_NSY_ShowYearAsTwoDigits, NH_ManualSerie, NH_ManualSerieEditable FROM NO_SERIES_HEADERS"));

            dlg = new dlgNoSeriesHeader();
            dlg.Setup(1, "Invoices");
            Ok(dlg, "cBNH_ManualSerie", true, "tbPrefix", "P");
            Assert.Equal(new[] { "|True|P" }, Table("SELECT NH_NSY_NrOfDigits, NH_ManualSerie, NH_ParameterPrefix FROM NO_SERIES_HEADERS"));
        }

        [Fact]
        public void AYearlySeriesIsRemovedUnlessDocumentsWereNumberedFromIt()
        {
            Sql("INSERT INTO NO_SERIES_HEADERS (NH_TextSeriesPrefix, Is_Multiple_Series_By_Year) VALUES ('FA', 1)");
            Sql("INSERT INTO NO_SERIES_YEARS (NSY_HeaderID, NSY_Year, NSY_LatestNo) VALUES (1, 2025, 17), (1, 2026, NULL)");
            var dlg = new dlgNoSeriesHeader();
            Assert.Equal(0, dlg.Setup(1, "Invoices"));
            dlg.Show();
            var grid = Field<pComponents.pDBGridViewSpecial_Ima2>(dlg, "dgvNSY_NS_No");
            var remove = Field<ToolStripButton>(dlg, "btnRemoveSerieForYear");
            Assert.Equal(2, grid.Rows.Count);

            grid.CurrentCell = grid.Rows[0].Cells[grid.Columns["NSY_Year"].Index];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { remove.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            grid.CurrentCell = grid.Rows[1].Cells[grid.Columns["NSY_Year"].Index];
            Dialogs.Answer(DialogResult.Yes, out shown, () => { remove.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "2025" }, Table("SELECT NSY_Year FROM NO_SERIES_YEARS"));
            Assert.Single(Rows("SELECT * FROM NO_SERIES_HEADERS"));
        }
    }
}
