/*
 * Wraps WebBrowser so the designer toolbox offers it with its own icon; OnPaint only defers to the
 * base class.
 */
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace pComponents
{
    [System.Drawing.ToolboxBitmapAttribute(typeof(pComponents.pWebBrowser), "Icons.pWebBrowser.bmp"),
    System.ComponentModel.ToolboxItem(true)]
    public class pWebBrowser : System.Windows.Forms.WebBrowser
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor's only work is InitializeComponent, which creates the components
        /// container that Dispose releases.
        /// </summary>
        public pWebBrowser()
	    {
		    InitializeComponent();
	    }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// components is released only when disposing is true, never from the finalizer path.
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
