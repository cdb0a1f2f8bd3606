/*
 * Handles currency and partner changes on the sales invoice dialog. A currency change picks a bank
 * account, using the currency's own account if one is found and a fallback query if not. Outside
 * setup, it then looks up an exchange rate. nav_UpdateCurrencyFactor writes that rate to the
 * invoice header, rescales every stored row in one transaction and reloads the grid. The
 * payment-method, posting-group and partner handlers turn SyncGrid off, open a child dialog,
 * refill the matching combo on OK and select the returned recID, then restore SyncGrid and dispose
 * the dialog in finally. Leaving the partner combo with a changed value clears the dependent
 * fields and refills them from columns of the selected partner row.
 */
using System;
using System.Windows.Forms;
using A;
using ima.UserControls;
using ima.MasterData.CompanySpecific;
using DatabaseUtils;
using Utils;
using pComponents;
using System.Data;
using System.Data.Common;
using Ionic.Zip;
using System.Web;
using TDataSetStruct = Utils.Definitions.TDataSetStruct;
using TTransactionStruct = Utils.Definitions.TTransactionStruct;
using TBaseStruct = Utils.Definitions.TBaseStruct;

namespace ima

{
	public partial class dlgSalesInvoiceSimple : Repository.dlgBase
	{
		#region combos
		/// <summary>
		/// The combo value drives three things in order: the visibility of
		/// c07eefb03e30e1c68c1c558926a675546 (shown only for a positive selection), the
		/// bank-account combo, and, unless the form is in setup, the exchange rate and stored
		/// amounts.
		/// </summary>
		void cbxCurrencyCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			c07eefb03e30e1c68c1c558926a675546.Visible = Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0;

			// -1 marks "not found". An empty result makes Rows[0] throw, the empty catch swallows
			// it, and the value stays -1.
			int bankAccountID = -1;
			TDataSetStruct BankAccount = DBUtils.GetDataSet(DBConn.GetConnection(4070776) + Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
			try { bankAccountID = Convert.ToInt32(BankAccount.dataSet.Tables[0].Rows[0][DBConn.GetConnection(2199157)]); }
			catch { }

			// if the currency does not have any assigned bank accounts, use the default bank account instead.
			if (bankAccountID == -1)
			{
				BankAccount = DBUtils.GetDataSet(DBConn.GetConnection(2199058));
				try { bankAccountID = Convert.ToInt32(BankAccount.dataSet.Tables[0].Rows[0][DBConn.GetConnection(2199157)]); }
				catch { }
			}

			// If the second query also returns no row, the bank combo keeps whatever it held
			// before.
			if (bankAccountID != -1)
				Functions.SetComboValue(c34294fcc17b6cc6d7680da5e7b5b2a6b, bankAccountID);

			// During setup the bank account is still chosen, but no rate lookup or database update
			// happens, so loading a record does not rewrite it.
			if (IsFromSetup) return;

			changeCurrencyFactor();
			// changeCurrencyFactor runs first. A Value of -1 on cea1172378a7050b2bc02a5da8f9b1591
			// stops the handler before any rate is read.
			if (cea1172378a7050b2bc02a5da8f9b1591.Value == -1) return;

			// The text box gets the rate through MakeDouble with 4 as its second argument, while
			// the unconverted double is passed on as the factor for the rows.
			double current = Currency.GetExchangeRate(cea1172378a7050b2bc02a5da8f9b1591.Value, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
			cb7dddce15bbe9a8fde7ad901a104872d.Text = Functions.MakeDouble(current, 4);

			nav_UpdateCurrencyFactor(current);
		}

		/// <summary>
		/// Converts the incoming object to a decimal, falling back to 1. It then reads the rows
		/// tied to recID, updates the header, updates each of those rows and commits. Any exception
		/// rolls back and is only written to the log, so the user gets no message.
		/// </summary>
		private void nav_UpdateCurrencyFactor(object currencyFactor)
		{
			Decimal factor = FinFunc.GetObjValDecimal(currencyFactor, 1, false);
			try
			{
				// The rows are read before BeginTransaction, so the values scaled below are the
				// ones stored before this update.
				TDataSetStruct ds = DBUtils.GetDataSet(DBConn.GetConnection(4070914) + recID);

				TTransactionStruct trans = DBUtils.BeginTransaction();
				DbCommand command = DBUtils.CommandUpdate();

				// The header update sets the currency through GetDBParamInt32BiggerThan0 and the
				// rate from the text box's Text, not from factor.
				command.CommandText = DBConn.GetConnection(4070999) + recID;

				command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBConn.GetConnection(1402339), Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7)));
				command.Parameters.Add(DBUtils.GetDBParamDecimal(DBConn.GetConnection(1402259), cb7dddce15bbe9a8fde7ad901a104872d.Text));
				command.Transaction = DBUtils.dbTransaction;
				int execCount = command.ExecuteNonQuery();

