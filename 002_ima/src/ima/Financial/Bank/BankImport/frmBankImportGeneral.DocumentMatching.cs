/*
 * Matches one imported bank statement line by hand against invoices and bills of lading picked in
 * the documents grid. The handler checks the bank account combo and collects the selected document
 * ids. It opens dlgBankImportManualMatching with those ids and the current import line's two
 * amounts. On OK, inside one transaction, it writes a detail row for each dialog line with a
 * nonzero used amount, may add a statement link, fills that row and equalizes the linked document.
 * The import job id in the shared importID field is created only while it is -1 and then reused,
 * so later calls add to the same job.
 */
using DatabaseUtils;
using GV;
using pComponents;
using Repository;
using System;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : frmChildBase
    {
        /// <summary>
        /// Reloads the imported lines of the current import job into the import lines grid.
        /// </summary>
        private void LoadImportLines()
        {
            // Rows come back in LineNum order, so the grid shows the lines in their stored order;
            // while importID is still -1 the query only matches rows stored with a BankImportID of
            // -1.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM bankimportline WHERE BankImportID = @BankImportID ORDER BY LineNum",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("@BankImportID", importID) });
            // On a non-zero result the grid is not set up again and keeps whatever rows it already
            // held.
            if (ds.BasePackage.Result == 0)
                c4084a547c8da1769b9ee2768abf3e00b.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Puts the documents grid back on the document it stood on.
        /// </summary>
        private void LocateDocument(int documentID)
        {
            // -1 is taken as no document, and the grid then stays where it is.
            if (documentID != -1)
                c10477cdb3a5534b376dd469833a22afb.Locate("ID", documentID);
        }

        /// <summary>
        /// Static wrappers that pass their arguments on unchanged and return the callee's result,
        /// so the handler reaches the job and link helpers through one place.
        /// </summary>
        private static class FinUtils
        {
            /// <summary>
            /// The import job the matched lines go to (made as dbImportBankJournals makes one).
            /// </summary>
            public static int SeekPartnerProfileNumber(int bankAccountID, int statementDate, string fileName, int bankID)
            {
                // The handler treats a return of -1 as failure, warns and stops before any
                // transaction is opened.
                return dbImportBankJournals.CreateBankImportJob(bankAccountID, statementDate, fileName, bankID);
            }

            /// <summary>
            /// Links the bill or invoice that a matched detail row (the DETAILS row just inserted,
            /// in the open transaction) pays, with the amounts used and the statement date; the
            /// same method as A.cf7ca0c5d…'s of this hash.
            /// </summary>
            public static bool InsertStatementLink(int billID, int invoiceID, decimal debit, decimal credit, int statementDate, int detailID)
            {
                // A false return makes the handler roll back the whole transaction, so detail rows
                // already written for earlier dialog lines are undone too.
                return A.BankImportHelpers.InsertStatementLink(billID, invoiceID, debit, credit, statementDate, detailID);
            }
        }

        #region Handlers

        /// <summary>
        /// Runs the whole manual match for the current row of the import lines grid: it validates
        /// first, then prepares and shows the dialog, then writes the result in one transaction and
        /// finally updates both grids; each failed check shows a warning and ends the handler
        /// without writing.
        /// </summary>
        private void c393df3b182704fe6759435509746e128(object sender, EventArgs e)
        {
            string invoiceIds;
            string billIds;

            // A selected value of zero or less means no usable bank account is chosen, so nothing
            // further is read.
            if (Functions.ComboSelValue(cbBankAccount) <= 0)
            {
                gf.pMessage(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110798), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbBankAccount, ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110944), ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)), -1) == -1)
            {
                // Reached when the value GetOneColFromCombo reads for the selected account cannot
                // be read as an integer, since GetObjValInt then falls back to its default of -1.
                gf.pMessage(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110971), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                invoiceIds = "";
                billIds = "";
                // Each out string holds the selected ids of one kind joined with a separator; an
                // empty string means no selected row had an id of that kind.
                CollectSelectedDocIds(out invoiceIds, out billIds);
                var dialog = new dlgBankImportManualMatching();
                // Needs a current row in the import lines grid, whose cell values are read here
                // and again for the amounts, statement date and description below.
                dialog.lblPartnerBankAccount.Text = c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(129786)].Value.ToString();

                // The two amounts of the current import line are parsed with 0 as the fallback; a
                // negative Setup result means the dialog could not be prepared, so it is never
                // shown.
                if (dialog.Setup(invoiceIds, billIds, FinFunc.GetObjValDecimal(c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109727)].Value, 0, false), FinFunc.GetObjValDecimal(c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114606)].Value, 0, false)) < 0)
                {
                    gf.pMessage(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108844), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Modal; the code below runs only after the dialog is closed.
                    dialog.ShowDialog();

                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        // The account is checked again after the dialog closes; for an integer, <
                        // 1 rejects the same values as the earlier <= 0.
                        if (Functions.ComboSelValue(cbBankAccount) < 1)
                        {
                            gf.pMessage(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(130868), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbBankAccount, ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110944), ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108158)), -1) == -1)
                        {
                            gf.pMessage(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110971), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // The job is created only once; after this, importID keeps the new id
                            // for every later match and for LoadImportLines.
                            if (importID == -1)
                            {
                                // The statement date picker value, the chosen file name and
                                // bankImportID are passed as the job's data.
                                importID = FinUtils.SeekPartnerProfileNumber(Functions.ComboSelValue(cbBankAccount), dtpStatementDate.Value, selectedFileName, bankImportID);

                                if (importID == -1)
                                {
                                    gf.pMessage(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // Leaves before BeginTransaction, so nothing has been written
                                    // for this match.
                                    return;
                                }
                            }
                            try
                            {
                                // All inserts, updates, links and equalizations for every dialog
                                // line share this one transaction, and any exception rolls all of
                                // them back together.
                                DBUtils.BeginTransaction();
                                foreach (DataGridViewRow row in dialog.grdLines.Rows)
                                {
                                    // -1 stands for no invoice here and for no bill on the next
                                    // line; isPaid falls back to 0 when the cell is empty.
                                    int invoiceId = FinFunc.GetObjValInt(row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].Value, -1);
                                    int billId = FinFunc.GetObjValInt(row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value, -1);
                                    int isPaid = FinFunc.GetObjValInt(row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96015)].Value, 0);
                                    decimal docDebit = FinFunc.GetObjValDecimal(row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851)].Value.ToString(), 0, false);
                                    decimal docCredit = FinFunc.GetObjValDecimal(row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894)].Value.ToString(), 0, false);
                                    // The used amounts are the edited values held as
                                    // pTextBoxCellValue, read from their Text with 0 as the
                                    // fallback.
                                    decimal usedDebit = FinFunc.GetObjValDecimal((row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030)].Value as pTextBoxCellValue).Text, 0, false);
                                    decimal usedCredit = FinFunc.GetObjValDecimal((row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069)].Value as pTextBoxCellValue).Text, 0, false);
                                    // Read from the current import line, so every dialog line gets
                                    // the same statement date.
                                    int statementDate = FinFunc.GetObjValInt(c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109714)].Value, 0);
                                    int linkDetailId = FinFunc.GetObjValInt(row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95939)].Value, -1);
                                    string partnerBankAccount = row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95958)].Value.ToString();
                                    string partnerReference = row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95969)].Value.ToString();

                                    // Lines whose two used amounts are both zero get no detail row
                                    // at all; for example used debit 0 and used credit 0 is
                                    // skipped, while used debit 25 and used credit 0 is written.
                                    if (usedCredit != 0 || usedDebit != 0)
                                    {
                                        // Inserts the detail row tied to the job, to bankImportID
                                        // and to the current import line; the later update fills
                                        // the rest of it by detailId.
                                        var cmd = DBUtils.CommandInsert();
                                        cmd.CommandText = ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111205);
                                        cmd.Parameters.Add(DBUtils.GetDBParamInt32(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111487), importID));
                                        cmd.Parameters.Add(DBUtils.GetDBParamInt32(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111506), bankImportID));
                                        cmd.Parameters.Add(DBUtils.GetDBParamInt32(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111541), c4084a547c8da1769b9ee2768abf3e00b.CurrentID));
                                        cmd.Transaction = DBUtils.dbTransaction;
                                        cmd.ExecuteNonQuery();

                                        // retrieve last insert id from DETAILS
                                        var detailId = DBUtils.ReturnPK(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111584), ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111617));

                                        // update header
                                        DBUtils.RunOneSQLwException(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111630) + c4084a547c8da1769b9ee2768abf3e00b.CurrentID, false);

                                        // check if invoice inserted in DETAILS was already paid, then make the billoflading/invoice equalization too
                                        if ((invoiceId != -1 || billId != -1) && isPaid == 1)
                                        {
                                            // When both ids are set the invoice query is used, and
                                            // the bill query is used only when there is no
                                            // invoice.
                                            var query = "";
                                            if (invoiceId != -1) query = string.Format(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111751), invoiceId);
                                            else query = string.Format(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(130931), billId);
                                            var data = DBUtils.GetDataSet(query);
                                            // A failed query or an empty result skips the link and
                                            // the loop goes on with the same transaction.
                                            if (data.BasePackage.Result == TResult.OK)
                                            {
                                                // A statement link is added only when the flag
                                                // column of the first returned row reads as false.
                                                if (data.dataSet.Tables[0].Rows.Count > 0)
                                                    if (!gf.ToBool(data.dataSet.Tables[0].Rows[0][ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(111989)]))
                                                    {
                                                        // the SH is linked in Details
                                                        if (!FinUtils.InsertStatementLink(billId, invoiceId, usedDebit, usedCredit, statementDate, detailId))
                                                        {
                                                            // Rolling back and returning here skips both the
                                                            // commit and the removal of the import line from the
                                                            // grid.
                                                            DBUtils.Rollback();
                                                            gf.pMessage(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                            return;
                                                        }
                                                    }
                                            }
                                        }

                                        // Fills the detail row just inserted; its id is appended
                                        // to the SQL text rather than passed as a parameter.
                                        cmd = DBUtils.CommandUpdate();
                                        var updateSql = "";
                                        updateSql = ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(131173) + detailId;
                                        cmd.CommandText = updateSql;
                                        // Compares the absolute net used amount with the absolute
                                        // net document amount. Example: used debit 150 and credit
                                        // 0 give 150, document debit 100 and credit 0 give 100;
                                        // 150 > 100, so both parameters get 50. With a used debit
                                        // of 80 the else branch stores 0 in both.
                                        if (Math.Abs(usedDebit - usedCredit) > Math.Abs(docDebit - docCredit))
                                        {
                                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(113906), Math.Abs(Math.Abs(usedDebit - usedCredit) - Math.Abs(docDebit - docCredit)))); //Utilize
                                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(113931), Math.Abs(Math.Abs(usedDebit - usedCredit) - Math.Abs(docDebit - docCredit)))); // RemainingDebitAmount
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(113906), 0)); //Utilize
                                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(113931), 0)); // RemainingDebitAmount
                                        }

                                        // One past the value GetMaxCurrateRowCount returns for the
                                        // job.
                                        cmd.Parameters.Add(DBUtils.GetDBParamInt32(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(113964), FinFunc.GetMaxCurrateRowCount(importID) + 1)); // LineOrder
                                        cmd.Parameters.Add(DBUtils.GetDBParamString(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(116877), c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114619)].Value.ToString())); // Description
                                        // linkDetailId is -1 when the dialog cell is empty or not
                                        // a number.
                                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(113987), linkDetailId)); // LinkDetailID
                                        cmd.Parameters.Add(DBUtils.GetDBParamInt32(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114026), Functions.ComboSelValue(cbBankAccount))); // CashAccount_ID
                                        cmd.Parameters.Add(DBUtils.GetDBParamDate(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114055), statementDate)); // Paid
                                        // An invoice gives 7; any other line, with a bill or with
                                        // neither id, gives 8.
                                        if (invoiceId != -1)
                                        {
                                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114084), 7)); // LinkDocTable
                                        }
                                        else
                                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114084), 8)); // LinkDocTable

                                        cmd.Parameters.Add(DBUtils.GetDBParamString(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114109), ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114130) + linkDetailId.ToString())); // LinkDocRef
                                        // The two used amounts fill four parameters here through
                                        // GetDBParamDecimalNoZero, and two more below through
                                        // plain GetDBParamDecimal.
                                        cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114237), usedDebit));
                                        cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114258), usedCredit));
                                        cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114281), usedDebit));
                                        cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114310), usedCredit));

                                        cmd.Parameters.Add(DBUtils.GetDBParamString(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114341), partnerBankAccount)); // PartnerBankAccount

                                        // Bills take the partner reference and all other lines
                                        // take the partner bank account, each followed by the same
                                        // suffix.
                                        if (billId != -1)
                                        {
                                            cmd.Parameters.Add(DBUtils.GetDBParamString(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114147), partnerReference + ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(116906)));
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add(DBUtils.GetDBParamString(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114147), partnerBankAccount + ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(116906)));
                                        }

                                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114382), invoiceId)); // LinkDocIDC

                                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(133141), billId));
                                        // Support users are stored with a null user id and
                                        // everyone else with their own id.
                                        if (GV.gv.UserData.isSupport)
                                            cmd.Parameters.Add(DBUtils.GetDBParameter(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114401), MySql.Data.MySqlClient.MySqlDbType.Int32, DBNull.Value)); // User_ID
                                        else
                                            cmd.Parameters.Add(DBUtils.GetDBParamInt32(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114401), GV.gv.UserData.ID)); // User_ID

                                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114424), usedDebit));
                                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114479), usedCredit));

                                        cmd.Transaction = DBUtils.dbTransaction;
                                        cmd.ExecuteNonQuery();

                                        // A line with neither an invoice nor a bill keeps its
                                        // detail row but gets no equalization.
                                        if (invoiceId != -1 || billId != -1)
                                        {
                                            linkTwoDocsDirectMatch(invoiceId, billId, detailId);
                                        }
                                    }
                                }
                                // Reached only when every dialog line was written without an
                                // exception.
                                DBUtils.Commit();
                            }
                            catch (Exception ex)
                            {
                                // The message text from the exception is written to the log
                                // together with the form's Name.
                                DBUtils.Rollback();
                                gf.pMessage(ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                FileUtils.WriteInLogIMA(Name + ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114536) + ex.Message);
                            }
                            finally
                            {
                                // Runs on both the commit path and the rollback path.
                                dialog.Dispose();
                            }

                            // Only the grid row is removed; LoadImportLines is not called here, so
                            // the grid is not reloaded from the database.
                            int rowIndex = c4084a547c8da1769b9ee2768abf3e00b.CurrentCell.RowIndex;
                            if (rowIndex > -1)
                            {
                                c4084a547c8da1769b9ee2768abf3e00b.Rows.RemoveAt(rowIndex);
                                // Moves the documents grid back to its current document.
                                LocateDocument(c10477cdb3a5534b376dd469833a22afb.CurrentID);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes an equalization line that joins the document to the detail row given as line,
        /// then recalculates that document's remaining amount. When both ids are set only the
        /// bill's remaining amount is updated; for example billId 40 and invoiceId 12 call
        /// UpdatePHRemainingAmount(40) and never UpdateSHRemainingAmount.
        /// </summary>
        private void linkTwoDocsDirectMatch(int invoiceId, int billId, int line)
        {
            Equalization.InsertEqualizationLineNew(billId, invoiceId, -1, -1, line, -1, -1, false);

            if (billId != -1)
            {
                Equalization.UpdatePHRemainingAmount(billId);
            }
            else
            {
                Equalization.UpdateSHRemainingAmount(invoiceId);
            }
        }

        /// <summary>
        /// Walks every row of the documents grid and keeps only the selected ones. Using
        /// int.MinValue as the fallback lets any integer id through, -1 included, while empty or
        /// non-numeric cells are skipped. Example: selected rows with invoice ids 12 and 15 and no
        /// bill ids give "12", the separator and "15" for invoiceIds, and an empty billIds.
        /// </summary>
        private void CollectSelectedDocIds(out string invoiceIds, out string billIds)
        {
            // Both out strings must be assigned before returning, and the empty start is what
            // later marks the first id added.
            invoiceIds = "";
            billIds = "";

            // verify if there is at least one line with an invoice id or bill of lading selected
            foreach (DataGridViewRow row in c10477cdb3a5534b376dd469833a22afb.Rows)
            {
                if (row.Selected)
                {
                    if (FinFunc.GetObjValInt(row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].Value, int.MinValue) != int.MinValue)
                    {
                        // The first id is taken as it is, and every later id is put after the
                        // separator text, so the result neither starts nor ends with a separator.
                        if (invoiceIds == "") invoiceIds = row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].Value.ToString();
                        else invoiceIds += ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].Value.ToString();
                    }
                    // Checked apart from the invoice id, so one selected row can add to both
                    // strings.
                    if (FinFunc.GetObjValInt(row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value, int.MinValue) != int.MinValue)
                    {
                        if (billIds == "")
                        {
                            billIds = row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString();
                        }
                        else billIds += ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + row.Cells[ABLanguage.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString();
                    }
                }
            }
        }

        #endregion
    }
}
