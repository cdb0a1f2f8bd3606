using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgCloseYear: the year closed runs a full year from its first day and is refused once that year has a closing.</summary>
    public class CloseYearDialogTests : DialogTest
    {
        public CloseYearDialogTests() : base("cislrok")
        {
            Sql("INSERT INTO cislrok VALUES (2023)");
        }

        [Fact]
        public void AYearEndsADayBeforeItsAnniversaryAndAClosedYearIsRefused()
        {
            var dlg = new dlgCloseYear();
            dlg.dtpBegin.Value = 20240401;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(20250331, dlg.dtpEnd.Value);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            dlg = new dlgCloseYear();
            dlg.dtpBegin.Value = 20230101;
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg = new dlgCloseYear { IsForOpenJL = true };
            dlg.dtpBegin.Value = 20230101;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
