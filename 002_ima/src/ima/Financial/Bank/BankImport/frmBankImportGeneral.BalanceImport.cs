/*
 * Imports bank balance lines from a delimited text file into the bank_balans table, in two
 * variants for two file layouts. Each variant lets the user pick a file and reads it through the
 * Jet OLE DB text driver into a DataSet. Only lines with a nonzero amount are kept, in a
 * four-column table of strings. It then opens one database transaction and finds the bank cash
 * desk, which is cached in a field shared by both variants. Each kept line is inserted with one
 * reused insert command while a progress dialog advances. On success the form data is refreshed
 * and its period controls reset; a failure inside the transaction rolls everything back and shows
 * a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        // The bank balance imports: the file last read and the bank cash desk the lines go to (-1
        // until it is looked up).
        private string sPath = "";
        /// <summary>
        /// Both imports look the desk up only while this is still -1, so once a lookup succeeds the
        /// value is reused by every later import on this form without querying again.
        /// </summary>
        private int nID_BankCashDesk = -1;

        // The texts, the insert and its parameter names of the bank balance imports.
        private static class StaticClass
        {
            public static class Common
            {
                /// <summary>
                /// Shown when no bank cash desk is found; the import then rolls back and stops
                /// before any line is inserted or the form is refreshed.
                /// </summary>
                public const string Msg_bankAccountNotFound = "Банковата сметка не е намерена.";
                public const string Lng_Import = "Импорт";
            }

            public static class Bank
            {
                public const string ДокументДата = "ДокументДата";
                public const string КоментарБанк = "КоментарБанк";
                public const string СуммаПриход = "СуммаПриход";
                public const string СуммаРазход = "СуммаРазход";
                /// <summary>
                /// Both imports use this one insert. Each row must supply all seven parameters, and
                /// only one of the two amount parameters carries a value; the other gets DBNull.
                /// </summary>
                public const string CreateBankBalans = "INSERT INTO bank_balans (ДокументНомер, ИД_Каса, ИД_ДоговорВ, ДокументДата, КоментарБанк, СуммаПриход, СуммаРазход) " +
                    "VALUES (@ДокументНомер, @ИД_Каса, @ИД_ДоговорВ, @ДокументДата, @КоментарБанк, @СуммаПриход, @СуммаРазход)";
            }

            public static class Report
            {
                /// <summary>
                /// Text put back on pLabel1 after a successful import.
                /// </summary>
                public const string МММмязПЕРIODSTOreport = "Период на отчета";
            }
        }

        /*sorter*/
        private void loadCSVData()
        {
            OpenFileDialog dlgFile = new OpenFileDialog();

            // Cancelling the dialog ends the method with nothing read, nothing written and the
            // form unchanged.
            if (dlgFile.ShowDialog() == DialogResult.OK)
            {
                sPath = dlgFile.FileName;
                DataSet dsCSV = new DataSet();
                DataTable dtReport = dsCSV.Tables.Add();
                // Rows are added by position, so this column gets the statement number. The second
                // gets the t36 text, the third the amount and the fourth the t35 text, whatever
                // their headers say.
                dtReport.Columns.Add(DatabaseUtils.DBUtils.ДокументНомер, typeof(string));
                dtReport.Columns.Add("Документ дата", typeof(string));
                DataColumn dtСуммаДокумента = dtReport.Columns.Add("Сума документа", typeof(string));
                DataColumn dtКоментар = dtReport.Columns.Add("Коментар", typeof(string));

                string sTempPath = Functions.AddTrailingBackSlash(Path.GetTempPath()) + "Sort.csv";
                // The file is copied to a fixed name in the temp folder so the Jet text driver
                // reads it from there. File.Copy overwrites a Sort.csv still there from an
                // earlier run.
                File.Copy(dlgFile.FileName, sTempPath, true);
                // Data Source is the temp folder, and HDR=Yes takes the first line of the file as
                // column names, which is what lets the loop read the t43, t36 and t35 columns by
                // name.
                OleDbConnection conCSV = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"text;HDR=Yes;FMT=Delimited\"", Path.GetDirectoryName(sTempPath)));
                try
                {
                conCSV.Open();
                // This only checks that the driver lists at least one table in the folder, not
                // that it is the copied file; with none, dtReport stays empty and the transaction
                // below still runs and commits nothing.
                DataTable sheets = conCSV.GetSchema(DatabaseUtils.DBUtils.TABLES);
                if (sheets.Rows.Count > 0)
                {
                    // The copied file is read as the table of its folder.
                    OleDbDataAdapter cmdCSV = new OleDbDataAdapter(string.Format("SELECT * FROM [{0}]", Path.GetFileName(sTempPath)), conCSV);
                    DataSet dsResult = new DataSet();
                    int iRes = cmdCSV.Fill(dsResult);
                    int nNumberPC;
                    // The statement number is read once, from the first cell of the first data
                    // row, and every saved line gets it. Leading spaces are trimmed, the first
                    // space-separated token is kept and "N" is removed, so " N57 ..." gives 57.
                    // Anything that does not parse gives -1. An empty result set gives -1 as well.
                    nNumberPC = dsResult.Tables[0].Rows.Count > 0 ? FinFunc.GetObjValInt(dsResult.Tables[0].Rows[0][0].ToString().TrimStart().Split(' ')[0].Replace("N", ""), -1) : -1;
                    foreach (DataRow dr in dsResult.Tables[0].Rows)
                    {
                        decimal sum;
                        // Unlike the field reads below, this one is not guarded. If the file has
                        // no t43 column, the exception passes through the finally block, which
                        // closes the connection and deletes the copy. It then leaves the method
                        // before any transaction starts.
                        sum = FinFunc.GetObjValDecimal(dr["t43"], 0);
                        if (sum != 0)
                        {
                            string sn, snm, ss, scoment;
                            sn = "";
                            snm = "";
                            ss = "";
                            scoment = "";
                            // Each field read is guarded on its own, so a missing t36 or t35
                            // column leaves only that field empty and the line is still kept.
                            try
                            {
                                sn = nNumberPC.ToString();
                            }
                            catch { }

                            try
                            {
                                snm = dr["t36"].ToString();
                            }
                            catch { }
                            try
                            {
                                ss = sum.ToString();
                            }
                            catch { }
                            try
                            {
                                scoment = dr["t35"].ToString();
                            }
                            catch { }
                            // Example: a row with t43 = 250.00, t36 = "A" and t35 = "B" under
                            // statement 57 becomes ("57", "A", "250.00", "B").
                            dtReport.Rows.Add(sn, snm, ss, scoment);
                        }
                    }
                }
                }
                finally
                {
                // Runs even when reading throws, so the connection is closed and the temp copy
                // removed in every case.
                conCSV.Close();
                File.Delete(sTempPath);
                }
                try
                {
                    global::Utils.Definitions.TTransactionStruct tran;
                    // All inserts of one import share this transaction, so either every kept line
                    // is committed or none is.
                    tran = DatabaseUtils.DBUtils.BeginTransaction();
                    if (nID_BankCashDesk == -1)
                        nID_BankCashDesk = Functions.GetBankCashDeskNumberByBankAccountNumber();
                    // Still -1 after the lookup means no desk was found. The transaction is rolled
                    // back and the method returns without refreshing the form.
                    if (nID_BankCashDesk == -1)
                    {
                        DatabaseUtils.DBUtils.Rollback();
                        global::Utils.gf.pMessage(StaticClass.Common.Msg_bankAccountNotFound, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    dlgProgressBar pf = new dlgProgressBar();
                    pf.pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StaticClass.Common.Lng_Import);
                    pf.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StaticClass.Common.Lng_Import);
                    pf.Show(this);
                    // Maximum is the count of all kept lines, and every loop pass adds one, so the
                    // bar ends full even when a line is skipped.
                    pf.progBar.Maximum = dtReport.Rows.Count;
                    pf.progBar.Value = 0;
                    MySql.Data.MySqlClient.MySqlCommand comm;
                    comm = DatabaseUtils.DBUtils.CommandInsert();
                    // One command object is reused for all rows; only its parameters change per
                    // row.
                    comm.CommandText = StaticClass.Bank.CreateBankBalans;
                    foreach (DataRow dr in dtReport.Rows)
                    {
                        decimal dTempSum;
                        // The amount was stored as text in dtReport, so it is parsed again here.
                        // 0 marks "not a number"; zero lines were already dropped when reading.
                        dTempSum = FinFunc.GetObjValDecimal(dr["Сума документа"].ToString(), 0);
                        if (dTempSum != 0)
                        {
                            // Cleared first because the same command carries the previous row's
                            // parameters.
                            comm.Parameters.Clear();
                            // This import always writes ДокументНомер as an empty string.
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("ДокументНомер", ""));
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ИД_Каса", nID_BankCashDesk));
                            // The statement number, held as text, is parsed back for ИД_ДоговорВ;
                            // 0 is the default when it does not parse.
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ИД_ДоговорВ", FinFunc.GetObjValInt(dr[DatabaseUtils.DBUtils.ДокументНомер].ToString(), 0)));
                            // The t35 text from the fourth column goes to ДокументДата, and the
                            // t36 text from the second column goes to КоментарБанк.
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StaticClass.Bank.ДокументДата, dr["Коментар"].ToString()));
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StaticClass.Bank.КоментарБанк, dr["Документ дата"]));
                            // Example: 250.00 gives СуммаПриход 250.00 and СуммаРазход DBNull.
                            // -150.25 gives СуммаПриход DBNull and СуммаРазход 150.25. Zero never
                            // gets here.
                            if (dTempSum > 0)
                            {
                                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StaticClass.Bank.СуммаПриход, dTempSum));
                            }
                            else
                            {
                                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StaticClass.Bank.СуммаПриход, System.DBNull.Value));
                            }
                            if (dTempSum < 0)
                            {
                                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StaticClass.Bank.СуммаРазход, -dTempSum));
                            }
                            else
                            {
                                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StaticClass.Bank.СуммаРазход, System.DBNull.Value));
                            }
                            // Set on each execution so every insert joins the transaction opened
                            // above.
                            comm.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            comm.ExecuteNonQuery();
                        }
                        pf.progBar.Value = pf.progBar.Value + 1;
                        pf.Refresh();
                        // Lets the progress dialog repaint and the UI respond while the loop runs
                        // on the UI thread.
                        Application.DoEvents();
                    }
                    pf.Dispose();
                    global::Utils.Definitions.TBaseStruct ret;
                    // Makes all inserted lines permanent together.
                    ret = DatabaseUtils.DBUtils.Commit();
                }
                catch (Exception ex)
                {
                    global::Utils.Definitions.TBaseStruct ret;
                    // Any exception from the lookup, the dialog or an insert lands here. The
                    // rollback discards every row inserted so far, so a failed import leaves no
                    // lines behind.
                    ret = DatabaseUtils.DBUtils.Rollback();

                    FileUtils.WriteInLogIMA("Sort иморт: " + ex.Message);

                    DialogResult dlgResult = global::Utils.gf.pMessage("При вносе в базу данных возникла ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Returning here skips the refresh, so the form keeps showing what it showed
                    // before the import.
                    return;
                }
                // Only reached after a commit. The data is reloaded with -1, the label gets its
                // period text back and both date pickers are set to -1.
                RefreshData(-1);
                pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StaticClass.Report.МММмязПЕРIODSTOreport);
                pSpecialDateTimePicker1.Value = -1;
                pSpecialDateTimePicker2.Value = -1;
            }
        }
        /*Тат банк импорт*/
        private void loadTatBankCSVData()
        {
            OpenFileDialog dlgFile = new OpenFileDialog();

            if (dlgFile.ShowDialog() == DialogResult.OK)
            {
                sPath = dlgFile.FileName;
                DataSet dsCSV = new DataSet();
                DataTable dtReport = dsCSV.Tables.Add();
                dtReport.Columns.Add(DatabaseUtils.DBUtils.ДокументНомер, typeof(string));
                dtReport.Columns.Add("Документ дата", typeof(string));
                DataColumn dtСуммаДокумента = dtReport.Columns.Add("Сума документа", typeof(string));
                DataColumn dtКоментар = dtReport.Columns.Add("Коментар", typeof(string));
                // The file is read where it lies, using its own folder as Data Source, so no temp
                // copy is made or deleted.
                OleDbConnection conCSV = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"text;HDR=Yes;FMT=Delimited\"", Path.GetDirectoryName(dlgFile.FileName)));
                conCSV.Open();
                // If the driver lists no tables, dtReport stays empty and the transaction below
                // commits nothing.
                DataTable sheets = conCSV.GetSchema(DatabaseUtils.DBUtils.TABLES);
                if (sheets.Rows.Count > 0)
                {
                    OleDbDataAdapter cmdCSV = new OleDbDataAdapter(string.Format("SELECT * FROM [{0}]", Path.GetFileName(dlgFile.FileName)), conCSV);
                    DataSet dsResult = new DataSet();
                    int iRes = cmdCSV.Fill(dsResult);
                    // Columns are read by position rather than by header name: first the report
                    // number text, second a name, third a comment and fourth the amount.
                    foreach (DataRow dr in dsResult.Tables[0].Rows)
                    {
                        decimal sum;
                        // Lines whose fourth column is zero or does not parse as a number are
                        // dropped here.
                        sum = FinFunc.GetObjValDecimal(dr[3], 0);
                        if (sum != 0)
                        {
                            string sNumberPC, sName, sSum, sComment;
                            sNumberPC = "";
                            sName = "";
                            sSum = "";
                            sComment = "";
                            try
                            {
                                // Unlike the other import, each line takes its own report number.
                                // "Номер отчета: " is removed and the first space-separated token
                                // kept, so "Номер отчета: 123 x" gives "123".
                                sNumberPC = dr[0].ToString().Replace("Номер отчета: ", "").Split(' ')[0];
                            }
                            catch { }
                            // Each read is guarded on its own; a failing one leaves only that
                            // field empty and the line is still kept.
                            try
                            {
                                sName = dr[1].ToString();
                            }
                            catch { }
                            try
                            {
                                sSum = sum.ToString();
                            }
                            catch { }
                            try
                            {
                                sComment = dr[2].ToString();
                            }
                            catch { }
                            // Rows go in by position: report number, second column, amount, third
                            // column.
                            dtReport.Rows.Add(sNumberPC, sName, sSum, sComment);
                        }
                    }
                }
                // The connection is closed before the transaction starts, so reading and writing
                // never overlap.
                conCSV.Close();
                try
                {
                    global::Utils.Definitions.TTransactionStruct tran;
                    tran = DatabaseUtils.DBUtils.BeginTransaction();
                    if (nID_BankCashDesk == -1)
                        nID_BankCashDesk = Functions.GetBankCashDeskNumberByBankAccountNumber();
                    if (nID_BankCashDesk == -1)
                    {
                        DatabaseUtils.DBUtils.Rollback();
                        global::Utils.gf.pMessage(StaticClass.Common.Msg_bankAccountNotFound, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    dlgProgressBar pf = new dlgProgressBar();
                    pf.pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StaticClass.Common.Lng_Import);
                    pf.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StaticClass.Common.Lng_Import);
                    pf.Show(this);
                    pf.progBar.Maximum = dtReport.Rows.Count;
                    pf.progBar.Value = 0;
                    MySql.Data.MySqlClient.MySqlCommand comm;
                    comm = DatabaseUtils.DBUtils.CommandInsert();
                    comm.CommandText = StaticClass.Bank.CreateBankBalans;
                    foreach (DataRow dr in dtReport.Rows)
                    {
                        decimal dTempSum;
                        // As in the other import, lines whose stored amount does not parse back,
                        // are not inserted but still count on the progress bar.
                        dTempSum = FinFunc.GetObjValDecimal(dr["Сума документа"].ToString(), 0);
                        if (dTempSum != 0)
                        {
                            comm.Parameters.Clear();
                            // ДокументНомер gets the second file column, which dtReport holds
                            // under "Документ дата".
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("ДокументНомер", dr["Документ дата"].ToString()));
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ИД_Каса", nID_BankCashDesk));
                            // The report number is parsed for ИД_ДоговорВ; 0 is the default when
                            // it does not parse.
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ИД_ДоговорВ", FinFunc.GetObjValInt(dr[DatabaseUtils.DBUtils.ДокументНомер].ToString(), 0)));
                            // The third file column goes to ДокументДата, and КоментарБанк is
                            // always written empty by this import.
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StaticClass.Bank.ДокументДата, dr["Коментар"].ToString()));
                            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StaticClass.Bank.КоментарБанк, ""));

                            // Same sign split as the other import: a positive amount fills only
                            // СуммаПриход, a negative one fills only СуммаРазход with its absolute
                            // value.
                            if (dTempSum > 0)
                            {
                                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StaticClass.Bank.СуммаПриход, dTempSum));
                            }
                            else
                                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StaticClass.Bank.СуммаПриход, System.DBNull.Value));

                            if (dTempSum < 0)
                            {
                                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StaticClass.Bank.СуммаРазход, -dTempSum));
                            }
                            else
                            {
                                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StaticClass.Bank.СуммаРазход, System.DBNull.Value));
                            }
                            comm.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            comm.ExecuteNonQuery();
                        }
                        // Counted for every line, inserted or not, so the bar ends at its Maximum.
                        pf.progBar.Value = pf.progBar.Value + 1;
                        pf.Refresh();
                        Application.DoEvents();
                    }
                    pf.Dispose();
                    global::Utils.Definitions.TBaseStruct ret;
                    ret = DatabaseUtils.DBUtils.Commit();
                }
                catch (Exception ex)
                {
                    global::Utils.Definitions.TBaseStruct ret;
                    ret = DatabaseUtils.DBUtils.Rollback();

                    FileUtils.WriteInLogIMA("Sort иморт: " + ex.Message);

                    DialogResult dlgResult = global::Utils.gf.pMessage("При вносе в базу данных возникла ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Only reached after a commit; the form is reloaded and its period controls reset
                // as in the other import.
                RefreshData(-1);
                pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StaticClass.Report.МММмязПЕРIODSTOreport);
                pSpecialDateTimePicker1.Value = -1;
                pSpecialDateTimePicker2.Value = -1;
            }
        }
    }
}
