using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Several required services of a vehicle at once (dlgAddMultipleReqServ) as the vehicle dialog adds them: OK
    /// gives one service every interval from the first value on, as many as asked; an interval or a count below
    /// one, or a negative first value, is refused.
    /// </summary>
    public class VehicleRequiredServicesDialogTests
    {
        static int Ok(dlgAddMultipleReqServ dlg, string interval, string first, string count)
        {
            dlg.Show();
            dlg.Controls.Find("txtInterval", true).Single().Text = interval;
            dlg.Controls.Find("txtFirst", true).Single().Text = first;
            dlg.Controls.Find("txtCount", true).Single().Text = count;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void TheServicesFollowEachOtherByTheInterval()
        {
            using (var dlg = new dlgAddMultipleReqServ())
            {
                dlg.Setup("km");
                Assert.Equal(0, Ok(dlg, "5000", "15000", "3"));
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(new[] { "5000|15000|0", "5000|20000|0", "5000|25000|0" },
                    dlg.generatedInterval.Select(s => s.interval + "|" + s.required + "|" + s.done).ToArray());
            }
        }

        [Fact]
        public void ANonPositiveIntervalOrCountIsRefused()
        {
            using (var dlg = new dlgAddMultipleReqServ())
            {
                Assert.Equal(1, Ok(dlg, "0", "100", "3"));
                Assert.Equal(1, Ok(dlg, "500", "100", "0"));
                Assert.Equal(1, Ok(dlg, "500", "-1", "2"));
                Assert.Equal(DialogResult.None, dlg.DialogResult);
                Assert.Empty(dlg.generatedInterval);
            }
        }
    }
}
