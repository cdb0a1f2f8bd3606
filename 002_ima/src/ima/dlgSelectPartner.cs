using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Repository;

namespace ima
{
    /// <summary>
    /// Picks one partner from the list its caller hands over (dlgExemptFromInventory: a partner
    /// list by prt_PartnerID and prt_Name); after OK the caller reads cbxPartner and
    /// selectedPartnerName.
    /// </summary>
    public class dlgSelectPartner : dlgBase
    {
        public pComponents.pComboBox cbxPartner;
        private pComponents.pLabel lblPartner;
        public string selectedPartnerName = "";

        private System.ComponentModel.IContainer components = null;

        public dlgSelectPartner()
        {
            InitializeComponent();
        }

        public void Setup(DataSet partners)
        {
            Functions.FillCombo(cbxPartner, "prt_PartnerID", "prt_Name", partners, false, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbxPartner) < 1)
            {
                Utils.gf.pMessage("Please choose a partner.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxPartner.Focus();
                return;
            }
            selectedPartnerName = cbxPartner.Text;
            DialogResult = DialogResult.OK;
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
            this.lblPartner = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblPartner
            // 
            this.lblPartner.Location = new Point(12, 9);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new Size(292, 18);
            this.lblPartner.TabIndex = 1;
            this.lblPartner.Text = "Partner";
            // 
            // cbxPartner
            // 
            this.cbxPartner.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPartner.Location = new Point(12, 30);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.Size = new Size(396, 22);
            this.cbxPartner.TabIndex = 2;
            // 
            // dlgSelectPartner
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(419, 104);
            this.ControlBox = true;
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.cbxPartner);
            this.Name = "dlgSelectPartner";
            this.Text = "Partner";
            this.Controls.SetChildIndex(this.cbxPartner, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
