using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The bank journal report's preview as frmBankReports opens it: the chosen account's entries of the period,
    /// each named by its journal book's number and name, a zero amount left blank.
    /// </summary>
    public class MySqlSyntaxBankJournalPreviewTests : DialogTest
    {
        public MySqlSyntaxBankJournalPreviewTests() : base("spend_places", "BANK", "CBACCOUNT", "gljournalbook", "GLENTRY", "kindentry", "st_bank_journal")
        {
        }

        [Fact]
        public void TheAccountsEntriesOfThePeriodAreShownByBookWithZeroAmountsBlank()
        {
            Sql("INSERT INTO BANK (BANKID, NAME) VALUES (1, 'Sparkasse')");
            Sql("INSERT INTO CBACCOUNT (CBACCOUNTID, NAME, BANKID) VALUES (7, 'Giro', 1)");
            Sql("INSERT INTO gljournalbook VALUES (1, 0, '', 'Auszug', 1), (2, 1, ' BA-1 ', 'Januar', 0)");
            Sql("INSERT INTO kindentry VALUES (3, 'Zinsen')");
            Sql("INSERT INTO GLENTRY (GLJOURNALBOOKID, DATEINPUTED, ENTRYTYPE, ENTRYID, AMOUNTDEBIT, AMOUNTCREDIT, ACCOUNTIDDEBIT, ACCOUNTIDCREDIT) VALUES " +
                "(2, 20240110, 0, 3, 100, 0, 7, 9), (2, 20240120, 1, 0, 0, 40, 9, 7), (2, 20240210, 0, 3, 5, 0, 7, 9)");
            GV.gv.UserData.SpendPlaceID = -1;
            GV.gv.EntryAmountReportStartDate = 20240101;
            GV.gv.EntryAmountReportEndDate = 20240131;
            var dlg = new dlgRepBankJL();
            dlg.Setup();
            dlg.Show();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnPreview_Click(null, null); return 0; });
            Assert.Equal(0, shown);
            string text = Preview(dlg);
            Assert.Contains("(2 rows)\r\nNAME\tDATEINPUTED\tTRANSACTIONNAME\tENTRYTYPE\tCODE\tAMOUNTDEBIT\tAMOUNTCREDIT\r\n" +
                "BA-1 Januar\t20240110\tZinsen\t0\t3\t100.00\t\r\nBA-1 Januar\t20240120\tAuszug\t1\t1\t\t40.00\r\n", text);
        }
    }
}
