/*
 * Edits one additional-income record of a payroll in tbAdditionalIncome. Setup fills the three
 * combos, loads the stored row when recID is not -1, then shows the year's limit percentages and
 * reads the CHRD factor. IsDataLoadFinished stays false during loading, so the selection handlers
 * do not overwrite loaded values. After loading, picking a payroll title copies that title's flags
 * into the checkboxes and chooses the tab page. btnOK_Click validates the input, builds an UPDATE
 * or INSERT whose amount depends on the visible tab page, runs it in a transaction and closes with
 * OK; the drop-down menu edits payroll titles through dlgPayrollTitles under a record lock.
 */
using System;
using System.Windows.Forms;
using System.Data;
using pCommon;
using Utils;
using System.Data.Common;

namespace ima.HR
{
	public partial class dlgAdditionalIncome : Repository.dlgBase
	{
        #region Variables

        /// <summary>
        /// Supplies fWorkDayLenH and pm_base for the days-in-month amount in btnOK_Click; it is set
        /// only by Setup, so Setup must run before OK is pressed on that path.
        /// </summary>
        private cPayroll payroll;
        /// <summary>
        /// -1 marks a new record, which makes btnOK_Click run an INSERT; after the insert it holds
        /// the new primary key, so the caller can read it once the dialog returns OK.
        /// </summary>
        public int recID = -1;
        public int payrollID = -1;
        public int payrollYear = -1;
        /// <summary>
        /// Stays 1 unless the limits row for payrollYear has a CHRDfactor value; it is a divisor
        /// term in the computed amount.
        /// </summary>
        private int chrdFactor = 1;
        /// <summary>
        /// Comes from the defMetod column of a loaded record; when true it forces pagePostoqnna1
        /// both at load time and whenever the payroll title changes.
        /// </summary>
        private bool isPostoqnna1 = false;

        #endregion

		/// <summary>
		/// Translates the menu texts and replaces the designer's currency captions with the main
		/// currency.
		/// </summary>
		public dlgAdditionalIncome()
		{
			InitializeComponent();
            mnuAdd.Text = gf.tr(mnuAdd.Text);
            mnuEdit.Text = gf.tr(mnuEdit.Text);

            var mon = GV.gv.MainCurrency;

            // The chained assignment gives all five currency labels the same text.
            lblIndexCurrency.Text = label9.Text = label15.Text = label21.Text = label12.Text = mon;

            groupBoxTemplateLine.Text = gf.tr("Шаблон линия");
		}

