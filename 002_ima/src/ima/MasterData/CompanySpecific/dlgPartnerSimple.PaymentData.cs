/*
 * Implements the partner dialog's payment-data part: loading the VAT number and tax mapping grids,
 * adding payment methods, pay terms, posting groups and countries from child dialogs, and
 * accepting or abandoning the record. Every query filters on the dialog's recID, so that id must
 * be set before any loader or handler runs. Each new-record handler follows the same pattern: turn
 * SyncGrid off, open a child dialog with Setup(-1), refill the matching combo on OK, select the
 * new id, then restore SyncGrid and dispose the dialog. btnOK_Click clears DelRecOnExit, which
 * tells dlgPartnerSimple_FormClosing not to delete the partner's rows when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using Repository;

#pragma warning disable 1591

namespace ima.MasterData.CompanySpecific
{
    public partial class dlgPartnerSimple : Repository.dlgBase
    {
        // The payment data version's controls: the payment method and pay terms combos, the
        // customer and vendor posting group and the country combos, the VAT number and tax
        // mapping grids with their edit and new buttons.
        private pComponents.pComboBox c99ece3434ea45b92a7239508ded664f0 { get { return cbxPaymentModel; } }
        private pComponents.pComboBox cdc400a571335e9011a57c0b6fa5a0783;
        private pComponents.pMultiColumnCombo cbCustomerPostingGroup;
        private pComponents.pMultiColumnCombo cbxVendorPostingGroup;
        private pComponents.pMultiColumnCombo ceb64af5a6f9c7c90ec19845322f53a2c;
        private pComponents.pDBGridViewSpecial_Ima2 c2906a01d24e4451e20848fb1828e82fa;
        private pComponents.pDBGridViewSpecial_Ima2 grdTaxTypes;
        private ToolStripButton c38b237ea3433b6df4f6cde93129ac48d;
        private ToolStripButton c57ac560d7ca30a8057cff25b108d908f;

        /// <summary>
        /// Fills the VAT grid with this partner's partnerVAT rows and writes a translated label
        /// into each row's status column. A nonzero Result is only logged, and the grid keeps
        /// whatever it showed before.
        /// </summary>
        private void LoadPartnerVat()
        {
            TDataSetStruct result = DBUtils.GetDataSet("SELECT * FROM partnerVAT WHERE partnerID=" + recID);
            bool loaded = result.BasePackage.Result == 0;
            if (!loaded)
            {
                string text = "Error loading VAT number data. Error message : " + result.BasePackage.LogMessage;
                FileUtils.WriteInLogIMA(text);
            }
            else
            {
                foreach (DataRow row in result.dataSet.Tables[0].Rows)
                {
                    // GetObjValInt falls back to -1, so rows with any partnerVATType other than 0
                    // or 1 keep the status they were loaded with.
                    switch (FinFunc.GetObjValInt(row["partnerVATType"], -1))
                    {
                        case 0:
                            row["status"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("LegalEntity");
                            break;
                        case 1:
                            row["status"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Individual");
                            break;
                    }
                }
                // partnerVATOnID is passed to Setup as the grid's id column. PartnerVatEdit_Click
                // later reads the selected row's id through CurrentID.
                c2906a01d24e4451e20848fb1828e82fa.Setup(result.dataSet, "partnerVATOnID", GV.gv.UserData.HeadersMultiline);
                c2906a01d24e4451e20848fb1828e82fa.Columns["status"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// Loads this partner's taxMiroMapping rows into grdTaxTypes. A vatCalcType of 0 to 3 is
        /// shown in status as a fixed, untranslated label, and any other value leaves status
        /// unchanged. Load errors are only logged.
        /// </summary>
        private void LoadTaxMiroMapping()
        {
            TDataSetStruct result = DBUtils.GetDataSet("SELECT * FROM taxMiroMapping WHERE partnerID=" + recID);
            bool loaded = result.BasePackage.Result == 0;
            if (!loaded)
            {
                string text = "Error loading tax miro mapping data. Error message : " + result.BasePackage.LogMessage;
                FileUtils.WriteInLogIMA(text);
            }
            else
            {
                foreach (DataRow row in result.dataSet.Tables[0].Rows)
                {
                    switch (FinFunc.GetObjValInt(row["vatCalcType"], -1))
                    {
                        case 0:
                            row["status"] = "FI";
                            break;
                        case 1:
                            row["status"] = "Extended";
                            break;
                        case 2:
                            row["status"] = "IA";
                            break;
                        case 3:
                            row["status"] = "-";
                            break;
                    }
                }
                // taxMiroOnID becomes the grid's id column, which TaxMiroEdit_Click reads through
                // CurrentID when editing.
                grdTaxTypes.Setup(result.dataSet, "taxMiroOnID", GV.gv.UserData.HeadersMultiline);
                grdTaxTypes.Columns["status"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void btnNewPaymentMethod_Click(object sender, EventArgs e)
        {
            dlgPaymentMethod dialog = new dlgPaymentMethod();
            try
            {
                // SyncGrid stays off while the child dialog is open, and the finally block turns
                // it back on even if an exception is thrown.
                this.SyncGrid = false;
                // Passing -1 opens the payment method dialog for a new record. Unlike the other
                // new-record handlers, any nonzero result shows the insert error here.
                int num = dialog.Setup(-1);
                bool ok = num == 0;
                if (ok)
                {
                    dialog.ShowDialog();
                    ok = dialog.DialogResult == DialogResult.OK;
                    if (ok)
                    {
                        // The combo is refilled before the new id is selected, because the new
                        // payment method is not in the old item list.
                        Functions.FillCombo(c99ece3434ea45b92a7239508ded664f0, "paymentMethod", "recID", "pmName", false, true);
                        c99ece3434ea45b92a7239508ded664f0.SelectedValue = dialog.recID;
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception shows a generic message and is logged. The combo is left as it
                // was.
                gf.pMessage("Unknown error", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                string text = "Unable to insert new payment method. Error message: " + ex.Message;
                FileUtils.WriteInLogIMA(text);
            }
            finally
            {
                this.SyncGrid = true;
                dialog.Dispose();
            }
        }

        private void btnNewPayTerms_Click(object sender, EventArgs e)
        {
            dlgPayTerms dialog = new dlgPayTerms();
            try
            {
                this.SyncGrid = false;
                // A Setup result of -1 shows the insert error. Other nonzero results close the
                // handler silently.
                int num = dialog.Setup(-1);
                bool ok = num == 0;
                if (ok)
                {
                    dialog.ShowDialog();
                    ok = dialog.DialogResult == DialogResult.OK;
                    if (ok)
                    {
                        // Pay terms use payTermsID as the value member, so the selected value set
                        // on the next line must be the dialog's new payTermsID.
                        Functions.FillCombo(cdc400a571335e9011a57c0b6fa5a0783, "payterms", "payTermsID", "payTermsName", false, true);
                        cdc400a571335e9011a57c0b6fa5a0783.SelectedValue = dialog.recID;
                    }
                }
                else
                {
                    ok = num == -1;
                    if (ok) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage("Unknown error", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                string text = "Unable to insert new pay terms. Error message: " + ex.Message;
                FileUtils.WriteInLogIMA(text);
            }
            finally
            {
                this.SyncGrid = true;
                dialog.Dispose();
            }
        }

        private void btnNewCustomerPostingGroup_Click(object sender, EventArgs e)
        {
            dlgCustomerPostingGroup dialog = new dlgCustomerPostingGroup();
            try
            {
                this.SyncGrid = false;
                int num = dialog.Setup(-1);
                bool ok = num == 0;
                if (ok)
                {
                    dialog.ShowDialog();
                    ok = dialog.DialogResult == DialogResult.OK;
                    if (ok)
                    {
                        // This is a multi-column combo and is refilled with FillMultiColumnCombo,
                        // not FillCombo. The new group's recID is then selected.
                        Functions.FillMultiColumnCombo(cbCustomerPostingGroup, "customerPostingGroup", "customerPostingGroupID", "name", false, true);
                        cbCustomerPostingGroup.SelectedValue = dialog.recID;
                    }
                }
                else
                {
                    ok = num == -1;
                    if (ok) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage("Unknown error", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                string text = "Unable to insert new customer posting group. Error message: " + ex.Message;
                FileUtils.WriteInLogIMA(text);
            }
            finally
            {
                this.SyncGrid = true;
                dialog.Dispose();
            }
        }

        private void btnNewVendorPostingGroup_Click(object sender, EventArgs e)
        {
            dlgVendorPostingGroup dialog = new dlgVendorPostingGroup();
            try
            {
                this.SyncGrid = false;
                int num = dialog.Setup(-1);
                bool ok = num == 0;
                if (ok)
                {
                    dialog.ShowDialog();
                    ok = dialog.DialogResult == DialogResult.OK;
                    if (ok)
                    {
                        // The vendor posting group combo is refilled from vendorPostingGroup,
                        // keyed by vendorPostingGroupID with name as the display text.
                        Functions.FillMultiColumnCombo(cbxVendorPostingGroup, "vendorPostingGroup", "vendorPostingGroupID", "name", false, true);
                        cbxVendorPostingGroup.SelectedValue = dialog.recID;
                    }
                }
                else
                {
                    ok = num == -1;
                    if (ok) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage("Unknown error", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                string text = "Unable to insert new vendor posting group. Error message: " + ex.Message;
                FileUtils.WriteInLogIMA(text);
            }
            finally
            {
                this.SyncGrid = true;
                dialog.Dispose();
            }
        }

        private void btnNewCountry_Click(object sender, EventArgs e)
        {
            dlgCountry dialog = new dlgCountry();
            try
            {
                this.SyncGrid = false;
                int num = dialog.Setup(-1);
                bool ok = num == 0;
                if (ok)
                {
                    dialog.ShowDialog();
                    ok = dialog.DialogResult == DialogResult.OK;
                    if (ok)
                    {
                        // Countries are listed by countryCode and keyed by countryId. Selecting
                        // dialog.recID assumes the dialog returns that key.
                        Functions.FillMultiColumnCombo(ceb64af5a6f9c7c90ec19845322f53a2c, "countries", "countryId", "countryCode", false, true);
                        ceb64af5a6f9c7c90ec19845322f53a2c.SelectedValue = dialog.recID;
                    }
                }
                else
                {
                    ok = num == -1;
                    if (ok) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage("Unknown error", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                string text = "Unable to insert new country. Error message: " + ex.Message;
                FileUtils.WriteInLogIMA(text);
            }
            finally
            {
                this.SyncGrid = true;
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Handles both the new and edit buttons of the tax mapping grid, telling them apart by the
        /// sender.
        /// </summary>
        private void TaxMiroEdit_Click(object sender, EventArgs e)
        {
            dlgTaxType dialog = new dlgTaxType();
            // Only the button c57ac560d7ca30a8057cff25b108d908f edits. Any other sender creates a
            // new mapping for this partner.
            bool isEdit = sender == c57ac560d7ca30a8057cff25b108d908f;
            if (!isEdit) dialog.Setup(-1, this.recID);
            else dialog.Setup(grdTaxTypes.CurrentID, this.recID);
            dialog.ShowDialog();
            bool ok = dialog.DialogResult == DialogResult.OK;
            // The grid is reloaded only when the dialog returns OK. Cancel leaves the current rows
            // and selection in place.
            if (!ok) return;
            LoadTaxMiroMapping();
        }

        private void TaxMiroRefresh_Click(object sender, EventArgs e)
        {
            LoadTaxMiroMapping();
        }

        /// <summary>
        /// Shared handler for the VAT grid buttons. num stays -1 for a new entry and takes the
        /// selected row's id only when the sender is c38b237ea3433b6df4f6cde93129ac48d.
        /// </summary>
        private void PartnerVatEdit_Click(object sender, EventArgs e)
        {
            dlgVatType dialog = new dlgVatType();
            int num = -1;
            bool isNew = sender != c38b237ea3433b6df4f6cde93129ac48d;
            if (!isNew) num = c2906a01d24e4451e20848fb1828e82fa.CurrentID;
            dialog.Setup(num, this.recID);
            dialog.ShowDialog();
            bool ok = dialog.DialogResult == DialogResult.OK;
            if (!ok) return;
            // Reloading after OK brings in the saved row and rebuilds the translated status
            // labels.
            LoadPartnerVat();
        }

        private void PartnerVatRefresh_Click(object sender, EventArgs e)
        {
            LoadPartnerVat();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A payment method is required only when usrData holds a row with this partner's
            // recID. In that case a combo value below 1 blocks saving. With no usrData row, the
            // payment method may be left empty.
            bool missingPaymentMethod = DBUtils.GetDataSet("select * from usrData where recID = " + recID).dataSet.Tables[0].Rows.Count > 0 
                && Functions.ComboSelValue(c99ece3434ea45b92a7239508ded664f0) < 1;
            if (missingPaymentMethod)
            {
                gf.pMessage("Payment method has to be selected.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            // If SaveData returns false, the dialog stays open and DelRecOnExit is not changed.
            bool saved = SaveData();
            if (!saved) return;
            // DelRecOnExit is cleared before DialogResult is set. Setting DialogResult starts the
            // form closing, and the FormClosing handler must already see that the record is to be
            // kept.
            DelRecOnExit = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing while DelRecOnExit is still true (cancel, or closing without a successful OK)
        /// removes everything stored under this partner id.
        /// </summary>
        private void dlgPartnerSimple_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (DelRecOnExit)
                {
                    // The payment account, VAT and tax mapping rows are deleted before the
                    // partnerData row, so child rows are removed before the partner record itself.
                    DBUtils.RunOneSQLwException("DELETE FROM paymentAccount WHERE partnerID=" + recID, true);
                    DBUtils.RunOneSQLwException("DELETE FROM partnerVAT WHERE partnerID=" + recID, true);
                    DBUtils.RunOneSQLwException("DELETE FROM taxMiroMapping WHERE partnerID=" + recID, true);
                    DBUtils.DeleteRecord("partnerData", "partnerID", recID, false, false, true);
                }
            }
            catch (Exception ex)
            {
                // If any delete throws, Rollback is called and the message is logged. The form
                // still closes, because the event is not cancelled.
                DBUtils.Rollback();
                string text = "Unable to rollback database. Error message: " + ex.Message;
                FileUtils.WriteInLogIMA(text);
            }
        }
    }
}
