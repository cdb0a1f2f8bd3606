/*
 * Drives the toolbar state and two line actions of the stock inventory form. ControlToolBarButtons
 * checks whether three cells of the current inventory row are null, and whether the first selected
 * location cell holds an integer. From these it enables or disables each toolbar button and stores
 * bools in the Tag of the approve and finish buttons. ApproveDownQTY_Click casts the clicked
 * button's Tag to bool for the serials dialog, so the Tag must already be set. RemoveAllInventory
 * deletes every line of the current inventory through QDel and runs one more SQL statement with
 * the user ID, all in a single transaction, then recalculates.
 */
using System;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;

using DatabaseUtils;
using pComponents;

namespace ima
{
    /// <summary>
    /// Stock general Inventory. 
    /// </summary>
    public partial class frmStockInventory : Repository.frmChildBase
    {
        /// <summary>
        /// gvInventory's current row drives button state and supplies the ID for deletion and
        /// recalculation; gvLocations supplies the location for approval; gvLines holds the rows
        /// RemoveAllInventory deletes.
        /// </summary>
        private pDBGridViewSpecial_Ima2 gvInventory;
        private pDBGridViewSpecial_Ima2 gvLocations;
        private pDBGridViewSpecial_Ima2 gvLines;
        private ToolStripButton btnInsert;
        private ToolStripButton btnClone;
        private ToolStripButton btnFinish;
        private pTextBox txtReferencePallet;
        private ToolStripButton btnSerialNumbers;
        private ToolStripButton btnAdd;
        private ToolStripButton btnUpdate;
        private ToolStripButton btnRemove;
        private ToolStripButton btnApprove;
        private ToolStripButton btnRemoveAllLines;
        private ToolStripButton btnRemoveAllZeros;
        private ToolStripButton btnCreateProduct;
        private ToolStripButton btnImport;
        private ToolStripButton btnFinishFast;

