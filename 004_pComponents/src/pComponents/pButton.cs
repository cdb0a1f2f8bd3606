using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
namespace pComponents
{
    /// <summary>
    /// The toolbox icon is loaded from the embedded resource "Icons.pButton.bmp" in this assembly,
    /// so renaming or moving that resource drops the icon.
    /// </summary>
    [ToolboxBitmap(typeof(pButton), "Icons.pButton.bmp")]
    [ToolboxItem(true)]
    public class pButton : System.Windows.Forms.Button
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public pButton()
            : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// The button is disabled while the Click handlers run and enabled again once they return,
        /// so it cannot take a second click during that time.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            this.Enabled = false;
            base.OnClick(e);
            if (AutoReenable) this.Enabled = true;
        }

        /// <summary>
        /// False leaves the button disabled after a click, for the handlers to enable it again.
        /// </summary>
        public bool AutoReenable { get; set; } = true;
        /// <summary> 
        /// Clean up any resources being used.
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
            // 
            // pButton
            // 
            this.components = new System.ComponentModel.Container();

        }
        #endregion
    
        /// <summary>The border colour of a flat button.</summary>
        [Category("_Special")] public Color BorderColor { get { return FlatAppearance.BorderColor; } set { FlatAppearance.BorderColor = value; } }
        /// <summary>Whether a toggle button is checked, and whether it is held down.</summary>
        [Category("_Special")] public bool Checked { get; set; }
        [Category("_Special")] public bool Down { get; set; }
        /// <summary>The form a menu button opens, and the right that its user needs.</summary>
        [Category("_Special")] public string FormNameToStart { get; set; } = "";
        [Category("_Special")] public string RightName { get; set; } = "";
    }
}
