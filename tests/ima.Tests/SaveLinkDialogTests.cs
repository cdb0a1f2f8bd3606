using System.Windows.Forms;
using ima.UserControls;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgSaveLinkInUploadedFiles as the uploaded files list opens it: a link to a document or picture closes it with
    /// OK (the list then stores tbLink); an empty link, or one to any other kind of file, is refused with a message.
    /// </summary>
    public class SaveLinkDialogTests : DialogTest
    {
        [Fact]
        public void ALinkToADocumentOrPictureIsTaken()
        {
            var dlg = new dlgSaveLinkInUploadedFiles();
            Assert.Equal(0, Ok(dlg, "tbLink", "https://example.org/docs/offer.pdf"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal("https://example.org/docs/offer.pdf", dlg.tbLink.Text);
        }

        [Theory]
        [InlineData("  ")]
        [InlineData("https://example.org/setup.exe")]
        public void AnEmptyLinkOrOneToAnotherKindOfFileIsRefused(string link)
        {
            var dlg = new dlgSaveLinkInUploadedFiles();
            Assert.Equal(1, Ok(dlg, "tbLink", link));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }
    }
}
