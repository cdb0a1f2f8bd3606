/*
 * Posts the statement shown in the grid into the bank ledger tables, inside one database
 * transaction. The import button checks the currency type selection and then reuses or creates a
 * logical value (statement set) for the chosen type and accounting date. The set is cached on the
 * form under a type/date key. For each matched grid row it gives the statement's category-4
 * entries a dated line and books any remaining credit, or the debit, as a new entry. It adds a
 * currency exchange entry when buy or sell amounts exist and a bank partner is configured, then
 * marks the row's source entry as category 11. The insert helpers read LogicalValueIDforCurrency
 * and the currency combo, and join DBUtils.dbTransaction, so they work only after the handler has
 * set the set and begun the transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using ima;
using ima.Financial;
using ima.Financial.Bank;
using ima.Financial.Bank.BankImport;
using ima.Properties;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        // The statement posting into L_Bank_Trans: the statement grid and the names of its
        // columns, the download currency type and the accounting date, and the logical value
        // (the statement set) the entries go to, -1 until one is made.
        private pComponents.pDBGridViewSpecial_Ima2 grdL_Bank_Trans;
        private pComponents.pMultiColumnCombo cmbHUF_CUR_Import;
        private pComponents.pSpecialDateTimePicker dpkAccountingDate;
        private int LogicalValueIDforCurrency = -1;
        /// <summary>
        /// Key of the type/date pair that LogicalValueIDforCurrency was made for, written as the
        /// combo value and the date value joined by a slash; a change of either one makes the
        /// cached id stale.
        /// </summary>
        private string LogicalValueKeyforCurrency = "";
        /// <summary>
        /// Currency code and bank account stored on the new logical value; they are passed through
        /// unchanged, with -1 as the account default until it is set.
        /// </summary>
        private string CurrencyCode1 = "";
        private int iBankAccountID = -1;
        /// <summary>
        /// Names of the grid columns read per row: statement reference, source entry id, credit,
        /// debit, the date value (iAnalyitic), and currency bought and sold.
        /// </summary>
        private const string kivonat = "kivonat", kivonat2 = "kivonat2", betelo = "betelo", tartozik = "tartozik", iAnalyitic = "iAnalyitic",
            ampt_deviza_vasarl = "ampt_deviza_vasarl", ampt_deviza_eladas = "ampt_deviza_eladas";

        /// <summary>
        /// Inserts the line of a statement entry (in the open transaction) with the entry's
        /// credit amount and the date given.
        /// </summary>
        private bool insert_L_Bank_Trans_Lines(DataRow transRow, Int32 iDateNumeric)
        {
            // Joins the open transaction, so a later rollback also removes this line. It always
            // ends in true; a failing insert surfaces as an exception from ExecuteNonQuery.
            MySql.Data.MySqlClient.MySqlCommand MyCommand = DBUtils.CommandInsert();
            MyCommand.CommandText = "Insert into L_Bank_Trans_Lines(L_Bank_Trans_LID1, L_Bank_Trans_Lines_Date, L_Bank_Trans_Lines_Val, L_Bank_Trans_Lines_CreatedByUserID) " +
                "values(@LID1, @LDate, @LVal, @LUserID)";
            // Links the line to its entry through L_Bank_TransID, with -1 when the row has no
            // usable id.
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LID1", FinFunc.GetObjValInt(transRow["L_Bank_TransID"], -1)));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDate("@LDate", iDateNumeric));
            // The line carries the entry's own credit value, so the caller can add the same amount
            // to its running sum.
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LVal", FinFunc.GetObjValDecimal(transRow[MyConstLib.LBankTrans2_Bel], 0)));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LUserID", GV.gv.UserData.ID));
            MyCommand.Transaction = DBUtils.dbTransaction;
            MyCommand.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Repaints the statement grid after the posting, so each row shows its new state.
        /// </summary>
        private void getcellcolor()
        {
            grdL_Bank_Trans.Invalidate();
        }

        /// <summary>
        /// Shared text: the error message used by the import and the credit column name read from
        /// fetched L_Bank_Trans rows.
        /// </summary>
        private static class MyConstLib
        {
            /// <summary>
            /// Shown on every failure path after the two input checks, including the outer catch.
            /// </summary>
            public const string ERROR_MSG = "Hiba történt a banki tételek rögzítésekor!";
            public const string LBankTrans2_Bel = "L_Bank_Trans_ValCredit";
        }

        /// <summary>
        /// Holds the creation of the statement set, kept apart from the form's instance state so it
        /// works only from its arguments.
        /// </summary>
        private static class FinSimple
        {
            /// <summary>
            /// Makes the logical value (the statement set) of an imported statement file: its id,
            /// -1 when it cannot be saved.
            /// </summary>
            public static int GetLogicalValueIDForImportFile(int currencyTypeID, int accountingDate, string currencyCode, int bankAccountID)
            {
                try
                {
                    // This command sets no transaction itself; it runs before the button handler
                    // calls BeginTransaction.
                    MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO L_Bank_LogicalValue (LogicalValueCurrencyTypeID, LogicalValueDate, LogicalValueCurrencyCode, LogicalValueBankAccountID) " +
                        "VALUES (@type, @date, @code, @account)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@type", currencyTypeID));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@date", accountingDate));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@code", currencyCode));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@account", bankAccountID));
                    cmd.ExecuteNonQuery();
                    // Reads back the new key through DBUtils.ReturnPK; the handler caches this
                    // value for later imports with the same key.
                    return DBUtils.ReturnPK("L_Bank_LogicalValue", "LogicalValueID");
                }
                catch (Exception ex)
                {
                    // Logs the exception and returns -1, which the handler treats as failure and
                    // answers with the shared error message.
                    FileUtils.WriteInLogIMA("GetLogicalValueIDForImportFile: " + ex.Message);
                    return -1;
                }
            }
        }

        private void btnDoImport_Click(object sender, EventArgs e)
        {
            // A combo value below 1 means no download currency type is chosen, so nothing is
            // posted.
            if (Functions.ComboSelValue(cmbHUF_CUR_Import) < 1)
            {
                gf.pMessage("Kérem válasszon letöltési deviza típust!");
                return;
            }

            // Also rejects a selection whose LogicalValueID column is missing or cannot be read as
            // a number, since the fallback is -1.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbHUF_CUR_Import, "LogicalValueID", "LogicalValueDesc"), -1) == -1)
            {
                gf.pMessage("Hibás deviza azonosító!");
                return;
            }

            // The bank ledger ID is cached on the form and looked up again when the accounting
            // date or currency selection changes.
            string logicalValueKey = Functions.ComboSelValue(cmbHUF_CUR_Import) + "/" + dpkAccountingDate.Value;
            // Reset before the key is stored, so a new type or date always creates a new set.
            // Repeated clicks with an unchanged key reuse the cached id.
            if (logicalValueKey != LogicalValueKeyforCurrency) LogicalValueIDforCurrency = -1;
            LogicalValueKeyforCurrency = logicalValueKey;
            if (LogicalValueIDforCurrency == -1)
            {
                LogicalValueIDforCurrency = FinSimple.GetLogicalValueIDForImportFile(Functions.ComboSelValue(cmbHUF_CUR_Import), dpkAccountingDate.Value, CurrencyCode1, iBankAccountID);
                if (LogicalValueIDforCurrency == -1)
                {
                    gf.pMessage(MyConstLib.ERROR_MSG);
                    return;

                }
            }

            // Every insert helper attaches to this transaction, so it must be open before the
            // first row is posted.
            DBUtils.BeginTransaction();
            try {
            
            String GLAccountAnalyticsID = "";
            Int32 PartnerID = -1;
            // When the settings row is missing or cannot be read, the analytics stays empty and
            // PartnerID stays -1. That skips the currency exchange posting for every row.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT Top 1 Sett_GL_Analytics_AccountingAnalytics, Sett_Partner_ID_Bank FROM tAppSettings " +
                "where Sett_AppSettingsID = 1 and Sett_Deleted = 0");
            if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count == 1)
            {
                try
                {
                    GLAccountAnalyticsID = ds.dataSet.Tables[0].Rows[0]["Sett_GL_Analytics_AccountingAnalytics"].ToString();
                    PartnerID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Sett_Partner_ID_Bank"], -1);
                }
                catch { }
            }            

            // Each row is handled on its own, but all rows share the one transaction, so any
            // failure discards the whole posting.
            foreach (DataGridViewRow DGVRow in grdL_Bank_Trans.Rows)
            {
                // Rows whose reference is empty or reads "Nem egyeztetett" are skipped entirely:
                // nothing is posted and their source entry keeps its category. A null cell makes
                // ToString throw, and the outer catch then rolls back everything.
                if (DGVRow.Cells[kivonat].Value.ToString() != "" && DGVRow.Cells[kivonat].Value.ToString() != "Nem egyeztetett")
                {
                    // A credit cell that yields something other than the -1 fallback takes the
                    // credit path; otherwise the row is posted as a debit.
                    if (FinFunc.GetObjValDecimal(DGVRow.Cells[betelo].Value, -1) != -1)
                    {
                        decimal actualSum = 0;
                        // The int.MinValue fallback makes a non-numeric reference match no rows,
                        // instead of -1, which ISNULL gives to entries without a set.
                        TDataSetStruct ds2 = DBUtils.GetDataSet($@"SELECT * FROM L_Bank_Trans where L_Bank_Trans_Category = 4 and ISNULL(L_Bank_Trans_LogicalValueID,-1) = {FinFunc.GetObjValInt(DGVRow.Cells[kivonat].Value, int.MinValue)}");
                        if (ds2.BasePackage.Result == 0)
                        {
                            if (ds2.dataSet.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dRow in ds2.dataSet.Tables[0].Rows)
                                {
                                    TDataSetStruct ds3 = DBUtils.GetDataSet($@"SELECT * FROM L_Bank_Trans_Lines where L_Bank_Trans_LID1 = {FinFunc.GetObjValInt(dRow["L_Bank_TransID"], -1)}");
                                    // Only entries with no line yet get one; entries that already
                                    // have lines are skipped and left out of actualSum.
                                    if (ds3.dataSet.Tables[0].Rows.Count == 0)
                                    {
                                        // The line date comes from the row's iAnalyitic cell, with
                                        // -1 when it is not a number.
                                        if (!insert_L_Bank_Trans_Lines(dRow, FinFunc.GetObjValInt(DGVRow.Cells[iAnalyitic].Value, -1)))
                                        {
                                            DBUtils.Rollback();
                                            gf.pMessage(MyConstLib.ERROR_MSG);
                                            return;
                                        }

                                        actualSum += FinFunc.GetObjValDecimal(dRow[MyConstLib.LBankTrans2_Bel], 0);

                                    }
                                }
                            }
                        }

                        // Books only the part of the credit not covered by new lines. Example:
                        // credit 1000 with two unlined category-4 entries of 300 and 200 gives
                        // actualSum 500, so a 500 entry is added; with actualSum 1000 or more
                        // nothing is added.
                        if (FinFunc.GetObjValDecimal(DGVRow.Cells[betelo].Value, 0) > actualSum)
                        {
                            // The new entry's statement reference is the row's reference text.
                            if (!insert_L_Bank_Trans(FinFunc.GetObjValDecimal(DGVRow.Cells[betelo].Value, 0) - actualSum, FinFunc.GetObjValInt(DGVRow.Cells[iAnalyitic].Value, -1),
                                DGVRow.Cells[kivonat].Value.ToString()))
                            {
                                DBUtils.Rollback();
                                gf.pMessage(MyConstLib.ERROR_MSG);
                                return;
                            }
                        }
                        
                    }
                    else
                    {
                        // The debit path takes the debit cell as-is (0 when empty), with no search
                        // for existing entries.
                        if (!insert_L_Bank_Trans_Debit(FinFunc.GetObjValDecimal(DGVRow.Cells[tartozik].Value, 0), FinFunc.GetObjValInt(DGVRow.Cells[iAnalyitic].Value, -1),
                            DGVRow.Cells[kivonat].Value.ToString()))
                        {
                            DBUtils.Rollback();
                            gf.pMessage(MyConstLib.ERROR_MSG);
                            return;
                        }
                    }

                    try {
                        // Runs for both the credit and debit paths; it needs a positive buy or
                        // sell amount and a partner from the settings.
                        if ((FinFunc.GetObjValDecimal(DGVRow.Cells[ampt_deviza_vasarl].Value, 0) > 0 || FinFunc.GetObjValDecimal(DGVRow.Cells[ampt_deviza_eladas].Value, 0) > 0) && PartnerID != -1)
                        {
                            // The bought amount fills both credit columns and the sold amount
                            // fills both debit columns. The configured analytics and partner are
                            // attached.
                            if (!insert_L_Bank_Trans(FinFunc.GetObjValDecimal(DGVRow.Cells[ampt_deviza_vasarl].Value, 0), FinFunc.GetObjValDecimal(DGVRow.Cells[ampt_deviza_vasarl].Value, 0),
                                FinFunc.GetObjValDecimal(DGVRow.Cells[ampt_deviza_eladas].Value, 0), FinFunc.GetObjValDecimal(DGVRow.Cells[ampt_deviza_eladas].Value, 0), FinFunc.GetObjValInt(DGVRow.Cells[iAnalyitic].Value, -1), PartnerID, GLAccountAnalyticsID))
                            {
                                DBUtils.Rollback();
                                gf.pMessage(MyConstLib.ERROR_MSG);
                                return;
                            }
                        }
                    }
                    catch { throw; }



                    // Marks the row's source entry as category 11 inside the same transaction. The
                    // int.MinValue fallback makes the WHERE match nothing when the id cell is not
                    // numeric.
                    DBUtils.RunOneSQLwException("Update L_Bank_Trans Set L_Bank_Trans_Category = 11 Where L_Bank_TransID = " + FinFunc.GetObjValInt(DGVRow.Cells[kivonat2].Value, int.MinValue).ToString(), false);
                }
            }

            } catch { DBUtils.Rollback(); gf.pMessage(MyConstLib.ERROR_MSG); return; }
            // Reached only when every row succeeded; the early returns and the catch all roll back
            // first.
            TBaseStruct bsAddNewProject = DBUtils.Commit();
            getcellcolor();
        }

        /// <summary>
        /// Books a credit entry of sumval into the cached statement set. It needs
        /// LogicalValueIDforCurrency and the currency combo set by the handler, and it always
        /// returns true or throws.
        /// </summary>
        private bool insert_L_Bank_Trans(decimal sumval, Int32 iDateNumeric, String cStatementRef)
        {
            MySql.Data.MySqlClient.MySqlCommand MyCommand = DBUtils.CommandInsert();
            MyCommand.CommandText =
                        "Insert into L_Bank_Trans(L_Bank_Trans_LogicalValueID, L_Bank_Trans_Number, L_Bank_Trans_CurrencyTypeID, L_Bank_Trans_Date, " +
                        "L_Bank_Trans_Category, L_Bank_Trans_GLAnalytics, L_Bank_Trans_Comment, L_Bank_Trans_ValCredit, L_Bank_Trans_ValCreditCurrency, " +
                        "L_Bank_Trans_CreatedByUserID, L_Bank_Trans_StatementRef) values(" +
                        "@LBankTrans_LogicalValueID, @LBankTrans_Number, @LBankTrans_CurrencyTypeID, @LBankTrans_Date, " +
                        "@LBankTrans_Category, @LBankTrans_GLAnalytics, @LBankTrans_Comment, @LBankTrans_ValCredit, @LBankTrans_ValCreditCurrency, " +
                        "@LBankTrans_CreatedByUserID, @LBankTrans_StatementRef)";

            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_LogicalValueID", LogicalValueIDforCurrency));
            // Numbers the entry one past the last number in the set, so consecutive inserts in one
            // import count upward.
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_Number", FinFunc.GetLastBankTransNumber(LogicalValueIDforCurrency) + 1));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_CurrencyTypeID", Functions.ComboSelValue(cmbHUF_CUR_Import)));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDate("@LBankTrans_Date", iDateNumeric));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LBankTrans_Category", 1));
            // Concatenating with an empty string turns the setting into text; a null setting gives
            // an empty string.
            MyCommand.Parameters.Add(DBUtils.GetDBParamString("@LBankTrans_GLAnalytics", "" + SettingsFromDB.Sett_Barion_GLAID));
            MyCommand.Parameters.Add(DBUtils.GetDBParamString("@LBankTrans_Comment", "Banki import"));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LBankTrans_ValCredit", sumval));
            // The same amount fills both the base and the currency credit column.
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LBankTrans_ValCreditCurrency", sumval));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LBankTrans_CreatedByUserID", GV.gv.UserData.ID));
            MyCommand.Parameters.Add(DBUtils.GetDBParamString("@LBankTrans_StatementRef", cStatementRef));
            MyCommand.Transaction = DBUtils.dbTransaction;
            int numero = MyCommand.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Books a currency exchange entry carrying both credit and debit, a partner and a given
        /// analytics. It has no statement reference and is numbered in the same set as the other
        /// entries.
        /// </summary>
        private bool insert_L_Bank_Trans(decimal creditVal, decimal creditValCurrency, decimal debitVal, decimal debitValCurrency, Int32 iDateNumeric, Int32 iPartnerID, String cGLAnalytics)
        {
            MySql.Data.MySqlClient.MySqlCommand MyCommand = DBUtils.CommandInsert();
            MyCommand.CommandText =
                        "Insert into L_Bank_Trans(L_Bank_Trans_LogicalValueID, L_Bank_Trans_Number, L_Bank_Trans_CurrencyTypeID, L_Bank_Trans_Date, " +
                        "L_Bank_Trans_Category, L_Bank_Trans_GLAnalytics, L_Bank_Trans_Comment, L_Bank_Trans_ValCredit, L_Bank_Trans_ValCreditCurrency, " +
                        "L_Bank_Trans_CreatedByUserID, L_Bank_Trans_ValDebit, L_Bank_Trans_ValDebitCurrency, L_Bank_Trans_PartnerID) values(" +
                        "@LBankTrans_LogicalValueID, @LBankTrans_Number, @LBankTrans_CurrencyTypeID, @LBankTrans_Date, " +
                        "@LBankTrans_Category, @LBankTrans_GLAnalytics, @LBankTrans_Comment, @LBankTrans_ValCredit, @LBankTrans_ValCreditCurrency, " +
                        "@LBankTrans_CreatedByUserID, @LBankTrans_ValDebit, @LBankTrans_ValDebitCurrency, @LBankTrans_PartnerID)";

            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_LogicalValueID", LogicalValueIDforCurrency));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_Number", FinFunc.GetLastBankTransNumber(LogicalValueIDforCurrency) + 1));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_CurrencyTypeID", Functions.ComboSelValue(cmbHUF_CUR_Import)));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDate("@LBankTrans_Date", iDateNumeric));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LBankTrans_Category", 1));
            MyCommand.Parameters.Add(DBUtils.GetDBParamString("@LBankTrans_GLAnalytics", cGLAnalytics));
            MyCommand.Parameters.Add(DBUtils.GetDBParamString("@LBankTrans_Comment", "Deviza váltás"));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LBankTrans_ValCredit", creditVal));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LBankTrans_ValCreditCurrency", creditValCurrency));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LBankTrans_CreatedByUserID", GV.gv.UserData.ID));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LBankTrans_ValDebit", debitVal));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LBankTrans_ValDebitCurrency", debitValCurrency));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_PartnerID", iPartnerID));
            MyCommand.Transaction = DBUtils.dbTransaction;
            MyCommand.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Mirror of the credit insert for debits: same set, numbering, category 1, comment and
        /// analytics source. The amount goes into both debit columns.
        /// </summary>
        private bool insert_L_Bank_Trans_Debit(decimal sumval, Int32 iDateNumeric, String cStatementRef)
        {
            MySql.Data.MySqlClient.MySqlCommand MyCommand = DBUtils.CommandInsert();
            MyCommand.CommandText =
                        "Insert into L_Bank_Trans(L_Bank_Trans_LogicalValueID, L_Bank_Trans_Number, L_Bank_Trans_CurrencyTypeID, L_Bank_Trans_Date, " +
                        "L_Bank_Trans_Category, L_Bank_Trans_GLAnalytics, L_Bank_Trans_Comment, L_Bank_Trans_ValDebit, L_Bank_Trans_ValDebitCurrency, " +
                        "L_Bank_Trans_CreatedByUserID, L_Bank_Trans_StatementRef) values(" +
                        "@LBankTrans_LogicalValueID, @LBankTrans_Number, @LBankTrans_CurrencyTypeID, @LBankTrans_Date, " +
                        "@LBankTrans_Category, @LBankTrans_GLAnalytics, @LBankTrans_Comment, @LBankTrans_ValDebit, @LBankTrans_ValDebitCurrency, " +
                        "@LBankTrans_CreatedByUserID, @LBankTrans_StatementRef)";

            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_LogicalValueID", LogicalValueIDforCurrency));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_Number", FinFunc.GetLastBankTransNumber(LogicalValueIDforCurrency) + 1));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32("@LBankTrans_CurrencyTypeID", Functions.ComboSelValue(cmbHUF_CUR_Import)));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDate("@LBankTrans_Date", iDateNumeric));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LBankTrans_Category", 1));
            MyCommand.Parameters.Add(DBUtils.GetDBParamString("@LBankTrans_GLAnalytics", "" + SettingsFromDB.Sett_Barion_GLAID));
            MyCommand.Parameters.Add(DBUtils.GetDBParamString("@LBankTrans_Comment", "Banki import"));
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LBankTrans_ValDebit", sumval));
            // Both debit columns get the same value, matching how the credit insert fills its
            // pair.
            MyCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@LBankTrans_ValDebitCurrency", sumval));
            MyCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LBankTrans_CreatedByUserID", GV.gv.UserData.ID));
            MyCommand.Parameters.Add(DBUtils.GetDBParamString("@LBankTrans_StatementRef", cStatementRef));
            MyCommand.Transaction = DBUtils.dbTransaction;
            MyCommand.ExecuteNonQuery();
            return true;
        }
    }
}
