using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A field of an item's template (ucItemTemplateField) as dlgItemNew saves its fields: a changed value is stored in
    /// the item's row of that field only.
    /// </summary>
    public class ItemTemplateFieldValueTests : DialogTest
    {
        [Fact]
        public void AChangedValueLeavesTheItemsOtherFieldsAlone()
        {
            Sql("CREATE TABLE ItemTemplateField (ItemID INT, TemplateFieldID INT, UMID INT, StrData VARCHAR(255))");
            Sql("INSERT INTO ItemTemplateField (ItemID, TemplateFieldID, StrData) VALUES (5, 1, 'rot'), (5, 2, 'gross')");
            var field = new ucItemTemplateField();
            field.Setup(0, "Farbe", 5, 1, false, false, -1, false);
            field.Controls.Find("tbText", true).Single().Text = "blau";
            Assert.True(field.SaveData());
            Assert.Equal(new[] { "1|blau", "2|gross" }, Table("SELECT TemplateFieldID, StrData FROM ItemTemplateField ORDER BY TemplateFieldID"));
        }
    }
}
