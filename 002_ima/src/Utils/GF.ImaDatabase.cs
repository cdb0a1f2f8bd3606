using System;
using System.Data;
using DatabaseUtils;
using Utils.Definitions;

namespace Utils
{
    // The members of gf that read ima's database (MySQL): this piece is ima's alone, as TordeRia
    // links GF.cs only.
    public partial class gf
    {
        // The messages that the dialogs show by number (hidden texts): decodes nothing and shows
        // the number itself.
        public static System.Windows.Forms.DialogResult pMessage(int number, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon, string ErrorMessage = "")
        {
            return pMessage(number.ToString(), buttons, icon, ErrorMessage);
        }

        /// <summary>
        /// The highest key of a table (the last record), -1 when the table is empty or the query
        /// fails.
        /// </summary>
        public static int GetMaxNumber(string KeyField, string TableName)
        {
            return DBUtils.ReturnPK(TableName, KeyField);
        }

        /// <summary>
        /// Gives a participant a new identifier (par_guid), the next after the highest one, inside
        /// the caller's transaction when inTransaction is set. False when the update fails.
        /// </summary>
        public static bool EditParticipantsGUID(int ParticipantID, bool inTransaction)
        {
            string sql = "UPDATE participants p, (SELECT IFNULL(MAX(par_guid), 0) + 1 AS next_guid FROM participants) n " +
                "SET p.par_guid = n.next_guid WHERE p.par_id = " + ParticipantID;
            return DBUtils.RunOneSQL(sql, true, !inTransaction).Result == 0;
        }

        /// <summary>
        /// The advisers that a support ticket message can be assigned to (Colaborador, Nome): the
        /// users who are not stopped, by name.
        /// </summary>
        public static TDataSetStruct dlgTabelaClone
        {
            get
            {
                return DBUtils.GetDataSet("SELECT ID AS Colaborador, CONCAT(FirstName, ' ', LastName) AS Nome FROM " +
                    GV.gv.IMA_MainDBName + ".users WHERE NOT fStopped ORDER BY Nome");
            }
        }

        /// <summary>
        /// The item list's tables, fields and queries (ucItems). The queries are format texts:
        /// their placeholders are given by the callers.
        /// </summary>
        public static class ims
        {
            public const string T_Items = "items";
            public const string T_ItemGroups = "itemgroups";
            public const string F_ID = "ID";
            public const string F_ParentID = "ParentID";
            public const string F_ItemName = "ItemName";
            public const string F_GroupID = "GroupID";
            public const string F_GroupName = "GroupName";
            public const string F_GroupParentID = "GroupParentID";
            public const string F_Deleted = "DELETED";
            // The field that records who deleted the item (DBUtils.SetRecordAsDeleted's user field).
            public const string V_Deleted = "DELETEDUSER";

            // {0}: the user's language.
            public const string qsel_groups_with_langs =
                "SELECT g.ID AS GroupID, g.ParentID AS GroupParentID, IFNULL(l.Name, g.Name) AS GroupName, g.DBOrder " +
                "FROM itemgroups g LEFT JOIN itemgroups_lang l ON l.GroupID = g.ID AND l.LanguageID = {0} " +
                "WHERE g.DELETED = 0 ORDER BY g.DBOrder";
            // {0}: the group IDs, {1}: the user.
            public const string qdel_UserHiddenGroupIDs_delete_insert =
                "DELETE FROM UserHiddenGroupIDs WHERE GroupID IN ({0}) AND UserID = {1}";
            // {0}: the group IDs.
            public const string qdel_itemgroups = "DELETE FROM itemgroups WHERE ID IN ({0})";
            // {0}: the group IDs; a row means that an item still stands in one of the groups.
            public const string qsel_IfAtachedToTable_1_rowsAsync =
                "SELECT ID FROM items WHERE GroupID IN ({0}) AND DELETED = 0 LIMIT 1";

