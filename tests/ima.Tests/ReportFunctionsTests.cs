using ima;
using Xunit;

namespace ima.Tests
{
    /// <summary>Functions.OnUserFunction: the functions that the printed reports call for their fields.</summary>
    public class ReportFunctionsTests
    {
        static object Call(string function, object argument)
        {
            object result;
            Functions.OnUserFunction(function, new[] { argument }, out result);
            return result;
        }

        [Fact]
        public void ReportsGetAmountsInWordsDatesFromIntegersAndRoundedAmounts()
        {
            Assert.Equal("ezerkétszázharmincnégy 50/100", Call("ConvertToTextValueWithDecimals", 1234.5));
            Assert.Equal("2024.03.05", Call("GetIntAsDate", 20240305));
            Assert.Equal("", Call("GetIntAsDate", 20240230));
            pCommon.cv.DecimalPlaces = 2;
            Assert.Equal(1234.567m.ToString("n2"), Call("GetDecimalValue", "1234.567"));
        }
    }
}
