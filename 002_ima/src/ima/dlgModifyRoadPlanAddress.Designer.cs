namespace ima
{
  partial class dlgModifyRoadPlanAddress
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
      this.tbAddress = new pComponents.pTextBox();
      this.pEventTime = new pComponents.pSpecialDateTimePicker();
      this.pEventDate = new pComponents.pSpecialDateTimePicker();
      this.lblEventDate = new pComponents.pLabel();
      this.lblClearDate = new pComponents.pLabel();
      this.pClearDate = new pComponents.pSpecialDateTimePicker();
      this.pClearTime = new pComponents.pSpecialDateTimePicker();
      this.tbDistance = new pComponents.pTextBox();
      this.lblDistanceCaption = new pComponents.pLabel();
      this.lblDistanceUnit = new pComponents.pLabel();
      this.tbTime = new pComponents.pTextBox();
      this.lblTimeUnit = new pComponents.pLabel();
      this.lblDistance = new pComponents.pLabel();
      this.lblTime = new pComponents.pLabel();
      this.flpPartner = new System.Windows.Forms.FlowLayoutPanel();
      this.lblPartn = new pComponents.pLabel();
      this.lblPartner = new pComponents.pLabel();
      this.lblPartnerName = new pComponents.pLabel();
      this.btnAddressEnable = new pComponents.pToolButton();
      this.lblTimeCaption = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.flpPartner.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 177);
      this.pPanel1.Size = new System.Drawing.Size(358, 36);
      this.pPanel1.TabIndex = 7;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.onBtnOKClick);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(148, 1);
      // 
      // tbAddress
      // 
      this.tbAddress.BackColor = System.Drawing.Color.White;
      this.tbAddress.DefaultValue = double.NaN;
      this.tbAddress.Enabled = false;
      this.tbAddress.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbAddress.Location = new System.Drawing.Point(12, 29);
      this.tbAddress.MaxLength = 255;
      this.tbAddress.Name = "tbAddress";
      this.tbAddress.pColor = System.Drawing.Color.White;
      this.tbAddress.pFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbAddress.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbAddress.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.tbAddress.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbAddress.pText1 = "";
      this.tbAddress.pText2 = "";
      this.tbAddress.pText3 = "";
      this.tbAddress.pType = TEditType.etText;
      this.tbAddress.Size = new System.Drawing.Size(316, 22);
      this.tbAddress.TabIndex = 0;
      this.tbAddress.Value = "";
      this.tbAddress.TextChanged += new System.EventHandler(this.tbAddress_TextChanged);
      // 
      // pEventTime
      // 
      this.pEventTime.EditorBackColor = System.Drawing.SystemColors.Window;
      this.pEventTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
      this.pEventTime.Location = new System.Drawing.Point(113, 85);
      this.pEventTime.Name = "pEventTime";
      this.pEventTime.Size = new System.Drawing.Size(58, 22);
      this.pEventTime.TabIndex = 2;
      this.pEventTime.UseShortTimeFormat = false;
      this.pEventTime.Value = -1;
      this.pEventTime.Leave += new System.EventHandler(this.dtpClearDateTimeChanged);
      // 
      // pEventDate
      // 
      this.pEventDate.EditorBackColor = System.Drawing.SystemColors.Window;
      this.pEventDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.pEventDate.Location = new System.Drawing.Point(12, 85);
      this.pEventDate.Name = "pEventDate";
      this.pEventDate.Size = new System.Drawing.Size(95, 22);
      this.pEventDate.TabIndex = 1;
      this.pEventDate.UseShortTimeFormat = false;
      this.pEventDate.Value = -1;
      this.pEventDate.Leave += new System.EventHandler(this.dtpClearDateTimeChanged);
      // 
      // lblEventDate
      // 
      this.lblEventDate.AutoSize = true;
      this.lblEventDate.BackColor = System.Drawing.Color.Transparent;
      this.lblEventDate.Int1 = 0;
      this.lblEventDate.Location = new System.Drawing.Point(12, 63);
      this.lblEventDate.Name = "lblEventDate";
      this.lblEventDate.pText1 = "";
      this.lblEventDate.pText2 = "";
      this.lblEventDate.pText3 = "";
      this.lblEventDate.Size = new System.Drawing.Size(71, 19);
      this.lblEventDate.TabIndex = 124;
      this.lblEventDate.UseCompatibleTextRendering = true;
      // 
      // lblClearDate
      // 
      this.lblClearDate.AutoSize = true;
      this.lblClearDate.BackColor = System.Drawing.Color.Transparent;
      this.lblClearDate.Int1 = 0;
      this.lblClearDate.Location = new System.Drawing.Point(193, 63);
      this.lblClearDate.Name = "lblClearDate";
      this.lblClearDate.pText1 = "";
      this.lblClearDate.pText2 = "";
      this.lblClearDate.pText3 = "";
      this.lblClearDate.Size = new System.Drawing.Size(62, 19);
      this.lblClearDate.TabIndex = 125;
      this.lblClearDate.UseCompatibleTextRendering = true;
      // 
      // pClearDate
      // 
      this.pClearDate.EditorBackColor = System.Drawing.SystemColors.Window;
      this.pClearDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.pClearDate.Location = new System.Drawing.Point(193, 85);
      this.pClearDate.Name = "pClearDate";
      this.pClearDate.Size = new System.Drawing.Size(95, 22);
      this.pClearDate.TabIndex = 3;
      this.pClearDate.UseShortTimeFormat = false;
      this.pClearDate.Value = -1;
      this.pClearDate.Leave += new System.EventHandler(this.pClear_Date_Time_Leave);
      // 
      // pClearTime
      // 
      this.pClearTime.EditorBackColor = System.Drawing.SystemColors.Window;
      this.pClearTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
      this.pClearTime.Location = new System.Drawing.Point(294, 85);
      this.pClearTime.Name = "pClearTime";
      this.pClearTime.Size = new System.Drawing.Size(58, 22);
      this.pClearTime.TabIndex = 4;
      this.pClearTime.UseShortTimeFormat = false;
      this.pClearTime.Value = -1;
      this.pClearTime.Leave += new System.EventHandler(this.pClear_Date_Time_Leave);
      // 
      // tbDistance
      // 
      this.tbDistance.BackColor = System.Drawing.Color.White;
      this.tbDistance.DefaultValue = double.NaN;
      this.tbDistance.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbDistance.Location = new System.Drawing.Point(12, 145);
      this.tbDistance.MaxLength = 255;
      this.tbDistance.Name = "tbDistance";
      this.tbDistance.pAllowNegative = false;
      this.tbDistance.pColor = System.Drawing.Color.White;
      this.tbDistance.pFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbDistance.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbDistance.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbDistance.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.tbDistance.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbDistance.pText1 = "";
      this.tbDistance.pText2 = "";
      this.tbDistance.pText3 = "";
      this.tbDistance.pType = TEditType.etFloat;
      this.tbDistance.Size = new System.Drawing.Size(95, 22);
      this.tbDistance.TabIndex = 5;
      this.tbDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDistance.Value = null;
      this.tbDistance.Leave += new System.EventHandler(this.tbDistance_Leave);
      // 
      // lblDistanceCaption
      // 
      this.lblDistanceCaption.Int1 = 0;
      this.lblDistanceCaption.Location = new System.Drawing.Point(12, 125);
      this.lblDistanceCaption.Name = "lblDistanceCaption";
      this.lblDistanceCaption.pText1 = "";
      this.lblDistanceCaption.pText2 = "";
      this.lblDistanceCaption.pText3 = "";
      this.lblDistanceCaption.Size = new System.Drawing.Size(95, 17);
      this.lblDistanceCaption.TabIndex = 3;
      this.lblDistanceCaption.UseCompatibleTextRendering = true;
      // 
      // lblDistanceUnit
      // 
      this.lblDistanceUnit.AutoSize = true;
      this.lblDistanceUnit.BackColor = System.Drawing.Color.Transparent;
      this.lblDistanceUnit.Int1 = 0;
      this.lblDistanceUnit.Location = new System.Drawing.Point(113, 148);
      this.lblDistanceUnit.Name = "lblDistanceUnit";
      this.lblDistanceUnit.pText1 = "";
      this.lblDistanceUnit.pText2 = "";
      this.lblDistanceUnit.pText3 = "";
      this.lblDistanceUnit.Size = new System.Drawing.Size(21, 19);
      this.lblDistanceUnit.TabIndex = 124;
      this.lblDistanceUnit.UseCompatibleTextRendering = true;
      // 
      // tbTime
      // 
      this.tbTime.BackColor = System.Drawing.Color.White;
      this.tbTime.DefaultValue = double.NaN;
      this.tbTime.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbTime.Location = new System.Drawing.Point(193, 184);
      this.tbTime.MaxLength = 255;
      this.tbTime.Name = "tbTime";
      this.tbTime.pAllowNegative = false;
      this.tbTime.pColor = System.Drawing.Color.White;
      this.tbTime.pFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbTime.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbTime.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbTime.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.tbTime.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
      this.tbTime.pText1 = "";
      this.tbTime.pText2 = "";
      this.tbTime.pText3 = "";
      this.tbTime.pType = TEditType.etFloat;
      this.tbTime.Size = new System.Drawing.Size(95, 22);
      this.tbTime.TabIndex = 6;
      this.tbTime.Value = null;
      this.tbTime.Visible = false;
      this.tbTime.Leave += new System.EventHandler(this.tbTime_Leave);
      // 
      // lblTimeUnit
      // 
      this.lblTimeUnit.AutoSize = true;
      this.lblTimeUnit.BackColor = System.Drawing.Color.Transparent;
      this.lblTimeUnit.Int1 = 0;
      this.lblTimeUnit.Location = new System.Drawing.Point(294, 187);
      this.lblTimeUnit.Name = "lblTimeUnit";
      this.lblTimeUnit.pText1 = "";
      this.lblTimeUnit.pText2 = "";
      this.lblTimeUnit.pText3 = "";
      this.lblTimeUnit.Size = new System.Drawing.Size(48, 19);
      this.lblTimeUnit.TabIndex = 124;
      this.lblTimeUnit.UseCompatibleTextRendering = true;
      this.lblTimeUnit.Visible = false;
      // 
      // lblDistance
      // 
      this.lblDistance.AutoSize = true;
      this.lblDistance.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
      this.lblDistance.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lblDistance.Int1 = 0;
      this.lblDistance.Location = new System.Drawing.Point(163, 184);
      this.lblDistance.Name = "lblDistance";
      this.lblDistance.pText1 = "";
      this.lblDistance.pText2 = "";
      this.lblDistance.pText3 = "";
      this.lblDistance.Size = new System.Drawing.Size(8, 19);
      this.lblDistance.TabIndex = 3;
      this.lblDistance.Text = " ";
      this.lblDistance.UseCompatibleTextRendering = true;
      // 
      // lblTime
      // 
      this.lblTime.AutoSize = true;
      this.lblTime.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
      this.lblTime.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lblTime.Int1 = 0;
      this.lblTime.Location = new System.Drawing.Point(193, 148);
      this.lblTime.Name = "lblTime";
      this.lblTime.pText1 = "";
      this.lblTime.pText2 = "";
      this.lblTime.pText3 = "";
      this.lblTime.Size = new System.Drawing.Size(8, 19);
      this.lblTime.TabIndex = 3;
      this.lblTime.Text = " ";
      this.lblTime.UseCompatibleTextRendering = true;
      // 
      // flpPartner
      // 
      this.flpPartner.Controls.Add(this.lblPartn);
      this.flpPartner.Controls.Add(this.lblPartner);
      this.flpPartner.Controls.Add(this.lblPartnerName);
      this.flpPartner.Location = new System.Drawing.Point(12, 5);
      this.flpPartner.Name = "flpPartner";
      this.flpPartner.Size = new System.Drawing.Size(340, 18);
      this.flpPartner.TabIndex = 126;
      // 
      // lblPartn
      // 
      this.lblPartn.AutoSize = true;
      this.lblPartn.Int1 = 0;
      this.lblPartn.Location = new System.Drawing.Point(3, 0);
      this.lblPartn.Name = "lblPartn";
      this.lblPartn.pText1 = "";
      this.lblPartn.pText2 = "";
      this.lblPartn.pText3 = "";
      this.lblPartn.Size = new System.Drawing.Size(48, 18);
      this.lblPartn.TabIndex = 3;
      this.lblPartn.UseCompatibleTextRendering = true;
      // 
      // lblPartner
      // 
      this.lblPartner.AutoSize = true;
      this.lblPartner.Int1 = 0;
      this.lblPartner.Location = new System.Drawing.Point(57, 0);
      this.lblPartner.Name = "lblPartner";
      this.lblPartner.pText1 = "";
      this.lblPartner.pText2 = "";
      this.lblPartner.pText3 = "";
      this.lblPartner.Size = new System.Drawing.Size(9, 18);
      this.lblPartner.TabIndex = 3;
      this.lblPartner.UseCompatibleTextRendering = true;
      this.lblPartner.Visible = false;
      // 
      // lblPartnerName
      // 
      this.lblPartnerName.AutoSize = true;
      this.lblPartnerName.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
      this.lblPartnerName.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lblPartnerName.Int1 = 0;
      this.lblPartnerName.Location = new System.Drawing.Point(72, 0);
      this.lblPartnerName.Name = "lblPartnerName";
      this.lblPartnerName.pText1 = "";
      this.lblPartnerName.pText2 = "";
      this.lblPartnerName.pText3 = "";
      this.lblPartnerName.Size = new System.Drawing.Size(54, 18);
      this.lblPartnerName.TabIndex = 3;
      this.lblPartnerName.UseCompatibleTextRendering = true;
      this.lblPartnerName.Visible = false;
      // 
      // btnAddressEnable
      // 
      this.btnAddressEnable.BackColor = System.Drawing.Color.Transparent;
      this.btnAddressEnable.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      this.btnAddressEnable.Checked = false;
      this.btnAddressEnable.Down = false;
      this.btnAddressEnable.FlatAppearance.BorderSize = 0;
      this.btnAddressEnable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      this.btnAddressEnable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      this.btnAddressEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAddressEnable.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.btnAddressEnable.FormNameToStart = "";
      this.btnAddressEnable.Image = Properties.Resources.Edit_new;
      this.btnAddressEnable.Location = new System.Drawing.Point(334, 29);
      this.btnAddressEnable.Name = "btnAddressEnable";
      this.btnAddressEnable.RightName = "";
      this.btnAddressEnable.Size = new System.Drawing.Size(18, 23);
      this.btnAddressEnable.TabIndex = 127;
      this.btnAddressEnable.TabStop = false;
      this.btnAddressEnable.UseVisualStyleBackColor = true;
      this.btnAddressEnable.Click += new System.EventHandler(this.btnAddressEnable_Click);
      // 
      // lblTimeCaption
      // 
      this.lblTimeCaption.Int1 = 0;
      this.lblTimeCaption.Location = new System.Drawing.Point(193, 125);
      this.lblTimeCaption.Name = "lblTimeCaption";
      this.lblTimeCaption.pText1 = "";
      this.lblTimeCaption.pText2 = "";
      this.lblTimeCaption.pText3 = "";
      this.lblTimeCaption.Size = new System.Drawing.Size(95, 17);
      this.lblTimeCaption.TabIndex = 3;
      this.lblTimeCaption.UseCompatibleTextRendering = true;
      // 
      // dlgModifyRoadPlanAddress
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(358, 213);
      this.ControlBox = true;
      this.Controls.Add(this.btnAddressEnable);
      this.Controls.Add(this.flpPartner);
      this.Controls.Add(this.pClearTime);
      this.Controls.Add(this.pEventTime);
      this.Controls.Add(this.pClearDate);
      this.Controls.Add(this.pEventDate);
      this.Controls.Add(this.lblClearDate);
      this.Controls.Add(this.lblTimeUnit);
      this.Controls.Add(this.lblDistanceUnit);
      this.Controls.Add(this.lblEventDate);
      this.Controls.Add(this.lblDistance);
      this.Controls.Add(this.lblTime);
      this.Controls.Add(this.lblDistanceCaption);
      this.Controls.Add(this.lblTimeCaption);
      this.Controls.Add(this.tbTime);
      this.Controls.Add(this.tbDistance);
      this.Controls.Add(this.tbAddress);
      this.Name = "dlgModifyRoadPlanAddress";
      this.Load += new System.EventHandler(this.dlgModifyRoadPlanAddress_Load);
      this.Controls.SetChildIndex(this.tbAddress, 0);
      this.Controls.SetChildIndex(this.tbDistance, 0);
      this.Controls.SetChildIndex(this.tbTime, 0);
      this.Controls.SetChildIndex(this.lblTimeCaption, 0);
      this.Controls.SetChildIndex(this.lblDistanceCaption, 0);
      this.Controls.SetChildIndex(this.lblTime, 0);
      this.Controls.SetChildIndex(this.lblDistance, 0);
      this.Controls.SetChildIndex(this.lblEventDate, 0);
      this.Controls.SetChildIndex(this.lblDistanceUnit, 0);
      this.Controls.SetChildIndex(this.lblTimeUnit, 0);
      this.Controls.SetChildIndex(this.lblClearDate, 0);
      this.Controls.SetChildIndex(this.pEventDate, 0);
      this.Controls.SetChildIndex(this.pClearDate, 0);
      this.Controls.SetChildIndex(this.pEventTime, 0);
      this.Controls.SetChildIndex(this.pClearTime, 0);
      this.Controls.SetChildIndex(this.flpPartner, 0);
      this.Controls.SetChildIndex(this.btnAddressEnable, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.flpPartner.ResumeLayout(false);
      this.flpPartner.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    public pComponents.pTextBox tbAddress;
    private pComponents.pSpecialDateTimePicker pEventTime;
    private pComponents.pSpecialDateTimePicker pEventDate;
    private pComponents.pLabel lblEventDate;
    private pComponents.pLabel lblClearDate;
    private pComponents.pSpecialDateTimePicker pClearDate;
    private pComponents.pSpecialDateTimePicker pClearTime;
    public pComponents.pTextBox tbDistance;
    private pComponents.pLabel lblDistanceCaption;
    private pComponents.pLabel lblDistanceUnit;
    public pComponents.pTextBox tbTime;
    private pComponents.pLabel lblTimeUnit;
    private pComponents.pLabel lblDistance;
    private pComponents.pLabel lblTime;
    private System.Windows.Forms.FlowLayoutPanel flpPartner;
    private pComponents.pLabel lblPartn;
    private pComponents.pLabel lblPartner;
    private pComponents.pLabel lblPartnerName;
    private pComponents.pToolButton btnAddressEnable;
    private pComponents.pLabel lblTimeCaption;
  }
}