        /// <summary>
        /// Returns 0 on success and -1 when the record query fails or any exception is thrown; the
        /// caller should show the dialog only on 0.
        /// </summary>
        internal int Setup(int _recID, int _payrollID, int _year, cPayroll _payroll)
        {
            try
            {
                this.recID = _recID;
                payrollYear = _year;
                payrollID = _payrollID;

                payroll = _payroll;
                // While this is false the title and pattern handlers return at once, so the
                // FillCombo and SetComboValue calls below do not reset the checkboxes or
                // visibility.
                IsDataLoadFinished = false;

                // After 2018 the index-percent panel is disabled; btnOK_Click follows the same
                // split and requires the line value after 2018 but the index percent only up to
                // 2018.
                if (payrollYear > 2018)
                    readOnlyWrapperTemplateLine.Enabled = false;

                // "statement type" combo
                Functions.FillCombo(cbStatement, "StatementType", "StatementTitle", string.Format(@"SELECT StatementType, StatementTitle, StatementValue, TypeValue FROM {0}.tbIncomeExpenseStatement ORDER BY CAST(StatementType AS CHAR)", GV.gv.IMA_MainDBName), false, true);

                //library
                Functions.FillCombo(cbPayrollTitle, "iPayrollTitleID", "pTitleName", string.Format(@"SELECT pTitleID as iPayrollTitleID, pTitleName FROM tbPayrollTitles ORDER BY pTitleName", 0, cGlobals.GetPayrollTitleFilter(-1, -1, ""), GV.gv.IMA_MainDBName), false, true);

                // getting the templates and the types
                Functions.FillCombo(cbTitle, "PatternID", "PatternTitle", string.Format("SELECT PatternID, PatternTitle FROM {0}.tbSalaryCalculationPattern ORDER BY PatternID", GV.gv.IMA_MainDBName), false, true);

                // Only an existing record is read back; a new one keeps the designer defaults.
                if (recID != -1)
                {
                    var ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"SELECT * FROM tbAdditionalIncome WHERE ID = {0}",  recID), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    // A non-zero Result means the query failed; Setup returns -1 and
                    // IsDataLoadFinished stays false.
                    if (ds.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    // If no row has this ID, Rows[0] throws, and the catch logs it and returns -1.
                    DataRow r = ds.dataSet.Tables[0].Rows[0];

                    LoadDialogData(r);
                }

                // Runs for new and existing records alike, so the limit labels are always
                // refreshed.
                AfterLoadDialogData();

                IsDataLoadFinished = true;
                return 0;
            }
            catch(Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgAdditionalIncome.Setup error: "  + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Copies the stored columns into the controls. cbStatement must be set before
        /// cbTitle.Enabled is worked out, and cbPayrollTitle before the tab is chosen, because both
        /// steps read the currently selected combo row.
        /// </summary>
        private void LoadDialogData(DataRow r)
        {
            edValue.Text = Functions.MakeDouble(r["Value"]);

            cbLEGEND.Checked = gf.BoolVal(r["PostAsLEGEND"]);
            cbLEGEND9.Checked = gf.BoolVal(r["PostAsLEGEND9"]);
            cbPOSSIBLE.Checked = gf.BoolVal(r["PostAsPOSSIBLE"]);
            cbOBSHESTV.Checked = gf.BoolVal(r["PostAsOBSHESTV"]);
            cbOLDSCHOOL.Checked = gf.BoolVal(r["PostAsOLDSCHOOL"]);
            cbOTSTUPKA.Checked = gf.BoolVal(r["PostAsOTSTUPKA"]);
            cbHOGM.Checked = gf.BoolVal(r["PostAsHOGM"]);
            cbJON.Checked = gf.BoolVal(r["PostAsTAX"]);
            cbCOCO.Checked = gf.BoolVal(r["PostAsDBO"]);
            chkHourlyTrackMonthDays.Checked = gf.BoolVal(r["ShouldConvertToCustomDay"]);
            chkNotCalcAdditionalIncome.Checked = gf.BoolVal(r["NotCalcAdditionalIncome"]);
            cbHOGM2.Checked = gf.BoolVal(r["PostAsHOGM2"]);
            chkChangeCalculations.Checked = gf.BoolVal(r["ChangeCalculations"]);

            Functions.SetComboValue(cbStatement, r["TitleSource"]);
            // The pattern combo is usable only when the selected statement's TypeValue equals the
            // ietPayrollTitle code, the same rule ComboBoxSelectedChangedOne applies after
            // loading.
            cbTitle.Enabled = Functions.GetOneColFromCombo(cbStatement, "TypeValue", "StatementType") == ((int)SysEnums.seAddIncomeExpenseStatement.ietPayrollTitle).ToString();
            Functions.SetComboValue(cbPayrollTitle, r["TitleID"]);
            Functions.SetComboValue(cbTitle, r["CalcFromPayrollTypeID"]);
            // PatternType of the selected pattern decides which input is shown; an empty value
            // falls back to 0.
            SysEnums.seAddIncomeExpenseStatement statement = (SysEnums.seAddIncomeExpenseStatement)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbTitle, "PatternType", "PatternID"), 0);
            // Amount patterns show edAmount with its label, and percent patterns show nedValue
            // with its labels.
            lblPOSTOYANNA1.Visible = edAmount.Visible = statement == SysEnums.seAddIncomeExpenseStatement.ietAmountStatement;

            nedValue.Visible = lblPercent.Visible = lblPercentSign.Visible = statement == SysEnums.seAddIncomeExpenseStatement.ietPercentStatement;

            edAmount.Text = Functions.MakeDouble(r["NumPercent"]);
            nedValue.Text = Functions.MakeInt(r["NumExpr"], "0");
            edDaysInMonth.Text = Functions.MakeInt(r["DaysInMonth"], "0");
            // A title with no PatternYear value is entered by hand; otherwise the amount is
            // computed from days in the month.
            if (Functions.GetOneColFromCombo(cbPayrollTitle, "PatternYear", "iPayrollTitleID") == "")
            {
                pTabControl1.SelectedTab = pageManual;
            }
            else
            {
                pTabControl1.SelectedTab = pageDaysInMonth;
            }

            // These three fields feed the template-line group, which ComboBoxSelectedChangedOne
            // shows only for amount statements.
            edIndex.Text = Functions.MakeDouble(r["pSumaHourlyMGB"]);
            edIndexPercent.Text = Functions.MakeDouble(r["pprocentindex"]);
            edTemplateLineValue.Text = Functions.MakeDouble(r["AdditionalIncomePatternLineValue"]);

            chkUseMonthDaysBaseNotPayDay.Checked = gf.BoolVal(r["UseMonthDaysAsBaseToo"]);
            // A true defMetod overrides the tab chosen above and shows the stored pPostoqnna1
            // text.
            isPostoqnna1 = gf.BoolVal(r["defMetod"]);
            if (isPostoqnna1)
            {
                pTabControl1.SelectedTab = pagePostoqnna1;
                edPostoqnna1.Text = r["pPostoqnna1"].ToString();
            }
		}

