namespace ima {
    partial class dlgSelectBankImportGeneral {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectBankImportGeneral));
            this.rbFHB = new pComponents.pRadioButton();
            this.rbRaiffeisen = new pComponents.pRadioButton();
            this.rbBarion = new pComponents.pRadioButton();
            this.rbCIB = new pComponents.pRadioButton();
            this.rbErste = new pComponents.pRadioButton();
            this.rbKH = new pComponents.pRadioButton();
            this.rbPannon = new pComponents.pRadioButton();
            this.rbOTPElectra = new pComponents.pRadioButton();
            this.rbBudapestBank = new pComponents.pRadioButton();
            this.rbBudapestBankTerminal = new pComponents.pRadioButton();
            this.rbUnicredit = new pComponents.pRadioButton();
            this.rbBBUjOnline = new pComponents.pRadioButton();
            this.rbOTP = new pComponents.pRadioButton();
            this.rbMagnetBank = new pComponents.pRadioButton();
            this.rbPayPal = new pComponents.pRadioButton();
            this.rbGLS = new pComponents.pRadioButton();
            this.rbCIB1 = new pComponents.pRadioButton();
            this.rbDPD = new pComponents.pRadioButton();
            this.rbSprinterCsomagLista = new pComponents.pRadioButton();
            this.rbRaiffeisenElectra = new pComponents.pRadioButton();
            this.rbMKBElectra = new pComponents.pRadioButton();
            this.rbMKBOnline = new pComponents.pRadioButton();
            this.rbCIB2 = new pComponents.pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 363);
            this.pPanel1.Size = new System.Drawing.Size(730, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(530, 1);
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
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
            // rbFHB
            // 
            this.rbFHB.Checked = true;
            this.rbFHB.Location = new System.Drawing.Point(27, 26);
            this.rbFHB.Name = "rbFHB";
            this.rbFHB.Size = new System.Drawing.Size(104, 24);
            this.rbFHB.TabIndex = 1;
            this.rbFHB.TabStop = true;
            this.rbFHB.Text = "FHB";
            this.rbFHB.UseVisualStyleBackColor = true;
            // 
            // rbRaiffeisen
            // 
            this.rbRaiffeisen.Location = new System.Drawing.Point(27, 56);
            this.rbRaiffeisen.Name = "rbRaiffeisen";
            this.rbRaiffeisen.Size = new System.Drawing.Size(104, 24);
            this.rbRaiffeisen.TabIndex = 2;
            this.rbRaiffeisen.Text = "RAIFFEISEN";
            this.rbRaiffeisen.UseVisualStyleBackColor = true;
            // 
            // rbBarion
            // 
            this.rbBarion.Location = new System.Drawing.Point(27, 86);
            this.rbBarion.Name = "rbBarion";
            this.rbBarion.Size = new System.Drawing.Size(104, 24);
            this.rbBarion.TabIndex = 3;
            this.rbBarion.Text = "Barion";
            this.rbBarion.UseVisualStyleBackColor = true;
            // 
            // rbCIB
            // 
            this.rbCIB.Location = new System.Drawing.Point(27, 116);
            this.rbCIB.Name = "rbCIB";
            this.rbCIB.Size = new System.Drawing.Size(203, 24);
            this.rbCIB.TabIndex = 4;
            this.rbCIB.Text = "CIB  ELECTRA ÜZLETI";
            this.rbCIB.UseVisualStyleBackColor = true;
            // 
            // rbErste
            // 
            this.rbErste.Location = new System.Drawing.Point(27, 206);
            this.rbErste.Name = "rbErste";
            this.rbErste.Size = new System.Drawing.Size(104, 24);
            this.rbErste.TabIndex = 5;
            this.rbErste.Text = "ERSTE";
            this.rbErste.UseVisualStyleBackColor = true;
            // 
            // rbKH
            // 
            this.rbKH.Location = new System.Drawing.Point(27, 236);
            this.rbKH.Name = "rbKH";
            this.rbKH.Size = new System.Drawing.Size(104, 24);
            this.rbKH.TabIndex = 6;
            this.rbKH.Text = "K+H";
            this.rbKH.UseVisualStyleBackColor = true;
            // 
            // rbPannon
            // 
            this.rbPannon.Location = new System.Drawing.Point(27, 266);
            this.rbPannon.Name = "rbPannon";
            this.rbPannon.Size = new System.Drawing.Size(187, 24);
            this.rbPannon.TabIndex = 7;
            this.rbPannon.Text = "PANNON BANK";
            this.rbPannon.UseVisualStyleBackColor = true;
            // 
            // rbOTPElectra
            // 
            this.rbOTPElectra.Location = new System.Drawing.Point(27, 296);
            this.rbOTPElectra.Name = "rbOTPElectra";
            this.rbOTPElectra.Size = new System.Drawing.Size(187, 24);
            this.rbOTPElectra.TabIndex = 8;
            this.rbOTPElectra.Text = "OTP ELEKTRA";
            this.rbOTPElectra.UseVisualStyleBackColor = true;
            // 
            // rbBudapestBank
            // 
            this.rbBudapestBank.Location = new System.Drawing.Point(265, 56);
            this.rbBudapestBank.Name = "rbBudapestBank";
            this.rbBudapestBank.Size = new System.Drawing.Size(187, 24);
            this.rbBudapestBank.TabIndex = 9;
            this.rbBudapestBank.Text = "BUDAPEST BANK MO*";
            this.rbBudapestBank.UseVisualStyleBackColor = true;
            // 
            // rbBudapestBankTerminal
            // 
            this.rbBudapestBankTerminal.Location = new System.Drawing.Point(265, 86);
            this.rbBudapestBankTerminal.Name = "rbBudapestBankTerminal";
            this.rbBudapestBankTerminal.Size = new System.Drawing.Size(187, 24);
            this.rbBudapestBankTerminal.TabIndex = 10;
            this.rbBudapestBankTerminal.Text = "BUDAPEST BANK Terminál*";
            this.rbBudapestBankTerminal.UseVisualStyleBackColor = true;
            // 
            // rbUnicredit
            // 
            this.rbUnicredit.Location = new System.Drawing.Point(265, 116);
            this.rbUnicredit.Name = "rbUnicredit";
            this.rbUnicredit.Size = new System.Drawing.Size(220, 24);
            this.rbUnicredit.TabIndex = 11;
            this.rbUnicredit.Text = "UNICREDIT ÜZEMSZINTŰ";
            this.rbUnicredit.UseVisualStyleBackColor = true;
            // 
            // rbBBUjOnline
            // 
            this.rbBBUjOnline.Location = new System.Drawing.Point(265, 146);
            this.rbBBUjOnline.Name = "rbBBUjOnline";
            this.rbBBUjOnline.Size = new System.Drawing.Size(233, 24);
            this.rbBBUjOnline.TabIndex = 12;
            this.rbBBUjOnline.Text = "BUDAPEST BANK MO Üzleti*";
            this.rbBBUjOnline.UseVisualStyleBackColor = true;
            // 
            // rbOTP
            // 
            this.rbOTP.Location = new System.Drawing.Point(27, 326);
            this.rbOTP.Name = "rbOTP";
            this.rbOTP.Size = new System.Drawing.Size(187, 24);
            this.rbOTP.TabIndex = 13;
            this.rbOTP.Text = "OTP ONLINE*";
            this.rbOTP.UseVisualStyleBackColor = true;
            // 
            // rbMagnetBank
            // 
            this.rbMagnetBank.Location = new System.Drawing.Point(265, 176);
            this.rbMagnetBank.Name = "rbMagnetBank";
            this.rbMagnetBank.Size = new System.Drawing.Size(233, 24);
            this.rbMagnetBank.TabIndex = 14;
            this.rbMagnetBank.Text = "MAGNET BANK (MARS dragon)";
            this.rbMagnetBank.UseVisualStyleBackColor = true;
            // 
            // rbPayPal
            // 
            this.rbPayPal.Location = new System.Drawing.Point(265, 206);
            this.rbPayPal.Name = "rbPayPal";
            this.rbPayPal.Size = new System.Drawing.Size(233, 24);
            this.rbPayPal.TabIndex = 15;
            this.rbPayPal.Text = "PayPal ONLINE";
            this.rbPayPal.UseVisualStyleBackColor = true;
            // 
            // rbGLS
            // 
            this.rbGLS.Location = new System.Drawing.Point(265, 236);
            this.rbGLS.Name = "rbGLS";
            this.rbGLS.Size = new System.Drawing.Size(233, 24);
            this.rbGLS.TabIndex = 16;
            this.rbGLS.Text = "GLS Online";
            this.rbGLS.UseVisualStyleBackColor = true;
            // 
            // rbCIB1
            // 
            this.rbCIB1.Location = new System.Drawing.Point(27, 146);
            this.rbCIB1.Name = "rbCIB1";
            this.rbCIB1.Size = new System.Drawing.Size(203, 24);
            this.rbCIB1.TabIndex = 17;
            this.rbCIB1.Text = "CIB KKV";
            this.rbCIB1.UseVisualStyleBackColor = true;
            // 
            // rbDPD
            // 
            this.rbDPD.Location = new System.Drawing.Point(265, 266);
            this.rbDPD.Name = "rbDPD";
            this.rbDPD.Size = new System.Drawing.Size(233, 24);
            this.rbDPD.TabIndex = 18;
            this.rbDPD.Text = "DPD Webfuvar";
            this.rbDPD.UseVisualStyleBackColor = true;
            // 
            // rbSprinterCsomagLista
            // 
            this.rbSprinterCsomagLista.Location = new System.Drawing.Point(265, 296);
            this.rbSprinterCsomagLista.Name = "rbSprinterCsomagLista";
            this.rbSprinterCsomagLista.Size = new System.Drawing.Size(233, 24);
            this.rbSprinterCsomagLista.TabIndex = 19;
            this.rbSprinterCsomagLista.Text = "Sprinter csomag lista";
            this.rbSprinterCsomagLista.UseVisualStyleBackColor = true;
            // 
            // rbRaiffeisenElectra
            // 
            this.rbRaiffeisenElectra.Location = new System.Drawing.Point(265, 326);
            this.rbRaiffeisenElectra.Name = "rbRaiffeisenElectra";
            this.rbRaiffeisenElectra.Size = new System.Drawing.Size(158, 24);
            this.rbRaiffeisenElectra.TabIndex = 20;
            this.rbRaiffeisenElectra.Text = "Raiffeisen Electra";
            this.rbRaiffeisenElectra.UseVisualStyleBackColor = true;
            // 
            // rbMKBElectra
            // 
            this.rbMKBElectra.Location = new System.Drawing.Point(265, 26);
            this.rbMKBElectra.Name = "rbMKBElectra";
            this.rbMKBElectra.Size = new System.Drawing.Size(158, 24);
            this.rbMKBElectra.TabIndex = 21;
            this.rbMKBElectra.Text = "MKB Electra Business";
            this.rbMKBElectra.UseVisualStyleBackColor = true;
            // 
            // rbMKBOnline
            // 
            this.rbMKBOnline.Location = new System.Drawing.Point(533, 26);
            this.rbMKBOnline.Name = "rbMKBOnline";
            this.rbMKBOnline.Size = new System.Drawing.Size(158, 24);
            this.rbMKBOnline.TabIndex = 22;
            this.rbMKBOnline.Text = "MKB Online Business";
            this.rbMKBOnline.UseVisualStyleBackColor = true;
            // 
            // rbCIB2
            // 
            this.rbCIB2.Location = new System.Drawing.Point(27, 176);
            this.rbCIB2.Name = "rbCIB2";
            this.rbCIB2.Size = new System.Drawing.Size(203, 24);
            this.rbCIB2.TabIndex = 23;
            this.rbCIB2.Text = "CIB BÜSZ ONLINE";
            this.rbCIB2.UseVisualStyleBackColor = true;
            // 
            // dlgSelectBankImportGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 399);
            this.ControlBox = true;
            this.Controls.Add(this.rbCIB2);
            this.Controls.Add(this.rbMKBOnline);
            this.Controls.Add(this.rbMKBElectra);
            this.Controls.Add(this.rbRaiffeisenElectra);
            this.Controls.Add(this.rbSprinterCsomagLista);
            this.Controls.Add(this.rbDPD);
            this.Controls.Add(this.rbCIB1);
            this.Controls.Add(this.rbGLS);
            this.Controls.Add(this.rbPayPal);
            this.Controls.Add(this.rbMagnetBank);
            this.Controls.Add(this.rbOTP);
            this.Controls.Add(this.rbBBUjOnline);
            this.Controls.Add(this.rbUnicredit);
            this.Controls.Add(this.rbBudapestBankTerminal);
            this.Controls.Add(this.rbBudapestBank);
            this.Controls.Add(this.rbOTPElectra);
            this.Controls.Add(this.rbPannon);
            this.Controls.Add(this.rbKH);
            this.Controls.Add(this.rbErste);
            this.Controls.Add(this.rbCIB);
            this.Controls.Add(this.rbBarion);
            this.Controls.Add(this.rbRaiffeisen);
            this.Controls.Add(this.rbFHB);
            this.Name = "dlgSelectBankImportGeneral";
            this.Text = "Import m˚velet kiválasztása";
            this.Load += new System.EventHandler(this.dlgSelectBankImportGeneral_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbFHB, 0);
            this.Controls.SetChildIndex(this.rbRaiffeisen, 0);
            this.Controls.SetChildIndex(this.rbBarion, 0);
            this.Controls.SetChildIndex(this.rbCIB, 0);
            this.Controls.SetChildIndex(this.rbErste, 0);
            this.Controls.SetChildIndex(this.rbKH, 0);
            this.Controls.SetChildIndex(this.rbPannon, 0);
            this.Controls.SetChildIndex(this.rbOTPElectra, 0);
            this.Controls.SetChildIndex(this.rbBudapestBank, 0);
            this.Controls.SetChildIndex(this.rbBudapestBankTerminal, 0);
            this.Controls.SetChildIndex(this.rbUnicredit, 0);
            this.Controls.SetChildIndex(this.rbBBUjOnline, 0);
            this.Controls.SetChildIndex(this.rbOTP, 0);
            this.Controls.SetChildIndex(this.rbMagnetBank, 0);
            this.Controls.SetChildIndex(this.rbPayPal, 0);
            this.Controls.SetChildIndex(this.rbGLS, 0);
            this.Controls.SetChildIndex(this.rbCIB1, 0);
            this.Controls.SetChildIndex(this.rbDPD, 0);
            this.Controls.SetChildIndex(this.rbSprinterCsomagLista, 0);
            this.Controls.SetChildIndex(this.rbRaiffeisenElectra, 0);
            this.Controls.SetChildIndex(this.rbMKBElectra, 0);
            this.Controls.SetChildIndex(this.rbMKBOnline, 0);
            this.Controls.SetChildIndex(this.rbCIB2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public pComponents.pRadioButton rbFHB;
        public pComponents.pRadioButton rbRaiffeisen;
        public pComponents.pRadioButton rbBarion;
        public pComponents.pRadioButton rbCIB;
        public pComponents.pRadioButton rbErste;
        public pComponents.pRadioButton rbKH;
        public pComponents.pRadioButton rbPannon;
        public pComponents.pRadioButton rbOTPElectra;
        public pComponents.pRadioButton rbBudapestBank;
        public pComponents.pRadioButton rbBudapestBankTerminal;
        public pComponents.pRadioButton rbUnicredit;
        public pComponents.pRadioButton rbBBUjOnline;
        public pComponents.pRadioButton rbOTP;
        public pComponents.pRadioButton rbMagnetBank;
        public pComponents.pRadioButton rbPayPal;
        public pComponents.pRadioButton rbGLS;
        public pComponents.pRadioButton rbCIB1;
        public pComponents.pRadioButton rbDPD;
        public pComponents.pRadioButton rbSprinterCsomagLista;
        public pComponents.pRadioButton rbRaiffeisenElectra;
        public pComponents.pRadioButton rbMKBElectra;
        public pComponents.pRadioButton rbMKBOnline;
        public pComponents.pRadioButton rbCIB2;
    }
}
