using System;
using System.Windows.Forms;
using pComponents;
using Repository;
using Utils;

namespace ima
{
    /// <summary>
    /// Corrects the address of a road plan stop that the map service could not find: it opens on the address as the plan holds it, and OK gives back the corrected text (pTextBox1).
    /// </summary>
    public class dlgCorrectAddress : dlgBase
    {
        private pLabel lblAddress;
        public pTextBox pTextBox1;
        private System.ComponentModel.IContainer components = null;

        public dlgCorrectAddress()
        {
            InitializeComponent();
        }

        private void dlgCorrectAddress_Load(object sender, EventArgs e)
        {
            pTextBox1.Focus();
        }

        // An address made only of spaces is refused and the dialog stays open.
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (pTextBox1.Text.Trim() == "")
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Адрес не может быть пустым!"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pTextBox1.Focus();
                return;
            }
            pTextBox1.Text = pTextBox1.Text.Trim();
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
            this.pTextBox1 = new pComponents.pTextBox();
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
            // pTextBox1
            // 
            this.pTextBox1.Location = new System.Drawing.Point(12, 34);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.Size = new System.Drawing.Size(420, 22);
            this.pTextBox1.TabIndex = 1;
            // 
            // dlgCorrectAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 110);
            this.Controls.Add(this.pTextBox1);
            this.Controls.Add(this.lblAddress);
            this.Name = "dlgCorrectAddress";
            this.Text = "Исправление адреса";
            this.Load += new System.EventHandler(this.dlgCorrectAddress_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
