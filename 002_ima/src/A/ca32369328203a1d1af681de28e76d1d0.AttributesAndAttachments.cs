/*
 * Copies data tied to one source item into the matching item of each catalog picked from a shared
 * catalog table. The catalog rows are chosen with a filter built from GV.gv.DataCatalogID_Current.
 * For each catalog, GetTargetItemId resolves the target item id, and then attribute rows, picture
 * rows and document rows are inserted into tables whose names come from the catalog row or from
 * the caller. Every insert joins the shared DBUtils.dbTransaction, so one open transaction covers
 * the whole copy. Failures are written to the log and reported as false instead of being thrown,
 * except in the two outer loops over pictures and documents.
 */
using System;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using DBUtils = DatabaseUtils.DBUtils;
using ima;
using Utils.Definitions;

namespace A
{
    partial class ca32369328203a1d1af681de28e76d1d0
    {
        /// <summary>
        /// Reads the rows linked to sourceId and inserts one row per source row into tableName for
        /// targetId. Each inserted row gets an id mapped into catalogId and the source's decimal
        /// value. Returns true when every row is written, including when the source has no rows.
        /// Returns false if the read reports a nonzero Result or if any step throws; in that case
        /// the rows already inserted stay in the shared transaction.
        /// </summary>
        private static bool CopyLinkedValues(int sourceId, int targetId, string tableName, int catalogId)
        {
            try
            {
                // Runs a statement built from tableName and targetId before anything is read from
                // the source. If it throws, the catch logs the error and the method returns false
                // without inserting anything.
                DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4779318), tableName, targetId), false);
                TDataSetStruct source = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4779443), sourceId));
                // A nonzero Result means the read failed. The log gets the package's own message,
                // and the method stops before inserting anything.
                if (source.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4779801) + source.BasePackage.LogMessage);
                    return false;
                }
                foreach (DataRow row in source.dataSet.Tables[0].Rows)
                {
                    // If the id column can't be read as an int, GetObjValInt yields -1, and that
                    // -1 is what gets passed to the mapping call together with catalogId and the
                    // row's text column.
                    int mappedId = c0cdd93ba85b0684d5608d8a36cf22c38(ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3392833)], -1), catalogId, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283933)].ToString());
                    DbCommand command = DBUtils.CommandInsert();
                    command.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4779880), tableName);
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3394814), targetId));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3394839), mappedId));
                    command.Parameters.Add(DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3394860), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3392852)]));
                    // Enlisting in the shared transaction makes each insert commit or roll back
                    // together with the caller's other writes. Leaving this out would run the
                    // command outside that unit of work.
                    command.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4780200) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Resolves the item in catalogId that corresponds to sourceId, using -1 to mean "not
        /// found". It first tries one lookup and then a second lookup with the same arguments. When
        /// createIfMissing is true and both lookups miss, it calls
        /// cd13cabb29e6765627ccf2f19d02cb255(sourceId, true) and repeats both lookups. The result
        /// can still be -1 after that. Example: the first lookup gives -1 and the second gives 57,
        /// so 57 is returned and nothing is created.
        /// </summary>
        public static int GetTargetItemId(int sourceId, int catalogId, bool createIfMissing)
        {
            int targetId = c4194a8dedc9f0872b40f337c7aeb9b72(sourceId, catalogId, ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282);
            if (targetId == -1) targetId = ce338dd2ad2a5e0ca271a4344bd61002d(sourceId, catalogId, ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282);
            if (createIfMissing)
            {
                if (targetId == -1)
                {
                    // Runs only when both lookups missed. The two lookups are then repeated in the
                    // same order so the id produced by this call can be picked up.
                    cd13cabb29e6765627ccf2f19d02cb255(sourceId, true);
                    targetId = c4194a8dedc9f0872b40f337c7aeb9b72(sourceId, catalogId, ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282);
                    if (targetId == -1) targetId = ce338dd2ad2a5e0ca271a4344bd61002d(sourceId, catalogId, ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282);
                }
            }

            return targetId;
        }

        /// <summary>
        /// Copies the source item's attributes into every selected catalog. The target id is
        /// resolved with createIfMissing false, so a catalog with no matching item passes -1 on to
        /// CopyAttributes. The catalog id is read from the row with a default of -1. The loop stops
        /// at the first catalog that fails, and catalogs already handled keep their inserted rows
        /// in the shared transaction.
        /// </summary>
        public static bool CopyAttributesToAllCatalogs(int sourceId)
        {
            try
            {
                foreach (DataRow catalogRow in c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current)))
                {
                    int targetId = GetTargetItemId(sourceId, ima.FinFunc.GetObjValInt(catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), false);
                    if (!CopyAttributes(sourceId, targetId, catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), ima.FinFunc.GetObjValInt(catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1))) return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4780273) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the source's attribute rows in the user's language and rewrites them for targetId
        /// in tableName. Attribute, list, list value and unit ids are translated into catalogId.
        /// The group is mapped only once, from the first row, and that group id is used to look up
        /// every attribute. Returns false on any exception.
        /// </summary>
        private static bool CopyAttributes(int sourceId, int targetId, string tableName, int catalogId)
        {
            try
            {
                TDataSetStruct attributes = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4780326), sourceId, GV.gv.UserData.LanguageID));
                // Returning here, before the statement below runs, leaves the target's existing
                // rows untouched when the source has no attributes.
                if (attributes.dataSet.Tables[0].Rows.Count == 0) return true;
                DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4782494), tableName, targetId), false);
                DataRow firstRow = attributes.dataSet.Tables[0].Rows[0];
                // Convert.ToInt32 throws on DBNull. Unlike GetObjValInt, it does not fall back to
                // -1, so a null group id ends in the catch.
                int groupId = cdea66ecd2d76f393657f16f36a7a8298(System.Convert.ToInt32(firstRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4782589)]), catalogId, firstRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283112)].ToString(), true);
                foreach (DataRow attributeRow in attributes.dataSet.Tables[0].Rows)
                {
                    // These ids stay -1 when the row has no list id. Only the list-type branch
                    // below uses listValueId.
                    int listId = -1;
                    int listValueId = -1;
                    if (attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1284453)] != System.DBNull.Value)
                    {
                        listId = cfca80346a1f1b0b8d09e591c0d4c6801(System.Convert.ToInt32(attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1284453)]), catalogId, attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4782618)].ToString());
                        // The list value is mapped from the source value read as an int (-1 if
                        // unreadable), the value text, the catalog, the table, the source list id
                        // and the list's text column.
                        listValueId = ca1e3250699e2c7da02f7acce9b98528d(ima.FinFunc.GetObjValInt(attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491540)], -1), attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3609739)].ToString(), catalogId, tableName, ima.FinFunc.GetObjValInt(attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1284453)], -1), attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4782618)].ToString());
                    }

                    // The attribute name goes into the SQL text through string.Format rather than
                    // a parameter. That is why it is escaped with MySqlHelper.EscapeString.
                    TDataSetStruct attributeTarget = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4782635), tableName, GV.gv.UserData.LanguageID, groupId, MySqlHelper.EscapeString(attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4783137)].ToString())));
                    // Rows[0] throws if no target attribute matches the group and name. The catch
                    // then logs the error and returns false, leaving the rows inserted so far in
                    // the transaction.
                    int attributeId = System.Convert.ToInt32(attributeTarget.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4353651)]), unitId = -1;
                    if (attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491920)] != System.DBNull.Value)
                    {
                        // The unit is mapped only when the source has a unit id. Otherwise unitId
                        // stays -1 and is passed to the insert as it is.
                        unitId = c0cdd93ba85b0684d5608d8a36cf22c38(System.Convert.ToInt32(attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491920)]), catalogId, attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283933)].ToString());
                    }

                    DbCommand command = DBUtils.CommandInsert();
                    command.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4783150), tableName);
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491182), targetId));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491203), attributeId));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491222), unitId));
                    // Both branches fill the same value parameter. When the type column reads 4,
                    // it gets the mapped listValueId as an int. Any other type, including -1 from
                    // an unreadable column, stores the raw source value as a string.
                    if (ima.FinFunc.GetObjValInt(attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4353593)], -1) == 4)
                    {
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491239), listValueId));
                    }
                    else
                    {
                        command.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491239), attributeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4491540)]));
                    }

                    command.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                }

                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4783444) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Loads one picture row by pictureId and, for each selected catalog, inserts a copy for
        /// the resolved target item only if no row with the same fileName exists there. Repeat
        /// calls therefore don't duplicate a picture. A missing picture row makes Rows[0] throw,
        /// which is logged and returns false.
        /// </summary>
        public static bool CopyPictureToAllCatalogs(int pictureId, int sourceId, string fileName)
        {
            try
            {
                DataRow pictureRow = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4783513), pictureId)).dataSet.Tables[0].Rows[0];
                foreach (DataRow catalogRow in c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current)))
                {
                    int targetId = GetTargetItemId(sourceId, ima.FinFunc.GetObjValInt(catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), false);
                    // The file name is escaped because it is formatted straight into the SQL text
                    // that looks for an existing row for the target item.
                    TDataSetStruct existing = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4783663), catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), targetId, MySqlHelper.EscapeString(fileName)));
                    if (existing.dataSet.Tables[0].Rows.Count == 0)
                    {
                        DbCommand command = DBUtils.CommandInsert();
                        // The insert text takes three inputs: the catalog's table name, a fixed
                        // looked-up string and targetId. All picture fields are bound as typed
                        // parameters taken from the source row.
                        command.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4783961), catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244680), targetId);
                        command.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3636996), pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1348329)]));
                        command.Parameters.Add(DBUtils.GetDBParamDateTime(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4784847), pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4784882)]));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2494770), pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4784915)]));
                        command.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4784942), pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1348368)]));
                        command.Parameters.Add(DBUtils.GetDBParamInt64(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3637037), pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4784979)]));
                        command.Parameters.Add(DBUtils.GetDBParamInt64(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3637078), pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4785018)]));
                        command.Parameters.Add(DBUtils.GetDBParamBinary(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3637125), pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3751703)]));
                        command.Transaction = (DbTransaction)DBUtils.dbTransaction;
                        command.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4785063) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies each picture of sourceId through CopyPictureToAllCatalogs and stops at the first
        /// one that returns false. This method has no try/catch, so an exception from the query or
        /// from Convert.ToInt32 on a null id reaches the caller.
        /// </summary>
        public static bool CopyPictures(int sourceId)
        {
            // sourceId is an int, so appending it to the query text can only add digits and an
            // optional minus sign.
            foreach (DataRow pictureRow in DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4785118) + sourceId).dataSet.Tables[0].Rows)
            {
                if (!CopyPictureToAllCatalogs(System.Convert.ToInt32(pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1348285)]), sourceId, pictureRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1348329)].ToString()))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// For each selected catalog, this method first runs a statement built from the catalog
        /// table, the target id and the escaped fileName. It then asks RemoteUtils to delete the
        /// file under that table value. An exception at either step stops the loop, so later
        /// catalogs are skipped, and the method logs the error and returns false.
        /// </summary>
        public static bool DeletePictureFromAllCatalogs(int sourceId, string fileName)
        {
            try
            {
                foreach (DataRow catalogRow in c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current)))
                {
                    int targetId = GetTargetItemId(sourceId, ima.FinFunc.GetObjValInt(catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), false);
                    DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4785330), catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), targetId, MySqlHelper.EscapeString(fileName)), false);
                    ima.RemoteUtils.DeleteFile(fileName, catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString());
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4785608) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as CopyPictureToAllCatalogs for one document row. The row is
        /// loaded by documentId, existence is checked per catalog by the escaped fileName, and an
        /// insert is made only when no match exists. The insert carries more fields, including two
        /// binary and two boolean values.
        /// </summary>
        public static bool CopyDocumentToAllCatalogs(int documentId, int sourceId, string fileName)
        {
            try
            {
                DataRow documentRow = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4785673), documentId)).dataSet.Tables[0].Rows[0];
                foreach (DataRow catalogRow in c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current)))
                {
                    int targetId = GetTargetItemId(sourceId, ima.FinFunc.GetObjValInt(catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), false);
                    // Checking for an existing row first keeps a document from being copied twice
                    // into the same target item when this runs again.
                    TDataSetStruct existing = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4785835), catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), targetId, MySqlHelper.EscapeString(fileName)));
                    if (existing.dataSet.Tables[0].Rows.Count == 0)
                    {
                        DbCommand command = DBUtils.CommandInsert();
                        command.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4786157), catalogRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244680), targetId);
                        command.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3683719), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4496343)]));
                        command.Parameters.Add(DBUtils.GetDBParamDateTime(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787535), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787576)]));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3683866), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787615)]));
                        command.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787648), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3752658)]));
                        command.Parameters.Add(DBUtils.GetDBParamInt64(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3683766), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787691)]));
                        command.Parameters.Add(DBUtils.GetDBParamInt64(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3683813), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787736)]));
                        command.Parameters.Add(DBUtils.GetDBParamBinary(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3683901), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4496388)]));
                        command.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4498192), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4496427)]));
                        command.Parameters.Add(DBUtils.GetDBParamBinary(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4497928), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3752418)]));
                        command.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3683596), documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787787)]));
                        command.Transaction = (DbTransaction)DBUtils.dbTransaction;
                        command.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787834) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies each document of sourceId and stops at the first failure. The document id is read
        /// with GetObjValInt, so a null id is passed on as -1 instead of throwing as
        /// Convert.ToInt32 does in CopyPictures. Exceptions from the initial query are not caught
        /// here.
        /// </summary>
        public static bool CopyDocuments(int sourceId)
        {
            foreach (DataRow documentRow in DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4787891) + sourceId).dataSet.Tables[0].Rows)
            {
                if (!CopyDocumentToAllCatalogs(ima.FinFunc.GetObjValInt(documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3683973)], -1), sourceId, documentRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4496343)].ToString()))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
