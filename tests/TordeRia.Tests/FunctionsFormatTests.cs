using System.Data;
using System.Globalization;
using System.Threading;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>Functions: amounts, dates, versions, paths and name lists turned into text.</summary>
    public class FunctionsFormatTests
    {
        public FunctionsFormatTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            pCommon.cv.DecimalPlaces = 2;
        }

        [Fact]
        public void AmountsGetTheSetDecimalsAndTheNoValueSentinelOrBadInputGivesEmpty()
        {
            Assert.Equal("1,234.50", Functions.MakeDouble(1234.5));
            Assert.Equal("", Functions.MakeDouble(double.MinValue));
            Assert.Equal("1.235", Functions.MakeDouble((object)1.2345m, 3));
            Assert.Equal("", Functions.MakeDouble((object)"x"));
            Assert.Equal("", Functions.MakeDoubleNoZero(0));
            Assert.Equal("1.5", Functions.MakeDoubleNoZero(1.5, 1));
            Assert.Equal("1,235", Functions.MakeDoubleNoDecimal(1234.6));
        }

        [Fact]
        public void AnIntegerDateBecomesAShortDateAndAnInvalidOneEmpty()
        {
            Assert.Equal("01/31/2024", Functions.MakeDate("20240131"));
            Assert.Equal("", Functions.MakeDate(20241331));
            Assert.Equal("", Functions.MakeDate(null));
        }

        [Fact]
        public void TheVersionIsTwoDotThousandthsWithOrWithoutThePrefix()
        {
            Assert.Equal("2.1.234", Functions.FormatVersion(1234, false));
            Assert.Equal(" - v 2.1.234", Functions.FormatVersion(1234, true));
        }

        [Fact]
        public void APathEndsInExactlyOneBackslash()
        {
            Assert.Equal("C:\\a\\", Functions.AddTrailingBackSlash("C:\\a\\\\"));
            Assert.Equal("C:\\a\\", Functions.AddTrailingBackSlash("C:\\a"));
        }

        [Fact]
        public void NamesAreJoinedWithCommas()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Name");
            t.Rows.Add("A");
            t.Rows.Add("B");
            Assert.Equal("A, B", Functions.GetAllNamesString(t, "Name"));
            Assert.Equal("A, B", Functions.GetAllNamesString(t.Select(), "Name"));
            Assert.Equal("", Functions.GetAllNamesString((DataTable)null, "Name"));
        }
    }
}
