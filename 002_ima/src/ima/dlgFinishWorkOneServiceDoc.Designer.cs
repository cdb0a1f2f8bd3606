namespace ima
{
    public partial class dlgFinishWorkOneServiceDoc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFinishWorkOneServiceDoc));
            this.tbReason = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.chb = new pComponents.pCheckBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cbx = new pComponents.pComboBox();
            this.tbDocNo = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 250);
            this.pPanel1.Size = new System.Drawing.Size(597, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(397, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Image 1_1111.png");
            this.imlGridMenu.Images.SetKeyName(1, "Image 2_1111.png");
            this.imlGridMenu.Images.SetKeyName(2, "Image 3_50px.png");
            this.imlGridMenu.Images.SetKeyName(3, "Image 4_50px.png");
            this.imlGridMenu.Images.SetKeyName(4, "Image 5_50px.png");
            // 
            // tbReason
            // 
            this.tbReason.BackColor = System.Drawing.Color.White;
            this.tbReason.DefaultValue = double.NaN;
            this.tbReason.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbReason.Location = new System.Drawing.Point(12, 74);
            this.tbReason.Multiline = true;
            this.tbReason.Name = "tbReason";
            this.tbReason.pColor = System.Drawing.Color.White;
            this.tbReason.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbReason.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbReason.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbReason.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbReason.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbReason.pText1 = "";
            this.tbReason.pText2 = "";
            this.tbReason.pText3 = "";
            this.tbReason.pType = TEditType.etText;
            this.tbReason.Size = new System.Drawing.Size(578, 118);
            this.tbReason.TabIndex = 0;
            this.tbReason.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 56);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(239, 17);
            this.pLabel3.TabIndex = 2;
            this.pLabel3.Text = "Ukončovací text (OBSOLETE)";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // chb
            // 
            this.chb.Location = new System.Drawing.Point(12, 198);
            this.chb.Name = "chb";
            this.chb.Size = new System.Drawing.Size(183, 24);
            this.chb.TabIndex = 1;
            this.chb.Text = "Odeslat emailem";
            this.chb.UseVisualStyleBackColor = true;
            this.chb.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(201, 202);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(239, 17);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Stav servisního dokladu";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbx
            // 
            this.cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx.FormattingEnabled = true;
            this.cbx.Location = new System.Drawing.Point(201, 222);
            this.cbx.Name = "cbx";
            this.cbx.SearchValueResetInterval = 2000D;
            this.cbx.Size = new System.Drawing.Size(389, 22);
            this.cbx.TabIndex = 2;
            this.cbx.TranslateIt = false;
            // 
            // tbDocNo
            // 
            this.tbDocNo.BackColor = System.Drawing.Color.White;
            this.tbDocNo.DefaultValue = double.NaN;
            this.tbDocNo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbDocNo.Location = new System.Drawing.Point(12, 29);
            this.tbDocNo.MaxLength = 255;
            this.tbDocNo.Name = "tbDocNo";
            this.tbDocNo.pColor = System.Drawing.Color.White;
            this.tbDocNo.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbDocNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDocNo.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbDocNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDocNo.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbDocNo.pText1 = "";
            this.tbDocNo.pText2 = "";
            this.tbDocNo.pText3 = "";
            this.tbDocNo.pType = TEditType.etText;
            this.tbDocNo.Size = new System.Drawing.Size(181, 22);
            this.tbDocNo.TabIndex = 90;
            this.tbDocNo.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 10);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(75, 19);
            this.pLabel2.TabIndex = 91;
            this.pLabel2.Text = "Servisní lístek";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgFinishWorkOneServiceDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 286);
            this.ControlBox = true;
            this.Controls.Add(this.tbDocNo);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.cbx);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.chb);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.tbReason);
            this.Name = "dlgFinishWorkOneServiceDoc";
            this.Text = "Ukončení práce na dokladu";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbReason, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.chb, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cbx, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.tbDocNo, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public pComponents.pTextBox tbReason;
        private pComponents.pLabel pLabel3;
        public pComponents.pCheckBox chb;
        private pComponents.pLabel pLabel1;
        public pComponents.pComboBox cbx;
        private pComponents.pLabel pLabel2;
        public pComponents.pTextBox tbDocNo;
    }
}