        /// <summary>
        /// Fills the limit labels from tbAdditionalIncomeLimits for payrollYear and reads
        /// chrdFactor. All nine labels are first cleared, so they stay blank when the query fails,
        /// when no row exists for the year, or when a column is null; in the first two cases
        /// chrdFactor keeps its previous value.
        /// </summary>
        private void AfterLoadDialogData()
        {
            lblOBSHESTV.Text = "";
            lblPOSSIBLE.Text = "";
            lblLEGEND.Text = "";
            lblLEGEND9.Text = "";
            lblOLDSCHOOL.Text = "";
            lblOTSTUPKA.Text = "";
            lblHOGM.Text = "";
            lblJON.Text = "";
            lblCOCO.Text = "";

            // Only the first row for the year is used.
            var ds = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM {0}.tbAdditionalIncomeLimits WHERE pYear = {1}", GV.gv.IMA_MainDBName, payrollYear));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgAdditionalIncome.AfterLoadDialogData error: " + ds.BasePackage.LogMessage);
                gf.pMessage("Грешка при зареждане на данните!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return;

            DataRow r = ds.dataSet.Tables[0].Rows[0];
            // Each label is filled only when its column is non-null, formatted by MakeDouble with
            // a "%" suffix.
            if (r["Цялата сума през преговори"] != DBNull.Value)
                lblOBSHESTV.Text = Functions.MakeDouble(r["Цялата сума през преговори"]) + "%";
            if (r["Възможно далих през "] != DBNull.Value)
                lblPOSSIBLE.Text = Functions.MakeDouble(r["Възможно далих през "]) + "%";
            if (r["Цялата сума през ЛЕГЕНДА "] != DBNull.Value)
                lblLEGEND.Text = Functions.MakeDouble(r["Цялата сума през ЛЕГЕНДА "]) + "%";
            if (r["Доп. доход през ЛЕГЕНДА "] != DBNull.Value)
                lblLEGEND9.Text = Functions.MakeDouble(r["Доп. доход през ЛЕГЕНДА "]) + "%";
            if (r["LimitOLDSCHOOL"] != DBNull.Value)
                lblOLDSCHOOL.Text = Functions.MakeDouble(r["LimitOLDSCHOOL"]) + "%";
            if (r["Цялата сума през МОТИВИРАНА ОТСТЪП."] != DBNull.Value)
                lblOTSTUPKA.Text = Functions.MakeDouble(r["Цялата сума през МОТИВИРАНА ОТСТЪП."]) + "%";
            // lblJON gets the КОКО column and lblCOCO the ОАЗ column; in the table layout lblJON
            // sits in row 5 beside cbCOCO, and lblCOCO in row 6 beside cbJON.
            if (r["Цялата сума на КОКО"] != DBNull.Value)
                lblJON.Text = Functions.MakeDouble(r["Цялата сума на КОКО"]) + "%";
            if (r["Цялата сума на ОАЗ"] != DBNull.Value)
                lblCOCO.Text = Functions.MakeDouble(r["Цялата сума на ОАЗ"]) + "%";
            if (r["LimitHOGM"] != DBNull.Value)
                lblHOGM.Text = Functions.MakeDouble(r["LimitHOGM"]) + "%";

            // A null or non-numeric CHRDfactor gives 1.
            chrdFactor = FinFunc.GetObjValInt(r["CHRDfactor"], 1);
            // The HOGM2 row shows a title from the settings instead of a percentage.
            lblHOGM2.Text = cGlobals.PayrollSettings.DBVariables.HOGM2Title;
        }

