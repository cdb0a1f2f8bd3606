using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Stock figures of the movement items (Polozky).
    /// </summary>
    public static class pMain
    {
        /// <summary>
        /// The quantity of a product in a warehouse: the sum of its movement items' quantities
        /// (Mnozstvo), 0 when it has none or the stock cannot be read.
        /// </summary>
        public static decimal GetStav(int warehouseID, int productID)
        {
            TDataSetStruct stock = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                "SELECT IFNULL(SUM(Mnozstvo), 0) FROM Polozky WHERE Sklad = {0} AND Produkt = {1}", warehouseID, productID));
            if (stock.BasePackage.Result != 0 || stock.dataSet.Tables[0].Rows.Count == 0)
                return 0;
            return FinFunc.GetObjValDecimal(stock.dataSet.Tables[0].Rows[0][0], 0);
        }
    }
}
