using ima.MasterData.CompanySpecific.SubscriptionInvoice;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A subscription contract's observation (dlgPartnerSubscriptionObservation), opened on the table, field and key
    /// that the subscription invoice data dialog names: loaded, and saved on that record alone.
    /// </summary>
    public class SubscriptionObservationDialogTests : DialogTest
    {
        public SubscriptionObservationDialogTests() : base("partner_subscription_invoice_contract")
        {
            Sql("INSERT INTO partner_subscription_invoice_contract (psi_observation) VALUES ('monatlich'), ('jährlich')");
        }

        [Fact]
        public void AContractsObservationIsLoadedAndSavedOnItsOwnRecord()
        {
            var dlg = new dlgPartnerSubscriptionObservation();
            dlg.Setup("partner_subscription_invoice_contract", "psi_observation", "psi_id", 2);
            Assert.Equal("jährlich", Text(dlg, "pTextBox1"));
            Assert.Equal(0, Ok(dlg, "pTextBox1", "jährlich, im Voraus"));
            Assert.Equal(new[] { "1|monatlich", "2|jährlich, im Voraus" }, Table("SELECT * FROM partner_subscription_invoice_contract"));
        }
    }
}
