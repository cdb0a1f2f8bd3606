namespace ima
{
    partial class dlgScanFileName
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
            this.edt = new pComponents.pTextBox();
            this.lblExt = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 42);
            this.pPanel1.Size = new System.Drawing.Size(615, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(405, 1);
            // 
            // edt
            // 
            this.edt.BackColor = System.Drawing.Color.White;
            this.edt.DefaultValue = double.NaN;
            this.edt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edt.Location = new System.Drawing.Point(12, 12);
            this.edt.Name = "edt";
            this.edt.pColor = System.Drawing.Color.White;
            this.edt.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edt.pNegativeColor = System.Drawing.Color.Red;
            this.edt.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edt.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edt.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edt.pText1 = "";
            this.edt.pText2 = "";
            this.edt.pText3 = "";
            this.edt.pType = TEditType.etText;
            this.edt.Size = new System.Drawing.Size(539, 22);
            this.edt.TabIndex = 3;
            this.edt.Value = "";
            // 
            // lblExt
            // 
            this.lblExt.Int1 = 0;
            this.lblExt.Location = new System.Drawing.Point(557, 15);
            this.lblExt.Name = "lblExt";
            this.lblExt.pText1 = "";
            this.lblExt.pText2 = "";
            this.lblExt.pText3 = "";
            this.lblExt.Size = new System.Drawing.Size(48, 23);
            this.lblExt.TabIndex = 4;
            this.lblExt.Text = ".ext";
            this.lblExt.UseCompatibleTextRendering = true;
            // 
            // dlgScanFileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 78);
            this.ControlBox = true;
            this.Controls.Add(this.edt);
            this.Controls.Add(this.lblExt);
            this.Name = "dlgScanFileName";
            this.Text = "Имя файла";
            this.Load += new System.EventHandler(this.dlgScanFileName_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblExt, 0);
            this.Controls.SetChildIndex(this.edt, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public pComponents.pTextBox edt;
        public pComponents.pLabel lblExt;
    }
}
