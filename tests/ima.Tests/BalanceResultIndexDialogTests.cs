using Xunit;

namespace ima.Tests
{
    /// <summary>dlgEditBalanceResultIndex as frmBalanceResultRep opens it: the index 20000 is replaced by the highest index in use.</summary>
    public class BalanceResultIndexDialogTests : DialogTest
    {
        public BalanceResultIndexDialogTests() : base("ima_balance_result")
        {
            Sql("INSERT INTO ima_balance_result (ind) VALUES (120), (340)");
        }

        [Fact]
        public void TheHighestIndexIsProposedOnlyForTheIndex20000()
        {
            var dlg = new dlgEditBalanceResultIndex();
            dlg.tb.Text = "20000";
            dlg.Show();
            Assert.Equal("340", dlg.tb.Text);

            dlg = new dlgEditBalanceResultIndex();
            dlg.tb.Text = "120";
            dlg.Show();
            Assert.Equal("120", dlg.tb.Text);
        }
    }
}
