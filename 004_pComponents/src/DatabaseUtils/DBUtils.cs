using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;

namespace DatabaseUtils{
	public class DBUtils{
        public static bool TransactionIsActive = false;
		public static DbConnection dbConnection;
		public static DbDataAdapter dbDataAdapter;
		public static DbTransaction dbTransaction;
        public static int CustomCommandTimeOut = 1;
		/// <summary>
		/// Get a DataSet from SQL String without timeout
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the DataSet</returns>
        public static Utils.Definitions.TDataSetStruct GetDataSet(string SQLString){
            // -1 is the sentinel for "leave the command's own timeout in place". Any other value,
            // including 0, is set on the command as given.
            return GetDataSet(SQLString, -1);
        }
 
		/// <summary>
		/// Prepend the session options to the SQL String
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the configured SQL String</returns>
        public static string ConfigureSQLString(string SQLString)
        {
            // Every query sent through GetDataSet gets this prefix. With the option off,
            // concatenating NULL with a string gives the string instead of NULL. Statements sent
            // through RunOneSQL or the lock, delete and ReturnPK commands get no prefix, so they
            // follow the connection's default.
            return "SET CONCAT_NULL_YIELDS_NULL OFF" + Environment.NewLine + SQLString;
        }
        
		/// <summary>
		/// Get a DataSet from SQL String
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the DataSet</returns>
		public static Utils.Definitions.TDataSetStruct GetDataSet(string SQLString, int CommandTimeOut){
			Utils.Definitions.TDataSetStruct OUT = new Utils.Definitions.TDataSetStruct();
			try{
                DataSet DS = new DataSet();

				// A new SqlCommand replaces the adapter's SelectCommand on every call. The adapter
				// and its commands are shared statics, so concurrent calls from more than one
				// thread would overwrite each other's command.
				dbDataAdapter.SelectCommand = new SqlCommand();
				// A command on a connection that has an open transaction must be enlisted in that
				// transaction, or the server rejects it. dbTransaction stays set after Commit or
				// Rollback, so it may refer to a transaction that has already ended.
				if (dbTransaction!=null){
					dbDataAdapter.SelectCommand.Transaction = dbTransaction;
				}
				if (CommandTimeOut != -1){
					dbDataAdapter.SelectCommand.CommandTimeout = CommandTimeOut;
				}
				dbDataAdapter.SelectCommand.CommandText = ConfigureSQLString(SQLString);
				dbDataAdapter.SelectCommand.Connection = dbConnection;
				dbDataAdapter.Fill(DS);
				OUT.BasePackage.Result = 0;
                OUT.dataSet = DS;
            
				return OUT;
			}catch(Exception Er){
				OUT.BasePackage.Result = -1;
				// The SQL text is added after the "!!!-!!!" marker so that a caller reading the
				// log can split the error text from the statement. Parameter values are not
				// included.
				OUT.BasePackage.LogMessage = Er.Message + "!!!-!!!" + SQLString;
				return OUT;
			}
		}

		/// <summary>
		/// Get a DataSet from SQL String
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the DataSet</returns>
		public static Utils.Definitions.TDataSetStruct GetDataSet(string SQLString, SqlParameter Parameter){
            return GetDataSet(SQLString, Parameter, -1);
        }
        
		/// <summary>
		/// Get a DataSet from SQL String
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the DataSet</returns>
		public static Utils.Definitions.TDataSetStruct GetDataSet(string SQLString, SqlParameter Parameter, int CommandTimeOut){
			Utils.Definitions.TDataSetStruct OUT = new Utils.Definitions.TDataSetStruct();
			try{
                DataSet DS = new DataSet();

				dbDataAdapter.SelectCommand = new SqlCommand();
				if (dbTransaction!=null){
					dbDataAdapter.SelectCommand.Transaction = dbTransaction;
				}
				dbDataAdapter.SelectCommand.CommandText = ConfigureSQLString(SQLString);
				// A single SqlParameter can belong to only one command's collection. Reusing the
				// same instance in a later call throws, and the exception is caught and returned
				// as Result -1.
				if (Parameter != null){
					dbDataAdapter.SelectCommand.Parameters.Add(Parameter);
				}
				if (CommandTimeOut != -1){
					dbDataAdapter.SelectCommand.CommandTimeout = CommandTimeOut;
				}
				dbDataAdapter.SelectCommand.Connection = dbConnection;
				dbDataAdapter.Fill(DS);
				OUT.BasePackage.Result = 0;
                OUT.dataSet = DS;
            
				return OUT;
			}catch(Exception Er){
				OUT.BasePackage.Result = -1;
				OUT.BasePackage.LogMessage = Er.Message + "!!!-!!!" + SQLString;
				return OUT;
			}
		}

		/// <summary>
		/// Get a DataSet from SQL String
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the DataSet</returns>
		public static Utils.Definitions.TDataSetStruct GetDataSet(string SQLString, SqlParameter[] Parameters){
            return GetDataSet(SQLString, Parameters, -1);
        }
        
		/// <summary>
		/// Get a DataSet from SQL String
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the DataSet</returns>
		public static Utils.Definitions.TDataSetStruct GetDataSet(string SQLString, SqlParameter[] Parameters, int CommandTimeOut){
			Utils.Definitions.TDataSetStruct OUT = new Utils.Definitions.TDataSetStruct();
			try{
                DataSet DS = new DataSet();

				dbDataAdapter.SelectCommand = new SqlCommand();
				if (dbTransaction!=null){
					dbDataAdapter.SelectCommand.Transaction = dbTransaction;
				}
				dbDataAdapter.SelectCommand.CommandText = ConfigureSQLString(SQLString);
				if (Parameters != null){
					dbDataAdapter.SelectCommand.Parameters.AddRange(Parameters);
				}
				if (CommandTimeOut != -1){
					dbDataAdapter.SelectCommand.CommandTimeout = CommandTimeOut;
				}
				dbDataAdapter.SelectCommand.Connection = dbConnection;
				dbDataAdapter.Fill(DS);
				OUT.BasePackage.Result = 0;
                OUT.dataSet = DS;
            
				return OUT;
			}catch(Exception Er){
				OUT.BasePackage.Result = -1;
				OUT.BasePackage.LogMessage = Er.Message + "!!!-!!!" + SQLString;
				return OUT;
			}
		}
        
