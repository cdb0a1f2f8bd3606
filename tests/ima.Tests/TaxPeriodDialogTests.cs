using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A new tax period of the company (dlgTEAOR, as dlgCompanyInfo's new-period button opens it): stored in
    /// ftbl_taxperiods with its first and last day and its key handed back; a period without both days, or one that
    /// ends before it starts, is refused.
    /// </summary>
    public class TaxPeriodDialogTests : DialogTest
    {
        public TaxPeriodDialogTests() : base("ftbl_taxperiods") { }

        [Fact]
        public void APeriodIsStoredAndItsKeyHandedBack()
        {
            var dlg = new dlgTEAOR();
            Assert.Equal(0, dlg.Setup());
            Picker(dlg, "dtpFrom").Value = 20240101;
            Picker(dlg, "dtpTo").Value = 20241231;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|20240101|20241231" }, Table("SELECT Recid, PeriodFrom, PeriodTo FROM ftbl_taxperiods"));
        }

        [Fact]
        public void AnOpenOrReversedPeriodIsRefused()
        {
            var dlg = new dlgTEAOR();
            dlg.Setup();
            Picker(dlg, "dtpFrom").Value = 20240101;
            Assert.Equal(1, Ok(dlg));
            Picker(dlg, "dtpTo").Value = 20231231;
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM ftbl_taxperiods"));
        }
    }
}
