using System.Text.RegularExpressions;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The bank journal line in another currency (dlgBankJournalLineEditOtherCurrency) as the bank imports and the bank
    /// journal history open it: a new line is stored in tJournalLines at once, for its statement and import line, with the
    /// next function number of the statement; a stored line is opened again with its date and responsible employee.
    /// </summary>
    public class BankJournalLineDialogTests : DialogTest
    {
        public BankJournalLineDialogTests() : base("tJournalLines", "pSpendingCodes", "pDimValue", "pGeneralMaster", "pCompanies", "gCurrency",
            "Employee", "spend_places", "work_number")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE tJournalLines [^;]*").Value);
            View("spendplaces");
            View("worknumbers");
            Sql("INSERT INTO pSpendingCodes (No, Description) VALUES ('01', 'Banki jutalék')");
            Sql("INSERT INTO pCompanies (CompanyName) VALUES ('Cég')");
            Sql("INSERT INTO gCurrency (CurrencyCode) VALUES ('EUR')");
            Sql("INSERT INTO Employee (Empl_NameFirst, Empl_NameLast1, Empl_Type, IsDeleted) VALUES ('Anna', 'Kiss', 2, 0)");
        }

        [Fact]
        public void ANewLineIsStoredAtOnceForItsStatementAndImportLineWithTheNextFunctionNumber()
        {
            Sql("INSERT INTO tJournalLines (BankExtractID, FunctionID) VALUES (11, 4), (12, 9)");
            var dlg = new dlgBankJournalLineEditOtherCurrency();
            dlg.BankImportID = 3;
            dlg.BankImportLineID = 41;
            Assert.Equal(0, dlg.Setup(-1, 11, 7, -1, 20240315, "11773016", "384", "EUR"));
            Assert.Equal(3, dlg.recID);
            Assert.True(dlg.DelRecOnExit);
            Assert.Equal(new[] { "20240315|11|5|3|41" }, Table("SELECT BJ_Date, BankExtractID, FunctionID, BankImportID, BankImportLineID FROM tJournalLines WHERE ID = 3"));
            Assert.Equal("11773016 - EUR - 384", dlg.lblBankInfo.Text);
        }

        [Fact]
        public void AStoredLineOpensWithItsDateAndResponsibleEmployee()
        {
            Sql("INSERT INTO tJournalLines (BJ_Date, BankExtractID, FunctionID, EntryUserResp) VALUES (20240301, 11, 1, 1)");
            var dlg = new dlgBankJournalLineEditOtherCurrency();
            Assert.Equal(0, dlg.Setup(1, 11, 7, -1, 0, "11773016", "384", "EUR"));
            dlg.Show();
            Assert.Equal(20240301, Picker(dlg, "editDate").Value);
            Assert.Equal("Anna Kiss", Text(dlg, "cbEmployee"));
            Assert.False(dlg.DelRecOnExit);
        }

        [Fact]
        public void AStoredLineOpensWithNoCurrencyListed()
        {
            Sql("DELETE FROM gCurrency");
            Sql("INSERT INTO tJournalLines (BJ_Date, BankExtractID, FunctionID) VALUES (20240301, 11, 1)");
            Assert.Equal(0, new dlgBankJournalLineEditOtherCurrency().Setup(1, 11, 7, -1, 0, "11773016", "384", "EUR"));
        }
    }
}
