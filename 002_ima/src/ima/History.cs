/*
 * Records field-level change history for database records in T_HISTORY. Callers keep a snapshot
 * DataSet of a record taken before editing, then pass either the edited DataSet or a query that
 * reloads it. IsHistRecNecessary compares the first tables of the two sets cell by cell as
 * strings, and when they differ an InsertHistoryRecords overload writes one history row for each
 * changed column. The column's type, looked up through DBUtils.GetDataFieldType, decides which
 * typed OLD_/NEW_ value pair receives the change, and the other pairs are inserted as DBNull. When
 * SettingsFromDB.UseHistReason is set, a modal dialog asks once per insert call for a reason, and
 * every insert runs in the shared DBUtils.dbTransaction. JoinData maps columns of a joined result
 * set back to their real tables and keeps join ID columns out of both the comparison and the
 * history.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using System.Data.Common;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The class holds no state of its own; it reads the server date, user and catalog from GV.gv,
    /// the reason setting from SettingsFromDB and the transaction from DBUtils.
    /// </summary>
    public static class History
    {
       

        /// <summary>
        /// Compares two tables cell by cell by position, using each value's ToString, so both
        /// tables must have the same column order; a differing row or column count returns false at
        /// once. Because values are compared as text, DBNull and an empty string count as equal,
        /// and an Int32 5 equals the string "5".
        /// </summary>
        public static Boolean DataTablesEqual(DataTable dt1, DataTable dt2, JoinData joinData)
        {
            try
            {
                // Never changes; only the early returns below report a difference.
                Boolean result = true;
                if (dt1.Rows.Count != dt2.Rows.Count)
                    return false;
                if (dt1.Columns.Count != dt2.Columns.Count)
                    return false;

                for (int row = 0; row < dt1.Rows.Count; row++)
                {
                    for (int col = 0; col < dt1.Columns.Count; col++)
                    {
                        // Contains, not StartsWith, so "sys__" anywhere in the name excludes the
                        // column.
                        if (!dt1.Columns[col].ColumnName.Contains("sys__"))
                        {
                            if (joinData != null && joinData.ContaintsIDcolumn(dt1.Columns[col].ColumnName))
                                continue;
                            if (dt1.Rows[row][col].ToString() != dt2.Rows[row][col].ToString())
                                return false;
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("DataTablesEqual(): " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Table and column names go straight into the SQL text and the integer ID is rendered as a
        /// number, e.g. ("T_X", "ID", 7) gives SELECT * FROM T_X WHERE ID = 7; the returned
        /// TDataSetStruct carries both the data and the load status.
        /// </summary>
        public static TDataSetStruct GetOneDataRec(string TableName, string IDFieldName, int ID)
        {
            return  DBUtils.GetDataSet(String.Format("SELECT * FROM {0} WHERE {1} = {2}",
                                       TableName,
                                       IDFieldName,
                                       ID));
        }
        
        /// <summary>
        /// Placeholder {3} takes SelectedFieldList, so the argument order differs from the
        /// placeholder order; ("T_X", "A,B", "ID", 7) gives SELECT A,B FROM T_X WHERE ID = 7.
        /// </summary>
        public static TDataSetStruct GetOneDataRec(string TableName, string SelectedFieldList, string IDFieldName, int ID)
        {
            return DBUtils.GetDataSet(String.Format("SELECT {3} FROM {0} WHERE {1} = {2}", 
                                       TableName, 
                                       IDFieldName, 
                                       ID, 
                                       SelectedFieldList));
        }

        /// <summary>
        /// Returns true only when both sets are present, have the same table count and
        /// DBUtils.DataTablesEqual reports a difference; null input, differing table counts or any
        /// swallowed exception give false, so no history is written in those cases.
        /// </summary>
        public static Boolean IsHistRecNecessary(DataSet Original, DataSet Changed)
        {
            try
            {
                if ((Original == null) || (Changed == null))
                    return false;
                if (Original.Tables.Count != Changed.Tables.Count)
                    return false;
                for (int tableCnt = 0; tableCnt < Original.Tables.Count; tableCnt++)
				{
					// Each pass compares Tables[0] of both sets, so tables after the first do not
					// change the result.
					if (!DBUtils.DataTablesEqual(Original.Tables[0], Changed.Tables[0]))
							return true;
				}
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Same decision, but through this class's DataTablesEqual, which also skips join ID
        /// columns; an exception inside that method comes back as "different", so it yields true
        /// here.
        /// </summary>
        public static Boolean IsHistRecNecessary(DataSet Original, DataSet Changed, JoinData joinData)
        {
            try
            {
                if ((Original == null) || (Changed == null))
                    return false;
                if (Original.Tables.Count != Changed.Tables.Count)
                    return false;
                for (int tableCnt = 0; tableCnt < Original.Tables.Count; tableCnt++)
                {
                    if (!DataTablesEqual(Original.Tables[0], Changed.Tables[0], joinData))
                        return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Shorthand for plain single-table records: current data catalog, no join mapping, and
        /// field types taken from the database rather than from the DataTable.
        /// </summary>
        public static Boolean InsertHistoryRecords(string TableName, DataSet Original, DataSet Changed, int ID)
        {
            return InsertHistoryRecords(GV.gv.DataCatalog_Current, TableName, Original, Changed, ID, null, false);
        }

        /// <summary>
        /// Writes one T_HISTORY row for each column of row 0 whose text differs between Original
        /// and Changed, skipping sys__ and join ID columns. Both rows are read by column index, so
        /// both tables need the same column order. Returns true even when nothing was written; an
        /// exception is logged and gives false, and rows already inserted stay in the shared
        /// transaction.
        /// </summary>
        public static Boolean InsertHistoryRecords(string DbPrefix, string TableName, DataSet Original, DataSet Changed, int ID, JoinData joinedColumns, bool useDataTableForFieldType = false)
        {
            try
            {
                String ReasonText = "";
                // Read once, so every row written by this call shares one CHANGE_DATE.
                DateTime now = GV.gv.ServerDate.date;

                #region grab the reason for change
                // The dialog appears once per call, before it is known whether any column will be
                // written; on Cancel the comment stays empty.
                if (SettingsFromDB.UseHistReason)
                {
                    dlgHistoryReason dlg = new dlgHistoryReason();
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                        ReasonText = dlg.tb.Text;
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its text has been read.
                    dlg.Dispose();
                }
                #endregion
                // Only the first row of each set is considered; an empty table throws here and
                // ends in the catch.
                DataRow DROrig = Original.Tables[0].Rows[0];
                DataRow DRChanged = Changed.Tables[0].Rows[0];

                // Walks the columns of the first table by index.
                for (int tableCnt = 0; tableCnt < Original.Tables[0].Columns.Count; tableCnt++)
                {
                    if (Original.Tables[0].Columns[tableCnt].ColumnName.Contains("sys__"))
                        continue;

                    if (joinedColumns != null)
                    {
                        if (joinedColumns.ContaintsIDcolumn(Original.Tables[0].Columns[tableCnt].ColumnName))
                            continue;
                    }

                    if (DRChanged[tableCnt].ToString() != DROrig[tableCnt].ToString())  //csak változott mezőkre megy
                    {
                        string strTableColOriginal = "";
                        // With join data, an aliased column is typed from the real table and
                        // column it came from, and an alias not found falls back to TableName;
                        // without join data the type may come from the DataTable column when
                        // useDataTableForFieldType is set.
                        if (joinedColumns != null)
                        {
                            JoinedColumn jc = joinedColumns.FindByAlias(Original.Tables[0].Columns[tableCnt].ColumnName);
                            if (jc != null)
                                strTableColOriginal = DBUtils.GetDataFieldType(DbPrefix, jc.TableName, jc.ColumnName, false);
                            else
                                strTableColOriginal = DBUtils.GetDataFieldType(DbPrefix, TableName, Original.Tables[0].Columns[tableCnt].ColumnName, false);
                        }
                        else
                            strTableColOriginal = DBUtils.GetDataFieldType(DbPrefix, TableName, Original.Tables[0].Columns[tableCnt].ColumnName, useDataTableForFieldType, Original.Tables[0].Columns[tableCnt]);
                        // Only types whose name contains one of these four words get a row; any
                        // other changed column is passed over without a row or an error. Because
                        // the match uses Contains, "smalldatetime" also counts as datetime.
                        if ((strTableColOriginal.Contains("datetime")) || (strTableColOriginal.Contains("varchar")) || (strTableColOriginal.Contains("timestamp")) || (strTableColOriginal.Contains("float")))
                        {
                            // All fourteen slots start as DBNull, so only the pair chosen below
                            // carries values and the rest are inserted as NULL.
                            object OldDateValue = DBNull.Value;
                            object OldIntValue = DBNull.Value;
                            object OldVarCharValue = DBNull.Value;
                            object OldFltValue = DBNull.Value;
                            object OldTextValue = DBNull.Value;
                            object OldStrTimeValue = DBNull.Value;
                            object OldBitValue = DBNull.Value;

                            object NewDateValue = DBNull.Value;
                            object NewIntValue = DBNull.Value;
                            object NewVarCharValue = DBNull.Value;
                            object NewFltValue = DBNull.Value;
                            object NewTextValue = DBNull.Value;
                            object NewStrTimeValue = DBNull.Value;
                            object NewBitValue = DBNull.Value;

                            // Within the datetime family, a column whose name starts with d_ goes
                            // to the DATE pair; otherwise a type starting with "date" goes to the
                            // TIMESTAMP pair, a type containing "bit" to BOOL, and anything else
                            // to INT. Example: type "datetime" on a column named "created" starts
                            // with "date" and lands in OLD/NEW_TIMESTAMP_VALUE.
                            if (strTableColOriginal.Contains("datetime"))
                            {
                                if (Original.Tables[0].Columns[tableCnt].ColumnName.StartsWith("d_"))
                                {
                                    OldDateValue = DROrig[tableCnt];
                                    NewDateValue = DRChanged[tableCnt];
                                }
                                else
                                {
                                    if (strTableColOriginal.StartsWith("date"))
                                    {
                                        OldStrTimeValue = DROrig[tableCnt];
                                        NewStrTimeValue = DRChanged[tableCnt];
                                    }
                                    else
                                    {
                                        if (strTableColOriginal.Contains("bit"))
                                        {
                                            OldBitValue = DROrig[tableCnt];
                                            NewBitValue = DRChanged[tableCnt];
                                        }
                                        else
                                        {
                                            OldIntValue = DROrig[tableCnt];
                                            NewIntValue = DRChanged[tableCnt];
                                        }
                                    }
                                }
                            }
                            // These are separate ifs rather than else-ifs, so a type string that
                            // matched several words would fill several pairs.
                            if (strTableColOriginal.Contains("varchar"))
                            {
                                OldVarCharValue = DROrig[tableCnt];
                                NewVarCharValue = DRChanged[tableCnt];
                            }
                            // Timestamp-typed columns are stored in the TEXT pair, not the
                            // TIMESTAMP pair.
                            if (strTableColOriginal.Contains("timestamp"))
                            {
                                OldTextValue = DROrig[tableCnt];
                                NewTextValue = DRChanged[tableCnt];
                            }
                            // Float columns go to the DECIMAL pair.
                            if (strTableColOriginal.Contains("float"))
                            {
                                OldFltValue = DROrig[tableCnt];
                                NewFltValue = DRChanged[tableCnt];
                            }
                            DbCommand InsertCommand = null;

                            InsertCommand = DBUtils.CommandInsert();

                            // The statement always lists every value column, so the pairs left as
                            // DBNull are stored as NULL.
                            InsertCommand.CommandText = "INSERT INTO T_HISTORY (REF_TABLE, REF_COLUMN, REF_ID, CHANGE_DATE, USER_ID, COMMENT, OLD_DATE_VALUE, OLD_INT_VALUE, OLD_STR_VALUE, OLD_TIMESTAMP_VALUE, "
                                                      + "OLD_DECIMAL_VALUE, OLD_TEXT_VALUE, OLD_BOOL_VALUE, NEW_DATE_VALUE, NEW_INT_VALUE, NEW_STR_VALUE, NEW_TIMESTAMP_VALUE, NEW_DECIMAL_VALUE, NEW_TEXT_VALUE, "
                                                      + "NEW_BOOL_VALUE) VALUES "
                                                      + "(@REF_TABLE, @REF_COLUMN, @REF_ID, @CHANGE_DATE, @USER_ID, @COMMENT, @OLD_DATE_VALUE, @OLD_INT_VALUE, @OLD_STR_VALUE, @OLD_TIMESTAMP_VALUE, "
                                                      + " @OLD_DECIMAL_VALUE, @OLD_TEXT_VALUE, @OLD_BOOL_VALUE, @NEW_DATE_VALUE, @NEW_INT_VALUE, @NEW_STR_VALUE, @NEW_TIMESTAMP_VALUE, @NEW_DECIMAL_VALUE, @NEW_TEXT_VALUE, "
                                                      + " @NEW_BOOL_VALUE)";
                            #region Parameters
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@REF_TABLE", TableName));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@REF_COLUMN", Original.Tables[0].Columns[tableCnt].ColumnName));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@REF_ID", ID));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamDateTime("@CHANGE_DATE", now));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@USER_ID", GV.gv.UserData.ID));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@COMMENT", ReasonText));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamDate("@OLD_DATE_VALUE", OldDateValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@OLD_INT_VALUE", OldIntValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@OLD_STR_VALUE", OldVarCharValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@OLD_TIMESTAMP_VALUE", OldStrTimeValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@OLD_DECIMAL_VALUE", OldFltValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@OLD_TEXT_VALUE", OldTextValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamBool("@OLD_BOOL_VALUE", OldBitValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamDate("@NEW_DATE_VALUE", NewDateValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@NEW_INT_VALUE", NewIntValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@NEW_STR_VALUE", NewVarCharValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@NEW_TIMESTAMP_VALUE", NewStrTimeValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@NEW_DECIMAL_VALUE", NewFltValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@NEW_TEXT_VALUE", NewTextValue));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamBool("@NEW_BOOL_VALUE", NewBitValue));

                            #endregion
                            // Setting the command's transaction makes the history rows commit or
                            // roll back together with the caller's data change.
                            InsertCommand.Transaction = DBUtils.dbTransaction;
                           

                            InsertCommand.ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("InsertHistoryRecords(): " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Single-column form that checks only columnName and reads it by name, so column order
        /// does not matter. Here the type must match an entry of a fixed list exactly: a type
        /// outside the list returns false even though nothing failed, and an unchanged column
        /// returns true.
        /// </summary>
        public static Boolean InsertHistoryRecords(string DbPrefix, string TableName, string columnName, DataSet Original, DataSet Changed, int ID, JoinData joinedColumns)
        {
            try
            {
                String ReasonText = "";
                DateTime now = GV.gv.ServerDate.date;

                #region grab the reason for change
                if (SettingsFromDB.UseHistReason)
                {
                    dlgHistoryReason dlg = new dlgHistoryReason();
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                        ReasonText = dlg.tb.Text;
                    dlg.Dispose();
                }
                #endregion
                DataRow DROrig = Original.Tables[0].Rows[0];
                DataRow DRChanged = Changed.Tables[0].Rows[0];
                // Compared as text, the same way as in DataTablesEqual.
                if (DRChanged[columnName].ToString() != DROrig[columnName].ToString())  //csak változott mezőkre megy
                {
                    string strTableColOriginal = "";
                    if (joinedColumns != null)
                    {
                        JoinedColumn jc = joinedColumns.FindByAlias(columnName);
                        if (jc != null)
                            strTableColOriginal = DBUtils.GetDataFieldType(DbPrefix, jc.TableName, jc.ColumnName);
                        else
                            strTableColOriginal = DBUtils.GetDataFieldType(DbPrefix, TableName, columnName);
                    }
                    else
                        strTableColOriginal = DBUtils.GetDataFieldType(DbPrefix, TableName, columnName);
                    // Because matching is exact, names such as "datetime2" or "nvarchar" are not
                    // in the list and end the call with false.
                    if ((strTableColOriginal != "datetime") && (strTableColOriginal != "int") && (strTableColOriginal != "tinyint") && (strTableColOriginal != "bit") && (strTableColOriginal != "varchar") && (strTableColOriginal != "timestamp") && (strTableColOriginal != "float"))
                        return false;

                    object OldDateValue = DBNull.Value;
                    object OldIntValue = DBNull.Value;
                    object OldVarCharValue = DBNull.Value;
                    object OldFltValue = DBNull.Value;
                    object OldTextValue = DBNull.Value;
                    object OldStrTimeValue = DBNull.Value;
                    object OldBitValue = DBNull.Value;

                    object NewDateValue = DBNull.Value;
                    object NewIntValue = DBNull.Value;
                    object NewVarCharValue = DBNull.Value;
                    object NewFltValue = DBNull.Value;
                    object NewTextValue = DBNull.Value;
                    object NewStrTimeValue = DBNull.Value;
                    object NewBitValue = DBNull.Value;

                    // A column whose name starts with d_ goes to the DATE pair; otherwise, because
                    // the type here is exactly "datetime" and so starts with "date", the value
                    // goes to the TIMESTAMP pair.
                    if (strTableColOriginal == "datetime")
                    {
                        if (Original.Tables[0].Columns[columnName].ColumnName.StartsWith("d_"))
                        {
                            OldDateValue = DROrig[columnName];
                            NewDateValue = DRChanged[columnName];
                        }
                        else
                        {
                            if (strTableColOriginal.StartsWith("date"))
                            {
                                OldStrTimeValue = DROrig[columnName];
                                NewStrTimeValue = DRChanged[columnName];
                            }
                            else
                            {
                                OldIntValue = DROrig[columnName];
                                NewIntValue = DRChanged[columnName];
                            }
                        }
                    }
                    // int and tinyint values go to the STR pair here and bit to BOOL, a different
                    // mapping from the multi-column overload.
                    if ((strTableColOriginal == "int") || (strTableColOriginal == "tinyint"))
                    {
                        OldVarCharValue = DROrig[columnName];
                        NewVarCharValue = DRChanged[columnName];
                    }
                    if (strTableColOriginal == "bit")
                    {
                        OldBitValue = DROrig[columnName];
                        NewBitValue = DRChanged[columnName];
                    }
                    // Both timestamp and varchar values go to the TEXT pair.
                    if ((strTableColOriginal == "timestamp") || (strTableColOriginal == "varchar"))
                    {
                        OldTextValue = DROrig[columnName];
                        NewTextValue = DRChanged[columnName];
                    }
                    if (strTableColOriginal == "float")
                    {
                        OldFltValue = DROrig[columnName];
                        NewFltValue = DRChanged[columnName];
                    }
                    DbCommand InsertCommand = DBUtils.CommandInsert();

                    InsertCommand.CommandText = "INSERT INTO T_HISTORY (REF_TABLE, REF_COLUMN, REF_ID, CHANGE_DATE, USER_ID, COMMENT, OLD_DATE_VALUE, OLD_INT_VALUE, OLD_STR_VALUE, OLD_TIMESTAMP_VALUE, "
                                              + "OLD_DECIMAL_VALUE, OLD_TEXT_VALUE, OLD_BOOL_VALUE, NEW_DATE_VALUE, NEW_INT_VALUE, NEW_STR_VALUE, NEW_TIMESTAMP_VALUE, NEW_DECIMAL_VALUE, NEW_TEXT_VALUE, "
                                              + "NEW_BOOL_VALUE) VALUES "
                                              + "(@REF_TABLE, @REF_COLUMN, @REF_ID, @CHANGE_DATE, @USER_ID, @COMMENT, @OLD_DATE_VALUE, @OLD_INT_VALUE, @OLD_STR_VALUE, @OLD_TIMESTAMP_VALUE, "
                                              + " @OLD_DECIMAL_VALUE, @OLD_TEXT_VALUE, @OLD_BOOL_VALUE, @NEW_DATE_VALUE, @NEW_INT_VALUE, @NEW_STR_VALUE, @NEW_TIMESTAMP_VALUE, @NEW_DECIMAL_VALUE, @NEW_TEXT_VALUE, "
                                              + " @NEW_BOOL_VALUE)";
                    #region Parameters
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@REF_TABLE", TableName));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@REF_COLUMN", Original.Tables[0].Columns[columnName].ColumnName));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@REF_ID", ID));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamDateTime("@CHANGE_DATE", now));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@USER_ID", GV.gv.UserData.ID));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@COMMENT", ReasonText));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamDate("@OLD_DATE_VALUE", OldDateValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@OLD_INT_VALUE", OldIntValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@OLD_STR_VALUE", OldVarCharValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@OLD_TIMESTAMP_VALUE", OldStrTimeValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@OLD_DECIMAL_VALUE", OldFltValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@OLD_TEXT_VALUE", OldTextValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamBool("@OLD_BOOL_VALUE", OldBitValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamDate("@NEW_DATE_VALUE", NewDateValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@NEW_INT_VALUE", NewIntValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@NEW_STR_VALUE", NewVarCharValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@NEW_TIMESTAMP_VALUE", NewStrTimeValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@NEW_DECIMAL_VALUE", NewFltValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@NEW_TEXT_VALUE", NewTextValue));
                    InsertCommand.Parameters.Add(DBUtils.GetDBParamBool("@NEW_BOOL_VALUE", NewBitValue));

                    #endregion
                    // Same shared transaction as the multi-column overload, so these rows commit
                    // or roll back with the caller's change.
                    InsertCommand.Transaction = DBUtils.dbTransaction;
                   

                    InsertCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("InsertHistoryRecords(): " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// One column of a joined result set: Alias is its name in the result, TableName and
        /// ColumnName say where it really lives and are used to look up its type, and IDColumnName
        /// names a join key column that comparison and history leave out.
        /// </summary>
        public class JoinedColumn
        {
            public string Alias = "";
            public string TableName = "";
            public string ColumnName = "";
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
        /// Holds the JoinedColumn array by reference as given; a null array is allowed and makes
        /// both lookups find nothing.
        /// </summary>
        public class JoinData
        {
            JoinedColumn[] collumns = null;

            public JoinData(JoinedColumn[] columns)
            {
                collumns = columns;
            }

            /// <summary>
            /// Linear search by exact, case-sensitive match on IDColumnName.
            /// </summary>
            public bool ContaintsIDcolumn(string s)
            {
                if (collumns == null)
                    return false;
                for (int i = 0; i < collumns.Length; i++)
                {
                    if (collumns[i].IDColumnName == s)
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Linear search by exact Alias match; with duplicate aliases the first entry in the
            /// array wins.
            /// </summary>
            public JoinedColumn FindByAlias(string s)
            {
                if (collumns == null)
                    return null;
                for (int i = 0; i < collumns.Length; i++)
                {
                    if (collumns[i].Alias == s)
                        return collumns[i];
                }
                return null;
            }
        }

        /// <summary>
        /// Reloads the record with getDataSql after a save and compares it with the snapshot taken
        /// before. A non-zero BasePackage.Result is treated as a load failure, logged and returned
        /// as false; with no difference it returns true without writing, otherwise it writes with
        /// join mapping in the current catalog.
        /// </summary>
        public static Boolean UpdateHistory(string TableName, string IDField, int ID, DataSet dsHistoryOrig, string getDataSql, JoinData joinedData)
        {
            TDataSetStruct tDsh = DBUtils.GetDataSet(getDataSql);
            if (tDsh.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("UpdateHistory(): " + tDsh.BasePackage.LogMessage);
                return false;
            }
            if (IsHistRecNecessary(dsHistoryOrig, tDsh.dataSet, joinedData))
                return History.InsertHistoryRecords(GV.gv.DataCatalog_Current, TableName, dsHistoryOrig, tDsh.dataSet, ID, joinedData, false);
            return true;
        }

        /// <summary>
        /// For callers that already hold the changed data in memory; no join mapping is applied and
        /// types come from the database.
        /// </summary>
        public static Boolean SaveHistRecIfNecessary(string TableName, string IDField, DataSet dsHistoryOrig, DataSet dsChanged, int ID)
        {
            // Writes history rows only when the snapshot taken before the save differs from the record now.
            if (IsHistRecNecessary(dsHistoryOrig, dsChanged))
                return InsertHistoryRecords(TableName, dsHistoryOrig, dsChanged, ID);
            return true;
        }

        /// <summary>
        /// Reloads the template values with the lock timeout and writes template history when they
        /// differ from dsTemplate. A load failure is only logged and the comparison still runs; the
        /// insert's result is discarded, so insert failures show up only in the log.
        /// </summary>
        public static void UpdateItemTemplateHistory(DataSet dsTemplate, string sql, int ItemID)
        {
            TDataSetStruct tDsh1 = DBUtils.GetDataSet(sql, DBUtils.CustomCommandTimeOut_Lock);
            if (tDsh1.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("UpdateItemTemplateHistory(): " + tDsh1.BasePackage.LogMessage);
            if (IsHistRecNecessary(dsTemplate, tDsh1.dataSet))
            {
                InsertHistoryRecordsTemplate(dsTemplate, tDsh1.dataSet, ItemID);
            }
        }

        /// <summary>
        /// Template fields are matched row by row by index, so Changed must list the same fields in
        /// the same order with at least as many rows; a shorter Changed throws and returns false.
        /// Each row whose CHANGE_COUNT text differs becomes one T_HISTORY row under T_TEMPLATE,
        /// with the field's NAME as REF_COLUMN and the old and new values as strings.
        /// </summary>
        public static Boolean InsertHistoryRecordsTemplate(DataSet Original, DataSet Changed, int ItemID)
        {
            try
            {
                string ReasonText = "";
                DateTime now = GV.gv.ServerDate.date;
                #region grab the reason for change
                // One reason is asked for per call and shared by every template row written below.
                if (SettingsFromDB.UseHistReason)
                {
                    dlgHistoryReason dlg = new dlgHistoryReason();
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                        ReasonText = dlg.tb.Text;
                    dlg.Dispose();
                }
                #endregion
                for (int rowCnt = 0; rowCnt < Original.Tables[0].Rows.Count; rowCnt++)
                {
                    DataRow DROrig = Original.Tables[0].Rows[rowCnt];
                    DataRow DRChanged = Changed.Tables[0].Rows[rowCnt];
                    if (DRChanged[Template_CN.CHANGE_COUNT].ToString() != DROrig[Template_CN.CHANGE_COUNT].ToString())  //csak változott mezőkre megy
                    {
                        DbCommand InsertCommand = DBUtils.CommandInsert();

                        InsertCommand.CommandText = "INSERT INTO T_HISTORY (REF_TABLE, REF_COLUMN, REF_ID, CHANGE_DATE, USER_ID, COMMENT, OLD_STR_VALUE, NEW_STR_VALUE) VALUES "
                                                  + "(@REF_TABLE, @REF_COLUMN, @REF_ID, @CHANGE_DATE, @USER_ID, @COMMENT, @OLD_STR_VALUE, @NEW_STR_VALUE)";
                        #region Parameters
                        InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@REF_TABLE", "T_TEMPLATE"));
                        InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@REF_COLUMN", DRChanged[Template_CN.NAME]));
                        InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@REF_ID", ItemID));
                        InsertCommand.Parameters.Add(DBUtils.GetDBParamDateTime("@CHANGE_DATE", now));
                        InsertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@USER_ID", GV.gv.UserData.ID));
                        InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@COMMENT", ReasonText));

                        // The data type is read from the changed row; for "date" both values pass
                        // through Functions.MakeDate before they are stored.
                        if (DRChanged[Template_CN.DATA_TYPE].ToString() == "date")
                        {
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@OLD_STR_VALUE", Functions.MakeDate(DROrig[Template_CN.CHANGE_COUNT])));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@NEW_STR_VALUE", Functions.MakeDate(DRChanged[Template_CN.CHANGE_COUNT])));
                        }
                        else
                        {
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@OLD_STR_VALUE", DROrig[Template_CN.CHANGE_COUNT].ToString()));
                            InsertCommand.Parameters.Add(DBUtils.GetDBParamString("@NEW_STR_VALUE", DRChanged[Template_CN.CHANGE_COUNT].ToString()));
                        }

                        #endregion
                        // Joined to the caller's transaction like the other inserts, so these rows
                        // commit or roll back with the template change.
                        InsertCommand.Transaction = DBUtils.dbTransaction;
                       

                        int iRes = InsertCommand.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("InsertHistoryRecordsTemplate(): " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds a one-table, one-row DataSet that can serve as a before-snapshot for the
        /// comparisons above. Column types are the runtime types of the values, so values needs an
        /// entry for each name and none may be null, because GetType on null throws. Example: names
        /// ["NAME", "QTY"] with values ["x", 5] give a String column and an Int32 column holding
        /// "x" and 5.
        /// </summary>
        public static DataSet MakeOneRowHistoryDS(System.Collections.Generic.List<string> colNames, System.Collections.ArrayList values)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < colNames.Count; i++)
            {
                DataColumn dc = dt.Columns.Add(colNames[i], values[i].GetType());
            }

            // The row is added empty first, then filled by column index.
            dt.Rows.Add(dt.NewRow());
            for (int i = 0; i < colNames.Count; i++)
            {
                dt.Rows[0][i] = values[i];
            }

            DataSet HistDS = new DataSet();
            HistDS.Tables.Add(dt);

            return HistDS;
        }


        /// <summary>
        /// Logs history for a plain record, taking field types from the DataTable columns
        /// (useDataTableForFieldType true); the insert's Boolean result is not passed back to the
        /// caller.
        /// </summary>
        internal static void AddRecordChange(string TableName, string IDColumn, DataSet dsRecordUntouched, DataSet dsRecord, int iRecordID)
        {
            if (History.IsHistRecNecessary(dsRecordUntouched, dsRecord))
                History.InsertHistoryRecords(GV.gv.DataCatalog_Current, TableName, dsRecordUntouched, dsRecord, iRecordID, null, true);
        }
    }

    /// <summary>The columns of an item's template fields that InsertHistoryRecordsTemplate compares.</summary>
    internal static class Template_CN
    {
        public const string NAME = "NAME";
        /// <summary>
        /// Its values are both what is compared and what is stored as the old and new string; NAME
        /// becomes REF_COLUMN, and a DATA_TYPE of "date" switches on date formatting.
        /// </summary>
        public const string CHANGE_COUNT = "CHANGE_COUNT";
        public const string DATA_TYPE = "DATA_TYPE";
    }
}
