using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgCashReport as frmCashReports opens it (Setup, then View): the register's movements over the period, after a
    /// first row that carries the register's balance at the start.
    /// </summary>
    public class CashReportDialogTests : DialogTest
    {
        public CashReportDialogTests() : base("cash_register", "user_cash_register_left", "currencies", "currency_rate", "entry")
        {
            Sql("INSERT INTO cash_register (id, name) VALUES (1, 'Hauptkasse')");
        }

        static string View()
        {
            var dlg = new dlgCashReport();
            dlg.Setup();
            dlg.dtpBegin.Value = 20240101;
            dlg.dtpEnd.Value = 20241231;
            dlg.Show();
            dlg.Controls.Find("cmbCashRegisters", true).OfType<ComboBox>().Single().SelectedIndex = 1;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnView", true).Single()).PerformClick(); return 0; });
            Assert.Equal(0, shown);
            return Preview(dlg);
        }

        [Fact]
        public void ANegativeOpeningBalanceIsPaidOutAndLeavesANegativeBalance()
        {
            Sql("INSERT INTO entry (id, type, date_int, f_division_id, user_id, amount, cash_pos, cash_amount_at) VALUES (1, '2', 20240105, 1, 1, 20, 1, -50)");
            Assert.Contains("Remaining at\t0\t50.00\t-50.00\t", View());
        }

        [Fact]
        public void EveryUsersMovementsOfTheRegisterAreShown()
        {
            Sql("INSERT INTO entry (id, type, date_int, f_division_id, user_id, amount, cash_pos, cash_amount_at) VALUES (1, '0', 20240105, 1, 2, 20, 1, 100)");
            Sql("INSERT INTO currencies (id, abbr) VALUES (1, 'EUR')");
            Sql("INSERT INTO currency_rate (date_int, cash_register_id, user_id, currency_id, entry_type, amount_mdl, description) VALUES (20240110, 1, 2, 1, '1', 30, 'Einkauf')");
            string shown = View();
            Assert.Contains("Remaining at\t100.00\t0\t100.00\t", shown);
            Assert.Contains("Einkauf\t0\t30.00\t70.00\t", shown);
        }
    }
}
