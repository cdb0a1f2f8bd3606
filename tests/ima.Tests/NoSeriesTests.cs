using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The document number series (NoSeriesNew): ucNoSeries as the document dialogs use it (the next number of the
    /// type's series for a year, or the box left to the user for a manual series), and the renumbering of a cash
    /// desk's orders as frmCashDocOrder's initialisation runs it.
    /// </summary>
    public class NoSeriesTests : DialogTest
    {
        public NoSeriesTests() : base("noseries", "noseriesyear")
        {
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_ISMANUAL, DNS_POSTFIX, DNS_PREFIX, DNS_SHOWY2, DNS_DIVIDER, DNS_NRDIGITS, DNS_NEXTNR, DNS_CSH_ID) VALUES "
                + "(1, 0, 'Q', 1, 1, '/', 4, 0, NULL), (2, 1, 'O', 0, 0, '', 4, 0, NULL), (15, 0, 'K', 1, 1, '', 3, 0, 3)");
            Sql("INSERT INTO noseriesyear (DNS_ID, NSY_NEXTNRINT, NSY_YEAR) VALUES (1, 41, 2024), (3, 17, 2024)");
        }

        [Fact]
        public void TheNextNumberFollowsTheYearsLastOneAndANewYearStartsItsSeries()
        {
            var uc = new UserControls.ucNoSeries();
            uc.Setup(NoSeriesNew.DocType.quotation);
            uc.NewNumber(2024);
            Assert.Equal("Q24/0042", uc.tb.Text);
            Assert.False(uc.tb.Enabled);

            uc.NewNumber(2025);
            Assert.Equal("Q25/0001", uc.tb.Text);
            Assert.Equal(new[] { "1|2024|41", "3|2024|17", "1|2025|0" }, Table("SELECT DNS_ID, NSY_YEAR, NSY_NEXTNRINT FROM noseriesyear ORDER BY NSY_ID"));
        }

        [Fact]
        public void AManualSeriesLeavesTheNumberToTheUser()
        {
            var uc = new UserControls.ucNoSeries();
            uc.Setup(NoSeriesNew.DocType.quotationask);
            uc.tb.Text = "O-7";
            uc.NewNumber(2024);
            Assert.Equal("O-7", uc.tb.Text);
            Assert.True(uc.tb.Enabled);
        }

        [Fact]
        public void ACashDesksOrdersAreNumberedAgainFromOneInItsSeriesYear()
        {
            DatabaseUtils.DBUtils.BeginTransaction();
            var sns = NoSeriesNew.InitNumberForCashOrder(NoSeriesNew.DocType.cashin, 2024, false, 3);
            DatabaseUtils.DBUtils.Commit("");
            Assert.Equal(0, sns.ErrorCode);
            Assert.Equal(2, sns.NSY_ID);
            sns = NoSeriesNew.IncrementSNS(sns);
            Assert.Equal("K24 - 001", sns.NextNrStr);
            Assert.Equal("K24 - 002", NoSeriesNew.IncrementSNS(sns).NextNrStr);
        }

        [Fact]
        public void ASeriesWithoutYearsIsNumberedFromTheOneRowItGetsOnce()
        {
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_ISMANUAL, DNS_POSTFIX, DNS_PREFIX, DNS_SHOWY2, DNS_DIVIDER, DNS_NRDIGITS, DNS_NEXTNR, DNS_CSH_ID) VALUES "
                + "(0, 0, 'T', 0, 0, '', 4, 0, NULL)");
            var ns = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.titles, -2, true, -2);
            Assert.Equal("T0001", ns.NextNrStr);
            Assert.Equal(3, ns.NSY_ID);
            Assert.Equal(3, NoSeriesNew.GetNextNr(NoSeriesNew.DocType.titles, -2, true, -2).NSY_ID);
            Assert.Equal(new[] { "4|0|0" }, Table("SELECT DNS_ID, NSY_YEAR, NSY_NEXTNRINT FROM noseriesyear WHERE DNS_ID = 4"));
        }
    }
}
