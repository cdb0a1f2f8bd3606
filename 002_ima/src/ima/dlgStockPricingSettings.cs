using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Utils;

using Repository;

namespace ima
{
    /// <summary>
    /// Edits the stock list price settings that frmStockPricingSettings shows (SettingsFromDB.Sett_...,
    /// stored in the settings table imaemailsettings). OK writes them to every settings row, as the
    /// settings are read from the first one, and copies them into SettingsFromDB.
    /// </summary>
    public class dlgStockPricingSettings : dlgBase
    {
        pLabel lblProfit, lblDiffDown, lblDiffUp, lblMinInterval, lblMaxInterval, lblDiscountApply, lblMarginApply;
        pTextBox txtProfit, txtDiffDown, txtDiffUp, txtMinInterval, txtMaxInterval;
        pCheckBox chkDiscountCanGoUnder;
        pComboBox cbxDiscountApply, cbxMarginApply;
        private System.ComponentModel.IContainer components = null;

        public dlgStockPricingSettings()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            int y = 12;
            AddRow(ref lblProfit, ref txtProfit, "Margin (%)", TEditType.etFloat, ref y);
            AddRow(ref lblDiffDown, ref txtDiffDown, "Minimal price difference down (%)", TEditType.etFloat, ref y);
            AddRow(ref lblDiffUp, ref txtDiffUp, "Minimal price difference up (%)", TEditType.etFloat, ref y);
            AddRow(ref lblMinInterval, ref txtMinInterval, "Minimal recalculation interval (hour)", TEditType.etInteger, ref y);
            AddRow(ref lblMaxInterval, ref txtMaxInterval, "Maximal recalculation interval (hour)", TEditType.etInteger, ref y);
            this.chkDiscountCanGoUnder = new pCheckBox();
            this.chkDiscountCanGoUnder.Location = new Point(12, y);
            this.chkDiscountCanGoUnder.Name = "chkDiscountCanGoUnder";
            this.chkDiscountCanGoUnder.Size = new Size(376, 20);
            this.chkDiscountCanGoUnder.Text = "Discount can go under the buying price";
            this.Controls.Add(this.chkDiscountCanGoUnder);
            y += 28;
            AddCombo(ref lblDiscountApply, ref cbxDiscountApply, "Discount apply type", ref y);
            AddCombo(ref lblMarginApply, ref cbxMarginApply, "Price margin apply type", ref y);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, y);
            this.pPanel1.Size = new Size(400, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(190, 1);
            // 
            // dlgStockPricingSettings
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, y + 36);
            this.Name = "dlgStockPricingSettings";
            this.Text = "Stock list price settings";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void AddRow(ref pLabel lbl, ref pTextBox txt, string caption, TEditType type, ref int y)
        {
            lbl = new pLabel();
            lbl.Location = new Point(12, y + 3);
            lbl.Size = new Size(260, 16);
            lbl.Text = caption;
            txt = new pTextBox();
            txt.Font = new Font("Tahoma", 9F);
            txt.Location = new Point(278, y);
            txt.pType = type;
            txt.Size = new Size(110, 22);
            this.Controls.Add(lbl);
            this.Controls.Add(txt);
            y += 28;
        }

        private void AddCombo(ref pLabel lbl, ref pComboBox cbx, string caption, ref int y)
        {
            lbl = new pLabel();
            lbl.Location = new Point(12, y + 3);
            lbl.Size = new Size(200, 16);
            lbl.Text = caption;
            cbx = new pComboBox();
            cbx.DropDownStyle = ComboBoxStyle.DropDownList;
            cbx.Location = new Point(218, y);
            cbx.Size = new Size(170, 22);
            // The index is the stored value, as frmStockPricingSettings shows it: 0, 1, 2.
            cbx.Items.AddRange(new object[] { "BEFORE", "AFTER", "BEFORE&AFTER" });
            this.Controls.Add(lbl);
            this.Controls.Add(cbx);
            y += 28;
        }

        public void Setup()
        {
            txtProfit.Text = SettingsFromDB.Sett_ProfitPercent.ToString();
            txtDiffDown.Text = SettingsFromDB.Sett_MinStockPriceDiffPercentDown.ToString();
            txtDiffUp.Text = SettingsFromDB.Sett_MinStockPriceDiffPercentUp.ToString();
            txtMinInterval.Text = SettingsFromDB.Sett_MinStockPriceRecalcInterval.ToString();
            txtMaxInterval.Text = SettingsFromDB.Sett_MaxStockPriceRecalcInterval.ToString();
            chkDiscountCanGoUnder.Checked = SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice;
            if (SettingsFromDB.Sett_DiscountApplyType >= 0 && SettingsFromDB.Sett_DiscountApplyType <= 2)
                cbxDiscountApply.SelectedIndex = SettingsFromDB.Sett_DiscountApplyType;
            if (SettingsFromDB.Sett_PriceMarginApplyType >= 0 && SettingsFromDB.Sett_PriceMarginApplyType <= 2)
                cbxMarginApply.SelectedIndex = SettingsFromDB.Sett_PriceMarginApplyType;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal profit = FinFunc.GetObjValDecimal(txtProfit.Text, 0, false);
            decimal diffDown = FinFunc.GetObjValDecimal(txtDiffDown.Text, 0, false);
            decimal diffUp = FinFunc.GetObjValDecimal(txtDiffUp.Text, 0, false);
            int minInterval = FinFunc.GetObjValInt(txtMinInterval.Text, 0);
            int maxInterval = FinFunc.GetObjValInt(txtMaxInterval.Text, 0);
            int discountApply = Math.Max(cbxDiscountApply.SelectedIndex, 0);
            int marginApply = Math.Max(cbxMarginApply.SelectedIndex, 0);

            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE `" + GV.gv.IMA_MainDBName + "`.`imaemailsettings` SET sett_profitpercent = ?profit, " +
                "sett_minstockpricediffpercentdown = ?diffDown, sett_minstockpricediffpercentup = ?diffUp, " +
                "sett_minstockpricerecalcinterval = ?minInterval, sett_maxstockpricerecalcinterval = ?maxInterval, " +
                "sett_discountapplytype = ?discountApply, SETT_DISCOUNTCANGOUNDERBUYINGPRICE = ?canGoUnder, " +
                "SETT_PRICEMARGINAPPLYTYPE = ?marginApply";
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?profit", profit));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?diffDown", diffDown));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?diffUp", diffUp));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?minInterval", minInterval));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?maxInterval", maxInterval));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?discountApply", discountApply));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?canGoUnder", chkDiscountCanGoUnder.Checked ? 1 : 0));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?marginApply", marginApply));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR Saving stock pricing settings : " + ex.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }

            SettingsFromDB.Sett_ProfitPercent = profit;
            SettingsFromDB.Sett_MinStockPriceDiffPercentDown = diffDown;
            SettingsFromDB.Sett_MinStockPriceDiffPercentUp = diffUp;
            SettingsFromDB.Sett_MinStockPriceRecalcInterval = minInterval;
            SettingsFromDB.Sett_MaxStockPriceRecalcInterval = maxInterval;
            SettingsFromDB.Sett_DiscountApplyType = discountApply;
            SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = chkDiscountCanGoUnder.Checked;
            SettingsFromDB.Sett_PriceMarginApplyType = marginApply;
            this.DialogResult = DialogResult.OK;
        }
    }
}
