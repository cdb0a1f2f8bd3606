/*
 * Imports bank statement lines into the ledger for a form, working inside the shared transaction
 * DBUtils.dbTransaction. ImportPaymentToInvoice inserts a bank line for the current import and
 * reads the invoice's remaining amounts. It then works out local-currency amounts and
 * exchange-rate differences, may link the line through BankChecks, fills the line with an update
 * and equalizes it against the invoice through SetNewPODHeadFromImportResults. Exchange rates and
 * currency come from the account chosen in LstBankTypeF, which Timer_Tick fills once after the
 * form loads. myImportDates checks the dates of a loaded row set before showing it in a grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;
using Utils.Definitions;
using ima.Financial;

namespace ima.Financial.Bank.BankImport
{
	public partial class frmBankImportGeneralCurrency : Repository.frmChildBase
	{
		/// <summary>
		/// Static helper nested in the form, holding statement-line checks that need no form state.
		/// </summary>
		private static class BankChecks
		{
			/// <summary>
			/// Links a statement line that pays an invoice (in the open transaction) to the bill
			/// or invoice, with the amounts paid and the date; false when the line is not found.
			/// </summary>
			public static bool CheckInvoicePayment(int billID, int invoiceID, decimal debit, decimal credit, int date, int lineID)
			{
				MySqlCommand cmd = DBUtils.CommandUpdate();
				cmd.CommandText = "UPDATE bankimportline SET EntryID = @EntryID, TaskID = @TaskID, Debit_LCY = @Debit_LCY, Credit_LCY = @Credit_LCY, OperationDate = @OperationDate WHERE ID = @ID";
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EntryID", invoiceID));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TaskID", billID));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Debit_LCY", debit));
				cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Credit_LCY", credit));
				cmd.Parameters.Add(DBUtils.GetDBParamDate("@OperationDate", date));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", lineID));
				// Runs in the same shared transaction as the insert that created the line, so a
				// rollback by the caller also undoes this update.
				cmd.Transaction = DBUtils.dbTransaction;
				// An affected-row count of zero, meaning no line with that ID matched, gives
				// false.
				return cmd.ExecuteNonQuery() > 0;
			}
		}

		/// <summary>
		/// Inserts one statement line for the current import with sort order 1, the given debit,
		/// credit, date, type, currency and rate, and the current user's ID, inside the shared
		/// transaction.
		/// </summary>
		bool InsertNewBarionTranzaction(decimal DebitAmount, decimal CreditAmount, int TranzDate, string Tranztype, int CurrencyId, decimal ExRate)
		{
			MySqlCommand SQL = DBUtils.CommandInsert();
			SQL.CommandText = StringTable.Get(154203);
			MySqlParameter paramBankImport = SQL.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(111487), importID));
			// Stores the bank type ID of the import plus one, the same value the update in
			// ImportPaymentToInvoice writes.
			SQL.Parameters.Add( DBUtils.GetDBParamInt32( StringTable.Get(113964), FinFunc.GetBankTypeId(importID) + 1 ) );
			SQL.Parameters.Add( DBUtils.GetDBParamInt32( StringTable.Get(114026), Functions.ComboSelValue( LstBankTypeF ) ) );
			MySqlParameter paramDate = SQL.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(114055), TranzDate));
			MySqlParameter paramSortId = SQL.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0( StringTable.Get(114084), 1));
			MySqlParameter paramDescription = SQL.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(114109), StringTable.Get(136014) + SettingsFromDB.Sett_Barion_GLAID_EUR));
			SQL.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(114147), StringTable.Get(136037)));
			SQL.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(StringTable.Get(114258), DebitAmount));
			MySqlParameter paramCreditAmount = SQL.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(StringTable.Get(114310), CreditAmount));
			SQL.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(114401), GV.gv.UserData.ID));
			SQL.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(116877), Tranztype));
			SQL.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(153227), CurrencyId));
			MySqlParameter paramExRate = SQL.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(153258), ExRate));
			SQL.Transaction = DBUtils.dbTransaction;
			int result = SQL.ExecuteNonQuery();
			return true;
		}

		private bool ImportPaymentToInvoice(DataRow drImport, int TranzDate)
		{
			// An empty or unreadable invoice column gives -1.
			int invoiceId = FinFunc.GetObjValInt(drImport[StringTable.Get(95724)], -1);
			MySqlCommand SQL = DBUtils.CommandInsert();
			SQL.CommandText = StringTable.Get(137732);
			MySqlParameter paramBankImport = SQL.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(111487), importID));
			SQL.Transaction = DBUtils.dbTransaction;
			int insertResult = SQL.ExecuteNonQuery();
			// Reads back the key of the line just inserted; every later step in this method
			// targets this line.
			int bankLineId = DBUtils.ReturnPK(StringTable.Get(111584), StringTable.Get(111617));

			// Passes the new line's ID together with the invoice ID; the result supplies the
			// remaining amount, its local-currency value, the invoice currency and the invoice
			// rate.
			Equalization.InvoiceRemAmountsForEq remAmounts = Equalization.GetInvoiceRemAmWithoutCurrentRecordNew(invoiceId, -1, bankLineId, -1, -1);

			decimal feeAmount = 0;
			// The payment is taken to be the whole remaining amount, whatever its sign.
			decimal payAmount = Math.Abs(remAmounts.RemAmount);
			// Passing true makes GetExchangeRateDecimalBankImp use the currency rate and never the
			// average cash rate.
			decimal bankExRate = GetExchangeRateDecimalBankImp(TranzDate, true);
			decimal payExRate = Currency.GetExchangeRateDecimal(TranzDate, remAmounts.invoiceCurrencyID);
			decimal invoiceExRate = remAmounts.invoiceExchangeRate;
			// When the box is ticked, both rates are replaced by the rate stored on the invoice.
			if (chkSuppressInputTransactions.Checked)
			{
				// Use the exchange rate of the invoice
				bankExRate = invoiceExRate;
				payExRate = invoiceExRate;
			}
			// Currency of the selected account, or -1 when the combo gives no value.
			int currencyId = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(LstBankTypeF, StringTable.Get(147891), StringTable.Get(147850)), -1);

			decimal payAmountLCY = Functions.MyRound(payAmount * payExRate / bankExRate * bankExRate);
			// With feeAmount at zero and payAmount equal to the full remaining amount, restAmount
			// comes to zero here.
			decimal restAmount = Math.Abs(remAmounts.RemAmount) - payAmount + feeAmount;
			decimal restAmountLCY = Functions.MyRound(restAmount * invoiceExRate);
			decimal exRateDiffNegative = 0;
			decimal exRateDiffPositive = 0;
			// A zero remaining amount leaves both differences at zero.
			if (payAmount != 0)
			{
				// Splits the local-currency gap into one of two non-negative values. Example:
				// remaining value 3950, payment 10 at rate 400 giving about 4000, rest 0; the gap
				// is -50, so exRateDiffNegative becomes 50 and exRateDiffPositive stays 0.
				decimal exRateDifference = Math.Abs(remAmounts.RemAmount_LCY) - payAmountLCY - restAmountLCY;
				if (exRateDifference < 0)
					exRateDiffNegative = Functions.MyRound(exRateDifference) * -1;
				else
					exRateDiffPositive = Functions.MyRound(exRateDifference);
			}

			string sqlCheck = string.Format(StringTable.Get(111751), invoiceId);
			TDataSetStruct checkStruct = DBUtils.GetDataSet(sqlCheck);
			// The link step runs only when the lookup succeeds with result 0 and returns a row
			// whose checked column is not null.
			if (checkStruct.BasePackage.Result == 0 && checkStruct.dataSet.Tables[0].Rows.Count > 0)
			{
				if (!global::Utils.gf.IsNullOrDBNull(checkStruct.dataSet.Tables[0].Rows[0][StringTable.Get(111989)]))
				{
					// On failure the whole shared transaction is rolled back, a message is shown
					// and false is returned, so the update and equalization below never run.
					if (!BankChecks.CheckInvoicePayment(-1, invoiceId, FinFunc.GetObjValDecimal(drImport[StringTable.Get(152152)], 0, false), 0, TranzDate, bankLineId))
					{
						TBaseStruct rollbackResult = DBUtils.Rollback();
						global::Utils.gf.pMessage(StringTable.Get(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return false;
					}
				}
			}

			SQL = DBUtils.CommandUpdate();
			// The key is appended to the command text, so the update fills in the line inserted
			// above.
			string sqlUpdate = StringTable.Get(155105) + bankLineId.ToString();
			SQL.CommandText = sqlUpdate;
			SQL.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(113906), 0));
			MySqlParameter paramZero = SQL.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(113931), 0));
			MySqlParameter paramBankType = SQL.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(113964), FinFunc.GetBankTypeId(importID) + 1));
			SQL.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(113987), drImport[StringTable.Get(115176)]));
			SQL.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(114026), Functions.ComboSelValue(LstBankTypeF)));
			MySqlParameter paramDate = SQL.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(114055), TranzDate));
			// Sort order 7 here, against 1 for lines written by InsertNewBarionTranzaction.
			MySqlParameter paramSortId = SQL.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(114084), 7));
			MySqlParameter paramDescription = SQL.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(114109), StringTable.Get(114130) + drImport[StringTable.Get(115176)].ToString()));
			MySqlParameter paramAccount = SQL.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(114147), drImport[StringTable.Get(95958)].ToString() + StringTable.Get(116906)));
			MySqlParameter paramAmount = SQL.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(StringTable.Get(114237), FinFunc.GetObjValDecimal(drImport[StringTable.Get(152152)], 0, false)));
			MySqlParameter paramDebitAmount = SQL.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(StringTable.Get(114258), 0));
			// Local amount is the imported amount times payExRate, e.g. 10 at rate 400 gives 4000.
			MySqlParameter paramAmountLCY = SQL.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(StringTable.Get(114281), FinFunc.GetObjValDecimal(drImport[StringTable.Get(152152)], 0, false) * payExRate));
			MySqlParameter paramCreditAmount = SQL.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(StringTable.Get(114310), 0));
			MySqlParameter paramBankAccount = SQL.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(114341), drImport[StringTable.Get(95958)].ToString()));
			MySqlParameter paramInvoice = SQL.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(114382), invoiceId));
			SQL.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(133141), -1));
			// Support users write a database null as the user; other users write their own ID.
			if (GV.gv.UserData.isSupport)
			{
				MySqlParameter paramUser = SQL.Parameters.Add(DBUtils.GetDBParameter(StringTable.Get(114401), MySqlDbType.Int32, DBNull.Value));
			}
			else
			{
				MySqlParameter paramUser = SQL.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(114401), GV.gv.UserData.ID));
			}
			SQL.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(114424), FinFunc.GetObjValDecimal(drImport[StringTable.Get(152152)], 0, false)));
			SQL.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(114479), 0));
			MySqlParameter paramDiffPositive = SQL.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(157653), exRateDiffPositive));
			MySqlParameter paramDiffNegative = SQL.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(157694), exRateDiffNegative));
			MySqlParameter paramPayExRate = SQL.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(StringTable.Get(157737), payExRate));
			SQL.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(153227), currencyId));
			SQL.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(153258), bankExRate));
			SQL.Transaction = DBUtils.dbTransaction;
			int updateResult = SQL.ExecuteNonQuery();

			// Equalizes the bank line against the invoice after the line holds its amounts.
			SetNewPODHeadFromImportResults(invoiceId, -1, bankLineId);
			return true;
		}

		/// <summary>
		/// Rate for the account's currency on the given date. Only when CheckAverageExRate is false
		/// and the average cash rate setting is on does it use the average cash rate of the
		/// selected account. Any exception falls back to the currency rate, and an exception from
		/// that call is not caught.
		/// </summary>
		decimal GetExchangeRateDecimalBankImp(int do_val, bool CheckAverageExRate)
		{
			decimal exrate = 1;
			int importval = FinFunc.GetObjValInt( Functions.GetOneColFromCombo( LstBankTypeF, StringTable.Get(147891), StringTable.Get(108158) ), -1 );
			try
			{
				if(CheckAverageExRate==false)
				{
					if( SettingsFromDB.Sett_UseCashBankAverageExRate == false)
					{// Bank devizanemét használjuk.
						exrate = Currency.GetExchangeRateDecimal(do_val,importval);
					}
					else
					{// Pénztári devizanem árfolyamát használjuk
						exrate = Repository.Cash.Cash.GetAverageCashExRate(Functions.ComboSelValue( LstBankTypeF ),do_val) ;
					}
				}
				else
				{
					exrate = Currency.GetExchangeRateDecimal(do_val,importval);
				}
			}
			catch
			{
				exrate = Currency.GetExchangeRateDecimal(do_val,importval);
			}
			return exrate;
		}
		void myImportDates()
		{
			// Loads rows for bankImportID; each row's date column is checked below.
			TDataSetStruct performordersStruct = DBUtils.GetDataSet(StringTable.Get(133397) + bankImportID);
			// Checking dates
			bool boolError = false;

			foreach (DataRow drPO in performordersStruct.dataSet.Tables[0].Rows)
			{
				int dPO = FinFunc.GetObjValInt(drPO[StringTable.Get(109714)], -1);
				// A missing or non-positive date ends the scan as an error.
				if (dPO <= 0)
				{
					boolError = true;
					break;
				}
				int year_of_day = global::Utils.gf.IntToDate( dPO ).Year;
				// A year before 2000 or more than five years past the server's current year also
				// counts as an error.
				if ((year_of_day < 2000) || (year_of_day > Functions.ServerDate().date.Year + 5))
				{
					boolError = true;
					break;
				}
			}

			if (boolError)
				global::Utils.gf.pMessage(StringTable.Get(110728), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			GridDialog.Setup(performordersStruct.dataSet, StringTable.Get(110785));
		}
		/// <summary>
		/// Writes an equalization line between the bank line and one target, then refreshes the
		/// remaining amount of that target.
		/// </summary>
		private void SetNewPODHeadFromImportResults(int PODHeadId,  int tablebarion_notImportedId, int bankLineId)
		{
			int ret_val = Equalization.InsertEqualizationLineNew(tablebarion_notImportedId, PODHeadId, -1, -1, bankLineId,
				-1, -1, false);

			// With -1 for the second ID, as ImportPaymentToInvoice passes, the first ID's
			// remaining amount is refreshed through UpdateSHRemainingAmount; otherwise the second
			// ID's is refreshed through UpdatePHRemainingAmount.
			if (tablebarion_notImportedId != -1)
			{
				bool ur = Equalization.UpdatePHRemainingAmount(tablebarion_notImportedId);
			}
			else
			{
				Equalization.UpdateSHRemainingAmount(PODHeadId);
			}
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			// Turns the timer off first so the combo is filled only once per start.
			tmTimer.Enabled = false;
			FilterDateStart.Focus();
			string sqlBankAccounts = StringTable.Get(157812);
			Functions.FillMultiColumnCombo(LstBankTypeF, StringTable.Get(108158), StringTable.Get(108179), sqlBankAccounts, false, false);
		}

		private void frmBankImportGeneralCurrency_Load(object sender, EventArgs e)
		{
			txtBank.Text = "";
			// Starting the timer moves the focus change and combo filling into Timer_Tick, after
			// the load handler returns.
			tmTimer.Enabled = true;
		}
	}


}
