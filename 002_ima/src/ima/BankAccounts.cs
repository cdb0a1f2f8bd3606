using DatabaseUtils;
using System;
using Utils;
using Utils.Definitions;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// The bank accounts of the banks (BankAccounts, as dlgBank lists them and dlgBankAccount edits them).
    /// </summary>
    public static class BankAccounts
    {
        /// <summary>
        /// The rate of the account's currency on the given date (Currency.GetExchangeRate); 1 when the
        /// account has no currency or cannot be read.
        /// </summary>
        public static double GetExchangeRate(int bankAccountID, int date)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT bankAccounts_currency FROM BankAccounts WHERE bankAccounts_id = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", bankAccountID) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("BankAccounts.GetExchangeRate: " + ds.BasePackage.LogMessage);
                return 1;
            }
            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return 1;
            int currencyID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["bankAccounts_currency"], -1);
            if (currencyID < 1)
                return 1;
            return Currency.GetExchangeRate(date, currencyID);
        }
    }
}
