using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The technical corrections of a purchase invoice (dlgPurchaseInvoiceErrorCorrections) as the invoice list opens
    /// them for its PH_ID: the removal deletes the invoice with its rows, transactions and production records; other
    /// invoices stay as they are. (The reactivation's button is disabled in the form.)
    /// </summary>
    public class PurchaseInvoiceErrorCorrectionsTests : DialogTest
    {
        public PurchaseInvoiceErrorCorrectionsTests() : base("TIMAPURCHASEHEADER", "TIMAPURCHASEROW", "TIMATRANSACTIONS", "TIMAPRODUCTION")
        {
            Sql("INSERT INTO TIMAPURCHASEHEADER (PH_ID, ACTIVE, PP_ID, PRODUCTIONDATE) VALUES (1, 0, 3, '2024-03-15'), (2, 0, 4, '2024-04-01')");
            Sql("INSERT INTO TIMAPURCHASEROW (PH_ID, ACTIVE) VALUES (1, 0), (1, 0), (2, 0)");
            Sql("INSERT INTO TIMATRANSACTIONS (PH_ID) VALUES (1), (2)");
            Sql("INSERT INTO TIMAPRODUCTION (PH_ID, PP_ID, ACTIVE) VALUES (1, 3, 0), (2, 4, 0)");
        }

        private static int Press(int invoiceID, string button)
        {
            var dlg = new ima.SalesAndPurchase.ErrorCorrection.dlgPurchaseInvoiceErrorCorrections { PH_ID = invoiceID };
            dlg.Show();
            var btn = (Button)dlg.Controls.Find(button, true).Single();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { btn.PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void TheRemovalDeletesTheInvoiceWithItsRowsTransactionsAndProduction()
        {
            Press(1, "btnDelete");
            foreach (string table in new[] { "TIMAPURCHASEHEADER", "TIMAPURCHASEROW", "TIMATRANSACTIONS", "TIMAPRODUCTION" })
                Assert.Equal(new[] { "2" }, Table("SELECT DISTINCT PH_ID FROM " + table));
        }
    }
}
