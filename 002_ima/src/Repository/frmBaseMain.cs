using System.Windows.Forms;

namespace Repository
{
    /// <summary>
    /// Base of the main window. While its child forms and toolbar items are being added or
    /// removed, SuspendDrawing holds the layout back, and ResumeDrawing lays out and repaints once.
    /// </summary>
    public class frmBaseMain : frmBase
    {
        public void SuspendDrawing()
        {
            this.SuspendLayout();
        }

        public void ResumeDrawing()
        {
            this.ResumeLayout(true);
            this.Refresh();
        }
    }
}
