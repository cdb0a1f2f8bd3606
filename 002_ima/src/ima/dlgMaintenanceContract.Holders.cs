using System;

namespace ima
{
    /// <summary>
    /// What the maintenance contract's pieces call and no piece holds: the members that .SaveSubjectsAndIssues, .AddressesContactsDeadlines and .GridsAndPartner name under
    /// other or hidden names, joined to the controls that dlgMaintenanceContract.cs declares for the same place
    /// (the same hidden names stand for the same controls in dlgContractEngImpl), the deadlines' table and key,
    /// and the handlers that no piece holds.
    /// </summary>
    public partial class dlgMaintenanceContract
    {
        #region other and hidden names joined to the members that hold them

        // The Designer's container (the same name in every class).
        private System.ComponentModel.IContainer c26b9f2ee37d7f5930c8883513c4e98ab { get { return components; } }
        // The page control and the left menu whose labels .SaveSubjectsAndIssues switches the pages with.
        private pComponents.pTabControl tcPages { get { return tcMain; } }
        private pComponents.pPanel pnlLeft { get { return pnlLeftMenu; } }
        // The number series and the number box that takes the focus when the series can't (.GridsAndPartner's FocusSelectedTab).
        private UserControls.ucNoSeries ucDocNumber { get { return ucNoSeries1; } }
        private pComponents.pTextBox c7bb3630e8ace395eeeca96504c24b9b9 { get { return tbCashinPeriodNumber; } }
        // The partner combo: .GridsAndPartner refills it with the partner list that Setup fills cbPartner with.
        private pComponents.pMultiColumnCombo cc816fbda9b4448bc4120b1d95ad47115 { get { return cbPartner; } }
        // The equipment grid and the periodic maintenance text, focused on their pages.
        private pComponents.pDBGridViewSpecial_Ima2 c62081e68bbf5a54f91186c115dd4f982 { get { return grdEquipment; } }
        private ucRichEdit c70b497606d311b6f0caf5edfcd3f4f13 { get { return rePeriodicMaintenance; } }
        // The partner contacts and own contacts grids (.AddressesContactsDeadlines fills them) and their edit and delete buttons.
        private pComponents.pDBGridViewSpecial_Ima2 cfe03e83231ecd2f039f3663af593e9c9 { get { return grdPartnerContacts; } }
        private pComponents.pDBGridViewSpecial_Ima2 cf7b4d28236a082e64827524afbcaed4d { get { return grdOwnContacts; } }
        private pComponents.pToolButton cd6a680e1c280f70fd721fbbc30d874f8 { get { return btnPartnerContacts2; } }
        private pComponents.pToolButton caa4f75d64211b792293b0834ee380910 { get { return btnPartnerContacts3; } }
        private pComponents.pToolButton c8c3c40f00e6e671ff9e1c7f4ad782e18 { get { return btnOwnContacts2; } }
        private pComponents.pToolButton cacaf08c9ac30706d59adfa3be0b400ba { get { return btnOwnContacts3; } }
        private pComponents.pToolButton c4ab579789d530dbddc443427b0f38467 { get { return btnAddresses3; } }

        #endregion

        // The deadlines' table and key (.GridsAndPartner's delete): the ones .AddressesContactsDeadlines locks them in and sets their grid up on.
        private string biDataTable { get { return A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1988114); } }
        private string biID { get { return A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1988020); } }

        // The invoicing page's box (.GridsAndPartner runs it when the page is shown; dlgContractEngImpl's cbInvoiceChanged):
        // no piece tells what it changes.
        private void cbInvoiceChanged(object sender, EventArgs e)
        {
        }

        // Run when the dialog is resized: the plain layout docks its pages, so nothing is left to resize.
        private void ResizeControls()
        {
        }
    }
}
