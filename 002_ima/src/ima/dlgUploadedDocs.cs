/*
 * Shows the documents uploaded for one record of a table in an embedded file list, with a Close
 * button and a hidden OK button. Callers set CanChange before calling Setup, because Setup reads
 * it to enable or disable the delete, new and scan buttons. F12 opens a preview of the document
 * when preview is enabled.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;


using Utils;
using DatabaseUtils;
using Repository;

namespace ima
{
    public partial class dlgUploadedDocs : dlgBase
    {
        public bool CanChange = true;

        public dlgUploadedDocs()
        {
            InitializeComponent();
        }

        public void Setup(string TableName, int RecID)
        {
            ucUploadedFiles1.Setup(TableName, RecID, true, false, false, -1, false);
            ucUploadedFiles1.btnDelete.Enabled = CanChange;
            ucUploadedFiles1.btnNew.Enabled = CanChange;
            ucUploadedFiles1.btnScan.Enabled = CanChange;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void dlgUploadedDocs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                // Does nothing while the preview button is disabled.
                if (ucUploadedFiles1.btnPreview.Enabled)
                    ucUploadedFiles1.btnPreview_Click(null, null);
            }
        }

        private void dlgUploadedDocs_Load(object sender, EventArgs e)
        {

        }
    }
}
