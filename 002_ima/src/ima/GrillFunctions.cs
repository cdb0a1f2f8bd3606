using System;
using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// The grill price lists that a communication record names by ID (dlgHistory shows the list's name for a
  /// changed MODEL of Contacts_Communication).
  /// </summary>
  public static class GrillFunctions {
    /// <summary>
    /// The name of the grill price list with this ID. A failed query (logged) or a missing row gives "".
    /// </summary>
    public static string GetGrillPriceLstString(int priceListID) {
      global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT Name FROM GrillPriceList WHERE ID_GrillPriceList = @ID",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@ID", priceListID) });
      if (ds.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("GrillFunctions.GetGrillPriceLstString: " + ds.BasePackage.LogMessage);
        return "";
      }
      if (ds.dataSet.Tables[0].Rows.Count == 0) return "";
      return ds.dataSet.Tables[0].Rows[0]["Name"].ToString();
    }
  }
}
