using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The overpay transition (dlgOverpayTransition) as the sales invoice list opens it for an overpaid invoice: it lists the
    /// partner's other invoices of the currency that still wait for payment; OK moves the chosen amount onto the chosen
    /// invoice through a check account journal line (dlgChkAccJournalEdit) marked as coming from an overpay.
    /// </summary>
    public class OverpayTransitionDialogTests : DialogTest
    {
        public OverpayTransitionDialogTests() : base("AccBndAccounts", "AccCurrencies", "OutInvoice", "InInvoice", "partners",
            "checkaccj_line", "cache_ekq", "ChkAccEqualization", "spend_places", "work_number", "currencies", "invoiceheader", "equalizationline", "tb_GLA")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE invoiceheader ADD COLUMN IF NOT EXISTS CurrencyID[^;]*").Value);
            View("vw_checkaccj_line");
            View("spendplaces");
            View("worknumbers");
            GV.gv.ServerDate.date = new System.DateTime(2024, 3, 15);
            GV.gv.ServerDate.date_int = 20240315;
            Sql("INSERT INTO cache_ekq VALUES (1, 'Fokonyvi szamla', '04'), (3, 'Kotelezettsegek', '08'), (7, 'Vevok', '08')");
            Sql("INSERT INTO partners (prt_Name) VALUES ('Alfa Kft'), ('Beta Bt')");
            Sql("INSERT INTO currencies (abbr) VALUES ('HUF'), ('EUR')");
            Sql("INSERT INTO AccBndAccounts (ID, Name, CurrName, AccountNumberToShow) VALUES (6, 'EUR szamla', 'EUR', '1177-2'), (7, 'HUF szamla', 'HUF', '1177-1')");
            Sql("INSERT INTO AccCurrencies (BndAcc, Currency) VALUES (6, 2), (7, 1)");
            // Invoice 10 is the overpaid one; of the others only 11 is the partner's, in EUR and not yet paid.
            Sql("INSERT INTO OutInvoice (ID, SH_ID, CurrencyID, sOrderNumber, RemainingAmount, lCenaMJ, dExchangeRate) VALUES " +
                "(10, 1, 2, 'SZ-10', -50, 'EUR', 300), (11, 1, 2, 'SZ-11', 80, 'EUR', 300), (12, 1, 2, 'SZ-12', 0, 'EUR', 300), " +
                "(13, 2, 2, 'SZ-13', 30, 'EUR', 300), (14, 1, 1, 'SZ-14', 20, 'HUF', 1)");
        }

        dlgOverpayTransition Open()
        {
            var dlg = new dlgOverpayTransition();
            dlg.Setup(2, 10, -1, 1, 50, 15000, 300, "SZ-10");
            dlg.Show();
            return dlg;
        }

        [Fact]
        public void ItListsThePartnersOtherUnpaidInvoicesOfTheCurrency()
        {
            var dlg = Open();
            DataGridView grid = dlg.Controls.Find("dbg", true).OfType<DataGridView>().Single();
            Assert.Equal(new[] { "SZ-11" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["u4"].Value.ToString()).ToArray());
            Assert.Equal("50.00", Text(dlg, "tb_overpay"));
        }

        [Fact]
        public void OkMovesTheAmountOntoTheChosenInvoiceThroughAnOverpayJournalLine()
        {
            var dlg = Open();
            dlg.Controls.Find("tb_closevalue", true).Single().Text = "40";
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (open is dlgChkAccJournalEdit line)
                    {
                        // The partner's account is chosen on the line, as the user does, and the line is saved.
                        Functions.SetComboValueString(line.cbxGlaPart, "1-1");
                        line.btnOK.PerformClick();
                    }
                    else if (open != null)
                        open.DialogResult = DialogResult.OK;
                };
                timer.Start();
                dlg.btnOK.PerformClick();
            }
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|6|3|1-1|SZ-11|40.00|12000.00|11|-1|10" },
                Table("SELECT IsFromInvoiceOverPay, checkAccHeader_ID, AccType, GlaPart, InvoiceNo, Debit, Debit_LCY, SH_ID, PH_ID, OverpayedSHID FROM checkaccj_line"));
        }

        [Fact]
        public void MoreThanTheOverpaymentIsRefused()
        {
            var dlg = Open();
            dlg.Controls.Find("tb_closevalue", true).Single().Text = "60";
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Empty(Table("SELECT ID FROM checkaccj_line"));
        }
    }
}
