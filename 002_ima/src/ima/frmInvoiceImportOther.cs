/*
 * Partial Windows Forms child form that fills two company bank account combo boxes when built,
 * points both grids at the main UI language, and writes a named movement-extra record to the
 * database. InsertMovementExtra runs a stored procedure inside the transaction held by DBUtils and
 * reports its outcome to callers as a key or -1. The event handlers at the end are wired by the
 * designer part and do nothing here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utils;
using System.Data.Common;
using DatabaseUtils;

namespace ima
{
    public partial class frmInvoiceImportOther : Repository.frmChildBase
    {
        /// <summary>
        /// These DataSet fields have no initializer, so they stay null until some code assigns
        /// them; read them only after that.
        /// </summary>
        System.Data.DataSet dsSupplierAux;
        System.Data.DataSet dsAccountancyCenters;
        System.Data.DataSet dsDocImputData;
        System.Data.DataSet dsSuppliersInvoices;
        System.Data.DataSet dsCmbCheck;
        System.Data.DataSet dsCmbFinalCost;
        System.Data.DataSet dsCmbImmeRepayment;
        System.Data.DataSet dsCmbImmeRepaymentExcep;
        System.Data.DataSet dsCmbImmeRepaymentReval;
        System.Data.DataSet dsCmbAnalyticalAccounts;
        System.Data.DataSet dsCmbAnalyticalAccountsExcep;
        System.Data.DataSet dsCmbAnalyticalAccountsReval;
        System.Data.DataSet dsCmbFamilyAssets;
        System.Data.DataSet dsCmbFamilyAssetsExcep;
        System.Data.DataSet dsCmbFamilyAssetsReval;

        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlTop;
        private pComponents.pPanel pnlButtons;
        private pComponents.pLabel lblTitle;
        private pComponents.pButton btnImport;
        private pComponents.pButton btnClose;
        private pComponents.pComboBox cmbCompanyBankAccounts;
        private pComponents.pLabel lblCompanyBankAccounts;
        private pComponents.pLabel lblInfo;
        private pComponents.pSplitContainer splitContainer;
        private pComponents.pDBGridViewSpecial_Ima2 dgvDocuments;
        private pComponents.pPanel pnlDocuments;
        private pComponents.pPanel pnlDocumentsHeader;
        private pComponents.pLabel lblDocuments;
        private pComponents.pDBGridViewSpecial_Ima2 dgvProperties;
        private pComponents.pPanel pnlProperties;
        private pComponents.pPanel pnlPropertiesHeader;
        private pComponents.pLabel lblProperties;
        private pComponents.pPanel pnlOptions;
        private pComponents.pPanel pnlOptionsContainer;
        private pComponents.pTableLayoutPanel tlpOptions;
        private pComponents.pPanel pnlSupplier;
        private pComponents.pLabel lblSupplier;
        private pComponents.pPanel pnlCostCenter;
        private pComponents.pLabel lblCostCenter;
        private pComponents.pMultiColumnCombo mccCostCenter;
        private pComponents.pLabel lblProject;
        private pComponents.pMultiColumnCombo mccProject;
        private pComponents.pLabel lblLanguage2;
        private pComponents.pCheckBox chkLanguage2;
        private pComponents.pComboBox cmbCompanyBankAccounts_Lang2;
        private pComponents.pLabel lblCompanyBankAccounts_Lang2;
        private pComponents.pLabel lblDateType;
        private pComponents.pRadioButton rbInvoiceDate;
        private pComponents.pRadioButton rbImportDate;
        private pComponents.pCheckBox chkAccount;
        private pComponents.pPanel pnlStatus;
        private pComponents.pLabel lblStatus;
        private pComponents.pButton btnSelectFolder;
        private pComponents.pTimer tmrRefresh;
        private pComponents.pCheckBox chkMoveProcessedFiles;
        private pComponents.pCheckBox chkShowAll;

        /// <summary>
        /// These three start as empty DataSets, so code can read their Tables without a null check.
        /// </summary>
        System.Data.DataSet dsSupplier = new System.Data.DataSet();
        System.Data.DataSet dsHeader = new System.Data.DataSet();
        System.Data.DataSet dsLines = new System.Data.DataSet();

        private System.ComponentModel.IContainer components = null;

        public frmInvoiceImportOther()
        {
            // Must run before the lines below, which use the controls it creates.
            InitializeComponent();
            // Each combo gets its own Copy of the shared company bank account data, so changes to
            // one combo's rows reach neither the other combo nor the global cache.
            Functions.FillCombo(cmbCompanyBankAccounts, "nickname", "description", global::Utils.gcf.bank_accountsCompany_comboData.dataSet.Copy(), false, true);
            Functions.FillCombo(cmbCompanyBankAccounts_Lang2, "nickname", "description", global::Utils.gcf.bank_accountsCompany_comboData.dataSet.Copy(), false, true);

            // Setting SelectedIndex to 0 throws when the list has no rows; the empty catch lets
            // the form still open with nothing selected. Only the first combo is preselected this
            // way.
            try
            {
                cmbCompanyBankAccounts.SelectedIndex = 0;
            }
            catch { }

            // Both grids take the main language, so their text follows the application's primary
            // language setting.
            this.dgvDocuments.Language = global::Utils.pLanguageClass.lngMain;
            dgvProperties.Language = global::Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Inserts one movement-extra row named DocumentName for the current user and returns its
        /// primary key, or -1 after logging and showing a message if any step throws.
        /// </summary>
        private int InsertMovementExtra(string DocumentName)
        {
            try
            {
                System.Data.Common.DbCommand dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                dbCommand.CommandText = "NBD_Movements_Extra_New";
                // The creator is always the logged-in user's ID from the global user data.
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@User_creator", GV.gv.UserData.ID));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Name", DocumentName));

                // Binding to the shared DBUtils transaction makes this insert commit or roll back
                // together with the other work in that transaction.
                dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int iRowsAffected = dbCommand.ExecuteNonQuery();
                // The new key comes from ReturnPK with the given key and setting names, not from
                // the row count returned above.
                return DatabaseUtils.DBUtils.ReturnPK("NBD_Movements_Extra_PK", "setting_movement");
            }
            catch (System.Exception objException)
            {
                // On any exception the message is logged with a fixed prefix and the user gets a
                // warning dialog; callers must treat the -1 result as failure, since no exception
                // leaves this method.
                FileUtils.WriteInLogIMA("MESSAGES_ERROR_ERROR" + objException.Message);
                System.Windows.Forms.DialogResult ret = Utils.gf.pMessage("msgGridViewUnableToInsert2", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, String.Empty);
                return -1;
            }
        }


        // The handlers below are wired by InitializeComponent (frmInvoiceImportOther.Designer.cs);
        // no file of this part holds what they do, so their bodies are empty.
        private void btnWeb_Click(object sender, EventArgs e) { }
        private void chkEnableSelection_CheckedChanged(object sender, EventArgs e) { }
        private void pnlFile_MouseUp(object sender, MouseEventArgs e) { }
        private void btnBrowse_Click(object sender, EventArgs e) { }
        private void btnImport_Click(object sender, EventArgs e) { }
        private void grdInvoices_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }
        private void grdInvoices_CellParsing(object sender, DataGridViewCellParsingEventArgs e) { }
        private void grdInvoices_RowEnter(object sender, DataGridViewCellEventArgs e) { }
        private void grdItems_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }
        private void timer_Tick(object sender, EventArgs e) { }
        private void frmInvoiceImportOther_Activated(object sender, EventArgs e) { }
        private void frmInvoiceImportOther_Load(object sender, EventArgs e) { }
        private void frmInvoiceImportOther_KeyDown(object sender, KeyEventArgs e) { }
    }
}
