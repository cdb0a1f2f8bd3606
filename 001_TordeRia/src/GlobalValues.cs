using System.Drawing;
using Utils.Definitions;
using TordeRia.UtilClasses;

namespace GV
{
    /// <summary>
    /// TordeRia's process-wide values. Its code names them GlobalValues (an alias in TordeRia.csproj);
    /// the shared base forms and gf, linked from ima, name them GV.gv as ima's own are named.
    /// </summary>
    public static class gv
    {
        public static TordeRia.LicenseUtil.TLicense LicenseInfo;
        public static LocalDef.TCompany Company;
        public static LocalDef.TUserData UserData;
        public static LocalDef.IMADateTime ServerDate;
        /// <summary>The key under HKEY_CURRENT_USER that holds the server name and the install path.</summary>
        public static string RegistryRoot = @"HKEY_CURRENT_USER\";
        public static string RegistryKey = @"Software\TordeRia";
        /// <summary>The server name kept in the registry (the server setting).</summary>
        public static string ServerNameMain = "";
        /// <summary>The main database and its server, which the licence names.</summary>
        public static string DALTAVO_MainDBServerName = "";
        public static string IMA_MainDBName = "";
        public static string DataCatalog_Current = "";
        public static int DataCatalogID_Current = -1;
        public static string SelectedCompanyName = "";
        public static string db_uname = "";
        public static string admpass = "";
        public static string EncodePwd = "";
        public static string MainCurrency = "";
        public static int ExeVersion = 0;
        public static string DeleteMessage = "Are you sure you want to delete the selected record?";
        public static TDataSetStruct dsWindowSize;
        public static Color DlgLeftNavigationDefault = Color.Gainsboro;

        /// <summary>No SQL Server password ships with the program: the licence's server login has none here.</summary>
        public static string db_passw()
        {
            return "";
        }
    }
}
