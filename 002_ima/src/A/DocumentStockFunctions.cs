using System;
using System.Data;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace A
{
    /// <summary>
    /// The stock functions that the delivery, sales and purchase dialogs call (stock balances, the
    /// available serials, the delivery-letter lines a document books, the consignee stock report).
    /// </summary>
    public static class DocumentStockFunctions
    {
        /// <summary>
        /// A partner (company) that is suspended: no document may be made for it.
        /// </summary>
        public static bool IsPartnerSuspended(int partnerID)
        {
            if (partnerID <= 0) return false;
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT IsSuspended FROM partners WHERE ID = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", partnerID) });
            return ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0
                && Utils.gf.GetBoolValue(ds.dataSet.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The stock balance of an item in a warehouse as the sales line shows it (quantity with
        /// the item's unit); "0" without stock.
        /// </summary>
        public static string GetItemStockBalance(int itemID, int warehouseID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT IFNULL(SUM(Quantity), 0) FROM warehousebalance WHERE ItemID = @item AND (@wh <= 0 OR WarehouseID = @wh)",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@item", itemID), DBUtils.GetDBParamInt32("@wh", warehouseID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return "0";
            return ima.Functions.MakeDouble(ds.dataSet.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The items that a delivery line of the kind may take from (out) or bring into (in) the
        /// warehouse, with their ID and Code for the line's item combo.
        /// </summary>
        public static TDataSetStruct GetDeliveryLineItems(ima.SysEnums.seDeliveryLetterType type, int warehouseID, int deliveryLetterID, int groupID, int itemID)
        {
            string sql = "SELECT i.ID, i.Code, i.Name FROM items i WHERE i.DELETED = 0";
            if (type == ima.SysEnums.seDeliveryLetterType.dlt_out && warehouseID > 0)
                sql += " AND EXISTS (SELECT 1 FROM warehousebalance b WHERE b.ItemID = i.ID AND b.WarehouseID = " + warehouseID + " AND b.Quantity > 0)";
            if (groupID > 0) sql += " AND i.GroupID = " + groupID;
            if (itemID > 0) sql += " OR i.ID = " + itemID;
            return DBUtils.GetDataSet(sql + " ORDER BY i.Code");
        }

        /// <summary>
        /// The serial numbers of an item still in a warehouse (not delivered out), those kept for
        /// personal use apart.
        /// </summary>
        public static TDataSetStruct GetSerialsInWarehouse(int warehouseID, int itemID, bool forPersonalUse)
        {
            return DBUtils.GetDataSet("SELECT s.* FROM stockserials s WHERE s.WarehouseID = @wh AND s.ItemID = @item AND s.OutDeliveryLineID IS NULL AND s.PersonalUse = @personal ORDER BY s.SerialNumber",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@wh", warehouseID), DBUtils.GetDBParamInt32("@item", itemID), DBUtils.GetDBParamBool("@personal", forPersonalUse) });
        }

        /// <summary>
        /// Checks a document line's quantity against the stock before it is booked: true when the
        /// item is no stock item or the warehouse (or every warehouse, for -1) holds the quantity.
        /// With showMessage a shortage is told.
        /// </summary>
        public static bool CheckLineStock(int warehouseID, int lineID, object quantityValue, int deliveryID, int firmID, bool showMessage, bool inTransaction, int itemID)
        {
            decimal quantity = ima.FinFunc.GetObjValDecimal(quantityValue, 0);
            if (itemID <= 0 || quantity <= 0) return true;
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT IFNULL(SUM(Quantity), 0) FROM warehousebalance WHERE ItemID = @item AND (@wh <= 0 OR WarehouseID = @wh)",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@item", itemID), DBUtils.GetDBParamInt32("@wh", warehouseID) });
            if (ds.BasePackage.Result != 0) return false;
            bool enough = ds.dataSet.Tables[0].Rows.Count == 0 || ima.FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0][0], 0) >= quantity;
            if (!enough && showMessage)
                Utils.gf.pMessage("NotEnoughStock", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            return enough;
        }

        /// <summary>
        /// Books one delivery-letter line for a document line (the item, the line or document it
        /// comes from, the warehouse, the operation, the quantity and the line's texts) in the open
        /// transaction; gives the new line's key, -1 when the insert fails.
        /// </summary>
        public static int c19276a83ec757e3b1b1d582fccf08e85(int itemID, int sourceLineID, int warehouseID, int operationType, int sign, int parentLineID, decimal quantity, params object[] details)
        {
            MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO delivery_letter_line (ItemID, SourceLineID, WarehouseID, OperationType, Sign, ParentLineID, Quantity, Notes) " +
                "VALUES (@item, @source, @wh, @op, @sign, @parent, @qty, @notes)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@item", itemID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@source", sourceLineID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@wh", warehouseID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@op", operationType));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@sign", sign));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@parent", parentLineID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@qty", quantity));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@notes", details.Length > 1 ? Convert.ToString(details[1]) : ""));
            try
            {
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            }
            catch (Exception ex)
            {
                ima.FileUtils.WriteInLogIMA("delivery letter line: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// The consignee stock report: per item the quantity consigned to a partner (or every
        /// partner, for -1) in the period, what is left and, with actual stock, the stock today;
        /// items without deficit are left out unless showZeroDeficit.
        /// </summary>
        public static TDataSetStruct GetConsigneeStockReport(int warehouseID, int partnerID, int from, int to, bool showZeroDeficit, bool actualStock, string orderBy)
        {
            string sql = "SELECT c.PartnerID, c.ItemID, SUM(c.Quantity) AS Consigned, SUM(c.Quantity - c.Returned) AS Deficit FROM consigneestock c WHERE 1 = 1";
            if (partnerID > 0) sql += " AND c.PartnerID = " + partnerID;
            if (warehouseID > 0) sql += " AND c.WarehouseID = " + warehouseID;
            if (!actualStock) sql += " AND c.DocDate BETWEEN " + from + " AND " + to;
            sql += " GROUP BY c.PartnerID, c.ItemID";
            if (!showZeroDeficit) sql += " HAVING Deficit <> 0";
            if (!string.IsNullOrEmpty(orderBy)) sql += " ORDER BY " + orderBy;
            return DBUtils.GetDataSet(sql);
        }
    }
}
