/*
 * Posts a stock sales invoice from the quick-invoice dialog when its register button is clicked.
 * The handler first checks the invoice lock, the user's posting date, the VAT status, the seller's
 * group, the bank and VAT selections, rounding settings, the grid lines and inventory, and any
 * failed check shows a message and returns early. It then opens a transaction shared through
 * DBUtils.dbTransaction and writes, in order, a cash-sale stock movement master, an optional
 * rounding line, booking and VAT journal entries per line, stock movements per line, the invoiced
 * header status and the document number. A second inventory check runs before Commit, then the
 * invoice is printed and the dialog closes. Once the try block is entered, the finally block calls
 * DBUtils.Rollback and InvoiceFunctions.UnLock on every exit path, including early returns and
 * exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

using Repository;
using System.Linq;

namespace ima
{
    public partial class dlgSalesInvoiceStockQuick : dlgBase
    {
		/// <summary>
		/// Register handler. The three checks before the try block return without reaching the
		/// finally block, so they neither roll back nor unlock; every later return goes through the
		/// finally block.
		/// </summary>
		void bRegClick(object sender, System.EventArgs e) {
			// An empty grid is rejected before any database work.
			if (dgLines.RowCount == 0) {
				gf.pMessage("Ingen artikler tilknyttet", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return;
			}


			//////////////////
			// Lock invoice //
			//////////////////
			TDataSetStruct tmpLockDS = DBUtils.GetDataSet(String.Format(""));
			// The lock dialog is shown only when the lock query succeeds and returns a row. Its
			// first row supplies the lock start time and user.
			if (tmpLockDS.BasePackage.Result == 0) {
				if (tmpLockDS.dataSet.Tables[0].Rows.Count > 0) {
					Locking.TLockingData tmpLock = new Locking.TLockingData();
					tmpLock.LockedAt = DateTime.MinValue;
					tmpLock.LockedBy = "";
					tmpLock.LockedAt = Convert.ToDateTime(tmpLockDS.dataSet.Tables[0].Rows[0]["LckStartTime"]);
					tmpLock.LockedBy = tmpLockDS.dataSet.Tables[0].Rows[0]["LckUsr"].ToString();
					dlgLocking tmpdlgLock = new dlgLocking();
					tmpdlgLock.LockedAt = tmpLock.LockedAt;
					tmpdlgLock.LockedBy = tmpLock.LockedBy;
					tmpdlgLock.pLabel1.Text = "Fakturaen er i brug af";
					DialogResult tmpDRLock = tmpdlgLock.ShowDialog();
					// Confirming with OK releases the existing lock and lets posting continue. Any
					// other dialog result abandons the post.
					if (tmpdlgLock.DialogResult == DialogResult.OK) {
						InvoiceFunctions.UnLock();
					} else {
						return;
					}
				}
			}

			// Not for admin
			if (!GV.gv.UserData.isAdmin) {
				// Non-admin users are checked against a date limit read from the bovent register
				// joined to the user items.
				TDataSetStruct tmpDS = DBUtils.GetDataSet("SELECT BVS_DFLT_ID FROM useritems, boventregister WHERE USI_Code_Bovent = BVS_ID;");

				// Found
				if (tmpDS.BasePackage.Result == 0) {
					// A null BVS_DFLT_ID becomes -1, so it only blocks invoice dates below -1. Any
					// stored value greater than the invoice date's integer form stops posting.
					if (FinFunc.GetObjValInt(tmpDS.dataSet.Tables[0].Rows[0]["BVS_DFLT_ID"], -1) > InvDate.Value) {
						gf.pMessage("Ingen tilladelse til denne dato (bogføring)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return;
					}
				}
			}

			// Save current invoice
			try {
				// Runs before every database read below, all of which load the invoice by recID.
				InvoiceFunctions.SaveOpdatering();

				// Warehouse missing
				if (WarehouseUtils.MissingCompanyWarehouse(WarehouseID)) {
					gf.pMessage("Lagerkode mangler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return;
				}

				// vatType stays 0 for sale dates below 20130101, which later selects the
				// VAT-journal branch for each line. Any non-zero value selects the cash-flow VAT
				// account branch instead.
				int vatType = 0;
				if (SalDate.Value >= 20130101) {
					vatType = FinFunc.GetVatType(ComPartID.Value, -1);
					// -1 is the fallback passed to GetVatType, so this return means no VAT status
					// could be found for the company partner.
					if (vatType == -1) {
						DialogResult tmpDlgRes = gf.pMessage("Ingen momsstatus bestemt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return;
					}
				}

				// Type 1 needs the cash-flow VAT account setting; -1 means that setting is not
				// configured.
				if ((vatType == 1) && (SettingsFromDB.Sett_CashFlowVatGla_Sales == -1))
				{
					DialogResult tmpMBRes = gf.pMessage("Salg til brutto kunde - men indstilling for GLA Moms mangler. Kan ikke bogføre uden den.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return;
				}

				// Only the date part of the server time is compared. A mismatch asks Yes/No, and
				// No aborts.
				if ((gf.IntToDate(InvDate.Value) != GV.gv.ServerDate.date.Date)) {
					if (gf.pMessage("Fakturadatoen er ikke dags dato. Vil du fortsætte og bogføre fakturaen med fakturadatoen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;
				}
				// Support users skip the seller-group check. Everyone else needs at least one
				// saleng_week row for this warehouse and the user's ID with SWE_ON = 1.
				if (!GV.gv.UserData.isSupport)
				{
					TDataSetStruct SalesDayDS = DBUtils.GetDataSet(String.Format("SELECT * FROM saleng_week WHERE SWE_SAENG_ID = {0} and SWE_Day = {1} and SWE_ON = 1;", WarehouseID, GV.gv.UserData.ID.ToString()));
					if (SalesDayDS.dataSet.Tables[0].Rows.Count == 0)
					{
						gf.pMessage("Salg fra denne saelger ikke understøttet i denne sælgergruppe", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
						return;
					}
				}

				// If SIStart reports failure, any open transaction is rolled back before
				// returning.
				if (!SIStart(true, true)) {
					TBaseStruct tmpStructBase = DBUtils.Rollback();
					return;
				}

				// -1 is the unselected value for the payment bank account combo. Focus moves there
				// so the user can pick one.
				if (CmPaceBankAccount.Value == -1) {
					DialogResult DR = gf.pMessage("Vælg først bankkonto", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					CmPaceBankAccount.Focus();
					return;
				}

				// CompanyBankID of -1 means the company bank has not been chosen on the header
				// page.
				if (CompanyBankID == -1) {
					DialogResult DR = gf.pMessage("Vælg først virksomhedens bank på H1-siden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return;
				}

				// Combo values below 1 count as no VAT type selected.
				if (Functions.ComboSelValue(bankTuru) < 1) {
					DialogResult DR = gf.pMessage("Vælg først momstype", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					bankTuru.Focus();
					return;
				}

				// tmpRoundingValue stays 0 unless rounding lines are enabled and the stored total
				// has a fraction. Its sign later picks the account and line type of the inserted
				// rounding line.
				decimal tmpRoundingValue = new decimal(0);
				if (SettingsFromDB.Sett_InsertInvoiceRoundingLine) {
					TDataSetStruct RoundingDS = DBUtils.GetDataSet("SELECT SVH_TotalAmount FROM salesinvoiceheader WHERE SVH_ID = " + recID.ToString());
					// A whole-number total equals its own floor and skips rounding. A null total
					// reads as 0 and is skipped the same way.
					if (Math.Floor(FinFunc.GetObjValDecimal(RoundingDS.dataSet.Tables[0].Rows[0]["SVH_TotalAmount"], new decimal(0), false)) != FinFunc.GetObjValDecimal(RoundingDS.dataSet.Tables[0].Rows[0]["SVH_TotalAmount"], new decimal(0), false))
					{
						// Worked example: if MyRound turns a total of 100.40 into 100, the
						// difference is 0.40. A total rounded upward gives a negative difference.
						tmpRoundingValue = FinFunc.GetObjValDecimal(RoundingDS.dataSet.Tables[0].Rows[0]["SVH_TotalAmount"], new decimal(0), false)
							- Functions.MyRound(FinFunc.GetObjValDecimal(RoundingDS.dataSet.Tables[0].Rows[0]["SVH_TotalAmount"], new decimal(0), false), true);
						if (tmpRoundingValue != 0)
						{
							// Both rounding accounts must be set (not -1) whichever sign the
							// difference has. This is checked before the transaction starts, so
							// nothing has been written yet.
							if ((SettingsFromDB.Sett_OtherExpenseRoundingDiff == -1) || (SettingsFromDB.Sett_OtherIncomeRoundingDiff == -1))
							{
								DialogResult tmpMBRes = gf.pMessage("Der bliver afrundet på lineniveau, men der er ikke valgt en Diverse Indtægtskonto samt en Remburseringskonto. Disse skal indstilles i \"Indstillinger\"", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
								return;
							}
						}
					}
				}

				// Check lines
				IEnumerator tmpEnumerator1 = (IEnumerator)dgLines.Rows.GetEnumerator();
				// Each grid row must have a product ID and a cost. On the first failing row the
				// grid is positioned on it and posting stops.
				while (tmpEnumerator1.MoveNext()) {
					DataGridViewRow tmpEnumerator1DGRow = (DataGridViewRow)tmpEnumerator1.Current;
					if (FinFunc.GetObjValInt(tmpEnumerator1DGRow.Cells["PRO_ID"].Value, -1) == -1) {
						gf.pMessage("Der er en eller flere varelinier uden stamdataregistrering. Rettelse inden fakturering er nødvendig. Den enkelte post skal åbnes og markeres med OK", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						dgLines.Locate("SVL_ID", tmpEnumerator1DGRow.Cells["SVL_ID"].Value);
						return;
					}
					// A null cost reads as the -1 default, so a stored cost of exactly -1 is
					// treated the same as a missing cost.
					if (FinFunc.GetObjValDecimal(tmpEnumerator1DGRow.Cells["SVL_Cost"].Value, new decimal(-1), false) == new decimal(-1)) {
						DialogResult tmpDRslt = gf.pMessage("Der er i mindst en eller flere kostpriserne ikke registreret. Forsøg evt med gennemsnitskostpris, før du går videre til salg", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						dgLines.Locate("SVL_ID", tmpEnumerator1DGRow.Cells["SVL_ID"].Value);
						return;
					}
				}

				// Get header line
				TDataSetStruct tmpDS = DBUtils.GetDataSet(String.Format("SELECT SVH_ExchangeRate from salesinvoiceheader where svh_currencyid > 1 and svh_id = {0};", recID));
				// Any row means the invoice currency ID is above 1. Such invoices are refused
				// here.
				if (tmpDS.dataSet.Tables[0].Rows.Count > 0) {
					gf.pMessage("Utilstrækkelig lagerbeholdning kan ikke registreres for en faktura i fremmed valuta. Prøv evt først at genberegne totalerne", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return;
				}
				// tmpBeregn is kept for the second inventory check before Commit. A failing result
				// only blocks posting when CalcLines is false.
				LagerUtils.TBeregnPlus tmpBeregn = LagerUtils.InventorySufficient(recID, true);
				if ((tmpBeregn.tBaseStruct.Result != 0) && (!tmpBeregn.CalcLines)) {
					DialogResult DRes = gf.pMessage(tmpBeregn.tBaseStruct.UserMessage);
					return;
				}

				// Temporary transaction
				Utils.Definitions.TTransactionStruct tmpTrans = DBUtils.BeginTransaction();

				// Save stock movement master
				if (cbxCashSales.Checked) {
					// Cash sales only: a stock movement master is created with the cash customer
					// text, the selected cash partner and the warehouse.
					int newStockMovementID = -1;
					DbCommand tmpDbCommand = DBUtils.CommandInsert();
					tmpDbCommand.CommandText = "insert into stockmovementmaster(SMM_SalePurchase_Type,SMM_CounterPartID,SMM_WarehouseID) values(?SMM_SalePurchase_Type,?SMM_CounterPartID,?SMM_WarehouseID)";
					int TMP_SMM_SalePurchase_Type = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamString("SMM_SalePurchase_Type", txtCashSales.Text));
					int TMP_SMM_CounterPartID = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SMM_CounterPartID", Functions.ComboSelValue(cbxCashPartner)));
					int TMP_SMM_WarehouseID = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SMM_WarehouseID", WarehouseID));
					// Every command below is attached to the same transaction so that Commit or
					// Rollback covers it.
					tmpDbCommand.Transaction = DBUtils.dbTransaction;
					// The new master's key is read back through ReturnPK and remembered by
					// PartnerUtils. It is then written into the invoice header as SVH_SMM_ID.
					int numAffected = tmpDbCommand.ExecuteNonQuery();
					// Get returned PK
					newStockMovementID = DBUtils.ReturnPK("stockmovementmaster", "SMM_ID");
					// Remember stock movement ID
					PartnerUtils.SetFirstStockMovementID(newStockMovementID);
					// Insert stock movement ID in invoice header
					DBUtils.RunOneSQLwException(String.Format("update salesinvoiceheader set SVH_SMM_ID = {0} where SVH_ID = {1};", newStockMovementID, recID), false);
					// Update ref
					if (txtCashSalesRef.Text.Length > 0) {
						// The insert command is reused for the reference update. Its parameters
						// are cleared first so only SVH_ID and the reference are bound.
						tmpDbCommand.CommandText = "update salesinvoiceheader set SVH_SMN_Ref = ?SVH_SMN_Ref where SVH_ID = ?SVH_ID";
						tmpDbCommand.Parameters.Clear();
						int TMP_SVH_ID2 = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SVH_ID", recID));
						tmpDbCommand.Parameters.Add(DBUtils.GetDBParamString("SVH_SMN_Ref", txtCashSalesRef.Text));
						tmpDbCommand.Transaction = DBUtils.dbTransaction;
						numAffected = tmpDbCommand.ExecuteNonQuery();
					}
				}

				// Save rounding line
				if (tmpRoundingValue != 0) {
					// Inserts a one-quantity line whose unit price is the absolute rounding
					// difference.
					DbCommand tmpDbCommand = DBUtils.CommandInsert();
					tmpDbCommand.CommandText = "insert into salesinvoiceline(SVL_SVH_ID,SVL_NT_Text,SVL_Quantity,SVL_UnitStockQuantity,SVL_UnitPrice,SVL_TrdLin_Type,SVL_SalesInvoice_Account)" +
						"VALUES(?SVL_SVH_ID,?SVL_NT_Text,?SVL_Quantity,?SVL_UnitStockQuantity,?SVL_UnitPrice,?SVL_TrdLin_Type,?SVL_SalesInvoice_Account);";
					int TMP_SVL_SVH_ID3 = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SVL_SVH_ID", recID));
					tmpDbCommand.Parameters.Add(DBUtils.GetDBParamString("SVL_NT_Text", pLanguageClass.lngMain.TranslateOneValue("Rounding")));
					int TMP_SVL_Quantity3 = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("SVL_Quantity", 1));
					tmpDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("SVL_UnitStockQuantity", Math.Abs(tmpRoundingValue)));
					int TMP_SVL_UnitPrice2 = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("SVL_UnitPrice", Math.Abs(tmpRoundingValue)));
					// Negative difference: booked as an invoice line to the other-income account.
					// Positive or zero difference: booked as a credit entry to the other-expense
					// account.
					if (tmpRoundingValue < 0) {
						int TMP_SVL_TrdLin_Type3 = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamString("SVL_TrdLin_Type", SysEnums.seInvoiecDocType.invoice.ToString()));
						int TMP_SVL_SalesInvoice_Account3 = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SVL_SalesInvoice_Account", SettingsFromDB.Sett_OtherIncomeRoundingDiff));
					} else {
						int TMP_SVL_TrdLin_Type4 = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamString("SVL_TrdLin_Type", SysEnums.seInvoiecDocType.creditentr.ToString()));
						int TMP_SVL_SalesInvoice_Account4 = tmpDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SVL_SalesInvoice_Account", SettingsFromDB.Sett_OtherExpenseRoundingDiff));
					}
					tmpDbCommand.Transaction = DBUtils.dbTransaction;
					int numAffected = tmpDbCommand.ExecuteNonQuery();
					// InvoiceRecalc runs after the insert so that it sees the new rounding line.
					bool res = InvoiceFunctions.InvoiceRecalc(recID);
				}

				// Price lines
				string sqlH = @"SELECT SVL.*, SVH.DocNo, prin.PPR_ID as prin_PPR_ID,prin.PPR_PartnerID as prin_PPR_PartnerID,prin.PPR_ProductID as prin_PPR_ProductID,prin.PPR_WarehouseID as prin_PPR_WarehouseID,prin.PPR_UnitCurrencyID as prin_PPR_UnitCurrencyID,prin.PPR_SalesPriceWVAT as prin_PPR_SalesPriceWVAT,prin.PPR_SalesPriceWOVAT as prin_PPR_SalesPriceWOVAT,prin.PPR_CostPriceWVAT as prin_PPR_CostPriceWVAT,prin.PPR_CostPriceWOVAT as prin_PPR_CostPriceWOVAT,prin.PPR_ExpCur_Rate as prin_PPR_ExpCur_Rate,prin.PPR_ExpenseSalesPriceWOVAT as prin_PPR_ExpenseSalesPriceWOVAT,prin.PPR_RecommendedRetailPrice as prin_PPR_RecommendedRetailPrice,prin.PPR_IntroPrice as prin_PPR_IntroPrice,prin.PPR_IntroStartDate as prin_PPR_IntroStartDate,prin.PPR_IntroEndDate as prin_PPR_IntroEndDate,prin.PPR_PromotionPrice as prin_PPR_PromotionPrice,prin.PPR_PromotionPriceStartDate as prin_PPR_PromotionPriceStartDate,prin.PPR_PromotionPriceEndDate as prin_PPR_PromotionPriceEndDate,prin.PPR_FixingPrice as prin_PPR_FixingPrice,prin.PPR_FixingPriceStartDate as prin_PPR_FixingPriceStartDate, prin.PPR_FixingPriceEndDate as prin_PPR_FixingPriceEndDate,prin.PPR_Notes as prin_PPR_Notes, pval.PCV_ID as pval_PCV_ID,pval.PCV_EffectiveDate as pval_PCV_EffectiveDate,pval.PCV_CurrencyID as pval_PCV_CurrencyID,pval.PCV_Value as pval_PCV_Value,pval.PCV_ModifiedByID as pval_PCV_ModifiedByID,pval.PCV_ModifiedDate as pval_PCV_ModifiedDate,pval.PCV_Locked as pval_PCV_Locked from salesinvoiceline as SVL INNER JOIN salesinvoiceheader as SVH ON SVL.SVL_SVH_ID = SVH.SVH_ID ";
				// Left joins keep lines that have no partner product or price history. Their prin_
				// and pval_ columns come back null, which the stock movement checks later rely on.
				// The prefixed aliases keep those columns apart from SVL.*.
				sqlH += @"LEFT OUTER JOIN partnerproduct as prin On SVL.SVL_PPR_ID = prin.PPR_ID LEFT OUTER JOIN partnerpricehistory as pval On prin.PPR_ExpCur_PriceHistory_ID = pval.PCV_ID ";
				sqlH += " where SVL.SVL_SVH_ID = ";
				// recID is appended directly after the trailing "= " to complete the WHERE clause.
				TDataSetStruct priceLinesDS = DBUtils.GetDataSet(sqlH + recID);

				// A failed read rolls back the transaction, logs the message and stops.
				if (priceLinesDS.BasePackage.Result != 0) {
					TBaseStruct tmpBaseStr = DBUtils.Rollback();
					FileUtils.WriteInLogIMA("Error reading priceLines: " + priceLinesDS.BasePackage.LogMessage);
					DialogResult DRes = gf.pMessage("Fejl ved læsning af tilhørende prisdata. Lukk, genåbn ordren og prøv igen. Hvis det fortsat ikke lykkes, noter fejlen, varenummeret og kontakt supporten", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return;
				}
				// The server date is captured once so every booking line in this post shares the
				// same timestamp.
				DateTime sODate = GV.gv.ServerDate.date;
				IEnumerator tmpEnumerator = priceLinesDS.dataSet.Tables[0].Rows.GetEnumerator();
				// Books each invoice line. SVL_UnitPriceInclVAT selects one of three branches
				// ("Y", "N", or anything else). Each branch makes up to four calls: the amount, an
				// "I"-flagged net amount, the discount and the VAT. A false result returns and
				// leaves the booked entries to the finally block's Rollback.
				while (tmpEnumerator.MoveNext())
				{
					DataRow priceLinesRow = (DataRow)tmpEnumerator.Current;
					int tmpSalDate = SalDate.Value;
					int tmpComPartID = ComPartID.Value;

					// VAT code must have an account
					if (priceLinesRow["SVL_VAT_ID"] != DBNull.Value) {
						// A VAT code whose sales account ID comes back as 0 stops posting before
						// this line books anything.
						if (FinFunc.GetVATGLAID(Convert.ToInt32(priceLinesRow["SVL_VAT_ID"]), SysEnums.seSalPur_Type.sale) == 0) {
							DialogResult tmpDRVat = gf.pMessage("Momskoden mangler en finanskonto. Ret momsopsætningen og forsøg igen.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							return;
						}
					}

					// Income line (gross amount)
					if (priceLinesRow["SVL_UnitPriceInclVAT"].ToString() == "Y") {
						if (FinFunc.GetObjValDecimal(priceLinesRow["SVL_Amount"], new decimal(0), false) != 0) {
							// In the "Y" branch the amount goes in the fifth argument with DBNull
							// in the sixth, and the "I"-flagged call swaps both the amount slots
							// and the third and fourth arguments.
							if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																priceLinesRow["SVH_CurrencyID"],
																priceLinesRow["PRO_ID"],
																priceLinesRow["SVL_Amount"],
																System.DBNull.Value,
																Defs.LocalDef.BookLineType.blt_brutto,
																priceLinesRow["SVH_DocNo"],
																tmpSalDate, false,
																-1, false, priceLinesRow["SVL_SMM_ID"]))
								return;
						}
						if (priceLinesRow["SVL_NetAmount"].ToString() == "I") {
							if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																priceLinesRow["PRO_ID"],
																priceLinesRow["SVH_CurrencyID"],
																System.DBNull.Value,
																priceLinesRow["SVL_Amount"],
																Defs.LocalDef.BookLineType.blt_brutto,
																priceLinesRow["SVH_DocNo"],
																tmpSalDate, false,
																-1, false, priceLinesRow["SVL_SMM_ID"]))
								return;
						}
						// A zero or null discount reads as 0 and books nothing.
						if (FinFunc.GetObjValDecimal(priceLinesRow["SVL_Discount"], new decimal(0), false) != 0) {
							if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																priceLinesRow["PRO_ID"],
																priceLinesRow["SVH_CurrencyID"],
																System.DBNull.Value,
																priceLinesRow["SVL_Discount"],
																Defs.LocalDef.BookLineType.blt_netto,
																priceLinesRow["SVH_DocNo"],
																tmpSalDate, false,
																-1, false, priceLinesRow["SVL_SMM_ID"]))
								return;
						}
						if (priceLinesRow["SVL_VAT_ID"] != DBNull.Value) {
							// vatType 0 first writes a VAT journal entry from the raw row values.
							// Its returned ID is then passed to the VAT booking line, and -1 stops
							// posting.
							if (vatType == 0)
							{
								int vatJournalID = VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(priceLinesRow["SVL_ID"]), tmpComPartID,
																priceLinesRow["SVL_Discount"],
																priceLinesRow["SVL_Amount_Cur"],
																priceLinesRow["SVL_VAT_Amount"],
																priceLinesRow["SVL_VAT_Amount_Cur"],
																priceLinesRow["SVL_VAT_Percent"],
																priceLinesRow["SVL_VAT_Deductible"],
																Functions.ComboSelValue(cbxPartner),
																priceLinesRow["SVL_VAT_ID"],
																priceLinesRow["SVL_VAT_Code"],
																-1, -1);
								if (vatJournalID == -1)
									return;
								if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																priceLinesRow["SVH_DocNo"],
																priceLinesRow["SVH_CurrencyID"],
																System.DBNull.Value,
																priceLinesRow["SVL_VAT_Amount"],
																Defs.LocalDef.BookLineType.blt_vat,
																priceLinesRow["PRO_ID"],
																tmpComPartID, false,
																vatJournalID, false, priceLinesRow["SVL_SMM_ID"]))
									return;
							}
							else
							{
								// Non-zero vatType skips the journal and books VAT to the
								// cash-flow VAT account setting, passing -1 and true where the
								// journal branch passes the journal ID and false.
								if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																SettingsFromDB.Sett_CashFlowVatGla_Sales,
																priceLinesRow["SVH_CurrencyID"],
																System.DBNull.Value,
																priceLinesRow["SVL_VAT_Amount"],
																Defs.LocalDef.BookLineType.blt_vat,
																priceLinesRow["PRO_ID"],
																tmpComPartID, false,
																-1, true, priceLinesRow["SVL_SMM_ID"]))
									return;
							}
						}
					}
					else {
						// Income line (net amount)
						if (priceLinesRow["SVL_UnitPriceInclVAT"].ToString() == "N") {
							if (FinFunc.GetObjValDecimal(priceLinesRow["SVL_Amount"], new decimal(0), false) != 0) {
								// The "N" branch mirrors the "Y" branch: each amount sits in the
								// other of the fifth and sixth argument slots.
								if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["PRO_ID"],
																	System.DBNull.Value,
																	priceLinesRow["SVL_Amount"],
																	Defs.LocalDef.BookLineType.blt_brutto,
																	priceLinesRow["SVH_DocNo"],
																	tmpSalDate, false,
																	-1, false, priceLinesRow["SVL_SMM_ID"]))
									return;
							}
							if (priceLinesRow["SVL_NetAmount"].ToString() == "I") {
								if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	priceLinesRow["PRO_ID"],
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["SVL_Amount"],
																	System.DBNull.Value,
																	Defs.LocalDef.BookLineType.blt_brutto,
																	priceLinesRow["SVH_DocNo"],
																	tmpSalDate, false,
																	-1, false, priceLinesRow["SVL_SMM_ID"]))
									return;
							}
							if (FinFunc.GetObjValDecimal(priceLinesRow["SVL_Discount"], new decimal(0), false) != 0) {
								if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	priceLinesRow["PRO_ID"],
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["SVL_Discount"],
																	System.DBNull.Value,
																	Defs.LocalDef.BookLineType.blt_netto,
																	priceLinesRow["SVH_DocNo"],
																	tmpSalDate, false,
																	-1, false, priceLinesRow["SVL_SMM_ID"]))
									return;
							}
							if (priceLinesRow["SVL_VAT_ID"] != DBNull.Value) {
								if (vatType == 0)
								{
									// Unlike the "Y" branch, every value is negated and VAT_Calc
									// replaces VAT_Amount. For example, a calculated VAT of 25 is
									// passed as -25, and null values become 0.
									int vatJournalID = VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(priceLinesRow["SVL_ID"]), tmpComPartID,
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_Discount"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_Amount_Cur"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_VAT_Calc"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_VAT_Calc_Cur"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_VAT_Percent"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_VAT_Deductible"], new decimal(0), false),
																	Functions.ComboSelValue(cbxPartner),
																	priceLinesRow["SVL_VAT_ID"],
																	priceLinesRow["SVL_VAT_Code"],
																	-1, -1);
									if (vatJournalID == -1)
										return;
									if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	priceLinesRow["SVH_DocNo"],
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["SVL_VAT_Amount"],
																	System.DBNull.Value,
																	Defs.LocalDef.BookLineType.blt_vat,
																	priceLinesRow["PRO_ID"],
																	tmpComPartID, false,
																	vatJournalID, false, priceLinesRow["SVL_SMM_ID"]))
										return;
								}
								else
								{
									// Cash-flow VAT for net-priced lines, with the VAT amount in
									// the fifth slot to mirror the "Y" branch.
									if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	SettingsFromDB.Sett_CashFlowVatGla_Sales,
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["SVL_VAT_Amount"],
																	System.DBNull.Value,
																	Defs.LocalDef.BookLineType.blt_vat,
																	priceLinesRow["PRO_ID"],
																	tmpComPartID, false,
																	-1, true, priceLinesRow["SVL_SMM_ID"]))
										return;
								}
							}
						}
						else {
							// Other line types
							if (FinFunc.GetObjValDecimal(priceLinesRow["SVL_Amount"], new decimal(0), false) != 0) {
								// Lines with any other SVL_UnitPriceInclVAT value make the same
								// calls as the "N" branch, including the negated VAT journal
								// values.
								if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["PRO_ID"],
																	System.DBNull.Value,
																	priceLinesRow["SVL_Amount"],
																	Defs.LocalDef.BookLineType.blt_brutto,
																	priceLinesRow["SVH_DocNo"],
																	tmpSalDate, false,
																	-1, false, priceLinesRow["SVL_SMM_ID"]))
									return;
							}
							if (priceLinesRow["SVL_NetAmount"].ToString() == "I") {
								if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	priceLinesRow["PRO_ID"],
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["SVL_Amount"],
																	System.DBNull.Value,
																	Defs.LocalDef.BookLineType.blt_brutto,
																	priceLinesRow["SVH_DocNo"],
																	tmpSalDate, false,
																	-1, false, priceLinesRow["SVL_SMM_ID"]))
									return;
							}
							if (FinFunc.GetObjValDecimal(priceLinesRow["SVL_Discount"], new decimal(0), false) != 0) {
								if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	priceLinesRow["PRO_ID"],
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["SVL_Discount"],
																	System.DBNull.Value,
																	Defs.LocalDef.BookLineType.blt_netto,
																	priceLinesRow["SVH_DocNo"],
																	tmpSalDate, false,
																	-1, false, priceLinesRow["SVL_SMM_ID"]))
									return;
							}
							if (priceLinesRow["SVL_VAT_ID"] != DBNull.Value) {
								if (vatType == 0)
								{
									// Same negation as the "N" branch: for example, a discount of
									// 10 is sent as -10.
									int vatJournalID = VatUtils.InsertVatJournal_SalesLine(Convert.ToInt32(priceLinesRow["SVL_ID"]), tmpComPartID,
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_Discount"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_Amount_Cur"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_VAT_Calc"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_VAT_Calc_Cur"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_VAT_Percent"], new decimal(0), false),
																	new decimal(-1) * FinFunc.GetObjValDecimal(priceLinesRow["SVL_VAT_Deductible"], new decimal(0), false),
																	Functions.ComboSelValue(cbxPartner),
																	priceLinesRow["SVL_VAT_ID"],
																	priceLinesRow["SVL_VAT_Code"],
																	-1, -1);
									if (vatJournalID == -1)
										return;
									if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	priceLinesRow["SVH_DocNo"],
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["SVL_VAT_Amount"],
																	System.DBNull.Value,
																	Defs.LocalDef.BookLineType.blt_vat,
																	priceLinesRow["PRO_ID"],
																	tmpComPartID, false,
																	vatJournalID, false, priceLinesRow["SVL_SMM_ID"]))
										return;
								}
								else
								{
									if (!InsertPriceHistoryLine_Sales(sODate, priceLinesRow,
																	SettingsFromDB.Sett_CashFlowVatGla_Sales,
																	priceLinesRow["SVH_CurrencyID"],
																	priceLinesRow["SVL_VAT_Amount"],
																	System.DBNull.Value,
																	Defs.LocalDef.BookLineType.blt_vat,
																	priceLinesRow["PRO_ID"],
																	tmpComPartID, false,
																	-1, true, priceLinesRow["SVL_SMM_ID"]))
										return;
								}
							}
						}
					}
				} // End: while (tmpEnumerator.MoveNext())

				// Stock movement per line
				if (doStockMovement) {
					// A fresh enumerator is taken over the same rows, so this pass sees the values
					// read before any booking, not values updated by it.
					tmpEnumerator = priceLinesDS.dataSet.Tables[0].Rows.GetEnumerator();
					while (tmpEnumerator.MoveNext()) {
						DataRow priceLinesRow = (DataRow)tmpEnumerator.Current;

						bool tmpLineOk;
						// A line with neither a product nor a partner product passes only when
						// gf.ObjIsYes accepts SVL_NetAmount. Any line with either ID passes this
						// check.
						if ((priceLinesRow["SVL_ProductID"] == DBNull.Value) && (priceLinesRow["SVL_PPR_ID"] == DBNull.Value))
							tmpLineOk = gf.ObjIsYes(priceLinesRow["SVL_NetAmount"]);
						else
							tmpLineOk = true;
						if (!tmpLineOk) {
							gf.pMessage("Produkt mangler product to company tabellen. Ret fakturaen og forsøg igen.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							return;
						}
						// prin_PPR_ProductID is null when the left join found no partner product
						// row for SVL_PPR_ID.
						if ((priceLinesRow["SVL_PPR_ID"] != DBNull.Value) && (priceLinesRow["prin_PPR_ProductID"] == DBNull.Value)) {
							gf.pMessage("Produktets id mangler i stamdata for Produkter. Ret fakturaen og forsøg igen.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							return;
						}
						if ((priceLinesRow["SVL_PPR_ID"] != DBNull.Value) && (priceLinesRow["SVL_WarehouseID"] == DBNull.Value)) {
							DialogResult tmpDRWarehouse = gf.pMessage("Der er ikke valgt noget lager til en eller flere produkter på fakturaen. Rettelse er nødvendig inden fakturering.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							return;
						}
						// Partner product lines without a stock movement line get one created
						// here. An invoice-level warehouse ID below 1 stops posting first, and "Y"
						// lines use the gross variant while every other value uses the net one.
						if ((priceLinesRow["SVL_PPR_ID"] != DBNull.Value) && (priceLinesRow["SVL_SML_ID"] == DBNull.Value)) {
							if (WarehouseID < 1) {
								gf.pMessage("Der er ikke valgt noget lager på fakturaen.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
								return;
							}
							if (priceLinesRow["SVL_UnitPriceInclVAT"].ToString() == "Y") {
								if (!StockMoveGross(priceLinesRow)) return;
							} else {
								if (!StockMoveNet(priceLinesRow)) return;
							}
						}
						// Uses the SVL_SML_ID value read before this pass and links the existing
						// stock movement line back to this invoice line.
						if (priceLinesRow["SVL_SML_ID"] != DBNull.Value) {
							DBUtils.RunOneSQLwException(String.Format("update stockmovementline set SML_SVL_ID = {0} where SML_ID = {1};", Convert.ToInt32(priceLinesRow["SVL_ID"]), Convert.ToInt32(priceLinesRow["SVL_SML_ID"])), false);
						}

						// Save redundant depreciation on item
						if (SettingsFromDB.Sett_SalesinvoiceMakestockDeprec && (priceLinesRow["SVL_PPR_ID"] != DBNull.Value)) {
							if (priceLinesRow["SVL_UnitPriceInclVAT"].ToString() == "Y") {
								// Reads the stock movement lines already linked to this invoice
								// line through SML_SVL_ID, joined to their partner product.
								TDataSetStruct deprecDS = DBUtils.GetDataSet(String.Format("select * from stockmovementline, partnerproduct where SML_SVL_ID = {0} and SML_PPR_ID = PPR_ID;", Convert.ToInt32(priceLinesRow["SVL_ID"])));
								if (deprecDS.BasePackage.Result != 0) {
									FileUtils.WriteInLogIMA("Error reading stock lines: " + deprecDS.BasePackage.LogMessage);
									gf.pMessage("Fejl ved læsning af lagerbevægelser. Kontakt supporten.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
									return;
								}
								IEnumerator tmpEnumerator02 = deprecDS.dataSet.Tables[0].Rows.GetEnumerator();
								while (tmpEnumerator02.MoveNext()) {
									DataRow deprecRow = (DataRow)tmpEnumerator02.Current;
									if (deprecRow["PPR_PartnerID"] == DBNull.Value) {
										gf.pMessage("Produkt mangler product to company tabellen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
										return;
									}
									// Each stock line books its cost amount twice with blt_netto:
									// the pair swaps the third and fourth arguments and moves the
									// cost between the fifth and sixth slots. The tenth argument
									// is true for both calls.
									if (!InsertPriceHistoryLine_Sales(sODate, deprecRow, deprecRow["PPR_ID"], deprecRow["PPR_PartnerID"], System.DBNull.Value, deprecRow["SML_CostAmount"], Defs.LocalDef.BookLineType.blt_netto, System.DBNull.Value, SalDate.Value, true, -1, false, priceLinesRow["SVL_SMM_ID"]))
										return;
									if (!InsertPriceHistoryLine_Sales(sODate, deprecRow, deprecRow["PPR_PartnerID"], deprecRow["PPR_ID"], deprecRow["SML_CostAmount"], System.DBNull.Value, Defs.LocalDef.BookLineType.blt_netto, System.DBNull.Value, SalDate.Value, true, -1, false, priceLinesRow["SVL_SMM_ID"]))
										return;
								}
							}
							else if (priceLinesRow["SVL_UnitPriceInclVAT"].ToString() == "C") {
								// "C" lines copy the stock quantity, document number and quantity
								// from the invoice line onto every stock movement line linked to
								// it.
								DbCommand tmpDbCmdStockLine = DBUtils.CommandUpdate();
								tmpDbCmdStockLine.CommandText = "update stockmovementline set SML_Quantity = ?SML_Quantity, SML_DocNo = ?SML_DocNo, SML_UnitQuantity = ?SML_UnitQuantity where SML_SVL_ID = ?SML_SVL_ID;";
								tmpDbCmdStockLine.Parameters.Add(DBUtils.GetDBParamDecimal("SML_Quantity", priceLinesRow["SVL_StockQty"]));
								tmpDbCmdStockLine.Parameters.Add(DBUtils.GetDBParamString("SML_DocNo", priceLinesRow["DocNo"].ToString()));
								tmpDbCmdStockLine.Parameters.Add(DBUtils.GetDBParamDecimal("SML_UnitQuantity", priceLinesRow["SVL_Quantity"]));
								tmpDbCmdStockLine.Parameters.Add(DBUtils.GetDBParamInt32("SML_SVL_ID", Convert.ToInt32(priceLinesRow["SVL_ID"])));
								tmpDbCmdStockLine.Transaction = DBUtils.dbTransaction;
								int numAffectedStockLine = tmpDbCmdStockLine.ExecuteNonQuery();
							}
						}
					} // End: while (tmpEnumerator.MoveNext())
				} // End: if (doStockMovement)

				// Update header
				DataRow priceHeadRow = priceLinesDS.dataSet.Tables[0].Rows[0];
				// The cash customer text is used when cash sales is ticked; otherwise the partner
				// combo's text is used.
				String tWho = "";
				if (cbxCashSales.Checked)
					tWho = txtCashSales.Text;
				else
					tWho = cbxPartner.Text;

				// An "I" value in SVH_XE_Job_Qty inserts a cash header line from the expense
				// totals. -1 is passed for both cash IDs.
				if (priceHeadRow["SVH_XE_Job_Qty"].ToString() == "I") {
					// Insert Cash Header Line
					if (!CashUtils.InsertCashHeaderLine(	recID,					//"SVH_ID"
															-1,						//"SVH_Cash_ID"
															-1,						//"SVH_CAIC_ID"
															InvDate.Value,
															FinFunc.GetObjValDecimal(priceHeadRow["SVH_TotalExpensesAmount"], new decimal(0), false),
															FinFunc.GetObjValDecimal(priceHeadRow["SVH_TotalExpensesVATAmount"], new decimal(0), false),
															FinFunc.GetObjValInt(priceHeadRow["SVH_SalesInvoice_AccountPay"], -1),
															priceHeadRow["DocNo"].ToString(),
															System.DBNull.Value,
															tWho,
															vatType,
															-1)) {
						DialogResult tmpDRCash = gf.pMessage("Fejl ved kontantkunde. Kontakt systemansvarlig", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return;
					}
				}
				// The value 3 stays whenever the lookup fails. The empty catch absorbs a missing
				// row or a null column, since casting DBNull to int throws.
				int NewBTR_vat_purchase = 3;
				try
				{
					TDataSetStruct tmpBTR_DS = DBUtils.GetDataSet(
						"Select CMP_ID, CMP_BTR_vat_purchase from companypartner, currency where CMP_ID = " + Functions.ComboSelValue(cbxPartner));
					NewBTR_vat_purchase = (int)tmpBTR_DS.dataSet.Tables[0].Rows[0]["CMP_BTR_vat_purchase"];
				}
				catch
				{
				}

				DbCommand tmpDBCmdUpdateDels = DBUtils.CommandUpdate();
				tmpDBCmdUpdateDels.Parameters.Clear();
				// Marks the invoice as invoiced and stamps the editor, VAT type, closing time and
				// the value from the lookup above into the header.
				tmpDBCmdUpdateDels.CommandText = "update salesinvoiceheader set SVH_SalesInvoice_Status = '" + SysEnums.seSalesInvoice_Status.invoiced.ToString()
													+ "', SVH_LastEdit = sysdate(), SVH_LastEditor = ?SVH_LastEditor, SVH_VatType = ?SVH_VatType, SVH_ClosedDate = now(), SVH_WHT_TA_Vat_ID = " + NewBTR_vat_purchase
													+ " where SVH_ID = " + recID;
				tmpDBCmdUpdateDels.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SVH_LastEditor", GV.gv.UserData.ID));
				int TMP_SVH_VatType = tmpDBCmdUpdateDels.Parameters.Add(DBUtils.GetDBParamInt32("SVH_VatType", vatType));
				tmpDBCmdUpdateDels.Transaction = DBUtils.dbTransaction;
				int numAffectedHeader = tmpDBCmdUpdateDels.ExecuteNonQuery();
				// Runs after the header update, so the remaining-amount update sees the invoiced
				// status.
				bool tmpRemaining = Equalization.UpdateSHRemainingAmount(recID);

				// Document number
				if (!dontChangeDocNo)
				{
					// Takes the next number of the sales invoice series for the invoice date's
					// year.
					NoSeriesNew.StructNoSeries tmpNNRStruct_NxtNr = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.salesinvoice, gf.IntToDate(InvDate.Value).Year, false, -2);
					DbCommand tmpDBCmdUpdate = DBUtils.CommandUpdate();
					// Automatic series: the number text, series ID and numeric value are written
					// with payment status 0. The series year is then advanced to the consumed
					// number.
					if (!tmpNNRStruct_NxtNr.isManual)
					{
						tmpDBCmdUpdate.CommandText = "update `salesinvoiceheader` set SVH_DocNoText = ?SVH_DocNoText, SVH_NSY_ID = ?SVH_NSY_ID, SVH_DocNo_num = ?SVH_DocNo_num, SVH_PaymentStatus = 0 where SVH_ID = ?SVH_ID;";
						int TMP_SVH_DocNoText = tmpDBCmdUpdate.Parameters.Add(DBUtils.GetDBParamString("SVH_DocNoText", tmpNNRStruct_NxtNr.NextNrStr));
						int TMP_SVH_NSY_ID = tmpDBCmdUpdate.Parameters.Add(DBUtils.GetDBParamInt32("SVH_NSY_ID", tmpNNRStruct_NxtNr.NSY_ID));
						tmpDBCmdUpdate.Parameters.Add(DBUtils.GetDBParamInt32("SVH_ID", recID));
						int TMP_SVH_DocNo_num3 = tmpDBCmdUpdate.Parameters.Add(DBUtils.GetDBParamInt32("SVH_DocNo_num", tmpNNRStruct_NxtNr.NextNr));
						tmpDBCmdUpdate.Transaction = DBUtils.dbTransaction;
						int numAffectedDocNo = tmpDBCmdUpdate.ExecuteNonQuery();
						bool res = NoSeriesNew.UpdateOneNoSeriesYear(tmpNNRStruct_NxtNr.NSY_ID, tmpNNRStruct_NxtNr.NextNr);
					}
					else
					{
						// Manual series needs a number typed in the document number box. Without
						// one, the return sends the transaction to the finally block's Rollback.
						if (ctlDocNo.tb.Text.Length == 0)
						{
							DialogResult tmpDRes = gf.pMessage("Fakturanummer mangler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							Boolean tmpBool = ctlDocNo.tb.Focus();
							return;
						}

						// -1 in SVH_NSY_ID records that no number series was used.
						tmpDBCmdUpdate.CommandText = "update salesinvoiceheader set SVH_NSY_ID = -1 where svh_id = " + recID;
						tmpDBCmdUpdate.Transaction = DBUtils.dbTransaction;
						int numAffectedDocNo = tmpDBCmdUpdate.ExecuteNonQuery();
					}
				}

				// Check inventory again
				if (!tmpBeregn.CalcLines)
				{
					LagerUtils.TBeregnPlus tmpBeregnAfter = LagerUtils.InventorySufficient(recID, false);
					if ((tmpBeregnAfter.tBaseStruct.Result != 0) && (!tmpBeregn.CalcLines))
					{
						TBaseStruct tmpBaseRollback = DBUtils.Rollback();
						gf.pMessage(tmpBeregnAfter.tBaseStruct.UserMessage);
						return;
					}
				}

				// Done
				TBaseStruct tmpBase = DBUtils.Commit();

				// Print items
				bool bPrintSales = PrintReports.PrintSalesInvoice(recID, true, printLanguageID, false, false, Control.ModifierKeys, false, false, false);
				FinishAndClose();
			}
			catch (Exception tmpException) {
				FileUtils.WriteInLogIMA("Error in tbPrintSales: " + tmpException.Message);
			}
			finally {
				// Runs on every exit from the try block, including after Commit, and releases the
				// invoice lock taken for this post.
				TBaseStruct tmpBase = DBUtils.Rollback();
				InvoiceFunctions.UnLock();
			}
		}

	}
}
