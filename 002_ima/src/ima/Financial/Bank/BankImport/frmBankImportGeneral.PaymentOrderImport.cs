/*
 * Imports bank payment orders into the bank_prikaz table from either an Excel sheet, read through
 * the ACE OLE DB provider, or a semicolon-separated text export, then shows the bank's stored
 * orders in the grid. Both import handlers first copy the source rows into an in-memory DataTable
 * of string columns. They then resolve the target bank, reusing iBankID or taking the default from
 * BankListLogic. Every row with a parsable amount is inserted inside one database transaction,
 * with positive amounts going to castka_dal and negative ones to castka_md. A failure rolls back
 * the whole file and skips the refresh; success refreshes the grid through fZobrazData and clears
 * the file label and date range.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Text;

using DatabaseUtils;
using Utils;
using Utils.Definitions;


using FastReport;
using FastReport.Data;
using FastReport.Utils;
using System.Security.Cryptography;

using MySql.Data.MySqlClient;


namespace ima.Financial.Bank.BankImport
{
	public partial class frmBankImportGeneral : Repository.frmChildBase
	{
		// The payment order imports into bank_prikaz: the file last read, the bank the lines go to
		// (-1 until the default bank is taken) and the file label and date range they reset.
		private string sSeleceteFile = "";
		private int iBankID = -1;
		private pComponents.pLabel lblFileName;
		private pComponents.pSpecialDateTimePicker dtpDatumOdSpec;
		private pComponents.pSpecialDateTimePicker dtpDatumDoSpec;

		/// <summary>
		/// Shows the imported payment orders of the bank in the lines grid.
		/// </summary>
		private void fZobrazData()
		{
			// iBankID stays -1 until an import resolves a bank, so before that the query runs with
			// bank_id = -1.
			TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM bank_prikaz WHERE bank_id = @bank_id ORDER BY datum",
				new MySqlParameter[] { DBUtils.GetDBParamInt32("@bank_id", iBankID) });
			// A non-zero Result leaves the grid as it was.
			if (ds.BasePackage.Result == 0)
				dgvData.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);
		}

		private static class BankListLogic
		{
			public static class BankTransactionImport
			{
				/// <summary>
				/// The default bank: the first bank that is not deleted; -1 when there is none.
				/// </summary>
				public static int GetDefaultBankID()
				{
					// MIN picks the lowest BANKID among undeleted banks, so repeated calls give
					// the same bank while the table is unchanged.
					TDataSetStruct ds = DBUtils.GetDataSet("SELECT MIN(BANKID) FROM BANK WHERE DELETED = 0");
					if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
						return -1;
					return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1);
				}
			}
		}

		/// <summary>
		/// Reads the first sheet of a chosen workbook and stores rows with a non-zero amount for
		/// the current bank in one transaction; cancelling the dialog does nothing.
		/// </summary>
		private void btnSpecImport()
		{
			OpenFileDialog ofdOpenFile = new OpenFileDialog();
			DialogResult result = ofdOpenFile.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				sSeleceteFile = ofdOpenFile.FileName;
				DataSet ds = new DataSet();
				DataTable dt = ds.Tables.Add();
				DataColumn dc_dokl_horig = dt.Columns.Add("Datum", typeof (System.String));
				DataColumn dc_varsymbol = dt.Columns.Add("Odesilatel", typeof (System.String));
				DataColumn dc_AccOV = dt.Columns.Add("Castka", typeof (System.String));
				DataColumn dc_Castka = dt.Columns.Add("Zprava", typeof (System.String));

				// With the Excel 12.0 properties, the ACE provider opens the workbook as a
				// database whose sheets appear as tables.
				string sLab1 = String.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=Excel 12.0;", ofdOpenFile.FileName);

				OleDbConnection cn = new OleDbConnection(sLab1);
				cn.Open();

				DataTable schemaTable = cn.GetSchema("Tables");
				if (schemaTable.Rows.Count > 0)
				{
					// Only the first entry of the schema's table list is read; any other sheet is
					// ignored.
					OleDbDataAdapter dataAdapter = new OleDbDataAdapter(String.Format("SELECT * FROM [{0}]", schemaTable.Rows[0]["TABLE_NAME"].ToString()), cn);

					DataSet ds1 = new DataSet();
					int r = dataAdapter.Fill(ds1);

					foreach (DataRow dr in ds1.Tables[0].Rows)
					{
						// The amount is in the third column; rows whose amount comes back as 0 are
						// dropped here.
						Decimal dCastka = FinFunc.GetObjValDecimal(dr[2], 0);
						if (dCastka != 0)
						{
							string username = "";
							string acc = "";
							string sCastka = "";
							string AccOVBank = "";


							try
							{
								// A date that does not convert leaves Datum empty instead of
								// stopping the import.
								username = Convert.ToDateTime(dr[0]).ToString("yyyy-MM-dd");
							}
							catch { }

							try
							{
								acc = "";
							}
							catch { }
							try
							{
								sCastka = dCastka.ToString();
							}
							catch { }
							try
							{
								AccOVBank = dr[1].ToString();
							}
							catch { }

							// Values go in by position: date, an empty sender, the amount text,
							// and the sheet's second column, which therefore lands in Zprava.
							System.Data.DataRow drr = dt.Rows.Add(username, acc, sCastka, AccOVBank);
						}
					}
				}

				try
				{
					TTransactionStruct tts = DatabaseUtils.DBUtils.BeginTransaction();

					// The bank is resolved once and then kept in iBankID, so later imports and
					// fZobrazData use it too.
					if (iBankID == -1)
						iBankID = BankListLogic.BankTransactionImport.GetDefaultBankID();

					if (iBankID == -1)
					{
						DatabaseUtils.DBUtils.Rollback();
						DialogResult d = gf.pMessage("Nepodařilo se zjistit výchozí banku", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return;
					}

					dlgProgressBar dlg = new dlgProgressBar();
					dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Probíhá uložení dat");
					dlg.Text = pLanguageClass.lngMain.TranslateOneValue("Probíhá uložení dat");
					dlg.Show(this);
					// The bar counts every table row, including rows skipped below, so it reaches
					// its maximum when the loop ends.
					dlg.progBar.Maximum = dt.Rows.Count;
					dlg.progBar.Value = 0;

					MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
					cmd.CommandText = "INSERT INTO bank_prikaz " +
									  "(datum,acc_name,bank_id,castka_dal,castka_md,variabilni_symbol,specificky_symbol,constant_symbol,zprava) " +
									  "VALUES " +
									  "( " +
									  "?datum,?acc_name,?bank_id,?castka_dal,?castka_md,?variabilni_symbol,?specificky_symbol,?constant_symbol,?zprava)";
					foreach (DataRow r in dt.Rows)
					{
						// decimal.MinValue is the 'not a number' marker, since no real amount
						// takes that value; marked rows are skipped but still advance the bar.
						Decimal cass = FinFunc.GetObjValDecimal(r["Castka"].ToString(), decimal.MinValue);
						if (cass != decimal.MinValue)
						{
							cmd.Parameters.Clear();
							cmd.Parameters.Add(DBUtils.GetDBParamString("?datum", r["Datum"]));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32("?bank_id", iBankID));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32("?acc_name", FinFunc.GetObjValInt(r["Odesilatel"].ToString(), 0)));

							// The text from the sheet's second column is stored as the specific
							// symbol, and the message column is left empty.
							cmd.Parameters.Add(DBUtils.GetDBParamString("?specificky_symbol", r["Zprava"].ToString()));

							cmd.Parameters.Add(DBUtils.GetDBParamString("?zprava", ""));
							// At most one amount column is set: 1200 gives dal 1200 and md NULL,
							// while -250.50 gives dal NULL and md 250.50.
							if (cass > 0)
							{
								cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?castka_dal", cass));
							}
							else
							{
								cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?castka_dal", DBNull.Value));
							}
							if (cass < 0)
							{
								cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?castka_md", -cass));
							}
							else
							{
								cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?castka_md", DBNull.Value));
							}
							// Binding each insert to the open transaction makes the whole file
							// commit or roll back together.
							cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
							int iRowC = cmd.ExecuteNonQuery();
						}

						dlg.progBar.Value += 1;
						dlg.Refresh();
						// DoEvents lets the progress dialog repaint during this long synchronous
						// loop.
						Application.DoEvents();
					}

					dlg.Dispose();

					DatabaseUtils.DBUtils.Commit();
				}
				catch (System.Exception ex)
				{
					// Any exception undoes every row of this file, logs the message and returns
					// before the grid refresh.
					DatabaseUtils.DBUtils.Rollback();
					FileUtils.WriteInLogIMA("Chyba v transakci = " + ex.Message.ToString());

					gf.pMessage("Daktivní změny vráceny zpět", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return;
				}
				fZobrazData();
				lblFileName.Text = pLanguageClass.lngMain.TranslateOneValue("Nebyl načten žádný soubor");
				dtpDatumOdSpec.Value = -1;
				dtpDatumDoSpec.Value = -1;
			}
		}
		/// <summary>
		/// Imports a semicolon-separated export read in code page 852, mapping fixed field
		/// positions onto the same bank_prikaz columns as the Excel import.
		/// </summary>
		private void btnImportCsvCEB()
  {
   string filename;

   DataSet ds = new DataSet();
   DataTable dt = ds.Tables.Add();
   DataColumn dc_dokl_horig = dt.Columns.Add("Datum", typeof (string));
   DataColumn dc_dokl_horig1 = dt.Columns.Add("Odesilatel", typeof (string));
   DataColumn dc_dokl_horig2 = dt.Columns.Add("Castka", typeof (string));
   DataColumn dc_dokl_horig3 = dt.Columns.Add("Zprava", typeof (string));
   DataColumn dc_dokl_horig4 = dt.Columns.Add("Poznamka", typeof (string));
   DataColumn dc_dokl_horig5 = dt.Columns.Add("IdTransakce", typeof (string));

   OpenFileDialog ofdOpenFile = new OpenFileDialog();
   DialogResult result = ofdOpenFile.ShowDialog();
   // When the dialog is cancelled the table stays empty, yet the transaction below still runs,
   // inserts nothing, commits and refreshes the grid.
   if (result == System.Windows.Forms.DialogResult.OK)
   {
    sSeleceteFile = ofdOpenFile.FileName;
    String[] split;
    StreamReader sr = new StreamReader(File.OpenRead(ofdOpenFile.FileName), Encoding.GetEncoding(852));
    while (!sr.EndOfStream)
    {
     string line = sr.ReadLine();
     // Commas become dots before splitting, which turns decimal commas into dots but also alters
     // commas inside text fields.
     line = line.Replace(",",".");
     split = line.Split(';');
     string a0 = "";
     string a1 = "";
     string a2 = "";
     string a3 = "";
     string a4 = "";
     string a5 = "";
     // Each field is read by fixed position; a short line leaves the missing values empty instead
     // of failing, so every line becomes a row.
     try
     {
      a0 = split[6];
     }
     catch {		}
     try
     {
      a1 = split[3];
     }
     catch {		}
     try
     {
      a2 = split[10];
     }
     catch {		}
     try
     {
      // Fields 31 and 32 are joined; if either is missing, a3 stays empty, because the assignment
      // happens only after both reads succeed.
      a3 = split[31].ToString() + split[32].ToString();
     }
     catch {		}
     try
     {
      a4 = split[29];
     }
     catch {		}
     try
     {
      // The transaction id joins fields 5, 16, 17 and 18 with dashes.
      a5 = split[5].ToString() + "-" + split[16].ToString() + "-" + split[17].ToString() + "-" + split[18].ToString();
     }
     catch {		}

     dt.Rows.Add(a0,a1,a2,a3,a4,a5);
    }
   }

   try
   {
    TTransactionStruct tts = DatabaseUtils.DBUtils.BeginTransaction();

    if (iBankID == -1)
     iBankID = BankListLogic.BankTransactionImport.GetDefaultBankID();

    if (iBankID == -1)
    {
     DatabaseUtils.DBUtils.Rollback();
     DialogResult d = gf.pMessage("Nepodařilo se zjistit výchozí banku", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
     return;
    }

    dlgProgressBar dlg = new dlgProgressBar();
    dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Probíhá uložení dat");
    dlg.Text = pLanguageClass.lngMain.TranslateOneValue("Probíhá uložení dat");
    dlg.Show(this);
    dlg.progBar.Maximum = dt.Rows.Count;
    dlg.progBar.Value = 0;

    MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
    cmd.CommandText = "INSERT INTO bank_prikaz "+
     "(datum,acc_name,bank_id,castka_dal,castka_md,variabilni_symbol,specificky_symbol,constant_symbol,zprava) "+
     "VALUES "+
     "( "+
     "?datum,?acc_name,?bank_id,?castka_dal,?castka_md,?variabilni_symbol,?specificky_symbol,?constant_symbol,?zprava)";
    foreach (DataRow r in dt.Rows)
    {
     // Spaces and sign characters are stripped before parsing, so "-1 250" becomes 1250; a row
     // whose parse yields the decimal.MinValue default is skipped.
     Decimal cass = FinFunc.GetObjValDecimal(r["Castka"].ToString().Replace(" ","").Replace(",",System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace("-","").Replace("+",""), decimal.MinValue);
     if (cass != decimal.MinValue)
     {
      cmd.Parameters.Clear();
      cmd.Parameters.Add(DBUtils.GetDBParamString("?datum", r["Datum"]));
      cmd.Parameters.Add(DBUtils.GetDBParamInt32("?bank_id", iBankID));
      int iAccCode = -1;
      try
      {
       String sf =  "000000";
       // The dot-separated parts are placed in reverse order behind six zeros, so "12.34.56" is
       // passed on as "000000563412"; fewer than three parts throws, and the catch leaves iAccCode
       // at -1.
       iAccCode = FinFunc.GetObjValInt((sf + r["Odesilatel"].ToString().Split('.')[2].ToString() + r["Odesilatel"].ToString().Split('.')[1].ToString() + r["Odesilatel"].ToString().Split('.')[0].ToString()),-1);
      }
      catch
      {

      }

      cmd.Parameters.Add(DBUtils.GetDBParamInt32("?acc_name", iAccCode));
      // Dashes and slashes are removed to form the variable symbol, e.g. "12-34/5" becomes
      // "12345".
      cmd.Parameters.Add(DBUtils.GetDBParamString("?variabilni_symbol", r["Zprava"].ToString().Replace("-","").Replace("/","")));

      cmd.Parameters.Add(DBUtils.GetDBParamString("?specificky_symbol", r["IdTransakce"]));

      cmd.Parameters.Add(DBUtils.GetDBParamString("?zprava", r["Poznamka"]));

      if (cass > 0)
      {
       cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?castka_dal", cass));
      }
      else
      {
       cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?castka_dal", DBNull.Value));
      }
      if (cass < 0){
       cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?castka_md", -cass));
      }
      else
      {
       cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?castka_md", DBNull.Value));
      }

      cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
      int iRowC = cmd.ExecuteNonQuery();
     }
      
     dlg.progBar.Value += 1;
     dlg.Refresh();
     Application.DoEvents();
    }

    dlg.Dispose();
    
    TBaseStruct bs = DatabaseUtils.DBUtils.Commit();
   }
   catch (System.Exception ex)
   {
    TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
    FileUtils.WriteInLogIMA("Chyba v transakci = "+ex.Message.ToString());

    gf.pMessage("Daktivní změny vráceny zpět", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
    return;
   }
   fZobrazData();
   lblFileName.Text = pLanguageClass.lngMain.TranslateOneValue("Nebyl načten žádný soubor");
   dtpDatumOdSpec.Value = -1;
   dtpDatumDoSpec.Value = -1;
  }
 }
}