        /// <summary>
        /// Only this method sets Enabled here, so it must run again whenever the current inventory
        /// row, the location selection or the line count changes.
        /// </summary>
        void ControlToolBarButtons()
        {
            btnInsert.Enabled = GV.gv.pageRight.canInsert;

            // A CurrentID of -1 means no inventory row; the else branch then disables every button
            // except Insert and Finish, which keep their previous state.
            if (gvInventory.CurrentID != -1)
            {
                // Each flag is true when its cell holds anything other than DBNull; the cell's
                // actual value is never examined.
                bool editable = (gvInventory.MyCurrentRow.Cells[ez("ga8YW/TSMnnZ+9hujvHsxk3b$NDDM88jjexwcb8K0lGdl126SA87hbV0QPLWM6o67")].Value != DBNull.Value);
                bool approvedLine = (gvInventory.MyCurrentRow.Cells[ez("ga8YW/TSMnnZ+9hujvHsxk3b$NDmFCZDpnQS$2MYn4c2K18jKh6UKFhdn2GiP+yXvQ")].Value != DBNull.Value);
                bool isFinished = (gvInventory.MyCurrentRow.Cells[ez("ga8YW/TSMnnZ+9hujvHsxk3b$NDpqKDXdGb0fRO1Ayu7PEmjhddoVt2FMJYtX2tjpzQ")].Value != DBNull.Value);
                bool approveCurrent = false;

                if (gvLocations.SelectedRows.Count > 0)
                {
                    // Approval is allowed only when the first selected location row holds an
                    // integer here, as judged by gf.IsInteger; with no selection it stays false.
                    approveCurrent = gf.IsInteger(gvLocations.SelectedRows[0].Cells[ez("ga8YW/TSMnnZ+9hujvHsxk3b$NDxXLrjQosVl0UxtjuNj5sYM0Z1bpCFProW4ssPcwsA")].Value);
                }

                // This flag is checked first, so when it holds, the editable flag is ignored
                // entirely.
                if (approvedLine)
                {
                    // Product creation is offered only while the finish cell is null and the
                    // pallet reference box is empty.
                    btnCreateProduct.Enabled = (!isFinished && (txtReferencePallet.Text == ""));
                    btnApprove.Enabled = approveCurrent;
                    // ApproveDownQTY_Click casts this Tag and hands it to dlgInventSerials.Setup;
                    // this branch and the non-editable one force it to true, while the editable
                    // branch passes isFinished.
                    btnApprove.Tag = true;
                    btnFinish.Enabled = true;
                    btnFinish.Tag = isFinished;
                    btnRemoveAllLines.Enabled = true;

                    btnAdd.Enabled = btnUpdate.Enabled = btnRemove.Enabled = btnImport.Enabled = btnFinishFast.Enabled = btnRemoveAllZeros.Enabled = btnSerialNumbers.Enabled = btnClone.Enabled = false;
                }
                else
                {
                    if (editable)
                    {
                        btnRemoveAllLines.Enabled = true;
                        btnRemove.Enabled = (txtReferencePallet.Text == "");
                        btnApprove.Enabled = approveCurrent;
                        btnApprove.Tag = isFinished;
                        btnFinish.Enabled = true;
                        btnFinish.Tag = isFinished;
                        btnRemoveAllZeros.Enabled = true;
                        btnFinishFast.Enabled = true;

                        btnClone.Enabled = btnUpdate.Enabled = btnAdd.Enabled = btnImport.Enabled = btnSerialNumbers.Enabled = btnCreateProduct.Enabled = false;
                    }
                    else
                    {
                        btnApprove.Enabled = approveCurrent;
                        btnApprove.Tag = true;
                        btnFinish.Enabled = true;
                        btnFinish.Tag = isFinished;
                        btnRemove.Enabled = btnCreateProduct.Enabled = btnFinishFast.Enabled = btnRemoveAllZeros.Enabled = false;
                        // Add and Update need only a selected inventory row; Clone additionally
                        // needs the user's insert right.
                        btnAdd.Enabled = btnUpdate.Enabled = (gvInventory.SelectedRows.Count > 0);

                        btnClone.Enabled = GV.gv.pageRight.canInsert && (gvInventory.SelectedRows.Count > 0);

                        // These three buttons follow whether gvLines has any rows at all.
                        btnRemoveAllLines.Enabled = btnSerialNumbers.Enabled = btnImport.Enabled = (gvLines.Rows.Count > 0);

                    }
                }
            }
            else
            {
                btnAdd.Enabled = btnSerialNumbers.Enabled =
                    btnUpdate.Enabled = btnClone.Enabled = btnApprove.Enabled = btnRemove.Enabled = btnCreateProduct.Enabled = btnFinishFast.Enabled =
                     btnRemoveAllLines.Enabled = btnRemoveAllZeros.Enabled = btnImport.Enabled = false;
            }
        }
                

