/*
 * Wraps ToolStripContainer so the designer toolbox offers it with its own icon. Painting is left
 * to the base class, and the only added state is a components container that InitializeComponent
 * creates and Dispose releases.
 */
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace pComponents
{
    [System.Drawing.ToolboxBitmapAttribute(typeof(pComponents.pToolStripContainer), "Icons.pToolStripContainer.bmp"),
    System.ComponentModel.ToolboxItem(true)]
    public class pToolStripContainer : System.Windows.Forms.ToolStripContainer
    {
        private System.ComponentModel.IContainer components = null;
        public pToolStripContainer()
	    {
		    InitializeComponent();
	    }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// components is disposed only on an explicit dispose; the finalizer path, with disposing
        /// false, leaves managed objects alone.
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
			this.components = new System.ComponentModel.Container();
		}
		#endregion
    }
}
