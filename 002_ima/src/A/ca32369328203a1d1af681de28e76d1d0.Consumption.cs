/*
 * Runs per-row SQL for an import against each row of c114ffefa47c4fd849f3237a7faad0c03's first
 * table that the filter selects for GV.gv.DataCatalogID_Current. DeleteConsumption and
 * TransferConsumption walk those rows the same way and resolve a level ID per row through
 * c9703d3b4b4085e1a76e1a3006bc46c29. DeleteConsumption then runs a delete statement plus a remote
 * file delete, while TransferConsumption hands each row to InsertConsumption. InsertConsumption
 * loads the import's rows, runs one statement for the target, then inserts each row with
 * parameters on the shared DBUtils transaction. Each method that does work turns an exception into
 * a log entry and a false result.
 */
using System;
using System.Data;

namespace A
{
    partial class ca32369328203a1d1af681de28e76d1d0
    {
        /// <summary>
        /// Numbering starts at 1, so Kind1 through Kind6 have the values 1 to 6.
        /// </summary>
        public enum CdaConsumptionKind : int
        {
            Kind1 = 1,
            Kind2,
            Kind3,
            Kind4,
            Kind5,
            Kind6
        }

        /// <summary>
        /// For each selected row, resolves a level ID from the import ID and the row's integer
        /// column, with -1 passed as the default. It then runs one formatted statement with that
        /// row's text column, the level and fileName, and deletes the remote file named by the same
        /// values. If a later row throws, this method does not undo work done for earlier rows; it
        /// logs the message and returns false.
        /// </summary>
        public static bool DeleteConsumption(int importID, string fileName)
        {
            try
            {
                DataRow[] rows = c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current));

                int levelID = -1;
                foreach (DataRow row in rows)
                {
                    levelID = c9703d3b4b4085e1a76e1a3006bc46c29(importID, ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), false);
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4788129), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), levelID, fileName), false);
                    ima.RemoteUtils.DeleteFile(fileName, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString());
                }

                return true;
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4785608) + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true at once, doing nothing, when cc02b8d25468b50ae6aaa0ca0ff088cc0 returns
        /// false, so callers see the skip as success. Otherwise each row gets a level ID as in
        /// DeleteConsumption and is passed to InsertConsumption, with the same integer column as
        /// levelKind. The first false result stops the loop and is returned, and later rows are not
        /// processed.
        /// </summary>
        public static bool TransferConsumption(int importID)
        {
            bool ret_val;

            if (!cc02b8d25468b50ae6aaa0ca0ff088cc0())
                return true;

            try
            {
                DataRow[] rows = c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current));

                int levelID = -1;
                foreach (DataRow row in rows)
                {
                    levelID = c9703d3b4b4085e1a76e1a3006bc46c29(importID, ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), false);

                    ret_val = InsertConsumption(importID, levelID, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1));
                    if (!ret_val)
                        return false;
                }

                return true;
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4788423) + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs one statement on FileName and targetLevelID before any insert. For each loaded row,
        /// SubAccID stays -1 when its source column is DBNull; otherwise it comes from
        /// c0cdd93ba85b0684d5608d8a36cf22c38. The row's own level ID comes from
        /// c9703d3b4b4085e1a76e1a3006bc46c29 called with true as the last argument, where the
        /// callers above pass false.
        /// </summary>
        private static bool InsertConsumption(int importID, int targetLevelID, string FileName, int levelKind)
        {
            try
            {
                Utils.Definitions.TDataSetStruct ds_CDA_Consumption = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4788488), importID));

                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4789040), FileName, targetLevelID), false);

                foreach (DataRow row in ds_CDA_Consumption.dataSet.Tables[0].Rows)
                {
                    int SubAccID = -1;
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4369840)] != System.DBNull.Value)
                        SubAccID = c0cdd93ba85b0684d5608d8a36cf22c38(System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4369840)]), levelKind, row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283933)].ToString());

                    int levelID = c9703d3b4b4085e1a76e1a3006bc46c29(System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4369815)]), levelKind, true);

                    var com = DatabaseUtils.DBUtils.CommandInsert();

                    // FileName is formatted into the command text, while the row values are sent
                    // as parameters.
                    com.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4789155), FileName);

                    int cLevel = com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4370706), targetLevelID));
                    int ctreeLevel = com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4370735), levelID));
                    int cValue = com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4370781), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3501656)]));

                    com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4370677), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4789865)]));
                    com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDateTime(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4789892), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4356462)]));
                    int cIntValue = com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4789921), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4356489)]));

                    int cSubAccID = com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4370762), SubAccID));
                    int cValue2 = com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4370808), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3501734)]));

                    // Binds every insert to the transaction held in DBUtils.dbTransaction, so the
                    // inserts commit or roll back together with the other work on it.
                    com.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int k = com.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                // A failure on any row ends the loop. Rows already inserted stay on the
                // transaction, and the caller receives false.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4789950) + e.Message);
                return false;
            }
        }

        public static bool TransferConsumptionDisabled(int importID)
        {
            return true;
        }

        private static bool ImportConsumptionFile(int importID, int targetLevelID, string FileName, int levelKind)
        {
            return true;
        }
    }
}
