/*
 * Synchronizes an item from the current data catalog with each catalog linked to it, and records
 * the pairs of matching ids in a link table in the main database. LoadCatalogLinks fills the
 * shared static CatalogLinks set. IsSyncEnabled and SyncItem filter that set by
 * GV.gv.DataCatalogID_Current, so it must be loaded before they run. For each linked catalog,
 * SyncItem looks for a counterpart through a stored link (forward, then reverse), then by key, and
 * inserts a new one only if all of these fail; it then updates the counterpart and records the
 * link. Helpers report failure as -1 or false and write the cause to the IMA log instead of
 * throwing, and their write commands join DBUtils.dbTransaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using ima;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using static ima.FileUtils;

namespace ima
{
    partial class DataCatalogSync
    {
        public DataCatalogSync()
        {
        }
        public static TDataSetStruct CatalogLinks = default(TDataSetStruct);

        private static DataTable lookupTable1 = new DataTable();
        private static DataTable lookupTable2 = new DataTable();
        private static DataTable lookupTable3 = new DataTable();
        private static DataTable lookupTable4 = new DataTable();
        private static DataTable lookupTable5 = new DataTable();
        private static DataTable lookupTable6 = new DataTable();
        private static DataTable lookupTable7 = new DataTable();

        public static void LoadCatalogLinks()
            {
            // Replaces the cached link set with a fresh read from the main database; later changes
            // to the link table are not seen until this runs again.
            CatalogLinks = DBUtils.GetDataSet(string.Format(EncodedStrings.Get(4742092), GV.gv.IMA_MainDBName));
            }

        /// <summary>
        /// Looks up the stored link from localId in the current catalog to its counterpart in
        /// linkedCatalogId, and returns the counterpart's id. A failed query, no matching row or
        /// any exception all give -1, which SyncItem treats as "no link".
        /// </summary>
        private static int FindLinkedId(int localId, int linkedCatalogId, LinkKind kind)
            {
            string localColumn = "";
            string linkedColumn = "";
            // Turns the kind into the pair of column names; the local column goes into the query
            // and the linked column is read from the result.
            GetLinkColumns(kind, out localColumn, out linkedColumn);
            try
                {
                string query = EncodedStrings.Get(4742147);
                TDataSetStruct result;
                result = DBUtils.GetDataSet(string.Format(query, GV.gv.IMA_MainDBName, GV.gv.DataCatalogID_Current, linkedCatalogId, localId, localColumn));
                if (result.BasePackage.Result != 0)
                    {
                    WriteInLogIMA(EncodedStrings.Get(4742381) + result.BasePackage.LogMessage);
                    return -1;
                    }
                if (result.dataSet.Tables[0].Rows.Count == 0)
                    return -1;
                // Only the first row is read if several match; the -1 default passed here matches
                // the not-found value that callers test for.
                return FinFunc.GetObjValInt(result.dataSet.Tables[0].Rows[0][linkedColumn], -1);
                }
            catch (Exception ex)
                {
                WriteInLogIMA(EncodedStrings.Get(4742454) + ex.Message);
                return -1;
                }
            }

        /// <summary>
        /// Maps a link kind to the column holding the id on this catalog's side and the column
        /// holding the id on the linked catalog's side.
        /// </summary>
        private static void GetLinkColumns(LinkKind kind, out string localColumn, out string linkedColumn)
            {
            // Both outputs start empty, so a kind outside the six cases leaves them as empty
            // strings instead of unassigned.
            linkedColumn = "";

            localColumn = "";

            switch (kind)
                {
                case LinkKind.Item:
                    localColumn = EncodedStrings.Get(4742535);
                    linkedColumn = EncodedStrings.Get(4742566);
                    break;
                case LinkKind.Partner:
                    localColumn = EncodedStrings.Get(4742593);
                    linkedColumn = EncodedStrings.Get(4742630);
                    break;
                case LinkKind.Unit:
                    localColumn = EncodedStrings.Get(4742663);
                    linkedColumn = EncodedStrings.Get(4742698);
                    break;
                case LinkKind.Group:
                    localColumn = EncodedStrings.Get(4742729);
                    linkedColumn = EncodedStrings.Get(4742764);
                    break;
                case LinkKind.Tax:
                    localColumn = EncodedStrings.Get(4742795);
                    linkedColumn = EncodedStrings.Get(4742826);
                    break;

                case LinkKind.Warehouse:
                    localColumn = EncodedStrings.Get(4742853);
                    linkedColumn = EncodedStrings.Get(4742888);
                    break;
                }
            }

        /// <summary>
        /// Searches the link table from the other direction: itemId is matched against the linked
        /// column and the local column is returned, so a link stored the other way round is still
        /// found.
        /// </summary>
        private static int FindReverseLinkedId(int itemId, int linkedCatalogId, LinkKind kind)
            {
            string localColumn = "";
            string linkedColumn = "";
            GetLinkColumns(kind, out localColumn, out linkedColumn);
            try
                {
                string query = EncodedStrings.Get(4742919);
                TDataSetStruct result;
                // The arguments have the same order as in FindLinkedId, but the linked column is
                // passed where that method passes the local one.
                result = DBUtils.GetDataSet(string.Format(query, GV.gv.IMA_MainDBName, GV.gv.DataCatalogID_Current, linkedCatalogId, itemId, linkedColumn));
                if (result.BasePackage.Result != 0)
                    {
                    WriteInLogIMA(EncodedStrings.Get(4743153) + result.BasePackage.LogMessage);
                    return -1;
                    }
                if (result.dataSet.Tables[0].Rows.Count == 0)
                    return -1;
                return FinFunc.GetObjValInt(result.dataSet.Tables[0].Rows[0][localColumn], -1);
                }
            catch (Exception ex)
                {
                WriteInLogIMA(EncodedStrings.Get(4743222) + ex.Message);
                return -1;
                }
            }

        /// <summary>
        /// Records that localId in catalogId matches linkedId in linkedCatalogId, and returns true
        /// if the link now exists.
        /// </summary>
        private static bool InsertLink(int catalogId, int linkedCatalogId, int localId, int linkedId, LinkKind kind)
            {
            string localColumn = "";
            string linkedColumn = "";
            GetLinkColumns(kind, out localColumn, out linkedColumn);

            try
                {
                string query = EncodedStrings.Get(4743299);
                TDataSetStruct result;
                DbCommand command;
                // Checks first whether this exact pair is already stored, which makes calling this
                // twice for the same pair harmless.
                result = DBUtils.GetDataSet(string.Format(query, GV.gv.IMA_MainDBName, catalogId, linkedCatalogId, localColumn, localId, linkedColumn, linkedId));
                if (result.BasePackage.Result != 0)
                    {
                    WriteInLogIMA(EncodedStrings.Get(4743567) + result.BasePackage.LogMessage);
                    return false;
                    }

                // An existing row counts as success, and nothing more is inserted.
                if (result.dataSet.Tables[0].Rows.Count > 0)
                    return true;
                command = DBUtils.CommandInsert();
                command.CommandText = string.Format(EncodedStrings.Get(4743644), GV.gv.IMA_MainDBName, localColumn, linkedColumn);
                command.Parameters.Add(DBUtils.GetDBParamInt32(EncodedStrings.Get(4743998), catalogId));
                command.Parameters.Add(DBUtils.GetDBParamInt32(EncodedStrings.Get(4744029), linkedCatalogId));
                command.Parameters.Add(DBUtils.GetDBParamInt32(localColumn, localId));
                command.Parameters.Add(DBUtils.GetDBParamInt32(linkedColumn, linkedId));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(4744056), GV.gv.UserData.ID));
                // The insert joins the shared transaction, so it is committed or rolled back
                // together with the other sync writes.
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                return true;
                }
            catch (Exception ex)
                {
                WriteInLogIMA(EncodedStrings.Get(4744079) + ex.Message);

                return false;
                }
            }

        // Vraca PK tabele
        private static int GetOrInsertByValue(string targetDb, decimal value)
            {
            // Finds a row in targetDb whose value equals value and returns its key, or inserts one
            // and returns the new key; -1 means failure.
            try
                {
                // decimal.ToString follows the current culture, so under a comma culture 12,5 is
                // rewritten to 12.5 before it is put into the SQL text.
                TDataSetStruct result = DBUtils.GetDataSet(string.Format(EncodedStrings.Get(4744170), targetDb, value.ToString().Replace(',', '.')));

                if (result.BasePackage.Result != 0)
                    {
                    WriteInLogIMA(EncodedStrings.Get(4744330) + result.BasePackage.LogMessage);
                    return -1;
                    }

                // No match: a row is inserted with two text fields made from MakeDouble(value, 0)
                // plus a fixed suffix, and with the exact decimal value.
                if (result.dataSet.Tables[0].Rows.Count == 0)
                    {
                    DbCommand command = DBUtils.CommandUpdate();
                    command.CommandText = string.Format(EncodedStrings.Get(4744381), targetDb);
                    command.Parameters.Add(DBUtils.GetDBParamString(EncodedStrings.Get(2495311), Functions.MakeDouble(value, 0) + EncodedStrings.Get(76007)));
                    command.Parameters.Add(DBUtils.GetDBParamString(EncodedStrings.Get(2495330), Functions.MakeDouble(value, 0) + EncodedStrings.Get(76007)));
                    command.Parameters.Add(DBUtils.GetDBParamDecimal(EncodedStrings.Get(2495349), value));
                    command.Transaction = DBUtils.dbTransaction;

                    command.ExecuteNonQuery();
                    // The new key is read back through ReturnPK on the same connection, before any
                    // other insert can change what it returns.
                    return DBUtils.ReturnPK(targetDb + EncodedStrings.Get(4744577), EncodedStrings.Get(434561));
                    }
                // Exactly one match returns its key. More than one match is ambiguous and falls
                // through to -1.
                if (result.dataSet.Tables[0].Rows.Count == 1)
                    return FinFunc.GetObjValInt(result.dataSet.Tables[0].Rows[0][EncodedStrings.Get(434561)], -1);

                return -1;
                }
            catch (Exception ex)
                {
                WriteInLogIMA(EncodedStrings.Get(4744586) + ex.Message);
                return -1;
                }
            }

        /// <summary>
        /// Finds a row in targetDb by name and returns its key, or inserts it with the current
        /// user's id and returns the new key; -1 means failure.
        /// </summary>
        private static int GetOrInsertByName(string targetDb, string name)
            {
            try
                {
                // The name is escaped only for the lookup text; the insert passes the raw name as
                // a parameter, where no escaping is needed.
                string safeName = name == null ? null : MySqlHelper.EscapeString(name);
                TDataSetStruct result = DBUtils.GetDataSet(string.Format(EncodedStrings.Get(4744645), targetDb, safeName));
                if (result.BasePackage.Result != 0)
                    {
                    WriteInLogIMA(EncodedStrings.Get(4744815) + result.BasePackage.LogMessage);
                    return -1;
                    }

                if (result.dataSet.Tables[0].Rows.Count == 0)
                    {
                    DbCommand command = DBUtils.CommandUpdate();
                    command.CommandText = string.Format(EncodedStrings.Get(4744858), targetDb);
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EncodedStrings.Get(4166516), GV.gv.UserData.ID));
                    command.Parameters.Add(DBUtils.GetDBParamString(EncodedStrings.Get(4166539), name));
                    command.Transaction = DBUtils.dbTransaction;

                    command.ExecuteNonQuery();
                    return DBUtils.ReturnPK(targetDb + EncodedStrings.Get(4745034), EncodedStrings.Get(1421466));
                    }

                // Unlike the value lookup, several matches are not treated as an error here; the
                // first row's key is returned.
                return FinFunc.GetObjValInt(result.dataSet.Tables[0].Rows[0][EncodedStrings.Get(1421466)], -1);
                }
            catch (Exception ex)
                {
                WriteInLogIMA(EncodedStrings.Get(4745069) + ex.Message);
                return -1;
                }
            }
        /// <summary>
        /// Reads the current catalog's sync flag from the cached link set and compares it with
        /// GV.gv.TrueText. If no row matches, rows[0] throws, and the catch turns this into false.
        /// </summary>
        public static bool IsSyncEnabled()
            {
            try
                {
                DataRow[] rows = CatalogLinks.dataSet.Tables[0].Select(EncodedStrings.Get(4745120) + GV.gv.DataCatalogID_Current);
                return rows[0][EncodedStrings.Get(1858923)].ToString() ==
    GV.gv.TrueText;
                }
            catch
                {
                return false;
                }
            }

        /// <summary>
        /// Returns true when there is nothing to do or every linked catalog was handled; the first
        /// failing step returns false at once, and work already done for earlier catalogs is left
        /// to the shared transaction.
        /// </summary>
        public static bool SyncItem(int itemId, string itemKey)
            {
            if (!IsSyncEnabled())
                return true;
            LoadLookupTables();

            try
                {
                // Every cached link row for the current catalog names one target catalog; one
                // column gives its id and another gives the database name that is passed on as
                // targetDb.
                DataRow[] rows = CatalogLinks.dataSet.Tables[0].Select(string.Format(EncodedStrings.Get(4745133), GV.gv.DataCatalogID_Current));
                int linkedId = -1;
                bool foundByKey = false;
                foreach (DataRow row in rows)
                    {
                    // Lookup order: stored forward link, stored reverse link, match by key, then
                    // insert. Example: item 15 with no link to catalog 3 whose key matches record
                    // 42 is updated as 42, and the pair (current, 3, 15, 42) is then stored.
                    linkedId = FindLinkedId(itemId, FinFunc.GetObjValInt(row[EncodedStrings.Get(1215693)], -1), LinkKind.Item);
                    if (linkedId == -1)
                    linkedId = FindReverseLinkedId(itemId, FinFunc.GetObjValInt(row[EncodedStrings.Get(1215693)], -1), LinkKind.Item);
                    if (linkedId == -1)
                        {
                        // Set before the key search runs. If that search also returns -1, the
                        // insert branch is taken, and that branch does not read this flag.
                        foundByKey = true;
                        linkedId = FindItemByKey(itemKey, row[EncodedStrings.Get(1212384)].ToString());
                        }
                    if (linkedId == -1)
                        {
                        // A new counterpart must get its details copied, its link stored on both
                        // sides and OnItemLinked called, in that order; any false result stops the
                        // whole sync.
                        linkedId = InsertItem(itemId, row[EncodedStrings.Get(1212384)].ToString());
                        if (linkedId == -1)
                        return false;

                        bool copied = CopyItemDetails(itemId, row[EncodedStrings.Get(1212384)].ToString(), linkedId);
                        if (!copied)
                        return false;
                        bool linked = InsertLink(GV.gv.DataCatalogID_Current, FinFunc.GetObjValInt(row[EncodedStrings.Get(1215693)], -1), itemId, linkedId, LinkKind.Item);
                        if (!linked)
                        return false;
                        bool reverseLinked = LinkInTargetCatalog(FinFunc.GetObjValInt(row[EncodedStrings.Get(1215693)], -1), linkedId, LinkKind.Item);
                        if (!reverseLinked)
                        return false;
                        OnItemLinked(FinFunc.GetObjValInt(row[EncodedStrings.Get(1215693)], -1), linkedId);
                        }
                    else
                        {
                        // An existing counterpart is overwritten from the source item first, then
                        // cleared and refilled with details by RefreshLinkedItem.
                        bool updated = UpdateLinkedItem(itemId, row[EncodedStrings.Get(1212384)].ToString(), linkedId);
                        if (!updated)
                        return false;
                        bool refreshed = RefreshLinkedItem(itemId, row[EncodedStrings.Get(1212384)].ToString(), linkedId);
                        if (!refreshed)
                        return false;
                        // A match found only by key has no stored link yet, so the same linking
                        // steps as for a new item are run.
                        if (foundByKey)
                            {
                            bool linked = InsertLink(GV.gv.DataCatalogID_Current, FinFunc.GetObjValInt(row[EncodedStrings.Get(1215693)], -1), itemId, linkedId, LinkKind.Item);
                            if (!linked)
                            return false;
                            bool reverseLinked = LinkInTargetCatalog(FinFunc.GetObjValInt(row[EncodedStrings.Get(1215693)], -1), linkedId, LinkKind.Item);
                            if (!reverseLinked)
                            return false;
                            OnItemLinked(FinFunc.GetObjValInt(row[EncodedStrings.Get(1215693)], -1), linkedId);
                            }
                        }
                    }
                return true;
                }

            catch
                {
                return false;
                }
            }

        /// <summary>
        /// Runs a statement on targetDb for linkedId and then copies the item's details again
        /// through CopyItemDetails. An exception from either step is logged and gives false.
        /// </summary>
        private static bool RefreshLinkedItem(int itemId, string targetDb, int linkedId)
            {
            try
                {
                DBUtils.RunOneSQLwException(string.Format(EncodedStrings.Get(4745186), targetDb, linkedId),
                false);
                return CopyItemDetails(itemId, targetDb, linkedId);
                }
            catch (Exception ex)
                {
                WriteInLogIMA(EncodedStrings.Get(4745293) + ex.Message);
                return false;
                }
            }

        /// <summary>
        /// Copies eight fields of the source item onto record linkedId in targetDb.
        /// </summary>
        private static bool UpdateLinkedItem(int itemId, string targetDb, int linkedId)
            {
            try
                {
                // The item id is appended to the query text. If no row comes back, Rows[0] throws,
                // and the catch turns that into false.
                DataTable table = DBUtils.GetDataSet(EncodedStrings.Get(4745374) + itemId).dataSet.Tables[0];
                DataRow source = table.Rows[0];
                DbCommand command = DBUtils.CommandUpdate();

                command.CommandText = string.Format(EncodedStrings.Get(4745455), targetDb, linkedId);
                // Parameter types follow the source columns: two strings, one flag, two decimals,
                // then three more flags.
                command.Parameters.Add(DBUtils.GetDBParamString(EncodedStrings.Get(2495779), source[EncodedStrings.Get(1996429)]));
                command.Parameters.Add(DBUtils.GetDBParamString(EncodedStrings.Get(2495796), source[EncodedStrings.Get(1283933)]));
                command.Parameters.Add(DBUtils.GetDBParamBool(EncodedStrings.Get(4746039), source[EncodedStrings.Get(1245317)]));

                command.Parameters.Add(DBUtils.GetDBParamDecimal(EncodedStrings.Get(4746060), source[EncodedStrings.Get(2346304)]));
                command.Parameters.Add(DBUtils.GetDBParamDecimal(EncodedStrings.Get(4746089), source[EncodedStrings.Get(2673749)]));
                command.Parameters.Add(DBUtils.GetDBParamBool(EncodedStrings.Get(4746114), source[EncodedStrings.Get(3898867)]));
                command.Parameters.Add(DBUtils.GetDBParamBool(EncodedStrings.Get(4746161), source[EncodedStrings.Get(4746192)]));
                command.Parameters.Add(DBUtils.GetDBParamBool(EncodedStrings.Get(4746221), source[EncodedStrings.Get(4746238)]));

                command.Transaction = DBUtils.dbTransaction;

                command.ExecuteNonQuery();

                return true;
                }
            catch (Exception ex)
                {
                WriteInLogIMA(EncodedStrings.Get(4746253) + ex.Message);
                return false;
                }
            }
        }

    /// <summary>The kinds of record that a catalog link joins.</summary>
    internal enum LinkKind { Item, Partner, Unit, Group, Tax, Warehouse }
}
