using System;
using System.Data;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    /// <summary>
    /// The log and the texts of a subscription invoicing run (dlgSubscriptionInvoiceProcessIntervals).
    /// </summary>
    public static class SubscriptionInvoiceLogs
    {
        /// <summary>
        /// Adds a row to the run's log for the billed row (its id), with the technical and the
        /// user's message (both may be empty: the row was taken up). It is written in the open
        /// transaction when there is one.
        /// </summary>
        public static void WriteMessageInLogAddRow(int rowID, string logMessage, string userMessage)
        {
            MySqlCommand cmd = new MySqlCommand("INSERT INTO partner_subscription_invoice_log (psil_row_id, psil_log_message, psil_user_message, psil_user_id, psil_time) " +
                "VALUES (@row, @log, @msg, @user, NOW())", (MySqlConnection)DBUtils.dbConnection);
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@row", rowID));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@log", logMessage ?? ""));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@msg", userMessage ?? ""));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@user", GV.gv.UserData.ID));
            if (DBUtils.TransactionIsActive)
                cmd.Transaction = DBUtils.dbTransaction;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("SubscriptionInvoiceLogs.WriteMessageInLogAddRow: " + ex.Message + " " + logMessage + " " + userMessage);
            }
        }

        /// <summary>
        /// The description of the goods of the subscription (customer's sail) that the invoice
        /// comment names; empty when it has none.
        /// </summary>
        public static string GetInvoiceDesc(int customerID, int sailID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT csa_desc FROM partner_subscriptions_sails WHERE csa_id = @sail AND csu_id = @customer",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@sail", sailID), DBUtils.GetDBParamInt32("@customer", customerID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return "";
            return ds.dataSet.Tables[0].Rows[0]["csa_desc"].ToString().Trim();
        }

        /// <summary>
        /// The note on the invoice lines of the period billed: the period that ends at processTo
        /// and is 1, 3, 6 or 12 months long (process method 0 to 3); empty for another method.
        /// </summary>
        public static string InvoiceLawMessage(int processMethod, int processTo)
        {
            int[] months = { 1, 3, 6, 12 };
            if (processMethod < 0 || processMethod >= months.Length || processTo < 1)
                return "";
            DateTime to = gf.IntToDate(processTo);
            DateTime from = to.AddMonths(-months[processMethod]);
            return "(" + from.ToString("dd.MM.yyyy") + " - " + to.AddDays(-1).ToString("dd.MM.yyyy") + ")";
        }
    }

    /// <summary>
    /// The order number of a new invoice: a unique code with a control character.
    /// </summary>
    public static class InvoiceOrderNumber
    {
        /// <summary>
        /// A new code: the current time's ticks, as Base64 text.
        /// </summary>
        public static string GetNewNumber()
        {
            return Convert.ToBase64String(BitConverter.GetBytes(DateTime.Now.Ticks));
        }

        /// <summary>
        /// The control character of a code: the sum of its characters modulo 10.
        /// </summary>
        public static string GetControlSuffix(string number)
        {
            int sum = 0;
            foreach (char ch in number ?? "")
                sum += ch;
            return (sum % 10).ToString();
        }
    }

    /// <summary>
    /// The accounting of a billed subscription invoice.
    /// </summary>
    public static class SalesInvoiceAccounting
    {
        public struct TAccountingResult
        {
            public TBaseStruct BasePackage;
            public bool IsSuccess;
        }

        /// <summary>
        /// Marks the invoice accounted (inv_state 1) in the open transaction; IsSuccess when the
        /// invoice was found. withInvoice tells that it runs in the transaction that wrote the
        /// invoice (the first pass) rather than in one of its own.
        /// </summary>
        public static TAccountingResult AccountInvoice(int invoiceID, bool withInvoice)
        {
            TAccountingResult result = new TAccountingResult();
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.Parameters.Clear();
                cmd.CommandText = "UPDATE invoice SET inv_state = 1, inv_update_uid = @user WHERE inv_id = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@user", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", invoiceID));
                cmd.Transaction = DBUtils.dbTransaction;
                result.IsSuccess = cmd.ExecuteNonQuery() == 1;
                result.BasePackage.Result = 0;
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.BasePackage.Result = -1;
                result.BasePackage.LogMessage = ex.Message;
                result.BasePackage.UserMessage = ex.Message;
            }
            return result;
        }
    }

    /// <summary>
    /// The saving of a billed subscription invoice.
    /// </summary>
    public static class SalesInvoiceSave
    {
        /// <summary>
        /// Sets the invoice's totals from its lines (net, VAT and total, in the open transaction).
        /// showMessages is taken from the caller; nothing here shows a message.
        /// </summary>
        public static TBaseStruct SubscriptionInvoice_Save(int invoiceID, bool showMessages)
        {
            TBaseStruct result = new TBaseStruct();
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.Parameters.Clear();
                cmd.CommandText = "UPDATE invoice i, (SELECT IFNULL(SUM(procprice_finalprice), 0) net, IFNULL(SUM(procprice_finalpricevat), 0) total " +
                    "FROM productinstock WHERE procprice_inv_id = @id) p SET i.inv_price = p.net, i.inv_pricec = p.net, i.inv_pricereal = p.net, i.inv_pricerealc = p.net, " +
                    "i.inv_total = p.total, i.inv_totalc = p.total, i.inv_totalvat = p.total - p.net, i.inv_totalvatc = p.total - p.net WHERE i.inv_id = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", invoiceID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                result.Result = 0;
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
