using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The purchase invoice report (dlgRepPurchaseInvoices) as the invoice statistics open it: the uncancelled invoices of
    /// the chosen partners and kind, dated by the chosen date field within the period, on non-warranty fiscal devices, by number.
    /// </summary>
    public class PurchaseInvoicesReportDialogTests : DialogTest
    {
        public PurchaseInvoicesReportDialogTests() : base("PurchaseHeader", "BulgarianFiscalDevice", "PurchaseDocument")
        {
        }

        [Fact]
        public void TheReportListsTheChosenPartnersInvoicesOfTheKindDatedInThePeriod()
        {
            Sql("INSERT INTO BulgarianFiscalDevice (Warranty) VALUES (0), (1)");
            Sql("INSERT INTO PurchaseHeader (NoInv, idSClient, Contragent, InvType, Cancel, DateField0, DateField1, IDBulgarianFiscalDevice) VALUES "
                + "('B-2', 3, 'Alfa', 2, 0, NULL, 20240101, 1), ('A-1', 4, 'Beta', 2, 0, NULL, 20240131, 1), ('C', 3, 'Alfa', 2, 1, NULL, 20240115, 1), "
                + "('D', 5, 'Gama', 2, 0, NULL, 20240115, 1), ('E', 3, 'Alfa', 1, 0, NULL, 20240115, 1), ('F', 3, 'Alfa', 2, 0, 20240115, 20240201, 1), "
                + "('G', 3, 'Alfa', 2, 0, NULL, 20240115, 2)");
            var dlg = new dlgRepPurchaseInvoices();
            dlg.Setup(20240101, 20240131, "3,4", 2, 1);
            dlg.Show();
            ((Button)dlg.Controls.Find("Btn_Email", true).Single()).PerformClick();
            string shown = Preview(dlg);
            Assert.Contains("Data Main (2 rows)\r\nIDPurchaseHeader\tNoInv\tidSClient\tContragent\tInvType\tCancel\tDateField0\tDateField1\tDateField2\tDateField3\t"
                + "IDBulgarianFiscalDevice\tRegNo\tRegNo1\tTaxNo1\tTaxNo3\r\n"
                + "2\tA-1\t4\tBeta\t2\tFalse\t\t20240131\t\t\t1\t\t\t\t\r\n1\tB-2\t3\tAlfa\t2\tFalse\t\t20240101\t\t\t1\t\t\t\t\r\n", shown);
            Assert.Contains("Data RowsInfo (0 rows)", shown);
        }
    }
}
