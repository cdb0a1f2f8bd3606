/*
 * Holds the purchase-invoice dialog's helpers for saving lines, converting to local currency and
 * creating master data inline. RecordRow_FixedAsset opens the fixed-asset dialog prefilled from an
 * invoice line. SaveRecordLine writes a line back inside the shared DBUtils.dbTransaction, so the
 * caller must begin and end that transaction. A currency change goes from
 * cbxCurrency_SelectedValueChanged to tbExchangeRate_valueChanged, which recomputes every line's
 * LCY amounts in one transaction and reloads the grid. The *_Init_Click handlers open a creation
 * dialog, then refill a combo and select the new record; SyncGrid is switched off while each
 * dialog is open.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;

using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using FastReport;
using FastReport.Data;
using FastReport.Export;

namespace ima
{
	public partial class dlgPurchaseInvoiceSimple : Repository.dlgBase
	{
		/// <summary>
		/// Returns the new fixed asset's recID when the user confirms the dialog, and -1 on cancel,
		/// on a failed Setup or on any exception. SyncGrid is false for the dialog's lifetime, and
		/// the finally block both restores it and disposes the dialog on every path.
		/// </summary>
		private int RecordRow_FixedAsset(DataRow row)
		{
			dlgFixedAssets f = new dlgFixedAssets();
			try
			{
				SyncGrid = false;
				// Setup gets -1 and the invoice line's id, and a result of 0 is the only case in
				// which the dialog is prefilled and shown.
				if (f.Setup(-1, Convert.ToInt32(row[DBC.purchinvline.id]), false) == 0)
				{
					// Fixed Asset adatainak beolvasása sorból
					f.tbName.Text				= row[DBC.purchinvline.description].ToString();
					f.tbDocNo.Text				= row[DBC.purchinvline.docno].ToString();
					Functions.SetComboValue( f.cbxPartner, Functions.ComboSelValue(cbSupplier) );
					// Both the purchase date and the start of use come from the same
					// cea1172378a7050b2bc02a5da8f9b1591 value on this dialog.
					f.dtpPurchaseDate.Value		= cea1172378a7050b2bc02a5da8f9b1591.Value;
					f.dtpUseStartDate.Value		= cea1172378a7050b2bc02a5da8f9b1591.Value;
					f.tbAmountInVAT.Text		= Functions.MakeDouble(FinFunc.GetObjValDouble(row[DBC.purchinvline.totalamountinvat], 0));
					f.tbAmountInVATLCY.Text		= Functions.MakeDouble(FinFunc.GetObjValDouble(row[DBC.purchinvline.totalamountinvatlcy], 0));
					// Beszerzési érték feltöltése
					if (!invoiceHasStock)
					{
						// Without stock the purchase value is the gross amount including VAT; with
						// stock it is the VAT base. For example, a line of 127 gross on a base of
						// 100 gives 127 in the first case and 100 in the second.
						f.tbPurchaseAmount.Text		= Functions.MakeDouble(FinFunc.GetObjValDouble(row[DBC.purchinvline.totalamountinvat], 0)); 
						f.tbPurchaseAmountLCY.Text	= Functions.MakeDouble(FinFunc.GetObjValDouble(row[DBC.purchinvline.totalamountinvatlcy], 0));
					} else 
					{
						f.tbPurchaseAmount.Text		= Functions.MakeDouble(FinFunc.GetObjValDouble(row[DBC.purchinvline.vatbaseamount], 0)); 
						f.tbPurchaseAmountLCY.Text	= Functions.MakeDouble(FinFunc.GetObjValDouble(row[DBC.purchinvline.vatbaseamountlcy], 0)); 
					}
					
					// Passes 1 as the default argument, so the quantity text comes from the line
					// or from that value.
					f.tbQuantity.Text			= FinFunc.GetObjValInt(row[DBC.purchinvline.quantity],1).ToString();
					// Index 1 is the device type entry of the type combo.
					f.cbxType.SelectedIndex		= 1;	// Device Type
					f.pnlAccountingLaw.Collapsed = false;
					f.pnlBasicData.Collapsed = false;
					f.pnlTaxLaw.Collapsed = false;

					f.ShowDialog();
					if (f.DialogResult == DialogResult.OK) 
					{
						return f.recID;
					}
					else 
						return -1;
				}
				else 
				{
					Functions.ShowInsertError();
					return -1;
				}
			}
			catch (Exception ex)
			{
				gf.pMessage(dgsDefHeaders.ERROR_HEADER, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("HIBA: " + ex.Message);
				return -1;
			}
			finally
			{
				SyncGrid = true;
				f.Dispose();
			}
		}

		/// <summary>
		/// Updates the purchinvline row whose id is the row's id column, using the amounts passed
		/// in together with values read from the row and from header controls. Returns false
		/// without touching the database when the validation fails, and false after logging when
		/// the command throws. It does not open, commit or roll back a transaction.
		/// </summary>
		private bool SaveRecordLine(DateTime now, DataRow row , object TotalAmountInVAT, object TotalAmountInVATLCY, object TotalAmount, object TotalAmountLCY, object UnitCost, object UnitCostLCY, Defs.LocalDef.BookLineType BLineType, object BookingRelID, int DocCurrencyID, bool IsItemModifier, int LedgerType, bool IsHighValue)
		{
			// Functions.BeforeBookingValidations checks the two gross amounts against each other
			// before anything is written.
			if (!Functions.BeforeBookingValidations(TotalAmountInVAT, TotalAmountInVATLCY))
			{
				gf.pMessage(dgsDefLines.MessageBookingErrorMatch, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
				FileUtils.WriteInLogIMA(dgsDefLines.MessageBookingErrorMatch + TotalAmountInVAT + " ");
				return false;
			}	// ha nem egyezik a számmal amit nálunk visszaszámol a rendszer
			try
			{
				#region Commandok init
				DbCommand LineRecordAdd = DBUtils.CommandUpdate();
				LineRecordAdd.CommandText =
					@"update purchinvline set 
							docno						= @docno,
							itemid						= @itemid,
							occuredDate					= @occuredDate,
							description					= @description,
							QUANTITY					= @QUANTITY,
							CURRENCYID					= @CURRENCYID,
							CURRENCYEXCHANGERATE		= @CURRENCYEXCHANGERATE,
							UNITCOST					= @UNITCOST,
							TOTALAMOUNT					= @TOTALAMOUNT,
							VATPRODPOSTINGGROUPID		= @VATPRODPOSTINGGROUPID,
							VATRATE						= @VATRATE,
							TOTALAMOUNTINVAT			= @TOTALAMOUNTINVAT,
							AccruedQuantity				= @AccruedQuantity,
							VATBASEAMOUNT				= @VATBASEAMOUNT,
							UNITCOSTLCY					= @UNITCOSTLCY,
							VATBASEAMOUNTLCY			= @VATBASEAMOUNTLCY,
							TOTALAMOUNTINVATLCY			= @TOTALAMOUNTINVATLCY,
							CURRENCYFACTOR				= @CURRENCYFACTOR,
							CALCULATEDQTY				= @CALCULATEDQTY,
							isHighValue					= @isHighValue
						where id = @rowID ; 
					";
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamString("docno", row[DBC.purchinvline.docno].ToString()));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(dgsDefLines.CurrencyID, row[DBC.purchinvline.currencyid]));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemid", row[DBC.purchinvline.itemid]));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDateTime("occuredDate", now));
				// The line description column is filled from the header text box
				// c7fb6ce1feb9289fa270ec089bde4dc58, not from the row's description.
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamString("description", c7fb6ce1feb9289fa270ec089bde4dc58.Text));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal(dgsDefLines.TotalAmountInVAT, TotalAmountInVAT));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(dgsDefLines.ProductAmountInVAT_LCY, TotalAmountInVATLCY));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal(dgsDefLines.TotalAmount, TotalAmount));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal(dgsDefLines.VATBaseAmount_LCY, TotalAmountLCY));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal(dgsDefLines.UnitCost, UnitCost));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal(dgsDefLines.UnitCost_LCY, UnitCostLCY));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(dgsDefLines.VATProductGroup, row[DBC.purchinvline.vatprodpostinggroupid]));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(dgsDefLines.Vatzoneid, row[DBC.purchinvline.vatbusinesspostinggroupid]));
				int vatrate = LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBConstDefs.VATRate, row[DBC.purchinvline.vatrate]));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("rowID", row[DBC.purchinvline.id]));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(dgsDefLines.AccruedQuantity, row[DBC.purchinvline.accruedquantity]));
				int quantity = LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(dgsDefLines.Quantity, row[DBC.purchinvline.quantity]));
				// The exchange rate is parsed from the text of cb7dddce15bbe9a8fde7ad901a104872d,
				// with 1 passed as the default argument.
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal(dgsDefLines.CurrencyExchangeRate, FinFunc.GetObjValDouble(cb7dddce15bbe9a8fde7ad901a104872d.Text, 1)));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDate("", DocCurrencyID));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamDate("", c7e3002d078529ab8c10d5421f9893a5b.Value));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamString("extdocno", c7fb6ce1feb9289fa270ec089bde4dc58.Text));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32(dgsDefLines.CurrencyFactor, (int)BLineType));
				int calculatedqty = LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CALCULATEDQTY", row[DBC.purchinvline.calculatedqty]));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamString("linedescription", row[DBC.purchinvline.description]));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("bookingrelid", BookingRelID));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamBool("isHighValue", IsHighValue));
				LineRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ledgertype", LedgerType));
				// Enlists in the transaction already held by DBUtils, so this update commits or
				// rolls back together with whatever else the caller runs in it.
				LineRecordAdd.Transaction = DBUtils.dbTransaction;
				int af = LineRecordAdd.ExecuteNonQuery();

				#endregion

				// True is returned once the update runs, independent of how many rows it touched.
				return true;
			}
			catch (Exception ex) 
			{
				FileUtils.WriteInLogIMA("HIBA : " + ex.Message);
				gf.pMessage(dgsDefLines.MessageBookingError, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
				return false;
			}
		}
		/// <summary>
		/// Shows dlgGetManualCashNo modally and returns the text of its tb box, whatever the dialog
		/// result is.
		/// </summary>
		private string showCashBookLedgerNoModal()
		{
			dlgGetManualCashNo dlg = new dlgGetManualCashNo();
			DialogResult dlgResult = dlg.ShowDialog();
			return dlg.tb.Text;
		}
		/// <summary>
		/// Returns the id of the first non-deleted partner whose non-deleted tpartner entry has the
		/// given partnerNumber and ispartnerequal = 1, or -1 when the query reports an error
		/// (logged) or finds nothing.
		/// </summary>
		private int GetCustomerIDByNo(int pPartnerNo, string pPartnerNumber)
		{
			// Single quotes in the number are doubled and null becomes "". A pPartnerNo of 0 makes
			// the CASE compare tp.partnerNo with itself, so any non-null partnerNo matches; 7
			// requires partnerNo = 7.
			TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"
					SELECT p.id 
					FROM 
						partner p 
						join tpartner tp on (p.id = tp.partnerid and tp.isdeleted = 0)
					WHERE 
						tp.partnerNumber = '{0}' and tp.ispartnerequal = 1
						and p.IsDeleted = 0
						and tp.partnerNo = (CASE {1} WHEN 0 THEN tp.partnerNo ELSE {1} END)
				", (pPartnerNumber ?? "").Replace("'", "''"), pPartnerNo));
			if (ds.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("HIBA : " + ds.BasePackage.LogMessage);
				return -1;
			}
			else if (ds.dataSet.Tables[0].Rows.Count == 0)
				return -1;
			return Convert.ToInt32(ds.dataSet.Tables[0].Rows[0][0]);
		}

		/// <summary>
		/// Shows c07eefb03e30e1c68c1c558926a675546 only when a currency is selected with id &gt; 0.
		/// This runs even while IsFromSetup is set, but the rate lookup and line recalculation
		/// after it are skipped then.
		/// </summary>
		private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
		{
			c07eefb03e30e1c68c1c558926a675546.Visible = Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0;
			if (IsFromSetup) return;

			GetLastExchangeRate();
			// A value of -1 stops the handler before any rate is looked up or any line is
			// recomputed.
			if (cea1172378a7050b2bc02a5da8f9b1591.Value == -1) return;

			double tmpEURExchangeRateReq = Currency.GetExchangeRate(cea1172378a7050b2bc02a5da8f9b1591.Value, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));

			// A rate of exactly 1 leaves the rate box empty. The numeric rate is still passed on
			// below, so the lines are recomputed with 1 and their LCY amounts equal the document
			// amounts.
			if (tmpEURExchangeRateReq != 1)
				cb7dddce15bbe9a8fde7ad901a104872d.Text = Functions.MakeDouble(tmpEURExchangeRateReq,4);
			else
				cb7dddce15bbe9a8fde7ad901a104872d.Text = "";

			tbExchangeRate_valueChanged(tmpEURExchangeRateReq);
		}

		/// <summary>
		/// Recomputes the LCY amounts of every line of invoice recID with the given rate and saves
		/// the header's currency and rate, all in one transaction, then reloads the grid. Any
		/// failure rolls the whole transaction back.
		/// </summary>
		private void tbExchangeRate_valueChanged(object ExchangeRateValue)
		{
			// Passes 1 as the default argument when the value cannot be read as a number.
			double ExchangeRate = FinFunc.GetObjValDouble(ExchangeRateValue, 1);
			try
			{
				// The lines are read before the transaction begins, so the loop works from this
				// snapshot rather than from rows changed inside the transaction.
				TDataSetStruct tDsSrc = DBUtils.GetDataSet(@"
					select 
						id,
						ledgerType,
						TotalAmountInVAT,
						TotalvatAmount,
						TotalAmount,
						VATBaseAmount,
						UnitCost,
						CurrencyFactor,
						quantity,
						currencyid,
						CurrencyExchangeRate,
						VATProdPostingGroupID, 
						VATRate,
						(select product_number from getProductInfo(itemid)) as productno 
					from purchinvline
					where 
						purchinvheaderid = " + recID
					);

				// Must come before the commands are assigned DBUtils.dbTransaction, since they
				// enlist in the transaction this call opens.
				TTransactionStruct tDBTrId = DBUtils.BeginTransaction();

				#region Header forgalmivaltó frissítése
				DbCommand HeaderRecordAdd = DBUtils.CommandUpdate();
				HeaderRecordAdd.CommandText = @"update PurchInvHeader set 
						currencyid = @currencyid,
						currencyexchangerate = @currencyexchangerate
					where id = " + recID;
				HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("currencyid", Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7)));
				HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal("currencyexchangerate", cb7dddce15bbe9a8fde7ad901a104872d.Text));
				HeaderRecordAdd.Transaction = DBUtils.dbTransaction;
				int af = HeaderRecordAdd.ExecuteNonQuery();
				#endregion

				#region Line frissítése
				// The header command object is reused for the lines by swapping its text. Its
				// vatbaseamountlcy column is set from the @totalamountlcy parameter, so both
				// columns get the converted VAT base.
				HeaderRecordAdd.CommandText = @"
					update purchinvline set 
						currencyid = @currencyid,
						currencyexchangerate = @currencyexchangerate,

						unitcostlcy = @unitcostlcy,
						totalamountlcy = @totalamountlcy,
						totalvatamountlcy = @totalvatamountlcy,
						totalamountinvatlcy = @totalamountinvatlcy,
						vatbaseamountlcy = @totalamountlcy,
						currencyfactor = @CurrencyFactor
					where id = @id";

				foreach (DataRow dr in tDsSrc.dataSet.Tables[0].Rows)
				{
					// Clearing per row drops the header's parameters on the first pass and the
					// previous line's on later passes; without it the parameters would pile up.
					HeaderRecordAdd.Parameters.Clear();
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("currencyid", Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7)));
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal("currencyexchangerate", cb7dddce15bbe9a8fde7ad901a104872d.Text));
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal("CurrencyFactor", dr["currencyfactor"]));
					// Each LCY amount is the line amount times the rate, passed through
					// Functions.MyRound and given to the parameter with pCommon.cv.DecimalPlaces.
					// For example, a VAT base of 200 at rate 1.5 gives 300.
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal("totalamountlcy",
						Functions.MyRound(FinFunc.GetObjValDouble(dr[DBC.purchinvline.vatbaseamount], 0) * ExchangeRate, false), pCommon.cv.DecimalPlaces));
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal("totalamountinvatlcy",
						Functions.MyRound(FinFunc.GetObjValDouble(dr[DBC.purchinvline.totalamountinvat], 0) * ExchangeRate, false), pCommon.cv.DecimalPlaces));
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal("totalvatamountlcy",
						Functions.MyRound(FinFunc.GetObjValDouble(dr[DBC.purchinvline.totalvatamount], 0) * ExchangeRate, false), pCommon.cv.DecimalPlaces));
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal("vatbaseamountlcy",
						Functions.MyRound(FinFunc.GetObjValDouble(dr[DBProcConst.TotalAmount], 0) * ExchangeRate, false), pCommon.cv.DecimalPlaces));
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamDecimal("unitcostlcy",
						Functions.MyRound(FinFunc.GetObjValDouble(dr[DBC.purchinvline.unitcost], 0) * ExchangeRate, false), pCommon.cv.DecimalPlaces));
					HeaderRecordAdd.Parameters.Add(DBUtils.GetDBParamInt32("@id", dr[DBC.purchinvline.id]));
					HeaderRecordAdd.Transaction = DBUtils.dbTransaction;
					HeaderRecordAdd.ExecuteNonQuery();
				}
				#endregion

				// Commit comes before the reload, so ReloadLines reads the updated amounts.
				TBaseStruct baseStr = DBUtils.Commit();

				bool bbb = ReloadLines(c10477cdb3a5534b376dd469833a22afb.CurrentID);
			}
			catch (Exception ex)
			{
				// After rollback, the failure is shown and logged. The grid then
				// keeps its old values.
				TBaseStruct baseStr =  DBUtils.Rollback(); 
				gf.pMessage(dgsDefHeaders.ERROR_HEADER, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("HIBA: " + ex.Message);
			}
		}

		/// <summary>
		/// Opens an empty payment method dialog. On OK it refills the combo from the payment
		/// methods view and selects the new record. A setup result of -1 reports an insert error,
		/// and other non-zero results do nothing.
		/// </summary>
		private void cbxPaymentMethod_Init_Click(object sender, EventArgs e)
		{
			{
				dlgPaymentMethod dlg = new dlgPaymentMethod();
				try
				{
					SyncGrid = false;
					int DlgOpenStatus = dlg.Setup(-1);
					if (DlgOpenStatus == 0)
					{
						dlg.ShowDialog();
						if (dlg.DialogResult == DialogResult.OK)
						{
							// The refill has to come first, because the new recID is not among the
							// combo's old items and selecting it earlier would find nothing.
							Functions.FillCombo(ce7f23c7ddd66f93e549ceff4a7008281, DBProcConst.GetPaymentMenthods_VIEW, "n", "id", false, true);
							ce7f23c7ddd66f93e549ceff4a7008281.SelectedValue = dlg.recID;
						}
					}
					else if (DlgOpenStatus == -1) Functions.ShowInsertError();
				}
				catch (Exception ex)
				{
					gf.pMessage(dgsDefHeaders.ERROR_HEADER, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
					FileUtils.WriteInLogIMA("HIBA: " + ex.Message);
				}
				finally
				{
					SyncGrid = true;
					dlg.Dispose();
				}
			}
		}

		/// <summary>
		/// Works like the payment method handler, but for vendor posting groups: the combo is
		/// refilled from the vendorpostinggroup table, showing its code.
		/// </summary>
		private void cbxLedgerNo_Init_Click(object sender, EventArgs e)
		{
			dlgVendorPostingGroup dlg = new dlgVendorPostingGroup();
			{
				try
				{
					SyncGrid = false;
					int DlgOpenStatus = dlg.Setup(-1);
					if (DlgOpenStatus == 0)
					{
						dlg.ShowDialog();
						if (dlg.DialogResult == DialogResult.OK)
						{
							Functions.FillCombo(c1075e656c89b11bd5cb3dc379a0094b8, "vendorpostinggroup", "vendorpostinggroupcode", "id", false, true);
							c1075e656c89b11bd5cb3dc379a0094b8.SelectedValue = dlg.recID;
						}
					}
					else if (DlgOpenStatus == -1) Functions.ShowInsertError();
				}
				catch (Exception ex)
				{
					MessageBoxButtons f = MessageBoxButtons.OK;
					MessageBoxIcon i = System.Windows.Forms.MessageBoxIcon.Hand;
					gf.pMessage(dgsDefHeaders.ERROR_HEADER, f, i, "");
					FileUtils.WriteInLogIMA("HIBA: " + ex.Message);
				}
				finally
				{
					SyncGrid = true;
					dlg.Dispose();
				}
			}
		}

		/// <summary>
		/// Creates a partner preset to the vendor type. On OK it reloads the supplier list, selects
		/// the new partner and runs the supplier-change handlers. A setup result of -2 shows an
		/// access-denied message and -1 an insert error.
		/// </summary>
		private void cbxVendorNo_Init_Click(object sender, EventArgs e)
		{
			ima.MasterData.CompanySpecific.dlgPartnerSimple dlg = new ima.MasterData.CompanySpecific.dlgPartnerSimple();
			try
			{
				SyncGrid = false;
				int DlgOpenStatus = dlg.Setup(-1);
				if (DlgOpenStatus == 0)
				{
					dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
					dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						TDataSetStruct partners = Functions.GetPartnerListWithNumber(true, false, false);
						Functions.FillMultiColumnCombo(cbSupplier, "n", "id", partners.dataSet, false, true);
						cbSupplier.SelectedValue = dlg.recID;
						// c328b2a9910ed04a97f014dd63354287a is cleared before the two handlers
						// run. They get null sender and args, so they must not depend on either.
						c328b2a9910ed04a97f014dd63354287a = "";
						cbxVendorNo_Leave(null, null);
						c87af0ac3544c5ea5e1630c90cce69397(null, null);
					}
				}
				else if (DlgOpenStatus == -2) gf.pMessage("Access denied.", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
				else if (DlgOpenStatus == -1) Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				gf.pMessage(dgsDefHeaders.ERROR_HEADER, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("HIBA: " + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				dlg.Dispose();
			}
		}
	}
}
