/*
 * Shows the photos uploaded for one record of a table in an embedded photo list. CanChange must be
 * set before Setup, which reads it to enable or disable the delete and new buttons.
 */
using System;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using Repository;

namespace ima
{
    public partial class dlgUploadedImages : dlgBase
    {
        public bool CanChange = true;

        public dlgUploadedImages()
        {
            InitializeComponent();
        }

        public void Setup(string TableName, int RecID)
        {
            ucUploadedPhotos1.Setup(TableName, RecID);
            ucUploadedPhotos1.btnDelete.Enabled = CanChange;
            ucUploadedPhotos1.btnNew.Enabled = CanChange;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
