using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Adding subscription lines to a contract (dlgAddIntervals) as dlgPartnerSubscriptionInvoiceData opens it: the given
    /// number of lines after the contract's start date, one interval apart, each from the start date (a month-end start
    /// stays at month end).
    /// </summary>
    public class AddIntervalsDialogTests : DialogTest
    {
        public AddIntervalsDialogTests() : base("core_contract", "partner_subscription_invoice_line") { }

        [Fact]
        public void TheLinesOfTheContractsIntervalAreAdded()
        {
            Sql("INSERT INTO core_contract (contract_id, interval_id, start_date) VALUES (5, 0, 20240131), (6, 1, 20240101)");
            var dlg = new MasterData.CompanySpecific.SubscriptionInvoice.dlgAddIntervals { contract_id = 5 };
            dlg.Controls.Find("numInterval", true).OfType<NumericUpDown>().Single().Value = 2;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "5|20240229", "5|20240331" }, Table("SELECT psl_contract, psl_date FROM partner_subscription_invoice_line ORDER BY psl_date"));
        }
    }
}