            // The conditions that the item query takes as its {0} and {1}.
            public const string qsel_items_withlang_where = " AND i.GroupID IN ({0})";
            public const string qsel_items_where_fromStock = " AND i.StockItem = 1";
            public const string qsel_items_where_ITYPE__1 = " AND i.ItemType = 1";
            public const string qsel_items_where_ITYPE__2 = " AND i.ItemType = 2";
            public const string qsel_items_where_ITYPE__3 = " AND i.ItemType = 3";
            public const string qsel_items_where_ITYPE__5 = " AND i.ItemType = 5";
            // The warehouse balance columns and join (the {4} and {5} of the item query).
            public const string qsel_items_warehousebalance_fields = ", warehousebalance.WarehouseID, warehousebalance.Quantity AS WarehouseQuantity";
            public const string qsel_items_warehousebalance_tables = " LEFT JOIN warehousebalance ON warehousebalance.ItemID = i.ID";

            // {0}: the group condition, {1}: the stock condition, {2}: the language, {3}: the
            // warehouse condition, {4}/{5}: the warehouse balance columns and join, {6}: the name
            // filter, {7}: the filter-group condition.
            public const string qsel_items_withlang_dyn =
                "SELECT i.ID, i.ParentID, i.Code, IFNULL(l.Name, i.Name) AS ItemName, i.ItemType, i.GroupID, g.Name AS groupname_{4} " +
                "FROM items i LEFT JOIN items_lang l ON l.ItemID = i.ID AND l.LanguageID = {2} " +
                "LEFT JOIN itemgroups g ON g.ID = i.GroupID{5} " +
                "WHERE i.DELETED = 0{0}{1}{3}{6}{7} ORDER BY ItemName";
            // The same for the price list, with the item's list price.
            public const string qsel_items_withlang_where_forItemPrice_dyn =
                "SELECT i.ID, i.ParentID, i.Code, IFNULL(l.Name, i.Name) AS ItemName, i.ItemType, i.GroupID, g.Name AS groupname_, i.Price{4} " +
                "FROM items i LEFT JOIN items_lang l ON l.ItemID = i.ID AND l.LanguageID = {2} " +
                "LEFT JOIN itemgroups g ON g.ID = i.GroupID{5} " +
                "WHERE i.DELETED = 0{0}{1}{3}{6}{7} ORDER BY ItemName";

            // Copying an item. {0}: the item, {1}: the user whose unsaved extra field values are
            // cleared.
            public const string qset_extraItemField_toNULL = "UPDATE extraItemField SET Value = NULL WHERE ItemID = {0} AND UserID = {1} AND Saved = 0";
            // {0}: the new item, {1}: the item copied from.
            public const string qins_ItemTags_dupl = "INSERT INTO itemtags (ItemID, TagID) SELECT {0}, TagID FROM itemtags WHERE ItemID = {1}";
            public const string qins_Items_dupl =
                "INSERT INTO items (ID, ParentID, Code, Name, ItemType, GroupID, StockItem, Price, showforfilter) " +
                "SELECT {0}, ParentID, Code, Name, ItemType, GroupID, StockItem, Price, showforfilter FROM items WHERE ID = {1}";
            public const string qins_ItemLang_dupl = "INSERT INTO items_lang (ItemID, LanguageID, Name) SELECT {0}, LanguageID, Name FROM items_lang WHERE ItemID = {1}";
            // {0}: the new item, {1}: the user (-1 for all), {2}: the item copied from.
            public const string qins_extraItemField_dupl =
                "INSERT INTO extraItemField (ItemID, UserID, FieldID, Value, Saved) SELECT {0}, {1}, FieldID, Value, 1 FROM extraItemField WHERE ItemID = {2}";
        }

        /// <summary>
        /// The text of a numbered message from a JSON message file beside the program ({"number": "text", ...});
        /// the number itself when the file or the number is missing.
        /// </summary>
        public static string pMessageJSON(string fileName, int number)
        {
            string path = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, fileName);
            if (System.IO.File.Exists(path))
            {
                Newtonsoft.Json.Linq.JObject messages = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(path));
                Newtonsoft.Json.Linq.JToken text;
                if (messages.TryGetValue(number.ToString(), out text))
                    return text.ToString();
            }
            return number.ToString();
        }
    }
}
