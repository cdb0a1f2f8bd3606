using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgRepTaxIndustry's period as frmManagementReports opens it: the last period used, else the server year up to today; an open end is refused before any query and the period is kept for the next report only once given.</summary>
    public class TaxIndustryReportPeriodTests : DialogTest
    {

        [Fact]
        public void ThePeriodIsTheLastUsedElseTheServerYearUpToToday()
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            GV.gv.ServerDate.date_int = 20240615;
            var dlg = new dlgRepTaxIndustry();
            dlg.Setup();
            Assert.Equal(20240101, Picker(dlg, "dtpBegin").Value);
            Assert.Equal(20240615, Picker(dlg, "dtpEnd").Value);

            GV.gv.EntryAmountReportStartDate = 20230301;
            GV.gv.EntryAmountReportEndDate = 20230331;
            dlg = new dlgRepTaxIndustry();
            dlg.Setup();
            Assert.Equal(20230301, Picker(dlg, "dtpBegin").Value);
            Assert.Equal(20230331, Picker(dlg, "dtpEnd").Value);
        }

        [Fact]
        public void AnOpenEndIsRefusedAndThePeriodNotKept()
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            GV.gv.ServerDate.date_int = 20240615;
            var dlg = new dlgRepTaxIndustry();
            dlg.Setup();
            Picker(dlg, "dtpEnd").Value = -1;
            dlg.Show();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnReport", true).Single()).PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(-1, GV.gv.EntryAmountReportStartDate);
            Assert.Equal("", Preview(dlg));
        }
    }
}
