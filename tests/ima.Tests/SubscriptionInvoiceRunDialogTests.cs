using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The billing of a subscription interval run (dlgSubscriptionInvoiceProcessIntervals) as the run list opens it
    /// (Setup with the run's psir_id): it lists the subscriptions whose sail's interval is the run's period, and a
    /// supplier that pays VAT can only be billed with a correct e-mail address (the others are listed as not to bill,
    /// with the reason).
    /// </summary>
    public class SubscriptionInvoiceRunDialogTests : DialogTest
    {
        public SubscriptionInvoiceRunDialogTests() : base("partner_subscription_intervals_running", "partner_subscription_intervals_plan",
            "partner_subscriptions", "supply", "partner_subscriptions_sails", "partner_subscriptions_sails_intervals")
        {
            Sql("INSERT INTO partner_subscription_intervals_running (psir_id, psir_state, psir_process_from, psir_process_to, psir_process_method, psir_pspl_id, psir_csu_id, csir_comment) " +
                "VALUES (1, 0, 100, 130, 0, 1, 1, '5')");
            Sql("INSERT INTO partner_subscription_intervals_plan (pspl_id) VALUES (1)");
            Sql("INSERT INTO partner_subscriptions_sails (csa_id, csu_id) VALUES (5, 1)");
            Sql("INSERT INTO partner_subscriptions_sails_intervals (csi_csa_id, csi_refersh_from, csi_refersh_month) VALUES (5, 100, 30)");
            Sql("INSERT INTO supply (supply_ID, supply_vatpayer, supply_email) VALUES (10, 1, ''), (11, 1, 'no address'), (12, 1, 'office@example.com'), (13, 0, '')");
            Sql("INSERT INTO partner_subscriptions (pcsi_id, csu_id, total_price) VALUES (1, 10, 100), (2, 11, 100), (3, 12, 100), (4, 13, 100)");
        }

        static string[] Listed(ima.SalesAndPurchase.SubscriptionInvoice.dlgSubscriptionInvoiceProcessIntervals dlg) =>
            ((DataGridView)dlg.Controls.Find("gridInvoice", true).Single()).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["pcsi_id"].Value + "|" + r.Cells["pcsi_process"].Value + "|" + r.Cells["pcsi_warning"].Value).OrderBy(s => s).ToArray();

        [Fact]
        public void ASupplierThatPaysVatIsBilledOnlyWithACorrectEmailAddress()
        {
            var dlg = new ima.SalesAndPurchase.SubscriptionInvoice.dlgSubscriptionInvoiceProcessIntervals();
            Assert.True(dlg.Setup(1));
            Assert.Equal(new[] {
                "1|False|Dodavatel nemá uveden email, nemůžeme na něj faktury odesílat.",
                "2|False|Dodavatel má špatně vyplněný email, nemůžeme na něj faktury odesílat.",
                "3|True|",
                "4|True|" }, Listed(dlg));
        }
    }
}
