/*
 * Dialog code that edits one final-document line: it loads the line (with its product description
 * in the user's language) into the form's controls, writes edits back to doc_finaldocslines and
 * doc_finaldocslinkedlines, and opens helper dialogs for stock links and serials. The handlers
 * share form state, which LoadLineData fills and the others read: recID, stockItemID,
 * finalDocLineID, qtyRatio, installedTime and the values remembered when an edit starts. Swapping
 * the loaded item runs inside one transaction in this order: invalidate the old linked line, then
 * SaveLine, then SaveStockLinks, then commit and reload.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using Repository;

namespace ima
{
    public partial class dlgTakeInEndProduct : dlgBase
    {

        #region Local Functions
        /// <summary>
        /// Reads the line by loadedRecID and picks the UPDATE from that row's closed-document flag:
        /// an open line rewrites number, dates, price, links, test card and comments, while a
        /// closed line changes only StockLink, DateIn and Price. It runs on the shared
        /// DBUtils.dbTransaction, so the caller must have begun one. Any exception, including an
        /// empty result, is logged and shown and gives false.
        /// </summary>
        private bool SaveLine(Int32 loadedRecID)
        {
            try
            {
                TDataSetStruct dsPack = DBUtils.GetDataSet("SELECT * FROM doc_finaldocslines WHERE ID = " + loadedRecID);
                DbCommand cmd = DBUtils.CommandUpdate();

                // Throws when no row matches; the catch below turns that into false.
                DataRow row = dsPack.dataSet.Tables[0].Rows[0];

                bool bClosedDoc = gf.GetBoolVal(row[GV.gv.cnFinalDocsLinesClosedDoc]);
                if (!bClosedDoc)
                    cmd.CommandText =
                        "UPDATE doc_finaldocslines " +
                        "SET " +
                            "Nr      = ?Nr, " +
                            "DateIn  = ?DateIn, " +
                            "DateOut = ?DateOut, " +
                            "Price   = ?Price, " +
                            "FatherLink = ?FatherLink, " +
                            "TestCard = ?TestCard, " +
                            "TotalBeforeVAT = ?TotalBeforeVAT, " +
                            "VATTotal = ?VATTotal, " +
                            "LayedDate = ?LayedDate, " +
                            "DeliveryID = ?DeliveryID, " +
                        "Comments = ?Comments " +
                        "WHERE ID = " + recID;
                else
                    cmd.CommandText =
                        "UPDATE doc_finaldocslines " +
                        "SET " +
                            "StockLink = ?ArtStockID, " +
                            "DateIn = ?DateIn, " +
                            "Price = ?Price " +
                        "WHERE ID = " + recID;

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?ArtStockID", loadedRecID));

                // -1 marks an unset date, so DateIn falls back to today.
                if (pDateTimePicker2.Value == -1)
                    pDateTimePicker2.Value = gf.DateToInt(DateTime.Now);

                // DateOut is DateIn plus installedTime days, e.g. day D with installedTime 5 gives
                // day D+5.
                pDateTimePicker1.Value = gf.DateToInt( gf.IntToDate(pDateTimePicker2.Value).AddDays( installedTime ) );

                // installedTime is refreshed from the stored line before the ?DateOut parameter is
                // built.
                installedTime = FinFunc.GetObjValInt(row[GV.gv.cnFinalDocsLinesInstalledTime], 0);

                cmd.Parameters.Add(DBUtils.GetDBParamDate("?DateIn", pDateTimePicker2.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("?DateOut", gf.DateToInt( gf.IntToDate(pDateTimePicker2.Value).AddDays( installedTime ) )) );
                cmd.Parameters.Add(DBUtils.GetDBParamString("?TestCard", row[GV.gv.cnFinalDocsLinesTestCard].ToString()));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Nr", row[GV.gv.cnFinalDocsLinesNr]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?FatherLink", row[GV.gv.cnFinalDocsLinesFatherLink]));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?Price", row[GV.gv.cnFinalDocsLinesPrice]));

                Functions.SetComboValue(pEdNumMal, row[GV.gv.cnFinalDocsLinesDeliveryID]);

                cmd.Transaction = DBUtils.dbTransaction;
                int rv = cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Erro: dlgLoadProduct.SaveLine: " + ex.Message);

                gf.pMessage("Erro a carregar o produto para a próxima produção.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                return false;
            }
        }

        /// <summary>
        /// Reads line recID and fills the controls and form fields from it. The LEFT JOIN keeps the
        /// line even without a description in the user's language. If the query fails it is logged,
        /// and if no row exists the method returns early; in both cases only the description label
        /// has been cleared.
        /// </summary>
        private void LoadLineData()
        {
            lblDescription.Text = "";

            TDataSetStruct dsLine = DBUtils.GetDataSet(
                string.Format(
                    "SELECT l.*, pd.Description " +
                    "FROM doc_finaldocslines l " +
                        "LEFT JOIN productsdescr pd ON pd.ProductID = l.ProductID AND pd.LanguageID = {0} " +
                    "WHERE l.ID = " + recID,
                    GV.gv.UserData.LanguageID));

            // A non-zero Result means the query failed.
            if (dsLine.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgTakeInEndProduct.LoadLineData: " + dsLine.BasePackage.LogMessage);
                return;
            }

            if (dsLine.dataSet.Tables[0].Rows.Count == 0)
                return;

            DataRow row = dsLine.dataSet.Tables[0].Rows[0];

            stockItemID = FinFunc.GetObjValInt(row["?ArtStockID"], -1);
            finalDocLineID = FinFunc.GetObjValInt(row["FinalDocLineID"], -1);
            txtTestCard.Text = row["?TestCard"].ToString();
            lblDescription.Text = row["Description"].ToString();
            pTextBox8.Text = Functions.MakeDouble(row["Qty"]);
            // Quantity stays editable only while the document is not closed.
            pTextBox8.Enabled = !gf.GetBoolVal(row[GV.gv.cnFinalDocsLinesClosedDoc]);
            cfabd39c0b2d58aa4af43ba144c8f5dd4.Enabled = row[GV.gv.cnFinalDocsLinesClosedDoc].ToString() == GV.gv.TrueText;
            txtRefExternal.Text = row["RefExternal"].ToString();
            // Defaults to 1; cQty_Leave multiplies the quantity by it to get QtyFather.
            qtyRatio = FinFunc.GetObjValDecimal(row["QtyRatio"], new decimal(1), false);
            installedTime = FinFunc.GetObjValInt(row[GV.gv.cnFinalDocsLinesInstalledTime], 0);
            // -1 stands for no date, matching the check in SaveLine.
            pDateTimePicker2.Value = FinFunc.GetObjValInt(row["?DateIn"], -1);
            pDateTimePicker1.Value = FinFunc.GetObjValInt(row["?DateOut"], -1);
            Functions.SetComboValue(pEdNumMal, row["DeliveryID"]);
            chkConfirmed.Checked = row["Confirmed"].ToString() == GV.gv.TrueText;
            tbValue.Text = Functions.MakeDouble(row["Value"]);
            isInvoiced = gf.GetBoolVal(row["Invoiced"]);
            // The value is locked once the line is invoiced.
            tbValue.Enabled = !isInvoiced;
        }

        #endregion

        #region Grid

        /// <summary>
        /// Opens the history dialog when the form-level flag is set. Otherwise it opens the link
        /// dialog only for a row that has a line ID, is not closed, has a selected stock item and
        /// has a non-zero quantity, passing the chosen warehouse.
        /// </summary>
        private void OpenStockLink(DataGridViewRow row)
        {
            int lineId = FinFunc.GetObjValInt(row.Cells["FinalDocLineID"].Value, -1);

            if (lineId == -1)
                return;

            if (c7cfdb51f9b06f677da3a7b0afbade0b4)
            {
                dlgDeliveryLineStockLink_History dlgHistory = new dlgDeliveryLineStockLink_History();
                dlgHistory.Setup(lineId, -1);
                dlgHistory.ShowDialog();
                dlgHistory.Dispose();
                return;
            }

            if (Functions.GetOneColFromMultiColumnComboGridColumn(row.Cells["?ArtStockID"].Value as pMulticolumnComboCellValue, GV.gv.cnFinalDocsLinesClosedDoc, "ID") == "1")
                return;

            int stockId = FinFunc.GetObjValInt((row.Cells["?ArtStockID"].Value as pMulticolumnComboCellValue).SelectedValue, -1);
            if (stockId == -1)
                return;

            // A quantity that fails to parse stays 0 and stops the dialog below from opening.
            double qty = 0d;
            try
            {
                qty = Convert.ToDouble((row.Cells["Qty"].Value as pTextBoxCellValue).Text);
            }
            catch
            {
            }

            if (qty == 0d)
                return;

            dlgDeliveryLineStockLink dlgLink = new dlgDeliveryLineStockLink();
            dlgLink.Setup(lineId, -1, -1, true, Functions.ComboSelValue(cbWareHouse));
            dlgLink.ShowDialog();
            dlgLink.Dispose();
        }

        /// <summary>
        /// Remembers the Qty text so that CellEndEdit can tell whether it really changed.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == pDBGridViewSimple1.Columns["Qty"].Index)
            {
                cellValueOnEditBegin = (pDBGridViewSimple1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // -1 indexes come from header cells, which have no row to read.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            DataGridViewRow row = pDBGridViewSimple1.Rows[e.RowIndex];

            if (e.ColumnIndex == pDBGridViewSimple1.Columns["Qty"].Index)
            {
                // The grid is refilled and totals recalculated only when the text differs, e.g.
                // "2" to "3" but not "2" to "2".
                if ((row.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != cellValueOnEditBegin)
                {
                    FillGrid(false, true);
                    RecalcTotals();
                }
            }
        }

        #endregion

        #region Events

        private void Control_Changed(object sender, EventArgs e)
        {
        }

        private void cQty_Enter(object sender, EventArgs e)
        {
            // double.MinValue stands for unparseable text, so two unparseable values compare as
            // unchanged.
            quantityOnEnter = FinFunc.GetObjValDouble(pTextBox8.Text, double.MinValue);
        }

        /// <summary>
        /// On a changed quantity, writes Qty and QtyFather on the line and Qty on its linked lines
        /// in one transaction, then recalculates totals; any failure rolls back, is logged and is
        /// shown.
        /// </summary>
        private void cQty_Leave(object sender, EventArgs e)
        {
            if (quantityOnEnter == FinFunc.GetObjValDouble(pTextBox8.Text, double.MinValue))
                return;

            try
            {
                // If the text does not parse, the linked lines get 1.
                double linkQty = FinFunc.GetObjValDouble(pTextBox8.Text, 1d);

                DBUtils.BeginTransaction();

                DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText =
                    "UPDATE doc_finaldocslines " +
                    "SET Qty = ?Qty, QtyFather = ?QtyFather " +
                    "WHERE ID = " + recID;
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?Qty", pTextBox8.Text));
                // QtyFather is Qty times qtyRatio, e.g. 4 × 2.5 = 10.
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?QtyFather", FinFunc.GetObjValDecimal(pTextBox8.Text, new decimal(0), false) * qtyRatio));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // The command and its parameter list are reused; this statement reads only
                // ?LinkQty.
                cmd.CommandText =
                    "UPDATE doc_finaldocslinkedlines " +
                    "SET Qty = ?LinkQty " +
                    "WHERE FinalDocLineID = " + recID;
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?LinkQty", linkQty));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                DBUtils.Commit();

                RecalcTotals();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Erro: dlgTakeInEndProduct.QtyLeave: " + ex.Message);

                gf.pMessage("Erro a carregar o produto para a próxima produção.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }

        /// <summary>
        /// Acts only when the dialog returns OK with an item different from the current one.
        /// </summary>
        private void btnLoadProduct_Click(object sender, EventArgs e)
        {
            dlgLoadEndProduct dlgLoad = new dlgLoadEndProduct();
            dlgLoad.Setup(stockItemID);
            dlgLoad.ShowDialog();

            if (dlgLoad.DialogResult == DialogResult.OK && stockItemID != dlgLoad.ItemID)
            {
                try
                {
                    DBUtils.BeginTransaction();

                    // Marks the previous linked line invalid before the new item is saved.
                    DBUtils.RunOneSQLwException("UPDATE doc_finaldocslinkedlines SET IsValid = 0 WHERE ID = " + finalDocLineID, false);

                    // An early return skips Commit, so the finally block discards the work.
                    if (!SaveLine(dlgLoad.ItemID))
                        return;

                    if (!SaveStockLinks(dlgLoad.ItemID))
                        return;

                    // Commit comes before the reload so that LoadLineData reads the saved row.
                    DBUtils.Commit();

                    pDBGridViewSimple1.Rows.Clear();
                    LoadLineData();
                    RecalcTotals();

                    // Recomputes DateOut from the reloaded DateIn and installedTime.
                    pDateTimePicker1.Value = gf.DateToInt(gf.IntToDate(pDateTimePicker2.Value).AddDays(installedTime));
                    stockItemID = dlgLoad.ItemID;
                }
                finally
                {
                    // Runs on every path out of the try, including the early returns.
                    DBUtils.Rollback();
                }
            }

            dlgLoad.Dispose();

            if (pTextBox8.CanFocus)
                pTextBox8.Focus();

            UpdateButtons();
        }

        private void btnSerials_Click(object sender, EventArgs e)
        {
            dlgDeliveryLineSerials_In dlgSerials = new dlgDeliveryLineSerials_In();

            // With the form-level flag set, serials can be viewed but not added, edited or
            // deleted.
            if (c7cfdb51f9b06f677da3a7b0afbade0b4)
            {
                dlgSerials.btnNew.Enabled = false;
                dlgSerials.btnEdit.Enabled = false;
                dlgSerials.btnDelete.Enabled = false;
            }

            // An unparseable quantity is passed as 0.
            dlgSerials.Setup(txtTestCard.Text, FinFunc.GetObjValDouble(pTextBox8.Text, 0d), finalDocLineID, stockItemID, -1, -1);
            dlgSerials.ShowDialog();
            dlgSerials.Dispose();

            // Reloads the line so the controls show the stored row after the dialog closes.
            LoadLineData();
        }

        #endregion
    }
}
