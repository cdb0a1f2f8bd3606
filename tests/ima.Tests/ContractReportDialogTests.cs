using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The contract report as frmContract opens it (recID of the current contract, then the preview button): the
    /// contract's header with its responsible, internal responsible and creator, its specification rows with
    /// their responsible's full name, its invoices and their sums by currency.
    /// </summary>
    public class ContractReportDialogTests : DialogTest
    {
        public ContractReportDialogTests() : base("conContracts", "regUsers", "regCompanies", "regCompaniesLanguages", "conContractsPersons",
            "regPersons", "conContractsSpecification", "invUserDocHeader", "regInsPlaces", "invInvoices", "conContractsTypes",
            "conContractsInvoicesDates", "conContractsStates")
        {
        }

        string Preview(int recID)
        {
            var dlg = new Management.Contracts.dlgRepContract();
            dlg.recID = recID;
            dlg.Show();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnRepPreview", true).Single()).PerformClick(); return 0; });
            Assert.Equal(0, shown);
            return Preview(dlg);
        }

        [Fact]
        public void TheContractIsShownWithItsPeopleSpecificationAndInvoices()
        {
            Sql("INSERT INTO regCompanies VALUES (1, 'Our Ltd')");
            Sql("INSERT INTO regUsers VALUES (1, 'anna', 'Dr.', 'Anna', 'Berg', NULL, ''), (2, 'otto', NULL, 'Otto', 'Wirth', '', 'MBA'), (3, 'eva', '', 'Eva', 'Roth', 'Lang', NULL)");
            Sql("INSERT INTO conContracts VALUES (7, 20, 1, 2, 3, NULL, 'Wartung 2024', 'Kunde AG', 'Vorlage'), (8, 20, 1, 1, 1, NULL, 'Other', '', NULL)");
            Sql("INSERT INTO conContractsSpecification VALUES (7, 2, 3, 1, 120.50, 'EUR'), (7, 1, NULL, NULL, NULL, NULL), (8, 1, 1, NULL, NULL, NULL)");
            Sql("INSERT INTO invInvoices VALUES (7, 'F-2', '2024-02-01', 100, 'EUR'), (7, 'F-1', '2024-01-01', 50, 'EUR'), (7, 'F-3', '2024-03-01', 20, 'USD'), (8, 'F-9', '2024-01-05', 9, 'EUR')");
            string shown = Preview(7);
            Assert.Contains("Text textOriHeadCustomer = Kunde AG Vorlage", shown);
            Assert.Matches(@"Data Hlavicka \(1 rows\)\r\n.*\r\n7\t.*\tWartung 2024\tKunde AG\tVorlage\t\tanna\tOur Ltd\t\tOtto Wirth MBA\tEva Roth Lang\r\n", shown);
            Assert.Matches(@"Data ContractSpecification \(2 rows\)\r\n.*\r\n7\t1\t\t\t\t\t\t\t\r\n7\t2\t3\t1\t120[.,]50\tEUR\tEva Roth Lang \tcsi_yearly\t120[.,]50 EUR\r\n", shown);
            Assert.Matches(@"Data ContractInvoices \(3 rows\)\r\n.*\r\nF-1\t.*\r\nF-2\t.*\r\nF-3\t.*\tUSD\r\nData", shown);
            Assert.Matches(@"Data ContractInvoicesSum \(2 rows\)\r\n.*\r\n150[.,]00\tEUR\r\n20[.,]00\tUSD\r\n", shown);
        }

        [Fact]
        public void WithoutAHeaderTemplateOnlyTheCustomersHeaderIsShown()
        {
            Sql("INSERT INTO regCompanies VALUES (1, 'Our Ltd')");
            Sql("INSERT INTO regUsers (regUsersId, userName) VALUES (1, 'anna')");
            Sql("INSERT INTO conContracts VALUES (8, 20, 1, 1, 1, NULL, 'Other', 'Kunde AG', NULL)");
            Assert.Contains("Text textOriHeadCustomer = Kunde AG\r\n", Preview(8));
        }

        [Fact]
        public void AContractWithoutAResponsibleIsShownWithoutItsHeader()
        {
            Sql("INSERT INTO regCompanies VALUES (1, 'Our Ltd')");
            Sql("INSERT INTO conContracts VALUES (8, 20, NULL, NULL, NULL, NULL, 'Other', 'Kunde AG', NULL)");
            Assert.Contains("Data Hlavicka (0 rows)", Preview(8));
        }
    }
}
