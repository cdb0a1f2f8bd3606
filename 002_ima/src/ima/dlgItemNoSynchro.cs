/*
 * Records that an item is not synchronised with the hub, for one partner or for all of them. The
 * record carries a maximum purchase price, a VAT rate and a not-managed flag. Setup stores the
 * item and partner IDs and fills the VAT combo. OK begins a transaction, writes the mark through
 * serviceClient and commits; if that fails, it logs, rolls back and shows an error. The
 * serviceClient methods need this order, because they bind their command to the shared transaction
 * that btnOK_Click begins.
 */
using System;
using Repository;
using pComponents;
using System.Windows.Forms;
using System.Windows;
using System.Data;

namespace ima
{

    // ======================================================================
    public class dlgItemNoSynchro : dlgBase
    {
        /// <summary>
        /// Stays -1 until Setup sets it; written as ItemID when OK is pressed.
        /// </summary>
        public int item_id = -1;
        /// <summary>
        /// -1 selects the all-partners path in btnOK_Click; any other value marks only that
        /// partner.
        /// </summary>
        public int partner_id = -1;

        /// <summary>The VAT rates offered (vatkeys): vat_rate (the key's ID), name and value (percent).</summary>
        static Utils.Definitions.TDataSetStruct dbIma
        {
            // The getter runs the query on every read, so each access returns a freshly loaded
            // data set.
            get { return DatabaseUtils.DBUtils.GetDataSet("SELECT id AS vat_rate, caption AS name, vatpros AS value FROM vatkeys ORDER BY vatpros"); }
        }

        /// <summary>
        /// The hub's item marks: an item that is not synchronised with the hub for one partner or (-1) all, with its
        /// maximal purchase price, VAT rate and whether the hub manages it (item_nosynchro). Runs in the caller's
        /// transaction.
        /// </summary>
        static class serviceClient
        {
            /// <summary>
            /// Partner -1 stands for all partners, so this is the single-partner write with
            /// PartnerID -1.
            /// </summary>
            public static void MarkItemNoSynchroPartners(int itemID, string maxPrice, bool notManagedInHub, int vatRateID)
            {
                MarkItemNoSynchroPartner(itemID, -1, maxPrice, notManagedInHub, vatRateID);
            }