		/// <summary>
		/// Get a DataSet from SQL String
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the DataSet</returns>
        public static Utils.Definitions.TDataSetStruct GetDataSet(string SQLString, ArrayList Parameters)
        {
            return GetDataSet(SQLString, Parameters, -1);
        }
        
		/// <summary>
		/// Get a DataSet from SQL String
		/// </summary>
		/// <param name="SQLString">SQL Stirng</param>
		/// <returns>Return the DataSet</returns>
		public static Utils.Definitions.TDataSetStruct GetDataSet(string SQLString, ArrayList Parameters, int CommandTimeOut){
			Utils.Definitions.TDataSetStruct OUT = new Utils.Definitions.TDataSetStruct();
			try{
                DataSet DS = new DataSet();

				dbDataAdapter.SelectCommand = new SqlCommand();
                if (dbTransaction!=null){
					dbDataAdapter.SelectCommand.Transaction = dbTransaction;
				}
				dbDataAdapter.SelectCommand.CommandText = ConfigureSQLString(SQLString);

                Utils.Definitions.TParamStruct Param = new Utils.Definitions.TParamStruct();
                int i;
                // Each TParamStruct name gets "@" added here, so ParamName must be given without
                // the prefix. A null Parameters list throws and comes back as Result -1.
                for (i=0;i<Parameters.Count;i++)
                {
                    Param = (Utils.Definitions.TParamStruct)Parameters[i];
                    dbDataAdapter.SelectCommand.Parameters.Add(GetDBParameter("@" + Param.ParamName, Param.ParamType, Param.ParamValue));
                }
				if (CommandTimeOut != -1){
					dbDataAdapter.SelectCommand.CommandTimeout = CommandTimeOut;
				}
				dbDataAdapter.SelectCommand.Connection = dbConnection;
				dbDataAdapter.Fill(DS);
				OUT.BasePackage.Result = 0;
                OUT.dataSet = DS;
            
				return OUT;
			}catch(Exception Er){
				OUT.BasePackage.Result = -1;
				OUT.BasePackage.LogMessage = Er.Message + "!!!-!!!" + SQLString;
				return OUT;
			}
		}

		/// <summary>
		/// Fetch Primary Key Value of a table
		/// </summary>
		/// <param name="TableName">Table Name</param>
		/// <param name="KeyField">Key Field</param>
		/// <returns>Returns the max. (last) Primary Key of a table</returns>
		public static int ReturnPK(string TableName, string KeyField){
			try{
                DataSet DS = new DataSet();
				dbDataAdapter.SelectCommand = new SqlCommand();
				// CustomCommandTimeOut defaults to 1 second. These lookups and the lock, delete
				// and soft-delete commands all fail on that short limit unless the value is
				// raised.
				dbDataAdapter.SelectCommand.CommandTimeout = CustomCommandTimeOut;
				dbDataAdapter.SelectCommand.Transaction = dbTransaction;
                dbDataAdapter.SelectCommand.CommandText = "select max (" + KeyField + ") from " + TableName;
				dbDataAdapter.SelectCommand.Connection = dbConnection;
				dbDataAdapter.Fill(DS);
				// Returns -1 both on error and when the table is empty: MAX gives NULL, the cast
				// of DBNull to int throws, and the catch returns -1. The column must be SQL int
				// for the unboxing cast to succeed.
				return (int)DS.Tables[0].Rows[0][0];
			}catch(Exception){
                
				return -1;
			}
		}

		/// <summary>
		/// Get the value of the specified field
		/// </summary>
		/// <param name="TableName">Table Name</param>
		/// <param name="FieldName">Field Name</param>
		/// <param name="KeyField">Key Field</param>
		/// <param name="KeyValue">Key Value</param>
		/// <returns>Returns the value of the fields</returns>
		public static object GetOneField(string TableName, string FieldName, string KeyField, object KeyValue) {
			try{
                DataSet DS = new DataSet();
				dbDataAdapter.SelectCommand = new SqlCommand();
				dbDataAdapter.SelectCommand.CommandTimeout = CustomCommandTimeOut;
				dbDataAdapter.SelectCommand.Transaction = dbTransaction;
                dbDataAdapter.SelectCommand.CommandText = "select " + FieldName + " from " + TableName + " where " + KeyField + " = @kf";
				// DbType.Object leaves the server type to be inferred from the runtime type of
				// KeyValue.
				dbDataAdapter.SelectCommand.Parameters.Add(GetDBParameter("@kf", DbType.Object, KeyValue));
				dbDataAdapter.SelectCommand.Connection = dbConnection;
				dbDataAdapter.Fill(DS);
				// Returns null when no row matches, because Rows[0] throws and the catch returns
				// null. A row whose field is NULL returns DBNull.Value instead, so callers can
				// tell these two cases apart.
				return DS.Tables[0].Rows[0][0];
			}catch(Exception){
				return null;
			}
		}

