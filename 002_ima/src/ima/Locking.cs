/*
 * Implements record locking through rows in the lockingtoken table, keyed by table name and record
 * ID and stamped with the user and server date. IsRecordLocked and HasRecordLocked read tokens and
 * answer true when a lock exists or the check fails. LockRecord inserts a token, and
 * UnlockOwnRecord and DeleteOwnLockToken delete one, each inside its own DBUtils transaction that
 * is committed on success and rolled back through RollbackTransaction on an exception. A record ID
 * of -1 short-circuits every per-record method before any database access.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;
using Utils;
using pComponents;

namespace ima
{
    public class Locking
    {
        /// <summary>
        /// The stamp and user name read from a token row, passed on to the lock dialog.
        /// </summary>
        public struct TLockingData {
            public DateTime LockedAt;
            public String LockedBy;
        }

        public Locking() {
        }

        /// <summary>
        /// Returns false when the record can be edited and true when it stays locked. A token row
        /// opens the lock dialog, and confirming it removes the token so the caller may proceed.
        /// Any query failure or exception also yields true.
        /// </summary>
        public static Boolean IsRecordLocked(String TableName, int RecID) {
            TLockingData LockedData = new TLockingData();
            TDataSetStruct TB;

            LockedData.LockedAt = DateTime.MinValue;
            LockedData.LockedBy = "";

            // -1 marks a record without an ID, which cannot carry a token, so it counts as
            // unlocked.
            if (RecID == -1)
                return false;

            try {
                // The table name is escaped and a null name becomes an empty string. The ID is an
                // int, so its text needs no escaping.
                TB = DatabaseUtils.DBUtils.GetDataSet(String.Format("SELECT * from lockingtoken WHERE LT_TABLE='{0}' AND LT_RECID='{1}'", MySqlHelper.EscapeString(TableName ?? ""), RecID.ToString()));

                if (TB.BasePackage.Result == (int)NumericResults.Success) {
                    if (TB.dataSet.Tables[0].Rows.Count > 0) {
                        // Only the first matching row is shown, even if several tokens match.
                        LockedData.LockedAt = Convert.ToDateTime(TB.dataSet.Tables[0].Rows[0]["LT_STAMP"]);
                        LockedData.LockedBy = TB.dataSet.Tables[0].Rows[0]["LT_USER"].ToString();

                        dlgLocking dlg = new dlgLocking();
                        dlg.LockedAt = LockedData.LockedAt;
                        dlg.LockedBy = LockedData.LockedBy;

                        DialogResult DLGRes = dlg.ShowDialog();

                        // OK takes over the lock by deleting the token whatever its LT_USER. The
                        // delete result is not checked, and the method returns false either way.
                        if (dlg.DialogResult == DialogResult.OK) {
                            Boolean Deleted = Locking.DeleteOwnLockToken(TableName, RecID);
                            return false;
                        }

                        // Any other dialog result keeps the record locked.
                        return true;
                    }
                    return false;
                }
                else {
                    //Operation not successful;
                    FileUtils.WriteInLogIMA("Locking.IsRecordLocked: " + TB.BasePackage.LogMessage);
                    // A failed query is treated as locked, so editing is refused rather than
                    // allowed without a check.
                    return true;
                }
            }
            catch (Exception ex) {
                FileUtils.WriteInLogIMA("Locking.IsRecordLocked: " + ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Inserts a token for the current user (GV.gv.UserData.Name) stamped with
        /// GV.gv.ServerDate.date. Returns true on commit and false after logging and rolling back.
        /// For RecID -1, nothing is written and the result is true.
        /// </summary>
        public static Boolean LockRecord(String TableName, int RecID) {
            TTransactionStruct TR;
            MySqlTransaction Trans = null;

            if (RecID == -1)
                return true;

            try {
                TR = DatabaseUtils.DBUtils.BeginTransaction();
                Trans = (MySqlTransaction)TR.Answer;

                MySqlCommand CMD = DatabaseUtils.DBUtils.CommandInsert();
                // The command joins the transaction that DBUtils tracks as dbTransaction, not the
                // local Trans. Trans is only kept so the catch block knows whether a begin
                // happened.
                CMD.Transaction = (MySqlTransaction)DatabaseUtils.DBUtils.dbTransaction;
                CMD.CommandText = "INSERT INTO lockingtoken(LT_TABLE, LT_RECID, LT_STAMP, LT_USER) " +
                    "VALUES(?LT_TABLE, ?LT_RECID, ?LT_STAMP, ?LT_USER)";
                MySqlParameter PLT_TABLE = CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("LT_TABLE", TableName));
                MySqlParameter PLT_RECID = CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("LT_RECID", RecID));
                MySqlParameter PLT_STAMP = CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("LT_STAMP", GV.gv.ServerDate.date));
                MySqlParameter PLT_USER = CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("LT_USER", GV.gv.UserData.Name));

                int AffectedRows = CMD.ExecuteNonQuery();

                // Commit goes through DBUtils, which owns the open transaction, and its result is
                // not inspected.
                DatabaseUtils.DBUtils.Commit();

                return true;
            }
            catch (Exception ex) {
                FileUtils.WriteInLogIMA("Locking.LockRecord: " + ex.Message);
                // Trans is still null if BeginTransaction threw, and RollbackTransaction then does
                // nothing.
                RollbackTransaction(Trans);
                return false;
            }
        }

        /// <summary>
        /// Removes the lock only when it belongs to the current user. Another user's token on the
        /// same record matches no row, and the method still returns true.
        /// </summary>
        public static Boolean UnlockOwnRecord(String TableName, int RecID) {
            TBaseStruct RES;
            MySqlTransaction Trans = null;

            if (RecID == -1)
                return true;

            try {
                Trans = (MySqlTransaction)DatabaseUtils.DBUtils.BeginTransaction().Answer;

                System.Data.Common.DbCommand CMD = DatabaseUtils.DBUtils.CommandDelete();
                CMD.Transaction = (MySqlTransaction)DatabaseUtils.DBUtils.dbTransaction;
                // The LT_USER condition is what limits the delete to the caller's own token.
                CMD.CommandText = "DELETE FROM lockingtoken WHERE LT_TABLE=?LT_TABLE AND LT_RECID=?LT_RECID AND LT_USER=?LT_USER ";
                CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("LT_TABLE", TableName));
                CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("LT_RECID", RecID));
                CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("LT_USER", GV.gv.UserData.Name));
                int Rows = CMD.ExecuteNonQuery();

                // RES holds the commit result, but the return value does not depend on it.
                RES = DatabaseUtils.DBUtils.Commit();
                return true;
            }
            catch (Exception ex) {
                FileUtils.WriteInLogIMA("Locking.UnlockOwnRecord: " + ex.Message);
                RollbackTransaction(Trans);
                return false;
            }
        }

        /// <summary>
        /// Deletes every token for the table and record whatever its owner. IsRecordLocked calls it
        /// after the user confirms the lock dialog.
        /// </summary>
        private static Boolean DeleteOwnLockToken(String TableName, int RecID) {
            MySqlTransaction Trans = null;

            if (RecID == -1)
                return true;

            try {
                TTransactionStruct TR = DatabaseUtils.DBUtils.BeginTransaction();
                Trans = (MySqlTransaction)TR.Answer;

                System.Data.Common.DbCommand CMD = DatabaseUtils.DBUtils.CommandDelete();
                CMD.Transaction = (MySqlTransaction)DatabaseUtils.DBUtils.dbTransaction;
                CMD.CommandText = "DELETE FROM lockingtoken WHERE LT_TABLE=?LT_TABLE AND LT_RECID=?LT_RECID ";
                CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("LT_TABLE", TableName));
                CMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("LT_RECID", RecID));

                int Rows = CMD.ExecuteNonQuery();

                DatabaseUtils.DBUtils.Commit();
                return true;
            }
            catch (Exception ex) {
                FileUtils.WriteInLogIMA("Locking.DeleteOwnLockToken: " + ex.Message);
                RollbackTransaction(Trans);
                return false;
            }
        }

        /// <summary>
        /// Rolls back the transaction the caller began, through DBUtils so that the shared
        /// transaction state is cleared too. Nothing is done when the begin itself failed.
        /// </summary>
        private static void RollbackTransaction(MySqlTransaction Trans) {
            if (Trans == null)
                return;

            TBaseStruct RB = DatabaseUtils.DBUtils.Rollback();
            if (RB.Result != 0)
                FileUtils.WriteInLogIMA("Locking.RollbackTransaction: " + RB.LogMessage);
        }

        /// <summary>
        /// Checks whether any record listed in the grid has a token. It returns true when one does,
        /// and also when the check fails, and false only when none is found.
        /// </summary>
        public static Boolean HasRecordLocked(String TableName, String IDColumn, pComponents.pDBGridViewSpecial_Ima2 grd) {
            TLockingData LockedData = new TLockingData();

            LockedData.LockedAt = DateTime.MinValue;
            LockedData.LockedBy = "";

            try {
                string Ids = "";
                for (int i = 0; i < grd.Rows.Count; i++) {
                    // Each ID from the IDColumn cell is escaped, quoted and comma-joined. For
                    // example, rows 4 and 7 give '4','7', after the trailing comma is trimmed.
                    Ids += "'" + MySqlHelper.EscapeString(grd.Rows[i].Cells[IDColumn].Value.ToString()) + "'" + ",";
                }
                Ids = Ids.TrimEnd(',');


                TDataSetStruct TB = DatabaseUtils.DBUtils.GetDataSet(
                    String.Format("SELECT * FROM lockingtoken WHERE LT_TABLE='{0}' AND LT_RECID IN ({1}) ", MySqlHelper.EscapeString(TableName ?? ""), Ids));


                if (TB.BasePackage.Result == (int)NumericResults.Success) {
                    if (TB.dataSet.Tables[0].Rows.Count > 0) {
                        // The user is warned and the answer from pMessage is not read, so the
                        // result is true whichever button is pressed.
                        DialogResult DLGRes = gf.pMessage("There are some records locked by other users. Only non locked records will be updated.", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "");

                        return true;
                    }
                    return false;
                }
                else {
                    //Operation not successful;
                    FileUtils.WriteInLogIMA("Locking.HasRecordLocked: " + TB.BasePackage.LogMessage);
                    return true;
                }
            }
            catch (Exception ex) {
                FileUtils.WriteInLogIMA("Locking.HasRecordLocked: " + ex.Message);
                // Exceptions, such as a null cell value in IDColumn, are logged and reported as
                // locked.
                return true;
            }
        }


    
        /// <summary>The tables whose records the hotel time line locks.</summary>
        public static class dbTables
        {
            public const string Leaflet = "hotel_leaflet";
        }
    }

    /// <summary>The Result of a TBaseStruct: 0 is success, -1 failure.</summary>
    internal enum NumericResults { Success = 0, Failed = -1 }
}
