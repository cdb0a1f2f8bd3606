/*
 * Pairs the rows of a bank-card statement with the bank book's records and writes the pairs as new
 * bank-book records. A semicolon-separated card file can be read into a DataSet, and
 * populate_cFile and populate_cBankCard load the two grids from the database. issuerMatching joins
 * each file row to every bank row with the same subject and shows the pairs in a dialog. For each
 * ticked pair it then inserts and fills a grid_bank_account record inside one database transaction
 * and moves the related documentation rows onto it. Both grids are reloaded afterwards. The bank
 * book id is cached in currentGrBaID: it is created once on the first pairing and reused by both
 * loaders.
 */
using System;
using System.Data;
using global::Utils;
using Repository;
using DatabaseUtils;
using Utils.Definitions;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportBankCard : frmChildBase
    {
        // The pairing of the card file's records with the bank's records: the bank combo, the
        // file and bank record grids, the search box, the bank book (-1 until it is looked up),
        // and the user and period it is kept for.
        private pComponents.pMultiColumnCombo pCbGridBank;
        private pComponents.pDBGridViewSpecial_Ima2 pGrid_Files;
        private pComponents.pDBGridViewSpecial_Ima2 pGrid_Zar;
        private pComponents.pTextBox pEdFind;
        private int currentGrBaID = -1;
        /// <summary>
        /// Read from the global user data on every access rather than stored, so it follows whoever
        /// is logged in when a query runs.
        /// </summary>
        private int currentUser { get { return GV.gv.UserData.ID; } }
        private int currentPer = 0;

        /// <summary>
        /// Reloads the bank's records (those of the bank book) into the bank grid.
        /// </summary>
        private void populate_cBankCard()
        {
            // Loads all records whose grama_id is the cached bank book; while currentGrBaID is
            // still -1 this binds -1 as the parameter.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM grid_bank_account WHERE grama_id = @grama_id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@grama_id", currentGrBaID) });
            // On a failed query the grid is not touched and keeps whatever it showed before.
            if (ds.BasePackage.Result == 0)
                pGrid_Zar.Setup(ds.dataSet, "grba_id", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Reloads the card file's records into the file grid and puts it back on the given row.
        /// </summary>
        private void populate_cFile(int currentID)
        {
            // The documentation rows are filtered by the same bank book id used for the bank grid,
            // so both grids follow one currentGrBaID.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM gridbankaccountdocumentation WHERE grbadoc_grba_id = @grba_id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@grba_id", currentGrBaID) });
            // A failed query leaves the file grid as it was and skips the relocate below.
            if (ds.BasePackage.Result != 0)
                return;
            pGrid_Files.Setup(ds.dataSet, "grbadoc_id", GV.gv.UserData.HeadersMultiline);
            // Passing -1 skips relocating, which is how issuerMatching reloads after pairing.
            if (currentID != -1)
                pGrid_Files.Locate("grbadoc_id", currentID);
        }

        /// <summary>
        /// Links the card document of the paired bank record to the new record (in the open
        /// transaction).
        /// </summary>
        private void updateCardDocument(int gridBankAccountID, int documentID, int newRecordID)
        {
            MySqlCommand cmd = DBUtils.CommandUpdate();
            // Moves every documentation row from the old record id to the new one, so a record
            // with several documents has all of them moved.
            cmd.CommandText = "UPDATE gridbankaccountdocumentation SET grbadoc_grba_id = @new WHERE grbadoc_grba_id = @old";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@new", newRecordID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@old", gridBankAccountID));
            // Joins the transaction that issuerMatching opened with DBUtils.BeginTransaction, so
            // the move is undone with the rest of the pairing on rollback.
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Database helpers used only by the pairing: one creates the bank book and one records the
        /// card document of a corrected record.
        /// </summary>
        private static class BankCardFunctions
        {
            /// <summary>
            /// The bank book of the bank for the user and period: a new one made for it; -1 when
            /// it cannot be saved.
            /// </summary>
            public static int GetGridBankAccountID(int bankID, int bookID, int userID, int period)
            {
                try
                {
                    // Sets no transaction on the command, so the new row is written on its own;
                    // issuerMatching calls this before it begins its transaction.
                    MySqlCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO grid_bank_account (grba_gb_id, grba_user_id, grba_per) VALUES (@gb_id, @user_id, @per)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@gb_id", bankID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@user_id", userID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@per", period));
                    cmd.ExecuteNonQuery();
                    // Returns the primary key of the row just inserted into grid_bank_account,
                    // which issuerMatching then caches in currentGrBaID.
                    return DBUtils.ReturnPK("grid_bank_account", "grba_id");
                }
                catch (Exception ex)
                {
                    // Any failure is only logged here, and the caller sees -1, which it reports to
                    // the user as a processing error.
                    FileUtils.WriteInLogIMA("GetGridBankAccountID: " + ex.Message);
                    return -1;
                }
            }

            /// <summary>
            /// Adds the card document of a corrected record (in the open transaction).
            /// </summary>
            public static bool InsertBankCardDocument(int documentID, int gridBankAccountID, decimal amount, decimal amountCurrency, int type, int newRecordID)
            {
                // The new record's id is stored in grbadoc_new_grba_id, so the document keeps a
                // link both to the corrected record and to its replacement.
                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO gridbankaccountdocumentation (grbadoc_grba_id, grbadoc_amount, grbadoc_amount_currency, grbadoc_type, grbadoc_new_grba_id) VALUES (@grba_id, @amount, @amount_currency, @type, @new_id)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@grba_id", gridBankAccountID));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amount", amount));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amount_currency", amountCurrency));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@type", type));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@new_id", newRecordID));
                cmd.Transaction = DBUtils.dbTransaction;
                // True when the insert affected at least one row; exceptions are not caught here
                // and reach the catch in issuerMatching, which rolls back.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// konverzia
        /// </summary>
        static DataSet read(string sFileName)
        {
            DataSet retval = new DataSet();
            DataTable tbl = new DataTable();

            try
            {
                // TextFieldParser is disposed by the using block even when reading fails partway.
                using (Microsoft.VisualBasic.FileIO.TextFieldParser reader = new Microsoft.VisualBasic.FileIO.TextFieldParser(sFileName))
                {
                    // Fields are split on semicolons, and a quoted field may contain semicolons
                    // without being split.
                    reader.SetDelimiters(new string[] { ";" });
                    reader.HasFieldsEnclosedInQuotes = true;

                    // The first line supplies the column names; an empty file returns null here,
                    // so the loop below throws and only the empty table is returned.
                    string[] colFields = reader.ReadFields();

                    foreach (string column in colFields)
                    {
                        var dataColumn = new DataColumn(column);
                        dataColumn.AllowDBNull = true;
                        tbl.Columns.Add(dataColumn);
                    }

                    while (!reader.EndOfData)
                    {
                        string[] fieldData = reader.ReadFields();

                        for (int i = 0; i < fieldData.Length; i++)
                        {
                            // Empty fields become null, which the nullable columns accept, so
                            // blanks reach the table as DBNull instead of empty strings.
                            if (fieldData[i] == "")
                                fieldData[i] = null;
                        }

                        // A line with more fields than there are columns makes Rows.Add throw, and
                        // reading stops at that line.
                        tbl.Rows.Add(fieldData);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are only logged; the rows read before the error are still returned.
                FileUtils.WriteInLogIMA("frmBankImport_BankCards read - " + e.Message);
            }

            // The table is added in every case, so callers always find Tables[0], possibly with no
            // rows or columns.
            retval.Tables.Add(tbl);
            return retval;
        }

        /// <summary>
        /// spoji pohyby s dokladmi, vykona presuny v banke a aktualizuje statusy dokladov 
        /// </summary>
        void issuerMatching(object sender, EventArgs e)
        {
            // With nothing to pair on either side the handler returns without a message.
            if ((pGrid_Files.RowCount == 0) || (pGrid_Zar.RowCount == 0))
                return;

            // limitne vyselektovanie jednej banky
            if (Functions.ComboSelValue(pCbGridBank) < 1)
            {
                Utils.gf.pMessage("Pred importom je treba vybrať banku!",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // vybrana banka musi mat priradeny ucet
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(pCbGridBank, "gb_id", "gb_grama_id"), -1) == -1)
            {
                // The bank's gb_grama_id is read from the selected combo row; a missing value maps
                // to -1, which stops the import.
                Utils.gf.pMessage("Vybraná banka nemá priradený účet!",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // bankova kniha
            if (currentGrBaID == -1)
            {
                // kniha pre vybranu banku
                currentGrBaID = BankCardFunctions.GetGridBankAccountID(Functions.ComboSelValue(pCbGridBank), -1, currentUser, currentPer);

                // none, zobraz spravu
                if (currentGrBaID == -1)
                {
                    // This shows when GetGridBankAccountID returned -1; currentGrBaID stays -1, so
                    // the next attempt tries to create the book again.
                    Utils.gf.pMessage("Chyba pri spracovaní!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            DataSet dsGrid_Files = new DataSet();
            // This table holds one row per matched pair and is shown in the confirmation dialog;
            // the second loop below reads the same columns back by name.
            DataTable dtGrid_Zar = new DataTable("dtGridBankAccountForBankCard");

            dtGrid_Zar.Columns.Add(new DataColumn("colSelect", typeof(bool)));
            dtGrid_Zar.Columns.Add(new DataColumn("colAccDate", typeof(string)));
            dtGrid_Zar.Columns.Add(new DataColumn("colCardNumber", typeof(int)));
            dtGrid_Zar.Columns.Add(new DataColumn("colHomeSum", typeof(decimal)));
            dtGrid_Zar.Columns.Add(new DataColumn("colDoklad", typeof(string)));
            dtGrid_Zar.Columns.Add(new DataColumn("colAccountName", typeof(string)));
            dtGrid_Zar.Columns.Add(new DataColumn("colSum", typeof(decimal)));
            dtGrid_Zar.Columns.Add(new DataColumn("colBankID", typeof(int)));
            dtGrid_Zar.Columns.Add(new DataColumn("colKod", typeof(string)));
            dtGrid_Zar.Columns.Add(new DataColumn("colAccountingBookID", typeof(int)));
            dtGrid_Zar.Columns.Add(new DataColumn("colPer", typeof(int)));
            dtGrid_Zar.Columns.Add(new DataColumn("colGridBankAccountIDNew", typeof(int)));
            dtGrid_Zar.Columns.Add(new DataColumn("colCorrection", typeof(int)));
            dtGrid_Zar.Columns.Add(new DataColumn("colOperationID", typeof(int)));

            // Every file row is compared with every bank row, so a file row matching two bank rows
            // yields two pairs and a row matching none yields nothing.
            foreach (DataGridViewRow pGrid_Files_Row in pGrid_Files.Rows)
            {
                // vypustit prazdne riadky
                if (pGrid_Files_Row.Cells["colAccDate"].Value.ToString() == "")
                    continue;

                foreach (DataGridViewRow pGrid_Zar_Row in pGrid_Zar.Rows)
                {
                    // Rows are matched only on the text of colSubject; amounts play no part in the
                    // match and only decide the preselection below.
                    if (pGrid_Zar_Row.Cells["colSubject"].Value.ToString() == pGrid_Files_Row.Cells["colSubject"].Value.ToString())
                    {
                        // spojit oba riadky
                        DataRow rw = dtGrid_Zar.NewRow();

                        // The period comes from currentPer, not from either grid row.
                        rw["colPer"] = currentPer;
                        rw["colAccountingBookID"] = pGrid_Files_Row.Cells["colAccountingBookID"].Value;
                        rw["colGridBankAccountIDNew"] = pGrid_Zar_Row.Cells["colGridBankAccountIDNew"].Value;
                        rw["colAccDate"] = pGrid_Zar_Row.Cells["colAccDate"].Value;
                        // The file's card number lands in colCardNumber, which later becomes the
                        // document type unless it is below 100.
                        rw["colCardNumber"] = pGrid_Files_Row.Cells["colCardNo"].Value;
                        rw["colHomeSum"] = pGrid_Files_Row.Cells["colAmount"].Value;
                        rw["colDoklad"] = pGrid_Files_Row.Cells["colDocNumber"].Value;
                        rw["colAccountName"] = pGrid_Zar_Row.Cells["colPartnerName"].Value;
                        rw["colSum"] = pGrid_Zar_Row.Cells["colBankAccountNumber"].Value;
                        rw["colBankID"] = pGrid_Zar_Row.Cells["colGbID"].Value;
                        rw["colKod"] = pGrid_Zar_Row.Cells["colCode"].Value;
                        rw["colOperationID"] = pGrid_Zar_Row.Cells["colOperationIDNew"].Value;

                        // ak su rovnake ciastky, riadok je predvybrany
                        if (FinFunc.GetObjValDecimal(pGrid_Zar_Row.Cells["colBankAccountNumber"].Value, 0, false) ==
                            FinFunc.GetObjValDecimal(pGrid_Files_Row.Cells["colAmount"].Value, 0, false))
                            rw["colSelect"] = 1;
                        else
                            rw["colSelect"] = 0;

                        // colCorrection carries the bank row's colPaymentOrderID_New; the loop
                        // later treats the value 1 as a corrected record.
                        rw["colCorrection"] = pGrid_Zar_Row.Cells["colPaymentOrderID_New"].Value;

                        dtGrid_Zar.Rows.Add(rw);
                    }
                }
            }

            dsGrid_Files.Tables.Add(dtGrid_Zar);

            // zobrazenie pred sparovanim
            dlgBankImportCardMatching z = new dlgBankImportCardMatching();

            // generacia dat pre tabulku
            z.grdBank.Setup(dsGrid_Files, "colAccountingBookID", GV.gv.UserData.HeadersMultiline);

            // The user can untick or tick pairs in the dialog; only the ticked ones are written.
            z.ShowDialog();
            if (z.DialogResult != DialogResult.OK)
            {
                // On cancel nothing is written, but both grids are still reloaded, the file grid
                // without relocating.
                z.Dispose();
                populate_cBankCard();
                populate_cFile(-1);
                return;
            }
            
            // start
            dlgProgressBar p = new dlgProgressBar();
            p.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Párovanie položiek banky s položkami účtovných dokladov!");
            p.Text = pLanguageClass.lngMain.TranslateOneValue("Párovanie položiek banky s položkami účtovných dokladov!");
            p.Show(this);

            // The bar counts every row in the dialog, ticked or not, since each step below adds
            // one for every row.
            p.progBar.Maximum = z.grdBank.Rows.Count;
            p.progBar.Value = 0; ;

            try
            {
                // Everything from here to Commit runs in one transaction; any exception rolls all
                // of it back in the catch below.
                DBUtils.BeginTransaction();

                // najdi si aktualne cislo dokladu
                TDataSetStruct s = DBUtils.GetDataSet(@"select * from grid_bank_account where grba_id = " + currentGrBaID);

                int CardNumber = 0;
                try
                {
                    // The bank book's grba_issuer_number is the fallback document type; a missing
                    // row or column leaves it at 0, because the error is swallowed.
                    CardNumber = FinFunc.GetObjValInt(s.dataSet.Tables[0].Rows[0]["grba_issuer_number"], 0);
                }
                catch { }     

                // pre vsetky zaznamy
                foreach (DataGridViewRow pGrid_Files_Row in z.grdBank.Rows)
                {
                    // ak je zaskrtnute
                    if (Utils.gf.SetBoolFromObject(pGrid_Files_Row.Cells["colSelect"].Value))
                    {
                        // -1 here means the pair has no existing bank record; that decides the
                        // document kind and whether documents are moved.
                        int GridBankAccountIDNew = FinFunc.GetObjValInt(pGrid_Files_Row.Cells["colGridBankAccountIDNew"].Value, -1);
                        int Correction = FinFunc.GetObjValInt(pGrid_Files_Row.Cells["colCorrection"].Value, 0);
                        // HomeSum is the amount from the card file, and HomeSumOri is the amount
                        // of the bank row, carried in colSum.
                        decimal HomeSum = FinFunc.GetObjValDecimal(pGrid_Files_Row.Cells["colHomeSum"].Value, 0, false);
                        decimal HomeSumOri = FinFunc.GetObjValDecimal(pGrid_Files_Row.Cells["colSum"].Value, 0, false);
                        string AccDate = pGrid_Files_Row.Cells["colAccDate"].Value.ToString();

                        // The amount is split into a debit bd and a credit bk: with HomeSum 100
                        // and HomeSumOri 120, bd is 100 and bk 0; with HomeSum 150 and HomeSumOri
                        // 120, bd is 120 and bk 30.
                        decimal bd = 0;
                        decimal bk = 0;

                        // debit je sum => home, kredit => sum-home
                        if (HomeSumOri >= HomeSum)
                        {
                            bd = HomeSum;
                        }
                        else
                        {
                            // kredit
                            bd = HomeSumOri;
                            bk = HomeSum - HomeSumOri;
                        }

                        // A card number below 100 is replaced by the bank book's issuer number
                        // read above; for example 42 becomes that number and 512 stays 512.
                        int type = FinFunc.GetObjValInt(pGrid_Files_Row.Cells["colCardNumber"].Value, 0);
                        if (type < 100)
                            type = CardNumber;

                        // A missing operation id becomes -1 and is also used in the text stored in
                        // grba_bank_account_owner_date below.
                        int operationID = FinFunc.GetObjValInt(pGrid_Files_Row.Cells["colOperationID"].Value, -1);
                        string AccountName = pGrid_Files_Row.Cells["colAccountName"].Value.ToString();

                        // Pairs with a zero debit write nothing: either HomeSum is 0 with a bank
                        // amount at least as large, or the bank amount is 0 while the file amount
                        // is larger.
                        if (bd != 0)
                        {
                            // novy zaznam
                            MySqlCommand insertCommand = DBUtils.CommandInsert();

                            // The insert creates a bare record under the bank book; the UPDATE
                            // further down fills its remaining columns by its new id.
                            insertCommand.CommandText = @"INSERT INTO grid_bank_account(grama_id
                                                              , grba_per
                                                              , grba_accounting_book_id
                                                        )
                                                                 VALUES(
                                                               @grama_id
                                                              , @grba_per
                                                              , @grba_accounting_book_id
                                                           )";

                            MySqlParameter pinsertGramaID = insertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@grama_id", currentGrBaID));
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@grba_per", currentPer));
                            // The accounting book id comes from the file row through the dialog
                            // grid.
                            MySqlParameter pinsertAccountingBookID = insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@grba_accounting_book_id", pGrid_Files_Row.Cells["colAccountingBookID"].Value));

                            insertCommand.Transaction = DBUtils.dbTransaction;
                            int res1 = insertCommand.ExecuteNonQuery();

                            // LAST_INSERT_ID is per connection, so it returns the id of the insert
                            // just above as long as no other insert runs in between.
                            int lastID = DBUtils.ReturnPK(@"select LAST_INSERT_ID() as grba_id"
                                                          , @"grba_id");

                            DBUtils.RunOneSQLwException(@"update gridbankaccountdocumentation set grbadoc_grba_id = " + FinFunc.GetObjValInt(pGrid_Files_Row.Cells["colAccountingBookID"].Value, -1).ToString(), false);

                            // karta dokladu v banke - ak je to korigovany doklad
                            if ((GridBankAccountIDNew != -1) && (Correction == 1))
                            {
                                string SQLDoc = "";
                                SQLDoc = string.Format(@"select * from grid_bank_account where grba_id = {0}", GridBankAccountIDNew);
                                TDataSetStruct sDoc = DBUtils.GetDataSet(SQLDoc);

                                // The card document is added only when the referenced record
                                // exists and is not closed; otherwise the pair is still written,
                                // without a document.
                                if (sDoc.BasePackage.Result == 0)
                                {
                                    if (sDoc.dataSet.Tables[0].Rows.Count > 0)
                                    {
                                        if (!Utils.gf.SetBoolFromObject(sDoc.dataSet.Tables[0].Rows[0]["grba_closed"]))
                                        {
                                            // The new record's id is passed on, so the document
                                            // links the corrected record to its replacement.
                                            if (!BankCardFunctions.InsertBankCardDocument(-1, GridBankAccountIDNew, HomeSum, 0, type, lastID))
                                            {
                                                // This path rolls back and returns directly, so the
                                                // grid reloads at the end are skipped; the finally
                                                // block still disposes the dialog.
                                                DBUtils.Rollback();
                                                Utils.gf.pMessage("Chyba pri spracovaní!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                        }
                                    }
                                }
                            }

                            // The update writes into the record inserted above, by lastID, inside
                            // the same transaction.
                            MySqlCommand updateCommand = DBUtils.CommandUpdate();

                            string SQL = "";
                            SQL = @"UPDATE grid_bank_account SET 
                                grba_issuer_date = @grba_issuer_date
                              , grba_card_number = @grba_card_number
                              , grba_operation_id = @grba_operation_id
                              , grba_payment_order_id = @grba_payment_order_id
                              , grba_bank_account_number = @grba_bank_account_number
                              , grba_bank_account_owner_number = @grba_bank_account_owner_number
                              , grba_bank_account_owner_date = @grba_bank_account_owner_date
                              , grba_subject = @grba_subject
                              , grba_sum = @grba_sum
                              , grba_home_sum = @grba_home_sum
                              , grba_debit = @grba_debit
                              , grba_gb_id = @grba_gb_id
                              , grba_user_id = @grba_user_id
                              , grba_balance = @grba_balance
                              , grba_debit_home = @grba_debit_home
                              , grba_credit_home = @grba_credit_home
                                WHERE grba_id = " + lastID;

                            updateCommand.CommandText = SQL;

                            updateCommand.Parameters.Add(DBUtils.GetDBParamString("@grba_issuer_date", AccDate));
                            // The card number is one past the last number
                            // FinFunc.GetLastCardNumber reports for the bank book, looked up anew
                            // for each pair.
                            updateCommand.Parameters.Add(DBUtils.GetDBParamInt32("@grba_card_number", FinFunc.GetLastCardNumber(currentGrBaID) + 1));
                            updateCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@grba_operation_id", operationID));
                            // The selected bank's id is stored in grba_payment_order_id.
                            MySqlParameter pinsertPaymentOrderID = updateCommand.Parameters.Add(DBUtils.GetDBParamInt32("@grba_payment_order_id", Functions.ComboSelValue(pCbGridBank)));
                            MySqlParameter pinsertBankAccountNumber = updateCommand.Parameters.Add(DBUtils.GetDBParamDate("@grba_bank_account_number", type));

                            // pre existujuci zaznam je to bankovy doklad
                            if (GridBankAccountIDNew != -1)
                            {
                                MySqlParameter pConfirmOfTransferOfFundID = updateCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@grba_bank_account_owner_number", 7)); // 7 typ - bankovy doklad
                            }
                            else
                            {
                                MySqlParameter pConfirmOfTransferOfFundID = updateCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@grba_bank_account_owner_number", 8)); // 8 Interný doklad
                            }

                            // The text is "GLL." followed by the operation id, so a missing
                            // operation gives "GLL.-1".
                            updateCommand.Parameters.Add(DBUtils.GetDBParamString("@grba_bank_account_owner_date", "GLL." + operationID.ToString())); 

                            // The partner name is stored with " [karta]" appended, marking the
                            // record as coming from the card import.
                            MySqlParameter pinsertSubject = updateCommand.Parameters.Add(DBUtils.GetDBParamString("@grba_subject", AccountName + " [karta]"));
                            // Both the sum and the home sum take the card file's amount, not the
                            // bank row's amount.
                            MySqlParameter pinsertSum = updateCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@grba_sum", HomeSum));
                            MySqlParameter pinsertHomeSum = updateCommand.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@grba_home_sum", HomeSum));

                            MySqlParameter pinsertDebit = updateCommand.Parameters.Add(DBUtils.GetDBParamString("@grba_debit", AccountName));
                            MySqlParameter pinsertGB_ID = updateCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@grba_gb_id", GridBankAccountIDNew));

                            // Support users are written with a NULL user id; everyone else gets
                            // their own id.
                            if (GV.gv.UserData.isSupport)
                                updateCommand.Parameters.Add(DBUtils.GetDBParameter("@grba_user_id", MySqlDbType.Int32, DBNull.Value));
                            else
                                updateCommand.Parameters.Add(DBUtils.GetDBParamInt32("@grba_user_id", GV.gv.UserData.ID));

                            // The balance is set to the file amount, while bd and bk below carry
                            // the split worked out earlier.
                            updateCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@grba_balance", HomeSum));
                            MySqlParameter pinsertDebitHome = updateCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@grba_debit_home", bd));
                            MySqlParameter pinsertCreditHome = updateCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@grba_credit_home", bk));

                            // Set after all parameters are added, and before ExecuteNonQuery, so
                            // the update joins the open transaction.
                            updateCommand.Transaction = DBUtils.dbTransaction;
                            int res2 = updateCommand.ExecuteNonQuery();

                            // Only pairs with an existing bank record move its documents; for them
                            // the documents now point to the new record.
                            if (GridBankAccountIDNew != -1)
                                updateCardDocument(GridBankAccountIDNew, -1, lastID);
                        }
                    }

                    // Every row moves the bar, so it reaches its maximum even when some rows were
                    // unticked or had a zero debit.
                    p.progBar.Value = p.progBar.Value + 1;

                    // refresh dialog
                    p.Refresh();
                    // DoEvents lets the progress dialog repaint during the long loop while the
                    // transaction stays open.
                    Application.DoEvents();
                }


                // The commit result is kept in b but not checked here.
                TBaseStruct b = DBUtils.Commit();

                // exit 
                p.Dispose();
            }
            catch (Exception ex)
            {
                // Undoes every insert and update made since BeginTransaction, including the card
                // documents and the moved documentation rows.
                DBUtils.Rollback();
                Utils.gf.pMessage("Chyba pri spracovaní!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FileUtils.WriteInLogIMA(this.Name + " - pExecute_Multiple_Files = " + ex.Message);
            }
            finally
            {
                // The confirmation dialog is disposed on every path through the try block,
                // including the early return after a failed document insert.
                z.Dispose();
            }

            // Both grids reload after a commit or a rollback, so they show what the database now
            // holds.
            populate_cBankCard();
            populate_cFile(-1);
        }

        /// <summary>
        /// vyhladavanie
        /// </summary>
        void find(object sender, EventArgs e)
        {
            // Filters the file grid on colAccDate by the search text, with the filter string built
            // by GridFunctions.
            pGrid_Files.SetFilter((GridFunctions.SetGridFilterString("colAccDate", pEdFind.Text)), true);
        }
    }
}
