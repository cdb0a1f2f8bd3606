using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// PrintReports.CashReport saved as a file: the cash order prints its partner's name as the documents print
    /// names (PartnerUtils.SetPartnerName: blanks and line breaks inside it as one space, none at the ends) with its
    /// items; an order that is not there (here: cancelled) gives no file and the error message.
    /// </summary>
    public class CashOrderReportTests : DialogTest
    {
        public CashOrderReportTests() : base("IMA_cash", "IMA_partner", "ima_cash_write", "IMA_cash_items", "IMA_courses", "IMA_nominal")
        {
            Sql("INSERT INTO IMA_partner (PartnerID, PartnerName) VALUES (4, '  Alfa   Trade\r\nLtd ')");
            Sql("INSERT INTO IMA_cash (CashID, cashglobalid, CompanyID, PartnerID, CashNo, RecordID, Cancelled) VALUES " +
                "(1, 'G1', 1, 4, '0007', 1, 0), (2, 'G2', 1, 4, '0008', 2, 1)");
            Sql("INSERT INTO IMA_cash_items (cash_global_id, nominal_global_id, courseglobalid, nominal_id, `type`, `count`, value_in_nominal) VALUES " +
                "(' G1', 'N50', 'C1', 9, '4', 3, 50)");
            Sql("INSERT INTO IMA_courses (courseglobalid, course, multiplier) VALUES ('C1', 1, 1)");
            Sql("INSERT INTO IMA_nominal (global_id, nominal_name, nominal_value) VALUES ('N50', 'fifty', 50)");
        }

        [Fact]
        public void TheOrderPrintsItsPartnersNameAndItems()
        {
            string file = Dialogs.Answer(DialogResult.OK, out int shown, () => Print(1));
            Assert.Equal(0, shown);
            Assert.NotEqual("", file);
            string printed = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("Alfa Trade Ltd", printed);
            Assert.DoesNotContain("Alfa   Trade", printed);
            Assert.Contains("fifty", printed);
        }

        [Fact]
        public void AnOrderThatIsNotThereGivesNoFile()
        {
            string file = Dialogs.Answer(DialogResult.OK, out int shown,
                () => Print(2));
            Assert.Equal("", file);
            Assert.Equal(1, shown);
        }

        /// <summary>The order printed to a file as the cash desk prints it, for the own company 1 (GV.gv.OwnCompanyID) in euro.</summary>
        static string Print(int cashID)
        {
            string mainCurrency = GV.gv.MainCurrency;
            int ownCompany = GV.gv.OwnCompanyID;
            Defs.LocalDef.TCompany company = GV.gv.Company;
            try
            {
                GV.gv.MainCurrency = "EUR";
                GV.gv.OwnCompanyID = 1;
                GV.gv.Company.Name = "Test Co";
                return PrintReports.CashReport(cashID, SysEnums.seCashType.cash_in, true, false, false, Keys.None, true);
            }
            finally
            {
                GV.gv.MainCurrency = mainCurrency;
                GV.gv.OwnCompanyID = ownCompany;
                GV.gv.Company = company;
            }
        }
    }
}
