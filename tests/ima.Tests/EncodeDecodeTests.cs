using Utils;
using Xunit;

namespace ima.Tests
{
    /// <summary>EncodeDecode: how the settings dialogs store passwords and keys (EncryptNew/DecryptNew with GV.gv.EncodePwd).</summary>
    public class EncodeDecodeTests
    {
        [Fact]
        public void AStoredSecretReadsBackWithTheKeyAndNotWithAnother()
        {
            string stored = EncodeDecode.EncryptNew("Geheim: äöü ő~1", GV.gv.EncodePwd);
            Assert.NotEqual("Geheim: äöü ő~1", stored);
            Assert.Equal("Geheim: äöü ő~1", EncodeDecode.DecryptNew(stored, GV.gv.EncodePwd));
            Assert.Equal("", EncodeDecode.DecryptNew(stored, GV.gv.EncodePwd + "x"));
            Assert.Equal("", EncodeDecode.DecryptNew("no base64!", GV.gv.EncodePwd));
        }
    }
}
