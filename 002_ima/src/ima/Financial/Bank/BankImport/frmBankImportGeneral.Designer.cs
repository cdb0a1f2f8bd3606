using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Globalization;
using pComponents;
using System.Text;

namespace ima.Financial.Bank.BankImport
{
	public partial class frmBankImportGeneral : Repository.frmChildBase
	{
		// The statement imports into fin_bank_import_tran: the file last read, the bank account the
		// lines go to (-1 until one is chosen) and the file label and date range they reset.
		private string m_filename = "";
		private int m_BankId = -1;
		private pLabel m_lblfilename;
		private pSpecialDateTimePicker m_dtFirst;
		private pSpecialDateTimePicker m_dtLast;

		// The hidden texts of these imports (a number turns into a text): decode nothing and give
		// the number itself.
		private static string D(int number) { return A.Strings.Get(number); }
		private static string R(int number) { return A.Strings.Get(number); }

		/// <summary>
		/// Shows the imported statement lines of the bank account in the lines grid.
		/// </summary>
		private void execute_search()
		{
			Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
				"SELECT * FROM fin_bank_import_tran WHERE bank_account_id = @bank_account_id ORDER BY bank_transaction_date",
				new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@bank_account_id", m_BankId) });
			if (ds.BasePackage.Result == 0)
				dgvData.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);
		}

		private void human2dbxls()
		{
			
			OleDbConnection objConn = default(OleDbConnection);
			DataTable dt = default(DataTable);
			DataSet ds = null;
			
			string filename = "";
			
			System.Windows.Forms.OpenFileDialog loadFileDialog = new System.Windows.Forms.OpenFileDialog();
			
			if (loadFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				m_filename = loadFileDialog.FileName;

				DataSet dsimp = new DataSet();
				DataTable dtimp = dsimp.Tables.Add();
				dtimp.Columns.Add("TRANSACTION_DATE", typeof(string));
				dtimp.Columns.Add("EMPTY_FIELD", typeof(string));
				DataColumn TT1 = dtimp.Columns.Add("AMOUNT", typeof(string));
				DataColumn TT2 = dtimp.Columns.Add("DESCRIPTION", typeof(string));
				
				filename = Functions.AddTrailingBackSlash(System.IO.Path.GetTempPath()) + "Import.xls";
				if (System.IO.File.Exists(filename))
				{
					System.IO.File.Delete(filename);
				}
				
				System.IO.File.Copy(loadFileDialog.FileName, filename);
				
				objConn = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=NO;IMEX=1\";", filename));
				objConn.Open();
				
