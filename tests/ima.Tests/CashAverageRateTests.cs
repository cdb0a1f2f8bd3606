using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The exchange rate that the bank import takes for a cash desk (Repository.Cash.Cash.GetAverageCashExRate): the
    /// average of the rates reported on the desk's lines up to the day, lines without a rate and other desks left out;
    /// 0 when there is none.
    /// </summary>
    public class CashAverageRateTests : DialogTest
    {
        public CashAverageRateTests() : base("CASHLINE")
        {
            Sql("INSERT INTO CASHLINE (CL_CASHHEADER, CL_DOCDATE, CL_EXCHRATE_REPORTED) VALUES " +
                "(1, 20240105, 1.5), (1, 20240103, 2.5), (1, 20240105, 0), (2, 20240101, 9), (1, 20240110, 4)");
        }

        [Fact]
        public void TheAverageCountsTheDesksRatedLinesUpToTheDay()
        {
            Assert.Equal(2m, Repository.Cash.Cash.GetAverageCashExRate(1, 20240105));
            Assert.Equal(0m, Repository.Cash.Cash.GetAverageCashExRate(3, 20240105));
        }
    }
}
