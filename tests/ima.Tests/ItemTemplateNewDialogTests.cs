using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A new item template (dlgItemTemplateNew, as frmItemTemplate's new button opens it) is stored without an item
    /// number (a text the user may leave empty) and with its reference item number, and opens again with it.
    /// </summary>
    public class ItemTemplateNewDialogTests : DialogTest
    {
        public ItemTemplateNewDialogTests() : base("I3_ItemTemplate", "I3_ItemTemplateLanguageLanguage", "items", "items_lang", "tblTreeStructureGroup",
            "I3_ItemTemplateField_x", "Sys50_DataLanguageType", "ItemTemplateExtraUnitOfMeasure")
        {
            View("I3_ItemTemplateGroup");
            Sql("ALTER TABLE items ADD COLUMN ItemTemplateID INT");
            Sql("INSERT INTO Sys50_DataLanguageType (RecId, Sys50_LanguageID_FK) VALUES (1, 1)");
            GV.gv.UserData.LanguageID = 1;
        }

        [Fact]
        public void ATemplateWithoutItemNumberKeepsItsReferenceNumber()
        {
            var dlg = new dlgItemTemplateNew();
            Assert.Equal(0, dlg.Setup(-1, false, -1));
            Assert.Equal(0, Ok(dlg, "TBStandardDescription", "Pump", "txtRefItemNumber", "4711"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "|4711" }, Table("SELECT ItemID, TextItemNumberAsReference FROM I3_ItemTemplate"));

            dlg = new dlgItemTemplateNew();
            Assert.Equal(0, dlg.Setup(1, false, -1));
            Assert.Equal("4711", Text(dlg, "txtRefItemNumber"));
        }

        [Fact]
        public void ATemplateUsingOnlyTheStandardUnitKeepsItsExtraUnitsWhenOpened()
        {
            Sql("CREATE TABLE Sys32_UnitOfMeasure (RecID INT PRIMARY KEY, IsStandard TINYINT(1))");
            Sql("CREATE TABLE I3_ItemTemplateExtraUnitOfMeasure (RecID INT AUTO_INCREMENT PRIMARY KEY, I3_ItemTemplate_x INT)");
            Sql("INSERT INTO Sys32_UnitOfMeasure VALUES (1, 1)");
            var dlg = new dlgItemTemplateNew();
            dlg.Setup(-1, false, -1);
            Assert.Equal(0, Ok(dlg, "TBStandardDescription", "Pump"));
            Sql("UPDATE I3_ItemTemplate SET UseItemTypeRecID = 1");
            Sql("INSERT INTO I3_ItemTemplateExtraUnitOfMeasure (I3_ItemTemplate_x) VALUES (1), (1)");

            dlg = new dlgItemTemplateNew();
            Assert.Equal(0, dlg.Setup(1, false, -1));
            Assert.Equal(2, Rows("SELECT * FROM I3_ItemTemplateExtraUnitOfMeasure").Count);
        }
    }
}
