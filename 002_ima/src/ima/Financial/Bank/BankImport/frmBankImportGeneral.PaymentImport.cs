/*
 * Reads a payment file chosen by the user into an in-memory table of text columns, writes each row
 * with a usable amount into BKIMPORT inside one database transaction tied to bankImportID, and
 * then reloads the grid from BKIMPORT. ImportPayments reads semicolon-separated lines in code page
 * 1252. importuotiInventoryEA reads tab-separated lines and also stores the raw Suma text in
 * BKISUM. Both methods share bankImportID, which BankFunc.CheckBkImport supplies when it is -1,
 * and both record the chosen path in selectedFileName. gridViewFill1 runs only after a commit,
 * because both catch blocks return first.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        /// <summary>
        /// After an import the lines grid shows the imported payments of the bank.
        /// </summary>
        private void gridViewFill1()
        {
            // Selects only the rows of the current bankImportID, sorted by bank date, so the grid
            // shows every row stored under that ID and not just the rows from the last file.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM BKIMPORT WHERE BKIVCID = @BKIVCID ORDER BY BKIBKDATE",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@BKIVCID", bankImportID) });
            // A nonzero Result leaves the grid with its previous contents.
            if (ds.BasePackage.Result == 0)
                dgvData.Setup(ds.dataSet, "BKIPAYMENTNO", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Keys passed to pLanguageClass.lngMain.TranslateOneValue for the progress dialog caption
        /// and for the text set after a successful import.
        /// </summary>
        private static class TranslationConstants
        {
            public const string IMPORTAVIMAS = "Importavimas...";
            public const string IMPORT_INVENTORY = "Importuoti mokėjimai";
        }

        /// <summary>
        /// Shown through gf.pMessage when any step of an import throws.
        /// </summary>
        private static class ErrorsText
        {
            public const string ERR_ON_OPENING = "Importuojant įvyko klaida";
        }

        /// <summary>
        /// Imports a semicolon-separated file and splits each amount by sign between BKIPAYSUM and
        /// BKIDEBTSUM.
        /// </summary>
        private void ImportPayments()
        {
            DataSet ds = new DataSet();
            // All columns hold raw text, and parsing happens only in the insert loop below.
            DataTable tb = ds.Tables.Add();
            tb.Columns.Add("A-kodas", typeof(string));
            tb.Columns.Add("Data", typeof(string));
            tb.Columns.Add("Suma", typeof(string));
            tb.Columns.Add("Dokumentas", typeof(string));
            tb.Columns.Add("Apmok.data", typeof(string));
            tb.Columns.Add("Mokėjimo nr.", typeof(string));

            OpenFileDialog oF = new OpenFileDialog();
            string[] dataArr;

            // If the dialog is cancelled, the table stays empty, so the transaction below still
            // opens and commits without any inserts.
            if (oF.ShowDialog() == DialogResult.OK)
            {
                selectedFileName = oF.FileName;
                StreamReader sr = new StreamReader(File.OpenRead(oF.FileName), Encoding.GetEncoding(1252));
                while (!sr.EndOfStream)
                {
                    string currentLine = sr.ReadLine();
                    dataArr = currentLine.Split(';');
                    // Lines whose first field equals "444/" are skipped. Fields map by position: 0
                    // to A-kodas, 4 to Data, 1 to Suma, 5 to Dokumentas, 2 to Apmok.data and 3 to
                    // Mokėjimo nr. A field past the end of a short line becomes an empty string.
                    if (dataArr[0] != "444/")
                    {
                        tb.Rows.Add(
                            dataArr[0],
                            dataArr.Length > 4 ? dataArr[4] : "",
                            dataArr.Length > 1 ? dataArr[1] : "",
                            dataArr.Length > 5 ? dataArr[5] : "",
                            dataArr.Length > 2 ? dataArr[2] : "",
                            dataArr.Length > 3 ? dataArr[3] : "");
                    }
                }
            }

            try
            {
                DBUtils.BeginTransaction();

                // -1 means no import ID is set yet. If CheckBkImport also returns -1, the opened
                // transaction is rolled back before the user is warned.
                if (bankImportID == -1)
                    bankImportID = BankFunc.CheckBkImport();

                if (bankImportID == -1)
                {
                    DBUtils.Rollback();
                    gf.pMessage(MessageText.ERR_INDICATE_BANK, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                dlgProgressBar f = new dlgProgressBar();
                f.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(TranslationConstants.IMPORTAVIMAS);
                f.Text = pLanguageClass.lngMain.TranslateOneValue(TranslationConstants.IMPORTAVIMAS);

                f.Show(this);
                // Maximum equals the row count and the loop adds one per row, skipped or not, so
                // Value ends exactly at Maximum.
                f.progBar.Maximum = tb.Rows.Count;
                f.progBar.Value = 0;

                MySqlCommand insCommand = DBUtils.CommandInsert();

                insCommand.CommandText =
                    "INSERT INTO BKIMPORT (BKIBKDATE, BKIDOCUMENT, BKIPAYSUM, BKIPAYMENTNO," +
                    "BKIUSER, BKIVCID, BKIPAYDATE, BKIDEBTSUM)" +
                    " VALUES (@BKIBKDATE, @BKIDOCUMENT, @BKIPAYSUM, @BKIPAYMENTNO," +
                    "@BKIUSER, @BKIVCID, @BKIPAYDATE, @BKIDEBTSUM)";

                foreach (DataRow iDataRow in tb.Rows)
                {
                    // Dots are removed as thousands separators and a space becomes the current
                    // culture's decimal separator. For example, "1.234 56" becomes "1234 56" and
                    // then "1234,56" under a comma culture, which is read as 1234.56.
                    string sumText = iDataRow["Suma"].ToString().Replace(".", "").Replace(" ", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    // decimal.MinValue is the fallback passed in, so a row that yields it is not
                    // inserted, but the progress bar still advances for it.
                    decimal invSum = FinFunc.GetObjValDecimal(sumText, decimal.MinValue, false);
                    if (invSum != decimal.MinValue)
                    {
                        insCommand.Parameters.Clear();

                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKIBKDATE", iDataRow["Data"]));
                        insCommand.Parameters.Add(DBUtils.GetDBParamInt32("@BKIVCID", bankImportID));
                        // Spaces are stripped before the value becomes the Int32 parameter, so "12
                        // 345" is passed as "12345".
                        insCommand.Parameters.Add(DBUtils.GetDBParamInt32("@BKIUSER", iDataRow["A-kodas"].ToString().Replace(" ", "")));
                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKIPAYMENTNO", iDataRow["Mokėjimo nr."]));
                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKIPAYDATE", iDataRow["Apmok.data"]));
                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKIDOCUMENT", iDataRow["Dokumentas"]));

                        // The sign decides the column. 150 goes to BKIPAYSUM with BKIDEBTSUM null,
                        // -150 puts 150 in BKIDEBTSUM with BKIPAYSUM null, and 0 leaves both null.
                        if (invSum > 0)
                            insCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BKIPAYSUM", invSum));
                        else
                            insCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BKIPAYSUM", DBNull.Value));

                        if (invSum < 0)
                            insCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BKIDEBTSUM", -invSum));
                        else
                            insCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BKIDEBTSUM", DBNull.Value));

                        // Each insert joins the shared transaction, so Commit or Rollback covers
                        // all rows of the file together.
                        insCommand.Transaction = DBUtils.dbTransaction;
                        int n = insCommand.ExecuteNonQuery();
                    }

                    f.progBar.Value += 1;
                    f.Refresh();
                    // DoEvents lets the progress dialog repaint while the loop runs on the UI
                    // thread.
                    Application.DoEvents();
                }

                f.Dispose();

                // Commit runs only after every row has been handled. Any throw before it reaches
                // the catch, which rolls back all rows of this file.
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged, after a fixed prefix, and the return skips the grid
                // refresh and the resets below.
                TBaseStruct res = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Ankstyvasis importas: " + ex.Message);
                gf.pMessage(ErrorsText.ERR_ON_OPENING, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // Reached only after a commit. The grid is reloaded from the database rather than from
            // tb, and afterwards c80a000fd413e71e36a764f8adedcbdbd and dtpStatementDate are both
            // set to -1.
            gridViewFill1();
            c6a802f3ebaff2d120254dca9798226b5.Text = pLanguageClass.lngMain.TranslateOneValue(TranslationConstants.IMPORT_INVENTORY);
            c80a000fd413e71e36a764f8adedcbdbd.Value = -1;
            dtpStatementDate.Value = -1;
        }

        /// <summary>
        /// Imports a tab-separated file. Unlike ImportPayments, it takes the signed amount from
        /// Mok.suma without rewriting separators, and it also stores the Suma text in BKISUM.
        /// </summary>
        private void importuotiInventoryEA()
        {
            DataSet ds = new DataSet();
            DataTable tb = ds.Tables.Add();
            tb.Columns.Add("A-kodas", typeof(string));
            tb.Columns.Add("Data", typeof(string));
            tb.Columns.Add("Suma", typeof(string));
            tb.Columns.Add("Dokumentas", typeof(string));
            tb.Columns.Add("Apmok.data", typeof(string));
            tb.Columns.Add("Mokėjimo nr.", typeof(string));
            tb.Columns.Add("Valiuta", typeof(string));
            tb.Columns.Add("Mok.suma", typeof(string));
            tb.Columns.Add("Asm.kodas", typeof(string));

            var oF = new OpenFileDialog();
            string[] dataArr;

            if (oF.ShowDialog() == DialogResult.OK)
            {
                selectedFileName = oF.FileName;
                // Without an explicit encoding, StreamReader decodes as UTF-8 unless the file
                // starts with a byte order mark for another Unicode encoding.
                var sr = new StreamReader(File.OpenRead(oF.FileName));
                while (!sr.EndOfStream)
                {
                    string currentLine = sr.ReadLine();
                    dataArr = currentLine.Split('\t');
                    // Fields map by position: 0 to A-kodas, 2 to Data, 3 to Suma, 5 to Dokumentas,
                    // 6 to Apmok.data, 9 to Mokėjimo nr. and 7 to Mok.suma. Valiuta and Asm.kodas
                    // stay empty, and neither is used by the insert.
                    if (dataArr[0] != "444/")
                    {
                        tb.Rows.Add(
                            dataArr[0],
                            dataArr.Length > 2 ? dataArr[2] : "",
                            dataArr.Length > 3 ? dataArr[3] : "",
                            dataArr.Length > 5 ? dataArr[5] : "",
                            dataArr.Length > 6 ? dataArr[6] : "",
                            dataArr.Length > 9 ? dataArr[9] : "",
                            "",
                            dataArr.Length > 7 ? dataArr[7] : "",
                            "");
                    }
                }
            }

            try
            {
                DBUtils.BeginTransaction();

                // Same ID resolution as in ImportPayments: an ID still at -1 after CheckBkImport
                // rolls back the transaction and stops the import.
                if (bankImportID == -1)
                    bankImportID = BankFunc.CheckBkImport();

                if (bankImportID == -1)
                {
                    DBUtils.Rollback();
                    gf.pMessage(MessageText.ERR_INDICATE_BANK, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                dlgProgressBar f = new dlgProgressBar();
                f.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(TranslationConstants.IMPORTAVIMAS);
                f.Text = pLanguageClass.lngMain.TranslateOneValue(TranslationConstants.IMPORTAVIMAS);

                f.Show(this);
                f.progBar.Maximum = tb.Rows.Count;
                f.progBar.Value = 0;

                MySqlCommand insCommand = DBUtils.CommandInsert();

                insCommand.CommandText =
         "INSERT INTO BKIMPORT (BKIBKDATE, BKIDOCUMENT, BKIPAYSUM, BKIPAYMENTNO," +
         "BKIUSER, BKIVCID, BKIPAYDATE, BKIDEBTSUM, BKISUM)" +
         " VALUES (@BKIBKDATE, @BKIDOCUMENT, @BKIPAYSUM, @BKIPAYMENTNO," +
         "@BKIUSER, @BKIVCID, @BKIPAYDATE, @BKIDEBTSUM, @BKISUM)";

                foreach (DataRow iDataRow in tb.Rows)
                {
                    // Mok.suma reaches GetObjValDecimal as read from the file, so its text must
                    // already be in a form that helper accepts. A row that yields decimal.MinValue
                    // is not inserted.
                    decimal invSum = FinFunc.GetObjValDecimal(iDataRow["Mok.suma"], decimal.MinValue, false);
                    if (invSum != decimal.MinValue)
                    {
                        insCommand.Parameters.Clear();

                        // BKISUM receives the Suma text unchanged, as a string parameter.
                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKISUM", iDataRow["Suma"]));
                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKIBKDATE", iDataRow["Data"]));
                        insCommand.Parameters.Add(DBUtils.GetDBParamInt32("@BKIVCID", bankImportID));
                        insCommand.Parameters.Add(DBUtils.GetDBParamInt32("@BKIUSER", iDataRow["A-kodas"].ToString().Replace(" ", "")));
                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKIPAYMENTNO", iDataRow["Mokėjimo nr."]));
                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKIPAYDATE", iDataRow["Apmok.data"]));
                        insCommand.Parameters.Add(DBUtils.GetDBParamString("@BKIDOCUMENT", iDataRow["Dokumentas"]));

                        // Same sign split as in ImportPayments: a positive amount goes to
                        // BKIPAYSUM, a negative one is negated into BKIDEBTSUM, and zero leaves
                        // both null.
                        if (invSum > 0)
                            insCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BKIPAYSUM", invSum));
                        else
                            insCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BKIPAYSUM", DBNull.Value));

                        if (invSum < 0)
                            insCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BKIDEBTSUM", -invSum));
                        else
                            insCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@BKIDEBTSUM", DBNull.Value));

                        insCommand.Transaction = DBUtils.dbTransaction;
                        int n = insCommand.ExecuteNonQuery();
                    }

                    f.progBar.Value += 1;
                    f.Refresh();
                    Application.DoEvents();
                }

                f.Dispose();

                // Commit covers every row inserted from this file, and the catch below undoes all
                // of them on any throw.
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct res = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Ankstyvasis importas: " + ex.Message);
                gf.pMessage(ErrorsText.ERR_ON_OPENING, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // Runs only on success and reloads every stored row of bankImportID, including rows
            // from earlier imports under the same ID.
            gridViewFill1();
            c6a802f3ebaff2d120254dca9798226b5.Text = pLanguageClass.lngMain.TranslateOneValue(TranslationConstants.IMPORT_INVENTORY);
            c80a000fd413e71e36a764f8adedcbdbd.Value = -1;
            dtpStatementDate.Value = -1;
        }
    }
}
