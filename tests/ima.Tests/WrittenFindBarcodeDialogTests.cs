using Xunit;

namespace ima.Tests
{
    /// <summary>dlgFindBarcode as frmMain opens it: a document barcode (financial code, table text, id) read back as its table and record; another company's refused.</summary>
    public class WrittenFindBarcodeDialogTests : DialogTest
    {
        public WrittenFindBarcodeDialogTests() : base("BarcodeStrings")
        {
        }

        [Fact]
        public void ABarcodeNamesItsTableAndRecordOnlyForItsOwnCompany()
        {
            string code = GV.gv.Company.FinancialCode;
            GV.gv.Company.FinancialCode = "12345678901";
            try
            {
                Sql("INSERT INTO BarcodeStrings VALUES ('INV', 'tInvoices', 'RE'), ('DL', 'tDeliveryLetters', 'DL')");
                var dlg = new dlgFindBarcode();
                Assert.Equal(0, Ok(dlg, "edBarcode", "12345678-RE-42"));
                Assert.Equal("tInvoices (INV), ID 42", Text(dlg, "lblResult"));
                Ok(dlg, "edBarcode", "87654321-RE-42");
                Assert.Equal("The barcode belongs to another company.", Text(dlg, "lblResult"));
            }
            finally
            {
                GV.gv.Company.FinancialCode = code;
            }
        }
    }
}
