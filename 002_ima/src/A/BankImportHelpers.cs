using System;
using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace A
{
    /// <summary>The bank import's helpers: its bank account and the links of its statement lines to invoices.</summary>
    public static class BankImportHelpers
    {
        /// <summary>The bank account an import books to when none is chosen: the first one; -1 without one.</summary>
        public static int GetDefaultBankAccountID()
        {
            return ima.FinFunc.getFirstBankIMA();
        }

        /// <summary>
        /// Links a bank statement line to a bill or an invoice with the amounts it settles, in the
        /// open transaction; false when the link cannot be written.
        /// </summary>
        public static bool InsertStatementLink(int billID, int invoiceID, decimal debit, decimal credit, int statementDate, int detailID)
        {
            MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO bank_statement_links (BillID, InvoiceID, Debit, Credit, StatementDate, DetailID, UserID) " +
                "VALUES (@bill, @invoice, @debit, @credit, @date, @detail, @user)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@bill", billID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@invoice", invoiceID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@debit", debit));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@credit", credit));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@date", statementDate));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@detail", detailID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@user", GV.gv.UserData.ID));
            try
            {
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ima.FileUtils.WriteInLogIMA("bank statement link: " + ex.Message);
                return false;
            }
        }
    }
}
