using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>ucFilterItem as the report forms use it: one item from the combo of all items, or several picked from the item list.</summary>
    public class FilterItemControlTests : DialogTest
    {
        public FilterItemControlTests() : base("item")
        {
            Sql("INSERT INTO item (name, DELETED) VALUES ('Schraube', 0), ('Mutter', 0), ('alt', 1)");
        }

        static UserControls.ucFilterItem Open()
        {
            var uc = new UserControls.ucFilterItem();
            var host = new Form();
            host.Controls.Add(uc);
            host.Show();
            uc.Setup();
            uc.Reset();
            return uc;
        }

        [Fact]
        public void OneItemFiltersByItsNameAndAllItemsDoNotFilter()
        {
            var uc = Open();
            Assert.Equal(3, uc.cbx.Items.Count);
            Assert.False(uc.IsFiltered);
            uc.cbx.SelectedValue = 2;
            Assert.True(uc.IsFiltered);
            Assert.Equal("Mutter", uc.GetFilterString());
        }

        [Fact]
        public void ItemsPickedFromTheListAreKeptByIdAndNamed()
        {
            var uc = Open();
            uc.rbSel.Checked = true;
            Assert.False(uc.cbx.Enabled);
            Assert.False(uc.IsFiltered);
            Dialogs.Answer(DialogResult.OK, out int shown, () => { uc.btnNew.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal("1", uc.selectedIDs);
            Assert.True(uc.IsFiltered);
            Assert.Equal("Schraube;", uc.GetFilterString());
        }
    }
}