        /// <summary>
        /// The sender must be a ToolStripButton whose Tag is a bool, otherwise the casts throw.
        /// </summary>
        void ApproveDownQTY_Click(object sender, EventArgs e)
        {
            if (gvLocations.CurrentID == -1)
            {
                return;
            }

            dlgInventSerials fm = new dlgInventSerials();

            // Setup receives the location ID, an integer converted from the selected location
            // row's cell, and the Tag flag.
            int row = fm.Setup(gvLocations.CurrentID, Convert.ToInt32(gvLocations.SelectedRows[0].Cells[ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eBQ9IPwJxLKPPxR6VIN/0zHbAIrlF1Jx5Q")].Value), (bool)((ToolStripButton)sender).Tag);

            fm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly.
            fm.Dispose();

            // The location is recalculated after the dialog closes, so its figures reflect
            // whatever the dialog changed.
            CalcLocation(gvLocations.CurrentID);
        }

        /// <summary>
        /// Asks for confirmation, deletes all lines in one transaction so a failure leaves none
        /// deleted, then reports how many were processed.
        /// </summary>
        void RemoveAllInventory(object sender, EventArgs e)
        {
            TTransactionStruct myTrans;
            int invNumber;
            int result;

            if (gvInventory.CurrentID == -1)
            {
                return;
            }

            if (gf.pMessage(ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eJgYhwQ-$ScXGYINWc7wFx1Dc2JPHkCVGyIqDoC6Nwg4F8vR4MQ"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;

            TDataSetStruct dt;

            dt = DBUtils.GetDataSet(ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eEvhK-AUYel0Ol92ISx3WchG7pRBuqqaQg88N46KxIilchmMhWI2CJKFCG/MyAyaq82YoIwB9hwA") + gvInventory.CurrentID);

            // Only the first row of the first table is checked; a match asks a second question,
            // and No aborts before anything changes.
            if (dt.dataSet.Tables[0].Rows[0][ez("SXCLZG124nVbJqfh-7ECdQ")].ToString() == ez("aPeN$zNgwGHn$RL2IxUQjw")) // Edit
            {
                if (gf.pMessage(ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eLJXndGNbvPv$SmlOZGLEvnrxlbs8kIYsuGScJ+Ijw9g"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                {
                    return;
                }
            }

            invNumber = 0;
            // invNumber accumulates the QDel results; every line must succeed before the commit.
            myTrans = DBUtils.BeginTransaction();

            try
            {

                foreach (DataGridViewRow r in gvLines.Rows) // Recorre todas las líneas para eliminar cada una de ellas
                {
                    result = QDel(Convert.ToInt32(r.Cells[ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eCV9j9vYAGPrHO$BWLqKow2g")].Value), Convert.ToInt32(r.Cells[ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eMvsKmHrppVwHPiLMX5OZSXsCp$PTbK54qy1uXemMJr1SxQ")].Value), gvInventory.CurrentID);
                    // A negative result stops the loop, rolls back the lines already deleted, and
                    // returns without recalculating.
                    if (result < 0)
                    {
                        DialogResult z = gf.pMessage(ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eDaogdaByKgi1JJngltDINk7hGOxoNFrBzPEtg"));
                        TBaseStruct bs = DBUtils.Rollback(); // Cancelación de la transacción #1
                        return;
                    }
                    invNumber = invNumber + result;
                }

                // This runs inside the same transaction after all lines are gone, with the user ID
                // and inventory ID concatenated into the statement.
                DBUtils.RunOneSQL(ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eNnafX7J7fHLfOqVaZbS3b93W90$zOBDvZAQvyQexsTqiRg270VQEnmgzH5Hrz5jBe1VMg") + GV.gv.UserData.ID + ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eBQWhhPAsJv$LQAMPnIJ3$+LE8MCxsoiuEh3zICAK/EA")   + gvInventory.CurrentID, true, false);

                TBaseStruct bs2 = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // On an exception the transaction is undone, the message is logged, and the
                // inventory is recalculated, but no summary message is shown.
                DBUtils.Rollback(); // Regresamos atrás después de un fallo
                FileUtils.WriteInLogIMA(ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eB5zo5P70uDM3Iz501pN5Rcf7z9TXhGq5lJKHqWpm$")  + ex.Message);
                Calc(gvInventory.CurrentID);
                return;
            }
            // Example: three lines returning 1, 0 and 2 give invNumber 3, inserted into the
            // translated format string; a total of 0 shows a separate message.
            if (invNumber == 0)
            {
                gf.pMessage(ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eLa1We$dHVgwJJuSPIHnrdAF7ateQH$DiRveuIz108M1xqD3XEdt9mj"));
            }
            else
            {
                gf.pMessage(string.Format(pLanguageClass.lngMain.TranslateOneValue(ez("ga8YW/TSMnnZ+9hujvHsxq4ckBk0mg85eHUKKf5KiX9LMzh6dzaZC$zOsLSHTy5VPCRfkcw/I$lZw")), invNumber)); // Número de productos procesados
            }

            // Recalculates the inventory after a successful commit so the grids reflect the
            // removed lines.
            Calc(gvInventory.CurrentID);
        }

    } // Fin de clase 
} // Fin de NameSpace
