using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using pComponents;

namespace ima
{
    partial class dlgLogin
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

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLogin));
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.edtUsername = new pComponents.pTextBox();
            this.edtPassword = new pComponents.pTextBox();
            this.btnIndex = new System.Windows.Forms.Button();
            this.OFD = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new pComponents.pTimer(this.components);
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnIndex);
            this.pPanel1.Location = new System.Drawing.Point(0, 69);
            this.pPanel1.Size = new System.Drawing.Size(413, 36);
            this.pPanel1.TabIndex = 4;
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnIndex, 0);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Wyjście";
            // 
            // btnHelp
            // 
            this.btnHelp.Size = new System.Drawing.Size(13, 26);
            this.btnHelp.TabIndex = 2;
            // 
            // pButton1
            // 
            this.pButton1.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(213, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "ZNL");
            this.imlGridMenu.Images.SetKeyName(1, "PRZ");
            this.imlGridMenu.Images.SetKeyName(2, "REL");
            this.imlGridMenu.Images.SetKeyName(3, "REP");
            this.imlGridMenu.Images.SetKeyName(4, "COL");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 14);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(90, 18);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Nazwa użytkownika";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 44);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(90, 18);
            this.pLabel2.TabIndex = 4;
            this.pLabel2.Text = "Podaj hasło";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // edtUsername
            // 
            this.edtUsername.BackColor = System.Drawing.Color.White;
            this.edtUsername.DefaultValue = double.NaN;
            this.edtUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtUsername.Location = new System.Drawing.Point(108, 11);
            this.edtUsername.Name = "edtUsername";
            this.edtUsername.pColor = System.Drawing.Color.White;
            this.edtUsername.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtUsername.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtUsername.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtUsername.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtUsername.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtUsername.pText1 = "";
            this.edtUsername.pText2 = "";
            this.edtUsername.pText3 = "";
            this.edtUsername.pType = TEditType.etText;
            this.edtUsername.Size = new System.Drawing.Size(292, 22);
            this.edtUsername.TabIndex = 1;
            this.edtUsername.Value = "";
            this.edtUsername.TextChanged += new System.EventHandler(this.edt_TextChanged);
            // 
            // edtPassword
            // 
            this.edtPassword.BackColor = System.Drawing.Color.White;
            this.edtPassword.DefaultValue = double.NaN;
            this.edtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtPassword.Location = new System.Drawing.Point(108, 41);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.PasswordChar = '.';
            this.edtPassword.pColor = System.Drawing.Color.White;
            this.edtPassword.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtPassword.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtPassword.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtPassword.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtPassword.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtPassword.pText1 = "";
            this.edtPassword.pText2 = "";
            this.edtPassword.pText3 = "";
            this.edtPassword.pType = TEditType.etText;
            this.edtPassword.Size = new System.Drawing.Size(292, 22);
            this.edtPassword.TabIndex = 2;
            this.edtPassword.Value = "";
            this.edtPassword.TextChanged += new System.EventHandler(this.edt_TextChanged);
            // 
            // btnIndex
            // 
            this.btnIndex.Location = new System.Drawing.Point(39, 5);
            this.btnIndex.Name = "btnIndex";
            this.btnIndex.Size = new System.Drawing.Size(166, 26);
            this.btnIndex.TabIndex = 9;
            this.btnIndex.Text = "ZAŁADUJ INDEKST";
            this.btnIndex.UseVisualStyleBackColor = true;
            this.btnIndex.Visible = false;
            this.btnIndex.Click += new System.EventHandler(this.btnIndex_Click);
            // 
            // OFD
            // 
            this.OFD.FileName = "index.dat";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dlgLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 105);
            this.ControlBox = true;
            this.Controls.Add(this.edtPassword);
            this.Controls.Add(this.edtUsername);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgLogin";
            this.Text = "Logowanie";
            this.Load += new System.EventHandler(this.dlgLogin_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.edtUsername, 0);
            this.Controls.SetChildIndex(this.edtPassword, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private pLabel pLabel1;
        private pLabel pLabel2;
        private pTextBox edtUsername;
        private pTextBox edtPassword;
        private System.Windows.Forms.Button btnIndex;
        private System.Windows.Forms.OpenFileDialog OFD;
        private pTimer timer1;

        #endregion
    }
}
