using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgSelectFA as a journal booking on an FA account opens it: a new asset, or an existing one that must be picked from the list.</summary>
    public class FixedAssetSelectDialogTests : DialogTest
    {
        public FixedAssetSelectDialogTests() : base("fa_fixedasset")
        {
            Sql("INSERT INTO fa_fixedasset (Name, Amount) VALUES ('Drucker', 300)");
        }

        [Fact]
        public void AnExistingAssetMustBePickedButANewOneNeedsNone()
        {
            var dlg = new dlgSelectFA();
            Assert.Equal(1, Ok(dlg, "rbExisting", true));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "cbxFA", 0));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, Functions.ComboSelValue(dlg.cbxFA));

            dlg = new dlgSelectFA();
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.False(dlg.cbxFA.Enabled);
        }
    }
}
