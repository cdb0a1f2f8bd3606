using System.Windows.Forms;
using pComponents;

namespace ima
{
    /// <summary>
    /// One main menu button of frmMain's button panel: a gradient panel (pnl) holding the menu's picture (img) and
    /// caption (lbl). frmMain sets the texts and colours, keeps the menu code in Tag and marks the chosen one isActive;
    /// frmChildBase finds the button of a menu code among them.
    /// </summary>
    public class ucMainMenuButton : UserControl
    {
        public pPanel pnl = new pPanel();
        public pLabel lbl = new pLabel();
        public pPictureBox img = new pPictureBox();
        public bool isActive = false;

        public ucMainMenuButton()
        {
            pnl.Dock = DockStyle.Fill;
            pnl.Gradient = true;
            img.Dock = DockStyle.Left;
            img.Width = 30;
            img.SizeMode = PictureBoxSizeMode.CenterImage;
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnl.Controls.Add(lbl);
            pnl.Controls.Add(img);
            Controls.Add(pnl);
        }
    }
}
