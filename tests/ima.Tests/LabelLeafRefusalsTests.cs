using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgLabelLeaf as frmLabelLeaf opens it: not opened without the right to change label definitions, nor on a label no longer stored.</summary>
    public class LabelLeafRefusalsTests : DialogTest
    {
        public LabelLeafRefusalsTests() : base("SkLeafDefinitions")
        {
            Sql("INSERT INTO SkLeafDefinitions (name) VALUES ('Paleta')");
        }

        [Fact]
        public void WithoutTheRightNotEvenAStoredLabelIsOpened()
        {
            GV.gv.UserData.isSupport = false;
            var dlg = new dlgLabelLeaf();
            Assert.Equal(-3, Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(1)));
            Assert.Equal(1, shown);
            Assert.Equal("", Text(dlg, "pTextBoxName"));
        }

        [Fact]
        public void ALabelNoLongerStoredFailsToLoad()
        {
            Assert.Equal(-1, new dlgLabelLeaf().Setup(2));
        }
    }
}
