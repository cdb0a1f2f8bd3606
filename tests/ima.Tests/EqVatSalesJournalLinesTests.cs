using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgEqVatJournalLines for a sales document (no purchase header): the sales invoice's journal lines scaled by
    /// debit less credit (the reverse of the purchase side) and booked to the equalisation journal.
    /// </summary>
    public class EqVatSalesJournalLinesTests : DialogTest
    {
        public EqVatSalesJournalLinesTests() : base("saleheader_journal", "saleheader_journalline", "eqjournal")
        {
        }

        [Fact]
        public void ASalesDocumentsLinesAreScaledByDebitLessCreditAndBooked()
        {
            Sql("INSERT INTO saleheader_journal (SHID) VALUES (3), (4)");
            Sql("INSERT INTO saleheader_journalline (SH_JournalID, ObjRowID, JLType, Dept, Amount, VATAmount, AmountInVAT, Amount_LCY, VATAmount_LCY, AmountInVAT_LCY, CurrencyRate) "
                + "VALUES (2, 1, 2, 7, 100, 25, 125, 200, 50, 250, 2), (1, 2, 2, 7, 1, 1, 1, 1, 1, 1, 1)");
            var dlg = new dlgEqVatJournalLines { CLID = 6 };
            Assert.Equal(0, dlg.Setup(-1, 4, 3, 2, 6, 4, 20240301));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "20240301|50.00|62.50|12.50|200.00|250.00|50.00|6|7" },
                Table("SELECT EQDate, Amount, AmountInVAT, VATAmount, Amount_LCY, AmountInVAT_LCY, VATAmount_LCY, CLID, Dept FROM eqjournal"));
        }
    }
}
