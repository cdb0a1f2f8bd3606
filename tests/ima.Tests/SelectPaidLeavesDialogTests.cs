using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The leave of a working relation's year (dlgSelectPaidLeaves, as dlgWorkRelDayoff's leave calculation opens
    /// it): the year's base paid leave (20 working days, whatever the age) and the sick leave the employer pays (30
    /// days) are offered, and OK hands them back.
    /// </summary>
    public class SelectPaidLeavesDialogTests : DialogTest
    {
        [Fact]
        public void TheYearsBaseLeaveIsOffered()
        {
            var dlg = new dlgSelectPaidLeaves();
            Assert.Equal(0, dlg.Setup(45, 2024));
            Assert.Equal("20", dlg.tbEmplWR_BasePaidLeave.Text);
            Assert.Equal("30", dlg.tbEmplWR_BaseSickLeave.Text);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
