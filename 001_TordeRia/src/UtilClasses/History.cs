/*
 * Records field-level change history for database records. A caller keeps a before-edit snapshot,
 * either read with GetOneDataRec or built with MakeOneRowHistoryDS. After saving, it passes that
 * snapshot with a fresh read to UpdateHistory or UpdateItemTemplateHistory, which ask an
 * IsHistRecNecessary overload whether anything differs. When something differs, an
 * InsertHistoryRecords variant writes one History row per changed column. JoinData lists columns
 * pulled in from other tables, so their key columns are skipped and their types are looked up in
 * their source table. Each insert is attached to DBUtils.dbTransaction, and the optional reason
 * dialog is shown once per insert call before any row is written.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Utils.Definitions;


namespace TordeRia.UtilClasses
{
    /// <summary>
    /// Holds no fields of its own; the methods share state only through DBUtils.dbTransaction,
    /// GlobalValues and SettingsFromDB, which they read on each call.
    /// </summary>
    public static class History
    {
        /// <summary>
        /// Maps a column of a joined result set back to the table column it came from. For example,
        /// new JoinedColumn("CustName", "Customer", "Name", "CustID") says the result column
        /// CustName is Customer.Name and that CustID is a key column to leave out of comparisons
        /// and history.
        /// </summary>
        public class JoinedColumn
        {
            /// <summary>
            /// Result-set column name that FindByAlias matches with plain string equality, so case
            /// matters.
            /// </summary>
            public string Alias = "";
            /// <summary>
            /// Together with ColumnName, this is the table and column passed to GetDataFieldType
            /// when the aliased column changes, instead of the edited table and the alias.
            /// </summary>
            public string TableName = "";
            public string ColumnName = "";
            /// <summary>
            /// Result-set column name that DataTablesEqual and the looping InsertHistoryRecords
            /// skip, so a change in this column alone is never recorded.
            /// </summary>
            public string IDColumnName = "";

            public JoinedColumn(string aliasName, string tableName, string joinedColumnName, string idColumnName)
            {
                Alias = aliasName;
                TableName = tableName;
                ColumnName = joinedColumnName;
                IDColumnName = idColumnName;
            }
        }

        /// <summary>
        /// Lookup over a fixed array of JoinedColumn entries. A null array is allowed and makes
        /// every lookup report no match.
        /// </summary>
        public class JoinData
        {
            /// <summary>
            /// Holds the array reference as passed in and is searched linearly on every call.
            /// </summary>
            JoinedColumn[] Columns = null;

            public JoinData(JoinedColumn[] columns)
            {
                Columns = columns;
            }

            /// <summary>
            /// True when any entry's IDColumnName equals s under ordinal, case-sensitive
            /// comparison. With the CustID entry above, "CustID" matches but "custid" does not.
            /// </summary>
            public bool ContaintsIDcolumn(string s)
            {
                if (Columns == null) return false;

                for (int i = 0; i < Columns.Length; i++)
                    if (Columns[i].IDColumnName == s) return true;

                return false;
            }

            /// <summary>
            /// Returns the first entry whose Alias equals s, so with duplicate aliases the later
            /// entries are never found. A null result means the column is not a joined one, and
            /// callers then fall back to the edited table.
            /// </summary>
            public JoinedColumn FindByAlias(string s)
            {
                if (Columns == null) return null;

                for (int i = 0; i < Columns.Length; i++)
                    if (Columns[i].Alias == s) return Columns[i];

                return null;
            }

        }

        /// <summary>
        /// Két adatteábla összehasonlííítása
        /// </summary>
        /// <param name="dt1">összehasonlítandó adatlap</param>
        /// <param name="dt2">összehasonlítandó adatlap</param>
        /// <returns></returns>
        public static bool DataTablesEqual(DataTable dt1, DataTable dt2, JoinData joinData)
        {
            // Compares two tables cell by cell by position, so both must list columns in the same
            // order and rows in the same order. The column check compares only counts, not names.
            // Any exception, such as one from a null table, is logged and read as not equal.
            try
            {
                // Every difference returns early, so reaching the end means no compared cell
                // differed.
                bool result = true;
                //Rekordszám ellenőrzése.
                if (dt1.Rows.Count != dt2.Rows.Count)
                    return false;

                //Oszlopszám ellenőrzése.
                if (dt1.Columns.Count != dt2.Columns.Count)
                    return false;

                //Cellák tartalmának ellenőrzése.
                for (int i = 0; i < dt1.Rows.Count; i++)
                    for (int j = 0; j < dt1.Columns.Count; j++)
                    {
                        // Columns whose name contains _LastModif are never compared, so a save
                        // that touches only those columns counts as no change.
                        if (dt1.Columns[j].ColumnName.Contains("_LastModif")) continue;
                        // Join key columns are skipped too. With the CustID entry above, a changed
                        // CustID alone does not make the tables differ; a null joinData skips
                        // nothing here.
                        if (joinData!= null && joinData.ContaintsIDcolumn(dt1.Columns[j].ColumnName))continue;

                        // Cells are compared by ToString(). DBNull and an empty string both give
                        // "" and count as equal, and the int 5 equals the string "5".
                        if (dt1.Rows[i][j].ToString() != dt2.Rows[i][j].ToString())
                            return false;
                    }

                return result;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("DBUtils.DataTablesEqual: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Törzs tábla egy rekord sorának kiolvasása
        /// </summary>
        /// <param name="TableName">Tábla neve</param>
        /// <param name="IDFieldName">ID mező neve</param>
        /// <param name="ID">ID érték</param>
        /// <returns></returns>
        public static TDataSetStruct GetOneDataRec(string TableName, string IDFieldName, int ID)
        {
            // Formats the statement from its arguments: ("Item", "ItemID", 7) runs select * from
            // Item where ItemID=7. The result comes back as the TDataSetStruct from GetDataSet,
            // including its error status.
            return DatabaseUtils.DBUtils.GetDataSet(string.Format("select * from {0} where {1}={2}",
                                                                                                TableName,
                                                                                                IDFieldName,
                                                                                                ID));
        }

        /// <summary>
        /// Törzs tábla kijelölt mezőinek kiolvasása
        /// </summary>
        /// <param name="TableName">Tábla neve</param>
        /// <param name="SelectedFieldList">Kijelőlt mezőlista</param>
        /// <param name="IDFieldName">ID mező neve</param>
        /// <param name="ID">ID érték</param>
        /// <returns></returns>
        public static TDataSetStruct GetOneDataRec(string TableName, string SelectedFieldList, string IDFieldName, int ID)
        {
            // The field list fills placeholder {3} even though it is the last format argument. For
            // ("Item", "Name, Qty", "ItemID", 7), the query is select Name, Qty from Item where
            // ItemID=7.
            return DatabaseUtils.DBUtils.GetDataSet(string.Format("select {3} from {0} where {1}={2}",
                                                                                                TableName,
                                                                                                IDFieldName,
                                                                                                ID,
                                                                                                SelectedFieldList));
        }

        /// <summary>
        /// Annak eldöntése, hogy egy lista panelon lévő elem, és az adatbázis érték megegyezik-e.
        /// </summary>
        /// <param name="Original">Táblázat betöltve a kiindulási adatokkal.</param>
        /// <param name="Changed">Táblázat betöltve a listpanelen lévő adatokkal.</param>
        /// <returns>Megegyezik-e.</returns>
        public static bool IsHistRecNecessary(DataSet Original, DataSet Changed)
        {
            // Returns true when a history row is needed, that is, when DBUtils.DataTablesEqual
            // reports that the first tables of the two sets differ; no JoinData is passed there. A
            // null set, a differing table count or any exception all give false, so nothing is
            // written.
            try
            {
                if (Original == null || Changed == null)
                    return false;

                // A differing table count returns false rather than true, so such a pair is
                // treated as needing no history.
                if (Original.Tables.Count != Changed.Tables.Count)
                    return false;

                for (int j = 0; j < Original.Tables.Count; j++)
                    if (!(DatabaseUtils.DBUtils.DataTablesEqual(Original.Tables[0], Changed.Tables[0])))
                        return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Annak eldöntése, hogy egy lista panelon lévő elem, és az adatbázis érték megegyezik-e.
        /// </summary>
        /// <param name="Original">Táblázat betöltve a kiindulási adatokkal.</param>
        /// <param name="Changed">Táblázat betöltve a listpanelen lévő adatokkal.</param>
        /// <returns>Megegyezik-e.</returns>
        public static bool IsHistRecNecessary(DataSet Original, DataSet Changed, JoinData joinData)
        {
            // Makes the same decision as the two-argument overload but uses this class's
            // DataTablesEqual with joinData. As a result, _LastModif columns and join key columns
            // cannot trigger history on their own.
            try
            {
                if (Original == null || Changed == null)
                    return false;

                if (Original.Tables.Count != Changed.Tables.Count)
                    return false;

                for (int j = 0; j < Original.Tables.Count; j++)
                    if (!(DataTablesEqual(Original.Tables[0], Changed.Tables[0], joinData)))
                        return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Históriafájlba mentés
        /// </summary>
        /// <param name="DbPrefix">Adatbázis</param>
        /// <param name="TableName">Tábla neve</param>
        /// <param name="Original">Változtatás előttri állapot</param>
        /// <param name="Changed">Változtatás utáni állap4ot</param>
        /// <param name="ID">ID oszlop neve</param>
        /// <param name="joinedColumns">Táblák</param>
        /// <returns>Sikerrel járt-e</returns>
        public static bool InsertHistoryRecords(string DbPrefix, string TableName, DataSet Original, DataSet Changed, int ID, JoinData joinedColumns)
        {
            // Writes one History row per changed column of the first row of the two sets and
            // returns true even when nothing changed. False means an exception was logged; rows
            // already inserted for earlier columns have been executed on the shared transaction by
            // then.
            try
            {
                string HistoryReason = "";
                // Read once, so every row inserted by this call carries the same timestamp.
                DateTime ServerDate = Functions.ServerDate().date;

                // When the setting is on, the user is asked once for a reason that all rows of
                // this call share. Cancelling leaves the reason as an empty string and the rows
                // are still written. The dialog opens even if no column turns out to have changed.
                if (SettingsFromDB.UseHistReason)
                {
                    dlgHistoryReason dlgReason = new dlgHistoryReason();
                    dlgReason.ShowDialog();

                    if (dlgReason.DialogResult == DialogResult.OK)
                        HistoryReason = dlgReason.tb.Text;

                    // Disposed right after the text is read, because a form shown with ShowDialog
                    // is not disposed when it closes.
                    dlgReason.Dispose();
                }

                // Only row 0 of table 0 is used, and an empty table throws here, so the method
                // returns false through the catch. Columns are matched by index j, so Changed must
                // have the same column order as Original.
                DataRow drOriginal = Original.Tables[0].Rows[0];
                DataRow drChanged = Changed.Tables[0].Rows[0];

                for (int j = 0; j < Original.Tables[0].Columns.Count; j++)
                {

                    // Uses the same skip rules as DataTablesEqual, so the rows written match what
                    // made IsHistRecNecessary return true.
                    if (Original.Tables[0].Columns[j].ColumnName.Contains("_LastModif"))
                        continue;

                    if (joinedColumns != null && joinedColumns.ContaintsIDcolumn(Original.Tables[0].Columns[j].ColumnName))
                        continue;

                    // Uses the same string comparison as DataTablesEqual, so null versus empty
                    // text is not recorded.
                    if (drChanged[j].ToString() != drOriginal[j].ToString())
                    {
                        string fieldType = "";
                        JoinedColumn jc;
                        // An aliased joined column has its type looked up in its source table and
                        // column. Any other column, or every column when joinedColumns is null, is
                        // looked up in TableName under its own name.
                        if (joinedColumns != null)
                        {
                            jc = joinedColumns.FindByAlias(Original.Tables[0].Columns[j].ColumnName);

                            if (jc != null) fieldType = DatabaseUtils.DBUtils.GetDataFieldType(DbPrefix, jc.TableName, jc.ColumnName);
                            else fieldType = DatabaseUtils.DBUtils.GetDataFieldType(DbPrefix, TableName, Original.Tables[0].Columns[j].ColumnName);
                        }
                        else fieldType = DatabaseUtils.DBUtils.GetDataFieldType(DbPrefix, TableName, Original.Tables[0].Columns[j].ColumnName);


                        // Any type name outside these seven is skipped with no row and no log
                        // entry.
                        if (fieldType != "int" && fieldType != "varchar" && fieldType != "nvarchar" &&
                            fieldType != "bit" && fieldType != "ntext" && fieldType != "text" &&
                            fieldType != "numeric")
                            continue;


                        // Each value type has its own old and new column pair in History. All
                        // slots start as DBNull, so the parameters for unused slots send NULL and
                        // only the pair chosen below carries values.
                        object old_d = DBNull.Value;
                        object old_i = DBNull.Value;
                        object old_s = DBNull.Value;
                        object old_t = DBNull.Value;
                        object old_n = DBNull.Value;
                        object old_ntxt = DBNull.Value;
                        object old_bit = DBNull.Value;

                        object new_d = DBNull.Value;
                        object new_i = DBNull.Value;
                        object new_s = DBNull.Value;
                        object new_t = DBNull.Value;
                        object new_n = DBNull.Value;
                        object new_ntxt = DBNull.Value;
                        object new_bit = DBNull.Value;

                        // int columns are split by a case-sensitive name prefix: D_ goes to the D_
                        // slots, T_ to the T_ slots and the rest to Int_. For example, an int
                        // column D_Start fills D_Hist_OldValue and D_Hist_NewValue.
                        if (fieldType == "int")
                        {
                            if (Original.Tables[0].Columns[j].ColumnName.StartsWith("D_"))
                            {
                                old_d = drOriginal[j];
                                new_d = drChanged[j];
                            }
                            else
                            {
                                if (Original.Tables[0].Columns[j].ColumnName.StartsWith("T_"))
                                {
                                    old_t = drOriginal[j];
                                    new_t = drChanged[j];
                                }
                                else
                                {
                                    old_i = drOriginal[j];
                                    new_i = drChanged[j];
                                }
                            }
                        }

                        // The type checks are separate ifs, but one type string can match at most
                        // one of them.
                        if (fieldType == "varchar" || fieldType == "nvarchar")
                        {
                            old_s = drOriginal[j];
                            new_s = drChanged[j];
                        }

                        if (fieldType == "bit")
                        {
                            old_bit = drOriginal[j];
                            new_bit = drChanged[j];
                        }

                        if (fieldType == "text" || fieldType == "ntext")
                        {
                            old_ntxt = drOriginal[j];
                            new_ntxt = drChanged[j];
                        }

                        if (fieldType == "numeric")
                        {
                            old_n = drOriginal[j];
                            new_n = drChanged[j];
                        }

                        // A fresh command is created for each changed column, each with its own
                        // full parameter set.
                        DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();

                        // All fourteen value columns are listed, and the ones not chosen above
                        // receive DBNull.
                        cmd.CommandText = @"insert into History ( Hist_TableName, 
                                                                Hist_FieldName,
                                                                Hist_RecID,
                                                                D_Hist_OldValue, 
                                                                Int_Hist_OldValue, 
                                                                Str_Hist_OldValue, 
                                                                T_Hist_OldValue, 
                                                                Num_Hist_OldValue, 
                                                                Text_Hist_OldValue, 
                                                                Hist_DateTime, 
                                                                Hist_UserID, 
                                                                Hist_Reason, 
                                                                Bit_Hist_OldValue, 
                                                                D_Hist_NewValue,
                                                                Int_Hist_NewValue,
                                                                Str_Hist_NewValue,
                                                                T_Hist_NewValue,
                                                                Num_Hist_NewValue,
                                                                Text_Hist_NewValue,
                                                                Bit_Hist_NewValue
                                                                ) values (
                                                                @Hist_TableName, 
                                                                @Hist_FieldName, 
                                                                @Hist_RecID, 
                                                                @D_Hist_OldValue, 
                                                                @Int_Hist_OldValue, 
                                                                @Str_Hist_OldValue, 
                                                                @T_Hist_OldValue, 
                                                                @Num_Hist_OldValue, 
                                                                @Text_Hist_OldValue, 
                                                                @Hist_DateTime, 
                                                                @Hist_UserID, 
                                                                @Hist_Reason, 
                                                                @Bit_Hist_OldValue,
                                                                @D_Hist_NewValue,
                                                                @Int_Hist_NewValue,
                                                                @Str_Hist_NewValue,
                                                                @T_Hist_NewValue,
                                                                @Num_Hist_NewValue,
                                                                @Text_Hist_NewValue,
                                                                @Bit_Hist_NewValue)";

                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_TableName", DbType.Object, TableName));
                        // Records the result-set column name, which for a joined column is its
                        // alias, not the source column name.
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_FieldName", DbType.Object, Original.Tables[0].Columns[j].ColumnName));
                        // ID is the record id passed in by the caller, not a value read from the
                        // data.
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_RecID", DbType.Object, ID));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_DateTime", DbType.Object, ServerDate));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Hist_UserID", GlobalValues.UserData.ID));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_Reason", DbType.Object, HistoryReason));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@D_Hist_OldValue", DbType.Object, old_d));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Int_Hist_OldValue", DbType.Object, old_i));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Str_Hist_OldValue", DbType.Object, old_s));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@T_Hist_OldValue", DbType.Object, old_t));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Num_Hist_OldValue", DbType.Object, old_n));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Text_Hist_OldValue", DbType.Object, old_ntxt));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Bit_Hist_OldValue", DbType.Object, old_bit));

                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@D_Hist_NewValue", DbType.Object, new_d));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Int_Hist_NewValue", DbType.Object, new_i));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Str_Hist_NewValue", DbType.Object, new_s));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@T_Hist_NewValue", DbType.Object, new_t));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Num_Hist_NewValue", DbType.Object, new_n));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Text_Hist_NewValue", DbType.Object, new_ntxt));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Bit_Hist_NewValue", DbType.Object, new_bit));

                        // Attached to the transaction object held by DBUtils, so these inserts run
                        // inside whatever transaction that object carries.
                        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                    }
                }


                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("History.InsertHistoryRecords: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Shortcut for the current catalog with no join data: only _LastModif columns are skipped,
        /// and every type lookup uses TableName.
        /// </summary>
        public static bool InsertHistoryRecords(string TableName, DataSet Original, DataSet Changed, int ID)
        {
            return InsertHistoryRecords(GlobalValues.DataCatalog_Current, TableName, Original, Changed, ID, null);
        }

        /// <summary>
        /// Single-column variant that compares and records only columnName in row 0. It applies no
        /// _LastModif or join-key skipping. It returns false when the column's type is not one of
        /// the seven handled, and true when the value did not change.
        /// </summary>
        public static bool InsertHistoryRecords(string DbPrefix, string TableName, string columnName, DataSet Original, DataSet Changed, int ID, JoinData joinedColumns)
        {
            try
            {
                string HistoryReason = "";
                DateTime ServerDate = Functions.ServerDate().date;

                // The reason dialog opens before the value comparison, so it also appears when
                // this column did not change.
                if (SettingsFromDB.UseHistReason)
                {
                    dlgHistoryReason dlgReason = new dlgHistoryReason();
                    dlgReason.ShowDialog();

                    if (dlgReason.DialogResult == DialogResult.OK)
                        HistoryReason = dlgReason.tb.Text;

                    dlgReason.Dispose();
                }

                DataRow drOriginal = Original.Tables[0].Rows[0];
                DataRow drChanged = Changed.Tables[0].Rows[0];

                // A columnName missing from either table throws, which is logged and returns
                // false.
                if (drChanged[columnName].ToString() != drOriginal[columnName].ToString())
                {
                    string fieldType = "";
                    JoinedColumn jc;
                    if (joinedColumns != null)
                    {
                        jc = joinedColumns.FindByAlias(columnName);

                        if (jc != null) fieldType = DatabaseUtils.DBUtils.GetDataFieldType(DbPrefix, jc.TableName, jc.ColumnName);
                        else fieldType = DatabaseUtils.DBUtils.GetDataFieldType(DbPrefix, TableName, columnName);
                    }
                    else fieldType = DatabaseUtils.DBUtils.GetDataFieldType(DbPrefix, TableName, columnName);


                    if (fieldType != "int" && fieldType != "varchar" && fieldType != "nvarchar" &&
                        fieldType != "bit" && fieldType != "ntext" && fieldType != "text" &&
                        fieldType != "numeric")
                        return false;


                    object old_d = DBNull.Value;
                    object old_i = DBNull.Value;
                    object old_s = DBNull.Value;
                    object old_t = DBNull.Value;
                    object old_n = DBNull.Value;
                    object old_ntxt = DBNull.Value;
                    object old_bit = DBNull.Value;

                    object new_d = DBNull.Value;
                    object new_i = DBNull.Value;
                    object new_s = DBNull.Value;
                    object new_t = DBNull.Value;
                    object new_n = DBNull.Value;
                    object new_ntxt = DBNull.Value;
                    object new_bit = DBNull.Value;

                    // Uses the same D_ and T_ prefix split as the looping version, applied to the
                    // named column.
                    if (fieldType == "int")
                    {
                        if (Original.Tables[0].Columns[columnName].ColumnName.StartsWith("D_"))
                        {
                            old_d = drOriginal[columnName];
                            new_d = drChanged[columnName];
                        }
                        else
                        {
                            if (Original.Tables[0].Columns[columnName].ColumnName.StartsWith("T_"))
                            {
                                old_t = drOriginal[columnName];
                                new_t = drChanged[columnName];
                            }
                            else
                            {
                                old_i = drOriginal[columnName];
                                new_i = drChanged[columnName];
                            }
                        }
                    }

                    if (fieldType == "varchar" || fieldType == "nvarchar")
                    {
                        old_s = drOriginal[columnName];
                        new_s = drChanged[columnName];
                    }

                    if (fieldType == "bit")
                    {
                        old_bit = drOriginal[columnName];
                        new_bit = drChanged[columnName];
                    }

                    if (fieldType == "text" || fieldType == "ntext")
                    {
                        old_ntxt = drOriginal[columnName];
                        new_ntxt = drChanged[columnName];
                    }

                    if (fieldType == "numeric")
                    {
                        old_n = drOriginal[columnName];
                        new_n = drChanged[columnName];
                    }

                    DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();

                    cmd.CommandText = @"insert into History ( Hist_TableName, 
                                                                Hist_FieldName,
                                                                Hist_RecID,
                                                                D_Hist_OldValue, 
                                                                Int_Hist_OldValue, 
                                                                Str_Hist_OldValue, 
                                                                T_Hist_OldValue, 
                                                                Num_Hist_OldValue, 
                                                                Text_Hist_OldValue, 
                                                                Hist_DateTime, 
                                                                Hist_UserID, 
                                                                Hist_Reason, 
                                                                Bit_Hist_OldValue, 
                                                                D_Hist_NewValue,
                                                                Int_Hist_NewValue,
                                                                Str_Hist_NewValue,
                                                                T_Hist_NewValue,
                                                                Num_Hist_NewValue,
                                                                Text_Hist_NewValue,
                                                                Bit_Hist_NewValue
                                                                ) values (
                                                                @Hist_TableName, 
                                                                @Hist_FieldName, 
                                                                @Hist_RecID, 
                                                                @D_Hist_OldValue, 
                                                                @Int_Hist_OldValue, 
                                                                @Str_Hist_OldValue, 
                                                                @T_Hist_OldValue, 
                                                                @Num_Hist_OldValue, 
                                                                @Text_Hist_OldValue, 
                                                                @Hist_DateTime, 
                                                                @Hist_UserID, 
                                                                @Hist_Reason, 
                                                                @Bit_Hist_OldValue,
                                                                @D_Hist_NewValue,
                                                                @Int_Hist_NewValue,
                                                                @Str_Hist_NewValue,
                                                                @T_Hist_NewValue,
                                                                @Num_Hist_NewValue,
                                                                @Text_Hist_NewValue,
                                                                @Bit_Hist_NewValue)";

                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_TableName", DbType.Object, TableName));
                    // The column is looked up by name, and DataColumnCollection falls back to a
                    // case-insensitive match. The stored field name is therefore the table's own
                    // spelling, which can differ in case from columnName.
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_FieldName", DbType.Object, Original.Tables[0].Columns[columnName].ColumnName));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_RecID", DbType.Object, ID));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_DateTime", DbType.Object, ServerDate));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Hist_UserID", GlobalValues.UserData.ID));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_Reason", DbType.Object, HistoryReason));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@D_Hist_OldValue", DbType.Object, old_d));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Int_Hist_OldValue", DbType.Object, old_i));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Str_Hist_OldValue", DbType.Object, old_s));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@T_Hist_OldValue", DbType.Object, old_t));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Num_Hist_OldValue", DbType.Object, old_n));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Text_Hist_OldValue", DbType.Object, old_ntxt));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Bit_Hist_OldValue", DbType.Object, old_bit));

                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@D_Hist_NewValue", DbType.Object, new_d));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Int_Hist_NewValue", DbType.Object, new_i));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Str_Hist_NewValue", DbType.Object, new_s));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@T_Hist_NewValue", DbType.Object, new_t));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Num_Hist_NewValue", DbType.Object, new_n));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Text_Hist_NewValue", DbType.Object, new_ntxt));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Bit_Hist_NewValue", DbType.Object, new_bit));

                    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                }
                // Reached both after an insert and when the value did not change.
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("History.InsertHistoryRecords: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// A módosítás utáni adatok lekérése, és történeti fájlba mentése, ha szükséges
        /// </summary>
        /// <param name="TableName">Tábla neve</param>
        /// <param name="IDField">ID mező neve</param>
        /// <param name="ID">ID érték</param>
        /// <param name="dsHistoryOrig">Módosítás előtti adatok</param>
        /// <param name="getDataSql">SQL lekérdezés</param>
        /// <param name="joinedData">Korábban mentett kapcsolt adatok</param>
        /// <returns>Sikerült-e</returns>
        public static bool UpdateHistory(string TableName, string IDField, int ID, DataSet dsHistoryOrig, string getDataSql, JoinData joinedData)
        {
            //MODOSÍTOTT ADATOK LEKÉRDEZÉSE

            TDataSetStruct dsStruct = DatabaseUtils.DBUtils.GetDataSet(getDataSql);

            // A non-zero Result means the re-read failed; it is logged and no comparison or
            // history is attempted.
            if (dsStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("History.UpdateHistory: " + dsStruct.BasePackage.LogMessage);
                return false;
            }

            // The fresh read must return columns in the same order as dsHistoryOrig, because both
            // the comparison and the insert match columns by index.
            if (History.IsHistRecNecessary(dsHistoryOrig, dsStruct.dataSet, joinedData))
                return History.InsertHistoryRecords(GlobalValues.DataCatalog_Current, TableName, dsHistoryOrig, dsStruct.dataSet, ID, joinedData);

            // No difference counts as success.
            return true;
        }

        /// <summary>
        /// Template variant for Item fields, whose rows carry FieldName, Value and ITF_FieldType
        /// columns. It returns nothing, so failures appear only in the log. After a failed read, it
        /// still goes on to the comparison with whatever dataSet the struct holds.
        /// </summary>
        public static void UpdateItemTemplateHistory(DataSet dsTemplate, string sql, int ItemID)
        {
            // Reads with DBUtils.CustomCommandTimeOut instead of the default timeout.
            TDataSetStruct dsStruct = DatabaseUtils.DBUtils.GetDataSet(sql, DatabaseUtils.DBUtils.CustomCommandTimeOut);
            if (dsStruct.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("History.btnOK_Click: " + dsStruct.BasePackage.LogMessage);

            //ellenőrizzük, hogy szükséges-e a változást a történeti fájlba is mentenei
            if (History.IsHistRecNecessary(dsTemplate, dsStruct.dataSet))
            {
                //MENTÉS A TÖRTÉNETI FÁJLBA            
                History.InsertHistoryRecordsTemplate(dsTemplate, dsStruct.dataSet, ItemID);
            }
            
        }

        /// <summary>
        /// Munkalap adatok mentése történeti fájlba
        /// </summary>
        /// <param name="Original">Módosítás előtti adatok</param>
        /// <param name="Changed">Módosítás utáni adatok</param>
        /// <param name="ItemID">Munkalap adatai</param>
        /// <returns>Sikerrel járt-e</returns>
        public static bool InsertHistoryRecordsTemplate(DataSet Original, DataSet Changed, int ItemID)
        {
            // Unlike InsertHistoryRecords, this walks every row, each being one template field.
            // Each changed Value writes one History row under the fixed table name Item and the
            // record id ItemID.
            try
            {
                string HistoryReason = "";
                DateTime ServerDate = Functions.ServerDate().date;

                if (SettingsFromDB.UseHistReason)
                {
                    dlgHistoryReason dlgReason = new dlgHistoryReason();
                    dlgReason.ShowDialog();

                    if (dlgReason.DialogResult == DialogResult.OK)
                        HistoryReason = dlgReason.tb.Text;

                    dlgReason.Dispose();
                }

                // Rows are paired by position. Changed needs at least as many rows as Original, or
                // the index throws and the call returns false.
                for (int j = 0; j < Original.Tables[0].Rows.Count; j++)
                {
                    DataRow drOriginal = Original.Tables[0].Rows[j];
                    DataRow drChanged = Changed.Tables[0].Rows[j];

                    // Compared as text, as in DataTablesEqual, so DBNull and an empty string are
                    // equal.
                    if (drChanged["Value"].ToString() != drOriginal["Value"].ToString())
                    {
                        DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                        cmd.CommandText = @"insert into History ( Hist_TableName, 
                                                                Hist_FieldName,
                                                                Hist_RecID,
                                                                Str_Hist_OldValue, 
                                                                Hist_DateTime, 
                                                                Hist_UserID, 
                                                                Hist_Reason, 
                                                                Str_Hist_NewValue
                                                                ) values (
                                                                @Hist_TableName, 
                                                                @Hist_FieldName, 
                                                                @Hist_RecID, 
                                                                @Str_Hist_OldValue, 
                                                                @Hist_DateTime, 
                                                                @Hist_UserID, 
                                                                @Hist_Reason, 
                                                                @Str_Hist_NewValue)";

                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_TableName", DbType.Object, "Item"));
                        // Taken from the changed row; the original row's FieldName is not checked
                        // against it.
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_FieldName", DbType.Object, drChanged["FieldName"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_RecID", DbType.Object, ItemID));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_DateTime", DbType.Object, ServerDate));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0  ("@Hist_UserID", GlobalValues.UserData.ID));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Hist_Reason", DbType.Object, HistoryReason));

                        // Type code 3 marks date fields, per the inline comment. Their values pass
                        // through Functions.MakeDate before being stored in the string slots.
                        if (drChanged["ITF_FieldType"].ToString() == "3") //Dátum típusmezők esetén.
                        {
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Str_Hist_OldValue", DbType.Object, Functions.MakeDate(drOriginal["Value"])));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Str_Hist_NewValue", DbType.Object, Functions.MakeDate(drChanged["Value"])));
                        }
                        else //Egyéb típusok esetén.
                        { 
                            // Every other field type is stored as its ToString() text. All
                            // template history therefore lands in the Str_ columns, and the other
                            // value columns are left out of the statement.
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Str_Hist_OldValue", DbType.Object, drOriginal["Value"].ToString()));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@Str_Hist_NewValue", DbType.Object, drChanged["Value"].ToString()));
                        }
                        // Shares the DBUtils transaction object, like the other insert methods.
                        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception e)
            {                
                FileUtils.WriteInLogIMA("History.InsertHistoryRecordsTemplate: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Módosítás előtti adatok eltárolása adattáblában
        /// </summary>
        /// <param name="colNames">Oszlopnevek</param>
        /// <param name="values">Módosítás előtti adatok</param>
        /// <returns>Adatok az adattábában</returns>
        public static DataSet MakeOneRowHistoryDS(List<string> colNames, ArrayList values)
        {
            // Builds a before-edit snapshot in memory in the shape the comparison and insert
            // methods read: one table with one row.
            DataTable dt = new DataTable();

            // Each column takes the runtime type of its value, so no value may be null, since
            // GetType would throw. values must also hold at least colNames.Count items. For
            // example, colNames {"Name", "Qty"} with values {"abc", 3} gives a string column and
            // an int column.
            for (int i = 0; i < colNames.Count; i++)
                dt.Columns.Add(colNames[i], values[i].GetType());

            // The empty row is added first and then filled through dt.Rows[0] by column index.
            dt.Rows.Add(dt.NewRow());

            for (int i = 0; i < colNames.Count; i++)
                dt.Rows[0][i] = values[i];

            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

    }
}
