using System;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    partial class FinFunc
    {
        /// <summary>
        /// True when the date (yyyymmdd) falls in a closed accounting interval (AccountingInterval,
        /// Closed). With showMessage the user is told so (GV.gv.AccIntervalClosedMsg). A failed
        /// read counts as closed, so nothing is booked into a period that could not be checked.
        /// </summary>
        public static bool IsAccountingClosed(int date, int companyID, bool showMessage)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) AS cnt FROM AccountingInterval WHERE Closed = 1 AND ?date BETWEEN DateBegin AND DateEnd",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("date", date) });
            bool closed;
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("FinFunc.IsAccountingClosed: " + ds.BasePackage.LogMessage);
                closed = true;
            }
            else
                closed = GetObjValInt(ds.dataSet.Tables[0].Rows[0]["cnt"], 0) > 0;
            if (closed && showMessage)
                gf.pMessage(GV.gv.AccIntervalClosedMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            return closed;
        }

        /// <summary>
        /// Books one mixed journal line (journal category 3) of a line's demarcation (accrual) or
        /// split: amountLCY on the debit of debitAccount and on the credit of creditAccount (two
        /// journal lines, text and text2), amount in the line's currency, for the purchase or the
        /// sales line given (the other is -1), not yet linked to an invoice header. Returns false
        /// when an account is missing or the insert fails; the caller's transaction decides.
        /// </summary>
        public static bool InsertMixedJLFordemarcation(int bookDate, object debitAccount, string text, object currencyID, object exchangeRate,
            decimal amount, decimal amountLCY, object creditAccount, object partnerID, object purchaseLineID, object salesLineID, string text2,
            object spendPlaceID, object workNumberID)
        {
            if (GetObjValInt(debitAccount, -1) <= 0 || GetObjValInt(creditAccount, -1) <= 0)
            {
                FileUtils.WriteInLogIMA("FinFunc.InsertMixedJLFordemarcation: an account is missing (" + debitAccount + ", " + creditAccount + ")");
                return false;
            }
            try
            {
                InsertMixedJLLeg(bookDate, debitAccount, creditAccount, amountLCY, 0, amount, 0, text, currencyID, exchangeRate, partnerID,
                    purchaseLineID, salesLineID, spendPlaceID, workNumberID);
                InsertMixedJLLeg(bookDate, creditAccount, debitAccount, 0, amountLCY, 0, amount, text2, currencyID, exchangeRate, partnerID,
                    purchaseLineID, salesLineID, spendPlaceID, workNumberID);
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("FinFunc.InsertMixedJLFordemarcation: " + ex.Message);
                return false;
            }
        }

        private static void InsertMixedJLLeg(int bookDate, object account, object balAccount, decimal debit, decimal credit, decimal debitCurrency,
            decimal creditCurrency, string text, object currencyID, object exchangeRate, object partnerID, object purchaseLineID, object salesLineID,
            object spendPlaceID, object workNumberID)
        {
            DbCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO journal (accounting_date, ID_accounting, ID_accounting_bal, debit, credit, debit_currency, credit_currency, ID_currency, " +
                              "exchange_rate, Journal_category, ID_purchase_lines, ID_sales_lines, ID_sales_header, ID_purchase_header, ID_partner, ID_spend_place, " +
                              "ID_work_number, description) VALUES (@accounting_date, @ID_accounting, @ID_accounting_bal, @debit, @credit, @debit_currency, " +
                              "@credit_currency, @ID_currency, @exchange_rate, 3, @ID_purchase_lines, @ID_sales_lines, 0, 0, @ID_partner, @ID_spend_place, " +
                              "@ID_work_number, @description)";
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@accounting_date", bookDate));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_accounting", account));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_accounting_bal", balAccount));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@debit", debit));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@credit", credit));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@debit_currency", debitCurrency));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@credit_currency", creditCurrency));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_currency", currencyID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@exchange_rate", GetObjValDecimal(exchangeRate, 1)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_purchase_lines", purchaseLineID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_sales_lines", salesLineID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_partner", partnerID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_spend_place", spendPlaceID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_work_number", workNumberID));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@description", text));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }
    }
}
