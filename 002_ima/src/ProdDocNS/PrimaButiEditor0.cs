/*
 * Keeps edit rows and element rows in step with database records, sending every write through the
 * shared DBUtils transaction. GetNUMBER_OF_BUTIS computes a key with GetCCBccCompC and looks for
 * an existing row with GetPrimEdit_ID. It then inserts through the three-argument SetBuMasEdit or
 * updates through the five-argument overload. SET_BuPreEditComp runs a preparation step and then
 * calls SetBuPreEditComp once per queried row. SyncCatalogElements finds or creates an element for
 * each catalog row of the current catalog and rewrites its child rows through ReplaceElementRows
 * and InsertElementRows. Failures are logged and returned as false or -1, and each loop stops at
 * its first failure.
 */
using DatabaseUtils;
using ima;
using System;
using System.Data;
using System.Data.Common;

namespace ProdDocNS
{
    internal partial class PrimaButiEditor0
    {
        // ========================================================================================================================
        public static int GetNUMBER_OF_BUTIS(int NUMBER_OF_BUTIS_LOCAL, string ELEMENT1, int VBUTIID, string ELEMENT2, int AMON, string COMP_COD)
        {
            // A failed connection returns -2, apart from the -1 used for every later failure, so
            // callers can tell the two cases apart.
            if (!OpenConnection()) return -2;
            int ROW_ID = -1;
            int Q0 = -1;

            try
            {
                // Q0 is the lookup key for GetPrimEdit_ID and also the VCY value written by the
                // update overload, so it must be computed before either call.
                Q0 = GetCCBccCompC(AMON, VBUTIID, COMP_COD);
                ROW_ID = GetPrimEdit_ID(ELEMENT1, ELEMENT2, Q0);
                // GetPrimEdit_ID returns -1 for an empty ELEMENT1, for no matching row and for a
                // failed query, so all three cases lead to an insert.
                if (ROW_ID == -1)
                {
                    // The insert overload derives its own key from the fetched row instead of
                    // reusing Q0. It returns the new primary key or -1.
                    ROW_ID = SetBuMasEdit(NUMBER_OF_BUTIS_LOCAL, ELEMENT2, VBUTIID);
                    if (ROW_ID == -1) return -1;
                }
                else
                {
                    // After a successful update the existing ROW_ID is returned unchanged.
                    if (!SetBuMasEdit(NUMBER_OF_BUTIS_LOCAL, ELEMENT2, ROW_ID, VBUTIID, Q0)) return -1;
                }
                return ROW_ID;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("NUMBER_OF_BUTIS " + ex.Message);
                return -1;
            }
        }

