/*
 * Dialog for editing a file name whose extension is shown in a separate label; OK is accepted only
 * for a non-blank name.
 */
using System;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public partial class dlgScanFileName : Repository.dlgBase
    {
        public dlgScanFileName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call before showing; the extension goes only to lblExt, so edt holds just the name.
        /// </summary>
        public void Setup(String fileName, String fileExtension)
        {
            edt.Text = fileName;
            lblExt.Text = fileExtension;
        }
        private void dlgScanFileName_Load(object sender, EventArgs e)
        {
            edt.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty; they get a warning and DialogResult is not set
            // here.
            if (edt.Text.Trim() == "")
            {
                gf.pMessage("Название файла не может быть пустым.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                DialogResult = DialogResult.OK;
        }
    }
}
