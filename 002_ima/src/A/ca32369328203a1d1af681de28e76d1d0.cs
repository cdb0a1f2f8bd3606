/*
 * Copies and synchronises database records inside one shared transaction, and keeps an in-memory
 * table of id pairs that can later be handed row by row to another method of this class. The copy
 * path loads a source row by id, inserts a copy under a new key read back with DBUtils.ReturnPK,
 * and can copy its detail rows onto that key. The sync path runs only when IsCurrentCatalogEnabled
 * is true: it walks the cached rows for the current catalog and, for each one, either updates the
 * linked record it finds or inserts one and records the link. Each command built here joins
 * DBUtils.dbTransaction, so it commits or rolls back with the rest of that transaction. Failures
 * come back as -1 or false, usually after a log line, instead of being thrown.
 */
using ima;
using DatabaseUtils;
using Utils.Definitions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace A
{
	internal partial class ca32369328203a1d1af681de28e76d1d0
	{
		/// <summary>
		/// Inserts one row into tableName for each row the source query returns, pointing every
		/// copy at targetId; returns true after the last insert, or false on the first exception,
		/// and rows inserted before that exception are not undone here.
		/// </summary>
		private static bool CopyDetailRows(int sourceId, string tableName, int targetId)
		{
			bool result;
			try
			{
				// The source id is appended to the fixed query text, so an id with no rows gives
				// an empty table, no inserts and a result of true.
				TDataSetStruct sourceData = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746318) + sourceId);
				DbCommand dbCommand = DBUtils.CommandInsert();
				// The table name is placed into the command text and is not a parameter, so the
				// caller has to pass a valid table name.
				dbCommand.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746415), tableName);
				IEnumerator enumerator = sourceData.dataSet.Tables[0].Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DataRow dataRow = (DataRow)enumerator.Current;
						// A single command is reused for every row, so its parameters are cleared
						// first; otherwise each pass would add three more to the ones already
						// there.
						dbCommand.Parameters.Clear();
						dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1288220), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746733)]));
						dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1288259), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283112)]));
						dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2496114), targetId));
						// The transaction is set before each execution, so every copied row joins
						// the caller's open transaction.
						dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
						dbCommand.ExecuteNonQuery();
					}
				}
				finally
				{
					// This is the disposal a foreach loop would do, and it runs even when an
					// insert throws.
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				result = true;
			}
			catch (Exception ex)
			{
				// The exception is logged and turned into false, so callers only see success or
				// failure.
				FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746770) + ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Duplicates the header row for sourceId into tableName and returns the new primary key,
		/// or -1 when sourceId is -1 or any step throws.
		/// </summary>
		private static int CopyRecord(int sourceId, string tableName)
		{
			int result;
			// -1 is the "no record" marker used throughout this class, so it is passed straight
			// through without touching the database.
			if (sourceId == -1)
			{
				result = -1;
			}
			else
			{
				try
				{
					TDataSetStruct tDataSetStruct = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4745374) + sourceId);
					// Rows[0] throws when the source id matches nothing, and the catch below turns
					// that into -1.
					DataRow dataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];
					// A second query, built from the table name, supplies the value for the fourth
					// insert parameter; it is read from its first row, so an empty result also
					// ends in the catch.
					TDataSetStruct tDataSetStruct2 = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746851), tableName));
					DbCommand dbCommand = DBUtils.CommandInsert();
					dbCommand.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746991), tableName);
					dbCommand.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2495779), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1996429)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2495796), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283933)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746039), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1245317)]));
					// The value is converted to Int32 before it is bound, so a DBNull or
					// non-numeric value throws here and the copy returns -1.
					dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2495813), Convert.ToInt32(tDataSetStruct2.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2495836)])));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746060), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2346304)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746089), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2673749)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746114), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3898867)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746161), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746192)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746221), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746238)]));
					dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
					dbCommand.ExecuteNonQuery();
					// The new key is read back through ReturnPK after the insert, so this must run
					// after ExecuteNonQuery and inside the same transaction.
					result = DBUtils.ReturnPK(tableName + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4747631), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283922));
				}
				catch (Exception ex)
				{
					FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4747660) + ex.Message);
					result = -1;
				}
			}
			return result;
		}

		private static string EscapeSqlValue(string value)
		{
			// Doubles every apostrophe so the text can sit inside a quoted SQL literal; for
			// example, it's becomes it''s, and null stays null.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Looks up a record id by code in tableName and returns -1 when the query reports an
		/// error, finds no row, holds a non-integer id or throws; callers cannot tell these cases
		/// apart.
		/// </summary>
		private static int FindRecordId(string code, string tableName)
		{
			int result;
			try
			{
				TDataSetStruct tDataSetStruct = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4747725), tableName, ca32369328203a1d1af681de28e76d1d0.EscapeSqlValue(code)));
				// A non-zero BasePackage.Result is handled as a failed query, and its LogMessage
				// is written to the log.
				if (tDataSetStruct.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4747873) + tDataSetStruct.BasePackage.LogMessage);
					result = -1;
				}
				else
				{
					// No match is an ordinary result, so nothing is logged for it.
					if (tDataSetStruct.dataSet.Tables[0].Rows.Count == 0)
					{
						result = -1;
					}
					else
					{
						// GetObjValInt falls back to -1, so a null id column reads the same as
						// "not found".
						result = FinFunc.GetObjValInt(tDataSetStruct.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283922)], -1);
					}
				}
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4747944) + ex.Message);
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Resolves the id mapped to itemId for recordId by trying two lookups in order; if both
		/// return -1, it runs the copy routine for the record and then retries both lookups once.
		/// It returns -1 if nothing is found after the retry.
		/// </summary>
		private static int GetOrCopyMappedId(int recordId, int itemId, string tableName)
		{
			int num = ca32369328203a1d1af681de28e76d1d0.c4194a8dedc9f0872b40f337c7aeb9b72(recordId, itemId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c8485dd3c62d89a2e945d927a8831730d);
			if (num == -1)
			{
				num = ca32369328203a1d1af681de28e76d1d0.ce338dd2ad2a5e0ca271a4344bd61002d(recordId, itemId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c8485dd3c62d89a2e945d927a8831730d);
			}
			if (num == -1)
			{
				// The copy routine's return value is ignored, and success is judged only by
				// whether the retried lookups now find an id.
				ca32369328203a1d1af681de28e76d1d0.c03ea78538c828898fa0437f5528de295(recordId, tableName);
				num = ca32369328203a1d1af681de28e76d1d0.c4194a8dedc9f0872b40f337c7aeb9b72(recordId, itemId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c8485dd3c62d89a2e945d927a8831730d);
				if (num == -1)
				{
					num = ca32369328203a1d1af681de28e76d1d0.ce338dd2ad2a5e0ca271a4344bd61002d(recordId, itemId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c8485dd3c62d89a2e945d927a8831730d);
				}
			}
			return num;
		}

		/// <summary>
		/// Buffers one pair of ids in the shared static table; InitMappingTable must have created
		/// its two columns first, because indexing a DataRow by a missing column name throws.
		/// </summary>
		private static void AddMapping(int itemId, int mappedId)
		{
			DataRow dataRow = ca32369328203a1d1af681de28e76d1d0.cc01aa2a9978e526ef4da4052c51e47e3.NewRow();
			dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748023)] = itemId;
			dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748032)] = mappedId;
			ca32369328203a1d1af681de28e76d1d0.cc01aa2a9978e526ef4da4052c51e47e3.Rows.Add(dataRow);
		}

		/// <summary>
		/// Passes every buffered pair, together with itemId, mappedId and mappingKind, to the save
		/// routine and stops at the first false; pairs handled before that point stay handled, and
		/// an empty buffer returns true.
		/// </summary>
		private static bool SaveAllMappings(int itemId, int mappedId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9 mappingKind)
		{
			IEnumerator enumerator = ca32369328203a1d1af681de28e76d1d0.cc01aa2a9978e526ef4da4052c51e47e3.Rows.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DataRow dataRow = (DataRow)enumerator.Current;
					if (!ca32369328203a1d1af681de28e76d1d0.c120bf3d58bbde31a5a5a60c166f84df8(Convert.ToInt32(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748023)]), itemId, Convert.ToInt32(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748032)]), mappedId, mappingKind))
					{
						// Returning from inside the try still runs the finally block, so the
						// enumerator is disposed on early exit too.
						return false;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return true;
		}

		/// <summary>
		/// Resets the shared buffer to an empty table with exactly two int columns, whose names
		/// match the ones AddMapping and SaveAllMappings read and write.
		/// </summary>
		private static void InitMappingTable()
		{
			// Rows are cleared before the columns, so no stale pairs from an earlier run stay in
			// the buffer.
			ca32369328203a1d1af681de28e76d1d0.cc01aa2a9978e526ef4da4052c51e47e3.Rows.Clear();
			ca32369328203a1d1af681de28e76d1d0.cc01aa2a9978e526ef4da4052c51e47e3.Columns.Clear();
			ca32369328203a1d1af681de28e76d1d0.cc01aa2a9978e526ef4da4052c51e47e3.Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748023), typeof(int));
			ca32369328203a1d1af681de28e76d1d0.cc01aa2a9978e526ef4da4052c51e47e3.Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748032), typeof(int));
		}

		/// <summary>
		/// Tells whether the current catalog is switched on, using only the cached dataset and no
		/// database call.
		/// </summary>
		public static bool IsCurrentCatalogEnabled()
		{
			bool result;
			try
			{
				// Select returns the cached rows whose id matches GV.gv.DataCatalogID_Current;
				// only the first match is checked.
				DataRow[] array = ca32369328203a1d1af681de28e76d1d0.c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4745120) + GV.gv.DataCatalogID_Current);
				// The flag column is compared as text with GV.gv.TrueText, so any other text,
				// DBNull included, counts as disabled.
				result = (array[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1858965)].ToString() == GV.gv.TrueText);
			}
			catch
			{
				// No matching row throws IndexOutOfRange on array[0]; this catch turns that, and
				// any other error, into "disabled" without logging.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Makes sure each cached target for the current catalog has a linked copy of recordId,
		/// found through an existing mapping or by recordKey and then updated, or else newly
		/// inserted and mapped. It returns false at the first failing step, and true when the
		/// catalog is disabled, because there is nothing to sync.
		/// </summary>
		public static bool SyncRecord(int recordId, string recordKey)
		{
			bool result;
			if (!ca32369328203a1d1af681de28e76d1d0.IsCurrentCatalogEnabled())
			{
				result = true;
			}
			else
			{
				// This parameterless call runs before the try block, so an exception it throws is
				// not caught here.
				ca32369328203a1d1af681de28e76d1d0.c93f093fc569871f14a1f9f766a16f4d1();
				try
				{
					// Each selected row names a target table (one column) and an item id (another
					// column), and the loop below handles every such row.
					DataRow[] array = ca32369328203a1d1af681de28e76d1d0.c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current));
					int num = -1;
					bool flag = false;
					DataRow[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						DataRow dataRow = array2[i];
						// Two mapping lookups are tried in order; -1 from both means no link is
						// recorded yet.
						num = ca32369328203a1d1af681de28e76d1d0.c4194a8dedc9f0872b40f337c7aeb9b72(recordId, FinFunc.GetObjValInt(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170);
						if (num == -1)
						{
							num = ca32369328203a1d1af681de28e76d1d0.ce338dd2ad2a5e0ca271a4344bd61002d(recordId, FinFunc.GetObjValInt(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170);
						}
						// Falling back to a lookup by recordKey sets flag, which later tells the
						// update branch to record the mapping it did not find.
						if (num == -1)
						{
							flag = true;
							num = ca32369328203a1d1af681de28e76d1d0.FindLinkedRecordId(recordKey, Convert.ToString(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)]));
						}
						// Nothing was found by mapping or by key, so a fresh linked record is
						// inserted; each step after it registers the new id, and any false aborts
						// the whole sync.
						if (num == -1)
						{
							num = ca32369328203a1d1af681de28e76d1d0.InsertLinkedRecord(recordId, Convert.ToString(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)]));
							if (num == -1)
							{
								result = false;
								return result;
							}
							// The link is registered with the current catalog id, the item id, the
							// source id and the new linked id, in that order.
							if (!ca32369328203a1d1af681de28e76d1d0.c120bf3d58bbde31a5a5a60c166f84df8(GV.gv.DataCatalogID_Current, FinFunc.GetObjValInt(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), recordId, num, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170))
							{
								result = false;
								return result;
							}
							if (!ca32369328203a1d1af681de28e76d1d0.cf8d4f822d4e3657d7ade1b74fb51597d(FinFunc.GetObjValInt(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), num, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170))
							{
								result = false;
								return result;
							}
							ca32369328203a1d1af681de28e76d1d0.ccc48d7c7f21f56fed1b22f1f63460282(FinFunc.GetObjValInt(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), num);
						}
						else
						{
							// A linked record already exists, so its fields are refreshed from the
							// source row.
							if (!ca32369328203a1d1af681de28e76d1d0.UpdateLinkedRecord(recordId, Convert.ToString(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)]), num))
							{
								result = false;
								return result;
							}
							// When the id came from the key lookup and not from a mapping, the
							// same three registration calls as the insert branch run, so the next
							// sync can find it by mapping.
							if (flag)
							{
								if (!ca32369328203a1d1af681de28e76d1d0.c120bf3d58bbde31a5a5a60c166f84df8(GV.gv.DataCatalogID_Current, FinFunc.GetObjValInt(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), recordId, num, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170))
								{
									result = false;
									return result;
								}
								if (!ca32369328203a1d1af681de28e76d1d0.cf8d4f822d4e3657d7ade1b74fb51597d(FinFunc.GetObjValInt(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), num, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170))
								{
									result = false;
									return result;
								}
								ca32369328203a1d1af681de28e76d1d0.ccc48d7c7f21f56fed1b22f1f63460282(FinFunc.GetObjValInt(dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1), num);
							}
						}
					}
					// Reached only after every selected row has been handled; an empty selection
					// also gives true.
					result = true;
				}
				catch
				{
					// Any exception becomes false without logging, and writes already made stay in
					// the caller's transaction.
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Overwrites the record linkedId in tableName with values taken from recordId's source
		/// row; returns false, after logging, if anything throws.
		/// </summary>
		private static bool UpdateLinkedRecord(int recordId, string tableName, int linkedId)
		{
			bool result;
			try
			{
				TDataSetStruct tDataSetStruct = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748049) + recordId);
				// The second query looks up, in the target table, a value from the source row and
				// yields the id that is bound as the first parameter.
				TDataSetStruct tDataSetStruct2 = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748443), tableName, tDataSetStruct.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4352199)]));
				int num = -1;
				try
				{
					// If that lookup finds no row or holds a non-numeric value, the inner catch
					// leaves num at -1 and the update still goes ahead.
					num = Convert.ToInt32(tDataSetStruct2.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2495836)]);
				}
				catch
				{
				}
				DataRow dataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];
				DbCommand dbCommand = DBUtils.CommandUpdate();
				// Both tableName and linkedId go into the command text, not into parameters, and
				// only the four bound values change.
				dbCommand.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748675), tableName, linkedId);
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3896167), num));
				dbCommand.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3897424), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605273)]));
				dbCommand.Parameters.Add(DBUtils.GetDBParamDateTime(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749035), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749064)]));
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749091), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749120)]));
				dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				result = true;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749147) + ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Inserts a new linked record into tableName built from recordId's source row, with one
		/// more bound column than UpdateLinkedRecord, and returns its key from ReturnPK, or -1 on
		/// any failure.
		/// </summary>
		private static int InsertLinkedRecord(int recordId, string tableName)
		{
			int result;
			try
			{
				TDataSetStruct tDataSetStruct = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748049) + recordId);
				// Unlike UpdateLinkedRecord, this checks the query status first and logs its
				// message instead of relying on a later exception.
				if (tDataSetStruct.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749216) + tDataSetStruct.BasePackage.LogMessage);
					result = -1;
				}
				else
				{
					TDataSetStruct tDataSetStruct2 = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748443), tableName, tDataSetStruct.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4352199)]));
					int num = -1;
					try
					{
						num = Convert.ToInt32(tDataSetStruct2.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2495836)]);
					}
					catch
					{
					}
					DataRow dataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];
					DbCommand dbCommand = DBUtils.CommandInsert();
					dbCommand.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749277), tableName);
					dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3896167), num));
					dbCommand.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3897424), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605273)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamDateTime(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749035), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749064)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749721), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749750)]));
					dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749091), dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749120)]));
					dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
					dbCommand.ExecuteNonQuery();
					// The key is read back from the same id column that FindLinkedRecordId
					// returns, so both give ids of the same kind.
					result = DBUtils.ReturnPK(tableName + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749777), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2495836));
				}
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749816) + ex.Message);
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Finds a linked record in tableName by the escaped recordKey and returns its id, or -1
		/// for a query error, no row, a null id or an exception, the same way FindRecordId does.
		/// </summary>
		private static int FindLinkedRecordId(string recordKey, string tableName)
		{
			int result;
			try
			{
				TDataSetStruct tDataSetStruct = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4749885), tableName, ca32369328203a1d1af681de28e76d1d0.EscapeSqlValue(recordKey)));
				if (tDataSetStruct.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4750147) + tDataSetStruct.BasePackage.LogMessage);
					result = -1;
				}
				else
				{
					if (tDataSetStruct.dataSet.Tables[0].Rows.Count == 0)
					{
						result = -1;
					}
					else
					{
						result = FinFunc.GetObjValInt(tDataSetStruct.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2495836)], -1);
					}
				}
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4750222) + ex.Message);
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Works like GetOrCopyMappedId, but uses the other mapping kind and falls back on
		/// SyncRecord.
		/// </summary>
		private static int GetOrSyncMappedId(int recordId, int itemId, string recordKey)
		{
			int num = ca32369328203a1d1af681de28e76d1d0.c4194a8dedc9f0872b40f337c7aeb9b72(recordId, itemId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170);
			if (num == -1)
			{
				num = ca32369328203a1d1af681de28e76d1d0.ce338dd2ad2a5e0ca271a4344bd61002d(recordId, itemId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170);
			}
			if (num == -1)
			{
				// SyncRecord's result is ignored; it handles every cached row of the current
				// catalog, not just itemId, and whether it helped shows only in the retried
				// lookups.
				ca32369328203a1d1af681de28e76d1d0.SyncRecord(recordId, recordKey);
				num = ca32369328203a1d1af681de28e76d1d0.c4194a8dedc9f0872b40f337c7aeb9b72(recordId, itemId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170);
				if (num == -1)
				{
					num = ca32369328203a1d1af681de28e76d1d0.ce338dd2ad2a5e0ca271a4344bd61002d(recordId, itemId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.ce7c26180eb317cabdb6e866897ebd170);
				}
			}
			return num;
		}
	}
}
