using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgFileDropDestination's label names: a root label is shown in the loaded language, a label under it as
    /// stored, and a label with no parent at all is shown nowhere.
    /// </summary>
    public class FileDropDestinationLabelNamesTests : DialogTest
    {
        public FileDropDestinationLabelNamesTests() : base("doctree")
        {
        }

        [Fact]
        public void OnlyRootLabelsAreTranslatedAndALabelWithoutParentIsLeftOut()
        {
            Sql("INSERT INTO doctree (doctree_id, doctree_parentid, doctree_name) VALUES (1, -1, 'Contracts'), (2, 1, 'Contracts'), (3, NULL, 'Loose')");
            var kept = Utils.pLanguageClass.lngMain;
            var lng = Utils.pLanguageClass.lngMain = new pComponents.pLanguage();
            lng.AddOnetranslation(new pCommon.TLanguageElement { strPRG = "Contracts", strLNG = "Verträge", strUD = "Verträge" });
            try
            {
                var dlg = new UserControls.dlgFileDropDestination();
                dlg.Show();
                var root = dlg.ucDraggableTreeLabels.tvDraggable.Nodes.Cast<System.Windows.Forms.TreeNode>().Single();
                Assert.Equal("Verträge", root.Text);
                Assert.Equal("Contracts", root.Nodes.Cast<System.Windows.Forms.TreeNode>().Single().Text);
            }
            finally
            {
                Utils.pLanguageClass.lngMain = kept;
            }
        }
    }
}
