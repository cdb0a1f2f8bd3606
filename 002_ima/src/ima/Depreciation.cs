/*
 * Computes straight-line write-down amounts from a yearly percentage, spread by day, and records
 * them as rows in two parallel ledgers. ProcessTaxAmort and ProcessAccountingAmort load one row
 * per id. Rows flagged by a text column get their whole value posted at once. Other rows read the
 * last posting date and running total, accrue the days since, and post either that accrual or the
 * remainder that closes the schedule. GetExpectedAmortDate limits the posting date. Every insert
 * command joins DBUtils.dbTransaction and records GV.gv.UserData.ID. Failures are logged, often
 * shown in a message box, and turned into sentinel return values.
 */
namespace ima
{
	/// <summary>
	/// All members are static and the class declares no fields, so calls share no instance state.
	/// The transaction and the current user come from DBUtils and GV.
	/// </summary>
	public class Depreciation
	{
		public static double GetBookValue(int FAID, int DepBookID)
		{
			try
			{
				global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(global::System.String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358159), FAID, DepBookID));
				// Result 0 is treated as success; any other value falls through to the
				// log-and-message path after this block.
				bool flag = tDataSetStruct.BasePackage.Result == 0;
				if (flag)
				{
					// An empty table is reported with its own log text, though it returns the same
					// Double.MinValue as a failed query.
					bool flag2 = tDataSetStruct.dataSet.Tables[0].Rows.Count == 0;
					double result;
					if (flag2)
					{
						FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358501));
						global::System.Windows.Forms.DialogResult val = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358699), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
						result = global::System.Double.MinValue;
					}
					else
					{
						// Only the first row is read; any further rows are ignored.
						result = global::System.Convert.ToDouble(tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358837)]);
					}
					return result;
				}
				// The database layer's LogMessage is appended so the log holds the failure detail,
				// while the user sees only a fixed message.
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358371) + tDataSetStruct.BasePackage.LogMessage);
				global::System.Windows.Forms.DialogResult val2 = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358426), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				return global::System.Double.MinValue;
			}
			catch (global::System.Exception ex)
			{
				// Exceptions are only logged here, with no message box, unlike the two failure
				// paths above.
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358868) + ex.Message);
				return 0.0;
			}
		}

		/// <summary>
		/// Follows the same contract as GetBookValue, with its own query and column. It returns
		/// Double.MinValue with a message on query failure or an empty result, 0.0 after an
		/// exception, and otherwise the first row's value as a double. Here the failure check comes
		/// before the row check, but the outcomes are the same.
		/// </summary>
		public static double GetDeprecValue(int FAID, int DepBookID)
		{
			try
			{
				global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(global::System.String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358937), FAID, DepBookID));
				bool flag = tDataSetStruct.BasePackage.Result != 0;
				if (flag)
				{
					// The message shown reuses the same text as GetBookValue's query failure; only
					// the log text differs.
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359111) + tDataSetStruct.BasePackage.LogMessage);
					global::System.Windows.Forms.DialogResult val = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358426), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
					return global::System.Double.MinValue;
				}
				bool flag2 = tDataSetStruct.dataSet.Tables[0].Rows.Count == 0;
				double result2;
				if (flag2)
				{
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359170));
					global::System.Windows.Forms.DialogResult val2 = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358699), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
					result2 = global::System.Double.MinValue;
				}
				else
				{
					result2 = global::System.Convert.ToDouble(tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359372)]);
				}
				return result2;
			}
			catch (global::System.Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358868) + ex.Message);
				return 0.0;
			}
		}

		/// <summary>
		/// Turns a yearly percentage read from the database into one twelfth of that percentage of
		/// DeprecBasis. Example: DeprecBasis 12000 with a stored rate of 20 gives 12000 * 0.20 / 12
		/// = 200. Unlike GetBookValue and GetDeprecValue, an exception here also shows a message
		/// and returns Double.MinValue.
		/// </summary>
		public static double GetCalculatedDeprecValue(int FAID, int DepBookID, double DeprecBasis)
		{
			try
			{
				global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(global::System.String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359409), FAID, DepBookID));
				bool flag = tDataSetStruct.BasePackage.Result != 0;
				if (flag)
				{
					// Query failure is logged with the database layer's LogMessage before the user
					// is told.
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359549) + tDataSetStruct.BasePackage.LogMessage);
					global::System.Windows.Forms.DialogResult val = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358426), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
					return global::System.Double.MinValue;
				}
				int num = 1;
				bool flag2 = tDataSetStruct.dataSet.Tables[0].Rows.Count == 0;
				if (flag2)
				{
					// No row for the pair means no rate, so Double.MinValue is returned, not zero.
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359628));
					global::System.Windows.Forms.DialogResult val2 = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358699), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
					return global::System.Double.MinValue;
				}
				// A DBNull rate stays 0, so an empty column yields a result of 0 instead of an
				// exception.
				double num2 = 0.0;
				bool flag3 = tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359850)] != global::System.DBNull.Value;
				if (flag3)
				{
					num2 = global::System.Convert.ToDouble(tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359850)]);
				}
				bool flag4 = num == 1;
				if (flag4)
				{
					// The rate is a percentage, hence the division by 100 before taking a twelfth.
					return DeprecBasis * (num2 / 100.0) / 12.0;
				}
				return 0.0;
			}
			catch (global::System.Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359887) + ex.Message);
				global::System.Windows.Forms.DialogResult val3 = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5358426), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				return global::System.Double.MinValue;
			}
		}

		/// <summary>
		/// Posts at most one entry, through InsertTaxAmort or InsertTaxAmortForLowValueFA, for FAID
		/// up to AmortDate. It returns -1 when nothing is posted: a failed query, no row, a zero
		/// date or base or rate, or AmortDate not after the last posting. Otherwise it returns the
		/// value of DBUtils.ReturnPK. There is no try/catch, so exceptions rethrown by
		/// InsertTaxAmort reach the caller. The entry and its closing statement both run under
		/// DBUtils.dbTransaction.
		/// </summary>
		public static int ProcessTaxAmort(int FAID, int AmortDate)
		{
			global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(global::System.String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5359980), FAID));
			bool flag = tDataSetStruct.BasePackage.Result == 0;
			if (flag)
			{
				bool flag2 = tDataSetStruct.dataSet.Tables[0].Rows.Count > 0;
				if (flag2)
				{
					// A match on this text column selects a one-off posting instead of daily
					// accrual. The difference of two amount columns is written, dated on the
					// column later passed as UseStartDate, and no running total is consulted.
					bool flag3 = tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953462)]
						.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968038);
					if (flag3)
					{
						global::System.Data.DataRow dataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];
						// The low-value insert catches its own errors and reports them by log and
						// message rather than throwing.
						Depreciation.InsertTaxAmortForLowValueFA(FAID, FinFunc.GetObjValInt(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949236)], -1), FinFunc.GetObjValDecimal(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953798)], 0m, false) - FinFunc.GetObjValDecimal(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360537)], 0m, false), false, dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953798)]);
						return global::DatabaseUtils.DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360554), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(614704));
					}
					else
					{
						global::System.Data.DataRow dataRow2 = tDataSetStruct.dataSet.Tables[0].Rows[0];
						// Passed as Brutto to GetExpectedAmortDate and used as the base of the
						// daily rate; 0 stops the method with -1.
						double objValDouble = FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(945895)], 0.0);
						// The value passed as RemAmount is the product of two columns, the second
						// read with a default of 1. Accrual stops at Brutto minus this amount, not
						// at Brutto.
						double num = FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949328)], 0.0) * FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953313)], 1.0);
						// The yearly percentage, passed as AmortKey; 0 stops the method with -1.
						double objValDouble2 = FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949217)], 1.0);
						// An integer date; 0 returns -1 before the running total is queried.
						int objValInt = FinFunc.GetObjValInt(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949236)], 0);
						bool flag4 = objValInt == 0;
						if (flag4)
						{
							return -1;
						}
						// A return of -1 from GetLastTaxAmort means no earlier entry could be
						// read.
						int lastTaxAmort = Depreciation.GetLastTaxAmort(global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]));
						// Returns 0.0 when no total could be read, so the first posting starts
						// from nothing accrued.
						double num2 = Depreciation.GetTotalTaxAmort(global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]));
						bool flag5 = objValDouble == 0.0;
						if (flag5)
						{
							return -1;
						}
						bool flag6 = objValDouble2 == 0.0;
						if (flag6)
						{
							return -1;
						}
						bool flag7 = objValInt == 0;
						if (flag7)
						{
							return -1;
						}
						bool flag8 = lastTaxAmort == -1;
						if (flag8)
						{
							// With no earlier entry, the day before the start date becomes the
							// last date, so the first accrued day is the start date itself.
							lastTaxAmort = global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(objValInt).AddDays(-1.0));
						}
						// Equal dates also stop here, so a zero-day accrual is never written and
						// the same period is not posted twice.
						bool flag9 = lastTaxAmort >= AmortDate;
						if (flag9)
						{
							return -1;
						}
						// The end date of the schedule from the current total, used to keep the
						// entry's date no later than the day the schedule completes.
						int expectedAmortDate = Depreciation.GetExpectedAmortDate(objValDouble, num2, num, lastTaxAmort, objValDouble2);
						// The daily amount is the yearly percentage of the depreciable base over
						// 100 * 365. Example: base 10000 with no remaining amount and rate 20
						// gives 10000 * 20 / 36500 ≈ 5.48 per day.
						double num3 = (objValDouble - num) * objValDouble2 / 36500.0;
						// TotalDays counts from the last date exclusive to AmortDate inclusive.
						// For example, 31 Dec to 31 Jan is 31 days, which accrues ≈ 169.86 at the
						// rate above.
						double num4 = num3 * (global::Utils.gf.IntToDate(AmortDate) - global::Utils.gf.IntToDate(lastTaxAmort)).TotalDays;
						// The comparison is strict. When the accrual would bring the running total
						// to or past the base, the else branch posts only the remainder.
						bool flag10 = num4 + num2 < objValDouble - num;
						if (flag10)
						{
							// The entry is dated on the earlier of AmortDate and the expected end
							// date.
							Depreciation.InsertTaxAmort(global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]), objValDouble, Functions.MyRound(num4, false), global::System.Math.Min(AmortDate, expectedAmortDate), false, false);
						}
						else
						{
							// Example: base 1000, nothing remaining, 990 posted and 25 accrued.
							// Since 1015 is not below 1000, exactly 10 is posted and the total
							// lands on 1000.
							Depreciation.InsertTaxAmort(global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]), objValDouble, Functions.MyRound(objValDouble - num - num2, false), global::System.Math.Min(AmortDate, expectedAmortDate), false, false);
							// After the closing entry, a further statement runs with the posting
							// date and the id. InsertTaxAmortForLowValueFA runs the same statement
							// text.
							global::DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968061) + global::System.Math.Min(AmortDate, expectedAmortDate) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968152) + global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]), false, false);
						}
						return global::DatabaseUtils.DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360554), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(614704));
					}
				}
				else
				{
					// No row for the id: nothing to post, and no message is shown.
					return -1;
				}
			}
			// Only a failed query reaches here; it is logged with the database layer's message and
			// shown to the user.
			FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360464) + tDataSetStruct.BasePackage.LogMessage);
			global::System.Windows.Forms.DialogResult val = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3764476), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
			return -1;
		}

		/// <summary>
		/// Returns the integer date in the first row of a query built by appending FAID to the
		/// text. It returns -1 when reading throws, for example on an empty table or a DBNull
		/// value. Both Process methods treat -1 as "no entry yet".
		/// </summary>
		public static int GetLastTaxAmort(int FAID)
		{
			global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360589) + FAID);
			try
			{
				// The query runs before the try block, so only reading the result is guarded.
				return global::System.Convert.ToInt32(tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
			}
			catch
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns the first row's value as a double, or 0.0 when reading throws on an empty table
		/// or a DBNull value. ProcessTaxAmort adds this total to the new accrual before comparing
		/// against the base.
		/// </summary>
		private static double GetTotalTaxAmort(int FAID)
		{
			global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360761) + FAID);
			try
			{
				return global::System.Convert.ToDouble(tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
			}
			catch
			{
			}
			return 0.0;
		}

		/// <summary>
		/// Writes one entry with the given value, amount and date. isDerecognition only changes an
		/// integer code, 5 instead of 2; InsertAccAmort uses 4 and 1 for the same choice. The
		/// result is true on success and never false, because errors are logged and rethrown.
		/// </summary>
		public static bool InsertTaxAmort(int FAID, double FAValue, double AmortValue, int AmortDate, bool isDerecognition, bool IsFromOldProgram)
		{
			try
			{
				global::System.Data.Common.DbCommand dbCommand = global::DatabaseUtils.DBUtils.CommandInsert();
				dbCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360937);
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967851), IsFromOldProgram));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967701), FAID));
				if (isDerecognition)
				{
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1874586), 5));
				}
				else
				{
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1874586), 2));
				}
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967720), AmortDate));
				// The user id comes from global state, not from a parameter, so every caller
				// records the logged-in user.
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967791), GV.gv.UserData.ID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967826), FAValue));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968924), AmortValue));
				// Joins whatever transaction DBUtils.dbTransaction holds, so this write shares the
				// caller's open transaction when there is one.
				dbCommand.Transaction = global::DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				return true;
			}
			catch (global::System.Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5361551) + ex.Message);
				// Rethrowing lets ProcessTaxAmort's caller see the failure, since ProcessTaxAmort
				// has no handler.
				throw ex;
			}
		}

		/// <summary>
		/// Posts the whole value as one entry dated UseStartDate, with GLAID and ConGLAID in that
		/// order. It then runs a follow-up statement built from UseStartDate and FAID, the same
		/// text that closes a schedule in ProcessAccountingAmort. Unlike InsertAccAmort, it does
		/// not rethrow: errors are logged, shown in a message box and returned as false.
		/// </summary>
		public static bool InsertAccAmortForLowValueFA(int FAID, int UseStartDate, int GLAID, int ConGLAID, object AmountInVAT_LCY, bool OpenTransaction, object FAValue)
		{
			bool result;
			try
			{
				global::System.Data.Common.DbCommand dbCommand = global::DatabaseUtils.DBUtils.CommandInsert();
				dbCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5361624);
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967701), FAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967720), UseStartDate));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967743), GLAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967764), ConGLAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967791), GV.gv.UserData.ID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967826), FAValue));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1875217), AmountInVAT_LCY));
				// The insert joins DBUtils.dbTransaction; the follow-up statement is a separate
				// RunOneSQL call that receives OpenTransaction.
				dbCommand.Transaction = global::DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				// If this statement throws, the insert above has already executed, and the method
				// still returns false.
				global::DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968179) + UseStartDate + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968152) + FAID, false, OpenTransaction);
				result = true;
			}
			catch (global::System.Exception ex)
			{
				// The same message text is shown by InsertTaxAmortForLowValueFA on failure.
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5362236) + ex.Message);
				global::System.Windows.Forms.DialogResult val = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(969026), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Does the same as InsertAccAmortForLowValueFA without account ids, for the ledger of
		/// InsertTaxAmort. It inserts the whole value dated UseStartDate, then runs the follow-up
		/// statement also used by ProcessTaxAmort's closing branch. Errors are logged, shown and
		/// returned as false rather than thrown.
		/// </summary>
		public static bool InsertTaxAmortForLowValueFA(int FAID, int UseStartDate, object AmountInVAT_LCY, bool OpenTransaction, object FAValue)
		{
			bool result;
			try
			{
				global::System.Data.Common.DbCommand dbCommand = global::DatabaseUtils.DBUtils.CommandInsert();
				dbCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968416);
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967701), FAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967720), UseStartDate));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967791), GV.gv.UserData.ID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967826), FAValue));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968924), AmountInVAT_LCY));
				dbCommand.Transaction = global::DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				// The statement text matches the one run after a closing entry in ProcessTaxAmort.
				global::DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968061) + UseStartDate + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968152) + FAID, false, OpenTransaction);
				result = true;
			}
			catch (global::System.Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5362335) + ex.Message);
				global::System.Windows.Forms.DialogResult val = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(969026), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Follows the same steps and return values as ProcessTaxAmort for the ledger written by
		/// InsertAccAmort. The remaining amount and yearly rate come from different columns, and
		/// two account ids are taken from the row for each entry. Exceptions rethrown by
		/// InsertAccAmort reach the caller, since there is no try/catch here.
		/// </summary>
		public static int ProcessAccountingAmort(int FAID, int AmortDate)
		{
			global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(global::System.String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5362434), FAID));
			bool flag = tDataSetStruct.BasePackage.Result == 0;
			if (flag)
			{
				bool flag2 = tDataSetStruct.dataSet.Tables[0].Rows.Count > 0;
				if (flag2)
				{
					// Same flag test as ProcessTaxAmort; the one-off path here also passes two
					// account columns.
					bool flag3 = tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953462)]
						.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968038);
					if (flag3)
					{
						global::System.Data.DataRow dataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];
						Depreciation.InsertAccAmortForLowValueFA(FAID, FinFunc.GetObjValInt(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949236)], -1), FinFunc.GetObjValInt(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(945817)], -1), FinFunc.GetObjValInt(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(945834)], -1), FinFunc.GetObjValDecimal(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953798)], 0m, false) - FinFunc.GetObjValDecimal(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360537)], 0m, false), false, dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953798)]);
						return global::DatabaseUtils.DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360554), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(614704));
					}
					else
					{
						global::System.Data.DataRow dataRow2 = tDataSetStruct.dataSet.Tables[0].Rows[0];
						double objValDouble = FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(945895)], 0.0);
						// The remaining amount uses a different first column than the tax path but
						// the same multiplier column with default 1.
						double num = FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949271)], 0.0) * FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953313)], 1.0);
						// The yearly rate, passed as AmortKey; 0 stops the method with -1.
						double objValDouble2 = FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949174)], 1.0);
						double objValDouble3 = FinFunc.GetObjValDouble(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949328)], 0.0);
						int objValInt = FinFunc.GetObjValInt(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(949236)], 0);
						bool flag4 = objValInt == 0;
						if (flag4)
						{
							return -1;
						}
						// A return of -1 means no earlier entry could be read, which triggers the
						// start-date fallback below.
						int lastAccAmort = Depreciation.GetLastAccAmort(global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]));
						double num2 = Depreciation.GetTotalAccAmort(global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]));
						bool flag5 = objValDouble == 0.0;
						if (flag5)
						{
							return -1;
						}
						bool flag6 = objValDouble2 == 0.0;
						if (flag6)
						{
							return -1;
						}
						bool flag7 = objValInt == 0;
						if (flag7)
						{
							return -1;
						}
						bool flag8 = lastAccAmort == -1;
						int date;
						if (flag8)
						{
							// With no earlier entry, the day before the start date becomes the
							// last date, so the first accrued day is the start date.
							date = global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(objValInt).AddDays(-1.0));
						}
						else
						{
							date = lastAccAmort;
						}
						// Computed before the date guard. GetExpectedAmortDate has no side
						// effects, so this order does not change what gets posted.
						int expectedAmortDate = Depreciation.GetExpectedAmortDate(objValDouble, num2, num, date, objValDouble2);
						// Equal dates stop here too, so no zero-day entry is written.
						bool flag9 = date >= AmortDate;
						if (flag9)
						{
							return -1;
						}
						// Same daily rate formula as ProcessTaxAmort: base minus remaining amount,
						// times the yearly percentage, over 36500.
						double num3 = (objValDouble - num) * objValDouble2 / 36500.0;
						double num4 = num3 * (global::Utils.gf.IntToDate(AmortDate) - global::Utils.gf.IntToDate(date)).TotalDays;
						bool flag10 = num4 + num2 < objValDouble - num;
						if (flag10)
						{
							// Two row columns go to InsertAccAmort as GLAID and conGLAID; that
							// method swaps them for non-derecognition entries.
							Depreciation.InsertAccAmort(global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]), FinFunc.GetObjValInt(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(945834)], -1), FinFunc.GetObjValInt(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953545)], -1), objValDouble, Functions.MyRound(num4, false), global::System.Math.Min(AmortDate, expectedAmortDate), false, false);
						}
						else
						{
							// The closing entry posts exactly the remainder, so the running total
							// ends on base minus remaining amount.
							Depreciation.InsertAccAmort(global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]), FinFunc.GetObjValInt(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(945834)], -1), FinFunc.GetObjValInt(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953545)], -1), objValDouble, Functions.MyRound(objValDouble - num - num2, false), global::System.Math.Min(AmortDate, expectedAmortDate), false, false);
							// Runs the statement shared with InsertAccAmortForLowValueFA, using
							// the closing date and the id.
							global::DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968179) + global::System.Math.Min(AmortDate, expectedAmortDate) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(968152) + global::System.Convert.ToInt32(dataRow2[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938175)]), false, false);
						}
						return global::DatabaseUtils.DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360554), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(614704));
					}
				}
				else
				{
					return -1;
				}
			}
			// Only a failed query reaches here; it is logged with the database layer's message and
			// shown to the user.
			FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5362968) + tDataSetStruct.BasePackage.LogMessage);
			global::System.Windows.Forms.DialogResult val = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3764476), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
			return -1;
		}

		/// <summary>
		/// Works like GetTotalTaxAmort for this ledger: the first row's value as a double, or 0.0
		/// when reading throws.
		/// </summary>
		private static double GetTotalAccAmort(int FAID)
		{
			global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5363055) + FAID);
			try
			{
				return global::System.Convert.ToDouble(tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
			}
			catch
			{
			}
			return 0.0;
		}

		/// <summary>
		/// Works like GetLastTaxAmort for this ledger: the first row's integer date, or -1 when
		/// reading throws, which ProcessAccountingAmort treats as no earlier entry.
		/// </summary>
		public static int GetLastAccAmort(int FAID)
		{
			global::Utils.Definitions.TDataSetStruct tDataSetStruct = global::DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5363231) + FAID);
			try
			{
				return global::System.Convert.ToInt32(tDataSetStruct.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
			}
			catch
			{
			}
			return -1;
		}

		/// <summary>
		/// Writes one entry. isDerecognition selects code 4 instead of 1 and decides which account
		/// parameter gets which id. Errors are logged and rethrown, so they pass through
		/// ProcessAccountingAmort, which has no handler of its own.
		/// </summary>
		public static bool InsertAccAmort(int FAID, int GLAID, int conGLAID, double FAValue, double AmortValue, int AmortDate, bool isDerecognition, bool IsFromOldProgram)
		{
			try
			{
				global::System.Data.Common.DbCommand dbCommand = global::DatabaseUtils.DBUtils.CommandInsert();
				dbCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5363403);
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967851), IsFromOldProgram));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967701), FAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967720), AmortDate));
				bool flag = isDerecognition;
				if (flag)
				{
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1874586), 4));
				}
				else
				{
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1874586), 1));
				}
				flag = isDerecognition;
				// For derecognition, GLAID goes to the first account parameter and conGLAID to the
				// second; otherwise the two are swapped. InsertDerecognition uses the swapped
				// order as well.
				if (flag)
				{
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967743), GLAID));
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967764), conGLAID));
				}
				else
				{
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967743), conGLAID));
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967764), GLAID));
				}
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967791), GV.gv.UserData.ID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967826), FAValue));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1875217), AmortValue));
				// Joins whatever transaction DBUtils.dbTransaction holds, like the other inserts
				// here.
				dbCommand.Transaction = global::DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				return true;
			}
			catch (global::System.Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5364121) + ex.Message);
				throw ex;
			}
		}

		/// <summary>
		/// Builds one insert from a DataRow supplied by the caller. It writes a date, several ids,
		/// the current user, a description made from one column plus a suffix chosen by another
		/// column, and one absolute amount written to two parameters. After any exception it logs
		/// and returns false, with no message or rethrow, so the result must be checked by the
		/// caller.
		/// </summary>
		public static bool InsertMixedJL(global::System.Data.DataRow dr)
		{
			try
			{
				string cText = "";
				global::System.Data.Common.DbCommand dbCommand = global::DatabaseUtils.DBUtils.CommandInsert();
				cText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5364194);
				dbCommand.CommandText = cText;
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707296), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(942665)]));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707329), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5365416)]));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707354), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5365435)]));
				string value = "";
				// This column picks the description suffix. One value translates a fixed key, one
				// copies another column, two use fixed text, and any other value translates a
				// different key.
				string text = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940639)].ToString();
				if (text == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056))
				{
					value = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940681));
				}
				else if (text == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52100))
				{
					value = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940664)].ToString();
				}
				else if (text == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(728834))
				{
					value = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940990);
				}
				else if (text == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(942769))
				{
					value = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(941054);
				}
				else
				{
					value = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(938732));
				}
				// The description is the base column, a fixed joining text and the chosen suffix.
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707385), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(614717)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(854) + value));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707421), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(614732)].ToString()));
				// Three of the values named above take the amount from one column; all others,
				// including the fourth named value, use a different column.
				bool flag2 = !(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940639)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056)) && !(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940639)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52100)) && !(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940639)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(942769));
				if (!flag2)
				{
					// Math.Abs drops the sign, and both amount parameters get the same number.
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707446), global::System.Math.Abs(FinFunc.GetObjValDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5365460)], 0.0))));
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707471), global::System.Math.Abs(FinFunc.GetObjValDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5365460)], 0.0))));
				}
				else
				{
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707446), global::System.Math.Abs(FinFunc.GetObjValDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940729)], 0.0))));
					dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707471), global::System.Math.Abs(FinFunc.GetObjValDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(940729)], 0.0))));
				}
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(713232), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953398)]));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(965484), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5365483)]));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016363), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(953235)]));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5365500), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(614704)]));
				// The current user id comes from global state, not from the row.
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707576), GV.gv.UserData.ID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707543), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(954115)]));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707504), dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(954148)]));
				// Joins DBUtils.dbTransaction, so this insert shares the caller's open
				// transaction.
				dbCommand.Transaction = global::DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				return true;
			}
			catch (global::System.Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5365525) + ex.Message);
			}
			// Reached only after an exception has been logged.
			return false;
		}

		/// <summary>
		/// Inserts one entry with an amount and a free-text description. It returns the value of
		/// DBUtils.ReturnPK, called with the same arguments as in the Process methods. Errors are
		/// logged, shown in a message box and then rethrown, so the caller gets both the message
		/// and the exception.
		/// </summary>
		public static int InsertValueChange(int FAID, int ValueChangeDate, int GLAID, int ConGLAID, double Amount, string Description)
		{
			try
			{
				global::System.Data.Common.DbCommand dbCommand = global::DatabaseUtils.DBUtils.CommandInsert();
				dbCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5365596);
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967701), FAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967720), ValueChangeDate));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967743), GLAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967764), ConGLAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967791), GV.gv.UserData.ID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967826), Amount));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5366192), Description));
				dbCommand.Transaction = global::DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				// Called after ExecuteNonQuery so it runs after the new row exists within the same
				// transaction.
				return global::DatabaseUtils.DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5360554), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(614704));
			}
			catch (global::System.Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5366211) + ex.Message);
				global::System.Windows.Forms.DialogResult val = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967971), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				throw ex;
			}
		}

		/// <summary>
		/// Finds the integer date on which daily posting, starting the day after LastDate, brings
		/// TotalAmort up to Brutto minus RemAmount. The yearly amount is AmortKey percent of that
		/// target, split over 365 or 366 days by the leap status of the year being walked. AmortKey
		/// 0 returns LastDate unchanged, and a total already at or above the target returns the day
		/// after LastDate.
		/// </summary>
		public static int GetExpectedAmortDate(double Brutto, double TotalAmort, double RemAmount, int LastDate, double AmortKey)
		{
			bool flag = AmortKey == 0.0;
			int result;
			if (flag)
			{
				result = LastDate;
			}
			else
			{
				// The walk starts in LastDate's year. When LastDate is 31 December, that year
				// contributes no days and the loop moves straight on to the next year.
				int num = global::Utils.gf.IntToDate(LastDate).Year;
				int num2 = global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(LastDate).AddDays(1.0));
				double num3 = Brutto - RemAmount;
				double num4 = TotalAmort;
				// Already fully posted: return the next day without walking.
				bool flag2 = num3 <= num4;
				if (flag2)
				{
					result = num2;
				}
				else
				{
					double num5 = 0.0;
					double num6 = 0.0;
					double num7 = 0.0;
					while (true)
					{
						// Example: Brutto 3650, RemAmount 0, TotalAmort 3640, AmortKey 100 in a
						// non-leap year gives 10 per day. The first day after LastDate then
						// reaches 3650 and is returned.
						num5 = (Brutto - RemAmount) * AmortKey / 100.0;
						// Only the divisor changes from year to year; the yearly amount stays the
						// same.
						bool flag5 = !global::System.DateTime.IsLeapYear(num);
						if (flag5)
						{
							num6 = num5 / 365.0;
						}
						else
						{
							num6 = num5 / 366.0;
						}
						num7 = 0.0;
						// num2 advances until either the target is met, leaving it on that day, or
						// it passes 31 December, leaving it on 1 January for the next pass.
						while (global::Utils.gf.IntToDate(num2) <= new global::System.DateTime(num, 12, 31))
						{
							num7 += num6;
							bool flag4 = num4 + num7 >= num3;
							if (flag4)
							{
								break;
							}
							num2 = global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(num2).AddDays(1.0));
						}
						// The inner loop ends for one of two reasons, and this test tells them
						// apart.
						bool flag3 = num4 + num7 >= num3;
						if (flag3)
						{
							break;
						}
						// A whole year is added to the running total before moving on; num7
						// restarts at 0 in the next pass.
						num4 += num7;
						num++;
					}
					// The pointer stays on the last day with amortisation. Example:
					// base 3650, rate 100 in a non-leap year, LastDate 31 Dec gives 10 per day, so
					// the result is 31 Dec of the following year.
					result = num2;
				}
			}
			return result;
		}

		/// <summary>
		/// Reverses the daily straight-line formula. It spreads Netto evenly over the days up to
		/// ExpectedEndDate, scales the daily amount to a 365-day year, and returns that as a
		/// percentage of Brutto. Example: Netto 730 over 730 days with no 29 February gives 1 per
		/// day and 365 per year; with Brutto 1000 the rate is 36.5.
		/// </summary>
		public static double GetNewAmortKey(int ExpectedEndDate, int LastDate, double Netto, double Brutto)
		{
			// Day count: from the day after LastDate to ExpectedEndDate, both counted.
			int num = (global::Utils.gf.IntToDate(ExpectedEndDate) - global::Utils.gf.IntToDate(LastDate)).Days;
			global::System.DateTime dateTime = global::Utils.gf.IntToDate(LastDate);
			int num2 = 0;
			// Scanning starts at LastDate itself. Each 29 February found lowers the day count by
			// one, and with it the scan bound, so leap days do not add to the divisor.
			while (num2 < num)
			{
				dateTime = global::Utils.gf.IntToDate(LastDate).AddDays((double)num2);
				bool flag = dateTime.Month == 2 && dateTime.Day == 29;
				if (flag)
				{
					num--;
				}
				num2++;
			}
			// A day count of 0 gives floating-point division by zero: Infinity, or NaN when Netto
			// is also 0, without an exception.
			double num3 = Netto / (double)num;
			double num4 = num3 * 365.0;
			// Brutto 0 likewise yields Infinity or NaN rather than throwing.
			return num4 / Brutto * 100.0;
		}

		/// <summary>
		/// Writes one entry with the value and date. conGLAID goes in the first account parameter
		/// and GLAID in the second, as InsertAccAmort does for non-derecognition entries. It
		/// returns true on success; errors are logged and rethrown.
		/// </summary>
		public static bool InsertDerecognition(int FAID, int GLAID, int conGLAID, double FAValue, int AmortDate)
		{
			try
			{
				global::System.Data.Common.DbCommand dbCommand = global::DatabaseUtils.DBUtils.CommandInsert();
				dbCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5366290);
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967701), FAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967720), AmortDate));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967743), conGLAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967764), GLAID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967791), GV.gv.UserData.ID));
				dbCommand.Parameters.Add(global::DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(967826), FAValue));
				// Joins DBUtils.dbTransaction, so the entry commits or rolls back together with
				// the caller's other writes.
				dbCommand.Transaction = global::DatabaseUtils.DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				return true;
			}
			catch (global::System.Exception ex)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5366844) + ex.Message);
				throw ex;
			}
		}

		public Depreciation()
		{
		}
	}
}