		/// <summary>
		/// Conntect to SQL Server
		/// </summary>
        /// <param name="ServerName">Server name</param>
		/// <param name="Catalog">Backend Catalog Name</param>
		/// <param name="username">User Name - Empty for windows authentication</param>
		/// <param name="password">Password - Empty for windows authentication</param>
		/// <param name="IntegratedSecurity">True for Windows Authentication, False for SQL Server Authentication</param>
		/// <returns>Result Result => 0 = Success, -1 = Failure, LogMessage, UserMessage</returns>
        public static Utils.Definitions.TBaseStruct ConnectToDataBase(string Catalog, string ServerName, bool IntegratedSecurity, string username, string password)
        {
            // The default connection timeout is 15 seconds.
            return ConnectToDataBase(Catalog, ServerName, IntegratedSecurity, username, password, 15);
        }


		public static Utils.Definitions.TBaseStruct ConnectToDataBase(string Catalog, string ServerName, bool IntegratedSecurity, string username, string password, int ConnectionTimeOut){
            // An existing connection is closed and disposed before a new one is built, so only one
            // static connection exists at a time. The old adapter is kept until a successful open
            // replaces it.
            if (dbConnection != null)
            {
                if (dbConnection.State == System.Data.ConnectionState.Open)
                    dbConnection.Close();
                dbConnection.Dispose();
                dbConnection = null;
            }
			Utils.Definitions.TBaseStruct basePackage = new Utils.Definitions.TBaseStruct();
            try
            {
                dbConnection = new SqlConnection();
                if (IntegratedSecurity)
                    dbConnection.ConnectionString = "Data Source=" + ServerName + ";Initial Catalog=" + Catalog + ";Integrated Security=SSPI; MultipleActiveResultSets=True;Connection Timeout=" + ConnectionTimeOut;
                else
                    dbConnection.ConnectionString = "Data Source=" + ServerName + ";Initial Catalog=" + Catalog + ";User Id=" + username + ";Password=" + password + ";  MultipleActiveResultSets=True;Connection Timeout=" + ConnectionTimeOut;
                dbConnection.Open();

                // The adapter is replaced only after Open succeeds. If the connection fails,
                // dbConnection is left set to the unopened connection.
                dbDataAdapter = new SqlDataAdapter();
                basePackage.Result = 0;
                basePackage.LogMessage = "";
                basePackage.UserMessage = "";
                return basePackage;
            }
            catch (SqlException Er)
            {
                basePackage.LogMessage = "DBUtils.ConnectToDataBase: " + Er.Message;
                basePackage.Result = -1;
                basePackage.UserMessage = Er.Message;
                Utils.GeneralHelpers.WriteInLog("ConnectToDataBase: " + Er.Message);
                return basePackage;
            }
			catch (DbException Er) {
				basePackage.LogMessage = "DBUtils.ConnectToDataBase: " + Er.Message;
				basePackage.Result = -1;
				basePackage.UserMessage = Er.Message;
                Utils.GeneralHelpers.WriteInLog("ConnectToDataBase: " + Er.Message);
				return basePackage;
			}
			catch (Exception Er)
			{
				basePackage.LogMessage = "DBUtils.ConnectToDataBase: " + Er.Message;
				basePackage.Result = -1;
				basePackage.UserMessage = Er.Message;
                Utils.GeneralHelpers.WriteInLog("ConnectToDataBase: " + Er.Message);
				return basePackage;
			}
		}
		/// <summary>
		/// Connect to SQL server with Windows authentication
		/// </summary>
		/// <param name="Catalog">Backend Catalog Name</param>
		/// <returns>Result => 0 = Success, -1 = Failure, LogMessage, UserMessage</returns>
		public static Utils.Definitions.TBaseStruct ConnectToDataBase(string Catalog){
            // Windows authentication uses the server name from the application config. username
            // and password are passed empty and are not used on this path.
            return ConnectToDataBase(Catalog, Utils.Config.ApplicationConfig.Get("DatabaseServerName"), true, "", "");
		}


		/// <summary>
		/// Disconnect from SQL Server
		/// </summary>
		/// <returns>Result => Success => True, Failure => False</returns>
		public static bool DisconnectFromDataBase(){
			try{
                // Both branches dispose the connection and clear it. A null dbConnection throws
                // and returns false.
                if (dbConnection.State == System.Data.ConnectionState.Open)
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
			}catch{
				return false;
			}
		}

        /// <summary>
		/// Begin Transaction
		/// </summary>
		/// <returns>TTransactionStruct =>
		///				Package => Base Package: Result, LogMessage, UserMessage
		///				Answer => DbTransaction for Update methods</returns>
		public static Utils.Definitions.TTransactionStruct BeginTransaction(IsolationLevel level){
            Utils.Definitions.TTransactionStruct OUT = new Utils.Definitions.TTransactionStruct();
			try{
                // The connection is reopened only when it is Closed. A Broken state is not handled
                // here, so BeginTransaction then fails and returns Result -1.
                if (dbConnection.State == System.Data.ConnectionState.Closed)
                    dbConnection.Open();

                // The new transaction replaces the static dbTransaction. Any earlier transaction
                // that was not committed is no longer referenced here.
                dbTransaction = dbConnection.BeginTransaction(level);
                OUT.Package.Result = 0;
                OUT.Answer = dbTransaction;
                TransactionIsActive = true;
			}catch(Exception Er){
				OUT.Package.Result = -1;
				OUT.Package.LogMessage = Er.Message;
			}
            return OUT;
		}



		/// <summary>
		/// Begin Transaction
		/// </summary>
		/// <returns>TTransactionStruct =>
		///				Package => Base Package: Result, LogMessage, UserMessage
		///				Answer => DbTransaction for Update methods</returns>
		public static Utils.Definitions.TTransactionStruct BeginTransaction(){
            Utils.Definitions.TTransactionStruct OUT = new Utils.Definitions.TTransactionStruct();
			try{
                if (dbConnection.State == System.Data.ConnectionState.Closed)
                    dbConnection.Open();
                dbTransaction = dbConnection.BeginTransaction(IsolationLevel.ReadCommitted);
				OUT.Package.Result = 0;
				OUT.Answer = dbTransaction;
                TransactionIsActive = true;
			}catch(Exception Er){
				OUT.Package.Result = -1;
				OUT.Package.LogMessage = Er.Message;
			}
            return OUT;
		}

