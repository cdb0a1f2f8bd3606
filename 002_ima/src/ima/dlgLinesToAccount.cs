/*
 * Lets callers pick one of two public radio buttons and confirm with OK.
 */
using System;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgLinesToAccount : Repository.dlgBase
    {
        public dlgLinesToAccount()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Under ShowDialog, setting DialogResult closes the form and returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
