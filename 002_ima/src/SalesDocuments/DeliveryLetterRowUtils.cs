namespace SalesDocuments
{
    using System;
    using System.Data.Common;

    /// <summary>
    /// The stock work of a delivery letter's rows (DeliveryLetter_Rows): a row moves the stock of its
    /// stock card (StockCard) by its amount.
    /// </summary>
    public static class DeliveryLetterRowUtils
    {
        /// <summary>
        /// Moves the stock card's stock by the row's amount, inside the shared transaction: an outgoing
        /// letter takes it off the stock, an incoming one (incoming) puts it on. A row priced by the
        /// package (byPackage) counts its amount in packages of the row's pkgInUnits. The amount of an
        /// earlier version of the row (oldRowId, -1 for none) is given back first.
        /// Returns false (and logs) when nothing could be written.
        /// </summary>
        public static bool UpdateStock(int rowId, int oldRowId, object amount, int stockCardId, int units, bool byPackage, bool incoming, int warehouseId)
        {
            try
            {
                if (stockCardId == -1)
                    return true;
                decimal quantity = ima.FinFunc.GetObjValDecimal(amount, 0, false);
                if (byPackage)
                    quantity = quantity * PackageUnits(rowId);
                if (oldRowId != -1)
                {
                    Utils.Definitions.TDataSetStruct oldRow = DatabaseUtils.DBUtils.GetDataSet("SELECT Amount, price1type FROM DeliveryLetter_Rows WHERE id=" + oldRowId);
                    if (oldRow.dataSet.Tables[0].Rows.Count > 0)
                    {
                        decimal oldQuantity = ima.FinFunc.GetObjValDecimal(oldRow.dataSet.Tables[0].Rows[0]["Amount"], 0, false);
                        if (oldRow.dataSet.Tables[0].Rows[0]["price1type"].ToString() == "1")
                            oldQuantity = oldQuantity * PackageUnits(oldRowId);
                        quantity = quantity - oldQuantity;
                    }
                }
                DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = "UPDATE StockCard SET stock = IFNULL(stock, 0) + @quantity WHERE id = @id";
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@quantity", incoming ? quantity : -quantity));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@id", stockCardId));
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception exception)
            {
                ima.FileUtils.WriteInLogIMA("Napaka (DeliveryLetterRowUtils.UpdateStock):" + exception.Message);
                return false;
            }
        }

        // The units in one package of the row (1 when it gives none).
        private static decimal PackageUnits(int rowId)
        {
            Utils.Definitions.TDataSetStruct row = DatabaseUtils.DBUtils.GetDataSet("SELECT pkgInUnits FROM DeliveryLetter_Rows WHERE id=" + rowId);
            if (row.dataSet.Tables[0].Rows.Count == 0)
                return 1;
            decimal pkg = ima.FinFunc.GetObjValDecimal(row.dataSet.Tables[0].Rows[0]["pkgInUnits"], 1, false);
            return pkg == 0 ? 1 : pkg;
        }
    }
}
