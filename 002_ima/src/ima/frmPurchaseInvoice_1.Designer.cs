namespace ima {
    partial class frmPurchaseInvoice {
        private pComponents.pDBGridViewSpecial_Ima2 grdPayments;
        private pComponents.pComboBox cmbPartner;
        private pComponents.pDBGridViewSpecial_Ima2 grd;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
