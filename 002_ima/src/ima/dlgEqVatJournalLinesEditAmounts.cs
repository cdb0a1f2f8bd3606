/*
 * Dialog with three float amount boxes and a currency label, plus the same three boxes again
 * inside pnlLCY; these controls are public so code outside the form can set and read them.
 */
namespace ima
{
    using Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using pComponents;

    public class dlgEqVatJournalLinesEditAmounts : dlgBase
    {
        private IContainer components = null;
        public pTextBox tbAmount_LCY;
        public pTextBox tbAmountInVAT_LCY;
        private pLabel label5;
        private pLabel label7;
        public pTextBox tbVATAmount_LCY;
        private pLabel label8;
        public pTextBox tbAmount;
        public pTextBox tbVATAmount;
        public pTextBox tbAmountInVAT;
        private pLabel label1;
        private pLabel label2;
        private pLabel label12;
        public pLabel lblCurrency;
        private pLabel label3;
        public pPanel pnlLCY;

        public dlgEqVatJournalLinesEditAmounts()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only sets DialogResult to OK, which closes a modally shown form; the entered amounts are
        /// not checked here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pPanel1, pPanel3, btnOK and imlGridMenu are inherited from dlgBase and are only resized,
        /// moved or wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEqVatJournalLinesEditAmounts));
            this.lblCurrency = new pComponents.pLabel();
            this.label3 = new pComponents.pLabel();
            this.pnlLCY = new pComponents.pPanel();
            this.tbAmount_LCY = new pComponents.pTextBox();
            this.label1 = new pComponents.pLabel();
            this.label2 = new pComponents.pLabel();
            this.tbAmountInVAT_LCY = new pComponents.pTextBox();
            this.tbVATAmount_LCY = new pComponents.pTextBox();
            this.label5 = new pComponents.pLabel();
            this.tbAmount = new pComponents.pTextBox();
            this.label7 = new pComponents.pLabel();
            this.tbVATAmount = new pComponents.pTextBox();
            this.label8 = new pComponents.pLabel();
            this.tbAmountInVAT = new pComponents.pTextBox();
            this.label12 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlLCY.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 126);
            this.pPanel1.Size = new System.Drawing.Size(638, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(438, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "filter_remove.gif");
            this.imlGridMenu.Images.SetKeyName(1, "excel.png");
            this.imlGridMenu.Images.SetKeyName(2, "word.png");
            this.imlGridMenu.Images.SetKeyName(3, "html.png");
            this.imlGridMenu.Images.SetKeyName(4, "Print-Preview.png");
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(492, 32);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(136, 15);
            this.lblCurrency.TabIndex = 184;
            this.lblCurrency.Text = "EUR";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.Int1 = 0;
            this.label3.Location = new System.Drawing.Point(492, 10);
            this.label3.Name = "label3";
            this.label3.pText1 = "";
            this.label3.pText2 = "";
            this.label3.pText3 = "";
            this.label3.Size = new System.Drawing.Size(136, 15);
            this.label3.TabIndex = 183;
            this.label3.Text = "Currency_Code";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.UseCompatibleTextRendering = true;
            // 
            // pnlLCY
            // 
            this.pnlLCY.Controls.Add(this.tbAmount_LCY);
            this.pnlLCY.Controls.Add(this.label1);
            this.pnlLCY.Controls.Add(this.label2);
            this.pnlLCY.Controls.Add(this.tbAmountInVAT_LCY);
            this.pnlLCY.Controls.Add(this.tbVATAmount_LCY);
            this.pnlLCY.Controls.Add(this.label5);
            this.pnlLCY.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLCY.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLCY.Location = new System.Drawing.Point(5, 59);
            this.pnlLCY.Name = "pnlLCY";
            this.pnlLCY.Size = new System.Drawing.Size(493, 61);
            this.pnlLCY.TabIndex = 182;
            // 
            // tbAmount_LCY
            // 
            this.tbAmount_LCY.BackColor = System.Drawing.Color.White;
            this.tbAmount_LCY.DefaultValue = double.NaN;
            this.tbAmount_LCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmount_LCY.Location = new System.Drawing.Point(3, 29);
            this.tbAmount_LCY.Name = "tbAmount_LCY";
            this.tbAmount_LCY.pAllowNegative = false;
            this.tbAmount_LCY.pColor = System.Drawing.Color.White;
            this.tbAmount_LCY.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmount_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmount_LCY.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmount_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbAmount_LCY.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmount_LCY.pText1 = "";
            this.tbAmount_LCY.pText2 = "";
            this.tbAmount_LCY.pText3 = "";
            this.tbAmount_LCY.pType = TEditType.etFloat;
            this.tbAmount_LCY.Size = new System.Drawing.Size(158, 22);
            this.tbAmount_LCY.TabIndex = 0;
            this.tbAmount_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmount_LCY.Value = null;
            // 
            // label1
            // 
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(331, 8);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(149, 18);
            this.label1.TabIndex = 171;
            this.label1.Text = "Amount In VAT";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(3, 8);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(160, 18);
            this.label2.TabIndex = 169;
            this.label2.Text = "Amount";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // tbAmountInVAT_LCY
            // 
            this.tbAmountInVAT_LCY.BackColor = System.Drawing.Color.White;
            this.tbAmountInVAT_LCY.DefaultValue = double.NaN;
            this.tbAmountInVAT_LCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmountInVAT_LCY.Location = new System.Drawing.Point(331, 29);
            this.tbAmountInVAT_LCY.Name = "tbAmountInVAT_LCY";
            this.tbAmountInVAT_LCY.pAllowNegative = false;
            this.tbAmountInVAT_LCY.pColor = System.Drawing.Color.White;
            this.tbAmountInVAT_LCY.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmountInVAT_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmountInVAT_LCY.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmountInVAT_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbAmountInVAT_LCY.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmountInVAT_LCY.pText1 = "";
            this.tbAmountInVAT_LCY.pText2 = "";
            this.tbAmountInVAT_LCY.pText3 = "";
            this.tbAmountInVAT_LCY.pType = TEditType.etFloat;
            this.tbAmountInVAT_LCY.Size = new System.Drawing.Size(150, 22);
            this.tbAmountInVAT_LCY.TabIndex = 2;
            this.tbAmountInVAT_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmountInVAT_LCY.Value = null;
            // 
            // tbVATAmount_LCY
            // 
            this.tbVATAmount_LCY.BackColor = System.Drawing.Color.White;
            this.tbVATAmount_LCY.DefaultValue = double.NaN;
            this.tbVATAmount_LCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbVATAmount_LCY.Location = new System.Drawing.Point(168, 29);
            this.tbVATAmount_LCY.Name = "tbVATAmount_LCY";
            this.tbVATAmount_LCY.pAllowNegative = false;
            this.tbVATAmount_LCY.pColor = System.Drawing.Color.White;
            this.tbVATAmount_LCY.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbVATAmount_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbVATAmount_LCY.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbVATAmount_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbVATAmount_LCY.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbVATAmount_LCY.pText1 = "";
            this.tbVATAmount_LCY.pText2 = "";
            this.tbVATAmount_LCY.pText3 = "";
            this.tbVATAmount_LCY.pType = TEditType.etFloat;
            this.tbVATAmount_LCY.Size = new System.Drawing.Size(158, 22);
            this.tbVATAmount_LCY.TabIndex = 1;
            this.tbVATAmount_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVATAmount_LCY.Value = null;
            // 
            // label5
            // 
            this.label5.Int1 = 0;
            this.label5.Location = new System.Drawing.Point(168, 8);
            this.label5.Name = "label5";
            this.label5.pText1 = "";
            this.label5.pText2 = "";
            this.label5.pText3 = "";
            this.label5.Size = new System.Drawing.Size(160, 18);
            this.label5.TabIndex = 170;
            this.label5.Text = "VAT Amount";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // tbAmount
            // 
            this.tbAmount.BackColor = System.Drawing.Color.White;
            this.tbAmount.DefaultValue = double.NaN;
            this.tbAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmount.Location = new System.Drawing.Point(7, 29);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.pAllowNegative = false;
            this.tbAmount.pColor = System.Drawing.Color.White;
            this.tbAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmount.pText1 = "";
            this.tbAmount.pText2 = "";
            this.tbAmount.pText3 = "";
            this.tbAmount.pType = TEditType.etFloat;
            this.tbAmount.Size = new System.Drawing.Size(158, 22);
            this.tbAmount.TabIndex = 179;
            this.tbAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmount.UseLocalDecimalPlaces = true;
            this.tbAmount.Value = null;
            // 
            // label7
            // 
            this.label7.Int1 = 0;
            this.label7.Location = new System.Drawing.Point(7, 9);
            this.label7.Name = "label7";
            this.label7.pText1 = "";
            this.label7.pText2 = "";
            this.label7.pText3 = "";
            this.label7.Size = new System.Drawing.Size(160, 18);
            this.label7.TabIndex = 185;
            this.label7.Text = "Amount";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // tbVATAmount
            // 
            this.tbVATAmount.BackColor = System.Drawing.Color.White;
            this.tbVATAmount.DefaultValue = double.NaN;
            this.tbVATAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbVATAmount.Location = new System.Drawing.Point(171, 29);
            this.tbVATAmount.Name = "tbVATAmount";
            this.tbVATAmount.pAllowNegative = false;
            this.tbVATAmount.pColor = System.Drawing.Color.White;
            this.tbVATAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbVATAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbVATAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbVATAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbVATAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbVATAmount.pText1 = "";
            this.tbVATAmount.pText2 = "";
            this.tbVATAmount.pText3 = "";
            this.tbVATAmount.pType = TEditType.etFloat;
            this.tbVATAmount.Size = new System.Drawing.Size(158, 22);
            this.tbVATAmount.TabIndex = 180;
            this.tbVATAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVATAmount.UseLocalDecimalPlaces = true;
            this.tbVATAmount.Value = null;
            // 
            // label8
            // 
            this.label8.Int1 = 0;
            this.label8.Location = new System.Drawing.Point(171, 9);
            this.label8.Name = "label8";
            this.label8.pText1 = "";
            this.label8.pText2 = "";
            this.label8.pText3 = "";
            this.label8.Size = new System.Drawing.Size(160, 18);
            this.label8.TabIndex = 186;
            this.label8.Text = "VAT Amount";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // tbAmountInVAT
            // 
            this.tbAmountInVAT.BackColor = System.Drawing.Color.White;
            this.tbAmountInVAT.DefaultValue = double.NaN;
            this.tbAmountInVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmountInVAT.Location = new System.Drawing.Point(335, 29);
            this.tbAmountInVAT.Name = "tbAmountInVAT";
            this.tbAmountInVAT.pAllowNegative = false;
            this.tbAmountInVAT.pColor = System.Drawing.Color.White;
            this.tbAmountInVAT.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmountInVAT.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmountInVAT.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmountInVAT.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbAmountInVAT.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmountInVAT.pText1 = "";
            this.tbAmountInVAT.pText2 = "";
            this.tbAmountInVAT.pText3 = "";
            this.tbAmountInVAT.pType = TEditType.etFloat;
            this.tbAmountInVAT.Size = new System.Drawing.Size(150, 22);
            this.tbAmountInVAT.TabIndex = 181;
            this.tbAmountInVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmountInVAT.UseLocalDecimalPlaces = true;
            this.tbAmountInVAT.Value = null;
            // 
            // label12
            // 
            this.label12.Int1 = 0;
            this.label12.Location = new System.Drawing.Point(335, 9);
            this.label12.Name = "label12";
            this.label12.pText1 = "";
            this.label12.pText2 = "";
            this.label12.pText3 = "";
            this.label12.Size = new System.Drawing.Size(145, 18);
            this.label12.TabIndex = 187;
            this.label12.Text = "Amount In VAT";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // dlgEqVatJournalLinesEditAmounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 162);
            this.ControlBox = true;
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pnlLCY);
            this.Controls.Add(this.tbAmount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbVATAmount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbAmountInVAT);
            this.Controls.Add(this.label12);
            this.Name = "dlgEqVatJournalLinesEditAmounts";
            this.Text = "Edit amounts";
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.tbAmountInVAT, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.tbVATAmount, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.tbAmount, 0);
            this.Controls.SetChildIndex(this.pnlLCY, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlLCY.ResumeLayout(false);
            this.pnlLCY.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