            public static void MarkItemNoSynchroPartner(int itemID, int partnerID, string maxPrice, bool notManagedInHub, int vatRateID)
            {
                System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
                // Deleting before inserting leaves exactly one row for the item and partner pair,
                // so pressing OK again replaces the earlier mark instead of adding another.
                cmd.CommandText = "DELETE FROM item_nosynchro WHERE ItemID = @item AND PartnerID = @partner; " +
                    "INSERT INTO item_nosynchro (ItemID, PartnerID, Price, NotManagedInHub, VatRateID) VALUES (@item, @partner, @price, @notManaged, @vat)";
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@item", itemID));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@partner", partnerID));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@price", maxPrice));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@notManaged", notManagedInHub));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@vat", vatRateID));
                // Binds to the shared transaction, which the caller must have begun; any failure
                // propagates to the caller, which rolls back.
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
            }
        }

        // ------------------------------------------------------------------
        public dlgItemNoSynchro()
        {
            InitializeComponent();
        }

        // ------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;

        // ------------------------------------------------------------------
        public int Setup(int itemID, int PartnerID)
        {
            item_id = itemID;
            partner_id = PartnerID;
            try
            {
                // Fills the VAT combo from a copy of the vatkeys data set.
                Functions.FillMultiColumnCombo(cbVatRate, "vat_rate", "name,value", dbIma.dataSet.Copy(), false, true);
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgItemGAEP: Setup - " + ex.Message);
                // Returns -1 after logging and rolling back; 0 means the combo was filled.
                DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
        }

        // ------------------------------------------------------------------
        void LoadData(DataRow sRow)
        {
            // A null price leaves the text box unchanged; otherwise the value is formatted to 4
            // decimals, matching the box's pDecimalPlaces.
            if (sRow["Price"] != DBNull.Value)
            {
                edPriceMarkOut.Text = Functions.MakeDouble(sRow["Price"], 4);
            }
            Functions.SetComboValue(cbVatRate, sRow["vat_rate_id"]);
        }

        // ------------------------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            DatabaseUtils.DBUtils.BeginTransaction();
            try
            {
                // For example, Setup(42, -1) takes the first branch and writes a row with
                // PartnerID -1, while Setup(42, 7) writes one for partner 7 only. Both pass the
                // price as typed text and the selected VAT rate ID.
                if (partner_id == -1)
                    serviceClient.MarkItemNoSynchroPartners(item_id, this.edPriceMarkOut.Text, this.checkBox8.Checked, Functions.ComboSelValue(this.cbVatRate));
                else
                    serviceClient.MarkItemNoSynchroPartner(item_id, partner_id, this.edPriceMarkOut.Text, this.checkBox8.Checked, Functions.ComboSelValue(this.cbVatRate));
                // Reached only if the write succeeded; an exception skips the commit and goes to
                // the rollback below.
                DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgItemNoSynchro: btnOK_Click - " + ex.Message);
                DatabaseUtils.DBUtils.Rollback();
                Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                // Returning here leaves DialogResult unset, so the caller only sees OK after a
                // successful commit.
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used...
        /// </summary>
        /// ----------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base dialog
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemNoSynchro));
			this.edPriceMarkOut = new pComponents.pTextBox();
			this.pLabel5 = new pComponents.pLabel();
			this.checkBox8 = new pComponents.pCheckBox();
			this.cbVatRate = new pComponents.pMultiColumnCombo();
			this.pLabel1 = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 90);
			this.pPanel1.Size = new System.Drawing.Size(348, 36);
			this.pPanel1.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(148, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Plus.ico");
			this.imlGridMenu.Images.SetKeyName(1, "Button.ico");
			this.imlGridMenu.Images.SetKeyName(2, "down.gif");
			this.imlGridMenu.Images.SetKeyName(3, "warning.gif");
			this.imlGridMenu.Images.SetKeyName(4, "sms.png");
			// 
			// edPriceMarkOut
			// 
			this.edPriceMarkOut.BackColor = System.Drawing.Color.White;
			this.edPriceMarkOut.DefaultValue = double.NaN;
			this.edPriceMarkOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.edPriceMarkOut.ForeColor = System.Drawing.Color.DimGray;
			this.edPriceMarkOut.Location = new System.Drawing.Point(12, 30);
			this.edPriceMarkOut.MaxLength = 30;
			this.edPriceMarkOut.Name = "edPriceMarkOut";
			this.edPriceMarkOut.pAllowNegative = false;
			this.edPriceMarkOut.pColor = System.Drawing.Color.White;
			this.edPriceMarkOut.pDecimalPlaces = 4;
			this.edPriceMarkOut.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.edPriceMarkOut.pNegativeColor = System.Drawing.Color.MistyRose;
			this.edPriceMarkOut.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.edPriceMarkOut.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.edPriceMarkOut.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.edPriceMarkOut.pText1 = "";
			this.edPriceMarkOut.pText2 = "";
			this.edPriceMarkOut.pText3 = "";
			this.edPriceMarkOut.pType = TEditType.etFloat;
			this.edPriceMarkOut.Size = new System.Drawing.Size(147, 22);
			this.edPriceMarkOut.TabIndex = 0;
			this.edPriceMarkOut.Tag = "1246563";
			this.edPriceMarkOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.edPriceMarkOut.UseLocalDecimalPlaces = true;
			this.edPriceMarkOut.Value = null;
			// 
			// pLabel5
			// 
			this.pLabel5.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(12, 12);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(177, 16);
			this.pLabel5.TabIndex = 168;
			this.pLabel5.Text = "Max Purchase Price";
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// checkBox8
			// 
			this.checkBox8.Location = new System.Drawing.Point(12, 58);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(324, 24);
			this.checkBox8.TabIndex = 2;
			this.checkBox8.Tag = "";
			this.checkBox8.Text = "Not manage in Hub";
			this.checkBox8.UseVisualStyleBackColor = true;
			// 
			// cbVatRate
			// 
			this.cbVatRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbVatRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbVatRate.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbVatRate.columnNames")));
			this.cbVatRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbVatRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVatRate.FormattingEnabled = true;
			this.cbVatRate.Location = new System.Drawing.Point(176, 30);
			this.cbVatRate.Name = "cbVatRate";
			this.cbVatRate.Size = new System.Drawing.Size(118, 23);
			this.cbVatRate.TabIndex = 1;
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(176, 12);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(92, 15);
			this.pLabel1.TabIndex = 171;
			this.pLabel1.Text = "Vat rate";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// dlgItemNoSynchro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(348, 126);
			this.ControlBox = true;
			this.Controls.Add(this.cbVatRate);
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.checkBox8);
			this.Controls.Add(this.edPriceMarkOut);
			this.Controls.Add(this.pLabel5);
			this.Name = "dlgItemNoSynchro";
			this.Text = "Do not manage in HUB";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pLabel5, 0);
			this.Controls.SetChildIndex(this.edPriceMarkOut, 0);
			this.Controls.SetChildIndex(this.checkBox8, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.cbVatRate, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        // ------------------------------------------------------------------
        private pTextBox edPriceMarkOut;
        private pLabel pLabel5;
        private pCheckBox checkBox8;
        private pMultiColumnCombo cbVatRate;
        private pLabel pLabel1;
}
}