				// The same command is reused for the per-row statement, so Parameters.Clear in the
				// loop is required. Without it, the header parameters and the previous row's would
				// still be attached.
				command.CommandText = DBConn.GetConnection(4071221);

				foreach (DataRow row in ds.dataSet.Tables[0].Rows)
				{
					command.Parameters.Clear();

					// Each of the six decimals is that row's source column passed through
					// MakeDecimalForInvoices with the factor. The Int32 parameter after them ties
					// the update to the row's own id column.
					command.Parameters.Add(DBUtils.GetDBParamDecimal(DBConn.GetConnection(1407085), Functions.MakeDecimalForInvoices(row[DBConn.GetConnection(2186045)], true, factor)));
					command.Parameters.Add(DBUtils.GetDBParamDecimal(DBConn.GetConnection(1407561), Functions.MakeDecimalForInvoices(row[DBConn.GetConnection(2186112)], true, factor)));
					command.Parameters.Add(DBUtils.GetDBParamDecimal(DBConn.GetConnection(1407365), Functions.MakeDecimalForInvoices(row[DBConn.GetConnection(2361544)], true, factor)));
					command.Parameters.Add(DBUtils.GetDBParamDecimal(DBConn.GetConnection(1407421), Functions.MakeDecimalForInvoices(row[DBConn.GetConnection(2361563)], true, factor)));
					command.Parameters.Add(DBUtils.GetDBParamDecimal(DBConn.GetConnection(1407487), Functions.MakeDecimalForInvoices(row[DBConn.GetConnection(2361451)], true, factor)));
					command.Parameters.Add(DBUtils.GetDBParamDecimal(DBConn.GetConnection(1407224), Functions.MakeDecimalForInvoices(row[DBConn.GetConnection(2376753)], true, factor)));
					command.Parameters.Add(DBUtils.GetDBParamInt32(DBConn.GetConnection(4071777), row[DBConn.GetConnection(1174246)]));
					command.Transaction = DBUtils.dbTransaction;
					command.ExecuteNonQuery();
				}

				// Commit only happens after every row succeeded. A failure on any row jumps to the
				// catch, which also rolls back the header update.
				DBUtils.Commit();

