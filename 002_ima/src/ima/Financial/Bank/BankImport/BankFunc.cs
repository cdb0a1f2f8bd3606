using Utils.Definitions;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima.Financial.Bank.BankImport
{
    /// <summary>
    /// The bank account lookups of the bank statement imports.
    /// </summary>
    public static class BankFunc
    {
        /// <summary>
        /// The bank account that imported statements go to when none is chosen: the first one
        /// (lowest id); -1 when there is none.
        /// </summary>
        public static int CheckBkImport()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT MIN(bankAccounts_id) FROM BankAccounts");
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1);
        }

        /// <summary>
        /// The posting account (general ledger account) of the bank account that the import's
        /// lines are booked on; -1 when the bank account has none.
        /// </summary>
        public static int GetBankBankID(int bankAccountID, int date, string filterCode, int bankImportID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT bankAccounts_gla_id FROM BankAccounts WHERE bankAccounts_id = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", bankAccountID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1);
        }
    }
}
