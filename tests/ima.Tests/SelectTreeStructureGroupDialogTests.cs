using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The group picker as the item-template dialog opens it: it offers the live groups of its kind and hands back the chosen one; with none, OK is refused.</summary>
    public class SelectTreeStructureGroupDialogTests : DialogTest
    {
        public SelectTreeStructureGroupDialogTests() : base("tblTreeStructureGroup")
        {
        }

        [Fact]
        public void ThePickerHandsBackAGroupOfItsKindAndRefusesWhenThereIsNone()
        {
            var dlg = new dlgSelectTreeStructureGroup();
            Assert.Equal(0, dlg.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate));
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            Sql("INSERT INTO tblTreeStructureGroup (RecStatus, ParentId, Name, TypeGroup) VALUES (1, 0, 'Alt', 0), (0, 0, 'Alt', 1), (1, 0, 'Werkzeug', 1)");
            dlg = new dlgSelectTreeStructureGroup();
            dlg.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(3, dlg.ucTreeStructureGroup1.currentID());
            Assert.Equal("Werkzeug", dlg.ucTreeStructureGroup1.currentName());
        }
    }
}
