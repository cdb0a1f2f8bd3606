using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace A
{
    /// <summary>
    /// Finds items by a code typed in a document line: its code, its barcode or its internal
    /// codes; a delivery out finds stock items only when onlyStock is set.
    /// </summary>
    public static class c4fe9c6a6adb9b7311232c1acb9dd6f61
    {
        public static TDataSetStruct FindItemsByCode(string code, ima.SysEnums.seDeliveryLetterType type, string extraWhere, bool onlyActive)
        {
            string sql = "SELECT i.* FROM items i WHERE (i.Code = @code OR i.Barcode = @code OR i.ID IN (SELECT ItemID FROM ItemInternalCodes WHERE Code = @code))";
            if (onlyActive) sql += " AND i.DELETED = 0";
            if (type == ima.SysEnums.seDeliveryLetterType.dlt_out) sql += " AND i.StockItem = 1";
            if (!string.IsNullOrEmpty(extraWhere)) sql += " AND " + extraWhere;
            return DBUtils.GetDataSet(sql, new MySqlParameter[] { DBUtils.GetDBParamString("@code", code) });
        }

        /// <summary>The extra condition of the search: none.</summary>
        public static string ExtraSearchCondition()
        {
            return "";
        }
    }
}
