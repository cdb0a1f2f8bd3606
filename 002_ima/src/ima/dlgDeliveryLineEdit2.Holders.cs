using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The lists of the delivery line dialog (dlgDeliveryLineEdit): the accounting departments,
    /// the accounting managers and the spend places, under the column names its combos read.
    /// </summary>
    public static partial class DataCache
    {
        /// <summary>The accounting departments (tblDepts): the key as `1`, the name as `2`.</summary>
        public static TDataSetStruct dsDepts
        {
            get { return DBUtils.GetDataSet("SELECT fldID AS `1`, fldName AS `2` FROM tblDepts WHERE fldDeleted = 0 ORDER BY fldName"); }
        }

        /// <summary>The accounting managers (tblMngs): fldID, mngName and the manager's department fldDeptID.</summary>
        public static TDataSetStruct dsMngs
        {
            get { return DBUtils.GetDataSet("SELECT fldID, mngName, fldDeptID FROM tblMngs WHERE fldDeleted = 0 ORDER BY mngName"); }
        }

        /// <summary>The spend places (spend_places): fldCode the key, fldName the code and description.</summary>
        public static TDataSetStruct dsSpendPlace
        {
            get { return DBUtils.GetDataSet("SELECT ID AS fldCode, CONCAT_WS(' - ', SPENDLOCATION_NO, Description) AS fldName FROM spend_places WHERE DELETED = 0 ORDER BY SPENDLOCATION_NO"); }
        }
    }

    public static partial class StockFunctions
    {
        /// <summary>
        /// The items a delivery line may take (tblItems), with the columns the line dialog reads. Letters that
        /// take stock out of the warehouse (out, transfer, tpp, material out) list only the items in stock there
        /// (warehousebalance); the item already on the line (recID) and the item given (itemID) are always listed;
        /// groupID, when given, keeps the items of that group.
        /// </summary>
        public static TDataSetStruct GetItemsDSForSelect(SysEnums.seDeliveryLetterType dlhType, int warehouseID, int recID, int itemID, int groupID)
        {
            bool fromStock = dlhType == SysEnums.seDeliveryLetterType.dlt_out || dlhType == SysEnums.seDeliveryLetterType.dlt_transfer ||
                dlhType == SysEnums.seDeliveryLetterType.dlt_tpp || dlhType == SysEnums.seDeliveryLetterType.dlt_out_material;
            string sql = "SELECT i.fldID, i.fldName, i.fldType, i.fldServiceType, i.fldDefaultUnitOfMeasureID, i.fldPurchaseVatKeyID, i.TradingVat, " +
                "i.fldAccountConfirmID, i.fldDaysOfPaymentForTrading, i.fldManualSalesPrice FROM tblItems i " +
                "WHERE (i.fldDeleted = 0 AND (@groupID <= 0 OR i.fldGroupID = @groupID)" +
                (fromStock ? " AND EXISTS (SELECT 1 FROM warehousebalance b WHERE b.ItemID = i.fldID AND b.WarehouseID = @warehouseID AND b.Quantity > 0)" : "") +
                ") OR i.fldID = @itemID OR i.fldID IN (SELECT l.fldItemID FROM tblDeliveryLines l WHERE l.fldPK = @recID) ORDER BY i.fldName";
            return DBUtils.GetDataSet(sql, new MySqlParameter[] {
                DBUtils.GetDBParamInt32("@warehouseID", warehouseID), DBUtils.GetDBParamInt32("@recID", recID),
                DBUtils.GetDBParamInt32("@itemID", itemID), DBUtils.GetDBParamInt32("@groupID", groupID) });
        }

        /// <summary>
        /// The ledger account that the item books to in the warehouse, as "code - name": the warehouse's own
        /// account for the item (tblItemWarehouseAccounts), else the item's (tblItems.fldChartOfAccountID); "" when none.
        /// </summary>
        public static string GetChartOfAccountName(int itemID, int warehouseID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT CONCAT_WS(' - ', g.Code, g.FullName) FROM tblItems i " +
                "LEFT JOIN tblItemWarehouseAccounts w ON w.fldItemID = i.fldID AND w.fldWarehouseID = @warehouseID " +
                "JOIN GLAccounts g ON g.ID = COALESCE(w.fldAccountID, i.fldChartOfAccountID) WHERE i.fldID = @itemID",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@itemID", itemID), DBUtils.GetDBParamInt32("@warehouseID", warehouseID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables.Count == 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return "";
            return ds.dataSet.Tables[0].Rows[0][0].ToString();
        }
    }
}
