/*
 * Lists sales invoices in a read-only grid and opens the selected one in an edit dialog or prints
 * the full list. Load fills the grid through UpdateGrid, which refresh and the edit dialog also
 * call again to reselect a record by id. Grid layout is loaded before each fill, saved when the
 * form closes, and the filter combo is rebuilt from the grid's columns. Editing locks the invoice
 * record first and unlocks it in a finally block, with SyncGrid turned off while the dialog is
 * open.
 */
using System;
using System.Windows.Forms;
using pCommon;
using Repository;
using Utils;
using FastReport;

namespace ima
{
    public partial class frmSalesInvoiceNoLabel : Repository.frmChildBase
    {
        /// <summary>
        /// Language must be set after InitializeComponent, because the designer leaves it null.
        /// </summary>
        public frmSalesInvoiceNoLabel()
        {
            InitializeComponent();
            grdVouchers.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tlsToolBar);
        }

        #region search methods
        private void UpdateGrid(int passedID)
        {
            // Rows are kept when DocType is null, is not 'PackingList', or the id is the right
            // slot of a Lnk row whose left slot is null and whose left type is 'SellTransp' or
            // 'BuyTransp'. The sort key is text, so '7/3' becomes '7.3.1'.
            Utils.Definitions.TDataSetStruct out_dsInvoice = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM View_SalesInvoices WHERE DocType IS NULL OR DocType != 'PackingList' OR id IN (SELECT rightSlot FROM Lnk WHERE leftSlot IS NULL AND leftObjectType IN ('SellTransp','BuyTransp')) ORDER BY replace(DocNumber, '/', '.')+'.1' DESC;");
            // A result of 0 means success; any other value only writes a log entry and leaves the
            // grid as it was.
            if (out_dsInvoice.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdVouchers, Name);
                grdVouchers.Setup(out_dsInvoice.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                // The combo is rebuilt after Setup so that it lists the columns just loaded.
                GridFunctions.PopulateFilterCombo(grdVouchers, cmbFilter);

                // -1 means there is no record to reselect.
                if (passedID != -1)
                    grdVouchers.Locate("id", passedID);
            }
            else
            {
                FileUtils.WriteInLogIMA(string.Format("Errore in tbfrmSalesInvoice - UpdateGrid() {0}", out_dsInvoice.BasePackage.LogMessage));
            }

            // These run even when the query fails, so Modify and Delete switch off on an empty
            // grid.
            tlbInsert.Enabled = GV.gv.pageRight.canInsert;
            tlbModify.Enabled = GV.gv.pageRight.canEdit && grdVouchers.Rows.Count > 0;
            tlbDelete.Enabled = GV.gv.pageRight.canDelete && grdVouchers.Rows.Count > 0;
            grdVouchers.Focus();
        }
        private void mnuFilter_Click(object sender, EventArgs e)
        {
            txtFilter.Focus();
        }

        #endregion

        #region form methods
        /// <summary>
        /// Passing -1 loads the grid without selecting a row.
        /// </summary>
        private void frmSalesInvoiceNoLabel_Load(object sender, EventArgs e)
        {
            UpdateGrid(-1);
        }

