using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using A;
using DatabaseUtils;
using GV;
using ima.UserControls;
using pComponents;
using Repository;
using Utils.Definitions;

namespace ima
{
	public partial class dlgPurchaseInvoiceSimple : dlgBase
	{
		/// <summary>
		/// Prepares the dialog for one purchase invoice and returns 0 on success or -1 on any
		/// failure. An id of -1 inserts and commits a new draft row before the form is shown, so a
		/// later failure leaves that row in the database unless the exit path deletes it.
		/// </summary>
		public int Setup(int id, bool hasStock = false)
		{
			ce36538b0c77c5b1ed40adcdd71b1af07.Text = GV.gv.Rs.MainCurrencySymbol;
			recID = id;
			if (id == -1)
			{
				isStockInvoice = hasStock;
				c2a24dad98b8f378e18b0060f46b5611f = false;
				c11bf4c5035c6157e51d570adbdbaa4a1 = false;
			}
			else
			{
				// Reads the three flags of an existing record; this assumes the query returns
				// exactly one row, and an empty result throws here, outside the try block, so the
				// caller sees the exception instead of -1.
				var dd = DatabaseUtils.DBUtils.GetDataSet(A.Cls_A.GetString(4997250) + id);
				isStockInvoice = dd.dataSet.Tables[0].Rows[0][A.Cls_A.GetString(2982468)].ToString() == GV.gv.TrueText;
				c2a24dad98b8f378e18b0060f46b5611f = dd.dataSet.Tables[0].Rows[0][A.Cls_A.GetString(463171)].ToString() == GV.gv.TrueText;
				c11bf4c5035c6157e51d570adbdbaa4a1 = dd.dataSet.Tables[0].Rows[0][A.Cls_A.GetString(3302873)].ToString() == GV.gv.TrueText;
			}
			// The field set from hasStock is set for existing records too, so the grid columns it
			// drives follow the caller's argument, not the stored record.
			invoiceHasStock = hasStock;
			SetupToolControls();
			// Set before SetupDialog and the combo fills so that change handlers raised during
			// loading can tell they run from setup; the finally block clears it on every exit
			// path.
			IsFromSetup = true;
			cdd71343b03b6d538f159c451691a1865.Text = "";
			SetupDialog();

			c0ef5eead6288f0cb837750732c8039f2.Visible = isStockInvoice;
			// This item shows only for a stock invoice that is neither in the closed state read
			// above nor built from a delivery letter; the next item covers the opposite case, and
			// for accountants only.
			c9f47843518175b14bef75407dae99974.Visible = isStockInvoice && !c11bf4c5035c6157e51d570adbdbaa4a1 && !IsFromDeliveryLetter;
			c9ef1e67b36384e370d36191d41c7047c.Visible = GV.gv.UserData.IsAccountant && (!isStockInvoice || (isStockInvoice && (c11bf4c5035c6157e51d570adbdbaa4a1 || IsFromDeliveryLetter)));

			cbcd8201878120dc8049c3150c2f9e429.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;
			cfb6b8dc730e59daeb770e47730914d6f.Visible = SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders;
			c99163a271b2f6811532cf3e272099d6b.Visible = SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders;
			c3f3b4dbaa75df5f49c94758565abf20f.Visible = SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders;
			c709d82da6a8fc87e984c22ad07bb0e6b.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;
			ceb7765f257539ae54404d639a2290852.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;

			try
			{
				SysEnums.Fill_PurchaseInvoice_Status(c20c68629e601a86d222a6b326d60be5d, false, true);
				Functions.FillMultiColumnCombo(cbSupplier, A.Cls_A.GetString(43006), A.Cls_A.GetString(3138), Functions.GetPartnerListWithNumber(true, false, true).dataSet, false, true);

				if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
					Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429, A.Cls_A.GetString(167901), A.Cls_A.GetString(167922), A.DD.Pos_place.dataSet.Copy(), false, true);

				if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders)
					Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, A.Cls_A.GetString(175741), A.Cls_A.GetString(175752), A.DD.CRMePlan.dataSet.Copy(), false, true);

