/*
 * Asks a yes/no question with a translated title and message shown above a read-only grid, which
 * callers fill through grd. The label is sized to fit its text, and OK closes the dialog with
 * DialogResult.Yes.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.Data.SqlClient;
using Utils;
using System.Data.OleDb;
namespace ima.HR
{
    public partial class dlgGridMessage : Repository.dlgBase
    {
        public dlgGridMessage()
        {
            InitializeComponent();
            this.grd.Language = pLanguageClass.lngMain;
        }

        public void Setup(string title, string message)
        {
            Text = gf.tr(title);
            lblMessage.Text = gf.tr(message);
        }

        private void lblMessage_TextChanged(object sender, EventArgs e)
        {
            // A fixed width with height 0 returns the height the text needs when wrapped at the
            // current width.
            var size = lblMessage.GetPreferredSize(new Size(lblMessage.Width, 0));
            lblMessage.Height = size.Height;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void dlgGridMessage_SizeChanged(object sender, EventArgs e)
        {
            // The label is docked to the top, so its width follows the form and its height must be
            // measured again.
            lblMessage_TextChanged(null, null);
        }
    }
}
