/*
 * Partial-class handlers for the simple purchase invoice dialog that deal with the supplier
 * (partner) combo, the exchange rate, the VAT date, keyboard shortcuts and line-splitting dialogs.
 * Most handlers read the current selections from combos and date pickers, pass them, together with
 * the invoice id recID, to a child dialog or an SQL statement, and then refresh the affected
 * combo, header or grid. The string field c328b2a9910ed04a97f014dd63354287a is shared between
 * handlers. It holds a supplier id string or a VAT date string depending on which handler wrote it
 * last. It is also cleared after partner edits.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using ImaCommonSettings;
using pComponents;
using Repository;
using Utils;

namespace ima
{
    public partial class dlgPurchaseInvoiceSimple : dlgBase
    {
        /// <summary>
        /// Copies nf_external_data_number back into base_data_number for this invoice, but only
        /// when the row is POSTED, its type matches the webshop_incoming_documenttype setting and
        /// its external_document_id equals the combo selection.
        /// </summary>
        private void RestoreIncomingInvoiceNumber()    // restore incoming invoice number
        {
            try
            {
                // A selection of 0 or -1 skips the update entirely. Any exception from the SQL is
                // swallowed, so the caller gets no message either way.
                if (Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed) > 0)
                {
                    // A webshopból lekérdezett számlák számok helyreállítása
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"
                        update d
                        set d.base_data_number = d.nf_external_data_number
                        from documents_i d
                        where d.document_type=(select value from settings where name='webshop_incoming_documenttype')
                        and d.external_document_id = {0} and d.status = 'POSTED' and d.id = {1}", Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), recID), true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Key dispatcher for the dialog. Each test is a separate if, so one key event can match
        /// more than one branch. The function-key branches do not check modifiers, so Ctrl+F5 also
        /// acts as F5.
        /// </summary>
        private void c5c1368cd7b3a33b219b2e838f56dbe63(object sender, KeyEventArgs e)
        {
            // Unpost button
            if (e.Control && e.Alt && e.KeyCode == Keys.W)
            {
                // Deletes run in this order: the invoice's PUV payment lines, then every PSZLA
                // payment head no longer referenced by any payment line, then derived documents of
                // this invoice whose base_line_id is not -1. The head delete relies on the line
                // delete having run first.
                if (gf.pMessage("Unpost will delete all payments and f-vats!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, "") == DialogResult.OK)
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"
                        delete pm from PurchaseInvoicePayment_i pm inner join PaymentHead_i ph ON ph.RecID = pm.PaymentHead_Id where invoice_type_type='PUV' AND invoice_type_id = {0}
                        delete from PaymentHead_i where RecID not in (select PaymentHead_ID from PurchaseInvoicePayment_i) AND Type = 'PSZLA'
                        delete from documents_i where base_data_type=60090 AND base_data_id={0} AND base_line_id != -1", recID), true);
            }
            
            // Fogadóoldali számlaszámok felülírása
            if (e.Control && e.Alt && e.KeyCode == Keys.T)
            {
                // Ctrl+Alt+T opens the general text dialog on the be_base_data_number tags for
                // this invoice.
                Functions.StartGeneralTextDialog("text_tags", "be_base_data_number_searchable", "be_base_data_number", recID, pLanguageClass.lngMain.TranslateOneValue("Bejövő számlaszám")); // Fogadóoldali számlaszámok felülírása
            }
            if (e.KeyCode == Keys.F2)   // Item search
            {
                if (tbItemSearch.Visible)
                {
                    // Whether the search box is cleared depends on the user's
                    // ClearItemSearchTextBox setting. Focus is moved either way.
                    if (GV.gv.UserData.ClearItemSearchTextBox) tbItemSearch.Clear();
                    tbItemSearch.Focus();
                }
            }
            if (e.KeyCode == Keys.F7)   // Lines - Load From Other Documents
            {
                // Despite the key comment, F7 calls the delivery-note delete handler, and only
                // while the delete-row button is enabled.
                if (btnDeleteRow.Enabled) DeleteDeliveryNote_Click(null, null);
            }
            if (e.KeyCode == Keys.F5)   // OK
            {
                // F5 opens line editing as if btnNewRow were clicked. Passing the button as sender
                // lets EditLine_Click tell it apart from the F6 case.
                if (btnNewRow.Enabled) EditLine_Click(btnNewRow, null);
            }
            if (e.KeyCode == Keys.F8)   // Grid
            {
                c10477cdb3a5534b376dd469833a22afb.Focus();
            }
            if (e.KeyCode == Keys.F6)   // Lines - Recalculate
            {
                if (c02762bc347c943986fd973c4092036c0.Enabled) EditLine_Click(c02762bc347c943986fd973c4092036c0, null);
            }
            if (e.KeyCode == Keys.F9 && c9ef1e67b36384e370d36191d41c7047c.Visible) // Lines - Simplified Invoice and/or Receipt
            {
                // F9 requires the button to be both visible and enabled.
                if (c9ef1e67b36384e370d36191d41c7047c.Enabled)btPrintDeliveryLetterAndSumAdr_Click(null, null);
            }
            if (e.Alt && e.KeyCode == Keys.A)
            {
                if (dtpDocDate.Enabled)
                {
                    dtpDocDate.Focus();
                }
            }
            if (e.KeyCode == Keys.F12)   // Pictures
            {
                // F12 runs the document-check handler only when its button is enabled.
                if (c6ee4935a38e9e00cf3561cdbacaac9cc.Enabled) btCheckDocuments_Click(null, null);
            }
        }

        private void c87af0ac3544c5ea5e1630c90cce69397(object sender, System.EventArgs e)
        {
            // Stores the selected supplier id as a string in the shared field. The VAT-date
            // handlers compare that same field against date strings.
            c328b2a9910ed04a97f014dd63354287a = Functions.ComboSelValue(cbSupplier).ToString();
        }

        private void ShowRevaluations_Click(object sender, EventArgs e)
        {
            dlgInvoiceRevalList revallist = new dlgInvoiceRevalList();
            // Arguments passed to Setup: -1, recID, the currency combo's selected id and text, the
            // rate text parsed with a default of 1, the id looked up by name in
            // c1075e656c89b11bd5cb3dc379a0094b8 with a default of -1, the document number and the
            // supplier id.
            int result = revallist.Setup(-1, recID, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7), c054c755676f0ec5a8be23d80cffc8cd7.Text, FinFunc.GetObjValDecimal(cb7dddce15bbe9a8fde7ad901a104872d.Text, 1), FinFunc.GetObjValInt(Functions.GetOneColFromCombo(c1075e656c89b11bd5cb3dc379a0094b8, "recID", "name"), -1), ucDocNumber.tb.Text, Functions.ComboSelValue(cbSupplier));
            revallist.ShowDialog();
            revallist.Dispose();

            // After the revaluation dialog closes, the header is reloaded from the first row of
            // the invoice query, and then every line is reloaded. This lets changes made in the
            // dialog show up in the form.
            Definitions.TDataSetStruct combodata = get_sql_dg_getPurchaseInvoice();
            dlgPurchaseInvoiceSimple_OnDSClick(combodata.dataSet.Tables[0].Rows[0]);

            ReloadLines(-1);
        }

        private void c163c1dbc840354fa7cc38e7c93587cad(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData must equal Enter exactly, so Shift+Enter or Ctrl+Enter do not post.
            if (e.KeyData == Keys.Enter) // Posting by pressing <enter>
            {
                AddDeliveryNoteLines();
            }
        }

        private void RemoveAcceptButton(object sender, EventArgs e) // Remove <Enter> as accept button
        {
            // While AcceptButton is null, Enter no longer clicks btnOK. The paired handler below
            // restores it.
            this.AcceptButton = null;
        }

        private void ca361cbbc30878f2ba91ce74aaf755098(object sender, EventArgs e) // Add <Enter> as accept button
        {
            this.AcceptButton = btnOK;
        }

        private void btnOK_Click(object sender, EventArgs e) // OK button
        {
            // Does the same as pressing Enter in the posting field: both paths call
            // AddDeliveryNoteLines.
            AddDeliveryNoteLines();
        }

        private void cca20b100fada6ddd8ba51b4f72f0ca2f(object sender, EventArgs e) // Currency depended dates
        {
            // Keeps the document date as it was on entry, as a string, in valueOnEnter.
            valueOnEnter = dtpDocDate.Value.ToString();
        }

        private void ca0bc46e0737846f2dcbb0e1749e44f90(object sender, EventArgs e) // Currency depended dates
        {
            // Snapshots the VAT date as a string so that VatDate_ValueChanged can detect a real
            // change.
            c328b2a9910ed04a97f014dd63354287a = c7e3002d078529ab8c10d5421f9893a5b.Value.ToString();
        }

        private void VatDate_ValueChanged(object sender, EventArgs e) // VAT Date
        {
            // Runs only when the VAT date string differs from the stored snapshot.
            if (c328b2a9910ed04a97f014dd63354287a != c7e3002d078529ab8c10d5421f9893a5b.Value.ToString())    // another daily exrate selected
            {
                // The maturity checkbox is ticked whenever the VAT date differs from the
                // cea1172378a7050b2bc02a5da8f9b1591 date.
                chkMaturity.Checked = cea1172378a7050b2bc02a5da8f9b1591.Value != c7e3002d078529ab8c10d5421f9893a5b.Value;
                int vattype= FinFunc.GetVatType(c7e3002d078529ab8c10d5421f9893a5b.Value, Functions.ComboSelValue(cbSupplier));
                // A VAT type of 0 from FinFunc.GetVatType labels the field as net VAT. Any other
                // value labels it as gross.
                if (vattype==0)
                ce36538b0c77c5b1ed40adcdd71b1af07.Text = pLanguageClass.lngMain.TranslateOneValue("Áfa nettó");
                else ce36538b0c77c5b1ed40adcdd71b1af07.Text = pLanguageClass.lngMain.TranslateOneValue("Áfa bruttó");    
            }
        }

        private void SelectInvoiceEmployees_Click(object sender, EventArgs e)    // urkalap felvitelének elindítása 
        {
            dlgSelectInvoiceEmployees pd = new dlgSelectInvoiceEmployees();
            pd.Setup(recID);
            pd.ShowDialog();
            pd.Dispose();
        }

        private void c3a551c4ad32561dcbf89acd58f6524a8(object sender, EventArgs e) // Finance Group changed
        {
        }
        
        private void c39380515848ccfcf4c8bb152b8b32180(object sender, EventArgs e)
        {
            // The value -1 means nothing is selected, and the refill is skipped.
            int finance_group_id = Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed);
            if (finance_group_id != -1)
            {
                // The combo is refilled from a Copy() of the cached user DataSet, so it binds to
                // its own copy rather than the cache. Then it is set to the finance group id.
                Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429, "recID", "name", DocumentFunctions.documentCaches.cUser.dataSet.Copy(), false, true);
                Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, finance_group_id);
            }
        }

        private void PartnerInsert_Click(object sender, EventArgs e)     // Partner Insert
        {
            dlgPartner pd = new dlgPartner();
            int pID;
            try
            {
                // SyncGrid stays false while the partner dialog is open. The finally block sets it
                // back to true on every path.
                SyncGrid = false;

                pID = pd.Setup(-1);
                // Setup returns 0 when the dialog may open, -2 when the user has no right to add
                // supplier cards, and -1 on an insert error.
                if (pID == 0)
                {
                    // The new partner is preset to the vendor type.
                    pd.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
                    DialogResult IsSelected = pd.ShowDialog();
                    if (pd.DialogResult == DialogResult.OK)
                    {
                        //ehhez fel kell kérnünk még egyszer a listát, hogy legyen benne ez a szállító

                        Functions.FillMultiColumnCombo(cbSupplier, "name", "name,address,vatcode", Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                        cbSupplier.SelectedValue = pd.recID;

                        //A szállítószámot is frissítjük
                        c328b2a9910ed04a97f014dd63354287a = "";
                        cbxVendorNo_Leave(null, null);
                        c87af0ac3544c5ea5e1630c90cce69397(null, null);
                    }
                }
                else if (pID == -2)
                {
                    DialogResult dr = gf.pMessage("Nincs joga felvinni szállítói kartont!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else if (pID == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage("Hiba történt a szállító karton felvitelekor: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Hiba a szállító karton felvitelekor: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                pd.Dispose();
            }
        }

        private void PartnerModify_Click(object sender, EventArgs e)   // Partner Modify
        {
            int pID = Functions.ComboSelValue(cbSupplier);
            dlgPartner pd = null;
            int resInt;

            // Returns when no supplier is selected (an id of 0 or below), before any lock is
            // taken.
            if (pID <= 0) return;

            try
            {
                pd = new dlgPartner();

                // If another session has the record locked, the method returns. The finally block
                // still runs the unlock and Dispose.
                if (Locking.IsRecordLocked("txtPartner", pID))
                return;
                Locking.LockRecord("txtPartner", pID);

                resInt = pd.Setup(pID);
                // A result of -2 shows the no-rights message. Any other non-zero result shows the
                // generic insert error.
                if (resInt == 0)
                {
                    pd.ShowDialog();
                    if (pd.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbSupplier, "name", "name,address,vatcode", Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                        cbSupplier.SelectedValue = pd.recID;   // Megvan a szállító, át kell állítani az id-t
                        //Ehhez fel kell kérnünk még egyszer a listát, hogy legyen benne ez a szállító.

                        //A szállítószámot is frissítjük
                        c328b2a9910ed04a97f014dd63354287a = "";
                        cbxVendorNo_Leave(null, null);
                        c87af0ac3544c5ea5e1630c90cce69397(null, null);
                    }
                }
                else if (resInt == -2)
                {
                    DialogResult dr = gf.pMessage("Nincs joga felvinni szállítói kartont!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage("Hiba történt a szállító karton felvitelekor: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Hiba a szállító karton módosításakor: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("txtPartner", pID);
                SyncGrid = true;
                pd.Dispose();
            }
        }

        private void RecalculateExchangeRate(object sender, EventArgs e)      // Recalculate exchange rate
        {
            // A document date value of -1 means no date is set, and the rate is left unchanged.
            if (dtpDocDate.Value == -1) return;

            double actualexrate = Currency.GetExchangeRate(dtpDocDate.Value, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));

            // A rate of exactly 1 blanks the text box. Any other rate is written with 4 as the
            // decimal count. In both cases the raw rate is passed on to
            // tbExchangeRate_valueChanged.
            if (actualexrate != 1)
                cb7dddce15bbe9a8fde7ad901a104872d.Text = Functions.MakeDouble(actualexrate, 4);
            else 
                cb7dddce15bbe9a8fde7ad901a104872d.Text = "";

            tbExchangeRate_valueChanged(actualexrate);
        }
        
        private void SplitLine_Click(object sender, EventArgs e)
        {
            // With no grid rows there is no current line to split.
            if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0)
            {
                return;
            }

            dlgPurchaseLineSplit dlg = new dlgPurchaseLineSplit();
            // The original amount defaults to 0 when the cell cannot be read. The posting date is
            // assigned after Setup but before ShowDialog.
            dlg.Setup(c10477cdb3a5534b376dd469833a22afb.CurrentID,
                    FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["ORIGINAL_AMOUNT"].Value, 0),
                c054c755676f0ec5a8be23d80cffc8cd7.Text);
            dlg.invoice_posting_date = cea1172378a7050b2bc02a5da8f9b1591.Value;
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void c60746c27e08d129ddcb7ad3a38c7fc1c(object sender, EventArgs e)
        {
            if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0)
            {
                return;
            }

            frmAmountSplit dlg = new frmAmountSplit();
            // All properties are set before Setup is called. A blank currency falls back to the
            // main currency. An unreadable exchange rate falls back to 1.
            dlg.original_amount = FinFunc.GetObjValDecimal(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["ORIGINAL_AMOUNT"].Value, 0);
            dlg.currency = c054c755676f0ec5a8be23d80cffc8cd7.Text;
            if (dlg.currency == "") dlg.currency = GV.gv.MainCurrency;
            dlg.pl_id = c10477cdb3a5534b376dd469833a22afb.CurrentID;
            dlg.exchangerate = FinFunc.GetObjValDecimal(cb7dddce15bbe9a8fde7ad901a104872d.Text, 1);
            dlg.Setup();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void ca85f613d8b5babfa2a4953e8909f765e(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        
        private void GridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(c10477cdb3a5534b376dd469833a22afb, this.Name);
        }

        private void c0bb87c148edd5bd12f532bc095be1e7d(object sender, EventArgs e)
        {
            // Looks up the typed text by name in the user cache. A result of -1 means no match,
            // and the combo is left as it is.
            int resInt = DataSetFunctions.GetThisValueInt(DocumentFunctions.documentCaches.cUser, "name", cfb6b8dc730e59daeb770e47730914d6f.SelectedText);
            if (resInt != -1)
            {
                // The combo is refilled from a copy of the work-number cache only when work
                // numbers are enabled for invoice headers. After that, the looked-up id is
                // selected.
                if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders)
                    Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, "recID", "name,jobtitle,empl_code", DocumentFunctions.documentCaches.cWorkNumbers.dataSet.Copy(), false, true);
                Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, resInt);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
