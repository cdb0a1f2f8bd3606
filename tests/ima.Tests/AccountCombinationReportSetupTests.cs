using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgRepAccountCombination's period and error path: the last period used, else the server year up to today; a query that fails shows a warning and no report.</summary>
    public class AccountCombinationReportSetupTests : DialogTest
    {

        [Fact]
        public void ThePeriodIsTheLastUsedElseTheServerYearUpToToday()
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            GV.gv.ServerDate.date_int = 20240615;
            GV.gv.EntryAmountReportStartDate = -1;
            GV.gv.EntryAmountReportEndDate = -1;
            var dlg = new dlgRepAccountCombination();
            dlg.Setup();
            Assert.Equal(20240101, Picker(dlg, "dtpBegin").Value);
            Assert.Equal(20240615, Picker(dlg, "dtpEnd").Value);

            GV.gv.EntryAmountReportStartDate = 20230301;
            GV.gv.EntryAmountReportEndDate = 20230331;
            dlg = new dlgRepAccountCombination();
            dlg.Setup();
            Assert.Equal(20230301, Picker(dlg, "dtpBegin").Value);
            Assert.Equal(20230331, Picker(dlg, "dtpEnd").Value);
        }

        [Fact]
        public void AFailingQueryShowsAWarningAndNoReport()
        {
            var dlg = new dlgRepAccountCombination();
            dlg.Setup();
            Picker(dlg, "dtpBegin").Value = 20240101;
            Picker(dlg, "dtpEnd").Value = 20241231;
            dlg.Show();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnPreview", true).Single()).PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal("", Preview(dlg));
        }
    }
}
