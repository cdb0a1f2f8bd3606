/*
 * Implements a label that recolors its text and switches to bold while the mouse is over it,
 * restoring the normal color and regular style when the mouse leaves.
 */
using System;
using System.Drawing;
using System.ComponentModel;


namespace pComponents
{
    [System.Drawing.ToolboxBitmap(typeof(pComponents.pLanguage), "Icons.pLeftMenuItem.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class pDlgSubPageLeftMenuItem : System.Windows.Forms.Label
	{
        /// <summary>
        /// Both colors are read on each mouse enter or leave, so a change takes effect at the next
        /// hover; both start as LightBlue, so nothing visibly changes until one is set.
        /// </summary>
        public Color MouseOverColor = Color.LightBlue;
        public Color NormalColor = Color.LightBlue;

        private System.ComponentModel.IContainer components = null;

        public pDlgSubPageLeftMenuItem()
        {
            InitializeComponent();
            // Applied once here; changing NormalColor later shows only after the next mouse leave.
            this.ForeColor = NormalColor;
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            this.ForeColor = MouseOverColor;
            // Builds a new font from the current one with only the Bold style, and the leave
            // handler uses only Regular, so any other style such as italic is dropped.
            this.Font = new Font(Font, FontStyle.Bold);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            this.ForeColor = NormalColor;
            this.Font = new Font(Font, FontStyle.Regular);
            base.OnMouseLeave(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
