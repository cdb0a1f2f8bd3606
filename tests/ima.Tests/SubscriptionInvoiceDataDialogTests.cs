using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ima.MasterData.CompanySpecific;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner's subscription invoicing data (dlgPartnerSubscriptionInvoiceData): its contracts, their periods and
    /// intervals; deleting a contract whose periods were not invoiced drops its periods and notes the deletion in the
    /// partner's subscription remark.
    /// </summary>
    public class SubscriptionInvoiceDataDialogTests : DialogTest
    {
        public SubscriptionInvoiceDataDialogTests() : base("partner_subscription_invoice_contract", "partner_subscription_invoice_line",
            "partner_subscription_invoice", "partner_subscription_invoice_interval")
        {
            foreach (Match alter in Regex.Matches(ImaSql, "ALTER TABLE partner_subscription_invoice_(contract|line) [^;]*"))
                Sql(alter.Value);
            View("v_partner_subscription_invoice_line");
            Sql("INSERT INTO partner_subscription_invoice_contract (psi_id, psi_partner, psi_payment_frequency, psi_title, psi_deleted_by) VALUES (1, 3, 1, 'Weekly', 5)");
            Sql("INSERT INTO partner_subscription_invoice_line (psl_contract, psl_date) VALUES (1, 20240101), (1, 20240401)");
            Sql("INSERT INTO partner_subscription_invoice (ID, psi_partner, psi_remarks) VALUES (7, 3, 'paper ~ 2')");
        }

        [Fact]
        public void DeletingAContractDropsItsPeriodsAndNotesItInThePartnersRemark()
        {
            var dlg = new dlgPartnerSubscriptionInvoiceData();
            Assert.Equal(0, dlg.Setup(3));
            dlg.Show();
            var contracts = dlg.Controls.Find("grdContracts", true).OfType<pComponents.pDBGridViewSpecial_Ima2>().Single();
            Assert.Equal(1, contracts.Rows.Count);
            ToolStripItem delete = dlg.Controls.Find("tsContracts", true).OfType<ToolStrip>().Single().Items["btnDeleteContract"];

            Dialogs.Answer(DialogResult.Yes, out int shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Empty(Rows("SELECT * FROM partner_subscription_invoice_line"));
            Assert.Equal(new[] { "True" }, Table("SELECT x FROM partner_subscription_invoice_contract"));
            Assert.Equal(new[] { "paper~7" }, Table("SELECT psi_remarks FROM partner_subscription_invoice"));
        }
    }
}
