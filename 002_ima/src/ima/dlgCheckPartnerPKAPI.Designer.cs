namespace ima
{
    partial class dlgCheckPartnerPKAPI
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

        private void InitializeComponent()
        {
            this.tbVatRegHun = new pComponents.pMaskedTextBox();
            this.lblVatRegHun = new pComponents.pLabel();
            this.btnCheckPartner = new pComponents.pToolButton();
            this.tbName = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.tbEmail = new pComponents.pTextBox();
            this.lblEmail = new pComponents.pLabel();
            this.tbZipCode = new pComponents.pTextBox();
            this.lblZipCode = new pComponents.pLabel();
            this.tbVatRegEu = new pComponents.pTextBox();
            this.lblVatRegEu = new pComponents.pLabel();
            this.tbAddress = new pComponents.pTextBox();
            this.lblAddress = new pComponents.pLabel();
            this.tbCity = new pComponents.pTextBox();
            this.lblLevel = new pComponents.pLabel();
            this.tbLevel = new pComponents.pTextBox();
            this.tlpPartnerData = new pComponents.pTableLayoutPanel();
            this.lblCity = new pComponents.pLabel();
            this.lblActivity = new pComponents.pLabel();
            this.lblActivityValue = new pComponents.pLabel();
            this.lblTypes = new System.Windows.Forms.Label();
            this.lblStreetName = new System.Windows.Forms.Label();
            this.lblStreetType = new System.Windows.Forms.Label();
            this.lblHouseNumber = new System.Windows.Forms.Label();
            this.tbStreetName = new System.Windows.Forms.TextBox();
            this.ComSSLanguage_Int = new pComponents.pComboBox();
            this.tbHouseNumber = new System.Windows.Forms.TextBox();
            this.cmbTypes = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlpPartnerData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 471);
            // 
            // btnOK
            // 
            this.btnOK.Size = new System.Drawing.Size(241, 26);
            this.btnOK.Text = "Save";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(250, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(305, 1);
            this.pPanel3.Size = new System.Drawing.Size(363, 35);
            // 
            // tbVatRegHun
            // 
            this.tbVatRegHun.Location = new System.Drawing.Point(12, 30);
            this.tbVatRegHun.Mask = "00000000-0-00";
            this.tbVatRegHun.Name = "tbVatRegHun";
            this.tbVatRegHun.Size = new System.Drawing.Size(167, 22);
            this.tbVatRegHun.TabIndex = 129;
            // 
            // lblVatRegHun
            // 
            this.lblVatRegHun.Int1 = 0;
            this.lblVatRegHun.Location = new System.Drawing.Point(12, 14);
            this.lblVatRegHun.Name = "lblVatRegHun";
            this.lblVatRegHun.pText1 = "";
            this.lblVatRegHun.pText2 = "";
            this.lblVatRegHun.pText3 = "";
            this.lblVatRegHun.Size = new System.Drawing.Size(187, 17);
            this.lblVatRegHun.TabIndex = 130;
            this.lblVatRegHun.Text = "TaxpayerNumber";
            this.lblVatRegHun.UseCompatibleTextRendering = true;
            // 
            // btnCheckPartner
            // 
            this.btnCheckPartner.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckPartner.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnCheckPartner.Checked = false;
            this.btnCheckPartner.Down = false;
            this.btnCheckPartner.FlatAppearance.BorderSize = 0;
            this.btnCheckPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnCheckPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnCheckPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckPartner.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnCheckPartner.FormNameToStart = "";
            this.btnCheckPartner.Image = (System.Drawing.Image)Properties.Resources.check2;
            this.btnCheckPartner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckPartner.Location = new System.Drawing.Point(185, 29);
            this.btnCheckPartner.Name = "btnCheckPartner";
            this.btnCheckPartner.RightName = "";
            this.btnCheckPartner.Size = new System.Drawing.Size(136, 23);
            this.btnCheckPartner.TabIndex = 146;
            this.btnCheckPartner.TabStop = false;
            this.btnCheckPartner.Text = "Check";
            this.btnCheckPartner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCheckPartner.UseVisualStyleBackColor = true;
            this.btnCheckPartner.Click += new System.EventHandler(this.btnCheckPartner_Click);
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.DefaultValue = double.NaN;
            this.tbName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.ForeColor = System.Drawing.Color.Black;
            this.tbName.Location = new System.Drawing.Point(123, 3);
            this.tbName.MaxLength = 150;
            this.tbName.Name = "tbName";
            this.tbName.pColor = System.Drawing.Color.White;
            this.tbName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pText1 = "";
            this.tbName.pText2 = "";
            this.tbName.pText3 = "";
            this.tbName.pType = TEditType.etText;
            this.tbName.Size = new System.Drawing.Size(518, 22);
            this.tbName.TabIndex = 147;
            this.tbName.Value = "";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(3, 0);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(114, 28);
            this.lblName.TabIndex = 148;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.CanCollapse = false;
            this.pCollapsePanel2.Collapsed = true;
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.Silver;
            this.pCollapsePanel2.FullHeight = 100;
            this.pCollapsePanel2.FullWidth = 200;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(12, 65);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel2.Size = new System.Drawing.Size(644, 27);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 149;
            this.pCollapsePanel2.Title = "Result";
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.Red;
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(248, 190, 190);
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(252, 228, 228);
            this.pCollapsePanel2.TitleHeight = 27;
            // 
            // tbEmail
            // 
            this.tbEmail.BackColor = System.Drawing.Color.White;
            this.tbEmail.DefaultValue = double.NaN;
            this.tbEmail.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbEmail.ForeColor = System.Drawing.Color.Black;
            this.tbEmail.Location = new System.Drawing.Point(123, 31);
            this.tbEmail.MaxLength = 255;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.pColor = System.Drawing.Color.White;
            this.tbEmail.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbEmail.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbEmail.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbEmail.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbEmail.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbEmail.pText1 = "";
            this.tbEmail.pText2 = "";
            this.tbEmail.pText3 = "";
            this.tbEmail.pType = TEditType.etText;
            this.tbEmail.Size = new System.Drawing.Size(173, 22);
            this.tbEmail.TabIndex = 150;
            this.tbEmail.Value = "";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmail.Int1 = 0;
            this.lblEmail.Location = new System.Drawing.Point(3, 28);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.pText1 = "";
            this.lblEmail.pText2 = "";
            this.lblEmail.pText3 = "";
            this.lblEmail.Size = new System.Drawing.Size(114, 28);
            this.lblEmail.TabIndex = 151;
            this.lblEmail.Text = "Email";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmail.UseCompatibleTextRendering = true;
            // 
            // tbZipCode
            // 
            this.tbZipCode.BackColor = System.Drawing.Color.White;
            this.tbZipCode.DefaultValue = double.NaN;
            this.tbZipCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbZipCode.Location = new System.Drawing.Point(123, 113);
            this.tbZipCode.MaxLength = 255;
            this.tbZipCode.Name = "tbZipCode";
            this.tbZipCode.pColor = System.Drawing.Color.White;
            this.tbZipCode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbZipCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbZipCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbZipCode.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbZipCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbZipCode.pText1 = "";
            this.tbZipCode.pText2 = "";
            this.tbZipCode.pText3 = "";
            this.tbZipCode.pType = TEditType.etText;
            this.tbZipCode.Size = new System.Drawing.Size(137, 22);
            this.tbZipCode.TabIndex = 152;
            this.tbZipCode.Value = "";
            // 
            // lblZipCode
            // 
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblZipCode.Int1 = 0;
            this.lblZipCode.Location = new System.Drawing.Point(3, 110);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.pText1 = "";
            this.lblZipCode.pText2 = "";
            this.lblZipCode.pText3 = "";
            this.lblZipCode.Size = new System.Drawing.Size(114, 28);
            this.lblZipCode.TabIndex = 153;
            this.lblZipCode.Text = "Common_ZipCodes";
            this.lblZipCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblZipCode.UseCompatibleTextRendering = true;
            // 
            // tbVatRegEu
            // 
            this.tbVatRegEu.BackColor = System.Drawing.Color.White;
            this.tbVatRegEu.DefaultValue = double.NaN;
            this.tbVatRegEu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVatRegEu.Location = new System.Drawing.Point(123, 59);
            this.tbVatRegEu.MaxLength = 50;
            this.tbVatRegEu.Name = "tbVatRegEu";
            this.tbVatRegEu.pColor = System.Drawing.Color.White;
            this.tbVatRegEu.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVatRegEu.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbVatRegEu.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVatRegEu.pReadOnlyColor = System.Drawing.Color.Silver;
            this.tbVatRegEu.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVatRegEu.pText1 = "";
            this.tbVatRegEu.pText2 = "";
            this.tbVatRegEu.pText3 = "";
            this.tbVatRegEu.pType = TEditType.etText;
            this.tbVatRegEu.Size = new System.Drawing.Size(173, 20);
            this.tbVatRegEu.TabIndex = 154;
            this.tbVatRegEu.Value = "";
            // 
            // lblVatRegEu
            // 
            this.lblVatRegEu.AutoSize = true;
            this.lblVatRegEu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVatRegEu.Int1 = 0;
            this.lblVatRegEu.Location = new System.Drawing.Point(3, 56);
            this.lblVatRegEu.Name = "lblVatRegEu";
            this.lblVatRegEu.pText1 = "";
            this.lblVatRegEu.pText2 = "";
            this.lblVatRegEu.pText3 = "";
            this.lblVatRegEu.Size = new System.Drawing.Size(114, 26);
            this.lblVatRegEu.TabIndex = 155;
            this.lblVatRegEu.Text = "EU VAT number";
            this.lblVatRegEu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVatRegEu.UseCompatibleTextRendering = true;
            // 
            // tbAddress
            // 
            this.tbAddress.BackColor = System.Drawing.Color.White;
            this.tbAddress.DefaultValue = double.NaN;
            this.tbAddress.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbAddress.ForeColor = System.Drawing.Color.Black;
            this.tbAddress.Location = new System.Drawing.Point(123, 303);
            this.tbAddress.MaxLength = 30;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.pColor = System.Drawing.Color.White;
            this.tbAddress.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAddress.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbAddress.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAddress.pText1 = "";
            this.tbAddress.pText2 = "";
            this.tbAddress.pText3 = "";
            this.tbAddress.pType = TEditType.etText;
            this.tbAddress.Size = new System.Drawing.Size(302, 22);
            this.tbAddress.TabIndex = 156;
            this.tbAddress.Value = "";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAddress.Int1 = 0;
            this.lblAddress.Location = new System.Drawing.Point(3, 300);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.pText1 = "";
            this.lblAddress.pText2 = "";
            this.lblAddress.pText3 = "";
            this.lblAddress.Size = new System.Drawing.Size(114, 28);
            this.lblAddress.TabIndex = 157;
            this.lblAddress.Text = "Address";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAddress.UseCompatibleTextRendering = true;
            // 
            // tbCity
            // 
            this.tbCity.BackColor = System.Drawing.Color.White;
            this.tbCity.DefaultValue = double.NaN;
            this.tbCity.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCity.ForeColor = System.Drawing.Color.Black;
            this.tbCity.Location = new System.Drawing.Point(123, 275);
            this.tbCity.MaxLength = 30;
            this.tbCity.Name = "tbCity";
            this.tbCity.pColor = System.Drawing.Color.White;
            this.tbCity.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCity.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCity.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCity.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbCity.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCity.pText1 = "";
            this.tbCity.pText2 = "";
            this.tbCity.pText3 = "";
            this.tbCity.pType = TEditType.etText;
            this.tbCity.Size = new System.Drawing.Size(518, 22);
            this.tbCity.TabIndex = 158;
            this.tbCity.Value = "";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevel.Int1 = 0;
            this.lblLevel.Location = new System.Drawing.Point(3, 82);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.pText1 = "";
            this.lblLevel.pText2 = "";
            this.lblLevel.pText3 = "";
            this.lblLevel.Size = new System.Drawing.Size(114, 28);
            this.lblLevel.TabIndex = 161;
            this.lblLevel.Text = "Level";
            this.lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLevel.UseCompatibleTextRendering = true;
            // 
            // tbLevel
            // 
            this.tbLevel.BackColor = System.Drawing.Color.White;
            this.tbLevel.DefaultValue = double.NaN;
            this.tbLevel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbLevel.Location = new System.Drawing.Point(123, 85);
            this.tbLevel.MaxLength = 255;
            this.tbLevel.Name = "tbLevel";
            this.tbLevel.pColor = System.Drawing.Color.White;
            this.tbLevel.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLevel.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbLevel.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLevel.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbLevel.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLevel.pText1 = "";
            this.tbLevel.pText2 = "";
            this.tbLevel.pText3 = "";
            this.tbLevel.pType = TEditType.etText;
            this.tbLevel.Size = new System.Drawing.Size(302, 22);
            this.tbLevel.TabIndex = 160;
            this.tbLevel.Value = "";
            // 
            // tlpPartnerData
            // 
            this.tlpPartnerData.ColumnCount = 2;
            this.tlpPartnerData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPartnerData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPartnerData.Controls.Add(this.cmbTypes, 1, 5);
            this.tlpPartnerData.Controls.Add(this.ComSSLanguage_Int, 1, 7);
            this.tlpPartnerData.Controls.Add(this.lblName, 0, 0);
            this.tlpPartnerData.Controls.Add(this.tbAddress, 1, 11);
            this.tlpPartnerData.Controls.Add(this.tbCity, 1, 10);
            this.tlpPartnerData.Controls.Add(this.lblAddress, 0, 11);
            this.tlpPartnerData.Controls.Add(this.tbLevel, 1, 3);
            this.tlpPartnerData.Controls.Add(this.lblLevel, 0, 3);
            this.tlpPartnerData.Controls.Add(this.tbName, 1, 0);
            this.tlpPartnerData.Controls.Add(this.lblEmail, 0, 1);
            this.tlpPartnerData.Controls.Add(this.tbZipCode, 1, 4);
            this.tlpPartnerData.Controls.Add(this.tbEmail, 1, 1);
            this.tlpPartnerData.Controls.Add(this.lblZipCode, 0, 4);
            this.tlpPartnerData.Controls.Add(this.lblVatRegEu, 0, 2);
            this.tlpPartnerData.Controls.Add(this.tbVatRegEu, 1, 2);
            this.tlpPartnerData.Controls.Add(this.lblCity, 0, 10);
            this.tlpPartnerData.Controls.Add(this.lblActivity, 0, 13);
            this.tlpPartnerData.Controls.Add(this.lblActivityValue, 1, 13);
            this.tlpPartnerData.Controls.Add(this.lblTypes, 0, 5);
            this.tlpPartnerData.Controls.Add(this.lblStreetName, 0, 6);
            this.tlpPartnerData.Controls.Add(this.lblStreetType, 0, 7);
            this.tlpPartnerData.Controls.Add(this.lblHouseNumber, 0, 8);
            this.tlpPartnerData.Controls.Add(this.tbStreetName, 1, 6);
            this.tlpPartnerData.Controls.Add(this.tbHouseNumber, 1, 8);
            this.tlpPartnerData.Location = new System.Drawing.Point(12, 98);
            this.tlpPartnerData.Name = "tlpPartnerData";
            this.tlpPartnerData.RowCount = 15;
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPartnerData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPartnerData.Size = new System.Drawing.Size(644, 373);
            this.tlpPartnerData.TabIndex = 162;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCity.Int1 = 0;
            this.lblCity.Location = new System.Drawing.Point(3, 272);
            this.lblCity.Name = "lblCity";
            this.lblCity.pText1 = "";
            this.lblCity.pText2 = "";
            this.lblCity.pText3 = "";
            this.lblCity.Size = new System.Drawing.Size(114, 28);
            this.lblCity.TabIndex = 162;
            this.lblCity.Text = "City";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCity.UseCompatibleTextRendering = true;
            // 
            // lblActivity
            // 
            this.lblActivity.AutoSize = true;
            this.lblActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActivity.Int1 = 0;
            this.lblActivity.Location = new System.Drawing.Point(3, 348);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.pText1 = "";
            this.lblActivity.pText2 = "";
            this.lblActivity.pText3 = "";
            this.lblActivity.Size = new System.Drawing.Size(114, 19);
            this.lblActivity.TabIndex = 163;
            this.lblActivity.Text = "activityState";
            this.lblActivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblActivity.UseCompatibleTextRendering = true;
            // 
            // lblActivityValue
            // 
            this.lblActivityValue.AutoSize = true;
            this.lblActivityValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActivityValue.Int1 = 0;
            this.lblActivityValue.Location = new System.Drawing.Point(123, 348);
            this.lblActivityValue.Name = "lblActivityValue";
            this.lblActivityValue.pText1 = "";
            this.lblActivityValue.pText2 = "";
            this.lblActivityValue.pText3 = "";
            this.lblActivityValue.Size = new System.Drawing.Size(518, 19);
            this.lblActivityValue.TabIndex = 164;
            this.lblActivityValue.Text = "-";
            this.lblActivityValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblActivityValue.UseCompatibleTextRendering = true;
            // 
            // lblTypes
            // 
            this.lblTypes.AutoSize = true;
            this.lblTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTypes.Location = new System.Drawing.Point(3, 138);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(114, 29);
            this.lblTypes.TabIndex = 165;
            this.lblTypes.Text = "Type";
            this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStreetName
            // 
            this.lblStreetName.AutoSize = true;
            this.lblStreetName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStreetName.Location = new System.Drawing.Point(3, 167);
            this.lblStreetName.Name = "lblStreetName";
            this.lblStreetName.Size = new System.Drawing.Size(114, 28);
            this.lblStreetName.TabIndex = 166;
            this.lblStreetName.Text = "Street";
            this.lblStreetName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStreetType
            // 
            this.lblStreetType.AutoSize = true;
            this.lblStreetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStreetType.Location = new System.Drawing.Point(3, 195);
            this.lblStreetType.Name = "lblStreetType";
            this.lblStreetType.Size = new System.Drawing.Size(114, 29);
            this.lblStreetType.TabIndex = 167;
            this.lblStreetType.Text = "Street type";
            this.lblStreetType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHouseNumber
            // 
            this.lblHouseNumber.AutoSize = true;
            this.lblHouseNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHouseNumber.Location = new System.Drawing.Point(3, 224);
            this.lblHouseNumber.Name = "lblHouseNumber";
            this.lblHouseNumber.Size = new System.Drawing.Size(114, 28);
            this.lblHouseNumber.TabIndex = 168;
            this.lblHouseNumber.Text = "House number";
            this.lblHouseNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStreetName
            // 
            this.tbStreetName.Location = new System.Drawing.Point(123, 170);
            this.tbStreetName.Name = "tbStreetName";
            this.tbStreetName.Size = new System.Drawing.Size(518, 22);
            this.tbStreetName.TabIndex = 170;
            // 
            // ComSSLanguage_Int
            // 
            this.ComSSLanguage_Int.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ComSSLanguage_Int.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComSSLanguage_Int.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComSSLanguage_Int.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComSSLanguage_Int.FormattingEnabled = true;
            this.ComSSLanguage_Int.Location = new System.Drawing.Point(123, 198);
            this.ComSSLanguage_Int.Name = "ComSSLanguage_Int";
            this.ComSSLanguage_Int.SearchValueResetInterval = 2000D;
            this.ComSSLanguage_Int.Size = new System.Drawing.Size(164, 23);
            this.ComSSLanguage_Int.TabIndex = 171;
            this.ComSSLanguage_Int.TranslateIt = false;
            // 
            // tbHouseNumber
            // 
            this.tbHouseNumber.Location = new System.Drawing.Point(123, 227);
            this.tbHouseNumber.Name = "tbHouseNumber";
            this.tbHouseNumber.Size = new System.Drawing.Size(302, 22);
            this.tbHouseNumber.TabIndex = 172;
            // 
            // cmbTypes
            // 
            this.cmbTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTypes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypes.FormattingEnabled = true;
            this.cmbTypes.Location = new System.Drawing.Point(123, 141);
            this.cmbTypes.Name = "cmbTypes";
            this.cmbTypes.SearchValueResetInterval = 2000D;
            this.cmbTypes.Size = new System.Drawing.Size(302, 23);
            this.cmbTypes.TabIndex = 173;
            this.cmbTypes.TranslateIt = false;
            // 
            // dlgCheckPartnerPKAPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 507);
            this.ControlBox = true;
            this.Controls.Add(this.tlpPartnerData);
            this.Controls.Add(this.pCollapsePanel2);
            this.Controls.Add(this.btnCheckPartner);
            this.Controls.Add(this.tbVatRegHun);
            this.Controls.Add(this.lblVatRegHun);
            this.Name = "dlgCheckPartnerPKAPI";
            this.Text = "Check partner";
            this.Load += new System.EventHandler(this.dlgCheckPartner_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblVatRegHun, 0);
            this.Controls.SetChildIndex(this.tbVatRegHun, 0);
            this.Controls.SetChildIndex(this.btnCheckPartner, 0);
            this.Controls.SetChildIndex(this.pCollapsePanel2, 0);
            this.Controls.SetChildIndex(this.tlpPartnerData, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlpPartnerData.ResumeLayout(false);
            this.tlpPartnerData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pLabel lblVatRegHun;
        private pComponents.pToolButton btnCheckPartner;
        private pComponents.pTextBox tbName;
        private pComponents.pLabel lblName;
        public pComponents.pMaskedTextBox tbVatRegHun;
        private pComponents.pCollapsePanel pCollapsePanel2;
        private pComponents.pTextBox tbEmail;
        private pComponents.pLabel lblEmail;
        private pComponents.pTextBox tbZipCode;
        private pComponents.pLabel lblZipCode;
        private pComponents.pTextBox tbVatRegEu;
        private pComponents.pLabel lblVatRegEu;
        private pComponents.pTextBox tbAddress;
        private pComponents.pLabel lblAddress;
        private pComponents.pTextBox tbCity;
        private pComponents.pLabel lblLevel;
        private pComponents.pTextBox tbLevel;
        private pComponents.pTableLayoutPanel tlpPartnerData;
        private pComponents.pLabel lblCity;
        private pComponents.pLabel lblActivity;
        private pComponents.pLabel lblActivityValue;
        private System.Windows.Forms.Label lblTypes;
        private System.Windows.Forms.Label lblStreetName;
        private System.Windows.Forms.Label lblStreetType;
        private System.Windows.Forms.Label lblHouseNumber;
        private System.Windows.Forms.TextBox tbStreetName;
        private pComponents.pComboBox ComSSLanguage_Int;
        private System.Windows.Forms.TextBox tbHouseNumber;
        private pComponents.pComboBox cmbTypes;
    }
}
