using System;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.MasterData.CompanySpecific
{
    /// <summary>
    /// The periods (lines) of a subscription contract as its invoicing (dlgPartnerSubscriptionInvoiceData) marks and
    /// describes them.
    /// </summary>
    public static class SubscriptionInvoiceFunctions
    {
        /// <summary>
        /// Stores the invoicing status of a period: the message of its last invoicing (empty: none) and, after it, a
        /// detail when one is given. It is written in the open transaction when there is one.
        /// </summary>
        public static void SetLineStatus(int lineID, string status, string detail)
        {
            string text = (status ?? "") + (string.IsNullOrEmpty(detail) ? "" : Environment.NewLine + detail);
            MySqlCommand cmd = new MySqlCommand("UPDATE partner_subscription_invoice_line SET psl_observation = @status WHERE psl_id = @id", DBUtils.dbConnection);
            cmd.Parameters.Add(DBUtils.GetDBParamString("@status", text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", lineID));
            if (DBUtils.TransactionIsActive)
                cmd.Transaction = DBUtils.dbTransaction;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("SubscriptionInvoiceFunctions.SetLineStatus: " + ex.Message + " " + text);
            }
        }

        /// <summary>
        /// The place of installation of the partner's contract: the delivery address of its first period; empty when
        /// none is given.
        /// </summary>
        public static string RemarkForPlace(int partnerID, int contractID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT l.psl_delivery_address FROM partner_subscription_invoice_line l " +
                "JOIN partner_subscription_invoice_contract c ON c.psi_id = l.psl_contract " +
                "WHERE l.psl_contract = @contract AND c.psi_partner = @partner AND l.psl_delivery_address > 0 ORDER BY l.psl_date, l.psl_id LIMIT 1",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@contract", contractID), DBUtils.GetDBParamInt32("@partner", partnerID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return "";
            return Contact.FormatAddress(Contact.GetAddress(FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1)), false);
        }

        /// <summary>
        /// The period an invoice line of the contract covers: paymentFrequency months from the first day of the posting
        /// date's month; empty without a frequency.
        /// </summary>
        public static string BuildRemark(int paymentFrequency, int postingDate)
        {
            if (paymentFrequency < 1 || postingDate < 1)
                return "";
            DateTime date = gf.IntToDate(postingDate);
            DateTime from = new DateTime(date.Year, date.Month, 1);
            return from.ToString("dd.MM.yyyy") + " - " + from.AddMonths(paymentFrequency).AddDays(-1).ToString("dd.MM.yyyy");
        }
    }

    /// <summary>
    /// The answer of a sales invoice's posting: its result, and whether the invoice had nothing to post.
    /// </summary>
    public class ErrorMessage
    {
        public TBaseStruct BaseResult;
        public bool NothingToPost;
    }

    /// <summary>
    /// The posting of a sales invoice written by the subscription invoicing.
    /// </summary>
    public static class SalesInvoicePosting
    {
        /// <summary>
        /// An invoice whose lines amount to nothing has nothing to post. With checkOnly (the pass before the
        /// invoice is committed) only that is found; otherwise the invoice is marked posted in the open transaction.
        /// </summary>
        public static ErrorMessage PostSalesInvoice(int invoiceID, bool checkOnly)
        {
            ErrorMessage result = new ErrorMessage();
            MySqlParameter[] id = { DBUtils.GetDBParamInt32("@id", invoiceID) };
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT IFNULL(SUM(ABS(sir_amount)), 0) FROM sales_invoice_line WHERE sir_header = @id", id);
            if (ds.BasePackage.Result != 0)
            {
                result.BaseResult = ds.BasePackage;
                return result;
            }
            result.NothingToPost = FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0][0], 0) == 0;
            if (checkOnly || result.NothingToPost)
                return result;

            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.Parameters.Clear();
                cmd.CommandText = "UPDATE sales_invoice SET si_posted = 1 WHERE si_id = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", invoiceID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                result.BaseResult.Result = -1;
                result.BaseResult.LogMessage = ex.Message;
                result.BaseResult.UserMessage = ex.Message;
            }
            return result;
        }
    }

    /// <summary>
    /// What follows a change of a sales invoice's lines.
    /// </summary>
    public static class Trigers
    {
        /// <summary>
        /// Sets the invoice's amount and VAT from its lines (in the open transaction). showMessages is taken from the
        /// caller; nothing here shows a message.
        /// </summary>
        public static TBaseStruct AfterUpdateSalesInvoice(int invoiceID, bool showMessages)
        {
            TBaseStruct result = new TBaseStruct();
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.Parameters.Clear();
                cmd.CommandText = "UPDATE sales_invoice SET si_amount = (SELECT IFNULL(SUM(sir_amount), 0) FROM sales_invoice_line WHERE sir_header = @id), " +
                    "si_vat_amount = (SELECT IFNULL(SUM(sir_vat_amount), 0) FROM sales_invoice_line WHERE sir_header = @id) WHERE si_id = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", invoiceID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                result.Result = -1;
                result.LogMessage = ex.Message;
                result.UserMessage = ex.Message;
            }
            return result;
        }
    }
}
