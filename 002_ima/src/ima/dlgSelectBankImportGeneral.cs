/*
 * Dialog for picking one bank, payment or courier import source via public radio button fields,
 * FHB checked initially.
 */
using System;
using System.Windows.Forms;

namespace ima {
    public partial class dlgSelectBankImportGeneral : Repository.dlgBase {
        public dlgSelectBankImportGeneral() {
            InitializeComponent();
        }

        #region Events ...................................................................

        private void btnOK_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Empty, so loading keeps the designer defaults.
        /// </summary>
        private void dlgSelectBankImportGeneral_Load(object sender, EventArgs e) {

        }

        #endregion
    }
}
