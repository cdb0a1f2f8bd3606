using System;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Stock steps that the delivery-line and stock-link dialogs run. Partial: each area adds the
    /// steps its dialogs call.
    /// </summary>
    public static partial class StockFunctions
    {
        /// <summary>
        /// Recalculates the prices of the item's units (ItemPrices): each unit's price is the item's price times
        /// the unit's exchange ratio. Runs in the caller's open transaction, if any; false when it failed.
        /// </summary>
        public static bool RecalcItemPrices(int itemID)
        {
            try
            {
                DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE ItemPrices p JOIN items i ON i.ID = p.Item_ID SET p.Price = IFNULL(i.Price, 0) * p.Default_Exch_Ratio WHERE p.Item_ID = @itemID";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
                if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("StockFunctions.RecalcItemPrices: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Records the quantity that one line (a delivery line dllID or a sales line slID; -1 where
        /// not given) takes of an article from a warehouse (stock_line_use): the line's earlier
        /// row is replaced. With openTransaction the step runs in a transaction of its own,
        /// otherwise in the caller's open transaction, if any. Returns false when it failed.
        /// </summary>
        public static bool EditStock(int dllID, int slID, double qty, int articleID, int warehouseID, bool partnerStock, bool openTransaction, int poLineID)
        {
            if (openTransaction)
            {
                TTransactionStruct trans = DBUtils.BeginTransaction();
            }
            try
            {
                DbCommand cmd = DBUtils.CommandDelete();
                cmd.CommandText = "DELETE FROM stock_line_use WHERE dll_id = @dll_id AND sales_line_id = @sales_line_id AND po_line_id = @po_line_id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@dll_id", dllID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@sales_line_id", slID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@po_line_id", poLineID));
                cmd.Transaction = DBUtils.TransactionIsActive ? DBUtils.dbTransaction : null;
                cmd.ExecuteNonQuery();

                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO stock_line_use (dll_id, sales_line_id, po_line_id, article_id, warehouse_id, partner_stock, qty) " +
                                  "VALUES (@dll_id, @sales_line_id, @po_line_id, @article_id, @warehouse_id, @partner_stock, @qty)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@dll_id", dllID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@sales_line_id", slID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@po_line_id", poLineID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@article_id", articleID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@warehouse_id", warehouseID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@partner_stock", partnerStock ? 1 : 0));
                cmd.Parameters.Add(DBUtils.GetDBParamDouble("@qty", qty));
                cmd.Transaction = DBUtils.TransactionIsActive ? DBUtils.dbTransaction : null;
                cmd.ExecuteNonQuery();

                if (openTransaction)
                {
                    TBaseStruct commit = DBUtils.Commit();
                }
                return true;
            }
            catch (Exception e)
            {
                if (openTransaction)
                {
                    TBaseStruct rollback = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("StockFunctions.EditStock: " + e.Message);
                return false;
            }
        }
    }
}
