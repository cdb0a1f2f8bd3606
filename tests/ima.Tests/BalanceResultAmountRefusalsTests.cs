using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgBalanceResultOutsideIMAAmount's refusals: an emptied date is refused before saving; with its table unreadable
    /// Setup reports the failure and a save that fails is rolled back with a message, the dialog staying open.
    /// </summary>
    public class BalanceResultAmountRefusalsTests : DialogTest
    {
        public BalanceResultAmountRefusalsTests() : base("ima_balance_result_manual_amount")
        {
        }

        [Fact]
        public void AnEmptyDateIsRefused()
        {
            var dlg = new dlgBalanceResultOutsideIMAAmount();
            Assert.True(dlg.Setup(7, "Umsatz", 2024));
            Picker(dlg, "dtpFrom").Value = -1;
            Assert.Equal(1, Ok(dlg, "tbAmount", "50"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM ima_balance_result_manual_amount"));
        }

        [Fact]
        public void WithoutItsTableSetupFailsAndTheSaveIsRefusedWithAMessage()
        {
            Sql("DROP TABLE ima_balance_result_manual_amount");
            var dlg = new dlgBalanceResultOutsideIMAAmount();
            Assert.False(dlg.Setup(7, "Umsatz", 2024));
            Assert.Equal(1, Ok(dlg, "tbAmount", "50"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }
    }
}
