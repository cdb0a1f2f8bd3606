/*
 * Wraps ToolTip so the designer toolbox offers it with its own icon, adding only a components
 * container that InitializeComponent creates and Dispose releases.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace pComponents
{
    [System.Drawing.ToolboxBitmapAttribute(typeof(pComponents.pToolTip), "Icons.pToolTip.bmp"),
    System.ComponentModel.ToolboxItem(true)]
    public class pToolTip : System.Windows.Forms.ToolTip
    {
        private System.ComponentModel.IContainer components = null;
        public pToolTip()
	    {
		    InitializeComponent();
	    }
        /// <summary>
        /// Adding itself to the owner's container lets that container dispose this tooltip along
        /// with the form's other components.
        /// </summary>
        public pToolTip(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// Only an explicit dispose releases components.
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
