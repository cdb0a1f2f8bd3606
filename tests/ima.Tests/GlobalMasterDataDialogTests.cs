using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A global master data value (dlgGlobalMasterData) as the master data list opens it: a new value of a type is
    /// stored with its hierarchy row and edited in place; a number that another value of the same type holds is refused.
    /// </summary>
    public class GlobalMasterDataDialogTests : DialogTest
    {
        public GlobalMasterDataDialogTests() : base("m_globalmasterdata", "m_globalmasterdata_hierarchy") { }

        [Fact]
        public void ATextValueIsStoredWithItsHierarchyAndEditedInPlace()
        {
            var dlg = new dlgGlobalMasterData();
            Assert.Equal(0, dlg.Setup(-1, "Colours", "TXT", "", 4, false, -1, false));
            Assert.Equal(0, Ok(dlg, "edData3", "Red"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            dlg = new dlgGlobalMasterData();
            Assert.Equal(0, dlg.Setup(1, "Colours", "TXT", "", 4, false, -1, false));
            Assert.Equal("Red", Text(dlg, "edData3"));
            Assert.Equal(0, Ok(dlg, "edData3", "Blue"));
            Assert.Equal(new[] { "1|5|4|Blue" }, Table("SELECT ID, UserID, MasterDataTypeID, Data FROM m_globalmasterdata"));
            Assert.Equal(new[] { "1|Blue" }, Table("SELECT PKID, Hierarchy FROM m_globalmasterdata_hierarchy"));
        }

        [Fact]
        public void ANumberThatAnotherValueOfTheTypeHoldsIsRefused()
        {
            Sql("INSERT INTO m_globalmasterdata (MasterDataTypeID, Data) VALUES (4, '7'), (5, '8')");
            var dlg = new dlgGlobalMasterData();
            dlg.Setup(-1, "Sizes", "INT", "", 4, false, -1, false);
            Assert.Equal(1, Ok(dlg, "edData1", "7"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "edData1", "8"));
            Assert.Equal(new[] { "1|7", "2|8", "3|8" }, Table("SELECT ID, Data FROM m_globalmasterdata ORDER BY ID"));
        }
    }
}
