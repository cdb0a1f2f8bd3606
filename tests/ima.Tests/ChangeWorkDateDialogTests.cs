using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgChangeWorkDate: the first day of the week to process is required.</summary>
    public class ChangeWorkDateDialogTests : DialogTest
    {
        public ChangeWorkDateDialogTests() : base()
        {
        }

        [Fact]
        public void OkNeedsADate()
        {
            var dlg = new Home.SupportTickets.dlgChangeWorkDate();
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            dlg.dtpd_st_firstdayofweektoprocess.Value = 20240603;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
