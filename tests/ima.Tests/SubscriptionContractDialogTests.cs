using System.Linq;
using System.Windows.Forms;
using ima.MasterData.CompanySpecific.SubscriptionInvoice;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner's subscription contract (dlgNewPartnerSubscriptionContractData) as the subscription invoice data dialog
    /// opens it: saved with its first invoice months by the contract's type and duration, the partner's contract
    /// definition rebuilt from its contract numbers, edited in place; a number that another contract holds is refused.
    /// </summary>
    public class SubscriptionContractDialogTests : DialogTest
    {
        public SubscriptionContractDialogTests() : base("partner", "trn_crm_contact", "trn_partner", "trn_partner_address",
            "trn_partner_subscriptioncontract", "trn_partner_subscriptioncontract_time", "trn_partner_subscriptioncontract_invoicefirstmonth")
        {
            Sql("INSERT INTO trn_partner (recID, contractDefinition) VALUES (3, 'ABC ~ OLD')");
        }

        static void Duration(Form dlg, int years) => dlg.Controls.Find("edtDuration", true).OfType<NumericUpDown>().Single().Value = years;

        [Fact]
        public void AQuarterlyContractGetsItsInvoiceMonthsAndIsEditedInPlace()
        {
            var dlg = new dlgNewPartnerSubscriptionContractData();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Picker(dlg, "dtpDateFrom").Value = 20240115;
            Duration(dlg, 1);
            Assert.Equal(0, Ok(dlg, "txtNumber", "S7-1", "ddlType", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "S7-1|3|20240115|1|1" }, Table("SELECT number, partnerID, dateFrom, type, duration FROM trn_partner_subscriptioncontract"));
            Assert.Equal(new[] { "20240115", "20240415", "20240715", "20241015" },
                Table("SELECT invoiceDate FROM trn_partner_subscriptioncontract_invoicefirstmonth WHERE contractID = 1 ORDER BY invoiceDate"));
            Assert.Equal(new[] { "ABC~S7" }, Table("SELECT contractDefinition FROM trn_partner"));

            dlg = new dlgNewPartnerSubscriptionContractData();
            Assert.Equal(0, dlg.Setup(1, 3));
            Assert.Equal("S7-1", Text(dlg, "txtNumber"));
            Assert.Equal(0, Ok(dlg, "txtNumber", "T8-1"));
            Assert.Equal(new[] { "T8-1|1|1" }, Table("SELECT number, type, duration FROM trn_partner_subscriptioncontract"));
            Assert.Equal(4, Rows("SELECT * FROM trn_partner_subscriptioncontract_invoicefirstmonth").Count);
            Assert.Equal(new[] { "ABC~T8" }, Table("SELECT contractDefinition FROM trn_partner"));
        }

        [Fact]
        public void ANumberThatAnotherContractHoldsIsRefused()
        {
            Sql("INSERT INTO trn_partner_subscriptioncontract (number, partnerID, dateFrom, type, duration) VALUES ('S7-1', 3, 20230101, 0, 1)");
            var dlg = new dlgNewPartnerSubscriptionContractData();
            dlg.Setup(-1, 3);
            Picker(dlg, "dtpDateFrom").Value = 20240115;
            Assert.Equal(1, Ok(dlg, "txtNumber", "S7-1"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(1, Rows("SELECT * FROM trn_partner_subscriptioncontract").Count);
            Assert.Empty(Rows("SELECT * FROM trn_partner_subscriptioncontract_invoicefirstmonth"));
        }
    }
}
