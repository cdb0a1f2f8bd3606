/*
 * Reads a semicolon-separated bank statement file into an in-memory table, then inserts each row
 * with a parsable amount into the database inside one transaction under bankImportID. pNewCodeCfg
 * supplies that id when it is still -1. After a commit, pQuerySearch reloads the lines and the
 * form's bank and date fields are reset. pCreateDocs separately walks the rows shown in
 * GridDialog, looks each one up in a query result, and copies grid and query values into a widened
 * copy of the grid's table, marking each copied row as a full or partial match.
 */
using System;
using System.IO;
using System.Text;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using System.Data;
using Utils.Definitions;
using FastReport;
using System.Globalization;
using System.Windows.Forms;
using System.Security.Policy;
using ima.Financial.Bank;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Utils;
using ima.Financial.Bank.BankImport;
using System.Web.Script.Serialization;
using System.Web.Security;
using pComponents;
using Ionic.Zip;
using System.Data.Common;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneralCurrency : Repository.frmChildBase
    {
        /// <summary>
        /// The counter (the bank account) the staged movements go to when none is taken yet.
        /// </summary>
        private int pNewCodeCfg()
        {
            // pReadCsvTab calls this only while bankImportID is -1, and treats a result that is
            // still -1 as failure: it rolls back and warns before any insert.
            return BankFunc.CheckBkImport();
        }

        /// <summary>
        /// After the import the lines grid shows the import job's lines.
        /// </summary>
        private void pQuerySearch()
        {
            // Runs only after pReadCsvTab has committed; the rollback paths return before reaching
            // it.
            LoadImportLines();
        }

        /// <summary>
        /// Dataset erabili genietzen da datuak bihurtzeko.
        /// </summary>
        private void pReadCsvTab()
        {
            // Every column is a string, so no parsing happens while the file is read; amounts are
            // converted later, one row at a time, in the insert loop.
            DataSet dsMemory = new DataSet();
            DataTable dtMemory = dsMemory.Tables.Add();
            DataColumn dcDate = dtMemory.Columns.Add(gf.pLangString(108222), typeof(string));
            DataColumn dcDescription = dtMemory.Columns.Add(gf.pLangString(108227), typeof(string));
            DataColumn dcDocNumber = dtMemory.Columns.Add(gf.pLangString(108232), typeof(string));
            DataColumn dcAccdebException = dtMemory.Columns.Add(gf.pLangString(108237), typeof(string));
            DataColumn dcAccDebBalance = dtMemory.Columns.Add(gf.pLangString(125072), typeof(string));
            DataColumn dcAmount = dtMemory.Columns.Add(gf.pLangString(125077), typeof(string));
            DataColumn dcImport = dtMemory.Columns.Add(gf.pLangString(125980), typeof(string));
            DataColumn dcval = dtMemory.Columns.Add(gf.pLangString(128672), typeof(string));
            DataColumn dcConcepto = dtMemory.Columns.Add(gf.pLangString(133378), typeof(string));
            DataColumn dcReference = dtMemory.Columns.Add(gf.pLangString(133383), typeof(string));
            DataColumn dcReferenceAlphanumeric = dtMemory.Columns.Add(gf.pLangString(133390), typeof(string));
            OpenFileDialog odMain = new OpenFileDialog();
            if (odMain.ShowDialog() == DialogResult.OK)
            {
                //zabaldu
                selectedFileName = odMain.FileName;
                // Code page 1252 is passed explicitly, so accented characters decode the same
                // whatever the machine's default encoding is.
                StreamReader srRead = new StreamReader(File.OpenRead(odMain.FileName), Encoding.GetEncoding(1252));
                while (!srRead.EndOfStream)
                {
                    string lsCsv = srRead.ReadLine();
                    // The substitution runs on the whole line before splitting, so it also affects
                    // any ';' characters that the substitution itself introduces or removes.
                    lsCsv = lsCsv.Replace(gf.pLangString(109237), gf.pLangString(109242));
                    string[] laData = lsCsv.Split(new char[] { ';' });
                    // Both branches skip the line, the first by doing nothing and the second by
                    // continuing. A line is added only when its first field matches neither marker
                    // string.
                    if (laData[0] == gf.pLangString(158766))
                    {
                        // nada
                    }
                    else if (laData[0] == gf.pLangString(158777))
                    {
                        continue;
                    }
                    else
                    {
                        string lsDate = "";
                        string lsValue = "";
                        string lsconcepto = "";
                        string lsOperacion = "";
                        string lsBalance = "";
                        string lsImport = "";
                        string lsDetalle = "";
                        string lsReferencia = "";
                        string lsReferenciaAlf = "";
                        string lsAdicional = "";
                        string lsIsoCoin = "";
                        // Each field is read in its own try block, so a short line does not throw
                        // out of the loop. For example, "a;b;c" fills only date, concepto and
                        // operacion, and every later value stays "".
                        try { lsDate = laData[0]; }
                        catch { }
                        try { lsconcepto = laData[1]; }
                        catch { }
                        try { lsOperacion = laData[2]; }
                        catch { }
                        try { lsValue = laData[3]; }
                        catch { }
                        try { lsImport = laData[4]; }
                        catch { }
                        try
                        {
                            // Field 6 holds two space-separated tokens. For "100 XYZ", the second
                            // token ("XYZ") goes to lsIsoCoin here, and the first ("100") goes to
                            // lsBalance in the next block.
                            string lsCoin = laData[6];
                            lsIsoCoin = lsCoin.Split(new char[] { ' ' })[1];
                        }
                        catch (Exception ex) { string e = ex.Message; }
                        try
                        {
                            string lsCoin = laData[6];
                            lsBalance = lsCoin.Split(new char[] { ' ' })[0];
                        }
                        catch (Exception ex) { string e = ex.Message; }
                        try { lsDetalle = laData[7]; }
                        catch { }
                        try { lsReferencia = laData[8]; }
                        catch { }
                        try { lsReferenciaAlf = laData[9].Replace(gf.pLangString(158810), ""); }
                        catch { }
                        try { lsAdicional = laData[10]; }
                        catch { }
                        // Rows.Add fills columns by position, so the argument order decides which
                        // column receives each value. For example, lsBalance lands in the seventh
                        // column, the one keyed 125980.
                        dtMemory.Rows.Add(
                           lsDate
                           , lsconcepto
                           , lsOperacion
                           , lsValue
                           , lsImport
                           , lsIsoCoin
                           , lsBalance
                           , lsDetalle
                           , lsReferencia
                           , lsReferenciaAlf
                           , lsAdicional
                           );
                    }
                }
                srRead.Close();
            }
            try
            {
                TTransactionStruct loMyTransaction = DBUtils.BeginTransaction();

                // bankImportID keeps its value across imports, so a second import on the same form
                // reuses the id obtained by the first.
                if (bankImportID == -1) { bankImportID = pNewCodeCfg(); }
                if (bankImportID == -1)
                {
                    DBUtils.Rollback();
                    DialogResult loResultD = gf.pMessage(gf.pLangString(108249), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                dlgProgressBar _dlgProgressBar = new dlgProgressBar();
                _dlgProgressBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(gf.pLangString(108314));
                _dlgProgressBar.Text = pLanguageClass.lngMain.TranslateOneValue(gf.pLangString(108314));
                _dlgProgressBar.Show(this);
                // The maximum is the full row count, and the value is incremented for every row,
                // including rows skipped for a bad amount, so the bar ends exactly full.
                _dlgProgressBar.progBar.Maximum = dtMemory.Rows.Count;
                _dlgProgressBar.progBar.Value = 0;

                // One command object is reused for every row, which is why its parameters are
                // cleared at the top of each iteration.
                MySqlCommand loComand = DBUtils.CommandInsert();
                loComand.CommandText = gf.pLangString(128076);
                foreach (DataRow drRow in dtMemory.Rows)
                {
                    // The amount comes from the seventh column, which holds the first token of
                    // file field 6. Marker strings are stripped, and one string is replaced by the
                    // current culture's decimal separator before parsing. A row that yields
                    // decimal.MinValue, the default passed in, is not inserted.
                    decimal lnAmount = FinFunc.GetObjValDecimal(drRow[gf.pLangString(125980)].ToString().Replace(gf.pLangString(125692), "").Replace(gf.pLangString(63202), System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(gf.pLangString(96732), "").Replace(gf.pLangString(125701), ""), decimal.MinValue, false);
                    if (lnAmount != decimal.MinValue)
                    {
                        loComand.Parameters.Clear();
                        // This parameter takes the date string from file field 0, bound as text
                        // with no conversion.
                        MySqlParameter param = loComand.Parameters.Add(DBUtils.GetDBParamString(gf.pLangString(125001), drRow[gf.pLangString(108222)]));
                        MySqlParameter paramCounter = loComand.Parameters.Add(DBUtils.GetDBParamInt32(gf.pLangString(108708), bankImportID));
                        // This integer parameter is built from file field 1 after one string is
                        // removed from it.
                        MySqlParameter paramNDoc = loComand.Parameters.Add(DBUtils.GetDBParamInt32(gf.pLangString(108685), drRow[gf.pLangString(108227)].ToString().Replace(gf.pLangString(109663), "")));
                        //nota
                        loComand.Parameters.Add(DBUtils.GetDBParamString(gf.pLangString(125020), drRow[gf.pLangString(133383)]));
                        MySqlParameter paramConcepto = loComand.Parameters.Add(DBUtils.GetDBParamString(gf.pLangString(109666), drRow[gf.pLangString(133378)]));
                        // The sign splits the amount across two decimal parameters. A value of
                        // 25.40 fills the first parameter and sets the second to DBNull. A value
                        // of -25.40 sets the first to DBNull and the second to 25.40. A zero
                        // amount leaves both DBNull.
                        if (lnAmount > (decimal)0)
                            loComand.Parameters.Add(DBUtils.GetDBParamDecimal(gf.pLangString(108764), lnAmount));//hab
                        else
                        {
                            MySqlParameter paramHaber = loComand.Parameters.Add(DBUtils.GetDBParamDecimal(gf.pLangString(108764), System.DBNull.Value));
                        }
                        if (lnAmount < (decimal)0)
                            loComand.Parameters.Add(DBUtils.GetDBParamDecimal(gf.pLangString(125049), -lnAmount));//deb
                        else
                            loComand.Parameters.Add(DBUtils.GetDBParamDecimal(gf.pLangString(125049), System.DBNull.Value));//deb
                        // Attaching the open transaction to each execution keeps every insert
                        // inside the single commit or rollback below.
                        loComand.Transaction = DBUtils.dbTransaction;
                        loComand.ExecuteNonQuery();
                    }
                    _dlgProgressBar.progBar.Value += 1;
                    _dlgProgressBar.Refresh();
                    Application.DoEvents();
                }
                _dlgProgressBar.Dispose();
                TBaseStruct loResultado = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Any failure while obtaining the id or inserting rolls back all rows inserted so
                // far. The method then logs and shows a message, and returns before the reload and
                // the field reset.
                TBaseStruct loResultado = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(gf.pLangString(110251) + ex.Message);
                DialogResult loDlg = gf.pMessage(gf.pLangString(108844), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            pQuerySearch();
            // These resets happen only after a successful commit, so the form keeps its filters if
            // the import fails.
            txtBank.Text = pLanguageClass.lngMain.TranslateOneValue(gf.pLangString(108179));
            txtFISAccountingDateOrder.Value = -1;
            txtFISAccountingDate.Value = -1;
        }

        private DataSet pCreateDocs()
        {
            DataSet loMemory = new DataSet();
            // An empty grid returns null before any query runs; callers must handle null as well
            // as a DataSet.
            if (GridDialog.Rows.Count == 0) return null;
            //taula sortu
            DataTable dt = (GridDialog.DataSource as BindingSource).DataSource as DataTable;
            // Copy brings over the schema and rows, and Clear at the end keeps only the schema. Of
            // the columns added, the bool goes to position 0. The six columns later inserted at
            // ordinal 6 each push earlier ones right: the last added ends at 6, the first at 11,
            // and the columns set to 11 and 12 finish at 17 and 18.
            DataTable loTable = dt.Copy();
            loTable.Columns.Add(gf.pLangString(91043), typeof(bool)).SetOrdinal(0);
            loTable.Columns.Add(gf.pLangString(91024), typeof(SysEnums.seBankImportMatchType)).SetOrdinal(11);
            loTable.Columns.Add(gf.pLangString(133256), typeof(int)).SetOrdinal(12);
            loTable.Columns.Add(gf.pLangString(133283), typeof(string)).SetOrdinal(6);
            loTable.Columns.Add(gf.pLangString(139757), typeof(string)).SetOrdinal(6);
            loTable.Columns.Add(gf.pLangString(114589), typeof(string)).SetOrdinal(6);
            loTable.Columns.Add(gf.pLangString(139770), typeof(string)).SetOrdinal(6);
            loTable.Columns.Add(gf.pLangString(134797), typeof(int)).SetOrdinal(6);
            loTable.Columns.Add(gf.pLangString(139783), typeof(string)).SetOrdinal(6);
            loTable.Clear();
            TDataSetStruct loResult = DBUtils.GetDataSet(gf.pLangString(158835));
            // With no candidate rows in the query result, the user is told and null is returned,
            // so nothing is matched.
            if (loResult.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult loResultInfo = gf.pMessage(gf.pLangString(140878));
                return null;
            }
            dlgProgressBar _dlgProgressBar = new dlgProgressBar();
            _dlgProgressBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(gf.pLangString(133306));
            _dlgProgressBar.Text = pLanguageClass.lngMain.TranslateOneValue(gf.pLangString(133306));
            _dlgProgressBar.Show(this);
            _dlgProgressBar.progBar.Maximum = GridDialog.Rows.Count;
            _dlgProgressBar.progBar.Value = 0;
            foreach (DataGridViewRow drRow in GridDialog.Rows)
            {
                string lsId = drRow.Cells[gf.pLangString(140985)].Value.ToString();
                string concept = drRow.Cells[gf.pLangString(129786)].Value.ToString();
                decimal amountCharge = FinFunc.GetObjValDecimal(drRow.Cells[gf.pLangString(109727)].Value, 0, false);
                decimal amountAbon = FinFunc.GetObjValDecimal(drRow.Cells[gf.pLangString(114606)].Value, 0, false);
                // Trimmed and lowercased before it goes into the filter, so the comparison does
                // not depend on its case or surrounding spaces; the same normalized text is
                // written into the result row.
                string datenotes = drRow.Cells[gf.pLangString(114619)].Value.ToString().Trim().ToLower();
                string lsWhere = "";
                // A zero charge picks one filter template and any other charge picks the second.
                // Both are formatted with the grid row's id and the normalized notes.
                if (amountCharge == 0)
                {
                    lsWhere = string.Format(gf.pLangString(141428), lsId, datenotes);
                }
                else
                {
                    lsWhere = string.Format(gf.pLangString(141606), lsId, datenotes);
                }
                // The sort string orders the matches, and only the first match is copied, so its
                // order decides which candidate wins when several fit.
                DataRow[] dr = loResult.dataSet.Tables[0].Select(lsWhere, gf.pLangString(141364));
                // A grid row with no candidate is left out of the result, and the progress bar
                // does not advance for it.
                if (dr.Length == 0)
                {
                    //ez dago dagokion fakturarik
                }
                else
                {
                    DataRow drNew = loTable.NewRow();
                    drNew[gf.pLangString(134797)] = dr[0][gf.pLangString(134797)];
                    drNew[gf.pLangString(139783)] = dr[0][gf.pLangString(139783)].ToString();
                    drNew[gf.pLangString(91043)] = true;// check
                    drNew[gf.pLangString(114619)] = datenotes;
                    drNew[gf.pLangString(139757)] = dr[0][gf.pLangString(141782)].ToString();
                    drNew[gf.pLangString(114589)] = dr[0][gf.pLangString(114589)].ToString();
                    drNew[gf.pLangString(52332)] = drRow.Cells[gf.pLangString(52332)].Value; // data
                    drNew[gf.pLangString(139770)] = dr[0][gf.pLangString(134760)].ToString();
                    drNew[gf.pLangString(140985)] = drRow.Cells[gf.pLangString(140985)].Value; // concepto
                    drNew[gf.pLangString(109714)] = drRow.Cells[gf.pLangString(109714)].Value; // notas
                    drNew[gf.pLangString(109727)] = amountCharge;
                    drNew[gf.pLangString(114606)] = amountAbon;
                    // Storing the grid row index lets a result row be traced back to the
                    // GridDialog row it came from.
                    drNew[gf.pLangString(133256)] = drRow.Index;
                    drNew[gf.pLangString(110785)] = drRow.Cells[gf.pLangString(110785)].Value;// Id Banco Referencia
                    drNew[gf.pLangString(133283)] = drRow.Cells[gf.pLangString(13028)].Value; // comment
                    // && binds tighter than ||, so the row is a full match when the flag is 0, or
                    // when the flag is 1 and the candidate's text equals the grid concept. A
                    // missing or non-integer flag reads as -1 and gives partial; so does flag 1
                    // with different text.
                    if (FinFunc.GetObjValInt(dr[0][gf.pLangString(141805)], -1) == 0 || (FinFunc.GetObjValInt(dr[0][gf.pLangString(141805)], -1) == 1) && dr[0][gf.pLangString(141824)].ToString() == concept)
                        drNew[gf.pLangString(91024)] = SysEnums.seBankImportMatchType.match;
                    else
                        drNew[gf.pLangString(91024)] = SysEnums.seBankImportMatchType.partial;
                    loTable.Rows.Add(drNew);
                    Application.DoEvents();
                    _dlgProgressBar.progBar.Value += 1;
                    _dlgProgressBar.Refresh();
                }
            }
            // AcceptChanges leaves every added row in the Unchanged state, so the returned table
            // reports no pending changes.
            loTable.AcceptChanges();
            loMemory.Tables.Add(loTable);
            _dlgProgressBar.Dispose();
            return loMemory;
        }
    }
}
