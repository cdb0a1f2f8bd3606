/*
 * A borderless splash form showing a picture, a version label laid over it, and a status line at
 * the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgSplash : Form
    {
        public dlgSplash()
        {
            InitializeComponent();
            // The label's form position is mapped into the picture's coordinates, so after
            // reparenting it stays in place and its transparent background shows the image.
            Point pt = this.PointToScreen(lblVersion.Location), ptp = pi_splash.PointToClient(pt);
            lblVersion.Parent = pi_splash;
            lblVersion.Location = ptp;
            lblVersion.BackColor = Color.Transparent;
        }

        private void dlgSplash_Load(object sender, EventArgs e)
        {
            lblOp.Text = "Loading the settings";
        }
    }
}
