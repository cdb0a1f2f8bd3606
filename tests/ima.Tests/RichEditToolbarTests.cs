using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>ucRichEdit's spelling button: automatic spelling switched off and on again.</summary>
    public class RichEditToolbarTests : System.IDisposable
    {
        readonly Form host = new Form();
        readonly ucRichEdit uc = new ucRichEdit();

        public RichEditToolbarTests()
        {
            host.Controls.Add(uc);
            host.Show();
            uc.re.Text = "Text";
            uc.re.SelectAll();
        }

        public void Dispose() => host.Dispose();

        ToolStripItem Button(string name) => uc.Controls.Find("tsTextFormat", true).OfType<ToolStrip>().Single().Items[name];

        [Fact]
        public void AutomaticSpellingIsSwitchedOffAndOnAgain()
        {
            Button("enableSpellingToolStripMenuItem").PerformClick();
            Assert.False(uc.rtbDoc.IsSpellingAutoEnabled);
            Button("enableSpellingToolStripMenuItem").PerformClick();
            Assert.True(uc.rtbDoc.IsSpellingAutoEnabled);
        }
    }
}
