using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The cash desk's movements of one day, as the daily balance opens them: that desk's transactions of that
    /// day (every desk's with -1), a missing currency shown as the main currency.
    /// </summary>
    public class CashDocListDialogTests : DialogTest
    {
        public CashDocListDialogTests() : base("Transactions")
        {
            Sql("INSERT INTO Transactions (id_cash, id_document, Operation, Currency) VALUES (1, 20240105, 'Einzahlung', 'EUR'), (1, 20240105, 'Auszahlung', NULL), (2, 20240105, 'Einzahlung', 'USD'), (1, 20240106, 'Einzahlung', 'EUR')");
        }

        static string[] Listed(int cash)
        {
            var dlg = new dlgCashDailyBalance_CashDocList();
            Assert.True(dlg.Setup(cash, 20240105));
            var grid = dlg.Controls.Find("pDBGridViewSpecial_Ima21", true).OfType<DataGridView>().Single();
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Transactions"].Value + "|" + r.Cells["Currency"].Value).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void TheDesksMovementsOfTheDayAreListedWithTheMainCurrencyWhereNoneIsSet()
        {
            Assert.Equal(new[] { "1|EUR", "2|" + GV.gv.MainCurrency }, Listed(1));
            Assert.Equal(new[] { "1|EUR", "2|" + GV.gv.MainCurrency, "3|USD" }, Listed(-1));
        }
    }
}
