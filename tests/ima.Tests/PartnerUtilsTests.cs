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

        [Fact]
        public void UndoingAMergeGivesTheMovedDraftDealsTheirPartnerBack()
        {
            Sql("CREATE TABLE tPartnersMergeLog (ID INT PRIMARY KEY, lBasePartner INT, lMergedPartner INT, sMergedPartner VARCHAR(100))");
            Sql("CREATE TABLE tPartnersMergeLogItems (lPartnerMergeLogID INT, lMergeType INT, lPrimKey INT)");
            Sql("CREATE TABLE kpiparticipantsincludebypartner (iPartnerID INT)");
            Sql("CREATE TABLE tDVSpecifications (lSpecificationID INT, lPartnerID_ISSUED_FOR INT, lPartnerID_ISSUED_BY INT)");
            Sql("CREATE TABLE tDealsDrafts (lDrafts_ID INT, lPartnerID_IssuedFor INT, lPartnerID_IssuedBy INT)");
            Sql("INSERT INTO tPartnersMergeLog VALUES (1, 3, 5, 'Beta')");
            Sql("INSERT INTO tDVSpecifications VALUES (10, 3, 3)");
            Sql("INSERT INTO tDealsDrafts VALUES (10, 3, 3)");
            // The log items as the merge writes them for draft deal 10, moved from partner 5 to 3 in both columns.
            foreach (PartnerUtils.PartnerMergeInfo mi in PartnerUtils.PartnerMergeInfos.FindAll(m => m.TableName == "tDealsDrafts"))
                Sql("INSERT INTO tPartnersMergeLogItems VALUES (1, " + mi.ID + ", 10)");

            typeof(PartnerUtils).GetMethod("MergePartnerUndo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { 1 });

            Assert.Equal("5|5", Rows("SELECT CONCAT(lPartnerID_IssuedFor, '|', lPartnerID_IssuedBy) FROM tDealsDrafts")[0][0].ToString());
            Assert.Equal("3|3", Rows("SELECT CONCAT(lPartnerID_ISSUED_FOR, '|', lPartnerID_ISSUED_BY) FROM tDVSpecifications")[0][0].ToString());
        }
    }
}
