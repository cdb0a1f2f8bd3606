using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgPurchaseInvoiceComment as the invoices open it: the comment box suggests the comments of the 20 newest purchase invoices; OK keeps the text typed.</summary>
    public class PurchaseInvoiceCommentDialogTests : DialogTest
    {
        public PurchaseInvoiceCommentDialogTests() : base("PurchaseInvoiceHeader")
        {
        }

        [Fact]
        public void TheNewestInvoicesCommentsAreSuggestedAndTheTypedTextKept()
        {
            Sql("INSERT INTO PurchaseInvoiceHeader (PIH_Comment) VALUES " + string.Join(", ", Enumerable.Range(1, 21).Select(i => "('C" + i + "')")));
            var dlg = new dlgPurchaseInvoiceComment();
            dlg.tb.Text = "Urgent";
            dlg.Show();
            Assert.Equal(Enumerable.Range(2, 20).Select(i => "C" + i).OrderBy(s => s), dlg.tb.AutoCompleteCustomSource.Cast<string>().OrderBy(s => s));
            dlg.btnOK.PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal("Urgent", dlg.tb.Text);
        }
    }
}
