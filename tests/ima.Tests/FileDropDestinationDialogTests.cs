using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The label a dropped file is moved to (dlgFileDropDestination, from ucUploadedFiles): the document labels as a tree,
    /// each under its parent, marked when authenticated or archived, the chosen one handed back on OK.
    /// </summary>
    public class FileDropDestinationDialogTests : DialogTest
    {
        public FileDropDestinationDialogTests() : base("doctree")
        {
        }

        static string Tree(TreeNodeCollection nodes) =>
            string.Join(",", nodes.Cast<TreeNode>().OrderBy(n => n.Name).Select(n => n.Name + ":" + n.Text + (n.Nodes.Count > 0 ? "[" + Tree(n.Nodes) + "]" : "")));

        [Fact]
        public void TheLabelsAreShownAsATreeAndTheChosenOneIsHandedBack()
        {
            Sql(@"INSERT INTO doctree (doctree_id, doctree_parentid, doctree_name, is_authenticated, is_archived, archived_years) VALUES
                (1, -1, 'Contracts', 0, 0, NULL), (2, 1, 'Signed', 1, 0, NULL), (3, 2, 'Old', 0, 1, 5), (4, -1, 'Archive', 0, 0, NULL)");
            var dlg = new UserControls.dlgFileDropDestination();
            dlg.Show();
            TreeView tree = dlg.ucDraggableTreeLabels.tvDraggable;
            Assert.Equal("1:Contracts[2:Signed (Authenticated)[3:Old (Archived 5 years]],4:Archive", Tree(tree.Nodes));
            tree.SelectedNode = tree.Nodes.Find("3", true).Single();
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(3, ((Defs.LocalDef.DocTreeStruct)dlg.ucDraggableTreeLabels.tvDraggable.SelectedNode.Tag).doctree_id);
        }
    }
}
