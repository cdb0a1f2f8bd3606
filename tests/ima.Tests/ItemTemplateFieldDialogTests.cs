using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A field of an item's Word XML template (dlgItemTemplateField) as dlgItemTemplateNew's field grid opens it: a new field
    /// gets its row on opening and is saved with its type, place and name in the user's language, and the template's
    /// document follows a renamed field; a second field of the same name in the template is refused.
    /// </summary>
    public class ItemTemplateFieldDialogTests : DialogTest
    {
        public ItemTemplateFieldDialogTests() : base("WordXmlTemplateField", "WordXmlTemplateFieldLanguage", "WordXmlTemplate", "_tGlobalMasterDataType")
        {
        }

        [Fact]
        public void AFieldIsSavedWithItsNameAndTheDocumentFollowsItsNewName()
        {
            var dlg = new dlgItemTemplateField();
            dlg.isForNewTemplate = true;
            Assert.Equal(0, dlg.Setup(-1, 7));
            Assert.Equal(0, Ok(dlg, "tbName", "Width", "cFieldType", 1, "chbIsMandatory", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|7|1|True|1" }, Table("SELECT ID, TemplateID, FieldTypeID, IsMandatory, FieldOrder FROM WordXmlTemplateField"));
            Assert.Equal(new[] { "1|" + GV.gv.UserData.LanguageID + "|Width" }, Table("SELECT FieldID, LangID, Caption FROM WordXmlTemplateFieldLanguage"));

            Sql("INSERT INTO WordXmlTemplate (ID, Document) VALUES (7, '<w:t>Width</w:t>')");
            dlg = new dlgItemTemplateField();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal("Width", Text(dlg, "tbName"));
            Assert.Equal(0, Ok(dlg, "tbName", "Breadth"));
            Assert.Equal(new[] { "<w:t>Breadth</w:t>" }, Table("SELECT Document FROM WordXmlTemplate"));
        }

        [Fact]
        public void ASecondFieldOfTheSameNameIsRefused()
        {
            Sql("INSERT INTO WordXmlTemplateField (ID, TemplateID, FieldTypeID, FieldOrder) VALUES (1, 7, 0, 1)");
            Sql("INSERT INTO WordXmlTemplateFieldLanguage (FieldID, LangID, Caption) VALUES (1, " + GV.gv.UserData.LanguageID + ", 'Width')");
            var dlg = new dlgItemTemplateField();
            dlg.isForNewTemplate = true;
            dlg.Setup(-1, 7);
            Assert.Equal(1, Ok(dlg, "tbName", "Width", "cFieldType", 0));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }
    }
}
