using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A territory (dlgTerritory, as frmTerritory opens it): saved by its name in territory and renamed in place;
    /// an empty name or the name of another territory is refused.
    /// </summary>
    public class TerritoryDialogTests : DialogTest
    {
        public TerritoryDialogTests() : base("territory") { }

        [Fact]
        public void ATerritoryIsSavedAndRenamedInPlace()
        {
            var dlg = new dlgTerritory();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edName", "North"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgTerritory();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("North", Text(dlg, "edName"));
            Assert.Equal(0, Ok(dlg, "edName", "North-East"));
            Assert.Equal(new[] { "1|North-East" }, Table("SELECT territory_id, territory_code FROM territory"));
        }

        [Fact]
        public void AnEmptyNameOrAnotherTerritorysNameIsRefused()
        {
            Sql("INSERT INTO territory (territory_code) VALUES ('North')");
            var dlg = new dlgTerritory();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "edName", " "));
            Assert.Equal(1, Ok(dlg, "edName", "north"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "1|North" }, Table("SELECT territory_id, territory_code FROM territory"));
        }
    }
}
