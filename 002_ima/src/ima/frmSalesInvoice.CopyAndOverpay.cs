/*
 * Runs the actions that the sales invoice form offers on the selected grid row: copying or
 * reversing an invoice, printing, transferring overpayments and remaining amounts, refilling the
 * partner combo, and opening a report dialog. Several handlers first check that a row exists, then
 * read cell values from MyCurrentRow and pass them to a modal dialog or to a helper in
 * InvoicesFunc, FinFunc or PrintReports. When that succeeds, they reload by record ID through
 * c97e555f4111fc8bc17403a3a8118420c. The copy and remaining-amount handlers set SyncGrid to false
 * while they run and set it back to true in a finally block, so syncing resumes even after an
 * exception. The key handler maps function keys onto the same click handlers.
 */
using System;
using System.Windows.Forms;


using DatabaseUtils;
using Utils;
using Defs;
using pComponents;
using Repository;
using ima.Properties;

namespace ima
{
    public partial class frmSalesInvoice : frmChildBase
    {
        /// <summary>
        /// Handles both a plain copy and a storno. The storno path is chosen when the sender is
        /// c35b2f8ad2f71e4ef3436a9d4c30a3c78, and that sender then gets an extra precondition and a
        /// locked dialog.
        /// </summary>
        private void CopyInvoice_Click(object sender, EventArgs e)
        {
            // A CurrentID of -1 means no row is selected, so there is nothing to copy.
            if (c10477cdb3a5534b376dd469833a22afb.CurrentID == -1)
              return;
            // The storno sender may only continue when s_docreference_id is true and doctotal
            // equals sumalloc. The two amounts are compared as strings, so both cells must format
            // to the same text; for example, "100" and "100.00" count as different.
            if (sender == c35b2f8ad2f71e4ef3436a9d4c30a3c78 
                && !(gf.ToBool(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["s_docreference_id"].Value)
                && c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["doctotal"].Value.ToString() == c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["sumalloc"].Value.ToString()))
            {
                gf.pMessage("Rest sa není nula!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            dlgSalesInvoiceCopy dlgSalesInvoiceCopy = new dlgSalesInvoiceCopy();
            SysEnums.Fill_InvoiceDocType(dlgSalesInvoiceCopy.cbxInvoiceType, false, false);

            dlgSalesInvoiceCopy.RecID = c10477cdb3a5534b376dd469833a22afb.CurrentID;
            // Keeps the source ID because the grid is reloaded onto the new record further down,
            // after which CurrentID no longer points at the source. The refIdNULL update needs
            // this original ID.
            int recIDPar = c10477cdb3a5534b376dd469833a22afb.CurrentID;
            // Pre-fills all four dates from the source row. FinFunc.GetObjValInt converts each
            // cell to an int before it is assigned to the dialog's Value.
            dlgSalesInvoiceCopy.dtpDocDate.Value = FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["docdate"].Value);
            dlgSalesInvoiceCopy.dtpDue.Value = FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["due"].Value);
            dlgSalesInvoiceCopy.dtpVATFulfillment.Value = FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["VATFulfillment"].Value);
            dlgSalesInvoiceCopy.dtpPosting.Value = FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["postingdat"].Value);
            
            // For storno, the type is fixed to storno and both the type combo and the posting date
            // are disabled, so the user can change only the other dates and the reason.
            if (sender == c35b2f8ad2f71e4ef3436a9d4c30a3c78)
            {
                Functions.SetComboValueString(dlgSalesInvoiceCopy.cbxInvoiceType, SysEnums.seInvoiecDocType.storno.ToString());
                dlgSalesInvoiceCopy.cbxInvoiceType.Enabled = false;
                dlgSalesInvoiceCopy.dtpPosting.Enabled = false;
            }

