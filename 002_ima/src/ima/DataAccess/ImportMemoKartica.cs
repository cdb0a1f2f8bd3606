/*
 * Imports memo-card entries (memo stavke) for a registration object, from either a partner or a
 * location, with one entry per memo type configured for the current data catalog. For each catalog
 * row the import first looks for an entry already linked to the object, then for one matched
 * through a company or location designation, and only then inserts a new row into that catalog
 * row's table; entries that are found are updated from the registration object's basic data. Pairs
 * handled during a run are kept in the in-memory tables memoStavkeExisiting and
 * memoStavkeAllCatalogs, which must be reset through their Set/Clear methods before rows are added
 * or checked. All writes run on DBUtils.dbTransaction, and the import methods catch failures and
 * report them as false or -1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ima;
using Utils;
using Utils.Definitions;

namespace Ima.DataAccess
{
    static partial class ImportMemoKartica
    {
        /// <summary>
        /// Adds one (registration object, memo type) pair to memoStavkeAllCatalogs; the table needs
        /// its two int columns from ClearAndSetColumnsMemoStavkeAll first, otherwise the column
        /// indexers throw.
        /// </summary>
        private static void AddMemoStavkeAllRow(int registrationObjectID, int memoStavkaTypeID)
        {
            DataRow drow = memoStavkeAllCatalogs.NewRow();
            drow[ImportConstants.REGISTRATIONOBJECTID] = registrationObjectID;
            drow[ImportConstants.MEMOSTAVKATYPEID] = memoStavkaTypeID;
            memoStavkeAllCatalogs.Rows.Add(drow);
        }
        /// <summary>
        /// Returns false as soon as the five-argument CheckMemoStavkeExisting rejects any stored
        /// pair against the given one, and true otherwise, so an empty memoStavkeAllCatalogs always
        /// passes. Each stored row is compared by passing its IDs interleaved with the new ones:
        /// stored object, new object, stored type, new type.
        /// </summary>
        private static bool CheckMemoStavkeExisiting(int registrationObjectID, int memoStavkaTypeID, Catalogs whichCat)
        {
            foreach(DataRow rowMemoStavke in memoStavkeAllCatalogs.Rows)
            {
                if (!CheckMemoStavkeExisting(Convert.ToInt32(rowMemoStavke[ImportConstants.REGISTRATIONOBJECTID]), registrationObjectID
                    , Convert.ToInt32(rowMemoStavke[ImportConstants.MEMOSTAVKATYPEID]), memoStavkaTypeID, whichCat)) return false;
            }
            return true;
        }
        /// <summary>
        /// Records a handled pair in memoStavkeExisiting; the import loops pass the memo type ID as
        /// the first argument and the found memo stavka ID as the second, so the
        /// REGISTRATIONOBJECTID column receives the type ID and MEMOSTAVKATYPEID receives the memo
        /// stavka ID.
        /// </summary>
        private static void AddRowMemoStavkeExisiting(int registrationObjectID, int memoStavkaTypeID)
        {
            DataRow drow = memoStavkeExisiting.NewRow();
            drow[ImportConstants.REGISTRATIONOBJECTID] = registrationObjectID;
            drow[ImportConstants.MEMOSTAVKATYPEID] = memoStavkaTypeID;
            memoStavkeExisiting.Rows.Add(drow);
        }
        /// <summary>
        /// Same check as CheckMemoStavkeExisiting but against memoStavkeExisiting, the pairs
        /// already recorded in the current import run; an empty table passes.
        /// </summary>
        private static bool CheckAllMemoStavkeExisiting(int registrationObjectID, int memoStavkaTypeID, Catalogs whichCat)
        {
            foreach (DataRow rowMemoStavke in memoStavkeExisiting.Rows)
            {
                if (!CheckMemoStavkeExisting(Convert.ToInt32(rowMemoStavke[ImportConstants.REGISTRATIONOBJECTID]), registrationObjectID
                    , Convert.ToInt32(rowMemoStavke[ImportConstants.MEMOSTAVKATYPEID]), memoStavkaTypeID, whichCat)) return false;

            }
            return true;
        }
        /// <summary>
        /// Rebuilds memoStavkeAllCatalogs as an empty table with exactly two int columns,
        /// discarding any earlier rows and schema.
        /// </summary>
        private static void ClearAndSetColumnsMemoStavkeAll()
        {
            memoStavkeAllCatalogs.Rows.Clear();
            memoStavkeAllCatalogs.Columns.Clear();
            DataColumn dcol = memoStavkeAllCatalogs.Columns.Add(ImportConstants.REGISTRATIONOBJECTID, typeof(int));
            DataColumn dcol2 = memoStavkeAllCatalogs.Columns.Add(ImportConstants.MEMOSTAVKATYPEID, typeof(int));
        }
        /// <summary>
        /// Same reset for memoStavkeExisiting; ImportMemoKarticaFromPartner calls it first so the
        /// duplicate checks only see pairs recorded in the current run.
        /// </summary>
        private static void SetMemoStavkeExisiting()
        {
            memoStavkeExisiting.Rows.Clear();
            memoStavkeExisiting.Columns.Clear();
            DataColumn dcol = memoStavkeExisiting.Columns.Add(ImportConstants.REGISTRATIONOBJECTID, typeof(int));
            DataColumn dcol2 = memoStavkeExisiting.Columns.Add(ImportConstants.MEMOSTAVKATYPEID, typeof(int));
        }
        public static bool ImportMemoKarticaFromPartner(int registrationObjectID, string partnerDesignationNumber)
        {
            // With import switched off the method reports success without touching the database or
            // the tracking table.
            if (!ImportOn()) return true;
            SetMemoStavkeExisiting();
            try
            {
                // Only catalog rows belonging to GV.gv.DataCatalogID_Current are processed; each
                // row supplies a memo type ID and the name of the table that holds its entries.
                DataRow[] rows = dataSetMemoStavkeAllCatalogs.dataSet.Tables[0].Select(string.Format(ImportConstants.SELECTALLFROMDATACATALOG, GV.gv.DataCatalogID_Current));
                int tempInt = -1;
                bool cmpDesignation = false;
                foreach (DataRow row in rows)
                {
                    // cmpDesignation marks that the ID came from the designation lookup rather
                    // than from an entry already linked to the object, and it decides whether the
                    // duplicate checks run in the else branch.
                    cmpDesignation = false;
                    // Lookup order is the partner catalog, then across catalogs, then the
                    // partner's designation number, and -1 from each step means not found. A memo
                    // type value that cannot be read becomes -1 through GetObjValInt.
                    tempInt = FindMemoStavka(registrationObjectID, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), Catalogs.catPartner);
                    if(tempInt == -1)
                        tempInt = FindMemoStavkaInCatalogs(registrationObjectID, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), Catalogs.catPartner);

                    if (tempInt == -1)
                    {
                        cmpDesignation = true;
                        tempInt = ImportCompamyDesignatiton(partnerDesignationNumber, row[ImportConstants.TABLENAME].ToString());
                    }

                    // Nothing found by any lookup, so a new entry is inserted and its returned key
                    // is used. An insert failure ends the whole import with false, leaving rows
                    // written earlier in the loop on the shared transaction.
                    if (tempInt == -1)
                    {
                        tempInt = ImportMacrosFromPartner(registrationObjectID, row[ImportConstants.TABLENAME].ToString());
                        if (tempInt == -1) return false;
                        // The new entry must pass the check for this catalog and type, then must
                        // not clash with pairs recorded earlier in this run; only then is it
                        // recorded, so a pair is never compared against itself.
                        if (!CheckMemoStavkeExisting(GV.gv.DataCatalogID_Current, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), registrationObjectID, tempInt, Catalogs.catPartner)) return false;
                        if (!CheckAllMemoStavkeExisiting(ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), tempInt, Catalogs.catPartner)) return false;
                        AddRowMemoStavkeExisiting(ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), tempInt);
                    }
                    else
                    {
                        // An existing entry is refreshed from the object's data. Entries found
                        // directly skip the duplicate checks; only designation matches get them.
                        if (!UpdateMemoStavkaFromPartner(registrationObjectID, row[ImportConstants.TABLENAME].ToString(), tempInt)) return false;
                        if (cmpDesignation)
                        {
                            if (!CheckMemoStavkeExisting(GV.gv.DataCatalogID_Current, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), registrationObjectID, tempInt, Catalogs.catPartner)) return false;
                            if (!CheckAllMemoStavkeExisiting(ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), tempInt, Catalogs.catPartner)) return false;
                            AddRowMemoStavkeExisiting(ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), tempInt);
                        }
                    }
                }
                // True only once every selected catalog row has been handled; an empty selection
                // also returns true.
                return true;
            }
            catch
            {
                // Any exception, such as a missing column in the catalog rows, ends with false
                // and, unlike the helpers, writes no log entry.
                return false;
            }
        }
        /// <summary>
        /// Copies the registration object's designation number, BELEZ, registration time and
        /// registration user onto the memo stavka row with key memoStavkaID in tableName. The
        /// object's REFERENCEID locates the row in tableName that supplies the designation number.
        /// </summary>
        private static bool UpdateMemoStavkaFromPartner(int registrationObjectID, string tableName, int memoStavkaID )
        {
            try
            {
                TDataSetStruct tDSRegistrationObject = DatabaseUtils.DBUtils.GetDataSet(ImportConstants.SELECT_OSNOVNI_PODACI_O_REGISTRACIONOM_OBJEKTU + registrationObjectID);
                // If the object query returns no rows, Rows[0] throws and the outer catch logs it
                // and returns false.
                TDataSetStruct tDSMemoStavke = DatabaseUtils.DBUtils.GetDataSet(string.Format(ImportConstants.SELECT_FIELD_FROM_WHERE_PK_ID, tableName, tDSRegistrationObject.dataSet.Tables[0].Rows[0][ImportConstants.REFERENCEID]));
                int designationNumber = -1;
                // A missing row or a non-numeric designation leaves designationNumber at -1
                // instead of failing the update.
                try
                {
                    designationNumber = Convert.ToInt32(tDSMemoStavke.dataSet.Tables[0].Rows[0][ImportConstants.DESIGNATIONNUMBER]);
                }
                catch { }
                DataRow row = tDSRegistrationObject.dataSet.Tables[0].Rows[0];
                System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = string.Format(ImportConstants.UPDATE_MEMOSTAVKA, tableName, memoStavkaID);
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(ImportConstants.PARAM_DESIGNATIONNUMBER, designationNumber));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(ImportConstants.PARAM_BELEZ, row[ImportConstants.BELEZ]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDateTime(ImportConstants.PARAM_REGISTRATIONDATETIME, row[ImportConstants.REGISTRATIONDATETIME]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(ImportConstants.PARAM_REGISTRATIONUSERID, row[ImportConstants.REGISTRATIONUSERID]));
                // The command joins the shared transaction, so it commits or rolls back together
                // with the rest of the import.
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(ImportConstants.ERROR_FROM_UPDATE_MEMO_STAVKA + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Inserts a new memo stavka into tableName from the same registration-object data as the
        /// update, plus LINKID, and returns the new key or -1.
        /// </summary>
        private static int ImportMacrosFromPartner(int registrationObjectID, string tableName)
        {
            try
            {
                TDataSetStruct tDSRegistrationObject = DatabaseUtils.DBUtils.GetDataSet(ImportConstants.SELECT_OSNOVNI_PODACI_O_REGISTRACIONOM_OBJEKTU + registrationObjectID);
                TDataSetStruct tDSMemoStavke = DatabaseUtils.DBUtils.GetDataSet(string.Format(ImportConstants.SELECT_FIELD_FROM_WHERE_PK_ID, tableName, tDSRegistrationObject.dataSet.Tables[0].Rows[0][ImportConstants.REFERENCEID]));
                // A failed object query is logged with its message and reported as -1.
                if (tDSRegistrationObject.BasePackage.Result != (int)TTransactResult.oK)
                {
                    FileUtils.WriteInLogIMA(ImportConstants.ERROR_FROM_SELECT_REGISTRATION_OBJECT + tDSRegistrationObject.BasePackage.LogMessage);
                    return -1;
                }
                // As in the update, an unreadable designation in the referenced row leaves -1
                // rather than aborting the insert.
                int designationNumber = -1;
                try
                {
                    designationNumber = Convert.ToInt32(tDSMemoStavke.dataSet.Tables[0].Rows[0][ImportConstants.DESIGNATIONNUMBER]);
                }
                catch { }
                DataRow row = tDSRegistrationObject.dataSet.Tables[0].Rows[0];
                System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = string.Format(ImportConstants.INSERT_MEMOSTAVKA, tableName);
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(ImportConstants.PARAM_DESIGNATIONNUMBER, designationNumber));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(ImportConstants.PARAM_BELEZ, row[ImportConstants.BELEZ]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDateTime(ImportConstants.PARAM_REGISTRATIONDATETIME, row[ImportConstants.REGISTRATIONDATETIME]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(ImportConstants.PARAM_REGISTRATIONUSERID, row[ImportConstants.REGISTRATIONUSERID]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(ImportConstants.PARAM_LINKID, row[ImportConstants.LINKID]));
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // The key is read through ReturnPK with tableName plus PK_SUFFIX and the
                // DESIGNATIONNUMBER field; the import loop treats it as the new memo stavka ID.
                return DatabaseUtils.DBUtils.ReturnPK(tableName + ImportConstants.PK_SUFFIX, ImportConstants.DESIGNATIONNUMBER);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(ImportConstants.ERROR_FROM_INERT_INTO_MEMO_STAVKA + ex.Message);
                return -1;
            }
        }
        /// <summary>
        /// Looks up a designation number in the companies' designation category for table cat
        /// matching value. It returns -1 on a failed query (logged), on no match (not logged) and
        /// on an exception (logged).
        /// </summary>
        private static int ImportCompamyDesignatiton(string value, string cat)
        {
            try
            {
                TDataSetStruct tDSDesignationNumber = DatabaseUtils.DBUtils.GetDataSet(string.Format(ImportConstants.SELECT_DESIGNATION_FROM_DESIGNATIONS_CATEGORY_FROM_COMPANIES
                    , cat, value));
                if (tDSDesignationNumber.BasePackage.Result != (int)TTransactResult.oK)
                {
                    FileUtils.WriteInLogIMA(ImportConstants.ERROR_FROM_SELECT_DESIGNATION_FROM_DESIGNATIONS_CATEGORY_FROM_COMPANIES
                        + tDSDesignationNumber.BasePackage.LogMessage);
                    return -1;
                }
                if (tDSDesignationNumber.dataSet.Tables[0].Rows.Count == 0)
                {
                    return -1;
                }
                // Only the first matching row counts; a null or unreadable value gives -1.
                return ima.FinFunc.GetObjValInt(tDSDesignationNumber.dataSet.Tables[0].Rows[0][ImportConstants.DESIGNATIONNUMBER], -1);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(ImportConstants.ERROR_FROM_IMPORT_COMPANY_DESIGNATION + ex.Message);
                return -1;
            }
        }
        /// <summary>
        /// Resolves the memo stavka ID for one type, running the full partner import once when
        /// neither lookup finds it and then repeating both lookups. The import's own result is
        /// ignored, so -1 after the retry only means the entry is still missing.
        /// </summary>
        private static int GetMemoStavkaFromPartner(int registrationObjectID, int memoStavkaTypeID, string partnerDesignationNumber)
        {
            int memoStavkaID = FindMemoStavka(registrationObjectID, memoStavkaTypeID, Catalogs.catPartner);
            if (memoStavkaID == -1)
                memoStavkaID = FindMemoStavkaInCatalogs(registrationObjectID, memoStavkaTypeID, Catalogs.catPartner);
            if (memoStavkaID == -1)
            {
                ImportMemoKarticaFromPartner(registrationObjectID, partnerDesignationNumber);
                memoStavkaID = FindMemoStavka(registrationObjectID, memoStavkaTypeID, Catalogs.catPartner);
                if (memoStavkaID == -1)
                    memoStavkaID = FindMemoStavkaInCatalogs(registrationObjectID, memoStavkaTypeID, Catalogs.catPartner);
            }
            return memoStavkaID;
        }
        /// <summary>
        /// Location counterpart of ImportMemoKarticaFromPartner with the same lookup order, using
        /// the location designation and the location-side reset, check, record and update helpers;
        /// unlike the partner version it logs exceptions.
        /// </summary>
        public static bool ImportMemoKarticaFromLocation(int registrationObjectID, string value)
        {
            if (!ImportOn()) return true;
            // Resets the location tracking table so the checks below only see pairs recorded in
            // this run.
            SetMemoStavkeExisitingFromLocation();
            try
            {
                DataRow[] rows = dataSetMemoStavkeAllCatalogs.dataSet.Tables[0].Select(string.Format(ImportConstants.SELECTALLFROMDATACATALOG, GV.gv.DataCatalogID_Current));
                int tempInt = -1;
                bool cmpDesignation = false;
                foreach (DataRow row in rows)
                {
                    cmpDesignation = false;
                    tempInt = FindMemoStavka(registrationObjectID, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), Catalogs.catLocation);
                    if(tempInt == -1)
                        tempInt = FindMemoStavkaInCatalogs(registrationObjectID, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), Catalogs.catLocation);
                    if (tempInt == -1)
                    {
                        cmpDesignation = true;
                        tempInt = ImportLocationDesignation(value, row[ImportConstants.TABLENAME].ToString());
                    }
                    if (tempInt == -1)
                    {
                        // The insert also receives the memo type; the update then runs on the
                        // returned ID, and the -1 test comes after it.
                        tempInt = ImportMacrosFromLocation(registrationObjectID, row[ImportConstants.TABLENAME].ToString(), ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1));
                        if (!UpdateMemoStavkaFromLocation(registrationObjectID, row[ImportConstants.TABLENAME].ToString(), tempInt))
                            return false;
                        if (tempInt == -1) return false;
                        if (!CheckMemoStavkeExisting(GV.gv.DataCatalogID_Current, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), registrationObjectID, tempInt, Catalogs.catLocation)) return false;
                        if (!CheckAllMemoStavkeExisitingLocation(ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), tempInt, Catalogs.catLocation)) return false;
                        AddRowMemoStavkeExisitingLocation(ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), tempInt);
                    }
                    else
                    {
                        // An entry found by any route gets two calls,
                        // ImportMemoStavkeExisitingFromLocation and then
                        // UpdateMemoStavkaExisitingFromLocation, and either one failing stops the
                        // import.
                        if (!ImportMemoStavkeExisitingFromLocation(registrationObjectID, row[ImportConstants.TABLENAME].ToString(), tempInt, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1))) return false;
                        if (!UpdateMemoStavkaExisitingFromLocation(registrationObjectID, row[ImportConstants.TABLENAME].ToString(), tempInt)) return false;
                        if (cmpDesignation)
                        {
                            if (!CheckMemoStavkeExisting(GV.gv.DataCatalogID_Current, ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), registrationObjectID, tempInt, Catalogs.catLocation)) return false;
                            if (!CheckAllMemoStavkeExisitingLocation(ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), tempInt, Catalogs.catLocation)) return false;
                            AddRowMemoStavkeExisitingLocation(ima.FinFunc.GetObjValInt(row[ImportConstants.CATALOG_MEMOSTAVKATYPEID], -1), tempInt);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The message is logged before false is returned, so failures here leave a trace
                // in the IMA log.
                FileUtils.WriteInLogIMA(ImportConstants.ERROR_FROM_IMPORT_MEMO_KARTICA_FROM_LOCATION + ex.Message);
                return false;
            }

        }
    }
}
