/*
 * Loads one accounting line into editable amount, VAT amount and exchange amount boxes, and writes
 * the edited values back to the journal line table. Setup stores the record id and fills the boxes
 * from the accounting-lines view. That id is shared with the OK handler, so Setup must run before
 * the dialog is used. When the line has a currency, a second panel shows its currency-side
 * amounts. OK checks that no visible box is empty, runs the update inside a transaction and closes
 * with OK; on any exception it rolls back, logs and warns instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Utils;

namespace ima
{
    public class dlgEditVatJournalLine : Repository.dlgBase
    {
        private pComponents.pPanel pPanel2;
        private pComponents.pLabel label_Currency;
        private pComponents.pLabel label_CurrencyCaption;
        private pComponents.pTextBox tbHiddenValue;
        private pComponents.pLabel label_HiddenValue;
        private pComponents.pTextBox tbExchAmountCurrency;
        private pComponents.pLabel label_ExchAmountCur;
        private pComponents.pLabel label_AmountCur;
        private pComponents.pTextBox tbExchAmountExchAmount;
        private pComponents.pTextBox tbExchAmountVAT;
        private pComponents.pLabel label_VATAmountCur;
        private pComponents.pTextBox tbAmount;
        private pComponents.pLabel label_Amount;
        private pComponents.pTextBox tbVATAmount;
        private pComponents.pLabel label_VATAmount;
        private pComponents.pTextBox tbExchAmount;
        private pComponents.pLabel label_ExchAmount;

        /// <summary>
        /// Record id of the line being edited. It stays -1 until Setup is called and is used by
        /// both the SELECT and the UPDATE.
        /// </summary>
        public int RecID = -1;

        private System.ComponentModel.IContainer components = null;


        public dlgEditVatJournalLine()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Returns false when the line cannot be loaded, so a caller can skip showing the dialog.
        /// </summary>
        public bool Setup(int recID)
        {
            RecID = recID;
            return DisplayData();
        }


        bool DisplayData()
        {
            // DBUtils reports query failure through a nonzero result code, so this check catches
            // errors that do not arrive as exceptions.
            Definitions.TDataSetStruct dsStruct = DBUtils.GetDataSet("SELECT * FROM vwAccountingLines WHERE RecID = " + RecID);
            if (dsStruct.BasePackage.Result != 0)
            {
                DialogResult button;
                button = gf.pMessage("Could not fetch line to display it.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                FileUtils.WriteInLogIMA("dlgEditVatJournalLine, DisplayData (1): " + dsStruct.BasePackage.LogMessage);
                return false;
            }

            try
            {
                // Rows[0] throws when no line matches RecID, and the catch below turns that into
                // the same warning and a false result.
                DataRow dr = dsStruct.dataSet.Tables[0].Rows[0];
                // pPanel2 is the extrainfo pPanel
                pPanel2.Visible = dr["Currency"] != System.DBNull.Value;
                tbAmount.Text = Functions.MakeDouble(dr["Amount"]);
                tbExchAmount.Text = Functions.MakeDouble(dr["ExchAmount"]);
                tbVATAmount.Text = Functions.MakeDouble(dr["VATAmount"]);
                // A line with no currency shows the main currency, so the label never keeps its
                // designer placeholder text.
                label_Currency.Text = (dr["Currency"] != System.DBNull.Value) ? dr["Currency"].ToString() : GV.gv.MainCurrency;
                if (dr["Currency"] != System.DBNull.Value)
                {
                    tbExchAmountCurrency.Text = Functions.MakeDouble(dr["AmountCur"]);
                    tbExchAmountExchAmount.Text = Functions.MakeDouble(dr["ExchAmountCur"]);
                    tbExchAmountVAT.Text = Functions.MakeDouble(dr["VATamountCur"]);
                }
                return true;
            }
            catch (Exception exc)
            {
                DialogResult button;
                button = gf.pMessage("Could not fetch line to display it.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                FileUtils.WriteInLogIMA("dlgEditVatJournalLine, DisplayData (2): " + exc.Message);
                return false;
            }
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank checks run before any database work, so the update is never attempted with
                // an empty amount.
                if (tbAmount.Text.Length == 0 || tbExchAmount.Text.Length == 0 || tbVATAmount.Text.Length ==0)
                {
                    gf.pMessage("One or more of the entries can not be EMPTY.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    // Each later Focus call overrides the earlier one, so focus goes to the
                    // exchange amount first, then VAT, then amount. For example, a blank amount
                    // and a blank VAT leave focus on VAT.
                    if (tbAmount.Text.Length == 0) tbAmount.Focus();
                    if (tbVATAmount.Text.Length == 0) tbVATAmount.Focus();
                    if (tbExchAmount.Text.Length == 0) tbExchAmount.Focus();
                    return;
                }
                // The currency boxes are checked only when the panel is shown, which DisplayData
                // ties to the line having a currency.
                if (pPanel2.Visible)
                {
                    if (tbExchAmountCurrency.Text.Length == 0 || tbExchAmountExchAmount.Text.Length == 0 || tbExchAmountVAT.Text.Length == 0)
                    {
                        gf.pMessage("One or more of the entries can not be EMPTY.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        if (tbExchAmountCurrency.Text.Length == 0) tbExchAmountCurrency.Focus();
                        if (tbExchAmountVAT.Text.Length == 0) tbExchAmountVAT.Focus();
                        if (tbExchAmountExchAmount.Text.Length == 0) tbExchAmountExchAmount.Focus();
                        return;
                    }
                }
        
                DbCommand wrapper = DBUtils.CommandUpdate();
                wrapper.CommandText = "UPDATE tblJournalLines SET Amount = @ID1, ExchAmount = @ID2, VATAmount = @ID3";
                wrapper.CommandText += " WHERE RecID = " + RecID;


                wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("@ID1", tbAmount.Text));
                wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("@ID3", tbVATAmount.Text));
                wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("@ID2", tbExchAmount.Text));
                // Without a currency, the main-currency box values are supplied in place of the
                // currency-side ones.
                if (pPanel2.Visible)
                {
                    wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("{ID4}", tbExchAmountCurrency.Text));
                    wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("{ID6}", tbExchAmountVAT.Text));
                    wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("{ID5}", tbExchAmountExchAmount.Text));
                }
                else
                {
                    wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("{ID4}", tbAmount.Text));
                    wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("{ID6}", tbVATAmount.Text));
                    wrapper.Parameters.Add(DBUtils.GetDBParamDecimal("{ID5}", tbExchAmount.Text));
                }

                // The command is attached to the shared transaction before it runs, so the commit
                // covers the update. An exception anywhere in the try rolls back instead.
                Definitions.TTransactionStruct resultTrans = DBUtils.BeginTransaction();
                wrapper.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int result = wrapper.ExecuteNonQuery();
                Definitions.TBaseStruct resultCommit = DBUtils.Commit();
               
                // Setting DialogResult closes a modally shown dialog and tells the caller the line
                // was saved.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            } 
            catch(Exception exc)
            {
                Definitions.TBaseStruct resultRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("btnOK_Click (dlgEditVatJournalLine): " + exc.Message);
                DialogResult button = gf.pMessage("Could not edit line.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }


        /// <summary>
        /// Releases the designer container's components before the base dialog disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the form and wires the OK button to btnOK_Click. The currency panel sits
        /// between the main amount boxes and the button panel, and its three boxes are disabled, so
        /// they only display values. The hidden value box and its label start invisible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEditVatJournalLine));
            this.pPanel2 = new pComponents.pPanel();
            this.tbExchAmountCurrency = new pComponents.pTextBox();
            this.label_ExchAmountCur = new pComponents.pLabel();
            this.label_AmountCur = new pComponents.pLabel();
            this.tbExchAmountExchAmount = new pComponents.pTextBox();
            this.tbExchAmountVAT = new pComponents.pTextBox();
            this.label_VATAmountCur = new pComponents.pLabel();
            this.label_Currency = new pComponents.pLabel();
            this.label_CurrencyCaption = new pComponents.pLabel();
            this.tbHiddenValue = new pComponents.pTextBox();
            this.label_HiddenValue = new pComponents.pLabel();
            this.tbAmount = new pComponents.pTextBox();
            this.label_Amount = new pComponents.pLabel();
            this.tbVATAmount = new pComponents.pTextBox();
            this.label_VATAmount = new pComponents.pLabel();
            this.tbExchAmount = new pComponents.pTextBox();
            this.label_ExchAmount = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 120);
            this.pPanel1.Size = new System.Drawing.Size(548, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(348, 1);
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
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.tbExchAmountCurrency);
            this.pPanel2.Controls.Add(this.label_ExchAmountCur);
            this.pPanel2.Controls.Add(this.label_AmountCur);
            this.pPanel2.Controls.Add(this.tbExchAmountExchAmount);
            this.pPanel2.Controls.Add(this.tbExchAmountVAT);
            this.pPanel2.Controls.Add(this.label_VATAmountCur);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(12, 61);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(423, 57);
            this.pPanel2.TabIndex = 3;
            // 
            // tbExchAmountCurrency
            // 
            this.tbExchAmountCurrency.BackColor = System.Drawing.Color.White;
            this.tbExchAmountCurrency.DefaultValue = double.NaN;
            this.tbExchAmountCurrency.Enabled = false;
            this.tbExchAmountCurrency.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountCurrency.Location = new System.Drawing.Point(3, 27);
            this.tbExchAmountCurrency.Name = "tbExchAmountCurrency";
            this.tbExchAmountCurrency.pColor = System.Drawing.Color.White;
            this.tbExchAmountCurrency.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountCurrency.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbExchAmountCurrency.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountCurrency.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbExchAmountCurrency.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountCurrency.pText1 = "";
            this.tbExchAmountCurrency.pText2 = "";
            this.tbExchAmountCurrency.pText3 = "";
            this.tbExchAmountCurrency.pType = TEditType.etFloat;
            this.tbExchAmountCurrency.Size = new System.Drawing.Size(136, 22);
            this.tbExchAmountCurrency.TabIndex = 0;
            this.tbExchAmountCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbExchAmountCurrency.Value = null;
            // 
            // label_ExchAmountCur
            // 
            this.label_ExchAmountCur.Int1 = 0;
            this.label_ExchAmountCur.Location = new System.Drawing.Point(284, 7);
            this.label_ExchAmountCur.Name = "label_ExchAmountCur";
            this.label_ExchAmountCur.pText1 = "";
            this.label_ExchAmountCur.pText2 = "";
            this.label_ExchAmountCur.pText3 = "";
            this.label_ExchAmountCur.Size = new System.Drawing.Size(128, 17);
            this.label_ExchAmountCur.TabIndex = 171;
            this.label_ExchAmountCur.Text = "Exch. amount (currency)";
            this.label_ExchAmountCur.UseCompatibleTextRendering = true;
            // 
            // label_AmountCur
            // 
            this.label_AmountCur.Int1 = 0;
            this.label_AmountCur.Location = new System.Drawing.Point(3, 7);
            this.label_AmountCur.Name = "label_AmountCur";
            this.label_AmountCur.pText1 = "";
            this.label_AmountCur.pText2 = "";
            this.label_AmountCur.pText3 = "";
            this.label_AmountCur.Size = new System.Drawing.Size(137, 17);
            this.label_AmountCur.TabIndex = 169;
            this.label_AmountCur.Text = "Amount (currency)";
            this.label_AmountCur.UseCompatibleTextRendering = true;
            // 
            // tbExchAmountExchAmount
            // 
            this.tbExchAmountExchAmount.BackColor = System.Drawing.Color.White;
            this.tbExchAmountExchAmount.DefaultValue = double.NaN;
            this.tbExchAmountExchAmount.Enabled = false;
            this.tbExchAmountExchAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountExchAmount.Location = new System.Drawing.Point(284, 27);
            this.tbExchAmountExchAmount.Name = "tbExchAmountExchAmount";
            this.tbExchAmountExchAmount.pColor = System.Drawing.Color.White;
            this.tbExchAmountExchAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountExchAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbExchAmountExchAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountExchAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbExchAmountExchAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountExchAmount.pText1 = "";
            this.tbExchAmountExchAmount.pText2 = "";
            this.tbExchAmountExchAmount.pText3 = "";
            this.tbExchAmountExchAmount.pType = TEditType.etFloat;
            this.tbExchAmountExchAmount.Size = new System.Drawing.Size(129, 22);
            this.tbExchAmountExchAmount.TabIndex = 2;
            this.tbExchAmountExchAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbExchAmountExchAmount.Value = null;
            // 
            // tbExchAmountVAT
            // 
            this.tbExchAmountVAT.BackColor = System.Drawing.Color.White;
            this.tbExchAmountVAT.DefaultValue = double.NaN;
            this.tbExchAmountVAT.Enabled = false;
            this.tbExchAmountVAT.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountVAT.Location = new System.Drawing.Point(144, 27);
            this.tbExchAmountVAT.Name = "tbExchAmountVAT";
            this.tbExchAmountVAT.pColor = System.Drawing.Color.White;
            this.tbExchAmountVAT.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountVAT.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbExchAmountVAT.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountVAT.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbExchAmountVAT.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmountVAT.pText1 = "";
            this.tbExchAmountVAT.pText2 = "";
            this.tbExchAmountVAT.pText3 = "";
            this.tbExchAmountVAT.pType = TEditType.etFloat;
            this.tbExchAmountVAT.Size = new System.Drawing.Size(136, 22);
            this.tbExchAmountVAT.TabIndex = 1;
            this.tbExchAmountVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbExchAmountVAT.Value = null;
            // 
            // label_VATAmountCur
            // 
            this.label_VATAmountCur.Int1 = 0;
            this.label_VATAmountCur.Location = new System.Drawing.Point(144, 7);
            this.label_VATAmountCur.Name = "label_VATAmountCur";
            this.label_VATAmountCur.pText1 = "";
            this.label_VATAmountCur.pText2 = "";
            this.label_VATAmountCur.pText3 = "";
            this.label_VATAmountCur.Size = new System.Drawing.Size(137, 17);
            this.label_VATAmountCur.TabIndex = 170;
            this.label_VATAmountCur.Text = "VAT amount (currency)";
            this.label_VATAmountCur.UseCompatibleTextRendering = true;
            // 
            // label_Currency
            // 
            this.label_Currency.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label_Currency.Int1 = 0;
            this.label_Currency.Location = new System.Drawing.Point(430, 36);
            this.label_Currency.Name = "label_Currency";
            this.label_Currency.pText1 = "";
            this.label_Currency.pText2 = "";
            this.label_Currency.pText3 = "";
            this.label_Currency.Size = new System.Drawing.Size(117, 14);
            this.label_Currency.TabIndex = 175;
            this.label_Currency.Text = "XXX";
            this.label_Currency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Currency.UseCompatibleTextRendering = true;
            // 
            // label_CurrencyCaption
            // 
            this.label_CurrencyCaption.Int1 = 0;
            this.label_CurrencyCaption.Location = new System.Drawing.Point(430, 15);
            this.label_CurrencyCaption.Name = "label_CurrencyCaption";
            this.label_CurrencyCaption.pText1 = "";
            this.label_CurrencyCaption.pText2 = "";
            this.label_CurrencyCaption.pText3 = "";
            this.label_CurrencyCaption.Size = new System.Drawing.Size(117, 14);
            this.label_CurrencyCaption.TabIndex = 174;
            this.label_CurrencyCaption.Text = "Currency";
            this.label_CurrencyCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_CurrencyCaption.UseCompatibleTextRendering = true;
            // 
            // tbHiddenValue
            // 
            this.tbHiddenValue.BackColor = System.Drawing.Color.White;
            this.tbHiddenValue.DefaultValue = double.NaN;
            this.tbHiddenValue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbHiddenValue.ForeColor = System.Drawing.Color.Black;
            this.tbHiddenValue.Location = new System.Drawing.Point(441, 88);
            this.tbHiddenValue.MaxLength = 30;
            this.tbHiddenValue.Name = "tbHiddenValue";
            this.tbHiddenValue.pColor = System.Drawing.Color.White;
            this.tbHiddenValue.pDecimalPlaces = 4;
            this.tbHiddenValue.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbHiddenValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbHiddenValue.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbHiddenValue.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbHiddenValue.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbHiddenValue.pText1 = "";
            this.tbHiddenValue.pText2 = "";
            this.tbHiddenValue.pText3 = "";
            this.tbHiddenValue.pType = TEditType.etFloat;
            this.tbHiddenValue.Size = new System.Drawing.Size(117, 22);
            this.tbHiddenValue.TabIndex = 172;
            this.tbHiddenValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHiddenValue.UseLocalDecimalPlaces = true;
            this.tbHiddenValue.Value = null;
            this.tbHiddenValue.Visible = false;
            // 
            // label_HiddenValue
            // 
            this.label_HiddenValue.Int1 = 0;
            this.label_HiddenValue.Location = new System.Drawing.Point(441, 70);
            this.label_HiddenValue.Name = "label_HiddenValue";
            this.label_HiddenValue.pText1 = "";
            this.label_HiddenValue.pText2 = "";
            this.label_HiddenValue.pText3 = "";
            this.label_HiddenValue.Size = new System.Drawing.Size(117, 14);
            this.label_HiddenValue.TabIndex = 173;
            this.label_HiddenValue.Text = "XXX";
            this.label_HiddenValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_HiddenValue.UseCompatibleTextRendering = true;
            this.label_HiddenValue.Visible = false;
            // 
            // tbAmount
            // 
            this.tbAmount.BackColor = System.Drawing.Color.White;
            this.tbAmount.DefaultValue = double.NaN;
            this.tbAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbAmount.Location = new System.Drawing.Point(14, 33);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.pColor = System.Drawing.Color.White;
            this.tbAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAmount.pText1 = "";
            this.tbAmount.pText2 = "";
            this.tbAmount.pText3 = "";
            this.tbAmount.pType = TEditType.etFloat;
            this.tbAmount.Size = new System.Drawing.Size(136, 22);
            this.tbAmount.TabIndex = 0;
            this.tbAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmount.UseLocalDecimalPlaces = true;
            this.tbAmount.Value = null;
            // 
            // label_Amount
            // 
            this.label_Amount.Int1 = 0;
            this.label_Amount.Location = new System.Drawing.Point(14, 14);
            this.label_Amount.Name = "label_Amount";
            this.label_Amount.pText1 = "";
            this.label_Amount.pText2 = "";
            this.label_Amount.pText3 = "";
            this.label_Amount.Size = new System.Drawing.Size(137, 17);
            this.label_Amount.TabIndex = 176;
            this.label_Amount.Text = "Amount";
            this.label_Amount.UseCompatibleTextRendering = true;
            // 
            // tbVATAmount
            // 
            this.tbVATAmount.BackColor = System.Drawing.Color.White;
            this.tbVATAmount.DefaultValue = double.NaN;
            this.tbVATAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbVATAmount.Location = new System.Drawing.Point(155, 33);
            this.tbVATAmount.Name = "tbVATAmount";
            this.tbVATAmount.pColor = System.Drawing.Color.White;
            this.tbVATAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbVATAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbVATAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbVATAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbVATAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbVATAmount.pText1 = "";
            this.tbVATAmount.pText2 = "";
            this.tbVATAmount.pText3 = "";
            this.tbVATAmount.pType = TEditType.etFloat;
            this.tbVATAmount.Size = new System.Drawing.Size(136, 22);
            this.tbVATAmount.TabIndex = 1;
            this.tbVATAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVATAmount.UseLocalDecimalPlaces = true;
            this.tbVATAmount.Value = null;
            // 
            // label_VATAmount
            // 
            this.label_VATAmount.Int1 = 0;
            this.label_VATAmount.Location = new System.Drawing.Point(155, 14);
            this.label_VATAmount.Name = "label_VATAmount";
            this.label_VATAmount.pText1 = "";
            this.label_VATAmount.pText2 = "";
            this.label_VATAmount.pText3 = "";
            this.label_VATAmount.Size = new System.Drawing.Size(137, 17);
            this.label_VATAmount.TabIndex = 177;
            this.label_VATAmount.Text = "VAT amount";
            this.label_VATAmount.UseCompatibleTextRendering = true;
            // 
            // tbExchAmount
            // 
            this.tbExchAmount.BackColor = System.Drawing.Color.White;
            this.tbExchAmount.DefaultValue = double.NaN;
            this.tbExchAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmount.Location = new System.Drawing.Point(295, 33);
            this.tbExchAmount.Name = "tbExchAmount";
            this.tbExchAmount.pColor = System.Drawing.Color.White;
            this.tbExchAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbExchAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbExchAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExchAmount.pText1 = "";
            this.tbExchAmount.pText2 = "";
            this.tbExchAmount.pText3 = "";
            this.tbExchAmount.pType = TEditType.etFloat;
            this.tbExchAmount.Size = new System.Drawing.Size(129, 22);
            this.tbExchAmount.TabIndex = 2;
            this.tbExchAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbExchAmount.UseLocalDecimalPlaces = true;
            this.tbExchAmount.Value = null;
            // 
            // label_ExchAmount
            // 
            this.label_ExchAmount.Int1 = 0;
            this.label_ExchAmount.Location = new System.Drawing.Point(295, 14);
            this.label_ExchAmount.Name = "label_ExchAmount";
            this.label_ExchAmount.pText1 = "";
            this.label_ExchAmount.pText2 = "";
            this.label_ExchAmount.pText3 = "";
            this.label_ExchAmount.Size = new System.Drawing.Size(124, 17);
            this.label_ExchAmount.TabIndex = 178;
            this.label_ExchAmount.Text = "Exch. amount";
            this.label_ExchAmount.UseCompatibleTextRendering = true;
            // 
            // dlgEditVatJournalLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 156);
            this.ControlBox = true;
            this.Controls.Add(this.label_Currency);
            this.Controls.Add(this.label_CurrencyCaption);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.tbAmount);
            this.Controls.Add(this.tbHiddenValue);
            this.Controls.Add(this.label_HiddenValue);
            this.Controls.Add(this.label_Amount);
            this.Controls.Add(this.tbVATAmount);
            this.Controls.Add(this.label_VATAmount);
            this.Controls.Add(this.tbExchAmount);
            this.Controls.Add(this.label_ExchAmount);
            this.Name = "dlgEditVatJournalLine";
            this.Text = "Edit VAT journal line";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.label_ExchAmount, 0);
            this.Controls.SetChildIndex(this.tbExchAmount, 0);
            this.Controls.SetChildIndex(this.label_VATAmount, 0);
            this.Controls.SetChildIndex(this.tbVATAmount, 0);
            this.Controls.SetChildIndex(this.label_Amount, 0);
            this.Controls.SetChildIndex(this.label_HiddenValue, 0);
            this.Controls.SetChildIndex(this.tbHiddenValue, 0);
            this.Controls.SetChildIndex(this.tbAmount, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.label_CurrencyCaption, 0);
            this.Controls.SetChildIndex(this.label_Currency, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