        //-----------------------------------------------------------------------------------------------------------------------
        public static bool SET_BuPreEditComp(int AMON)
        {
            try
            {
                // The user's language ID is formatted into the select list. Only the first row is
                // read, so an empty view throws and ends in the catch with false.
                Utils.Definitions.TDataSetStruct MyDataStruct =
                DBUtils.GetDataSet(
                    string.Format
                    (@"SELECT ({0}) IMA_ID, * FROM VIEW_BuMasEdit ",
                    GV.gv.UserData.LanguageID)
                    );
                // If the preparation step returns false, the method returns before any row is
                // processed.
                if (!PrepareBuPreEditComp(AMON, MyDataStruct.dataSet.Tables[0].Rows[0][StringTable.Get(1283112)].ToString()))
                    return false;

                // AMON is appended directly to the query text.
                MyDataStruct = DBUtils.GetDataSet(StringTable.Get(4757186) + AMON);

                foreach (DataRow MyRow in MyDataStruct.dataSet.Tables[0].Rows)
                {
                    // Any negative result from SetBuPreEditComp stops the loop. Rows handled
                    // earlier are not revisited here.
                    if (SetBuPreEditComp(Convert.ToInt32(MyRow["ROW_ID"]),
                        MyRow["ELEMENT2"].ToString()
                        ) < 0)
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("SET_BuPreEditComp " + ex.Message);
                return false;
            }
        }

        //------------------------------------------------------------------------------------------------------------------------
        private static bool SetBuMasEdit(int NUMBER_OF_BUTIS_LOCAL, string ELEMENT2, int ROW_ID, int VBUTIID, int VCY)
        {
            try
            {
                Utils.Definitions.TDataSetStruct MyDataStruct =
                DBUtils.GetDataSet(
                    string.Format(StringTable.Get(4757342), GV.gv.UserData.LanguageID, NUMBER_OF_BUTIS_LOCAL)
                   );
                // A non-zero Result means the query failed. Its log message is written and no
                // update is attempted.
                if (MyDataStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(4757716) + MyDataStruct.BasePackage.LogMessage);
                    return false;
                }
                // Only the first row is used. An empty result throws and the catch below returns
                // false.
                DataRow MyRow = MyDataStruct.dataSet.Tables[0].Rows[0];

                // COMP_ID stays -1 when the source column is DBNull. GetComponentID is called only
                // when that column has a value.
                int COMP_ID = -1;
                if (MyRow[StringTable.Get(4329135)] != DBNull.Value)
                    COMP_ID = GetComponentID(FinFunc.GetObjValInt(MyRow[StringTable.Get(4329135)], -1), VBUTIID, MyRow[StringTable.Get(1283933)].ToString());

                DbCommand MyCommand = DBUtils.CommandUpdate();
                // ELEMENT2 and ROW_ID are formatted into the command text, while the values
                // written come from the parameters below.
                MyCommand.CommandText = string.Format(StringTable.Get(4757771), ELEMENT2, ROW_ID);

                // The parameter values are copied from the fetched row, except VCY and COMP_ID.
                // VCY is the caller's Q0 and COMP_ID is the component ID found above.
                MyCommand.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(4329452), MyRow["ELEMENT2"]));
                MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4329005), MyRow[StringTable.Get(4758221)]));
                MyCommand.Parameters.Add(DBUtils.GetDBParamDateTime(StringTable.Get(4758248), MyRow[StringTable.Get(4758277)]));
                MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4758304), MyRow[StringTable.Get(4758333)]));
                MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4329034), VCY));
                MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4329473), COMP_ID));

                // The command is attached to the transaction held by DBUtils, so it shares that
                // transaction with the other writes in this file.
                MyCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                MyCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("FAILED PrimaBuMasEdit: " + ex.Message);
                return false;
            }

        }

        // ========================================================================================================================
        private static int SetBuMasEdit(int NUMBER_OF_BUTIS_LOCAL, string ELEMENT2, int VBUTIID)
        {
            try
            {
                // Rows[0] is read without a count check, so an empty result throws and the method
                // returns -1.
                DataRow MyRow = DBUtils.GetDataSet(
                    string.Format(StringTable.Get(4758427), GV.gv.UserData.LanguageID, NUMBER_OF_BUTIS_LOCAL)
                    ).dataSet.Tables[0].Rows[0];

                int COMP_ID = -1;
                if (MyRow[StringTable.Get(4329135)] != DBNull.Value)
                    COMP_ID = GetComponentID(FinFunc.GetObjValInt(MyRow[StringTable.Get(4329135)], -1), VBUTIID, MyRow[StringTable.Get(1283933)].ToString());

                // The update overload takes its key from the caller. This overload instead derives
                // PRM_ID from two columns of the fetched row and VBUTIID.
                int PRM_ID = GetCCBccCompC(FinFunc.GetObjValInt(MyRow[StringTable.Get(4756633)], -1), VBUTIID, MyRow[StringTable.Get(1283112)].ToString());

                DbCommand MyCommand = DBUtils.CommandUpdate();
                MyCommand.CommandText = string.Format(StringTable.Get(4759239), ELEMENT2);

                MyCommand.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(4329452), MyRow["ELEMENT2"]));
                MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4329005), MyRow[StringTable.Get(4758221)]));
                MyCommand.Parameters.Add(DBUtils.GetDBParamDateTime(StringTable.Get(4758248), MyRow[StringTable.Get(4758277)]));
                MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4758304), MyRow[StringTable.Get(4758333)]));
                MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4329034), PRM_ID));
                MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4329473), COMP_ID));

                MyCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                MyCommand.ExecuteNonQuery();
                // ReturnPK gets the ROW_ID from a name built from ELEMENT2. That value is passed
                // back to GetNUMBER_OF_BUTIS as the new row's ID.
                return DBUtils.ReturnPK(ELEMENT2 + StringTable.Get(4759731), "ROW_ID");
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("FAILED BuMasEdit: " + ex.Message);
                return -1;
            }
        }

        //-----------------------------------------------------------------------------------------------------------------------
        private static int GetPrimEdit_ID(string curCOL_DESC, string Element2, object VCY)
        {
            // An empty description returns -1 without a query. A null one passes this check, and
            // string.Format writes it as empty text.
            if (curCOL_DESC == "") return -1;
            try
            {
                Utils.Definitions.TDataSetStruct MyDataStruct =
                DBUtils.GetDataSet(
                    string.Format(StringTable.Get(4759833), Element2, curCOL_DESC, VCY)
                   );
                if (MyDataStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(4760101) + MyDataStruct.BasePackage.LogMessage);
                    return -1;
                }
                // No matching row gives -1, the same value as a failed query, so the caller treats
                // both as "insert a new row".
                if (MyDataStruct.dataSet.Tables[0].Rows.Count == 0)
                    return -1;
                return FinFunc.GetObjValInt(MyDataStruct.dataSet.Tables[0].Rows[0]["ROW_ID"], -1);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Failed GetPrimEdit_ID = " + ex.Message);
                return -1;
            }

        }

        //------------------------------------------------------------------------------------------------------------------------
        public static bool SyncCatalogElements(int DOC_ID, string ELEMENT1)
        {
            if (!OpenConnection()) return true;
            // LoadCatalogData runs outside the try block, so an exception from it is neither
            // caught nor logged here.
            LoadCatalogData();
            try
            {
                // Catalog rows are filtered in memory to those matching
                // GV.gv.DataCatalogID_Current.
                DataRow[] CatalogRows = c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(
                    string.Format(StringTable.Get(4664834), GV.gv.DataCatalogID_Current));
                int ELEMENT_ID = -1;
                bool IsNew = false;

                foreach (DataRow MyRow in CatalogRows)
                {
                    int CatalogItemID = FinFunc.GetObjValInt(MyRow[StringTable.Get(1215693)], -1);
                    string ELEMENT2 = MyRow[StringTable.Get(1212384)].ToString();

                    // IsNew is reset for each row so that the flag from one catalog item does not
                    // carry over to the next.
                    IsNew = false;
                    // The element is looked up by primary link in the document, then through the
                    // catalog, then by name. Only a match found by name sets IsNew, and only that
                    // case is linked afterwards, in the same way as a new element.
                    ELEMENT_ID = FindElementID(DOC_ID, CatalogItemID, LinkType.Primary);
                    if (ELEMENT_ID == -1)
                        ELEMENT_ID = FindElementIDByCatalog(DOC_ID, CatalogItemID, LinkType.Primary);
                    if (ELEMENT_ID == -1)
                    {
                        IsNew = true;
                        ELEMENT_ID = FindElementIDByName(ELEMENT1, ELEMENT2);
                    }

                    // When all three lookups fail, a new element is saved with ID -1. Its rows are
                    // inserted, it is linked to the current catalog item, the link is updated and
                    // the cache is refreshed.
                    if (ELEMENT_ID == -1)
                    {
                        ELEMENT_ID = SaveElement(DOC_ID, ELEMENT2, CatalogItemID, -1);
                        if (!InsertElementRows(DOC_ID, ELEMENT2, ELEMENT_ID)) return false;
                        if (ELEMENT_ID == -1) return false;
                        if (!LinkElementToCatalog(GV.gv.DataCatalogID_Current, CatalogItemID, DOC_ID, ELEMENT_ID, LinkType.Primary)) return false;
                        if (!UpdateElementLink(CatalogItemID, ELEMENT_ID, LinkType.Primary)) return false;
                        RefreshElementCache(CatalogItemID, ELEMENT_ID);
                    }
                    else
                    {
                        // An existing element is saved under its own ID and then has its rows
                        // rewritten from the document's current rows.
                        if (SaveElement(DOC_ID, ELEMENT2, CatalogItemID, ELEMENT_ID) == -1) return false;
                        if (!ReplaceElementRows(DOC_ID, ELEMENT2, ELEMENT_ID)) return false;
                        if (IsNew)
                        {
                            if (!LinkElementToCatalog(GV.gv.DataCatalogID_Current, CatalogItemID, DOC_ID, ELEMENT_ID, LinkType.Primary)) return false;
                            if (!UpdateElementLink(CatalogItemID, ELEMENT_ID, LinkType.Primary)) return false;
                            RefreshElementCache(CatalogItemID, ELEMENT_ID);
                        }
                    }

                    // Details and extras are saved for every processed element, new or existing.
                    // The first failure ends the whole sync with false.
                    if (!SaveElementDetails(DOC_ID, ELEMENT_ID, ELEMENT2, CatalogItemID)) return false;
                    if (!SaveElementExtras(DOC_ID, ELEMENT_ID, ELEMENT2, CatalogItemID)) return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(4760255) + ex.Message);
                return false;
            }
        }

        //------------------------------------------------------------------------------------------------------------------------
        private static bool ReplaceElementRows(int DOC_ID, string ELEMENT2, int ELEMENT_ID)
        {
            try
            {
                // The SQL built from ELEMENT2 and ELEMENT_ID runs first. If it throws, the insert
                // is skipped and the method returns false.
                DBUtils.RunOneSQLwException(string.Format(StringTable.Get(4760312), ELEMENT2, ELEMENT_ID), false);
                return InsertElementRows(DOC_ID, ELEMENT2, ELEMENT_ID);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(4760433) + ex.Message);
                return false;
            }
        }

        //------------------------------------------------------------------------------------------------------------------------
        private static bool InsertElementRows(int DOC_ID, string ELEMENT2, int ELEMENT_ID)
        {
            try
            {
                // DOC_ID is appended to the query. Each returned row becomes one inserted row, so
                // an empty result inserts nothing and still returns true.
                Utils.Definitions.TDataSetStruct MyDataStruct = DBUtils.GetDataSet(StringTable.Get(4760520) + DOC_ID);

                DbCommand MyCommand = DBUtils.CommandInsert();
                MyCommand.CommandText = string.Format(StringTable.Get(4760631), ELEMENT2);

                foreach (DataRow MyRow in MyDataStruct.dataSet.Tables[0].Rows)
                {
                    // The same command is reused for every row. Clearing its parameters keeps the
                    // previous row's values from being sent again.
                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1288220), MyRow[StringTable.Get(4746733)]));
                    MyCommand.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1288259), MyRow[StringTable.Get(1283112)]));
                    // ELEMENT_ID is the same for every inserted row, while the other two values
                    // come from the current source row.
                    MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4760977), ELEMENT_ID));
                    MyCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    MyCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // If an insert fails partway, the inserts already run are not undone by this
                // method, and it returns false.
                FileUtils.WriteInLogIMA(StringTable.Get(4761018) + ex.Message);
                return false;
            }
        }
    }
}
