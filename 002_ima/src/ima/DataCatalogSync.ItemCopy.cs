using System;
using System.Data;
using System.Data.Common;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using static ima.FileUtils;

namespace ima
{
    partial class DataCatalogSync
    {
        /// <summary>
        /// Raised when an item of this catalog has been linked to its copy in another catalog
        /// (the other catalog's id, the copy's id there).
        /// </summary>
        public static event Action<int, int> ItemLinked;

        /// <summary>
        /// Loads this catalog's items (item: id, name, itemgroupid) into lookupTable1, from
        /// which the sync copies them into the linked catalogs.
        /// </summary>
        private static void LoadLookupTables()
            {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT id, name, itemgroupid FROM item");
            if (ds.BasePackage.Result != 0)
                {
                WriteInLogIMA("DataCatalogSync.LoadLookupTables: " + ds.BasePackage.LogMessage);
                lookupTable1 = new DataTable();
                return;
                }
            lookupTable1 = ds.dataSet.Tables[0];
            }

        private static DataRow FindSourceItem(int itemId)
            {
            DataRow[] rows = lookupTable1.Columns.Contains("id") ? lookupTable1.Select("id = " + itemId) : new DataRow[0];
            return rows.Length == 0 ? null : rows[0];
            }

        /// <summary>
        /// The id of the not deleted item of the target database (targetDb) whose name is the
        /// key, or -1 when there is none or the read fails.
        /// </summary>
        private static int FindItemByKey(string itemKey, string targetDb)
            {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT id FROM `" + targetDb + "`.item WHERE name = ?name AND IFNULL(DELETED, 0) = 0 ORDER BY id",
                new MySqlParameter[] { DBUtils.GetDBParamString("name", itemKey) });
            if (ds.BasePackage.Result != 0)
                {
                WriteInLogIMA("DataCatalogSync.FindItemByKey: " + ds.BasePackage.LogMessage);
                return -1;
                }
            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["id"], -1);
            }

        /// <summary>
        /// Creates the copy of this catalog's item in the target database and returns its id, or
        /// -1 when the item is not loaded or the insert fails.
        /// </summary>
        private static int InsertItem(int itemId, string targetDb)
            {
            DataRow source = FindSourceItem(itemId);
            if (source == null)
                {
                WriteInLogIMA("DataCatalogSync.InsertItem: item " + itemId + " not found");
                return -1;
                }
            try
                {
                DbCommand command = DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO `" + targetDb + "`.item (name) VALUES (@name)";
                command.Parameters.Add(DBUtils.GetDBParamString("@name", source["name"].ToString()));
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                return DBUtils.ReturnPK("`" + targetDb + "`.item", "id");
                }
            catch (Exception ex)
                {
                WriteInLogIMA("DataCatalogSync.InsertItem: " + ex.Message);
                return -1;
                }
            }

        /// <summary>
        /// Copies the item's details (its name, and its group by the group's id) onto its copy
        /// (linkedId) in the target database. Returns false when the item is not loaded or the
        /// update fails.
        /// </summary>
        private static bool CopyItemDetails(int itemId, string targetDb, int linkedId)
            {
            DataRow source = FindSourceItem(itemId);
            if (source == null)
                {
                WriteInLogIMA("DataCatalogSync.CopyItemDetails: item " + itemId + " not found");
                return false;
                }
            try
                {
                DbCommand command = DBUtils.CommandUpdate();
                command.CommandText = "UPDATE `" + targetDb + "`.item SET name = @name, itemgroupid = @itemgroupid WHERE id = @id";
                command.Parameters.Add(DBUtils.GetDBParamString("@name", source["name"].ToString()));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@itemgroupid", source["itemgroupid"]));
                command.Parameters.Add(DBUtils.GetDBParamInt32("@id", linkedId));
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                return true;
                }
            catch (Exception ex)
                {
                WriteInLogIMA("DataCatalogSync.CopyItemDetails: " + ex.Message);
                return false;
                }
            }

        /// <summary>
        /// Stores the link from the other catalog's side too: the record of this catalog that the
        /// copy (linkedId) belongs to is read back from the link just stored. Returns false when
        /// no such link is found or it cannot be stored.
        /// </summary>
        private static bool LinkInTargetCatalog(int linkedCatalogId, int linkedId, LinkKind kind)
            {
            int localId = FindReverseLinkedId(linkedId, linkedCatalogId, kind);
            if (localId == -1)
                return false;
            return InsertLink(linkedCatalogId, GV.gv.DataCatalogID_Current, linkedId, localId, kind);
            }

        private static void OnItemLinked(int linkedCatalogId, int linkedId)
            {
            Action<int, int> handler = ItemLinked;
            if (handler != null)
                handler(linkedCatalogId, linkedId);
            }
        }
}
