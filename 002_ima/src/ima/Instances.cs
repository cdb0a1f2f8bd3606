using System.Data;
using MySql.Data.MySqlClient;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The objects through which the program asks for the remote server's lists. Here they run on the
    /// program's own connection.
    /// </summary>
    public static class Instances
    {
        public static readonly RemoteIma RemoteImaObj = new RemoteIma();

        public class RemoteIma
        {
            /// <summary>The server's queries.</summary>
            public readonly RemoteSql cSql = new RemoteSql();
        }

        /// <summary>
        /// The consignees' stock (consignee_user_stocks) and its movements (consignee_stock_movements),
        /// both keyed by B_NoImatges, filtered by consignee code, stamp code, item (all as parts of the
        /// text) and the date range (yyyymmdd). Each row's B_Contigut is the unit of the quantity and
        /// B_N_contigut its name.
        /// </summary>
        public class RemoteSql
        {
            private const string Filter = " WHERE B_ConsigneeCode LIKE @consignee AND B_StampCode LIKE @stamp AND B_Item LIKE @item" +
                " AND B_Date BETWEEN @dateFrom AND @dateTo";

            private static MySqlParameter[] Parameters(string consigneeCode, string stampCode, string item, int dateFrom, int dateTo)
            {
                return new MySqlParameter[] {
                    DBUtils.GetDBParamString("@consignee", "%" + consigneeCode + "%"),
                    DBUtils.GetDBParamString("@stamp", "%" + stampCode + "%"),
                    DBUtils.GetDBParamString("@item", "%" + item + "%"),
                    DBUtils.GetDBParamInt32("@dateFrom", dateFrom),
                    DBUtils.GetDBParamInt32("@dateTo", dateTo) };
            }

            /// <summary>The stock the consignees hold (FInStock), one row per stock line.</summary>
            public TDataSetStruct GetUserStocks(string consigneeCode, string stampCode, string item, int dateFrom, int dateTo)
            {
                return DBUtils.GetDataSet("SELECT B_NoImatges, B_ConsigneeCode, B_StampCode, B_Item, B_Date, FInStock, B_Contigut, B_N_contigut" +
                    " FROM consignee_user_stocks" + Filter + " ORDER BY B_Date, B_NoImatges",
                    Parameters(consigneeCode, stampCode, item, dateFrom, dateTo));
            }

            /// <summary>
            /// The stock movements (FInStock, or FSalIdep_Voutrans for a transfer); those marked not to be
            /// taken into account only when notTakenInAccount is set.
            /// </summary>
            public TDataSetStruct GetStockMovements(string consigneeCode, string stampCode, string item, int dateFrom, int dateTo, bool notTakenInAccount)
            {
                return DBUtils.GetDataSet("SELECT B_NoImatges, B_ConsigneeCode, B_StampCode, B_Item, B_Date, FInStock, FSalIdep_Voutrans, B_Contigut, B_N_contigut" +
                    " FROM consignee_stock_movements" + Filter + (notTakenInAccount ? "" : " AND B_NotTakenInAccount = 0") +
                    " ORDER BY B_Date, B_NoImatges",
                    Parameters(consigneeCode, stampCode, item, dateFrom, dateTo));
            }
        }
    }
}
