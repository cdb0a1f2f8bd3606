using Xunit;

namespace ima.Tests
{
    /// <summary>PartnerUtils: the VAT keys that a partner's company row gives its purchase and sales documents.</summary>
    public class PartnerUtilsTests : ScratchSchema
    {
        public PartnerUtilsTests() : base("tPartnersToCompany (lPartnerID INT, lCompanyID INT, lVatKeyForPurchaseID INT, lVatKeyForSalesID INT)")
        {
        }

        [Fact]
        public void APartnersVatKeysComeFromItsCompanyRowAndAreMinusOneWithoutAUsableValue()
        {
            Sql("INSERT INTO tPartnersToCompany VALUES (7, 1, 3, 4), (8, 1, NULL, NULL)");

            Assert.Equal(3, PartnerUtils.VatKeyForPurchase(7));
            Assert.Equal(4, PartnerUtils.VatKeyForSales(7));
            Assert.Equal(-1, PartnerUtils.VatKeyForSales(8));
            Assert.Equal(-1, PartnerUtils.VatKeyForPurchase(9));
        }
    }
}
