using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The master-data type dialog as ucMasterDataList opens it: Setup(id, the tree's group), then OK.</summary>
    public class GlobalMasterDataTypeDialogTests : DialogTest
    {
        public GlobalMasterDataTypeDialogTests() : base("_tGlobalMasterDataType")
        {
            GV.gv.UserData.LanguageID = 1;
        }

        [Fact]
        public void ATypeIsAddedToItsGroupUnderBothNamesAndEditedInPlace()
        {
            var dlg = new dlgGlobalMasterDataType();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Assert.Equal(0, Ok(dlg, "txtName", "Colour"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgGlobalMasterDataType();
            Assert.Equal(0, dlg.Setup(1, 3));
            Assert.Equal("Colour", Text(dlg, "txtName"));
            Ok(dlg, "txtName", "Colours");
            Assert.Equal(new[] { "1|Colours|Colours|3|True|5|False" },
                Table("SELECT ID, Name, Name_1, GlobalMasterDataGroup_ID, IsValid, RecordOwner_ID, Deleted FROM _tGlobalMasterDataType"));
        }

        [Fact]
        public void ANameIsRefusedOnlyWhereItsGroupHoldsItAlready()
        {
            Sql("INSERT INTO _tGlobalMasterDataType (Name, GlobalMasterDataGroup_ID) VALUES ('Size', 3)");
            var dlg = new dlgGlobalMasterDataType();
            dlg.Setup(-1, 3);
            Assert.Equal(1, Ok(dlg, "txtName", "size"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg = new dlgGlobalMasterDataType();
            dlg.Setup(-1, 4);
            Assert.Equal(0, Ok(dlg, "txtName", "Size"));
            Assert.Equal(2, Rows("SELECT * FROM _tGlobalMasterDataType").Count);
        }
    }
}
