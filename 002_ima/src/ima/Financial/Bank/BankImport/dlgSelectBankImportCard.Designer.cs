namespace ima.Financial.Bank.BankImport {
    partial class dlgSelectBankImportCard {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectBankImportCard));
            this.rbCIB = new pComponents.pRadioButton();
            this.rbOTP = new pComponents.pRadioButton();
            this.rbKH = new pComponents.pRadioButton();
            this.rbBarion = new pComponents.pRadioButton();
            this.rbOtpCheck = new pComponents.pRadioButton();
            this.rbOTPElektra = new pComponents.pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 219);
            this.pPanel1.Size = new System.Drawing.Size(230, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(30, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // rbCIB
            // 
            this.rbCIB.Location = new System.Drawing.Point(27, 117);
            this.rbCIB.Name = "rbCIB";
            this.rbCIB.Size = new System.Drawing.Size(104, 24);
            this.rbCIB.TabIndex = 6;
            this.rbCIB.Text = "CIB ONLINE";
            this.rbCIB.UseVisualStyleBackColor = true;
            // 
            // rbOTP
            // 
            this.rbOTP.Checked = true;
            this.rbOTP.Location = new System.Drawing.Point(27, 27);
            this.rbOTP.Name = "rbOTP";
            this.rbOTP.Size = new System.Drawing.Size(191, 24);
            this.rbOTP.TabIndex = 5;
            this.rbOTP.TabStop = true;
            this.rbOTP.Text = "OTP ONLINE";
            this.rbOTP.UseVisualStyleBackColor = true;
            // 
            // rbKH
            // 
            this.rbKH.Location = new System.Drawing.Point(27, 147);
            this.rbKH.Name = "rbKH";
            this.rbKH.Size = new System.Drawing.Size(104, 24);
            this.rbKH.TabIndex = 7;
            this.rbKH.Text = "K+H";
            this.rbKH.UseVisualStyleBackColor = true;
            // 
            // rbBarion
            // 
            this.rbBarion.Location = new System.Drawing.Point(27, 177);
            this.rbBarion.Name = "rbBarion";
            this.rbBarion.Size = new System.Drawing.Size(104, 24);
            this.rbBarion.TabIndex = 8;
            this.rbBarion.Text = "Barion";
            this.rbBarion.UseVisualStyleBackColor = true;
            // 
            // rbOtpCheck
            // 
            this.rbOtpCheck.Location = new System.Drawing.Point(27, 57);
            this.rbOtpCheck.Name = "rbOtpCheck";
            this.rbOtpCheck.Size = new System.Drawing.Size(104, 24);
            this.rbOtpCheck.TabIndex = 9;
            this.rbOtpCheck.Text = "OTP_CHECK";
            this.rbOtpCheck.UseVisualStyleBackColor = true;
            // 
            // rbOTPElektra
            // 
            this.rbOTPElektra.Location = new System.Drawing.Point(27, 87);
            this.rbOTPElektra.Name = "rbOTPElektra";
            this.rbOTPElektra.Size = new System.Drawing.Size(191, 24);
            this.rbOTPElektra.TabIndex = 10;
            this.rbOTPElektra.Text = "OTP ELEKTRA";
            this.rbOTPElektra.UseVisualStyleBackColor = true;
            // 
            // dlgSelectBankImportCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 255);
            this.ControlBox = true;
            this.Controls.Add(this.rbOTPElektra);
            this.Controls.Add(this.rbOtpCheck);
            this.Controls.Add(this.rbBarion);
            this.Controls.Add(this.rbKH);
            this.Controls.Add(this.rbCIB);
            this.Controls.Add(this.rbOTP);
            this.Name = "dlgSelectBankImportCard";
            this.Text = "Import m˚velet kiválasztása";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbOTP, 0);
            this.Controls.SetChildIndex(this.rbCIB, 0);
            this.Controls.SetChildIndex(this.rbKH, 0);
            this.Controls.SetChildIndex(this.rbBarion, 0);
            this.Controls.SetChildIndex(this.rbOtpCheck, 0);
            this.Controls.SetChildIndex(this.rbOTPElektra, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public pComponents.pRadioButton rbBarion;
        public pComponents.pRadioButton rbCIB;
        public pComponents.pRadioButton rbKH;
        public pComponents.pRadioButton rbOTP;
        public pComponents.pRadioButton rbOtpCheck;
        public pComponents.pRadioButton rbOTPElektra;
    }
}
