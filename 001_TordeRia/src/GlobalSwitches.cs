using TordeRia.UtilClasses;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// The program's on/off switches, read once at start-up from the company's _Settings row, where
    /// SettingsFromDB reads the stock price settings; a switch stays off when it can't be read.
    /// </summary>
    public static class GlobalSwitches
    {
        /// <summary>Sale prices are built from the stock list price (StockPrice.BuildSalesPrice).</summary>
        public static bool gswUseStockListPrice = false;

        public static void GetGlobalSwitches()
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("select Sett_UseStockListPrice from _Settings");
            if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0)
                gswUseStockListPrice = ds.dataSet.Tables[0].Rows[0]["Sett_UseStockListPrice"].ToString() == "True";
            else
                FileUtils.WriteInLogIMA("GlobalSwitches.GetGlobalSwitches: " + ds.BasePackage.LogMessage);
        }
    }
}
