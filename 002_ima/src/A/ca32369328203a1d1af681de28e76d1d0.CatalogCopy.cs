/*
 * Copies finance catalog data inside the shared DBUtils transaction. One routine rewrites a target
 * table's row from a FINANCE_Catalog_Ex source row. Others copy title-row and catalog language
 * rows into per-table "_Lang" tables, once for each row of a cached data set filtered by
 * GV.gv.DataCatalogID_Current. Ids read from the source rows are passed through static helpers of
 * this partial class before they are written. A static DataTable of catalog and period-status
 * pairs is rebuilt by ResetCatalogPeriodStatusTable, filled by AddCatalogPeriodStatus and scanned
 * by a check method, so the reset must run first. Methods with try blocks return -1 or false
 * instead of throwing, and all but the last one also log the exception message.
 */
using System;
using System.Data;
using Utils;
using Utils.Definitions;
using System.Data.Common;
using DatabaseUtils;
using ima;
namespace A
{
	internal partial class ca32369328203a1d1af681de28e76d1d0
	{
		/// <summary>
		/// Copies one FINANCE_Catalog_Ex row into tableName with an UPDATE and returns the key of
		/// the written row, or -1 on any exception.
		/// </summary>
		private static int CopyCatalogExRow(int sourceId, string tableName, int catalogId, int targetId)
		{
			int result;
			try
			{
				// Rows[0] throws when no row has ID = sourceId, and the catch then returns -1.
				DataRow dataRow = DBUtils.GetDataSet("SELECT CatalogID,UserID,CreateDate,Month1,Month2,Interest,InterestDeviationAmount,Month1UnitPrice,Month2UnitPrice,Month3UnitPrice,Month4UnitPrice,Month5UnitPrice,Month6UnitPrice,Month7UnitPrice,Month8UnitPrice,Month9UnitPrice,Month10UnitPrice,Month11UnitPrice,Month12UnitPrice,InterestAmount,Name,InterestDeviationYear,Note,InterestDeviationMonth,InterestDeviationDay,InterestDeviationAmountValue,Deleted,InflationInterest FROM FINANCE_Catalog_Ex WHERE ID=" + sourceId).dataSet.Tables[0].Rows[0];
				// The mapped CatalogID feeds both @CatalogID and @ID below.
				int val = ca32369328203a1d1af681de28e76d1d0.c0cdd93ba85b0684d5608d8a36cf22c38(global::ima.FinFunc.GetObjValInt(dataRow["CatalogID"], -1), catalogId, dataRow["Name"].ToString());
				int val2 = ca32369328203a1d1af681de28e76d1d0.c511eec496f7be448d302f4e19e915402(global::ima.FinFunc.GetObjValInt(dataRow["UserID"], -1), catalogId, dataRow["CreateDate"].ToString());
				int val3 = ca32369328203a1d1af681de28e76d1d0.ce4e0e99e0a0f6994f1111815307b7035(tableName, dataRow["Month2"].ToString());
				int val4 = ca32369328203a1d1af681de28e76d1d0.ce4e0e99e0a0f6994f1111815307b7035(tableName, dataRow["Interest"].ToString());
				int val5 = -1;
				// When InterestAmount is DBNull no mapping is done and val5 stays -1.
				bool flag = dataRow["InterestAmount"] != DBNull.Value;
				if (flag)
				{
					val5 = ca32369328203a1d1af681de28e76d1d0.c8a70fa61e1a81a82bb68302f00b5cbd2(tableName, global::ima.FinFunc.GetObjValDecimal(dataRow["InterestAmount"], 0m, false));
				}
				DbCommand cmd = null;
				// targetId == -1 selects the form that matches rows by the mapped catalog id
				// through @ID; otherwise targetId is formatted directly into the WHERE clause.
				flag = (targetId == -1);
				if (flag)
				{
					cmd = DBUtils.CommandUpdate();
					cmd.CommandText = string.Format("UPDATE {0} SET CatalogID=@CatalogID,UserID=@UserID,CreateDate=@CreateDate,Month1=@Month1,Month2=@Month2,Interest=@Interest,InterestDeviationAmount=@InterestDeviationAmount,Month1UnitPrice=@Month1UnitPrice,Month2UnitPrice=@Month2UnitPrice,Month3UnitPrice=@Month3UnitPrice,Month4UnitPrice=@Month4UnitPrice,Month5UnitPrice=@Month5UnitPrice,Month6UnitPrice=@Month6UnitPrice,Month7UnitPrice=@Month7UnitPrice,Month8UnitPrice=@Month8UnitPrice,Month9UnitPrice=@Month9UnitPrice,Month10UnitPrice=@Month10UnitPrice,Month11UnitPrice=@Month11UnitPrice,Month12UnitPrice=@Month12UnitPrice,InterestDeviationYear=@InterestDeviationYear,InterestDeviationMonth=@InterestDeviationMonth,InterestDeviationDay=@InterestDeviationDay,InterestDeviationAmountValue=@InterestDeviationAmountValue,InterestAmount=@InterestAmount,Note=@Note,Deleted = @Deleted,InflationInterest=@InflationInterest WHERE CatalogID=@ID", tableName);
				}
				else
				{
					cmd = DBUtils.CommandUpdate();
					cmd.CommandText = string.Format("UPDATE {0} SET CatalogID=@CatalogID,UserID=@UserID,CreateDate=@CreateDate,Month1=@Month1,Month2=@Month2,Interest=@Interest,InterestDeviationAmount=@InterestDeviationAmount,Month1UnitPrice=@Month1UnitPrice,Month2UnitPrice=@Month2UnitPrice,Month3UnitPrice=@Month3UnitPrice,Month4UnitPrice=@Month4UnitPrice,Month5UnitPrice=@Month5UnitPrice,Month6UnitPrice=@Month6UnitPrice,Month7UnitPrice=@Month7UnitPrice,Month8UnitPrice=@Month8UnitPrice,Month9UnitPrice=@Month9UnitPrice,Month10UnitPrice=@Month10UnitPrice,Month11UnitPrice=@Month11UnitPrice,Month12UnitPrice=@Month12UnitPrice,InterestDeviationYear=@InterestDeviationYear,InterestDeviationMonth=@InterestDeviationMonth,InterestDeviationDay=@InterestDeviationDay,InterestDeviationAmountValue=@InterestDeviationAmountValue,InterestAmount=@InterestAmount,Note=@Note,Deleted = @Deleted,InflationInterest=@InflationInterest WHERE CatalogID={1}", tableName, targetId);
				}
				// @ID is referenced only by the first form of the statement. In the second form it
				// is an extra parameter that the SQL text does not use.
				int item = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID", val));
				int item2 = cmd.Parameters.Add(DBUtils.GetDBParamDateTime("@CreateDate", dataRow["CreateDate"]));
				// Month1 is bound straight from the source row, while Month2 goes through the
				// tableName mapping above.
				int item3 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Month1", dataRow["Month1"]));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UserID", val2));
				cmd.Parameters.Add(DBUtils.GetDBParamBool("@InflationInterest", dataRow["InflationInterest"]));
				int item5 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CatalogID", val));
				int item6 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Interest", val4));
				int item7 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Month2", val3));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@InterestAmount", val5));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@InterestDeviationAmount", dataRow["InterestDeviationAmount"]));
				int item8 = cmd.Parameters.Add(DBUtils.GetDBParamInt32("@InterestDeviationMonth", dataRow["InterestDeviationMonth"]));
				int item9 = cmd.Parameters.Add(DBUtils.GetDBParamString("@InterestDeviationDay", dataRow["InterestDeviationDay"]));
				int item10 = cmd.Parameters.Add(DBUtils.GetDBParamBool("@InterestDeviationAmountValue", dataRow["InterestDeviationAmountValue"]));
				int item12 = cmd.Parameters.Add(DBUtils.GetDBParamBool("@Deleted", dataRow["Deleted"]));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32("@InterestDeviationYear", dataRow["InterestDeviationYear"]));
				cmd.Parameters.Add(DBUtils.GetDBParamString("@Note", dataRow["Note"]));
				// Builds parameter and column names by concatenation. For example, month = 3 binds
				// "@Month3UnitPrice" from the source column "Month3UnitPrice", which matches the
				// SET list.
				for (int month = 1; month <= 12; month++)
					cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Month" + month + "UnitPrice", dataRow["Month" + month + "UnitPrice"]));
				// Enlisting in DBUtils.dbTransaction makes this update commit or roll back
				// together with the other writes in this file.
				cmd.Transaction = DBUtils.dbTransaction;
				int num = cmd.ExecuteNonQuery();
				int num2 = targetId;
				// With no target id given, the key is read back from the tableName table.
				flag = (num2 == -1);
				if (flag)
				{
					num2 = DBUtils.ReturnPK(tableName, "ID");
				}
				result = num2;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("error:" + ex.Message);
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Looks up the ResultCheckID for a table and method in the current user's language,
		/// returning -1 when there is no match or an error occurs.
		/// </summary>
		private static int GetResultCheckID(string method, string tableName)
		{
			// An empty method returns -1 without a query. A null method is not caught here and is
			// handled by the ?? "" below.
			bool flag = method == "";
			int result;
			if (flag)
			{
				result = -1;
			}
			else
			{
				try
				{
					// Single quotes are doubled so the values stay inside the SQL literals, for
					// example a'b becomes a''b.
					TDataSetStruct tDataSetStruct = DBUtils.GetDataSet(string.Format("\r\n                            SELECT ResultCheckID FROM FINANCE_ResultCheck_Tab WHERE TableName = '{0}' and Method = '{1}' and LanguageID = {2}\r\n                    ", (tableName ?? "").Replace("'", "''"), (method ?? "").Replace("'", "''"), GV.gv.UserData.LanguageID));
					// A non-zero Result from the data-set call is treated as a failed query, and
					// its LogMessage is logged.
					flag = (tDataSetStruct.BasePackage.Result != 0);
					if (flag)
					{
						FileUtils.WriteInLogIMA("error:" + tDataSetStruct.BasePackage.LogMessage);
						result = -1;
					}
					else
					{
						flag = (tDataSetStruct.dataSet.Tables[0].Rows.Count == 0);
						if (flag)
						{
							result = -1;
						}
						else
						{
							// When several rows match, only the first row's value is used. -1 is
							// the fallback if the value cannot be read as an int.
							result = global::ima.FinFunc.GetObjValInt(tDataSetStruct.dataSet.Tables[0].Rows[0]["ResultCheckID"], -1);
						}
					}
				}
				catch (Exception ex)
				{
					FileUtils.WriteInLogIMA("error:" + ex.Message);
					result = -1;
				}
			}
			return result;
		}

		/// <summary>
		/// Appends one pair to the shared static table. The CatalogID and CatalogPeriodStatusID
		/// columns must already exist, so ResetCatalogPeriodStatusTable has to run first.
		/// </summary>
		private static void AddCatalogPeriodStatus(int catalogId, int periodStatusId)
		{
			DataRow dataRow = ca32369328203a1d1af681de28e76d1d0.c84d503cba2bf5d30e43aafac598951b9.NewRow();
			dataRow["CatalogID"] = catalogId;
			dataRow["CatalogPeriodStatusID"] = periodStatusId;
			ca32369328203a1d1af681de28e76d1d0.c84d503cba2bf5d30e43aafac598951b9.Rows.Add(dataRow);
		}

		/// <summary>
		/// Returns false as soon as one stored pair fails the c120bf3d58bbde31a5a5a60c166f84df8
		/// test against the given ids and kind. It returns true when every pair passes or the table
		/// is empty.
		/// </summary>
		private static bool c882fa1717d1b871e11f05fbc6507a46c(int catalogId, int periodStatusId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9 kind)
		{
			foreach (object obj in ca32369328203a1d1af681de28e76d1d0.c84d503cba2bf5d30e43aafac598951b9.Rows)
			{
				DataRow dataRow = (DataRow)obj;
				// Convert.ToInt32 throws on a DBNull cell, and this method has no catch.
				bool flag = !ca32369328203a1d1af681de28e76d1d0.c120bf3d58bbde31a5a5a60c166f84df8(Convert.ToInt32(dataRow["CatalogID"]), catalogId, Convert.ToInt32(dataRow["CatalogPeriodStatusID"]), periodStatusId, kind);
				if (flag)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Empties the shared table and recreates its two int columns, so later adds start from a
		/// known schema.
		/// </summary>
		private static void ResetCatalogPeriodStatusTable()
		{
			ca32369328203a1d1af681de28e76d1d0.c84d503cba2bf5d30e43aafac598951b9.Rows.Clear();
			ca32369328203a1d1af681de28e76d1d0.c84d503cba2bf5d30e43aafac598951b9.Columns.Clear();
			DataColumn dataColumn = ca32369328203a1d1af681de28e76d1d0.c84d503cba2bf5d30e43aafac598951b9.Columns.Add("CatalogID", typeof(int));
			DataColumn dataColumn2 = ca32369328203a1d1af681de28e76d1d0.c84d503cba2bf5d30e43aafac598951b9.Columns.Add("CatalogPeriodStatusID", typeof(int));
		}

		/// <summary>
		/// Resolves an id by trying two lookups of the same kind in turn. If both give -1 and
		/// createIfMissing is set, it calls ce446f9bed0f5217ccdce09a2db448b5a and repeats both
		/// lookups. The result is -1 when nothing is found.
		/// </summary>
		public static int cdea66ecd2d76f393657f16f36a7a8298(int sourceId, int catalogId, string name, bool createIfMissing)
		{
			int num = ca32369328203a1d1af681de28e76d1d0.c4194a8dedc9f0872b40f337c7aeb9b72(sourceId, catalogId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c14da516a96cecc777aedbb944981774a);
			bool flag = num == -1;
			if (flag)
			{
				num = ca32369328203a1d1af681de28e76d1d0.ce338dd2ad2a5e0ca271a4344bd61002d(sourceId, catalogId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c14da516a96cecc777aedbb944981774a);
			}
			flag = createIfMissing;
			if (flag)
			{
				flag = (num == -1);
				if (flag)
				{
					// The returned flag is not read; only the repeated lookups decide the result.
					bool silent = ca32369328203a1d1af681de28e76d1d0.ce446f9bed0f5217ccdce09a2db448b5a(sourceId, name);
					num = ca32369328203a1d1af681de28e76d1d0.c4194a8dedc9f0872b40f337c7aeb9b72(sourceId, catalogId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c14da516a96cecc777aedbb944981774a);
					flag = (num == -1);
					if (flag)
					{
						num = ca32369328203a1d1af681de28e76d1d0.ce338dd2ad2a5e0ca271a4344bd61002d(sourceId, catalogId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c14da516a96cecc777aedbb944981774a);
					}
				}
			}
			return num;
		}

		/// <summary>
		/// For each cached row filtered by the current data catalog, resolves a target id without
		/// creating one and copies title-row translations into the table named by the row's Name.
		/// Processing stops at the first failure.
		/// </summary>
		public static bool cbd181164b9991ee4d944b888517da964(int sourceId)
		{
			bool result;
			try
			{
				DataRow[] array = ca32369328203a1d1af681de28e76d1d0.c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select("LanguageID =" + GV.gv.DataCatalogID_Current);
				int val = -1;
				foreach (DataRow dr in array)
				{
					// With createIfMissing false, val can be -1 and is still passed on to the
					// copy.
					val = ca32369328203a1d1af681de28e76d1d0.cdea66ecd2d76f393657f16f36a7a8298(sourceId, ima.FinFunc.GetObjValInt(dr["ID"], -1), "", false);
					bool flag = !ca32369328203a1d1af681de28e76d1d0.CopyTitleRowTranslations(sourceId, val, dr["Name"].ToString(), ima.FinFunc.GetObjValInt(dr["ID"], -1));
					if (flag)
					{
						// Returning early leaves the translations already written for earlier rows
						// in place; this method does not undo them.
						return false;
					}
				}
				result = true;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("error:" + ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Replaces the translations of targetId in "{tableName}_Lang" with copies of the
		/// FINANCE_TitleRow_Lang rows for sourceId. For example, tableName "X" writes to X_Lang.
		/// </summary>
		private static bool CopyTitleRowTranslations(int sourceId, int targetId, string tableName, int catalogId)
		{
			bool result;
			try
			{
				// Deleting first means that running the copy again replaces the rows instead of
				// adding duplicates.
				DBUtils.RunOneSQLwException(string.Format("delete FROM {0}_Lang where CatalogID={1}", tableName, targetId), false);
				foreach (object obj in DBUtils.GetDataSet(string.Format("\r\n                SELECT * FROM FINANCE_TitleRow_Lang where TitleRowID={0}", sourceId)).dataSet.Tables[0].Rows)
				{
					DataRow dataRow = (DataRow)obj;
					// The source LanguageID goes through the same mapping helper that
					// CopyCatalogExRow uses for CatalogID, with catalogId and the row's Name.
					int item = ca32369328203a1d1af681de28e76d1d0.c0cdd93ba85b0684d5608d8a36cf22c38(global::ima.FinFunc.GetObjValInt(dataRow["LanguageID"], -1), catalogId, dataRow["Name"].ToString());
					DbCommand dbCommand = DBUtils.CommandInsert();
					dbCommand.CommandText = string.Format("\r\n                    insert into {0}_Lang(CatalogID,LanguageID,Name,Created) values(@CatalogID,@LanguageID,@Name,@Created)\r\n                ", tableName);
					int item2 = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CatalogID", targetId));
					int item3 = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LanguageID", item));
					dbCommand.Parameters.Add(DBUtils.GetDBParamString("@Name", dataRow["Name"]));
					int item4 = dbCommand.Parameters.Add(DBUtils.GetDBParamDateTime("@Created", dataRow["Created"]));
					dbCommand.Transaction = DBUtils.dbTransaction;
					dbCommand.ExecuteNonQuery();
				}
				result = true;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("error:" + ex.Message);
				result = false;
			}
			return result;
		}

		public static bool cb69935fba47a5aa1c27089bae8188ec6(int sourceId)
		{
			bool result;
			try
			{
				// Follows the same per-row loop as cbd181164b9991ee4d944b888517da964 but copies
				// catalog translations instead of title-row translations.
				DataRow[] array = ca32369328203a1d1af681de28e76d1d0.c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select("LanguageID =" + GV.gv.DataCatalogID_Current);
				int val = -1;
				foreach (DataRow dr in array)
				{
					val = ca32369328203a1d1af681de28e76d1d0.cdea66ecd2d76f393657f16f36a7a8298(sourceId, ima.FinFunc.GetObjValInt(dr["ID"], -1), "", false);
					bool flag = !ca32369328203a1d1af681de28e76d1d0.CopyCatalogTranslations(sourceId, val, dr["Name"].ToString(), ima.FinFunc.GetObjValInt(dr["ID"], -1));
					if (flag)
					{
						return false;
					}
				}
				result = true;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("error" + ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Passes each FINANCE_Catalog_Lang row of sourceId to c785fd1fcc3f57b0c710688d17c3a897,
		/// and returns false at the first negative result or on an exception.
		/// </summary>
		private static bool CopyCatalogTranslations(int sourceId, int targetId, string tableName, int catalogId)
		{
			try
			{
				// Ordering by the comparison descending places the row in the user's language
				// first, because true sorts before false.
				foreach (object obj in DBUtils.GetDataSet(string.Format("\r\n                SELECT * FROM FINANCE_Catalog_Lang where CatalogID={0} order by LanguageID = {1} desc", sourceId, GV.gv.UserData.LanguageID)).dataSet.Tables[0].Rows)
				{
					DataRow dataRow = (DataRow)obj;
					bool flag = ca32369328203a1d1af681de28e76d1d0.c785f5d1fcc3f57b0c710688d17c3a897(Convert.ToInt32(dataRow["LanguageID"]), tableName, catalogId, dataRow["Name"].ToString(), sourceId) < 0;
					if (flag)
					{
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("error:" + ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns true without work when cc02b8d25468b50ae6aaa0ca0ff088cc0 is false. Otherwise it
		/// calls c785fd1fcc3f57b0c710688d17c3a897 for each filtered cached row and returns false at
		/// the first negative result.
		/// </summary>
		public static bool c0389911e90049dd663cf12045431ec90(int recordId, string method, int parentId)
		{
			try
			{
				bool flag = !ca32369328203a1d1af681de28e76d1d0.cc02b8d25468b50ae6aaa0ca0ff088cc0();
				if (flag)
				{
					return true;
				}
				foreach (object obj in ca32369328203a1d1af681de28e76d1d0.c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select("LanguageID =" + GV.gv.DataCatalogID_Current))
				{
					DataRow dataRow = (DataRow)obj;
					flag = (ca32369328203a1d1af681de28e76d1d0.c785f5d1fcc3f57b0c710688d17c3a897(recordId, dataRow["Name"].ToString(), global::ima.FinFunc.GetObjValInt(dataRow["ID"], -1), method, parentId) < 0);
					if (flag)
					{
						return false;
					}
				}
				return true;
			}
			catch
			{
			}
			// Reached only after an exception; unlike the other methods, nothing is logged before
			// returning false.
			return false;
		}
	}
}
