using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgCurrencyDenomEdit as dlgCurrencyDenom drives it: the denominations of a currency, in the table the list reads.</summary>
    public class CurrencyDenominationDialogsTests : DialogTest
    {
        public CurrencyDenominationDialogsTests() : base("currency_denom")
        {
        }

        static int ListedRows(int currencyID)
        {
            var list = new dlgCurrencyDenom();
            list.Setup(currencyID);
            return ((DataGridView)list.Controls.Find("pDBGridViewSpecial_Ima21", true).Single()).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }

        [Fact]
        public void ADenominationIsListedUnderItsCurrencyAndEditedInPlace()
        {
            var dlg = new dlgCurrencyDenomEdit();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Assert.Equal(0, Ok(dlg, "txtCurrencyDenomName", "Fünfer", "num", "5"));
            Assert.Equal(1, dlg.recID);
            Assert.Equal(1, ListedRows(7));

            dlg = new dlgCurrencyDenomEdit();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal("Fünfer", Text(dlg, "txtCurrencyDenomName"));
            Ok(dlg, "txtCurrencyDenomName", "Fünf Euro", "num", "5");
            Assert.Equal(new[] { "1|7|Fünf Euro|5.00" }, Table("SELECT currency_denom, currency_id, name, value FROM currency_denom"));
        }

        [Fact]
        public void ADenominationWithoutNameOrValueIsRefused()
        {
            var dlg = new dlgCurrencyDenomEdit();
            dlg.Setup(-1, 7);
            Assert.Equal(1, Ok(dlg, "txtCurrencyDenomName", " ", "num", "5"));
            Assert.Equal(1, Ok(dlg, "txtCurrencyDenomName", "Fünfer", "num", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM currency_denom"));
        }
    }
}