            int newRecordID = -1;
            try
            {
                // Grid syncing is switched off for the whole copy sequence and switched back on in
                // the finally block.
                this.SyncGrid = false;
                dlgSalesInvoiceCopy.IsForStock = this.invType == LocalDef.InvoiceType.itstock;
                if (dlgSalesInvoiceCopy.ShowDialog() == DialogResult.OK)
                {
                    string invoiceType = Functions.ComboSelValueStr(dlgSalesInvoiceCopy.cbxInvoiceType);

                    // Copies the source invoice using the type, dates and storno reason chosen in
                    // the dialog, plus the discount and rounding from the source row. The result
                    // is the new record ID.
                    newRecordID = InvoicesFunc.InvoiceCopy(invoiceType,
                        c10477cdb3a5534b376dd469833a22afb.CurrentID,
                        dlgSalesInvoiceCopy.cbxStornoReason.Text,
                        true, this.invType,
                        FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["amDiscount"].Value),
                        FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["amRounding"].Value),
                        dlgSalesInvoiceCopy.dtpDocDate.Value,
                        dlgSalesInvoiceCopy.dtpPosting.Value,
                        dlgSalesInvoiceCopy.dtpVATFulfillment.Value,
                        dlgSalesInvoiceCopy.dtpDue.Value);

                    // Any negative result aborts before the grid refresh below.
                    if (newRecordID < 0)
                        return;

                    // Captured before the reload below. It is the CurrentID at this moment, and it
                    // is used later as the source for the second copy.
                    int newDocId = c10477cdb3a5534b376dd469833a22afb.CurrentID;

                    ccf4ab39ba09c2630b815db328e86abbc.SelectedIndex = 0;

                    // Reloads onto the newly created record.
                    c97e555f4111fc8bc17403a3a8118420c(newRecordID);

                    c24cbaff866d88ec5c750ec91b261c465 = true;
                    // Reset just before the following call, so the checks below only see a value
                    // set during that call.
                    replacementDocsCreated = false;
                    c19ca8a840333d48ac24e154e0b177253(this.c02762bc347c943986fd973c4092036c0, newRecordID, true);

