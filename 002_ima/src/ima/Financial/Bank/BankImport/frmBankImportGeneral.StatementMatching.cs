/*
 * Imports a semicolon-separated bank statement file into the bank import table within one database
 * transaction, then matches the loaded import rows against open finance records to propose
 * pairings. importBankData reads the chosen file into an in-memory table and inserts each row that
 * has a parseable amount. It commits or rolls back the whole file, then reloads the import grid
 * through load_grid_bankImport. getBankImport copies the table behind grid
 * c10477cdb3a5534b376dd469833a22afb and adds matching columns, filling them from rows of grid
 * c4084a547c8da1769b9ee2768abf3e00b whose normalized reference appears among unsettled income
 * records. It returns only the rows marked as a match or partial match, or null when there is
 * nothing to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using Repository;
using ima.Properties;
using System.IO;


namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : frmChildBase
    {
        /// <summary>
        /// After an import the import lines grid is reloaded.
        /// </summary>
        void load_grid_bankImport()
        {
            LoadImportLines();
        }

        // The columns of the statement rows matched against the finance records.
        private static class general
        {
            public const string pSelect = "Select";
            public const string pmatch = "Match";
            public const string pOurReference = "Ourreference";
            public const string remarks = "Remarks";
            public const string lngPosibleder = "Posibleder";
            public const string lngPosibleder_Amount = "Posibleder_Amount";
            public const string lngPosibleder_Amount_Outst = "Posibleder_Amount_Outst";
            public const string lngPosibleder_ReferenceNumber = "Posibleder_ReferenceNumber";
            public const string lngPosibleder_DocRefMatchCount = "Posibleder_DocRefMatchCount";
            public const string lngVO_Amount = "VO_Amount";
            public const string lngVO_Description = "VO_Description";
            public const string lngFINAgenda_IDAgenda = "FINAgenda_IDAgenda";
            public const string lngFINAgenda_Description = "FINAgenda_Description";
            public const string lngAD_Names = "AD_Names";
            public const string lngFC_IDPosibleder = "FC_IDPosibleder";
            /// <summary>
            /// Despite its key, this constant names the Repnum column. getBankImport uses it for
            /// the finance query result, for the invoice grid cell and for a column added to the
            /// copied import table.
            /// </summary>
            public const string lngFC_IDVO = "Repnum";
        }

        private static class Fin
        {
            /// <summary>
            /// Aliases the general constant, so both names refer to the same column.
            /// </summary>
            public const string lngFINAgenda_IDAgenda = general.lngFINAgenda_IDAgenda;
            /// <summary>
            /// The message getBankImport shows when the finance query returns no candidate records.
            /// </summary>
            public const string firststep_DataNotFoundBankImportOptions = "Nebyly nalezeny žádné záznamy k párování.";
        }

        private static class SelectFunctions
        {
            /// <summary>
            /// The bank account the statement is imported for: the first bank account; -1 when
            /// there is none.
            /// </summary>
            public static int psel_BankAccountAgendaGeneral()
            {
                // The result is passed through unchanged, and importBankData treats -1 as meaning
                // no account is available.
                return BankFunc.CheckBkImport();
            }
        }

        void importBankData()
        {
            // All six columns are strings; the amount is parsed only later, in the insert loop.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            DataColumn col1 = dt.Columns.Add("VariableSymbol", typeof(string));
            DataColumn col2 = dt.Columns.Add("TransactionDate", typeof(string));
            DataColumn col3 = dt.Columns.Add("Amount", typeof(string));
            DataColumn col4 = dt.Columns.Add("Note", typeof(string));
            DataColumn col5 = dt.Columns.Add("BankOperation", typeof(string));
            DataColumn col6 = dt.Columns.Add("Description", typeof(string));

            OpenFileDialog dlg = new OpenFileDialog();

            // Cancelling the dialog returns before any transaction is begun, so the database is
            // not touched.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                selectedFileName = dlg.FileName;

                // The file is decoded with the Windows-1252 code page.
                StreamReader freader = new StreamReader(File.OpenRead(dlg.FileName), Encoding.GetEncoding(1252));
                while (!freader.EndOfStream)
                {
                    String line = freader.ReadLine();
                    line = line.Replace(Environment.NewLine, " ");
                    // Field 0 of each line is skipped and fields 1 to 6 fill the columns in order;
                    // for example "a;123;d;-150;n;op;text" gives VariableSymbol "123",
                    // TransactionDate "d", Amount "-150", Note "n", BankOperation "op" and
                    // Description "text".
                    String[] values = line.Split(new Char[] { ';' });

                    String col1val = "";
                    String col2val = "";
                    String col3val = "";
                    String col4val = "";
                    String col5val = "";
                    String col6val = "";

                    // When a line has fewer fields, the IndexOutOfRangeException is swallowed and
                    // the empty string stays, so short or blank lines still add a row with empty
                    // trailing columns.
                    try
                    {
                        col1val = values[1];
                    }
                    catch { }

                    try
                    {
                        col2val = values[2];
                    }
                    catch { }

                    try
                    {
                        col3val = values[3];
                    }
                    catch { }

                    try
                    {
                        col4val = values[4];
                    }
                    catch { }

                    try
                    {
                        col5val = values[5];
                    }
                    catch { }

                    try
                    {
                        col6val = values[6];
                    }
                    catch { }

                    DataRow row = dt.Rows.Add(col1val, col2val, col3val, col4val, col5val, col6val);
                }
                freader.Close();
            }
            else
            {
                return;
            }

            try
            {
                // The account lookup runs after the transaction has begun, which is why the early
                // exit below must roll back.
                Utils.Definitions.TTransactionStruct trnInfo = DatabaseUtils.DBUtils.BeginTransaction();
                // bankImportID keeps its value from earlier imports and is looked up only while it
                // is still -1.
                if (bankImportID == -1)
                    bankImportID = SelectFunctions.psel_BankAccountAgendaGeneral();
                if (bankImportID == -1)
                {
                    Utils.gf.pMessage("Není vybrán žádný bankovní účet, <br/>ze kterého bude import prováděn.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DatabaseUtils.DBUtils.Rollback();
                    return;
                }
                dlgProgressBar frm = new dlgProgressBar();
                frm.pLabel1.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Probíhá import banky...");
                frm.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Probíhá import banky...");
                frm.Show(this);
                // The maximum counts every parsed row, including rows the loop later skips.
                frm.progBar.Maximum = dt.Rows.Count;
                frm.progBar.Value = 0;

                MySqlCommand cmdBankImport = DatabaseUtils.DBUtils.CommandInsert();
                cmdBankImport.CommandText = "INSERT INTO [:t] (IDBank, IDBankAccount, TransactionDate, BankOperation, VariableSymbol, Amount, Income, Expense, Note, Description) " +
                                            "VALUES (@IDBank, @IDBankAccount, @TransactionDate, @BankOperation, @VariableSymbol, @Amount, @Income, @Expense, @Note, @Description) ";

                foreach (DataRow row in dt.Rows)
                {
                    // Rows where GetObjValDecimal returns the fallback decimal.MinValue are not
                    // inserted. They still advance the progress bar, so the bar always reaches
                    // dt.Rows.Count.
                    decimal amount = FinFunc.GetObjValDecimal(row["Amount"], decimal.MinValue);

                    if (amount != decimal.MinValue)
                    {
                        // The same command object is reused for every row, so the previous row's
                        // parameters are removed first.
                        cmdBankImport.Parameters.Clear();

                        MySqlParameter dateParam = cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TransactionDate", row["TransactionDate"]));
                        cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("IDBankAccount", bankImportID));

                        // Underscores are stripped before the variable symbol is passed as an
                        // Int32 parameter; for example "12_34" becomes "1234".
                        MySqlParameter variableSymbol = cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("VariableSymbol", row["VariableSymbol"].ToString().Replace("_", "")));
                        MySqlParameter descriptionPar = cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Description", row["Description"]));
                        MySqlParameter bankOperationPar = cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankOperation", row["BankOperation"]));
                        MySqlParameter note = cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Note", row["Note"]));

                        // The sign decides the column: a positive amount goes to Income and a
                        // negative one goes to Expense as its absolute value. For example, -150
                        // gives Income null and Expense 150, and zero leaves both null.
                        if (amount > 0)
                            cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Income", amount));
                        else
                            cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Income", System.DBNull.Value));

                        if (amount < 0)
                            cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Expense", -amount));
                        else
                        {
                            MySqlParameter expense = cmdBankImport.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Expense", System.DBNull.Value));
                        }

                        // Every insert joins the transaction begun above, so an exception on any
                        // row reaches the catch and rolls back the rows already inserted.
                        cmdBankImport.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int num2 = cmdBankImport.ExecuteNonQuery();
                    }

                    frm.progBar.Value += 1;
                    frm.Refresh();
                    // DoEvents lets the progress dialog repaint while the loop runs on the UI
                    // thread.
                    Application.DoEvents();
                }

                frm.Dispose();
                // The commit happens only after all rows have been processed.
                Utils.Definitions.TBaseStruct res = DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Any exception in the read-to-insert block rolls back the whole file, logs the
                // message and warns the user; the grid is not reloaded.
                Utils.Definitions.TBaseStruct res = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Chyba výpisu banky: " + ex.Message);
                Utils.gf.pMessage("Výpis banky nebyl importován z důvodu chyby.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only after a successful commit is the import grid reloaded, the label
            // c6a802f3ebaff2d120254dca9798226b5 given a translated caption, and
            // c80a000fd413e71e36a764f8adedcbdbd and dtpStatementDate set to -1.
            load_grid_bankImport();
            c6a802f3ebaff2d120254dca9798226b5.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Předpis:");
            c80a000fd413e71e36a764f8adedcbdbd.Value = -1;
            dtpStatementDate.Value = -1;
        }

        DataSet getBankImport()
        {
            DataSet ds = new DataSet();

            // Both grids must have rows; otherwise null is returned and no query is run.
            if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0 || c4084a547c8da1769b9ee2768abf3e00b.Rows.Count == 0)
                return null;

            // The first grid is expected to be bound through a BindingSource to a DataTable. The
            // copy keeps the added columns and the later deletions away from the grid's own table.
            DataTable dtBankImport = (c10477cdb3a5534b376dd469833a22afb.DataSource as BindingSource).DataSource as DataTable;
            DataTable dtBankImportAll = dtBankImport.Copy();


            // Each SetOrdinal inserts its column at that position and shifts the others right, so
            // final positions depend on call order; for example, both lines below target 6,
            // leaving Repnum at 6 and Posibleder_ReferenceNumber at 7.
            dtBankImportAll.Columns.Add(general.pSelect, typeof(Boolean)).SetOrdinal(0);

            dtBankImportAll.Columns.Add(general.lngPosibleder_Amount, typeof(decimal)).SetOrdinal(1);
            dtBankImportAll.Columns.Add(general.lngVO_Amount, typeof(decimal)).SetOrdinal(2);
            dtBankImportAll.Columns.Add(general.lngFINAgenda_IDAgenda, typeof(int)).SetOrdinal(3);
            dtBankImportAll.Columns.Add(general.lngVO_Description, typeof(String)).SetOrdinal(4);
            dtBankImportAll.Columns.Add(general.lngAD_Names, typeof(String)).SetOrdinal(5);
            dtBankImportAll.Columns.Add(general.lngFC_IDPosibleder, typeof(int)).SetOrdinal(13);
            dtBankImportAll.Columns.Add(general.pmatch, typeof(SysEnums.seBankImportMatchType)).SetOrdinal(11);
            dtBankImportAll.Columns.Add(general.lngPosibleder + "Index", typeof(int)).SetOrdinal(12);
            dtBankImportAll.Columns.Add(general.lngPosibleder_ReferenceNumber, typeof(string)).SetOrdinal(6);
            dtBankImportAll.Columns.Add(general.lngFC_IDVO, typeof(string)).SetOrdinal(6);



            // Selects unsettled (IDSettledInvoices = -1) income records whose Variant is in the
            // list built from the FINAgenda_IDAgenda column, oldest first.
            var result =
                DatabaseUtils.DBUtils.GetDataSet("SELECT Ourreference, Amount, Repnum from finance WHERE IDSettledInvoices= -1 AND Variant IN (" +
                                            Functions.DataTableToString(dtBankImportAll, Fin.lngFINAgenda_IDAgenda)
                                            + ") AND Income = 1 Order By Date");

            // With no candidate records, the message is shown and null is returned before the
            // progress dialog is created.
            if (result.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult dr = Utils.gf.pMessage(Fin.firststep_DataNotFoundBankImportOptions);
                return null;
            }

            foreach (DataRow row in result.dataSet.Tables[0].Rows)
            {
                // Repnum is trimmed, lowercased and stripped of spaces and hyphens, so " AB-12 3"
                // becomes "ab123"; the invoice grid value below is normalized the same way.
                row[general.lngFC_IDVO] = row[general.lngFC_IDVO].ToString().Trim().ToLower().Replace(" ", "").Replace("-", "");
            }

            dlgProgressBar frm = new dlgProgressBar();
            frm.pLabel1.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Probíhá vyhledávání v záznamech...");
            frm.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Probíhá vyhledávání v záznamech...");
            frm.Show(this);
            // The bar counts rows of the invoice grid, one step per invoice.
            frm.progBar.Maximum = c4084a547c8da1769b9ee2768abf3e00b.Rows.Count;
            frm.progBar.Value = 0;

            foreach (DataGridViewRow dgvRow in c4084a547c8da1769b9ee2768abf3e00b.Rows)
            {
                String invoiceRepNum = dgvRow.Cells[general.lngFC_IDVO].Value.ToString().Trim().ToLower().Replace(" ", "").Replace("-", "");

                decimal invoiceAmount = FinFunc.GetObjValDecimal(dgvRow.Cells[general.lngPosibleder_Amount].Value);
                decimal invoiceOutstAmount = FinFunc.GetObjValDecimal(dgvRow.Cells[general.lngPosibleder_Amount_Outst].Value);
                String descriptionTemp = dgvRow.Cells[general.lngVO_Description].Value.ToString().Trim().ToLower();
                

                // The normalized grid Repnum is compared with the Ourreference column, and single
                // quotes are doubled so the value stays a valid string literal in the filter
                // expression.
                DataRow[] findrows = result.dataSet.Tables[0].Select(general.pOurReference + " = '" + invoiceRepNum.Replace("'", "''") + "'");

                if (findrows.Length == 0)
                    continue;

                // Only the first matching record is used. Its Ourreference, read as an integer
                // with -1 as the fallback, selects the import rows whose Repnum column equals it.
                DataRow[] findBankRows = dtBankImportAll.Select(general.lngFC_IDVO + " = " + FinFunc.GetObjValInt(findrows[0][general.pOurReference],-1));

                if (findBankRows.Length == 0)
                    continue;

                // Collects the import rows that pass the amount test for the current invoice row.
                List<DataRow> listDataRow = new List<DataRow>();

                for (int i = 0; i < findBankRows.Length; i++)
                {
                    DataRow bankImportRow = findBankRows[i];
                    
                    // An import row whose FC_IDPosibleder already resolves to something other than
                    // -1 was claimed by an earlier invoice row and is left alone.
                    if(FinFunc.GetObjValInt(bankImportRow[general.lngFC_IDPosibleder],-1) != -1)
                        continue;
                    
                    String descriptionBankRow = bankImportRow[general.lngFINAgenda_Description].ToString().Trim().ToLower();
                    String referenceBankRow = bankImportRow[general.lngPosibleder_ReferenceNumber].ToString().Trim().ToLower();
                    decimal amountBankRow = FinFunc.GetObjValDecimal(bankImportRow[general.lngPosibleder_Amount]);
                    decimal invoOutstAmountBankRow = FinFunc.GetObjValDecimal(bankImportRow[general.lngVO_Amount]);               

                    // Both markers are reset before the comparison, so a row that fails the amount
                    // test is left carrying -1.
                    bankImportRow[general.lngPosibleder + "Index"] = -1;
                    bankImportRow[general.lngFC_IDPosibleder] = -1;

                    // A pairing requires both the total and the outstanding amount to be exactly
                    // equal.
                    if (invoiceOutstAmount == invoOutstAmountBankRow && invoiceAmount == amountBankRow)
                    {
                        bankImportRow[general.pSelect] = true;
                        bankImportRow[general.lngVO_Description] = descriptionTemp;
                        bankImportRow[general.lngAD_Names] = dgvRow.Cells[general.lngAD_Names].Value;
                        bankImportRow[general.lngFINAgenda_IDAgenda] = dgvRow.Cells[general.lngFINAgenda_IDAgenda].Value;
                        bankImportRow[general.lngPosibleder_Amount] = invoiceAmount;
                        bankImportRow[general.lngVO_Amount] = invoiceOutstAmount;
                        bankImportRow[general.lngPosibleder + "Index"] = dgvRow.Index;
                        bankImportRow[general.lngFC_IDPosibleder] = dgvRow.Cells[general.lngFC_IDPosibleder].Value;
                        bankImportRow[general.lngPosibleder_ReferenceNumber] = dgvRow.Cells[general.remarks].Value;
                        // An exact description match makes this row the only candidate, marks it
                        // as a match and stops scanning further import rows for this invoice.
                        if (descriptionTemp == descriptionBankRow)
                        {
                            listDataRow.Clear();
                            listDataRow.Add(bankImportRow);
                            bankImportRow[general.pmatch] = SysEnums.seBankImportMatchType.match;
                            break;
                        }
                        else
                        {
                            // Without a matching description, the row is kept as a partial
                            // candidate and the scan continues.
                            listDataRow.Add(bankImportRow);
                            bankImportRow[general.pmatch] = SysEnums.seBankImportMatchType.partial;
                        }
                    }

                    Application.DoEvents();
                }

                // Several partial candidates are resolved by the setting. When it is off, all
                // become nomatch and are removed later. When it is on, rows with the lowest
                // DocRefMatchCount (missing counts as Int32.MaxValue) become matches; counts 3, 1,
                // 1 give two matches and one nomatch.
                if (listDataRow.Count > 1)
                {
                    if (!SettingsFromDB.Sett_PutBankImportEqualizationOnOldestInvoice)
                    {
                        foreach (DataRow bankImportRow in listDataRow)
                            bankImportRow[general.pmatch] = SysEnums.seBankImportMatchType.nomatch;
                    }
                    else
                    {
                        int minDocBankMatch = Int32.MaxValue;

                        foreach (DataRow bankImportRow in listDataRow)
                            if (FinFunc.GetObjValInt(bankImportRow[general.lngPosibleder_DocRefMatchCount], Int32.MaxValue) < minDocBankMatch)
                                minDocBankMatch = FinFunc.GetObjValInt(bankImportRow[general.lngPosibleder_DocRefMatchCount], Int32.MaxValue);

                        foreach (DataRow bankImportRow in listDataRow)
                        {
                            if (FinFunc.GetObjValInt(bankImportRow[general.lngPosibleder_DocRefMatchCount], Int32.MaxValue) == minDocBankMatch)
                                bankImportRow[general.pmatch] = SysEnums.seBankImportMatchType.match;
                            else
                                bankImportRow[general.pmatch] = SysEnums.seBankImportMatchType.nomatch;
                        }
                    }
                }


                // Invoice rows left by the continue statements above skip this increment, so the
                // bar can stop short of its maximum.
                frm.progBar.Value += 1;
                frm.Refresh();
            }

            // Rows never paired keep a null match value and are deleted, as are nomatch rows; a
            // lone partial candidate keeps its partial mark and stays.
            foreach (DataRow bankImportRow in dtBankImportAll.Rows)
                if (bankImportRow[general.pmatch] == DBNull.Value)
                    bankImportRow.Delete();
                else
                    if ((SysEnums.seBankImportMatchType)bankImportRow[general.pmatch] == SysEnums.seBankImportMatchType.nomatch)
                        bankImportRow.Delete();

            // AcceptChanges finalizes the deletions, so the returned table holds only match and
            // partial rows.
            dtBankImportAll.AcceptChanges();


            // The returned DataSet contains just this one table.
            ds.Tables.Add(dtBankImportAll);
            frm.Dispose();

            return ds;
        }
    }
}
