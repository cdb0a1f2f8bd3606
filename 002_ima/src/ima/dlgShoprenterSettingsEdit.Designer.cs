using System.ComponentModel;
using System;
using System.Resources;

namespace ima
{
    partial class dlgShoprenterSettingsEdit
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

        /// <summary>
        ///  This method is required for Windows Forms designer support.
        ///  Do not change the method contents inside the source code editor. The Forms designer might
        ///  not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgShoprenterSettingsEdit));
            this.pLabel2 = new pComponents.pLabel();
            this.pEditName = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pApiPwd = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pApiUrl = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.pApiLogin = new pComponents.pTextBox();
            this.pMultiColumnCombo1 = new pComponents.pMultiColumnCombo();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 282);
            this.pPanel1.Size = new System.Drawing.Size(371, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            //
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(171, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.ico");
            this.imlGridMenu.Images.SetKeyName(1, "delete.ico");
            this.imlGridMenu.Images.SetKeyName(2, "edit.ico");
            this.imlGridMenu.Images.SetKeyName(3, "copy.ico");
            this.imlGridMenu.Images.SetKeyName(4, "preview.ico");
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 15);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(314, 15);
            this.pLabel2.TabIndex = 107;
            this.pLabel2.Text = "C_NAME";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pEditName
            // 
            this.pEditName.BackColor = System.Drawing.Color.White;
            this.pEditName.DefaultValue = double.NaN;
            this.pEditName.Font = new System.Drawing.Font("Arial", 9F);
            this.pEditName.ForeColor = System.Drawing.Color.Black;
            this.pEditName.Location = new System.Drawing.Point(12, 33);
            this.pEditName.MaxLength = 255;
            this.pEditName.Name = "pEditName";
            this.pEditName.pColor = System.Drawing.Color.White;
            this.pEditName.pFont = new System.Drawing.Font("Arial", 9F);
            this.pEditName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pEditName.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pEditName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pEditName.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pEditName.pText1 = "";
            this.pEditName.pText2 = "";
            this.pEditName.pText3 = "";
            this.pEditName.pType = TEditType.etText;
            this.pEditName.Size = new System.Drawing.Size(347, 22);
            this.pEditName.TabIndex = 0;
            this.pEditName.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 128);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(314, 15);
            this.pLabel3.TabIndex = 109;
            this.pLabel3.Text = "API_PWD";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pApiPwd
            // 
            this.pApiPwd.BackColor = System.Drawing.Color.White;
            this.pApiPwd.DefaultValue = double.NaN;
            this.pApiPwd.Font = new System.Drawing.Font("Arial", 9F);
            this.pApiPwd.ForeColor = System.Drawing.Color.Black;
            this.pApiPwd.Location = new System.Drawing.Point(12, 146);
            this.pApiPwd.MaxLength = 255;
            this.pApiPwd.Name = "pApiPwd";
            this.pApiPwd.pColor = System.Drawing.Color.White;
            this.pApiPwd.pFont = new System.Drawing.Font("Arial", 9F);
            this.pApiPwd.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pApiPwd.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pApiPwd.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pApiPwd.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pApiPwd.pText1 = "";
            this.pApiPwd.pText2 = "";
            this.pApiPwd.pText3 = "";
            this.pApiPwd.pType = TEditType.etText;
            this.pApiPwd.Size = new System.Drawing.Size(347, 22);
            this.pApiPwd.TabIndex = 2;
            this.pApiPwd.Value = "";
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 173);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(314, 15);
            this.pLabel4.TabIndex = 111;
            this.pLabel4.Text = "API_URL";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pApiUrl
            // 
            this.pApiUrl.BackColor = System.Drawing.Color.White;
            this.pApiUrl.DefaultValue = double.NaN;
            this.pApiUrl.Font = new System.Drawing.Font("Arial", 9F);
            this.pApiUrl.ForeColor = System.Drawing.Color.Black;
            this.pApiUrl.Location = new System.Drawing.Point(12, 191);
            this.pApiUrl.MaxLength = 255;
            this.pApiUrl.Name = "pApiUrl";
            this.pApiUrl.pColor = System.Drawing.Color.White;
            this.pApiUrl.pFont = new System.Drawing.Font("Arial", 9F);
            this.pApiUrl.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pApiUrl.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pApiUrl.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pApiUrl.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pApiUrl.pText1 = "";
            this.pApiUrl.pText2 = "";
            this.pApiUrl.pText3 = "";
            this.pApiUrl.pType = TEditType.etText;
            this.pApiUrl.Size = new System.Drawing.Size(347, 22);
            this.pApiUrl.TabIndex = 3;
            this.pApiUrl.Value = "";
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 81);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(314, 15);
            this.pLabel5.TabIndex = 113;
            this.pLabel5.Text = "Felhasználói név";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pApiLogin
            // 
            this.pApiLogin.BackColor = System.Drawing.Color.White;
            this.pApiLogin.DefaultValue = double.NaN;
            this.pApiLogin.Font = new System.Drawing.Font("Arial", 9F);
            this.pApiLogin.ForeColor = System.Drawing.Color.Black;
            this.pApiLogin.Location = new System.Drawing.Point(12, 99);
            this.pApiLogin.MaxLength = 255;
            this.pApiLogin.Name = "pApiLogin";
            this.pApiLogin.pColor = System.Drawing.Color.White;
            this.pApiLogin.pFont = new System.Drawing.Font("Arial", 9F);
            this.pApiLogin.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pApiLogin.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pApiLogin.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pApiLogin.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pApiLogin.pText1 = "";
            this.pApiLogin.pText2 = "";
            this.pApiLogin.pText3 = "";
            this.pApiLogin.pType = TEditType.etText;
            this.pApiLogin.Size = new System.Drawing.Size(347, 22);
            this.pApiLogin.TabIndex = 1;
            this.pApiLogin.Value = "";
            // 
            // pMultiColumnCombo1
            // 
            this.pMultiColumnCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo1.columnNames")));
            this.pMultiColumnCombo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo1.FormattingEnabled = true;
            this.pMultiColumnCombo1.Location = new System.Drawing.Point(12, 243);
            this.pMultiColumnCombo1.Name = "pMultiColumnCombo1";
            this.pMultiColumnCombo1.Size = new System.Drawing.Size(347, 23);
            this.pMultiColumnCombo1.TabIndex = 4;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 227);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(192, 14);
            this.pLabel1.TabIndex = 115;
            this.pLabel1.Text = "Csoport";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgShoprenterSettingsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 318);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pMultiColumnCombo1);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pApiLogin);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pApiUrl);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pApiPwd);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pEditName);
            this.Name = "dlgShoprenterSettingsEdit";
            this.Text = "Shoprenter egyedi beállítások – Szerkesztés";
            this.Controls.SetChildIndex(this.pEditName, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pApiPwd, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pApiUrl, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pApiLogin, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.pMultiColumnCombo1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox pEditName;
        private pComponents.pLabel pLabel3;
        private pComponents.pTextBox pApiPwd;
        private pComponents.pLabel pLabel4;
        private pComponents.pTextBox pApiUrl;
        private pComponents.pLabel pLabel5;
        private pComponents.pTextBox pApiLogin;
        private pComponents.pMultiColumnCombo pMultiColumnCombo1;
        private pComponents.pLabel pLabel1;
    }
}
