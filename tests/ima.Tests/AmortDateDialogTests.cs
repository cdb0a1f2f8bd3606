using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The date from which a fixed asset's depreciation is transferred: offered as the last day of the business
    /// year (January to December here), required, and refused when it lies past that day.
    /// </summary>
    public class AmortDateDialogTests : DialogTest
    {
        static pComponents.pSpecialDateTimePicker Dtp(Form dlg) => Picker(dlg, "dtp");

        static readonly int yearEnd = Utils.gf.DateToInt(new DateTime(DateTime.Today.Year, 12, 31));

        [Fact]
        public void TheLastDayOfTheBusinessYearIsOfferedAndAccepted()
        {
            var dlg = new dlgAmortDate();
            dlg.Show();
            Assert.Equal(yearEnd, Dtp(dlg).Value);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }

        [Fact]
        public void AMissingDateOrOnePastTheBusinessYearIsRefused()
        {
            var dlg = new dlgAmortDate();
            dlg.Show();
            Dtp(dlg).Value = -1;
            Assert.Equal(1, Ok(dlg));
            Dtp(dlg).Value = Utils.gf.DateToInt(Utils.gf.IntToDate(yearEnd).AddDays(1));
            Assert.Equal(1, Ok(dlg));
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
        }
    }
}