				// The reload comes after the commit so the grid shows the stored values,
				// positioned at the current ID of c10477cdb3a5534b376dd469833a22afb.
				bool ok = SqlReloadAndLocate_SAITable_reset(c10477cdb3a5534b376dd469833a22afb.CurrentID);
			}
			#region exception code
			catch (Exception ex)
			{
				TBaseStruct t = DBUtils.Rollback();
				FileUtils.WriteInLogIMA(DBConn.GetConnection(4071790) + ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Opens dlgPaymentMethod for the selected payment code, or with -1 when the sender is
		/// cd9421437057cd1ced015fb6d5b439b0f. Only a reci other than -1 is locked, and finally
		/// unlocks under the same condition.
		/// </summary>
		private void modVendorPaymentMethodCode(object sender, System.EventArgs e)
		{
			dlgPaymentMethod dlg = new dlgPaymentMethod();
			int reci=Functions.ComboSelValue(cbxPaymentCode);
			if (sender == cd9421437057cd1ced015fb6d5b439b0f) reci = -1;
			try
			{
				if (reci!= -1)
				{
					// If the record is already locked, the handler returns without a message.
					// finally still runs and restores SyncGrid.
					if (Locking.IsRecordLocked(DBConn.GetConnection(2145919), reci))
						return;

					Locking.LockRecord(DBConn.GetConnection(2145919), reci);
				}

				SyncGrid = false;
				// A Setup result of 0 shows the dialog and -1 shows the insert error. Any other
				// value does nothing.
				int setupResult = dlg.Setup(reci);

				if (setupResult == 0)
				{
					DialogResult res = dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						// The combo is refilled before dlg.recID is selected, so a record created
						// in the dialog is in the list when it is chosen.
						Functions.FillCombo(cbxPaymentCode, DBConn.GetConnection(1486614),
							DBConn.GetConnection(2133316), DBConn.GetConnection(2135009),
							false, true);

						cbxPaymentCode.SelectedValue = dlg.recID;
					}
				}
				else if (setupResult == -1)
					Functions.ShowInsertError();
			}
			#region exception code
			catch (Exception ex)
			{
				gf.pMessage(DBConn.GetConnection(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(DBConn.GetConnection(4071869) + ex.Message);
			}
			#endregion
			finally
			{
				if (reci != -1)
				{
					Locking.UnlockOwnRecord(DBConn.GetConnection(2145919), reci);
				}
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Follows the payment-method flow, but always calls Setup(-1) and locks nothing.
		/// </summary>
		private void modVendorPostingGroup(object sender, System.EventArgs e)
		{
			dlgVendorPostingGroup dlg = new dlgVendorPostingGroup();

			try
			{
				SyncGrid = false;
				int setupResult = dlg.Setup(-1);

				if (setupResult == 0)
				{
					DialogResult res = dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						Functions.FillCombo(c1075e656c89b11bd5cb3dc379a0094b8, DBConn.GetConnection(1246212),
							DBConn.GetConnection(1246225),
							DBConn.GetConnection(4071942),
							false, true);

						c1075e656c89b11bd5cb3dc379a0094b8.SelectedValue = dlg.recID;
					}
				}
				else if (setupResult == -1)
					Functions.ShowInsertError();
			}
			#region exception code
			catch (Exception ex)
			{
				gf.pMessage(DBConn.GetConnection(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(DBConn.GetConnection(4072144) + ex.Message);
			}
			#endregion
			finally
			{
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Opens dlgPartnerSimple with Setup(-1), sets disableManualAddress after Setup, and
		/// presets the partner type to customer only when Setup returned 0. A result of -2 shows a
		/// warning and -1 shows the insert error.
		/// </summary>
		private void modPartner(object sender, System.EventArgs e)
		{
			ima.MasterData.CompanySpecific.dlgPartnerSimple dlg = new ima.MasterData.CompanySpecific.dlgPartnerSimple();

			try
			{
				SyncGrid = false;
				int setupResult = dlg.Setup(-1);
				dlg.disableManualAddress = true;

				if (setupResult == 0)
				{
					dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();

					dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(43006),
							DBConn.GetConnection(190220), Functions.GetPartnerListWithNumber(false,true,false).dataSet,
							false, true);

                        cc816fbda9b4448bc4120b1d95ad47115.SelectedValue = dlg.recID;

						//alt som skal gjøres slik at partner kommer på plass i feltene.
						c328b2a9910ed04a97f014dd63354287a = "";

						// Clearing c328b2a9910ed04a97f014dd63354287a first makes the comparison in
						// cbxVendorNo_Leave differ, so the partner's defaults are loaded even if
						// the same ID was already selected.
						cbxVendorNo_Leave(null, null);
                        pMultiColumnCombo1_Validated(null, null);
					}
				}
				else if (setupResult == -2)
				{
					DialogResult dResult = gf.pMessage(DBConn.GetConnection(45542), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				}
				else if (setupResult == -1)
					Functions.ShowInsertError();
			}
			#region exception code
			catch (Exception ex)
			{
				DialogResult dResult = gf.pMessage(DBConn.GetConnection(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(DBConn.GetConnection(2669988) + ex.Message);
			}
			#endregion
			finally
			{
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Prints only after Save(true, true) succeeds. A new record whose document number text is
		/// still empty gets DelRecOnExit set before printing.
		/// </summary>
		private void tsm_partnerElemClicked(object sender, EventArgs e)
		{
			bool ok = Save(true, true);
			if (!ok)
				return;

			if (ucDocNumber.tb.Text.Length == 0 && IsNew == true)
				DelRecOnExit = true;

			bool ok2 = PrintReports.PrintSalesInvoice(recID, true, c7cfdb51f9b06f677da3a7b0afbade0b4, true, isReceipt, Control.ModifierKeys, false, true, false);
		}
		#endregion

		#region Lines-grid

		/// <summary>
		/// Empty text returns 1, and a Value that Convert.ToDecimal rejects also leaves 1 because
		/// the catch is empty. Otherwise the converted Value is returned, so 9.5 gives 9.5m.
		/// </summary>
		private decimal GetCurFactor()
		{
			decimal factor = 1;
			if (cb7dddce15bbe9a8fde7ad901a104872d.Text.Length == 0)
				return 1;

			try
			{
				factor = Convert.ToDecimal(cb7dddce15bbe9a8fde7ad901a104872d.Value);
			}
			catch { }

			return factor;
		}

		private void gDocumentLines_RightClick(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Returns when the row's id cell is missing or not an int (-1). When
		/// c7cfdb51f9b06f677da3a7b0afbade0b4 is true, the history dialog always opens: by the
		/// second cell's value if it holds one, otherwise by tId. When it is false, a DBNull second
		/// cell opens dlgDeliveryLineStockLink for the row, and any other value opens the history
		/// dialog.
		/// </summary>
		private void gDocumentLines_RightMouseDown_OpenDeliveryLineStockLinkForm(DataGridViewRow rightSelectedRow2)
		{
			int tId = FinFunc.GetObjValInt(rightSelectedRow2.Cells[DBConn.GetConnection(1174246)].Value, -1);

			if (tId == -1)
				return;

			if (c7cfdb51f9b06f677da3a7b0afbade0b4)
			{
				dlgDeliveryLineStockLink_History dlg = new dlgDeliveryLineStockLink_History();

				if (rightSelectedRow2.Cells[DBConn.GetConnection(2362130)].Value == null || rightSelectedRow2.Cells[DBConn.GetConnection(2362130)].Value == DBNull.Value)
					dlg.Setup(-1, tId);
				else
					dlg.Setup(Convert.ToInt32(rightSelectedRow2.Cells[DBConn.GetConnection(2362130)].Value), -1);

				dlg.ShowDialog();
				dlg.Dispose();
			}
			else
			{
				if (rightSelectedRow2.Cells[DBConn.GetConnection(2362130)].Value == DBNull.Value)
				{
					dlgDeliveryLineStockLink dlg = new dlgDeliveryLineStockLink();

					dlg.Setup(-1, tId, -1, true, Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed));
					DialogResult dlgResult = dlg.ShowDialog();

					dlg.Dispose();
				}
				else
				{
					dlgDeliveryLineStockLink_History dlg = new dlgDeliveryLineStockLink_History();

					dlg.Setup(Convert.ToInt32(rightSelectedRow2.Cells[DBConn.GetConnection(2362130)].Value), -1);

					DialogResult dlgResult = dlg.ShowDialog();

					dlg.Dispose();
				}
			}
		}
		#endregion

		/// <summary>
		/// Edits the selected partner. Nothing happens for an ID of 0 or less, or when the partner
		/// record is already locked. Unlike modPartner, any Setup result other than 0 or -2 shows
		/// the insert error.
		/// </summary>
		private void openPartner(object sender, System.EventArgs e)
		{
			int partnerId = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);

			if (partnerId <= 0)
				return;

			ima.MasterData.CompanySpecific.dlgPartnerSimple dlg = new ima.MasterData.CompanySpecific.dlgPartnerSimple();

			try
			{
				if (Locking.IsRecordLocked(DBConn.GetConnection(13028), partnerId))
					return;

				bool locked = Locking.LockRecord(DBConn.GetConnection(13028), partnerId);
				int setupResult = dlg.Setup(partnerId);

				if (setupResult == 0)
				{
					dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(43006),
							DBConn.GetConnection(190220), Functions.GetPartnerListWithNumber(false, true, false).dataSet,
							false, true);

						cc816fbda9b4448bc4120b1d95ad47115.SelectedValue = dlg.recID;

						// Clearing this string makes cbxVendorNo_Leave treat the partner as
						// changed, so the edited partner's data is loaded into the form.
						c328b2a9910ed04a97f014dd63354287a = "";

						cbxVendorNo_Leave(null, null);
						pMultiColumnCombo1_Validated(null, null);
					}
				}
				else if (setupResult == -2)
				{
					DialogResult dResult = gf.pMessage(DBConn.GetConnection(45542), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				}
				else
					Functions.ShowInsertError();
			}
			#region exception code
			catch (Exception ex)
			{
				gf.pMessage(DBConn.GetConnection(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(DBConn.GetConnection(2670075) + ex.Message);
			}
			#endregion
			finally
			{
				// finally runs on every path after the ID check, including the early return for a
				// locked record.
				Locking.UnlockOwnRecord(DBConn.GetConnection(13028), partnerId);
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Both controls are enabled only for a positive partner ID, so -1 or 0 disables them.
		/// </summary>
		private void cbxPartner_SelectedIndexChanged(object sender, EventArgs e)
		{
			int partnerId = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
			c96922c5ee72f968d9ad6d72dc85a7124.Enabled = partnerId > 0;
			c2d389fe065a2e726fe91edcf94b88a1f.Enabled = partnerId > 0;
		}

		/// <summary>
		/// Ignored during setup. Otherwise it runs updateForPostingDate, then recalculates the due
		/// date: the default method when SettMain_DueDateCalcFrom is 0, the alternative method for
		/// any other value.
		/// </summary>
		private void dtpPostingDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (IsFromSetup) return;

			updateForPostingDate();

			if (SettingsFromDB.SettMain_DueDateCalcFrom == 0)
				setDueDateDefault(null, null);
			else
				setDueDateAlternative(null, null);
		}

		/// <summary>
		/// Runs only when the selected partner ID, as a string, differs from
		/// c328b2a9910ed04a97f014dd63354287a. Nothing here updates that string, so callers clear it
		/// to force a reload. Rows[0] of the recID query is read without a check, so the query must
		/// return a row.
		/// </summary>
		public void cbxVendorNo_Leave(object sender, System.EventArgs e)
		{
			if (c328b2a9910ed04a97f014dd63354287a != Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115).ToString())
			{
				int partnerRecId = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
				TDataSetStruct ds = DBUtils.GetDataSet(DBConn.GetConnection(4050521) + recID);

				// When that column holds an int, an SQL statement is run for recID and
				// c374c98e176c77cc2bb8fa11123a58413 is cleared.
				if (FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][DBConn.GetConnection(2434186)], -1) != -1)
				{
					DBUtils.RunOneSQLwException(DBConn.GetConnection(4072233) + recID, true);

					c374c98e176c77cc2bb8fa11123a58413 = "";
				}

				// Address combos are reloaded for partnerRecId before the -1 check below, so they
				// are reset even when no partner is selected.
				Contact.SetAddressCombo(cbxInvoiceAddress, partnerRecId, true, true, Contact.AddressType.invoice);
				Contact.SetAddressCombo(c8e4c7759597b57cc41aef720892ea2c7, partnerRecId, true, true, Contact.AddressType.payer);
				Contact.SetAddressCombo(cbDeliveryAddress, partnerRecId, true, true, Contact.AddressType.send);
				Contact.SetAddressCombo(cbxDeliveryAddress, partnerRecId, true, true, Contact.AddressType.delivery);

				c6fcd887bda7da15570f0b33a6a28f8d0.Text = "";
				c2aa22b59d1a900b98d38d21fa53daf9b.Text = "";

				// The payment code is kept for receipts, and the currency is kept when
				// IsFromHotelEvent is set. Those same cases are also skipped when the fields are
				// refilled below.
				if (!isReceipt)
					cbxPaymentCode.SelectedIndex = -1;

				c1075e656c89b11bd5cb3dc379a0094b8.SelectedIndex = -1;

				if (!IsFromHotelEvent)
					c054c755676f0ec5a8be23d80cffc8cd7.SelectedIndex = -1;

				c7e497be6c882fa6c2a27b8715c59486a = false;
				c6fcdf9e6636b56f0c34007990092f32c = "";
				if (partnerRecId != -1)
				{
					c6fcd887bda7da15570f0b33a6a28f8d0.Text = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(3138), DBConn.GetConnection(43006));
					c2aa22b59d1a900b98d38d21fa53daf9b.Text = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(1207802), DBConn.GetConnection(43006));
					// Falls back to a second partner column when the first gives an empty string.
					if (c2aa22b59d1a900b98d38d21fa53daf9b.Text == "")
						c2aa22b59d1a900b98d38d21fa53daf9b.Text = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(792518), DBConn.GetConnection(43006));
					cbxPayTerms.SelectedIndex = -1;

					// The pay terms are cleared and then set from the partner row before
					// setDueDateIfPayterms runs, so the due date sees the partner's pay terms.
					Functions.SetComboValue(cbxPayTerms,
						FinFunc.GetObjValInt(
						Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(1245803), DBConn.GetConnection(43006)), -1));

					setDueDateIfPayterms();

					if (!isReceipt)
					{
						// The partner's payment code is used when it converts to an int other than
						// -1. Otherwise A.rec72.Invoice is selected.
						if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(1402407), DBConn.GetConnection(43006)), -1) != -1)
							Functions.SetComboValue(cbxPaymentCode, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(1402407), DBConn.GetConnection(43006)), -1));
						else
							Functions.SetComboValue(cbxPaymentCode, A.rec72.Invoice);
					}

					Functions.SetComboValue(c1075e656c89b11bd5cb3dc379a0094b8, FinFunc.GetObjValInt(
						Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(1245700), DBConn.GetConnection(43006)), -1));

					// The currency comes from the partner only when
					// cda4b36095d7bca7e3233aaf84ec832fe is true and the form is not from a hotel
					// event.
					if (cda4b36095d7bca7e3233aaf84ec832fe && !IsFromHotelEvent)
						Functions.SetComboValue(c054c755676f0ec5a8be23d80cffc8cd7, FinFunc.GetObjValInt(
							Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(1245770), DBConn.GetConnection(43006)), -1));

					// This flag becomes true only when the partner column equals a fixed string
					// from DBConn.GetConnection. It was reset to false above, so a missing partner
					// leaves it false.
					c7e497be6c882fa6c2a27b8715c59486a = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(1245336), DBConn.GetConnection(43006)) == DBConn.GetConnection(10099);
					c6fcdf9e6636b56f0c34007990092f32c = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, DBConn.GetConnection(2145859), DBConn.GetConnection(43006));
				}
			}
		}

        void pTextBox11_Leave(object sender, System.EventArgs e)
        {
        }
	}
}
