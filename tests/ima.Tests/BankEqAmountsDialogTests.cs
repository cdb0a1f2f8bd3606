using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgBankEqAmounts: every invoice line to equalize needs a debit or a credit amount.</summary>
    public class BankEqAmountsDialogTests : DialogTest
    {
        [Fact]
        public void EachLineNeedsADebitOrCredit()
        {
            var dlg = new dlgBankEqAmounts();
            dlg.Setup(-1);
            dlg.MakeNewGridLine("4", "", "R-4", "SI", 100, 100, 100, double.MinValue, 100, double.MinValue);
            dlg.MakeNewGridLine("5", "", "R-5", "SI", 50, 50, double.MinValue, double.MinValue, double.MinValue, double.MinValue);
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg = new dlgBankEqAmounts();
            dlg.Setup(-1);
            dlg.MakeNewGridLine("4", "", "R-4", "SI", 100, 100, 100, double.MinValue, 100, double.MinValue);
            dlg.MakeNewGridLine("5", "", "R-5", "SI", 50, 50, double.MinValue, 20, double.MinValue, 20);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
