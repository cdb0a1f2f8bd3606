/*
 * Imports a semicolon-separated bank export chosen by the user into op_bank_transactions for one
 * account, then shows the imported lines in the grid. ImportGeneral first reads the whole file
 * into an in-memory table, then opens a database transaction, settles the account in m_idDLV and
 * inserts one row per line that has a debit or credit amount. Once set, m_idDLV is kept on the
 * form, so later imports reuse the same account without asking again. All inserts are committed
 * together, and any exception rolls them all back. Only after a commit does pShowData reload the
 * grid and the label and date pickers get reset.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using MySql.Data.MySqlClient;

using System.IO;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        // The transaction imports into op_bank_transactions: the file read, the account (id_DLV)
        // the lines go to (-1 until one is taken) and the label and date range they reset.
        private string m_FileName = "";
        private int m_idDLV = -1;
        private pComponents.pLabel pControl7;
        private pComponents.pSpecialDateTimePicker pSpecDateJournal;
        private pComponents.pSpecialDateTimePicker pSpecDateValuta;

        /// <summary>
        /// After an import the lines grid shows the account's imported transactions.
        /// </summary>
        private void pShowData()
        {
            // Reloads every stored transaction of the current account, not only the lines from the
            // last import.
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM op_bank_transactions WHERE id_DLV = @id_DLV",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id_DLV", m_idDLV) });
            // The grid is set up only when the result code is 0; otherwise it keeps whatever it
            // showed before.
            if (ds.BasePackage.Result == 0)
                dgvData.Setup(ds.dataSet, "id_DLV", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Keeps the account lookup behind one call, so ImportGeneral asks for an account only
        /// while m_idDLV is still -1.
        /// </summary>
        private static class selHandler
        {
            /// <summary>
            /// The account the transactions are imported for: the first bank account; -1 when
            /// there is none.
            /// </summary>
            public static int pSelect()
            {
                return BankFunc.CheckBkImport();
            }
        }


        /// <summary>
        /// Reads the chosen file, inserts its amount-bearing lines in one transaction and refreshes
        /// the view; a cancelled dialog leaves the table empty, and the transaction and account
        /// check still run with nothing to insert.
        /// </summary>
        private void ImportGeneral()
        {
            // The column order matters because Rows.Add below fills the columns by position, not
            // by name.
            DataSet dsVall = new DataSet();             // the main table!
            DataTable dtOriginal = dsVall.Tables.Add();
            DataColumn dc = dtOriginal.Columns.Add("Zweck", typeof(String));
            DataColumn dcValuta = dtOriginal.Columns.Add("Buchungstag", typeof(String));
            DataColumn dcKonto = dtOriginal.Columns.Add("Kontonummer", typeof(String));
            DataColumn dcBLZ = dtOriginal.Columns.Add("Bankleitzahl", typeof(String));
            dtOriginal.Columns.Add("Valutadatum", typeof(String));
            dtOriginal.Columns.Add("Textschlüssel", typeof(String));
            DataColumn dcEC = dtOriginal.Columns.Add("Primanotennummer", typeof(String));
            dtOriginal.Columns.Add("Waehrung", typeof(String));
            DataColumn dcBETRag = dtOriginal.Columns.Add("Betrag", typeof(String));

            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {


                this.m_FileName = dlg.FileName;
                // Code page 1252 is the Windows ANSI Western encoding, so umlauts in the export
                // read correctly.
                StreamReader sr = new StreamReader(File.OpenRead(dlg.FileName), Encoding.GetEncoding(1252));   //ANSI 
                while (!sr.EndOfStream)
                {
                    string strLine = sr.ReadLine();

                    strLine = strLine.Replace((char)10, (char)32); //remove any return characters

                    // Fields are split on every semicolon, so "a;b;c" gives row[0] = "a", and a
                    // semicolon inside a field shifts all later indices.
                    String[] row = strLine.Split(';');

                    // Only a line whose first field is exactly "Auftragskonto" is treated as the
                    // header and skipped.
                    if (row[0].ToString() != "Auftragskonto")
                    {
                        string strZweck = "";

                        // Each field read is wrapped on its own, so a short line yields "" for
                        // every missing index instead of aborting the whole import.
                        try
                        {
                            strZweck = row[0];
                        }
                        catch { }
                        string strValuta = "";
                        try
                        {
                            // Field 7 is stored under Buchungstag, and that value is later passed
                            // as @valuta.
                            strValuta = row[7];
                        }
                        catch { }
                        string strKonto = "";
                        try
                        {
                            strKonto = row[2];
                        }
                        catch { }
                        string strBlz = "";
                        try
                        {
                            strBlz = row[4];
                        }
                        catch { }
                        string strEC = "";
                        try
                        {
                            // Because of the positional add, this field 3 value ends up in the
                            // Valutadatum column.
                            strEC = row[3];
                        }
                        catch { }
                        string strWaehrung = "";
                        try
                        {
                            // Because of the positional add, this field 8 value ends up in the
                            // Textschlüssel column.
                            strWaehrung = row[8];
                        }
                        catch { }
                        string strbetragCharacter = "";
                        try
                        {
                            // This value is always empty and fills the Primanotennummer column.
                            strbetragCharacter = "";
                        }
                        catch { }
                        string strBetrag = "";
                        try
                        {
                            // Debits drop the dot, which is treated as a thousands separator.
                            // For example "1.234" becomes "1234". Credits drop the dot in the
                            // same way.
                            if (row[6] == "-") strBetrag = row[5].Replace(".", ""); 
                            else strBetrag = "";
                        }
                        catch { }
                        string strBetrag2 = "";
                        try
                        {
                            // Only a "+" sign in field 6 makes field 5 a credit; any other sign
                            // leaves both amounts empty.
                            if (row[6] == "+") strBetrag2 = row[5].Replace(".", "");
                            else strBetrag2 = "";
                        }
                        catch
                        {

                        }


                        DataRow drOriginal = dtOriginal.Rows.Add(strZweck, strValuta, strKonto, strBlz, strEC, strWaehrung, strbetragCharacter, strBetrag2, strBetrag);
                    }
                }
            }


            // -------------- stop execution if no IDDV --------------
            try
            {


                // The transaction starts before the account check, so returning on a missing
                // account rolls it back first.
                Utils.Definitions.TTransactionStruct s = DBUtils.BeginTransaction();

                if (this.m_idDLV == -1)
                {
                    // The chosen account is stored on the form, so the transaction and every later
                    // import use it.
                    this.m_idDLV = selHandler.pSelect();
                }
                if (this.m_idDLV == -1)
                {
                    // The transaction is rolled back here as well, so nothing stays open when the
                    // import stops without an account.
                    DBUtils.Rollback();
                    DialogResult dr = gf.pMessage("No account selected", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                // ----------------------------------------------------




                dlgProgressBar dlgPro = new dlgProgressBar();
                dlgPro.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Reading database...");
                dlgPro.Text = pLanguageClass.lngMain.TranslateOneValue("Reading database...");
                dlgPro.Show(this);
                // Maximum counts every read line, including lines skipped below, so the bar
                // reaches its end after the loop.
                dlgPro.progBar.Maximum = dtOriginal.Rows.Count;
                dlgPro.progBar.Value = 0;




                // A single command object is reused for every row; only its parameters change from
                // one row to the next.
                MySqlCommand c0 = DBUtils.CommandInsert();
                c0.CommandText = "INSERT INTO op_bank_transactions " +
                    "(id_DLV,xml_LastChange,vat_rate) " +
                    "VALUES " +
                    "(@id_DLV,@date_LastChange,@vat_rate)";

                foreach (DataRow r in dtOriginal.Rows)
                {
                    // "Waehrung" holds the credit amount because of the positional add above. Both
                    // amounts arrive here without dots, which were dropped as thousands
                    // separators. Decimal.MinValue marks a value that is empty or cannot be parsed.
                    Decimal m_DecimalBetragPlus = FinFunc.GetObjValDecimal(r["Waehrung"].ToString(), Decimal.MinValue, false);
                    Decimal m_DecimalBetrag = FinFunc.GetObjValDecimal(r[dcBETRag].ToString(), Decimal.MinValue, false);

                    // Lines where both amounts are empty or unparsable are skipped; a header-like
                    // line or a line without a +/- sign never reaches the database.
                    if (m_DecimalBetrag != Decimal.MinValue || m_DecimalBetragPlus != Decimal.MinValue)
                    {
                        // Clearing the parameters is needed because the command is reused, and
                        // adding the same names again would duplicate them.
                        c0.Parameters.Clear();
                        c0.Parameters.Add(DBUtils.GetDBParamString("@accountNo", r[dcKonto]));
                        c0.Parameters.Add(DBUtils.GetDBParamString("@valuta", r[dcValuta]));
                        c0.Parameters.Add(DBUtils.GetDBParamInt32("@id_DLV", this.m_idDLV));
                        // The Zweck value is taken from field 0 with spaces removed and passed as
                        // @id_Account.
                        c0.Parameters.Add(DBUtils.GetDBParamInt32("@id_Account", r[dc].ToString().Replace(" ", "")));
                        c0.Parameters.Add(DBUtils.GetDBParamString("@text", r["Textschlüssel"]));
                        c0.Parameters.Add(DBUtils.GetDBParamString("@valutadatum", r["Valutadatum"]));
                        c0.Parameters.Add(DBUtils.GetDBParamString("@blz", r[dcBLZ]));
                        c0.Parameters.Add(DBUtils.GetDBParamDateTime("@date_LastChange", DateTime.Now));
                        c0.Parameters.Add(DBUtils.GetDBParamDecimal("@vat_rate", System.DBNull.Value));

                        // An empty side is sent as DBNull, so a line carries either a debit or a
                        // credit and the other side stays null.
                        if (m_DecimalBetragPlus != Decimal.MinValue)
                        {
                            c0.Parameters.Add(DBUtils.GetDBParamDecimal("@betrag_plus", m_DecimalBetragPlus));
                        }
                        else
                        {
                            c0.Parameters.Add(DBUtils.GetDBParamDecimal("@betrag_plus", System.DBNull.Value));
                        }

                        if (m_DecimalBetrag != Decimal.MinValue)
                        {
                            c0.Parameters.Add(DBUtils.GetDBParamDecimal("@betrag", m_DecimalBetrag));
                        }
                        else
                        {
                            c0.Parameters.Add(DBUtils.GetDBParamDecimal("@betrag", System.DBNull.Value));
                        }


                        // Each insert joins the shared transaction, so a failure on any row undoes
                        // the rows already inserted from this file.
                        c0.Transaction = DBUtils.dbTransaction;
                        c0.ExecuteNonQuery();
                    }




                    dlgPro.progBar.Value += 1;
                    dlgPro.Refresh();
                    // DoEvents lets the progress dialog repaint during a long loop on the UI
                    // thread.
                    Application.DoEvents();


                }
                dlgPro.Dispose();
                // The commit comes only after every row has been inserted, so the import is all or
                // nothing.
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Any exception, whether from parsing, the dialog or an insert, lands here; the
                // method returns before the grid refresh.
                Utils.Definitions.TBaseStruct e = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Error in frmBankImportGeneral.ImportGeneral: " + ex.Message);

                DialogResult dr = gf.pMessage("insert error", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            // This point is reached only after a successful commit or after an early return had
            // not happened, so the grid shows the stored lines.
            pShowData();

            this.pControl7.Text = pLanguageClass.lngMain.TranslateOneValue("Imported");
            this.pSpecDateJournal.Value = -1;
            this.pSpecDateValuta.Value = -1;
        }


        


    }
}
