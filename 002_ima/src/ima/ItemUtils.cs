using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Rules on items that several parts of the item dialog share.
    /// </summary>
    public static class ItemUtils
    {
        /// <summary>
        /// An item is locked once stock has moved on it (item_in_out): its unit, template data and extra units
        /// may then only be changed by users allowed to edit used items. A failed look-up counts as locked.
        /// </summary>
        public static bool IsItemLocked(int itemID)
        {
            if (itemID < 1) return false;
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) AS Cnt FROM item_in_out WHERE ITIN_ITEM_ID = ?id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", itemID) });
            if (ds.BasePackage.Result != 0) return true;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Cnt"], 0) > 0;
        }
    }
}
