using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A tax-type period (dlgTaxType) as frmSupport and the partner dialogs open it: a new general period is stored in
    /// fin_vat_type and ends the open one on the day before it starts; a start on or before a period that stands
    /// already is refused.
    /// </summary>
    public class TaxTypeDialogTests : DialogTest
    {
        public TaxTypeDialogTests() : base("fin_vat_type")
        {
            Sql("INSERT INTO fin_vat_type (date_from, Type) VALUES (20240101, 0)");
        }

        [Fact]
        public void ANewGeneralPeriodEndsTheOpenOneTheDayBefore()
        {
            var dlg = new dlgTaxType();
            dlg.Setup(-1, -1);
            Picker(dlg, "pSpecialDateTimePicker1").Value = 20240301;
            Assert.Equal(0, Ok(dlg, "pComboBox1", 2));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1||20240101|20240229|0", "2||20240301||2" },
                Table("SELECT ID, JOB_NUM_ID, date_from, date_to, Type FROM fin_vat_type ORDER BY ID"));
        }

        [Fact]
        public void APeriodStartingBeforeOneThatStandsIsRefused()
        {
            var dlg = new dlgTaxType();
            dlg.Setup(-1, 7);
            Picker(dlg, "pSpecialDateTimePicker1").Value = 20231201;
            Assert.Equal(1, Ok(dlg, "pComboBox1", 1));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM fin_vat_type"));
        }
    }
}
