using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Depreciation's end date and rate (dlgFAValueChange, the asset list): the last day on which the daily
    /// amounts, posted from the day after the last amortisation, reach the depreciable base, and the rate that
    /// reaches it on a chosen day.
    /// </summary>
    public class RulesDepreciationTests
    {
        [Fact]
        public void TheEndDateIsTheDayTheDailyAmountsReachTheBase()
        {
            Assert.Equal(20251231, Depreciation.GetExpectedAmortDate(3650, 0, 0, 20241231, 100)); // 10 a day, 365 days
            Assert.Equal(20270630, Depreciation.GetExpectedAmortDate(3650, 0, 0, 20250630, 50)); // 184 + 365 + 181 days of 5
            Assert.Equal(20241231, Depreciation.GetExpectedAmortDate(3660, 0, 0, 20231231, 100)); // 10 a day over the 366 days of 2024
            Assert.Equal(20250701, Depreciation.GetExpectedAmortDate(3650, 3000, 650, 20250630, 20)); // already reached
            Assert.Equal(20250630, Depreciation.GetExpectedAmortDate(3650, 0, 0, 20250630, 0));
        }

        [Fact]
        public void TheRateForAnEndDateGivesBackThatEndDate()
        {
            double key = Depreciation.GetNewAmortKey(20251231, 20241231, 3650, 3650);
            Assert.Equal(100, key, 6);
            Assert.Equal(20251231, Depreciation.GetExpectedAmortDate(3650, 0, 0, 20241231, key));
        }
    }
}
