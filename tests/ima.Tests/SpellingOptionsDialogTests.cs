using System.Linq;
using System.Windows.Forms;
using NHunspellComponent.Spelling;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The spelling options window as the spelling check opens it: it shows the editor's options, a ticked box writes
    /// into them, and OK hands them to its listener and keeps them as the program's spelling options.
    /// </summary>
    public class SpellingOptionsDialogTests : DialogTest
    {
        /// <summary>Shows the options modally, ticks the auto-correction box and presses OK; returns whether "ignore upper case" was shown ticked.</summary>
        static bool TickAutoCorrectAndOk(dlgSpellingOptions dlg, Options options)
        {
            bool upperShown = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    if (!dlg.Visible) return;
                    timer.Stop();
                    upperShown = ((CheckBox)dlg.Controls.Find("cbIgnoreUpper", true).Single()).Checked;
                    ((CheckBox)dlg.Controls.Find("cbAutoCorrect", true).Single()).Checked = true;
                    dlg.btnOK.PerformClick();
                };
                timer.Start();
                dlg.ShowCurOptionsWindow(options);
            }
            return upperShown;
        }

        [Fact]
        public void TheOptionsAreShownChangedAndOnOkHandedToTheListenerAndKept()
        {
            var options = new Options { IgnoreWordsInUppercase = true };
            Options handed = null;
            var dlg = new dlgSpellingOptions();
            dlg.OptionsChanged += o => handed = o;
            Assert.True(TickAutoCorrectAndOk(dlg, options));
            Assert.True(options.UseAutoCorrection);
            Assert.False(options.IgnoreWordsWithDigits);
            Assert.Same(options, handed);
            Assert.Same(options, GV.gv.SpellingOptions);
        }
    }
}
