/*
 * Turns rows of the bank import list into bank journal lines, either as a batch of ticked rows or
 * one row at a time through an edit dialog. The batch path offers a copy of the list in
 * dlgBankMatchingTitles. Inside one transaction, each ticked row with a nonzero amount gets a
 * stored procedure call followed by an UPDATE of the new bankimportl row. It then reloads the list
 * and the journal grid. The single-row path passes the current list row to
 * dlgBankJournalLineEditOtherCurrency and drops that row from the list on OK. Both paths look up
 * recPostingAccountCode only while it is still -1 and reuse the value afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ima.Properties;
using Ionic.Zip;
using Newtonsoft.Json;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneralCurrency
    {
        // The journal lines made from the bank import: the bank (import code) combo, the posting
        // account (-1 until it is looked up), the transaction date, the account filter and the
        // import the lines belong to, and the journal lines grid.
        private pComponents.pMultiColumnCombo BankImportCode;
        /// <summary>
        /// Both click handlers fill this from BankFunc.GetBankBankID on first use; once it is not
        /// -1, later clicks skip the lookup.
        /// </summary>
        private int recPostingAccountCode = -1;
        private pComponents.pSpecialDateTimePicker dtTransactionDate;
        private string BankAccountFilterCode = "";
        /// <summary>
        /// Filters the journal grid's query on procResultID and is passed to the stored procedure
        /// and to the edit dialog.
        /// </summary>
        private int bankImportId = -1;
        private pComponents.pDBGridViewSpecial_Ima2 grdJournalLine;

        /// <summary>
        /// The import lines offered for the journal: a copy of the list's rows with the Matching
        /// column in front (not ticked).
        /// </summary>
        private DataSet GetBankImportLinesTitles()
        {
            // With no rows in the list, null comes back and CreateJournalButton_Click returns
            // without any message.
            if (GridFilter.Rows.Count == 0)
                return null;
            // Copies the whole DataTable behind the BindingSource, so adding a column leaves the
            // list's own table untouched, and any BindingSource filter or sort does not carry into
            // the copy.
            DataTable table = ((GridFilter.DataSource as BindingSource).DataSource as DataTable).Copy();
            // SetOrdinal(0) moves the new column to the front: columns Debit, Credit become
            // Matching, Debit, Credit.
            table.Columns.Add("Matching", typeof(bool)).SetOrdinal(0);
            // Without this the new cells would hold DBNull, which Convert.ToBoolean in the create
            // loop cannot turn into false.
            foreach (DataRow row in table.Rows)
                row["Matching"] = false;
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// Reloads the list as its refresh button does.
        /// </summary>
        private void FillGrid()
        {
            // Passes a null sender and null event args to the refresh button's handler.
            LoadButton_Click(null, null);
        }

        /// <summary>
        /// Reloads the journal lines of the import and puts the grid back on the given line.
        /// </summary>
        private void RefreshJournalLine(int lineID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM bankimportl WHERE procResultID = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", bankImportId) });
            // On a nonzero result the grid keeps its old contents and no message is shown.
            if (ds.BasePackage.Result != 0)
                return;
            // BankImportLineID is the key column that Locate searches below.
            grdJournalLine.Setup(ds.dataSet, "BankImportLineID", GV.gv.UserData.HeadersMultiline);
            // -1 leaves the grid on whatever row Setup puts it.
            if (lineID != -1)
                grdJournalLine.Locate("BankImportLineID", lineID);
        }

        // The messages by number (hidden texts): decode nothing and give the number itself.
        private static class FrameworkLang
        {
            public static string GetMenuString(int number) { return A.Strings.Get(number); }
        }

        void CreateJournalButton_Click(object sender, EventArgs e)
        {
            // A selected value of zero or less stops the handler before any dialog opens.
            if(Functions.ComboSelValue(BankImportCode) <= 0)
            {
                gf.pMessage(FrameworkLang.GetMenuString(110798), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            // GetObjValInt falls back to -1 when the selected combo row's BankBankID is missing or
            // not a number, so -1 stands for "no bank" here.
            if(FinFunc.GetObjValInt(Functions.GetOneColFromCombo(BankImportCode, "BankBankID", "ID"), -1) == -1)
            {
                gf.pMessage(FrameworkLang.GetMenuString(110971), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            dlgBankMatchingTitles f = new dlgBankMatchingTitles();
            DataSet ds = GetBankImportLinesTitles();
            // Null means the list had no rows; the handler returns silently.
            if(ds == null) return;
            if(ds.Tables[0].Rows.Count == 0)
            {
                gf.pMessage(FrameworkLang.GetMenuString(133160), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;    
            }
            // A negative Setup result means the dialog could not take the data, so it is never
            // shown.
            if(f.Setup(ds) < 0)
            {
                gf.pMessage(FrameworkLang.GetMenuString(108844), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            f.ShowDialog();
            if(f.DialogResult != DialogResult.OK) return;
            // The same two checks run again after the dialog closes, the empty selection now with
            // a different message.
            if(Functions.ComboSelValue(BankImportCode) <= 0)
            {
                gf.pMessage(FrameworkLang.GetMenuString(130868), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            if(FinFunc.GetObjValInt(Functions.GetOneColFromCombo(BankImportCode, "BankBankID", "ID"), -1) == -1)
            {
                gf.pMessage(FrameworkLang.GetMenuString(110971), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // If the lookup still gives -1, the handler returns without a message, unlike
            // InternalCostAccountingButton_Click.
            if(recPostingAccountCode == -1)
            {
                recPostingAccountCode = BankFunc.GetBankBankID(Functions.ComboSelValue(BankImportCode), 
                                                            dtTransactionDate.Value,
                                                            BankAccountFilterCode,
                                                            bankImportId);
                if(recPostingAccountCode == -1) return;
            }

            try
            {
                // Every insert and update below shares this transaction, so an exception on any
                // row rolls back the rows already written.
                TTransactionStruct retSt = DBUtils.BeginTransaction();
                foreach(DataGridViewRow row in f.grd.Rows)
                {
                    // Matching is the ticked state from the dialog grid; unticked rows are
                    // skipped.
                    bool? matching = Convert.ToBoolean(row.Cells["Matching"].Value);
                    if( ! matching.Value)
                        continue;
                    decimal debit = FinFunc.GetObjValDecimal(row.Cells["Debit"].Value,0);
                    decimal credit = FinFunc.GetObjValDecimal(row.Cells["Credit"].Value, 0);
                    int currID = FinFunc.GetObjValInt(row.Cells["CurrCode"].Value, 0);

                    // A ticked row with both debit and credit zero is skipped without notice.
                    if( debit != 0 || credit != 0)
                    {
                        MySqlCommand command = DBUtils.CommandInsert();
                        // The procedure receives recPostingAccountCode as AppUserIDs, the import
                        // id and the row's ImportID; the line it creates is then found through
                        // ReturnPK.
                        command.CommandText = "ImaSpBanksImportLineCreateZeroSome";

                        command.Parameters.Add(DBUtils.GetDBParamInt32("AppUserIDs", recPostingAccountCode));
                        command.Parameters.Add(DBUtils.GetDBParamInt32("procResultID", bankImportId));

                        command.Parameters.Add(DBUtils.GetDBParamInt32("procBankImportID", row.Cells["ImportID"].Value));
                        command.Transaction = DBUtils.dbTransaction;
                        command.ExecuteNonQuery();

                        // This key is the only link between the procedure's row and the UPDATE
                        // below, which targets it by BankImportLineID.
                        int procResultID = DBUtils.ReturnPK("BankImportL", "procResultID");
                        
                        DBUtils.RunOneSQLwException("SELECT @procResultID AS ZZZZZ_"+ FinFunc.GetObjValInt(row.Cells["ImportID"].Value, 0), false);
                        
                        command = DBUtils.CommandUpdate();
                        string sql = "";
                        // Fills the new line with bank, dates, references, rate, the original
                        // amounts and the amounts converted by the rate.
                        sql = "UPDATE `bankimportl` SET `BankBankID` = @BankBankID, "+
                        "`AmountEurDimID` = @AmountEurDimID, "+
                        "`AccountingYearID` = @AccountingYearID, "+
                        "`PostingDate` = @PostingDate, "+
                        "`DocumentNo` = @DocumentNo, "+
                        "`ExternalDocumentNo` = @ExternalDocumentNo, "+
                        "`PostingAccount` = @PostingAccount, "+
                        "`CurrencyCode` = @CurrencyCode, "+
                        "`CurrencyAmount` = @CurrencyAmount, "+
                        "`CreditAmount` = @CreditAmount, "+
                        "`AmountEur` = @AmountEur,"+
                        "`Description` = @Description, "+
                        "`UserSupportID` = @UserSupportID, "+
                        "`DebitEur` = @DebitEur, "+
                        "`CreditEur` = @CreditEur, "+
                        "`Debit` = @Debit, "+
                        "`Credit` = @Credit "+
                        "WHERE `BankImportLineID` = " + procResultID;
                        command.CommandText =sql;
                        // Chooses which rate GetCurrencyRate returns: debit 0 and credit 50 gives
                        // isIncome false, so the rate for that direction is used.
                        bool isIncome = debit > 0;
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BankBankID", FinFunc.GetObjValInt(Functions.GetOneColFromCombo(BankImportCode, "BankBankID", "ID"), -1)));
                        // AmountEurDimID receives the rate itself, not an amount.
                        command.Parameters.Add(DBUtils.GetDBParamDecimal("AmountEurDimID", GetCurrencyRate(FinFunc.GetObjValInt(currID, -1), isIncome)));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CurrencyCode", row.Cells["CurrencyID"].Value));
                        // Each row takes the number after GetLastLineNo: if it returns 7, this row
                        // gets 8.
                        command.Parameters.Add(DBUtils.GetDBParamInt32("AccountingYearID", FinFunc.GetLastLineNo(recPostingAccountCode) + 1));
                        command.Parameters.Add(DBUtils.GetDBParamString("DocumentNo", row.Cells["DataRefConceptListClientRef"].Value.ToString()));

                        command.Parameters.Add(DBUtils.GetDBParamInt32("PostingAccount", Functions.ComboSelValue(BankImportCode)));
                        command.Parameters.Add(DBUtils.GetDBParamDate("PostingDate", dtTransactionDate.Value));
                        // CurrencyAmount is always stored as 1.
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CurrencyAmount", 1));

                        command.Parameters.Add(DBUtils.GetDBParamString("Description", row.Cells["Description"].Value.ToString()));
                        command.Parameters.Add(DBUtils.GetDBParamString("ExternalDocumentNo", row.Cells["DocumentNo"].Value.ToString()));
                        // The converted amounts are amount times rate: debit 100 at rate 1.1 gives
                        // DebitEur 110 and, with credit 0, CreditEur 0.
                        command.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("DebitEur", debit * GetCurrencyRate(FinFunc.GetObjValInt(currID, -1), isIncome)));
                        command.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("CreditEur", credit * GetCurrencyRate(FinFunc.GetObjValInt(currID, -1), isIncome)));

                        // AmountEur and CreditAmount hold the unconverted debit and credit,
                        // alongside the Debit and Credit columns below.
                        command.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("AmountEur", debit));
                        command.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("CreditAmount", credit));

                        // Support users get NULL in UserSupportID; every other user gets their own
                        // ID.
                        if(GV.gv.UserData.isSupport)
                        {
                            command.Parameters.Add(DBUtils.GetDBParameter("UserSupportID", MySqlDbType.Int32, DBNull.Value));
                        }
                        else
                        {
                            command.Parameters.Add(DBUtils.GetDBParamInt32("UserSupportID", GV.gv.UserData.ID));
                        }
                        command.Parameters.Add(DBUtils.GetDBParamDecimal("Debit", debit));
                        command.Parameters.Add(DBUtils.GetDBParamDecimal("Credit", credit));
                        command.Transaction = DBUtils.dbTransaction;
                        int sqlresult = command.ExecuteNonQuery();
                    }
                }
                // The commit runs only after every ticked row is written.
                TBaseStruct baseSt = DBUtils.Commit();
                // Reloads only while the list has a current row, then puts the journal grid back
                // on the line it was showing.
                int currentRow = GridFilter.CurrentCell.RowIndex;
                if(currentRow > -1)
                {
                    FillGrid();
                    RefreshJournalLine(grdJournalLine.CurrentID);
                }
            }
            catch (Exception ex)
            {
                // The error is shown with a fixed message and the exception text goes to the log
                // after the form name.
                DBUtils.Rollback();
                gf.pMessage(FrameworkLang.GetMenuString(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                FileUtils.WriteInLogIMA(Name+" => "+ ex.Message);
            }
            finally
            {
                // Disposes the dialog on every path that reached the try block.
                f.Dispose();
            }
        }
        void InternalCostAccountingButton_Click(object sender, EventArgs e)
        {
            if(Functions.ComboSelValue(BankImportCode) <= 0)
            {
                gf.pMessage(FrameworkLang.GetMenuString(130868), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            if(FinFunc.GetObjValInt(Functions.GetOneColFromCombo(BankImportCode, "BankBankID", "ID"), -1) == -1)
            {
                gf.pMessage(FrameworkLang.GetMenuString(110971), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            if(recPostingAccountCode == -1)
            {
                recPostingAccountCode = BankFunc.GetBankBankID(Functions.ComboSelValue(BankImportCode), 
                                                            dtTransactionDate.Value,
                                                            BankAccountFilterCode,
                                                            bankImportId);
                // Here a failed lookup shows a message before returning.
                if(recPostingAccountCode == -1)
                {
                    gf.pMessage(FrameworkLang.GetMenuString(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;                    
                }
            }

            // Values come from the list's current row; a missing debit or credit reads as 0 and a
            // missing currency as 0.
            decimal debit = FinFunc.GetObjValDecimal(GridFilter.MyCurrentRow.Cells["Debit"].Value,0);
            decimal credit = FinFunc.GetObjValDecimal(GridFilter.MyCurrentRow.Cells["Credit"].Value, 0);
            int currID = FinFunc.GetObjValInt(GridFilter.MyCurrentRow.Cells["CurrCode"].Value, 0);

            dlgBankJournalLineEditOtherCurrency f = new dlgBankJournalLineEditOtherCurrency();
            try
            {
                // SyncGrid stays false while the dialog is open and is set back to true in
                // finally.
                SyncGrid = false;
                int internalBankBankCode = -1;
                // Debit above zero marks income; a credit-only row is not income.
                bool IsIncome = (debit > 0);

                f.BankImportID = bankImportId;
                f.BankImportLineID =  GridFilter.CurrentID;
                f.IsIncome = IsIncome;
                // Setup must return 0 for the dialog to be shown; any other value reports an
                // insert error instead.
                int retVal = f.Setup(internalBankBankCode,
                                    recPostingAccountCode,
                                    Functions.ComboSelValue(BankImportCode),
                                    FinFunc.GetObjValInt(Functions.GetOneColFromCombo(BankImportCode, "BankBankID", "ID"), -1),
                                    GridFilter.MyCurrentRow.Cells["CurrCode"].Value,
                                    Functions.GetOneColFromCombo(BankImportCode, "ServiceGroupsCode", "ID"),
                                    Functions.GetOneColFromCombo(BankImportCode, "Entity", "ID"),
                                    "");

                f.tbDebit.Text = Functions.MakeDouble(GridFilter.MyCurrentRow.Cells["Debit"].Value);
                f.tbCredit.Text = Functions.MakeDouble(GridFilter.MyCurrentRow.Cells["Credit"].Value);
            
                // The local-currency fields show amount times rate: debit 200 at rate 0.5 shows
                // 100.
                f.tbDebit_LCY.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(GridFilter.MyCurrentRow.Cells["Debit"].Value,0) *
                                                            GetCurrencyRate(FinFunc.GetObjValInt(currID, -1), IsIncome));

                f.tbCredit_LCY.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(GridFilter.MyCurrentRow.Cells["Credit"].Value, 0) *
                                                            GetCurrencyRate(FinFunc.GetObjValInt(currID, -1), IsIncome));

                f.tbStatement.Text = GridFilter.MyCurrentRow.Cells["DataRefConceptListClientRef"].Value.ToString();

                if(retVal == 0)
                {
                    f.ShowDialog();
                    if(f.DialogResult == DialogResult.OK)
                    {
                        DBUtils.RunOneSQLwException("SELECT @procResultID AS ZZZZZ_"+ GridFilter.CurrentID, false);
                        int currentRow = GridFilter.CurrentCell.RowIndex;
                        if(currentRow > -1)
                        {
                            // Takes the booked row out of the list without reloading it.
                            GridFilter.Rows.RemoveAt(currentRow);
                        }
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }           
            catch(Exception ex)
            {
                // No transaction is opened in this handler, so errors are only shown and logged
                // with the BCC_1 prefix.
                gf.pMessage(FrameworkLang.GetMenuString(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("BCC_1: "+ex.Message);
            }
            finally
            {
                // Releases the lock on the journal grid's current BankImportL record whatever the
                // outcome.
                bool unlocked = Locking.UnlockOwnRecord("BankImportL", grdJournalLine.CurrentID);
                SyncGrid = true;
                f.Dispose();
            }
        }
        void grd_OnEditGridProperties(object sender, EventArgs e)
        {
            // Grid settings are kept under the form's Name, the same key the closing handler saves
            // with.
            GridFunctions.EditGridProperties(GridFilter, Name);
        }
        void frmBankImportGeneralCurrency_OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the list's grid layout each time the form closes.
            GridFunctions.SaveGridProperties(GridFilter, Name);
        }

    }
}
