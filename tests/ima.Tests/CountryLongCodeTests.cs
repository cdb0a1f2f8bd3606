using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgCountry's code of more than two letters: questioned, refused when the user declines, saved when confirmed.</summary>
    public class CountryLongCodeTests : DialogTest
    {
        public CountryLongCodeTests() : base("countries")
        {
        }

        [Fact]
        public void ALongCodeIsSavedOnlyWhenConfirmed()
        {
            var dlg = new dlgCountry();
            dlg.Setup(-1);
            dlg.Show();
            dlg.Controls.Find("tCode", true)[0].Text = "DEU";
            dlg.Controls.Find("tSVName", true)[0].Text = "Deutschland";
            Dialogs.Answer(DialogResult.No, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Empty(Table("SELECT * FROM countries"));
            Dialogs.Answer(DialogResult.Yes, out shown, () => { dlg.btnOK.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "DEU|Deutschland" }, Table("SELECT Code, SVName FROM countries"));
        }
    }
}
