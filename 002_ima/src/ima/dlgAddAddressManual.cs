using System;
using System.Windows.Forms;
using pComponents;
using Repository;
using Utils;

namespace ima
{
    /// <summary>
    /// An address typed in by hand for a stop of a road plan: new (empty) or the stop's address to change; OK gives back the text (tbAddress).
    /// </summary>
    public class dlgAddAddressManual : dlgBase
    {
        private pLabel lblAddress;
        public pTextBox tbAddress;
        private System.ComponentModel.IContainer components = null;

        public dlgAddAddressManual()
        {
            InitializeComponent();
        }

        private void dlgAddAddressManual_Load(object sender, EventArgs e)
        {
            tbAddress.Focus();
        }

        // An address made only of spaces is refused and the dialog stays open.
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbAddress.Text.Trim() == "")
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Адрес не может быть пустым!"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbAddress.Focus();
                return;
            }
            tbAddress.Text = tbAddress.Text.Trim();
            this.DialogResult = DialogResult.OK;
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
            this.lblAddress = new pComponents.pLabel();
            this.tbAddress = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 12);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(420, 18);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Адрес";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(12, 34);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(420, 22);
            this.tbAddress.TabIndex = 1;
            // 
            // dlgAddAddressManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 110);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lblAddress);
            this.Name = "dlgAddAddressManual";
            this.Text = "Адрес";
            this.Load += new System.EventHandler(this.dlgAddAddressManual_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
