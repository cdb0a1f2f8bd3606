using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The social tax report dialog as frmTaxSocial opens it: its period taken from the last report's period,
    /// else the server year up to today; a preview without a period refused.
    /// </summary>
    public class TaxSocialReportDialogTests : DialogTest
    {

        [Fact]
        public void ThePeriodIsTheLastReportsElseTheServerYearUpToToday()
        {
            var loginDate = GV.gv.ServerDate;
            GV.gv.ServerDate = Functions.ServerDate();
            GV.gv.EntryAmountReportStartDate = -1;
            GV.gv.EntryAmountReportEndDate = -1;
            var dlg = new dlgRepTaxSocial();
            dlg.Setup();
            Assert.Equal(Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1)), Picker(dlg, "dtpBegin").Value);
            Assert.Equal(GV.gv.ServerDate.date_int, Picker(dlg, "dtpEnd").Value);
            GV.gv.ServerDate = loginDate;

            GV.gv.EntryAmountReportStartDate = 20240301;
            GV.gv.EntryAmountReportEndDate = 20240331;
            dlg = new dlgRepTaxSocial();
            dlg.Setup();
            Assert.Equal(20240301, Picker(dlg, "dtpBegin").Value);
            Assert.Equal(20240331, Picker(dlg, "dtpEnd").Value);
        }

        [Fact]
        public void APreviewWithoutTheEndOfThePeriodIsRefused()
        {
            GV.gv.EntryAmountReportEndDate = -1;
            var dlg = new dlgRepTaxSocial();
            dlg.Setup();
            dlg.Show();
            Picker(dlg, "dtpEnd").Value = -1;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnPreview", true).Single()).PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(-1, GV.gv.EntryAmountReportEndDate);
            Assert.Equal("", Preview(dlg));
        }
    }
}
