/*
 * Saves cash-desk account data into per-desk tables whose names come from row values at runtime,
 * so every SQL statement here builds its table name with string.Format. The public entry
 * SaveCashDeskAccounts walks the rows of the current data catalog, and
 * CreateCashDeskAccountRecords writes the records that link each cash desk to its paired desk in
 * both directions. The static DataTable c41a35b5c4896f68d947c305eae432abb is a shared list of
 * desks: ResetCashDeskList must define its columns before AddCashDeskToList fills it, and
 * CreateCashDeskAccountsFromList then reads it. Every write is enlisted in
 * DatabaseUtils.DBUtils.dbTransaction, and the methods catch exceptions, log them with
 * WriteInLogIMA and return false or -1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using ImaCommonSettings;
using DatabaseUtils;
using Utils;
using ima;

namespace A
{
    partial class ca32369328203a1d1af681de28e76d1d0
    {
        /// <summary>
        /// Links each row's cash desk with its paired desk in both directions. If any step throws,
        /// including a desk table with no row where bJustUseForQueries = 0 (Rows[0] fails), it logs
        /// and returns false. Statements already run for earlier rows stay in the shared
        /// transaction.
        /// </summary>
        private static bool CreateCashDeskAccountRecords()
        {
            try
            {
                // Each row must supply sCashDeskName, sLinkedCashDeskName, iID, iID_Linked and
                // iID_CompanyFrom. The two names are used as table names.
                foreach (DataRow row in ccd6b511c373a26446ed35aaea910e152.Rows)
                {
                    // Only the first row with bJustUseForQueries = 0 is read. Its sChar column is
                    // decrypted with GV.gv.EncodePwd to get this desk's account number.
                    Utils.Definitions.TDataSetStruct dSBankTransaction = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM {0} WHERE bJustUseForQueries = 0", row["sCashDeskName"].ToString()));
                    string sDecAccountNumber = Utils.EncodeDecode.DecryptNew(dSBankTransaction.dataSet.Tables[0].Rows[0]["sChar"].ToString(), GV.gv.EncodePwd);
                    string sLinkedAccountDesc = dSBankTransaction.dataSet.Tables[0].Rows[0]["sLinkedAccountDesc"].ToString();

                    // Same read for the paired desk. Its decrypted number and description are used
                    // when writing into this desk's table.
                    Utils.Definitions.TDataSetStruct dSBankTransactionLinked = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM {0} WHERE bJustUseForQueries = 0", row["sLinkedCashDeskName"].ToString()));
                    string sDecLinkedAccountNumber = Utils.EncodeDecode.DecryptNew(dSBankTransactionLinked.dataSet.Tables[0].Rows[0]["sChar"].ToString(), GV.gv.EncodePwd);
                    string sLinkedAccountLinkedDesc = dSBankTransactionLinked.dataSet.Tables[0].Rows[0]["sLinkedAccountDesc"].ToString();

                    DbCommand dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                    dbCommand.CommandText = string.Format("INSERT INTO {0} (IgnoreThisColumnPleaseOnInsert", row["sCashDeskName"].ToString());
                    {
                        // This first half works crosswise. The paired desk's account number and
                        // description are looked up or created in this desk's table, so this
                        // desk's record points at its partner.
                        int iID_LinkedTable = GetLinkedTableID(sDecLinkedAccountNumber, row["sCashDeskName"].ToString(), "dbo.fBankAccount.sBankAccountNumber", dSBankTransactionLinked.dataSet.Tables[0].Rows[0]["sLinkedAccountDesc"].ToString());
                        // The existence check uses the same key triple (iID, iID_LinkedTable,
                        // iID_CompanyFrom) that the insert supplies. Running the save twice
                        // therefore does not duplicate a record.
                        Utils.Definitions.TDataSetStruct dsExisting = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM {0} WHERE {0}.iID = {1} AND {0}.iID_LinkedTable = {2} AND iID_CompanyFrom = {3}", row["sCashDeskName"].ToString(),
                            Convert.ToInt32(row["iID"]), iID_LinkedTable, Convert.ToInt32(row["iID_CompanyFrom"])));
                        // criar registo se nao existir
                        if (dsExisting.dataSet.Tables[0].Rows.Count == 0)
                        {
                            dbCommand.Parameters.Clear();
                            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("iID", Convert.ToInt32(row["iID"])));
                            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("iID_CompanyFrom", Convert.ToInt32(row["iID_CompanyFrom"])));
                            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("iID_LinkedTable", iID_LinkedTable));
                            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("lID_User", GV.gv.UserData.ID));
                            // The sChar value comes from the paired desk's description and
                            // iID_Linked. The second half below mirrors this with this desk's
                            // description and iID.
                            int iParamChar = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sChar", (c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(sLinkedAccountLinkedDesc, "", Convert.ToInt32(row["iID_Linked"])))));

                            // The statement is enlisted in the shared transaction so it commits or
                            // rolls back together with the other saves.
                            dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            int iAffectedRegistersSize = dbCommand.ExecuteNonQuery();
                        }
                    }

                    // This second half reuses the same command object with the two desks swapped.
                    // Here the record goes into the paired desk's table under iID_Linked and
                    // points back at this desk's account number.
                    dbCommand.CommandText = string.Format("INSERT INTO {0} (IgnoreThisColumnPleaseOnInsert", row["sLinkedCashDeskName"].ToString());
                    {
                        int iID_LinkedTable = GetLinkedTableID(sDecAccountNumber, row["sLinkedCashDeskName"].ToString(), "dbo.fBankAccount.sBankAccountNumber", dSBankTransaction.dataSet.Tables[0].Rows[0]["sLinkedAccountDesc"].ToString());

                        Utils.Definitions.TDataSetStruct dsExisting = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM {0} WHERE {0}.iID = {1} AND {0}.iID_LinkedTable = {2} AND iID_CompanyFrom = {3}", row["sLinkedCashDeskName"].ToString(),
                            Convert.ToInt32(row["iID_Linked"]), iID_LinkedTable, Convert.ToInt32(row["iID_CompanyFrom"])));
                        // criar registo se nao existir
                        if (dsExisting.dataSet.Tables[0].Rows.Count == 0)
                        {
                            // The command still holds the parameters from the first half, so they
                            // must be cleared before the new set is added.
                            dbCommand.Parameters.Clear();
                            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("iID", Convert.ToInt32(row["iID_Linked"])));
                            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("iID_CompanyFrom", Convert.ToInt32(row["iID_CompanyFrom"])));
                            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("iID_LinkedTable", iID_LinkedTable));
                            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("lID_User", GV.gv.UserData.ID));
                            int iParamChar = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sChar", (c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(sLinkedAccountDesc, "", Convert.ToInt32(row["iID"])))));

                            dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            int iAffectedRegistersSize = dbCommand.ExecuteNonQuery();
                        }
                    }
                }
                // Also reached when the source table has no rows, so an empty list counts as
                // success.
                return true;                
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA("(fCashDeskAccount.mCreateCashDeskAccountRecords) " + e.Message);
                return false;
            }
        }


        /// <summary>
        /// Queues one desk for CreateCashDeskAccountsFromList. ResetCashDeskList must run first,
        /// because NewRow and the column assignments need the iID, sCashDeskName and iCounter
        /// columns it creates.
        /// </summary>
        private static void AddCashDeskToList(int iID_Target, string sCashDeskName, int iCounter)
        {
            DataRow row = c41a35b5c4896f68d947c305eae432abb.NewRow();

            row["iID"] = iID_Target;
            row["sCashDeskName"] = sCashDeskName;
            row["iCounter"] = iCounter;
            c41a35b5c4896f68d947c305eae432abb.Rows.Add(row);
        }

        /// <summary>
        /// Passes each queued desk's iID and iCounter to c120bf3d58bbde31a5a5a60c166f84df8,
        /// together with the target, counter and account type given here. It stops at the first
        /// false and returns true for an empty list.
        /// </summary>
        private static bool CreateCashDeskAccountsFromList(int iID_Target, int iCounter, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9 accountType)
        {
            foreach (DataRow row in c41a35b5c4896f68d947c305eae432abb.Rows)
            {
                if (!c120bf3d58bbde31a5a5a60c166f84df8(Convert.ToInt32(row["iID"]), iID_Target, Convert.ToInt32(row["iCounter"]), iCounter, accountType))
                {
                    return false;
                }
            }
            return true;
        }
        // preciso fazer clear a cada save
        private static void ResetCashDeskList()
        {
            // Removing the columns as well as the rows and then adding them back leaves the list
            // with exactly these three columns, whatever state the previous save left it in.
            c41a35b5c4896f68d947c305eae432abb.Rows.Clear();
            c41a35b5c4896f68d947c305eae432abb.Columns.Clear();
            c41a35b5c4896f68d947c305eae432abb.Columns.Add("iID", typeof(int));
            DataColumn dcCashDeskName = c41a35b5c4896f68d947c305eae432abb.Columns.Add("sCashDeskName", typeof(string));
            c41a35b5c4896f68d947c305eae432abb.Columns.Add("iCounter", typeof(int));
        }

        /// <summary>
        /// Writes one cash-desk account into the table named sCashDeskName. iID_Record = -1 selects
        /// the new-record path, and any other value updates that iID. It returns the record's iID,
        /// or -1 on failure, so a caller cannot tell a failure from the "new" input value by the
        /// result alone.
        /// </summary>
        private static int SaveCashDeskAccountRecord(int iID_Table, string sCashDeskName, int iID_Target, int iID_Record)
        {
            try
            {
                // The settings come from the fCompanyDependentTable row for iID_Table in the
                // user's language. If no such row exists, Rows[0] throws and the method returns
                // -1.
                DataRow dsRowTable = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM dbo.fCompanyDependentTable WHERE iID_Language = {0} AND iID = {1}", GV.gv.UserData.LanguageID, iID_Table)).dataSet.Tables[0].Rows[0];
                // A missing iID_Company_From becomes -1 before it is resolved against the target,
                // together with the company description.
                int iID_CompanyFrom = c0cdd93ba85b0684d5608d8a36cf22c38(FinFunc.GetObjValInt(dsRowTable["iID_Company_From"], -1), iID_Target, dsRowTable["sCompanyFromDesc1"].ToString());
                int iID_CompanyTo = cbc22bcf7b829200504a60eeabcff2e47(FinFunc.GetObjValInt(dsRowTable["iID_Company_To"], -1), iID_Target, dsRowTable["sCompanyToDesc1"].ToString());

                int iCounter = -1;
                // A counter is computed only for new records. For an existing record, iCounter
                // stays -1 and is not used.
                if (iID_Record == -1) //new
                    iCounter = cdea66ecd2d76f393657f16f36a7a8298(Convert.ToInt32(dsRowTable["iID_BankAccountTable"]), iID_Target, dsRowTable["sBankAccountTableDesc1"].ToString(), true);
                
                int iBankAccountIDLinked = -1;
                // The linked bank account id is resolved only when sBankAccNo has a value.
                // Otherwise it stays -1, which also removes the bIdentifyBankAccountName clause in
                // the update path.
                if (dsRowTable["sBankAccNo"] != System.DBNull.Value)
                {
                    iBankAccountIDLinked = c8a70fa61e1a81a82bb68302f00b5cbd2(sCashDeskName, FinFunc.GetObjValDecimal(dsRowTable["sBankAccNo"], 0m, false));
                }
                
                DbCommand dbCommand = null;
                // The new-record path issues an UPDATE, not an INSERT. It matches the row on iID =
                // the computed counter plus company and linked table, so that row must already
                // exist for anything to change.
                if (iID_Record == -1)
                {
                    dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
                    dbCommand.CommandText = string.Format("UPDATE {0} SET sName = @sName, bIdentifyBankAccountName = @bIdentifyBankAccountName, sBankAccNo = @sBankAccNo, sLinkedAccountNumber = @sLinkedAccountNumber, " +
                        " lID_UserLastUpdate = @lID_UserLastUpdate, dtLastUpdate = @dtLastUpdate" +
                        ", {0}.iID_PaymentMethod = @iID_PaymentMethod" +
                        ", bIsTypeTPA = @bIsTypeTPA, bIsCredit = @bIsCredit, iID_LinkedTable = iID_LinkedTable, iID_Company_Post = @iID_Company_Post " +
                        ", bIsToValidadePortionValidationDays = @bIsToValidadePortionValidationDays" +
                        ", sRecPacCode = @sRecPacCode" +
                        ", bIsFromSettlement = @bIsFromSettlement" +
                        ", sCashDeskCategory = @sCashDeskCategory" +
	                    " WHERE ({0}.iID = @iID AND iID_CompanyFrom = @iID_CompanyFrom AND iID_LinkedTable = @iID_LinkedTable)", sCashDeskName);
                    int iID = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("iID", iCounter));
                    int iLinkedTable = -1;
                    // A null iID_LinkedTable leaves -1 as the value passed to
                    // GetDBParamInt32BiggerThan0.
                    if (dsRowTable["iID_LinkedTable"] != System.DBNull.Value)
                    {
                        iLinkedTable = c9703d3b4b4085e1a76e1a3006bc46c29(Convert.ToInt32(dsRowTable["iID_LinkedTable"]), iID_Target, true);
                    }
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("iID_LinkedTable", iLinkedTable));
                }
                else
                {
                    dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
                    string seIdentifyBankAccountName = @", bIdentifyBankAccountName = @bIdentifyBankAccountName";
                    // Example: iBankAccountIDLinked = 0 gives an empty {2}, so
                    // bIdentifyBankAccountName is not written. A value of 7 adds ",
                    // bIdentifyBankAccountName = @bIdentifyBankAccountName".
                    if (iBankAccountIDLinked <= 0)
                        seIdentifyBankAccountName = "";

                    // In this path the record id is formatted straight into the WHERE clause, so
                    // no @iID parameter is needed.
                    dbCommand.CommandText = string.Format("UPDATE {0} SET iID_CompanyFrom = @iID_CompanyFrom, sName = @sName {2}" +
                        ", lID_UserLastUpdate = @lID_UserLastUpdate, dtLastUpdate = @dtLastUpdate" +
                        ", {0}.iID_PaymentMethod = @iID_PaymentMethod" +
                        ", bIsTypeTPA = @bIsTypeTPA, bIsCredit = @bIsCredit, iID_Company_Post = @iID_Company_Post, sRecPacCode = @sRecPacCode, bIsFromSettlement = @bIsFromSettlement, sCashDeskCategory = @sCashDeskCategory WHERE ({0}.iID = {1})", sCashDeskName, iID_Record, seIdentifyBankAccountName);
                }
                // This block of parameters is shared by both statements. Each statement uses the
                // names that appear in its own text.
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("iID_CompanyFrom", iID_CompanyFrom));
                int iID_BankAccountIDLinked = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("iID_BankAccountIDLinked", iBankAccountIDLinked));
                int iParamName = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sName", dsRowTable["sCompanyFromDesc1"]));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("bIdentifyBankAccountName", dsRowTable["bIdentifyBankAccountName"]));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("lID_UserLastUpdate", GV.gv.UserData.ID));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDateTime("dtLastUpdate", dsRowTable["dtLastUpdate"]));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("iID_PaymentMethod", dsRowTable["lID_PaymentMethod"]));
                int iParamTo = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("iID_CompanyTo", iID_CompanyTo));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sLinkedAccountNumber", dsRowTable["sLinkedAccountNumber"]));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("sBankAccNo", dsRowTable["sBankAccNo"]));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("iID_Company_Post", dsRowTable["iID_Company_Post"]));

                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("bIsTypeTPA", dsRowTable["bIsTypeTPA"]));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("bIsCredit", dsRowTable["bIsCredit"]));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sRecPacCode", dsRowTable["sRecPacCode"]));
                int iParamIsFromSettlement = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("bIsFromSettlement", dsRowTable["bIsFromSettlement"]));
                int iParamIPortionValidationDays = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("bIsToValidadePortionValidationDays", dsRowTable["bIsToValidadePortionValidationDays"]));
                int iParamIsFromSettlem = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sCashDeskCategory", dsRowTable["sCashDeskCategory"]));
                dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int iAffectedRegistersSize = dbCommand.ExecuteNonQuery();

                // return pk
                int iRet = iID_Record;
                // For a new record, the id is read back with ReturnPK over the whole desk table.
                // An existing record returns its own iID_Record, for example 42 returns 42.
                if (iRet == -1)
                {
                    iRet = DatabaseUtils.DBUtils.ReturnPK("SELECT * FROM " + sCashDeskName, "iID");
                }
                
                return iRet;
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA("(fCashDeskAccount.mSave) " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Updates only sCashDeskCategory of record iID_Record in the desk table. The value is read
        /// from the same fCompanyDependentTable row that SaveCashDeskAccountRecord uses.
        /// </summary>
        private static int UpdateCashDeskCategory(int iID_Table, string sCashDeskName, int iID_Target, int iID_Record)
        {
            try
            {
                // A missing settings row makes Rows[0] throw, so the method logs and returns -1.
                DataRow dsRowTable = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM dbo.fCompanyDependentTable WHERE iID_Language = {0} AND iID = {1}", GV.gv.UserData.LanguageID, iID_Table)).dataSet.Tables[0].Rows[0];
                DbCommand dbCommand = null;
                dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
                    dbCommand.CommandText = string.Format("UPDATE {0} SET sCashDeskCategory = @sCashDeskCategory" +
                        " WHERE ({0}.iID = {1})", sCashDeskName, iID_Record);
                int iParamCashDeskCategory = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sCashDeskCategory", dsRowTable["sCashDeskCategory"]));

                dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int iAffectedRegistersSize = dbCommand.ExecuteNonQuery();

                // return pk
                int iRet = iID_Record;
                // On success the result is the iID_Record that was passed in, which is never a
                // newly generated id.
                return iRet;
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA("(fCashDeskAccount.mSave) " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Finds the row in sTableName whose sBankAccountNumber matches and returns its iID. If no
        /// row matches, it creates one. It returns -1 if any step throws.
        /// </summary>
        private static int GetLinkedTableID(string sBankAccountNumber, string sTableName, string sLinkedField, string sLinkedAccountDesc)
        {
            try
            {
                // A null number becomes an empty string. Single quotes are doubled because the
                // value is placed inside a quoted SQL literal rather than passed as a parameter.
                string sSafeBankAccountNumber = (sBankAccountNumber ?? "").Replace("'", "''");
                Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM {1} WHERE sBankAccountNumber = '{0}'", sSafeBankAccountNumber
                    , sTableName));
                // When several rows match, the first one returned wins.
                if (dataSet.dataSet.Tables[0].Rows.Count > 0)
                {
                    // return id
                    return Convert.ToInt32(dataSet.dataSet.Tables[0].Rows[0]["iID"]);
                }
                else
                {
                    // The insert passes the raw, unescaped number as a parameter, while the lookup
                    // above used the escaped copy inside the literal.
                    DbCommand dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                    dbCommand.CommandText = string.Format("INSERT INTO {0} (sBankAccountNumber, sLinkedField, sBankAccName) VALUES (@sBankAccountNumber, @sLinkedField, @sBankAccName)", sTableName);
                    int iParamThis = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sBankAccountNumber", sBankAccountNumber));
                    int iParam = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sLinkedField", sLinkedField));
                    int iParam2 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sBankAccName", sLinkedAccountDesc));
                    dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int iAffectedRegistersSize = dbCommand.ExecuteNonQuery();
                    // The new row is inserted without an iID. The id is taken with ReturnPK while
                    // the row's iID is still NULL, which is why this lookup must run before the
                    // UPDATE below.
                    int iRet = DatabaseUtils.DBUtils.ReturnPK(string.Format("SELECT * FROM {0} WHERE iID IS NULL", sTableName), "iID");
                    // Writes the obtained id into the rows whose iID is still NULL.
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("UPDATE {0} SET iID = {1} WHERE iID IS NULL", sTableName, iRet), false);
                    return iRet;
                }
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA("(fCashDeskAccount.GetLinkedTableID) (ERROR): " + e.Message);
                return -1;
            }

        }

        /// <summary>
        /// Public entry point that saves the accounts of every line in the current data catalog for
        /// table iID_Table. It returns false at the first line that fails or on any exception, and
        /// true when all lines succeed or there are none.
        /// </summary>
        public static bool SaveCashDeskAccounts(int iID_Table)
        {
            try
            {
                // Only lines whose iID_BankAccountDataCatalog equals GV.gv.DataCatalogID_Current
                // are saved.
                DataRow[] drLinesbMain = c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format("iID_BankAccountDataCatalog = {0}", GV.gv.DataCatalogID_Current));
                int iCounter = -1;
                foreach (DataRow drLinesb in drLinesbMain)
                {
                    // A missing iID_Counter is passed as -1. The counter is recomputed for every
                    // line, so the -1 it starts with is never used.
                    iCounter = c9703d3b4b4085e1a76e1a3006bc46c29(iID_Table, FinFunc.GetObjValInt(drLinesb["iID_Counter"], -1), false);
                    // The original iID_Counter is passed alongside the resolved counter, together
                    // with the line's sName.
                    if (!cdaaa6076836ca6f762b5c53507b0627b(iID_Table, iCounter, drLinesb["sName"].ToString(), FinFunc.GetObjValInt(drLinesb["iID_Counter"], -1)))
                        return false;
   
                }
                return true;
            }
            catch (Exception e)
            {
                ima.FileUtils.WriteInLogIMA("(fCashDeskAccount.SaveCashDeskAccount) " + e.Message);
                return false;
            }
        }



    }
}
