using MySql.Data.MySqlClient;

namespace StockUtils
{
    /// <summary>Item lookups of the stock lists (frmStockValueOnGivenDate).</summary>
    public static class StockUtil
    {
        /// <summary>The name of the item itemID in the item table given; "" when none is found.</summary>
        public static string GetVaraName(string table, int itemID)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT name FROM " + table + " WHERE id = ?id",
                new MySqlParameter[] { new MySqlParameter("?id", itemID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return "";
            return ds.dataSet.Tables[0].Rows[0][0].ToString();
        }
    }
}
