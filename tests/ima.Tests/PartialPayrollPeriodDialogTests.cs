using ima.HR;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The days of a partial payroll (dlgPayrollFromToSelect), as the payroll list opens it for a month: at most the
    /// month's last day, the from day never past the until day, whichever was moved pulling the other along.
    /// </summary>
    public class PartialPayrollPeriodDialogTests : DialogTest
    {
        [Fact]
        public void ThePeriodStaysInTheMonthAndFromNeverPassesUntil()
        {
            var dlg = new dlgPayrollFromToSelect();
            dlg.Setup(2024, 2);
            Assert.Equal(29, dlg.tbTo.Value);
            dlg.tbFrom.Value = 10;
            Assert.Equal((20240210, 20240229), (dlg.fromDate, dlg.untilDate));
            dlg.tbTo.Value = 5;
            Assert.Equal((20240205, 20240205), (dlg.fromDate, dlg.untilDate));
            dlg.tbFrom.Value = 20;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal((20240220, 20240220), (dlg.fromDate, dlg.untilDate));
        }
    }
}
