using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The differential VAT calculation of dlgDifferentialVat (btnCalculate) for the period picked: the period's sales
    /// less their costs' VAT, net of the standard ('NOR') rate, offered for settlement when positive; refused when
    /// margins already fall in the period.
    /// </summary>
    public class DifferentialVatCalculationTests : DialogTest
    {
        public DifferentialVatCalculationTests() : base("margins", "articlestaxes", "articlestaxesmonths", "doc", "docmtdetail", "articles", "costs",
            "articlestaxesincidence", "articlestaxesdeductionrules", "marginssummary")
        {
            Sql("INSERT INTO articlestaxes (id, sagtkcode) VALUES (1, 'RED'), (2, 'NOR')");
            Sql("INSERT INTO articlestaxesmonths VALUES (2, 20)");
            Sql("INSERT INTO costs (pkid, c_icms) VALUES (1, 30)");
            Sql("INSERT INTO articles (id, id_custo) VALUES (1, 1)");
            Sql("INSERT INTO doc VALUES (1, 'V', 20240301), (2, 'C', 20240301), (3, 'V', 20240701)");
            Sql("INSERT INTO docmtdetail VALUES (1, 1, 1000), (1, 1, 230), (2, 1, 500), (3, 1, 500)");
        }

        static Button Calculate(out dlgDifferentialVat dlg)
        {
            dlg = new dlgDifferentialVat();
            dlg.Setup();
            ((NumericUpDown)dlg.Controls.Find("numYear", true).Single()).Value = 2024;
            dlg.Show();
            return (Button)dlg.Controls.Find("btnCalculate", true).Single();
        }

        [Fact]
        public void ThePeriodsSalesLessCostsNetOfTheRateAreOfferedForSettlement()
        {
            Calculate(out var dlg).PerformClick();
            Assert.Equal(Functions.MakeDouble(1000m) + " " + GV.gv.MainCurrency, Text(dlg, "lblAmount"));
            Assert.True(dlg.Controls.Find("btnCreateSettlement", true).Single().Enabled);
        }

        [Fact]
        public void TheCalculatedAmountIsSettledForThePeriod()
        {
            Sql("INSERT INTO articlestaxesincidence VALUES (2, 11, 12, 13)");
            Sql("INSERT INTO articlestaxesdeductionrules VALUES (2, 'D')");
            Calculate(out var dlg).PerformClick();
            var settle = (Button)dlg.Controls.Find("btnCreateSettlement", true).Single();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { settle.PerformClick(); return 0; });
            Assert.Equal(0, shown);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|20240101|20240630|2024|2" }, Table("SELECT * FROM marginssummary"));
            Assert.Equal(new[] { "20240630|2|11|1|1000.00|1000.00|12|13" },
                Table("SELECT timestamp, id_custo, id_documento, id_apuramento, debito, credito, id_iva, id_reg_iva FROM margins"));
        }

        [Fact]
        public void APeriodWithMarginsIsNotCalculatedAgain()
        {
            Sql("INSERT INTO margins (timestamp, debito) VALUES (20240630, 5)");
            var calculate = Calculate(out var dlg);
            Dialogs.Answer(DialogResult.OK, out int shown, () => { calculate.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal("", Text(dlg, "lblAmount"));
            Assert.False(dlg.Controls.Find("btnCreateSettlement", true).Single().Enabled);
        }
    }
}