        private void frmSalesInvoiceNoLabel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grdVouchers, Name);
        }

        /// <summary>
        /// The filter combo is rebuilt because editing the grid properties can change which columns
        /// are shown.
        /// </summary>
        private void mnuEdit_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdVouchers, Name);
            GridFunctions.PopulateFilterCombo(grdVouchers, cmbFilter);
        }

        /// <summary>
        /// Passing the current id keeps the same invoice selected after the reload.
        /// </summary>
        private void tlbRefresh_Click(object sender, EventArgs e)
        {
            UpdateGrid(grdVouchers.CurrentID);
        }

        /// <summary>
        /// The combo's visible text is turned into the database column name before the filter
        /// string is built, and the filter is applied again on every keystroke.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            grdVouchers.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdVouchers, cmbFilter.Text), txtFilter.Text), true);
        }

        /// <summary>
        /// RowIndex -1 is the header row, so clicking a header selects the combo entry at that
        /// column's index.
        /// </summary>
        private void grdVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                cmbFilter.SelectedIndex = e.ColumnIndex;
            }
        }

        /// <summary>
        /// Header double-clicks are ignored, and edit rights are checked before the dialog opens.
        /// </summary>
        private void grdVouchers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (GV.gv.pageRight.canEdit)
                    tlbModify_Click(tlbModify, null);
            }
        }

        /// <summary>
        /// A double-click passes tlbModify as the sender, so it takes the same path as the toolbar
        /// button.
        /// </summary>
        private void tlbModify_Click(object sender, EventArgs e)
        {
            dlgSalesInvoiceSimple myForm = new dlgSalesInvoiceSimple();
            try
            {
                SyncGrid = false;

                int passedRecord = -1;
                bool fRImported = false;
                bool fRExported = false;
                bool isElectronic = false;
                bool isEUR = false;
                string customsDocType = "";

                if ((sender == tlbModify))
                {
                    // If another session holds the lock, the method returns here, and the finally
                    // block still runs.
                    if (Locking.IsRecordLocked("Invoices", grdVouchers.CurrentID))
                        return;

                    Locking.LockRecord("Invoices", grdVouchers.CurrentID);

                    passedRecord = grdVouchers.CurrentID;
                    // Each flag compares the cell's text with "False", so fRImported is true when
                    // fRTwo is false. isEUR only checks that the cell is not null.
                    fRImported = (grdVouchers.MyCurrentRow.Cells["fRTwo"].Value.ToString() == "False");
                    isEUR = (grdVouchers.MyCurrentRow.Cells["isEuro"].Value != DBNull.Value);
                    fRExported = (grdVouchers.MyCurrentRow.Cells["fROne"].Value.ToString() == "False");
                    isElectronic = (grdVouchers.MyCurrentRow.Cells["ElectronicFormat"].Value.ToString() == "False");
                }

                // customsDocType is always passed as an empty string.
                int Resultik = myForm.Setup(passedRecord, fRImported, isElectronic, isEUR, fRExported, customsDocType);

                if (Resultik == 0)
                {
                    DialogResult dialogResult = myForm.ShowDialog();

                    // The grid reloads and reselects the dialog's record, whatever the dialog
                    // result was.
                    UpdateGrid(myForm.recID);
                }
                else if (Resultik == -2)
                    gf.pMessage("La fattura è associata a un documento doganale e deve essere quindi eliminata esclusivamente dal registro Dichiarazioni Doganali", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                else Functions.ShowInsertError();
            }
            catch (Exception myExc)
            {
                DialogResult Response = gf.pMessage("Errore nel form delle Fatture AQ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(string.Format("Errore in frmSalesInvoiceNoLabel - tlbModify_Click: {0}", myExc.Message));
            }
            finally
            {
                // The unlock uses the dialog's recID, not the grid's current id.
                Locking.UnlockOwnRecord("Invoices", myForm.recID);
                SyncGrid = true;
                myForm.Dispose();
            }
        }

        private void tlbPrint_Click(object sender, EventArgs e)
        {
            try
            {
                FastReport.Report myReport = new Report();
                myReport.Load(Functions.ReportPath() + "Invoices.frx");
                // The report uses the same query as the grid, run again, so it lists every
                // matching invoice, not only the filtered rows.
                Utils.Definitions.TDataSetStruct my_dsReport = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM View_SalesInvoices WHERE DocType IS NULL OR DocType != 'PackingList' OR id IN (SELECT rightSlot FROM Lnk WHERE leftSlot IS NULL AND leftObjectType IN ('SellTransp','BuyTransp')) ORDER BY replace(DocNumber, '/', '.')+'.1' DESC;");
                myReport.RegisterData(my_dsReport.dataSet, "ReportDS");

                // The modifier keys held at click time are passed on, so the report call can
                // choose an output option from them.
                PrintReports.StartReportWithOption(myReport, true, Control.ModifierKeys);
            }
            catch (Exception myExc)
            {
                FileUtils.WriteInLogIMA("Errore in frmSalesInvoiceNoLabel - tlbPrint_Click: " + myExc.Message);
                DialogResult Response = gf.pMessage("Errore nel report delle Fatture AQ", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

        #endregion
    }
}
