using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The small entry dialogs whose value the caller reads after OK: an exchange rate, a date and a scan's file name, each required.</summary>
    public class ValueEntryDialogTests : DialogTest
    {
        [Fact]
        public void AnExchangeRateIsRequiredAndTheEnteredOneReturned()
        {
            var dlg = new dlgSetExchangerate();
            dlg.Setup();
            Assert.Equal(1, Ok(dlg, "txt_exchangerate", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "txt_exchangerate", 7.45m.ToString()));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(7.45m, dlg.Exchangerate);
        }

        [Fact]
        public void TheDateStartsAtTheServerDateAndAnEmptyDateIsRefused()
        {
            GV.gv.ServerDate.date_int = 20240315;
            var dlg = new dlgSelectDate();
            dlg.Show();
            Assert.Equal(20240315, dlg.dtp.Value);
            dlg.dtp.Value = -1;
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            dlg.dtp.Value = 20240401;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }

        [Fact]
        public void AScanFileNameIsProposedAndRequired()
        {
            var dlg = new dlgScanFileName();
            dlg.Setup("Rechnung", "PDF");
            Assert.Equal("Rechnung|PDF", Text(dlg, "edt") + "|" + Text(dlg, "lblExt"));
            Assert.Equal(1, Ok(dlg, "edt", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "edt", "Rechnung 7"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
