/*
 * Turns imported bank statement rows into general ledger transactions and prepares the grid's rows
 * for matching against known bank accounts. CreateTransactionWithoutLink inserts a transaction
 * through a stored procedure and may record a statement link for the merchant. It then fills in
 * the transaction header and calls UpdateBankAccountTransactionLink, so that the account's still
 * unlinked imported rows point to the new transaction. All of these commands run on the shared
 * DBUtils.dbTransaction, which must already be open. CreateBankImportDataSet copies the schema of
 * the table behind grid c4084a547c8da1769b9ee2768abf3e00b, adds bank account and match columns,
 * and adds one row for each grid row it can match against
 * view_Bank_AccountTransaction_ImportFromBank.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ima;
using DatabaseUtils;
using FastReport;
using pComponents;
using Repository;
using FastReport.Utils;
using ima.Financial;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : frmChildBase
    {
        /// <summary>
        /// Marks the bank account's imported transaction (in the open transaction) as booked by
        /// the general transaction.
        /// </summary>
        private void UpdateBankAccountTransactionLink(int bankAccountID, int linkID, int transactionID)
        {
            MySqlCommand cmd = DBUtils.CommandUpdate();
            // The WHERE clause matches every row of the account that has no TransactionGeneralID
            // yet, so all of them get this transaction and LinkID, and rows already linked stay
            // untouched; running it again for the same account changes nothing until new unlinked
            // rows exist.
            cmd.CommandText = "UPDATE Bank_AccountTransaction SET TransactionGeneralID = @TransactionGeneralID, LinkID = @LinkID WHERE BankAccountID = @BankAccountID AND TransactionGeneralID IS NULL";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@TransactionGeneralID", transactionID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LinkID", linkID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@BankAccountID", bankAccountID));
            // Because the command joins DBUtils.dbTransaction, the link is undone together with
            // the transaction's insert if that transaction is rolled back.
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        // The columns of the imported bank transactions and of the bank accounts they are matched
        // with (a column's name is its member's name).
        private static class Bank_TransactionDataTable
        {
            /// <summary>
            /// The members mix columns of the grid's table (ID to TransactionDate), columns that
            /// CreateBankImportDataSet adds (BankTransactionCheck, BankTransactionMatchType,
            /// GridViewRowIndex, GridViewIdentifier) and columns read only from the view rows
            /// (BankTransactionReferenceNo, BankTransactionAccountNo, RowFromDatabase).
            /// </summary>
            public enum Columns
            {
                ID, BankAccountID, Amount, Description, DescriptionShort, AccountNo, ReferenceNo, Value1, Value2, CurrencyCode,
                TransactionDate, BankTransactionCheck, BankTransactionMatchType, BankTransactionReferenceNo, BankTransactionAccountNo,
                GridViewRowIndex, GridViewIdentifier, RowFromDatabase
            }
        }

        /// <summary>
        /// BankAccountNo and OwnerName are only read from the view rows; every other member is
        /// added as a column of the import table.
        /// </summary>
        private static class Bank_AccountDataTable
        {
            public enum Columns
            {
                AccountNo, AccountBranchName, AccountOwner, OwnerName, BankID, BankBranchName, BankName, BIC, BankAccountNo
            }
        }

        /// <summary>
        /// Books one imported row as a general transaction inside the open DBUtils.dbTransaction;
        /// returns false only when the statement link fails, after rolling back, and true
        /// otherwise. The row needs BankAccountID, Amount, ID and Description columns.
        /// </summary>
        private bool CreateTransactionWithoutLink(DataRow row, int merchantID)
        {
            // -1 is passed as the fallback for a BankAccountID that cannot be read as an integer;
            // that value then flows into the merchant query, the link and the final account
            // update.
            int bankAccountID = FinFunc.GetObjValInt(row[Bank_TransactionDataTable.Columns.BankAccountID + ""], -1);

            MySqlCommand mySqlCommand;


            // 1. Create a transaction
            mySqlCommand = DBUtils.CommandInsert();
            // This insert has to come first, since every later step needs the key of the row it
            // creates.
            mySqlCommand.CommandText = "Fin_TransactionGeneral_InsertUpdateDelete";
            MySqlParameter parameterID = mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("v_ID", importID));
            mySqlCommand.Transaction = DBUtils.dbTransaction;
            mySqlCommand.ExecuteNonQuery();
            // transactionID is used by the statement link, by the WHERE of the header UPDATE and
            // by the final account link.
            int transactionID = DBUtils.ReturnPK("Fin_TransactionGeneral", "ID");


            // The function is evaluated for the merchant with the bank account ID; the statement
            // link below is attempted only when the query succeeds (Result 0), returns a row and
            // its value passes gf.IsNaN; otherwise booking continues without a link.
            string sql = string.Format("select init.[fn_Sys_CalculateTotalAmountDecSigns](ID, {0}) from Cmp_Merchants where ID = {1}", bankAccountID, merchantID);
            TDataSetStruct dsPackage = DatabaseUtils.DBUtils.GetDataSet(sql);
            if (dsPackage.BasePackage.Result == 0 && dsPackage.dataSet.Tables[0].Rows.Count > 0)
            {
                if (!gf.IsNaN(dsPackage.dataSet.Tables[0].Rows[0][0]))
                {
                    // A failed link rolls back the whole shared transaction, including the insert
                    // from step 1, so the caller must stop using that transaction once false is
                    // returned.
                    if (!A.BankImportHelpers.InsertStatementLink(-1, bankAccountID, FinFunc.GetObjValDecimal(row[Bank_TransactionDataTable.Columns.Amount + ""]), 0, merchantID, transactionID))
                    {
                        TBaseStruct resultRollback = DBUtils.Rollback();
                        DialogResult res = gf.pMessage("Could not save transaction, transaction is  Rejected (no link) !", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return false;
                    }
                }
            }

            // 2. UPDATE Fin_TransactionGeneral transaction date and transaction number
            mySqlCommand = DBUtils.CommandUpdate();
            string theSQL = "";
            // transactionID is an integer read back from the database, so it is concatenated
            // straight into the WHERE clause; the other values go in as parameters.
            theSQL = "update Fin_TransactionGeneral set TransactionDate = @v_TransactionDate, TransactionNumber = @v_TransactionNumber, UserInsertedID = @v_UserInsertedID, DefinitionID=@v_DefinitionID where ID =" + transactionID;
            mySqlCommand.CommandText = theSQL;
            MySqlParameter parameterTransactionDate1 = mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("v_TransactionDate", 0));
            MySqlParameter parameterTransactionNumber1 = mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("v_TransactionNumber", 0));

            mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("v_Header_VNO", (FinFunc.IntValue(importID) + 1)));
            mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("v_Line_VNO", row[Bank_TransactionDataTable.Columns.ID + ""]));
            MySqlParameter parameterHeader_CPY = mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("v_Header_CPY", Functions.ComboSelValue(cbBankAccount))); // We can filter book according to merchant too

            mySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("v_Date", merchantID));

            MySqlParameter parameterDefinitionID = mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("v_DefinitionID", 7));
            MySqlParameter parameterDescription = mySqlCommand.Parameters.Add(DBUtils.GetDBParamString("v_HeaderDescription", "Bank transaction: " + row[Bank_TransactionDataTable.Columns.ID + ""].ToString()));
            MySqlParameter parameterLineText = mySqlCommand.Parameters.Add(DBUtils.GetDBParamString("v_Text", row[Bank_TransactionDataTable.Columns.Description + ""].ToString() + "."));
            MySqlParameter parameterLineDebitAmount = mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("v_Line_DBIT_AMT", FinFunc.GetObjValDecimal(row[Bank_TransactionDataTable.Columns.Amount + ""])));
            mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("v_Line_CRED_AMT", 0));
            MySqlParameter parameterLineAccountAmt = mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("v_Line_ACNT_AMT", FinFunc.GetObjValDecimal(row[Bank_TransactionDataTable.Columns.Amount + ""])));
            MySqlParameter parameterLineAccountAmtCurrency = mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("v_Line_ACNT_CUR_AMT", 0));
            mySqlCommand.Parameters.Add(DBUtils.GetDBParamString("v_Line_TCUR_CODE", row[Bank_TransactionDataTable.Columns.Description + ""].ToString()));

            //----------------------------------
            // COLUMN: AccountDebitID
            MySqlParameter parameterAccountID = mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("v_Line_ACNT_ID", bankAccountID));
            mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("v_Line_OFST_ACNT_ID", (-1)));
            //----------------------------------

            if (GV.gv.UserData.isSupport) mySqlCommand.Parameters.Add(DBUtils.GetDBParameter("v_UserInsertedID", MySqlDbType.Int32, DBNull.Value));
            else
            {
                // Support users get a NULL UserInsertedID from the branch above; every other user
                // is recorded with GV.gv.UserData.ID.
                MySqlParameter paramUserInsertedID = mySqlCommand.Parameters.Add(DBUtils.GetDBParamInt32("v_UserInsertedID", GV.gv.UserData.ID));
            }

            MySqlParameter parameterLineAccountAmt1 = mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("v_PaymentRemind_LeftToPayCurrency", FinFunc.GetObjValDecimal(row[Bank_TransactionDataTable.Columns.Amount + ""])));
            MySqlParameter parameterLineAccountAmt2 = mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("v_PaymentRemind_AmountPaidCurrency", 0));

            mySqlCommand.Transaction = DBUtils.dbTransaction;
            // The header update runs on the same transaction, so it is committed or rolled back
            // together with the insert.
            int res1 = mySqlCommand.ExecuteNonQuery();
            // The link must come after steps 1 and 2 because it needs transactionID; LinkID -1 is
            // passed since no statement link ID is at hand here.
            UpdateBankAccountTransactionLink(bankAccountID, -1, transactionID);



            // Nothing is committed here; the open transaction stays with the caller.
            return true;
        }

        /// <summary>
        /// Returns null when the grid or the view has no rows; otherwise a DataSet holding one
        /// table with a row only for each grid row that matched a view row.
        /// </summary>
        private DataSet CreateBankImportDataSet()
        {
            DataSet newSet = new DataSet();

            // STOP - check that the grid has rows
            if (c4084a547c8da1769b9ee2768abf3e00b.Rows.Count == 0) return null;

            // The copy supplies the schema, and its data is cleared further down; the cast expects
            // the grid's DataSource to be a BindingSource over a DataTable.
            DataTable dt = ((c4084a547c8da1769b9ee2768abf3e00b.DataSource as System.Windows.Forms.BindingSource).DataSource as DataTable).Copy();

            // Ordinals 11 and 12 below count positions after this column is placed at 0, so the
            // copied table needs enough columns for SetOrdinal(11) not to throw.
            dt.Columns.Add(Bank_TransactionDataTable.Columns.BankTransactionCheck + "", typeof(bool)).SetOrdinal(0);
            dt.Columns.Add(Bank_TransactionDataTable.Columns.BankTransactionMatchType + "", typeof(SysEnums.seBankImportMatchType)).SetOrdinal(11);

            dt.Columns.Add(Bank_TransactionDataTable.Columns.GridViewRowIndex + "", typeof(int)).SetOrdinal(12);
            // Each later SetOrdinal(6) pushes the earlier columns right, so from position 6 the
            // final order is BIC, BankName, BankBranchName, BankID, AccountOwner,
            // AccountBranchName, AccountNo, GridViewIdentifier, and the match type and row index
            // end up at 19 and 20.
            dt.Columns.Add(Bank_TransactionDataTable.Columns.GridViewIdentifier + "", typeof(string)).SetOrdinal(6);

            //----------------------------------

            // COLUMN: AccountNo
            dt.Columns.Add(Bank_AccountDataTable.Columns.AccountNo + "", typeof(string)).SetOrdinal(6);

            // COLUMN: AccountBranchName
            dt.Columns.Add(Bank_AccountDataTable.Columns.AccountBranchName + "", typeof(string)).SetOrdinal(6);

            // COLUMN: AccountOwner
            dt.Columns.Add(Bank_AccountDataTable.Columns.AccountOwner + "", typeof(string)).SetOrdinal(6);

            // COLUMN: BankID
            dt.Columns.Add(Bank_AccountDataTable.Columns.BankID + "", typeof(int)).SetOrdinal(6);

            // COLUMN: BankBranchName
            dt.Columns.Add(Bank_AccountDataTable.Columns.BankBranchName + "", typeof(string)).SetOrdinal(6);

            // COLUMN: BankName
            dt.Columns.Add(Bank_AccountDataTable.Columns.BankName + "", typeof(string)).SetOrdinal(6);

            // COLUMN: BIC
            dt.Columns.Add(Bank_AccountDataTable.Columns.BIC + "", typeof(string)).SetOrdinal(6);

            //----------------------------------

            dt.Clear();

            // The view is loaded once; each grid row is then matched in memory with
            // DataTable.Select instead of a query per row.
            TDataSetStruct dsPackage = DatabaseUtils.DBUtils.GetDataSet("select * from view_Bank_AccountTransaction_ImportFromBank");

            // The grid was already checked for rows, so reaching this message means the view
            // returned nothing to match against.
            if (dsPackage.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult result = gf.pMessage("Data grid is empty, therefore no data can be saved !");
                return null;
            }

            dlgProgressBar pdlg = new dlgProgressBar();
            pdlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Checking bank account existence");
            pdlg.Text = pLanguageClass.lngMain.TranslateOneValue("Checking bank account existence");

            pdlg.Show(this);

            // The maximum is the grid's row count, but the value advances only for matched rows,
            // so the bar may stop short.
            pdlg.progBar.Maximum = c4084a547c8da1769b9ee2768abf3e00b.Rows.Count;
            pdlg.progBar.Value = 0;

            foreach (DataGridViewRow rw in c4084a547c8da1769b9ee2768abf3e00b.Rows)
            {
                string accountNo = rw.Cells[Bank_TransactionDataTable.Columns.AccountNo + ""].Value.ToString();
                string referenceNo = rw.Cells[Bank_TransactionDataTable.Columns.ReferenceNo + ""].Value.ToString();
                decimal value1 = FinFunc.GetObjValDecimal(rw.Cells[Bank_TransactionDataTable.Columns.Value1 + ""].Value);
                decimal value2 = FinFunc.GetObjValDecimal(rw.Cells[Bank_TransactionDataTable.Columns.Value2 + ""].Value);
                // The currency is trimmed and lower-cased before matching, and this form is what
                // the result row stores.
                string currencyCode = rw.Cells[Bank_TransactionDataTable.Columns.CurrencyCode + ""].Value.ToString().Trim().ToLower();

                // find row
                string strExpression = "";

                // Whether value1 is zero picks the candidate set: a zero value1 only matches view
                // rows with Value1 = 0, a non-zero one only rows with Value1 <> 0. Single quotes
                // are doubled for the Select syntax, e.g. O'Brien becomes O''Brien.
                if (value1 == 0)
                    strExpression = string.Format(Bank_AccountDataTable.Columns.BankAccountNo + " = '{0}' and [" + Bank_TransactionDataTable.Columns.CurrencyCode + "] = '{1}' and [" + Bank_TransactionDataTable.Columns.Value1 + "] = 0",
                                     accountNo.Replace("'", "''"), currencyCode.Replace("'", "''"));
                else
                    strExpression = string.Format(Bank_AccountDataTable.Columns.BankAccountNo + " = '{0}' and [" + Bank_TransactionDataTable.Columns.CurrencyCode + "] = '{1}' and [" + Bank_TransactionDataTable.Columns.Value1 + "] <> 0",
                                     accountNo.Replace("'", "''"), currencyCode.Replace("'", "''"));

                // Sorting by ID DESC makes drs[0], the only candidate used, the one with the
                // highest ID.
                DataRow[] drs = dsPackage.dataSet.Tables[0].Select(strExpression, "ID DESC");

                // Second stage: when account and currency find nothing, a non-empty reference
                // number is matched against BankTransactionReferenceNo alone.
                if (drs.Length == 0 && referenceNo != "")
                {
                    strExpression = string.Format(Bank_TransactionDataTable.Columns.BankTransactionReferenceNo + " = '{0}'", referenceNo.Replace("'", "''"));
                    drs = dsPackage.dataSet.Tables[0].Select(strExpression, "ID DESC");
                }

                // Third stage: the grid's account number is tried against BankTransactionAccountNo
                // with the same currency and Value1 conditions as the first stage.
                if (drs.Length == 0)
                {
                    if (value1 == 0)
                        strExpression = string.Format(Bank_TransactionDataTable.Columns.BankTransactionAccountNo + " = '{0}' and [" + Bank_TransactionDataTable.Columns.CurrencyCode + "] = '{1}' and [" + Bank_TransactionDataTable.Columns.Value1 + "] = 0",
                                         accountNo.Replace("'", "''"), currencyCode.Replace("'", "''"));
                    else
                        strExpression = string.Format(Bank_TransactionDataTable.Columns.BankTransactionAccountNo + " = '{0}' and [" + Bank_TransactionDataTable.Columns.CurrencyCode + "] = '{1}' and [" + Bank_TransactionDataTable.Columns.Value1 + "] <> 0",
                                         accountNo.Replace("'", "''"), currencyCode.Replace("'", "''"));

                    drs = dsPackage.dataSet.Tables[0].Select(strExpression, "ID DESC");
                }

                // A grid row with no match in any stage gets no row in the result table.
                if (drs.Length == 0)
                {
                }
                else
                {
                    DataRow newRowAcc = dt.NewRow();
                    newRowAcc[Bank_AccountDataTable.Columns.BIC + ""] = drs[0][Bank_AccountDataTable.Columns.BIC + ""].ToString();
                    newRowAcc[Bank_AccountDataTable.Columns.BankName + ""] = drs[0][Bank_AccountDataTable.Columns.BankName + ""].ToString();
                    newRowAcc[Bank_AccountDataTable.Columns.BankID + ""] = drs[0][Bank_AccountDataTable.Columns.BankID + ""];
                    newRowAcc[Bank_AccountDataTable.Columns.BankBranchName + ""] = drs[0][Bank_AccountDataTable.Columns.BankBranchName + ""].ToString();
                    newRowAcc[Bank_TransactionDataTable.Columns.CurrencyCode + ""] = currencyCode;
                    newRowAcc[Bank_AccountDataTable.Columns.AccountNo + ""] = drs[0][Bank_AccountDataTable.Columns.BankAccountNo + ""].ToString();
                    newRowAcc[Bank_AccountDataTable.Columns.AccountBranchName + ""] = drs[0][Bank_AccountDataTable.Columns.AccountBranchName + ""].ToString();
                    newRowAcc[Bank_TransactionDataTable.Columns.Description + ""] = rw.Cells[Bank_TransactionDataTable.Columns.Description + ""].Value;
                    newRowAcc[Bank_AccountDataTable.Columns.AccountOwner + ""] = drs[0][Bank_AccountDataTable.Columns.OwnerName + ""].ToString();
                    newRowAcc[Bank_TransactionDataTable.Columns.AccountNo + ""] = rw.Cells[Bank_TransactionDataTable.Columns.AccountNo + ""].Value;
                    newRowAcc[Bank_TransactionDataTable.Columns.TransactionDate + ""] = rw.Cells[Bank_TransactionDataTable.Columns.TransactionDate + ""].Value;
                    newRowAcc[Bank_TransactionDataTable.Columns.Value1 + ""] = value1;
                    newRowAcc[Bank_TransactionDataTable.Columns.Value2 + ""] = value2;
                    newRowAcc[Bank_TransactionDataTable.Columns.GridViewRowIndex + ""] = rw.Index;
                    newRowAcc[Bank_TransactionDataTable.Columns.DescriptionShort + ""] = rw.Cells[Bank_TransactionDataTable.Columns.DescriptionShort + ""].Value;
                    // GridViewRowIndex and GridViewIdentifier tie the result row back to its grid
                    // row by position and by the grid's ID cell.
                    newRowAcc[Bank_TransactionDataTable.Columns.GridViewIdentifier + ""] = rw.Cells[Bank_TransactionDataTable.Columns.ID + ""].Value;

                    // RowFromDatabase is read with -1 as fallback. Value 0 gives a checked match;
                    // value 1 with an equal reference goes to the account comparison below; any
                    // other case gives an unchecked partial. Example: RowFromDatabase 1, reference
                    // R1 on both sides, different account numbers gives a checked partial.
                    if (FinFunc.GetObjValInt(drs[0][Bank_TransactionDataTable.Columns.RowFromDatabase + ""], -1) == 0 ||
                        (FinFunc.GetObjValInt(drs[0][Bank_TransactionDataTable.Columns.RowFromDatabase + ""], -1) == 1 && drs[0][Bank_TransactionDataTable.Columns.BankTransactionReferenceNo + ""].ToString() == referenceNo))
                    {
                        // Inside this block a value of 1 implies the reference numbers are equal,
                        // so only the account number decides between match and partial.
                        if (FinFunc.GetObjValInt(drs[0][Bank_TransactionDataTable.Columns.RowFromDatabase + ""], -1) == 1)
                        {
                            if (accountNo == drs[0][Bank_TransactionDataTable.Columns.BankTransactionAccountNo + ""].ToString())
                            {
                                newRowAcc[Bank_TransactionDataTable.Columns.BankTransactionMatchType + ""] = SysEnums.seBankImportMatchType.match;
                                newRowAcc[Bank_TransactionDataTable.Columns.BankTransactionCheck + ""] = true;

                            }
                            else
                            {
                                newRowAcc[Bank_TransactionDataTable.Columns.BankTransactionMatchType + ""] = SysEnums.seBankImportMatchType.partial;
                                newRowAcc[Bank_TransactionDataTable.Columns.BankTransactionCheck + ""] = true;
                            }
                        }
                        else
                        {
                            newRowAcc[Bank_TransactionDataTable.Columns.BankTransactionMatchType + ""] = SysEnums.seBankImportMatchType.match;
                            newRowAcc[Bank_TransactionDataTable.Columns.BankTransactionCheck + ""] = true;
                        }
                    }
                    else
                    {
                        // Reached for RowFromDatabase 1 with a different reference, or for any
                        // value other than 0 or 1, including the -1 fallback.
                        newRowAcc[Bank_TransactionDataTable.Columns.BankTransactionMatchType + ""] = SysEnums.seBankImportMatchType.partial;
                        newRowAcc[Bank_TransactionDataTable.Columns.BankTransactionCheck + ""] = false;
                    }

                    dt.Rows.Add(newRowAcc);
                    // DoEvents lets the progress dialog repaint while the loop holds the UI
                    // thread.
                    System.Windows.Forms.Application.DoEvents();
                    pdlg.progBar.Value += 1;
                    pdlg.Refresh();
                }
            }

            // AcceptChanges marks the built rows Unchanged, so later change tracking on the table
            // starts from this state.
            dt.AcceptChanges();
            newSet.Tables.Add(dt);
            // The dialog is disposed only on this path; the earlier null returns happen before it
            // is created.
            pdlg.Dispose();
            return newSet;
        }
    }
}