        /// <summary>
        /// Checks run in a fixed order, and each failing check focuses a control and returns,
        /// leaving the dialog open; only a successful commit sets DialogResult.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The StatementValue column of the selected statement row; an empty string when no
            // statement is chosen.
            string statementValue = Functions.GetOneColFromCombo(cbStatement, "StatementValue", "StatementType");

            // A selected value below 1 means no payroll title is chosen.
            if (Functions.ComboSelValue(cbPayrollTitle) < 1)
            {
                gf.pMessage("Избери шаблон за линията!");
                cbPayrollTitle.Focus();
                return;
            }
            else if (statementValue == "" && !cbHOGM2.Checked)
            {
                // Reached only when there is no statement value and HOGM2 is unchecked; with HOGM2
                // checked, a missing statement passes this check.
                gf.pMessage("Само потребител с отдел 'Човешки ресурси' може да променя сумата!");
                cbStatement.Focus();
                return;
            }
            else if (!(cGlobals.PayrollSettings.DBVariables.AllowChangeWithHOGM2 || !cbHOGM2.Checked))
            {
                // The condition is true exactly when HOGM2 is checked and AllowChangeWithHOGM2 is
                // false.
                gf.pMessage(string.Format(gf.tr("В базата е зададена променлива {0} с 1 и няма начини да се скрие бутона. Комбинираното въвеждане/изчисляване е възможно само ако има промени по скриптовете и променливата е 0!"), cGlobals.PayrollSettings.DBVariables.HOGM2VariableName));
                return;
            }

