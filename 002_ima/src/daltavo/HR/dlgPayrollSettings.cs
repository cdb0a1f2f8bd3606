/*
 * Shows and saves payroll parameters in a dialog. FillControls reads the defaults row for the year
 * in edYear into the text boxes, then sets the code combos, radio buttons and check boxes from
 * static fields of SettingsFromDB; it runs on load and again each time the year changes. btnSave
 * writes the combo selections, the extra-training option and the flags in one update command on
 * the shared DBUtils transaction, commits, and then reloads SettingsFromDB so later fills see the
 * saved values. A failed commit or any exception rolls back, logs, shows a message and keeps the
 * dialog open.
 */
using System;
using pComponents;
using System.Windows.Forms;
using System.Data;
using Utils;
using Utils.Definitions;

namespace daltavo.HR
{
    public partial class dlgPayrollSettings : Repository.dlgLeftMenuBase, System.Windows.Forms.IMessageFilter
    {
        /// <summary>
        /// Fills the dialog in two stages: first the text boxes from the first row of the defaults
        /// table for the selected year, then the combos, radio buttons and check boxes from
        /// SettingsFromDB. Either early return below skips both stages, so nothing at all is
        /// changed when no row is found.
        /// </summary>
        private void FillControls()
        {
            // The year is put into the SQL text as an integer, with -1 passed to GetObjValInt as
            // its fallback.
            Utils.Definitions.TDataSetStruct outs = DatabaseUtils.DBUtils.GetDataSet($@"Select * From {GV.gv.DALTAVO_MainDBName}.daltavo_hr_business_parameters_defaults Where Year = {FinFunc.GetObjValInt(edYear.Value, -1)}");

            // A non-zero Result means the query itself failed; the DBUtils log text is appended to
            // the logged message.
            if (outs.BasePackage.Result != 0)
            {

                gf.pMessage(A.Sett_NoDataRetrievedMessage(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FileUtils.WriteInLoobsaVel(A.Sett_ErrorRetrievingSettings() + outs.BasePackage.LogMessage);
                return;
            }

            // A query that succeeded but returned no row shows the same message to the user, but a
            // different line is written to the log.
            if (outs.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult res = gf.pMessage(A.Sett_NoDataRetrievedMessage(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FileUtils.WriteInLoobsaVel($@"{A.Sett_ErrorRetrievingSettingsNoData()}");

                return;
            }

            // Only the first row is used, even if the query returns more than one.
            DataRow r = outs.dataSet.Tables[0].Rows[0];

            // Most fields go through Functions.MakeDouble; the three lines that use other
            // conversions are marked below.
            edBPPensionPct.Text = Functions.MakeDouble(r[A.Sett_ValueName()]);
            edBPEffectiveIncome.Text = Functions.MakeDouble(r[A.Sett_PensionName()]);
            edBPPensionMaxDep.Text = Functions.MakeDouble(r[A.Sett_Value()]);
            edBPBusinessDays.Text = Functions.MakeDouble(r[A.Sett_Pension()]);
            edBPBaseWageIndex.Text = Functions.MakeDouble(r[A.Sett_Value100()]);
            edBPWage_Min.Text = Functions.MakeDouble(r[A.Sett_Value2()]);
            edSSW_Temp_Cap.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor()]);
            edBPWage_Max.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_2()]);
            edBPWage_Max_Med.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_Health_Insurance()]);
            edBPFrings_Percent.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_SSW()]);
            edBPFrings_Percent_SB.Text = Functions.MakeDouble(r[A.Sett_Pension_Subordinate_Factor()]);
            edBPFrings_Percent_Auto.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_Guarantee_Debenture()]);
            edBPLocationMax.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_Health()]);
            edBPUnemployed_Max.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_Fourty()]);
            edBPUnemployedTP.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_Guarantee()]);
            edBPUnemployed_Min.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_Sixty()]);
            edBPUnemployedDaily.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_Seventy()]);
            edBPUnemployedPct.Text = Functions.MakeDouble(r[A.Sett_Pension_Factor_Eighty()]);
            // This field is converted to an integer and shown as its integer text instead of going
            // through MakeDouble.
            edBPUnemployed_MaxWorkDays.Text = FinFunc.GetObjValInt(r[A.Sett_Pension_Factor_Fifty()]).ToString();
            edBPPensionPct.Text = Functions.MakeDouble(r[A.Sett_ValueName()]);
            edBPBonusPct.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_Temp()]);
            edBP_G10.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_Temp2()]);
            edBP_G20.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_Reserve()]);
            edBP_G30.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_Reserve2()]);
            edBP_G40.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_J10()]);
            edBP_G50.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_J20()]);
            edBP_G60.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_J30()]);
            edBP_G70.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_J40()]);
            edBP_K10.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_J50()]);
            edBP_K20.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_J51()]);
            edBP_K30.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_J60()]);
            edBP_K40.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_J70()]);
            // This value is shown raw with ToString, so a DBNull column gives an empty text box.
            edBPWage_HourPay50.Text = r[A.Sett_Pension_Supp_Health_V10()].ToString();
            edBPRankFire.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_R10()]);
            edBPRankLaborCrt.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_R20()]);
            edBPRank.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_V20()]);
            edBPKushLimit.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_V30()]);
            edBPKushLimitHazmon.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_V40()]);
            edBP_M10.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_M10()]);
            edBP_M20.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_M20()]);
            edBP_M30.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_M30()]);
            edBP_M40.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_M40()]);
            edBP_M50.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_M50()]);
            edBP_M60.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_M60()]);


            // The attendance codes are loaded once here, and every combo in the loop below gets
            // its own copy of them.
            TDataSetStruct dsStdCode = DatabaseUtils.DBUtils.GetDataSet(A.Sett_HR_attendance_codesSQL());
            Type tSettings = typeof(SettingsFromDB);

            // Only direct children of groupBox1 are visited, so a combo nested inside another
            // container there is not filled.
            foreach (Control ctrl in groupBox1.Controls)
            {
                if (ctrl is pMultiColumnCombo)
                {
                    // Each combo gets dataSet.Copy(), so the combos are bound to independent
                    // tables and not to one shared table.
                    Functions.FillMultiColumnCombo(ctrl as pMultiColumnCombo, A.Sett_ID(), A.Att_Code_DesctiptionName(), dsStdCode.dataSet.Copy());
                    // The SettingsFromDB field is found by dropping the first three characters of
                    // the control name; for example, a combo named cmbCode01 would look up Code01.
                    // That field has to be public and static, because GetValue(null) reads it with
                    // no instance. A name with no matching field leaves fld null, and the next
                    // line then throws.
                    var fld = tSettings.GetField(ctrl.Name.Substring(3));
                    (ctrl as pMultiColumnCombo).SelectedValue = fld.GetValue(null);
                }
            }

            // The stored option 1, 2 or 3 selects the matching radio button; any other value
            // leaves the radio buttons as they are. btnSave maps the checked button back to the
            // same numbers.
            switch (SettingsFromDB.Sett_Payroll_AdmitOption_ExtraTraining)
            {
                case 1: 
                    radioButton1.Checked = true;
                    break;
                
                case 2: 
                    radioButton2.Checked = true;
                    break;

                case 3:
                    radioButton3.Checked = true;
                    break;
            }

            // These flags come from the cached SettingsFromDB values and not from the year row, so
            // changing the year does not change them.
            checkBox1.Checked = SettingsFromDB.Sett_Payroll_AdmitOption_SmallCompany;
            checkBox2.Checked = SettingsFromDB.Sett_Payroll_AdmitOption_NonProfit;
            chkEmployersTaxesOnPayroll.Checked = SettingsFromDB.sett_hide_employer_taxes_on_payroll;
            // These two text boxes are read from the same year row r, even though they are
            // assigned after the combos.
            ed_BPHealthInsurance.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_R30()]);
            edHAKSHARASCHOOL.Text = Functions.MakeDouble(r[A.Sett_Pension_Supp_Health_R40()]);

        }

        /// <summary>
        /// Runs the load in order: set the year, fill the controls, set up the tabs, then update
        /// the control state.
        /// </summary>
        private void dlgPayrollSettings_Load(object sender, EventArgs e)
        {
            // The year is set before FillControls because the query reads edYear.Value.
            edYear.Value = GV.gv.ServerDate.date.Year;

            FillControls();

            tabControl1.HideTabs = true;

            // Tab 1 is selected unconditionally, so any mode other than 0 or 1 still leaves a tab
            // showing.
            btnTabMonths_Click(btnTab1, null);

            if (mode == 0)
                btnTabMonths_Click(btnTab1, null);

            if (mode == 1)
              btnTabMonths_Click(btnTab2, null);

            // Called directly with null arguments, in the way an event handler would be called,
            // once the controls have been filled.
            UpdateControlsState(null, null);


            BCL.Common.NativeMethods.AllowBackgroundLoad(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when the save succeeded; on false it stays open so
            // the user can try again.
            if (btnSave())
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns true after the commit and the settings reload, and false after a rollback. Every
        /// failure in the try block, including a failed commit, goes through the same catch path.
        /// </summary>
        private bool btnSave()
        {
            try
            {
                // The command text comes from A, and the parameters are bound to it by name.
                System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();

                cmd.CommandText = A.SettPayrollCodesUpdateSQL();

                // Each combo's SelectedValue is passed as an Int32 parameter, in order from
                // cmbCode01 to cmbCode42.
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.YearParamName(), cmbCode01.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettPensionPctParamName(), cmbCode02.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettEffectiveIncomeParamName(), cmbCode03.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettPensionMaxDep(), cmbCode04.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBusinessDaysParam(), cmbCode05.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBaseWageIndex(), cmbCode06.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettWageMinParam(), cmbCode07.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpWageTempCap(), cmbCode08.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpWageMaxPnsiaParam(), cmbCode09.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpWageMaxMedParam(), cmbCode10.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpFringesPercentParam(), cmbCode11.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpFrings_Percent_SBParam(), cmbCode12.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpBankAutoTaxParam(), cmbCode13.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpLocationMaxParam(), cmbCode14.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpUnemployedMaxPnsiaParam(), cmbCode15.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpUnemployedTpParam(), cmbCode16.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBPUnemployedMaxWorkDaysParam(), cmbCode17.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBPBonusPctParam(), cmbCode18.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettSettBpG10Param(), cmbCode19.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpG20Param(), cmbCode20.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpG30Param(), cmbCode21.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpG40Param(), cmbCode22.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpG50Param(), cmbCode23.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpG60Param(), cmbCode24.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpG70Param(), cmbCode25.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpK10Param(), cmbCode26.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpK20Param(), cmbCode27.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpK30Param(), cmbCode28.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpK40Param(), cmbCode29.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettbpsettRankFire(), cmbCode30.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettbpsettRankLabor(), cmbCode31.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpSettWageHourPay50(), cmbCode32.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpSettRoyaltyNext(), cmbCode33.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpSettTmpReport(), cmbCode34.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpSettTmhzoneSeniorA(), cmbCode35.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpSett_HealthInsurance(), cmbCode36.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBp_HAK_SHNAT_MISUD(), cmbCode37.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpM10Param(), cmbCode38.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpM20Param(), cmbCode39.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpM30Param(), cmbCode40.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpM40Param(), cmbCode41.SelectedValue));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettBpM50Param(), cmbCode42.SelectedValue));

                // Defaults to 1 when neither radioButton2 nor radioButton3 is checked. This
                // matches case 1 in FillControls, so a load followed by a save keeps the stored
                // option.
                int intExtraTraining = 1;

                if (radioButton2.Checked == true)
                    intExtraTraining = 2;

                if (radioButton3.Checked == true)
                    intExtraTraining = 3;

                int id_ExtraTrainingParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.SettParamExtraTrainingParammName(), intExtraTraining));
                // checkBox1 and checkBox2 are the same boxes that FillControls loads from
                // Sett_Payroll_AdmitOption_SmallCompany and Sett_Payroll_AdmitOption_NonProfit.
                int id_SmallCompany = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(A.ParamSmallCompanyNonProfit(), checkBox1.Checked));
                int id_NonProfit = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(A.ParamNonProfitName(), checkBox2.Checked));

                int id_HIDE_CompTaxes = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(A.ParamHideCompTaxesPayroll(), chkEmployersTaxesOnPayroll.Checked));
                // The command is enlisted in the shared DBUtils transaction, so the Commit and
                // Rollback calls below act on this update.
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int res = cmd.ExecuteNonQuery();

                // A non-zero Result from Commit is turned into an exception, so it is rolled back,
                // logged and reported in the same way as an SQL error.
                Utils.Definitions.TBaseStruct outs = DatabaseUtils.DBUtils.Commit(A.DBCommitTXT());
                if (outs.Result != 0)
                    throw new Exception(outs.LogMessage);

                // Reloads the static settings after a successful commit, so that the next
                // FillControls, for example after a year change, shows the saved codes and
                // options.
                SettingsFromDB.GetSettingsFromDB();

                return true;

            }
            catch (Exception e)
            {
                // The rollback comes before the log line and the message box, so the shared
                // transaction is released before the user sees the error.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLoobsaVel(A.DBUpdateFailTXT() + e.Message);

                DialogResult res = gf.pMessage($@"{A.DBCommitFailureTXT()}", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Reruns the whole fill for the new year. If that year has no row, the message is shown
        /// and the text boxes keep the previous year's values.
        /// </summary>
        private void edYear_ValueChanged(object sender, EventArgs e)
        {
            FillControls();
        }
    }
}
