/*
 * Hides the cursor while this top-most, borderless, maximized fractal form is open, and on closing
 * shows it again and sets the control's formisclosing flag.
 */
using System;
using System.Windows.Forms;

namespace ima
{
    public partial class frmScreenSaver : Form
    {
        public frmScreenSaver()
        {
            InitializeComponent();
        }

        private void frmScreenSaver_Load(object sender, EventArgs e)
        {
            Cursor.Hide();
        }

        private void frmScreenSaver_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cursor.Show();
            ucFractal1.formisclosing = true;
        }
    }
}