				//get the first sheet name
				dt = objConn.GetSchema("Tables");
				if (dt.Rows.Count > 0) {
					
					string dtsel = string.Format("select F1 as '[TransDate]',F1 as '[TransDate]', F1 as '[Amount]',F1 as '[Description]' From [{0}] where Val(F2)<>0", dt.Rows[0]["TABLE_NAME"].ToString());

					var da = new OleDbDataAdapter(dtsel, objConn);

					ds = new DataSet();
					int da1 = da.Fill(ds);

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
						decimal amount = FinFunc.GetObjValDecimal(dr["Amount"], 0M);

						if (amount != 0M)
						{
							string transDate = "";
							string emptyField = "";
							string amountText = "";
							string description = "";

							try
							{
								transDate = Utils.gf.DateToInt(Convert.ToDateTime(dr["TransDate"])).ToString();
							}
							catch
							{
							}
							try
							{
								emptyField = dr[D(125842)].ToString();
							}
							catch
							{
							}
							try
							{
								amountText = amount.ToString();
							}
							catch
							{
							}
							try
							{
								description = dr["Description"].ToString().Replace(D(108883), "");
							}
							catch
							{
							}

							dtimp.Rows.Add(new object[] { transDate, emptyField, amountText, description });
						}

					}
					
				}
				
				//clean all
				objConn.Close();
				System.IO.File.Delete(filename);
				
				try {
					
					DatabaseUtils.DBUtils.BeginTransaction();

					if (m_BankId == -1)
						m_BankId = Functions.ComboSelValue(CBBank);
					
					if (m_BankId == -1)
					{
						DatabaseUtils.DBUtils.Rollback();
						System.Windows.Forms.DialogResult U = Utils.gf.pMessage(R(108249), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
						return;
					}
					
					dlgProgressBar dlgFormPB = new dlgProgressBar();
					dlgFormPB.pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(D(108314));
					dlgFormPB.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(D(108314));
					dlgFormPB.Show(this);
					dlgFormPB.progBar.Maximum = dtimp.Rows.Count;
					dlgFormPB.progBar.Value = 0;
					
					MySql.Data.MySqlClient.MySqlCommand cmdimp = DatabaseUtils.DBUtils.CommandInsert();
					cmdimp.CommandText = " INSERT INTO fin_bank_import_tran " + "(BANK_ACCOUNT_STATMENT,bank_account_id, bank_transaction_date,bank_transaction_credit_ref, bank_amount_trans_h,bank_source_description1, bank_notice_notes)" + " VALUES (?BANK_ACCOUNT_STATMENT,?bank_account_id, ?bank_transaction_date,?bank_transaction_credit_ref, ?bank_amount_trans_h,?bank_source_description2,?bank_source_description3)";
					foreach (DataRow rr_Rows in dtimp.Rows)
					{
						decimal adjrow = FinFunc.GetObjValDecimal(rr_Rows["AMOUNT"].ToString(), decimal.MinValue);
						
						if (adjrow != decimal.MinValue)
						{
							cmdimp.Parameters.Clear();
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?BANK_ACCOUNT_STATMENT", ""));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?bank_account_id", m_BankId));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?bank_transaction_date", FinFunc.GetObjValInt(rr_Rows["TRANSACTION_DATE"].ToString(), 0)));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?bank_source_description2", rr_Rows["DESCRIPTION"].ToString()));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?bank_source_description1", rr_Rows["EMPTY_FIELD"]));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?bank_transaction_credit_ref", ""));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?bank_source_description3", ""));
							if (adjrow > 0M)
							{
								MySql.Data.MySqlClient.MySqlParameter bank_amount_trans_c = cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?bank_amount_trans_h", adjrow));
							}
							else
							{
								cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?bank_amount_trans_h", DBNull.Value));
							}
							if (adjrow < 0M)
							{
								MySql.Data.MySqlClient.MySqlParameter bank_amount_trans_d = cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?bank_amount_trans_c", -adjrow));
							}
							else
							{
								MySql.Data.MySqlClient.MySqlParameter bank_amount_trans_d = cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?bank_amount_trans_c", DBNull.Value));
							}
							cmdimp.Transaction = DatabaseUtils.DBUtils.dbTransaction;
							cmdimp.ExecuteNonQuery();
						}
						
						dlgFormPB.progBar.Value += 1;
						dlgFormPB.Refresh();
						
						System.Windows.Forms.Application.DoEvents();
						
					}
					
					dlgFormPB.Dispose();
					DatabaseUtils.DBUtils.Commit();
					
				} catch (Exception e) {
					
					Utils.Definitions.TBaseStruct ret = DatabaseUtils.DBUtils.Rollback();
					FileUtils.WriteInLogIMA(R(110251) + e.Message);
					
					System.Windows.Forms.DialogResult U = Utils.gf.pMessage(R(108844), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
					return;
					
				}
				
                execute_search();
                m_lblfilename.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(D(108179));
				m_dtFirst.Value = -1;
				m_dtLast.Value = -1;


            }
			
		}
		
		void human2db()
		{
			
			DataSet dscsv = new DataSet();
            DataTable dt = dscsv.Tables.Add();
            dt.Columns.Add("TRANSACTION_DATE", typeof(string));
            dt.Columns.Add("EMPTY_FIELD", typeof(string));
            DataColumn TT1 = dt.Columns.Add("AMOUNT", typeof(string));
            DataColumn TT2 = dt.Columns.Add("DESCRIPTION", typeof(string));
            DataColumn TT4 = dt.Columns.Add("REFERENCE_NUMBER", typeof(string));
            DataColumn TT5 = dt.Columns.Add("EMPTY_FIELD1", typeof(string));
			
			System.Windows.Forms.OpenFileDialog loadFileDialog = new System.Windows.Forms.OpenFileDialog();

			if (loadFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				m_filename = loadFileDialog.FileName;
				
				System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.File.OpenRead(loadFileDialog.FileName), Encoding.GetEncoding(852));
				while (!(sr.EndOfStream)) {
					string aux = sr.ReadLine();
					aux = aux.Replace(D(109237), D(109242));


					string[] csvel = aux.Split(';');

					decimal M = csvel.Length > 12 ? FinFunc.GetObjValDecimal(csvel[12], 0M) : 0M;

					string TT1_ = "";
					string TT2_ = "";
					string TT4_ = "";
					string TT5_ = "";
					string TT51_ = "";
					string TT52_ = "";

					try
					{
						TT1_ = csvel[2];
					}
					catch
					{
					}
					try
					{
						TT2_ = csvel[14];
					}
					catch
					{
					}
					try
					{
						TT4_ = csvel[12];
					}
					catch
					{
					}
					try
					{
						if (M > 0M)
						{
							TT5_ = csvel[5];
						}
						else
						{
							TT5_ = csvel[8];
						}
					}
					catch
					{
					}
					try
					{
						if (M > 0M)
						{
							TT51_ = csvel[3];
						}
						else
						{
							TT51_ = csvel[6];
						}
					}
					catch
					{
					}
					try
					{
						TT52_ = csvel[9].ToString() + D(96732) + csvel[10].ToString() + D(96732) + csvel[11].ToString();
					}
					catch
					{
					}

					dt.Rows.Add(new object[] { TT1_, TT2_, TT4_, TT5_, TT51_, TT52_});
				}


				try
				{
					DatabaseUtils.DBUtils.BeginTransaction();

					if (m_BankId == -1)
						m_BankId = Functions.ComboSelValue(CBBank);

					if (m_BankId == -1)
					{
						DatabaseUtils.DBUtils.Rollback();
						System.Windows.Forms.DialogResult U = Utils.gf.pMessage(R(108249), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
						return;
					}

					dlgProgressBar dlgFormPB = new dlgProgressBar();
					dlgFormPB.pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(D(108314));
					dlgFormPB.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(D(108314));
					dlgFormPB.Show(this);
					dlgFormPB.progBar.Maximum = dt.Rows.Count;
					dlgFormPB.progBar.Value = 0;

					MySql.Data.MySqlClient.MySqlCommand cmdimp = DatabaseUtils.DBUtils.CommandInsert();
					cmdimp.CommandText = " INSERT INTO fin_bank_import_tran " + "(BANK_ACCOUNT_STATMENT,bank_account_id, bank_transaction_date,bank_transaction_credit_ref, bank_amount_trans_h,bank_source_description1, bank_notice_notes)" + " VALUES (?BANK_ACCOUNT_STATMENT,?bank_account_id, ?bank_transaction_date,?bank_transaction_credit_ref, ?bank_amount_trans_h,?bank_source_description2,?bank_source_description3)";
					foreach (DataRow rr_Rows in dt.Rows)
					{
						decimal adjrow = FinFunc.GetObjValDecimal(rr_Rows["AMOUNT"].ToString().Replace(" ", "").Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(D(96732), "").Replace("'", ""), decimal.MinValue);

						if (adjrow != decimal.MinValue)
						{
							cmdimp.Parameters.Clear();
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?BANK_ACCOUNT_STATMENT", rr_Rows["TRANSACTION_DATE"]));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?bank_account_id", m_BankId));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?bank_transaction_date", rr_Rows["EMPTY_FIELD"].ToString()));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?bank_transaction_credit_ref", rr_Rows["DESCRIPTION"].ToString().Replace("`", "").Replace("'", "")));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?bank_source_description2", rr_Rows["EMPTY_FIELD1"]));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?bank_source_description1", rr_Rows["REFERENCE_NUMBER"]));
							cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?bank_source_description3", ""));
							if (adjrow > 0M)
							{
								MySql.Data.MySqlClient.MySqlParameter bank_amount_trans_c = cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?bank_amount_trans_h", adjrow));
							}
							else
							{
								cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?bank_amount_trans_h", DBNull.Value));
							}
							if (adjrow < 0M)
							{
								MySql.Data.MySqlClient.MySqlParameter bank_amount_trans_d = cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?bank_amount_trans_c", -adjrow));
							}
							else
							{
								MySql.Data.MySqlClient.MySqlParameter bank_amount_trans_d = cmdimp.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?bank_amount_trans_c", DBNull.Value));
							}
							cmdimp.Transaction = DatabaseUtils.DBUtils.dbTransaction;
							int tmpresi = cmdimp.ExecuteNonQuery();
						}

						dlgFormPB.progBar.Value += 1;
						dlgFormPB.Refresh();

						System.Windows.Forms.Application.DoEvents();

					}

					dlgFormPB.Dispose();
					Utils.Definitions.TBaseStruct ret = DatabaseUtils.DBUtils.Commit();

				}
				catch (Exception e)
				{

					Utils.Definitions.TBaseStruct ret = DatabaseUtils.DBUtils.Rollback();
					FileUtils.WriteInLogIMA(R(110251) + e.Message);

					System.Windows.Forms.DialogResult U = Utils.gf.pMessage(R(108844), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
					return;

				}
                execute_search();
                m_lblfilename.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(D(108179));
				m_dtFirst.Value = -1;
				m_dtLast.Value = -1;

			}
		}
		
	}
}
