/*
 * Prepares a sales invoice dialog either by inserting a new header row into the database at once
 * or by loading an existing one, and then sets which controls are visible and enabled. Setup fills
 * the combos from cached datasets and settings and then branches on recID: a new invoice gets
 * default dates, a default bank account, a committed header insert and a number from the series,
 * while an existing one is loaded through GetInvoiceHeader and setupEditMode. Both paths then
 * reload the lines and call ApplyEditState, ApplyInvoiceTypeState and RefreshTotals, in that
 * order. IsFromSetup is raised before the try and cleared in its finally block.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;

using DatabaseUtils;

using Repository;
using pComponents;

namespace ima
{
	public partial class dlgSalesInvoiceSimple : dlgBase
	{
		/// <summary>
		/// Passing id -1 creates a new invoice, and any other id edits that record. invoiceNumber
		/// is used only when isManual is true. The method returns 0 on success and -1 on failure;
		/// an exception is logged, the database transaction is rolled back and -1 is returned.
		/// </summary>
		public int Setup(int id, bool isHistory, bool isManual, bool isCurrency, bool isSimple, string invoiceNumber = "")
		{
			lblInfo.Text = "";
			lblInfo2.Text = "";
			recID = id;
			IsNew = recID == -1;
			isHistoryMode = isHistory;
			isManualNumber = isManual;
			isSimpleInvoice = isSimple;
			isCurrencyInvoice = isCurrency;
			IsFromSetup = true;
			PrepareForm();
			pnlStock.Visible = IsForStock;
			cbxSpendPlace.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;
			lblSpendPlace.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;
			lblSpendPlaceName.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;
			cbxWorkNumber.Visible = SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders;
			lblWorkNumber.Visible = SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders;
			lblWorkNumberName.Visible = SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders;
			chkEInvoice.Visible = !isManual;
			try
			{
				SysEnums.Fill_PurchaseInvoice_Status(cbxStatus, false, true);
				Functions.FillMultiColumnCombo(cbxVendorNo, AppGlobals.Strings.Get(43006), AppGlobals.Strings.Get(3138), Functions.GetPartnerListWithNumber(false, true, true).dataSet, false, true);
				Functions.FillCombo(cbxPayTerms, AppGlobals.Strings.Get(1246277), AppGlobals.Strings.Get(1246300), AppGlobals.Cache.PayTerms.dataSet.Copy(), false, true);
				Functions.FillCombo(cbxPaymentCode, AppGlobals.Strings.Get(1486614), AppGlobals.Strings.Get(2133316), AppGlobals.Cache.PaymentCodes.dataSet.Copy(), false, true);
				// The default payment code is set first and is then replaced by the simple-invoice
				// code when isSimpleInvoice is true.
				Functions.SetComboValue(cbxPaymentCode, AppGlobals.Cache.DefaultPaymentCode);
				if (isSimpleInvoice)
					Functions.SetComboValue(cbxPaymentCode, AppGlobals.Cache.SimpleInvoicePaymentCode);
				Functions.FillMultiColumnCombo(cbxCurrency, AppGlobals.Strings.Get(167669), AppGlobals.Strings.Get(167692), AppGlobals.Cache.Currencies.dataSet.Copy(), false, true);
				Functions.FillCombo(cbxDeliveryType, AppGlobals.Strings.Get(1246145), AppGlobals.Strings.Get(1246158), AppGlobals.Cache.DeliveryTypes.dataSet.Copy(), false, true);
				if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
				{
					Functions.FillMultiColumnCombo(cbxSpendPlace, AppGlobals.Strings.Get(167901), AppGlobals.Strings.Get(167922), AppGlobals.Cache.SpendPlaces.dataSet.Copy(), false, true);
					// A user bound to a spend place (an ID other than -1) gets it preselected, and
					// the combo is locked.
					if (GV.gv.UserData.SpendPlaceID != -1)
					{
						Functions.SetComboValue(cbxSpendPlace, GV.gv.UserData.SpendPlaceID);
						cbxSpendPlace.Enabled = false;
					}
				}
				if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders)
					Functions.FillMultiColumnCombo(cbxWorkNumber, AppGlobals.Strings.Get(175741), AppGlobals.Strings.Get(175752), AppGlobals.Cache.WorkNumbers.dataSet.Copy(), false, true);
				SysEnums.Fill_InvoiceDocType(cbxDocType, false, false, false, IsAdvance);
				Functions.FillMultiColumnCombo(cbxBankAccount, AppGlobals.Strings.Get(1398559), AppGlobals.Strings.Get(2342348), AppGlobals.Cache.BankAccounts.dataSet.Copy(), false, true);
				Functions.FillMultiColumnCombo(cbxAgent, AppGlobals.Strings.Get(2342636), AppGlobals.Strings.Get(2342659), AppGlobals.Strings.Get(2447377), false, true);
				// Support users get the warehouse list from an unparameterised query. Other users
				// get a query formatted with their user ID and recID, which is still -1 at this
				// point for a new invoice because the insert runs later.
				if (GV.gv.UserData.isSupport)
				{
					Functions.FillMultiColumnCombo(cbxWarehouse, AppGlobals.Strings.Get(2523635), AppGlobals.Strings.Get(2342406),
						string.Format(AppGlobals.Strings.Get(3496990)), false, true,
						new string[] { AppGlobals.Strings.Get(2636676) });
				}
				else
				{
					Functions.FillMultiColumnCombo(cbxWarehouse, AppGlobals.Strings.Get(2523635), AppGlobals.Strings.Get(2342406),
						string.Format(AppGlobals.Strings.Get(4042336), GV.gv.UserData.ID, recID), false, true,
						new string[] { AppGlobals.Strings.Get(2636676) });
				}

				// The number series is chosen from the e-invoice box as it stands now. A later
				// change to the box by the partner search does not re-run this choice.
				if (chkEInvoice.Checked && SettingsFromDB.sett_use_e_invoice)
					noSeries.Setup(NoSeriesNew.DocType.e_invoice);
				else
					noSeries.Setup(NoSeriesNew.DocType.salesinvoice);

				if (recID == -1)
				{
					btnPrint.Visible = false;
					btnPrintPreview.Visible = false;
					cbxStatus.SelectedValue = SysEnums.sePurchaseInvoice_Status.claim.ToString();
					dtDocDate.Value = GV.gv.ServerDate.date_int;
					dtPostingDate.Value = GV.gv.ServerDate.date_int;
					dtVATDate.Value = GV.gv.ServerDate.date_int;
					if (isSimpleInvoice)
						dtDueDate.Value = GV.gv.ServerDate.date_int;
					// Each remembered date replaces the server date only when it is not -1, so
					// dates that were never stored keep today's value.
					if (SettingsFromDB.Sett_RememberSalesInvoiceDates)
					{
						if (GV.gv.D_SH_PostingDate != -1)
							dtPostingDate.Value = GV.gv.D_SH_PostingDate;
						if (GV.gv.D_SH_VATFulfillment != -1)
							dtVATDate.Value = GV.gv.D_SH_VATFulfillment;
						if (GV.gv.D_SH_DueDate != -1)
							dtDueDate.Value = GV.gv.D_SH_DueDate;
					}
					if (WarehouseID != -1)
						Functions.SetComboValue(cbxWarehouse, WarehouseID);
					// If the default bank account query returns no row or a value that cannot
					// convert, the exception is swallowed. bankAccountID then stays -1 and the
					// combo is left unchanged.
					if (!isCurrency)
					{
						int bankAccountID = -1;
						TDataSetStruct defaultBankAccount = DBUtils.GetDataSet(AppGlobals.Strings.Get(4042944));
						try
						{
							bankAccountID = Convert.ToInt32(defaultBankAccount.dataSet.Tables[0].Rows[0][AppGlobals.Strings.Get(2199157)]);
						}
						catch
						{
						}
						if (bankAccountID != -1)
							Functions.SetComboValue(cbxBankAccount, bankAccountID);
					}

					// The insert uses the shared adapter's command. For manual numbers, extra
					// column and value fragments are formatted into the text, and the two
					// parameters added under the later isManual check match them.
					DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
					DbCommand command = DBUtils.dbDataAdapter.InsertCommand;
					string manualColumns = "";
					string manualValues = "";
					if (isManual)
					{
						manualColumns = AppGlobals.Strings.Get(4043096);
						manualValues = AppGlobals.Strings.Get(4043149);
					}
					command.CommandText = string.Format(AppGlobals.Strings.Get(4043206), manualColumns, manualValues);
					command.Parameters.Add(DBUtils.GetDBParamString(AppGlobals.Strings.Get(2343274), SysEnums.sePurchaseInvoice_Status.claim.ToString()));
					command.Parameters.Add(DBUtils.GetDBParamDate(AppGlobals.Strings.Get(1402211), dtDocDate.Value));
					command.Parameters.Add(DBUtils.GetDBParamDate(AppGlobals.Strings.Get(2203149), dtPostingDate.Value));
					command.Parameters.Add(DBUtils.GetDBParamDate(AppGlobals.Strings.Get(2204031), dtVATDate.Value));
					command.Parameters.Add(DBUtils.GetDBParamBool(AppGlobals.Strings.Get(2493965), isManualNumber));
					command.Parameters.Add(DBUtils.GetDBParamBool(AppGlobals.Strings.Get(4044036), isSimpleInvoice));
					command.Parameters.Add(DBUtils.GetDBParamBool(AppGlobals.Strings.Get(3985395), IsAdvance));
					command.Parameters.Add(DBUtils.GetDBParamBool(AppGlobals.Strings.Get(4044061), IsForStock));
					command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(AppGlobals.Strings.Get(1402238), GV.gv.UserData.ID));
					if (isManual)
					{
						command.Parameters.Add(DBUtils.GetDBParamString(AppGlobals.Strings.Get(2370413), invoiceNumber));
						command.Parameters.Add(DBUtils.GetDBParamBool(AppGlobals.Strings.Get(4044086), true));
					}
					// The primary key is read back inside the same transaction before Commit. An
					// exception here reaches the catch block, which rolls back.
					DBUtils.BeginTransaction();
					command.Transaction = (DbTransaction)DBUtils.dbTransaction;
					command.ExecuteNonQuery();
					recID = DBUtils.ReturnPK(AppGlobals.Strings.Get(613277), AppGlobals.Strings.Get(95724));
					DBUtils.Commit();

					if (!RefreshLines(-1)) return -1;
					DelRecOnExit = true;
					cbxStatus.SelectedValue = SysEnums.sePurchaseInvoice_Status.claim.ToString();
					// The label shows for manual or advance invoices. When both apply, the advance
					// text wins because it is assigned second.
					lblDocKind.Visible = isManualNumber || IsAdvance;
					if (isManualNumber)
					{
						lblDocKind.Text = pLanguageClass.lngMain.TranslateOneValue(AppGlobals.Strings.Get(4044123));
						noSeries.DisplayExistingNumber(invoiceNumber, true);
					}
					if (IsAdvance)
						lblDocKind.Text = pLanguageClass.lngMain.TranslateOneValue(AppGlobals.Strings.Get(3964160));
					if (!isManual)
						noSeries.NewNumber(GV.gv.ServerDate.date.Year, -2);

					// The partner search runs only when the user setting asks for it. On OK the
					// chosen partner is selected and the vendor, date and pay-term handlers are
					// called by hand, with IsFromSetup lowered only around the date and pay-term
					// calls. The dialog is disposed whatever the result.
					if (GV.gv.UserData.User_SalesInvoiceStartWithPartnerFind)
					{
						dlgFindPartner findPartner = new dlgFindPartner();
						findPartner.Setup();
						findPartner.ShowDialog();
						if (findPartner.DialogResult == DialogResult.OK)
						{
							cbxVendorNo.SelectedValue = findPartner.grd.CurrentID;
							// The e-invoice box is checked only when the partner's combo column
							// equals one fixed string.
							chkEInvoice.Checked = Functions.GetOneColFromCombo(cbxVendorNo, AppGlobals.Strings.Get(2118638), AppGlobals.Strings.Get(43006)) == AppGlobals.Strings.Get(10099);
							lastVendorNo = "";
							cbxVendorNo_Leave(null, null);
							cbxVendorNo_SelectedValueChanged(null, null);
							IsFromSetup = false;
							dtDocDate_ValueChanged(null, null);
							cbxPayTerms_SelectedIndexChanged(null, null);
							IsFromSetup = true;
						}
						findPartner.Dispose();
					}
				}
				else
				{
					// A non-zero result from the header query aborts with -1. Otherwise the first
					// row is taken as the invoice header.
					TDataSetStruct header = GetInvoiceHeader();
					if (header.BasePackage.Result != 0) return -1;
					DataRow row = header.dataSet.Tables[0].Rows[0];
					setupEditMode(row);
					if (!RefreshLines(-1)) return -1;
					// A null linked-invoice column leaves linkedInvoiceID untouched.
					if (row[AppGlobals.Strings.Get(3706435)] != DBNull.Value)
						linkedInvoiceID = Convert.ToInt32(row[AppGlobals.Strings.Get(3706435)]);
					IsFromSetup = true;
				}

				// Edit state is applied unless the invoice is locked outside history mode. Locked
				// invoices also have the vendor combo disabled.
				if (!isEditLocked || isHistory)
					ApplyEditState();
				if (isEditLocked)
					cbxVendorNo.Enabled = false;
				// This runs after ApplyEditState, so its disables win. For example, a simple
				// invoice not in history mode gets btnAddLine enabled there and disabled here.
				ApplyInvoiceTypeState();
				pnlAdvanced.Visible = !isSimple;
				RefreshTotals();
				return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(AppGlobals.Strings.Get(4044152) + ex.Message);
				DBUtils.Rollback();
				return -1;
			}
			finally
			{
				IsFromSetup = false;
			}
		}

		/// <summary>
		/// Builds the header query from three stored fragments, with the main database name
		/// inserted twice and recID appended at the end, and runs it with the lock command timeout.
		/// </summary>
		private TDataSetStruct GetInvoiceHeader()
		{
			string query = AppGlobals.Strings.Get(4044211) + GV.gv.IMA_MainDBName +
				AppGlobals.Strings.Get(4048905) + GV.gv.IMA_MainDBName +
				AppGlobals.Strings.Get(4049053) + recID.ToString();
			return DBUtils.GetDataSet(query, DBUtils.CustomCommandTimeOut_Lock);
		}

		/// <summary>
		/// Only disables or hides controls and never re-enables them. Currency controls are hidden
		/// for non-currency invoices, adding lines is blocked for simple and advance invoices, and
		/// advance deduction is blocked for advance or locked invoices.
		/// </summary>
		private void ApplyInvoiceTypeState()
		{
			if (!isCurrencyInvoice)
			{
				lblCurrency.Visible = false;
				lblCurrencyRate.Visible = false;
				cbxCurrency.Visible = false;
				lblRateDate.Visible = false;
				tbCurrencyRate.Visible = false;
			}
			if (isSimpleInvoice)
			{
				btnAddLine.Enabled = false;
			}
			if (IsAdvance)
			{
				btnAddLine.Enabled = false;
				btnDeductAdvance.Enabled = false;
			}
			if (isEditLocked)
			{
				btnDeductAdvance.Enabled = false;
			}
		}

		private void ApplyEditState()
		{
			// History mode, a storno from another invoice and imported invoices each make the
			// header fields read-only.
			bool editable = !isHistoryMode && !isStornofromAnotherInvoice && !isImported;
			lblStock.Visible = IsForStock;
			chkEInvoice.Enabled = editable && SettingsFromDB.sett_use_e_invoice;
			tbNote.Enabled = editable;
			tbDescription.Enabled = editable;
			// The number text box is only ever disabled here. When editable it keeps its earlier
			// state.
			if (!editable)
				noSeries.tb.Enabled = false;
			tbAddress.Enabled = editable;
			tbVATNo.Enabled = editable;
			cbxStatus.Enabled = editable;
			tbReference.Enabled = editable;
			pnlAdvanced.Enabled = editable;
			// These checks repeat the storno condition that editable already contains.
			chkCreditNote.Enabled = editable && !isStornofromAnotherInvoice;
			cbxDocType.Enabled = editable && !isStornofromAnotherInvoice;
			tbOrderNo.Enabled = editable;
			// The document date ignores isImported here; the imported block further down disables
			// it.
			dtDocDate.Enabled = !isHistoryMode && !isStornofromAnotherInvoice;
			tbComment.Enabled = editable;
			btnNotes.Enabled = true;
			tbCurrencyRate.Enabled = editable;
			cbxCurrency.Enabled = editable;
			// For manual numbers, editing the number also requires accountant rights.
			if (isManualNumber)
				btnEditNumber.Enabled = !isHistoryMode && GV.gv.UserData.IsAccountant;
			else
				btnEditNumber.Enabled = !isHistoryMode;
			// Currency rate correction is offered only in history mode, to accountants, and only
			// when the selected currency value is above 0.
			btnCurrencyRate.Enabled = isHistoryMode && GV.gv.UserData.IsAccountant && Functions.ComboSelValue(cbxCurrency) > 0;
			btnAddLine.Enabled = !isHistoryMode;
			btnDeductAdvance.Enabled = !isHistoryMode && !IsAdvance;
			// This second assignment of tbCurrencyRate decides its final state, so only history
			// mode matters for it.
			tbCurrencyRate.Enabled = !isHistoryMode;

			// Stock-related grid columns follow IsForStock, and two column groups switch according
			// to whether the invoice is simple.
			grdLines.Columns[AppGlobals.Strings.Get(2349615)].Visible = IsForStock;
			grdLines.Columns[AppGlobals.Strings.Get(2349590)].Visible = IsForStock;
			grdLines.Columns[AppGlobals.Strings.Get(4049387)].Visible = IsForStock;
			grdLines.Columns[AppGlobals.Strings.Get(2695419)].Visible = IsForStock;
			grdLines.Columns[AppGlobals.Strings.Get(2186045)].Visible = !isSimpleInvoice;
			grdLines.Columns[AppGlobals.Strings.Get(2186112)].Visible = isSimpleInvoice;
			grdLines.Columns[AppGlobals.Strings.Get(415967)].Visible = !isSimpleInvoice;
			grdLines.Columns[AppGlobals.Strings.Get(416170)].Visible = !isSimpleInvoice;

			// Stock invoices swap the document type combo for the stock operation combo. The
			// document type combo is also disabled, because ApplyEditState may have enabled it
			// above.
			cbxDocType.Visible = !IsForStock;
			lblDocType.Visible = !IsForStock;
			cbxStockOperation.Visible = IsForStock;
			cbxStockOperation.Enabled = !isHistoryMode;
			if (IsForStock)
			{
				cbxDocType.Enabled = false;
			}
			lblStockOperation.Visible = IsForStock;
			pnlStockInfo.Visible = IsForStock;
			lblStockInfo.Visible = IsForStock;

			// Imported invoices lose line editing, the document date, the bank account and the OK
			// button, whatever the earlier assignments set.
			if (isImported)
			{
				btnAddLine.Enabled = false;
				btnDeductAdvance.Enabled = false;
				btnEditLine.Enabled = false;
				btnDeleteLine.Enabled = false;
				dtDocDate.Enabled = false;
				btnOK.Enabled = false;
				cbxBankAccount.Enabled = false;
			}
			// Verification is only ever disabled here, for users without the verify right.
			if (!GV.gv.UserData.User_CanVerifyDocs)
				btnVerify.Enabled = false;
		}
	}
}
