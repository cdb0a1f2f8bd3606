/*
 * Event handlers for dlgWorkRelChange that keep related controls consistent as the user edits. The
 * daily hours choose part-time or full-time, a date change reloads the year-dependent benefit or
 * discount list, and the closure, ban and companion-company options switch dependent fields on or
 * off and show or hide them. Two shared flags keep the handlers from re-entering each other.
 * UpdateUIPercentOrBenefitChange, rb_ClosureNet_CheckedChanged and chClosureAll_CheckedChanged
 * return early while suppressEvents is set, and the ban handlers clear IsDataLoadFinished while
 * they change each other's controls and then restore it. The companion-company handler ends by
 * resizing the form through CalcPanelCompanionCompany, which the timer also calls.
 */
using System;
using System.Windows.Forms;
using pComponents;
using Utils;

namespace ima
{
    public partial class dlgWorkRelChange : Repository.dlgBase
    {
        private void txt_dayType_TextChanged(object sender, EventArgs e)
        {
            // Fewer than 8 hours selects part-time and anything else selects full-time, with 0
            // passed as the default value. For example, 7.5 gives part-time and 8 gives full-time.
            if ((FinFunc.GetObjValDecimal(tbDailyHours.Text, 0, false) < 8))
                rbPartTime.Checked = true;
            else
                rbFullTime.Checked = true;
        }

        private void dtp_Date_ValueChanged(object sender, EventArgs e)
        {
            // Only forwards the event; UpdateUIPercentOrBenefitChange decides for itself whether a
            // reload is needed.
            UpdateUIPercentOrBenefitChange();
        }

        private void UpdateUIPercentOrBenefitChange()
        {
            // Both branches below set suppressEvents around their refills, so change events raised
            // during a refill return here instead of starting another one.
            if (suppressEvents)
                return;

            // Example: with 2023 cached, a new date in 2023 returns, while a date in 2024 passes.
            // A raw value of -2 also returns and leaves the cache untouched.
            if (c90ce5735bd0a3fca1a96c264ec574bc8 == gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value).Year || c4843952c96e73cfcdb5fb0ae807a9829.Value == -2)
                return;

            // The cache is updated before the reload and for every change type, so a later date in
            // the same year is skipped even when neither branch below runs.
            c90ce5735bd0a3fca1a96c264ec574bc8 = gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value).Year;

