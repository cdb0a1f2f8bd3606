namespace ima
{
    partial class dlgUserLoginIP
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
            this.lblIp = new pComponents.pLabel();
            this.txtIp = new pComponents.pIPAddressControl();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 63);
            this.pPanel1.Size = new System.Drawing.Size(379, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(169, 1);
            // 
            // lblIp
            // 
            this.lblIp.AutoSize = true;
            this.lblIp.Int1 = 0;
            this.lblIp.Location = new System.Drawing.Point(12, 9);
            this.lblIp.Name = "lblIp";
            this.lblIp.pText1 = "";
            this.lblIp.pText2 = "";
            this.lblIp.pText3 = "";
            this.lblIp.Size = new System.Drawing.Size(102, 19);
            this.lblIp.TabIndex = 4;
            this.lblIp.Text = "IP";
            this.lblIp.UseCompatibleTextRendering = true;
            // 
            // txtIp
            // 
            this.txtIp.AllowInternalTab = false;
            this.txtIp.AutoHeight = true;
            this.txtIp.BackColor = System.Drawing.SystemColors.Window;
            this.txtIp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtIp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIp.Location = new System.Drawing.Point(12, 31);
            this.txtIp.MinimumSize = new System.Drawing.Size(102, 22);
            this.txtIp.Name = "txtIp";
            this.txtIp.ReadOnly = false;
            this.txtIp.Size = new System.Drawing.Size(119, 22);
            this.txtIp.TabIndex = 0;
            this.txtIp.Text = "";
            // 
            // dlgUserLoginIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 99);
            this.ControlBox = true;
            this.Controls.Add(this.txtIp);
            this.Controls.Add(this.lblIp);
            this.Name = "dlgUserLoginIP";
            this.Text = "Login IP";
            this.Load += new System.EventHandler(this.dlgUserLoginIP_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblIp, 0);
            this.Controls.SetChildIndex(this.txtIp, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pComponents.pLabel lblIp;
        private pComponents.pIPAddressControl txtIp;
    }
}
