using System;

namespace ima
{
    /// <summary>
    /// What the contract's pieces call and no piece holds: the members that .PartnerAndFocus and Funcs name under hidden names,
    /// joined to the controls that dlgContractEngImpl.cs declares for the same place, the table and key names of
    /// the contract's lists (Funcs), and the handlers that no piece holds.
    /// </summary>
    public partial class dlgContractEngImpl
    {
        #region hidden names joined to the members that hold them

        // The Designer's container (the same name in every class).
        private System.ComponentModel.IContainer c26b9f2ee37d7f5930c8883513c4e98ab { get { return components; } }
        // The number series and the number box that takes the focus when the series can't (.PartnerAndFocus's SetLastFocus).
        private UserControls.ucNoSeries ucDocNumber { get { return ucNumberSeries; } }
        private pComponents.pTextBox c7bb3630e8ace395eeeca96504c24b9b9 { get { return txtNumber; } }
        // The partner combo: .PartnerAndFocus refills it with the partner list that Setup fills cmbContactPerson with; .SaveAndTabs saves it as fkPartner.
        private pComponents.pMultiColumnCombo cc816fbda9b4448bc4120b1d95ad47115 { get { return cmbContactPerson; } }
        private pComponents.pMultiColumnCombo cboPartner { get { return cmbContactPerson; } }
        // The guarantee text, focused on the guarantee page.
        private ucRichEdit rteGuarantee { get { return rtfGuarantee; } }
        // The partner contacts, own contacts and deadlines grids (Funcs fills them with the contract's lists) and
        // their edit and delete buttons, which are enabled when the grid has rows.
        private pComponents.pDBGridViewSpecial_Ima2 cfe03e83231ecd2f039f3663af593e9c9 { get { return grdPartnerContacts; } }
        private pComponents.pDBGridViewSpecial_Ima2 cf7b4d28236a082e64827524afbcaed4d { get { return grdOwnContacts; } }
        private pComponents.pDBGridViewSpecial_Ima2 c857435ebf57ca4a7de2de4a6fa597eaa { get { return grdDeadlines; } }
        private pComponents.pToolButton cd6a680e1c280f70fd721fbbc30d874f8 { get { return btnPartnerContacts2; } }
        private pComponents.pToolButton caa4f75d64211b792293b0834ee380910 { get { return btnPartnerContacts3; } }
        private pComponents.pToolButton c8c3c40f00e6e671ff9e1c7f4ad782e18 { get { return btnOwnContacts2; } }
        private pComponents.pToolButton cacaf08c9ac30706d59adfa3be0b400ba { get { return btnOwnContacts3; } }
        private pComponents.pToolButton c950d512af75025235e80b5f2b22f8a56 { get { return btnDeadlines2; } }
        private pComponents.pToolButton cea955533e57f0bd56f95b8e2e0fae866 { get { return btnDeadlines3; } }
        private pComponents.pToolButton c4ab579789d530dbddc443427b0f38467 { get { return btnAddresses3; } }

        #endregion

        /// <summary>The contract's lists: their tables and the key columns their grids are set up on.</summary>
        private static class TableNames
        {
            public const string ADDRESSES = "contract_addresses";
            public const string AT_ADDRESSES = "ID";
            public const string CONTRACT_PARTNERCONTACT = "contract_partnercontacts";
            public const string AT_EMPLOYEES4Partner = "ID";
            public const string COMPANY_EMPLOYEES = "contract_owncontacts";
            public const string AT_OWNEMPLOYEES = "ID";
            public const string DEADLINE = "contract_deadlines";
            public const string AT_DEADLINES = "ID";
        }

        // The invoicing page's box (.PartnerAndFocus runs it when the page is shown): no piece tells what it changes.
        private void cbInvoiceChanged(object sender, EventArgs e)
        {
        }

        // The conditions menu, rebuilt when the dialog is activated: no piece holds the conditions it lists.
        private void FillConditionDropDownMenu()
        {
        }

        // The tool button's action (Funcs' toolButton_Click): no piece tells what it does.
        private void c6820dcdcecbaaa272050150e25f678d1()
        {
        }
    }
}
