/*
 * Asks for a password and closes with OK when the typed text equals ima.Strings.REPORT_PASSWORD,
 * otherwise with Cancel, so the caller decides by reading DialogResult. The load handler focuses
 * the text box so typing can start at once.
 */
using System;
using System.Windows.Forms;

namespace ima
{
    public class dlgReportPassword : Repository.dlgBase
    {
        private pComponents.pTextBox pTextBox1;
        private System.ComponentModel.IContainer components = null;

        public dlgReportPassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so surrounding spaces count.
            if (this.pTextBox1.Text == ima.Strings.REPORT_PASSWORD)
                DialogResult = DialogResult.OK;
            else
                DialogResult = DialogResult.Cancel;
        }

        private void dlgReportPassword_Load(object sender, EventArgs e)
        {
            this.pTextBox1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReportPassword));
            this.pTextBox1 = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 43);
            this.pPanel1.Size = new System.Drawing.Size(296, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(86, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "OK");
            this.imlGridMenu.Images.SetKeyName(1, "Little_Phone");
            this.imlGridMenu.Images.SetKeyName(2, "Life_Belt_Blue");
            this.imlGridMenu.Images.SetKeyName(3, "park_surface");
            this.imlGridMenu.Images.SetKeyName(4, "Notepad");
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(12, 12);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(273, 22);
            this.pTextBox1.TabIndex = 1;
            this.pTextBox1.Value = "";
            // 
            // dlgReportPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(296, 79);
            this.Controls.Add(this.pTextBox1);
            this.Name = "dlgReportPassword";
            this.Text = "Password area";
            this.Load += new System.EventHandler(this.dlgReportPassword_Load);
            this.Controls.SetChildIndex(this.pTextBox1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
