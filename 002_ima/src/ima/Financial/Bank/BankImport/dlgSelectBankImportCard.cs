/*
 * Dialog offering import sources as radio buttons, exposed as public fields so the checked one can
 * be read afterwards.
 */
using System;
using System.Windows.Forms;

namespace ima.Financial.Bank.BankImport {
    public partial class dlgSelectBankImportCard : Repository.dlgBase {
        public dlgSelectBankImportCard() {
            InitializeComponent();
        }

        #region Events ...................................................................

        private void btnOK_Click(object sender, EventArgs e) {
            // Ends a modal ShowDialog call with OK.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
