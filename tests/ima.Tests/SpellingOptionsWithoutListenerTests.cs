using System.Linq;
using System.Windows.Forms;
using NHunspellComponent.Spelling;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The spelling options window with no listener: a ticked box still writes into the options shown, and OK only
    /// hides the window, keeping nothing as the program's spelling options.
    /// </summary>
    public class SpellingOptionsWithoutListenerTests : DialogTest
    {
        [Fact]
        public void OkWithoutAListenerOnlyHidesTheWindow()
        {
            var kept = GV.gv.SpellingOptions;
            var options = new Options();
            var dlg = new dlgSpellingOptions();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    if (!dlg.Visible) return;
                    timer.Stop();
                    ((CheckBox)dlg.Controls.Find("IgnoreWordsWithDigits", true).Single()).Checked = true;
                    dlg.btnOK.PerformClick();
                };
                timer.Start();
                dlg.ShowCurOptionsWindow(options);
            }
            Assert.False(dlg.Visible);
            Assert.True(options.IgnoreWordsWithDigits);
            Assert.Same(kept, GV.gv.SpellingOptions);
        }
    }
}
