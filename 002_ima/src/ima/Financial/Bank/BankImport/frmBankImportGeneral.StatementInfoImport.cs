/*
 * Imports a semicolon-separated bank statement file chosen by the user into ImaSStatementInfo for
 * the current company, then shows the imported lines in the grid. import1 and import0 follow the
 * same path and differ only in which field of each line feeds each staging column. Each method
 * reads the file into an all-text staging table, then inserts its rows in one DBUtils transaction
 * while a progress dialog advances, and commits or rolls back. The transaction must be begun
 * before the insert loop, because each command takes DBUtils.dbTransaction. Both methods share
 * bankImportID, which also filters the grid query, and selectedFileName.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        /// <summary>
        /// After an import the lines grid shows the company's imported statement lines.
        /// </summary>
        private void ADD_Grid_DataSourceStatement()
        {
            // The filter uses bankImportID, so the grid shows the lines of whichever company the
            // last import used, including a default company substituted for -1.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM ImaSStatementInfo WHERE IMAiCompanies_ID = @IMAiCompanies_ID",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@IMAiCompanies_ID", bankImportID) });
            // A Result of zero is taken as success; on any other value the grid keeps its previous
            // contents.
            if (ds.BasePackage.Result == 0)
                dgvData.Setup(ds.dataSet, "Vs1", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Reads the file in the first field layout and inserts it; the mapping of fields to
        /// staging columns is given where rows are added.
        /// </summary>
        private void import1()
        {
            System.Data.DataSet dsX = new System.Data.DataSet();
            // Every value is staged as text, and Rows.Add below fills the six columns A, E, I, K,
            // M, N by position, so the order of the values passed there must match the order here.
            DataTable dtImportXOrg = dsX.Tables.Add();
            dtImportXOrg.Columns.Add("A", typeof(String));
            DataColumn A = dtImportXOrg.Columns.Add("E", typeof(String));
            DataColumn B = dtImportXOrg.Columns.Add("I", typeof(String));
            DataColumn C = dtImportXOrg.Columns.Add("K", typeof(String));
            DataColumn D = dtImportXOrg.Columns.Add("M", typeof(String));
            dtImportXOrg.Columns.Add("N", typeof(String));
            

            OpenFileDialog ofd = new OpenFileDialog();
            // If the dialog is cancelled the table stays empty, yet the method still opens a
            // transaction, commits it with no inserts and refreshes the grid.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string input = System.IO.File.ReadAllText(ofd.FileName, Encoding.GetEncoding("windows-1250"));
                selectedFileName = ofd.FileName;

                // Every CR+LF pair is removed and the result is written back over the chosen file,
                // so the reader below splits lines only on a lone CR or LF left in the text, and
                // the file on disk keeps this changed form.
                input = input.Replace(Constants.vbNewLine, "");
                System.IO.File.WriteAllText(ofd.FileName, input, Encoding.GetEncoding("windows-1250"));
                selectedFileName = ofd.FileName;

                StreamReader fleReader = new StreamReader(System.IO.File.OpenRead(ofd.FileName), Encoding.GetEncoding("windows-1250"));
                while (fleReader.EndOfStream == false)
                {
                    string NextLine = fleReader.ReadLine();
                   
                    // Lines whose first field is exactly "A" are skipped as headers; any other
                    // line, even an empty one, becomes a staged row.
                    string[] HeadLine = NextLine.Split(';');
                    if (HeadLine[0].ToString() != "A")
                    {
                        #region Hodnoty Strip
                        string valA = "";
                        string valB = "";
                        string valD = "";
                        string valE = "";
                        string valF = "";
                        string valJ = "";

                        // Each index is read in its own try, so a short line leaves its missing
                        // fields as empty strings instead of aborting; a line with four fields
                        // gets empty values for indices 4 and 5.
                        try { valA = HeadLine[0]; }
                        catch { }
                        // In this layout column E, which later fills Vs1, is always empty.
                        try { valB = ""; }
                        catch { }
                        try { valD = HeadLine[5]; }
                        catch { }
                        try { valE = HeadLine[2]; }
                        catch { }
                        try { valF = HeadLine[4]; }
                        catch { }
                        try { valJ = HeadLine[3]; }
                        catch { }
                        #endregion

                        // Field 0 goes to A, an empty string to E, field 5 to I (the amount),
                        // field 2 to K, field 4 to M and field 3 to N.
                        dtImportXOrg.Rows.Add(valA, valB, valD, valE, valF, valJ);
                    }
                    
                   
                }
                fleReader.Close();
            }

            try
            {
                TTransactionStruct tTS = DatabaseUtils.DBUtils.BeginTransaction();

              // A bankImportID of -1 means no company, so the default company is substituted and
              // kept in the field for the grid query and later imports; if that is also -1, the
              // transaction is rolled back before any insert.
              if (this.bankImportID == -1) this.bankImportID = ima.dcEvidenceFirem.DefaultSelectValue();
              if (this.bankImportID == -1) { DBUtils.Rollback(); gf.pMessage("Nie je nastavená predvolená firma! Import je nemožný! Nastavte predvolenú firmu v nastaveniach programu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); return; }

              dlgProgressBar dlg = new dlgProgressBar();
              dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Zal'int,Import výpisu banky...");
              dlg.Text = pLanguageClass.lngMain.TranslateOneValue("Zal'int,Import výpisu banky...");
              dlg.Show(this);

              // The bar takes one step per staged row, whether or not that row is inserted, so it
              // ends exactly at Maximum.
              dlg.progBar.Maximum = dtImportXOrg.Rows.Count;
              dlg.progBar.Value = 0;


              // The command text is set once and reused for every row; only its parameters are
              // rebuilt per row.
              MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
              cmd.CommandText = "insert into ImaSStatementInfo (Vs1, IMAiCompanies_ID, Sspecific_symbol, SConstantSymbol, SIssuer , a7a2a7aeec39151f24530820c9e164bc5, a29e850b003beb122351b018710cda8a1, a4fa4f830caa5aae112c20003ee3ba4fb, a66a23b826321b0c2fb1cc9338b73397d, a9416f1728e4abd2f19a5b0d0fc2bc8d6 )";
              cmd.CommandText += " values (@byC, @a3addbd3351d62e0f9fc60f90797d204c, @a661eef19b20194fc3dbb07d95fa6c7c5, @aede0a6e933504c73dce578a5a059d00d, @ac3ec1360b34f5233af4e137f3a427fb9, @a582c52ab3fa375802b8e33dfaca0a8c6, @a863e92c8b4ee17f15c4abd69fa2fa901, @aa0c2639a33b67f88400950808ed1af42, @a13feafeb074ab4f1a96cc4ae78520a1a, @a1919d5ae5fe905078b086e21c035b80c)";
              
              foreach (DataRow dr in dtImportXOrg.Rows)
              {
                  #region Import data import

                  // The amount text is normalised for the current culture: with a comma separator,
                  // "1 234.50 Kč" becomes "1 234,50 Kč", then "1 234,50", then "1234,50" before
                  // parsing.
                  string valDataOpera = dr["I"].ToString().Replace(".",(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                  valDataOpera = valDataOpera.Replace(" Kč", "");
                  valDataOpera = valDataOpera.Replace(" ", "");
                  // decimal.MinValue is returned when the text cannot be parsed. Such rows are
                  // not inserted.
                  decimal valDec = FinFunc.GetObjValDecimal(valDataOpera, decimal.MinValue, false);

                  if (valDec != decimal.MinValue)
                  {
                      cmd.Parameters.Clear();
                      // Parameters follow the order of the insert columns: E to Vs1, the company
                      // id, A to Sspecific_symbol with its ends trimmed and every "/" removed ("
                      // 12/34 " gives "1234"), M to SConstantSymbol, K to SIssuer, and N to the
                      // next column.
                      cmd.Parameters.Add(DBUtils.GetDBParamString("byC", dr["E"]));
                      cmd.Parameters.Add(DBUtils.GetDBParamInt32("a3addbd3351d62e0f9fc60f90797d204c", this.bankImportID));
                      cmd.Parameters.Add(DBUtils.GetDBParamInt32("a661eef19b20194fc3dbb07d95fa6c7c5", dr["A"].ToString().Trim().Replace("/","")));
                      cmd.Parameters.Add(DBUtils.GetDBParamString("aede0a6e933504c73dce578a5a059d00d", dr["M"]));
                      cmd.Parameters.Add(DBUtils.GetDBParamString("ac3ec1360b34f5233af4e137f3a427fb9", dr["K"]));
                      cmd.Parameters.Add(DBUtils.GetDBParamString("a582c52ab3fa375802b8e33dfaca0a8c6", dr["N"]));
                      // The sign chooses the column: a positive amount goes to the seventh column
                      // and a negative one to the eighth as its absolute value (-250 stores 250),
                      // with NULL in the other; zero leaves both NULL.
                      if (valDec > 0) cmd.Parameters.Add(DBUtils.GetDBParamDecimal("a863e92c8b4ee17f15c4abd69fa2fa901", valDec)); else cmd.Parameters.Add(DBUtils.GetDBParamDecimal("a863e92c8b4ee17f15c4abd69fa2fa901", DBNull.Value));
                      if (valDec < 0) cmd.Parameters.Add(DBUtils.GetDBParamDecimal("aa0c2639a33b67f88400950808ed1af42", -valDec)); else cmd.Parameters.Add(DBUtils.GetDBParamDecimal("aa0c2639a33b67f88400950808ed1af42", DBNull.Value));
                      cmd.Parameters.Add(DBUtils.GetDBParamString("a13feafeb074ab4f1a96cc4ae78520a1a", DBNull.Value));
                      cmd.Parameters.Add(DBUtils.GetDBParamString("a1919d5ae5fe905078b086e21c035b80c", DBNull.Value));
                      // The command joins the transaction opened above, so all rows are committed
                      // or rolled back together.
                      cmd.Transaction = DBUtils.dbTransaction;
                      cmd.ExecuteNonQuery();
                  }
                  #endregion


                  dlg.progBar.Value += 1;
                  dlg.Refresh();
                  // DoEvents lets the progress dialog repaint during the loop, and the form also
                  // handles user input meanwhile.
                  Application.DoEvents();

              }
              dlg.Dispose();

              // Commit makes all inserts visible at once; its result is not checked.
              TBaseStruct T = DatabaseUtils.DBUtils.Commit();


            }
            catch ( Exception ex)
            {
                // An exception inside this try rolls back every row inserted so far and returns
                // without refreshing the grid; errors while reading the file happen before the try
                // and are not caught here.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Import bank:" + ex.Message);
                DialogResult DR = gf.pMessage("Import výpisu z banky neúspešný! Reštartujte program!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }


            // Reached only after a commit, so the grid shows the newly inserted lines.
            ADD_Grid_DataSourceStatement();
            c6a802f3ebaff2d120254dca9798226b5.Text = pLanguageClass.lngMain.TranslateOneValue("Print,Faktúry");

            // Both controls are reset to -1 after a successful import.
            c80a000fd413e71e36a764f8adedcbdbd.Value = -1;
            dtpStatementDate.Value = -1;
            
        }

        /// <summary>
        /// Reads the file in the second field layout; from the transaction on it does the same as
        /// import1.
        /// </summary>
        private void import0()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            DataTable dtImportXOrg = ds.Tables.Add();
            dtImportXOrg.Columns.Add("A", typeof(String));
            DataColumn A = dtImportXOrg.Columns.Add("E", typeof(String));
            DataColumn B = dtImportXOrg.Columns.Add("I", typeof(String));
            DataColumn C = dtImportXOrg.Columns.Add("K", typeof(String));
            DataColumn D = dtImportXOrg.Columns.Add("M", typeof(String));
            DataColumn df = dtImportXOrg.Columns.Add("N", typeof(String));


            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {

                string input = System.IO.File.ReadAllText(ofd.FileName, Encoding.GetEncoding("windows-1250"));
                selectedFileName = ofd.FileName;

                // The file is rewritten without CR+LF pairs, as in import1, before it is read line
                // by line.
                input = input.Replace(Constants.vbNewLine, "");
                System.IO.File.WriteAllText(ofd.FileName, input, Encoding.GetEncoding("windows-1250"));
                selectedFileName = ofd.FileName;
                
                StreamReader fleReader = new StreamReader(System.IO.File.OpenRead(ofd.FileName),Encoding.GetEncoding("windows-1250"));
                while (fleReader.EndOfStream == false)
                {
                    string NextLine = fleReader.ReadLine();
                   
                    string[] HeadLine = NextLine.Split(';');
                    if (HeadLine[0].ToString() != "A")
                    {
                        #region Hodnoty Strip
                        string valA = "";
                        string valB = "";
                        string valC = "";
                        string valD = "";
                        string valE = "";
                        string valJ = "";

                        // Missing indices leave empty strings; a line with seven fields gets empty
                        // values for indices 7 and 8.
                        try { valA = HeadLine[2]; }
                        catch { }
                        try { valB = HeadLine[1]; }
                        catch { }
                        try { valC = HeadLine[4]; }
                        catch { }
                        try { valD = HeadLine[7]; }
                        catch { }
                        try { valE = HeadLine[8]; }
                        catch { }
                        try { valJ = HeadLine[6]; }
                        catch { }
                        #endregion

                        // Field 2 goes to A, field 1 to E, field 4 to I (the amount), field 7 to
                        // K, field 8 to M and field 6 to N.
                        dtImportXOrg.Rows.Add(valA, valB, valC, valD, valE, valJ);
                    }
                    
                   
                }
                fleReader.Close();
            }

            try
            {
                TTransactionStruct tTS = DatabaseUtils.DBUtils.BeginTransaction();
               
               if (this.bankImportID == -1) this.bankImportID = ima.dcEvidenceFirem.DefaultSelectValue();
               // Without a company id no insert is made; the rollback releases the transaction
               // opened above.
               if (this.bankImportID == -1) { DBUtils.Rollback(); DialogResult DR=gf.pMessage("Nie je nastavená predvolená firma! Import je nemožný! Nastavte predvolenú firmu v nastaveniach programu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); return; }

               dlgProgressBar dlg = new dlgProgressBar();
               dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Zal'int,Import výpisu banky...");
               dlg.Text = pLanguageClass.lngMain.TranslateOneValue("Zal'int,Import výpisu banky...");
               dlg.Show(this);

               dlg.progBar.Maximum = dtImportXOrg.Rows.Count;
               dlg.progBar.Value = 0;
             
              
               MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
               cmd.CommandText = "insert into ImaSStatementInfo (Vs1, IMAiCompanies_ID, Sspecific_symbol, SConstantSymbol, SIssuer , a7a2a7aeec39151f24530820c9e164bc5, a29e850b003beb122351b018710cda8a1, a4fa4f830caa5aae112c20003ee3ba4fb, a66a23b826321b0c2fb1cc9338b73397d, a9416f1728e4abd2f19a5b0d0fc2bc8d6 )";
               cmd.CommandText += " values (@byC, @a3addbd3351d62e0f9fc60f90797d204c, @a661eef19b20194fc3dbb07d95fa6c7c5, @aede0a6e933504c73dce578a5a059d00d, @ac3ec1360b34f5233af4e137f3a427fb9, @a582c52ab3fa375802b8e33dfaca0a8c6, @a863e92c8b4ee17f15c4abd69fa2fa901, @aa0c2639a33b67f88400950808ed1af42, @a13feafeb074ab4f1a96cc4ae78520a1a, @a1919d5ae5fe905078b086e21c035b80c)";
               
               foreach (DataRow dr in dtImportXOrg.Rows)
               {
                   #region Import data import

                   // The same normalisation applies: "-250.00 Kč" becomes "-250,00" with a comma
                   // separator, which then stores 250 in the eighth column.
                   string valDataOpera = dr["I"].ToString().Replace(".",(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                   valDataOpera = valDataOpera.Replace(" Kč", "");
                   valDataOpera = valDataOpera.Replace(" ", "");
                   decimal valDec = FinFunc.GetObjValDecimal(valDataOpera, decimal.MinValue, false);

                   // Rows whose amount does not parse, which the parser reports as decimal.MinValue,
                   // are skipped but still advance the progress bar.
                   if (valDec != decimal.MinValue)
                   {
                       cmd.Parameters.Clear();
                       cmd.Parameters.Add(DBUtils.GetDBParamString("byC", dr["E"]));
                       cmd.Parameters.Add(DBUtils.GetDBParamInt32("a3addbd3351d62e0f9fc60f90797d204c", this.bankImportID));
                       // Parameters map to the same columns as in import1, including the
                       // "/"-stripped symbol taken from column A.
                       MySqlParameter s= cmd.Parameters.Add(DBUtils.GetDBParamInt32("a661eef19b20194fc3dbb07d95fa6c7c5", dr["A"].ToString().Trim().Replace("/","")));
                       cmd.Parameters.Add(DBUtils.GetDBParamString("aede0a6e933504c73dce578a5a059d00d", dr["M"]));
                       MySqlParameter s1=cmd.Parameters.Add(DBUtils.GetDBParamString("ac3ec1360b34f5233af4e137f3a427fb9", dr["K"]));
                       cmd.Parameters.Add(DBUtils.GetDBParamString("a582c52ab3fa375802b8e33dfaca0a8c6", dr["N"]));
                       if (valDec > 0) cmd.Parameters.Add(DBUtils.GetDBParamDecimal("a863e92c8b4ee17f15c4abd69fa2fa901", valDec)); else cmd.Parameters.Add(DBUtils.GetDBParamDecimal("a863e92c8b4ee17f15c4abd69fa2fa901", DBNull.Value));
                       if (valDec < 0) {
                         MySqlParameter k = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("aa0c2639a33b67f88400950808ed1af42", -valDec));
                       } else { 
                        MySqlParameter k1 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("aa0c2639a33b67f88400950808ed1af42", DBNull.Value)); 
                       }
                       cmd.Parameters.Add(DBUtils.GetDBParamString("a13feafeb074ab4f1a96cc4ae78520a1a", DBNull.Value));
                       cmd.Parameters.Add(DBUtils.GetDBParamString("a1919d5ae5fe905078b086e21c035b80c", DBNull.Value));
                       cmd.Transaction = DBUtils.dbTransaction;
                       cmd.ExecuteNonQuery();
                   }
                   #endregion


                   dlg.progBar.Value += 1;
                   dlg.Refresh();
                   Application.DoEvents();

               }
               // The progress dialog closes after the last row and before the commit.
               dlg.Dispose();

               TBaseStruct T = DatabaseUtils.DBUtils.Commit();


            }
            catch ( Exception ex)
            {
                // The rollback discards all rows of this import, so a failed file leaves no
                // partial statement.
                TBaseStruct T = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Import bank:" + ex.Message);
                DialogResult DR=gf.pMessage("Import výpisu z banky neúspešný! Reštartujte program!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }


            ADD_Grid_DataSourceStatement();
            c6a802f3ebaff2d120254dca9798226b5.Text = pLanguageClass.lngMain.TranslateOneValue("Print,Faktúry");

            c80a000fd413e71e36a764f8adedcbdbd.Value = -1;
            dtpStatementDate.Value = -1;
        }
    }
}
