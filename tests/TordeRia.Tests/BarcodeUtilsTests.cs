using Xunit;

namespace TordeRia.Tests
{
    /// <summary>BarcodeUtils: a record's internal code, "financial code-table's barcode text-ID".</summary>
    public class BarcodeUtilsTests
    {
        [Fact]
        public void TheInternalCodeJoinsTheFinancialCodeTheTablesTextAndTheID()
        {
            BarcodeUtils.buCodes.Clear();
            BarcodeUtils.buCodesForSearch.Clear();
            BarcodeUtils.buCodes.Add("Item", new BarcodeUtils.BarcodeElement { strDisplayText = "4", strTableName = "Item" });
            BarcodeUtils.buCodesForSearch.Add("4", new BarcodeUtils.BarcodeElementForSearch { strCode = "Item", strTableName = "Item" });

            Assert.Equal("12345678-4-42", BarcodeUtils.BuildInternalCode("1234567890", "Item", 42));
            Assert.Equal("12345678--42", BarcodeUtils.BuildInternalCode("1234567890", "Partner", 42));
            Assert.Equal("", BarcodeUtils.BuildInternalCode("1234567890", "Item", -1));
            Assert.Equal("", BarcodeUtils.BuildInternalCode("1234567", "Item", 42));
            Assert.Equal("Item", BarcodeUtils.BarcodeGetOneCode("4"));
            Assert.Equal("", BarcodeUtils.BarcodeGetOneDisplayText("Partner"));
        }
    }
}
