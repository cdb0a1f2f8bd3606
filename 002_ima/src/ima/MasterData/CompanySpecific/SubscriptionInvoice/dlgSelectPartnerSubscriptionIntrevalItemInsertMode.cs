/*
 * Modal dialog that closes with OK after the user picks one of three insert modes. Callers read
 * the choice from its public radio buttons, and the first of these starts checked.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    public partial class dlgSelectPartnerSubscriptionIntrevalItemInsertMode : dlgBase
    {
        public dlgSelectPartnerSubscriptionIntrevalItemInsertMode()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
