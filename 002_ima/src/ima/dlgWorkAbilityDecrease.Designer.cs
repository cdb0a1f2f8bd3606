namespace ima {
    partial class dlgWorkAbilityDecrease {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgWorkAbilityDecrease));
            this.eName = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            this.pPanel1.Location = new System.Drawing.Point(0, 61);
            this.pPanel1.Size = new System.Drawing.Size(505, 36);
            this.btnOK.Click += new System.EventHandler(this.dlgOK_OnClick);
            this.pPanel3.Location = new System.Drawing.Point(295, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "page_white_text.png");
            this.imlGridMenu.Images.SetKeyName(1, "page_up.png");
            this.imlGridMenu.Images.SetKeyName(2, "page_down.png");
            this.imlGridMenu.Images.SetKeyName(3, "cross.png");
            this.imlGridMenu.Images.SetKeyName(4, "printer0.ico");
            this.eName.BackColor = System.Drawing.Color.White;
            this.eName.DefaultValue = double.NaN;
            this.eName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.eName.Location = new System.Drawing.Point(12, 29);
            this.eName.MaxLength = 255;
            this.eName.Name = "eName";
            this.eName.pColor = System.Drawing.Color.White;
            this.eName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.eName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.eName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.eName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.eName.pText1 = "";
            this.eName.pText2 = "";
            this.eName.pText3 = "";
            this.eName.pType = TEditType.etText;
            this.eName.Size = new System.Drawing.Size(484, 22);
            this.eName.TabIndex = 20;
            this.eName.Value = "";
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(169, 17);
            this.pLabel1.TabIndex = 21;
            this.pLabel1.Text = "Delimitace poklesu v %";
            this.pLabel1.UseCompatibleTextRendering = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 97);
            this.ControlBox = true;
            this.Controls.Add(this.eName);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgWorkabilityDecrease";
            this.Text = "Delimitace poklesu v %";
            this.Load += new System.EventHandler(this.dlgWorkabilityDecrease_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.eName, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pTextBox eName;
        private pComponents.pLabel pLabel1;
    }
}
