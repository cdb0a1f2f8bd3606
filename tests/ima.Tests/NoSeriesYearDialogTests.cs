using System;
using System.Text.RegularExpressions;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A yearly number series (dlgNoSeriesYear) as dlgNoSeriesHeader opens it: a new one starts at number 1 in the server
    /// year and is stored for its header with its prefix and digit count, then edited in place, its year too; a second
    /// series of the same header and year is refused.
    /// </summary>
    public class NoSeriesYearDialogTests : DialogTest
    {
        public NoSeriesYearDialogTests() : base("NO_SERIES_YEARS")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE NO_SERIES_YEARS [^;]*").Value);
            GV.gv.ServerDate.date = new DateTime(2025, 3, 1);
        }

        [Fact]
        public void AYearlySeriesIsStoredForItsHeaderEditedAndNotStoredTwice()
        {
            var dlg = new dlgNoSeriesYear();
            Assert.Equal(0, dlg.Setup(-1, 4, true));
            Assert.Equal("1", Text(dlg, "tbEntryNo"));
            Assert.Equal(0, Ok(dlg, "tbPrefix", "FA", "tbNrOfDigits", "4"));

            dlg = new dlgNoSeriesYear();
            Assert.Equal(0, dlg.Setup(1, 4, true));
            Assert.Equal("FA", Text(dlg, "tbPrefix"));
            Assert.Equal(0, Ok(dlg, "tbEntryNo", "100"));

            dlg = new dlgNoSeriesYear();
            dlg.Setup(-1, 4, true);
            Assert.Equal(1, Ok(dlg, "tbPrefix", "FB"));
            Assert.Equal(new[] { "1|4|2025|100|FA|4" }, Table("SELECT NSY_NoSeriesYearID, NSY_HeaderID, NSY_Year, NSY_FirstNo, NSY_Prefix, NSY_NrOfDigits FROM NO_SERIES_YEARS"));
        }

        [Fact]
        public void AnEditedYearOfASeriesStartingEveryYearIsStored()
        {
            Sql("INSERT INTO NO_SERIES_YEARS (NSY_HeaderID, NSY_Year, NSY_FirstNo, NSY_Prefix) VALUES (4, 2025, 1, 'FA')");
            var dlg = new dlgNoSeriesYear();
            Assert.Equal(0, dlg.Setup(1, 4, true));
            Assert.Equal(0, Ok(dlg, "nudYearNo", "2026"));
            Assert.Equal(new[] { "2026|1|FA" }, Table("SELECT NSY_Year, NSY_FirstNo, NSY_Prefix FROM NO_SERIES_YEARS"));
        }
    }
}
