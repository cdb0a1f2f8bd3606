/*
 * Three routines import a bank statement file that the user picks into BankMovements: a
 * semicolon-separated text file, a workbook read through ImportExcelXML, and an XML export. Each
 * one maps the file's rows onto the same BankMovements columns and inserts them inside one
 * database transaction. The shared flow is: pick the file, look up the target account once and
 * cache it in mBankImportAccountID, show a progress dialog, and insert every row whose amount
 * parses. Positive amounts go to BankAmount and the absolute value of negative ones goes to
 * BankSerie. Any exception rolls back the whole import and skips the refresh; after a commit,
 * RefreshBankMovements reloads the grid and both date pickers are reset.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using MySql.Data.MySqlClient;
using System.IO;
using FastReport;
using FastReport.Utils;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        // The bank movement imports into BankMovements: the file last read, the bank account the
        // movements go to (-1 until the first one is taken) and the end of the date range they
        // reset.
        private string _ExportFileName = "";
        /// <summary>
        /// The first import sets this and it is then reused by every later import and by
        /// RefreshBankMovements. As long as the lookup succeeds, the account is looked up at most
        /// once per form.
        /// </summary>
        private int mBankImportAccountID = -1;
        private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker3;

        /// <summary>
        /// After an import the lines grid shows the bank account's movements.
        /// </summary>
        private void RefreshBankMovements()
        {
            // Movements are filtered by the cached account, so a meaningful result needs an import
            // to have set it first. Rows come back sorted by the BankDate value the imports wrote.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM BankMovements WHERE BankImportAccountId = @BankImportAccountId ORDER BY BankDate",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@BankImportAccountId", mBankImportAccountID) });
            // On a nonzero Result the grid is left as it was.
            if (ds.BasePackage.Result == 0)
                dgvData.Setup(ds.dataSet, "BankDate", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// A thin wrapper whose only member passes the result of BankFunc.CheckBkImport through
        /// unchanged.
        /// </summary>
        private static class BankImportAccounts
        {
            /// <summary>
            /// The bank account that imported movements go to: the first one; -1 when there is none.
            /// </summary>
            public static int GetBankImportAccountID()
            {
                // Every caller treats -1 as "no account" and aborts its import.
                return BankFunc.CheckBkImport();
            }
        }

        /// <summary>
        /// Reads a semicolon-separated file line by line and picks fields by position. Every value
        /// stays text until the insert loop parses the amount.
        /// </summary>
        private void ImportBankCSVLHVSLSK()
        {
            // All six columns are strings, so rows are added positionally in this column order.
            DataSet dataSet1 = new DataSet();
            DataTable tblCSV = dataSet1.Tables.Add();
            tblCSV.Columns.Add("BankDate", typeof(string));
            tblCSV.Columns.Add("BankAccount", typeof(string));
            DataColumn dcBankAmount = tblCSV.Columns.Add("BankAmount", typeof(string));
            DataColumn dcBankNumber = tblCSV.Columns.Add("BankNumber", typeof(string));
            DataColumn dcBankName = tblCSV.Columns.Add("BankName", typeof(string));
            tblCSV.Columns.Add("BankText", typeof(string));

            OpenFileDialog opendialog1 = new OpenFileDialog();
            if (opendialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string myFile;
                // The whole file is read as ISO-8859-1, the literal below is removed, and the text
                // is written back over the selected file in the same encoding before any parsing.
                myFile = System.IO.File.ReadAllText(opendialog1.FileName, System.Text.Encoding.GetEncoding("ISO-8859-1"));
                _ExportFileName = opendialog1.FileName;
                // Replace the term
                myFile = myFile.Replace("	", "");
                System.IO.File.WriteAllText(opendialog1.FileName, myFile, System.Text.Encoding.GetEncoding("ISO-8859-1"));

                _ExportFileName = opendialog1.FileName;
                // The file is opened again after the rewrite, so the reader sees the rewritten
                // text.
                StreamReader sr = new StreamReader(File.OpenRead(opendialog1.FileName), System.Text.Encoding.GetEncoding("ISO-8859-1"));
                while (!sr.EndOfStream)
                {
                    String[] rows = sr.ReadLine().Split(';');
                    // Only a line whose first field equals the header label is skipped. Every
                    // other line, blank ones included, becomes a row.
                    if (rows[0].ToString() != "Bogføringsdato")
                    {
                        string MyBankDate = "";
                        string MyBankAccount = "";
                        string MyBankAmount = "";
                        string MyBankNumber = "";
                        string MyBankName = "";
                        string MyBankText = "";
                        // Each field is read separately, so a short line yields empty strings for
                        // the missing positions instead of aborting. The date comes from field 9
                        // and the amount from field 2.
                        try { MyBankDate = rows[9]; } catch { }
                        try { MyBankAccount = rows[1]; } catch { }
                        try { MyBankAmount = rows[2]; } catch { }
                        try { MyBankNumber = rows[5]; } catch { }
                        try { MyBankName = rows[8]; } catch { }
                        try { MyBankText = rows[6]; } catch { }

                        DataRow dr = tblCSV.Rows.Add(MyBankDate, MyBankAccount, MyBankAmount
                            , MyBankNumber, MyBankName, MyBankText);
                    }
                }
            }

            // This is reached even when the dialog is cancelled. The table is then empty, nothing
            // is inserted, the empty transaction is committed and the grid is refreshed.
            try
            {
                TTransactionStruct tMyTrans = DBUtils.BeginTransaction();
                // The lookup only runs while the cached value is still -1.
                if (mBankImportAccountID == -1) mBankImportAccountID = BankImportAccounts.GetBankImportAccountID();

                // With no account, the transaction is rolled back before any insert and the method
                // returns without refreshing; the file on disk has already been rewritten by then.
                if (mBankImportAccountID == -1)
                {
                    DBUtils.Rollback();
                    DialogResult result1 = gf.pMessage("Sprog kunne ikke indlæses", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                dlgProgressBar myProg = new dlgProgressBar();
                myProg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Loader bevægelser...");
                myProg.Text = pLanguageClass.lngMain.TranslateOneValue("Loader bevægelser...");
                myProg.Show(this);
                // The maximum counts every row, including rows later skipped for an unparsable
                // amount, so the bar still reaches the end.
                myProg.progBar.Maximum = tblCSV.Rows.Count;
                myProg.progBar.Value = 0;

                // One command is built once and reused. Its parameters are cleared and added again
                // for each row, and current_ts() fills both timestamp columns.
                MySqlCommand mySqlCommand1 = DBUtils.CommandInsert();
                mySqlCommand1.CommandText = "insert into BankMovements (BankDate, BankAmount, BankNumber, BankName, " +
                "BankAccount, BankText, BankImportAccountId, BankCreated, BankModified, BankSerie) VALUES "
                + "(@BankDate, @BankAmount,  @BankNumber, @BankName,  @BankAccount, @BankText, "
                + " @BankImportAccountId, current_ts(), current_ts(), @BankSerie)";
                foreach (DataRow dr in tblCSV.Rows)
                {
                    // Every dot is dropped as a thousands separator and then commas become the
                    // current culture's decimal separator. With "," as the separator, "1.234,50"
                    // becomes "1234,50" and "-75,00" becomes "-75,00".
                    string MyBankAmount = dr["BankAmount"].ToString().Replace(".", "").Replace(".0", "")
                        .Replace(",", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    // decimal.MinValue is the fallback for text that does not parse; such rows are
                    // skipped. Skipped rows still advance the progress bar.
                    decimal BankAmount = FinFunc.GetObjValDecimal(MyBankAmount, decimal.MinValue, false);
                    if (BankAmount != decimal.MinValue)
                    {
                        mySqlCommand1.Parameters.Clear();
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankAccount", dr["BankAccount"]));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("BankImportAccountId", mBankImportAccountID));
                        // Dots are stripped from the date text and the remaining digits are passed
                        // to the Int32 parameter helper.
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("BankDate", dr["BankDate"].ToString().Replace(".", "")));
                        // The table's BankName value is passed as BankText and its BankText value
                        // as BankName. The stored BankText therefore holds field 8 of the line and
                        // BankName holds field 6.
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankText", dr["BankName"]));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankNumber", dr["BankNumber"]));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankName", dr["BankText"]));

                        // The sign picks the column. For -75.00, BankAmount is NULL and BankSerie
                        // is 75.00; for 120.00 it is the reverse. A zero amount leaves both NULL
                        // but the row is still inserted.
                        if (BankAmount > 0)
                        {
                            mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankAmount", BankAmount));
                        }
                        else mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankAmount", DBNull.Value));
                        if (BankAmount < 0)
                        {
                            mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankSerie", -BankAmount));
                        }
                        else mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankSerie", DBNull.Value));

                        // The command is attached to the open transaction on every row, so all
                        // inserts commit or roll back together.
                        mySqlCommand1.Transaction = DBUtils.dbTransaction;
                        int rows1 = mySqlCommand1.ExecuteNonQuery();
                    }
                    myProg.progBar.Value += 1;
                    myProg.Refresh();
                    // Lets the form handle pending messages so the progress dialog repaints during
                    // a long loop.
                    System.Windows.Forms.Application.DoEvents();
                }
                myProg.Dispose();

                // The commit happens only after every row has been processed.
                TBaseStruct retVal = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // An exception from any row, such as a missing field or a failed insert, discards
                // all rows inserted so far. The method returns before the grid refresh and the
                // picker reset.
                TBaseStruct retVal = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Fejl i transaktion " + ex.Message);
                gf.pMessage("Transaktionen blev rullet tilbage. Du skal kontakte Daldanex",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            // Runs only after a successful commit and shows the cached account's movements.
            RefreshBankMovements();

            pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Bevægelser");
            // Both pickers are set to -1 after each import.
            pSpecialDateTimePicker2.Value = -1;
            pSpecialDateTimePicker3.Value = -1;
        }


        /// <summary>
        /// Loads the chosen file through ImportExcelXML and inserts the rows of its first table,
        /// finding each value by its Danish column header.
        /// </summary>
        private void ImportBankCSV()
        {
            OpenFileDialog opendialog1 = new OpenFileDialog();
            DataSet excelDataSet = new DataSet();
            if (opendialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _ExportFileName = opendialog1.FileName;
                // If the loader returns no table, Tables[0] throws inside the try below and the
                // import is rolled back.
                excelDataSet = global::Utils.XMLtoDataTable.ImportExcelXML(opendialog1.FileName, true, true);
            }
            else return;

            try
            {
                TTransactionStruct tMyTrans = DBUtils.BeginTransaction();
                // The account is looked up and cached exactly as in the semicolon import.
                if (mBankImportAccountID == -1) mBankImportAccountID = BankImportAccounts.GetBankImportAccountID();

                if (mBankImportAccountID == -1)
                {
                    DBUtils.Rollback();
                    DialogResult result1 = gf.pMessage("Sprog kunne ikke indlæses", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                dlgProgressBar myProg = new dlgProgressBar();
                myProg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Loader bevægelser...");
                myProg.Text = pLanguageClass.lngMain.TranslateOneValue("Loader bevægelser...");
                myProg.Show(this);
                // Any missing header makes dr[...] throw inside the loop, which rolls back every
                // row of the file.
                myProg.progBar.Maximum = excelDataSet.Tables[0].Rows.Count;
                myProg.progBar.Value = 0;

                MySqlCommand mySqlCommand1 = DBUtils.CommandInsert();
                mySqlCommand1.CommandText = "insert into BankMovements (BankDate, BankAmount, BankNumber, BankName, " +
                "BankAccount, BankText, BankImportAccountId, BankCreated, BankModified, BankSerie) VALUES "
                + "(@BankDate, @BankAmount,  @BankNumber, @BankName,  @BankAccount, @BankText, "
                + " @BankImportAccountId, current_ts(), current_ts(), @BankSerie)";
                foreach (DataRow dr in excelDataSet.Tables[0].Rows)
                {
                    // Only commas are changed here. With "." as the culture's separator, "1234,50"
                    // becomes "1234.50"; dots already in the text are left as they are.
                    string MyBankAmount = dr["Beløb"].ToString().Replace(",", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    decimal BankAmount = FinFunc.GetObjValDecimal(MyBankAmount, decimal.MinValue, false);
                    string MyVoucherNumber = "";
                    // The voucher column is read for every row, before the amount check.
                    MyVoucherNumber = dr["Bilag"].ToString();
                    if (BankAmount != decimal.MinValue)
                    {
                        mySqlCommand1.Parameters.Clear();
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankAccount", dr["Konto"]));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("BankImportAccountId", mBankImportAccountID));
                        // Dato must already be a DateTime in the loaded table. Any other cell type
                        // throws InvalidCastException and rolls back the import.
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("BankDate", gf.DateToInt((DateTime)dr["Dato"])));
                        // The voucher number is stored as BankText, Kontonr as BankNumber and
                        // Tekst as BankName.
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankText", MyVoucherNumber));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankNumber", dr["Kontonr"]));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankName", dr["Tekst"].ToString()));

                        // Same sign split as in the semicolon import: positive amounts go to
                        // BankAmount, the absolute value of negative ones to BankSerie, and zero
                        // leaves both NULL.
                        if (BankAmount > 0)
                        {
                            mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankAmount", BankAmount));
                        }
                        else mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankAmount", DBNull.Value));
                        if (BankAmount < 0)
                        {
                            mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankSerie", -BankAmount));
                        }
                        else mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankSerie", DBNull.Value));

                        mySqlCommand1.Transaction = DBUtils.dbTransaction;
                        int rows1 = mySqlCommand1.ExecuteNonQuery();
                    }
                    myProg.progBar.Value += 1;
                    myProg.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                }
                myProg.Dispose();

                TBaseStruct retVal = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct retVal = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Fejl i transaktion " + ex.Message);
                gf.pMessage("Transaktionen blev rullet tilbage. Du skal kontakte Daldanex",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            RefreshBankMovements();

            pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Bevægelser");
            pSpecialDateTimePicker2.Value = -1;
            pSpecialDateTimePicker3.Value = -1;
        }

        /// <summary>
        /// Reads an XML statement into a DataSet and inserts the rows of the table built from its
        /// Entry elements.
        /// </summary>
        private void ImportBankExcel()
        {
            OpenFileDialog opendialog1 = new OpenFileDialog();
            DataSet xmlDataSet = new DataSet();
            if (opendialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string myFile;
                // The file is read in code page 1252, a text replacement is applied, and the
                // result is written back over the selected file before it is parsed.
                myFile = System.IO.File.ReadAllText(opendialog1.FileName, System.Text.Encoding.GetEncoding(1252));
                _ExportFileName = opendialog1.FileName;
                myFile = myFile.Replace("OldValue", "NewValue");
                System.IO.File.WriteAllText(opendialog1.FileName, myFile, System.Text.Encoding.GetEncoding(1252));
                XmlReaderSettings xmlSettings = new XmlReaderSettings();
                // DTDs are skipped and the null resolver leaves external resources unloaded while
                // reading.
                xmlSettings.DtdProcessing = DtdProcessing.Ignore;
                xmlSettings.XmlResolver = null;
                using (XmlReader xmlReader = XmlReader.Create(opendialog1.FileName, xmlSettings))
                {
                    // In Auto mode the DataSet infers its tables and columns from the element
                    // names. Entry must appear as a table with the columns used below.
                    XmlReadMode readMode = xmlDataSet.ReadXml(xmlReader, XmlReadMode.Auto);
                }
            }
            else return;

            try
            {
                TTransactionStruct tMyTrans = DBUtils.BeginTransaction();
                if (mBankImportAccountID == -1) mBankImportAccountID = BankImportAccounts.GetBankImportAccountID();

                if (mBankImportAccountID == -1)
                {
                    DBUtils.Rollback();
                    DialogResult result1 = gf.pMessage("Sprog kunne ikke indlæses", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                dlgProgressBar myProg = new dlgProgressBar();
                myProg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Loader bevægelser...");
                myProg.Text = pLanguageClass.lngMain.TranslateOneValue("Loader bevægelser...");
                myProg.Show(this);
                // Without an Entry table this indexer returns null, the Rows access throws inside
                // the try, and the transaction is rolled back.
                myProg.progBar.Maximum = xmlDataSet.Tables["Entry"].Rows.Count;
                myProg.progBar.Value = 0;

                MySqlCommand mySqlCommand1 = DBUtils.CommandInsert();
                mySqlCommand1.CommandText = "insert into BankMovements (BankDate, BankAmount, BankNumber, BankName, " +
                "BankAccount, BankText, BankImportAccountId, BankCreated, BankModified, BankSerie) VALUES "
                + "(@BankDate, @BankAmount,  @BankNumber, @BankName,  @BankAccount, @BankText, @BankImportAccountId, current_ts(), current_ts(), @BankSerie)";
                foreach (DataRow dr in xmlDataSet.Tables["Entry"].Rows)
                {
                    // Only dots are removed here, so "1.234" becomes "1234". Unlike in the other
                    // two imports, commas are not converted to the culture's separator.
                    string MyBankAmount = dr["Amount"].ToString().Replace(".", "");
                    decimal BankAmount = FinFunc.GetObjValDecimal(MyBankAmount, decimal.MinValue, false);
                    string MyBankText = "";
                    // Text1 and Text2 are joined when their combination is not empty. Otherwise
                    // the Text column is used, so an entry with only Text still gets a
                    // description.
                    if (dr["Text1"].ToString() + dr["Text2"].ToString() != "")
                        MyBankText = dr["Text1"].ToString() + dr["Text2"].ToString();
                    else MyBankText = dr["Text"].ToString();
                    if (BankAmount != decimal.MinValue)
                    {
                        mySqlCommand1.Parameters.Clear();
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankAccount", dr["Account"]));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("BankImportAccountId", mBankImportAccountID));
                        // As in the semicolon import, dots are stripped from the date text before
                        // it is passed to the Int32 parameter helper.
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("BankDate", dr["Date"].ToString().Replace(".", "")));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankText", MyBankText));
                        // Korr.konto is stored as BankNumber, and Name1 and Name2 are joined into
                        // BankName.
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankNumber", dr["Korr.konto"]));
                        mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("BankName", dr["Name1"].ToString() + dr["Name2"].ToString()));

                        // Same sign split as in the other imports: a zero amount inserts a row
                        // with both amount columns NULL.
                        if (BankAmount > 0)
                        {
                            mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankAmount", BankAmount));
                        }
                        else mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankAmount", DBNull.Value));
                        if (BankAmount < 0)
                        {
                            mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankSerie", -BankAmount));
                        }
                        else mySqlCommand1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("BankSerie", DBNull.Value));

                        mySqlCommand1.Transaction = DBUtils.dbTransaction;
                        int rows1 = mySqlCommand1.ExecuteNonQuery();
                    }
                    myProg.progBar.Value += 1;
                    myProg.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                }
                // The dialog is disposed before the commit, so it closes even if the commit then
                // reports a problem.
                myProg.Dispose();

                TBaseStruct retVal = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct retVal = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Fejl i transaktion " + ex.Message);
                DialogResult result2 = gf.pMessage("Transaktionen blev rullet tilbage. Du skal kontakte Daldanex",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            RefreshBankMovements();

            pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Bevægelser");
            pSpecialDateTimePicker2.Value = -1;
            pSpecialDateTimePicker3.Value = -1;
        }
    }
}
