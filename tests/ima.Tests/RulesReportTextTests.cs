using System;
using System.Data;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Amounts, dates and names as the grids and reports show them (bank equalisation and import grids, the
    /// sales and purchase invoice reports, the bank journal report, the contract report and its file name, the
    /// update dialog's versions).
    /// </summary>
    public class RulesReportTextTests
    {
        [Fact]
        public void AGridAmountShowsItsDecimalPlacesAndTheNoValueMarkerAsBlank()
        {
            Assert.Equal(string.Format("{0:N2}", 1234.57m), Functions.MakeDoubleForGrid(1234.567, 2));
            Assert.Equal(string.Format("{0:N0}", 12m), Functions.MakeDoubleForGrid("12", 0));
            Assert.Equal("", Functions.MakeDoubleForGrid(double.MinValue, 2));
            Assert.Same(DBNull.Value, Functions.MakeDoubleForGrid(DBNull.Value, 2));
            Assert.Equal("n/a", Functions.MakeDoubleForGrid("n/a", 2));
        }

        [Fact]
        public void AReportAmountOfZeroOrNoValueIsBlank()
        {
            Assert.Equal(string.Format("{0:N2}", -50.1m), Functions.MakeDoubleNoZero(-50.1m, 2));
            Assert.Equal("", Functions.MakeDoubleNoZero(0m, 2));
            Assert.Equal("", Functions.MakeDoubleNoZero(DBNull.Value, 2));
        }

        [Fact]
        public void ADateIntegerShowsAsDayMonthYearAndAnImpossibleOneAsBlank()
        {
            Assert.Equal("05.03.2024", Functions.MakeDate(20240305));
            Assert.Equal("05.03.2024", Functions.MakeDate("20240305"));
            Assert.Equal("", Functions.MakeDate(20230229));
            Assert.Equal("", Functions.MakeDate(null));
        }

        [Fact]
        public void ADateIntegerShowsAsAShortDateAndAYearMonthAsMonthAndYear()
        {
            Assert.Equal(new DateTime(2024, 3, 5).ToShortDateString(), Utils.gf.IntToDateS(20240305));
            Assert.Equal("03" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "2024", Utils.gf.IntToDateS(202403));
            Assert.Equal("", Utils.gf.IntToDateS(20230229));
        }

        [Fact]
        public void NamesAreJoinedByCommas()
        {
            DataTable t = new DataTable();
            t.Columns.Add("name");
            Assert.Equal("", Functions.GetAllNamesString(t, "name"));
            t.Rows.Add("Novak");
            t.Rows.Add("Kranjc");
            Assert.Equal("Novak, Kranjc", Functions.GetAllNamesString(t, "name"));
        }

        [Fact]
        public void AVersionNumberShowsItsThousandthsAfterADot()
        {
            Assert.Equal("S 6.006", Functions.FormatVersion(6006, false));
            Assert.Equal("V 12.340", Functions.FormatVersion(12340, true));
        }

        [Fact]
        public void AReportFileNameLosesInvalidPathCharacters()
        {
            Assert.Equal("P_1\\ x", Functions.RemoveInvalidPathChars("P\01\\ \\x"));
        }
    }
}
