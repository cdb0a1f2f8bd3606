/*
 * Matches imported bank lines against invoices for one chosen currency and saves the result as
 * items of a matching record. The click handler checks the currency combo, copies the lines grid
 * into a dialog where rows are ticked, and creates the matching once per form when none exists
 * yet. Each ticked row is then written in a single transaction: an item row is inserted, the
 * invoice's equalized amounts and link are updated, and the item row is filled with amounts
 * converted at the chosen exchange rates. After commit the lines grid and the user's matchings
 * grid are reloaded.
 */
using System;
using Utils;
using DatabaseUtils;
using pComponents;
using MySql.Data.MySqlClient;
using System.Data;
using GV;
using System.Windows.Forms;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneralCurrency : Repository.frmChildBase
    {
        // The automatic matching of imported lines with invoices: the currency combo, its menu
        // button, the matching (BEMatching) the items go to (-1 until it is made) with its folder
        // name and user, the exchange date choices, and the main and files grids.
        private pMultiColumnCombo cboCurrencyForAutomaticMatching;
        private ToolStripButton tsbtnBankImportMatching;
        /// <summary>
        /// Set by the first run that saves a matching; the click handler creates one only while
        /// this is -1, so later runs in the same form add their items to that matching.
        /// </summary>
        private int currentFolderPathTemplateID = -1;
        private string currentFolderName = "";
        /// <summary>
        /// Returns the logged-in user's ID; it is the user both when matchings are listed and when
        /// matchings and items are inserted.
        /// </summary>
        private int countOfExportsPerDay { get { return GV.gv.UserData.ID; } }
        /// <summary>
        /// Its Value is passed as the matching date when the matching is created.
        /// </summary>
        private pSpecialDateTimePicker chkUseCurrentExDate;
        /// <summary>
        /// When checked, every rate used for a row is replaced by the invoice's stored exchange
        /// rate.
        /// </summary>
        private pCheckBox chkUseInvoiceExDateRates;
        private pDBGridViewSpecial_Ima2 grdMain;
        private pDBGridViewSpecial_Ima2 grdFiles;

        /// <summary>
        /// The lines offered for automatic matching: a copy of the lines grid's rows with the
        /// check column in front, ticked for the menu button's run (all) and not ticked otherwise.
        /// </summary>
        private DataSet GetMatchingGrdData(bool checkAll)
        {
            // An empty grid gives null, and the caller then returns without any message.
            if (GridDialog.Rows.Count == 0)
                return null;
            // Needs GridDialog bound through a BindingSource to a DataTable; otherwise the as
            // casts give null and Copy throws. The copy lets the extra column be added without
            // touching the table the lines grid shows.
            DataTable table = ((GridDialog.DataSource as BindingSource).DataSource as DataTable).Copy();
            // The column is moved to the front; the dialog's rows are later read back by the name
            // "chk" to decide which rows to save.
            table.Columns.Add("chk", typeof(bool)).SetOrdinal(0);
            // Every row gets the same tick: all ticked for the toolbar button, all unticked for
            // any other sender.
            foreach (DataRow row in table.Rows)
                row["chk"] = checkAll;
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// Marks the invoice (or order invoice) amortised by the matching item, in the open
        /// transaction.
        /// </summary>
        private void UpdateInvoiceAmortisations(int invoiceID, int orderInvoiceID, int matchingItemID)
        {
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE Invoice SET BEmatchingItemsID = @item WHERE InvoiceID = @invoice";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@item", matchingItemID));
            // The invoice ID wins; the order invoice ID is used only when the invoice ID is -1.
            // For example, (-1, 42, 7) sets item 7 on invoice 42.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@invoice", invoiceID != -1 ? invoiceID : orderInvoiceID));
            // Runs in the transaction opened by the click handler, so a rollback there undoes this
            // link too.
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reloads the main grid (the lines) after the matching is saved.
        /// </summary>
        private void RefreshGrdMainAfterSave()
        {
            LoadImportLines();
        }

        /// <summary>
        /// Reloads the files grid (the matchings of the user) and puts it back on the given row.
        /// </summary>
        private void RefreshFilesGrd(int currentID)
        {
            // Lists only the current user's matchings.
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM BEMatching WHERE UserID = @user",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@user", countOfExportsPerDay) });
            // On a failed query the grid is left as it was.
            if (ds.BasePackage.Result != 0)
                return;
            grdFiles.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            // With -1 the grid stays where Setup leaves it; otherwise it moves to the row with
            // that ID.
            if (currentID != -1)
                grdFiles.Locate("ID", currentID);
        }

        private static class BankImportFunctions
        {
            /// <summary>
            /// Makes the matching (BEMatching) of the currency and date that the items go to: its
            /// id, -1 when it cannot be saved.
            /// </summary>
            public static int GetFolderPathID(int currencyID, int date, string folderName, int userID)
            {
                try
                {
                    // Called before the item transaction begins, and this command sets no
                    // transaction of its own.
                    MySqlCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO BEMatching (CurrencyID, MatchingDate, FolderName, UserID) VALUES (@CurrencyID, @MatchingDate, @FolderName, @UserID)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@CurrencyID", currencyID));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@MatchingDate", date));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@FolderName", folderName));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", userID));
                    cmd.ExecuteNonQuery();
                    // The new row's key is read back right after the insert and becomes the
                    // matching that every item of the run points to.
                    return DBUtils.ReturnPK("BEMatching", "ID");
                }
                catch (Exception ex)
                {
                    // Any failure is logged and turned into -1, which the caller reports and then
                    // stops on.
                    FileUtils.WriteInLogIMA("GetFolderPathID: " + ex.Message);
                    return -1;
                }
            }

            /// <summary>
            /// Adds the equalized amounts of the matching item to the invoice (in the open
            /// transaction); false when the invoice is not found.
            /// </summary>
            public static bool UpdateInvoiceEqualizedAmountsNew(int orderInvoiceID, int invoiceID, decimal credit, decimal debit, int currencyID, int matchingItemID)
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                // IFNULL makes an empty column start at 0, and the amounts are added to what is
                // there, so each call grows the totals. For example, a stored credit of 50 plus
                // @credit 20 gives 70.
                cmd.CommandText = "UPDATE Invoice SET EqualizedCredit = IFNULL(EqualizedCredit, 0) + @credit, EqualizedDebit = IFNULL(EqualizedDebit, 0) + @debit WHERE InvoiceID = @invoice";
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@credit", credit));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@debit", debit));
                // Same choice as in UpdateInvoiceAmortisations: the invoice ID unless it is -1,
                // then the order invoice ID.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@invoice", invoiceID != -1 ? invoiceID : orderInvoiceID));
                cmd.Transaction = DBUtils.dbTransaction;
                // True only when at least one invoice row was changed; no matching invoice gives
                // false, and the caller rolls back.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        private void mnuBankImportMatching_Click(object sender, EventArgs e)
        {
            // A value of 0 or less means no currency is selected.
            if (Functions.ComboSelValue(cboCurrencyForAutomaticMatching) <= 0)
            {
                DialogResult dialogResult = gf.pMessage("You Should Select a currency", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A currency whose CodeNum column is missing or unreadable gives -1 and is refused.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cboCurrencyForAutomaticMatching, "CodeNum"), -1) == -1)
            {
                DialogResult dialogResult = gf.pMessage("You Should Select a proper currency", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dlgBankImportAutoMatching dlg = new dlgBankImportAutoMatching();
            // Only the toolbar button opens the dialog with every line ticked; menu clicks start
            // with none ticked.
            DataSet ds = GetMatchingGrdData((sender == tsbtnBankImportMatching));

            if (ds == null) return;
            if (ds.Tables[0].Rows.Count == 0)
            {
                DialogResult dialogResult = gf.pMessage("There are no suitable records for matching", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A negative result from the dialog's Setup stops the run before the dialog is shown.
            if (dlg.Setup(ds) < 0)
            {
                DialogResult dialogResult = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dlg.ShowDialog();
            // Anything but OK leaves the database untouched.
            if (dlg.DialogResult != DialogResult.OK)
                return;

            // The combo's ID column, stored later as the item's CurrExRecognition.
            int CurrencyID = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cboCurrencyForAutomaticMatching, "ID"), -1);
            // The same two currency checks are made again after the dialog closes, before anything
            // is written.
            if (Functions.ComboSelValue(cboCurrencyForAutomaticMatching) < 1)
            {
                DialogResult dialogResult = gf.pMessage("You Should Select a currency", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cboCurrencyForAutomaticMatching, "CodeNum"), -1) == -1)
            {
                DialogResult dialogResult = gf.pMessage("You Should Select a proper currency", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A matching is created only when this form has none yet; if creation fails the run
            // stops and no items are written.
            if (currentFolderPathTemplateID == -1)
            {
                currentFolderPathTemplateID = BankImportFunctions.GetFolderPathID(Functions.ComboSelValue(cboCurrencyForAutomaticMatching), chkUseCurrentExDate.Value, currentFolderName, countOfExportsPerDay);
                if (currentFolderPathTemplateID == -1)
                {
                    DialogResult dialogResult = gf.pMessage("Error2523", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The outer finally disposes the dialog on every path from here, including the early
            // return after a rollback.
            try
            {
                try
                {
                    // Every item insert and update below uses DBUtils.dbTransaction, so the ticked
                    // rows are saved together or not at all.
                    DBUtils.BeginTransaction();

                    foreach (DataGridViewRow Row in dlg.grd.Rows)
                    {
                        // A null cell counts as not ticked, since Convert.ToBoolean turns null
                        // into false.
                        bool chk = Convert.ToBoolean(Row.Cells["chk"].Value);
                        if (!chk) continue;

                        int CurrencyOfCurrentRow = FinFunc.GetObjValInt(Row.Cells["pCurrencyID"].Value, 0);

                        // Invoice and order invoice IDs default to -1 when the cell is empty; -1
                        // means no link of that kind.
                        int invoiceOrderID = FinFunc.GetObjValInt(Row.Cells["invoiceOrderID"].Value, -1);
                        int orderInvoiceOrderID = FinFunc.GetObjValInt(Row.Cells["orderInvoiceOrderID"].Value, -1);
                        Equalization.InvoiceRemAmountsForEq invoiceRemAm;
                        // Supplies the invoice's currency and its stored exchange rate, used
                        // below.
                        invoiceRemAm = Equalization.GetInvoiceRemAmWithoutCurrentRecordNew(invoiceOrderID, orderInvoiceOrderID, -1, -1, -1);

                        // Rate from the row's currency to the currency chosen in the combo; it
                        // converts the row's amounts and is stored as CurrExRate and
                        // EquCurrExRate.
                        decimal CurrentCurrExRate = Currency.GetExchangeRateDecimal(CurrencyOfCurrentRow, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cboCurrencyForAutomaticMatching, "ID"), -1));
                        decimal DebitEquCalculationCurrEx;
                        DebitEquCalculationCurrEx = CurrentCurrExRate;

                        decimal CurrentExRateOfInvoce;
                        decimal CurrentExRateOfBEintPartnerCurrency;
                        // Rate from the row's currency to the invoice's currency, compared below
                        // with the invoice's stored rate.
                        CurrentExRateOfInvoce = Currency.GetExchangeRateDecimal(CurrencyOfCurrentRow, invoiceRemAm.invoiceCurrencyID);
                        CurrentExRateOfBEintPartnerCurrency = invoiceRemAm.invoiceExchangeRate;

                        // With invoice-date rates, both sides of the rate difference used for the
                        // equalized amounts are the same value, so that difference is zero. For
                        // example, invoice rate 1.10 gives 1.10 - 1.10 = 0.
                        if (chkUseInvoiceExDateRates.Checked)
                        {
                            CurrentExRateOfInvoce = CurrentExRateOfBEintPartnerCurrency;
                            CurrentCurrExRate = CurrentExRateOfBEintPartnerCurrency;
                            DebitEquCalculationCurrEx = CurrentExRateOfBEintPartnerCurrency;
                        }

                        int Equ1Am = FinFunc.GetObjValInt(Row.Cells["Equ1AmRow"].Value, 0);
                        decimal EqualizationDebitAmount = FinFunc.GetObjValDecimal(Row.Cells["EqualizationDebitAmountRow"].Value);
                        decimal EqualizationCreditAmount = FinFunc.GetObjValDecimal(Row.Cells["EqualizationCreditAmountRow"].Value);
                        decimal CreditAmount = FinFunc.GetObjValDecimal(Row.Cells["CreditAmountRow"].Value);
                        decimal DebitAmount = FinFunc.GetObjValDecimal(Row.Cells["DebitAmountRow"].Value);

                        // The part of the equalization amount not covered by the bank amount,
                        // never below 0. For example, equalization credit 100 and debit 0 against
                        // bank credit 70 and debit 0 gives 100 - 70 = 30; a bank amount of 120
                        // would give -20, kept as 0.
                        decimal remainingAmount = System.Math.Abs(EqualizationCreditAmount - EqualizationDebitAmount) - System.Math.Abs(CreditAmount - DebitAmount);
                        if (remainingAmount < 0)
                            remainingAmount = 0;

                        // Amounts in the combo currency, rounded to 2 places with Math.Round's
                        // default midpoint-to-even rule. For example, 70 at rate 1.0835 is 75.845,
                        // which becomes 75.84.
                        decimal pCreditAmount = Math.Round(CreditAmount * CurrentCurrExRate, 2);
                        decimal pDebitAmount = Math.Round(DebitAmount * CurrentCurrExRate, 2);
                        decimal pEqualizationCreditAmount = Math.Round(EqualizationCreditAmount * CurrentCurrExRate, 2);
                        decimal pEqualizationDebitAmount = Math.Round(EqualizationDebitAmount * CurrentCurrExRate, 2);

                        int BEmatchingItemsID = FinFunc.GetObjValInt(Row.Cells["BEmatchingItemsIDRow"].Value, -1);
                        // A null cell here makes ToString throw; the catch below then rolls back
                        // the whole run.
                        string BEmatchingComment = Row.Cells["BEmatchingComment"].Value.ToString();
                        string BEmatchingFullComment = Row.Cells["BEmatchingFullComment"].Value.ToString();

                        // Rows with nothing to equalize are skipped before anything is written for
                        // them.
                        if (EqualizationCreditAmount == 0 && EqualizationDebitAmount == 0)
                            continue;

                        /*Create BEmatchingItems Record*/
                        MySqlCommand myCommand = DBUtils.CommandInsert();
                        // The item row is inserted nearly empty to get its key; the update further
                        // down fills in the amounts.
                        myCommand.CommandText = "INSERT INTO BEmatchingItems (BEMatchingID, UserID, BEmatchingMatchType) " +
                        "VALUES(@BEMatchingID, @UserID, @BEmatchingMatchType)";

                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32("@BEMatchingID", currentFolderPathTemplateID));
                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", countOfExportsPerDay));
                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32("@BEmatchingMatchType", Row.Cells["BEMatchingMatchType"].Value));

                        myCommand.Transaction = DBUtils.dbTransaction;
                        int nret = myCommand.ExecuteNonQuery();

                        int CurrentlyCreatedBEmatchingItemsID;
                        // This key ties together the item update, the invoice equalized amounts
                        // and the invoice link for this row.
                        CurrentlyCreatedBEmatchingItemsID = DBUtils.ReturnPK("BEMatchingItems", "ID");

                        DBUtils.RunOneSQLwException("UPDATE BEmatching SET BEmatchingLocked = 1 WHERE BEmatching.BEMatchingID = " + FinFunc.GetObjValInt(Row.Cells["BEMatchingMatchType"].Value, -1), false);

                        //InvoceEqualizedAmounts
                        decimal invoceCreditEqualizedAmount = 0;
                        // At most one of these two ends up non-zero for a row; which one depends
                        // on the side and on the sign of the rate difference.
                        decimal invoceDebitEqualizedAmount = 0;

                        // The credit side is used whenever there is an equalization credit. For
                        // example, credit 100, remaining 30, invoice stored rate 1.10 and current
                        // rate 1.05 give 70 × 0.05 = 3.5, a positive difference that goes to the
                        // debit amount. With the rates swapped it is -3.5, whose sign is turned
                        // and which goes to the credit amount.
                        if (EqualizationCreditAmount != 0)
                        {
                            decimal InvoceForEqualizationDiff = (EqualizationCreditAmount - remainingAmount)
                                                                 * (CurrentExRateOfBEintPartnerCurrency - CurrentExRateOfInvoce);
                            if (InvoceForEqualizationDiff < 0)
                                invoceCreditEqualizedAmount = Functions.MyRound((System.Decimal)InvoceForEqualizationDiff)
                                       * (decimal)(-1);
                            else
                                invoceDebitEqualizedAmount = Functions.MyRound((System.Decimal)InvoceForEqualizationDiff);
                        }
                        else
                        {
                            // On the debit side the mapping is the other way round: a negative
                            // difference becomes a debit amount and a positive one a credit
                            // amount.
                            decimal InvoceForEqualizationDiff = (EqualizationDebitAmount - remainingAmount)
                                                                 * (CurrentExRateOfBEintPartnerCurrency - CurrentExRateOfInvoce);
                            if (InvoceForEqualizationDiff < 0)
                                invoceDebitEqualizedAmount = Functions.MyRound((System.Decimal)InvoceForEqualizationDiff)
                                                                *(decimal)(-1);
                            else
                                invoceCreditEqualizedAmount = Functions.MyRound((System.Decimal)InvoceForEqualizationDiff);
                        }

                        // The invoice totals are updated only for a row with a linked invoice or
                        // order invoice and Equ1AmRow equal to 1.
                        if (((invoiceOrderID != -1) || (orderInvoiceOrderID != -1)) && Equ1Am == 1)
                        {
                            string SQLForBookInfo = "";
                            if (invoiceOrderID != -1)
                                SQLForBookInfo = string.Format("SELECT BookTypeID FROM Invoice WHERE Invoice.InvoiceID = {0}", invoiceOrderID);
                            else
                                SQLForBookInfo = string.Format("SELECT BookTypeID FROM Invoice WHERE Invoice.InvoiceID = {0}", orderInvoiceOrderID);
                            // A failed query, no invoice row or an empty BookTypeID skips the
                            // update without any error.
                            Definitions.TDataSetStruct SQLForBookInfoDS = DBUtils.GetDataSet(SQLForBookInfo);
                            if (SQLForBookInfoDS.BasePackage.Result == 0)
                            {
                                if (SQLForBookInfoDS.dataSet.Tables[0].Rows.Count > 0)
                                {
                                    if (!gf.IsNullOrDBNull(SQLForBookInfoDS.dataSet.Tables[0].Rows[0]["BookTypeID"]))
                                    {
                                        // Adds the row's unconverted equalization amounts. If no
                                        // invoice row is changed, everything written in this run
                                        // is rolled back and the loop stops.
                                        if (!BankImportFunctions.UpdateInvoiceEqualizedAmountsNew(orderInvoiceOrderID, invoiceOrderID, EqualizationCreditAmount, EqualizationDebitAmount, CurrencyOfCurrentRow, CurrentlyCreatedBEmatchingItemsID))
                                        {
                                            DBUtils.Rollback();
                                            DialogResult dialogResult = gf.pMessage("Error2523", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        myCommand = DBUtils.CommandUpdate();
                        String myStrUpdate = "";
                        myStrUpdate = "UPDATE BEmatchingItems " +
                        "SET BEmatchingItemsDebitAmount = @BEmatchingItemsDebitAmount, BEmatchingItemsCreditAmount = @BEmatchingItemsCreditAmount, " +
                        "BEmatchingItemsIndex = @BEmatchingItemsIndex, BEmatchingItemsMatchType = @BEmatchingItemsMatchType, " +
                        "CurrencyID = @CurrencyID, BEmatchingItemsValueDate = @BEmatchingItemsValueDate, " +
                        "BEmatchingItemsPCurrencyAmountDebit = @BEmatchingItemsPCurrencyAmountDebit, BEmatchingItemsPCurrencyAmountCredit = @BEmatchingItemsPCurrencyAmountCredit, " +
                        "BEmatchingItemComment = @BEmatchingItemComment, BEmatchingItemsDateNum = @BEmatchingItemsDateNum, " +
                        "FSDocumentsID = @FSDocumentsID, llInvoiceOrderID = @llInvoiceOrderID, llOrderInvoiceOrderID = @llOrderInvoiceOrderID, " +
                        "CreatedByUserID = @CreatedByUserID, EqualizationDebitAmount = @EqualizationDebitAmount, EqualizationCreditAmount = @EqualizationCreditAmount, " +
                        "CurrExRate = @CurrExRate, EquCurrExRate = @EquCurrExRate,  " +
                        "CreditAmortisationAmount = @CreditAmortisationAmount, DebitAmortisationAmount = @DebitAmortisationAmount,  " +
                        "EQPCreditAccountID = @EQPCreditAccountID, EQPDebitAccountID = @EQPDebitAccountID,  " +
                        "InvoceDebitEqualizedAmount = @InvoceDebitEqualizedAmount, InvoceCreditEqualizedAmount = @InvoceCreditEqualizedAmount,  " +
                        "CurrExRecognition = @CurrExRecognition WHERE BEmatchingItemsID = " + CurrentlyCreatedBEmatchingItemsID;
                        myCommand.CommandText = myStrUpdate;

                        // Only when equalization exceeds the bank amount are the excess amounts
                        // stored: first in the row's currency, then from the converted values. In
                        // the 100 against 70 example the first is 30; otherwise both are 0.
                        if (System.Math.Abs(EqualizationCreditAmount - EqualizationDebitAmount) > System.Math.Abs(CreditAmount - DebitAmount))
                        {
                            myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BEmatchingItemsDebitAmount", Math.Abs(System.Math.Abs(EqualizationCreditAmount - EqualizationDebitAmount) - System.Math.Abs(CreditAmount - DebitAmount))));
                            myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BEmatchingItemsCreditAmount", Math.Abs(System.Math.Abs(pEqualizationCreditAmount - pEqualizationDebitAmount) - System.Math.Abs(pCreditAmount - pDebitAmount))));
                        }
                        else
                        {
                            myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BEmatchingItemsDebitAmount", 0));
                            myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BEmatchingItemsCreditAmount", 0));
                        }

                        // The next index after the highest one already in this matching, looked up
                        // again for every saved row.
                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32("@BEmatchingItemsIndex", FinFunc.GetMaxBEmatchingItemsIndex(currentFolderPathTemplateID) + 1));
                        myCommand.Parameters.Add(DBUtils.GetDBParamString("@BEmatchingItemsMatchType", Row.Cells["BEmatchingItemsMatchType"].Value.ToString()));
                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CurrencyID", BEmatchingItemsID));
                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32("@BEmatchingItemsValueDate", Functions.ComboSelValue(cboCurrencyForAutomaticMatching)));
                        myCommand.Parameters.Add(DBUtils.GetDBParamDate("@BEmatchingItemsDateNum", CurrencyOfCurrentRow));

                        if (invoiceOrderID != -1)
                            myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@llInvoiceOrderID", 7));
                        else
                            myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@llInvoiceOrderID", 8));

                        // Records the row's own item ID from the grid, which is -1 when the cell
                        // is empty.
                        myCommand.Parameters.Add(DBUtils.GetDBParamString("@BEmatchingItemComment", "BEmatchingItemsID: " + BEmatchingItemsID.ToString()));

                        if (orderInvoiceOrderID != -1)
                            myCommand.Parameters.Add(DBUtils.GetDBParamString("@llOrderInvoiceOrderID", BEmatchingFullComment));
                        else
                            myCommand.Parameters.Add(DBUtils.GetDBParamString("@llOrderInvoiceOrderID", BEmatchingComment));

                        myCommand.Parameters.Add(DBUtils.GetDBParamString("@FSDocumentsID", BEmatchingComment + " "));

                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@BEmatchingItemsPCurrencyAmountDebit", EqualizationCreditAmount));
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@BEmatchingItemsPCurrencyAmountCredit", EqualizationDebitAmount));

                        // The amounts converted to the combo currency are stored as the
                        // amortisation amounts.
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@CreditAmortisationAmount", pEqualizationCreditAmount));
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@DebitAmortisationAmount", pEqualizationDebitAmount));

                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EQPCreditAccountID", invoiceOrderID));
                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EQPDebitAccountID", orderInvoiceOrderID));

                        // Support users are stored with no creator, and every other user with
                        // their own ID.
                        if (gv.UserData.isSupport)
                            myCommand.Parameters.Add(DBUtils.GetDBParameter("@CreatedByUserID", MySqlDbType.Int32, DBNull.Value));
                        else
                            myCommand.Parameters.Add(DBUtils.GetDBParamInt32("@CreatedByUserID", gv.UserData.ID));

                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@EqualizationDebitAmount", EqualizationCreditAmount));
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@EqualizationCreditAmount", EqualizationDebitAmount));

                        // The invoice equalized amounts from the rate difference computed above.
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@InvoceDebitEqualizedAmount", invoceDebitEqualizedAmount));
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@InvoceCreditEqualizedAmount", invoceCreditEqualizedAmount));

                        myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CurrExRecognition", CurrencyID));
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@CurrExRate", CurrentCurrExRate));
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@EquCurrExRate", DebitEquCalculationCurrEx));

                        myCommand.Transaction = DBUtils.dbTransaction;
                        int ret = myCommand.ExecuteNonQuery();

                        // Links the invoice or order invoice to the new item whenever either ID is
                        // set.
                        if (invoiceOrderID != -1 || orderInvoiceOrderID != -1)
                            UpdateInvoiceAmortisations(invoiceOrderID, orderInvoiceOrderID, CurrentlyCreatedBEmatchingItemsID);
                    }

                    Definitions.TBaseStruct pResultBP = DBUtils.Commit();

                    // The grids are reloaded only when the main grid has a current row.
                    int prevRow = grdMain.CurrentCell.RowIndex;
                    if (prevRow > -1)
                    {
                        RefreshGrdMainAfterSave();
                        // The files grid is reloaded and put back on the matching it showed
                        // before.
                        RefreshFilesGrd(grdFiles.CurrentID);
                    }

                }
                catch (Exception ex)
                {
                    // Any exception inside the loop or the commit undoes all writes since
                    // BeginTransaction, then shows a message and logs the form name with the
                    // error.
                    DBUtils.Rollback();
                    DialogResult dialogResult = gf.pMessage("Error2523", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FileUtils.WriteInLogIMA(this.Name + ": mnuBankImportMatching_Click: " + ex.Message);
                }
            }
            finally
            {
                // Runs after both a successful save and a failed one.
                dlg.Dispose();
            }
        }
    }
}
