using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A location (dlgLocation) as frmLocation opens it: saved in MgtLocation with its number and name, reopened and
    /// renamed in place; one without a number, or with another location's name, is refused.
    /// </summary>
    public class LocationDialogTests : DialogTest
    {
        public LocationDialogTests() : base("MgtLocation") { }

        /// <summary>Fills the number and name boxes (their control names are resource texts that stand empty) and presses OK; returns the messages shown.</summary>
        static int Save(dlgLocation dlg, string number, string name)
        {
            dlg.Show();
            Box(dlg, "txtNumber").Text = number;
            Box(dlg, "txtName").Text = name;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            return shown;
        }

        static Control Box(dlgLocation dlg, string field) =>
            (Control)typeof(dlgLocation).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg);

        [Fact]
        public void ALocationIsSavedAndRenamedInPlace()
        {
            var dlg = new dlgLocation();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Save(dlg, "L1", "Raktár"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            dlg = new dlgLocation();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Raktár", Box(dlg, "txtName").Text);
            Assert.Equal(0, Save(dlg, "L1", "Iroda"));
            Assert.Equal(new[] { "1|L1|Iroda" }, Table("SELECT ID, IMANumber, Name FROM MgtLocation"));
        }

        [Fact]
        public void ALocationWithoutNumberOrWithATakenNameIsRefused()
        {
            Sql("INSERT INTO MgtLocation (IMANumber, Name) VALUES ('L1', 'Raktár')");
            var dlg = new dlgLocation();
            dlg.Setup(-1);
            Assert.Equal(1, Save(dlg, "", "Iroda"));
            Assert.Equal(1, Save(dlg, "L2", "raktár"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM MgtLocation"));
        }
    }
}
