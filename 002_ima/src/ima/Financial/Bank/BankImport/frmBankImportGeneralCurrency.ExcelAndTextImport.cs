/*
 * Imports bank statement lines into BANK_IMPORT for the bank chosen in the bank combo, either from
 * an Excel workbook or from a semicolon-separated text file. Each import method first reads the
 * picked file into an in-memory table of strings, keeping only rows whose bank code matches the
 * combo's code. It then inserts the rows that have a parseable amount inside one database
 * transaction, splitting each amount by sign into a positive and a negative price column.
 * lastBankId is shared by both methods: it is taken from the combo when still -1 and reused
 * afterwards. After a commit, defaultLayOut reloads that bank's rows into the grid, and the file
 * label and date range are reset; on a database error the whole import is rolled back and logged.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using MySql.Data.MySqlClient;

#endregion

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneralCurrency : Repository.frmChildBase
    {
        // The bank imports into BANK_IMPORT: the file read, the bank (-1 until it is taken), the
        // bank combo whose code picks the file's rows, and the label and date range they reset.
        private string fullFilePath = "";
        /// <summary>
        /// Within these methods it is assigned only while it is -1, so once a bank is taken, later
        /// imports keep it rather than rereading the combo, and defaultLayOut queries by it.
        /// </summary>
        private int lastBankId = -1;
        private pComponents.pMultiColumnCombo p_CMBBank;
        private pComponents.pLabel p_LBLFile;
        private pComponents.pSpecialDateTimePicker p_DateFrom;
        private pComponents.pSpecialDateTimePicker p_DateTo;

        /// <summary>
        /// The bank chosen in the bank combo; -1 when none is.
        /// </summary>
        private int BankId()
        {
            // -1 is passed as the default for the combo lookup; both import methods treat -1 as no
            // bank, roll back and show a message.
            return FinFunc.GetObjValInt(Functions.GetOneColFromCombo(p_CMBBank, "BC_ID", "BC_CODE"), -1);
        }

        /// <summary>
        /// After an import the lines grid shows the bank's imported rows.
        /// </summary>
        private void defaultLayOut()
        {
            // Reads every BANK_IMPORT row of lastBankId ordered by date, not only the rows just
            // inserted; both import methods set lastBankId before calling this.
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM BANK_IMPORT WHERE BI_BC_ID = @BI_BC_ID ORDER BY BI_DATE",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@BI_BC_ID", lastBankId) });
            // The grid is set up only when the query reports result 0; otherwise it is left as it
            // was.
            if (ds.BasePackage.Result == 0)
                GridDialog.Setup(ds.dataSet, "BI_DATE", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Holds the user messages and the insert statement shared by both import methods.
        /// </summary>
        private static class StringLiterals
        {
            public const string IncorrectImport = "Nie je vybraná banka";
            public const string ErrorWhileImport = "Import sa nepodaril";
            /// <summary>
            /// Both import methods reuse one command with this text and clear its parameters before
            /// each row.
            /// </summary>
            public const string BankImportInsert = "INSERT INTO BANK_IMPORT (BI_DESCRIPTION, BI_BC_ID, BI_DATE, BI_CURRENCY_ID, BI_PERFORMANCE, BI_PRICE, BI_MINUS_PRICE) " +
                "VALUES (@BI_DESCRIPTION, @BI_BC_ID, @BI_DATE, @BI_CURRENCY_ID, @BI_PERFORMANCE, @BI_PRICE, @BI_MINUS_PRICE)";
        }

        //==========================================================================
        /// <summary>
        ///   Import XLS file.
        /// </summary>
        private void ImportExcel()
        {
            
            // Workbook rows are collected here as strings first, so the OLE DB connection is
            // closed before the transaction begins.
            DataSet     dsBankImport    = new DataSet();
            DataTable   importTable     = dsBankImport.Tables.Add();

            // Values are added to this table by position, not by header: index 0 holds the date, 1
            // the description, 2 the currency, 3 the amount, 4 the credit text, 5 the balance and
            // 6 the arrived amount, and the insert loop reads them by these indexes.
            importTable.Columns.Add("ČASŤ ZOSTAVA", typeof (string));

            DataColumn AccountBalance   = importTable.Columns.Add("DÁTUM", typeof (string));
            DataColumn Performance      = importTable.Columns.Add("POPIS", typeof (string));
            DataColumn UnitValue        = importTable.Columns.Add("ZAÚČTOVANÉ", typeof (string));
            DataColumn UnitsRedeemed    = importTable.Columns.Add("ÚČTOVANÉ", typeof (string));
            DataColumn UnitsSubsc       = importTable.Columns.Add("ZÁPORNE", typeof (string));
            importTable.Columns.Add("SUMA", typeof (string));


            // When the dialog is cancelled the table stays empty, and the transaction steps below
            // still run, with no rows to insert.
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The workbook is copied to a fixed name in the temp folder and read from that
                // copy rather than from the chosen path.
                String tmpFilteredFile = Functions.AddTrailingBackSlash(Path.GetTempPath()) 
                            + "ima_import_excel_filtered.csv";

                // File.Copy does not overwrite, so a copy left by an earlier import is deleted
                // first.
                if (File.Exists(tmpFilteredFile)) File.Delete(tmpFilteredFile);

                File.Copy(dlg.FileName, tmpFilteredFile);

                // us OLE DB

                 OleDbConnection connexcel = new OleDbConnection(

                     String.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=Excel 12.0;",
                         tmpFilteredFile));

                // Opening requires the ACE OLE DB provider; failures here and in the copy above
                // lie outside the try block below and are not caught in this method.
                connexcel.Open();

                // Get the name of the first worksheet:
                DataTable dbSchema = connexcel.GetSchema("Tables");

                // Only the first table listed by the schema is read; a workbook with no tables
                // yields no rows.
                if (dbSchema.Rows.Count > 0)
                {
                    OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(
                         String.Format("Select * from [{0}] ", dbSchema.Rows[0]["TABLE_NAME"].ToString()),
                        connexcel);
                    DataSet expDS = new DataSet();

                    int numberFilled = myDataAdapter.Fill(expDS);

                    foreach (DataRow row in expDS.Tables[0].Rows)
                    {
                        // Only rows whose SWIFT@BIC column equals the chosen bank's code are kept;
                        // if the sheet has no such column, the row indexer throws.
                        if (row["SWIFT@BIC"].ToString() == Functions.GetOneColFromCombo(p_CMBBank, "BC_CODE", "BC_ID"))
                        {
                            // The amount comes from the POPIS column, with 0 as the default for
                            // text that does not parse, and rows with a zero amount are dropped.
                            decimal value = FinFunc.GetObjValDecimal(row["POPIS"], 0, false);
                            if (value != 0)
                            {
                                String p_Date = "";
                                String p_Desc = "";
                                String debet = "";
                                String credit = "";
                                String balance = "";
                                String currency = "";
                                String stringArrivedToCU = "";
                                try
                                {
                                    // The dot-separated parts are reversed, so day.month.year
                                    // becomes one yearmonthday digit string; text with fewer than
                                    // three parts throws here and leaves the date empty.
                                    p_Date = row["DÁTUM"].ToString().Split('.')[2] +
                                             row["DÁTUM"].ToString().Split('.')[1] +
                                             row["DÁTUM"].ToString().Split('.')[0];
                                }
                                catch { }

                                try
                                {

                                    // Description and balance are always empty in this path, so
                                    // BI_DESCRIPTION receives an empty string and a negative
                                    // non-EUR amount takes its currency id from the empty index 5.
                                    p_Desc = "";
                                }
                                catch { }

                                try
                                {
                                    currency = row["ZAÚČTOVANÉ"].ToString();
                                }
                                catch { }

                                try
                                {
                                    // The amount is written back as text in the current culture
                                    // and parsed again in the insert loop.
                                    debet = value.ToString();
                                }
                                catch { }

                                try
                                {
                                    credit = row["ÚČTOVANÉ"].ToString();
                                }
                                catch { }

                                try
                                {
                                    balance = "";
                                }
                                catch { }

                                // The argument order fixes the indexes used later: the currency
                                // goes to index 2 and the amount to index 3.
                                importTable.Rows.Add(p_Date, p_Desc, currency, debet, credit, balance, stringArrivedToCU);
                            }
                        }
                    }
                }

                connexcel.Close();
            }
           
            // Set even when the dialog was cancelled, in which case it takes the dialog's empty
            // file name.
            fullFilePath = dlg.FileName;

            // Every insert runs in one transaction; any exception rolls back all rows and skips
            // the grid and label update.
            try
            {
                // Transakcia celeho importu
                TTransactionStruct ts3 = DBUtils.BeginTransaction();

                // The bank is read from the combo only if none is stored yet, so a bank taken once
                // stays for later imports.
                if (lastBankId == -1) 
                    lastBankId = this.BankId();

                if (lastBankId == -1)
                {
                    // The transaction is already open, so it is rolled back before leaving.
                    DBUtils.Rollback();
                    DialogResult rc1 = gf.pMessage(StringLiterals.IncorrectImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    
                    return;
                }
                
                dlgProgressBar FrmProgressBar = new dlgProgressBar();

                FrmProgressBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Probieha import");//Start Import
                FrmProgressBar.Text = pLanguageClass.lngMain.TranslateOneValue("Probieha import");//Start Import
                FrmProgressBar.Show(this);
                // The maximum is the number of collected rows, and the bar advances once per row,
                // skipped rows included, so it ends full.
                FrmProgressBar.progBar.Maximum = importTable.Rows.Count;

                FrmProgressBar.progBar.Value = 0;

                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = StringLiterals.BankImportInsert;//Insert import table values
     
                foreach (DataRow row in importTable.Rows)
                {
                    // A comma is replaced by the current culture's decimal separator so "12,50"
                    // parses under any culture. decimal.MinValue is the default for unparseable
                    // text, so such rows are skipped.
                    decimal v_value = FinFunc.GetObjValDecimal(
                            row[3].ToString().Replace(",", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator), decimal.MinValue, false);

                    if (v_value != decimal.MinValue)
                    {
                        // Parameters from the previous row are removed before this row's
                        // parameters are added.
                        cmd.Parameters.Clear();

                        cmd.Parameters.Add(DBUtils.GetDBParamString("BI_DESCRIPTION", row[1]));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("BI_BC_ID", lastBankId));
                        // In this path row[0] is the yearmonthday text built while reading the
                        // workbook.
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("BI_DATE", row[0].ToString()));

                        // EUR rows get an empty currency id; for other currencies the id comes
                        // from index 4 when the amount is zero or positive and from index 5 when
                        // it is negative.
                        if (row[2].ToString() == "EUR")
                        {
                            cmd.Parameters.Add(DBUtils.GetDBParamString("BI_CURRENCY_ID", ""));
                        }
                        else
                        {
                            if(v_value >= 0)
                            {
                                cmd.Parameters.Add(DBUtils.GetDBParamString("BI_CURRENCY_ID", row[4]));
                            }
                            else
                            {
                                cmd.Parameters.Add(DBUtils.GetDBParamString("BI_CURRENCY_ID", row[5]));
                            }
                        }

                        // BI_PERFORMANCE receives the currency text from index 2.
                        cmd.Parameters.Add(DBUtils.GetDBParamString("BI_PERFORMANCE", row[2]));

                        // The amount is split by sign: -12.50 stores NULL in BI_PRICE and 12.50 in
                        // BI_MINUS_PRICE, 30 stores 30 and NULL, and 0 would leave both NULL.
                        if (v_value > 0)
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_PRICE", v_value));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_PRICE", DBNull.Value));

                        if (v_value < 0)
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_MINUS_PRICE", -v_value));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_MINUS_PRICE", DBNull.Value));

                        // The command is bound to the open transaction for each row, so every
                        // insert is covered by the single commit or rollback.
                        cmd.Transaction = DBUtils.dbTransaction;

                        cmd.ExecuteNonQuery();
                    }

                    FrmProgressBar.progBar.Value += 1;
                    FrmProgressBar.Refresh();
                    // DoEvents lets the progress form repaint and the UI handle input while this
                    // loop runs on the UI thread.
                    Application.DoEvents();
                }
                
                FrmProgressBar.Dispose();

                // The commit is reached only after every collected row has been processed without
                // an exception.
                TBaseStruct ts2 = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // The rollback undoes every row inserted so far; only the exception message is
                // written to the log.
                TBaseStruct ts2 = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Vynimka pre import zisku INGBL: " + ex.Message);

                gf.pMessage(StringLiterals.ErrorWhileImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                // Returning here leaves the grid, file label and date pickers unchanged.
                return;
            }

            // The grid is reloaded with all of the bank's imported rows, not only this file's
            // rows.
            defaultLayOut();

            p_LBLFile.Text = pLanguageClass.lngMain.TranslateOneValue("Bol importovaný súbor");

            // Both date pickers are set to -1 after each successful import.
            p_DateFrom.Value = -1;
            p_DateTo.Value = -1;

        }



                                                  
      
        /// <summary>
        /// Imports a semicolon-separated text file: quotes are removed from each line, fields at
        /// fixed positions are collected for lines whose fifth field equals the chosen bank's code,
        /// and the rows are inserted in one transaction as in ImportExcel. Here the date is parsed
        /// as a date, and an extra arrived amount is split by sign into two currency price
        /// parameters.
        /// </summary>
        private void ImportCajh()
        {
            DataSet     dsBankImport    = new DataSet();
            DataTable   importTable     = dsBankImport.Tables.Add();

            // Rows are added by position in this column order, and the insert loop reads them by
            // index.
            DataColumn  p_Date          = importTable.Columns.Add("p_Date", typeof (string));
            DataColumn  p_Desc          = importTable.Columns.Add("p_Desc", typeof (string));
            DataColumn  p_Currency      = importTable.Columns.Add("p_Currency", typeof (string));
            DataColumn  p_Debet         = importTable.Columns.Add("p_Debet", typeof (string));
            DataColumn  p_Credit        = importTable.Columns.Add("p_Credit", typeof (string));

            importTable.Columns.Add("p_Balance", typeof (string));
            importTable.Columns.Add("p_StringArrived", typeof (string));

            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Unlike ImportExcel, the path is stored only when a file was picked.
                fullFilePath = dlg.FileName;

                StreamReader streamReader = new StreamReader(File.OpenRead(dlg.FileName));

                while (!streamReader.EndOfStream)
                {
                    String line = streamReader.ReadLine();

                    // All double quotes are stripped before splitting, so a quoted field that
                    // contains a semicolon is split into two fields.
                    line = line.Replace("\"", "");
                    String[] values = line.Split(new string[] { ";" }, StringSplitOptions.None);

                    // Field 4 holds the bank code; a line with fewer than five fields throws here,
                    // outside any try block, and ends the method before the transaction begins.
                    if (values[4] == Functions.GetOneColFromCombo(p_CMBBank, "BC_CODE", "BC_ID"))
                    {
                        string date = "", desc = "", currency = "", debet = "", credit = "", balance = "", stringArrivedToCU = "";

                        // Each field read is guarded, so a short line leaves its missing fields
                        // empty instead of failing; field 16 is the furthest one read.
                        try
                        {
                            date = values[0].Replace("\"", "");
                        }
                        catch { }

                        try
                        {
                            desc = values[3];
                        }
                        catch { }

                        try
                        {
                            currency = values[11];
                        }
                        catch { }

                        try
                        {
                            debet = values[5];
                        }
                        catch { }

                        try
                        {
                            credit = values[16];
                        }
                        catch { }

                        try
                        {
                            stringArrivedToCU = values[6];
                        }
                        catch { }

                        // Fields 0, 3, 11, 5, 16 and 6 fill the date, description, currency,
                        // amount, credit text and arrived amount; the balance stays empty.
                        importTable.Rows.Add(date, desc, currency, debet, credit, balance, stringArrivedToCU);
                    }
                }
            }

            try
            {
                TTransactionStruct ts3 = DBUtils.BeginTransaction();
                // As in ImportExcel, the combo is read only while no bank is stored.
                if (lastBankId == -1) lastBankId = this.BankId();

                if (lastBankId == -1)
                {
                    DBUtils.Rollback();
                    DialogResult rc1 = gf.pMessage(StringLiterals.IncorrectImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                           
                dlgProgressBar FrmProgressBar = new dlgProgressBar();
                FrmProgressBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Probieha import");//Start Import
                FrmProgressBar.Text = pLanguageClass.lngMain.TranslateOneValue("Probieha import");//Start Import

                FrmProgressBar.Show(this);

                // One progress step per collected line, including lines whose amount does not
                // parse.
                FrmProgressBar.progBar.Maximum = importTable.Rows.Count;
                FrmProgressBar.progBar.Value = 0;

                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = StringLiterals.BankImportInsert;// Insert importtable values

                foreach (DataRow row in importTable.Rows)
                {
                    decimal value = FinFunc.GetObjValDecimal(
                            row[3].ToString().Replace(",", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator), decimal.MinValue, false);

                    // Only rows whose amount text parses are inserted; other rows still advance
                    // the progress bar.
                    if (value != decimal.MinValue)
                    {
                        // The arrived amount is parsed the same way as the main amount, with a
                        // -1 default, but it does not decide whether the row is inserted.
                        decimal arrivedValue = FinFunc.GetObjValDecimal(
                                row[6].ToString().Replace(",", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator), -1, false);

                        cmd.Parameters.Clear();

                        cmd.Parameters.Add(DBUtils.GetDBParamString("BI_DESCRIPTION", row[1]));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("BI_BC_ID", lastBankId));
                        // The date text is parsed by Convert.ToDateTime under the current culture;
                        // text that does not parse throws, and the outer catch rolls back the
                        // whole import.
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("BI_DATE", gf.DateToInt(Convert.ToDateTime(row[0].ToString()))));

                        // The same currency rule as in ImportExcel applies; here index 4 holds
                        // field 16 and index 5 holds the empty balance.
                        if (row[2].ToString() == "EUR")
                        {
                            cmd.Parameters.Add(DBUtils.GetDBParamString("BI_CURRENCY_ID", ""));
                        }
                        else
                        {
                            if (value >= 0)
                            {
                                cmd.Parameters.Add(DBUtils.GetDBParamString("BI_CURRENCY_ID", row[4])); 
                            }
                            else
                            {
                                cmd.Parameters.Add(DBUtils.GetDBParamString("BI_CURRENCY_ID", row[5]));
                            }
                        }

                        cmd.Parameters.Add(DBUtils.GetDBParamString("BI_PERFORMANCE", row[2]));

                        if (value > 0)
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_PRICE", value));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_PRICE", DBNull.Value));

                        if (value < 0)
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_MINUS_PRICE", -value));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_MINUS_PRICE", DBNull.Value));

                        // The arrived amount is split by sign like the main amount: 7 stores 7 in
                        // BI_CURRENCY_PRICE, and -7 stores 7 in BI_CURRENCY_MINUS_PRICE.
                        if (arrivedValue > 0)
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_CURRENCY_PRICE", arrivedValue));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_CURRENCY_PRICE", DBNull.Value));

                        if (arrivedValue < 0)
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_CURRENCY_MINUS_PRICE", -arrivedValue));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BI_CURRENCY_MINUS_PRICE", DBNull.Value));

                        cmd.Transaction = DBUtils.dbTransaction;

                        cmd.ExecuteNonQuery();
                    }
                    FrmProgressBar.progBar.Value += 1;
                    FrmProgressBar.Refresh();
                    Application.DoEvents();
                }

                FrmProgressBar.Dispose();

                TBaseStruct ts2 = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back every row inserted so far; the grid, label and date pickers stay as
                // they were.
                TBaseStruct ts2 = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Vynimka pre import zisku INGBL: " + ex.Message);

                DialogResult rc2 = gf.pMessage(StringLiterals.ErrorWhileImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            
            // Shows every stored row of the bank, including rows from earlier imports.
            defaultLayOut();
            
            p_LBLFile.Text = pLanguageClass.lngMain.TranslateOneValue("Bol importovaný súbor");

            p_DateFrom.Value = -1;
            p_DateTo.Value   = -1;
            
        }
    }
}
