using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The yearly VAT report's rules: an invoice of short type FA counts as received VAT; a bank code with no amounts
    /// is left out unless zero rows are asked for, an unticked kind of VAT row is left out, and one kind stays ticked.
    /// </summary>
    public class VatYearReportRulesTests : DialogTest
    {
        public VatYearReportRulesTests() : base("dos_bank", "dos_pstat", "dos_dp", "dos_dr", "dos_fp", "dos_fa", "dos_fspln1", "dos_fspln2")
        {
            Sql("INSERT INTO dos_bank VALUES ('601100', 'A'), ('601200', 'B')");
            Sql("INSERT INTO dos_pstat VALUES ('DP', 'CZK', '601100', 'DP', 'CZK', 0)");
            Sql("INSERT INTO dos_dp (DocType, DocNo, DocYear, DocCreated, DocPost, CurCode, Vat, PayVat) VALUES ('DP', 1, 2024, 20240315, 1, 'CZK', 100, 80)");
        }

        string Report(dlgRepVatYear dlg)
        {
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnRepUpl", true).Single()).PerformClick(); return 0; });
            return Preview(dlg);
        }

        CheckBox Box(Form dlg, string name) => dlg.Controls.Find(name, true).OfType<CheckBox>().Single();

        [Fact]
        public void BankCodesWithoutAmountsAndUntickedKindsAreLeftOut()
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 1);
            var dlg = new dlgRepVatYear();
            dlg.Setup();
            dlg.Show();
            string data = Report(dlg);
            Assert.Contains("Data iprijurejeno (2 rows)", data);
            Assert.Contains("Data iuskutecneno (0 rows)", data);
            Assert.DoesNotContain("601200", data);

            Box(dlg, "chbShowReceiveVat").Checked = false;
            data = Report(dlg);
            Assert.Contains("Data iprijurejeno (1 rows)\r\nc1\tc2\tLeden\tÚnor\tBřezen\tDuben\tKvěten\tČerven\tČervenec\tSrpen\tZáří\tŘíjen\tListopad\tProsinec\r\n" +
                "601100\tDPH na vstupu nárokován\t\t\t80.00\t", data);
        }

        [Fact]
        public void AnInvoiceOfShortTypeFaCountsAsReceivedVat()
        {
            Sql("INSERT INTO dos_pstat VALUES ('FP', 'CZK', '601100', 'FA', 'CZK', 0)");
            Sql("INSERT INTO dos_fp (DocType, DocNo, DocYear, DocCreated, DocPost, CurCode, Vat, PayVat) VALUES ('FP', 5, 2024, 20240410, 1, 'CZK', 21, 20)");
            GV.gv.ServerDate.date = new DateTime(2024, 6, 1);
            var dlg = new dlgRepVatYear();
            dlg.Setup();
            dlg.Show();
            string data = Report(dlg);
            Assert.Contains("601100\tDPH na vstupu\t\t\t100.00\t21.00\t", data.Substring(0, data.IndexOf("Data iuskutecneno")));
            Assert.Contains("Data iuskutecneno (0 rows)", data);
        }

        [Fact]
        public void UntickingBothKindsTicksTheOtherAgain()
        {
            var dlg = new dlgRepVatYear();
            dlg.Setup();
            Box(dlg, "chbShowReceiveVat").Checked = false;
            Box(dlg, "chbShowPayVat").Checked = false;
            Assert.True(Box(dlg, "chbShowReceiveVat").Checked);
        }
    }
}
