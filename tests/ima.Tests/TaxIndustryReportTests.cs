using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The industry tax report (dlgRepTaxIndustry) as frmManagementReports opens it: the payments of the period are
    /// shown, those outside it are left out.
    /// </summary>
    public class TaxIndustryReportTests : DialogTest
    {
        public TaxIndustryReportTests() : base("tax_industry_payments") { }

        [Fact]
        public void ThePaymentsOfThePeriodAreShown()
        {
            Sql("INSERT INTO tax_industry_payments (pay_date, concept, amount, sign) VALUES (20240310, 'Cuota municipal', 120.50, 'A1'), (20230310, 'Cuota 2023', 99, 'A1')");
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            var dlg = new dlgRepTaxIndustry();
            dlg.Setup();
            Picker(dlg, "dtpBegin").Value = 20240101;
            Picker(dlg, "dtpEnd").Value = 20241231;
            dlg.Show();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnReport", true).Single()).PerformClick(); return 0; });
            Assert.Equal(0, shown);
            string report = Preview(dlg);
            Assert.Contains("(1 rows)", report);
            Assert.Matches(@"1\t20240310\tCuota municipal\t120[.,]50", report);
        }
    }
}
