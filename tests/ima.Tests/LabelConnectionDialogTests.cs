using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgLabelConnectionAdd as a title's label grid opens it: a link to the chosen leaf saved with its share and
    /// reopened and edited in place (the other share cleared); without a chosen leaf nothing is saved.
    /// </summary>
    public class LabelConnectionDialogTests : DialogTest
    {
        public LabelConnectionDialogTests() : base("tblLabelConnection")
        {
        }

        /// <summary>A leaf of the tree chosen, as the user clicks it (the tree's own query is a stand-in).</summary>
        static void ChooseLeaf(dlgLabelConnectionAdd dlg, int leaf)
        {
            var tree = (TreeView)dlg.Controls.Find("tvDraggable", true).Single();
            var node = new TreeNode("leaf") { Tag = new Defs.LocalDef.LabelTreeStruct { LabTree_LabLeafID = leaf } };
            tree.Nodes.Add(node);
            tree.SelectedNode = node;
        }

        [Fact]
        public void ALinkIsSavedWithItsLeafAndShareAndEditedInPlace()
        {
            var dlg = new dlgLabelConnectionAdd { TitleID = 4 };
            Assert.Equal(0, dlg.Setup(-1));
            ChooseLeaf(dlg, 9);
            Assert.Equal(0, Ok(dlg, "pRadioButtonSale", true, "pTextBoxSale", "30"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|30.00||4|9|False" }, Table("SELECT LBC_ID, LBC_Sale, LBC_Services, LBC_Title_ID, LBC_R_TreeLeaf_ID, LBC_R_CountInStat FROM tblLabelConnection"));

            dlg = new dlgLabelConnectionAdd { TitleID = 4 };
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(Functions.MakeDouble(30m, 0), Text(dlg, "pTextBoxSale"));
            ChooseLeaf(dlg, 9);
            Assert.Equal(0, Ok(dlg, "pRadioButtonServices", true, "pTextBoxServices", "70"));
            Assert.Equal(new[] { "1||70.00|4|9" }, Table("SELECT LBC_ID, LBC_Sale, LBC_Services, LBC_Title_ID, LBC_R_TreeLeaf_ID FROM tblLabelConnection"));
        }

        [Fact]
        public void WithoutAChosenLeafNothingIsSaved()
        {
            var dlg = new dlgLabelConnectionAdd { TitleID = 4 };
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "pRadioButtonSale", true, "pTextBoxSale", "30"));
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM tblLabelConnection"));
        }
    }
}
