
/*
 * Copies a set of decimal totals for one record. Each method reads a single row using a query
 * built from the id, binds eight of its values as decimal parameters on an update command built
 * from the same id, and runs that update on DBUtils' shared transaction. Success returns true; any
 * exception becomes a log line and false. UpdateTotalsAlternative takes the same path with its own
 * queries, names and columns.
 */
namespace A
{
	internal partial class Calculation
	{
		public Calculation()
		{
		}

		public static bool UpdateTotals(int id)
		{
			bool flag;
			try
			{
				// Only the first returned row is used; an empty result makes Rows[0] throw, which
				// the catch turns into a logged false.
				Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Concat(StringTable.Get(5393705), id));
				System.Data.Common.DbCommand dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
				dbCommand.CommandText = string.Concat(StringTable.Get(5395343), id);
				System.Data.DataRow item = dataSet.dataSet.Tables[0].Rows[0];
				// The eight parameters are added in a fixed order, each named from the string
				// table and filled from a column of the row just read.
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2203532), item[StringTable.Get(2361544)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2203584), item[StringTable.Get(2161818)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2203769), item[StringTable.Get(2361563)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2203827), item[StringTable.Get(2361588)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2203613), item[StringTable.Get(2361451)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2203644), item[StringTable.Get(2161845)]));
				// These last two parameters take the same columns as the previous two, so each of
				// those source values is bound twice.
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2203683), item[StringTable.Get(2361451)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2203722), item[StringTable.Get(2161845)]));
				// The update commits or rolls back with whatever transaction DBUtils currently
				// holds rather than on its own.
				dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				flag = true;
			}
			catch (System.Exception exception)
			{
				// The log line is a table prefix plus the exception message; callers see only
				// false.
				ima.FileUtils.WriteInLogIMA(string.Concat(StringTable.Get(5396065), exception.Message));
				return false;
			}
			return flag;
		}

		public static bool UpdateTotalsAlternative(int id)
		{
			bool flag;
			try
			{
				Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Concat(StringTable.Get(5396130), id));
				System.Data.Common.DbCommand dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
				dbCommand.CommandText = string.Concat(StringTable.Get(5397774), id);
				System.Data.DataRow item = dataSet.dataSet.Tables[0].Rows[0];
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2514782), item[StringTable.Get(415967)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2514803), item[StringTable.Get(416040)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2514832), item[StringTable.Get(416170)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2514859), item[StringTable.Get(416137)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2514894), item[StringTable.Get(416195)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2514925), item[StringTable.Get(287303)]));
				// As in UpdateTotals, this final pair repeats the columns of the pair before it.
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2515125), item[StringTable.Get(416195)]));
				dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2515164), item[StringTable.Get(287303)]));
				dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				// The affected-row count is not checked, so an update that matches no rows still
				// returns true.
				int num8 = dbCommand.ExecuteNonQuery();
				flag = true;
			}
			catch (System.Exception exception)
			{
				ima.FileUtils.WriteInLogIMA(string.Concat(StringTable.Get(5398496), exception.Message));
				return false;
			}
			return flag;
		}
	}
}
