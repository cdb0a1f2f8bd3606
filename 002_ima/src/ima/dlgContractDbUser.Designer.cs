namespace ima
{
    partial class dlgContractDbUser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(dlgContractDbUser));
            this.lblLogin = new pComponents.pLabel();
            this.txtLogin = new pComponents.pTextBox();
            this.txtPassword = new pComponents.pTextBox();
            this.lblPassword = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new global::System.Drawing.Point(0, 123);
            this.pPanel1.Size = new global::System.Drawing.Size(288, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new global::System.Drawing.Point(88, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // lblLogin
            // 
            this.lblLogin.Int1 = 0;
            this.lblLogin.Location = new global::System.Drawing.Point(12, 9);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.pText1 = "";
            this.lblLogin.pText2 = "";
            this.lblLogin.pText3 = "";
            this.lblLogin.Size = new global::System.Drawing.Size(160, 16);
            this.lblLogin.TabIndex = 120;
            this.lblLogin.Text = "Логин";
            this.lblLogin.UseCompatibleTextRendering = true;
            // 
            // txtLogin
            // 
            this.txtLogin.BackColor = global::System.Drawing.Color.White;
            this.txtLogin.DefaultValue = double.NaN;
            this.txtLogin.Font = new global::System.Drawing.Font("Tahoma", 9F);
            this.txtLogin.Location = new global::System.Drawing.Point(12, 28);
            this.txtLogin.MaxLength = 255;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.pAllowNegative = false;
            this.txtLogin.pColor = global::System.Drawing.Color.White;
            this.txtLogin.pFont = new global::System.Drawing.Font("Tahoma", 9F);
            this.txtLogin.pNegativeColor = global::System.Drawing.Color.MistyRose;
            this.txtLogin.pNegativeFont = new global::System.Drawing.Font("Tahoma", 9F);
            this.txtLogin.pReadOnlyColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtLogin.pReadOnlyFont = new global::System.Drawing.Font("Tahoma", 9F);
            this.txtLogin.pText1 = "";
            this.txtLogin.pText2 = "";
            this.txtLogin.pText3 = "";
            this.txtLogin.pType = global::TEditType.etText;
            this.txtLogin.Size = new global::System.Drawing.Size(263, 22);
            this.txtLogin.TabIndex = 0;
            this.txtLogin.Value = "";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = global::System.Drawing.Color.White;
            this.txtPassword.DefaultValue = double.NaN;
            this.txtPassword.Font = new global::System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.Location = new global::System.Drawing.Point(12, 85);
            this.txtPassword.MaxLength = 255;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.pAllowNegative = false;
            this.txtPassword.pColor = global::System.Drawing.Color.White;
            this.txtPassword.pFont = new global::System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.pNegativeColor = global::System.Drawing.Color.MistyRose;
            this.txtPassword.pNegativeFont = new global::System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.pReadOnlyColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPassword.pReadOnlyFont = new global::System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.pText1 = "";
            this.txtPassword.pText2 = "";
            this.txtPassword.pText3 = "";
            this.txtPassword.pType = global::TEditType.etText;
            this.txtPassword.Size = new global::System.Drawing.Size(263, 22);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.Value = "";
            // 
            // lblPassword
            // 
            this.lblPassword.Int1 = 0;
            this.lblPassword.Location = new global::System.Drawing.Point(12, 66);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.pText1 = "";
            this.lblPassword.pText2 = "";
            this.lblPassword.pText3 = "";
            this.lblPassword.Size = new global::System.Drawing.Size(160, 16);
            this.lblPassword.TabIndex = 120;
            this.lblPassword.Text = "Пароль";
            this.lblPassword.UseCompatibleTextRendering = true;
            // 
            // dlgContractDbUser
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(288, 159);
            this.ControlBox = true;
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.txtLogin);
            this.Name = "dlgContractDbUser";
            this.Text = "Пользователи базы данных";
            this.Load += new global::System.EventHandler(this.dlgContractDbUser_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtLogin, 0);
            this.Controls.SetChildIndex(this.lblLogin, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pComponents.pLabel lblLogin;
        private pComponents.pTextBox txtLogin;
        private pComponents.pTextBox txtPassword;
        private pComponents.pLabel lblPassword;
    }
}
