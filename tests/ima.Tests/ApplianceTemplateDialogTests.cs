using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An appliance template (dlgApplianceTemplateNew) as ucApplianceTemplate opens it: a new template is stored in
    /// ApplianceTemplate with its name and visibility; a template without a name, or with another template's name,
    /// is refused.
    /// </summary>
    public class ApplianceTemplateDialogTests : DialogTest
    {
        public ApplianceTemplateDialogTests() : base("ApplianceTemplate", "ApplianceTemplateField", "MasterDataType_Lang", "TreeStructure", "appliences")
        {
            View("grdStockGoodsAvailable");
        }

        [Fact]
        public void ANewTemplateIsSavedWithItsName()
        {
            var dlg = new dlgApplianceTemplateNew();
            Assert.Equal(0, dlg.Setup(-1, false, -1));
            Assert.Equal(0, Ok(dlg, "ctxtName", "Kühlschrank", "cchkVisibility", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|Kühlschrank|True|5" }, Table("SELECT ApplianceTemplateID, ApplianceTemplateNm, visible, ChangedBy FROM ApplianceTemplate"));
        }

        [Fact]
        public void ATemplateWithoutANameOrWithAnotherTemplatesNameIsRefused()
        {
            Sql("INSERT INTO ApplianceTemplate (ApplianceTemplateNm) VALUES ('Kühlschrank')");
            var dlg = new dlgApplianceTemplateNew();
            dlg.Setup(-1, false, -1);
            Assert.Equal(1, Ok(dlg, "ctxtName", " "));
            Assert.Equal(1, Ok(dlg, "ctxtName", "Kühlschrank"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "Kühlschrank", "" }, Table("SELECT CONCAT(IFNULL(ApplianceTemplateNm, '')) FROM ApplianceTemplate ORDER BY ApplianceTemplateID"));
        }

        [Fact]
        public void WithGroupsATemplateOpensUnderItsOwnGroup()
        {
            Sql("INSERT INTO TreeStructure (tsgId, ObjectNm) VALUES (3, 'Küche'), (4, 'Bad')");
            Sql("INSERT INTO ApplianceTemplate (ApplianceTemplateNm, TreeStructureGroupID) VALUES ('Kühlschrank', 3)");
            var dlg = new dlgApplianceTemplateNew();
            Assert.Equal(0, dlg.Setup(1, true, 4));
            Assert.Equal("Küche", Text(dlg, "cpGrpNm"));
        }
    }
}
