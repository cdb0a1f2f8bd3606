using System.Linq;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The differential VAT dialogs: the settlement period picked by month, quarter, half or year gives its first and last
    /// day; an account is added to the sales (1) or purchase (2) list as frmDifferential_VAT drives it, offered only while
    /// not yet in that list, and edited in place.
    /// </summary>
    public class DifferentialVatDialogsTests : DialogTest
    {
        public DifferentialVatDialogsTests() : base("acc_attr", "accnonsys", "differential_vat")
        {
        }

        static int Date(Form dlg, string name) => Picker(dlg, name).Value;

        [Fact]
        public void ThePeriodPickedGivesItsFirstAndLastDay()
        {
            var dlg = new dlgDifferentialVat();
            dlg.Setup();
            var period = (ComboBox)dlg.Controls.Find("cbPeriod", true).Single();
            Assert.Equal(16, period.SelectedIndex);
            ((NumericUpDown)dlg.Controls.Find("numYear", true).Single()).Value = 2024;
            Assert.Equal(new[] { 20240101, 20240630 }, new[] { Date(dlg, "dtpDateFrom"), Date(dlg, "dtpDateTo") });
            period.SelectedIndex = 1;
            Assert.Equal(new[] { 20240201, 20240229 }, new[] { Date(dlg, "dtpDateFrom"), Date(dlg, "dtpDateTo") });
            period.SelectedIndex = 15;
            Assert.Equal(new[] { 20241001, 20241231 }, new[] { Date(dlg, "dtpDateFrom"), Date(dlg, "dtpDateTo") });
        }

        [Fact]
        public void AnAccountIsOfferedOnlyWhileNotInItsListAndIsSavedAndEditedInPlace()
        {
            Sql("INSERT INTO acc_attr VALUES (1, 'Kasse', '2700', 1), (2, 'Bank', '2800', 1), (3, 'Erlöse', '4000', 2), (4, 'Bank 2', '2810', 1)");
            Sql("INSERT INTO differential_vat (is_sale, acc_id) VALUES (1, 1)");
            var dlg = new dlgDifferentialVat_AddGLA();
            Assert.Equal(0, dlg.Setup(-1, 1));
            Assert.Equal(new[] { "2800", "2810" }, ((ComboBox)dlg.Controls.Find("pMultiColumnCombo_Account", true).Single()).Items
                .Cast<System.Data.DataRowView>().Select(r => r["acc_no"].ToString()));
            Assert.Equal(1, Ok(dlg, "pMultiColumnCombo_Account", -1));
            Assert.Equal(0, Ok(dlg, "pMultiColumnCombo_Account", 0));
            Assert.Equal(2, dlg.recID);

            dlg = new dlgDifferentialVat_AddGLA();
            Assert.Equal(0, dlg.Setup(2, 1));
            Assert.Equal(0, Ok(dlg, "pMultiColumnCombo_Account", 1));
            Assert.Equal(new[] { "1|1|1", "2|1|4" }, Table("SELECT * FROM differential_vat"));
        }
    }
}
