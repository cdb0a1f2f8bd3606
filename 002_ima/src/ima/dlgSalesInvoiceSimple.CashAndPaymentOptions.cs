/*
 * Event handlers for the sales invoice dialog that react to changes of cash account, payment code,
 * document date, mail-send option and payment-type text, plus buttons that open related dialogs.
 * Handlers that write to the database open a transaction, change account_card or
 * taxcodes_accounts_vat rows keyed by recID, and call NewEditRecord before committing. They then
 * call UpdateFromDB to recolour the header. The IsFromSetup flag is shared by several handlers:
 * while it is true they skip their work, so the code sets it around its own control changes to
 * avoid re-entering the handler. On a database error the transaction is rolled back, the message
 * is logged, and the changed control is set back.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using System.Net.Mail;
using Repository;
using Ionic.Zip;
using System.Xml.XPath;
using System.Security.Cryptography.X509Certificates;

namespace ima
{
    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        private void cbxCashAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while IsFromSetup is true (form loading or a restore below) skip the
            // database rewrite.
            if (!IsFromSetup)
            {
                try
                {
                    // The document-type text read on entry is what the catch block writes back if
                    // any step fails.
                    c328b2a9910ed04a97f014dd63354287a = Functions.ComboSelText(cbInvoiceDocType);
                    Utils.Definitions.TTransactionStruct ltTR;
                    ltTR = DatabaseUtils.DBUtils.BeginTransaction();
                    // The DELETE's table_id filter receives recID, so only this invoice's type-0
                    // ledger rows are removed.
                    DBUtils.RunOneSQLwException(String.Format("DELETE ac FROM account_card ac WHERE ac.related_table_name ='SalesInvoiceDoc' AND ac.table_id = {1} AND ac.related_type=0", Functions.ComboSelValueStr(cbInvoiceDocType), recID), false);
                    // The remaining type-0 ledger rows of this invoice are pointed at the account
                    // id taken from the document-type combo's selected value.
                    DBUtils.RunOneSQLwException(String.Format("UPDATE account_card ac SET ac.account_id = {0} WHERE ac.related_table_name ='SalesInvoiceDoc' AND ac.table_id = {1} AND ac.related_type=0", Functions.ComboSelValueStr(cbInvoiceDocType), recID), false);
                    // NewEditRecord runs inside the open transaction, so its writes are committed
                    // or rolled back together with the DELETE and UPDATE above.
                    NewEditRecord(c10477cdb3a5534b376dd469833a22afb.CurrentID);
                    Utils.Definitions.TBaseStruct ltB;
                    ltB = DatabaseUtils.DBUtils.Commit();
                    UpdateFromDB();
                }
                catch (Exception ex)
                {
                    DatabaseUtils.DBUtils.Rollback();
                    // Raising IsFromSetup around the restore makes the SelectedIndexChanged event
                    // it fires return early instead of starting another transaction.
                    IsFromSetup = true;
                    Functions.SetComboValueString(cbInvoiceDocType, c328b2a9910ed04a97f014dd63354287a);
                    IsFromSetup = false;
                    FileUtils.WriteInLogIMA("IMA_ONLINE-Fiskalizacija-dlgSalesInvoiceSimple.cs: cbxCashAccount_SelectedIndexChanged: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets the gradient of c7f1971224a47d108730f68ddac1c6a81 from form state. A checked
        /// c35baedaeb475649a2ed8ad22e44f7407 takes priority over the document type. For a document
        /// type other than the three listed values, the previous colours are left as they are.
        /// </summary>
        private void UpdateFromDB()
        {
            if (c35baedaeb475649a2ed8ad22e44f7407.Checked)
            {
                c7f1971224a47d108730f68ddac1c6a81.GradientEndColor = Color.Goldenrod;
                c7f1971224a47d108730f68ddac1c6a81.GradientStartColor = Color.Moccasin;
            }
            else
            {
                switch (Functions.ComboSelValueStr(cbInvoiceDocType))
                {
                    case "1065":
                        c7f1971224a47d108730f68ddac1c6a81.GradientEndColor = Color.SeaGreen;
                        c7f1971224a47d108730f68ddac1c6a81.GradientStartColor = Color.YellowGreen;
                        break;
                    case "1066":
                        c7f1971224a47d108730f68ddac1c6a81.GradientEndColor = Color.DodgerBlue;
                        c7f1971224a47d108730f68ddac1c6a81.GradientStartColor = Color.LightBlue;
                        break;
                    case "1174":
                        c7f1971224a47d108730f68ddac1c6a81.GradientEndColor = Color.OrangeRed;
                        c7f1971224a47d108730f68ddac1c6a81.GradientStartColor = Color.PeachPuff;
                        break;
                }
            }
        }

        private void btnContractions_Click(object sender, EventArgs e)
        {
            // The invoice must be saved first so that the dialog is set up with a stored recID; a
            // failed save opens nothing.
            if (!Save(true, true)) return;
            dlgSalesContraction dlg = new dlgSalesContraction();
            bool res;
            res = dlg.Setup(recID);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void cbxPaymentCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool IsCash;
            IsCash = CashUtils.IsPaymentMethodeCash(Functions.ComboSelValue(cbxPaymentCode));
            // Cash payment locks the three date controls; the second one also needs chkMaturity
            // checked to be editable.
            cea1172378a7050b2bc02a5da8f9b1591.Enabled = !IsCash;
            c7e3002d078529ab8c10d5421f9893a5b.Enabled = (!IsCash) && chkMaturity.Checked;
            cb3690421d2c531b5adc687b7fe286409.Enabled = !IsCash;
            if ((!IsFromSetup) && IsCash)
            {
                // The old value is kept so that ldpDueDate_TextChanged runs only when syncing to
                // the document date actually changed it.
                int d = cea1172378a7050b2bc02a5da8f9b1591.Value;
                cea1172378a7050b2bc02a5da8f9b1591.Value = dtpDocDate.Value;
                c7e3002d078529ab8c10d5421f9893a5b.Value = dtpDocDate.Value;
                cb3690421d2c531b5adc687b7fe286409.Value = dtpDocDate.Value;
                if (d != cea1172378a7050b2bc02a5da8f9b1591.Value) ldpDueDate_TextChanged(null, null);
            }
            if (!IsFromSetup)
            {
                if (IsCash)
                {
                    Utils.Definitions.TDataSetStruct lds;
                    // For cash, the head office comes from the payment_codes row with id 15.
                    lds = DatabaseUtils.DBUtils.GetDataSet("SELECT paym.head_office_id FROM payment_codes paym WHERE paym.id = '15'");
                    try
                    {
                        // A missing column value gives -1. An empty result throws on Rows[0] and
                        // is swallowed, which leaves the combo unchanged.
                        Functions.SetComboValue(c0e6b5afc911192a05f99bdf527d14216, FinFunc.GetObjValInt(lds.dataSet.Tables[0].Rows[0]["head_office_id"], -1));
                    }
                    catch { }
                }
                else
                {
                    Utils.Definitions.TDataSetStruct lds;
                    // For non-cash, the default head office of the payment_codes row flagged
                    // is_present = 1 is used.
                    lds = DatabaseUtils.DBUtils.GetDataSet("SELECT paym.default_head_office_id FROM payment_codes paym WHERE paym.is_present = '1'");
                    try
                    {
                        // Reads column "default_head_office_id" as selected by the query; the
                        // catch covers the case of no returned row.
                        Functions.SetComboValue(c0e6b5afc911192a05f99bdf527d14216, FinFunc.GetObjValInt(lds.dataSet.Tables[0].Rows[0]["default_head_office_id"], -1));
                    }
                    catch { }
                }
            }
        }

        private void tbDateTransaction_TextChanged(object sender, EventArgs e)
        {
            // A new document number for the date's year is drawn only when the number box is
            // locked and the date differs from valueOnEnter.
            if ((!ucDocNumber.tb.Enabled) && (valueOnEnter != (dtpDocDate.Value).ToString()))
            {
                ucDocNumber.NewNumber(Utils.gf.IntToDate(dtpDocDate.Value).Year, -2);
            }

            // A disabled cea1172378a7050b2bc02a5da8f9b1591 means cash payment, so all three date
            // controls follow the document date.
            if (!cea1172378a7050b2bc02a5da8f9b1591.Enabled)
            {
                int d = cea1172378a7050b2bc02a5da8f9b1591.Value;
                cea1172378a7050b2bc02a5da8f9b1591.Value = dtpDocDate.Value;
                c7e3002d078529ab8c10d5421f9893a5b.Value = dtpDocDate.Value;
                cb3690421d2c531b5adc687b7fe286409.Value = dtpDocDate.Value;
                if (d != cea1172378a7050b2bc02a5da8f9b1591.Value) ldpDueDate_TextChanged(null, null);
            }
            else if (SettingsFromDB.SettMain_DueDateCalcFrom == 1)
            {
                // When c7e497be6c882fa6c2a27b8715c59486a is set, cb3690421d2c531b5adc687b7fe286409
                // simply equals the document date; otherwise it is computed from the formula.
                if (c7e497be6c882fa6c2a27b8715c59486a) cb3690421d2c531b5adc687b7fe286409.Value = dtpDocDate.Value;
                else
                {
                    Formulas.TDateAddition lda = Formulas.IntrepretDateAdditionFormula(c6fcdf9e6636b56f0c34007990092f32c);
                    // A days value of -1 marks a formula that could not be interpreted, and then
                    // the date is left alone.
                    if (lda.days != -1)
                    {
                        try
                        {
                            DateTime ltday = Utils.gf.IntToDate(dtpDocDate.Value);
                            // Days are added first, then months, then years. AddMonths clamps to
                            // month end, so one month from the 31st lands on the 30th when the
                            // next month has 30 days. Conversion errors are swallowed.
                            cb3690421d2c531b5adc687b7fe286409.Value = Utils.gf.DateToInt(ltday.AddDays(lda.days).AddMonths(lda.month).AddYears(lda.years));
                        }
                        catch { }
                    }
                }
            }
        }

        private void cbxMailSendOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsFromSetup) return;
            if (c35baedaeb475649a2ed8ad22e44f7407.Checked)
            {
                // Checking the box asks for confirmation. Answering No clears it again under
                // IsFromSetup, so the handler is not re-entered, and exits.
                if (Utils.gf.pMessage(CommonSettings.Global.w_MailForFinSystem, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                {
                    IsFromSetup = true;
                    c35baedaeb475649a2ed8ad22e44f7407.Checked = false;
                    IsFromSetup = false;
                    return;
                }
            }
            if (c35baedaeb475649a2ed8ad22e44f7407.Checked)
            {
                try
                {
                    Utils.Definitions.TTransactionStruct lts = DatabaseUtils.DBUtils.BeginTransaction();
                    // Looks up the order_no of the chart-149 row for the opening-title VAT type,
                    // to narrow which of this invoice's VAT rows are moved.
                    Utils.Definitions.TDataSetStruct lp = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                        "SELECT tav.order_no FROM taxcodes_accounts_vat  tav WHERE tav.vat_type_id = {0} AND tav.chart_id = 149",
                        SettingsFromDB.OpeningSalesInvoiceTitleID
                        ));
                    int order_no = -1;
                    // Dots are stripped before parsing, so "1.2" becomes 12. A failed query or
                    // unparsable value leaves -1, and an empty result throws into the catch below.
                    if (lp.BasePackage.Result == 0) order_no = FinFunc.GetObjValInt(lp.dataSet.Tables[0].Rows[0]["order_no"].ToString().Replace(".", ""), -1);
                    if (order_no != -1)
                    {
                        // Only {0} and {1} are used by the first half of the condition; the
                        // order_no placeholder receives the order_no argument.
                        DBUtils.RunOneSQLwException(string.Format("UPDATE taxcodes_accounts_vat SET chart_id = 149 WHERE vat_type_id = {0} AND salesinvoice_doc_id = {1} AND taxcodes_accounts_vat.order_no ={3}",
                            SettingsFromDB.OpeningSalesInvoiceTitleID, recID, SettingsFromDB.OpeningSalesInvoiceTitleName, order_no), false);
                    }
                    else
                    {
                        DBUtils.RunOneSQLwException(string.Format("UPDATE taxcodes_accounts_vat SET chart_id = 149 WHERE vat_type_id = {0} AND salesinvoice_doc_id = {1} AND taxcodes_accounts_vat.order_no !={2}",
                            SettingsFromDB.OpeningSalesInvoiceTitleID, recID, SettingsFromDB.OpeningSalesInvoiceTitleName), false);
                    }
                    // The subquery selects this invoice's ledger cards.
                    DBUtils.RunOneSQLwException("DELETE FROM account_card_items WHERE account_card_items.account_card_id IN (SELECT ac.id FROM account_card ac WHERE ac.related_table_name ='SalesInvoiceDoc' AND ac.table_id =" + recID + ")", false);
                    // NewEditRecord rebuilds the ledger after its items were deleted, still inside
                    // the same transaction.
                    bool lb = NewEditRecord(c10477cdb3a5534b376dd469833a22afb.CurrentID);
                    Utils.Definitions.TBaseStruct ltb = DatabaseUtils.DBUtils.Commit();
                    UpdateFromDB();
                }
                catch (Exception ex)
                {
                    Utils.Definitions.TBaseStruct ltB;
                    ltB = DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("IMA_ONLINE-Fiskalizacija-dlgSalesInvoiceSimple.cs: cbxMailSendOption_SelectedIndexChanged: " + ex.Message);
                    IsFromSetup = true;
                    // On failure the checkbox is cleared under IsFromSetup, so the form does not
                    // show a state that was rolled back.
                    c35baedaeb475649a2ed8ad22e44f7407.Checked = false;
                    IsFromSetup = false;
                }
            }
            try
            {
                // This update runs whether the box was checked or cleared, so the print row's
                // sent-from-mail flag follows the checkbox state.
                DBUtils.RunOneSQLwException("UPDATE finfin_3.invoice_print ip SET ip.is_send_from_mail = " + (c35baedaeb475649a2ed8ad22e44f7407.Checked ? "1" : "0") + " WHERE ip.table_id=" + recID, true);
                UpdateFromDB();
            }
            catch (Exception ex)
            {
                Utils.Definitions.TBaseStruct ltB;
                ltB = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("IMA_ONLINE-Fiskalizacija-dlgSalesInvoiceSimple.cs: cbxMailSendOption_SelectedIndexChanged: " + ex.Message);
                IsFromSetup = true;
                // After a failed flag update the checkbox is set to checked under IsFromSetup,
                // without re-running this handler.
                c35baedaeb475649a2ed8ad22e44f7407.Checked = true;
                IsFromSetup = false;
            }
        }

        private void btnInvoiceComment_Click(object sender, EventArgs e)
        {
            dlgPurchaseInvoiceComment dlg = new dlgPurchaseInvoiceComment();
            // The comment text round-trips through the dialog and is written back only on OK. A
            // set c7cfdb51f9b06f677da3a7b0afbade0b4 makes it view-only.
            dlg.tb.Text = c374c98e176c77cc2bb8fa11123a58413;
            if (c7cfdb51f9b06f677da3a7b0afbade0b4) dlg.tb.ReadOnly = true;
            DialogResult dlr = dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                c374c98e176c77cc2bb8fa11123a58413 = dlg.tb.Text;
            }
            dlg.Dispose();
        }

        private void btnInvoiceFooter_Click(object sender, EventArgs e)
        {
            // The footer dialog opens only when a head office with a positive id is selected; its
            // text is loaded for display and not read back.
            if (Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216) > 0)
            {
                dlgInvoiceFooterText dlg = new dlgInvoiceFooterText();
                dlg.tb.Text = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216));
                DialogResult dlr = dlg.ShowDialog();
                dlg.Dispose();
            }
        }

        private void btnComplementHeader_Click(object sender, EventArgs e)
        {
            dlgComplCertHeader dlg = new dlgComplCertHeader();
            // The complement-header dialog gets this invoice's id and the same flag used to make
            // the comment read-only.
            dlg.Setup(recID, c7cfdb51f9b06f677da3a7b0afbade0b4);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void btnAdvanceInvoice_Click(object sender, EventArgs e)
        {
            // If saving fails, the open transaction is rolled back before returning.
            if (!Save(true, true))
            {
                Utils.Definitions.TBaseStruct ltB = DatabaseUtils.DBUtils.Rollback(); return;
            }
            dlgAdvanceInvoices dlg = new dlgAdvanceInvoices();
            // The advance-invoice list is set up with the selected partner and currency ids.
            dlg.PartnerID = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            dlg.currency_id = Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7);
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                // A CurrentID of -1 means no row was chosen, so nothing is linked.
                if (dlg.grd.CurrentID != -1)
                {
                    try
                    {
                        Utils.Definitions.TTransactionStruct lts = DatabaseUtils.DBUtils.BeginTransaction();
                        DbCommand ldbc = DatabaseUtils.DBUtils.CommandInsert();
                        int ProformaId = dlg.grd.CurrentID;
                        // Links the chosen multidoc row to this invoice by writing recID into its
                        // proforma_doc_id.
                        ldbc.CommandText = "UPDATE salesinvoice_multidoc s\r\nSET s.proforma_doc_id= " + recID.ToString() + "\r\nWHERE s.id=" + ProformaId;
                        // The command is attached to the transaction begun above, so Commit or
                        // Rollback covers it.
                        ldbc.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int lires = (int)ldbc.ExecuteNonQuery();
                        Utils.Definitions.TBaseStruct ltb = DatabaseUtils.DBUtils.Commit();
                        // After commit the record is reloaded with -1 as the id.
                        NewEditRecord(-1);
                    }
                    catch (Exception ex)
                    {
                        Utils.Definitions.TBaseStruct ltB;
                        ltB = DatabaseUtils.DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("IMA_ONLINE-Fiskalizacija-dlgSalesInvoiceSimple.cs: ucNoSeries_NewNumberClick: " + ex.Message);
                        gf.pMessage("SYSTEM ERROR. CONTACT SYSTEM AGENT.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    }
                }
            }
            dlg.Dispose();
        }

        private void btnHavsPodelaSluzbe_Click(object sender, EventArgs e)
        {
            dlgHavsJobDivide dlg = new dlgHavsJobDivide();
            // The dialog is given this invoice id and excluded from statistics before Setup, which
            // runs before it is shown.
            dlg.SHID = recID;
            dlg.CountsInStatistics = false;
            dlg.Setup();
            DialogResult dlr = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void btnPrintPaymentOrder_Click(object sender, EventArgs e)
        {
            // The payment-demand report is built from the selected partner id and this invoice id.
            PrintReports.PrintDemandforPayment(Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115), recID);
        }

        private void chxDeferedPayment_CheckedChanged(object sender, EventArgs e)
        {
            c7e3002d078529ab8c10d5421f9893a5b.TabStop = chkMaturity.Checked;
            bool IsCash;
            IsCash = CashUtils.IsPaymentMethodeCash(Functions.ComboSelValue(cbxPaymentCode));
            // The field stays disabled for cash payments even when chkMaturity is checked.
            c7e3002d078529ab8c10d5421f9893a5b.Enabled = ((chkMaturity.Checked) && (!IsCash));
            if (!chkMaturity.Checked)
            {
                // Clearing chkMaturity copies the value of cea1172378a7050b2bc02a5da8f9b1591 into
                // c7e3002d078529ab8c10d5421f9893a5b.
                c7e3002d078529ab8c10d5421f9893a5b.Value = cea1172378a7050b2bc02a5da8f9b1591.Value;
            }
        }

        private void cbxDocumentTaxNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and no selection (-1) both give a white background; any later entry is
            // highlighted.
            if (c0e6b5afc911192a05f99bdf527d14216.SelectedIndex > 0)
                c0e6b5afc911192a05f99bdf527d14216.BackColor = Color.NavajoWhite;
            else
                c0e6b5afc911192a05f99bdf527d14216.BackColor = Color.White;
        }

        private void tbDateTransaction_Enter(object sender, EventArgs e)
        {
            // Stores the value of cea1172378a7050b2bc02a5da8f9b1591 at focus time in dateOnEnter.
            dateOnEnter = cea1172378a7050b2bc02a5da8f9b1591.Value;
        }

        private void tbPaymentType_TextChanged(object sender, EventArgs e)
        {
            // Keeps ccc06cbfe87421b657c69d0934f161ce6 equal to the trimmed payment-type text after
            // every edit.
            ccc06cbfe87421b657c69d0934f161ce6 = c7fb6ce1feb9289fa270ec089bde4dc58.Text.Trim();
        }

        private void tbPaymentType_Leave(object sender, EventArgs e)
        {
            // The check runs only when c27dee40816565257aa4bfdc9b01c1127 is set and the stored
            // text differs from the current trimmed text.
            if (c27dee40816565257aa4bfdc9b01c1127 && (ccc06cbfe87421b657c69d0934f161ce6 != c7fb6ce1feb9289fa270ec089bde4dc58.Text.Trim()))
            {
                // The text is escaped with MySqlHelper so quotes in it cannot end the SQL string
                // literal early.
                Utils.Definitions.TDataSetStruct loDS = DatabaseUtils.DBUtils.GetDataSet("SELECT IF(ip.sandb_mail_for_sended !='"
                    + MySql.Data.MySqlClient.MySqlHelper.EscapeString(c7fb6ce1feb9289fa270ec089bde4dc58.Text) + "', 1, 0) AS is_different FROM invoice_print ip WHERE ip.table_id=" + recID.ToString());
                if (loDS.BasePackage.Result == 0)
                {
                    // The warning is shown and focus sent back whenever the query succeeds and
                    // returns a row for this invoice.
                    if (loDS.dataSet.Tables[0].Rows.Count > 0)
                    {
                        gf.pMessage(CommonSettings.Global.w_Please1, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        c7fb6ce1feb9289fa270ec089bde4dc58.Focus();
                    }
                }
            }
        }
    }
}
