using Xunit;

namespace ima.Tests
{
    /// <summary>The purchase invoice signing dialog as frmAcknowledgment opens it: the payable date is open only for the first VAT choice.</summary>
    public class PurchaseSignInvoiceDialogTests : DialogTest
    {
        [Fact]
        public void ThePayableDateIsOpenOnlyForTheFirstVatChoice()
        {
            var dlg = new dlgPurchaseSignInvoice();
            dlg.Show();
            dlg.OptionRadio2.Checked = true;
            Assert.False(dlg.dtpPayable.Enabled);
            dlg.OptionRadio0.Checked = true;
            Assert.True(dlg.dtpPayable.Enabled);
            dlg.OptionRadio3.Checked = true;
            Assert.False(dlg.dtpPayable.Enabled);
        }
    }
}
