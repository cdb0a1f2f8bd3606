using System;
using System.Drawing;
using System.Windows.Forms;

using Repository;

namespace ima
{
    /// <summary>
    /// Shows a text (an SQL text for support users, a service's answer) read-only in reSQL, which
    /// the caller fills before ShowDialog; opened by A.SupportSqlViewer and dlgPartnerSimple.
    /// </summary>
    public class dlgShowSQL : dlgBase
    {
        public RichTextBox reSQL;
        private System.ComponentModel.IContainer components = null;

        public dlgShowSQL()
        {
            InitializeComponent();
        }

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
            this.reSQL = new RichTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // reSQL
            // 
            this.reSQL.Dock = DockStyle.Fill;
            this.reSQL.Font = new Font("Courier New", 9F);
            this.reSQL.Name = "reSQL";
            this.reSQL.ReadOnly = true;
            this.reSQL.TabIndex = 1;
            this.reSQL.WordWrap = false;
            // 
            // dlgShowSQL
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = true;
            this.Controls.Add(this.reSQL);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgShowSQL";
            this.Text = "SQL";
            this.Controls.SetChildIndex(this.reSQL, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
