/*
 * Event handlers for the simple purchase-invoice dialog keep its date, number, checkbox and line
 * data consistent as the user edits. Date handlers copy the invoice date into dependent date
 * pickers or derive a due date from a formula. Checkbox handlers ask for confirmation and run
 * database statements. When a statement fails they put the checkbox back, setting IsFromSetup
 * around the change so the handler does not run again. Other handlers open child dialogs for this
 * record (recID) and dispose them after ShowDialog returns. The delivery-letter import copies the
 * selected letter items into invoice lines inside one transaction, then reloads the grid and
 * totals.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
#pragma warning disable 169, 414, 219
namespace ima
{
	public partial class dlgPurchaseInvoiceSimple : Repository.dlgBase
	{
		/// <summary>
		/// Reacts to a change of the invoice date. When the number box is disabled and the date
		/// string differs from valueOnEnter, it asks ucDocNumber for a new number using the date's
		/// year. While cea1172378a7050b2bc02a5da8f9b1591 is disabled, that picker and two others
		/// simply follow the invoice date. Otherwise, with SettMain_DueDateCalcFrom equal to 1,
		/// only cb3690421d2c531b5adc687b7fe286409 is recalculated.
		/// </summary>
		private void OnInvoiceDateChanged(object sender, EventArgs e)
		{
			if (valueOnEnter != dtpDocDate.Value.ToString() && !ucDocNumber.tb.Enabled)
				ucDocNumber.NewNumber(global::Utils.gf.IntToDate(dtpDocDate.Value).Year, -2);

			if (!cea1172378a7050b2bc02a5da8f9b1591.Enabled)
			{
				// Saved before the overwrite so the leave handler below runs only when this date
				// really changed.
				int previousTaxDate = cea1172378a7050b2bc02a5da8f9b1591.Value;
				cea1172378a7050b2bc02a5da8f9b1591.Value = dtpDocDate.Value;
				c7e3002d078529ab8c10d5421f9893a5b.Value = dtpDocDate.Value;
				cb3690421d2c531b5adc687b7fe286409.Value = dtpDocDate.Value;
				// The value from GetTaxType is offset by one to give the combo index, so a result
				// of 0 selects item 1. It depends on the newly copied date and the selected
				// supplier.
				cbTaxType.SelectedIndex = FinFunc.GetTaxType(cea1172378a7050b2bc02a5da8f9b1591.Value, Functions.ComboSelValue(cbSupplier)) + 1;
				// dateTimePickerAccDate_Leave is called directly with null arguments, so it must
				// not rely on sender or e.
				if (previousTaxDate != cea1172378a7050b2bc02a5da8f9b1591.Value)
					dateTimePickerAccDate_Leave(null, null);
			}
			else if (SettingsFromDB.SettMain_DueDateCalcFrom == 1)
			{
				// When this flag is set, the due date equals the invoice date and the formula in
				// c6fcdf9e6636b56f0c34007990092f32c is ignored.
				if (c7e497be6c882fa6c2a27b8715c59486a)
				{
					cb3690421d2c531b5adc687b7fe286409.Value = dtpDocDate.Value;
				}
				else
				{
					Formulas.TDateAddition addition = Formulas.IntrepretDateAdditionFormula(c6fcdf9e6636b56f0c34007990092f32c);
					// A days value of -1 from the formula parser skips the recalculation, and the
					// due date keeps its previous value.
					if (addition.days != -1)
					{
						try
						{
							DateTime invoiceDate = global::Utils.gf.IntToDate(dtpDocDate.Value);
							// Days are added first, then months, then years. Starting from day 20
							// of a 31-day month, 15 days gives day 4 of the next month, and one
							// more month gives day 4 of the month after that. An exception from
							// the date arithmetic is swallowed and the due date stays as it was.
							cb3690421d2c531b5adc687b7fe286409.Value = global::Utils.gf.DateToInt(invoiceDate.AddDays(addition.days).AddMonths(addition.month).AddYears(addition.years));
						}
						catch
						{
						}
					}
				}
			}
		} //OnInvoiceDateChanged
		/// <summary>
		/// Switches the opening-invoice state of this record in the database and keeps the checkbox
		/// matching the outcome.
		/// </summary>
		private void OnOpeningInvoiceCheckedChanged(object sender, EventArgs e)
		{
			// IsFromSetup is true while code itself changes the checkbox, so those programmatic
			// changes do nothing here.
			if (IsFromSetup)
				return;

			if (c35baedaeb475649a2ed8ad22e44f7407.Checked)
			{
				// Only switching on asks for confirmation. Answering No unchecks the box with
				// IsFromSetup raised, so this handler is not entered again.
				string question = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4072884);
				if (global::Utils.gf.pMessage(question, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
				{
					IsFromSetup = true;
					c35baedaeb475649a2ed8ad22e44f7407.Checked = false;
					IsFromSetup = false;
					return;
				}
			}

			if (c35baedaeb475649a2ed8ad22e44f7407.Checked)
			{
				try
				{
					// The title lookup, the chosen statement, the follow-up statement and the line
					// reload all share one transaction. They are committed together or rolled back
					// together.
					DatabaseUtils.DBUtils.BeginTransaction();
					global::Utils.Definitions.TDataSetStruct titleData = DatabaseUtils.DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4073100), SettingsFromDB.OpeningPurchaseInvoiceTitleID));
					int titleNumber = -1;
					if (titleData.BasePackage.Result == 0)
					{
						// Column text has a fixed substring removed and is then parsed, with -1 as
						// the fallback. If the lookup succeeds but returns no rows, Rows[0] throws
						// and execution goes to the rollback below.
						titleNumber = FinFunc.GetObjValInt(titleData.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134760)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(136014), ""), -1);
					}
					// With a parsed title number, the first statement is formatted with it as its
					// fourth argument. Otherwise a different statement without that argument is
					// used.
					if (titleNumber != -1)
					{
						DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5034504), SettingsFromDB.OpeningPurchaseInvoiceTitleID, recID, SettingsFromDB.OpeningPurchaseInvoiceTitleName, titleNumber), false);
					}
					else
					{
						DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5035174), SettingsFromDB.OpeningPurchaseInvoiceTitleID, recID, SettingsFromDB.OpeningPurchaseInvoiceTitleName), false);
					}
					DatabaseUtils.DBUtils.RunOneSQLwException(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5035816) + recID, false);
					// Reloads the lines while keeping the grid's current row. This happens before
					// Commit, so the reload runs inside the open transaction.
					ReloadLines(c10477cdb3a5534b376dd469833a22afb.CurrentID);
					DatabaseUtils.DBUtils.Commit();
					updateControls();
				}
				catch (Exception ex)
				{
					// On failure, the change is logged and rolled back, and the checkbox goes back
					// to unchecked so the UI matches the database.
					DatabaseUtils.DBUtils.Rollback();
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5035917) + ex.Message);
					IsFromSetup = true;
					c35baedaeb475649a2ed8ad22e44f7407.Checked = false;
					IsFromSetup = false;
				}
			}
			else
			{
				try
				{
					// Switching off runs a single statement for recID. Its second argument is true
					// here, unlike the false used inside the transaction above.
					DatabaseUtils.DBUtils.RunOneSQLwException(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5036026) + recID, true);
					updateControls();
				}
				catch (Exception ex)
				{
					DatabaseUtils.DBUtils.Rollback();
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5036127) + ex.Message);
					IsFromSetup = true;
					// On failure, the box is checked again, because the database still holds the
					// opening state.
					c35baedaeb475649a2ed8ad22e44f7407.Checked = true;
					IsFromSetup = false;
				}
			}
		} //OnOpeningInvoiceCheckedChanged
		/// <summary>
		/// Edits the comment kept in c374c98e176c77cc2bb8fa11123a58413. The text box is read-only
		/// while c2a24dad98b8f378e18b0060f46b5611f is set, and only an OK result stores the edited
		/// text back.
		/// </summary>
		private void OnCommentClick(object sender, EventArgs e)
		{
			dlgPurchaseInvoiceComment commentDialog = new dlgPurchaseInvoiceComment();
			commentDialog.tb.Text = c374c98e176c77cc2bb8fa11123a58413;
			if (c2a24dad98b8f378e18b0060f46b5611f)
				commentDialog.tb.ReadOnly = true;
			commentDialog.ShowDialog();
			if (commentDialog.DialogResult == DialogResult.OK)
			{
				c374c98e176c77cc2bb8fa11123a58413 = commentDialog.tb.Text;
			}
			commentDialog.Dispose();
		} //OnCommentClick
		/// <summary>
		/// Opens the job-divide dialog for this record, with CountsInStatistics set to false before
		/// Setup runs.
		/// </summary>
		private void OnJobDivideClick(object sender, EventArgs e)
		{
			dlgHavsJobDivide divideDialog = new dlgHavsJobDivide();
			divideDialog.PHID = recID;
			divideDialog.CountsInStatistics = false;
			divideDialog.Setup();
			divideDialog.ShowDialog();
			divideDialog.Dispose();
		} //OnJobDivideClick
		/// <summary>
		/// The maturity date picker is editable only when the checkbox is ticked and the selected
		/// payment method is not cash.
		/// </summary>
		private void OnMaturityCheckedChanged(object sender, EventArgs e)
		{
			bool isCash = CashUtils.IsPaymentMethodeCash(Functions.ComboSelValue(ce7f23c7ddd66f93e549ceff4a7008281));
			c7e3002d078529ab8c10d5421f9893a5b.Enabled = chkMaturity.Checked && !isCash;
			if (!chkMaturity.Checked)
			{
				// Unticking resets the maturity date to the tax date, so a previously entered
				// value is discarded.
				c7e3002d078529ab8c10d5421f9893a5b.Value = cea1172378a7050b2bc02a5da8f9b1591.Value;
			}
		} //OnMaturityCheckedChanged
		private void OnSignersClick(object sender, EventArgs e)
		{
			dlgPurchaseSignerList signerDialog = new dlgPurchaseSignerList();
			// The signer list is loaded for this record by Setup before the dialog is shown.
			signerDialog.Setup(recID);
			signerDialog.ShowDialog();
			signerDialog.Dispose();
		} //OnSignersClick
		private void OnTaxDateEnter(object sender, EventArgs e)
		{
			// Stores the tax date as it was when the field got focus, in dateOnEnter.
			dateOnEnter = cea1172378a7050b2bc02a5da8f9b1591.Value;
		} //OnTaxDateEnter
		private void FocusGrid(object sender, EventArgs e)
		{
			c10477cdb3a5534b376dd469833a22afb.Focus();
		} //FocusGrid
		private void OnMoveToGrid(object sender, EventArgs e)
		{
			// Moves focus to the line grid through the shared FocusGrid handler.
			FocusGrid(null, null);
		} //OnMoveToGrid
		private void OnInvoiceNoEnter(object sender, EventArgs e)
		{
			// The trimmed invoice number at focus time. OnInvoiceNoLeave compares against it so
			// that the duplicate check runs only after a real edit.
			ccc06cbfe87421b657c69d0934f161ce6 = c7fb6ce1feb9289fa270ec089bde4dc58.Text.Trim();
		} //OnInvoiceNoEnter
		private void OnInvoiceNoLeave(object sender, EventArgs e)
		{
			// Because both sides are trimmed, adding or removing only surrounding spaces does not
			// count as a change.
			if (ccc06cbfe87421b657c69d0934f161ce6 != c7fb6ce1feb9289fa270ec089bde4dc58.Text.Trim())
			{
				// The query looks for the same number on other records (recID is passed for
				// exclusion) from the selected supplier. Single quotes in the text are doubled, so
				// A'1 is sent as A''1, and the untrimmed text is used.
				global::Utils.Definitions.TDataSetStruct duplicates = DatabaseUtils.DBUtils.GetDataSet(string.Concat(
					A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5003553),
					c7fb6ce1feb9289fa270ec089bde4dc58.Text.Replace("'", "''"),
					A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5003672),
					recID.ToString(),
					A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3377309),
					Functions.ComboSelValue(cbSupplier)));
				// A duplicate only produces a warning and moves focus back to the field. The value
				// itself is kept and leaving the field is not blocked.
				if (duplicates.BasePackage.Result == 0 && duplicates.dataSet.Tables[0].Rows.Count > 0)
				{
					global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5003699), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					c7fb6ce1feb9289fa270ec089bde4dc58.Focus();
				}
			}
		} //OnInvoiceNoLeave
		/// <summary>
		/// Imports the items of selected incoming delivery letters as lines of this invoice.
		/// </summary>
		private void OnImportDeliveryLettersClick(object sender, EventArgs e)
		{
			// Unless the dialog came from a delivery letter, a value of at least 1 must be
			// selected in c5056395f5b7ade3b608fdea5a31215ed before any selection is offered.
			if (!IsFromDeliveryLetter && Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed) < 1)
			{
				global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2362147), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				c5056395f5b7ade3b608fdea5a31215ed.Focus();
				return;
			}

			// CheckIsOkBut must succeed first. Its result decides whether the import continues.
			if (!CheckIsOkBut(true, true, false))
				return;

			dlgSelectDeliveryLetter selectDialog = new dlgSelectDeliveryLetter();
			// The selection is limited to the incoming letter type and filtered by the supplier
			// and the two other combo selections.
			selectDialog.Setup(SysEnums.seDeliveryLetterType.dlt_in, Functions.ComboSelValue(cbSupplier), Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
			selectDialog.ShowDialog();
			if (selectDialog.DialogResult == DialogResult.OK)
			{
				// The identifiers from GetSelectedRecords are formatted into one query that
				// returns every item row to copy.
				global::Utils.Definitions.TDataSetStruct letterItems = DatabaseUtils.DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5036242), selectDialog.GetSelectedRecords()));
				if (letterItems.BasePackage.Result == 0)
				{
					dlgProgressBar progress = new dlgProgressBar();
					try
					{
						try
						{
							progress.pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1111213));
							progress.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1111213));
							progress.Show();

							// One insert command is reused for all rows, and its parameters are
							// rebuilt for each row.
							DbCommand command = DatabaseUtils.DBUtils.CommandInsert();
							command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5037264);
							DatabaseUtils.DBUtils.BeginTransaction();
							// The progress maximum equals the row count. With no rows the loop is
							// skipped and an empty transaction is committed.
							progress.progBar.Maximum = letterItems.dataSet.Tables[0].Rows.Count;
							progress.progBar.Value = 0;

							foreach (DataRow row in letterItems.dataSet.Tables[0].Rows)
							{
								command.Parameters.Clear();
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308266), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359836)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2518814), recID));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308354), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359733)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3440406), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669572)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519022), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2515273)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2518922), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432150)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308775), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359592)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2518939), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2518964), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359627)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2518989), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432198)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519087), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(816379)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519068), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359652)]));

								// These values are read again as decimals, with 0 as the fallback,
								// so they can be used in the amount arithmetic below.
								decimal vatRate = FinFunc.GetObjValDecimal(row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(816379)], 0m, false);
								decimal quantity = FinFunc.GetObjValDecimal(row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)], 0m, false);
								decimal unitPrice = FinFunc.GetObjValDecimal(row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359627)], 0m, false);
								// When this column holds a value, the amounts are computed with
								// false as the second argument of MakeDecimalForInvoices. A DBNull
								// passes true instead.
								bool columnSet = !(row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1862047)] is DBNull);

								// For example, quantity 3 at 2.50 with VAT 20 gives a base of
								// 7.50, VAT of 1.50 and a gross of 9.00.
								decimal baseAmount = Functions.MakeDecimalForInvoices(quantity * unitPrice, !columnSet, 1m);
								// Converted amounts apply the factor from
								// InvoiceExchangeRate and always pass true as the
								// rounding flag, regardless of the source column.
								decimal baseAmountConverted = Functions.MakeDecimalForInvoices(baseAmount * InvoiceExchangeRate(), true, 1m);
								decimal vatAmount = Functions.MakeDecimalForInvoices(baseAmount * vatRate / 100m, !columnSet, 1m);
								// Converted VAT is computed from the base and rate times the
								// exchange factor, not from the rounded VAT amount. Its sum with
								// the converted base can therefore differ from the rounded gross
								// multiplied by the factor.
								decimal vatAmountConverted = Functions.MakeDecimalForInvoices(baseAmount * vatRate / 100m * InvoiceExchangeRate(), true, 1m);

								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519116), baseAmount));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519166), vatAmount));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519228), baseAmount + vatAmount));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519137), baseAmountConverted));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519193), vatAmountConverted));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519259), baseAmountConverted + vatAmountConverted));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519049), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1398400)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308663), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308579), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669635)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308620), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359671)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308709), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3313088)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308742), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3313149)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308829), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669585)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308858), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432260)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308887), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432289)]));
								command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308810), row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359714)]));
								// Each execution is tied to the transaction opened before the
								// loop, so all inserted rows commit or roll back together.
								command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
								command.ExecuteNonQuery();

								// Reads the primary key of the row just inserted. The next
								// statement uses it, together with a column of the source row, to
								// link the new line to its letter item.
								int itemId = DatabaseUtils.DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3301011), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1176284));
								DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5039564), itemId, row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669572)]), false);

								progress.progBar.Value += 1;
								progress.Refresh();
								// DoEvents lets the progress dialog repaint during a long import.
								Application.DoEvents();
							}

							DatabaseUtils.DBUtils.Commit();
							// The lines are reloaded with -1 as the row argument, and the totals
							// are recalculated only after a successful commit.
							ReloadLines(-1);
							doTotals();
						}
						catch (Exception ex)
						{
							// Any failure is logged and rolls back every row of the import, so the
							// invoice keeps its earlier lines.
							FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5039685) + ex.Message);
							DatabaseUtils.DBUtils.Rollback();
						}
					}
					finally
					{
						// The progress dialog is disposed whether the import succeeds or fails.
						progress.Dispose();
					}
				}
			}
			selectDialog.Dispose();
		} //OnImportDeliveryLettersClick
	}
}
#pragma warning restore 169, 414, 219
