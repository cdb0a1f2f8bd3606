namespace ima
{
    partial class frmCashReports
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashReports));
            this.ucReportStart1 = new ima.ucReportStart();
            this.ucReportStart2 = new ima.ucReportStart();
            this.ucReportStart3 = new ima.ucReportStart();
            this.ucReportStart4 = new ima.ucReportStart();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "calendar_4_512.png");
            this.imlGridMenu.Images.SetKeyName(1, "add-icon.png");
            this.imlGridMenu.Images.SetKeyName(2, "Filter.png");
            this.imlGridMenu.Images.SetKeyName(3, "print-icon.png");
            this.imlGridMenu.Images.SetKeyName(4, "Excel-2013-Free-Icon.png");
            // 
            // ucReportStart1
            // 
            this.ucReportStart1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucReportStart1.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucReportStart1.ButtonText = "Abwicklungsbetr&äge bei Abschluss Provisionszahlung";
            this.ucReportStart1.ButtonWidth = 400;
            this.ucReportStart1.LabelText = "Abwicklungsbeträge bei Abschluss Provisionszahlung:";
            this.ucReportStart1.Location = new System.Drawing.Point(12, 47);
            this.ucReportStart1.Name = "ucReportStart1";
            this.ucReportStart1.Size = new System.Drawing.Size(1041, 30);
            this.ucReportStart1.TabIndex = 4;
            this.ucReportStart1.OnButtonClicked += new ucReportStart.TButtonClicked(this.DoRepAmountsToPayoff);
            // 
            // ucReportStart2
            // 
            this.ucReportStart2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucReportStart2.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucReportStart2.ButtonText = "Kassenbuch Provisionen pro Abschluss";
            this.ucReportStart2.ButtonWidth = 400;
            this.ucReportStart2.LabelText = "Kassenbuch für Provisionen pro Abschluss:";
            this.ucReportStart2.Location = new System.Drawing.Point(12, 121);
            this.ucReportStart2.Name = "ucReportStart2";
            this.ucReportStart2.Size = new System.Drawing.Size(1041, 30);
            this.ucReportStart2.TabIndex = 5;
            this.ucReportStart2.OnButtonClicked += new ucReportStart.TButtonClicked(this.DoRepCashLinePerTitle);
            // 
            // ucReportStart3
            // 
            this.ucReportStart3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucReportStart3.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucReportStart3.ButtonText = "Dieser Monat";
            this.ucReportStart3.ButtonWidth = 400;
            this.ucReportStart3.LabelText = "Kassenbuch:";
            this.ucReportStart3.Location = new System.Drawing.Point(12, 12);
            this.ucReportStart3.Name = "ucReportStart3";
            this.ucReportStart3.Size = new System.Drawing.Size(1041, 30);
            this.ucReportStart3.TabIndex = 6;
            this.ucReportStart3.OnButtonClicked += new ucReportStart.TButtonClicked(this.DoCashReport);
            // 
            // ucReportStart4
            // 
            this.ucReportStart4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucReportStart4.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucReportStart4.ButtonText = "Titel Kasse/Bank";
            this.ucReportStart4.ButtonWidth = 400;
            this.ucReportStart4.LabelText = "Titel Kasse/Bank";
            this.ucReportStart4.Location = new System.Drawing.Point(12, 84);
            this.ucReportStart4.Name = "ucReportStart4";
            this.ucReportStart4.Size = new System.Drawing.Size(1041, 30);
            this.ucReportStart4.TabIndex = 4;
            this.ucReportStart4.OnButtonClicked += new ucReportStart.TButtonClicked(this.DoRepAmountsWithSettlementTitle);
            // 
            // frmCashReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 656);
            this.Controls.Add(this.ucReportStart3);
            this.Controls.Add(this.ucReportStart2);
            this.Controls.Add(this.ucReportStart4);
            this.Controls.Add(this.ucReportStart1);
            this.Name = "frmCashReports";
            this.Text = "Kasse/Bank Reports";
            this.ResumeLayout(false);
        }

        #endregion

        private ucReportStart ucReportStart1;
        private ucReportStart ucReportStart2;
        private ucReportStart ucReportStart4;
        private ucReportStart ucReportStart3;
    }
}
