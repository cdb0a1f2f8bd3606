using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An item opened in dlgItemNew as ucItems' edit button opens it (Setup(id, -1, groups, -1)): its name in the user's
    /// language and its group are shown, its units with their ratio are listed on the extra units' page, and ticking "same
    /// unit for all items" gives it its base unit's row; an item that stock has moved on keeps its main unit's combo closed.
    /// </summary>
    public class ItemDialogTests : DialogTest
    {
        public ItemDialogTests() : base("items", "items_lang", "itemgroups", "imaemailsettings", "warrantytypes", "places", "shelves", "currencies",
            "suppliers", "UnitOfMeasures", "UnitOfMeasures_Lang", "ItemPrices", "TechCodelist", "TechCodelist_Lang", "item_in_out", "gra_ItemPartnerLink",
            "ItemPartnerPrices", "partners", "item_nosynchro")
        {
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(ImaSql, @"ALTER TABLE (items|UnitOfMeasures|UnitOfMeasures_Lang) ADD COLUMN IF NOT EXISTS (itmStatusIDT|Symbol)[^;]*"))
                Sql(m.Value);
            View("ItemPartnerLink");
            Sql("INSERT INTO itemgroups (ID, Name) VALUES (2, 'Furniture')");
            Sql("INSERT INTO items (ID, Code, Name, GroupID, itmStatusIDT) VALUES (3, 'CHAIR', 'Chair', 2, 'c002')");
            Sql("INSERT INTO UnitOfMeasures (ID, Name, Symbol) VALUES (1, 'Piece', 'pc'), (2, 'Box', 'box')");
        }

        [Fact]
        public void AnItemIsOpenedWithItsNameGroupAndUnitsAndGetsItsBaseUnit()
        {
            Sql("INSERT INTO items_lang (ItemID, LanguageID, Name) VALUES (3, " + GV.gv.UserData.LanguageID + ", 'Stuhl')");
            var dlg = new dlgItemNew();
            Assert.Equal(0, dlg.Setup(3, -1, true, -1));
            Assert.Equal("Stuhl", Text(dlg, "c8e0c29b6500b69e773babf00cb3785f5"));
            Assert.Equal("Furniture", Text(dlg, "c34d2fae8172c9c10be16e2ade7f81cea"));

            dlg.Show();
            var up = (CheckBox)dlg.Controls.Find("c966dd782a73b957506288c6199e04681", true).Single();
            up.Checked = true;
            Assert.Equal(new[] { "3|1|1.0000" }, Table("SELECT Item_ID, Unit_Of_Measure_ID, Default_Exch_Ratio FROM ItemPrices"));
            var grid = (DataGridView)dlg.Controls.Find("c6f6c0a80c17512d8a9ee05cbaf93eb7b", true).Single();
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void AnItemThatStockMovedOnKeepsItsMainUnitComboClosed()
        {
            var dlg = new dlgItemNew();
            Assert.Equal(0, dlg.Setup(3, -1, true, -1));
            Assert.True(dlg.Controls.Find("cd7ab7fcda3958ed1553df9b02a659a02", true).Single().Enabled);

            Sql("INSERT INTO item_in_out (ITIN_ITEM_ID, ITIN_QTY) VALUES (3, 5)");
            dlg = new dlgItemNew();
            Assert.Equal(0, dlg.Setup(3, -1, true, -1));
            Assert.False(dlg.Controls.Find("cd7ab7fcda3958ed1553df9b02a659a02", true).Single().Enabled);
        }
    }
}
