using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The post code (dlgPostCode) as dlgAddress opens it for the selected city: OK stores the code with the city, and the
    /// stored code opens again in the dialog.
    /// </summary>
    public class PostCodeDialogTests : DialogTest
    {
        public PostCodeDialogTests() : base("MgtPostCode") { }

        /// <summary>The code's box, which the dialog's layout gives no name.</summary>
        static Control Code(dlgPostCode dlg) => (Control)typeof(dlgPostCode).GetField("txtCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);

        [Fact]
        public void ANewCodeIsStoredWithItsCityAndOpensAgain()
        {
            var dlg = new dlgPostCode();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Code(dlg).Text = "1051";
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "1|1051|7" }, Table("SELECT ID, MgtPostCode, CityID FROM MgtPostCode"));

            var stored = new dlgPostCode();
            Assert.Equal(0, stored.Setup(1, -1));
            Assert.Equal("1051", Code(stored).Text);
        }
    }
}
