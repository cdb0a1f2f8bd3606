using System.Globalization;
using System.Threading;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>ReportCustomFunctions: the amounts, dates and times the report templates print.</summary>
    public class ReportCustomFunctionsTests
    {
        public ReportCustomFunctionsTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            pCommon.cv.DecimalPlaces = 2;
        }

        [Fact]
        public void AmountsGetTheirDecimalsAndBadInputPrintsEmpty()
        {
            Assert.Equal("1,234.50", ReportCustomFunctions.MakeDouble(1234.5));
            Assert.Equal("", ReportCustomFunctions.MakeDouble("x"));
            Assert.Equal("2.5", ReportCustomFunctions.MakeDoubleWithDecPlaces(2.5, 1));
            Assert.Equal("2.5000", ReportCustomFunctions.MakeDoubleStock(2.5));
            Assert.Equal("0.00 EUR", ReportCustomFunctions.MakeDoubleWithDecimalWithCurrency(0, "EUR"));
            Assert.Equal("", ReportCustomFunctions.NrInWords(5));
        }

        [Fact]
        public void TheNoZeroFormsLeaveZeroBlankAndRoundOrKeepDecimals()
        {
            Assert.Equal("", ReportCustomFunctions.MakeDoubleNoZero(0));
            Assert.Equal("13", ReportCustomFunctions.MakeDoubleNoZero(12.6));
            Assert.Equal("", ReportCustomFunctions.MakeDoubleNoZeroWithDecimal(0));
            Assert.Equal("12.60", ReportCustomFunctions.MakeDoubleNoZeroWithDecimal(12.6));
            Assert.Equal("13 HUF", ReportCustomFunctions.MakeDoubleNoZeroWithCurrency(12.6, "HUF"));
            Assert.Equal("", ReportCustomFunctions.MakeDoubleNoZeroWithCurrency(0, "HUF"));
            Assert.Equal("12.60 EUR", ReportCustomFunctions.MakeDoubleNoZeroWithDecimalWithCurrency(12.6, "EUR"));
            Assert.Equal("", ReportCustomFunctions.MakeDoubleNoZeroWithDecimalWithCurrency(0, "EUR"));
        }

        [Fact]
        public void AnIntegerDateOrTimePrintsOnlyFromABoxedIntAndZeroTimeIsBlank()
        {
            Assert.Equal("01/31/2024", ReportCustomFunctions.MakeDate(20240131));
            Assert.Equal("", ReportCustomFunctions.MakeDate("20240131"));
            Assert.Equal("", ReportCustomFunctions.MakeDate(0));
            Assert.Equal("14:30:05", ReportCustomFunctions.MakeTime(143005));
            Assert.Equal("", ReportCustomFunctions.MakeTime(0));
        }
    }
}
