using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The mark-up rates of a partner group as dlgPartnerGroup's save stores them (dlgCodRateDisc): the rate per dollar
    /// (type 7) and per kilometre (type 2) go to the group, and types 8 and 3 give the group's rate to each of its
    /// partners that is not deleted.
    /// </summary>
    public class PartnerGroupRatesTests : DialogTest
    {
        public PartnerGroupRatesTests() : base("ar_partner_group", "partners")
        {
            Sql("INSERT INTO ar_partner_group (id, pg_name) VALUES (1, 'Retail'), (2, 'Wholesale')");
            Sql("INSERT INTO partners (prt_PartnerID, prt_Name, prt_PartnerGroupID, prt_Deleted) VALUES (10, 'A', 1, 0), (11, 'B', 1, 1), (12, 'C', 2, 0)");
        }

        [Fact]
        public void TheGroupsRatesAreStoredAndGivenToItsActivePartners()
        {
            dlgCodRateDisc.UpdatePartner_RateDisc(1, -1, -1, -1, "1.5", 7);
            dlgCodRateDisc.UpdatePartner_RateDisc(1, -1, -1, -1, "0.25", 2);
            Assert.Equal(new[] { "1|1.5000|0.2500", "2||" }, Table("SELECT id, rate_disc_dollar, rate_disc_mile FROM ar_partner_group ORDER BY id"));

            dlgCodRateDisc.UpdateActivePartners(1, 8);
            Assert.Equal(new[] { "10|1.5000|", "11||", "12||" }, Table("SELECT prt_PartnerID, prt_RateDiscDollar, prt_RateDiscMile FROM partners ORDER BY prt_PartnerID"));
            dlgCodRateDisc.UpdateActivePartners(1, 3);
            Assert.Equal(new[] { "10|1.5000|0.2500", "11||", "12||" }, Table("SELECT prt_PartnerID, prt_RateDiscDollar, prt_RateDiscMile FROM partners ORDER BY prt_PartnerID"));
        }
    }
}
