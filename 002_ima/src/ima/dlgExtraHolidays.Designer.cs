namespace ima
{
    partial class dlgExtraHolidays
    {
        private pComponents.pTextBox txtExtraHoliday;
        private pComponents.pLabel lblExtraHoliday;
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
            this.txtExtraHoliday = new pComponents.pTextBox();
            this.lblExtraHoliday = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 65);
            this.pPanel1.Size = new System.Drawing.Size(507, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(297, 1);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtExtraHoliday
            // 
            this.txtExtraHoliday.BackColor = System.Drawing.Color.White;
            this.txtExtraHoliday.DefaultValue = double.NaN;
            this.txtExtraHoliday.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtExtraHoliday.Location = new System.Drawing.Point(12, 31);
            this.txtExtraHoliday.MaxLength = 255;
            this.txtExtraHoliday.Name = "txtExtraHoliday";
            this.txtExtraHoliday.pColor = System.Drawing.Color.White;
            this.txtExtraHoliday.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtExtraHoliday.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtExtraHoliday.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtExtraHoliday.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtExtraHoliday.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtExtraHoliday.pText1 = "";
            this.txtExtraHoliday.pText2 = "";
            this.txtExtraHoliday.pText3 = "";
            this.txtExtraHoliday.pType = TEditType.etText;
            this.txtExtraHoliday.Size = new System.Drawing.Size(484, 22);
            this.txtExtraHoliday.TabIndex = 18;
            this.txtExtraHoliday.Value = "";
            // 
            // lblExtraHoliday
            // 
            this.lblExtraHoliday.Int1 = 0;
            this.lblExtraHoliday.Location = new System.Drawing.Point(12, 11);
            this.lblExtraHoliday.Name = "lblExtraHoliday";
            this.lblExtraHoliday.pText1 = "";
            this.lblExtraHoliday.pText2 = "";
            this.lblExtraHoliday.pText3 = "";
            this.lblExtraHoliday.Size = new System.Drawing.Size(169, 17);
            this.lblExtraHoliday.TabIndex = 19;
            this.lblExtraHoliday.Text = "نام تعطیلی فوقالعاده";
            this.lblExtraHoliday.UseCompatibleTextRendering = true;
            // 
            // dlgExtraHolidays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 101);
            this.ControlBox = true;
            this.Controls.Add(this.txtExtraHoliday);
            this.Controls.Add(this.lblExtraHoliday);
            this.Name = "dlgExtraHolidays";
            this.Text = "تعطیلی فوقالعاده";
            this.Load += new System.EventHandler(this.dlgExtraHolidays_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblExtraHoliday, 0);
            this.Controls.SetChildIndex(this.txtExtraHoliday, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
