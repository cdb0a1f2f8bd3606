/*
 * Collects a billing date, repeat frequency, payment timing, document, posting and VAT dates,
 * payment code, terms and footer for a subscription invoicing run, then creates the invoices in
 * the database. Setup fills the combos and sets two dates to the server date; without it, the
 * required combos stay empty and OK cannot pass validation. The posting-date focus handlers keep
 * the hidden VAT fulfillment date in step with the posting date. On OK, the billing date becomes a
 * month window. A stored procedure checks that matching subscriptions exist, and then one
 * transaction inserts a header row and calls a second procedure with that header's key.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    public partial class dlgSubscriptionInvoicing : Repository.dlgBase
    {
        // The payment terms (id, trm_name), loaded from the database on first use.
        private static class GlobalData
        {
            /// <summary>
            /// Shared by every instance of the dialog; its dataSet stays null until dsTerms is
            /// first read.
            /// </summary>
            private static Utils.Definitions.TDataSetStruct terms;
            public static Utils.Definitions.TDataSetStruct dsTerms
            {
                get
                {
                    // The query runs only while no data set is held, so later reads reuse the
                    // first result.
                    if (terms.dataSet == null)
                        terms = DBUtils.GetDataSet("select id_trm_term as id, trm_name as trm_name from a_trm_terms order by trm_term;");
                    return terms;
                }
            }
        }

        /// <summary>
        /// Key of the invoice subscription header; -1 means no header yet, and btnOK_Click then
        /// inserts one and stores its key here.
        /// </summary>
        public int RecID = -1;
        /// <summary>
        /// When true, OK still runs every check and then only closes with DialogResult.OK, writing
        /// nothing to the database.
        /// </summary>
        public bool isOnlyOneInvoice = false;

        /// <summary>
        /// When true and payment in advance is selected, OK also checks the document date against
        /// the start of the billing month.
        /// </summary>
        public bool makeDateValidation = true;

        public dlgSubscriptionInvoicing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 if any fill or assignment throws; the error is only logged,
        /// so the caller learns of failure from the return value alone.
        /// </summary>
        public int Setup(int recID)
        {
            try
            {
                Functions.FillCombo(cbxPaymentCode, "id", "ppt_code",
                    "select id_ppt_payment_type as id, ppt_code from a_payp_prediction_payment_type where ppt_b_valid <> 0 order by ppt_code;",
                    false, false);

                Functions.FillMultiColumnCombo(cbxInvoiceFooter, "id", "title",
                    "select id_ifo_invoicefooter as id, ifo_title as title from invoicefooter where ifo_b_valid <> 0 order by ifo_title;",
                    false, false);

                SysEnums.Fill_PartnerSubscriptionContractType(cbxFerquency, false, false);

                // Copy hands the combo its own data set, so binding it does not tie the cached
                // terms table to this dialog.
                Functions.FillCombo(cbxPayTerms, "id", "trm_name",
                    GlobalData.dsTerms.dataSet.Copy(), false, false);

                // Only these two dates get defaults; posting and VAT fulfillment start at -1,
                // which btnOK_Click treats as empty.
                dtpd_sir_date_invoiced.Value = GV.gv.ServerDate.date_int;
                dtpDocDate.Value = GV.gv.ServerDate.date_int;

                RecID = recID;

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Module: dlgSubscriptionInvoicing; Method: Setup; Error: " +
                                        ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Text of a date picker's value taken on Enter; both pickers share it, and each Enter
        /// overwrites the value the other picker stored.
        /// </summary>
        private string origValue = "";

        private void dtpDocDate_Enter(object sender, EventArgs e)
        {
            origValue = dtpDocDate.Value.ToString();
        }

        private void dtpDocDate_Leave(object sender, EventArgs e)
        {
        }

        private void dtpPosting_Enter(object sender, EventArgs e)
        {
            origValue = dtpPosting.Value.ToString();
        }

        private void dtpPosting_Leave(object sender, EventArgs e)
        {
            // Leaving without editing changes nothing, so the VAT date keeps its current value.
            if (origValue == dtpPosting.Value.ToString())
            {
                return;
            }

            // With payment in advance this already copies the posting date, even -1; the check
            // below then copies any non-empty posting date whatever the payment mode, so the
            // hidden VAT field follows the posting date.
            ComputeFulfillmentDate();

            if (dtpPosting.Value != -1)
            {
                dtpVATFulfillment.Value = dtpPosting.Value;
            }
        }

        /// <summary>
        /// Copies the posting date into the VAT fulfillment date only while payment in advance is
        /// checked; any exception is swallowed, leaving the VAT date unchanged.
        /// </summary>
        private void ComputeFulfillmentDate()
        {
            try
            {
                if (rbPaymentInAdvance.Checked)
                {
                    dtpVATFulfillment.Value = dtpPosting.Value;
                }
                else
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Validates fields in a fixed order and stops at the first failure; if every check passes,
        /// it creates the header and invoices in one transaction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int firstMonthDate = dtpd_sir_date_invoiced.Value;
            int secondMonthDate = -1;

            // The billing date is reduced to the first day of its month, and the first day of the
            // next month closes the window; a date on the 17th gives the 1st of that month and the
            // 1st of the following month.
            firstMonthDate = gf.DateToInt(new DateTime(gf.IntToDate(dtpd_sir_date_invoiced.Value).Year,
                gf.IntToDate(dtpd_sir_date_invoiced.Value).Month, 1));

            secondMonthDate = gf.DateToInt(gf.IntToDate(firstMonthDate).AddMonths(1));

            // Each failed check shows a warning and focuses the offending control; cbxPayTerms is
            // not checked here.
            if (dtpd_sir_date_invoiced.Value == -1)
            {
                gf.pMessage("Date is a required field and cannot be empty.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpd_sir_date_invoiced.Focus();
            }
            else if (cbxFerquency.SelectedIndex < 0)
            {
                gf.pMessage("Frequency of repeat is required field and cannot be empty.", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                cbxFerquency.Focus();
            }
            else if (cbxPaymentCode.SelectedIndex < 0)
            {
                gf.pMessage("Payment code is required field and cannot be empty.",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxPaymentCode.Focus();
            }
            else if (dtpDocDate.Value == -1)
            {
                gf.pMessage("Document date is required field and cannot be empty.", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                dtpDocDate.Focus();
            }
            else if (dtpPosting.Value == -1)
            {
                gf.pMessage("Posting date is required field and cannot be empty.", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                dtpPosting.Focus();
            }
            else if (dtpVATFulfillment.Value == -1)
            {
                gf.pMessage("VAT fulfillment date is required field and cannot be empty.", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                dtpVATFulfillment.Focus();
            }
            else if (Functions.ComboSelValue(cbxInvoiceFooter) <= 0)
            {
                gf.pMessage("Footer is required field and cannot be empty.", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                cbxInvoiceFooter.Focus();
            }
            else
            {
                if (makeDateValidation)
                {
                    if (rbPaymentInAdvance.Checked)
                    {
                        // Compared as integers, so with a billing date on the 17th, a document
                        // date on the 1st of that month is rejected and one from the previous
                        // month passes.
                        if (dtpDocDate.Value >= firstMonthDate)
                        {
                            gf.pMessage(
                                "Contract date is can not be in current month, select date on or after next month.",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            dtpDocDate.Focus();

                            return;
                        }
                    }
                }

                if (!isOnlyOneInvoice)
                {
                    // Text passed inside quotes to both procedures: for payment in advance it
                    // excludes headers already named in id_invoice_rep_to, and for payment in
                    // arrears it is replaced by an extra item column.
                    string addCondition =
                        " and isinad.id_header not in ( select isinah2.id_invoice_rep_to from a_isinah_invoice_subscription_header isinah2 where isinah2.id_invoice_rep_to > 0 )";
                    if (rbPaymentAfter.Checked)
                        addCondition = " , isinad_2.id_item as id_item_2  ";

                    // The frequency goes in as the combo position rather than a stored value, so
                    // the item order Fill_PartnerSubscriptionContractType produces decides what
                    // the procedures receive.
                    global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(String.Format(
                        "CALL sel_invoice_subscriptions( {0}, {1}, {2}, 0, '{3}' );", firstMonthDate, secondMonthDate,
                        cbxFerquency.SelectedIndex, addCondition));

                    // An empty first table ends the run before any header is written.
                    if (ds.dataSet.Tables[0].Rows.Count == 0)
                    {
                        gf.pMessage(
                            "Subscription invoice can not be created, because there is no invoice of any product with subscription.",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Holds no command text until CommandInsert replaces it below.
                    MySql.Data.MySqlClient.MySqlCommand oCmd = new MySql.Data.MySqlClient.MySqlCommand();

                    // Parameters are added only when RecID is -1. Otherwise oCmd keeps no command
                    // text and is not run below; setting RecID from outside takes this path.
                    if (RecID == -1)
                    {
                        oCmd = DBUtils.CommandInsert();

                        oCmd.CommandText =
                            @"INSERT INTO a_isinah_invoice_subscription_header(id_id_who, id_frequency, b_payment_in_advance, date_invoice_from, date_invoice_to, date_document_date, date_posting_date, date_vat_fulfillment, id_trm_term )
						VALUES( @id_id_who, @id_frequency, @b_payment_in_advance, @date_invoice_from, @date_invoice_to, @date_document_date, @date_posting_date, @date_vat_fulfillment, @id_trm_term )";

                        oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_id_who", GV.gv.UserData.ID));
                        oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@id_frequency", cbxFerquency.SelectedIndex));
                    }
                    else
                    {
                    }

                    oCmd.Parameters.Add(DBUtils.GetDBParamBool("@b_payment_in_advance", rbPaymentInAdvance.Checked));
                    // The start parameter is the chosen billing date itself, while the end is the
                    // first day of the next month; a billing date on the 17th gives the 17th to
                    // the 1st of the next month.
                    oCmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("@date_invoice_from", dtpd_sir_date_invoiced.Value));
                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@date_invoice_to", secondMonthDate));
                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@date_document_date", dtpDocDate.Value));
                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@date_posting_date", dtpPosting.Value));
                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@date_vat_fulfillment",
                        (int)dtpVATFulfillment.Value));
                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_ppt_payment_type",
                        Functions.ComboSelValue(cbxPaymentCode)));
                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_trm_term",
                        Functions.ComboSelValue(cbxPayTerms)));
                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_ifo_footer",
                        Functions.ComboSelValue(cbxInvoiceFooter)));

                    try
                    {
                        // The insert and the procedure run in the same DBUtils transaction, so an
                        // exception in either rolls back both.
                        global::Utils.Definitions.TTransactionStruct T = DBUtils.BeginTransaction();
                        oCmd.Transaction = DBUtils.dbTransaction;

                        if (RecID == -1)
                        {
                            int result = oCmd.ExecuteNonQuery();
                            // The new header key is read within the transaction and passed to
                            // make_invoice_subscription as the header to fill.
                            RecID = DBUtils.ReturnPK("a_isinah_invoice_subscription_header", "id_header");
                        }

                        DBUtils.RunOneSQLwException(String.Format(@"CALL make_invoice_subscription( {0}, {1}, {2}, {3}, '{4}');",
                                firstMonthDate, secondMonthDate, cbxFerquency.SelectedIndex, RecID, addCondition),
                            false);

                        DBUtils.Commit();
                        // Setting DialogResult closes the modal dialog; every failure path above
                        // leaves it open.
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception exc)
                    {
                        // The user sees only a generic warning; the exception text goes to the
                        // log.
                        DBUtils.Rollback();
                        gf.pMessage("Can not create subscription invoices", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        FileUtils.WriteInLogIMA(
                            "\r\nModule: dlgSubscriptionInvoicing; Method: btnOK_Click; Error: " + exc.Message);
                    }
                }
                else
                {
                    // With isOnlyOneInvoice, validation passing is the whole result.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void cbxPayTerms_SelectedValueChanged(object sender, EventArgs e)
        {
        }
    }
}
