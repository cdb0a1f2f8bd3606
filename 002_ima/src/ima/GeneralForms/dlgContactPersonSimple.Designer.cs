namespace ima.GeneralForms
{
  partial class dlgContactPersonSimple
  {
    private pComponents.pTextBox cTelephone;
    private pComponents.pLabel lblTelephone;
    private pComponents.pTextBox cName;
    private pComponents.pLabel lblName;
    private pComponents.pTextBox cSurname;
    private pComponents.pLabel lblSurname;
    private pComponents.pTextBox cEmail;
    private pComponents.pLabel lblEmail;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      this.cTelephone = new pComponents.pTextBox();
      this.lblTelephone = new pComponents.pLabel();
      this.cName = new pComponents.pTextBox();
      this.lblName = new pComponents.pLabel();
      this.cSurname = new pComponents.pTextBox();
      this.lblSurname = new pComponents.pLabel();
      this.cEmail = new pComponents.pTextBox();
      this.lblEmail = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 131);
      this.pPanel1.Size = new System.Drawing.Size(464, 36);
      this.pPanel1.TabIndex = 4;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.OnOk);
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new System.Drawing.Point(264, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // cTelephone
      // 
      this.cTelephone.BackColor = System.Drawing.Color.White;
      this.cTelephone.DefaultValue = double.NaN;
      this.cTelephone.Font = new System.Drawing.Font("Tahoma", 9F);
      this.cTelephone.Location = new System.Drawing.Point(12, 94);
      this.cTelephone.MaxLength = 255;
      this.cTelephone.Name = "cTelephone";
      this.cTelephone.pColor = System.Drawing.Color.White;
      this.cTelephone.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.cTelephone.pNegativeColor = System.Drawing.Color.MistyRose;
      this.cTelephone.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.cTelephone.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.cTelephone.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.cTelephone.pText1 = "";
      this.cTelephone.pText2 = "";
      this.cTelephone.pText3 = "";
      this.cTelephone.pType = TEditType.etText;
      this.cTelephone.Size = new System.Drawing.Size(246, 22);
      this.cTelephone.TabIndex = 2;
      this.cTelephone.Value = "";
      // 
      // lblTelephone
      // 
      this.lblTelephone.Int1 = 0;
      this.lblTelephone.Location = new System.Drawing.Point(12, 75);
      this.lblTelephone.Name = "lblTelephone";
      this.lblTelephone.pText1 = "";
      this.lblTelephone.pText2 = "";
      this.lblTelephone.pText3 = "";
      this.lblTelephone.Size = new System.Drawing.Size(100, 17);
      this.lblTelephone.TabIndex = 144;
      this.lblTelephone.Text = "Telefón";
      this.lblTelephone.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblTelephone.UseCompatibleTextRendering = true;
      // 
      // cName
      // 
      this.cName.BackColor = System.Drawing.Color.White;
      this.cName.DefaultValue = double.NaN;
      this.cName.Font = new System.Drawing.Font("Tahoma", 9F);
      this.cName.Location = new System.Drawing.Point(240, 38);
      this.cName.MaxLength = 255;
      this.cName.Name = "cName";
      this.cName.pColor = System.Drawing.Color.White;
      this.cName.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.cName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.cName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.cName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.cName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.cName.pText1 = "";
      this.cName.pText2 = "";
      this.cName.pText3 = "";
      this.cName.pType = TEditType.etText;
      this.cName.Size = new System.Drawing.Size(213, 22);
      this.cName.TabIndex = 1;
      this.cName.Tag = "name";
      this.cName.Value = "";
      // 
      // lblName
      // 
      this.lblName.Int1 = 0;
      this.lblName.Location = new System.Drawing.Point(240, 15);
      this.lblName.Name = "lblName";
      this.lblName.pText1 = "";
      this.lblName.pText2 = "";
      this.lblName.pText3 = "";
      this.lblName.Size = new System.Drawing.Size(106, 17);
      this.lblName.TabIndex = 139;
      this.lblName.Text = "name";
      this.lblName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblName.UseCompatibleTextRendering = true;
      // 
      // cSurname
      // 
      this.cSurname.BackColor = System.Drawing.Color.White;
      this.cSurname.DefaultValue = double.NaN;
      this.cSurname.Font = new System.Drawing.Font("Tahoma", 9F);
      this.cSurname.Location = new System.Drawing.Point(12, 38);
      this.cSurname.MaxLength = 255;
      this.cSurname.Name = "cSurname";
      this.cSurname.pColor = System.Drawing.Color.White;
      this.cSurname.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.cSurname.pNegativeColor = System.Drawing.Color.MistyRose;
      this.cSurname.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.cSurname.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.cSurname.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.cSurname.pText1 = "";
      this.cSurname.pText2 = "";
      this.cSurname.pText3 = "";
      this.cSurname.pType = TEditType.etText;
      this.cSurname.Size = new System.Drawing.Size(223, 22);
      this.cSurname.TabIndex = 0;
      this.cSurname.Tag = "surname";
      this.cSurname.Value = "";
      // 
      // lblSurname
      // 
      this.lblSurname.Int1 = 0;
      this.lblSurname.Location = new System.Drawing.Point(12, 15);
      this.lblSurname.Name = "lblSurname";
      this.lblSurname.pText1 = "";
      this.lblSurname.pText2 = "";
      this.lblSurname.pText3 = "";
      this.lblSurname.Size = new System.Drawing.Size(106, 17);
      this.lblSurname.TabIndex = 141;
      this.lblSurname.Text = "surname";
      this.lblSurname.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblSurname.UseCompatibleTextRendering = true;
      // 
      // cEmail
      // 
      this.cEmail.BackColor = System.Drawing.Color.White;
      this.cEmail.DefaultValue = double.NaN;
      this.cEmail.Font = new System.Drawing.Font("Tahoma", 9F);
      this.cEmail.Location = new System.Drawing.Point(264, 94);
      this.cEmail.MaxLength = 255;
      this.cEmail.Name = "cEmail";
      this.cEmail.pColor = System.Drawing.Color.White;
      this.cEmail.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.cEmail.pNegativeColor = System.Drawing.Color.MistyRose;
      this.cEmail.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.cEmail.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.cEmail.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.cEmail.pText1 = "";
      this.cEmail.pText2 = "";
      this.cEmail.pText3 = "";
      this.cEmail.pType = TEditType.etText;
      this.cEmail.Size = new System.Drawing.Size(189, 22);
      this.cEmail.TabIndex = 3;
      this.cEmail.Value = "";
      // 
      // lblEmail
      // 
      this.lblEmail.Int1 = 0;
      this.lblEmail.Location = new System.Drawing.Point(264, 75);
      this.lblEmail.Name = "lblEmail";
      this.lblEmail.pText1 = "";
      this.lblEmail.pText2 = "";
      this.lblEmail.pText3 = "";
      this.lblEmail.Size = new System.Drawing.Size(100, 17);
      this.lblEmail.TabIndex = 146;
      this.lblEmail.Text = "Email";
      this.lblEmail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblEmail.UseCompatibleTextRendering = true;
      // 
      // dlgContactPersonSimple
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(464, 167);
      this.ControlBox = true;
      this.Controls.Add(this.cEmail);
      this.Controls.Add(this.lblEmail);
      this.Controls.Add(this.cTelephone);
      this.Controls.Add(this.lblTelephone);
      this.Controls.Add(this.cName);
      this.Controls.Add(this.lblName);
      this.Controls.Add(this.cSurname);
      this.Controls.Add(this.lblSurname);
      this.Name = "dlgContactPersonSimple";
      this.Text = "Kontaktná osoba";
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.lblSurname, 0);
      this.Controls.SetChildIndex(this.cSurname, 0);
      this.Controls.SetChildIndex(this.lblName, 0);
      this.Controls.SetChildIndex(this.cName, 0);
      this.Controls.SetChildIndex(this.lblTelephone, 0);
      this.Controls.SetChildIndex(this.cTelephone, 0);
      this.Controls.SetChildIndex(this.lblEmail, 0);
      this.Controls.SetChildIndex(this.cEmail, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