		/// <summary>
		/// Transaction Commit
		/// </summary>
		/// <returns></returns>
        public static Utils.Definitions.TBaseStruct Commit(string MethodeName){
            Utils.Definitions.TBaseStruct basePackage = new Utils.Definitions.TBaseStruct();
			try{
                // With no transaction this still reports success. TransactionIsActive is cleared
                // only when there is no error.
                if (dbTransaction != null)
                    dbTransaction.Commit();
				basePackage.Result = 0;
                // MethodeName is not used.
                TransactionIsActive = false;
			}catch(Exception Er){
				basePackage.LogMessage = Er.Message;
				basePackage.Result = -1;
			}
			return basePackage;
		}

        public static Utils.Definitions.TBaseStruct Commit()
        {
            return Commit("none");
        }

		/// <summary>
		/// Transaction Rollback
		/// </summary>
		/// <returns></returns>
		public static Utils.Definitions.TBaseStruct Rollback(){
            Utils.Definitions.TBaseStruct basePackage = new Utils.Definitions.TBaseStruct();
			try{
                if (dbTransaction != null)
                    dbTransaction.Rollback();
				basePackage.Result = 0;
                TransactionIsActive = false;
			}catch(Exception Er){
				basePackage.LogMessage = Er.Message;
				basePackage.Result = -1;
			}
			return basePackage;
		}
        
