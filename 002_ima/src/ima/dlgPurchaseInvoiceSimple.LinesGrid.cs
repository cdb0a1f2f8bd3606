/*
 * Runs the line grid of the purchase invoice dialog. It paints small icons into grid cells and the
 * row header, and turns double-clicks on certain columns into child dialogs for job division,
 * added expenses, cost price changes, serial numbers and stock links. It stores an edited invoice
 * discount and opens the line editor for new and edited lines. After a discount or line change,
 * FillTotals reloads the stored discount and sum of the account_moves row for recID into the total
 * boxes. InsertAction decides whether serial-number and stock-link clicks open history dialogs or
 * editable ones.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;


namespace ima
{
    public partial class dlgPurchaseInvoiceSimple : Repository.dlgBase
    {
        #region Designer generated code

        private pComponents.pSpecialDateTimePicker dateTimePicker2;
        private pComponents.pComboBox comboBoxCurrency;
        private pComponents.pTextBox textExchangeRate;
        private pComponents.pMultiColumnCombo comboMember;
        private pComponents.pComboBox comboHeaderType;
        private pComponents.pMultiColumnCombo cmbSupplier;
        /// <summary>
        /// Every line action reads this grid's CurrentID and MyCurrentRow and looks up cells by
        /// name (quantity_unit, doc_type, InventoryID, ID, IDDest and others), so those columns
        /// must be present in the bound data.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 dataGridView1;
        private ToolStripButton toolSimpleNew;
        private ToolStripButton toolSimpleEdit;
        private pComponents.pMultiColumnCombo cmbxSpendPlace;
        private pComponents.pMultiColumnCombo cmbxWorkNumber;
        private pComponents.pTextBox textInvoiceDiscount;
        private pComponents.pTextBox textTotalAmount;

        #endregion

        #region Form delcarations

        /// <summary>
        /// When true, serial-number and stock-link double-clicks open history dialogs keyed by
        /// inventory or line ID, and the line editor is told IsHistory.
        /// </summary>
        bool InsertAction;
        private bool showUnitData;
        private bool isStockAccouting;
        /// <summary>
        /// Holds the discount text captured when the discount box is double-clicked. Leave compares
        /// against it. While it is still null, any Leave counts as a change and writes the current
        /// text.
        /// </summary>
        private String tmpDate;
        /// <summary>
        /// Passed to the line editor. It also decides, together with IsFromDeliveryLetter, whether
        /// a new simple line is flagged as a stock line.
        /// </summary>
        private bool isFinalized;

        #endregion
        
        #region EventHandlers

        /// <summary>
        /// Every branch checks RowIndex &gt; -1, so the column header row is skipped. Data columns
        /// 0 to 4 are matched by position, and column -1 is the row header.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
            {
                gf.DrawUserImage(16, 16, Global.AddWindowlist, e, 4);
            }

            if (e.ColumnIndex == 1 && e.RowIndex > -1)
            {
                gf.DrawUserImage(16, 16, Global.Images.settings_16, e, 4);
            }

            if (e.ColumnIndex == 2 && e.RowIndex > -1)
            {
                gf.DrawUserImage(12, 12, Global.AddExpense, e, 6);
            }

            if (e.ColumnIndex == 3 && e.RowIndex > -1)
            {
                // The quantity column uses the grey image when the row's unit text is "kpl" and
                // the normal one otherwise. The cell value must not be null, because ToString is
                // called on it directly.
                if (dataGridView1.Rows[e.RowIndex].Cells["quantity_unit"].Value.ToString() == "kpl")
                    gf.DrawUserImage(16, 16, Global.dQtyGrey, e, 4);
                else gf.DrawUserImage(16, 16, Global.dQty, e, 4);
            }

            if (e.ColumnIndex == 4 && e.RowIndex > -1)
            {
                // The doc_type cell is compared with the translated invoice value, not an enum.
                // The check only matches when the grid shows doc types in the same language that
                // TranslateOneValue returns.
                if (dataGridView1.Rows[e.RowIndex].Cells["quantity_unit"].Value.ToString() == "kpl"
                        && dataGridView1.Rows[e.RowIndex].Cells["doc_type"].Value.ToString() != 
                            pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()))
                    gf.DrawUserImage(16, 16, Global.Images.ssnGrey_16, e, 4);
                else
                    gf.DrawUserImage(16, 16, Global.Images.ssn_16, e, 4);
            }

            // In the row header, the two conditions are independent and use offsets 25 and 41, so
            // both images can appear side by side. NumberOfDividedLines falls back to 0 when
            // unreadable, which shows no image.
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                if (dataGridView1.Rows[e.RowIndex].Cells["LinkedStockLine"].Value.ToString() == "kpl")
                {
                    gf.DrawUserImage(12, 12, Global.Images.DeliveryLetterIn_16, e, 25);
                }

                if (FinFunc.GetObjValInt(dataGridView1.Rows[e.RowIndex].Cells["NumberOfDividedLines"].Value, 0) > 0)
                {
                    gf.DrawUserImage(12, 12, Global.NewPersonalUse, e, 41);
                }
            }
        }

        /// <summary>
        /// Only data rows are handled. Columns are matched one after another against position 0 and
        /// the named columns, so one click runs the branch for the clicked column.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    // Opens the job division dialog for the current line's ID, with
                    // CountsInStatistics set before Setup.
                    dlgHavsJobDivide form = new dlgHavsJobDivide();
                    form.PLID = dataGridView1.CurrentID;
                    form.CountsInStatistics = true;
                    form.Setup();
                    form.ShowDialog();
                    form.Dispose();
                }

                if (e.ColumnIndex == dataGridView1.Columns["colAddExpense"].Index)
                {
                    dlgPurchaseInvoiceAddExpense form = new dlgPurchaseInvoiceAddExpense();
                    // If total_sales_amount cannot be converted, the catch leaves the amount at 0
                    // and the expense dialog still opens. It also gets the header posting date and
                    // the line description.
                    double actualAmount = 0;
                    try
                    {
                        actualAmount = Convert.ToDouble(dataGridView1.MyCurrentRow.Cells["total_sales_amount"].Value);
                    }
                    catch { }

                    string lineContent = dataGridView1.MyCurrentRow.Cells["description"].Value.ToString();
                    form.Setup(dataGridView1.CurrentID, actualAmount, dateTimePicker2.Value, lineContent);
                    form.ShowDialog();
                    form.Dispose();
                }

                if (e.ColumnIndex == dataGridView1.Columns["colCostPriceChange"].Index)
                {
                    // Cost price adjustment for this line. The -1 arguments leave the other
                    // sources unset, and the line total is the starting amount.
                    // The purchase line is the PL source; the limit has to be set before Setup.
                    dlgEIESelectrecord form = new dlgEIESelectrecord();
                    form.InitalAmount = FinFunc.GetObjValDecimal(dataGridView1.MyCurrentRow.Cells["total_sales_amount"].Value, 0, false);
                    form.Setup(-1, -1, dataGridView1.CurrentID, -1, -1, Functions.ComboSelValue(comboMember));
                    form.ShowDialog();
                    form.Dispose();
                 }

                // Serial-number handling only applies to rows whose unit text is "kpl". A zero or
                // unreadable quantity stops with a message before any dialog opens.
                if (e.ColumnIndex == dataGridView1.Columns["colQuantity"].Index)
                {
                    if (dataGridView1.MyCurrentRow.Cells["quantity_unit"].Value.ToString() == "kpl")
                    {
                        if (FinFunc.GetObjValDouble(dataGridView1.MyCurrentRow.Cells["quantity"].Value, 0) == 0)
                        {
                            DialogResult dlg_ = gf.pMessage("no_serial_no_qty",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                            return;
                        }

                        // In insert mode, only the serial history is shown. It is keyed by
                        // InventoryID when the line has one, otherwise by the line's CurrentID.
                        if (InsertAction == true)
                        {
                            dlgDeliveryLineSerials_History form = new dlgDeliveryLineSerials_History();
                            if (dataGridView1.MyCurrentRow.Cells["InventoryID"].Value == System.DBNull.Value)
                                form.Setup(-1, dataGridView1.CurrentID, -1, SysEnums.seDeliveryLetterType.dlt_in);
                            else
                                form.Setup(Convert.ToInt32(dataGridView1.MyCurrentRow.Cells["InventoryID"].Value), -1, -1, SysEnums.seDeliveryLetterType.dlt_in);
                            form.ShowDialog();
                            form.Dispose();
                        }
                        else
                        {
                            // Outside insert mode, a line without an inventory link opens a serial
                            // entry dialog, and one with a link opens the history. For the entry
                            // dialog, an invoice doc type gets the inward dialog; any other doc
                            // type gets the outward dialog with the supplier and the line's ID.
                            if (dataGridView1.MyCurrentRow.Cells["InventoryID"].Value == System.DBNull.Value)
                            {
                                if (dataGridView1.Rows[e.RowIndex].Cells["doc_type"].Value.ToString() == pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()))
                                {
                                    dlgDeliveryLineSerials_In form = new dlgDeliveryLineSerials_In();
                                    if (InsertAction == true)
                                    {
                                        form.btnNew.Enabled = false;
                                        form.btnEdit.Enabled = false;
                                        form.btnDelete.Enabled = false;
                                    }
                                    form.Setup(dataGridView1.MyCurrentRow.Cells["description"].Value.ToString(),
                                                FinFunc.GetObjValDouble(dataGridView1.MyCurrentRow.Cells["quantity"].Value, 0),
                                                -1,
                                                FinFunc.GetObjValInt(dataGridView1.MyCurrentRow.Cells["IDDest"].Value, -1),
                                                dataGridView1.CurrentID, -1);
                                    form.ShowDialog();
                                    form.Dispose();
                                }
                                else
                                {
                                    dlgDeliveryLineSerials_Out form = new dlgDeliveryLineSerials_Out();
                                    form.IsForPersonalUse = false;
                                    // The ID cell goes through ToString and Convert.ToInt32, so a
                                    // missing or non-numeric ID throws here and is not replaced by
                                    // a default.
                                    form.Setup(dataGridView1.MyCurrentRow.Cells["description"].Value.ToString(),
                                                FinFunc.GetObjValDouble(dataGridView1.MyCurrentRow.Cells["quantity"].Value, 0),
                                                -1,
                                                -1,
                                                FinFunc.GetObjValInt(dataGridView1.MyCurrentRow.Cells["IDDest"].Value, -1), 
                                                Functions.ComboSelValue(cmbSupplier),
                                                Convert.ToInt32(dataGridView1.MyCurrentRow.Cells["ID"].Value.ToString()));
                                    form.InOutType = SysEnums.seDeliveryLetterType.dlt_out;
                                    form.ShowDialog();
                                    form.Dispose();
                                }
                            }
                            else
                            {
                                dlgDeliveryLineSerials_History form = new dlgDeliveryLineSerials_History();
                                form.Setup(Convert.ToInt32(dataGridView1.MyCurrentRow.Cells["InventoryID"].Value), -1, -1, SysEnums.seDeliveryLetterType.dlt_in);
                                form.ShowDialog();
                                form.Dispose();
                            }
                        }
                    }
                }

                // Stock linking is only offered when IsOne is false for the row's unit and the doc
                // type differs from the translated invoice value.
                if (e.ColumnIndex == dataGridView1.Columns["colLinkStockLine"].Index)
                {
                    if (!global::Utils.gf.IsOne(dataGridView1.Rows[e.RowIndex].Cells["quantity_unit"].Value) && dataGridView1.Rows[e.RowIndex].Cells["doc_type"].Value.ToString()!= 
                        pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()))
                    {
                        LinkInvoiceToStock(dataGridView1.MyCurrentRow);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the stock-link dialog for one grid row. A missing or unreadable line ID gives -1
        /// and the method returns without opening anything.
        /// </summary>
        private void LinkInvoiceToStock(DataGridViewRow currentRow)
        {
            #region Code for Linking the invoice to a stockline

            int OldID = FinFunc.GetObjValInt(currentRow.Cells["ID"].Value, -1);

            if (OldID == -1)
                return;

            if (InsertAction)
            {
                dlgDeliveryLineStockLink_History form = new dlgDeliveryLineStockLink_History();
                // In insert mode, both null and DBNull count as "no inventory link". The history
                // dialog is then keyed by line ID; otherwise it is keyed by the inventory ID.
                if (currentRow.Cells["InventoryID"].Value == null || currentRow.Cells["InventoryID"].Value == System.DBNull.Value)
                    form.Setup(-1, OldID);
                else
                    form.Setup(Convert.ToInt32(currentRow.Cells["InventoryID"].Value), -1);
                form.ShowDialog();
                form.Dispose();
            }
            else
            {
                // Outside insert mode, an unlinked line opens the editable link dialog with the
                // line ID and the selected supplier. A linked line opens the history, the same as
                // in insert mode.
                if (currentRow.Cells["InventoryID"].Value == System.DBNull.Value)
                {
                    dlgDeliveryLineStockLink form = new dlgDeliveryLineStockLink();
                    form.Setup(-1, -1, OldID, true, Functions.ComboSelValue(cmbSupplier));
                    form.ShowDialog();
                    form.Dispose();
                }
                else
                {
                    dlgDeliveryLineStockLink_History form = new dlgDeliveryLineStockLink_History();
                    form.Setup(Convert.ToInt32(currentRow.Cells["InventoryID"].Value), -1);
                    form.ShowDialog();
                    form.Dispose();
                }
            }
            #endregion
        }

        /// <summary>
        /// Records the discount text so the following Leave can tell whether it was edited.
        /// </summary>
        private void textInvoiceDiscount_DoubleClick(object sender, EventArgs e)
        {
            tmpDate = textInvoiceDiscount.Text;
        }

        /// <summary>
        /// Writes the discount only when the text differs from the value captured at double-click.
        /// For example, "5" captured and "7" on leave triggers the update.
        /// </summary>
        private void textInvoiceDiscount_Leave(object sender, EventArgs e)
        {
            if (tmpDate != textInvoiceDiscount.Text)
            {
                // The discount value is passed as a parameter parsed by GetDBParamDouble. The row
                // is chosen by recID, so recID must refer to the saved invoice header.
                var dbparams = DBUtils.CommandUpdate();
                dbparams.CommandText = "UPDATE account_moves set invoice_discount = @invoice_discount WHERE account_move_id = " + recID;
                dbparams.Parameters.Add(DBUtils.GetDBParamDouble("@invoice_discount", textInvoiceDiscount.Text));

                // The update runs in its own transaction, and Commit follows directly.
                // InitTextInvoiceDiscount and FillTotals then show the stored discount and the
                // recalculated sum rather than the raw text.
                DBUtils.BeginTransaction();
                dbparams.Transaction = DBUtils.dbTransaction;
                dbparams.ExecuteNonQuery();
                var vbn = DBUtils.Commit();

                InitTextInvoiceDiscount(textInvoiceDiscount.Text);
                FillTotals();
            }
        }

        /// <summary>
        /// Shared by toolSimpleNew and toolSimpleEdit; the sender picks new or edit behaviour. A
        /// posting date value of -1 means none was entered, so the handler warns, focuses the date
        /// picker and opens nothing.
        /// </summary>
        private void PurchaseLineEditHandler(object sender, EventArgs e)
        {
            if (dateTimePicker2.Value == -1)
            {
                gf.pMessage("Kaikille riveille ei ole syötetty tositepäivä. Syötä tositepäivä itse!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dateTimePicker2.Focus();
                return;
            }

            dlgPurchaseLineEdit dlg_ = new dlgPurchaseLineEdit();
            dlg_.Currency = comboBoxCurrency.Text;
            try
            {
                // Grid syncing stays off while the editor is open. The finally block switches it
                // back on for every exit path, including the early returns.
                SyncGrid = false;
                int locking = -1;

                // Editing is refused for rows with a companyID and for records already locked.
                // Otherwise the account_inventory row is locked and its ID kept in locking; a new
                // line leaves locking at -1.
                if (sender == toolSimpleEdit)
                {
                    if (dataGridView1.MyCurrentRow.Cells["companyID"].Value != System.DBNull.Value)
                    {
                        gf.pMessage("Tätä riviä ei voi muokata tältä näytöltä!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }
                    if (Locking.IsRecordLocked("account_inventory", dataGridView1.CurrentID))
                        return;
                    Locking.LockRecord("account_inventory", dataGridView1.CurrentID);
                    locking = dataGridView1.CurrentID;
                }

                // On an empty grid there is no current row, so the copied-line and split-line
                // values keep the dialog's defaults.
                if (dataGridView1.RowCount > 0)
                {
                    dlg_.CopiedLineID = FinFunc.GetObjValInt(dataGridView1.MyCurrentRow.Cells["PreviousLine"].Value, -1);
                    dlg_.hasSplitLines = FinFunc.GetObjValInt(dataGridView1.MyCurrentRow.Cells["NumberOfDividedLines"].Value, 0) > 0;
                }

                dlg_.IsForStock = isStockAccouting;
                dlg_.isFinalized = isFinalized;
                dlg_.ShowUnitData = showUnitData;
                dlg_.PostingDate = dateTimePicker2.Value;
                dlg_.IsCurrency = Functions.ComboSelValue(comboBoxCurrency) > 0;
                // An empty or unreadable exchange rate becomes 1, so non-currency invoices
                // calculate with a neutral rate.
                dlg_.ExchangeRate = FinFunc.GetObjValDecimal(textExchangeRate.Text, 1, false);
                // Only a new simple line on an invoice that comes from a delivery letter or is
                // finalized is flagged as a stock line; edits never are.
                dlg_.isSimpleLineForStock = sender == toolSimpleNew && (IsFromDeliveryLetter || isFinalized);
                dlg_.IsHistory = (InsertAction || isStornofromAnotherInvoice);
                
                if (sender == toolSimpleEdit)
                {
                    // An unreadable InventoryID on the edited row gives DLLID -1, the same as an
                    // unlinked row.
                    try
                    {
                        dlg_.DLLID = FinFunc.GetObjValInt(dataGridView1.MyCurrentRow.Cells["InventoryID"].Value, -1);
                    }
                    catch
                    {
                        dlg_.DLLID = -1;
                    }
                }
                dlg_.HeaderType = Functions.ComboSelValueStr(comboHeaderType);
				
				//tositepvm yli kaikkiin laskun riveihin
                dlg_.invoice_posting_date = dateTimePicker2.Value;
                
                // Setup returning 0 is treated as success and the editor is shown; any other
                // result shows the insert error. The member combo's selected value is passed
                // twice.
                if (dlg_.Setup(locking, recID, Functions.ComboSelValueStr(comboHeaderType), Functions.ComboSelValue(cmbSupplier), Functions.GetOneColFromCombo(comboMember, "account_member_group_id", "account_member_id"), Functions.ComboSelValue(comboMember), Functions.ComboSelValue(comboMember)) == 0)
                {
                    // The header spend place and work number are copied into the editor only for
                    // new lines (locking -1), and only when the matching setting is on and a value
                    // is selected.
                    if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders && locking == -1)
                        if (cmbxSpendPlace.SelectedValue != null)
                            dlg_.cbxSpendPlace.SelectedValue = cmbxSpendPlace.SelectedValue;

                    if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders && locking == -1)
                        if (cmbxWorkNumber.SelectedValue != null)
                            dlg_.cbxWorkNumber.SelectedValue = cmbxWorkNumber.SelectedValue;
                    
                    dlg_.ShowDialog();
 
                    // Only an OK result saves: UpdateLine processes the record the editor returns,
                    // then FillTotals refreshes the header amounts.
                    if (dlg_.DialogResult == DialogResult.OK)
                    {
                        bool a = UpdateLine(dlg_.recID);
                        FillTotals();
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                // Any exception while preparing or showing the editor gives a generic error
                // message and a log entry instead of reaching the caller.
                DialogResult dlgRes_ = gf.pMessage("err_open_dialog", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Laskun rivin avaamisessa tapahtui virhe: " + exc.Message);
            }
            finally
            {
                // Runs on every exit, so the lock taken for an edit is released even after an
                // early return or an exception. The editor dialog is disposed here as well.
                Locking.UnlockOwnRecord("account_inventory", dataGridView1.CurrentID);
                SyncGrid = true;
                dlg_.Dispose();
            }
        }
       
        #endregion

        #region Helper functions

        /// <summary>
        /// Reads the discount and invoice sum for recID and writes them, formatted by MakeDouble,
        /// into the two total boxes. If the query returns no row or a value cannot be formatted,
        /// the exception is swallowed and the boxes keep their previous text.
        /// </summary>
        private void FillTotals()
        {
            TDataSetStruct dsTmpV2 = DBUtils.GetDataSet("SELECT invoice_discount, invoice_sum FROM account_moves WHERE account_move_id=" + recID.ToString());
            try
            {
                textInvoiceDiscount.Text = Functions.MakeDouble(dsTmpV2.dataSet.Tables[0].Rows[0]["invoice_discount"]);
                textTotalAmount.Text = Functions.MakeDouble(dsTmpV2.dataSet.Tables[0].Rows[0]["invoice_sum"]);
            }
            catch
            { }
        }

        #endregion

    }
}
