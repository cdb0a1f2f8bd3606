using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A report whose people are named by Functions.EmployeeNameSQL, as its list opens it: the vendor contract's
    /// contacts, each under the full name joined from its filled parts.
    /// </summary>
    public class EmployeeNameReportTests : DialogTest
    {
        public EmployeeNameReportTests() : base("tVendorContract", "tVendorContractContact", "tList")
        {
        }

        [Fact]
        public void TheVendorContractListsItsContactsByFullName()
        {
            Sql("INSERT INTO tVendorContract (VendorContractID, Number) VALUES (4, 'VC-7'), (5, 'VC-8')");
            Sql("INSERT INTO tList VALUES (1, 'Einkauf')");
            Sql("INSERT INTO tVendorContractContact (VendorContractID, NamePrefix, NameFirstName, NameLastname1, NameLastname2, NameSuffix, DepartmentListID) VALUES " +
                "(4, 'Dr.', 'Anna', 'Berg', NULL, 'MBA', 1), (5, '', 'Otto', 'Wirth', '', '', NULL), (4, NULL, 'Eva', '', 'Roth', NULL, NULL)");
            var dlg = new dlgRepVendorContracts();
            Assert.Equal(0, dlg.Setup(4, false));
            dlg.Show();
            string shown = Preview(dlg);
            Assert.Contains("Data Data_VendorContractContacts (2 rows)", shown);
            Assert.Contains("\r\n1\tDr. Anna Berg MBA\tEinkauf\t\t\r\n3\tEva Roth \t\t\t\r\n", shown);
            Assert.Equal("VC-7", dlg.ReportFileName);
        }
    }
}