				// A user bound to one spend place gets it preselected and locked. This runs even
				// when the spend-place setting is off, and then it fills a hidden combo.
				if (GV.gv.UserData.SpendPlaceID != -1)
				{
					Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, GV.gv.UserData.SpendPlaceID);
					cbcd8201878120dc8049c3150c2f9e429.Enabled = false;
				}

				Functions.FillCombo(ce7f23c7ddd66f93e549ceff4a7008281, A.Cls_A.GetString(1486614), A.Cls_A.GetString(2133316), A.Cls_A.GetString(2135009), false, true);

				Functions.FillCombo(c054c755676f0ec5a8be23d80cffc8cd7, A.Cls_A.GetString(167669), A.Cls_A.GetString(167692), A.Cls_A.GetString(2249151), false, true);

				Functions.FillCombo(c1075e656c89b11bd5cb3dc379a0094b8, A.Cls_A.GetString(1246212), A.Cls_A.GetString(1246225), A.Cls_A.GetString(4997416), false, true);

				SysEnums.Fill_InvoiceDocType(cbInvoiceDocType, false, false, false, false);
				if (GV.gv.UserData.isSupport)
				{
					// Support users get an unfiltered list; everyone else gets one filtered by
					// their user ID and this record's ID, which is still -1 for a new invoice at
					// this point.
					Functions.FillMultiColumnCombo(c5056395f5b7ade3b608fdea5a31215ed, A.Cls_A.GetString(2523635), A.Cls_A.GetString(2342406), string.Format(A.Cls_A.GetString(3496990)), false, true, new string[] { A.Cls_A.GetString(2636676) });
				}
				else
				{
					Functions.FillMultiColumnCombo(c5056395f5b7ade3b608fdea5a31215ed, A.Cls_A.GetString(2523635), A.Cls_A.GetString(2342406), string.Format(A.Cls_A.GetString(4998342), GV.gv.UserData.ID, recID), false, true, new string[] { A.Cls_A.GetString(2636676) });
				}

				// Must run after the combos are filled, because several enabled states depend on
				// the selected value of c054c755676f0ec5a8be23d80cffc8cd7.
				setupControls();
				ucDocNumber.Setup(NoSeriesNew.DocType.purchaseinvoice);

				if (recID == -1)
				{
					cce8c38d0ae46be3517a219342edc5ca0.Visible = false;
					ca5ef3aca90174caa72a115d6bea758d9.Visible = false;
					// The insert uses the shared adapter, connection and transaction. The new key
					// is read before Commit so that it comes from the same transaction.
					DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
					DbCommand commAdd = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;
					commAdd.CommandText = A.Cls_A.GetString(4998954);
					// New drafts always start in the claim status. The same status is selected in
					// the combo below so that the form matches the stored row.
					commAdd.Parameters.Add(DBUtils.GetDBParamString(A.Cls_A.GetString(2515252), SysEnums.sePurchaseInvoice_Status.claim.ToString()));
					commAdd.Parameters.Add(DBUtils.GetDBParamBool(A.Cls_A.GetString(4999462), isStockInvoice));
					// The same flag is bound to two different columns.
					commAdd.Parameters.Add(DBUtils.GetDBParamBool(A.Cls_A.GetString(4999487), IsFromDeliveryLetter));
					commAdd.Parameters.Add(DBUtils.GetDBParamBool(A.Cls_A.GetString(4999536), IsFromDeliveryLetter));
					commAdd.Parameters.Add(DBUtils.GetDBParamBool(A.Cls_A.GetString(4999567), invoiceHasStock));
					commAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.Cls_A.GetString(3434628), GV.gv.UserData.ID));
					TTransactionStruct trans = DBUtils.BeginTransaction();
					commAdd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
					commAdd.ExecuteNonQuery();
					recID = DatabaseUtils.DBUtils.ReturnPK(A.Cls_A.GetString(613408), A.Cls_A.GetString(95735));

					DBUtils.Commit();

					// doTabPages gets 0 for a new record and -1 for an existing one. It is skipped
					// entirely when the invoice comes from a delivery letter.
					int PKNumber = 0;
					if (!IsFromDeliveryLetter)
					{
						if (!doTabPages(PKNumber))
						{
							return -1;
						}
					}

					// From here the draft is marked for deletion on exit, so a dialog that is
					// cancelled does not leave an empty invoice behind. An earlier return with -1
					// does not set this flag.
					DelRecOnExit = true;
					c20c68629e601a86d222a6b326d60be5d.SelectedValue = SysEnums.sePurchaseInvoice_Status.claim.ToString();
					dtpDocDate.Value = GV.gv.ServerDate.date_int;
					cb3690421d2c531b5adc687b7fe286409.Value = GV.gv.ServerDate.date_int;
					cea1172378a7050b2bc02a5da8f9b1591.Value = GV.gv.ServerDate.date_int;
					c7e3002d078529ab8c10d5421f9893a5b.Value = GV.gv.ServerDate.date_int;

					// Draws a new number for the server's current year, not the local clock's
					// year, so numbering stays consistent across clients.
					ucDocNumber.NewNumber(GV.gv.ServerDate.date.Year, -2);
					isNewRecord = true;
				}
				else
				{
					TDataSetStruct rd = get_sql_dg_getPurchaseInvoice();
					// A nonzero result means the load failed. The method returns -1 without
					// touching the form further.
					if (rd.BasePackage.Result != 0)
					{
						return -1;
					}
					DataRow r = rd.dataSet.Tables[0].Rows[0];
					dlgPurchaseInvoiceSimple_OnDSClick(r);
					if (!doTabPages(-1))
					{
						return -1;
					}
					// The column can be NULL, and then the field keeps its previous value.
					if (r[A.Cls_A.GetString(4999600)] != DBNull.Value)
					{
						c345862dbda8ad0db8e3cb17174e4867e = Convert.ToInt32(r[A.Cls_A.GetString(4999600)]);
					}
					// Redundant with line 40, because the finally block still resets the flag
					// after this.
					IsFromSetup = true;
					c7fb6ce1feb9289fa270ec089bde4dc58.Focus();
				}
				doTotals();
				updateControls();
				return 0;
			}
			catch (Exception x)
			{
				FileUtils.WriteInLogIMA(A.Cls_A.GetString(4999637) + x.Message);
				// A rollback is attempted on every exception, even when no transaction was opened
				// or it was already committed.
				TBaseStruct transBase = DBUtils.Rollback();
				return -1;
			}
			finally
			{
				IsFromSetup = false;
			}
		}

		private TDataSetStruct get_sql_dg_getPurchaseInvoice()
		{
			TDataSetStruct rd = new TDataSetStruct();
			// The main database name is spliced into the query, so the record is read across
			// schemas; the lock timeout is used because the query may wait on row locks.
			string sql = A.Cls_A.GetString(4999702) + GV.gv.IMA_MainDBName + A.Cls_A.GetString(5000010) + GV.gv.IMA_MainDBName + A.Cls_A.GetString(5000158) + recID;
			rd = DBUtils.GetDataSet(sql, DBUtils.CustomCommandTimeOut_Lock);
			return rd;
		}

		private void setupControls()
		{
			// A record is editable only when none of the closed, reversal or
			// reversal-from-another-invoice states apply. Fields that test only some of these
			// flags stay open in the other states on purpose.
			bool isEditable = !c11bf4c5035c6157e51d570adbdbaa4a1 && !c2a24dad98b8f378e18b0060f46b5611f && !isStornofromAnotherInvoice;
			c11d57241ea205556141cf301843dd0c9.Enabled = c2a24dad98b8f378e18b0060f46b5611f && GV.gv.UserData.IsAccountant && Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0;
			c9ab205d98c3a78d403dd39d51688c23e.Enabled = c2a24dad98b8f378e18b0060f46b5611f;
			c9256075c7df3c450810ffb77d6106a78.Visible = isStockInvoice && !IsFromDeliveryLetter;
			chkMaturity.Enabled = !c2a24dad98b8f378e18b0060f46b5611f && !isStornofromAnotherInvoice;
			c35baedaeb475649a2ed8ad22e44f7407.Enabled = isEditable;
			if (!isEditable)
			{
				ucDocNumber.tb.Enabled = false;
			}
			c0c92e157d072f2367f9cf62b7052d769.Enabled = isEditable;
			bool enableDueDate = true;

			// If any row references this invoice, the due date is locked; this runs a query on
			// every call, including for new records.
			TDataSetStruct p_exists = DBUtils.GetDataSet(string.Format(A.Cls_A.GetString(5000492), recID));
			enableDueDate = p_exists.dataSet.Tables[0].Rows.Count == 0;

			c7fb6ce1feb9289fa270ec089bde4dc58.Enabled = !c2a24dad98b8f378e18b0060f46b5611f && !isStornofromAnotherInvoice ? enableDueDate : false;
			c20c68629e601a86d222a6b326d60be5d.Enabled = isEditable;
			c44a28116450f77f46927a4964df6710d.Enabled = isEditable;
			c89c32839b42ec5e5253d96a051a88afc.Enabled = isEditable;
			ce5ae8cf1b036d6ee56c8e9954de5ece0.Enabled = !c2a24dad98b8f378e18b0060f46b5611f && !isStornofromAnotherInvoice;
			cbInvoiceDocType.Enabled = isEditable && !isStornofromAnotherInvoice;
			c609abf990ef089fd200e67bc4d46f261.Enabled = isEditable;
			dtpDocDate.Enabled = !c2a24dad98b8f378e18b0060f46b5611f && !isStornofromAnotherInvoice;
			c1c10ed0b232e52fd385372dc8fdcead9.Enabled = isEditable;
			c054c755676f0ec5a8be23d80cffc8cd7.Enabled = isEditable;
			cb7dddce15bbe9a8fde7ad901a104872d.Enabled = isEditable;
			c1075e656c89b11bd5cb3dc379a0094b8.Enabled = !c2a24dad98b8f378e18b0060f46b5611f;
			c3cdf6f94d4f44c27aa365199ed158b00.Enabled = !c2a24dad98b8f378e18b0060f46b5611f;
			c1c10ed0b232e52fd385372dc8fdcead9.Visible = !IsFromDeliveryLetter;
			c44f2d4945b3faf1549c0e75a4eadf9b6.Enabled = isEditable;
			c054c755676f0ec5a8be23d80cffc8cd7.Enabled = isEditable;
			c060feae08f15540ff8dfabefa4b7f9cb.Enabled = !c2a24dad98b8f378e18b0060f46b5611f;
			c97d3c0cf0a9455548b17a11f6c42adab.Enabled = !c2a24dad98b8f378e18b0060f46b5611f;
			// Grid columns are looked up by name, and a missing column throws; the empty catch
			// skips the rest of the block, so later columns in the same block keep their previous
			// visibility.
			try
			{
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(2349615)].Visible = isStockInvoice;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(2695419)].Visible = IsFromDeliveryLetter;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(1581699)].Visible = isStockInvoice;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(2775113)].Visible = isStockInvoice;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(3313275)].Visible = isStockInvoice;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(3313088)].Visible = isStockInvoice;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(3313149)].Visible = isStockInvoice;
			}
			catch
			{
			}
			cbInvoiceDocType.Visible = !isStockInvoice;
			c0ec90f947f26da7690ec63e5b7ba7694.Visible = !isStockInvoice;
			c9ef1e67b36384e370d36191d41c7047c.Enabled = !c2a24dad98b8f378e18b0060f46b5611f;
			cf53b5e5bc69d741a27237cc79bd41ca3.Visible = IsFromDeliveryLetter;
			cf53b5e5bc69d741a27237cc79bd41ca3.Enabled = !c2a24dad98b8f378e18b0060f46b5611f;
			btnNewRow.Enabled = !c2a24dad98b8f378e18b0060f46b5611f && !isStornofromAnotherInvoice;
			c02762bc347c943986fd973c4092036c0.Enabled = false;
			btnDeleteRow.Enabled = false;
			try
			{
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(267737)].Visible = invoiceHasStock;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(2346582)].Visible = invoiceHasStock;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(2186045)].Visible = invoiceHasStock;
				c10477cdb3a5534b376dd469833a22afb.Columns[A.Cls_A.GetString(2186195)].Visible = Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0 && invoiceHasStock;
			}
			catch
			{
			}
			c0ffa4ed69f933c86558a64e8ae314c17.Visible = isStockInvoice && !IsFromDeliveryLetter;
			c6525fe83df5369555a33a66b62e24de9.Visible = isStockInvoice && !IsFromDeliveryLetter;
			tbItemSearch.Visible = isStockInvoice && !IsFromDeliveryLetter;

			// The verify control is only ever disabled here, never re-enabled, so its enabled
			// state for permitted users comes from elsewhere.
			if (!GV.gv.UserData.User_CanVerifyDocs)
				cdef6560552ca8c72237319d7eb3221be.Enabled = false;
		}

		/// <summary>
		/// The line buttons follow the user's rights: new (cbbd9951…), edit (c02762bc…) and delete
		/// (cc91c151…); the grid and the tool strips take the main language.
		/// </summary>
		private void SetupToolControls()
		{
			btnNewRow.Enabled = GV.gv.pageRight.canInsert;
			c02762bc347c943986fd973c4092036c0.Enabled = GV.gv.pageRight.canEdit;
			btnDeleteRow.Enabled = GV.gv.pageRight.canDelete;
			c10477cdb3a5534b376dd469833a22afb.Language = global::Utils.pLanguageClass.lngMain;
			caee7bcb01d54f4f962cc5e3bc04a32f4.Language = global::Utils.pLanguageClass.lngMain;
		}

		/// <summary>
		/// Clears what a previous record left: the totals and the line grids.
		/// </summary>
		private void SetupDialog()
		{
			ClearInfoTotal();
			c10477cdb3a5534b376dd469833a22afb.DataSource = null;
			caee7bcb01d54f4f962cc5e3bc04a32f4.DataSource = null;
		}

		/// <summary>
		/// Loads the tabs of the record: the lines (pkNumber 0 for a new record, -1 for an existing
		/// one: no line to select) and its delivery notes.
		/// </summary>
		private bool doTabPages(int pkNumber)
		{
			if (!ReloadLines(pkNumber > 0 ? pkNumber : -1))
				return false;
			LoadLines();
			return true;
		}

		/// <summary>
		/// Reloads the invoice lines into the lines grid and selects the line lineID (-1: none).
		/// Returns false when the lines cannot be read.
		/// </summary>
		private bool ReloadLines(int lineID)
		{
			TDataSetStruct lines = DBUtils.GetDataSet("SELECT * FROM purchinvline WHERE purchinvheaderid = " + recID);
			if (lines.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("Loading the purchase invoice lines failed: " + lines.BasePackage.LogMessage);
				return false;
			}
			c10477cdb3a5534b376dd469833a22afb.Setup(lines.dataSet, DBC.purchinvline.id, GV.gv.UserData.HeadersMultiline);
			if (lineID != -1)
				c10477cdb3a5534b376dd469833a22afb.Locate(DBC.purchinvline.id, lineID);
			updateControls();
			return true;
		}

		/// <summary>
		/// Sums the lines of the grid into the total labels: net (TOTALAMOUNT), VAT
		/// (TOTALVATAMOUNT), gross (TOTALAMOUNTINVAT) and quantity, and the net total into sumNetto,
		/// which the save compares with the typed net amount.
		/// </summary>
		private void doTotals()
		{
			decimal net = 0, vat = 0, gross = 0, quantity = 0;
			if (c10477cdb3a5534b376dd469833a22afb.DataSource != null)
			{
				foreach (DataGridViewRow row in c10477cdb3a5534b376dd469833a22afb.Rows)
				{
					if (row.IsNewRow) continue;
					net += LineAmount(row, DBC.purchinvline.totalamount);
					vat += LineAmount(row, DBC.purchinvline.totalvatamount);
					gross += LineAmount(row, DBC.purchinvline.totalamountinvat);
					quantity += LineAmount(row, DBC.purchinvline.quantity);
				}
			}
			sumNetto = Convert.ToDouble(net);
			tbTSum.Text = Functions.MakeDouble(net);
			tbTSumTax.Text = Functions.MakeDouble(vat);
			tbGrandTotal.Text = Functions.MakeDouble(gross);
			tbQty.Text = Functions.MakeDouble(quantity);
		}

		private decimal LineAmount(DataGridViewRow row, string column)
		{
			if (!c10477cdb3a5534b376dd469833a22afb.Columns.Contains(column))
				return 0;
			return FinFunc.GetObjValDecimal(row.Cells[column].Value, 0);
		}

		/// <summary>
		/// The line buttons that act on the current line (edit, delete) are open only while there
		/// is a line and the invoice is not closed (c2a24dad…); the rest follows setupControls.
		/// </summary>
		private void updateControls()
		{
			bool hasLines = c10477cdb3a5534b376dd469833a22afb.Rows.Count > 0;
			c02762bc347c943986fd973c4092036c0.Enabled = hasLines && !c2a24dad98b8f378e18b0060f46b5611f && GV.gv.pageRight.canEdit;
			btnDeleteRow.Enabled = hasLines && !c2a24dad98b8f378e18b0060f46b5611f && GV.gv.pageRight.canDelete;
			btnNewRow.Enabled = !c2a24dad98b8f378e18b0060f46b5611f && !isStornofromAnotherInvoice && GV.gv.pageRight.canInsert;
		}

		/// <summary>
		/// The line buttons' handler: the edit button (c02762bc…) opens the current line, any other
		/// sender a new one; after OK the lines and totals are reloaded on the saved line.
		/// </summary>
		private void EditLine_Click(object sender, EventArgs e)
		{
			int lineID = -1;
			if (sender == c02762bc347c943986fd973c4092036c0)
			{
				if (c10477cdb3a5534b376dd469833a22afb.Rows.Count == 0) return;
				lineID = c10477cdb3a5534b376dd469833a22afb.CurrentID;
			}
			dlgPurchaseLineEdit dlg = new dlgPurchaseLineEdit();
			try
			{
				SyncGrid = false;
				dlg.IsForStock = isStockInvoice;
				dlg.IsCurrency = Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0;
				dlg.Currency = c054c755676f0ec5a8be23d80cffc8cd7.Text;
				dlg.ExchangeRate = InvoiceExchangeRate();
				dlg.PostingDate = cea1172378a7050b2bc02a5da8f9b1591.Value;
				dlg.invoice_posting_date = cea1172378a7050b2bc02a5da8f9b1591.Value;
				dlg.IsHistory = c2a24dad98b8f378e18b0060f46b5611f || isStornofromAnotherInvoice;
				if (dlg.Setup(lineID, recID, "", Functions.ComboSelValue(cbSupplier), "", -1, -1) == 0)
				{
					dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						ReloadLines(dlg.recID);
						doTotals();
					}
				}
				else
					Functions.ShowInsertError();
			}
			finally
			{
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// A line whose stock comes from the invoice itself is booked into the delivery letter
		/// through its stock links.
		/// </summary>
		private bool AddLineToDeliveryLetter(DataRow drLine)
		{
			return AddOneItemInDeliveryLetterByStock(drLine, -1, Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), (int)PubEnums.clEnumDeliveryLetterOperationMethod.cGenerateFrom_PriceDocument);
		}

		/// <summary>
		/// The exchange rate of the invoice (the rate box); an empty box means 1.
		/// </summary>
		private decimal InvoiceExchangeRate()
		{
			return FinFunc.GetObjValDecimal(cb7dddce15bbe9a8fde7ad901a104872d.Text, 1);
		}

		/// <summary>
		/// The tax date left: when it moved (OnTaxDateEnter keeps the old one), the rate of the
		/// currency is read again for the new date and the lines follow it.
		/// </summary>
		private void dateTimePickerAccDate_Leave(object sender, EventArgs e)
		{
			if (sender != null && dateOnEnter == cea1172378a7050b2bc02a5da8f9b1591.Value)
				return;
			cbxCurrency_SelectedValueChanged(sender, e);
		}

		/// <summary>
		/// A change in the lines' data (a new date): the totals are summed again.
		/// </summary>
		private void grid_CellDataChange(object sender, EventArgs e)
		{
			doTotals();
		}

		/// <summary>
		/// The taxation type of a loaded invoice follows its document date and contact, as when
		/// the document date is left; a stored template (read after this) replaces it.
		/// </summary>
		private void void_DSClick_SetDefaultTaxationType()
		{
			if (mtxtDocDate.Value == -1) return;
			cbTaxTemplate.SelectedIndex = FinFunc.GetTaxType(mtxtDocDate.Value, Functions.ComboSelValue(cmbContact)) + 1;
		}

		/// <summary>
		/// Switches the change handlers of the maturity and opening-invoice check boxes off
		/// (false) or on (true).
		/// </summary>
		private void SetCheckBoxCheckedChanged(bool on)
		{
			chkMaturity.CheckedChanged -= OnMaturityCheckedChanged;
			c35baedaeb475649a2ed8ad22e44f7407.CheckedChanged -= OnOpeningInvoiceCheckedChanged;
			if (on)
			{
				chkMaturity.CheckedChanged += OnMaturityCheckedChanged;
				c35baedaeb475649a2ed8ad22e44f7407.CheckedChanged += OnOpeningInvoiceCheckedChanged;
			}
		}

		/// <summary>
		/// Books the cash receipt of the document to its cost account (CostAccountID), in the open
		/// transaction: the amount, the payment method and the document.
		/// </summary>
		private bool InsertInCostAccountForCash()
		{
			try
			{
				DbCommand command = DBUtils.CommandInsert();
				command.CommandText = "INSERT INTO core_cost_account_items (CAI_CID_ID, CAI_GAPT_ID, CAI_AMOUNT, CAI_PMETHOD, CAI_DATE) VALUES (@CAI_CID_ID, @CAI_GAPT_ID, @CAI_AMOUNT, @CAI_PMETHOD, @CAI_DATE)";
				command.Parameters.Add(DBUtils.GetDBParamInt32("CAI_CID_ID", recID));
				command.Parameters.Add(DBUtils.GetDBParamInt32("CAI_GAPT_ID", CostAccountID));
				command.Parameters.Add(DBUtils.GetDBParamDouble("CAI_AMOUNT", txtcashReceiptSum.Text));
				command.Parameters.Add(DBUtils.GetDBParamString("CAI_PMETHOD", Functions.ComboSelValueStr(cbPayment)));
				command.Parameters.Add(DBUtils.GetDBParamDate("CAI_DATE", InvDate.Value));
				command.Transaction = DBUtils.dbTransaction;
				command.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("InsertInCostAccountForCash: " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Shows the currency's rate of the tax date in the rate box (empty for a rate of 1).
		/// </summary>
		private void GetLastExchangeRate()
		{
			if (cea1172378a7050b2bc02a5da8f9b1591.Value == -1) return;
			double rate = Currency.GetExchangeRate(cea1172378a7050b2bc02a5da8f9b1591.Value, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
			cb7dddce15bbe9a8fde7ad901a104872d.Text = rate != 1 ? Functions.MakeDouble(rate, 4) : "";
		}

		/// <summary>
		/// The vendor left (second step): its payment terms become the invoice's terms.
		/// </summary>
		private void comboBoxVendorNo_Leave_2(object sender, EventArgs e)
		{
			if (Functions.ComboSelValue(comboBoxVendorNo) == -1) return;
			Functions.SetComboValue(cmbTerms, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(comboBoxVendorNo, "PaymentTermsID", "CodeKey"), -1));
		}

		/// <summary>
		/// After the vendor's addresses are loaded, the address buttons follow the selection.
		/// </summary>
		private void dlgPurchaseInvoice_Leave()
		{
			comboBoxVendorLocation_SelectedIndexChanged(null, null);
		}

		/// <summary>
		/// Moves the invoice to the number series docSeriesID: a new number of that series for the
		/// invoice year is written to the header, in the open transaction.
		/// </summary>
		private bool SwitchToCustomDoc2(int docSeriesID)
		{
			if (docSeriesID < 1) return false;
			NoSeriesNew.StructNoSeries ns = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.purchaseinvoice, global::Utils.gf.IntToDate(dateTimePickerInvoiceDate.Value).Year, false, -2);
			DbCommand command = DBUtils.CommandUpdate();
			command.CommandText = "UPDATE raPHeader SET DocSeriesID = @DocSeriesID, InvoiceNo = @InvoiceNo WHERE InvoiceId = @InvoiceId";
			command.Parameters.Add(DBUtils.GetDBParamInt32("DocSeriesID", docSeriesID));
			command.Parameters.Add(DBUtils.GetDBParamString("InvoiceNo", ns.NextNrStr));
			command.Parameters.Add(DBUtils.GetDBParamInt32("InvoiceId", recID));
			command.Transaction = DBUtils.dbTransaction;
			command.ExecuteNonQuery();
			return NoSeriesNew.UpdateOneNoSeriesYear(ns.NSY_ID, ns.NextNr);
		}

		/// <summary>
		/// Shows the invoice discount formatted and keeps it as the value to compare with when the
		/// box is left.
		/// </summary>
		private void InitTextInvoiceDiscount(string discount)
		{
			textInvoiceDiscount.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(discount, 0));
			tmpDate = textInvoiceDiscount.Text;
		}

		/// <summary>
		/// Reloads the lines of the invoice into its grid and selects the line lineID.
		/// </summary>
		private bool UpdateLine(int lineID)
		{
			TDataSetStruct lines = DBUtils.GetDataSet("SELECT * FROM account_inventory WHERE account_move_id = " + recID);
			if (lines.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("Loading the invoice lines failed: " + lines.BasePackage.LogMessage);
				return false;
			}
			dataGridView1.Setup(lines.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
			if (lineID != -1)
				dataGridView1.Locate("ID", lineID);
			return true;
		}
	}
}
