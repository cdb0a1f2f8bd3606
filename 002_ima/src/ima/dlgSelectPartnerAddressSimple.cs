using System.Drawing;
using System.Windows.Forms;

using Repository;

namespace ima
{
    /// <summary>
    /// Picks one of a partner's addresses (dlgSelectExpSalesInvTarget, when a text names the
    /// partner's address): grd lists the partner's addresses (Contact.PartnerAddressDataSet) and
    /// its current row is the address chosen.
    /// </summary>
    public class dlgSelectPartnerAddressSimple : dlgBase
    {
        public pComponents.pDBGridViewSpecial_Ima2 grd;

        private System.ComponentModel.IContainer components = null;

        public dlgSelectPartnerAddressSimple()
        {
            InitializeComponent();
            grd.Language = Utils.pLanguageClass.lngMain;
        }

        public void Setup(int partnerID)
        {
            grd.Setup(Contact.PartnerAddressDataSet(partnerID, true), "idaddresses", GV.gv.UserData.HeadersMultiline);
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
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Dock = DockStyle.Fill;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.GridSettings = this.grs;
            this.grd.ReadOnly = true;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.TabIndex = 1;
            // 
            // dlgSelectPartnerAddressSimple
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 320);
            this.ControlBox = true;
            this.Controls.Add(this.grd);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "dlgSelectPartnerAddressSimple";
            this.Text = "Addresses";
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
