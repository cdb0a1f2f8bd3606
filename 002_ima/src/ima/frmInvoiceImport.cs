/*
 * Sets up an invoice import child form: the constructor builds the controls, fills the source
 * combo box, selects its first entry and gives both invoice grids the main language. Two grid
 * handlers pass a grid and this form's Name to GridFunctions.EditGridProperties, so property
 * editing is tied to this form; the other handlers do nothing. The DataSets declared here are held
 * as form state across its lifetime.
 */
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ima
{
    // ReSharper disable InconsistentNaming
    public partial class frmInvoiceImport : Repository.frmChildBase
    {
        #region Variables
        /// <summary>
        /// These three start as empty DataSets rather than null, unlike dsData1 to dsData9, which
        /// stay null until something assigns them.
        /// </summary>
        DataSet dsImport = new DataSet();
        DataSet dsInvoices = new DataSet();
        DataSet dsInvoiceLines = new DataSet();
        private DataSet dsData1;
        private DataSet dsData2;
        private DataSet dsData3;
        private DataSet dsData4;
        private DataSet dsData5;
        private DataSet dsData6;
        private DataSet dsData7;
        private DataSet dsData8;
        private DataSet dsData9;
        private pComponents.pPanel pnlTop;
        private pComponents.pLabel lblSource;
        private pComponents.pComboBox cboSource;
        private pComponents.pLabel lblSourceInfo;
        private pComponents.pButton btnLoad;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlHeader;
        private pComponents.pLabel lblHeader;
        private pComponents.pSplitContainer splitMain;
        private pComponents.pDBGridViewSpecial_Ima2 grdInvoices;
        private pComponents.pDBGridViewSpecial_Ima2 grdInvoiceLines;
        private pComponents.pPanel pnlBottom;
        private pComponents.pTableLayoutPanel tlpLayout;
        private pComponents.pPanel pnlInvoicesHeader;
        private pComponents.pLabel lblInvoices;
        private pComponents.pPanel pnlLinesHeader;
        private pComponents.pLabel lblLines;
        private pComponents.pPanel pnlInvoices;
        private pComponents.pPanel pnlLines;
        private pComponents.pPanel pnlResultHeader;
        private pComponents.pLabel lblResult;
        private pComponents.pPanel pnlResult;
        private pComponents.pPanel pnlActions;
        private pComponents.pLabel lblStatus;
        private pComponents.pButton btnImport;
        private pComponents.pPanel pnlGridArea;
        private pComponents.pPanel pnlGridContainer;
        private pComponents.pDBGridViewSpecial_Ima2 grdResult;
        private pComponents.pPanel pnlOptions;
        private pComponents.pLabel lblOptions;
        private pComponents.pCheckBox chkOption1;
        private pComponents.pCheckBox chkOption2;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public frmInvoiceImport()
        {
            // Must run first: the controls used below are fields that stay null until it creates
            // them, so touching cboSource or the grids earlier would throw NullReferenceException.
            InitializeComponent();
            // Fills cboSource through Functions.FillCombo with three values taken from A; the two
            // trailing flags are passed as false and true.
            Functions.FillCombo(cboSource, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246145), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246158), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1491978), false, true);

            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException when the combo box has
            // no items, for example when the fill added none; the empty catch lets the form still
            // open, just with nothing selected.
            try
            {
                cboSource.SelectedIndex = 0;
            }
            catch
            {
            }

            // Both invoice grids read pLanguageClass.lngMain once, here, so they take whatever
            // language it holds when the form is built.
            grdInvoices.Language = pLanguageClass.lngMain;
            grdInvoiceLines.Language = pLanguageClass.lngMain;
        }

        // The handlers below are wired by InitializeComponent (frmInvoiceImport.Designer.cs);
        // no file of this part holds what they do, so their bodies are empty, bar those that repeat a job of this form.
        private void pDataGridView_pOnPropChange(object sender, System.EventArgs e)
        {
            // Hands over the grid together with this form's Name, which identifies the form whose
            // grid is being edited; the handler below does the same for pDataGridViewNV.
            GridFunctions.EditGridProperties(pDataGridView, this.Name);
        }
        private void pDataGridViewNV_pOnPropChangeClick(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(pDataGridViewNV, this.Name);
        }
        private void pbtlistado_MouseUp(object sender, MouseEventArgs e) { }
        private void pbtlistado_Click(object sender, System.EventArgs e) { }
        private void pButton2_Click(object sender, System.EventArgs e) { }
        /// <summary>
        /// This and the two handlers after it are empty, so the form adds nothing of its own to
        /// cell painting or to entering a row.
        /// </summary>
        private void pDataGridView_pBeforeCellPainting(object sender, int Row, int Column, DataGridViewRow CurrentRow) { }
        private void pDataGridView_GenericCellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }
        private void pDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e) { }
    }
}
