using Xunit;

namespace ima.Tests
{
    /// <summary>A vehicle's starter key password: stored encrypted, shown decrypted when reopened, and cleared when emptied.</summary>
    public class StarterKeyDialogTests : DialogTest
    {
        public StarterKeyDialogTests() : base("tblVehicles")
        {
        }

        [Fact]
        public void TheKeyIsStoredEncryptedShownDecryptedAndClearedWhenEmptied()
        {
            Sql("INSERT INTO tblVehicles (StarterKeyPwd) VALUES (NULL)");
            var dlg = new dlgStarterKey();
            dlg.Setup(1);
            Assert.Equal(0, Ok(dlg, "txtStarterKey", "4711"));
            Assert.NotEqual("4711", Table("SELECT StarterKeyPwd FROM tblVehicles")[0]);

            dlg = new dlgStarterKey();
            dlg.Setup(1);
            Assert.Equal("4711", Text(dlg, "txtStarterKey"));
            Assert.Equal(0, Ok(dlg, "txtStarterKey", " "));
            Assert.Equal(new[] { "1|" }, Table("SELECT * FROM tblVehicles"));
        }
    }
}