		/// <summary>
		/// Get DBParameter
		/// </summary>
        /// <param name="ParameterType">Property DB Type</param>
		/// <param name="ParameterValue">Property Parameter Value</param>
		/// <returns>DBParameter Class</returns>
		public static DbParameter GetDBParameter(string ParameterName, DbType ParameterType, object ParameterValue){
            // Generic factory used for key parameters with DbType.Object, so the value's runtime
            // type decides how the parameter is sent.
            return new SqlParameter(ParameterName, ParameterType){
				Value = ParameterValue
			};
		}

	 
		/// <summary>
		/// Get DBParameter for double data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDouble(string ParameterName, string Value) {
			object par = null;
			try{
				// Parsing follows the current culture. Text that is empty, null-like or unparsable
				// becomes NULL instead of an error.
				par = Convert.ToDouble(Value);
			}catch{
				par = DBNull.Value;
			}
			return new SqlParameter(ParameterName, DbType.Double){
				Value = par
			};
		}
		/// <summary>
		/// Get DBParameter for double data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDouble(string ParameterName, double Value) {
            SqlParameter Parameter = new SqlParameter(ParameterName, DbType.Double);
            // double.MinValue is the in-band sentinel for "no value" and is sent as NULL.
            if (Value != double.MinValue)
                Parameter.Value = Value;
            else
                Parameter.Value = DBNull.Value;
            return Parameter;
		}
		/// <summary>
		/// Get DBParameter for double data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDouble(string ParameterName, object Value) {
			object par = null;
			try{
				par = Convert.ToDouble(Value);
			}catch{
				par = DBNull.Value;
			}
            return new SqlParameter(ParameterName, DbType.Double){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for decimal data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDecimal(string ParameterName, object Value) {
			object par = null;
			try{
				par = Convert.ToDecimal(Value);
			}catch{
				par = DBNull.Value;
			}
            return new SqlParameter(ParameterName, DbType.Decimal){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for decimal data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDecimal(string ParameterName, object Value, int DecimalPlaces) {
			object par = null;
			try{
				// AwayFromZero rounding: 2.345 with DecimalPlaces 2 gives 2.35, not the banker's
				// 2.34. A negative DecimalPlaces throws and becomes NULL.
				par = Math.Round(Convert.ToDecimal(Value), DecimalPlaces, MidpointRounding.AwayFromZero);
			}catch{
				par = DBNull.Value;
			}
            return new SqlParameter(ParameterName, DbType.Decimal)
            {
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for decimal data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDecimalNoZero(string ParameterName, object Value) {
			object par = null;
			try{
				par = Convert.ToDecimal(Value);
				// 0 is stored as NULL, and so is any value that fails to convert.
				if (Convert.ToDecimal(Value) == 0){
					par = DBNull.Value; 	
				}
			}catch{
				par = DBNull.Value;
			}
            return new SqlParameter(ParameterName, DbType.Decimal)
            {
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for double data type mutiplied by custom number
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDouble(string ParameterName, object Value, int Multiplier) {
			object par = null;
			try{
				// Scales before storing: "1.5" with Multiplier 100 gives 150.0. An unparsable
				// Value becomes NULL.
				par = (Convert.ToDouble(Value) * Multiplier);
			}catch{
				par = DBNull.Value;
			}
            return new SqlParameter(ParameterName, DbType.Double){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for double data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDouble(string ParameterName, pComponents.pTextBoxCellValue Value) {
			// par starts as NULL, so an empty catch leaves NULL for a null cell or unparsable
			// text.
			object par = DBNull.Value;
			try{
				par = Convert.ToDouble(Value.Text);
			}catch{
			}
            return new SqlParameter(ParameterName, DbType.Double){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for decimal data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDecimal(string ParameterName, pComponents.pTextBoxCellValue Value) {
			object par = DBNull.Value;
			try{
				par = Convert.ToDecimal(Value.Text);
			}catch{
			}
            return new SqlParameter(ParameterName, DbType.Decimal){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamInt32(string ParameterName, string Value) {
			object par = null;
			try{
				par = Convert.ToInt32(Value);
			}catch{
				par = DBNull.Value;
			}
            return new SqlParameter(ParameterName, DbType.Int32){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamInt32(string ParameterName, int Value) {
            return new SqlParameter(ParameterName, DbType.Int32){
                Value = Value
            };
		}
		/// <summary>
		/// Get DBParameter for string data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamString(string ParameterName, string Value) {
            // The parameter is declared Int32 but holds a string, and null becomes an empty string
            // instead of NULL. This differs from the object overload below.
            SqlParameter parr =  new SqlParameter(ParameterName, DbType.Int32);
			if (Value == null){
				Value = "";
			}
			parr.Value = Value;
			return parr;
		}
		/// <summary>
		/// Get DBParameter for string data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamString(string ParameterName, object Value) {
			object par = null;
            // The object overload maps both null and DBNull to NULL. Anything else is sent as its
            // ToString() text.
            if (Value == null || Value == DBNull.Value)
            {
                par = DBNull.Value;
            }
            else
            {
                par = Value.ToString();
            }
			return new SqlParameter(ParameterName, DbType.String){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for string data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamString(string ParameterName, pComponents.pTextBoxCellValue Value) {
			object par = DBNull.Value;
			try{
				par = Value.Text.ToString();
			}catch{
			}
            return new SqlParameter(ParameterName, DbType.String){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for string data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
        public static DbParameter GetDBParamString(string ParameterName, pComponents.pMulticolumnComboCellValue Value)
        {
			object par = DBNull.Value;
			try{
				par = Value.SelectedValue.ToString();
                // "-1" is the combo's "nothing selected" value and is sent as NULL.
                if (par.ToString() == "-1") par = DBNull.Value;
			}catch{
			}
            return new SqlParameter(ParameterName, DbType.String){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDate(string ParameterName, int Value) {
			object par = null;
			// Here dates are integers. -1 means "no date" and becomes NULL, and any other value is
			// passed through unchanged as Int32.
			if (Value == -1) {
				par = DBNull.Value;
			}else{
                par = Value;
			}
			return new SqlParameter(ParameterName, DbType.Int32){
                Value = par
            };
		}

		/// <summary>
		/// Get DBParameter for DateTime data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDate(string ParameterName, DateTime Value) {
            object par = null;
            // DateTime.MinValue (the default for DateTime) is treated as "no date" and sent as
            // NULL.
            if (Value == DateTime.MinValue)
            {
                par = DBNull.Value;
            }
            else
            {
                par = Value;
            }
            return new SqlParameter(ParameterName, DbType.DateTime)
            {
				Value = par
			};
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
        public static DbParameter GetDBParamDate(string ParameterName, pComponents.pSpecialDateTimePickerCellValue Value)
        {
			object par = null;
            int tmpint = -1;
            try
            {
                // A conversion failure leaves tmpint at -1, so a bad value is sent as NULL just
                // like an explicit -1.
                tmpint = Convert.ToInt32(Value.DateInt);
            }
            catch { }
            if (tmpint == -1)
            {
				par = DBNull.Value;
			}else{
                par = tmpint;
			}
            return new SqlParameter(ParameterName, DbType.Int32){
                Value = par
            };
		}

		/// <summary>
		/// Get DBParameter for Date data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamDateDate(string ParameterName, int Value) {
			object par = null;
            if (Value == -1)
            {
				par = DBNull.Value;
			}else{
				// The integer date is turned into a real Date by Utils.gf.IntToDate. -1 is sent as
				// NULL.
				par = Utils.gf.IntToDate(Value);
			}
            return new SqlParameter(ParameterName, DbType.Date){
                Value = par
            };
		}
        /// <summary>
        /// Get DBParameter for Binary data type
        /// </summary>
        /// <param name="ParameterName">Parameter Name</param>
        /// <param name="Value">Parameter Value</param>
        /// <returns>DBParameter</returns>
        public static DbParameter GetDBParamBinary(string ParameterName, byte[] Value)
        {
            object par = null;
            par = (object)Value ?? DBNull.Value;
            return new SqlParameter(ParameterName, SqlDbType.VarBinary)
            {
                Value = par
            };
        }

		/// <summary>
		/// Get DBParameter for Boolean data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamBool(string ParameterName, bool Value) {
			object par = null;
            par = Value;
            return new SqlParameter(ParameterName, DbType.Boolean)
            {
				Value = par
			};
		}
		/// <summary>
		/// Get DBParameter for Boolean data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamBool(string ParameterName, object Value) {
			object par = null;
			bool tmpbool = false;
			try{
				// A null or unconvertible value becomes false, never NULL.
				tmpbool = Convert.ToBoolean(Value);
			}
            catch{}
            par = tmpbool;
			return new SqlParameter(ParameterName, DbType.Boolean){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamInt32(string ParameterName, object Value) {
			object par = null;
			if (Value == null || Value == DBNull.Value){
				par = DBNull.Value;
			}else{
                // Unlike the other object overloads, this one lets a conversion failure throw to
                // the caller.
                par = Convert.ToInt32(Value);
			}
            return new SqlParameter(ParameterName, DbType.Int32){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamInt32(string ParameterName, pComponents.pTextBoxCellValue Value) {
			object par = DBNull.Value;
			try{
				par = Convert.ToInt32(Value.Text);
			}catch{
			}
            return new SqlParameter(ParameterName, DbType.Int32){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
        public static DbParameter GetDBParamInt32(string ParameterName, pComponents.pMulticolumnComboCellValue Value)
        {
			object par = DBNull.Value;
			try{
				par = Convert.ToInt32(Value.SelectedValue);
				// -1 is the combo's "nothing selected" value and is sent as NULL.
				if (Convert.ToInt32(par) == -1){
					par = DBNull.Value;
				}
			}catch{
			}
            return new SqlParameter(ParameterName, DbType.Int32){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamInt32BiggerThan0(string ParameterName, object Value) {
			object par = DBNull.Value;
			try{
				par = Convert.ToInt32(Value);
				// Zero and negative values, and failed conversions, are sent as NULL.
				if (Convert.ToInt32(par) <= 0){
					par = DBNull.Value;
				}
			}catch{
			}
            return new SqlParameter(ParameterName, DbType.Int32){
                Value = par
            };
		}
		/// <summary>
		/// Get DBParameter for Int32 data type
		/// </summary>
		/// <param name="ParameterName">Parameter Name</param>
		/// <param name="Value">Parameter Value</param>
		/// <returns>DBParameter</returns>
		public static DbParameter GetDBParamInt32BiggerThanMinusOne(string ParameterName, object Value) {
			object par = DBNull.Value;
			try{
				par = Convert.ToInt32(Value);
				// Only -1 and lower become NULL. Zero is kept.
				if (Convert.ToInt32(par) <= -1){
					par = DBNull.Value;
				}
			}catch{
			}
            return new SqlParameter(ParameterName, DbType.Int32){
                Value = par
            };
		}

		/// <summary>
		/// Lock record for update with confirmation
		/// </summary>
		/// <param name="TableName">Table Name</param>
		/// <param name="FieldName">Field Name</param>
		/// <param name="KeyField">Key Field</param>
		/// <param name="KeyValue">Key Value</param>
		/// <returns>Result => Result => 0 = Success, -1 = Failure</returns>
		public static int LockRecord(string TableName, string FieldName, string KeyField, object KeyValue){
			try{
				dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
				dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
				dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut;
				// Assigning the field to itself changes no data. The update takes an exclusive
				// lock on the row, which is held until the current transaction ends, so this needs
				// an open dbTransaction to have any lasting effect.
				dbDataAdapter.UpdateCommand.CommandText = "update " + TableName + " set " + FieldName + "=" + FieldName + " where " + KeyField + "=@kf";
				dbDataAdapter.UpdateCommand.Parameters.Add(GetDBParameter("@kf", DbType.Object, KeyValue));
                
				dbDataAdapter.UpdateCommand.ExecuteNonQuery();
				return 0;
			}catch{
                // On failure the current transaction is rolled back, so any earlier work in it is
                // lost as well.
                Rollback();
                return -1;
			}
		}

		/// <summary>
		/// Lock all records of a table for update
		/// </summary>
		/// <param name="TableName">Table Name</param>
		/// <param name="FieldName">Field Name</param>
		/// <returns>Result => Result => 0 = Success, -1 = Failure</returns>
		public static int LockRecord(string TableName, string FieldName){
			try{
                dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
                dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
                dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut;
                // No WHERE clause, so every row of the table is locked.
                dbDataAdapter.UpdateCommand.CommandText = "update " + TableName + " set " + FieldName + "=" + FieldName;
				dbDataAdapter.UpdateCommand.ExecuteNonQuery();
                return 0;
			}catch{
                Rollback();
				return -1;
			}
		}

		/// <summary>
		/// Delete Record
		/// </summary>
		/// <param name="TableName">Table Name</param>
		/// <param name="KeyField">Key Field</param>
		/// <param name="KeyValue">Primary Key Value</param>
        /// <returns>int => 0 Success, -1 Record locked, -2 Error, -3 Cancelled by user, -4 The DELETE statement conflicted with the REFERENCE constraint</returns>
		public static int DeleteRecord(string TableName, string KeyField, object KeyValue, bool ask, bool showErrorMessage, bool UseTransaction) {
			if (ask){
				if (Utils.gf.pMessage("The data will be permanently deleted from your database! Are you sure you wish to delete the selected record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No){
                    return -3;
				}
			}
			try{
                Utils.Definitions.TDataSetStruct lockDS = new Utils.Definitions.TDataSetStruct();
                // hardlock record
                lockDS = GetDataSet("select " + KeyField + " from " + TableName + " with(HOLDLOCK,ROWLOCK) where " + KeyField + " = @kf", new SqlParameter("@kf", KeyValue), CustomCommandTimeOut);
                if (lockDS.BasePackage.Result == 0)
                {
                    // The transaction is always opened here, even when UseTransaction is false. In
                    // that case it is left open after a successful delete and is neither committed
                    // nor rolled back, so the caller must end it.
                    BeginTransaction();
                    dbDataAdapter.DeleteCommand = dbConnection.CreateCommand();
                    dbDataAdapter.DeleteCommand.CommandTimeout = CustomCommandTimeOut;
                    dbDataAdapter.DeleteCommand.Transaction = dbTransaction;
                    dbDataAdapter.DeleteCommand.CommandText = "delete from " + TableName + " where " + KeyField + "=@kf";
                    dbDataAdapter.DeleteCommand.Parameters.Add(GetDBParameter("@kf", DbType.Object, KeyValue));
                    dbDataAdapter.DeleteCommand.ExecuteNonQuery();
                    if (UseTransaction)
                        Commit("delete record - " + TableName);
                    return 0;
                    
                }
                else
                {
                    Utils.gf.ShowLockedMsg();
                    return -1;
                }
			}catch(Exception Er){
                // Rollback runs only when this call owns the transaction. With UseTransaction
                // false, the transaction opened above stays open after a failure too.
                if (UseTransaction)
                    Rollback();
                // Referential-integrity failures are told apart from other errors only by the text
                // of the server message. If the message wording differs, for example in another
                // server language, the result falls through to the generic -2 path.
                if (Er.Message.Contains("The DELETE statement conflicted with the REFERENCE constraint"))
                {
                    if (showErrorMessage)
                    {
                        Utils.gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("The record cannot be deleted becaused it is used by other records in the database!"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return -4;
                }
                else
                {
                    // KeyValue.ToString() runs inside the catch block. A null KeyValue would throw
                    // again from here instead of returning -2.
                    Utils.GeneralHelpers.WriteInLog(string.Format("DeleteRecord ({0},{1},{2}): {3}", TableName, KeyField, KeyValue.ToString(), Er.Message));
                    if (showErrorMessage)
                    {
                        Utils.gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("Error deleting record!"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return -2;
                }
			}
		}
        /// <summary>
        /// Delete Record
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="KeyField">Key Field</param>
        /// <param name="KeyValue">Primary Key Value</param>
        /// <returns>int => 0 Success, -1 Record locked, -2 Error, -3 Cancelled by user, -4 The DELETE statement conflicted with the REFERENCE constraint</returns>
        public static int DeleteRecord(string TableName, string KeyField, object KeyValue)
        {
            return DeleteRecord(TableName, KeyField, KeyValue, true, true, true);
        }
        
                      /// <summary>
		/// Set record as deleted
		/// </summary>
		/// <param name="TableName">Table Name</param>
		/// <param name="KeyField">Key Field</param>
		/// <param name="KeyValue">Primary Key Value</param>
        /// <returns>int => 0 Success, -1 Error</returns>
		public static int SetRecordAsDeleted(string TableName, string KeyField, object KeyValue) {
            try
            {
                dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
                dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
                dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut;
                // The deletion date is written as the integer produced by Utils.gf.DateToInt,
                // placed directly in the SQL text.
                dbDataAdapter.UpdateCommand.CommandText = "update " + TableName + " set d_deleted=" + Utils.gf.DateToInt(DateTime.Now).ToString() + " where " + KeyField + "=@kf";
                dbDataAdapter.UpdateCommand.Parameters.Add(GetDBParameter("@kf", DbType.Object, KeyValue));
                dbDataAdapter.UpdateCommand.ExecuteNonQuery();
                // Commits the shared transaction on success and rolls it back on error. This ends
                // any transaction the caller had open, and a caller's own later Commit then finds
                // no active transaction.
                Commit("Set record as deleted - " + TableName);
                return 0;
            }catch(Exception Er){
                Rollback();
                return -1;
            }
        }

        /// <summary>
        /// Set record as deleted
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="KeyField">Key Field</param>
        /// <param name="KeyValue">Primary Key Value</param>
        /// <returns>int => 0 Success, -1 Error</returns>
        public static int SetRecordAsDeleted(string TableName, string KeyField, string DeletedField, string UserField, string UserID, object KeyValue)
        {
            try
            {
                dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
                dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
                dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut;
                // The string "-1" means "no user", and the user column is set to NULL.
                if (UserID == "-1")
                {
                    dbDataAdapter.UpdateCommand.CommandText = string.Format("update {0} set {1}=GETDATE(), {2}=null where {3}=@kf", TableName, DeletedField, UserField, KeyField);
                }
                else
                {
                    dbDataAdapter.UpdateCommand.CommandText = string.Format("update {0} set {1}=GETDATE(), {2}=@uid where {3}=@kf", TableName, DeletedField, UserField, KeyField); 
                    dbDataAdapter.UpdateCommand.Parameters.Add(GetDBParameter("@uid", DbType.Object, UserID));
                }
                dbDataAdapter.UpdateCommand.Parameters.Add(GetDBParameter("@kf", DbType.Object, KeyValue));
                dbDataAdapter.UpdateCommand.ExecuteNonQuery();
                Commit("Set record as deleted1 - " + TableName);
                return 0;
            }
            catch (Exception Er)
            {
                Rollback();
                return -1;
            }
        }

        /// <summary>
        /// Set record as deleted
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="KeyField">Key Field</param>
        /// <param name="KeyValue">Primary Key Value</param>
        /// <returns>int => 0 Success, -1 Error</returns>
        public static int SetRecordAsIsDeleted(string TableName, string KeyField, object KeyValue)
        {
            try
            {
                dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
                dbDataAdapter.UpdateCommand.Transaction = dbTransaction;
                dbDataAdapter.UpdateCommand.CommandTimeout = CustomCommandTimeOut;
                dbDataAdapter.UpdateCommand.CommandText = "update " + TableName + " set isDeleted = 1 where " + KeyField + "=@kf";
                dbDataAdapter.UpdateCommand.Parameters.Add(GetDBParameter("@kf", DbType.Object, KeyValue));
                dbDataAdapter.UpdateCommand.ExecuteNonQuery();
                Commit("Set record as deleted2 - " + TableName);
                return 0;
            }
            catch (Exception Er)
            {
                Rollback();
                Utils.GeneralHelpers.WriteInLog("DBUtils.SetRecordAsIsDeleted: " + Er.Message);
                return -1;
            }
        }

        /// <summary>
        /// Eexecute one SQL text
        /// </summary>
        /// <param name="sql">SQL statement</param>
        /// <returns>Result => Result => 0 = Success, -1 = Failure, Log Table, UserMessage</returns>
        public static Utils.Definitions.TBaseStruct RunOneSQL(string sql, bool WriteErrorInLog, bool UseTransaction)
        {
            // This overload runs inside a transaction only when UseTransaction is true. It commits
            // on Result 0 and rolls back otherwise.
            Utils.Definitions.TBaseStruct basePackage = new Utils.Definitions.TBaseStruct();
            if (UseTransaction)
                BeginTransaction();
            basePackage = RunOneSQL(sql, WriteErrorInLog);
            if (UseTransaction)
            {
                if (basePackage.Result == 0)
                    Commit("RunOneSql: " + sql);
                else
                    Rollback();
            }
            return basePackage;
        }

		/// <summary>
		/// Eexecute one SQL text
		/// </summary>
		/// <param name="sql">SQL statement</param>
		/// <returns>Result => Result => 0 = Success, -1 = Failure, Log Table, UserMessage</returns>
		public static Utils.Definitions.TBaseStruct RunOneSQL(string sql, bool WriteErrorInLog) {
            Utils.Definitions.TBaseStruct basePackage = new Utils.Definitions.TBaseStruct();
			try{
                DbCommand dbc = dbConnection.CreateCommand();
                dbc.CommandText = sql;
                // The command uses the current static transaction, which may be one that has
                // already ended. No timeout is set, so the provider default applies.
                dbc.Transaction = dbTransaction;
                dbc.ExecuteNonQuery();
                dbc = null;
				basePackage.Result = 0;
			}catch(Exception Er){
                if (WriteErrorInLog)
                    Utils.GeneralHelpers.WriteInLog("RunOneSQL: " + sql + Environment.NewLine + Er.Message);
				basePackage.Result = -1;
				basePackage.LogMessage = Er.Message;
			}
            
			return basePackage;
		}

        /// <summary>
        /// Eexecute one SQL text
        /// </summary>
        /// <param name="sql">SQL statement</param>
        public static void RunOneSQLwException(string sql, bool OpenTransaction)
        {
            if (OpenTransaction)
                BeginTransaction();
            DbCommand dbc = dbConnection.CreateCommand();
            dbc.CommandText = sql;
            dbc.Transaction = dbTransaction;
            try
            {
                dbc.ExecuteNonQuery();
            }
            catch
            {
                if (OpenTransaction)
                    Rollback();
                throw;
            }
            dbc = null;
            if (OpenTransaction)
                Commit("RunOneSQLwException: " + sql);
        }


        public static string GetDataFieldType(string dbPrefix, string TableName, string FieldName)
        {
            try
            {
                Utils.Definitions.TDataSetStruct DS;
                // The catalog name is placed directly in the query text. Table and column names
                // are sent as parameters. If no column matches, Rows[0] throws, and the method
                // logs the error and returns "".
                DS = GetDataSet(String.Format(@"SELECT distinct data_type 
                    FROM {0}.information_schema.columns
                    WHERE table_name = @tn and COLUMN_NAME=@cn", dbPrefix), new SqlParameter[] { new SqlParameter("@tn", TableName ?? ""), new SqlParameter("@cn", FieldName ?? "") });
                if (DS.BasePackage.Result != 0)
                {
                    Utils.GeneralHelpers.WriteInLog("DBUtils.GetDataFieldType: " + DS.BasePackage.LogMessage);
                    return "";
                }
                return DS.dataSet.Tables[0].Rows[0]["data_type"].ToString();
            }
            catch (Exception Er)
            {
                Utils.GeneralHelpers.WriteInLog("DBUtils.GetDataFieldType(catch): " + Er.Message);
                return "";
            }
        }

        public static bool IsDuplicate(string TableName, string FieldName, string Value, string IDFieldName, int IDValue)
        {
            try
            {
                // Treats a lookup failure as a duplicate: if the query or the row access throws,
                // the method returns true, so callers refuse the value rather than accept it.
                // IDValue is left out of the match so that the record being edited is not counted
                // against itself.
                Utils.Definitions.TDataSetStruct DS = GetDataSet("select " + FieldName + " from " + TableName + " where " + FieldName + "=@val and " + IDFieldName + "<>" + IDValue.ToString(), new SqlParameter("@val", Value ?? ""));
                return DS.dataSet.Tables[0].Rows.Count > 0;
            }
            catch (Exception Er)
            {
                Utils.GeneralHelpers.WriteInLog("DBUtils.IsDuplicate: " + Er.Message);
                return true;
            }
        }

        public static DbCommand CommandInsert()
        {
            // Each call creates a new command on the shared connection and stores it in the
            // adapter. No transaction or timeout is set, so the caller must set them.
            DbCommand DC = null;
            dbDataAdapter.InsertCommand = dbConnection.CreateCommand();
            DC = dbDataAdapter.InsertCommand;
            return DC;
        }
        public static DbCommand CommandUpdate()
        {
            DbCommand DC = null;
            dbDataAdapter.UpdateCommand = dbConnection.CreateCommand();
            DC = dbDataAdapter.UpdateCommand;
            return DC;
        }
        public static DbCommand CommandDelete()
        {
            DbCommand DC = null;
            dbDataAdapter.DeleteCommand = dbConnection.CreateCommand();
            DC = dbDataAdapter.DeleteCommand;
            return DC;
        }
        public static DbCommand CommandGeneral()
        {
            // Returns a new command that is not attached to the adapter.
            return dbConnection.CreateCommand();
        }

        /// <summary>
        /// Compares rows and columns by position. Columns whose names contain "_LastModif" are
        /// skipped.
        /// </summary>
        public static bool DataTablesEqual(DataTable dt1, DataTable dt2)
        {
            try
            {
                bool blnRetValue = true;
                if (dt1.Rows.Count != dt2.Rows.Count)
                    return false;
                if (dt1.Columns.Count != dt2.Columns.Count)
                    return false;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    for (int j = 0; j < dt1.Columns.Count; j++)
                    {
                        if (!dt1.Columns[j].ColumnName.Contains("_LastModif"))
                        {
                            // Values are first compared as text. If the text differs, they are
                            // compared as decimals, so "1.0" and "1" count as equal. A value that
                            // cannot convert counts as a difference.
                            if (dt1.Rows[i][j].ToString() != dt2.Rows[i][j].ToString())
                            {
                                try
                                {
                                    if (Convert.ToDecimal(dt1.Rows[i][j]) != Convert.ToDecimal(dt2.Rows[i][j]))
                                    {
                                        return false;
                                    }
                                }
                                catch { return false; }
                            }
                        }
                    }
                }
                return blnRetValue;
            }
            catch (Exception Er)
            {
                Utils.GeneralHelpers.WriteInLog("DBUtils.DataTablesEqual: " + Er.Message);
                return false;
            }
         }
	}
}
