/*
 * These are event handlers for an invoice dialog built around a partner combo, whose selected id
 * is the partner id, and a currency and exchange-rate pair. The partner handlers are the add,
 * edit, find and combo handlers. After any of them picks a partner, they all run the same
 * sequence: clear the cached id string, call cbxVendorNo_Leave, then call
 * pMultiColumnCombo1_Validated to re-cache the id. The revaluation and quotation handlers work
 * from the saved vendor_invoices row keyed by recID. Each child dialog is shown modally and then
 * disposed. AcceptButton is toggled between the Shown and Activated events.
 */
using System;
using System.Windows.Forms;
using pComponents;
using DatabaseUtils;
using FastReport;
using System.Data;
using System.Net.Mail;
using Utils.Definitions;
using MySql.Data.MySqlClient;
using System.Data.Odbc;
using System.Runtime.InteropServices;
namespace ima
{
    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        /// <summary>
        /// Copies the partner combo's selected id, as text, into the cached id field. The add, edit
        /// and find handlers empty that field and then call this method directly, so afterwards it
        /// mirrors the newly selected partner.
        /// </summary>
        private void pMultiColumnCombo1_Validated(object sender, EventArgs e)
        {
            c328b2a9910ed04a97f014dd63354287a = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115).ToString();
        }
        private void btnAddRevalBalances_Click(object sender, EventArgs e)
        {
            // When no vendor_invoices row with this id exists yet, the warning is shown and the
            // exchange-difference list is not opened. Any exception from this lookup is swallowed,
            // so the dialog still opens.
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM vendor_invoices WHERE id=" + recID);
            try
            {
                if (ds.dataSet.Tables[0].Rows.Count == 0)
                {
                    global::Utils.gf.pMessage("In order to be able to add the exchange rate differences, you should first save the invoice. The exchange rate differences will then be posted to the general entries.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
            }
            catch { }
            dlgInvoiceRevalList dlg = new dlgInvoiceRevalList();
            // The arguments passed to Setup are: the invoice id; -1; the currency combo's id and
            // its display text; and the rate text converted by GetObjValDecimal, with 1 as its
            // fallback argument. They continue with the combo's OrderNo_ column converted to int
            // (defaulting to -1), the document number text, and the selected partner id.
            dlg.Setup(this.recID, -1, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7), c054c755676f0ec5a8be23d80cffc8cd7.Text, FinFunc.GetObjValDecimal(cb7dddce15bbe9a8fde7ad901a104872d.Text, 1m, false),
                FinFunc.GetObjValInt(Functions.GetOneColFromCombo(c1075e656c89b11bd5cb3dc379a0094b8, "OrderNo_", "VendorNo_"), -1), ucDocNumber.tb.Text, Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115));
            System.Windows.Forms.DialogResult rslt = dlg.ShowDialog();
            // The dialog result is not checked. The child dialog is disposed as soon as it closes,
            // so none of its members are read afterwards.
            dlg.Dispose();
            // This runs whatever the list dialog returned. The first line is reread only when the
            // invoice has at least one line.
            TDataSetStruct ds1 = ReadInvoiceFirstLine();
            // Passing the first line's row to item_ItemNoLeave reruns the per-line logic on it.
            if (ds1.dataSet.Tables[0].Rows.Count > 0)
                item_ItemNoLeave(ds1.dataSet.Tables[0].Rows[0]);
            // Totals are recalculated after returning from the list dialog, in case revaluation
            // entries changed there.
            bool bool_ = CalculateAndShowInvoiceBalances(-1);
        }

        /// <summary>
        /// Records the document date's Value as text in valueOnEnter after validation.
        /// </summary>
        private void pDateTimePicker1_Validated(object sender, EventArgs e)
        {
            valueOnEnter = dtpDocDate.Value.ToString();
        }
        /// <summary>
        /// In WinForms, Shown fires after the first Activated. The form therefore starts with no
        /// accept button, so Enter does not trigger OK until the form is activated again, for
        /// example after a child dialog closes.
        /// </summary>
        private void SinglePurchsaseInvoice_Shown(object sender, EventArgs e)
        {
            AcceptButton = null;
        }

        /// <summary>
        /// Restores btnOK as the accept button each time the form is reactivated.
        /// </summary>
        private void SinglePurchsaseInvoice_Activated(object sender, EventArgs e)
        {
            AcceptButton = btnOK;
        }
        /// <summary>
        /// Enter on the OK button saves the invoice and closes the dialog, but only when a partner
        /// is selected.
        /// </summary>
        private void btnOK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Only -1 counts as "nothing selected" here; an id of 0 or another value goes on
                // to Save.
                if (Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed) == -1 )
                {
                    DialogResult rslt = global::Utils.gf.pMessage("No Customer selected", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    c5056395f5b7ade3b608fdea5a31215ed.Focus();
                }
                else
                {
                    bool bool_ = Save(true, true);
                    if (bool_ == false)
                    {
                        return;
                    }

                    // The dialog closes only when Save succeeds. On false it stays open with
                    // the user's input.
                    CloseDialog();
                }
            }
        }

        /// <summary>
        /// Moving focus on mouse down makes the previously focused control raise its Leave and
        /// validation events before the click handler reads the form's fields.
        /// </summary>
        private void btnAddRevalBalances_MouseDown(object sender, EventArgs e)
        {
            c10477cdb3a5534b376dd469833a22afb.Focus();
        }

        /// <summary>
        /// After a partner is committed, the user picks a quotation for it. Partner ids below 1
        /// stop the handler before any dialog opens. The Setup return value is not checked before
        /// showing the dialog.
        /// </summary>
        private void pMultiColumnCombo2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRow Proposal;
            string retstr = "";

            if (Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115) < 1)
            {
                return;
            }

            dlgSelectQuotation dlg = new dlgSelectQuotation();

            int retVal = dlg.Setup(this.recID, Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115));

            dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK)
            {
                // The invoice row is reread after OK, so the caption and text reflect what the
                // quotation dialog left in vendor_invoices.
                TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM vendor_invoices WHERE ID=" + recID.ToString());
                try
                {
                    // When no row exists for recID, Rows[0] throws; the exception is logged and
                    // the fields stay unchanged.
                    Proposal = ds.dataSet.Tables[0].Rows[0];
                    // The caption changes only when the stored REQUISITION_WKSH_ID_ equals the
                    // string "-1".
                    if (Proposal["REQUISITION_WKSH_ID_"].ToString() == "-1")
                        c7fd02bdbe62ef268006fd3aee1e205de.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Header") + " (" + global::Utils.pLanguageClass.lngMain.TranslateOneValue("REQUISITION_WKSH_ID_");

                    // The text is VENDORNO_ followed directly by the formatted posting date, with
                    // no separator. The date is appended only when POSTING_DATE_ is not null, and
                    // it is converted from an integer by IntToDateS.
                    retstr = Proposal["VENDORNO_"].ToString();
                    if (Proposal["POSTING_DATE_"] != System.DBNull.Value)
                        retstr = retstr + global::Utils.gf.IntToDateS(Convert.ToInt32(Proposal["POSTING_DATE_"]));

                    c38a487960c3bc078d930d54f19635d3a.Text = retstr;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("BUG : (btnSelectBuildOwnProposal_Click) : " + ex.Message);
                }
            }

        }
        /// <summary>
        /// Creates a new spend place. Setup(-1) opens an empty record; 0 means it is ready to show,
        /// and any other value shows the insert error. The dialog is disposed in finally, whether
        /// the add succeeded, failed or threw.
        /// </summary>
        private void btnAddSpendPlace_Click(object sender, EventArgs e)
        {
            dlgSpendPlace dlg = new dlgSpendPlace();
            try
            {
                int retVal;
                    retVal = dlg.Setup(-1);

                    if (retVal == 0)
                    {
                        dlg.ShowDialog();

                        if (dlg.DialogResult == DialogResult.OK)
                        {
                            // The combo is refilled from a copy of the whole spend_places table so
                            // the new record appears, and then the new record's id is selected.
                            Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429, "ID", "SPENDLOCATION_NO", DBUtils.GetDataSet("SELECT * FROM spend_places").dataSet.Copy(), false, true);
                            Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, dlg.recID);
                        }
                    }
                    else
                    {
                        Functions.ShowInsertError();
                    }
            }
            catch (Exception ex)
            {
                global::Utils.gf.pMessage("ERROR!" + Environment.NewLine + " Failed to add this location for spendings." + Environment.NewLine + "Please see the log file for details", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("BUG : (btnAdd_Click) : " + ex.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }
        /// <summary>
        /// Creates a partner, preset to the customer type, with disableManualAddress set after
        /// Setup. SyncGrid is false while the dialog is up and is set back to true in finally, even
        /// on error.
        /// </summary>
        private void btnAddVendor_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();
            try
            {
                this.SyncGrid = false;

                int retVal = dlg.Setup(-1);
                dlg.disableManualAddress = true;
                if (retVal == 0)
                {
                    dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();
                    DialogResult rslt = dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The partner list is reloaded before selection, because the new id would
                        // not yet be among the combo's values.
                        Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, "ID", "MAINPARTNERSNO_", Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                        cc816fbda9b4448bc4120b1d95ad47115.SelectedValue = dlg.recID;

                        // Clearing the cached id before calling the Leave and Validated handlers
                        // directly, with null arguments, reruns the partner-change logic for the
                        // new partner.
                        c328b2a9910ed04a97f014dd63354287a = "";
                        cbxVendorNo_Leave(null, null);
                        pMultiColumnCombo1_Validated(null, null);
                    }
                }
                else
                {
                    // A return of -2 shows the mandatory-address warning and -1 shows the insert
                    // error. Any other nonzero value closes silently.
                    if (retVal == -2)
                    {
                        DialogResult rslt = global::Utils.gf.pMessage("  No enough is given just for a manual address. 'NO', 'Address' and 'Country' are mandatory", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    }
                    else
                    {
                        if (retVal == -1)
                        {
                            Functions.ShowInsertError();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                global::Utils.gf.pMessage("ERROR!" + Environment.NewLine + " Failed to add this record of partner." + Environment.NewLine + "Please see the log file for details", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("BUG : (btnAdd_Click) : " + ex.Message);
            }
            finally
            {
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Edits the selected partner under a record lock named "dlgPartner". Ids of 0 or less
        /// return before any dialog or lock is created.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int intVendorID = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            if (intVendorID <= 0)
            {
                return;
            }
            dlgPartner dlg = new dlgPartner();

            try
            {
                // This return is inside try, so the finally block still runs: it calls
                // UnlockOwnRecord and sets SyncGrid to true even when the lock was not taken here.
                if (Locking.IsRecordLocked("dlgPartner", intVendorID) == true)
                {
                    return;
                }
                Locking.LockRecord("dlgPartner", intVendorID);
                int retVal = dlg.Setup(intVendorID);

                if (retVal == 0)
                {
                    DialogResult rslt = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, "ID", "MAINPARTNERSNO_", Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                        cc816fbda9b4448bc4120b1d95ad47115.SelectedValue = dlg.recID;

                        c328b2a9910ed04a97f014dd63354287a = "";
                        cbxVendorNo_Leave(null, null);
                        pMultiColumnCombo1_Validated(null, null);
                    }
                }
                else
                {
                    // Here every nonzero value other than -2 shows the insert error.
                    if (retVal == -2)
                    {
                        DialogResult rslt = global::Utils.gf.pMessage("  No enough is given just for a manual address. 'NO', 'Address' and 'Country' are mandatory", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    }
                    else
                    {
                        Functions.ShowInsertError();
                    }
                }

            }
            catch (Exception ex)
            {
                DialogResult rslt = global::Utils.gf.pMessage("ERROR!" + Environment.NewLine + " Failed to edit the current partner." + Environment.NewLine + "Please see the log file for details", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("BUG : (btnEdit_Click) : " + ex.Message);
            }
            finally
            {
                bool bool1 = Locking.UnlockOwnRecord("dlgPartner", intVendorID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void item_ItemNoKeyDown(object sender, KeyEventArgs e)
        {
               
        }

        /// <summary>
        /// When the document date changes, the rate is re-fetched for that date and the selected
        /// currency. The handler does nothing while IsFromSetup is true or when the date Value is
        /// -1.
        /// </summary>
        private void pDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            double dexchange_rt;
            if (IsFromSetup == true)
            {
                return;
            }
            if (dtpDocDate.Value == -1)
            {
                return;
            }

            dexchange_rt = Currency.GetExchangeRate(dtpDocDate.Value, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
            // The rate is shown with 4 decimals, while the unrounded double goes to
            // pComboBox2_SelectionChangeCommitted.
            this.cb7dddce15bbe9a8fde7ad901a104872d.Text = Functions.MakeDouble(dexchange_rt, 4);
            pComboBox2_SelectionChangeCommitted(dexchange_rt);
        }

        /// <summary>
        /// Selects a partner through the search dialog. The search grid's current id becomes the
        /// combo's selection, and then the same cache-clear and refresh sequence runs as after
        /// adding or editing.
        /// </summary>
        private void btnFindMainpartner_Click(object sender, EventArgs e)
        {
            dlgFindPartner dlg = new dlgFindPartner();

            dlg.Setup();

            DialogResult rslt = dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK)
            {
                this.cc816fbda9b4448bc4120b1d95ad47115.SelectedValue = dlg.grd.CurrentID;
                c328b2a9910ed04a97f014dd63354287a = "";
                cbxVendorNo_Leave(null, null);
                pMultiColumnCombo1_Validated(null, null);
            }
            // The dialog is disposed on every path, including cancel.
            dlg.Dispose();
        }
    }
}
