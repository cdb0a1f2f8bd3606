/*
 * Runs SQL against one shared MySQL connection, and against a separate SQL Server connection that
 * only GetDataSetMsSql uses. ConnectToDataBase_1 must run first, because it opens dbConnection and
 * creates the dbDataAdapter that the query, delete, soft-delete and command-factory methods reuse.
 * BeginTransaction stores the transaction in dbTransaction, and the later MySQL commands here
 * attach to it; Commit and Rollback finish it. Query methods catch errors from the query itself
 * and report them in a result struct: Result 0 on success, -1 with the message and SQL on failure.
 * The GetDBParam* helpers turn strings, objects and grid cell values into typed MySqlParameter
 * objects, and many of them send unconvertible or sentinel input as DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;

using System.Data.SqlClient;

using Utils;
using Utils.Definitions;

using pComponents;

using MySql.Data;
using MySql.Data.MySqlClient;

namespace DatabaseUtils
{
    public partial class DBUtils
    {

        #region ProprietàPubbliche

        /// <summary>
        /// Replaced by ConnectToDataBase_1 and disposed and set to null by DisconnectFromDataBase.
        /// Every method that calls CreateCommand on it, or hands it to the adapter, needs a live
        /// object here.
        /// </summary>
        public static MySqlConnection dbConnection;
        /// <summary>
        /// SQL Server connection, used only by GetDataSetMsSql. ConnectToMsSqlDataBase replaces it
        /// and DisconnectFromDataBaseMsSql disposes it and sets it to null.
        /// </summary>
        public static SqlConnection dbConnectionMsSql;

        /// <summary>
        /// Created only after a successful SQL Server connect. GetDataSetMsSql replaces its
        /// SelectCommand on every call.
        /// </summary>
        public static SqlDataAdapter dbDataAdapterMsSql;
        /// <summary>
        /// Null means no transaction has been started. BeginTransaction sets it. Commit and
        /// Rollback leave the field as it is and only reset TransactionIsActive, so the next
        /// BeginTransaction is what replaces it.
        /// </summary>
        public static MySqlTransaction dbTransaction;
        /// <summary>
        /// One adapter shared by every MySQL call. Each method overwrites the command slot it needs
        /// (Select, Update, Delete or Insert), so the command left in a slot is the one from the
        /// last call that set it.
        /// </summary>
        public static MySqlDataAdapter dbDataAdapter;
        /// <summary>The kind of SQL server the connection talks to: MySQL.</summary>
        public static string SQLProviderType = "MySql";

        /// <summary>
        /// Set to true by a successful BeginTransaction. Set to false by Commit or Rollback, even
        /// when dbTransaction was null.
        /// </summary>
        public static bool TransactionIsActive = false;
        /// <summary>
        /// Timeout in seconds for ReturnPK, LockRecord, the DeleteRecord pre-check and delete, and
        /// the soft-delete updates. A statement that waits longer than 1 second, for example on a
        /// row another transaction holds, ends with an error that those methods turn into -1.
        /// </summary>
        public static int CustomCommandTimeOut_Lock = 1;
        /// <summary>
        /// Default command timeout in seconds. It applies whenever a caller passes -1 as
        /// CommandTimeOut.
        /// </summary>
        public static int CustomCommandTimeOut = 200;
        /// <summary>
        /// The mark that names a parameter in the SQL text (?name).
        /// </summary>
        public static string ParameterPrefix = "?";
        /// <summary>The SQL of the server's current date and time.</summary>
        public const string FN_SYSDATE = "NOW()";

        #endregion

        #region FunzioniInterne

        /// <summary>
        /// Passes -1, so the 200-second default applies. This -1 also makes the SQL log in the
        /// two-argument overload read stack frame 2, which records the method that called this
        /// overload rather than the overload itself.
        /// </summary>
        public static TDataSetStruct GetDataSet(string SQLString)
        {
            return GetDataSet(SQLString, -1);
        }

        /// <summary>
        /// Returns the text unchanged. Every query path runs its SQL through it, so this is the
        /// single point where SQL text could be rewritten before it executes.
        /// </summary>
        public static string ConfigureSQLString(string SQLString)
        {
            string result = SQLString;

            return result;
        }

        /// <summary>
        /// Fills a DataSet from the SQL Server connection. ConnectToMsSqlDataBase must run first,
        /// because dbDataAdapterMsSql is null until then and the resulting exception would come
        /// back as Result -1. No transaction is attached and no SQL log row is written.
        /// </summary>
        public static TDataSetStruct GetDataSetMsSql(string SQLString, int CommandTimeOut)
        {
            TDataSetStruct result = new TDataSetStruct();

            try
            {
                DataSet ds = new DataSet();

                // A fresh command on each call, so no text, parameters or timeout carry over from
                // the previous query.
                dbDataAdapterMsSql.SelectCommand = new System.Data.SqlClient.SqlCommand();

                // Timeout choice: passing 30 gives 30 seconds, and passing -1 gives
                // CustomCommandTimeOut (200 unless changed).
                if (CommandTimeOut != -1)
                {
                    dbDataAdapterMsSql.SelectCommand.CommandTimeout = CommandTimeOut;
                }
                else
                {
                    dbDataAdapterMsSql.SelectCommand.CommandTimeout = CustomCommandTimeOut;
                }


                dbDataAdapterMsSql.SelectCommand.CommandText = ConfigureSQLString(SQLString);
                dbDataAdapterMsSql.SelectCommand.Connection = dbConnectionMsSql;

                // Fill adds one DataTable per result set to ds, so callers read the first result
                // as Tables[0].
                Int32 rows = dbDataAdapterMsSql.Fill(ds);

                result.BasePackage.Result = 0;

                result.dataSet = ds;

                return result;
            }
            catch (Exception ex)
            {
                // On failure dataSet keeps its default value. Callers must check
                // BasePackage.Result before reading dataSet. LogMessage carries the error followed
                // by the SQL text on a new line.
                result.BasePackage.Result = -1;
                result.BasePackage.LogMessage = ex.Message + Environment.NewLine + "SQL > " + SQLString;

                return result;
            }

        }


        /// <summary>
        /// Main MySQL query path. It optionally writes the SQL for admins, captures the stack,
        /// builds a new select command, joins any open transaction, sets the timeout and fills.
        /// When GV.gv.log_sql is set, it then appends a row with the caller, catalog, SQL and
        /// elapsed milliseconds to the first table of GV.gv.dsSqlLog.dataSet.
        /// </summary>
        public static TDataSetStruct GetDataSet(string SQLString, int CommandTimeOut)
        {
            if (GV.gv.UserData.isAdmin)
            {
                // This write and the StackTrace below sit outside the try, so an exception from
                // either reaches the caller instead of becoming Result -1. The SQL is written
                // before it runs, so failing statements are recorded too.
                ima.FileUtils.WriteInLogIMA(SQLString);
            }

            // Taken on entry with file information (true), so the frames read later still describe
            // the call chain as it was when this method was entered. StackFrame.GetFileName can be
            // null when no debug symbols are available.
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(true);

            TDataSetStruct result = new TDataSetStruct();

            try
            {
                DataSet ds = new DataSet();

                // Drops whatever SelectCommand the shared adapter held from the previous query,
                // including its parameters.
                dbDataAdapter.SelectCommand = new MySqlCommand();

                // se e' null la transazione significa che non e' gia' aperta ed e' compito della routine chiamante cominciarne una
                if (dbTransaction != null)
                {
                    dbDataAdapter.SelectCommand.Transaction = dbTransaction;
                }

                // Same timeout rule as GetDataSetMsSql: -1 means CustomCommandTimeOut, and any
                // other value is used in seconds.
                if (CommandTimeOut != -1)
                {
                    dbDataAdapter.SelectCommand.CommandTimeout = CommandTimeOut;
                }
                else
                {
                    dbDataAdapter.SelectCommand.CommandTimeout = CustomCommandTimeOut;
                } 
               
                dbDataAdapter.SelectCommand.CommandText = ConfigureSQLString(SQLString);
                dbDataAdapter.SelectCommand.Connection = dbConnection;

                // Only Fill is timed, so building the command and writing the log row are not
                // counted in TIME_IN_MILLISEC.
                DateTime dtstart = DateTime.Now;
                Int32 rows = dbDataAdapter.Fill(ds);
                DateTime dtstop = DateTime.Now;

                bool log_sql;
                log_sql = GV.gv.log_sql;

                // Every column named below must exist in GV.gv.dsSqlLog.dataSet.Tables[0].
                // Otherwise the assignment throws, and the catch reports Result -1 even though
                // Fill has already succeeded.
                if (log_sql)
                {
                    DataRow row = GV.gv.dsSqlLog.dataSet.Tables[0].NewRow();

                    
                    // Frame 0 is this method. With -1 the code takes frame 2, which skips the
                    // one-argument overload that supplies -1. With any other value it takes frame
                    // 1, the direct caller. A caller that passes -1 directly therefore has its own
                    // caller recorded.
                    if (CommandTimeOut == -1)
                    {
                        row["STACK_TRACE"] = st.GetFrame(2).GetMethod().Name;
                        row["STACK_TRACE_FILE"] = Path.GetFileName(st.GetFrame(2).GetFileName());
                    }                   
                    else
                    {
                        row["STACK_TRACE"] = st.GetFrame(1).GetMethod().Name;
                        row["STACK_TRACE_FILE"] = Path.GetFileName(st.GetFrame(1).GetFileName());
                    }

                    row["IDCATALOG"] = GV.gv.DataCatalog_Current;
                    row["SQL"] = SQLString;

                    TimeSpan time = dtstop - dtstart;

                    // The cast truncates: a 12.7 ms fill is stored as 12. Because DateTime.Now is
                    // coarse, short queries often log 0.
                    int time_tmp = (int)time.TotalMilliseconds;

                    row["TIME_IN_MILLISEC"] = time_tmp;

                    GV.gv.dsSqlLog.dataSet.Tables[0].Rows.Add(row);
                }


                result.BasePackage.Result = 0;

                result.dataSet = ds;

                return result;
            }
            catch (Exception ex)
            {
                result.BasePackage.Result = -1;
                result.BasePackage.LogMessage = ex.Message + Environment.NewLine + "SQL > " + SQLString;

                return result;
            }

        }
        /// <summary>
        /// Parameterised query with the default timeout, through the -1 rule of the three-argument
        /// overload.
        /// </summary>
        public static TDataSetStruct GetDataSet(string SQLString, MySqlParameter[] Parameters)
        {
            return GetDataSet(SQLString, Parameters, -1);
        }
        /// <summary>
        /// Parameterised select. Unlike GetDataSet(string, int), it writes no admin log and no SQL
        /// log row. Parameter names must match the placeholders in the text, for example
        /// "?KeyValue" for "... = ?KeyValue".
        /// </summary>
        public static TDataSetStruct GetDataSet(string SQLString, MySqlParameter[] Parameters, int CommandTimeOut)
        {
            TDataSetStruct result = new TDataSetStruct();

            try
            {
                DataSet ds = new DataSet();

                dbDataAdapter.SelectCommand = new MySqlCommand();
                
                // se e' null la transazione significa che non e' gia' aperta ed e' compito della routine chiamante cominciarne una
                if (dbTransaction != null)
                {
                    dbDataAdapter.SelectCommand.Transaction = dbTransaction;
                }
                
                dbDataAdapter.SelectCommand.CommandText = ConfigureSQLString(SQLString);

                // A null array runs the text without parameters, so any placeholder left in the
                // SQL is sent unbound.
                if (Parameters != null)
                {
                    dbDataAdapter.SelectCommand.Parameters.AddRange(Parameters);
                }
                
                if (CommandTimeOut != -1)
                {
                    dbDataAdapter.SelectCommand.CommandTimeout = CommandTimeOut;
                }
                else
                {
                    dbDataAdapter.SelectCommand.CommandTimeout = CustomCommandTimeOut;
                }               
 
                dbDataAdapter.SelectCommand.Connection = dbConnection;

                Int32 rows = dbDataAdapter.Fill(ds);
                
                result.BasePackage.Result = 0;
                
                result.dataSet = ds;

                return result;
            }
            catch (Exception ex)
            {
                result.BasePackage.Result = -1;
                result.BasePackage.LogMessage = ex.Message + Environment.NewLine + "SQL > " + SQLString;

                return result;
            }
        }

        /// <summary>
        /// Reads MAX(KeyField) inside the current transaction with the 1-second lock timeout.
        /// Example: keys 1, 5, 9 give 9. Any failure returns -1. This includes an empty table,
        /// where MAX yields NULL and the (int) cast of DBNull throws, and a key column whose value
        /// is not boxed as int.
        /// </summary>
        public static int ReturnPK(string TableName, string KeyField)
        {
            try
            {
                DataSet ds = new DataSet();

                dbDataAdapter.SelectCommand = new MySqlCommand();
                dbDataAdapter.SelectCommand.CommandTimeout = CustomCommandTimeOut_Lock;
                dbDataAdapter.SelectCommand.Transaction = dbTransaction;
                // Table and column names are concatenated into the text, so they must be valid
                // identifiers as passed.
                dbDataAdapter.SelectCommand.CommandText = "SELECT MAX(" + KeyField + ") FROM " + TableName;
                dbDataAdapter.SelectCommand.Connection = dbConnection;

                Int32 rows = dbDataAdapter.Fill(ds);

                // Reads the single cell of the one-row, one-column result of the MAX query.
                int maxValue = (int)ds.Tables[0].Rows[0][0];

                return maxValue;
            }
            catch
            {
                return -1;
            }
        }



        /// <summary>
        /// Replaces the SQL Server connection: closes and disposes the old one, builds a connection
        /// string with a pool of at most 100, opens it and creates a fresh adapter. Returns Result
        /// 0 with empty messages, or -1 with the error in UserMessage and a prefixed copy in
        /// LogMessage and the log file.
        /// </summary>
        public static TBaseStruct ConnectToMsSqlDataBase
            (string Catalog, string ServerName, string username, string password)
        {
            if (dbConnectionMsSql != null)
            {
                if (dbConnectionMsSql.State == ConnectionState.Open)
                {
                    dbConnectionMsSql.Close();
                }

                if (dbConnectionMsSql != null)
                {
                    dbConnectionMsSql.Dispose();
                    dbConnectionMsSql = null;
                }
            }

            TBaseStruct result = new TBaseStruct();

            try
            {
                // If Open below throws, dbConnectionMsSql keeps this unopened object rather than
                // null, and dbDataAdapterMsSql keeps whatever it held before.
                dbConnectionMsSql = new SqlConnection();

                dbConnectionMsSql.ConnectionString =
                    "Server=" + ServerName + ";" +
                    "Database=" + Catalog + ";" +
                    "User Id=" + username + ";" +
                    "Password=" + password + ";" +
                    "Max Pool Size=100;";

                dbConnectionMsSql.Open();

                // A new adapter only after a successful open, so GetDataSetMsSql never receives an
                // adapter tied to a failed attempt.
                dbDataAdapterMsSql = new SqlDataAdapter();

                result.Result = 0;
                result.LogMessage = "";
                result.UserMessage = "";
                

                return result;
            }
            catch (SqlException ex)
            {
                result.LogMessage = "ERRORE IN CONNESSIONE B 1 : " + ex.Message;
                result.Result = -1;
                result.UserMessage = ex.Message;
                ima.FileUtils.WriteInLogIMA("ERRORE IN CONNESSIONE ins tab 1 da sincronizzatore remoto : " + ex.Message);

                return result;
            }
            catch (System.Data.Common.DbException ex)
            {
                result.LogMessage = "ERRORE IN CONNESSIONE B 1 : " + ex.Message;
                result.Result = -1;
                result.UserMessage = ex.Message;
                ima.FileUtils.WriteInLogIMA("ERRORE IN CONNESSIONE ins tab 1 da sincronizzatore remoto : " + ex.Message);

                return result;
            }
            catch (Exception ex)
            {
                result.LogMessage = "ERRORE IN CONNESSIONE B 1 : " + ex.Message;
                result.Result = -1;
                result.UserMessage = ex.Message;
                ima.FileUtils.WriteInLogIMA("ERRORE IN CONNESSIONE ins tab 1 da sincronizzatore remoto : " + ex.Message);

                return result;
            }
        }

        /// <summary>
        /// Replaces the MySQL connection the same way ConnectToMsSqlDataBase does for SQL Server.
        /// The port is inserted into the string as given. Returns Result 0 with empty messages, or
        /// -1 with messages and a log line. Any transaction on the old connection is lost, but
        /// dbTransaction still refers to it until the next BeginTransaction.
        /// </summary>
        public static TBaseStruct ConnectToDataBase_1
            (string Catalog, string ServerName,
            string user_name, string password, string port, int ConnectionTimeOut = 150)
        {
            if (dbConnection != null)
            {
                if (dbConnection.State == ConnectionState.Open)
                {
                    dbConnection.Close();
                }

                if (dbConnection != null)
                {
                    dbConnection.Dispose();
                    dbConnection = null;
                }
            }

            TBaseStruct result = new TBaseStruct();

            try
            {
                dbConnection = new MySqlConnection();
                // Connection Timeout is in seconds; the default 150 applies only to opening, while
                // query timeouts come from CustomCommandTimeOut. CharSet: texts and column names
                // (e.g. Czech or Hungarian aliases) come back as written, whatever the server's default.
                dbConnection.ConnectionString = string.Format(
                    "Server={0};Port={1};Database={2};Uid={3};Pwd={4};Connection Timeout={5};CharSet=utf8mb4", 
                    ServerName, port, Catalog, user_name, password, ConnectionTimeOut);

                // If this throws, dbConnection holds the unopened object and dbDataAdapter keeps
                // the adapter from any earlier connection.
                dbConnection.Open();

                // Creating a new adapter drops the command slots set during the previous session.
                dbDataAdapter = new MySqlDataAdapter();

                result.Result = 0;
                result.LogMessage = "";
                result.UserMessage = "";
                

                return result;
            }
            catch (MySqlException ex)
            {
                result.LogMessage = "ERRORE IN CONNESSIONE B 1 : " + ex.Message;
                result.Result = -1;
                result.UserMessage = ex.Message;
                ima.FileUtils.WriteInLogIMA("ERRORE IN CONNESSIONE ins tab 1 da sincronizzatore remoto : " + ex.Message);

                return result;
            }
            catch (System.Data.Common.DbException ex)
            {
                result.LogMessage = "ERRORE IN CONNESSIONE B 1 : " + ex.Message;
                result.Result = -1;
                result.UserMessage = ex.Message;
                ima.FileUtils.WriteInLogIMA("ERRORE IN CONNESSIONE ins tab 1 da sincronizzatore remoto : " + ex.Message);

                return result;
            }
            catch (Exception ex)
            {
                result.LogMessage = "ERRORE IN CONNESSIONE B 1 : " + ex.Message;
                result.Result = -1;
                result.UserMessage = ex.Message;
                ima.FileUtils.WriteInLogIMA("ERRORE IN CONNESSIONE ins tab 1 da sincronizzatore remoto : " + ex.Message);

                return result;
            }
        }
        /// <summary>
        /// Returns true whether or not the connection was open, and false only when something
        /// throws. An example is calling it again after dbConnection is already null, where the
        /// NullReferenceException is caught. dbTransaction and dbDataAdapter are left untouched.
        /// </summary>
        public static bool DisconnectFromDataBase()
        {
            try
            {
                // Close runs only for an open connection. Dispose and the null assignment follow
                // in both branches.
                if (dbConnection.State == ConnectionState.Open)
                {
                    dbConnection.Close();
                    dbConnection.Dispose();
                    dbConnection = null;
                    return true;
                }
                else
                {
                    dbConnection.Dispose();
                    dbConnection = null;

                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// SQL Server twin of DisconnectFromDataBase, with the same true/false rules.
        /// </summary>
        public static bool DisconnectFromDataBaseMsSql()
        {
            try
            {
                if (dbConnectionMsSql.State == ConnectionState.Open)
                {
                    dbConnectionMsSql.Close();
                    dbConnectionMsSql.Dispose();
                    dbConnectionMsSql = null;
                    return true;
                }
                else
                {
                    dbConnectionMsSql.Dispose();
                    dbConnectionMsSql = null;

                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reopens the connection only when its state is exactly Closed, then starts a transaction
        /// at the given level. It stores the transaction in dbTransaction and returns it in Answer.
        /// On failure, Result is -1 with the message, and dbTransaction and TransactionIsActive
        /// keep their earlier values.
        /// </summary>
        public static TTransactionStruct BeginTransaction(IsolationLevel level)
        {
            TTransactionStruct result = new TTransactionStruct();

            try
            {
                if (dbConnection.State == ConnectionState.Closed)
                {
                    dbConnection.Open();
                }

                // MySQL allows one open transaction per connection, so calling this while one is
                // still open fails and lands in the catch.
                dbTransaction = dbConnection.BeginTransaction(level);

                result.Package.Result = 0;
                result.Answer = dbTransaction;

                TransactionIsActive = true;
            }
            catch (Exception ex)
            {
                result.Package.Result = -1;
                result.Package.LogMessage = ex.Message;
            }

            return result;
        }
        /// <summary>
        /// Same as the overload above, fixed at ReadCommitted.
        /// </summary>
        public static TTransactionStruct BeginTransaction()
        {
            TTransactionStruct result = new TTransactionStruct();

            try
            {
                if (dbConnection.State == ConnectionState.Closed)
                {
                    dbConnection.Open();
                }

                // Result is set to 0 before the transaction starts. If BeginTransaction throws,
                // the catch overwrites it with -1, and Answer and dbTransaction stay unchanged.
                result.Package.Result = 0;
                result.Answer = dbConnection.BeginTransaction(IsolationLevel.ReadCommitted);

                // The cast recovers the MySqlTransaction type from Answer, so the shared field
                // holds the same object the caller receives.
                dbTransaction = (MySqlTransaction)result.Answer;

                TransactionIsActive = true;
            }
            catch (Exception ex)
            {
                result.Package.Result = -1;
                result.Package.LogMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Commits dbTransaction if one exists and reports Result 0. With no transaction it also
        /// reports 0 and just clears TransactionIsActive. If Commit throws, Result is -1 with the
        /// message, and TransactionIsActive keeps its value because the line that clears it is
        /// skipped.
        /// </summary>
        public static TBaseStruct Commit(string MethodeName)
        {
            TBaseStruct result = new TBaseStruct();

            try
            {
                if (dbTransaction != null)
                {
                    dbTransaction.Commit();
                }

                TransactionIsActive = false;

                result.Result = 0;
            }
            catch (Exception ex)
            {
                result.LogMessage = ex.Message;
                result.Result = -1;
            }

            return result;
        }



        /// <summary>
        /// Uses a fixed label as MethodeName.
        /// </summary>
        public static TBaseStruct Commit()
        {
            return Commit("unknow");
        }

        /// <summary>
        /// Mirror of Commit: undoes dbTransaction if present and reports 0. If Rollback throws, it
        /// returns -1 and TransactionIsActive is left as it was.
        /// </summary>
        public static TBaseStruct Rollback()
        {
            TBaseStruct result = new TBaseStruct();

            try
            {
                if (dbTransaction != null)
                {
                    dbTransaction.Rollback();
                }

                TransactionIsActive = false;

                result.Result = 0;
            }
            catch (Exception ex)
            {
                result.LogMessage = ex.Message;
                result.Result = -1;
            }

            return result;
        }

        /// <summary>
        /// Builds a parameter with an explicit MySqlDbType and assigns the value exactly as given,
        /// with no conversion. The name should carry the prefix, for example "?ID".
        /// </summary>
        public static MySqlParameter GetDBParameter(string ParameterName, MySqlDbType ParameterType, object ParameterValue)
        {
            MySqlParameter result;

            result = new MySqlParameter(ParameterName, ParameterType);
            result.Value = ParameterValue;

            return result;
        }

        /// <summary>
        /// Same as the overload above, but takes a generic DbType, which the MySQL library maps to
        /// its own type.
        /// </summary>
        public static MySqlParameter GetDBParameter(string ParameterName, DbType ParameterType, object ParameterValue)
        {
            MySqlParameter result;

            result = new MySqlParameter(ParameterName, ParameterType);
            result.Value = ParameterValue;

            return result;
        }

        #endregion

        #region ParameterForStoredProcedure

        #region Double
        public static MySqlParameter GetDBParamDouble(string ParameterName, string Value)
        {
            object ParameterVal = null;

            try
            {
                ParameterVal = Convert.ToDouble(Value);
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Double);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Double.MinValue is the "no value" marker and becomes DBNull. Every other double,
        /// including 0 and NaN, is sent as is.
        /// </summary>
        public static MySqlParameter GetDBParamDouble(string ParameterName, double Value)
        {
            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Double);

            if (Value != Double.MinValue)
            {
                result.Value = Value;
            }
            else
            {
                result.Value = System.DBNull.Value;
            }

            return result;
        }
        public static MySqlParameter GetDBParamDouble(string ParameterName, object Value)
        {
            object ParameterVal = null;

            try
            {
                ParameterVal = Convert.ToDouble(Value);
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Double);

            result.Value = ParameterVal;

            return result;
        }
        #endregion

        #region Decimal
        /// <summary>
        /// Same null rules as the double version: null becomes 0, while DBNull, "abc" or an
        /// out-of-range value become DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamDecimal(string ParameterName, object Value)
        {
            object ParameterVal = null;

            try
            {
                ParameterVal = Convert.ToDecimal(Value);
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Decimal);

            result.Value = ParameterVal;

            return result;
        }

        /// <summary>
        /// Rounds half away from zero: 2.345 with 2 places gives 2.35 and -2.345 gives -2.35, where
        /// the default banker's rounding would give 2.34. DecimalPlaces outside 0..28 makes
        /// Math.Round throw, so the value becomes DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamDecimal(string ParameterName, object Value, int DecimalPlaces)
        {
            object ParameterVal = null;

            try
            {
                ParameterVal = Math.Round(Convert.ToDecimal(Value), DecimalPlaces, MidpointRounding.AwayFromZero);
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Decimal);

            result.Value = ParameterVal;

            return result;
        }

        /// <summary>
        /// Zero is treated as empty. "0", "0.00" and null (which Convert.ToDecimal turns into 0)
        /// all become DBNull, as do inputs that cannot be converted.
        /// </summary>
        public static MySqlParameter GetDBParamDecimalNoZero(string ParameterName, object Value)
        {
            object ParameterVal = null;

            try
            {
                ParameterVal = Convert.ToDecimal(Value);

                if (Convert.ToDecimal(Value) == 0)
                {
                    ParameterVal = System.DBNull.Value;
                }
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Decimal);

            result.Value = ParameterVal;

            return result;
        }

        /// <summary>
        /// Scales before sending: "1.5" with Multiplier 100 gives 150. An input that cannot be
        /// converted becomes DBNull whatever the multiplier.
        /// </summary>
        public static MySqlParameter GetDBParamDouble(string ParameterName, object Value, int Multiplier)
        {
            object ParameterVal = null;

            try
            {
                ParameterVal = Convert.ToDouble(Value) * Multiplier;
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Double);

            result.Value = ParameterVal;

            return result;
        }

        /// <summary>
        /// Starts as DBNull and changes only if the conversion succeeds. A null Value, or text that
        /// does not parse, is therefore sent as DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamDouble(string ParameterName, pTextBoxCellValue Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Convert.ToDouble(Value.Text);
            }
            catch
            {
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Double);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Decimal counterpart of the text-box double overload, with the same rule: DBNull unless
        /// the text converts.
        /// </summary>
        public static MySqlParameter GetDBParamDecimal(string ParameterName, pTextBoxCellValue Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Convert.ToDecimal(Value.Text);
            }
            catch
            {
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Decimal);

            result.Value = ParameterVal;

            return result;
        }


        #endregion

        #region Int32
        /// <summary>
        /// "12" becomes 12. "12.5" and "" throw FormatException, and "3000000000" throws
        /// OverflowException; all three become DBNull. A null string converts to 0.
        /// </summary>
        public static MySqlParameter GetDBParamInt32(string ParameterName, string Value)
        {
            object ParameterVal = null;

            try
            {
                ParameterVal = Convert.ToInt32(Value);
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Sends the int unchanged, including 0 and -1. No sentinel check is made here, unlike
        /// GetDBParamDate(string, int).
        /// </summary>
        public static MySqlParameter GetDBParamInt32(string ParameterName, int Value)
        {
            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = Value;

            return result;
        }

        /// <summary>
        /// A null string is sent as an empty string, never as NULL. Use the object overload to send
        /// NULL for null.
        /// </summary>
        public static MySqlParameter GetDBParamString(string ParameterName, string Value)
        {
            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.String);

            if (Value == null)
            {
                Value = "";
            }

            result.Value = Value;

            return result;
        }
       
        #endregion

        #region String
        /// <summary>
        /// Null or DBNull become DBNull. Anything else is sent as its ToString text: 42 becomes
        /// "42", and a DateTime becomes text in the current culture.
        /// </summary>
        public static MySqlParameter GetDBParamString(string ParameterName, object Value)
        {
            object ParameterVal = null;

            if (Value != null && Value != System.DBNull.Value)
            {
                ParameterVal = Value.ToString();
            }
            else
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.String);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// A null Value, or a null Text, makes the ToString call throw, so the parameter stays
        /// DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamString(string ParameterName, pTextBoxCellValue Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Value.Text.ToString();
            }
            catch
            {
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.String);

            result.Value = ParameterVal;

            return result;
        }
       
        /// <summary>
        /// The selected value "-1" is read as "nothing selected" and becomes DBNull, as does a null
        /// Value or a null SelectedValue.
        /// </summary>
        public static MySqlParameter GetDBParamString(string ParameterName, pMulticolumnComboCellValue Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Value.SelectedValue.ToString();

                if (ParameterVal.ToString() == "-1")
                {
                    ParameterVal = System.DBNull.Value;
                }
            }
            catch
            {
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.String);

            result.Value = ParameterVal;

            return result;
        }

        /// <summary>
        /// Dates held as integers. The value is passed on only when ima.FinFunc.GetObjValInt(Value,
        /// -1) gives more than 0, and then the original Value object is sent, not that converted
        /// number. 0 and negative results become DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamDate(string ParameterName, object Value)
        {
            object ParameterVal = null;

            // Gestiamo il dato passato in formato intero

            if (ima.FinFunc.GetObjValInt(Value, -1) > 0)
            {
                ParameterVal = Value;
            }
            else
            {
                ParameterVal =  System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Only -1 becomes DBNull. 0 and other negative values are sent as they are, unlike the
        /// object overload above.
        /// </summary>
        public static MySqlParameter GetDBParamDate(string ParameterName, int Value)
        {
            object ParameterVal = null;

            if (Value == -1)
            {
                ParameterVal = System.DBNull.Value;
            }
            else
            {
                ParameterVal = Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// DateTime.MinValue, which is also default(DateTime), marks an empty date and becomes
        /// DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamDate(string ParameterName, System.DateTime Value)
        {
            object ParameterVal = null;

            if (Value == System.DateTime.MinValue)
            {
                ParameterVal = System.DBNull.Value;
            }
            else
            {
                ParameterVal = Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.DateTime);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Reads the picker's DateInt as an int date. A failed conversion, or a null Value, keeps
        /// -1 and sends DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamDate(string ParameterName, pSpecialDateTimePickerCellValue Value)
        {
            object ParameterVal = null;

            int IntDateTime = -1;

            try
            {
                IntDateTime = Convert.ToInt32(Value.DateInt);
            }
            catch
            {                
            }

            if (IntDateTime == -1)
            {
                ParameterVal = System.DBNull.Value;
            }
            else
            {
                ParameterVal = IntDateTime;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }

        /// <summary>
        /// Takes an int date, passes it through gf.IntToDate and sends the result with the Date
        /// type. -1 becomes DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamDateDate(string ParameterName, int Value)
        {
            object ParameterVal = null;

            if (Value == -1)
            {
                ParameterVal = System.DBNull.Value;
            }
            else
            {
                ParameterVal = gf.IntToDate(Value);
            }           

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Date);

            result.Value = ParameterVal;

            return result;
        }


        /// <summary>
        /// Convert.ToDateTime returns DateTime.MinValue for null, so null is sent as that date
        /// rather than NULL. DBNull and text that does not parse throw and become DBNull. String
        /// input is parsed with the current culture.
        /// </summary>
        public static MySqlParameter GetDBParamDateTime(string ParameterName, object Value)
        {
            object ParameterVal = null; ;

            try
            {
                ParameterVal = Convert.ToDateTime(Value);
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.DateTime);

            result.Value = ParameterVal;

            
            return result;
        }
        #endregion
      
        #region Byte[]
        /// <summary>
        /// The array is sent unchanged, so a null array is passed as null, not converted to DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamBinary(string ParameterName, byte[] Value)
        {
            object ParameterVal = null;

            ParameterVal = Value;

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Binary);

            result.Value = ParameterVal;

            return result;
        }

        /// <summary>
        /// The assignment in the try cannot throw, so every value, including null and DBNull, is
        /// sent as given.
        /// </summary>
        public static MySqlParameter GetDBParamBinary(string ParameterName, object Value)
        {
            object ParameterVal = null;

            try
            {
                ParameterVal = Value;
            }
            catch
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Binary);

            result.Value = ParameterVal;

            return result;
        }
        #endregion

        #region Bool

        /// <summary>
        /// Sent with the Bit type, so the flag is stored as a bit value.
        /// </summary>
        public static MySqlParameter GetDBParamBool(string ParameterName, bool Value)
        {
            object ParameterVal = null;

            ParameterVal = Value;

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Bit);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Never yields DBNull; anything that cannot be converted becomes false. true, 1 and "True"
        /// give true. "1", "abc" and DBNull throw and give false. null converts to false.
        /// </summary>
        public static MySqlParameter GetDBParamBool(string ParameterName, object Value)
        {
            object ParameterVal = null;

            Boolean val = false;

            try
            {
                val = Convert.ToBoolean(Value);
            }
            catch
            {
            }

            ParameterVal = val;

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Bit);

            result.Value = ParameterVal;

            return result;
        }

        #endregion
        #region Int32
        /// <summary>
        /// Null and DBNull become DBNull. Other values are converted outside any try, so "abc"
        /// throws to the caller. Fractions round to even: 12.5 gives 12 and 13.5 gives 14.
        /// </summary>
        public static MySqlParameter GetDBParamInt32(string ParameterName, object Value)
        {
            object ParameterVal = null;

            if (Value != null && Value != System.DBNull.Value)
            {
                ParameterVal = Convert.ToInt32(Value);
            }
            else
            {
                ParameterVal = System.DBNull.Value;
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Text-box integer. Text that fails to convert, such as "" or "1.5", leaves DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamInt32(string ParameterName, pTextBoxCellValue Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Convert.ToInt32(Value.Text);
            }
            catch
            {
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// A SelectedValue of -1 means no selection and becomes DBNull, as does any failed
        /// conversion.
        /// </summary>
        public static MySqlParameter GetDBParamInt32(string ParameterName, pMulticolumnComboCellValue Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Convert.ToInt32(Value.SelectedValue);

                if (Convert.ToInt32(ParameterVal) == -1)
                {
                    ParameterVal = System.DBNull.Value;
                }
            }
            catch
            {                    
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Only positive numbers are sent: 5 stays 5, while 0, -3, null (which converts to 0) and
        /// unconvertible input become DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamInt32BiggerThan0(string ParameterName, object Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Convert.ToInt32(Value);

                if (Convert.ToInt32(ParameterVal) <= 0)
                {
                    ParameterVal = System.DBNull.Value;
                }
            }
            catch
            {
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Keeps 0 and positive numbers. -1 and below, and any failed conversion, become DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamInt32BiggerThanMinusOne(string ParameterName, object Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Convert.ToInt32(Value);

                if (Convert.ToInt32(ParameterVal) <= -1)
                {
                    ParameterVal = System.DBNull.Value;
                }
            }
            catch
            {
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int32);

            result.Value = ParameterVal;

            return result;
        }
        /// <summary>
        /// Int64 version of the -1 rule: 5000000000 is kept, while any negative value or a failed
        /// conversion becomes DBNull.
        /// </summary>
        public static MySqlParameter GetDBParamInt64(string ParameterName, object Value)
        {
            object ParameterVal = System.DBNull.Value;

            try
            {
                ParameterVal = Convert.ToInt64(Value);

                if (Convert.ToInt64(ParameterVal) <= -1)
                {
                    ParameterVal = System.DBNull.Value;
                }
            }
            catch
            {
            }

            MySqlParameter result = new MySqlParameter(ParameterName, MySqlDbType.Int64);

            result.Value = ParameterVal;

            return result;
        }
        #endregion

        #endregion

        #region FunzioniPubbliche

        /// <summary>
        /// Takes row locks through a self-assignment UPDATE with no WHERE clause, so every row of
        /// the table is touched inside dbTransaction. With a transactional engine those rows stay
        /// locked until the transaction ends. If another session holds them past the 1-second
        /// timeout, the whole current transaction is rolled back and -1 is returned.
        /// </summary>
        public static int LockRecord(string TableName, string FieldName)
        {
            try
            {
                dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
                dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
                dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut_Lock;

                dbDataAdapter.UpdateCommand.CommandText = "UPDATE " + TableName + " SET " + FieldName + " = " + FieldName;
                
                int rows = dbDataAdapter.UpdateCommand.ExecuteNonQuery();

                return 0;
            }
            catch
            {
                // The rollback undoes everything in the current transaction, not only this
                // statement.
                TBaseStruct rb = Rollback();

                return -1;
            }
        }

        /// <summary>
        /// Return codes: 0 deleted (or no row matched), -3 the user declined, -1 the pre-check
        /// select failed and a locked message is shown, -4 a foreign key blocked the delete, -2 any
        /// other error. A transaction is always begun here. With UseTransaction false it is neither
        /// committed nor rolled back, which leaves it to the caller.
        /// </summary>
        public static int DeleteRecord(string TableName, string KeyField, object KeyValue, bool ask, bool showErrorMessage, bool UseTransaction)
        {
            if (ask)
            {
                // Asks before any database work. A No answer returns -3 with nothing run.
                if (gf.pMessage("Attenzione : procedere con l'eliminazione dati? ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                {
                    return -3;
                }
            }

            TDataSetStruct ltbl;
            ltbl = new TDataSetStruct();

            try
            {
                // Pre-check with the 1-second timeout. Any error, such as a lock wait, makes
                // Result nonzero and leads to -1 below. Finding zero rows still counts as success.
                ltbl = DBUtils.GetDataSet("Select " + KeyField + " from "
                    + TableName + " WHERE " + KeyField + " = ?KeyValue",
                    new MySqlParameter[] { new MySqlParameter("?KeyValue", KeyValue) },
                    CustomCommandTimeOut_Lock);

                if (ltbl.BasePackage.Result == 0)
                {
                    // Starts a new transaction and stores it in dbTransaction whatever
                    // UseTransaction says. The delete command below attaches to it.
                    TTransactionStruct tr1 = BeginTransaction();

                    dbDataAdapter.DeleteCommand = dbConnection.CreateCommand();
                    dbDataAdapter.DeleteCommand.CommandTimeout = CustomCommandTimeOut_Lock;
                    dbDataAdapter.DeleteCommand.Transaction = dbTransaction;

                    dbDataAdapter.DeleteCommand.CommandText = "DELETE FROM " + TableName + " WHERE " + KeyField + " = ?" + KeyField;
                    // The key is bound as Int32 under the name "?" plus KeyField, for example
                    // "?ID" for KeyField ID. A KeyValue that cannot convert throws and goes to the
                    // catch as -2.
                    dbDataAdapter.DeleteCommand.Parameters.Add(DBUtils.GetDBParamInt32("?" + KeyField, KeyValue));

                    int rows = dbDataAdapter.DeleteCommand.ExecuteNonQuery();

                    if (UseTransaction)
                    {
                        TBaseStruct cm = Commit("Commit Delete : " + TableName);
                    }

                    return 0;
                }
                else
                {
                    gf.ShowLockedMsg();
                    return -1;
                }
            }
            catch (Exception ex)
            {
                if (UseTransaction)
                {
                    TBaseStruct rb = Rollback();
                }

                // Tells a foreign-key refusal apart by the server's error text. Any other message
                // takes the -2 branch, which also writes table, key field, key value and error to
                // the log.
                if (ex.Message.Contains("a child row: a foreign key constraint fails ("))
                {
                    if (showErrorMessage)
                    {
                        DialogResult dg1 = gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("Non è possibile eliminare i dati.Dipendenze trovate"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "");
                    }

                    return -4;
                }
                else
                {
                    ima.FileUtils.WriteInLogIMA(string.Format("ERRORE IN ELIMINAZIONE DATI : Tabella -> {0}; 2 . Campo Chiave -> {1}; 3 . Valore chiave -> {2} ; 4 .Messaggio : {3}",
                            TableName, KeyField, KeyValue.ToString(), ex.Message));

                    if (showErrorMessage)
                    {
                        DialogResult dg1 = gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("Impossinile eliminare i dati . Il  problema di trova nel campi note nel bottone error della cornice in alto. Contattare il programmatore."), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "");
                    }

                    return -2;
                }
            }
        }

        /// <summary>
        /// Defaults: ask first, show error dialogs, and commit or roll back here.
        /// </summary>
        public static int DeleteRecord(string TableName, string KeyField, object KeyValue)
        {
            return DeleteRecord(TableName, KeyField, KeyValue, true, true, true);
        }

        /// <summary>
        /// Soft delete: sets DELETED to 1 and DELETEDDATE to gf.DateToInt(DateTime.Now), written
        /// into the SQL as text, for the rows whose KeyField equals KeyValue. It starts no
        /// transaction. It runs in dbTransaction and always commits it on success or rolls it back
        /// on failure.
        /// </summary>
        public static int SetRecordAsDeleted(string TableName, string KeyField, object KeyValue)
        {
            try
            {
                dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
                dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
                dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut_Lock;

                dbDataAdapter.UpdateCommand.CommandText = "UPDATE " + TableName + " SET DELETED = 1 " +
                    " , DELETEDDATE = " + gf.DateToInt(DateTime.Now).ToString() +
                    " WHERE " + KeyField + " = ?KeyValue";
                // The key is bound as a string, so the server compares it against the column's
                // type. A null KeyValue throws here and ends in the rollback and -1.
                dbDataAdapter.UpdateCommand.Parameters.Add(new MySqlParameter("?KeyValue", KeyValue.ToString()));

                int rows = dbDataAdapter.UpdateCommand.ExecuteNonQuery();

                TBaseStruct cm = Commit("Commit Delete : " + TableName);

                return 0;
            }
            catch
            {
                Rollback();

                return -1;
            }
        }
        /// <summary>
        /// Soft delete filtered by user. UserID "-1" targets rows with no user (-1 or NULL) instead
        /// of a given user. With OpenTransaction false the caller keeps control of commit and
        /// rollback, as in SetRecordAsIsDeleted.
        /// </summary>
        public static int SetRecordAsDeleted(string TableName, string KeyField, string DeletedField, string UserField, string UserID, object KeyValue, bool OpenTransaction = true)
        {
            try
            {
                dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
                dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
                dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut_Lock;

                if (UserID == "-1")
                {
                    dbDataAdapter.UpdateCommand.CommandText = "UPDATE {0} SET {1} = 1 WHERE {3} ({2} = -1 OR {2} IS NULL)";
                    dbDataAdapter.UpdateCommand.CommandText = string.Format(dbDataAdapter.UpdateCommand.CommandText, TableName, DeletedField, UserField, UserID, KeyField, KeyValue.ToString());                    
                }
                else
                {
                    // Both the user and the key are bound as strings under ?UserID and ?KeyValue.
                    dbDataAdapter.UpdateCommand.CommandText = "UPDATE {0} SET {1} = 1 WHERE {2} = ?UserID AND {3} = ?KeyValue";
                    dbDataAdapter.UpdateCommand.CommandText = string.Format(dbDataAdapter.UpdateCommand.CommandText, TableName, DeletedField, UserField, KeyField);
                    dbDataAdapter.UpdateCommand.Parameters.Add(new MySqlParameter("?UserID", UserID));
                    dbDataAdapter.UpdateCommand.Parameters.Add(new MySqlParameter("?KeyValue", KeyValue.ToString()));
                }
                
                int rows = dbDataAdapter.UpdateCommand.ExecuteNonQuery();

                // OpenTransaction true commits the current dbTransaction on success and rolls it
                // back on failure. This method never begins a transaction itself.
                if (OpenTransaction)
                    Commit("Commit Delete : " + TableName);

                return 0;
            }
            catch
            {
                if (OpenTransaction)
                {
                    TBaseStruct rb = Rollback();
                }

                return -1;
            }
        }
        
        /// <summary>
        /// Sets ISDELETED to 1 for the matching key. OpenTransaction decides whether to commit or
        /// roll back the current transaction here. On failure the exception message is written to
        /// the log and -1 is returned.
        /// </summary>
        public static int SetRecordAsIsDeleted(string TableName, string KeyField, object KeyValue, bool OpenTransaction = true)
        {
            try
            {
                dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
                dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
                dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut_Lock;

                dbDataAdapter.UpdateCommand.CommandText = "UPDATE " + TableName + " SET ISDELETED = 1 " +                    
                    " WHERE " + KeyField + " = ?KeyValue";
                dbDataAdapter.UpdateCommand.Parameters.Add(new MySqlParameter("?KeyValue", KeyValue.ToString()));

                dbDataAdapter.UpdateCommand.ExecuteNonQuery();

                if (OpenTransaction)
                {
                    TBaseStruct cm = Commit("Commit Delete : " + TableName);
                }

                return 0;
            }
            catch (Exception ex)
            {
                if (OpenTransaction)
                {
                    Rollback();
                }                

                ima.FileUtils.WriteInLogIMA("Bussola SetRecordAsIsDeleted Exception: " + ex.Message);

                return -1;
            }
        }

        /// <summary>
        /// Runs one statement in its own transaction when UseTransaction is true: commit if Result
        /// is 0, roll back otherwise. With false it runs in whatever dbTransaction holds, and
        /// nothing ends it here.
        /// </summary>
        public static TBaseStruct RunOneSQL(string sql, bool WriteErrorInLog, bool UseTransaction)
        {
            TBaseStruct result = new TBaseStruct();
            result = default(TBaseStruct);

            if (UseTransaction)
            {
                TTransactionStruct tr_struct_1 = BeginTransaction();
            }
            result = RunOneSQL(sql, WriteErrorInLog);

            if (UseTransaction)
            {
                if (result.Result == 0)
                {
                    TBaseStruct cmm = Commit("RunOneSQL Auto Commit " + sql);
                }
                else
                {
                    TBaseStruct rb = Rollback();
                }
            }

            return result;
        }

        /// <summary>
        /// Executes a non-query on dbConnection inside dbTransaction. No timeout is set, so the
        /// library's default command timeout applies. Errors become Result -1 with the message, and
        /// are also logged with the SQL when WriteErrorInLog is true.
        /// </summary>
        public static TBaseStruct RunOneSQL(string sql, bool WriteErrorInLog)
        {
            TBaseStruct result = new TBaseStruct();
            result = default(TBaseStruct);

            try
            {
                DbCommand comando = dbConnection.CreateCommand();
                comando.CommandText = sql;
                comando.Transaction = dbTransaction;
                comando.ExecuteNonQuery();

                comando = null;
                result.Result = 0;
            }
            catch (Exception ex)
            {
                if (WriteErrorInLog)
                {
                    ima.FileUtils.WriteInLogIMA("ERRORE SQL :" + sql + Environment.NewLine + ex.Message);
                }

                result.Result = -1;
                result.LogMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Same as RunOneSQL but exceptions reach the caller. When OpenTransaction is true and the
        /// statement throws, the transaction is rolled back before the exception goes on.
        /// </summary>
        public static void RunOneSQLwException(string sql, bool OpenTransaction)
        {
            if (OpenTransaction)
            {
                TTransactionStruct tr_struct_1 = BeginTransaction();
            }
            DbCommand comando = dbConnection.CreateCommand();
            comando.CommandText = sql;
            comando.Transaction = dbTransaction;
            try
            {
                comando.ExecuteNonQuery();
            }
            catch
            {
                if (OpenTransaction)
                    Rollback();
                // throw; rethrows the original exception with its stack trace, after any rollback.
                throw;
            }

            // Reached only when the statement succeeded, so the commit below never follows a
            // failed execution.
            comando = null;

            if (OpenTransaction)
            {
                TBaseStruct cmm = Commit("RunOneSQL Auto Commit " + sql);
            }
        }

        /// <summary>
        /// Returns a type name in one of two ways. From the DataColumn's .NET type: Int16 or Int64
        /// give "Double", DateTime gives "Date", and unmapped types such as Decimal give "".
        /// Otherwise from information_schema.columns, which returns the server's DATA_TYPE text
        /// such as "varchar" or "int". col must be non-null in the first mode.
        /// </summary>
        public static string GetDataFieldType(string dbPrefix, string TableName, string FieldName, bool useDataTableForFieldType = false, DataColumn col = null)
        {
            if (useDataTableForFieldType)
            {
                string dataTypeStr = col.DataType.Name;

                switch (dataTypeStr)
                {
                    case "Byte":
                        return "Binary";
                    case "String":
                        return "String";
                    case "DateTime":
                        return "Date";
                    case "Int32":
                        return "Int32";
                    case "Double":
                    case "Int64":
                    case "Int16":
                        return "Double";
                }

                return "";
            }
            else
            {
                TDataSetStruct tbl;
            
                try
                {
                    // Parameters are bound by name, so their order in the array does not matter.
                    // dbPrefix is compared with TABLE_SCHEMA, the database name.
                    tbl = GetDataSet("select DATA_TYPE from information_schema.columns where " +
                        "TABLE_SCHEMA = ?dbPrefix and TABLE_NAME = ?TableName and COLUMN_NAME = ?FieldName ",
                        new MySqlParameter[]
                        {
                            GetDBParamString("?TableName", TableName),
                            GetDBParamString("?FieldName", FieldName),
                            GetDBParamString("?dbPrefix", dbPrefix)
                        });

                    if (tbl.BasePackage.Result != 0)
                    {
                        ima.FileUtils.WriteInLogIMA("Impossibile eseguire la select di Get Data FieldType , error in base package log msg : " + tbl.BasePackage.LogMessage);

                        return "";
                    }
                                    
                    // When no column matches, Rows[0] throws, and the catch logs it and returns
                    // "".
                    return tbl.dataSet.Tables[0].Rows[0]["DATA_TYPE"].ToString();
                }
                catch (Exception ex)
                {
                    ima.FileUtils.WriteInLogIMA("Errore in  DBUtil - Funz - >GetDataFieldType . Exception : " + ex.Message);

                    return "";
                }
            }
        }

        /// <summary>
        /// True when another row (a different IDFieldName value) already has the same FieldName
        /// value. Example: while editing ID 7 with name "A", a row with ID 3 named "A" gives true,
        /// and only row 7 itself gives false. Any error, including a failed query whose dataSet is
        /// null, also gives true.
        /// </summary>
        public static bool IsDuplicate(string TableName, string FieldName, string Value, string IDFieldName, int IDValue)
        {
            try
            {
                TDataSetStruct tbl = GetDataSet("Select " + FieldName + " from "
                    + TableName + " WHERE " + FieldName + " = ?Value AND " + IDFieldName + " <>  ?IDValue",
                    new MySqlParameter[]
                    {
                        GetDBParamString("?Value", Value),
                        GetDBParamInt32("?IDValue", IDValue)
                    });


                if (tbl.dataSet.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception ex)
            {
                ima.FileUtils.WriteInLogIMA("Errore in  DBUtil - Funz - >isDuplicate . Exception" + ex.Message);

                return true;
            }
        }
        #endregion
        
        #region Creazione Commande di invio dati a Database

        /// <summary>
        /// Creates a command on dbConnection, stores it as the adapter's InsertCommand and returns
        /// it. No transaction is attached, so the caller sets Transaction, text and parameters
        /// before executing.
        /// </summary>
        public static MySqlCommand CommandInsert()
        {
            MySqlCommand result = null;

            dbDataAdapter.InsertCommand = dbConnection.CreateCommand();
            
            result = dbDataAdapter.InsertCommand;

            return result;
        }

        /// <summary>
        /// Same pattern for UpdateCommand. The returned object stays usable after a later method
        /// replaces the adapter slot.
        /// </summary>
        public static MySqlCommand CommandUpdate()
        {
            MySqlCommand result = null;

            dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();

            result = dbDataAdapter.UpdateCommand;

            return result;
        }

        /// <summary>
        /// Same pattern for DeleteCommand. No transaction or timeout is set.
        /// </summary>
        public static MySqlCommand CommandDelete()
        {
            MySqlCommand result = null;

            dbDataAdapter.DeleteCommand = dbConnection.CreateCommand();

            result = dbDataAdapter.DeleteCommand;

            return result;
        }

        /// <summary>
        /// A plain command on dbConnection that is not stored in the adapter. The caller attaches
        /// any transaction.
        /// </summary>
        public static MySqlCommand CommandGeneral()
        {
            MySqlCommand result;

            result = dbConnection.CreateCommand();

            return result;
        }
        #endregion
        
        /// <summary>
        /// Compares by position: row and column counts must match, then each cell is compared.
        /// Column names are not compared, except that any column whose name in dt1 contains
        /// "UNIXNOW" is skipped. Any exception, such as a null table, is logged and gives false.
        /// </summary>
        public static bool DataTablesEqual(DataTable dt1, DataTable dt2)
        {
            try
            {
                bool Result = true;

                if (dt1.Rows.Count != dt2.Rows.Count)
                {
                    return false;
                }

                if (dt1.Columns.Count != dt2.Columns.Count)
                {
                    return false;
                }

                // Datatables are of equal size, compare each element

                for (int rowCount = 0; rowCount < dt1.Rows.Count; rowCount++)
                {
                    for (int colCount = 0; colCount < dt1.Columns.Count; colCount++)
                    {
                        if (dt1.Columns[colCount].ColumnName.Contains("UNIXNOW"))
                        {
                            continue;
                        }

                        // Text comparison first. Only differing cells go on to the numeric check
                        // below.
                        if (dt1.Rows[rowCount][colCount].ToString() != dt2.Rows[rowCount][colCount].ToString())
                        {
                            // Try to check if the difference is related to decimal places.
                            try
                            {
                                // Numeric fallback: "1.5" and "1.50" compare equal. DBNull against
                                // 0 differs as text ("" against "0"), and converting DBNull
                                // throws, so the tables count as different. "abc" against "abd"
                                // also fails to convert and gives false.
                                if (Convert.ToDecimal(dt1.Rows[rowCount][colCount]) != Convert.ToDecimal(dt2.Rows[rowCount][colCount]))
                                {
                                    return false;
                                }
                            }
                            catch
                            {
                                return false;
                            }
                        }

                    }
                }
                
                return Result;
            }
            catch(Exception ex)
            {
                ima.FileUtils.WriteInLogIMA("Errore in  DBUtil - Funz - >DataTablesEqual " + ex.Message);
                return false;
            }
            
        }
    }
}
