using System;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Look-ups that the printed documents make through the main window's search.
    /// </summary>
    public static class MainWindow
    {
        /// <summary>
        /// A partner's code of the given kind (partner_codes: "id_number" its identification
        /// number, "item_code" the code it gives the items), or "" when it has none.
        /// </summary>
        public static string DoSearchCode(string codeType, int partnerID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT code FROM partner_codes WHERE partner_id = ?partner_id AND code_type = ?code_type",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("partner_id", partnerID), DBUtils.GetDBParamString("code_type", codeType) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("MainWindow.DoSearchCode: " + ds.BasePackage.LogMessage);
                return "";
            }
            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return "";
            return ds.dataSet.Tables[0].Rows[0]["code"].ToString();
        }
    }
}
