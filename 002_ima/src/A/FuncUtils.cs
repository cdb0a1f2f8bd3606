/*
 * Database helpers for stock and currency work. GetCurrencyRate derives a rate for an item as a
 * ratio of two summed columns. It first queries by item and the start of the date's year, then
 * runs an item-only query when the first balance sum is zero, and falls back to 1 on any error.
 * TransferToStocksCurr reads a document and its optional template rows, then within one
 * transaction runs a preliminary statement and writes records through InsertIntoStocksCurr. It
 * writes one record per template row, or one from the document itself when there are none.
 * InsertIntoStocksCurr enlists its command in the shared DBUtils transaction, so it runs between
 * BeginTransaction and Commit.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;


namespace A
{
    class FuncUtils
    {
        /// <summary>
        /// Returns the absolute value of the summed dCurrentQuantity column divided by the summed
        /// dCurrentBalance column. For example, balances 100 and 100 with quantities 195 and 195
        /// give 390 / 200 = 1.95. Every failure path, including a division by zero, is logged and
        /// returns 1.0 instead of throwing.
        /// </summary>
        public static decimal GetCurrencyRate(int itemId, int intDate)
        {
            try
            {
                // intDate is converted to a date, moved to January 1 of its year and converted
                // back to the integer form, so every date in the same year gives the same query.
                int iFDate = Utils.gf.DateToInt(new DateTime(Utils.gf.IntToDate(intDate).Year, 1, 1));

                Utils.Definitions.TDataSetStruct TDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3625606), itemId, iFDate));

                if (TDS.BasePackage.Result != 0)
                {
                    ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3627192) + TDS.BasePackage.LogMessage);
                    return 1.0m;
                }

                decimal dCurrentBalance = 0;
                decimal dCurrentQuantity = 0;
                foreach (DataRow dr in TDS.dataSet.Tables[0].Rows)
                {
                    dCurrentBalance += ima.FinFunc.GetObjValDecimal(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                    dCurrentQuantity += ima.FinFunc.GetObjValDecimal(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(500554)]);
                }

                decimal dCost = 1.0m;
                // A zero balance sum triggers the second query. The sums are not reset, so its
                // totals are added to whatever the first loop accumulated, including any quantity.
                if (dCurrentBalance != 0) dCost = dCurrentQuantity / dCurrentBalance;
                else
                {
                    TDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3627259), itemId));

                    foreach (DataRow dr in TDS.dataSet.Tables[0].Rows)
                    {
                        dCurrentBalance += ima.FinFunc.GetObjValDecimal(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                        dCurrentQuantity += ima.FinFunc.GetObjValDecimal(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(500554)]);
                    }
                    // If the balance sum is still zero this division throws DivideByZeroException,
                    // which the catch turns into a logged 1.0.
                    dCost = dCurrentQuantity / dCurrentBalance;
                }
                // Math.Abs keeps the rate positive when the sums have opposite signs, e.g. -390 /
                // 200 returns 1.95.
                return Math.Abs(dCost);
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3627899) + e.Message);
                return 1.0m;
            }
        }



        /// <summary>
        /// Returns true without touching the database when documentId is -1. Returns false if
        /// either lookup fails, an insert reports failure or an exception occurs, and true only
        /// after Commit.
        /// </summary>
        public static bool TransferToStocksCurr(int documentId)
        {
            if (documentId == -1) return true;

            // The server date is read once, so every record written for this document carries the
            // same date.
            DateTime DateTimeServer = GV.gv.ServerDate.date;

            Utils.Definitions.TDataSetStruct TDS = DatabaseUtils.DBUtils.GetDataSet(
                c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3627980) + documentId);
            if (TDS.BasePackage.Result != 0)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631114) + TDS.BasePackage.LogMessage);
                return false;
            }

            // The first query must return at least one row; only its first row is used as the
            // document source.
            DataRow dr = TDS.dataSet.Tables[0].Rows[0];

            Utils.Definitions.TDataSetStruct TDS2 = DatabaseUtils.DBUtils.GetDataSet(
                c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631223) + documentId);
            if (TDS2.BasePackage.Result != 0)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631318) + TDS2.BasePackage.LogMessage);
                return false;
            }

            try
            {
                // The preliminary statement and all inserts share this transaction and are
                // committed together at the end.
                Utils.Definitions.TTransactionStruct TTS = DatabaseUtils.DBUtils.BeginTransaction();

                DatabaseUtils.DBUtils.RunOneSQLwException(
                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631423) + documentId,
                    false);

                // Each id is read with -1 passed as the fallback value.
                int cocToId = ima.FinFunc.GetObjValInt(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631565)], -1);
                int cocfromId = ima.FinFunc.GetObjValInt(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2367761)], -1);
                int storageToId = ima.FinFunc.GetObjValInt(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631600)], -1);
                int storageFromId = ima.FinFunc.GetObjValInt(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746)], -1);


                // With no template rows a single record is built from the document row itself;
                // otherwise one record is written per template row.
                if (TDS2.dataSet.Tables[0].Rows.Count == 0)
                {
                    // When the document's type column equals either of the two helper strings, the
                    // amount and sum go into the out-side parameters and the in-side ones get
                    // DBNull. Any other value fills the in-side instead. The from id is passed
                    // before the to id in every call.
                    if (dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(677284)
                         || dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412017))
                    {
                        if (!InsertIntoStocksCurr(DateTimeServer, dr, cocfromId, cocToId,
                                                             DBNull.Value, dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415967)],
                                                             DBNull.Value, dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416040)],
                             dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302507)], dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302538)]
                            ))
                            return false;
                    }
                    else
                    if (!InsertIntoStocksCurr(DateTimeServer, dr, cocfromId, cocToId,
                                                     dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415967)], DBNull.Value,
                                                     dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416040)], DBNull.Value,
                         dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302507)], dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302538)])
                        )
                        return false;
                }
                else
                {
                    // Each template row supplies its own amount, sum and two extra values, while
                    // the ids, the date and the remaining fields still come from the document row
                    // dr.
                    foreach (DataRow CocTemplate in TDS2.dataSet.Tables[0].Rows)
                    {
                        if (dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(677284)
                             || dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412017))
                        {
                            if (!InsertIntoStocksCurr(DateTimeServer, dr, cocfromId, cocToId,
                                                                 DBNull.Value, CocTemplate[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303843)],
                                                                 DBNull.Value, CocTemplate[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631635)],
                                 CocTemplate[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303800)], CocTemplate[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303757)]
                                ))
                                return false;
                        }
                        else
                        if (!InsertIntoStocksCurr(DateTimeServer, dr, cocfromId, cocToId,
                                                                CocTemplate[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303843)], DBNull.Value,
                                                                CocTemplate[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631635)], DBNull.Value,
                                CocTemplate[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303800)], CocTemplate[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303757)]
                                ))
                            return false;
                    }
                }

                // Reached only when every insert returned true.
                Utils.Definitions.TBaseStruct TBS = DatabaseUtils.DBUtils.Commit();

                return true;
            }
            catch (Exception e)
            {
                // InsertIntoStocksCurr catches its own exceptions. This catch therefore handles
                // failures from BeginTransaction, the preliminary statement, the column lookups
                // and Commit.
                DatabaseUtils.DBUtils.Rollback();
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631672) + e.Message);
                return false;
            }
            finally
            {
                // Rollback is called on every exit from the try, including after a successful
                // Commit and after the catch's own Rollback. An insert that returns false
                // therefore also ends with a rollback call.
                DatabaseUtils.DBUtils.Rollback();
            }
        }

        /// <summary>
        /// Writes one record with a parameterized insert. Returns true once ExecuteNonQuery
        /// returns, whatever the affected-row count. Any exception is logged and returns false, so
        /// callers check the result rather than rely on a throw.
        /// </summary>
        public static bool InsertIntoStocksCurr(DateTime serverDate, DataRow sourceRow,
            object firstId, object secondId,
            object valueIn, object valueOut,
            object sumIn, object sumOut,
            object extra1, object extra2)
        {
            try
            {
                System.Data.Common.DbCommand DbCommand = DatabaseUtils.DBUtils.CommandInsert();

                DbCommand.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(246513);
                // Support users are recorded with DBNull in place of their own ID.
                if (GV.gv.UserData.isSupport)
                {
                    DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248033), DBNull.Value));
                }
                else
                    DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248033), GV.gv.UserData.ID));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248060), serverDate));

                // This text parameter joins two source columns with a separator string into one
                // value.
                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248095),
                                                                                sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173855)].ToString() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(854) + sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(234293)].ToString()
                                                                                ));

                // firstId and secondId are passed through as given; TransferToStocksCurr supplies
                // the from id first and the to id second.
                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248122), firstId));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248147), secondId));

                // TransferToStocksCurr fills one side of each in/out pair and passes DBNull for
                // the other.
                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248178), valueIn));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248203), valueOut));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248230), sumIn));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248263), sumOut));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248298), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(245785)]));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248333), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178929)]));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248366), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178896)]));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248405), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178869)]));

                // Both date parameters take the same source column.
                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248438), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173029)]));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248479), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173029)]));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248512), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111617)]));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248543), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178414)]));

                DbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248566), sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178190)]));

                // Enlists the command in the transaction held in DBUtils.dbTransaction, so
                // BeginTransaction must have been called first.
                DbCommand.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;

                int OR = DbCommand.ExecuteNonQuery();

                return true;
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248601) + e.Message);
                return false;
            }
        }
    }
}
