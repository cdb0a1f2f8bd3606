/*
 * Offers two choices: create a new fixed asset, or base one on an existing asset picked from a
 * combo filled from fa_fixedasset at load. The combo is usable only when the existing option is
 * chosen, and OK closes the dialog only once such a pick exists.
 */
using System;
using System.Windows.Forms;
using pComponents;
using Utils;
using MySql.Data.MySqlClient;
using Repository;
using System.Data.OleDb;
using ima;

namespace ima
{
    public partial class dlgSelectFA : dlgBase
    {
        public dlgSelectFA()
        {
            InitializeComponent();
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
           
            cbxFA.Enabled = !this.rbNew.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A -1 selection counts as nothing chosen; DialogResult is then left unset, so the
            // dialog stays open.
            if (this.rbExisting.Checked && Functions.ComboSelValue(this.cbxFA) == -1)
            {
                DialogResult result = gf.pMessage("Choisir une Fiche", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                cbxFA.Focus();
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        private void dlgSelectFA_Load(object sender, EventArgs e)
        {
            Functions.FillMultiColumnCombo(cbxFA, "ID", "Name", "SELECT ID, Name, Amount FROM fa_fixedasset");
            bool focused = cbxFA.Focus();
        }
    }
}
