using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgAdvanceInvoices as the simple sales invoice opens it: the partner's open advance invoices, one of which the invoice links by the grid's CurrentID.</summary>
    public class AdvanceInvoicesDialogTests : DialogTest
    {
        public AdvanceInvoicesDialogTests() : base("fch")
        {
            // The advance list joins a currency table keyed by curr_id (the schema's currency table is another one).
            Sql("CREATE TABLE currency (curr_id INT, CURRCY_ID INT, code VARCHAR(10))");
            Sql("INSERT INTO currency VALUES (1, 1, 'BGN'), (2, 2, 'EUR')");
            Sql("INSERT INTO fch (NUMDOC, fromdate, fchd2c, real_rate, curr_id, fchclass, partner_id) VALUES " +
                "('A1', 20240105, 100, 100, 1, 0, 7), ('A2', 20231201, -50, 50, 2, 0, 7), ('A3', 20231101, 0.01, 1, 1, 0, 7), " +
                "('A4', 20231101, 30, 30, 1, 1, 7), ('A5', 20231101, 40, 40, 1, 0, 8)");
        }

        static dlgAdvanceInvoices Open(int currency)
        {
            var dlg = new dlgAdvanceInvoices { PartnerID = 7, currency_id = currency };
            dlg.Show();
            return dlg;
        }

        /// <summary>The rows as "NUMDOC|column", in NUMDOC order (the grid sorts on its first column).</summary>
        static string[] Shown(dlgAdvanceInvoices dlg, string column) => dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NUMDOC"].Value + "|" + r.Cells[column].Value).OrderBy(s => s).ToArray();

        [Fact]
        public void ThePartnersOpenAdvancesAreListedWithTheirCurrencyAndTheChosenOneIsHandedOnById()
        {
            var dlg = Open(-1);
            Assert.Equal(new[] { "A1|bgn", "A2|eur" }, Shown(dlg, "curr_sh_code"));
            Assert.Equal(new[] { "A1|" + Functions.MakeDoubleForGrid(100.0) + " bgn", "A2|" + Functions.MakeDoubleForGrid(50.0) + " eur" }, Shown(dlg, "org_balance"));
            Assert.Equal(dlg.grd.Rows[0].Cells["id"].Value, dlg.grd.CurrentID);
            dlg.btnOK.PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }

        [Fact]
        public void WithTheInvoicesCurrencyTheCodeComesFromTheCurrencyTableAndAnAmountWithoutCodeStaysBlank()
        {
            Sql("INSERT INTO fch (NUMDOC, fromdate, fchd2c, real_rate, curr_id, fchclass, partner_id) VALUES ('A6', 20240201, 20, 20, 9, 0, 7)");
            var dlg = Open(2);
            Assert.Equal(new[] { "A1|BGN", "A2|EUR", "A6|" }, Shown(dlg, "curr_sh_code"));
            Assert.Equal(new[] { "A1|2", "A2|2", "A6|2" }, Shown(dlg, "currency_id"));
            Assert.Equal("A6|", Shown(dlg, "org_balance")[2]);
        }
    }
}
