/*
 * Shows the rows of vwItemsToOrder in a read-only grid, filtered by three checkboxes, and lets the
 * user insert, edit, delete, open linked documents and attachments, and print barcode labels. Load
 * only enables a timer, and the timer's first tick fills the grid. RefreshGrid is the one path
 * that reloads data: it rebuilds the grid, reselects a record and re-evaluates button states.
 * Every dialog-opening handler follows the same order: turn off SyncGrid, check and take a record
 * lock, call Setup, show the dialog, then in finally unlock, restore SyncGrid and dispose.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;


namespace ima
{
    using ima.Properties;

    public partial class frmItemsToOrder : Repository.frmChildBase
    {
        /// <summary>
        /// The designer has to create the controls before the language object can be attached to
        /// the grid and the toolstrip captions can be translated.
        /// </summary>
        public frmItemsToOrder()
        {
            InitializeComponent();
            grdTransactions.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tlsMain);
        }

        //form load
        private void frmDummy_Load(object sender, EventArgs e)
        {
            // The panel's collapsed state comes from the user setting. Enabling the timer moves
            // the first grid load out of Load and into the timer's tick.
            cpFilter.Collapsed = GV.gv.UserData.CollapsePanels;
            tmrOpening.Enabled = true;
        }

        //first filling of grid after the form is shown
        private void tsbbReloadClick(object sender, EventArgs e)
        {
            // Stopping the timer first makes the tick run only once. Later reloads come from the
            // reload button or F2.
            tmrOpening.Enabled = false;

            // Passing -1 means there is no record to reselect after loading.
            RefreshGrid(-1);
            grdTransactions.Focus();
        }

        //Serves for refreshing grid, when From opens or populating etc.
        public void RefreshGrid(int RecIDToLocate)
        {
            // Each checked box adds its own set of codes, and the sets are joined with OR. For
            // example, checking rbAktyvus and rbPasibaiges gives "WHERE TTKDotCode in ('OI',
            // 'XOS', 'RPO') OR TTKDotCode in ('XAP', 'RPX')". With no box checked the string stays
            // empty, so the query has no WHERE and returns every row.
            string SQL = "";
            if(rbAktyvus.Checked)
            {
                if (SQL.Contains("WHERE") == false)  //if no condition implemented
                    SQL = "WHERE TTKDotCode in ('OI', 'XOS', 'RPO')";  //add condition
                else SQL += " OR TTKDotCode in ('OI', 'XOS', 'RPO')";
            }
            if (rbIvykdytus.Checked)
            {
                if (SQL.Contains("WHERE") == false)  //if no condition implemented
                    SQL = "WHERE TTKDotCode in ('OK', 'XER', 'RPI')";  //add condition
                else SQL += " OR TTKDotCode in ('OK', 'XER', 'RPI')";
            }
            if (rbPasibaiges.Checked)
            {
                if (SQL.Contains("WHERE") == false)  //if no condition implemented
                    SQL = "WHERE TTKDotCode in ('XAP', 'RPX')";  //add condition
                else SQL += " OR TTKDotCode in ('XAP', 'RPX')";
            }

            // Rows come newest first, ordered by tmID descending.
            string selectSQL = string.Format("SELECT * FROM vwItemsToOrder {0} ORDER BY tmID DESC", SQL, GV.gv.IMA_MainDBName);

            Utils.Definitions.TDataSetStruct DS = DBUtils.GetDataSet(selectSQL);

            //We did not get any errors        
            if (DS.BasePackage.Result == (int)BasePackage.Results.Ok)
            {
                // Saved grid properties are loaded by form name before Setup binds the data set
                // with hID as the key column. Locate also uses hID.
                GridFunctions.GetGridProperties(grdTransactions, this.Name);
                grdTransactions.Setup(DS.dataSet, "hID", GV.gv.UserData.HeadersMultiline);
                // Column widths can only be set after Setup has created the columns. If the view
                // lacks either column, the name indexer yields null and setting Width throws.
                grdTransactions.Columns["Iki pagrindo"].Width = 250;
                grdTransactions.Columns["Kodas"].Width = 150;
                if (RecIDToLocate != -1) grdTransactions.Locate("hID", RecIDToLocate);
                // Button states are recalculated after every successful load because they depend
                // on the row count.
                CheckEnables();
            }
            else
            {
                // On failure the grid keeps its previous contents and the message is only written
                // to the log.
                FileUtils.WriteInLogIMA("grdTransactions.Setup: " + DS.BasePackage.LogMessage);
            }
        }

        //Disabling buttons, which are not supposed to be visible due to record bind to them is not selected etc.
        private void CheckEnables()
        {
            // Insert depends only on the page right. Edit and Delete also need at least one row.
            tsbInsert.Enabled = GV.gv.pageRight.canInsert;
            tsbEdit.Enabled = grdTransactions.RowCount > 0 && GV.gv.pageRight.canEdit;
            tsbDelete.Enabled = grdTransactions.RowCount > 0 && GV.gv.pageRight.canDelete;
        }

        //Inserting new or editing selected record
        private void ItemInsertDelete_Click(object sender, EventArgs e)
        {
            // The Insert and Edit buttons share this handler, and sender decides which one ran.
            // iID stays -1 for Insert, which Setup receives as a new record.
            dlgItemsToOrder frm = new dlgItemsToOrder();
            try
            {
                SyncGrid = false;
                int iID = -1;
                if (sender == tsbEdit)
                {
                    iID = grdTransactions.CurrentID;

                    // If the record is already locked, the method returns. The finally block still
                    // runs, so SyncGrid is restored and the unlock call is made.
                    if (Locking.IsRecordLocked("tmItems", grdTransactions.CurrentID))
                    {
                        return;
                    }
                    // The lock is taken before the dialog opens and is held while it is shown.
                    Locking.LockRecord("tmItems", grdTransactions.CurrentID);
                }

                // If Setup fails, an insert error is shown instead of the dialog.
                if (frm.Setup(iID) == Results.Ok)
                {
                    DialogResult dr = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // Reloading with the dialog's recID reselects the saved record.
                        RefreshGrid(frm.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception x)
            {
                DialogResult dialogResult = gf.pMessage("ERRORS", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Opening ItemToOrder: " + x.Message);
            }
            finally
            {
                // This runs on every exit, including the insert path and the early return. It uses
                // the grid's current id, which after RefreshGrid is the reselected row.
                Locking.UnlockOwnRecord("tmItems", grdTransactions.CurrentID);
                SyncGrid = true;
                frm.Dispose();
            }
        }

        //Displaying message box for user to confirm delete
        private void tsbDeleteClick(object sender, EventArgs e)
        {
            // The delete runs only on Yes. The grid is reloaded whether or not anything was
            // deleted.
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                DBUtils.DeleteRecord("tmItems", "hID", grdTransactions.CurrentID, false, true, false);
            RefreshGrid(-1);
        }

        private void tsbbReport_Click(object sender, EventArgs e)
        {
            // Reloading with the current id keeps the same row selected.
            RefreshGrid(grdTransactions.CurrentID);
        }
        
        private void grd1_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 calls the reload handler directly. That handler ignores its arguments, so passing
            // nulls is enough.
            if (e.KeyCode == Keys.F2) tsbbReport_Click(null, null);
        }

        private void tsbDocuments_Click(object sender, EventArgs e)
        {
            // Rows whose cell value is not above 0 do nothing; a value that cannot be read
            // defaults to -1. btDocumentType then chooses the dialog: 0, or a value that cannot be
            // read, opens ShowGarantine; 1 opens ShowMasterOrSimpler; any other value, such as 2,
            // opens ShowAdditionalConditions.
            if (FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1) > 0)
            {
                if (FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["btDocumentType"].Value, 0) == 0)
                {
                    ShowGarantine();
                }
                else
                {
                    if (FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["btDocumentType"].Value, 0) == 1)
                    {
                        ShowMasterOrSimpler();
                    }
                    else
                    {
                        ShowAdditionalConditions();
                    }
                } 
            }
        }

        /// <summary>
        /// The key for the lock, Setup and the unlock on data_OKTGeneratorPartIndex is read again
        /// from the current row each time. The same row must therefore stay current until finally
        /// runs.
        /// </summary>
        private void ShowAdditionalConditions()
        {
            dlgServiceDocAdditional frm = new dlgServiceDocAdditional();
            try
            {
                SyncGrid = false;
                if (Locking.IsRecordLocked("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1))) { return; }
                Locking.LockRecord("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1));

                // Only this variant sets showEmployees, and it must be set before Setup.
                frm.showEmployees = true;

                if (frm.Setup(FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1)) == Results.Ok)
                {
                    DialogResult result = frm.ShowDialog();
                    // On OK, the main form's opened-windows panel takes its visibility from the
                    // user setting again. The cast requires the parent form to be frmMain.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        ((frmMain)ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }

                }
                else Functions.ShowInsertError();

            }
            catch (Exception x)
            {
                DialogResult dialogResult = gf.pMessage("ERRORS", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("frm Kodo parinkimo langas atidarant: " + x.Message);
            }
            finally
            {
                // This unlock also runs after the early return for an already locked record.
                Locking.UnlockOwnRecord("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1));
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// Follows the same lock, Setup, dialog and unlock sequence as ShowAdditionalConditions,
        /// with dlgServiceDocSimplified and without showEmployees.
        /// </summary>
        private void ShowMasterOrSimpler()
        {
            dlgServiceDocSimplified frm = new dlgServiceDocSimplified();
            try
            {
                SyncGrid = false;
                if (Locking.IsRecordLocked("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1))) { return; }
                Locking.LockRecord("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1));

                if (frm.Setup(FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1)) == Results.Ok)
                {
                    DialogResult result = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        ((frmMain)ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else Functions.ShowInsertError();

            }
            catch (Exception x)
            {
                DialogResult dialogResult = gf.pMessage("ERRORS", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("frm Kodo parinkimo langas atidarant: " + x.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1));
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// Follows the same sequence with dlgServiceDocument and is reached for document type 0.
        /// </summary>
        private void ShowGarantine()
        {
            dlgServiceDocument frm = new dlgServiceDocument();
            try
            {
                SyncGrid = false;
                if (Locking.IsRecordLocked("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1))) { return; }
                Locking.LockRecord("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1));

                if (frm.Setup(FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1)) == Results.Ok)
                {
                    DialogResult result = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        ((frmMain)ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }

                }
                else Functions.ShowInsertError();
            }
            catch (Exception x)
            {
                DialogResult dialogResult = gf.pMessage("ERRORS", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("frm Garantinio talono noradimas atidarant: " + x.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("data_OKTGeneratorPartIndex", FinFunc.GetObjValInt(grdTransactions.MyCurrentRow.Cells["_x003c_ID_x003e_k__BackingField"].Value, -1));
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// A CurrentID of -1 means no row is selected. Attachments are looked up by the tmItems
        /// table name and the current id.
        /// </summary>
        private void tsbUploadedDocuments_Click(object sender, EventArgs e)
        {
            if (grdTransactions.CurrentID == -1) { return; }
            dlgUploadedDocs dlgFilesDispl = new dlgUploadedDocs();
            dlgFilesDispl.Setup("tmItems", grdTransactions.CurrentID);
            DialogResult result = dlgFilesDispl.ShowDialog();
            dlgFilesDispl.Dispose();
        }

        /// <summary>
        /// Does the same as the documents handler, but opens the image viewer for the tmItems
        /// record.
        /// </summary>
        private void tsbUploadedImages_Click(object sender, EventArgs e)
        {
            if (grdTransactions.CurrentID == -1) { return; }
            dlgUploadedImages dlgFilesDispl = new dlgUploadedImages();
            dlgFilesDispl.Setup("tmItems", grdTransactions.CurrentID);
            DialogResult result = dlgFilesDispl.ShowDialog();
            dlgFilesDispl.Dispose();
        }

        private void tsbPrintBarCodes_Click(object sender, EventArgs e)
        {
            // Nothing prints when the grid is empty or the current row's barcode cell is empty.
            if (grdTransactions.RowCount == 0) { return; }
            if (grdTransactions.MyCurrentRow.Cells["tmsBarcode"].Value.ToString() == "") { return; }
            dlgAskBarcodeAmount frm = null;
            try
            {
                // The dialog asks how many copies to print, and only OK continues.
                frm = new dlgAskBarcodeAmount();
                DialogResult result = frm.ShowDialog();
                if (result != DialogResult.OK) { return; }
                frm.Dispose();

                // The outer loop runs the requested count and the inner loop covers every selected
                // row. Because the designer sets MultiSelect to false, at most one row is
                // selected, so a count of 3 prints 3 labels.
                for (decimal i = 0; i < frm.nupCount.Value; i++)
                {
                    foreach (DataGridViewRow row in grdTransactions.SelectedRows)
                    {
                        //Generating bar codes
                        A.BarcodeLabel bc = new A.BarcodeLabel(row.Cells["tmsBarcode"].Value.ToString());
                        // The label is built from the row's barcode and printed with the text from
                        // the "Iki pagrindo" column.
                        bc.Print(row.Cells["Iki pagrindo"].Value.ToString());
                    }
                }
            }
            catch
            {
            }
        }

    }
}
