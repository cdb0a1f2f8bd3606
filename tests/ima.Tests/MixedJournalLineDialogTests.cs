using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A new line of the mixed journal (dlgMixedJournalLineEdit, as frmMixedJournalLine's new button opens it): it is stored
    /// as a journal row of category 3 on the day's date with its document number and the currency chosen from the currency list.
    /// </summary>
    public class MixedJournalLineDialogTests : DialogTest
    {
        public MixedJournalLineDialogTests() : base("journal", "currency", "spend_places", "Account", "vatkeys", "vatline", "work_number",
            "dtbPlCostgroup", "dtbMixJournalTLines", "mixjltemp")
        {
            View("worknumbers");
            GV.gv.ServerDate.date_int = 20240315;
            foreach (Match alter in Regex.Matches(ImaSql, "ALTER TABLE journal [^;]*"))
                Sql(alter.Value);
            Sql("INSERT INTO currency (sign, name, DELETED) VALUES ('HUF', 'Forint', 0), ('EUR', 'Euro', 0), ('DEM', 'Mark', 1)");
        }

        [Fact]
        public void ANewLineIsStoredWithItsDocumentNumberAndCurrency()
        {
            var dlg = new dlgMixedJournalLineEdit();
            Assert.Equal(0, dlg.Setup(-1, false, false));
            // the currencies that are not deleted, by sign, under the empty row
            Assert.Equal(0, Ok(dlg, "pTransactionNumber", "MJ-7", "pcbCurrency", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "3|20240315|MJ-7|2" }, Table("SELECT Journal_category, accounting_date, mj_docnumber, ID_currency FROM journal"));
        }

        [Fact]
        public void ANewLineOffersAndStoresTheVatLinesOfItsDatesYear()
        {
            Sql("INSERT INTO vatline (year, Description) VALUES (2024, 'Inland 2024'), (2023, 'Inland 2023')");
            var dlg = new dlgMixedJournalLineEdit();
            Assert.Equal(0, dlg.Setup(-1, false, false));
            Assert.Equal(2, ((ComboBox)dlg.Controls.Find("pcbApDimension", true)[0]).Items.Count);
            Assert.Equal(0, Ok(dlg, "pTransactionNumber", "MJ-8", "pcbApDimension", 1));
            Assert.Equal(new[] { "1" }, Table("SELECT mj_vatline_ap FROM journal"));
        }
    }
}