                    // The user is asked this only for type "ST" when replacement documents were
                    // created; answering No skips the second copy entirely.
                    if (invoiceType == "ST" && this.replacementDocsCreated)
                    {
                        if (gf.pMessage("Změnit DUZP na náhradních dokladech?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The second copy passes -1 for all four dates and true as an extra
                            // argument. It reuses the discount and rounding cells of the row that
                            // is current now.
                            newRecordID = InvoicesFunc.InvoiceCopy("DU", newDocId, "", false, this.invType, FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["amDiscount"].Value), FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["amRounding"].Value), -1, -1, -1, -1, true);
                            // As with the first copy, any negative result stops here, including -1.
                            if (newRecordID < 0) return;

                            // Reloads onto the second copy and repeats the follow-up call, this
                            // time with false.
                            c97e555f4111fc8bc17403a3a8118420c(newRecordID);
                            c19ca8a840333d48ac24e154e0b177253(this.c02762bc347c943986fd973c4092036c0, newRecordID, false);
                        }
                    }

                    // This is the other "ST" branch, with no replacement documents. It marks the
                    // source invoice through recIDPar, and any exception is swallowed, so a failed
                    // update neither rolls back nor shows a message.
                    if (invoiceType == "ST" && !this.replacementDocsCreated)
                    {
                        try
                        {
                            DBUtils.RunOneSQLwException("update s_Invoice set refIdNULL = 1 where docid=" + recIDPar, true);
                        }
                        catch { };
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the copy sequence rolls back the database work. The message box
                // and log entry are skipped only when the exception message is exactly "ex_426".
                Definitions.TBaseStruct tbaseStruct = DBUtils.Rollback();
                if (ex.Message != "ex_426")
                {
                    gf.pMessage("Pro zpracování se nepodařilo zamknout všechny potřebné záznamy.\nPro více informací viz integrační log.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    FileUtils.WriteInLogIMA("Zpracované doklady:\n" + ex.Message);
                }
            }
            finally
            {
                // Runs on every path, including the early returns, so syncing is always restored
                // and the dialog is disposed.
                this.SyncGrid = true;
                dlgSalesInvoiceCopy.Dispose();
            }
        }

        private void PrintDeliveryLetter_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected; otherwise ModifierKeys is passed through to
            // the print routine.
            if (c10477cdb3a5534b376dd469833a22afb.CurrentID == -1) return;
            PrintReports.PrintDeliveryLetterFromSalesInvoice(c10477cdb3a5534b376dd469833a22afb.CurrentID, ModifierKeys);
        }

        /// <summary>
        /// Prints the sales invoice for the current row. The last flag is true only when the header
        /// cell reads "ZP".
        /// </summary>
        private void c644eddcc00cd7355bbf7dc9c5c69ac8c(object sender, EventArgs e)
        {
            if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0) return;

            // Rows whose s_docreference_id is true are refused here. This is the opposite of the
            // overpayment transfer, which requires that flag.
            if (gf.ToBool(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["s_docreference_id"].Value))
            {
                gf.pMessage("Pro tisk je nutné vybrat jednu řádku.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            bool result = PrintReports.PrintSalesInvoice(c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false, true, c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["header"].Value.ToString() == "ZP", ModifierKeys);
        }

        private void TransferOverpayment_Click(object sender, EventArgs e)
        {
            // A zero docTotal stops the transfer before any dialog opens.
            if (FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["docTotal"].Value) == 0)
            {
                gf.pMessage("Transferovat lze pouze nezaúčtované doklady!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!gf.ToBool(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["s_docreference_id"].Value))
            {
                gf.pMessage("Vyberte jednu řádku!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            dlgOverpayTransition dlgOverpayTransition = new dlgOverpayTransition();
            // Seeds the dialog from the current row. The currency rate falls back to 1 when the
            // cell cannot be read, and -1 is passed as the third ID.
            dlgOverpayTransition.Setup(
            FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["s_docrefrecord_Id"].Value),
            c10477cdb3a5534b376dd469833a22afb.CurrentID, -1, FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["s_docCurrency_Id"].Value),
            FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["docTotal"].Value), FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["amRest"].Value),
            FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["currencyRate"].Value, 1, false),
            c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["docNumber"].Value.ToString());

            DialogResult dialogResult = dlgOverpayTransition.ShowDialog();
            // Only an OK result reloads the current record; the dialog is disposed either way.
            if (dlgOverpayTransition.DialogResult == DialogResult.OK)
                c97e555f4111fc8bc17403a3a8118420c(c10477cdb3a5534b376dd469833a22afb.CurrentID);
            dlgOverpayTransition.Dispose();
        }

        private void cc45c25e33498d9f5a1795f76499c5f12(object sender, EventArgs e)
        {
            // Reuses the refresh handler, which F2 also calls, with null arguments.
            this.c0148e79f29db63874a1d0edadd648813(null, null);
        }

        private void c48b2bc366a4834f9c84c3c532f85c327(object sender, EventArgs e)
        {
            // Looks up the check account record from the row's s_docreference_ID. A return of -1
            // means none was found, and the handler stops with a warning.
            int remAmTransferOCHkAccId = FinFunc.GetInvoiceRemAmTransferCheckAccID(Convert.ToInt32(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["s_docreference_ID"].Value));

            if (remAmTransferOCHkAccId == -1)
            {
                DialogResult dialogResult = gf.pMessage("Nenalezen doklad ZP pro otevření ÚD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            dlgChkAccJournalEdit dlgChkAccJournalEdit = new dlgChkAccJournalEdit();
            try
            {
                this.SyncGrid = false;
                int recID = -1;

                // Setup receives -1 as the record ID together with the found account ID. Any
                // non-zero return from either setup step shows an insert error and leaves early,
                // but the finally block still runs.
                int retVal = dlgChkAccJournalEdit.Setup(recID, remAmTransferOCHkAccId);
                if (retVal != 0) { Functions.ShowInsertError(); return; }

                retVal = dlgChkAccJournalEdit.SetupForRemAmTransfer(FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["s_docCurrency_Id"].Value),c10477cdb3a5534b376dd469833a22afb.CurrentID, -1, c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["docNumber"].Value.ToString(), FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["s_datest_Id"].Value, 0), c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["docTotal"].Value);
                if (retVal != 0) { Functions.ShowInsertError(); return; }


                DialogResult dialogResult = dlgChkAccJournalEdit.ShowDialog();
                // On OK, the same invoice is reloaded so its amounts reflect the transfer.
                if (dlgChkAccJournalEdit.DialogResult == DialogResult.OK)
                {
                    c97e555f4111fc8bc17403a3a8118420c(c10477cdb3a5534b376dd469833a22afb.CurrentID);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = gf.pMessage("Pro zpracování se nepodařilo zamknout všechny potřebné záznamy.\nPro více informací viz integrační log.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Zpracovaný záznam: " + ex.Message);
            }
            finally
            {
                // Always unlocks the CHK_InOut record keyed by CurrentID, including after an early
                // return or an exception.
                bool retVal1 = Locking.UnlockOwnRecord(Enums.ImaTables.CHK_InOut.dbName, c10477cdb3a5534b376dd469833a22afb.CurrentID);
                this.SyncGrid = true;
                dlgChkAccJournalEdit.Dispose();
            }
        }

        private void RefillPartnerList_Click(object sender, EventArgs e)
        {
            // Remembers the selected partner ID, refills the combo from a fresh partner list, and
            // then re-selects that ID.
            int comboSelValue = Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115);
            Functions.FillCombo(this.cc816fbda9b4448bc4120b1d95ad47115, "", "PartnerShortName", Functions.GetPartnerList(false, true).dataSet, true);
            Functions.SetComboValue(this.cc816fbda9b4448bc4120b1d95ad47115, comboSelValue);
        }

        private void PrintInvoiceWithDeliveryLetterInfo_Click(object sender, EventArgs e)
        {
            if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0) return;

            // Requires at least one row; the returned flag is not used.
            bool result = PrintReports.PrintSalesInvoiceWithDeliveryLetterInfo(c10477cdb3a5534b376dd469833a22afb.CurrentID, ModifierKeys);
        }

        private void c7e018d0a34655d7deaed3a70abc89a87(object sender, KeyEventArgs e)
        {
            // F7, F6, F2 and F12 each fire only while the matching button is enabled, so keys
            // cannot trigger an action the toolbar currently blocks.
            if (e.KeyCode == Keys.F7 && this.btnDeleteRow.Enabled)
                this.DeleteDeliveryNote_Click(null, null);
            if (e.KeyCode == Keys.F6 && this.c02762bc347c943986fd973c4092036c0.Enabled)
                this.EditLine_Click(this.c02762bc347c943986fd973c4092036c0, null);
            if (e.KeyCode == Keys.F2 && this.tsbRefresh.Enabled)
                this.c0148e79f29db63874a1d0edadd648813(null, null);

            // Requires Control and no other modifier, so Ctrl+Shift+F5 does not match. The sender
            // passed in differs from the one F6 passes, which lets EditLine_Click tell the two
            // actions apart.
            if (ModifierKeys == Keys.Control && e.KeyCode == Keys.F5)
                this.EditLine_Click(this.c8ad4228227df7a6ca6be2f25c5a662c1, null);
            if (e.KeyCode == Keys.F12 && this.cebb5d769721afce3bc654bf971de583d.Enabled)
                this.c60746c27e08d129ddcb7ad3a38c7fc1c(null, null);
        }

        private void c8d008978088430588880cba409fb4253(object sender, EventArgs e)
        {
            // Opens the report dialog modally; its result is ignored and the dialog is disposed
            // afterwards.
            dlgRepEqualizationSales dlgRepEqualizationSales = new dlgRepEqualizationSales();
            dlgRepEqualizationSales.Setup();
            DialogResult dialogResult = dlgRepEqualizationSales.ShowDialog();
            dlgRepEqualizationSales.Dispose();
        }
    }
}
