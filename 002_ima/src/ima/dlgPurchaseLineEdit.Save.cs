/*
 * Validates the purchase edit dialog and writes the record back to the database. SaveData first
 * runs a chain of checks on the controls, any of which shows a message, focuses the offending
 * control and stops the save. It then builds one parameterised UPDATE for tblimacpurch and derives
 * currency-converted totals from the invoice amount. Inside a single transaction it can also clear
 * payment lines, copy work number and spend place into the history tables, and update the linked
 * tblimacpurchdll row. On form close the record can be deleted again when DelRecOnExit is set.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;
using Utils.Definitions;
using Utils;
using DatabaseUtils;
using Repository;
using System.Drawing.Printing;
using FastReport;

namespace ima
{
	public partial class dlgPurchaseLineEdit : dlgBase
	{
		/// <summary>
		/// Returns true only after the transaction commits and any follow-up prompt is accepted. It
		/// returns false when a check fails, the user declines a prompt, or an exception rolls the
		/// transaction back.
		/// </summary>
		private bool SaveData()
		{
			bool res;
			TDataSetStruct ds;
			DbCommand comm;
			decimal TotalWithVAT, CurrMultiplier, CurrAddition, CurrRate, WithVATComparedToHUFValue;
			DbCommand comm2;
			TDataSetStruct dsLastOne;
			
			// A storno document type may only be chosen on a line whose header is itself storno.
			if (HeaderType != SysEnums.seInvoiecDocType.storno.ToString() && Functions.ComboSelValueStr(cbxDocType) == SysEnums.seInvoiecDocType.storno.ToString())
			{
				gf.pMessage("slLimpStr044", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				cbxDocType.Focus();
				return false;
			}
			
			// These checks apply only when the expense-link setting is on; one of the two type
			// radio buttons must then be picked.
			if (SettingsFromDB.Sett_UseExpenseLinkOnPurchaseLines)
			{
				if (!rbTypeFirst.Checked && !rbTypeSecond.Checked)
				{
					gf.pMessage("slLimpStr047", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					rbTypeFirst.Focus();
					return false;
				}
				
				// Both payment dates must be -1 or both must differ from -1; setting only one of
				// them is rejected.
				if ((dtmExpensePaymDate.Value != -1 && dtmMoneyAccPaymDate.Value == -1)
					 || (dtmExpensePaymDate.Value == -1 && dtmMoneyAccPaymDate.Value != -1))
				{
					gf.pMessage("slMPprd142", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					dtmMoneyAccPaymDate.Focus();
					return false;
				}
				
			}
			
			// Invoice amounts above this fixed limit are refused before anything is written.
			if (FinFunc.GetObjValDecimal(ceInvNumber.Text, decimal.MinValue) > 7777777777777)
			{
				DialogResult dr;
				dr = gf.pMessage("slLBMPLS267", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				ceInvNumber.Focus();
				return false;
			}
			
			// When the selected cost limit group has its IsACostObject column set to "1", a spend
			// place must be selected, since a value below 1 means none is selected.
			if (Functions.GetOneColFromCombo(cbxCostLimitGrp, "IsACostObject") == "1" && Functions.ComboSelValue(cbxSpendPlace) < 1)
			{
				DialogResult dr;
				dr = gf.pMessage("slMPprd024", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				cbxSpendPlace.Focus();
				return false;
			}
			
			// In the same way, an IsAWorkNumber flag of "1" requires a work number.
			if (Functions.GetOneColFromCombo(cbxCostLimitGrp, "IsAWorkNumber") == "1" && Functions.ComboSelValue(cbxWorkNumber) < 1)
			{
				gf.pMessage("slLBMPLS118", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				cbxWorkNumber.Focus();
				return false;
			}
			
			res = false;
			// If a stored value exists and the HUF gross total was changed, any recorded payments
			// (PaID>0) for this purchase need confirmation. Yes sets res, which later deletes the
			// payment lines inside the transaction; No aborts the save.
			if (oldWH != 0 && oldWH != FinFunc.GetObjValDecimal(txtWithHUFVat.Text))
			{
				ds = DBUtils.GetDataSet("SELECT * FROM tblimapay WHERE PaID>0 AND cpurchID=" + recID.ToString());
				if (ds.dataSet.Tables[0].Rows.Count > 0)
				{
					if (gf.pMessage("slMPprd025", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
					{
						res = true;
					}
					else
					{
						return false;
					}
				}
			}
			
			// When the partner has a web bank account, pays by bank transfer and no paid VAT is
			// entered, the user must confirm before saving.
			if (FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxPartner, "sPartnerWebBankAcct"), 0) > 0 && Functions.GetOneColFromCombo(cbxPartner, "sPaymentMethodDesc") == SysEnums.sePaymentMethodType.bank.ToString() && FinFunc.GetObjValDecimal(txtInvPayedVat.Text, 0) == 0)
			{
				if (gf.pMessage("slLBMPLS255", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
				{
					return false;
				}
			}
			
			comm = null;
			comm = DBUtils.CommandUpdate();
			// recID is concatenated into the WHERE clause, so the statement affects only the row
			// this dialog edits.
			comm.CommandText = "UPDATE tblimacpurch SET bWorkFinishedOnDate=@bWorkFinishedOnDate,sCurrConvAlgorithm=@sCurrConvAlgorithm,nCostLimitCode=@nCostLimitCode,dCurrRateDate=@dCurrRateDate,cdSZallasTelephelyid=@cdSZallasTelephelyid,dVatPayedVatDate=@dVatPayedVatDate,sShortDesc=@sShortDesc,nRoundoffThousands=@nRoundoffThousands,"
				+ "bSFBAtNotDelivered=@bSFBAtNotDelivered,sSpendCondition=@sSpendCondition,sDocType=@sDocType,nCostObjID=@nCostObjID,nWorkNumberID=@nWorkNumberID,bAppearForConversion=@bAppearForConversion,"
					+ "cdJOID=@cdJOID,nArfolyamRate=@nArfolyamRate,nCurrencyCode=@nCurrencyCode,dCreditComparisonDate=@dCreditComparisonDate,dDataFilled=@dDataFilled,dCreated=@dCreated,bCircualey=@bCircualey,nPosition=@nPosition,"
					+ "nTermOfPayment=@nTermOfPayment,nPartnerid=@nPartnerid"
					+ ",bShipTo=@bShipTo,bProfitCurr4Account=@bProfitCurr4Account,nOldWH=@nOldWH,nReductWH=@nReductWH,nInvVat=@nInvVat,nWorkConservationCost=@nWorkConservationCost,nInvNumber=@nInvNumber,nInvVatPayed=@nInvVatPayed,nSumOfInvTotals=@nSumOfInvTotals,nOldWHHUF=@nOldWHHUF,nCurrNum=@nCurrNum WHERE nCpurchID=" + recID.ToString();
			
			//paramok
			comm.Parameters.Add(DBUtils.GetDBParamBool("@bWorkFinishedOnDate", cbInvWorkConservated.Checked));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCurrConvAlgorithm", Functions.ComboSelValue(cbxCurrConvAlgorithm)));
			// With no conversion algorithm selected (value 0 or less), NULL is stored; otherwise
			// the algorithm's code column is looked up from the combo row.
			if (Functions.ComboSelValue(cbxCurrConvAlgorithm) <= 0)
			{
				comm.Parameters.Add(DBUtils.GetDBParameter("@sCurrConvAlgorithm", System.Data.DbType.String, System.DBNull.Value));
			}
			else
			{
				comm.Parameters.Add(DBUtils.GetDBParamString("@sCurrConvAlgorithm", Functions.GetOneColFromCombo(cbxCurrConvAlgorithm, "nCurrConvAlgorithmCode", "sCurrConvAlgorithmCode")));
			}
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cdSZallasTelephelyid", cbxStorage.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamBool("@bSFBAtNotDelivered", cbSFBA.Checked));
			// shipToAddressID keeps the last positive combo selection. It is sent only while
			// cbShipTo is checked; otherwise -1 is passed.
			if (Functions.ComboSelValue(cbxShipToAddress) > 0)
			{
				shipToAddressID = Functions.ComboSelValue(cbxShipToAddress);
			}
			if (cbShipTo.Checked)
			{
				comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nShipToAddressID", shipToAddressID));
			}
			else
			{
				comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nShipToAddressID", -1));
			}
			comm.Parameters.Add(DBUtils.GetDBParamDate("@dExpensePaymDate", dtmExpensePaymDate.Value));
			comm.Parameters.Add(DBUtils.GetDBParamDate("@dMoneyAccPaymDate", dtmMoneyAccPaymDate.Value));
			comm.Parameters.Add(DBUtils.GetDBParamBool("@bAppearForConversion", cbConversion.Checked));
			comm.Parameters.Add(DBUtils.GetDBParamBool("@bCircualey", ceCirkalayOnNumber.Checked));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cdJOID", cbxJO.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamBool("@bExpenseLink", rbTypeFirst.Checked));
			comm.Parameters.Add(DBUtils.GetDBParamString("@sDocType", Functions.ComboSelValueStr(cbxDocType)));
			comm.Parameters.Add(DBUtils.GetDBParamBool("@nRoundoffThousands", chRoundOffThousands.Checked));
			comm.Parameters.Add(DBUtils.GetDBParamBool("@bShipTo", cbShipTo.Checked));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nTermOfPayment", cbxTermOfPayment.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nPosition", cbxOrderPos.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCostLimitCode", cbxCostLimitGrp.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamString("@sSpendCondition", txtSpendCondition.Text));
			comm.Parameters.Add(DBUtils.GetDBParamDate("@dDataFilled", dtmDataFilledVN.Value));
			comm.Parameters.Add(DBUtils.GetDBParamDate("@dCreated", dtmDataFilledMB.Value));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nPartnerid", cbxPartner.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nInvNumber", ceInvNumber.Text));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCurrencyCode", cbxCurrency.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nCurrNum", txtCurrNumTotalHUF.Text));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nOldWH", txtOldWH.Text));
			// Money values are rounded to pCommon.cv.DecimalPlaces with midpoints away from zero.
			// For example, with 2 places 10.005 becomes 10.01 and -10.005 becomes -10.01.
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nWithHUFVat", Math.Round(FinFunc.GetObjValDecimal(txtWithHUFVat.Text, 0), pCommon.cv.DecimalPlaces, MidpointRounding.AwayFromZero)));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nOldWHHUF", Math.Round(FinFunc.GetObjValDecimal(txtOldWHHUF.Text, 0), pCommon.cv.DecimalPlaces, MidpointRounding.AwayFromZero)));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nInvVatPayed", Math.Round(FinFunc.GetObjValDecimal(txtInvPayedVat.Text, 0), pCommon.cv.DecimalPlaces, MidpointRounding.AwayFromZero)));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nReductWH", Math.Round(FinFunc.GetObjValDecimal(txtReductWH.Text, 0), pCommon.cv.DecimalPlaces, MidpointRounding.AwayFromZero)));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nInvVat", Math.Round(FinFunc.GetObjValDecimal(txtINVAfa.Text, 0), pCommon.cv.DecimalPlaces, MidpointRounding.AwayFromZero)));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nSumOfInvTotals", Math.Round(FinFunc.GetObjValDecimal(txtSumTotalHUFAfterReductAndCurr.Text, 0), pCommon.cv.DecimalPlaces, MidpointRounding.AwayFromZero)));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nWorkNumberID", cbxWorkNumber.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCostObjID", cbxSpendPlace.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCostObjectID", cbxCostObject.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dCreditComparisonDate", cbxCreditComparisonDate.SelectedValue));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nArfolyamRate", txtAtvaltas.Text));
			
			// The invoice amount is converted with the currency row's MNBVal as multiplier and
			// MNBMultiplicator as addend. For example, an amount of 100 with values 2 and 5 gives
			// 100*2+5 = 205.
			TotalWithVAT = FinFunc.GetObjValDecimal(ceInvNumber.Text, 0);
			CurrMultiplier = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxCurrency, "MNBVal"), 1);
			CurrAddition = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxCurrency, "MNBMultiplicator"), 0);
			TotalWithVAT = TotalWithVAT * CurrMultiplier + CurrAddition;
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nTotalWithVAT", TotalWithVAT));
			
			CurrRate = 0;
			try
			{
				// This is the HUF total's share of the converted total, scaled back by the invoice
				// amount. For example, 410/205*100 = 200. A zero TotalWithVAT makes the decimal
				// division throw; the empty catch then leaves CurrRate at 0.
				CurrRate = (FinFunc.GetObjValDecimal(txtCurrNumTotalHUF.Text) / TotalWithVAT) * FinFunc.GetObjValDecimal(ceInvNumber.Text);
			}
			catch
			{
			}
			WithVATComparedToHUFValue = new decimal(0);
			try
			{
				// This is the same ratio multiplied by ExchangeRate. For example, with
				// ExchangeRate 2 the traced case gives 410*2/205*100 = 400. It also stays 0 when
				// the division throws.
				WithVATComparedToHUFValue = (FinFunc.GetObjValDecimal(txtCurrNumTotalHUF.Text) * ExchangeRate / TotalWithVAT) * FinFunc.GetObjValDecimal(ceInvNumber.Text);
			}
			catch
			{
			}
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nWithHUFVatCompCurr", CurrRate));
			comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nWithHUFVatBankRate", WithVATComparedToHUFValue));

			// Every write below runs in one transaction. Any exception rolls back all of them,
			// logs the message and returns false, so a partial update is never committed.
			try
			{
				TTransactionStruct ts = DBUtils.BeginTransaction();
				// The command is attached to DBUtils.dbTransaction so that it executes inside the
				// transaction opened on the previous line.
				comm.Transaction = DBUtils.dbTransaction;
				comm.ExecuteNonQuery();
				if (res)
				{
					// Payment lines are removed only when the user confirmed the earlier prompt
					// about existing payments.
					DBUtils.RunOneSQLwException("DELETE FROM tblimapayline WHERE nCpurchID=" + recID, false);
				}
				
				if (IsHistory)
				{
					// For history records, the new work number and spend place are copied into
					// three history tables. The one command object is reused, so its parameters
					// are cleared before each statement.
					comm2 = DBUtils.CommandUpdate();
					comm2.CommandText = "UPDATE tblimacpurchHistory SET nWorkNumberID=@nWorkNumberID,nCostObjID=@nCostObjID WHERE nPointerTocpurch=" + recID;
					comm2.Parameters.Clear();
					comm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nWorkNumberID", cbxWorkNumber.SelectedValue));
					comm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCostObjID", cbxSpendPlace.SelectedValue));
					comm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCostObjectID", cbxSpendPlace.SelectedValue));
					comm2.Transaction = DBUtils.dbTransaction;
					int nRowEffect = comm2.ExecuteNonQuery();
					comm2.CommandText = "UPDATE tblimacpurch2HistoryMB SET nWorkNumberID=@nWorkNumberID,nCostObjID=@nCostObjID WHERE nCPurchID=" + recID;
					comm2.Parameters.Clear();
					comm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nWorkNumberID", cbxWorkNumber.SelectedValue));
					comm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCostObjID", cbxSpendPlace.SelectedValue));
					comm2.Transaction = DBUtils.dbTransaction;
					int nRowEffect2 = comm2.ExecuteNonQuery();
					comm2.CommandText = "UPDATE tblimacpurch2HistoryVN SET nWorkNumberID=@nWorkNumberID,nCostObjID=@nCostObjID WHERE nCPurchID=" + recID;
					comm2.Parameters.Clear();
					comm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("nWorkNumberID", cbxWorkNumber.SelectedValue));
					comm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCostObjID", cbxSpendPlace.SelectedValue));
					comm2.Transaction = DBUtils.dbTransaction;
					int nRowEffect22 = comm2.ExecuteNonQuery();
				}
				
				if (DLLID != -1)
				{
					// The main command is reused for the linked tblimacpurchdll row, which
					// receives the currency, its rate and the two derived values computed above.
					comm.Parameters.Clear();
					comm.CommandText = "UPDATE tblimacpurchdll SET dCreditComparisonDate=@dCreditComparisonDate,nCurrency=@nCurrency,nCurrencyRate=@nCurrencyRate,nCurrencyConvToLocal=@nCurrencyConvToLocal,nInvVatBankRate=@nInvVatBankRate WHERE nCpurchID=" + DLLID;
					comm.Parameters.Add(DBUtils.GetDBParamInt32("@dCreditComparisonDate", cbxCreditComparisonDate.SelectedValue));
					comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@nCurrency", cbxCurrency.SelectedValue));
					comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nCurrencyRate", txtAtvaltas.Text));
					comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nCurrencyConvToLocal", CurrRate));
					comm.Parameters.Add(DBUtils.GetDBParamDecimal("@nInvVatBankRate", WithVATComparedToHUFValue));
					comm.Transaction = DBUtils.dbTransaction;
					int nRowEffectDLL = comm.ExecuteNonQuery();
				}
				
				// The commit happens before the expense-link check below. Answering No there
				// returns false, but the saved changes stay in the database.
				TBaseStruct commitRes = DBUtils.Commit();
				if (SettingsFromDB.Sett_UseExpenseLinkOnPurchaseLines)
				{
					if (rbTypeFirst.Checked)
					{
						// When the expense-link type is chosen but no expense-link rows exist yet
						// for this purchase, the user is asked whether to continue.
						dsLastOne = DBUtils.GetDataSet("SELECT DISTINCT tblimacpurchline_expenseLink.nCPurchID FROM tblimacpurchline_expenseLink WHERE tblimacpurchline_expenseLink.nCPurchID=" + recID);
						if (dsLastOne.dataSet.Tables[0].Rows.Count == 0)
						{
							if (gf.pMessage("slLBMPLS256", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
							{
								return false;
							}
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				// The rollback undoes every statement run since BeginTransaction, including the
				// payment-line delete and the history updates.
				DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Error updating tblimacpurch: " + ex.Message);
				return false;
			}
			
		}
		private void dlgPurchaseLineEdit_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// When DelRecOnExit is set, closing the dialog by any path deletes the tblimacpurch
			// row identified by recID.
			if (DelRecOnExit)
			{
				DBUtils.DeleteRecord("tblimacpurch", "nCpurchId", recID, false, false, true);
			}
		}
	}
	
}
