/*
 * Writes booking rows into the Booking table and drives the filter, print and refresh controls of
 * the cash journal line history form. funcAddRow copies most column values from a template row,
 * takes the account, company and amounts from its arguments, and runs on the shared
 * DBUtils.dbTransaction. WhereUSER turns the current filter settings into translated text for the
 * print dialog. cbIsPaid_CheckedChanged switches the form between a paid mode that clears and
 * disables the filters and a normal mode. Refreshing totals goes through refreshfind.
 */
#region U
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Repository;
using Utils;
using pComponents;
using DatabaseUtils;
using FastReport;
using ima;
using ImaRemoteObjects;
#endregion
namespace ima
{
	// 22.10.2015
	public partial class frmCashJournalLineHistory : frmChildBase
	{
		#region U
		
		/// <summary>
		/// Returns true after inserting one Booking row. On failure it returns false and puts a
		/// translation key, not a message, in currError, so callers can check the result and show
		/// the error.
		/// </summary>
		private bool funcAddRow(DateTime DateBooking, DataRow dlast, object acc, object comp, 
		                        object debit, object credit, object currencydebet, object currencycredit, int bankAccID, object BookingTypeCBID, out string currError)
		{
			DbCommand dbc;
			// A bankAccID of -1 means the line ID is taken from the template row's cashJLineID
			// column.
			if (bankAccID == -1) bankAccID = FinFunc.GetObjValInt(dlast["cashJLineID"],-1);
			// Validation runs before any command is built, so a missing account or company never
			// reaches the database.
			if (! Functions.BeforeBookingValidations(acc,comp))
			{
				currError = "add_account_and_company_before_booking";
				return false;
			}
			try
			{
				dbc = DBUtils.CommandInsert();
				dbc.CommandText = "insert into Booking" + " (userID, datetimed, Explanation, companyID, " +
					" accountID, debit, credit, curdebit, curcredit, cashJLineID, BookingTypeCBID, BookingIdx, CashJNumber, BookingDate, valutaDate, currencyExchangeID, PaymentType) values ( "+
					"@userID, @datetimed, @Explanation, @companyID, @accountID, @debit, @credit, @curdebit, @curcredit, @cashJLineID, @BookingTypeCBID, @BookingIdx, @CashJNumber, @BookingDate, @DValutaDate, @currencyExchangeID, @PaymentType) ";
				
				dbc.Parameters.Clear();
				// Support users are stored with a NULL userID, and every other user is stored with
				// their own ID.
				if (GV.gv.UserData.isSupport) dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", DBNull.Value));
				else   dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", GV.gv.UserData.ID));
				dbc.Parameters.Add(DBUtils.GetDBParamDateTime("@datetimed", DateBooking));
				dbc.Parameters.Add(DBUtils.GetDBParamString("@Explanation",dlast["Explanation"]));
				dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@companyID",comp));
				dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@accountID",acc));
				dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@debit", debit));
				dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@credit", credit));
				dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@curdebit",currencydebet));
				dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@curcredit",currencycredit));
				dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cashJLineID",bankAccID));
				dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BookingTypeCBID",BookingTypeCBID));
				dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BookingIdx",dlast["BookingIdx"]));
				dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CashJNumber",dlast["CashJNumber"]));
				dbc.Parameters.Add(DBUtils.GetDBParamDate("@BookingDate",dlast["BookingDate"]));		
				// The valuta date gets the same BookingDate value from the template row, so both
				// date columns always match.
				dbc.Parameters.Add( DBUtils.GetDBParamDate("@DValutaDate",dlast["BookingDate"]));
				dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@currencyExchangeID",dlast["currencyExchangeID"]));
				dbc.Parameters.Add(DBUtils.GetDBParamString("@PaymentType",dlast["PaymentType"]));

				// The insert joins the shared transaction. This method never commits or rolls
				// back, so the caller must finish the transaction.
				dbc.Transaction = (DbTransaction)DBUtils.dbTransaction;
				int inserted = dbc.ExecuteNonQuery();
				currError = "";
				return true;
			}
			catch (Exception e)
			{
				// The exception is logged and swallowed, and the caller sees only the error key.
				FileUtils.WriteInLogIMA(" error: " + e.Message);
				currError = "error_insert_row";
				return false;
			}
		} // addRow
		/// <summary>
		/// Puts the four filter combos back on their first item and empties both amount boxes. Any
		/// exception is swallowed, for example when a combo has no items and index 0 is out of
		/// range.
		/// </summary>
		void cancelFilterClick (object sender, EventArgs e)
		{
			try {
				cbcd8201878120dc8049c3150c2f9e429.SelectedIndex = 0;
				cfb6b8dc730e59daeb770e47730914d6f.SelectedIndex = 0;
				cbxFilterCredit.SelectedIndex = 0;
				cbxFilterDebit.SelectedIndex = 0;
				tbFilterCredit.Clear();
				tbFilterDebit.Clear();
			} catch {				
			}
		}
		void btnPrintJLClick (object sender, EventArgs e)
		{
			// The company source is built on demand when it has not been set up yet, because the
			// dialog needs it.
			if (ca58d82406b9a8c310c01dd04774bd36e == null) cbxCompaniesSetup(null, null);
			dlgRepCashJL dd = new dlgRepCashJL();
			dd.dtpBegin.Value = dtpBegin.Value;
			dd.dtpEnd.Value = dtpEnd.Value;
			// Accounts are reloaded before Setup, so the dialog receives balanceDataSet after that
			// refresh.
			refreshAccounts();
			// The third argument is true only when GetCB() returns something other than -1.
			// WhereUSER supplies the filter summary text shown by the dialog.
			dd.Setup(ca58d82406b9a8c310c01dd04774bd36e,balanceDataSet, GetCB()!=-1,
			         cbIsPaid.Checked, 
			         chkInCurrency.Checked, WhereUSER(), 
			         Functions.GetOneColFromCombo(cmbCash,"commercialname","companyID"),
			         Functions.GetOneColFromCombo(cmbCash,"companyname","companyID"));
			DialogResult dr = dd.ShowDialog();
			dd.Dispose();
		}
		/// <summary>
		/// Each part of the summary ends with a separator and a newline. The date range, the
		/// account and the currency mode are always included, while the account, booking type and
		/// amount filters appear only when set.
		/// </summary>
		string WhereUSER()
		{
			string whr = "";
			whr = whr + global::Utils.pLanguageClass.lngMain.TranslateOneValue("CashJL") + ": " + Functions.MakeDate(dtpBegin.Value) + " - " +
				Functions.MakeDate(dtpEnd.Value) + ";" + Environment.NewLine;
			whr = whr + global::Utils.pLanguageClass.lngMain.TranslateOneValue("AccCB") + ": " +
				Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115,"BankDescription", "BankAccId") + ";" + Environment.NewLine;
			whr = whr + global::Utils.pLanguageClass.lngMain.TranslateOneValue("currency") + ": " +
				(cb7dfa5b6db2ba0a460b5beea8ca3aae7.Checked ? global::Utils.pLanguageClass.lngMain.TranslateOneValue("currency") : global::Utils.pLanguageClass.lngMain.TranslateOneValue("local_currency")) + ";" + Environment.NewLine;
			// In paid mode the detailed filters are left out, because cbIsPaid_CheckedChanged
			// clears and disables those controls.
			if (!cbIsPaid.Checked)
			{
				// The account and booking type are added only when their combos hold a value above
				// 0.
				if (Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f) > 0) whr = whr + global::Utils.pLanguageClass.lngMain.TranslateOneValue("acc") + ": " +
					Functions.GetOneColFromCombo(cfb6b8dc730e59daeb770e47730914d6f,"AccountCode","Accountdesc") + "." + Environment.NewLine;
				if (Functions.ComboSelValue(cbcd8201878120dc8049c3150c2f9e429) > 0) whr = whr + global::Utils.pLanguageClass.lngMain.TranslateOneValue("BookingTypeCB") + ": " +
					Functions.GetOneColFromCombo(cbcd8201878120dc8049c3150c2f9e429, "BookingTypeCBCode", "BookingTypeCBDescription") + "." + Environment.NewLine;
				// If the debit box is not blank, this adds a line made of "- ", the translated
				// debit label, the combo's item text in lower case and the amount.
				if (tbFilterDebit.Text.Trim() != "") whr = whr + "- " + global::Utils.pLanguageClass.lngMain.TranslateOneValue("debit") + ": " + Functions.ComboSelValueItem(cbxFilterDebit).ToLower() + " " +
					Functions.MakeDouble(tbFilterDebit.Value) + ";" + Environment.NewLine;
				if (tbFilterCredit.Text.Trim() != "") whr = whr + "- " + global::Utils.pLanguageClass.lngMain.TranslateOneValue("credit") + ": " + Functions.ComboSelValueItem(cbxFilterCredit).ToLower() + " " +
					Functions.MakeDouble(tbFilterCredit.Value) + ";" + Environment.NewLine;
			}
			return whr;
		}
		void refreshfind (object sender, EventArgs e)	
		{
			// Recomputes the journal amounts for the selected cash entry and date range, with the
			// last flag false, and passes them to setFilterValues.
			FinFunc.JournalBalanceAmounts kkk = FinFunc.GetCashJLAmounts(Functions.ComboSelValue(cmbCash), dtpBegin.Value, dtpEnd.Value, false);
			setFilterValues(kkk);
		}
		void cbIsPaid_CheckedChanged (object sender, EventArgs e)
		{
			// Each filter control is enabled only while the paid checkbox is unchecked.
			cc816fbda9b4448bc4120b1d95ad47115.Enabled = !cbIsPaid.Checked;
			cb7dfa5b6db2ba0a460b5beea8ca3aae7.Enabled = !cbIsPaid.Checked;
			cfb6b8dc730e59daeb770e47730914d6f.Enabled = !cbIsPaid.Checked;
			cbcd8201878120dc8049c3150c2f9e429.Enabled = !cbIsPaid.Checked;
			tbFilterCredit.Enabled = !cbIsPaid.Checked;
			tbFilterDebit.Enabled = !cbIsPaid.Checked;
			if (cbIsPaid.Checked)
			{
				try {
					// Paid mode clears the selections, forces the currency checkbox on and clears
					// the amount boxes. Exceptions are swallowed so a failing control does not
					// stop the mode change.
					cc816fbda9b4448bc4120b1d95ad47115.SelectedIndex = -1;
					cb7dfa5b6db2ba0a460b5beea8ca3aae7.Checked = true;
					cbcd8201878120dc8049c3150c2f9e429.SelectedIndex = -1;
					cfb6b8dc730e59daeb770e47730914d6f.SelectedIndex = -1;
					tbFilterDebit.Clear();
					tbFilterCredit.Clear();
					// The paid mode lists debitC and creditC as the amount columns, while normal
					// mode lists debit and credit.
					c10477cdb3a5534b376dd469833a22afb.NoOrderFields = "BookingID, datetimed, CashJNumber, BookingDate, accountcode, Accountdesc, BankDescription, debitC, creditC";
				} catch {					
				}
			}
			else
			{
				c10477cdb3a5534b376dd469833a22afb.NoOrderFields = "BookingID, datetimed, CashJNumber, BookingDate, accountcode, Accountdesc, BankDescription, debit, credit";
			}
			// The refresh is skipped while cccd66f41f34ed34688b4fa77bde65d24 is true.
			if (!cccd66f41f34ed34688b4fa77bde65d24) refreshfind(null, null);
		}
		#endregion
	}
}
