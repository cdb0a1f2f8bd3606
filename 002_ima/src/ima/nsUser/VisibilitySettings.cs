using DatabaseUtils;
using Utils.Definitions;

namespace ima.nsUser
{
    /// <summary>
    /// Which parts of a screen are shown, by key, from the table visibility_settings. A key with no
    /// row (or a failed read) is shown.
    /// </summary>
    public static class VisibilitySettings
    {
        public static bool IsVisible(string key)
        {
            TDataSetStruct res = DBUtils.GetDataSet("SELECT Visible FROM visibility_settings WHERE Name = @Name",
                new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("@Name", key) });
            if (res.BasePackage.Result != 0 || res.dataSet.Tables[0].Rows.Count == 0)
                return true;
            return Utils.gf.GetBoolVal(res.dataSet.Tables[0].Rows[0]["Visible"]);
        }
    }

    /// <summary>The folder of the user's own files, as the user dialog sets it after a save.</summary>
    public static class uUserRepository
    {
        public static string DataDir = "";
    }
}