            if (m_changeType == SysEnums.seWorkRelChangeTypes.wrctBenefit)
            {
                suppressEvents = true;

                // Normal is the fallback, and each later check overrides the earlier ones, so the
                // last checked option in this order wins.
                SysEnums.sePayrollBenefitTaxType btType = SysEnums.sePayrollBenefitTaxType.pbttNormal;

                if (rbNoTax.Checked) btType = SysEnums.sePayrollBenefitTaxType.pbttNoTax;
                if (rbTaxDiscounted.Checked) btType = SysEnums.sePayrollBenefitTaxType.pbttDiscounted;
                if (rbSalary.Checked) btType = SysEnums.sePayrollBenefitTaxType.pbttSalary;

                string whr = "";
                whr = "tax_type=" + (int)btType;

                // The placeholder order is {0}=6, {1}=the where clause, {2}=the version string,
                // which is the year's validity condition (ValidFrom, ValidTo), so each stands as
                // a condition of its own.
                Functions.FillMultiColumnCombo(cadeaa2831854e829d6680d27cb6d9d1f, "RecID", "Caption", string.Format("SELECT [RecID], [CaptionEN] AS Caption FROM [list_payroll_benefits] WHERE [RecStatus]<> {0} AND {2} AND {1}", 6, whr, MyApp.GetFaliPRVersionString(gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value).Year, -1, "")), false, true);
                // The guard is lifted only after the combo has been refilled.
                suppressEvents = false;
            }
            else if (m_changeType == SysEnums.seWorkRelChangeTypes.wrctDiscount)
            {
                suppressEvents = true;
                // The year doubles as the payroll version passed to FillGroup_pr_benefit_values,
                // together with the full date value and workRelStartDate.
                int PR_Version = gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value).Year;
                MyApp.FillGroup_pr_benefit_values(cf8b0e223e83fe60108ff7035f65d71bb, PR_Version, c4843952c96e73cfcdb5fb0ae807a9829.Value, workRelStartDate);
                // Refreshes the state that depends on the discount type for the newly filled group
                // while the guard is still set.
                cmbDiscountType_SelectedIndexChanged();
                suppressEvents = false;
            }
        }

        private void cb_Others_CheckedChanged(object sender, EventArgs e)
        {
            // cbaf5f886b885b5660f2c7b5e25b979e9 is shown only when the value GetOneColFromCombo
            // reads from cadeaa2831854e829d6680d27cb6d9d1f equals the string "110".
            cbaf5f886b885b5660f2c7b5e25b979e9.Visible = Functions.GetOneColFromCombo(cadeaa2831854e829d6680d27cb6d9d1f, "Caption", "RecID") == "110";

        }

        private void rb_ClosureNet_CheckedChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
                return;

            tbClosureNetAmount.Enabled = rbClosureNet.Checked;
            // c0e2a08a8aa8e4e7efb0d9a8c7eee05d2 is adjusted only when it has a Tag. A Tag of
            // "ReadOnly" keeps it disabled whatever c3d1c960632a9f91468a0e048c2440813 says; any
            // other Tag makes it follow that checkbox; with no Tag its state is left as it is.
            if (c0e2a08a8aa8e4e7efb0d9a8c7eee05d2.Tag != null)
            {
                if (c0e2a08a8aa8e4e7efb0d9a8c7eee05d2.Tag.ToString() == "ReadOnly")
                    c0e2a08a8aa8e4e7efb0d9a8c7eee05d2.Enabled = false;
                else
                    c0e2a08a8aa8e4e7efb0d9a8c7eee05d2.Enabled = c3d1c960632a9f91468a0e048c2440813.Checked;
            }
        }

        private void chClosureAll_CheckedChanged(object sender, EventArgs e)
        {
            if (suppressEvents)
                return;

            // When checked, both date fields get the zero-date constant and are locked, the
            // statement type is forced to 1, net closure is preset with the company's
            // PayrollClosureAll amount, and c0969a6aac9c3006d26e00908ced5b649 is unchecked and
            // disabled.
            if (chClosureAll.Checked)
            {
                c9f1abbf47847dc1a28c5e0a950c63d91.Text = ca232da1322cd4fe1c0c54304a0dbaafe.Text = Constants.cZeroDate;
                cbFamilyDiscountStatementType.SelectedValue = 1;
                // Called directly with null arguments so that the statement type just set takes
                // effect at once.
                cmbFamilyDiscStatementType_SelectedValueChanged(null, null);
                rbClosureNet.Checked = true;
                tbClosureNetAmount.Text = Functions.MakeDouble(MyApp.WorkingCompany.PayrollClosureAll);
                c9f1abbf47847dc1a28c5e0a950c63d91.Enabled = ca232da1322cd4fe1c0c54304a0dbaafe.Enabled = false;
                c0969a6aac9c3006d26e00908ced5b649.Checked = c0969a6aac9c3006d26e00908ced5b649.Enabled = false;
            }
            else
            {
                // Unchecking re-enables the fields but does not restore their earlier values; the
                // statement-type handler is rerun so its dependent state matches the current
                // selection.
                c9f1abbf47847dc1a28c5e0a950c63d91.Enabled = ca232da1322cd4fe1c0c54304a0dbaafe.Enabled = true;
                c0969a6aac9c3006d26e00908ced5b649.Enabled = true;
                cmbFamilyDiscStatementType_SelectedValueChanged(null, null);
            }
        }

        private void dtp_Date_ValueChanged_1(object sender, EventArgs e)
        {
            UpdateUIPercentOrBenefitChange();
        }

        private void ExclusiveCheckBoxes_CheckedChanged(object sender, EventArgs e)
        {
            // Checking either of cee4e4bcc0598b7d3485d7924bfcd459a and
            // c8826d1399b24c1e780549c907232d50a clears the other. Unchecking one leaves the other
            // alone, so both can end up unchecked.
            if (sender == cee4e4bcc0598b7d3485d7924bfcd459a && cee4e4bcc0598b7d3485d7924bfcd459a.Checked)
                c8826d1399b24c1e780549c907232d50a.Checked = false;
            if (sender == c8826d1399b24c1e780549c907232d50a && c8826d1399b24c1e780549c907232d50a.Checked)
                cee4e4bcc0598b7d3485d7924bfcd459a.Checked = false;
        }

        private void dtp_Date_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control
                            && e.Alt && e.KeyCode == System.Windows.Forms.Keys.I)
            {
                gf.pMessage(recID.ToString());
            }
        }


        private void cc_ObligationOrNot_CheckedChanged(object sender, EventArgs e)
        {
            // The employee status falls back to 2 when the combo value is not an integer. The
            // companion company code is compared below as a string.
            SysEnums.seEmployeeStatusType empStatus = (SysEnums.seEmployeeStatusType)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(m_cmbEmployeeStatus, "Val", "ID"), 2);
            string companionCompany = Functions.GetOneColFromCombo(cbOccupationType, "Cod", "CompanyID");
            // Tax type value 0 or any listed code hides c9d63eca9aba19391bda6633d469e3ec5, resets
            // the contribution base to its first entry, and clears and disables
            // c8826d1399b24c1e780549c907232d50a. Otherwise both are enabled, and the panel is
            // shown only for JointVenture or Entrepreneur status.
            if (
            ((int)MyApp.WorkingCompany.TaxType.TypeValue == 0)
            || (companionCompany == "999"
            || companionCompany == "119"
            || companionCompany == "21"
            || companionCompany == "20"
            || companionCompany == "121"
            || companionCompany == "211"
            || companionCompany == "212"
            || companionCompany == "201"
            || companionCompany == "213"
            || companionCompany == "204"
            || companionCompany == "206"
            || companionCompany == "220"
            || companionCompany == "202"
            || companionCompany == "203"
            || companionCompany == "207"
            || companionCompany == "205"
            || companionCompany == "100"
            || companionCompany == "208"
            || companionCompany == "209"
            || companionCompany == "210"
            )
            )
            {
                c9d63eca9aba19391bda6633d469e3ec5.Visible = false;
                cbVentureContributionBase.SelectedIndex = 0;
                c8826d1399b24c1e780549c907232d50a.Checked = false;
                cbVentureContributionBase.Enabled = c8826d1399b24c1e780549c907232d50a.Enabled = false;
            }
            else
            {
                cbVentureContributionBase.Enabled = c8826d1399b24c1e780549c907232d50a.Enabled = true;
                c9d63eca9aba19391bda6633d469e3ec5.Visible = empStatus == SysEnums.seEmployeeStatusType.JointVenture || empStatus == SysEnums.seEmployeeStatusType.Entrepreneur;
            }
            // Only JointVenture status together with a listed code unchecks and hides
            // cee4e4bcc0598b7d3485d7924bfcd459a; every other case shows it and keeps its checked
            // state. For example, Entrepreneur with code "213" keeps it visible.
            if ((empStatus == SysEnums.seEmployeeStatusType.JointVenture)
                && (companionCompany == Constants.CompOKA
                    || companionCompany == Constants.CompIke
                    || companionCompany == "213"
                    || companionCompany == "204"
                    || companionCompany == "206"
                    || companionCompany == "220"
                    || companionCompany == "202"
                    || companionCompany == "203"
                    || companionCompany == "207"
                    || companionCompany == "205"
                    || companionCompany == Constants.CompKonyve
                    || companionCompany == "100"
                    || companionCompany == "208"
                    || companionCompany == "209"
                    || companionCompany == "210"))
            {
                cee4e4bcc0598b7d3485d7924bfcd459a.Checked = false;
                cee4e4bcc0598b7d3485d7924bfcd459a.Visible = false;
            }
            else
                cee4e4bcc0598b7d3485d7924bfcd459a.Visible = true;

            // Runs only for cttKATA companies; for other tax types
            // ca8fa653ab8196a6d17b46b4d9b5f3b90 keeps its current visibility. For codes outside
            // the list, ce85d385903570d376643467cf03ea3e8 is cleared before the panel is hidden.
            if (MyApp.WorkingCompany.TaxType.TypeValue == SysEnums.seCompanyTaxType.cttKATA)
            {
                if (companionCompany == Constants.CompKataKKV
                    || companionCompany == Constants.comp25RtTer
                    || companionCompany == "20"
                    || companionCompany == "21"
                    || companionCompany == Constants.CompByDonation
                    || companionCompany == Constants.CompOKA
                    || companionCompany == Constants.CompIke
                    || companionCompany == Constants.CompIdoskirMissing
                    || companionCompany == "204"
                    || companionCompany == Constants.comp25RtEK)

                    ca8fa653ab8196a6d17b46b4d9b5f3b90.Visible = true;
                else
                {
                    ce85d385903570d376643467cf03ea3e8.Checked = false;
                    ca8fa653ab8196a6d17b46b4d9b5f3b90.Visible = false;
                }
            }

            // The visibility changes above alter the total height computed there.
            CalcPanelCompanionCompany();
        }

        private void tim_ImportLib_Tick(object sender, EventArgs e)
        {
            // The timer disables itself first, so each time it is enabled it gives at most one
            // layout pass.
            timImportLib.Enabled = false;
            if (m_changeType == SysEnums.seWorkRelChangeTypes.wrctEmployeeStatus)
                CalcPanelCompanionCompany();
        }

        private void CalcPanelCompanionCompany()
        {
            int Height = 0;

            // Sizes the dialog to the summed height of the visible controls on tpEmployeeStatus
            // plus 135. For example, visible controls of 40, 60 and 80 give 315.
            if (m_changeType != SysEnums.seWorkRelChangeTypes.wrctEmployeeStatus)
                return;

            HandleForm.GetSubForm(this);

            foreach (Control ctr in tpEmployeeStatus.Controls)
                if (ctr.Visible) 
                    Height += ctr.Height; 
            
            this.Height = Height + 135;

            HandleForm.ArrangeForm(this);

            // Brought to the front after arranging so these panels are drawn above any controls
            // they overlap.
            c6beac08dcfa17a165741a5353f02ca02.BringToFront();
            c9d63eca9aba19391bda6633d469e3ec5.BringToFront();
            ca8fa653ab8196a6d17b46b4d9b5f3b90.BringToFront();

        }

        private void chk_singleValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsDataLoadFinished)
                return;

            // The flag stays cleared while other controls change, so this handler and
            // cbPayrollBanType_SelectedIndexChanged return early if those changes raise them; it
            // is set again at the end.
            IsDataLoadFinished = false;
            cc66c3eb5f89a720d4b50c2c1e90b949f.Enabled = c969ebd6f16b925fdec08c9147c0e6672.Checked;
            // When unchecked, ccdc1fc6e82a6dc4e56f4bbc067b11f01 is disabled and cleared and
            // cc66c3eb5f89a720d4b50c2c1e90b949f is set to -1. When checked,
            // ccdc1fc6e82a6dc4e56f4bbc067b11f01 is only enabled and keeps its state.
            if (!c969ebd6f16b925fdec08c9147c0e6672.Checked)
            {
                ccdc1fc6e82a6dc4e56f4bbc067b11f01.Enabled = false;
                ccdc1fc6e82a6dc4e56f4bbc067b11f01.Checked = false;
                Functions.SetComboValue(cc66c3eb5f89a720d4b50c2c1e90b949f, -1);
            }
            else
                ccdc1fc6e82a6dc4e56f4bbc067b11f01.Enabled = true;
            // cca4911a5a4191a22d2cb498558a7cd06 is cleared in both cases before the amount
            // controls are updated.
            cca4911a5a4191a22d2cb498558a7cd06.Checked = false;
            UpdateBanAmountControls(null, null);
            IsDataLoadFinished = true;
        }
        private void cbPayrollBanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsDataLoadFinished)
                return;
            IsDataLoadFinished = false;
            SysEnums.sePayrollBanType banType = GetPayrollBanType();
            // When checked, c969ebd6f16b925fdec08c9147c0e6672, cc66c3eb5f89a720d4b50c2c1e90b949f
            // (reset to its first item) and ccdc1fc6e82a6dc4e56f4bbc067b11f01 are cleared and
            // locked. Otherwise the percent box is enabled only for pbtt_percent and both amount
            // boxes only for pbtt_amount.
            if (cca4911a5a4191a22d2cb498558a7cd06.Checked)
            {
                c969ebd6f16b925fdec08c9147c0e6672.Checked = false;
                c969ebd6f16b925fdec08c9147c0e6672.Enabled = false;

                cc66c3eb5f89a720d4b50c2c1e90b949f.SelectedIndex = 0;
                cc66c3eb5f89a720d4b50c2c1e90b949f.Enabled = false;

                ccdc1fc6e82a6dc4e56f4bbc067b11f01.Checked = false;
                ccdc1fc6e82a6dc4e56f4bbc067b11f01.Enabled = false;
            }
            else
            {
                m_txtBanPercent.Enabled = banType == SysEnums.sePayrollBanType.pbtt_percent;
                c1f7ca2bd869178e1a35d3041e3e0c0c2.Enabled = banType == SysEnums.sePayrollBanType.pbtt_amount;
                m_txtBanAmount.Enabled = banType == SysEnums.sePayrollBanType.pbtt_amount;
                c969ebd6f16b925fdec08c9147c0e6672.Enabled = true;
                cc66c3eb5f89a720d4b50c2c1e90b949f.Enabled = true;
                ccdc1fc6e82a6dc4e56f4bbc067b11f01.Enabled = true;
            }
            // cbab8b4f4e27886bd61847b14e328bb57 is visible exactly while
            // cca4911a5a4191a22d2cb498558a7cd06 is checked. The two text handlers below copy into
            // c2f873532257925176d400a77c6d1b465 only while it is visible.
            cbab8b4f4e27886bd61847b14e328bb57.Visible = cca4911a5a4191a22d2cb498558a7cd06.Checked;
            IsDataLoadFinished = true;
        }
        private void txt_BanAmount_TextChanged(object sender, EventArgs e)
        {
            // decimal.MinValue marks "no value". A parsed amount is copied only into boxes that do
            // not parse yet, so typed values are not overwritten. For example, 5000 fills an empty
            // c1f7ca2bd869178e1a35d3041e3e0c0c2, and a later change to 6000 leaves it at 5000.
            if (FinFunc.GetObjValDecimal(m_txtBanAmount.Text, decimal.MinValue, false) != decimal.MinValue)
            {
                if (FinFunc.GetObjValDecimal(c1f7ca2bd869178e1a35d3041e3e0c0c2.Text, decimal.MinValue, false) == decimal.MinValue)
                    c1f7ca2bd869178e1a35d3041e3e0c0c2.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(m_txtBanAmount.Text, 0, false));
                if (cbab8b4f4e27886bd61847b14e328bb57.Visible)
                    if (FinFunc.GetObjValDecimal(c2f873532257925176d400a77c6d1b465.Text, decimal.MinValue, false) == decimal.MinValue)
                        c2f873532257925176d400a77c6d1b465.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(m_txtBanAmount.Text, 0, false));
            }
        }
        private void txt_BanPercent_TextChanged(object sender, EventArgs e)
        {
            // A nonzero value in c1f7ca2bd869178e1a35d3041e3e0c0c2 is copied into
            // c2f873532257925176d400a77c6d1b465 while the panel is visible, overwriting whatever
            // is there. Zero or text that does not parse copies nothing.
            if (FinFunc.GetObjValDecimal(c1f7ca2bd869178e1a35d3041e3e0c0c2.Text, 0, false) != 0)
            {
                if (cbab8b4f4e27886bd61847b14e328bb57.Visible)
                    c2f873532257925176d400a77c6d1b465.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(c1f7ca2bd869178e1a35d3041e3e0c0c2.Text, 0, false));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only c26b9f2ee37d7f5930c8883513c4e98ab is disposed here, and only on an explicit
            // dispose; base.Dispose runs in both cases.
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
