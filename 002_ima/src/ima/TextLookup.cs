using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The text (Name) of a row of a code list, by the list's table and the row's ID.
    /// </summary>
    public static class TextLookup
    {
        /// <summary>
        /// The Name of the row id of the table; "" when there is none or it can't be read.
        /// </summary>
        public static string GetItemText(string tableName, int id)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT Name FROM `" + tableName.Replace("`", "") + "` WHERE ID = @id",
                new MySqlParameter[] { new MySqlParameter("@id", id) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return "";
            return ds.dataSet.Tables[0].Rows[0]["Name"].ToString();
        }
    }
}
