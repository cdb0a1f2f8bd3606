using MySql.Data.MySqlClient;

namespace GV
{
    /// <summary>The data calls of the stock reports that run a stored procedure of the database.</summary>
    public static class appData
    {
        public static class cStock_Transfers
        {
            /// <summary>
            /// The stock moved to and from consignees (frmStockConsignee): the procedure
            /// SpRepStockTransferMovements with the caller's arguments in order.
            /// </summary>
            public static Utils.Definitions.TDataSetStruct SpRepStockTransferMovements(int id, int partnerID, int dateFrom, int dateTo,
                bool showZeroDeficit, bool displayActualStock, string orderBy)
            {
                return DatabaseUtils.DBUtils.GetDataSet("CALL SpRepStockTransferMovements(?id, ?partnerID, ?dateFrom, ?dateTo, ?showZeroDeficit, ?displayActualStock, ?orderBy)",
                    new MySqlParameter[] { new MySqlParameter("?id", id), new MySqlParameter("?partnerID", partnerID), new MySqlParameter("?dateFrom", dateFrom),
                        new MySqlParameter("?dateTo", dateTo), new MySqlParameter("?showZeroDeficit", showZeroDeficit),
                        new MySqlParameter("?displayActualStock", displayActualStock), new MySqlParameter("?orderBy", orderBy) });
            }
        }
    }
}
