using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The selection record of a document: a new one saved with its document links and user, a saved one
    /// reopened with its limit and edited in place; a limit is required.
    /// </summary>
    public class EIESelectRecordDialogTests : DialogTest
    {
        public EIESelectRecordDialogTests() : base("EIESelection", "EIEITEMS")
        {
        }

        [Fact]
        public void ANewSelectionIsSavedWithItsDocumentLinksAndUser()
        {
            var dlg = new dlgEIESelectrecord();
            Assert.Equal(0, dlg.Setup(-1, 7, -1, 3, -1, -1));
            Assert.Equal(0, Ok(dlg, "teLimit", "100"));
            Assert.Equal(new[] { "1|7||3||5" }, Table("SELECT ID, DOCSLID, DOCPLID, DOCBJID, DOCCASHID, USERID FROM EIESelection"));
        }

        [Fact]
        public void ASavedSelectionIsEditedInPlaceAndNeedsALimit()
        {
            Sql("INSERT INTO EIESelection (CurrencyID, CHANGEDAMOUNTLC, DOCSLID) VALUES (2, 120, 7)");
            var dlg = new dlgEIESelectrecord();
            Assert.Equal(0, dlg.Setup(1, 7, -1, -1, -1, -1));
            Assert.Equal(Functions.MakeDouble(120m), Text(dlg, "teLimit"));
            Assert.Equal(1, Ok(dlg, "teLimit", ""));
            Assert.Equal(0, Ok(dlg, "teLimit", "250"));
            Assert.Equal(new[] { "1|250.00|7" }, Table("SELECT ID, CHANGEDAMOUNTLC, DOCSLID FROM EIESelection"));
        }
    }
}
