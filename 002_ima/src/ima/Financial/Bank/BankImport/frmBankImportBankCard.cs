/*
 * Reads lines from a delimited text file or rows from a spreadsheet chosen by the user and inserts
 * them into the database under one id held in bankImportID. It then shows the stored rows for that
 * id in the grid. Each import path runs in the same order: parse the file into a local DataTable,
 * begin a transaction, resolve bankImportID through ProgramFunctions if it is still -1, insert row
 * by row behind a progress dialog, commit, and finally call mydataset_ev. An exception during the
 * inserts rolls back every row of that file and skips the refresh.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using A;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Font = System.Drawing.Font;


namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportBankCard : Repository.frmChildBase
    {
        private System.ComponentModel.IContainer components = null;

        // What the imports and matchings share: the file read, the central account the lines go
        // to, and the bank log (journal) they are posted in, -1 until one is taken.
        private string selectedFileName = "";
        /// <summary>
        /// Because this starts at -1, the grid query run at load has -1 appended. The first import
        /// replaces it, and the value then stays for the life of the form, so later files go under
        /// the same id.
        /// </summary>
        private int bankImportID = -1;
        private int importID = -1;

        /// <summary>
        /// Both grids and the toolbar take their captions from the shared main language object.
        /// This runs before Load, so the grid already has its language when mydataset_ev first
        /// fills it.
        /// </summary>
        public frmBankImportBankCard()
        {
            InitializeComponent();

            grid.Language = pLanguageClass.lngMain;
            grid2.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolBar1);
        }

        /// <summary>
        /// Fills the grid as soon as the form opens, before any file is imported, so it shows
        /// whatever the query returns for an id of -1.
        /// </summary>
        private void frmBankImportBankCard_Load(object sender, EventArgs e)
        {
            mydataset_ev();
        }

        private void mnuLoad_Click(object sender, EventArgs e)
        {
            // Runs the whole import, from choosing the file to commit and refresh, synchronously
            // on the UI thread.
            openCsvReh();
        }

        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            mydataset_ev();
        }

        /// <summary>
        /// Passes the current transaction into the accounting register (the payment posting).
        /// </summary>
        private void mnuImport_Click(object sender, EventArgs e)
        {
            btnPayment_Click(sender, e);
        }

        private void frmBankImportBankCard_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 acts as a refresh shortcut. Passing null for sender and arguments works because
            // the refresh handler reads neither.
            if (e.KeyCode == Keys.F2)
                mnuRefresh_Click(null, null);
        }

        // The load type and user/department choices, the file format text and the show timer: no
        // piece holds what they do (the form's own members tell nothing of it).
        private void mnuFilters_Click(object sender, EventArgs e) { }
        private void mnuShowHideLines_Click(object sender, EventArgs e) { }
        private void eDescription_TextChanged(object sender, EventArgs e) { }
        private void tmrShow_Tick(object sender, EventArgs e) { }

        /// <summary>
        /// Gives the three import methods one shared lookup. Each of them treats a -1 result as no
        /// account being available and abandons the import.
        /// </summary>
        private static class ProgramFunctions
        {
            /// <summary>
            /// The central account the card statement lines go to when none is taken yet.
            /// </summary>
            public static int KontUowCentral()
            {
                return BankFunc.CheckBkImport();
            }
        }


        /// <summary>
        /// Imports a comma-separated file: every line becomes one row of a four-column string
        /// table, then the rows with a positive amount are inserted in one transaction. Only the
        /// second and third table columns are filled from the file; the first and fourth stay empty
        /// strings. If the dialog is cancelled the table stays empty, so a transaction is still
        /// opened and committed with no inserts, and the grid is refreshed.
        /// </summary>
        private void openCsvReh()
        {

            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            // All four columns are typed as strings; amounts are parsed only later, in the insert
            // loop.
            DataColumn dtCol0 = dt.Columns.Add(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD8E\uEA41\uD9FB\uE195\uA0C7\u63C2\uC280\u956A\uFCD4\uCC9F\uDFBA\uF47D\u493B\uC382\uE02E\uA27E\u9BA6\u66E6\uCB5E\u478B"),
                typeof (String));
            DataColumn dtCol1 = dt.Columns.Add(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD96\uEA49\uD9BE\uE197\uA0C6\u63C5\uC282\u9522\uFCD0\uCCAB\uDFBA"), typeof (String));
            DataColumn dtCol2 = dt.Columns.Add(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD96\uEA5D\uD9BA\uE18B\uA0CC\u63E2\uC28B\u956E\uFCD5"), typeof (String));
            DataColumn dtCol3 = dt.Columns.Add(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD91\uEA49\uD9FC\uE195\uA0C3\u63C4\uC29D\u9574\uFCD6"), typeof (String));

            OpenFileDialog theDialogc = new OpenFileDialog();

            if (theDialogc.ShowDialog() == DialogResult.OK)
            {
                selectedFileName = theDialogc.FileName;
                // Code page 1252 is the Windows Western European single-byte encoding, so bytes
                // above 127 are read as those characters rather than as UTF-8 sequences.
                StreamReader reader =
                    new StreamReader(
                        System.IO.File.OpenRead(theDialogc.FileName),
                        System.Text.Encoding.GetEncoding(1252));
                while (!reader.EndOfStream)
                {
                    string Ttekst;

                    Ttekst = reader.ReadLine();
                    // The removal is applied to the raw line before the comma split, so it acts on
                    // every field at once.
                    Ttekst = Ttekst.Replace(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBDDE\uEA7F\uD995"), "");

                    string[] TTlog = Ttekst.Split(new[] { ',' });
                    string testx0 = "";
                    string testx1 = "";
                    string testx2 = "";
                    string testx3 = "";

                    // Field 0 goes to the third table column and field 1 to the second. A line
                    // with fewer fields throws IndexOutOfRangeException here, which the empty
                    // catch swallows, leaving that column as an empty string.
                    try
                    {
                        testx2 = TTlog[0].Replace(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE8C\uEA49\uD9FB"), "");
                    }
                    catch
                    {
                    }
                    try
                    {
                        testx1 = TTlog[1].Replace(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE8A\uEA59\uD9BA\uE183\uA0C7\u63C3\uC290\u9511\uFCD0\uCC98\uDFBD\uF461"), "").Replace(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9F\uEA68"), "");
                    }
                    catch
                    {
                    }

                    // Every line is added, blank and header lines included. Those drop out in the
                    // insert loop because their amount does not parse or is not positive.
                    dt.Rows.Add(new Object[] { testx0, testx1, testx2, testx3 });
                }
            }

            try
            {
                // All inserts for this file share one transaction, so a failure on any row also
                // undoes the rows written before it.
                DBUtils.BeginTransaction();

                // The lookup happens only while the id is still -1; once set, later imports reuse
                // it without asking again.
                if (this.bankImportID == -1) this.bankImportID = ProgramFunctions.KontUowCentral();
                // If the lookup still gives -1 there is no target for the rows, so the user is
                // warned and nothing is written.
                if (this.bankImportID == -1)
                {
                    DialogResult DRez = gf.pMessage(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9F\uEA49\uD9BA\uE194\uA0D9\u63E2\uC28C\u9522\uFCD1\uCC8D\uDFA8\uF475\u49F9\uC396\uE02E\uA26C\u9BA5\u66E7\uCB58\u47D2\uD5F8\uE94D\uF05C\u5D83\uD145\uB289\u338E\u8B65\uB4D4\u5169\uBDA5\uB9E5\uC2D7"),
                MessageBoxButtons.OK,
            MessageBoxIcon.Warning, "");
                    // The transaction begun above is rolled back before this return.
                    DBUtils.Rollback();
                    return;
                }

                dlgProgressBar dlg = new dlgProgressBar();

                dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9C\uE14E\uD98E\uFC12\uA0E3\u639A\uC2F2\u9543\uFC9B\uCCE2\uDFE0\uF427\u49F6\uC392\uE04E"));
                dlg.Text = pLanguageClass.lngMain.TranslateOneValue(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9C\uE14E\uD98E\uFC12\uA0E3\u639A\uC2F2\u9543\uFC9B\uCCE2\uDFE0\uF427\u49F6\uC392\uE04E"));
                dlg.Show(this);

                // The bar counts every table row, including rows skipped below, because Value is
                // advanced for each row whatever its amount, so it still ends full.
                dlg.progBar.Maximum = dt.Rows.Count;
                dlg.progBar.Value = 0;
                // One command object serves all rows; its parameters are cleared before each
                // insert so the same names are not added again.
                MySqlCommand mCommand = DBUtils.CommandInsert();

                mCommand.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108934);

                foreach (DataRow dr in dt.Rows)
                {
                    // The amount text has one substring removed and is parsed with -1 as the
                    // fallback. A field that does not parse gives -1 and fails the first test. One
                    // that parses to 0 or less fails the second. So only strictly positive amounts
                    // are inserted.
                    decimal Uow = FinFunc.GetObjValDecimal(
                        dr[CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD96\uEA49\uD9BE\uE197\uA0C6\u63C5\uC282\u9522\uFCD0\uCCAB\uDFBA")].ToString().Replace(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109230), ""),
                        -1, false);
                    if (Uow != -1)
                    {
                        if (Uow > 0)
                        {
                            mCommand.Parameters.Clear();
                            mCommand.Parameters.Add(DBUtils.GetDBParamInt32(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE91\uEA5A\uD98B\uE187\uB0A1"),
                                                                              this.bankImportID));
                            mCommand.Parameters.Add(DBUtils.GetDBParamString(
                                CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE92\uEA46\uD98A\uE19E\uA0DD"), dr[CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD96\uEA5D\uD9BA\uE18B\uA0CC\u63E2\uC28B\u956E\uFCD5")]));
                            mCommand.Parameters.Add(DBUtils.GetDBParamDecimal(
                                CString.c7ee50b2e347bc031dc8fa224783a3098("\uBDF0\uEA71\uD9BA\uE195\uA0C7\u63F2"), Uow));
                            // The command is bound to the open transaction before each execution
                            // so the insert belongs to it and is undone by Rollback.
                            mCommand.Transaction = DBUtils.dbTransaction;
                            Int32 Rez = mCommand.ExecuteNonQuery();
                        }
                    }

                    dlg.progBar.Value++;
                    dlg.Refresh();
                    // DoEvents lets the progress dialog repaint during the loop; it also lets
                    // other queued UI events on this form run before the import finishes.
                    Application.DoEvents();

                }
                dlg.Dispose();

                TBaseStruct Rz = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Undoes every row of this file, writes the exception message to the log and shows
                // a warning. The return then skips the grid refresh.
                TBaseStruct Rz = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBEADEx") + ex.Message);
                DialogResult DRez = gf.pMessage(
                    CString.c7ee50b2e347bc031dc8fa224783a3098(
                        "\uBE8F\uEA18\uD9FB\uE18C\uA0E3\u639A\uC2F2\u9543\uFC93\uCCC6\uDFA1\uF477\u49F6\uC392\uE04E\uA256\u9BA2\u66E6\uCBB6\u4780\uD5E3\uE843\uF056\u5D86\uD14C\uB255\u3389\u8B73\uB4B7\u5170\uBDA2\uB8A3\uC28B\uCC8B\uA5CC"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, "");

                return;
            }

            // Reached only after a commit, so the grid shows the newly stored rows.
            mydataset_ev();

        }

        /// <summary>
        /// Imports a semicolon-separated file into the same four-column table, taking fields 0, 3,
        /// 7 and 2 of each line in that column order. Besides the id, text and amount, each insert
        /// also sends an integer built from the first ten characters of the first column, and the
        /// fourth column's text. A fixed substring is replaced on each raw line before the split.
        /// </summary>
        private void openCsvReh2()
        {

            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.Columns.Add(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD8E\uEA41\uD9FB\uE195\uA0C7\u63C2\uC280\u956A\uFCD4\uCC9F\uDFBA\uF47D\u493B\uC382\uE02E\uA27E\u9BA6\u66E6\uCB5E\u478B"), typeof(String));
            DataColumn dtCol1 = dt.Columns.Add(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD96\uEA49\uD9BE\uE197\uA0C6\u63C5\uC282\u9522\uFCD0\uCCAB\uDFBA"), typeof(String));
            DataColumn dtCol2 = dt.Columns.Add(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD96\uEA5D\uD9BA\uE18B\uA0CC\u63E2\uC28B\u956E\uFCD5"), typeof(String));
            DataColumn dtCol3 = dt.Columns.Add(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD91\uEA49\uD9FC\uE195\uA0C3\u63C4\uC29D\u9574\uFCD6"), typeof(String));

            OpenFileDialog theDialogc = new OpenFileDialog();

            if (theDialogc.ShowDialog() == DialogResult.OK)
            {
                selectedFileName = theDialogc.FileName;
                StreamReader reader =
                    new StreamReader(
                        System.IO.File.OpenRead(theDialogc.FileName),
                        System.Text.Encoding.GetEncoding(1252));
                while (!reader.EndOfStream)
                {
                    string Ttekst;

                    Ttekst = reader.ReadLine();
                    Ttekst = Ttekst.Replace(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBDFF\uEA67\uD9BA\uE18D\uA0EB\u919F"), CString.c7ee50b2e347bc031dc8fa224783a3098("\uBDFF\uEA7F"));
                    string[] TTlog = Ttekst.Split(new[] { ';' });
                    string testx0 = "";
                    string testx1 = "";
                    string testx2 = "";
                    string testx3 = "";

                    // Each index is tried separately, so a short line still fills whichever fields
                    // it has. For a line with five fields, the first table column gets field 0,
                    // the second gets field 3 and the fourth gets field 2. The third stays empty
                    // because field 7 is missing.
                    try
                    {
                        testx0 = TTlog[0];
                    }
                    catch 
                    {
                    }
                    try
                    {
                        testx1 = TTlog[3];
                    }
                    catch 
                    {
                    }
                    try
                    {
                        testx2 = TTlog[7];
                    }
                    catch 
                    {
                    }
                    try
                    {
                        testx3 = TTlog[2];
                    }
                    catch 
                    {
                    }
                    dt.Rows.Add(new Object[] { testx0, testx1, testx2, testx3 });
                }
            }

            try
            {
                DBUtils.BeginTransaction();
                if (this.bankImportID == -1) this.bankImportID = ProgramFunctions.KontUowCentral();
                if (this.bankImportID == -1)
                {
                    DialogResult DRez = gf.pMessage(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9F\uEA49\uD9BA\uE194\uA0D9\u63E2\uC28C\u9522\uFCD1\uCC8D\uDFA8\uF475\u49F9\uC396\uE02E\uA26C\u9BA5\u66E7\uCB58\u47D2\uD5F8\uE94D\uF05C\u5D83\uD145\uB289\u338E\u8B65\uB4D4\u5169\uBDA5\uB9E5\uC2D7"),
                MessageBoxButtons.OK,
            MessageBoxIcon.Warning, "");
                    DBUtils.Rollback();
                    return;
                }

                dlgProgressBar dlg = new dlgProgressBar();

                dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9C\uE14E\uD98E\uFC12\uA0E3\u639A\uC2F2\u9543\uFC9B\uCCE2\uDFE0\uF427\u49F6\uC392\uE04E"));
                dlg.Text = pLanguageClass.lngMain.TranslateOneValue(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9C\uE14E\uD98E\uFC12\uA0E3\u639A\uC2F2\u9543\uFC9B\uCCE2\uDFE0\uF427\u49F6\uC392\uE04E"));
                dlg.Show(this);
                dlg.progBar.Maximum = dt.Rows.Count;
                dlg.progBar.Value = 0;
                MySqlCommand mCommand = DBUtils.CommandInsert();

                mCommand.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109247);
                foreach (DataRow dr in dt.Rows)
                {
                    decimal Uow = FinFunc.GetObjValDecimal(
                        dr[CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD96\uEA49\uD9BE\uE197\uA0C6\u63C5\uC282\u9522\uFCD0\uCCAB\uDFBA")].ToString().Replace(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109230), ""),
                        -1, false);
                    if (Uow != -1)
                    {
                        if (Uow > 0)
                        {
                            mCommand.Parameters.Clear();
                            mCommand.Parameters.Add(DBUtils.GetDBParamInt32(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE91\uEA5A\uD98B\uE187\uB0A1"),
                                                                              this.bankImportID));
                            // Substring(0, 10) runs only for rows that passed the amount test. If
                            // such a row's first column has fewer than ten characters it throws,
                            // and the catch below rolls back the entire file. The trimmed text is
                            // handed to the Int32 parameter helper as a string.
                            mCommand.Parameters.Add(DBUtils.GetDBParamInt32(
                                c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108685),
                                dr[CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD8E\uEA41\uD9FB\uE195\uA0C7\u63C2\uC280\u956A\uFCD4\uCC9F\uDFBA\uF47D\u493B\uC382\uE02E\uA27E\u9BA6\u66E6\uCB5E\u478B")].ToString().Substring(0, 10)
                                    .Replace(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109663), "")));
                            mCommand.Parameters.Add(DBUtils.GetDBParamString(
                                CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE92\uEA46\uD98A\uE19E\uA0DD"),
                                dr[CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD96\uEA5D\uD9BA\uE18B\uA0CC\u63E2\uC28B\u956E\uFCD5")]));
                            // The fourth table column, which came from field 2 of the line, is
                            // sent as its own string parameter.
                            mCommand.Parameters.Add(DBUtils.GetDBParamString(
                                c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109666),
                                dr[CString.c7ee50b2e347bc031dc8fa224783a3098("\uBD91\uEA49\uD9FC\uE195\uA0C3\u63C4\uC29D\u9574\uFCD6")]));
                            mCommand.Parameters.Add(DBUtils.GetDBParamDecimal(
                                CString.c7ee50b2e347bc031dc8fa224783a3098("\uBDF0\uEA71\uD9BA\uE195\uA0C7\u63F2"), Uow));
                            mCommand.Transaction = DBUtils.dbTransaction;
                            Int32 Rez = mCommand.ExecuteNonQuery();
                        }
                    }

                    dlg.progBar.Value++;
                    dlg.Refresh();
                    Application.DoEvents();

                }
                dlg.Dispose();

                TBaseStruct Rz = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct Rz = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBEADEx") + ex.Message);
                DialogResult DRez = gf.pMessage(
                    CString.c7ee50b2e347bc031dc8fa224783a3098(
                        "\uBE8F\uEA18\uD9FB\uE18C\uA0E3\u639A\uC2F2\u9543\uFC93\uCCC6\uDFA1\uF477\u49F6\uC392\uE04E\uA256\u9BA2\u66E6\uCBB6\u4780\uD5E3\uE843\uF056\u5D86\uD14C\uB255\u3389\u8B73\uB4B7\u5170\uBDA2\uB8A3\uC28B\uCC8B\uA5CC"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, "");

                return;
            }

            mydataset_ev();

        }

        /// <summary>
        /// Imports a spreadsheet. The chosen file is copied beside itself under a fixed name, read
        /// into a DataSet, and the copy is deleted. Rows whose type column matches neither of two
        /// values are dropped. A date integer and a decimal amount are derived for the rest, and
        /// each kept row is inserted without any amount filter. Unlike the text readers, nothing at
        /// all happens if the dialog is cancelled.
        /// </summary>
        private void openXlsRH()
        {
            OpenFileDialog theDialogc = new OpenFileDialog();

            if (theDialogc.ShowDialog() == DialogResult.OK)
            {
                selectedFileName = theDialogc.FileName;
                // The reader works on the copy rather than the chosen file. Any earlier copy with
                // the same name is deleted first because File.Copy without overwrite throws when
                // the target exists.
                string tempFile = Path.GetDirectoryName(theDialogc.FileName) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109699);
                if (File.Exists(tempFile)) File.Delete(tempFile);
                File.Copy(theDialogc.FileName, tempFile);

                DataSet dsSource = read(tempFile);
                // A null result means the read failed; the warning is shown and the method returns
                // before any transaction is opened.
                if (dsSource == null)
                {
                    DialogResult DRez = gf.pMessage(
                        CString.c7ee50b2e347bc031dc8fa224783a3098(
                            "\uBE8F\uEA18\uD9FB\uE18C\uA0E3\u639A\uC2F2\u9543\uFC93\uCCC6\uDFA1\uF477\u49F6\uC392\uE04E\uA256\u9BA2\u66E6\uCBB6\u4780\uD5E3\uE843\uF056\u5D86\uD14C\uB255\u3389\u8B73\uB4B7\u5170\uBDA2\uB8A3\uC28B\uCC8B\uA5CC"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, "");
                    return;
                }

                File.Delete(tempFile);
                // Works on a copy of the read data; the two added columns will hold the derived
                // date integer and the parsed amount.
                DataSet ds = dsSource.Copy();
                DataTable dt = ds.Tables[0];
                dt.Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109714), typeof(Int32));
                dt.Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109727), typeof(decimal));

                // Walking from the end keeps the indices of rows not yet visited valid. This holds
                // whether Delete removes a row outright, as it does for rows in the Added state,
                // or only marks it Deleted.
                for (int k = dt.Rows.Count - 1; k >= 0; k--)
                {
                    DataRow dr = dt.Rows[k];
                    string rowType = dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109738)].ToString();
                    if (rowType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109751) &&
                        rowType != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109766))
                    {
                        dr.Delete();
                    }
                }

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows that Delete only marked remain in the collection, and reading their
                    // values would throw. So they are skipped here and again in the insert loop.
                    if (dr.RowState == DataRowState.Deleted) continue;

                    try
                    {
                        // The source cell goes through Convert.ToDateTime and gf.DateToInt. Any
                        // failure stores -1, which mydataset_ev later reports through its date
                        // warning once the row is in the database.
                        dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109714)] =
                            gf.DateToInt(Convert.ToDateTime(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109781)]));
                    }
                    catch
                    {
                        dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109714)] = -1;
                    }

                    // One substring of the amount text is replaced with the current culture's
                    // decimal separator, so the value parses under the machine's regional
                    // settings. If it still does not parse, the -1 fallback leaves the amount cell
                    // as DBNull.
                    decimal Uow = FinFunc.GetObjValDecimal(
                        dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109802)].ToString()
                            .Replace(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109663), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                        -1, false);
                    if (Uow != -1) dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109727)] = Uow;
                }

                dt.Columns[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109714)].DataType = typeof(Int32);
                // Moves the derived date to the first position, the amount to the third and one
                // source column to the fourth, then renames that column. The insert below reads it
                // under the new name.
                dt.Columns[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109714)].SetOrdinal(0);
                dt.Columns[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109727)].SetOrdinal(2);
                dt.Columns[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109813)].SetOrdinal(3);
                dt.Columns[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109813)].ColumnName =
                    c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028);

                try
                {
                    DBUtils.BeginTransaction();
                    if (this.bankImportID == -1) this.bankImportID = ProgramFunctions.KontUowCentral();
                    if (this.bankImportID == -1)
                    {
                        DialogResult DRez = gf.pMessage(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9F\uEA49\uD9BA\uE194\uA0D9\u63E2\uC28C\u9522\uFCD1\uCC8D\uDFA8\uF475\u49F9\uC396\uE02E\uA26C\u9BA5\u66E7\uCB58\u47D2\uD5F8\uE94D\uF05C\u5D83\uD145\uB289\u338E\u8B65\uB4D4\u5169\uBDA5\uB9E5\uC2D7"),
                    MessageBoxButtons.OK,
                MessageBoxIcon.Warning, "");
                        DBUtils.Rollback();
                        return;
                    }

                    dlgProgressBar dlg = new dlgProgressBar();

                    dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9C\uE14E\uD98E\uFC12\uA0E3\u639A\uC2F2\u9543\uFC9B\uCCE2\uDFE0\uF427\u49F6\uC392\uE04E"));
                    dlg.Text = pLanguageClass.lngMain.TranslateOneValue(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE9C\uE14E\uD98E\uFC12\uA0E3\u639A\uC2F2\u9543\uFC9B\uCCE2\uDFE0\uF427\u49F6\uC392\uE04E"));
                    dlg.Show(this);
                    // Maximum includes rows that are only marked deleted, and Value is advanced
                    // for them too, so the bar still ends full.
                    dlg.progBar.Maximum = dt.Rows.Count;
                    dlg.progBar.Value = 0;
                    MySqlCommand mCommand = DBUtils.CommandInsert();
                    mCommand.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109830);
                    foreach (DataRow dr in dt.Rows)
                    {
                        // There is no amount check here: every kept row is inserted, including
                        // rows with a -1 date or an empty amount.
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            mCommand.Parameters.Clear();
                            mCommand.Parameters.Add(DBUtils.GetDBParamInt32(CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE91\uEA5A\uD98B\uE187\uB0A1"),
                                                                              this.bankImportID));
                            // The date parameter comes from the derived integer column, so a row
                            // whose date failed to convert is stored with -1.
                            mCommand.Parameters.Add(DBUtils.GetDBParamInt32(
                                c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108685),
                                dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109714)]));
                            mCommand.Parameters.Add(DBUtils.GetDBParamString(
                                c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109666),
                                dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028)]));
                            // The derived amount cell is passed directly; for a row whose amount
                            // did not parse it is still DBNull.
                            mCommand.Parameters.Add(DBUtils.GetDBParamDecimal(
                                CString.c7ee50b2e347bc031dc8fa224783a3098("\uBDF0\uEA71\uD9BA\uE195\uA0C7\u63F2"),
                                dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109727)]));
                            mCommand.Parameters.Add(DBUtils.GetDBParamString(
                                CString.c7ee50b2e347bc031dc8fa224783a3098("\uBE92\uEA46\uD98A\uE19E\uA0DD"),
                                dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110246)]));
                            mCommand.Transaction = DBUtils.dbTransaction;
                            Int32 Rez = mCommand.ExecuteNonQuery();
                        }

                        dlg.progBar.Value++;
                        dlg.Refresh();
                        Application.DoEvents();

                    }
                    dlg.Dispose();

                    TBaseStruct Rz = DBUtils.Commit();
                }
                catch (Exception ex)
                {
                    // Uses the same failure handling as the text readers: every row of this file
                    // is undone, the message is logged, and the grid is not refreshed.
                    TBaseStruct Rz = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110251) + ex.Message);
                    DialogResult DRez = gf.pMessage(
                        CString.c7ee50b2e347bc031dc8fa224783a3098(
                            "\uBE8F\uEA18\uD9FB\uE18C\uA0E3\u639A\uC2F2\u9543\uFC93\uCCC6\uDFA1\uF477\u49F6\uC392\uE04E\uA256\u9BA2\u66E6\uCBB6\u4780\uD5E3\uE843\uF056\u5D86\uD14C\uB255\u3389\u8B73\uB4B7\u5170\uBDA2\uB8A3\uC28B\uCC8B\uA5CC"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, "");
                    return;
                }

                mydataset_ev();
            }
        }

        /// <summary>
        /// Loads the stored rows for the current bankImportID, appended as a number to a fixed
        /// query text, checks their date integers, and binds the result to the grid. The check
        /// stops at the first bad row, and one warning covers the whole set. The grid is filled
        /// whether or not the warning appears.
        /// </summary>
        private void mydataset_ev()
        {
            TDataSetStruct w =
                DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110316) + this.bankImportID);

            bool wrongDate = false;
            foreach (DataRow dw in w.dataSet.Tables[0].Rows)
            {
                // A missing or non-numeric date reads as -1, so it is caught by the same test as a
                // zero or negative value.
                Int32 dateInt = FinFunc.GetObjValInt(dw[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109714)], -1);
                if (dateInt <= 0)
                {
                    wrongDate = true;
                    break;
                }

                Int32 year = gf.IntToDate(dateInt).Year;
                // The upper bound follows the server's clock, not the local one. For a server year
                // Y, a row dated in Y+5 passes while Y+6 is flagged, as is any year before 2000.
                if (year < 2000 || year > Functions.ServerDate().date.Year + 5)
                {
                    wrongDate = true;
                    break;
                }
            }

            if (wrongDate)
            {
                DialogResult DRez = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110728),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, "");
            }

            grid.Setup(w.dataSet, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110785));
        }

    }
}
