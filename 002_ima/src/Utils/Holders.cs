using System;
using System.Data;
using DatabaseUtils;

namespace Utils
{
    // The holders of namespace Utils that dialogs read and no other file holds.

    /// <summary>The caption of dlgCurrency.</summary>
    public static class BufWords
    {
        public const string BufWord78 = "Currency";
    }

    /// <summary>The English error caption.</summary>
    public static class Language
    {
        public static class English
        {
            public const string Error = "Error";
        }
    }

    /// <summary>The quantities of the stock reports rounded by the rule of their setting (the document quantity's whole units).</summary>
    public static class FuncNum
    {
        public static decimal Round(string setting, decimal value)
        {
            return Math.Round(value, 0, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// The global master data's hierarchy kept by hand where a database trigger would keep it:
    /// each row's key and full path (PKID, Hierarchy) is written to the hierarchy table in the
    /// caller's transaction.
    /// </summary>
    public static class pDBFunctions
    {
        public static void CommitHierarchyTriggerManually(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "REPLACE INTO m_globalmasterdata_hierarchy (PKID, Hierarchy) VALUES (@pkid, @hierarchy)";
                cmd.Parameters.Add(DBUtils.GetDBParamString("@pkid", row["PKID"]));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@hierarchy", row["Hierarchy"]));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
            }
        }
    }

    public static class AccEngine
    {
        public static class Payroll_VALUE
        {
            public static class PeriodValue
            {
                /// <summary>
                /// The highest family income that may be split, of the latest payroll period that
                /// sets one; no limit without one.
                /// </summary>
                public static decimal AmountFamilyIncomeMax
                {
                    get
                    {
                        Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT AmountFamilyIncomeMax FROM payroll_period_values WHERE AmountFamilyIncomeMax IS NOT NULL ORDER BY PeriodFrom DESC LIMIT 1");
                        if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return decimal.MaxValue;
                        return Convert.ToDecimal(ds.dataSet.Tables[0].Rows[0][0]);
                    }
                }
            }
        }
    }

    /// <summary>The company's bank accounts for the invoice import's combos (nickname, description).</summary>
    public static class gcf
    {
        public static Utils.Definitions.TDataSetStruct bank_accountsCompany_comboData
        {
            get
            {
                return DBUtils.GetDataSet("SELECT a.bankAccounts_id AS nickname, CONCAT(IFNULL(b.banks_name, ''), ' ', a.bankAccounts_number) AS description " +
                    "FROM BankAccounts a LEFT JOIN banks b ON b.banks_id = a.bankAccounts_bank WHERE IFNULL(a.ISDELETED, 0) = 0 ORDER BY description");
            }
        }
    }
}

namespace Utils.Definitions
{
    /// <summary>The result of a call: success.</summary>
    public static class eResult
    {
        public const int OK = 0;
    }

    public enum Results
    {
        ok = 0
    }

    /// <summary>The kinds of objects a stock link points at: a document.</summary>
    public enum ToType
    {
        ot_doc = 1
    }
}

namespace Utils.Definitions
{
    public partial struct TDataSetStruct
    {
        /// <summary>
        /// The items that a document line of the kind may name, for its item combo (itemBoxName,
        /// iName): the stock items of the warehouse for a delivery out, every item otherwise.
        /// </summary>
        public static TDataSetStruct BuildTDataSetStruct(ima.SysEnums.seDeliveryLetterType type, int warehouseID, int partnerID, int recID, int itemID)
        {
            string sql = "SELECT i.ID AS itemBoxName, i.Name AS iName, i.Code FROM items i WHERE i.DELETED = 0";
            if (type == ima.SysEnums.seDeliveryLetterType.dlt_out && warehouseID > 0)
                sql += " AND EXISTS (SELECT 1 FROM warehousebalance b WHERE b.ItemID = i.ID AND b.WarehouseID = " + warehouseID + " AND b.Quantity > 0)";
            if (itemID > 0) sql += " OR i.ID = " + itemID;
            return DatabaseUtils.DBUtils.GetDataSet(sql + " ORDER BY i.Name");
        }
    }
}

namespace pComponents
{
    /// <summary>The fields a record is marked deleted with, and MySQL's lock wait message.</summary>
    public static class pPackage
    {
        public static class PackageConstants
        {
            public const string UPDATER_DELETE_FIELD = "DELETED", DELETED_TIME_FIELD = "DELETEDUSER";
            public const string INSERT_FAIL_POSTGRE_LOCK = "Lock wait timeout exceeded; try restarting transaction";
        }
    }
}

namespace pCommon
{
    /// <summary>The result codes of the stock list's query.</summary>
    public static class Enums
    {
        public enum Rslt
        {
            Ok = 0
        }
    }

    /// <summary>The message of a help that has no page in the user's language.</summary>
    public static class Constants
    {
        public const string NO_DATA_HELP_FOR_THIS_LANG = "There is no help in this language.";
    }
}
