using System;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The values that the delivery letters look up by a kind and an id (tax_lookup): "VAT" with
    /// an item's id gives the item's VAT rate, the company's code (cUtils.cMyCompanyCode) with a
    /// delivery letter's id gives the letter's watermark text.
    /// </summary>
    public static class TaxUtils
    {
        /// <summary>
        /// The value stored for the kind and id, or DBNull when none is stored or the read fails.
        /// </summary>
        public static object Lookup(string kind, int id)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT value FROM tax_lookup WHERE kind = ?kind AND id = ?id",
                new MySqlParameter[] { DBUtils.GetDBParamString("kind", kind), DBUtils.GetDBParamInt32("id", id) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("TaxUtils.Lookup: " + ds.BasePackage.LogMessage);
                return DBNull.Value;
            }
            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return DBNull.Value;
            return ds.dataSet.Tables[0].Rows[0]["value"];
        }
    }

    /// <summary>
    /// The codes of this company and place that the delivery letters print.
    /// </summary>
    public static class cUtils
    {
        /// <summary>
        /// The company's code: its financial code.
        /// </summary>
        public static string cMyCompanyCode
        {
            get { return GV.gv.Company.FinancialCode ?? ""; }
        }

        /// <summary>
        /// The location code that the delivery letters add to the item names (when
        /// Sett_DisplayItemLocationCodeOnDeliveryLetter is on).
        /// </summary>
        public static string cMyLocCode = "";
    }
}
