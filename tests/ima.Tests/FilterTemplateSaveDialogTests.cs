using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The dialog where the advanced search saves its conditions: it lists the named templates of the menu
    /// (a user's own, every user's for support) to overwrite one, or takes a new name.
    /// </summary>
    public class FilterTemplateSaveDialogTests : DialogTest
    {
        public FilterTemplateSaveDialogTests() : base("user_query_templates")
        {
            Sql("INSERT INTO user_query_templates (name, user, menu_code) VALUES ('Offen', 5, 'INV'), ('', 5, 'INV'), ('Alt', 9, 'INV'), ('Lager', 5, 'STK')");
        }

        static string[] Listed(dlgAdvFilterSaveTemplate dlg) =>
            ((System.Data.DataTable)dlg.cbx.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["id"] + "|" + r["name"]).ToArray();

        [Fact]
        public void AUserOverwritesOneOfHisOwnNamedTemplatesOfTheMenu()
        {
            GV.gv.UserData.isSupport = false;
            var dlg = new dlgAdvFilterSaveTemplate();
            dlg.Setup("INV");
            dlg.Show();
            Assert.Equal(new[] { "1|Offen" }, Listed(dlg));
            Assert.Equal(0, Ok(dlg, "rbOverwrite", true, "cbx", 0));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, Functions.ComboSelValue(dlg.cbx));
        }

        [Fact]
        public void SupportSeesEveryUsersTemplatesOfTheMenu()
        {
            var dlg = new dlgAdvFilterSaveTemplate();
            dlg.Setup("INV");
            dlg.Show();
            Assert.Equal(new[] { "1|Offen", "3|Alt" }, Listed(dlg));
        }

        [Fact]
        public void ANewTemplateNeedsAName()
        {
            var dlg = new dlgAdvFilterSaveTemplate();
            dlg.Setup("INV");
            Assert.Equal(1, Ok(dlg, "rbNew", true, "tbNewName", ""));
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "tbNewName", "Neu"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
