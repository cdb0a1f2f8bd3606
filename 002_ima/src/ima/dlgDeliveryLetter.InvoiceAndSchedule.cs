/*
 * Event handlers for the delivery letter dialog's second grid, its add, revoke, schedule and
 * template buttons, and its date and number fields. The grid c10477cdb3a5534b376dd469833a22afb
 * supplies the current row and CurrentID for most actions, and almost every action that changes
 * data ends by calling FillGrid2 to reload it. Record locks are taken through Locking only when
 * the sender is c02762bc347c943986fd973c4092036c0, and they are released in finally blocks. The
 * field valueOnEnter is shared: the date handlers and the invoice number handlers each store a
 * value in it on enter or change and compare against it on leave.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgDeliveryLetter : Repository.dlgBase
    {
        /// <summary>
        /// Three separate column checks, one per linked column. RowIndex &gt; -1 skips the header
        /// row. A double-click runs at most one branch, because the clicked column matches only one
        /// index.
        /// </summary>
        private void grid2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == c10477cdb3a5534b376dd469833a22afb.Columns["To DLL"].Index)
            {
                if (c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["Link Type"].Value.ToString() == "Invoice")
                    OpenLinkedInvoice(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow);
            }

            // Opens the linked document only when the row has some Link Type. The "To DLL" branch
            // above opens a link only when the type is exactly "Invoice".
            if (e.RowIndex > -1 && e.ColumnIndex == c10477cdb3a5534b376dd469833a22afb.Columns["DLL Line Nr"].Index)
            {
                if (!gf.IsNullOrEmpty(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["Link Type"].Value))
                    OpenLinkedDocument(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow);
            }

            if (e.RowIndex > -1 && e.ColumnIndex == c10477cdb3a5534b376dd469833a22afb.Columns["DLL lines"].Index)
            {
                // The link dialog is shown only when Setup returns 0. It is disposed either way.
                dlgServiceDocDllInvoiceLink frm = new dlgServiceDocDllInvoiceLink();
                if (frm.Setup(-1, FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells["From DLL"].Value, -1),
                    Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115)) == 0)
                    frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void tbAdd_Click(object sender, EventArgs e)
        {
            dlgDeliveryLineEdit frm = new dlgDeliveryLineEdit();
            // Stays -1, meaning no lock, unless the sender is c02762bc347c943986fd973c4092036c0.
            int inlock = -1;

            try
            {
                if (sender == c02762bc347c943986fd973c4092036c0)
                {
                    // If another user holds the lock, the method returns here. The finally block
                    // below still runs.
                    if (Locking.IsRecordLocked("doc_delivery_letters", c10477cdb3a5534b376dd469833a22afb.CurrentID)) return;
                    Locking.LockRecord("doc_delivery_letters", c10477cdb3a5534b376dd469833a22afb.CurrentID);
                    inlock = c10477cdb3a5534b376dd469833a22afb.CurrentID;
                }

                // The currency defaults to MainCurrency and is replaced by the text of
                // c054c755676f0ec5a8be23d80cffc8cd7 only while that control is visible.
                string currency = GV.gv.MainCurrency;
                if (c054c755676f0ec5a8be23d80cffc8cd7.Visible) currency = c054c755676f0ec5a8be23d80cffc8cd7.Text;

                frm.ItemToGiveOutIsForpersonalUse = IsForPersonalUse;
                // The rate text is parsed with 1 as the fallback, so an empty or invalid rate is
                // passed as 1. The same combo value is passed twice, along with its ClientID
                // column, which falls back to -1.
                int res = frm.Setup(inlock, recID, Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), InOutType,
                    currency, FinFunc.GetObjValDecimal(cb7dddce15bbe9a8fde7ad901a104872d.Text, 1m, false),
                    c7cfdb51f9b06f677da3a7b0afbade0b4, ca9d343ed7866b11f35c6d5182dafc609,
                    Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115), Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115),
                    FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "ClientID", ""), -1),
                    dtpDocDate.Value, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
                if (res == 0)
                {
                    DialogResult result = frm.ShowDialog();
                    // Reloads the grid with frm.recID, whatever the dialog result was.
                    bool fillok = this.FillGrid2(frm.recID);
                }
                else
                {
                    Functions.ShowInsertError();
                    return;
                }
            }
            catch (Exception exc)
            {
                DialogResult res = gf.pMessage("Възникнали проблеми. Моля опитайте по-късно.",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("DELIVERY-LINES > " + exc.Message);
            }
            finally
            {
                // Runs on every exit, including both returns, and releases this user's lock for
                // frm.recID before disposing the form.
                bool failed = Locking.UnlockOwnRecord("doc_delivery_letters", frm.recID);
                frm.Dispose();
            }
        }

		/// <summary>
		/// Revokes rather than deletes: the letter and its lines are flagged isRevoked = 1 inside
		/// one transaction, after the user confirms.
		/// </summary>
		private void tbDelete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
				DBUtils.BeginTransaction();
                string sql = "";
                TBaseStruct response;
                // Stays false for letter types not listed below, so only the header update decides
                // the outcome for those types.
                bool linesFailed = false;

                // Incoming letters and the outgoing, transfer and out_material types run the same
                // line update. Any other type leaves its lines untouched.
                if (InOutType == seDeliveryLetterType.dlt_in)
                {
                    sql = "UPDATE doc_delivery_letters_lines SET isRevoked = 1 " +
                        "WHERE doc_delivery_letter_id = ";
                    response = DBUtils.RunOneSQL(sql + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
                    linesFailed = response.Result != 0;
                }
                if (InOutType == seDeliveryLetterType.dlt_out ||
                    InOutType == seDeliveryLetterType.dlt_transfer ||
                    InOutType == seDeliveryLetterType.dlt_out_material)
                {
                    sql = "UPDATE doc_delivery_letters_lines SET isRevoked = 1 " +
                        "WHERE doc_delivery_letter_id = ";
                    response = DBUtils.RunOneSQL(sql + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
                    linesFailed = response.Result != 0;
                }

                // Both the line update and this last statement are checked before commit.
                response = DBUtils.RunOneSQL("UPDATE doc_delivery_letters SET " +
                    "isRevoked = 1 WHERE id = " + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);

                if (linesFailed || response.Result != 0)
                {
                    // Only the header statement's LogMessage is written, even when it was the line
                    // update that failed.
                    FileUtils.WriteInLogIMA("Сторниране доставно писмо " + response.LogMessage);
                    DialogResult ares = gf.pMessage("Възникнала грешка при записа.",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TBaseStruct reply = DBUtils.Rollback(); // ROLLBACK
                    return;
                }
                else
                {
                    TBaseStruct reply = DBUtils.Commit();
                    FillGrid2(-1);
                }
            }
            catch
            {
                // Any exception rolls back the transaction with no message to the user and no grid
                // reload.
                TBaseStruct nareply = DBUtils.Rollback(); // ROLLBACK
            }
        }

        private void tbAdd1_Click(object sender, EventArgs e)
        {
            // -1 from ComboSelValue means nothing is selected in
            // c5056395f5b7ade3b608fdea5a31215ed. Generation is refused until a selection is made.
            if (Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed) == -1)
            {
                gf.pMessage("Изберете потребител.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                c5056395f5b7ade3b608fdea5a31215ed.Focus();
                return;
            }

            bool genok = this.Generate(true, true);
            if (!genok) return;

            // Button states are updated only after Generate reports success.
            SetButtons2();
        }

        private void dtInvDate_ValueChanged(object sender, EventArgs e)
        {
            if (IsFromSetup) return;
        }
        
        private void btnShowHistory_Click(object sender, EventArgs e)
        {
            // CurrentID -1 means the grid has no current row. The history dialog itself is opened
            // for this.recID, not for the grid row.
            if (c10477cdb3a5534b376dd469833a22afb.CurrentID == -1) return;
            
            dlgUploadedDocs frm = new dlgUploadedDocs();
            frm.Setup("istPersonalDocumentRelation", this.recID);
            DialogResult result = frm.ShowDialog();
            frm.Dispose();
        }
        
        private void txtXfaceDateOldVersion_Enter(object sender, EventArgs e)
        {
            // Clears AcceptButton so that Enter stays in this text box instead of clicking btnOK.
            // The Leave handler restores it.
            AcceptButton = null;//pass enter
        }
        
        private void txtXfaceDateOldVersion_Leave(object sender, EventArgs e)
        {
            AcceptButton = btnOK;
        }

        private void cbDateOf_Changed(object sender, EventArgs e)
        {
            // Stores the date as a string so the Leave handler can detect an edit.
            valueOnEnter = dtpDocDate.Value.ToString();
        }

        private void cbDateOf_Leave(object sender, EventArgs e)
        {
            // A new document number is requested only when the date changed and the number box is
            // disabled. A manually editable number is left alone.
            if (!(valueOnEnter != dtpDocDate.Value.ToString() &&
                !ucDocNumber.tb.Enabled)) return;
            // The number is regenerated for the year of the new date.
            ucDocNumber.NewNumber(gf.IntToDate(dtpDocDate.Value).Year, -2);
        }

        private void tbAdd2_Click(object sender, EventArgs e)
        {
            dlgSelectServiceDocLine frm = new dlgSelectServiceDocLine();
            // The selection dialog gets the combo value, this letter's recID and the document
            // date. The grid is reloaded only when the dialog returns OK.
            frm.Setup(-1, -1, Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115), -1, true, recID);
            frm.DateOf = dtpDocDate.Value;

            DialogResult result = frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                bool fillok = this.FillGrid2(-1);
            }
            frm.Dispose();
        }


        private void tbSchedule_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Да се насрочи ли избраното доставно писмо?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                // Sets the SCHEDULED flag on this.recID, then reloads the grid keeping the current
                // row's ID selected. tbUnSchedule_Click below mirrors this with 0.
                DBUtils.RunOneSQLwException("UPDATE doc_delivery_letters SET SCHEDULED = 1 WHERE ID = " +
                    recID, true);
                bool fillok = this.FillGrid2(c10477cdb3a5534b376dd469833a22afb.CurrentID);
            }
        }
        private void tbUnSchedule_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Да се премахне ли насрочването на избраното доставно писмо?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                DBUtils.RunOneSQLwException("UPDATE doc_delivery_letters SET SCHEDULED = 0 WHERE ID = " +
                    recID, true);
                bool fillok = this.FillGrid2(c10477cdb3a5534b376dd469833a22afb.CurrentID);
            }
        }

        private void tbReChange_Click(object sender, EventArgs e)
        {
            dlgInvoiceTempl frm = new dlgInvoiceTempl();
            try
            {
                // Grid syncing is off while the template dialog is open. The finally block turns
                // it back on on every path.
                SyncGrid = false;
                int inlock = -1;

                if (sender == c02762bc347c943986fd973c4092036c0)
                {
                    // Returning here still passes through finally, which unlocks CurrentID and
                    // resets SyncGrid.
                    if (Locking.IsRecordLocked("templates_invoice", c10477cdb3a5534b376dd469833a22afb.CurrentID)) return;
                    Locking.LockRecord("templates_invoice", c10477cdb3a5534b376dd469833a22afb.CurrentID);
                    inlock = c10477cdb3a5534b376dd469833a22afb.CurrentID;
                }

                if (frm.Setup(inlock, 1) == 0)
                {
                    DialogResult result = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // After OK the template combo is refilled from templates_invoice and set
                        // to the record the dialog saved, so a new template becomes the selection.
                        Functions.FillCombo(c0e6b5afc911192a05f99bdf527d14216, "ID", "Name", "Select ID , Name " +
                            "From templates_invoice ", false, true);
                        Functions.SetComboValue(c0e6b5afc911192a05f99bdf527d14216, frm.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult res = gf.pMessage("Възникнали проблеми. Моля опитайте по-късно.",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("INVOICE-TEMPL-CHANGE > " + exc.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("templates_invoice", c10477cdb3a5534b376dd469833a22afb.CurrentID);
                SyncGrid = true;
                frm.Dispose();
            }
        }

        private void nsInvoice_TextBoxEnter(object sender, EventArgs e)
        {
            // Stores the number text on enter. The leave handler checks for duplicates only when
            // the text has changed.
            valueOnEnter = c7fb6ce1feb9289fa270ec089bde4dc58.Text;
        }

        private void nsInvoice_LeaveWhenTextHasChanged(object sender, EventArgs e)
        {
            if (valueOnEnter != c7fb6ce1feb9289fa270ec089bde4dc58.Text)
            {
                // A duplicate number shows a warning and keeps focus on the number field.
                // Otherwise focus moves on to c5056395f5b7ade3b608fdea5a31215ed.
                if (InvNrExists())
                {
                    DialogResult res = gf.pMessage("Документ с този номер вече съществува.",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    c7fb6ce1feb9289fa270ec089bde4dc58.Focus();
                    return;
                }
            }
            c5056395f5b7ade3b608fdea5a31215ed.Focus();
        }
    }
}
