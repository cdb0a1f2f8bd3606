using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A field of an appliance template (dlgApplianceTemplateField) as dlgApplianceTemplateNew opens it: a new field is
    /// stored in ApplianceTemplateField after the template's other fields, with its type, and its title in the
    /// user's language in MasterDataType_Lang, where the dialog reads it back; a second field of the same title in
    /// the template is refused.
    /// </summary>
    public class ApplianceTemplateFieldDialogTests : DialogTest
    {
        public ApplianceTemplateFieldDialogTests() : base("ApplianceTemplateField", "MasterDataType_Lang", "_tGlobalMasterDataType")
        {
        }

        [Fact]
        public void ANewFieldIsStoredAfterTheOthersWithItsTitle()
        {
            Sql("INSERT INTO ApplianceTemplateField (ApplianceTemplateID, FieldOrder) VALUES (3, 4)");
            var dlg = new dlgApplianceTemplateField();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Assert.Equal(0, Ok(dlg, "pTextTitle", "Volumen", "cbType", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "2|3|5|1" }, Table("SELECT ID, ApplianceTemplateID, FieldOrder, DataEntryType FROM ApplianceTemplateField WHERE ID = 2"));
            Assert.Equal(new[] { "2|" + GV.gv.UserData.LanguageID + "|Volumen" }, Table("SELECT MasterDataTypeID, LanguageID, DataName FROM MasterDataType_Lang"));

            dlg = new dlgApplianceTemplateField();
            Assert.Equal(0, dlg.Setup(2, 3));
            Assert.Equal("Volumen", Text(dlg, "pTextTitle"));
        }

        [Fact]
        public void AFieldWithTheTitleOfAnotherFieldOfTheTemplateIsRefused()
        {
            Sql("INSERT INTO ApplianceTemplateField (ApplianceTemplateID, FieldOrder) VALUES (3, 1)");
            Sql("INSERT INTO MasterDataType_Lang (MasterDataTypeID, LanguageID, DataName) VALUES (1, " + GV.gv.UserData.LanguageID + ", 'Volumen')");
            var dlg = new dlgApplianceTemplateField();
            dlg.Setup(-1, 3);
            Assert.Equal(1, Ok(dlg, "pTextTitle", "Volumen", "cbType", 1));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM MasterDataType_Lang"));
        }
    }
}
