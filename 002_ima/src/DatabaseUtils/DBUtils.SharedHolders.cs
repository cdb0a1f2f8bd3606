using System;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace DatabaseUtils
{
    // The names and helpers that dialogs read from DBUtils and no other piece holds:
    // table names, SQL pieces of MySQL and a few queries.
    public partial class DBUtils
    {
        /// <summary>The result code of a successful call.</summary>
        public static class TBPCreturnType
        {
            public const int crtSuccessful = 0;
        }

        /// <summary>The server's date and time in SQL.</summary>
        public const string CommandSysDate = "NOW()";
        /// <summary>The marker of a named parameter in MySQL's SQL.</summary>
        public const string DBSymb = "@";
        /// <summary>The key column of a table whose new key ReturnPK reads.</summary>
        public const string ReturnPKSeqName = "ID";
        /// <summary>The key column that a combo's row is found by (Functions.GetOneColFromCombo).</summary>
        public const string Txt = "ID";
        /// <summary>The database link of the current data catalog: none (one server).</summary>
        public static string dbCurrentDbLinkName = "";
        /// <summary>The schema collection of a file's sheets and its name column (an OLE DB file source).</summary>
        public const string TABLES = "Tables", TABLE_NAME = "TABLE_NAME";
        /// <summary>The bank statement report's document number column.</summary>
        public const string ДокументНомер = "ДокументНомер";

        // Tables.
        public const string TN_FA_Attachments = "FA_Attachments";
        public const string tabRoadPlans = "road_plans", tabPlansWayPoints = "road_plans_waypoints",
            tabPlansWayPointsAssignedPartners = "road_plans_waypoints_partners", tabPartnerAddresses = "addresses";

        /// <summary>A table's name as the current data catalog's runtime schema names it (its database is the connection's).</summary>
        public static string VRuntimeSchema(string table)
        {
            return table;
        }

        /// <summary>The highest key (column ID) of a table, as ReturnPK(TableName, "ID").</summary>
        public static int ReturnPK(string TableName)
        {
            return ReturnPK(TableName, "ID");
        }

        /// <summary>Whether a table exists in the current database.</summary>
        public static bool DBIsTableExists(string table)
        {
            TDataSetStruct ds = GetDataSet("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @table",
                new MySqlParameter[] { GetDBParamString("@table", table) });
            return ds.BasePackage.Result == 0 && Convert.ToInt32(ds.dataSet.Tables[0].Rows[0][0]) > 0;
        }

        /// <summary>
        /// The photos of an address ({0}: the address), in the current database or through the
        /// database link given.
        /// </summary>
        public static string FillCommand(string dbLinkName)
        {
            string table = string.IsNullOrEmpty(dbLinkName) ? "address_photos" : dbLinkName + ".address_photos";
            return "SELECT ID, AddressID, FileName, Description FROM " + table + " WHERE AddressID = {0} ORDER BY ID";
        }

        /// <summary>A text as a quoted SQL literal (its quotes and backslashes escaped); NULL for an empty text when emptyAsNull.</summary>
        public static string gst(string text, bool emptyAsNull)
        {
            if (emptyAsNull && string.IsNullOrEmpty(text)) return "NULL";
            return "'" + MySqlHelper.EscapeString(text ?? "") + "'";
        }

        /// <summary>A text made safe to put inside a quoted SQL literal (its quotes and backslashes escaped).</summary>
        public static string FormatSQLInjection(string text)
        {
            return MySqlHelper.EscapeString(text ?? "");
        }

        // The community (EU) VAT report's lists: the sales and the purchases of goods and of
        // services with partners of other member states in a period ({0}, {1}: its first and last
        // day). With the finance module's access the posted VAT journal is read, else the invoices.
        public static string GetFinCommunityVATSalesTermekQuery(bool withAccess) { return CommunityVATQuery("S", "G", withAccess); }
        public static string GetFinCommunityVATPurchasesTermekQuery(bool withAccess) { return CommunityVATQuery("P", "G", withAccess); }
        public static string GetFinCommunityVATSalesSzolgaltatasQuery(bool withAccess) { return CommunityVATQuery("S", "S", withAccess); }
        public static string GetFinCommunityVATPurchasesSzolgaltatasQuery(bool withAccess) { return CommunityVATQuery("P", "S", withAccess); }

        private static string CommunityVATQuery(string direction, string kind, bool withAccess)
        {
            string source = withAccess ? "vat_journal" : "invoice_vat_lines";
            return "SELECT v.PartnerVATNumber, v.PartnerName, SUM(v.AmountNet) AS AmountNet FROM " + source + " v " +
                "WHERE v.Direction = '" + direction + "' AND v.ItemKind = '" + kind + "' AND v.IsCommunity = 1 " +
                "AND v.DocDate BETWEEN {0:yyyyMMdd} AND {1:yyyyMMdd} GROUP BY v.PartnerVATNumber, v.PartnerName ORDER BY v.PartnerName";
        }

        // The provider's result codes of a data set read (BasePackage.Result): none when the read succeeded.
        public enum ProviderError
        {
            none = 0
        }
    }
}
