using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Currency.GetExchangeRate and GetExchangeRateDecimal: a currency's rate on a day is its latest rate not deleted
    /// dated on or before that day, and 1 when it has none.
    /// </summary>
    public class ExchangeRateTests : DialogTest
    {
        public ExchangeRateTests() : base("evexchangerate")
        {
            Sql("INSERT INTO evexchangerate (date, currency_id, rate, deleted) VALUES (20240101, 2, 25.1, 0), (20240201, 2, 25.3, 0), (20240301, 2, 26, 1), (20240201, 3, 390.5, 0)");
        }

        [Fact]
        public void ADaysRateIsTheLatestRateUpToThatDayThatIsNotDeleted()
        {
            Assert.Equal(25.1m, Currency.GetExchangeRateDecimal(20240131, 2));
            Assert.Equal(25.3m, Currency.GetExchangeRateDecimal(20240201, 2));
            Assert.Equal(25.3, Currency.GetExchangeRate(20240315, 2));
            Assert.Equal(390.5, Currency.GetExchangeRate(20240315, 3));
        }

        [Fact]
        public void WithoutRateTheRateIs1()
        {
            Assert.Equal(1m, Currency.GetExchangeRateDecimal(20231231, 2));
            Assert.Equal(1, Currency.GetExchangeRate(20240315, 4));
        }
    }
}
