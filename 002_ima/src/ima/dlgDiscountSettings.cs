/*
 * Edits two global discount settings: the apply type, stored as the combo's selected index, and
 * the flag for discounts under the buying price. Setup copies both values from SettingsFromDB into
 * the controls. It also records them as a one-row history snapshot, so it must run before OK. OK
 * writes both values to t_setting in one batched command inside a transaction. If the values
 * changed, it also adds history records. Only after the commit does it update SettingsFromDB, so
 * the in-memory values never run ahead of the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ima;
using DatabaseUtils;
using Utils;

namespace ima
{
    public class dlgDiscountSettings : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pComboBox pcmbApplyDiscount;
        private pComponents.pCheckBox pchkDiscountUnderBuyingPrice;
        private System.ComponentModel.IContainer components = null;

        public dlgDiscountSettings()
        {
            InitializeComponent();
        }

        #region Functions
        public void Setup()
        {
            // The stored apply type is used directly as the index into the three combo items. A
            // stored value outside 0–2 would make this assignment throw.
            pcmbApplyDiscount.SelectedIndex = SettingsFromDB.Sett_DiscountApplyType;
            pchkDiscountUnderBuyingPrice.Checked = SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice;

            // The names and values in this snapshot must stay in the same order as the after-save
            // snapshot built in btnOK_Click, since the two are compared.
            dsHistoryOrig = History.MakeOneRowHistoryDS(new List<string>() { "itm_gr_apply_discount", 
                                                                                      "itm_gr_cannot_go_under_buying_price"}, new ArrayList() { 
                                                                                          SettingsFromDB.Sett_DiscountApplyType,
                                                                                          SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice
                                                                                      });

        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DBUtils.BeginTransaction();

                System.Data.Common.DbCommand dbcmd = DBUtils.CommandUpdate();
                // Starts with no parameters, so only the two added below are bound.
                dbcmd.Parameters.Clear();

                dbcmd.CommandText = "" +
                                    "UPDATE " +
                                    "   t_setting " +
                                    "SET " +
                                    "   setting_value = @stt_discount_apply_type " +
                                    "WHERE " +
                                    "   setting_id = 54";

                dbcmd.Parameters.Add(DBUtils.GetDBParamInt32("@stt_discount_apply_type", pcmbApplyDiscount.SelectedIndex));

                // The second UPDATE is appended after a semicolon, so one ExecuteNonQuery runs
                // both statements. Each statement uses its own distinct parameter name.
                dbcmd.CommandText += @"
                                ;
                                UPDATE
                                    t_setting 
                                SET 
                                    setting_value = @stt__discount_under_buying_price
                                WHERE 
                                    setting_id = 55";

                dbcmd.Parameters.Add(DBUtils.GetDBParamBool("@stt__discount_under_buying_price", pchkDiscountUnderBuyingPrice.Checked));



                dbcmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                int rowsAffected = dbcmd.ExecuteNonQuery();

                // Built from the control values that were just written, using the same names and
                // order as dsHistoryOrig.
                dsHistroyChanged = History.MakeOneRowHistoryDS(new List<string>() { "itm_gr_apply_discount", 
                                                                                      "itm_gr_cannot_go_under_buying_price"}, new ArrayList() { 
                                                                                          pcmbApplyDiscount.SelectedIndex,
                                                                                          pchkDiscountUnderBuyingPrice.Checked
                                                                                      });

                // History is written before Commit, so an exception while inserting it also rolls
                // back the two setting updates.
                if (History.IsHistRecNecessary(this.dsHistoryOrig, this.dsHistroyChanged))
                {
                    bool historyRecorded = History.InsertHistoryRecords("history_change", this.dsHistoryOrig, this.dsHistroyChanged, -1);
                }


                Definitions.TBaseStruct b = DBUtils.Commit();

                // The cached settings change only after a successful commit, so a failed save
                // leaves the old values in effect.
                SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = pchkDiscountUnderBuyingPrice.Checked;
                SettingsFromDB.Sett_DiscountApplyType = pcmbApplyDiscount.SelectedIndex;

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is not set on this path, so the dialog stays open with the user's
                // edits still shown.
                Definitions.TBaseStruct b = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgDiscountSettings.btnOK_Click: " + ex.Message);
                DialogResult dr = gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The combo's three items are in stored-type order; the item's position is the value saved
        /// for setting 54.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDiscountSettings));
            this.pLabel1 = new pComponents.pLabel();
            this.pcmbApplyDiscount = new pComponents.pComboBox();
            this.pchkDiscountUnderBuyingPrice = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 88);
            this.pPanel1.Size = new System.Drawing.Size(329, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(129, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(265, 17);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "itm_gr_apply_discount";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pcmbApplyDiscount
            // 
            this.pcmbApplyDiscount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcmbApplyDiscount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcmbApplyDiscount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcmbApplyDiscount.FormattingEnabled = true;
            this.pcmbApplyDiscount.Items.AddRange(new object[] {
            "discount_apply_type_0",
            "discount_apply_type_1",
            "discount_apply_type_2"});
            this.pcmbApplyDiscount.Location = new System.Drawing.Point(10, 29);
            this.pcmbApplyDiscount.Name = "pcmbApplyDiscount";
            this.pcmbApplyDiscount.SearchValueResetInterval = 2000D;
            this.pcmbApplyDiscount.Size = new System.Drawing.Size(196, 22);
            this.pcmbApplyDiscount.TabIndex = 0;
            this.pcmbApplyDiscount.TranslateIt = true;
            // 
            // pchkDiscountUnderBuyingPrice
            // 
            this.pchkDiscountUnderBuyingPrice.Location = new System.Drawing.Point(12, 57);
            this.pchkDiscountUnderBuyingPrice.Name = "pchkDiscountUnderBuyingPrice";
            this.pchkDiscountUnderBuyingPrice.Size = new System.Drawing.Size(265, 24);
            this.pchkDiscountUnderBuyingPrice.TabIndex = 1;
            this.pchkDiscountUnderBuyingPrice.Text = "itm_gr_cannot_go_under_buying_price";
            this.pchkDiscountUnderBuyingPrice.UseVisualStyleBackColor = true;
            // 
            // dlgDiscountSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 124);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pchkDiscountUnderBuyingPrice);
            this.Controls.Add(this.pcmbApplyDiscount);
            this.Name = "dlgDiscountSettings";
            this.Text = "Discount settings";
            this.Controls.SetChildIndex(this.pcmbApplyDiscount, 0);
            this.Controls.SetChildIndex(this.pchkDiscountUnderBuyingPrice, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
