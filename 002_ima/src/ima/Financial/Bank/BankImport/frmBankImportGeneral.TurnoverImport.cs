/*
 * Two import routines read bank turnover lines from a file the user picks into an in-memory table
 * of strings, then insert them into bank_import inside one database transaction. loadFile reads
 * the first sheet of a spreadsheet over OLE DB and keeps rows with a nonzero amount. loadFile1
 * splits a semicolon-separated text file and keeps lines whose fifth field equals one fixed
 * account literal. Both share iIDBank: while it is -1 they take the first bank from
 * FinFunc.getFirstBankIMA, and they warn and stop if there is none. Each amount's sign decides
 * whether it is bound to the value or out parameter. A commit is followed by setButtonsToFilled
 * and a reset of the status label and date pickers, while any exception rolls back, logs and
 * warns.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        // The turnover imports into bank_import: the file last read, the bank the lines go to (-1
        // until the first bank is taken) and the label and date range they reset.
        private string sFile = "";
        /// <summary>
        /// Once resolved it is kept for the life of the form, so later imports and
        /// setButtonsToFilled all use the same bank without looking it up again.
        /// </summary>
        private int iIDBank = -1;
        private pComponents.pLabel pLabel2;
        private pComponents.pSpecialDateTimePicker pdtpFrom;
        private pComponents.pSpecialDateTimePicker pdtpTo;

        /// <summary>
        /// After an import the lines grid shows the bank's imported turnovers.
        /// </summary>
        private void setButtonsToFilled()
        {
            // Only the current bank's rows are loaded, sorted by datum, so the grid shows earlier
            // imports for that bank as well as the new ones.
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM bank_import WHERE fBank = @fBank ORDER BY datum",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@fBank", iIDBank) });
            // A nonzero Result leaves the grid as it was, with no message.
            if (ds.BasePackage.Result == 0)
                dgvData.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Reads a spreadsheet's first sheet, keeps rows with a nonzero AUMSATZ, and inserts them
        /// for the current bank in one transaction.
        /// </summary>
        private void loadFile()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // Cancelling the dialog skips everything, leaving sFile, the database and the grid
            // unchanged.
            if(openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sFile = openFileDialog1.FileName;
                DataSet dsRes = new DataSet();
                // All four columns are strings, so parsing to numbers is done again in the insert
                // loop below.
                DataTable dt = dsRes.Tables.Add();
                dt.Columns.Add("DTADVLS_DATE", typeof(string));
                dt.Columns.Add("KATNA", typeof(string));
                dt.Columns.Add("AUMSATZ", typeof(string));
                dt.Columns.Add("VERWENDUNGSZW", typeof(string));                

                string conStr;
                DataTable dterb;
                // The Jet 4.0 provider reads Excel 8.0 workbooks, and HDR=Yes makes the first row
                // supply the column names that the dr["AUMSATZ"] and similar lookups rely on.
                conStr = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{0}\"; Extended Properties='Excel 8.0;HDR=Yes;'", openFileDialog1.FileName);
                OleDbConnection myConn = new OleDbConnection(conStr);
                myConn.Open();
                // The schema's Tables list holds one row per sheet, and only the first row is
                // used.
                dterb = myConn.GetSchema("Tables");                

                // With no sheets the table stays empty, yet the transaction below still runs,
                // commits nothing and refreshes the grid.
                if (dterb.Rows.Count > 0)
                {
                    OleDbDataAdapter ooo = new OleDbDataAdapter(String.Format("Select * From [{0}]",dterb.Rows[0]["TABLE_NAME"].ToString()), myConn);
                    DataSet dslog = new DataSet();
                    int ret = ooo.Fill(dslog);
                    
                    foreach (DataRow dr in dslog.Tables[0].Rows)
                    {
                        // The default of 0 makes an empty or unparsable amount count as zero, so
                        // such rows are dropped here.
                        decimal dAUMSATZ = FinFunc.GetObjValDecimal(dr["AUMSATZ"], 0);
                        if (dAUMSATZ != 0)
                        {                            
                            string ss1 = "";
                            string ss2 = "";
                            string ss3 = "";
                            string ss4 = "";

                            // Each field is read in its own try, so a missing column or bad value
                            // leaves that field "" instead of stopping the import.
                            try
                            {
                                // Apostrophes are removed and only the text before the first space
                                // is kept, so a value with a trailing time part keeps just its
                                // first token.
                                ss1 = dr["DTADVLS_DATE"].ToString().Replace("'", "").Split(' ')[0];
                            }
                            catch { }

                            try
                            {
                                // This field is read by column position instead of by name, and an
                                // index beyond the sheet's columns is swallowed, leaving "".
                                ss2 = dr[28].ToString();
                            }
                            catch { }

                            try
                            {
                                // The amount is stored as the text of the parsed decimal, not the
                                // raw cell text.
                                ss3 = dAUMSATZ.ToString();
                            }
                            catch { }

                            try
                            {
                                ss4 = dr["VERWENDUNGSZWECK"].ToString();
                            }
                            catch { }
                            
                            // Values are added in column order: date, KATNA, amount, purpose.
                            dt.Rows.Add(ss1, ss2, ss3, ss4);
                        }
                    }
                }                                

                // The try spans everything from BeginTransaction to Commit, so any failing row
                // undoes all rows inserted before it.
                try
                {
                    DBUtils.BeginTransaction();

                    if (iIDBank == -1)
                        iIDBank = FinFunc.getFirstBankIMA();

                    // Rolling back before the return ends the open transaction; the progress
                    // dialog has not been shown yet.
                    if (iIDBank == -1)
                    {
                        DBUtils.Rollback();
                        DialogResult dres = Utils.gf.pMessage("Es muss zuerst ein Bankkonto in IMA erfasst werden", MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); return; 
                    }

                    dlgProgressBar dlgP = new dlgProgressBar();
                    dlgP.pLabel1.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Bankumsätze werden importiert");
                    dlgP.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Bankumsätze werden importiert");
                    dlgP.Show(this);
                    // The bar's maximum is the number of rows, and each row adds one whether or
                    // not it is inserted, so the bar ends exactly full.
                    dlgP.progBar.Maximum = dt.Rows.Count;
                    dlgP.progBar.Value = 0;

                    // One command is reused for every row; its parameters are cleared and rebuilt
                    // on each pass.
                    MySqlCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO bank_import (datum, dtType ,value, description, fBank) VALUES ( ?datum , ?fGruppx , ?value, ?description, ?fBank)";

                    foreach (DataRow dr1 in dt.Rows)
                    {
                        decimal dAUMSATZ = FinFunc.GetObjValDecimal(dr1["AUMSATZ"].ToString(), 0);
                        // 0 marks "not a number"; zero lines were already dropped when reading.
                        if (dAUMSATZ != 0)
                        {                            
                            cmd.Parameters.Clear();
                            MySqlParameter pram1 = cmd.Parameters.Add(DBUtils.GetDBParamString("?datum", ""));
                            MySqlParameter pram2 = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?fBank", iIDBank));
                            // dtType takes the integer parse of the DTADVLS_DATE text, with 0 when
                            // it does not parse.
                            MySqlParameter pram3 = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?fGruppx", FinFunc.GetObjValInt(dr1["DTADVLS_DATE"].ToString(), 0)));
                            MySqlParameter pram6 = cmd.Parameters.Add(DBUtils.GetDBParamString("?description", dr1["VERWENDUNGSZW"].ToString()));
                            MySqlParameter pram8 = cmd.Parameters.Add(DBUtils.GetDBParamString("?iKB", dr1["KATNA"]));                            
                            
                            // Only positive amounts go into ?value; zero or negative amounts are
                            // bound as DBNull.
                            if (dAUMSATZ > 0)
                            {
                                MySqlParameter pram4 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?value", dAUMSATZ));
                            }
                            else
                            {
                                MySqlParameter pram4 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?value", DBNull.Value));
                            }

                            // Negative amounts are bound to ?out with the sign flipped, so -12.50
                            // becomes 12.50.
                            if (dAUMSATZ < 0)
                            {
                                MySqlParameter pram5 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?out", -dAUMSATZ));
                            }
                            else
                            {
                                MySqlParameter pram5 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?out", DBNull.Value));
                            }

                            // The command is tied to the shared transaction each time so that
                            // every insert belongs to the same commit or rollback.
                            cmd.Transaction = DBUtils.dbTransaction;
                            int i = cmd.ExecuteNonQuery();
                        }
                        
                        dlgP.progBar.Value += 1;
                        dlgP.Refresh();
                        // DoEvents lets the form and the progress dialog repaint while the loop
                        // runs on the UI thread.
                        Application.DoEvents();
                    }

                    dlgP.Dispose();
                    Utils.Definitions.TBaseStruct sucess = DBUtils.Commit();
                }
                catch (Exception msg)
                {
                    Utils.Definitions.TBaseStruct retDi = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Exception Message: \n" + msg.Message);
                    Utils.gf.pMessage("Fehler beim Datenimport", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                // The grid is reloaded only after a successful commit, so it shows the rows just
                // written.
                setButtonsToFilled();

                pLabel2.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Bankumsätze wurden importiert");
                pdtpFrom.Value = -1;
                pdtpTo.Value = -1;
            }
        }

        /// <summary>
        /// Reads a semicolon-separated text export, keeps the lines for one fixed account, and
        /// inserts them for the current bank in one transaction.
        /// </summary>
        private void loadFile1()
        {
            
            // The target table is built before the dialog, so it also exists when the user
            // cancels.
            DataSet dsRes = new DataSet();
            DataTable dt = dsRes.Tables.Add();
            dt.Columns.Add("DTADVLS_DATE", typeof(string));
            dt.Columns.Add("VERWENDUNGSZWECK", typeof(string));
            dt.Columns.Add("ORGNA", typeof(string));
            dt.Columns.Add("AUMSATZ", typeof(string));
            dt.Columns.Add("KATNA", typeof(string));
            dt.Columns.Add("KATNR", typeof(string));
            dt.Columns.Add("CBETRAG", typeof(string));
            
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sFile = openFileDialog1.FileName;

                // StreamReader reads the file line by line, detecting a byte order mark or
                // defaulting to UTF-8.
                StreamReader sr = new StreamReader(File.OpenRead(openFileDialog1.FileName));
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();

                    // An escaped separator "\;" is turned into a plain ";", so it also splits
                    // fields.
                    line = line.Replace("\\;", ";");
                    // Splitting on a semicolon followed by a quote removes each later field's
                    // opening quote, so "a";"b" gives the pieces "a" with its quotes and b with a
                    // trailing quote.
                    String[] sVals = line.Split(new string[] { @";""" }, StringSplitOptions.None);


                    // Lines whose fifth field differs from this literal, such as headers or other
                    // accounts, are skipped.
                    if (sVals[4] == @"""1000 Northwind Traders (Cash)""")
                    {
                        string ss1 = "";
                        string ss2 = "";
                        string ss3 = "";
                        string ss4 = "";
                        string ss5 = "";
                        string ss6 = "";
                        string ss7 = "";

                        try
                        {
                            // Only the first field still carries both quotes, which are stripped
                            // here.
                            ss1 = sVals[0].Replace(@"""", "");
                        }
                        catch { }

                        try
                        {
                            // The fields map as 3 to purpose, 11 to ORGNA, 5 to amount, 16 to
                            // KATNA and 6 to CBETRAG; KATNR (ss6) is never assigned and stays "".
                            ss2 = sVals[3];
                        }
                        catch { }

                        try
                        {
                            ss3 = sVals[11];
                        }
                        catch { }

                        try
                        {
                            ss4 = sVals[5];
                        }
                        catch { }

                        try
                        {
                            ss5 = sVals[16];
                        }
                        catch { }

                        try
                        {
                            ss7 = sVals[6];
                        }
                        catch { }

                        // Values are added in the table's column order, so ss6 lands in KATNR and
                        // ss7 in CBETRAG.
                        dt.Rows.Add(ss1, ss2, ss3, ss4, ss5, ss6, ss7);
                    }                    
                }



                // The same transaction, bank lookup and progress pattern as loadFile follows, with
                // a different column set.
                try
                {
                    DBUtils.BeginTransaction();

                    if (iIDBank == -1)
                        iIDBank = FinFunc.getFirstBankIMA();

                    if (iIDBank == -1)
                    {
                        DBUtils.Rollback();
                        DialogResult dres = Utils.gf.pMessage("Es muss zuerst ein Bankkonto in IMA erfasst werden", MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); return;
                    }

                    dlgProgressBar dlgP = new dlgProgressBar();
                    dlgP.pLabel1.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Bankumsätze werden importiert");
                    dlgP.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Bankumsätze werden importiert");
                    dlgP.Show(this);
                    dlgP.progBar.Maximum = dt.Rows.Count;
                    dlgP.progBar.Value = 0;

                    MySqlCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO bank_import (description, fBank, datum, out, value, InfoTransaction, other_name) VALUES ( ?description , ?fBank , ?datum , ?out , ?value , ?InfoTransaction , ?other_name )";

                    foreach (DataRow dr1 in dt.Rows)
                    {
                        // Both separators are stripped before parsing, so "1.234,56" becomes
                        // 123456: the digits stay and the decimal point is lost. An amount that
                        // fails to parse gives decimal.MinValue, and the row is skipped.
                        decimal dAUMSATZ = FinFunc.GetObjValDecimal(dr1["AUMSATZ"].ToString().Replace(".", "").Replace(",", ""), decimal.MinValue);
                        if (dAUMSATZ != decimal.MinValue)
                        {
                            // An unparsable balance gives -1, which the sign split below binds to
                            // ?OutBalance as 1.
                            decimal dCBETRAG = FinFunc.GetObjValDecimal(dr1["CBETRAG"].ToString().Replace(".", "").Replace(",", ""), -1);

                            cmd.Parameters.Clear();
                            MySqlParameter pram1 = cmd.Parameters.Add(DBUtils.GetDBParamString("?description", dr1["VERWENDUNGSZWECK"]));
                            MySqlParameter pram2 = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?fBank", iIDBank));
                            // The date text is parsed with the current culture and turned into an
                            // integer by DateToInt; text that does not parse throws, which lands
                            // in the catch and rolls back the whole import.
                            MySqlParameter pram3 = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?datum", Utils.gf.DateToInt(Convert.ToDateTime(dr1["DTADVLS_DATE"].ToString()))));
                            MySqlParameter pram4;

                            // "Kontoabschluss" lines get an empty InfoTransaction; otherwise
                            // debits take KATNR and credits take KATNA, and because KATNR is
                            // always "", debits also end up empty.
                            if (dr1["VERWENDUNGSZWECK"].ToString() == "Kontoabschluss") { pram4 = cmd.Parameters.Add(DBUtils.GetDBParamString("?InfoTransaction", "")); }
                            else
                            {
                                if (dAUMSATZ < 0)
                                {
                                    MySqlParameter pram4_ = cmd.Parameters.Add(DBUtils.GetDBParamString("?InfoTransaction", dr1["KATNR"]));
                                }
                                else
                                {
                                    MySqlParameter pram4_ = cmd.Parameters.Add(DBUtils.GetDBParamString("?InfoTransaction", dr1["KATNA"]));
                                }
                            }

                            MySqlParameter pram5 = cmd.Parameters.Add(DBUtils.GetDBParamString("?other_name", dr1["ORGNA"]));

                            // As in loadFile, positive amounts go to ?value and negative ones to
                            // ?out with the sign flipped; zero binds DBNull to both.
                            if (dAUMSATZ > 0)
                            {
                                MySqlParameter pram6 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?value", dAUMSATZ));
                            }
                            else
                            {
                                MySqlParameter pram6 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?value", DBNull.Value));
                            }

                            if (dAUMSATZ < 0)
                                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?out", -dAUMSATZ));
                            else
                                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?out", DBNull.Value));

                            // The balance is split by sign into ?Balance and ?OutBalance in the
                            // same way as the amount.
                            if (dCBETRAG > 0)
                            {
                                MySqlParameter pram8 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?Balance", dCBETRAG));
                            }
                            else
                            {
                                MySqlParameter pram8 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?Balance", DBNull.Value));
                            }

                            if (dCBETRAG < 0)
                                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?OutBalance", -dCBETRAG));
                            else
                                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?OutBalance", DBNull.Value));

                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                        }

                        dlgP.progBar.Value += 1;
                        dlgP.Refresh();
                        Application.DoEvents();
                    }

                    dlgP.Dispose();
                    Utils.Definitions.TBaseStruct sucess = DBUtils.Commit();
                }
                catch (Exception msg)
                {
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Exception Message: \n" + msg.Message);
                    Utils.gf.pMessage("Fehler beim Datenimport", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                // The grid is reloaded and the date range reset only after the commit succeeds.
                setButtonsToFilled();

                pLabel2.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Bankumsätze wurden importiert");
                pdtpFrom.Value = -1;
                pdtpTo.Value = -1;
            }
        }
    }
}
