using Xunit;

namespace ima.Tests
{
    /// <summary>The settings screen (frmSupport) as it opens: a stored mail password of the service documents is not shown.</summary>
    public class SupportSettingsScreenTests : DialogTest
    {
        [Fact]
        public void TheServiceDocumentMailPasswordIsNotShown()
        {
            string stored = SettingsFromDB.Sett_ServiceDocEmail_Password;
            SettingsFromDB.Sett_ServiceDocEmail_Password = "Sommer2026";
            try
            {
                var screen = new frmSupport();
                screen.Show();
                var label = (System.Windows.Forms.Control)typeof(frmSupport).GetField("lblsett_ServiceDocEmail_Password",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen);
                Assert.Equal("********", label.Text);
            }
            finally { SettingsFromDB.Sett_ServiceDocEmail_Password = stored; }
        }
    }
}
