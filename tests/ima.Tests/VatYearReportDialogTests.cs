using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The yearly VAT report as the VAT report list opens it: the posted documents of the chosen year summed per
    /// bank code and month, received ones into the first table, issued ones subtracted in the second, all into the third.
    /// </summary>
    public class VatYearReportDialogTests : DialogTest
    {
        public VatYearReportDialogTests() : base("dos_bank", "dos_pstat", "dos_dp", "dos_dr", "dos_fp", "dos_fa", "dos_fspln1", "dos_fspln2")
        {
            Sql("INSERT INTO dos_bank VALUES ('601100', 'A')");
            Sql("INSERT INTO dos_pstat VALUES ('DP', 'CZK', '601100', 'DP', 'CZK', 0), ('DR', 'CZK', '601100', 'DR', 'CZK', 0)");
            Sql("INSERT INTO dos_dp (DocType, DocNo, DocYear, DocCreated, DocPost, CurCode, Vat, PayVat) VALUES " +
                "('DP', 1, 2024, 20240315, 1, 'CZK', 100, 80), ('DP', 2, 2023, 20230315, 1, 'CZK', 50, 50), ('DP', 3, 2024, 20240410, 0, 'CZK', 7, 7)");
            Sql("INSERT INTO dos_dr (DocType, DocNo, DocYear, DocCreated, DocPost, CurCode, Vat, PayVat) VALUES ('DR', 4, 2024, 20240520, 1, 'CZK', 30, 20)");
        }

        [Fact]
        public void ThePostedDocumentsOfTheYearAreSummedPerBankCodeAndMonth()
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 1);
            var dlg = new dlgRepVatYear();
            dlg.Setup();
            dlg.Show();
            dlg.Controls.Find("chbShowZero", true).OfType<CheckBox>().Single().Checked = true;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnRepUpl", true).Single()).PerformClick(); return 0; });
            string data = Preview(dlg);
            Assert.Contains("Data iprijurejeno (2 rows)\r\nc1\tc2\tLeden\tÚnor\tBřezen\tDuben\tKvěten\tČerven\tČervenec\tSrpen\tZáří\tŘíjen\tListopad\tProsinec\r\n" +
                "601100\tDPH na vstupu\t\t\t100.00\t\t\t\t\t\t\t\t\t\r\n601100\tDPH na vstupu nárokován\t\t\t80.00\t\t\t\t\t\t\t\t\t\r\n", data);
            Assert.Contains("Data iuskutecneno (2 rows)\r\nc1\tc2\tLeden\tÚnor\tBřezen\tDuben\tKvěten\tČerven\tČervenec\tSrpen\tZáří\tŘíjen\tListopad\tProsinec\r\n" +
                "601100\tDPH na vstupu\t\t\t\t\t-30.00\t\t\t\t\t\t\t\r\n601100\tDPH na vstupu nárokován\t\t\t\t\t-20.00\t\t\t\t\t\t\t\r\n", data);
            Assert.Contains("601100\tDPH na vstupu\t\t\t100.00\t\t30.00\t\t\t\t\t\t\t\r\n601100\tDPH na vstupu nárokován\t\t\t80.00\t\t20.00\t\t\t\t\t\t\t\r\n", data.Substring(data.IndexOf("Data iuprava")));
        }
    }
}
