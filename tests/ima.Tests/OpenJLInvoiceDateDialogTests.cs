using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The start date asked for opening journal lines by invoice date (dlgOpenJLInvoiceDate): 1 January of the given year at first, required.</summary>
    public class OpenJLInvoiceDateDialogTests : DialogTest
    {
        [Fact]
        public void TheDateStartsOnTheFirstOfTheYearAndIsRequired()
        {
            var dlg = new dlgOpenJLInvoiceDate { Year = 2025 };
            dlg.Show();
            Assert.Equal(20250101, dlg.dtpMain.Value);
            dlg.dtpMain.Value = -1;
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            dlg.dtpMain.Value = 20250301;
            Assert.Equal(0, Ok(dlg, "rbAllLines", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
