/*
 * Imports semicolon-separated statement files into the econt_treasury table in two file layouts,
 * which differ in which fields are read and in how an amount's sign is set. Each import first
 * reads the whole chosen file into an in-memory table of strings. It then opens a transaction,
 * resolves the target account, inserts one row per parsable amount through a single reused
 * command, and commits. Afterwards the lines grid is reloaded through Refresh_Data_Afterwards, and
 * the filter label and both date pickers are reset. econtAccountID is shared by both imports and
 * the reload, and neither import resets it once it is set.
 */
using DatabaseUtils;
using System;
using System.Data;
using FastReport;
using FastReport.Data;
using System.Windows.Forms;
using pComponents;
using System.IO;
using System.Globalization;
using MySql.Data.MySqlClient;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        // The treasury statement imports into econt_treasury: the file last read, the account the
        // lines go to (-1 until the one for simple bank imports is taken) and the label and date
        // range they reset.
        private string fileName = "";
        private int econtAccountID = -1;
        private pComponents.pLabel pLabel4;
        private pComponents.pSpecialDateTimePicker dtpDate;
        private pComponents.pSpecialDateTimePicker dtpDate2;

        /// <summary>
        /// After an import the lines grid shows the account's treasury lines.
        /// </summary>
        private void Refresh_Data_Afterwards()
        {
            // Lines are read back by account ID, not by the AccountNo column the imports fill, and
            // are ordered by document number.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM econt_treasury WHERE AccID = @AccID ORDER BY DocumentNo",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@AccID", econtAccountID) });
            // On a non-zero Result the grid keeps its previous contents and no message is shown.
            if (ds.BasePackage.Result == 0)
                dgvData.Setup(ds.dataSet, "DocumentNo", GV.gv.UserData.HeadersMultiline);
        }

        // The treasury imports' header mark, separators, inserts and their parameter names.
        private static class CCm
        {
            /// <summary>
            /// A line whose first semicolon field is exactly this text is treated as the header and
            /// skipped. The comparison is exact, so a header with extra spaces or quotes is read as
            /// a data line.
            /// </summary>
            public const string Header_Json = "Nr";
            public const string Semikolon = ";";
            public const string Comma = ",";
            /// <summary>
            /// Every occurrence is removed from the Nr field before it becomes the DocumentNo
            /// parameter, so "EAM1042" gives "1042".
            /// </summary>
            public const string EAMMann = "EAM";
            /// <summary>
            /// Compared with the Buchungstext column in the second import to decide whether the
            /// amount is negated.
            /// </summary>
            public const string Currency_EUR = "EUR";
            public const string AccountNo = "@AccountNo";
            public const string AccID = "@AccID";
            public const string DocumentNo = "@DocumentNo";
            public const string Empf_Auftraggebername = "@Empf_Auftraggebername";
            public const string Buchungstext = "@Buchungstext";
            public const string Val = "@Val";
            public const string Credit = "@Credit";
            public const string Debit = "@Debit";
            /// <summary>
            /// Used by the treasury import. The second statement adds the Val column. Both fill
            /// Credit and Debit separately, with NULL on the side that does not apply.
            /// </summary>
            public const string UpDat_Econt_Treasury = "INSERT INTO econt_treasury (AccountNo, AccID, DocumentNo, Empf_Auftraggebername, Buchungstext, Credit, Debit) " +
                "VALUES (@AccountNo, @AccID, @DocumentNo, @Empf_Auftraggebername, @Buchungstext, @Credit, @Debit)";
            public const string UpDat_DenizBusiness = "INSERT INTO econt_treasury (AccountNo, AccID, DocumentNo, Empf_Auftraggebername, Buchungstext, Val, Credit, Debit) " +
                "VALUES (@AccountNo, @AccID, @DocumentNo, @Empf_Auftraggebername, @Buchungstext, @Val, @Credit, @Debit)";
        }

        // The filter label's text.
        private static class IIm
        {
            public const string Description_Filter = "Filter";
        }

        // The messages of these imports by number (hidden texts): decode nothing and give the
        // number itself.
        private static class IMAMessages
        {
            public static string Message(int number) { return A.Strings.Get(number); }
        }

        private static class Finance
        {
            /// <summary>
            /// The account simple bank imports go to: the first bank account; -1 when there is none.
            /// </summary>
            public static int GetAccIDforSimpleBankImports()
            {
                return BankFunc.CheckBkImport();
            }
        }

        void cConnectionEconTreasury()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();

            DataColumn dtCol_Nr = dt.Columns.Add("Nr", typeof(string));
            DataColumn dtCol_Date = dt.Columns.Add("Val", typeof(string));
            DataColumn dtCol_BetragKonto = dt.Columns.Add("BetragKonto", typeof(string));
            DataColumn dtCol_BetragWährung = dt.Columns.Add("BetragWährung", typeof(string));
            DataColumn dtCol_Währung = dt.Columns.Add("Währung", typeof(string));

            OpenFileDialog openFileDialog = new OpenFileDialog();

            // If the dialog is cancelled, the table stays empty and the steps below still run: a
            // transaction is opened and committed with no inserts, and the grid and filter are
            // reset.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = openFileDialog.FileName;

                // The file is read as Windows-1252 text. Reading happens before the try block
                // below, so an error while opening or reading the file is not handled by that
                // block's rollback and message.
                StreamReader sr = new StreamReader(File.OpenRead(openFileDialog.FileName), System.Text.Encoding.GetEncoding(1252));
                string line;
                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();

                    string[] words = line.Split(new char[] { ';' });

                    // Only the header line is skipped. A blank line splits into one empty field,
                    // so it is added as a row of empty strings and reaches the insert loop like
                    // any other row.
                    if (words[0].ToString() != CCm.Header_Json)
                    {
                        string wNr, wDate, wBetragKonto, wBetragWährung, wWährung;
                        wNr = ""; wDate = ""; wBetragKonto = ""; wBetragWährung = ""; wWährung = "";
                        // Each field is read under its own try, so a short line leaves the missing
                        // fields as empty strings instead of failing. For example, a line with 6
                        // fields keeps Nr, Val and BetragKonto and leaves the rest empty.
                        try{wNr = words[0]; } catch{}
                        try{wDate = words[1]; } catch{}
                        try{wBetragKonto = words[4]; } catch {}
                        try{wBetragWährung = words[9];} catch {}
                        // The three fields are joined with semicolons, all or none: if index 8 is
                        // missing, the whole value stays empty even when indexes 6 and 7 exist.
                        try{wWährung = words[6] + CCm.Semikolon + words[7] + CCm.Semikolon + words[8];} catch {}
                        
                        dt.Rows.Add(wNr, wDate, wBetragKonto, wBetragWährung, wWährung);

                    }
                    
                }

            }


            try
            {
          
                
                // Everything from here to the commit shares one transaction, and the account
                // lookup also runs inside it.
                TTransactionStruct ttransStruct = DatabaseUtils.DBUtils.BeginTransaction();

                // The lookup runs only while the field is -1, so after a successful lookup later
                // imports on this form reuse that account.
                if (econtAccountID == -1)
                {
                    econtAccountID = Finance.GetAccIDforSimpleBankImports();
                }

                // This return rolls back the transaction opened above, and the view is not
                // refreshed.
                if (econtAccountID == -1)
                {
                    DatabaseUtils.DBUtils.Rollback();
                    DialogResult eENm1 = gf.pMessage(IMAMessages.Message(108249), MessageBoxButtons.OK, MessageBoxIcon.Warning,"");
                    return;
                }


                dlgProgressBar pBar = new dlgProgressBar();
                pBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(IMAMessages.Message(108314));
                pBar.Text = pLanguageClass.lngMain.TranslateOneValue(IMAMessages.Message(108314));

                pBar.Show(this);

                // Maximum equals the row count, and the value advances for every row, whether
                // skipped or inserted, so the bar is full when the loop completes.
                pBar.progBar.Maximum = dt.Rows.Count;
                pBar.progBar.Value = 0;

                // One command is reused for all rows; only its parameters change.
                MySqlCommand mySQLCmd = DBUtils.CommandInsert();
                mySQLCmd.CommandText = CCm.UpDat_Econt_Treasury;

                foreach (DataRow dr in dt.Rows)
                {
                    // Commas become the current culture's decimal separator before parsing. With a
                    // "." culture, "-12,50" becomes "-12.50" and parses to -12.50.
                    string wBetragKontoString = dr["BetragKonto"].ToString().Replace(CCm.Comma, NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    decimal wBetragKonto = FinFunc.GetObjValDecimal(wBetragKontoString, decimal.MinValue, false);
                    
                    // decimal.MinValue is the failure value passed to GetObjValDecimal, so a row
                    // whose amount did not parse is skipped.
                    if (wBetragKonto != decimal.MinValue)
                    {
                        // Clearing first stops the previous row's parameters from staying on the
                        // reused command alongside this row's.
                        mySQLCmd.Parameters.Clear();
                        // In this layout the Val column (index 1) fills AccountNo, the joined
                        // indexes 6 to 8 fill Empf_Auftraggebername, and index 9 fills
                        // Buchungstext.
                        MySqlParameter paraAccID = mySQLCmd.Parameters.Add(DBUtils.GetDBParamString(CCm.AccountNo, dr["Val"]));
                        MySqlParameter paraAccIDID= mySQLCmd.Parameters.Add(DBUtils.GetDBParamInt32(CCm.AccID, econtAccountID));
                        MySqlParameter paraIDw = mySQLCmd.Parameters.Add(DBUtils.GetDBParamInt32(CCm.DocumentNo, dr["Nr"].ToString().Replace(CCm.EAMMann, "")));
                        MySqlParameter para7 = mySQLCmd.Parameters.Add(DBUtils.GetDBParamString(CCm.Empf_Auftraggebername, dr["Währung"]));
                        MySqlParameter para8 = mySQLCmd.Parameters.Add(DBUtils.GetDBParamString(CCm.Buchungstext, dr["BetragWährung"]));

                        // Exactly one side gets a value. 150.00 gives Credit 150.00 and Debit
                        // NULL, -40.00 gives Credit NULL and Debit 40.00, and 0 leaves both NULL.
                        if (wBetragKonto > 0)
                            mySQLCmd.Parameters.Add(DBUtils.GetDBParamDecimal(CCm.Credit, wBetragKonto));
                        else
                            mySQLCmd.Parameters.Add(DBUtils.GetDBParamDecimal(CCm.Credit, DBNull.Value));

                        if (wBetragKonto < 0)
                            mySQLCmd.Parameters.Add(DBUtils.GetDBParamDecimal(CCm.Debit, -(wBetragKonto)));
                        else
                            mySQLCmd.Parameters.Add(DBUtils.GetDBParamDecimal(CCm.Debit, DBNull.Value));

                        // Each insert runs on DBUtils.dbTransaction, so the commit after the loop
                        // or the rollback in the catch applies to all rows of the file together.
                        mySQLCmd.Transaction = DBUtils.dbTransaction;
                        
                        int result = mySQLCmd.ExecuteNonQuery();
                        
                    }
                   
                    pBar.progBar.Value = pBar.progBar.Value + 1;
                    pBar.Refresh();
                    // DoEvents lets the window repaint and handle input between inserts while the
                    // loop runs on the form's thread.
                    System.Windows.Forms.Application.DoEvents();
                }


                pBar.Dispose();

                TBaseStruct basStruct = DatabaseUtils.DBUtils.Commit();

            }
            catch (Exception ex)
            {
                // Any exception in this block, including a failed insert or the account lookup,
                // undoes every row of the file, logs the message and returns before the grid and
                // filter are reset.
                TBaseStruct basStruct = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ex in Export-Wizard: " + ex.Message);
                DialogResult eENm1 = gf.pMessage(IMAMessages.Message(108844), MessageBoxButtons.OK, MessageBoxIcon.Warning,"");
                return;

            }

            // Reached only after a commit. The reload shows all treasury lines of the account, not
            // just the lines from this file.
            Refresh_Data_Afterwards();

            pLabel4.Text = pLanguageClass.lngMain.TranslateOneValue(IIm.Description_Filter);
            dtpDate.Value = -1;
            dtpDate2.Value = -1;
        }


        /// <summary>
        /// Follows the same flow as the treasury import for a second layout with seven columns and
        /// a Val column in the insert. Only the field positions, the parameter mapping and the sign
        /// rule differ.
        /// </summary>
        void cConnectionDenizBusinessEUR()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();

            DataColumn dtCol_Nr = dt.Columns.Add("Nr", typeof(string));
            DataColumn dtCol_Date = dt.Columns.Add("Val", typeof(string));
            dt.Columns.Add("BetragKonto", typeof(string));
            DataColumn dtCol_BetragWährung = dt.Columns.Add("BetragWährung", typeof(string));
            DataColumn dtCol_Währung = dt.Columns.Add("Währung", typeof(string));
            DataColumn dtCol_Empf_Auftrag = dt.Columns.Add("Empf_Auftrag", typeof(string));
            DataColumn dtCol_Buchungstext = dt.Columns.Add("Buchungstext", typeof(string));

            OpenFileDialog openFileDialog = new OpenFileDialog();

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = openFileDialog.FileName;

                StreamReader sr = new StreamReader(File.OpenRead(openFileDialog.FileName), System.Text.Encoding.GetEncoding(1252));
                string line;
                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();

                    string[] words = line.Split(new char[] { ';' });

                    // As in the first layout, the header test checks index 0, while the document
                    // number here comes from index 2.
                    if (words[0].ToString() != CCm.Header_Json)
                    {
                        string wNr, wDate, wBetragKonto, wBetragWährung, wWährung, wEmpf_Auftrag, wBuchungstext;
                        wNr = ""; wDate = ""; wBetragKonto = ""; wBetragWährung = ""; wWährung = ""; wEmpf_Auftrag = ""; wBuchungstext = "";

                        // Field positions for this layout are Nr 2, Val 13, BetragKonto 5,
                        // BetragWährung 8, Währung 9, Empf_Auftrag 10 and Buchungstext 4; any
                        // missing field stays empty.
                        try{wNr = words[2]; } catch{}
                        try{wDate = words[13]; } catch{}
                        try{wBetragKonto = words[5]; } catch {}
                        try{wBetragWährung = words[8]; } catch {}
                        try{wWährung = words[9]; } catch {}
                        try{wEmpf_Auftrag = words[10]; } catch{}
                        try{wBuchungstext = words[4]; } catch{}
                        
                        dt.Rows.Add(wNr, wDate, wBetragKonto,wBetragWährung,wWährung, wEmpf_Auftrag, wBuchungstext);

                    }

                }

            }


            try
            {

                // Uses the same transaction, account lookup and -1 handling as the treasury
                // import, and keeps the lookup result in the shared field.
                TTransactionStruct ttransStruct = DatabaseUtils.DBUtils.BeginTransaction();

                if (econtAccountID == -1)
                {
                    econtAccountID = Finance.GetAccIDforSimpleBankImports();
                }

                if (econtAccountID == -1)
                {
                    DatabaseUtils.DBUtils.Rollback();
                    DialogResult eENm1 = gf.pMessage(IMAMessages.Message(108249), MessageBoxButtons.OK, MessageBoxIcon.Warning,"");
                    return;
                }


                dlgProgressBar pBar = new dlgProgressBar();
                pBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(IMAMessages.Message(108314));
                pBar.Text = pLanguageClass.lngMain.TranslateOneValue(IMAMessages.Message(108314));

                pBar.Show(this);

                pBar.progBar.Maximum = dt.Rows.Count;
                pBar.progBar.Value = 0;

                MySqlCommand mySQLCmd = DBUtils.CommandInsert();
                mySQLCmd.CommandText = CCm.UpDat_DenizBusiness;

                foreach (DataRow dr in dt.Rows)
                {
                    string wBetragKontoString = dr["BetragKonto"].ToString().Replace(CCm.Comma, NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    decimal wBetragKonto = FinFunc.GetObjValDecimal(wBetragKontoString, decimal.MinValue, false);
                    // A row whose Buchungstext column equals CCm.Currency_EUR has its amount
                    // negated here unless it is the failure value decimal.MinValue, so the sign
                    // flip happens before the failure check and before credit/debit are chosen.
                    if (dr["Buchungstext"].ToString() == CCm.Currency_EUR && wBetragKonto != decimal.MinValue) wBetragKonto = -(wBetragKonto);
                    // For example, Buchungstext "EUR" with amount "25,00" becomes -25.00 and is
                    // stored as Debit 25.00. The same amount with any other Buchungstext is stored
                    // as Credit 25.00.
                    if (wBetragKonto != decimal.MinValue)
                    {
                        mySQLCmd.Parameters.Clear();
                        // Here Val (index 13) fills AccountNo, Empf_Auftrag fills
                        // Empf_Auftraggebername, the Währung column (index 9) fills Buchungstext,
                        // and BetragWährung (index 8) fills Val.
                        MySqlParameter paraAccID = mySQLCmd.Parameters.Add(DBUtils.GetDBParamString(CCm.AccountNo, dr["Val"]));
                        MySqlParameter paraAccIDID= mySQLCmd.Parameters.Add(DBUtils.GetDBParamInt32(CCm.AccID, econtAccountID));
                        MySqlParameter paraIDw = mySQLCmd.Parameters.Add(DBUtils.GetDBParamInt32(CCm.DocumentNo, dr["Nr"].ToString().Replace(CCm.EAMMann, "")));
                        MySqlParameter para7 = mySQLCmd.Parameters.Add(DBUtils.GetDBParamString(CCm.Empf_Auftraggebername, dr["Empf_Auftrag"]));
                        MySqlParameter para8 = mySQLCmd.Parameters.Add(DBUtils.GetDBParamString(CCm.Buchungstext, dr["Währung"]));
                        MySqlParameter para9 = mySQLCmd.Parameters.Add(DBUtils.GetDBParamString(CCm.Val, dr["BetragWährung"]));

                        // Credit and Debit are split as in the treasury import, after the EUR sign
                        // rule has been applied.
                        if (wBetragKonto > 0)
                            mySQLCmd.Parameters.Add(DBUtils.GetDBParamDecimal(CCm.Credit, wBetragKonto));
                        else
                            mySQLCmd.Parameters.Add(DBUtils.GetDBParamDecimal(CCm.Credit, DBNull.Value));

                        if (wBetragKonto < 0)
                            mySQLCmd.Parameters.Add(DBUtils.GetDBParamDecimal(CCm.Debit, -(wBetragKonto)));
                        else
                            mySQLCmd.Parameters.Add(DBUtils.GetDBParamDecimal(CCm.Debit, DBNull.Value));

                        mySQLCmd.Transaction = DBUtils.dbTransaction;

                        int result = mySQLCmd.ExecuteNonQuery();
                        
                    }
                    

                    pBar.progBar.Value = pBar.progBar.Value + 1;
                    pBar.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                }


                pBar.Dispose();

                TBaseStruct basStruct = DatabaseUtils.DBUtils.Commit();

            }
            catch (Exception ex)
            {
                // A failure here also rolls back every row of the file and skips the refresh and
                // the filter reset.
                TBaseStruct basStruct = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ex in Export-Wizard: " + ex.Message);
                DialogResult eENm1 = gf.pMessage(IMAMessages.Message(108844), MessageBoxButtons.OK, MessageBoxIcon.Warning,"");
                return;

            }

            // Reached only after a commit, and shows every line of the account, as in the treasury
            // import.
            Refresh_Data_Afterwards();

            pLabel4.Text = pLanguageClass.lngMain.TranslateOneValue(IIm.Description_Filter);
            dtpDate.Value = -1;
            dtpDate2.Value = -1;


        }
    }
}
