using System;
using Utils;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The rules of gf that the reports and item dialogs rest on: a date is a real yyyymmdd day (or a DateTime), the
    /// quantity pattern gets the unit's decimal places, a stock index's long code is the product type and the index in
    /// eight digits, the balance-sheet classes are 1 and 2 and the buildings accounts start with 021.
    /// </summary>
    public class GeneralFunctionsRulesTests
    {
        [Fact]
        public void DatesPatternsCodesAndAccountClasses()
        {
            Assert.True(gf.IsDate(20240229));
            Assert.False(gf.IsDate(20230229));
            Assert.False(gf.IsDate(DBNull.Value));
            Assert.True(gf.IsDate(new DateTime(2024, 1, 1)));

            Assert.Equal("#,##0.00", gf.FormatDecimalQuantityByPattern("#,##0.000", 2));
            Assert.Equal("#,##0", gf.FormatDecimalQuantityByPattern("#,##0", 0));
            Assert.Equal("100000042", gf.GetLongStockCode(1, 42));

            Assert.True(gf.IsStringInMask("21"));
            Assert.False(gf.IsStringInMask("5"));
            Assert.True(gf.AccountIsBuilding(" 0211"));
            Assert.False(gf.AccountIsBuilding("022"));
        }
    }
}
