using System;
using DatabaseUtils;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// DBUtils' parameter builders: the value the dialogs' saves send for an id, an amount, a date and a flag
    /// (an unchosen id, a zero or unreadable amount and a date of 0 go as NULL).
    /// </summary>
    public class Rules2DBParamTests
    {
        [Fact]
        public void AnIdBelowOneGoesAsNullUnlessZeroIsAllowed()
        {
            Assert.Equal(7, DBUtils.GetDBParamInt32BiggerThan0("?id", "7").Value);
            foreach (object v in new object[] { 0, -1, null, "x", DBNull.Value })
                Assert.Same(DBNull.Value, DBUtils.GetDBParamInt32BiggerThan0("?id", v).Value);
            Assert.Equal(0, DBUtils.GetDBParamInt32BiggerThanMinusOne("?id", 0).Value);
            Assert.Same(DBNull.Value, DBUtils.GetDBParamInt32BiggerThanMinusOne("?id", -1).Value);
        }

        [Fact]
        public void AnAmountIsRoundedHalfAwayFromZeroAndAZeroOrUnreadableOneGoesAsNull()
        {
            Assert.Equal(2.35m, DBUtils.GetDBParamDecimal("?a", 2.345m, 2).Value);
            Assert.Equal(-2.35m, DBUtils.GetDBParamDecimal("?a", "-2.345", 2).Value);
            Assert.Same(DBNull.Value, DBUtils.GetDBParamDecimal("?a", "n/a", 2).Value);
            Assert.Equal(12.5m, DBUtils.GetDBParamDecimalNoZero("?a", 12.5).Value);
            Assert.Same(DBNull.Value, DBUtils.GetDBParamDecimalNoZero("?a", 0m).Value);
            Assert.Same(DBNull.Value, DBUtils.GetDBParamDecimalNoZero("?a", DBNull.Value).Value);
        }

        [Fact]
        public void ADateOfZeroGoesAsNullAndAFlagThatDoesNotReadGoesAsFalse()
        {
            Assert.Equal(20240305, DBUtils.GetDBParamDate("?d", (object)20240305).Value);
            Assert.Same(DBNull.Value, DBUtils.GetDBParamDate("?d", (object)0).Value);
            Assert.Same(DBNull.Value, DBUtils.GetDBParamDate("?d", DBNull.Value).Value);
            Assert.Equal(true, DBUtils.GetDBParamBool("?b", (object)"True").Value);
            Assert.Equal(false, DBUtils.GetDBParamBool("?b", (object)"ja").Value);
            Assert.Equal(false, DBUtils.GetDBParamBool("?b", DBNull.Value).Value);
        }
    }
}
