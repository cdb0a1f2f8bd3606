using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgEIENewManualEqualization: a manual line of an equalization is saved with its creator and the equalization's manual
    /// flag, reopened with that flag and edited in place; an amount that is no number is refused.
    /// </summary>
    public class ManualEqualizationDialogTests : DialogTest
    {
        public ManualEqualizationDialogTests() : base("image_transfer_in_equalization", "image_transfer_in_equalization_line")
        {
            Sql("INSERT INTO image_transfer_in_equalization (is_manual) VALUES (0)");
        }

        const string IsManual = "c8add9f5a3956201cc4c222b7e7f84ddd", Amount = "c800da3f7e632f416d9222a99bd9f1b23", Notes = "c7c4bd3d096e9195bf4becf47e1c016b1";

        [Fact]
        public void ALineIsSavedWithTheManualFlagAndEditedInPlace()
        {
            var dlg = new dlgEIENewManualEqualization();
            Assert.Equal(0, dlg.Setup(-1, 1));
            Assert.Equal(0, Ok(dlg, Amount, "125", Notes, "Skonto", IsManual, true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            dlg = new dlgEIENewManualEqualization();
            dlg.Setup(1, 1);
            Assert.Equal("Skonto", Text(dlg, Notes));
            Assert.True(((CheckBox)dlg.Controls.Find(IsManual, true)[0]).Checked);
            Assert.Equal(0, Ok(dlg, Amount, "80", IsManual, false));
            Assert.Equal(new[] { "1|80.00|1|Skonto|5" }, Table("SELECT * FROM image_transfer_in_equalization_line"));
            Assert.Equal(new[] { "1|False" }, Table("SELECT * FROM image_transfer_in_equalization"));
        }

        [Fact]
        public void AnAmountThatIsNoNumberIsRefused()
        {
            var dlg = new dlgEIENewManualEqualization();
            dlg.Setup(-1, 1);
            Assert.Equal(1, Ok(dlg, Amount, "abc"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM image_transfer_in_equalization_line"));
        }
    }
}
