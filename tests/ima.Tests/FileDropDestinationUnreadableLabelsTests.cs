using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgFileDropDestination when the labels cannot be read (no doctree table): the failed read is only logged,
    /// the dialog opens with an empty tree and OK hands back no label.
    /// </summary>
    public class FileDropDestinationUnreadableLabelsTests : DialogTest
    {
        [Fact]
        public void UnreadableLabelsLeaveTheTreeEmpty()
        {
            var dlg = new UserControls.dlgFileDropDestination();
            dlg.Show();
            Assert.Empty(dlg.ucDraggableTreeLabels.tvDraggable.Nodes);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Null(dlg.ucDraggableTreeLabels.tvDraggable.SelectedNode);
        }
    }
}
