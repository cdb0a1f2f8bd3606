/*
 * Wraps TreeView so the designer toolbox offers it with its own icon; painting is left to the base
 * class.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace pComponents
{
    [System.ComponentModel.ToolboxItem(true),
    System.Drawing.ToolboxBitmapAttribute(typeof(pComponents.pTreeView), "Icons.pTreeView.bmp")]
    public class pTreeView : System.Windows.Forms.TreeView
    {
        /// <summary>
        /// Never assigned in this class, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public pTreeView()
        {
            InitializeComponent();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// Only an explicit dispose, with disposing true, reaches the null check before the base
        /// class releases the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pTreeView
            // 
            this.ResumeLayout(false);

        }
        #endregion
    }
}
