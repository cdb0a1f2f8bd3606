using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Stock lists of the stock item dialog (dlgStock).
    /// </summary>
    public static class stockF
    {
        /// <summary>
        /// The serials (batches) of a stock item (StockSerial, by its InventData_id), by batch number.
        /// </summary>
        public static TDataSetStruct GetStockSerialForDialog(int inventDataID)
        {
            return DBUtils.GetDataSet("SELECT StockSerial_id, batchNumber FROM StockSerial WHERE InventData_id = @id ORDER BY batchNumber",
                new MySqlParameter[] { new MySqlParameter("@id", inventDataID) });
        }
    }
}
