using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The two address dialogs of a road plan's stops (dlgAddAddressManual, dlgCorrectAddress): OK gives back the
    /// address without its surrounding spaces, and refuses one made only of spaces.
    /// </summary>
    public class RoadPlanAddressDialogsTests
    {
        static int Ok(Repository.dlgBase dlg, TextBox box, string text)
        {
            dlg.Show();
            box.Text = text;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void AnAddressIsGivenBackTrimmedAndAnEmptyOneRefused()
        {
            using (var manual = new dlgAddAddressManual())
            {
                Assert.Equal(1, Ok(manual, manual.tbAddress, "   "));
                Assert.Equal(DialogResult.None, manual.DialogResult);
                Assert.Equal(0, Ok(manual, manual.tbAddress, " Sofia, Vitosha 1 "));
                Assert.Equal(DialogResult.OK, manual.DialogResult);
                Assert.Equal("Sofia, Vitosha 1", manual.tbAddress.Text);
            }
            using (var correct = new dlgCorrectAddress())
            {
                Assert.Equal(1, Ok(correct, correct.pTextBox1, ""));
                Assert.Equal(0, Ok(correct, correct.pTextBox1, "Plovdiv "));
                Assert.Equal("Plovdiv", correct.pTextBox1.Text);
            }
        }
    }
}
