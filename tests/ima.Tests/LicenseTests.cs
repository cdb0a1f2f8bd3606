using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>LicenseUtil: the licence check that Program.Main runs before anything else stays in force.</summary>
    public class LicenseTests
    {
        [Fact]
        public void ALicenceFileThatDoesNotDecodeIsRefused()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "not a licence\r\n");
                int shown; // a message box would be answered, not wait for ever
                LicenseUtil.TImaLicense_1 licence = Dialogs.Answer(DialogResult.OK, out shown, () => LicenseUtil.EvaluateLicense_1(file));
                Assert.Equal(-3, licence.ErrorCode);
                Assert.False(licence.IsActive);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
