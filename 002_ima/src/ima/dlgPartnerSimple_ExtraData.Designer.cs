using Utils;
using pComponents;

namespace ima
{
    partial class dlgPartnerSimple_ExtraData
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerSimple_ExtraData));
            this.cb_Partner_type = new pComponents.pMultiColumnCombo();
            this.label_partner_type = new pComponents.pLabel();
            this.cb_Company = new pComponents.pMultiColumnCombo();
            this.label_company = new pComponents.pLabel();
            this.tbEmail_address = new pComponents.pTextBox();
            this.label_email = new pComponents.pLabel();
            this.tb_dds_No = new pComponents.pTextBox();
            this.label_dds_No = new pComponents.pLabel();
            this.cb_use_einvoice = new pComponents.pCheckBox();
            this.cb_Country = new pComponents.pMultiColumnCombo();
            this.label_country = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 273);
            this.pPanel1.Size = new System.Drawing.Size(354, 36);
            this.pPanel1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(154, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // cb_Partner_type
            // 
            this.cb_Partner_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cb_Partner_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_Partner_type.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cb_Partner_type.columnNames")));
            this.cb_Partner_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_Partner_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Partner_type.FormattingEnabled = true;
            this.cb_Partner_type.Location = new System.Drawing.Point(12, 33);
            this.cb_Partner_type.Name = "cb_Partner_type";
            this.cb_Partner_type.Size = new System.Drawing.Size(326, 23);
            this.cb_Partner_type.TabIndex = 0;
            // 
            // label_partner_type
            // 
            this.label_partner_type.Int1 = 0;
            this.label_partner_type.Location = new System.Drawing.Point(12, 13);
            this.label_partner_type.Name = "label_partner_type";
            this.label_partner_type.pText1 = "";
            this.label_partner_type.pText2 = "";
            this.label_partner_type.pText3 = "";
            this.label_partner_type.Size = new System.Drawing.Size(281, 17);
            this.label_partner_type.TabIndex = 98;
            this.label_partner_type.Text = "Partner type";
            this.label_partner_type.UseCompatibleTextRendering = true;
            // 
            // cb_Company
            // 
            this.cb_Company.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cb_Company.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_Company.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cb_Company.columnNames")));
            this.cb_Company.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_Company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Company.FormattingEnabled = true;
            this.cb_Company.Location = new System.Drawing.Point(12, 90);
            this.cb_Company.Name = "cb_Company";
            this.cb_Company.Size = new System.Drawing.Size(326, 23);
            this.cb_Company.TabIndex = 1;
            // 
            // label_company
            // 
            this.label_company.Int1 = 0;
            this.label_company.Location = new System.Drawing.Point(12, 70);
            this.label_company.Name = "label_company";
            this.label_company.pText1 = "";
            this.label_company.pText2 = "";
            this.label_company.pText3 = "";
            this.label_company.Size = new System.Drawing.Size(281, 17);
            this.label_company.TabIndex = 100;
            this.label_company.Text = "Company";
            this.label_company.UseCompatibleTextRendering = true;
            // 
            // tbEmail_address
            // 
            this.tbEmail_address.BackColor = System.Drawing.Color.White;
            this.tbEmail_address.DefaultValue = double.NaN;
            this.tbEmail_address.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbEmail_address.ForeColor = System.Drawing.Color.Black;
            this.tbEmail_address.Location = new System.Drawing.Point(12, 149);
            this.tbEmail_address.MaxLength = 255;
            this.tbEmail_address.Name = "tbEmail_address";
            this.tbEmail_address.pColor = System.Drawing.Color.White;
            this.tbEmail_address.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbEmail_address.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbEmail_address.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbEmail_address.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbEmail_address.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbEmail_address.pText1 = "";
            this.tbEmail_address.pText2 = "";
            this.tbEmail_address.pText3 = "";
            this.tbEmail_address.pType = TEditType.etText;
            this.tbEmail_address.Size = new System.Drawing.Size(326, 22);
            this.tbEmail_address.TabIndex = 2;
            this.tbEmail_address.Value = "";
            this.tbEmail_address.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // label_email
            // 
            this.label_email.Int1 = 0;
            this.label_email.Location = new System.Drawing.Point(12, 129);
            this.label_email.Name = "label_email";
            this.label_email.pText1 = "";
            this.label_email.pText2 = "";
            this.label_email.pText3 = "";
            this.label_email.Size = new System.Drawing.Size(187, 17);
            this.label_email.TabIndex = 108;
            this.label_email.Text = "E-mail address";
            this.label_email.UseCompatibleTextRendering = true;
            // 
            // tb_dds_No
            // 
            this.tb_dds_No.BackColor = System.Drawing.Color.White;
            this.tb_dds_No.DefaultValue = double.NaN;
            this.tb_dds_No.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tb_dds_No.ForeColor = System.Drawing.Color.Black;
            this.tb_dds_No.Location = new System.Drawing.Point(12, 204);
            this.tb_dds_No.MaxLength = 255;
            this.tb_dds_No.Name = "tb_dds_No";
            this.tb_dds_No.pColor = System.Drawing.Color.White;
            this.tb_dds_No.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb_dds_No.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tb_dds_No.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb_dds_No.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tb_dds_No.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb_dds_No.pText1 = "";
            this.tb_dds_No.pText2 = "";
            this.tb_dds_No.pText3 = "";
            this.tb_dds_No.pType = TEditType.etText;
            this.tb_dds_No.Size = new System.Drawing.Size(190, 22);
            this.tb_dds_No.TabIndex = 3;
            this.tb_dds_No.Value = "";
            // 
            // label_dds_No
            // 
            this.label_dds_No.Int1 = 0;
            this.label_dds_No.Location = new System.Drawing.Point(12, 184);
            this.label_dds_No.Name = "label_dds_No";
            this.label_dds_No.pText1 = "";
            this.label_dds_No.pText2 = "";
            this.label_dds_No.pText3 = "";
            this.label_dds_No.Size = new System.Drawing.Size(187, 17);
            this.label_dds_No.TabIndex = 110;
            this.label_dds_No.Text = "VAT No";
            this.label_dds_No.UseCompatibleTextRendering = true;
            // 
            // cb_use_einvoice
            // 
            this.cb_use_einvoice.Location = new System.Drawing.Point(12, 243);
            this.cb_use_einvoice.Name = "cb_use_einvoice";
            this.cb_use_einvoice.Size = new System.Drawing.Size(192, 20);
            this.cb_use_einvoice.TabIndex = 5;
            this.cb_use_einvoice.Text = "Use e-invoice";
            this.cb_use_einvoice.UseVisualStyleBackColor = true;
            // 
            // cb_Country
            // 
            this.cb_Country.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cb_Country.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_Country.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cb_Country.columnNames")));
            this.cb_Country.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Country.FormattingEnabled = true;
            this.cb_Country.Location = new System.Drawing.Point(208, 203);
            this.cb_Country.Name = "cb_Country";
            this.cb_Country.Size = new System.Drawing.Size(130, 23);
            this.cb_Country.TabIndex = 4;
            // 
            // label_country
            // 
            this.label_country.Int1 = 0;
            this.label_country.Location = new System.Drawing.Point(208, 183);
            this.label_country.Name = "label_country";
            this.label_country.pText1 = "";
            this.label_country.pText2 = "";
            this.label_country.pText3 = "";
            this.label_country.Size = new System.Drawing.Size(134, 17);
            this.label_country.TabIndex = 131;
            this.label_country.Text = "Country";
            this.label_country.UseCompatibleTextRendering = true;
            // 
            // dlgPartnerSimple_ExtraData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 309);
            this.ControlBox = true;
            this.Controls.Add(this.cb_Country);
            this.Controls.Add(this.label_country);
            this.Controls.Add(this.cb_use_einvoice);
            this.Controls.Add(this.tb_dds_No);
            this.Controls.Add(this.label_dds_No);
            this.Controls.Add(this.tbEmail_address);
            this.Controls.Add(this.label_email);
            this.Controls.Add(this.cb_Company);
            this.Controls.Add(this.label_company);
            this.Controls.Add(this.cb_Partner_type);
            this.Controls.Add(this.label_partner_type);
            this.Name = "dlgPartnerSimple_ExtraData";
            this.Text = "Partner";
            this.Load += new System.EventHandler(this.dlgPartners_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.label_partner_type, 0);
            this.Controls.SetChildIndex(this.cb_Partner_type, 0);
            this.Controls.SetChildIndex(this.label_company, 0);
            this.Controls.SetChildIndex(this.cb_Company, 0);
            this.Controls.SetChildIndex(this.label_email, 0);
            this.Controls.SetChildIndex(this.tbEmail_address, 0);
            this.Controls.SetChildIndex(this.label_dds_No, 0);
            this.Controls.SetChildIndex(this.tb_dds_No, 0);
            this.Controls.SetChildIndex(this.cb_use_einvoice, 0);
            this.Controls.SetChildIndex(this.label_country, 0);
            this.Controls.SetChildIndex(this.cb_Country, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pMultiColumnCombo cb_Partner_type;
        private pComponents.pLabel label_partner_type;
        private pComponents.pMultiColumnCombo cb_Company;
        private pComponents.pLabel label_company;
        public pComponents.pTextBox tbEmail_address;
        private pComponents.pLabel label_email;
        private pComponents.pTextBox tb_dds_No;
        private pComponents.pLabel label_dds_No;
        private pComponents.pCheckBox cb_use_einvoice;
        private pComponents.pMultiColumnCombo cb_Country;
        private pComponents.pLabel label_country;
    }
}
