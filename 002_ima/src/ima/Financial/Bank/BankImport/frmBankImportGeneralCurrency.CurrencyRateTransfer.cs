/*
 * Transfers the lines of a loaded bank statement into currency-rate rows of dec_currate, all
 * inside one database transaction. btnTransfer_Click checks the entry chosen in LstBankTypeF and
 * creates the bankimport job through ModImportBank once per form, keeping its id in importID. It
 * then walks the grid rows that carry a currency code and, depending on their LocalExchangeRate,
 * LocalPrice and FcurDebit/FcurCredit cells, calls the Insert* methods. Each of those methods
 * links its row to importID, numbers it one past the job's current highest RowCount and enlists in
 * DBUtils.dbTransaction, taking rates from GetCurrencyRate. Each row that gets through is flagged
 * in bnk_currex, then the batch is committed and the grid is reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ima.Financial.Bank.BankImport
{
	public partial class frmBankImportGeneralCurrency : Repository.frmChildBase
	{
		/// <summary>
		/// The exchange rate of the currency on the server's day (the same rate for incoming and
		/// outgoing amounts).
		/// </summary>
		private decimal GetCurrencyRate(int currencyID, bool isIncome)
		{
			// The date is asked of the server on every call and turned into the integer form by
			// gf.DateToInt, so the rate follows the server's calendar day, not the statement date
			// or the client clock.
			return Currency.GetExchangeRateDecimal(global::Utils.gf.DateToInt(Functions.ServerDate().date), currencyID);
		}

		/// <summary>
		/// Gives a currency that has no rate yet its first rate row in the import job (in the
		/// open transaction), with the bank's exchange rate.
		/// </summary>
		private bool InsertFirstCurrencyRate(DataRow currencyRow, int bankCurrencyID)
		{
			MySql.Data.MySqlClient.MySqlCommand mySqlCommand = DatabaseUtils.DBUtils.CommandInsert();
			mySqlCommand.CommandText = "INSERT INTO dec_currate (LinkID, RowCount, CompanyID, CurrencyId, CurrencyName, CurrencyRate, FirstMakerID) VALUES (@LinkID, @RowCount, @CompanyID, @CurrencyId, @CurrencyName, @CurrencyRate, @FirstMakerID)";
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("LinkID", this.importID));
			// The row number is one past the highest already stored for this job; for example, if
			// the job's highest RowCount is 4, this row gets 5.
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("RowCount", FinFunc.GetMaxCurrateRowCount(this.importID) + 1));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("CompanyID", Functions.ComboSelValue(this.LstBankTypeF)));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("CurrencyId", FinFunc.GetObjValInt(currencyRow["ID"], -1)));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("CurrencyName", currencyRow["isoCode"]));
			// The rate is looked up for the bank line's BnkCurex currency, while the id and the
			// code come from the matched dec_currency row.
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("CurrencyRate", GetCurrencyRate(bankCurrencyID, true)));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("FirstMakerID", GV.gv.UserData.ID));
			// Binding the command to the shared transaction lets a Rollback in btnTransfer_Click
			// remove this row together with the rest of the click's rows.
			mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			mySqlCommand.ExecuteNonQuery();
			// The result is true whenever ExecuteNonQuery completes; a database error comes back
			// as an exception, not as false.
			return true;
		}

		/// <summary>
		/// The debit twin of InsertCurrencyRateCredit: a rate row of the import job for an amount
		/// with no exchange rate on its line (in the open transaction).
		/// </summary>
		private bool InsertCurrencyRateDebit(decimal jml, decimal currencyRate, int currencyRateDate, string currencyName, int contraLink, decimal contraCurrencyRate)
		{
			MySql.Data.MySqlClient.MySqlCommand mySqlCommand = DatabaseUtils.DBUtils.CommandInsert();
			mySqlCommand.CommandText = "INSERT INTO dec_currate (LinkID, RowCount, CompanyID, CurrencyRateDate, JML, CurrencyRate, CurrencyName, FirstMakerID, CurrencyRateValueDebet, CBRNINS, ContraLink, ContraCurrencyRate) VALUES (@LinkID, @RowCount, @CompanyID, @CurrencyRateDate, @JML, @CurrencyRate, @CurrencyName, @FirstMakerID, @CurrencyRateValueDebet, @CBRNINS, @ContraLink, @ContraCurrencyRate)";
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("LinkID", this.importID));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("RowCount", FinFunc.GetMaxCurrateRowCount(this.importID) + 1));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("CompanyID", Functions.ComboSelValue(this.LstBankTypeF)));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@CurrencyRateDate", currencyRateDate));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@JML", jml));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@CurrencyRate", currencyRate));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("CurrencyName", currencyName));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("FirstMakerID", GV.gv.UserData.ID));
			// The debit value repeats the amount given as JML, and no CBRInserted or CountryId is
			// written for debit rows.
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("CurrencyRateValueDebet", jml));
			// The CBRNINS code "02" marks debit rows, as against "01" from InsertCurrencyRate and
			// "03" from InsertCurrencyRateCredit.
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("CBRNINS", "02"));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ContraLink", contraLink));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("ContraCurrencyRate", contraCurrencyRate));
			mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			mySqlCommand.ExecuteNonQuery();
			return true;
		}

		/// <summary>
		/// Holds the statement-level insert that creates the job row before any rate rows can be
		/// linked to it.
		/// </summary>
		private static class ModImportBank
		{
			/// <summary>
			/// Makes the import job of a statement of the bank account: its id, -1 when it cannot
			/// be saved.
			/// </summary>
			public static int CheckIfExistListNumber(int bankAccountID, int statementDate, string fileName, int bankID)
			{
				try
				{
					// No transaction is set on this command, so the bankimport row stands on its
					// own, even if the transfer that follows is rolled back.
					MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
					cmd.CommandText = "INSERT INTO bankimport (BankAccountID, StatementDate, FileName, BankID, UserID) VALUES (@BankAccountID, @StatementDate, @FileName, @BankID, @UserID)";
					cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@BankAccountID", bankAccountID));
					cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@StatementDate", statementDate));
					cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@FileName", fileName));
					cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@BankID", bankID));
					cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@UserID", GV.gv.UserData.ID));
					cmd.ExecuteNonQuery();
					// The id handed back comes from DBUtils.ReturnPK for the ID column of
					// bankimport, and the caller stores it as importID.
					return DatabaseUtils.DBUtils.ReturnPK("bankimport", "ID");
				}
				catch (Exception ex)
				{
					// Any failure is logged with the method's name, and -1 tells btnTransfer_Click
					// to stop before it opens its transaction.
					FileUtils.WriteInLogIMA("CheckIfExistListNumber: " + ex.Message);
					return -1;
				}
			}
		}

		private void btnTransfer_Click(object sender, EventArgs e)
		{
			// A selection value below 1 means nothing is chosen; the user is warned and nothing is
			// written.
			if (!(Functions.ComboSelValue(this.LstBankTypeF) >= 1))
			{
				DialogResult dialogResult = global::Utils.gf.pMessage("Нема избрано финансиска година", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
			}
			else
			{
				// The StartDate column of the chosen combo entry must read as an integer; the
				// fallback -1 stops the transfer with the generic error message.
				if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.LstBankTypeF, "StartDate", "ID"), -1) == -1)
				{
					global::Utils.gf.pMessage("Има грешка при пренос на податоци", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				}
				else
				{
					// An importID of -1 means no job exists yet; once one is made, later clicks on
					// this form reuse it, so their rows share its LinkID and continue its
					// RowCount.
					if (this.importID == -1)
					{
						// The account argument is the LstBankTypeF selection and the statement
						// date is the value of txtFISAccountingDate.
						this.importID = ModImportBank.CheckIfExistListNumber(Functions.ComboSelValue(this.LstBankTypeF), this.txtFISAccountingDate.Value, this.selectedFileName, this.bankImportID);
						if (this.importID == -1)
						{
							DialogResult dialogResult = global::Utils.gf.pMessage("Има грешка при пренос на податоци", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							return;
						}
					}
					string nextCbrKpd = "";
					int num = -1;
					// One settings row supplies WantBarion, which becomes the CountryId text, and
					// GLCODid, which becomes the CbrKpd of the foreign-currency rows. If the query
					// fails or does not return exactly one row, the defaults "" and -1 remain, and
					// -1 later skips that insert.
					global::Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet("Select Top 1 WantBarion,GLCODid from struct ");
					if (dataSet.BasePackage.Result == 0 && dataSet.dataSet.Tables[0].Rows.Count == 1)
					{
						try
						{
							// A failed conversion is swallowed here, leaving whichever defaults
							// were not yet replaced.
							nextCbrKpd = dataSet.dataSet.Tables[0].Rows[0]["WantBarion"].ToString();
							num = FinFunc.GetObjValInt(dataSet.dataSet.Tables[0].Rows[0]["GLCODid"], -1);
						}
						catch
						{
						}
					}
					// From here until Commit, every rate insert shares this transaction, and the
					// failure branches below call Rollback before returning.
					DatabaseUtils.DBUtils.BeginTransaction();
					foreach (object obj in this.GridDialog.Rows)
					{
						DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
						// Rows whose currency code is empty or "-" are skipped entirely and are
						// not marked as transferred.
						if (dataGridViewRow.Cells["LocalCur"].Value.ToString() != "" && dataGridViewRow.Cells["LocalCur"].Value.ToString() != "-")
						{
							// decimal.MinValue is the fallback sentinel. A LocalExchangeRate that
							// reads as a number takes the credit path; otherwise the row's
							// LocalPrice goes into a debit row.
							if (FinFunc.GetObjValDecimal(dataGridViewRow.Cells["LocalExchangeRate"].Value, decimal.MinValue, false) != decimal.MinValue)
							{
								decimal num2 = 0m;
								// The code is escaped because it is formatted straight into the
								// SQL text. num2 sums the Indicator values of the currencies
								// seeded with a first rate below.
								global::Utils.Definitions.TDataSetStruct dataSet2 = DatabaseUtils.DBUtils.GetDataSet(string.Format(" SELECT * FROM dec_currency WHERE isoCode = '{0}'", MySql.Data.MySqlClient.MySqlHelper.EscapeString(dataGridViewRow.Cells["LocalCur"].Value.ToString())));
								if (dataSet2.BasePackage.Result == 0 && dataSet2.dataSet.Tables[0].Rows.Count > 0)
								{
									foreach (DataRow dataRow in dataSet2.dataSet.Tables[0].Rows)
									{
										// The check only asks whether the currency has any
										// dec_currate row at all, under any job, because the query
										// does not filter by LinkID.
										global::Utils.Definitions.TDataSetStruct dataSet3 = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM dec_currate WHERE CurrencyId=" + FinFunc.GetObjValInt(dataRow["ID"], -1).ToString());
										if (dataSet3.dataSet.Tables[0].Rows.Count == 0)
										{
											bool flag = this.InsertFirstCurrencyRate(dataRow, FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, -1));
											if (!flag)
											{
												DatabaseUtils.DBUtils.Rollback();
												DialogResult dialogResult = global::Utils.gf.pMessage("Има грешка при пренос на податоци", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
												return;
											}
											// Only currencies that receive their first rate in
											// this pass add their Indicator to the amount
											// subtracted below.
											num2 += FinFunc.GetObjValDecimal(dataRow["Indicator"], 0m, false);
										}
									}
								}
								// For example, with LocalExchangeRate 100 and one newly seeded
								// currency whose Indicator is 30, a credit row for 70 is written
								// at 70 × rate. If the currency already had rates, num2 stays 0
								// and all 100 goes into the row. If the Indicator is 100 or more,
								// no credit row is written, but the line is still marked as
								// transferred.
								if (FinFunc.GetObjValDecimal(dataGridViewRow.Cells["LocalExchangeRate"].Value, 0m, false) > num2)
								{
									// The ContraLink value comes from the EndDate/ID lookup on the
									// chosen combo entry, and the bare rate is passed as
									// ContraCurrencyRate.
									bool flag2 = this.InsertCurrencyRateCredit(FinFunc.GetObjValDecimal(dataGridViewRow.Cells["LocalExchangeRate"].Value, 0m, false) - num2, (FinFunc.GetObjValDecimal(dataGridViewRow.Cells["LocalExchangeRate"].Value, 0m, false) - num2) * this.GetCurrencyRate(FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, -1), true), FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, -1), dataGridViewRow.Cells["LocalCur"].Value.ToString(), FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.LstBankTypeF, "ID", "EndDate"), -1), this.GetCurrencyRate(FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, -1), true));
									if (!flag2)
									{
										DatabaseUtils.DBUtils.Rollback();
										DialogResult dialogResult = global::Utils.gf.pMessage("Има грешка при пренос на податоци", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
										return;
									}
								}
							}
							else
							{
								// The debit row stores LocalPrice as JML and LocalPrice × rate as
								// CurrencyRate; for example, LocalPrice 50 at rate 61.5 gives
								// 3075.
								bool flag3 = this.InsertCurrencyRateDebit(FinFunc.GetObjValDecimal(dataGridViewRow.Cells["LocalPrice"].Value, 0m, false), FinFunc.GetObjValDecimal(dataGridViewRow.Cells["LocalPrice"].Value, 0m, false) * this.GetCurrencyRate(FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, -1), false), FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, -1), dataGridViewRow.Cells["LocalCur"].Value.ToString(), FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.LstBankTypeF, "ID", "EndDate"), -1), this.GetCurrencyRate(FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, 1), false));
								if (!flag3)
								{
									DatabaseUtils.DBUtils.Rollback();
									DialogResult dialogResult = global::Utils.gf.pMessage("Има грешка при пренос на податоци", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
									return;
								}
							}
							// An exception from this block rolls back the transfer and stops it
							// before the row is marked as transferred.
							try
							{
								// This insert runs only when either foreign amount is positive and
								// the settings row supplied GLCODid; a line with both amounts zero
								// gets only the earlier step.
								if ((FinFunc.GetObjValDecimal(dataGridViewRow.Cells["FcurDebit"].Value, 0m, false) > 0m || FinFunc.GetObjValDecimal(dataGridViewRow.Cells["FcurCredit"].Value, 0m, false) > 0m) && num != -1)
								{
									decimal bkCurrexByID = this.GetCurrencyRate(FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, 1), false);
									// The arguments land as follows: FcurDebit as JML, FcurDebit ×
									// rate as CurrencyRate, FcurCredit as CurrencyRateValueDebet
									// and FcurCredit × rate as CurrencyRateValueCredit. For
									// example, FcurDebit 10, FcurCredit 0 and rate 61.5 give 10,
									// 615, 0 and 0.
									bool flag4 = this.InsertCurrencyRate(FinFunc.GetObjValDecimal(dataGridViewRow.Cells["FcurDebit"].Value, 0m, false), FinFunc.GetObjValDecimal(dataGridViewRow.Cells["FcurDebit"].Value, 0m, false) * bkCurrexByID, FinFunc.GetObjValDecimal(dataGridViewRow.Cells["FcurCredit"].Value, 0m, false), FinFunc.GetObjValDecimal(dataGridViewRow.Cells["FcurCredit"].Value, 0m, false) * bkCurrexByID, FinFunc.GetObjValInt(dataGridViewRow.Cells["BnkCurex"].Value, -1), num, nextCbrKpd, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.LstBankTypeF, "ID", "EndDate"), -1), bkCurrexByID);
									if (!flag4)
									{
										DatabaseUtils.DBUtils.Rollback();
										DialogResult dialogResult = global::Utils.gf.pMessage("Има грешка при пренос на податоци", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
										return;
									}
								}
							}
							catch
							{
								DatabaseUtils.DBUtils.Rollback();
								DialogResult dialogResult = global::Utils.gf.pMessage("Има грешка при пренос на податоци", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
								return;
							}
							// The bnk_currex line is found by the grid's SlaveID, with -1 if that
							// cell is unreadable, and is flagged only after its rate rows were
							// inserted; lines that returned early stay unflagged.
							DatabaseUtils.DBUtils.RunOneSQLwException("update bnk_currex SET TransferedAccount=1 WHERE ID=" + FinFunc.GetObjValInt(dataGridViewRow.Cells["SlaveID"].Value, -1).ToString(), false);
						}
					}
					// The commit comes only after every grid row has been handled, and reloading
					// the import lines then refreshes the grid from the database.
					global::Utils.Definitions.TBaseStruct baseStruct = DatabaseUtils.DBUtils.Commit();
					this.LoadImportLines();
				}
			}
		}

		private bool InsertCurrencyRate(decimal jml, decimal currencyRate, decimal rateValueDebit, decimal rateValueCredit, int currencyRateDate, int cbrKpd, string countryId, int contraLink, decimal contraCurrencyRate)
		{
			MySql.Data.MySqlClient.MySqlCommand mySqlCommand = DatabaseUtils.DBUtils.CommandInsert();
			mySqlCommand.CommandText = "INSERT INTO dec_currate (LinkID, RowCount, CompanyID, CurrencyId, CurrencyRateDate, JML, CurrencyRate,  CurrencyName,  FirstMakerID, CurrencyRateValueDebet, CurrencyRateValueDebetLocal, CurrencyRateValueCredit, CurrencyRateValueCreditLocal, CBRInserted, CBRNINS, CountryId, CbrKpd, ContraLink,ContraCurrencyRate) VALUES  (@LinkID, @RowCount, @CompanyID, @CurrencyId, @CurrencyRateDate, @JML, @CurrencyRate,  @CurrencyName,  @FirstMakerID, @CurrencyRateValueDebet, @CurrencyRateValueDebetLocal, @CurrencyRateValueCredit, @CurrencyRateValueCreditLocal, @CBRInserted, @CBRNINS, @CountryId, @CbrKpd, @ContraLink, @ContraCurrencyRate) ";
			// Like the other inserts, this row links to importID and takes the next RowCount.
			// CBRInserted 1 and CBRNINS "01" set these foreign-currency rows apart from the debit
			// ("02") and credit ("03") rows, while first-rate rows carry no CBRNINS.
			MySql.Data.MySqlClient.MySqlParameter value = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("LinkID", this.importID));
			MySql.Data.MySqlClient.MySqlParameter value2 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("RowCount", FinFunc.GetMaxCurrateRowCount(this.importID) + 1));
			MySql.Data.MySqlClient.MySqlParameter value3 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("CompanyID", Functions.ComboSelValue(this.LstBankTypeF)));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@CurrencyRateDate", currencyRateDate));
			MySql.Data.MySqlClient.MySqlParameter value4 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("CBRInserted", 1));
			MySql.Data.MySqlClient.MySqlParameter value5 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("CountryId", countryId));
			MySql.Data.MySqlClient.MySqlParameter value6 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("CBRNINS", "01"));
			MySql.Data.MySqlClient.MySqlParameter value7 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@JML", jml));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@CurrencyRate", currencyRate));
			MySql.Data.MySqlClient.MySqlParameter value8 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("FirstMakerID", GV.gv.UserData.ID));
			MySql.Data.MySqlClient.MySqlParameter value9 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("CurrencyRateValueDebet", rateValueDebit));
			MySql.Data.MySqlClient.MySqlParameter value10 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("CurrencyRateValueCredit", rateValueCredit));
			// CbrKpd receives the GLCODid from the struct table, and CountryId above receives its
			// WantBarion text.
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("CbrKpd", cbrKpd));
			MySql.Data.MySqlClient.MySqlParameter value11 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ContraLink", contraLink));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("ContraCurrencyRate", contraCurrencyRate));
			mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			mySqlCommand.ExecuteNonQuery();
			return true;
		}

		private bool InsertCurrencyRateCredit(decimal jml, decimal currencyRate, int currencyRateDate, string currencyName, int contraLink, decimal contraCurrencyRate)
		{
			MySql.Data.MySqlClient.MySqlCommand mySqlCommand = DatabaseUtils.DBUtils.CommandInsert();
			mySqlCommand.CommandText = "INSERT INTO dec_currate (LinkID, RowCount, CompanyID, CurrencyId, CurrencyRateDate, JML, CurrencyRate,  CurrencyName,  FirstMakerID,  CurrencyRateValueCredit, CurrencyRateValueCreditLocal, CBRNINS, ContraLink, ContraCurrencyRate) VALUES  (@LinkID, @RowCount, @CompanyID, @CurrencyId, @CurrencyRateDate, @JML, @CurrencyRate,  @CurrencyName,  @FirstMakerID, @CurrencyRateValueCredit, @CurrencyRateValueCreditLocal, @CBRNINS, @ContraLink, @ContraCurrencyRate) ";
			MySql.Data.MySqlClient.MySqlParameter value = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("LinkID", this.importID));
			MySql.Data.MySqlClient.MySqlParameter value2 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("RowCount", FinFunc.GetMaxCurrateRowCount(this.importID) + 1));
			MySql.Data.MySqlClient.MySqlParameter value3 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("CompanyID", Functions.ComboSelValue(this.LstBankTypeF)));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@CurrencyRateDate", currencyRateDate));
			MySql.Data.MySqlClient.MySqlParameter value4 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("CBRInserted", 1));
			// The CountryId here is not chosen by the caller; it is the Sett_Barion_GLAID_EUR
			// setting turned into text.
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("CountryId", "" + SettingsFromDB.Sett_Barion_GLAID_EUR.ToString()));
			// The CBRNINS code "03" marks the credit rows written for the part of
			// LocalExchangeRate left after seeded Indicators.
			MySql.Data.MySqlClient.MySqlParameter value5 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("CBRNINS", "03"));
			MySql.Data.MySqlClient.MySqlParameter value6 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@JML", jml));
			MySql.Data.MySqlClient.MySqlParameter value7 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@CurrencyRate", currencyRate));
			MySql.Data.MySqlClient.MySqlParameter value8 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("FirstMakerID", GV.gv.UserData.ID));
			MySql.Data.MySqlClient.MySqlParameter value9 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("CurrencyName", currencyName));
			MySql.Data.MySqlClient.MySqlParameter value10 = mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ContraLink", contraLink));
			mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("ContraCurrencyRate", contraCurrencyRate));
			mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			mySqlCommand.ExecuteNonQuery();
			return true;
		}
	}
}
