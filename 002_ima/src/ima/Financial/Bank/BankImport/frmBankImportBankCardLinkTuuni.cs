/*
 * Reads a card statement text file picked by the user and sends each row to the stored procedure
 * sp_ifoRawImport, then reloads the grid. There are two import routines for two file layouts:
 * semicolon-separated with quotes stripped and an explicit encoding, or comma-separated with the
 * reader's default encoding. Both fill a three-column string table and resolve the user id into
 * mUserId, which persists across imports. They then insert every parseable row inside one
 * transaction while a progress dialog runs, and any exception rolls the whole import back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using ima;
using MySql.Data.MySqlClient;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportBankCard : frmChildBase
    {
        // The card statement imports of the linked (Tuuni) format: the file read and the user the
        // rows are imported for.
        private string csvFileName = "";
        /// <summary>
        /// -1 means no user id is known yet; the import routines replace it with the result of
        /// BankUtils.GetUserID and reuse it on later imports.
        /// </summary>
        private int mUserId = -1;

        /// <summary>
        /// After an import the grid shows the imported rows (as the refresh button does).
        /// </summary>
        private void LoadImportedRows()
        {
            mydataset_ev();
        }

        /// <summary>
        /// Semicolon layout: field 6 becomes TransDate, field 3 Amount and field 2 Description. If
        /// the dialog is cancelled the table stays empty, and the transaction is still opened and
        /// committed with no inserts before the grid reloads.
        /// </summary>
        private void btImportType1_Click()
        {
            string[] strArray;
            DataSet set = new DataSet();
            DataTable table = set.Tables.Add();
            DataColumn NormalFeeRow = table.Columns.Add("TransDate", typeof(string));
            DataColumn column2 = table.Columns.Add("Amount", typeof(string));
            DataColumn column3 = table.Columns.Add("Description", typeof(string));
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.csvFileName = dialog.FileName;
                // The encoding is given explicitly here, unlike the comma layout, which uses the
                // reader's default.
                System.IO.StreamReader reader = new System.IO.StreamReader(System.IO.File.OpenRead(dialog.FileName), System.Text.Encoding.GetEncoding(0x4e4));
                while (reader.EndOfStream != true)
                {
                    string str = reader.ReadLine();
                    // Quotes are stripped before splitting, so a line like "a";"b" splits into a
                    // and b.
                    str = str.Replace(@"""", "");
                    strArray = str.Split(new char[] { ';' });
                    string str2 = "";
                    string str3 = "";
                    string str4 = "";
                    // A line with too few fields makes the index throw; the catch leaves that
                    // value as an empty string, so short lines still add a row.
                    try
                    {
                        str2 = strArray[6];
                    }
                    catch
                    {
                    }
                    try
                    {
                        str3 = strArray[3];
                    }
                    catch
                    {
                    }
                    try
                    {
                        str4 = strArray[2];
                    }
                    catch
                    {
                    }
                    table.Rows.Add(new object[] { str2, str3, str4 });
                }
            }
            try
            {
                TTransactionStruct struct2 = DBUtils.BeginTransaction();
                // The user id is looked up only once, inside the transaction; if it is still -1
                // nothing is inserted.
                if (this.mUserId == -1)
                {
                    this.mUserId = ima.BankUtils.GetUserID();
                }
                if (this.mUserId == -1)
                {
                    // The transaction opened above is rolled back before returning, so no
                    // transaction is left open.
                    DBUtils.Rollback();
                    gf.pMessage("Anv\x00e4ndar-id saknas, aviserna kommer att scannas och posteras av schemalagd rutin via uppdraget \"Uppdatera bankaviser\"", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                else
                {
                    dlgProgressBar ef = new dlgProgressBar();
                    ef.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Bearbetar...");
                    ef.Text = pLanguageClass.lngMain.TranslateOneValue("Bearbetar...");
                    ef.Show(this);
                    ef.progBar.Maximum = table.Rows.Count;
                    ef.progBar.Value = 0;
                    // One command is reused for all rows; its parameters are cleared per row so
                    // each call carries only that row's four values.
                    MySqlCommand command = DBUtils.CommandInsert();
                    command.CommandText = "sp_ifoRawImport";
                    foreach (DataRow row in table.Rows)
                    {
                        // decimal.MinValue is passed as the fallback and then compared against, so
                        // rows that give it back, such as lines whose amount field is empty, are
                        // skipped. They still advance the progress bar.
                        decimal objValDecimal = FinFunc.GetObjValDecimal(row["Amount"], decimal.MinValue, false);
                        if (objValDecimal != decimal.MinValue)
                        {
                            command.Parameters.Clear();
                            MySqlParameter dBParamInt = command.Parameters.Add(DBUtils.GetDBParamInt32("@iUserId", this.mUserId));
                            // Dots are removed from the date text, so 01.02 is sent as 0102.
                            command.Parameters.Add(DBUtils.GetDBParamInt32("@sTransDate", row["TransDate"].ToString().Replace(".", "")));
                            MySqlParameter dBParamString = command.Parameters.Add(DBUtils.GetDBParamString("@sDescription", row["Description"]));
                            MySqlParameter parameter3 = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dAmount", objValDecimal));
                            // Each insert is bound to the shared transaction, so Commit or
                            // Rollback covers every row of this import.
                            command.Transaction = DBUtils.dbTransaction;
                            command.ExecuteNonQuery();
                        }
                        ef.progBar.Value++;
                        ef.Refresh();
                        // Lets the progress dialog repaint while the loop runs on the UI thread.
                        Application.DoEvents();
                    }
                    ef.Dispose();
                    // Commit happens only after every row succeeded; a failure on any row goes to
                    // the catch and discards the earlier inserts too.
                    TBaseStruct struct3 = DBUtils.Commit();
                }
            }
            catch (Exception exception)
            {
                // Rolls back all rows inserted so far, logs the message and returns before
                // LoadImportedRows, so the grid is not reloaded after a failed import.
                TBaseStruct struct4 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Importfel: " + exception.Message);
                string text = "Importen misslyckades.";
                MessageBoxButtons none = MessageBoxButtons.OK;
                MessageBoxIcon warning = MessageBoxIcon.Warning;
                string title = "";
                DialogResult result = gf.pMessage(text, none, warning, title);
                return;
            }
            this.LoadImportedRows();
        }

        /// <summary>
        /// Comma layout: field 0 goes into the TransDate column, field 1 into Amount and field 3
        /// into Description. The insert loop reads them crosswise: field 3 is the amount, field 1
        /// the date and field 0 the description.
        /// </summary>
        private void btImportType2_Click()
        {
            string[] strArray;
            DataSet set = new DataSet();
            DataTable table = set.Tables.Add();
            DataColumn NormalFeeRow = table.Columns.Add("TransDate", typeof(string));
            DataColumn column2 = table.Columns.Add("Amount", typeof(string));
            DataColumn column3 = table.Columns.Add("Description", typeof(string));
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.csvFileName = dialog.FileName;
                System.IO.StreamReader reader = new System.IO.StreamReader(System.IO.File.OpenRead(dialog.FileName));
                while (reader.EndOfStream != true)
                {
                    string str = reader.ReadLine();
                    // The line is split on every comma with no quote handling, so a field
                    // containing a comma shifts the later indexes.
                    strArray = str.Split(new char[] { ',' });
                    string str2 = "";
                    string str3 = "";
                    string str4 = "";
                    try
                    {
                        str2 = strArray[0];
                    }
                    catch
                    {
                    }
                    try
                    {
                        str3 = strArray[1];
                    }
                    catch
                    {
                    }
                    try
                    {
                        str4 = strArray[3];
                    }
                    catch
                    {
                    }
                    table.Rows.Add(new object[] { str2, str3, str4 });
                }
            }
            try
            {
                TTransactionStruct struct2 = DBUtils.BeginTransaction();
                if (this.mUserId == -1)
                {
                    this.mUserId = ima.BankUtils.GetUserID();
                }
                if (this.mUserId == -1)
                {
                    DBUtils.Rollback();
                    DialogResult result = gf.pMessage("Anv\x00e4ndar-id saknas, aviserna kommer att scannas och posteras av schemalagd rutin via uppdraget \"Uppdatera bankaviser\"", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                else
                {
                    dlgProgressBar ef = new dlgProgressBar();
                    ef.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Bearbetar...");
                    ef.Text = pLanguageClass.lngMain.TranslateOneValue("Bearbetar...");
                    ef.Show(this);
                    ef.progBar.Maximum = table.Rows.Count;
                    ef.progBar.Value = 0;
                    MySqlCommand command = DBUtils.CommandInsert();
                    command.CommandText = "sp_ifoRawImport";
                    foreach (DataRow row in table.Rows)
                    {
                        // The amount is taken from the Description column (field 3) after spaces
                        // and commas are removed, so 1 234 becomes 1234 before parsing.
                        decimal objValDecimal = FinFunc.GetObjValDecimal(row["Description"].ToString().Replace(" ", "").Replace(",", ""), decimal.MinValue, false);
                        if (objValDecimal != decimal.MinValue)
                        {
                            command.Parameters.Clear();
                            MySqlParameter dBParamInt = command.Parameters.Add(DBUtils.GetDBParamInt32("@iUserId", this.mUserId));
                            // The date comes from the Amount column (field 1) with dashes and
                            // spaces removed.
                            command.Parameters.Add(DBUtils.GetDBParamInt32("@sTransDate", row["Amount"].ToString().Replace("-", "").Replace(" ", "")));
                            // The description sent is field 0, held in the TransDate column, with
                            // all spaces removed.
                            MySqlParameter dBParamString = command.Parameters.Add(DBUtils.GetDBParamString("@sDescription", row["TransDate"].ToString().Replace(" ", "")));
                            MySqlParameter parameter3 = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dAmount", objValDecimal));
                            command.Transaction = DBUtils.dbTransaction;
                            int num = command.ExecuteNonQuery();
                        }
                        ef.progBar.Value++;
                        ef.Refresh();
                        Application.DoEvents();
                    }
                    ef.Dispose();
                    TBaseStruct struct3 = DBUtils.Commit();
                }
            }
            catch (Exception exception)
            {
                TBaseStruct struct4 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Importfel: " + exception.Message);
                string text = "Importen misslyckades.";
                MessageBoxButtons none = MessageBoxButtons.OK;
                MessageBoxIcon warning = MessageBoxIcon.Warning;
                string title = "";
                DialogResult result2 = gf.pMessage(text, none, warning, title);
                return;
            }
            this.LoadImportedRows();
        }
        /// <summary>
        /// Disposes the designer-created components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }        
    }
}
