using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgSelectPrintingMethod as the subscription invoicing opens it: one merged file, or one file per invoice named by number or id.</summary>
    public class SubscriptionPrintingMethodDialogTests : DialogTest
    {
        [Fact]
        public void TheNamingOfTheFilesIsOnlyOfferedForOneFilePerInvoice()
        {
            var dlg = new SalesAndPurchase.SubscriptionInvoice.dlgSelectPrintingMethod();
            dlg.Show();
            Assert.True(dlg.rbAllInvInSameFile.Checked);
            Assert.False(dlg.rbInvoiceDocNo.Enabled || dlg.rbInvoiceID.Enabled);
            Assert.Equal(0, Ok(dlg, "rbAllInvInSeppFile", true, "rbInvoiceID", true));
            Assert.True(dlg.rbInvoiceDocNo.Enabled && dlg.rbInvoiceID.Enabled);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
