/*
 * Validates the dialog's work-relationship entries and then saves them to MySQL. The OK handler
 * first runs every check in a fixed order: start date, family-discount dependents, first-marriage
 * data, insurance subtype and payroll-ban amounts. Any failing check shows a message and returns
 * before anything is written. After that, one reused command writes the main record, then each
 * optional sub-record whose panel is enabled and whose input is filled. All statements run in the
 * shared DBUtils transaction, which is committed at the end or rolled back if any statement
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima.HR
{
	public partial class dlgNewWorkRelSimple : Repository.dlgLeftMenuBase, IMessageFilter
	{
		/// <summary>
		/// Handles OK. Checks the inputs first and then saves, so a rejected input never leaves a
		/// partial write. The dialog result is set to OK only when the commit succeeds.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// The start date is held as an integer date and compared with 19000101. For example,
			// 18991231 fails, the user is told, and focus goes back to the date picker.
			bool flag = dtpStart.Value >= 19000101;
			if (!flag)
			{
				DialogResult dialogResult = global::Utils.gf.pMessage(StringTable.Get(2218293), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				bool flag2 = dtpStart.Focus();
				return;
			}
			// The value -1 means GetFamilyMembers supplied no date. The 731-day check further down
			// runs only when this has been replaced.
			int value = -1;
			FamilyData.Member spouse = null;
			string year;
			string n;
			// Gets the family members as of the start date, along with the spouse and a date value
			// through out parameters. The spouse and the date are used only by the first-marriage
			// checks.
			List<FamilyData.Member> list = Employee.GetFamilyMembers(emplID, dtpStart.Value, out year, out n, out value, out spouse);
			// The predicate is built once and kept in a field, so later clicks reuse the same
			// delegate.
			if (isEligibleDependentPredicate == null)
			{
				isEligibleDependentPredicate = new Predicate<FamilyData.Member>(IsEligibleDependent);
			}
			// Counts the family members that IsEligibleDependent accepts. This count is the upper
			// bound for the dependents entered by hand.
			int num = list.FindAll(isEligibleDependentPredicate).Count;
			// A combo value of -1 is mapped to 0 before the cast to the enum, so an empty
			// selection is treated as enum value 0.
			int intValue = FinFunc.GetObjValInt(Functions.ComboSelValue(cbxFamilyDiscountStatement), 0);
			bool flag4 = intValue == -1;
			if (flag4)
			{
				intValue = 0;
			}
			SysEnums.seFamilyDiscountStatement seFamilyDiscountStatement = (SysEnums.seFamilyDiscountStatement)intValue;
			// The dependents check applies only when the family-discount panel is enabled and a
			// statement other than fdatsNoFamDisc is selected.
			bool flag5 = pnlFamilyDiscount.Enabled && seFamilyDiscountStatement != SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
			if (flag5)
			{
				// Rejects entering more dependents than are eligible. For example, with 2 eligible
				// members and 3 entered, 2 < 3 is true, so the message shows 3 and 2 and the save
				// stops.
				bool flag6 = num < FinFunc.GetObjValInt(nudDependents.Text, 0);
				if (flag6)
				{
					DialogResult dialogResult2 = global::Utils.gf.pMessage(string.Format(global::Utils.gf.tr(StringTable.Get(2218396)), nudDependents.Value, num));
					return;
				}
			}
			// The first-marriage combo is read the same way, with -1 becoming 0, and cast to the
			// same enum type as the family-discount statement.
			intValue = FinFunc.GetObjValInt(Functions.ComboSelValue(cbxFirstMarriageStatement), 0);
			bool flag7 = intValue == -1;
			if (flag7)
			{
				intValue = 0;
			}
			seFamilyDiscountStatement = (SysEnums.seFamilyDiscountStatement)intValue;
			bool flag8 = pnlFirstMarriage.Enabled && seFamilyDiscountStatement != SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
			if (flag8)
			{
				// With a first-marriage statement in effect, the spouse returned above must have a
				// tax number, or the save stops.
				bool flag9 = string.IsNullOrEmpty(spouse.TaxNumber);
				if (flag9)
				{
					DialogResult dialogResult3 = global::Utils.gf.pMessage(StringTable.Get(2218624));
					return;
				}
				// The first-marriage amount may not exceed the limit in the current payroll
				// settings. The message shows the limit, converted by MakeDouble, and the main
				// currency.
				bool flag10 = FinFunc.GetObjValDecimal(txtFirstMarriageAmount.Text, decimal.Zero, false) > PayrollSettings.Current.FirstMarriageDiscountLimit;
				if (flag10)
				{
					DialogResult dialogResult4 = global::Utils.gf.pMessage(string.Format(global::Utils.gf.tr(StringTable.Get(2218729)), Functions.MakeDouble(PayrollSettings.Current.FirstMarriageDiscountLimit), GV.gv.MainCurrency));
					bool flag11 = txtFirstMarriageAmount.Focus();
					return;
				}
				// The date-gap check is skipped when GetFamilyMembers left the value at -1.
				bool flag12 = value != -1;
				if (flag12)
				{
					// Both integer dates are converted to DateTime and subtracted. A gap of more
					// than 731 days is rejected, so a gap of exactly 731 passes and a gap of 732
					// stops the save.
					bool flag13 = (global::Utils.gf.IntToDate(dtpStart.Value) - global::Utils.gf.IntToDate(value)).TotalDays > 731.0;
					if (flag13)
					{
						DialogResult dialogResult5 = global::Utils.gf.pMessage(string.Format(global::Utils.gf.tr(StringTable.Get(2218804)), nudDependents.Value, num));
						return;
					}
				}
			}
			// The insurance subtype is only checked when an insurance is selected, the subtype
			// combo is visible, and the exemption box is not ticked.
			bool flag14 = Functions.ComboSelValue(cbxInsurance) > 0;
			if (flag14)
			{
				bool flag15 = cbxInsuranceSubType.Visible && !chbInsuranceExempt.Checked;
				if (flag15)
				{
					string oneColFromCombo = Functions.GetOneColFromCombo(cbxJobCategory, StringTable.Get(2217260), StringTable.Get(2217237));
					// A missing subtype is a soft check. The user is asked Yes/No. Yes lets the
					// save go on without a subtype, and No returns focus to the subtype combo and
					// stops.
					bool flag16 = Functions.ComboSelValue(cbxInsuranceSubType) < 1 && lblInsuranceSubType.Visible;
					if (flag16)
					{
						bool confirmed = global::Utils.gf.pMessage(StringTable.Get(2218934), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") == DialogResult.Yes;
						if (!confirmed)
						{
							cbxInsuranceSubType.Focus();
							return;
						}
					}
				}
			}
			// The ban amount checks depend on the ban type that GetPayrollBanType returns, and
			// they run only when a payroll ban is selected.
			bool flag17 = Functions.ComboSelValue(cbxPayrollBan) > 0;
			if (flag17)
			{
				SysEnums.sePayrollBanType sePayrollBanType = this.GetPayrollBanType();
				// The base type needs a base amount that is not zero. Text that does not convert
				// to a number is read as zero and is rejected too.
				bool flag18 = sePayrollBanType == SysEnums.sePayrollBanType.pbtt_base && FinFunc.GetObjValDecimal(txtBanBaseAmount.Text, decimal.Zero, false) == decimal.Zero;
				if (flag18)
				{
					DialogResult dialogResult7 = global::Utils.gf.pMessage(StringTable.Get(2219094));
					bool flag19 = txtBanBaseAmount.Focus();
					return;
				}
				// The percent type needs a percent that is not zero, checked the same way.
				bool flag20 = sePayrollBanType == SysEnums.sePayrollBanType.pbtt_percent && FinFunc.GetObjValDecimal(txtBanPercent.Text, decimal.Zero, false) == decimal.Zero;
				if (flag20)
				{
					DialogResult dialogResult8 = global::Utils.gf.pMessage(StringTable.Get(2219155));
					bool flag21 = txtBanPercent.Focus();
					return;
				}
				// The combined type needs exactly one of the two amounts to be non-zero. Base 100
				// with percent 0 passes. Both 0, or base 100 with percent 5, are rejected.
				bool flag22 = sePayrollBanType == SysEnums.sePayrollBanType.pbtt_both && ((FinFunc.GetObjValDecimal(txtBanBaseAmount.Text, decimal.Zero, false) == decimal.Zero && FinFunc.GetObjValDecimal(txtBanPercent.Text, decimal.Zero, false) == decimal.Zero) || (FinFunc.GetObjValDecimal(txtBanBaseAmount.Text, decimal.Zero, false) != decimal.Zero && FinFunc.GetObjValDecimal(txtBanPercent.Text, decimal.Zero, false) != decimal.Zero));
				if (flag22)
				{
					DialogResult dialogResult9 = global::Utils.gf.pMessage(StringTable.Get(2219224), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					bool flag23 = txtAllowanceSecond.Focus();
					return;
				}
			}
			// Every statement below joins DBUtils.dbTransaction, so they are committed or rolled
			// back together.
			try
			{
				MySqlCommand mySqlCommand = null;
				// One command object is reused for all statements. Each later block replaces its
				// text and clears its parameters before adding its own.
				mySqlCommand = DatabaseUtils.DBUtils.CommandUpdate();
				// The main statement's text ends with the current record ID, which is -1 when no
				// record has been stored yet.
				mySqlCommand.CommandText = StringTable.Get(2219351) + this.recID.ToString();
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2216752), this.emplID));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2216781), txtJobTitle.Text));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(StringTable.Get(2220831), dtpStart.Value));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2220862), Functions.ComboSelValue(ucCostCenter.cbx)));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2220901), GV.gv.UserData.ID));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2220930), chbEmplWR_Active.Checked));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2220979), chbEmplWR_ShowEmplTaxOnPayrollSheet.Checked));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2221046), Functions.ComboSelValue(cbxWorkType)));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2221117), chbEmplWR_IsManager.Checked));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2221152), Functions.ComboSelValue(cbxJobCategory)));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2221211), Functions.ComboSelValue(cbxWorkSchedule)));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2221256), txtRemark.Text));
				mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2221301), chbEmplWR_NoTrainingTax.Checked));
				// The transaction is attached again before each ExecuteNonQuery, in every block.
				mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int num2 = mySqlCommand.ExecuteNonQuery();
				// This must follow the main statement and come before the sub-records. When recID
				// is -1, the key is read back through ReturnPK, and every sub-record below is
				// linked through recID.
				bool flag24 = this.recID == -1;
				if (flag24)
				{
					this.recID = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(2216810), StringTable.Get(1681373));
				}
				// The insurance row is written whenever an insurance is selected, whether or not
				// its panel is enabled. An empty subtype is sent as 0.
				bool flag25 = Functions.ComboSelValue(cbxInsurance) > 0;
				if (flag25)
				{
					mySqlCommand.CommandText = StringTable.Get(2221344);
					mySqlCommand.Parameters.Clear();
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223586), FinFunc.GetObjValInt(Functions.ComboSelValue(cbxInsuranceSubType), 0)));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223655), Functions.ComboSelValue(cbxInsurance)));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2223688), chbInsuranceOption1.Checked));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2223747), chbInsuranceExempt.Checked));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2223784), chbInsuranceOption2.Checked));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223857), Functions.ComboSelValue(cbxJobCategory)));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(StringTable.Get(2223944), dtpStart.Value));
					mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2223971), chbInsuranceOption3.Checked));
					mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
					mySqlCommand.ExecuteNonQuery();
				}
				// decimal.MinValue is passed as the fallback and then compared with the result.
				// The wage row is written only when the text gives some other value, so an empty
				// or unconvertible wage writes nothing.
				bool flag26 = pnlWage.Enabled;
				if (flag26)
				{
					bool flag27 = FinFunc.GetObjValDecimal(txtWage.Text, new decimal(-1, -1, -1, true, 0), false) != new decimal(-1, -1, -1, true, 0);
					if (flag27)
					{
						// The command text is put together from two table strings with the literal
						// 0 between them.
						mySqlCommand.CommandText = StringTable.Get(2224010) + 0.ToString() + StringTable.Get(2224672);
						mySqlCommand.Parameters.Clear();
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2224777), txtWage.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2224814), txtWageHours.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2224845), chbWageOption.Checked));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2224896), Functions.ComboSelValue(cbxWageType)));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						int num3 = mySqlCommand.ExecuteNonQuery();
					}
				}
				// The allowance row uses the same decimal.MinValue test on the allowance text. It
				// reuses the hours-style parameter name for the second allowance field and the
				// wage-option name for option 1.
				bool flag28 = pnlAllowance.Enabled;
				if (flag28)
				{
					bool flag29 = FinFunc.GetObjValDecimal(txtAllowance.Text, new decimal(-1, -1, -1, true, 0), false) != new decimal(-1, -1, -1, true, 0);
					if (flag29)
					{
						mySqlCommand.CommandText = StringTable.Get(2224941);
						mySqlCommand.Parameters.Clear();
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2225673), txtAllowance.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2224814), txtAllowanceSecond.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2225698), Functions.ComboSelValue(cbxAllowanceType)));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2224845), chbAllowanceOption1.Checked));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2225747), chbAllowanceOption2.Checked));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						mySqlCommand.ExecuteNonQuery();
					}
				}
				// The schedule row is written only when the panel is enabled and a schedule with a
				// value above 0 is selected.
				bool flag30 = pnlWorkSchedule.Enabled;
				if (flag30)
				{
					bool flag31 = Functions.ComboSelValue(cbxWorkSchedule) > 0;
					if (flag31)
					{
						mySqlCommand.Parameters.Clear();
						mySqlCommand.CommandText = StringTable.Get(2225782);
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2226200), Functions.ComboSelValue(cbxWorkSchedule)));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						int num4 = mySqlCommand.ExecuteNonQuery();
					}
				}
				// The benefit row needs an enabled panel and a selected benefit. The amount text
				// is passed as entered.
				bool flag32 = pnlBenefit.Enabled;
				if (flag32)
				{
					bool flag33 = Functions.ComboSelValue(cbxBenefit) > 0;
					if (flag33)
					{
						mySqlCommand.CommandText = StringTable.Get(2226225);
						mySqlCommand.Parameters.Clear();
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2226911), Functions.ComboSelValue(cbxBenefit)));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2226952), txtBenefitAmount.Text));
						// The payment type defaults to cash and becomes transfer only when the
						// transfer radio button is checked.
						SysEnums.sePayrollBenefitPaymentType sePayrollBenefitPaymentType = SysEnums.sePayrollBenefitPaymentType.pbptCash;
						bool isTransfer = rbBenefitTransfer.Checked;
						if (isTransfer)
						{
							sePayrollBenefitPaymentType = SysEnums.sePayrollBenefitPaymentType.pbptTransfer;
						}
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2226991), (int)sePayrollBenefitPaymentType));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						int num5 = mySqlCommand.ExecuteNonQuery();
					}
				}
				// The ban row carries all ban fields regardless of the ban type. The type checks
				// above have already limited which amounts are filled.
				bool flag34 = pnlPayrollBan.Enabled;
				if (flag34)
				{
					bool flag35 = Functions.ComboSelValue(cbxPayrollBan) > 0;
					if (flag35)
					{
						mySqlCommand.CommandText = StringTable.Get(2227032);
						mySqlCommand.Parameters.Clear();
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2228852), Functions.ComboSelValue(cbxPayrollBan)));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2228899), txtBanBaseAmount.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2228944), txtBanMaxAmount.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2229003), txtBanPercent.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2229050), txtBanCreditor.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2229093), txtBanReference.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2229156), txtBanAccount.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2229225), txtBanNote.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2229294), chbBanOption.Checked));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2229349), txtBanExtraAmount.Text));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						int num6 = mySqlCommand.ExecuteNonQuery();
					}
				}
				// The tax reduction row is written only when the panel is enabled and a reduction
				// is selected.
				bool flag36 = pnlTaxReduction.Enabled;
				if (flag36)
				{
					bool flag37 = Functions.ComboSelValue(cbxTaxReduction) > 0;
					if (flag37)
					{
						mySqlCommand.CommandText = StringTable.Get(2229394);
						mySqlCommand.Parameters.Clear();
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2229812), Functions.ComboSelValue(cbxTaxReduction)));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						int num7 = mySqlCommand.ExecuteNonQuery();
					}
				}
				// The flag row has no value of its own beyond the record, user and date. Ticking
				// the box is what causes it to be written.
				bool flag38 = pnlFlag.Enabled;
				if (flag38)
				{
					bool flag39 = chbFlag.Checked;
					if (flag39)
					{
						mySqlCommand.CommandText = StringTable.Get(2229853);
						mySqlCommand.Parameters.Clear();
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						int num8 = mySqlCommand.ExecuteNonQuery();
					}
				}
				// The family-discount statement is read again with the same -1 to 0 mapping,
				// because intValue and the enum variable were overwritten by the first-marriage
				// checks.
				intValue = FinFunc.GetObjValInt(Functions.ComboSelValue(cbxFamilyDiscountStatement), 0);
				bool flag40 = intValue == -1;
				if (flag40)
				{
					intValue = 0;
				}
				seFamilyDiscountStatement = (SysEnums.seFamilyDiscountStatement)intValue;
				bool flag41 = pnlFamilyDiscount.Enabled && seFamilyDiscountStatement != SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
				if (flag41)
				{
					// The family-discount row is written only when the children text gives a
					// number, tested with the decimal.MinValue fallback.
					bool flag42 = FinFunc.GetObjValDecimal(txtFamilyDiscountChildren.Text, new decimal(-1, -1, -1, true, 0), false) != new decimal(-1, -1, -1, true, 0);
					if (flag42)
					{
						mySqlCommand.CommandText = StringTable.Get(2230185);
						mySqlCommand.Parameters.Clear();
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2231691), Functions.ComboSelValue(cbxFamilyDiscountStatement)));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2231760), txtFamilyDiscountAmount.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2231823), txtFamilyDiscountContribution.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2231878), txtFamilyDiscountChildren.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2231945), nudDependents.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2232020), chbFamilyDiscountOption1.Checked));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2232093), chbFamilyDiscountOption2.Checked));
						// The last flag is false here and true in the first-marriage row, which
						// uses the same command text. This flag is what tells the two rows apart.
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2232158), false));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						int num9 = mySqlCommand.ExecuteNonQuery();
					}
				}
				// The first-marriage statement is read once more for the same reason, with -1
				// becoming 0.
				intValue = FinFunc.GetObjValInt(Functions.ComboSelValue(cbxFirstMarriageStatement), 0);
				bool flag43 = intValue == -1;
				if (flag43)
				{
					intValue = 0;
				}
				seFamilyDiscountStatement = (SysEnums.seFamilyDiscountStatement)intValue;
				bool flag44 = pnlFirstMarriage.Enabled && seFamilyDiscountStatement != SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
				if (flag44)
				{
					bool flag45 = FinFunc.GetObjValDecimal(txtFirstMarriageAmount.Text, new decimal(-1, -1, -1, true, 0), false) != new decimal(-1, -1, -1, true, 0) || seFamilyDiscountStatement == SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
					if (flag45)
					{
						mySqlCommand.CommandText = StringTable.Get(2230185);
						mySqlCommand.Parameters.Clear();
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2231691), Functions.ComboSelValue(cbxFirstMarriageStatement)));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2231760), txtFirstMarriageBase.Text));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2231823), txtFirstMarriageAmount.Text));
						// The first-marriage row has no children or dependents count, so 0 is
						// passed for both.
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2231878), 0));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2231945), 0));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2232020), chbFirstMarriageOption.Checked));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2232093), false));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2232158), true));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2223890), this.recID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223913), GV.gv.UserData.ID));
						mySqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2223944), dtpStart.Value));
						mySqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
						int num10 = mySqlCommand.ExecuteNonQuery();
					}
				}
				// The commit comes only after every enabled sub-record has been written. A failure
				// in any earlier statement jumps to the catch instead.
				TBaseStruct tbaseStruct = DatabaseUtils.DBUtils.Commit();
				// DelRecOnExit is cleared only after a successful commit. On the failure path it
				// keeps its previous value.
				this.DelRecOnExit = false;
			}
			catch (Exception ex)
			{
				// Any exception from the statements or the commit rolls back the whole
				// transaction, writes the error to the log, and shows the exception message. The
				// handler then returns without setting DialogResult.
				TBaseStruct tbaseStruct2 = DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA(StringTable.Get(2232227), ex);
				global::Utils.gf.pMessage(StringTable.Get(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ex.Message);
				return;
			}
			// Reached only after the validations pass and the commit succeeds.
			base.DialogResult = DialogResult.OK;
		}
	}
}
