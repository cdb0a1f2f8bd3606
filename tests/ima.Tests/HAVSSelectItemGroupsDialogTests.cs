using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgHAVSSelectItemGroups as the hotel job opens it: the item groups of the user's language as a tree, and the search box that picks a group by the start of its name.</summary>
    public class HAVSSelectItemGroupsDialogTests : DialogTest
    {
        public HAVSSelectItemGroupsDialogTests() : base("hs_hour_item_groups")
        {
            int language = GV.gv.UserData.LanguageID;
            Sql("INSERT INTO hs_hour_item_groups (id, parent_id, name, language_id) VALUES (1, 0, 'Getränke', " + language + "), (2, 1, 'Wein', " + language + "), " +
                "(3, 0, 'Speisen', " + language + "), (4, 0, 'Drinks', " + (language + 1) + ")");
        }

        [Fact]
        public void TheGroupsOfTheUsersLanguageAreShownUnderTheirParentsAndTheSearchPicksTheFirstMatch()
        {
            var dlg = new HotelEvents.dlgHAVSSelectItemGroups();
            Assert.Equal(0, dlg.Setup(5, 0, -1, 1));
            dlg.Show();
            var tree = (TreeView)dlg.Controls.Find("pTree1", true).Single();
            Assert.Equal(new[] { "Getränke", "Speisen" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Wein", tree.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);

            Control search = dlg.Controls.Find("pTextBox2", true).Single();
            search.Text = "Wei";
            Assert.Equal(2, dlg.getTreeSelectedID());
            search.Text = "Drinks";
            Assert.Equal(Color.MistyRose, search.BackColor);
            Assert.Equal(2, dlg.getTreeSelectedID());
        }
    }
}