            // Empty or invalid text counts as 0. The rounded sum is percent × IndexValue / 100;
            // for example 50 with IndexValue 1000 gives 500, and if MaxIndexSum is 500 or less the
            // user must confirm with Yes.
            decimal indexPercent = FinFunc.GetObjValDecimal((object)edIndexPercent.Text, new decimal(0), false);
            if (cGlobals.PayrollSettings.MaxIndexSum <= cGlobals.PayrollSettings.RoundSum(indexPercent * cGlobals.PayrollSettings.IndexValue / new decimal(100)))
            {
                if (gf.pMessage(string.Format(gf.tr("Сумата достига максимума от {0}. Да продължа ли?"), Functions.MakeDouble((object)cGlobals.PayrollSettings.MaxIndexSum)), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                {
                    edIndexPercent.Focus();
                    return;
                }
            }

            // Ten-percent and no-expense statements require a pattern in cbTitle.
            if (statementValue == ((int)SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement).ToString() || statementValue == ((int)SysEnums.seAddIncomeExpenseStatement.ietNoExpense).ToString())
            {
                if (Functions.ComboSelValue(cbTitle) < 1)
                {
                    gf.pMessage("Избери постоянна!");
                    cbTitle.Focus();
                    return;
                }
            }

            // The default of -1 marks an empty field, so only a blank or negative entry fails the
            // "required" checks. The upper bound is MonthDays × 24; for example, 31 days allows at
            // most 744.
            if (statementValue == ((int)SysEnums.seAddIncomeExpenseStatement.ietAmountStatement).ToString())
            {
                decimal lineValue = FinFunc.GetObjValDecimal((object)edTemplateLineValue.Text, new decimal(-1), false);
                decimal percentValue = FinFunc.GetObjValDecimal((object)edIndexPercent.Text, new decimal(-1), false);
                if (lineValue < new decimal(0) && payrollYear > 2018)
                {
                    gf.pMessage("Въведи стойност за шаблон линията!");
                    edTemplateLineValue.Focus();
                    return;
                }
                if (lineValue > cGlobals.PayrollSettings.MonthDays * new decimal(24))
                {
                    gf.pMessage(string.Format(gf.tr("Стойността не може да е по-голяма от {0}!"), Functions.MakeDouble((object)(cGlobals.PayrollSettings.MonthDays * new decimal(24)))));
                    edTemplateLineValue.Focus();
                    return;
                }
                if (percentValue < new decimal(0) && payrollYear <= 2018)
                {
                    gf.pMessage("Въведи процент от индекса!");
                    edIndexPercent.Focus();
                    return;
                }
            }

            // Both branches share the parameter list added below. UPDATE puts recID straight into
            // the text, while INSERT adds @UpdateUser and @PayrollID and sets UpdateDate with
            // NOW().
            DbCommand comm = null;
            if (recID != -1)
            {
                comm = DatabaseUtils.DBUtils.CommandUpdate();
                comm.CommandText = string.Format(@"UPDATE tbAdditionalIncome SET PostAsLEGEND=@PostAsLEGEND, PostAsLEGEND9=@PostAsLEGEND9, PostAsOLDSCHOOL=@PostAsOLDSCHOOL, PostAsPOSSIBLE=@PostAsPOSSIBLE, PostAsOBSHESTV=@PostAsOBSHESTV, PostAsOTSTUPKA=@PostAsOTSTUPKA, PostAsHOGM=@PostAsHOGM, PostAsHOGM2=@PostAsHOGM2, PostAsTAX=@PostAsTAX, PostAsDBO=@PostAsDBO, TitleSource=@TitleSource, TitleID=@TitleID, CalcFromPayrollTypeID=@CalcFromPayrollTypeID, NumPercent=@NumPercent, NumExpr=@NumExpr, ChangeCalculations=@ChangeCalculations, ShouldConvertToCustomDay=@ShouldConvertToCustomDay, NotCalcAdditionalIncome=@NotCalcAdditionalIncome, Value=@Value, pValue=@pValue, pProcent=@pProcent, pprocentindex=@pprocentindex, AdditionalIncomePatternLineValue=@AdditionalIncomePatternLineValue, pSumaHourlyMGB=@pSumaHourlyMGB, DaysInMonth=@DaysInMonth, UseMonthDaysAsBaseToo=@UseMonthDaysAsBaseToo where ID = {0}", recID);
            }
            else
            {
                comm = DatabaseUtils.DBUtils.CommandInsert();
                comm.CommandText = string.Format(@"INSERT INTO tbAdditionalIncome (UpdateUser,
UpdateDate,
PayrollID,
PostAsLEGEND,
PostAsLEGEND9,
PostAsOLDSCHOOL,
PostAsPOSSIBLE,
PostAsOBSHESTV,
PostAsOTSTUPKA,
PostAsHOGM,
PostAsHOGM2,
PostAsTAX,
PostAsDBO,
TitleSource,
TitleID,
CalcFromPayrollTypeID,
NumPercent,
Value,
pValue,
NumExpr,
DaysInMonth,
ChangeCalculations,
pProcent,
UseMonthDaysAsBaseToo,
ShouldConvertToCustomDay,
pprocentindex,
AdditionalIncomePatternLineValue,
pSumaHourlyMGB,
NotCalcAdditionalIncome)
VALUES (@UpdateUser, NOW(), @PayrollID, @PostAsLEGEND, @PostAsLEGEND9, @PostAsOLDSCHOOL, @PostAsPOSSIBLE, @PostAsOBSHESTV, @PostAsOTSTUPKA, @PostAsHOGM, @PostAsHOGM2, @PostAsTAX, @PostAsDBO, @TitleSource, @TitleID, @CalcFromPayrollTypeID, @NumPercent, @Value, @pValue, @NumExpr, @DaysInMonth, @ChangeCalculations, @pProcent, @UseMonthDaysAsBaseToo, @ShouldConvertToCustomDay, @pprocentindex, @AdditionalIncomePatternLineValue, @pSumaHourlyMGB, @NotCalcAdditionalIncome)");
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@UpdateUser", GV.gv.UserData.ID));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@PayrollID", payrollID));
            }

            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsLEGEND", cbLEGEND.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsLEGEND9", cbLEGEND9.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsPOSSIBLE", cbPOSSIBLE.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsOBSHESTV", cbOBSHESTV.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsOLDSCHOOL", cbOLDSCHOOL.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsOTSTUPKA", cbOTSTUPKA.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsHOGM", cbHOGM.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsTAX", cbJON.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsDBO", cbCOCO.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@PostAsHOGM2", cbHOGM2.Checked));

            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@TitleSource", Functions.ComboSelValue(cbStatement)));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@TitleID", Functions.ComboSelValue(cbPayrollTitle)));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CalcFromPayrollTypeID", Functions.ComboSelValue(cbTitle)));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@NumPercent", edAmount.Text));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@NumExpr", nedValue.Text));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@ChangeCalculations", chkChangeCalculations.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@ShouldConvertToCustomDay", chkHourlyTrackMonthDays.Checked));
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@NotCalcAdditionalIncome", chkNotCalcAdditionalIncome.Checked));
            // The manual page stores edValue as both @Value and @pValue; any other page,
            // pageDaysInMonth or pagePostoqnna1, goes to the computed branch below.
            if (pTabControl1.SelectedTab == pageManual)
            {
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Value", edValue.Value));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pValue", edValue.Value));

                // Percent statements also store edValue in @pProcent; amount statements store the
                // template-line fields; every other statement zeroes all four.
                if (statementValue == ((int)SysEnums.seAddIncomeExpenseStatement.ietPercentStatement).ToString())
                {
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pProcent", edValue.Value));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pprocentindex", 0));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdditionalIncomePatternLineValue", 0));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pSumaHourlyMGB", 0));
                }
                else if (statementValue == ((int)SysEnums.seAddIncomeExpenseStatement.ietAmountStatement).ToString())
                {
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pProcent", 0));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pprocentindex", edIndexPercent.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdditionalIncomePatternLineValue", edTemplateLineValue.Text));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pSumaHourlyMGB", edIndex.Value));
                }
                else
                {
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pProcent", 0));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pprocentindex", 0));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdditionalIncomePatternLineValue", 0));
                    comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pSumaHourlyMGB", 0));
                }

                // The manual path stores no day count, and UseMonthDaysAsBaseToo is false.
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@DaysInMonth", System.DBNull.Value));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@UseMonthDaysAsBaseToo", false));
            }
            else
            {
                // @Value = days × (PatternYear / 100, plus 1 unless the base-days box is checked)
                // × pm_base / (chrdFactor / 8 × fWorkDayLenH). For example, 10 days, PatternYear
                // 50 unchecked (1.5), pm_base 20 and factor 1 with an 8-hour day (divisor 1) give
                // 300.
                decimal sumHMbg = new decimal(0);
                decimal hoursr = FinFunc.GetObjValDecimal((object)edDaysInMonth.Text, new decimal(0), false);
                decimal monthDays = Functions.GetOneDecimalColFromCombo(cbPayrollTitle, "PatternYear", "iPayrollTitleID");
                // The constructed decimal equals decimal.MinValue; when the column read returns
                // it, the sum stays 0.
                if (monthDays != new decimal(-1, -1, -1, true, 0))
                {
                    monthDays = monthDays / new decimal(100);
                    // chrdFactor and fWorkDayLenH must be non-zero, because decimal division by
                    // zero throws, and this code is outside the try block.
                    decimal d = (decimal)chrdFactor / new decimal(8) * payroll.fWorkDayLenH;
                    if (!chkUseMonthDaysBaseNotPayDay.Checked)
                    {
                        ++monthDays;
                    }

                    sumHMbg = hoursr * monthDays * (payroll.pm_base / d);
                }
                // The computed sum is stored as both @Value and @pValue, and the typed day count
                // goes to @DaysInMonth.
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Value", sumHMbg));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pValue", sumHMbg));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@DaysInMonth", edDaysInMonth.Text));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pProcent", 0));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pprocentindex", 0));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AdditionalIncomePatternLineValue", 0));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@pSumaHourlyMGB", 0));
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@UseMonthDaysAsBaseToo", chkUseMonthDaysBaseNotPayDay.Checked));
            }

            try
            {
                // The command joins the shared DBUtils transaction; for an insert the new ID is
                // read before the commit.
                var tr = DatabaseUtils.DBUtils.BeginTransaction();
                comm.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int result = comm.ExecuteNonQuery();
                if (recID == -1)
                    recID = (int)DatabaseUtils.DBUtils.ReturnPK("tbAdditionalIncome", "ID");
                var r = DatabaseUtils.DBUtils.Commit();
            }
            catch(Exception exc)
            {
                // On failure the transaction is rolled back, the error is logged and shown, and
                // the dialog stays open.
                var r = DatabaseUtils.DBUtils.Rollback();                
                FileUtils.WriteInLogIMA("dlgAdditionalIncome R_O.OnInsert/onEdit error: " + exc.Message);
                Functions.ShowInsertError();
                return;
            }
            // Setting DialogResult on a modal form closes it with OK.
            DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// Left empty; all loading happens in Setup.
        /// </summary>
        private void dlgAdditionalIncome_Load(object sender, System.EventArgs e)
        {
        }

        #region BulgarianDependentCode
        /// <summary>
        /// -1 opens the title dialog for a new title.
        /// </summary>
        private void btnAddPayrollTitle_Click(object sender, System.EventArgs e)
        {
            invokePayrollTitleDialog( SysEnums.sePayrollTitleType.pttAdditionalIncome, -1);
        }

        private void btnEditPayrollTitle_Click(object sender, System.EventArgs e)
        {
            // The selection guard applies only when the call comes from mnuEdit.
            int payrollTitleID = Functions.ComboSelValue(cbPayrollTitle);
            if (sender == mnuEdit && payrollTitleID < 1)
                return;

            invokePayrollTitleDialog( SysEnums.sePayrollTitleType.pttAdditionalIncome, payrollTitleID);
        }

        /// <summary>
        /// The recID parameter hides the field of the same name. The title record is locked while
        /// dlgPayrollTitles is open; when the user confirms, cbPayrollTitle is refilled and set to
        /// the dialog's recID, so a new or edited title becomes the current selection.
        /// </summary>
        private void invokePayrollTitleDialog(SysEnums.sePayrollTitleType payrollTitleType, int recID)
        {
            dlgPayrollTitles dlg = new dlgPayrollTitles();
            try
            {
                // Returning here still runs the finally block, which unlocks and disposes.
                if (Locking.IsRecordLocked("tbPayrollTitles", recID)) return;

                Locking.LockRecord("tbPayrollTitles", recID);
                if (dlg.Setup(recID, payrollTitleType, payrollYear) == 0)
                {
                    dlg.lblPayrollTitleType.Text = payrollTitleType.ToString();
                    DialogResult result = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Only the additional-income title type refreshes the combo; other types
                        // do nothing after OK.
                        switch ((int)payrollTitleType)
                        {
                            case (int)SysEnums.sePayrollTitleType.pttAdditionalIncome:
                                // Uses the same query as Setup, so the list matches what was first
                                // loaded.
                                Functions.FillCombo(cbPayrollTitle, "iPayrollTitleID", "pTitleName",
                                    string.Format(
                                        "SELECT pTitleID as iPayrollTitleID, pTitleName FROM tbPayrollTitles ORDER BY pTitleName",
                                        0, cGlobals.GetPayrollTitleFilter(-1, -1, ""), GV.gv.IMA_MainDBName), false, true);
                                Functions.SetComboValue(
                                    cbPayrollTitle,
                                    dlg.recID);
                                break;
                        }
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                gf.pMessage("Възникна грешка при опит за промяна наименование", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("nehonorFormFrame1 invokeResultTitleDialog: " + exc.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return and exceptions.
                Locking.UnlockOwnRecord("tbPayrollTitles", recID);
                dlg.Dispose();
            }

        }

        #endregion

        /// <summary>
        /// Handles cbPayrollTitle.SelectedValueChanged. After loading, it copies the selected
        /// title's flag columns into the checkboxes and picks the tab page, replacing whatever the
        /// user had ticked.
        /// </summary>
        private void ComboBoxSelectedChanged(object sender, System.EventArgs e)
        {
            if(!IsDataLoadFinished)
                return;
            cbLEGEND.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "useLegend", "iPayrollTitleID"));
            cbLEGEND9.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "useLegend9", "iPayrollTitleID"));
            cbPOSSIBLE.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "POSSIBLE", "iPayrollTitleID"));
            cbOBSHESTV.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "OBSHESTV", "iPayrollTitleID"));
            cbOLDSCHOOL.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "OLDSCHOOL", "iPayrollTitleID"));
            cbOTSTUPKA.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "OTSTUPKA", "iPayrollTitleID"));
            cbHOGM.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "HOGM", "iPayrollTitleID"));
            cbJON.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "tax", "iPayrollTitleID"));
            cbCOCO.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "dbo", "iPayrollTitleID"));
            cbHOGM2.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "HOGM2", "iPayrollTitleID"));
            chkHourlyTrackMonthDays.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "Следи месечния др.", "iPayrollTitleID"));
            chkNotCalcAdditionalIncome.Checked = gf.BoolVal(Functions.GetOneColFromCombo(cbPayrollTitle, "Без изчисл. на сумата", "iPayrollTitleID"));

            // The same tab rule as LoadDialogData, with isPostoqnna1 again taking precedence.
            if (Functions.GetOneColFromCombo(cbPayrollTitle, "PatternYear", "iPayrollTitleID") != "")
            {
                pTabControl1.SelectedTab = pageDaysInMonth;
            }
            else
            {
                pTabControl1.SelectedTab = pageManual;
            }

            if (isPostoqnna1)
            {
                pTabControl1.SelectedTab = pagePostoqnna1;
            }
        }

        /// <summary>
        /// Handles cbTitle.SelectedIndexChanged. PatternType of the selected pattern sets which
        /// inputs are visible; ten-percent and no-expense patterns preset nedValue to 10, and
        /// no-expense also sets edAmount to "0".
        /// </summary>
        private void ComboBoxAddtionalIncomeStatementSelectedChanged(object sender, System.EventArgs e)
        {
            if (!IsDataLoadFinished)
                return;
            SysEnums.seAddIncomeExpenseStatement statement = (SysEnums.seAddIncomeExpenseStatement)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbTitle, "PatternType", "PatternID"), 0);
            lblPOSTOYANNA1.Visible = edAmount.Visible = statement == SysEnums.seAddIncomeExpenseStatement.ietAmountStatement;
            lblPercentSign.Visible = lblPercent.Visible = nedValue.Visible = statement == SysEnums.seAddIncomeExpenseStatement.ietPercentStatement;
            if (statement == SysEnums.seAddIncomeExpenseStatement.ietTenPercentStatement)
            {
                nedValue.Value = 10;
            }
            if (statement == SysEnums.seAddIncomeExpenseStatement.ietNoExpense)
            {
                nedValue.Value = 10;
                edAmount.Text = "0";
            }
        }

        /// <summary>
        /// Handles cbStatement.SelectedValueChanged. The template-line group's visibility is set
        /// before the load check, so it also updates during Setup; the pattern reset and the enable
        /// rule run only after loading.
        /// </summary>
        private void ComboBoxSelectedChangedOne(object sender, EventArgs e)
        {
            groupBoxTemplateLine.Visible = Functions.GetOneColFromCombo(cbStatement, "StatementValue", "StatementType") == ((int)SysEnums.seAddIncomeExpenseStatement.ietAmountStatement).ToString();
            if(!IsDataLoadFinished) return;
            if(Functions.GetOneColFromCombo(cbStatement, "TypeValue", "StatementType") == ((int)(SysEnums.seAddIncomeExpenseStatement.ietAmount)).ToString())
            {
                // An ietAmount statement clears the pattern selection by setting -1.
                Functions.SetComboValue(cbTitle, (object)(-1));
            }

            cbTitle.Enabled = Functions.GetOneColFromCombo(cbStatement, "TypeValue", "StatementType") == ((int)(SysEnums.seAddIncomeExpenseStatement.ietPayrollTitle)).ToString();
        }
    }
}
