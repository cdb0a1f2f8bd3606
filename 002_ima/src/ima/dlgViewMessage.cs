using System.Drawing;
using System.Windows.Forms;

using Repository;

namespace ima
{
    /// <summary>
    /// Shows one message of the home screen's message list (frmHome), read-only: the text the
    /// list hands over with the message's id. Nothing is saved.
    /// </summary>
    public class dlgViewMessage : dlgBase
    {
        public pComponents.pTextBox tb;
        public int messageID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgViewMessage()
        {
            InitializeComponent();
        }

        public void Setup(int id, string text)
        {
            messageID = id;
            tb.Text = text;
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
            this.tb = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            // 
            // tb
            // 
            this.tb.Dock = DockStyle.Fill;
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.ReadOnly = true;
            this.tb.ScrollBars = ScrollBars.Vertical;
            this.tb.TabIndex = 1;
            // 
            // dlgViewMessage
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 300);
            this.ControlBox = true;
            this.Controls.Add(this.tb);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgViewMessage";
            this.Text = "Message";
            this.Controls.SetChildIndex(this.tb, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
