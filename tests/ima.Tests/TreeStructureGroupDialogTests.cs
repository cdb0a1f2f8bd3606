using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The group tree's dialog as ucTreeStructureGroup opens it: a new group is written on Setup, named and placed under its
    /// father on OK, and removed again when the dialog closes without OK; empty names and names of the same kind refused.
    /// </summary>
    public class TreeStructureGroupDialogTests : DialogTest
    {
        const SysEnums.seTreeStructureGroupType Units = SysEnums.seTreeStructureGroupType.tsg_unitofmeasure;

        public TreeStructureGroupDialogTests() : base("tblTreeStructureGroup")
        {
        }

        [Fact]
        public void AGroupIsSavedUnderItsFatherAndRenamedInPlace()
        {
            var dlg = new dlgTreeStructureGroup();
            Assert.Equal(0, dlg.Setup(-1, -1, "", Units));
            Assert.Equal(0, Ok(dlg, "txtDescription", "Länge"));
            dlg = new dlgTreeStructureGroup();
            Assert.Equal(0, dlg.Setup(-1, 1, "", Units));
            Assert.Equal(0, Ok(dlg, "txtDescription", "Meter"));

            dlg = new dlgTreeStructureGroup();
            Assert.Equal(0, dlg.Setup(2, 1, "", Units));
            Assert.Equal("Meter", Text(dlg, "txtDescription"));
            Assert.Equal(0, Ok(dlg, "txtDescription", "Metrisch"));
            Assert.Equal(new[] { "1|5|1||Länge|0", "2|5|1|1|Metrisch|0" }, Table("SELECT * FROM tblTreeStructureGroup ORDER BY ID"));
        }

        [Fact]
        public void AGroupClosedWithoutOkIsRemovedAndOneWithoutNameOrWithAnothersNameIsRefused()
        {
            Sql("INSERT INTO tblTreeStructureGroup (RecStatus, Name, TypeGroup) VALUES (1, 'Länge', 0)");
            var dlg = new dlgTreeStructureGroup();
            dlg.Setup(-1, -1, "", Units);
            Assert.Equal(1, Ok(dlg, "txtDescription", ""));
            Assert.Equal(1, Ok(dlg, "txtDescription", "Länge"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            dlg.Close();
            Assert.Equal(new[] { "1|Länge" }, Table("SELECT ID, Name FROM tblTreeStructureGroup"));
        }
    }
}
