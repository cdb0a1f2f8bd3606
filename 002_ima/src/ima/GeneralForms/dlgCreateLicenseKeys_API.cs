using System;
using System.Drawing;
using System.Windows.Forms;

namespace ima.GeneralForms
{
    /// <summary>
    /// Asks for a new API key and its description; OK only when both are filled.
    /// </summary>
    public class dlgCreateLicenseKeys_API : Repository.dlgBase
    {
        private pComponents.pLabel lblName;
        public pComponents.pTextBox tbName;
        private pComponents.pLabel lblAPIKey;
        public pComponents.pTextBox tbAPIKey;

        public dlgCreateLicenseKeys_API()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbName.Text == "")
            {
                Utils.gf.pMessage("API Description ?", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbName.Focus();
            }
            else if (tbAPIKey.Text == "")
            {
                Utils.gf.pMessage("API Key ?", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbAPIKey.Focus();
            }
            else DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblName = new pComponents.pLabel();
            tbName = new pComponents.pTextBox();
            lblAPIKey = new pComponents.pLabel();
            tbAPIKey = new pComponents.pTextBox();
            pPanel1.SuspendLayout();
            SuspendLayout();
            pPanel1.Location = new Point(0, 120);
            pPanel1.Size = new Size(479, 36);
            btnOK.Click += new EventHandler(btnOK_Click);
            lblName.Location = new Point(12, 9);
            lblName.Size = new Size(324, 17);
            lblName.Text = "API Description :";
            tbName.Location = new Point(12, 29);
            tbName.Size = new Size(455, 22);
            tbName.TabIndex = 0;
            lblAPIKey.Location = new Point(12, 61);
            lblAPIKey.Size = new Size(324, 17);
            lblAPIKey.Text = "API Key :";
            tbAPIKey.Location = new Point(12, 81);
            tbAPIKey.Size = new Size(455, 22);
            tbAPIKey.TabIndex = 1;
            ClientSize = new Size(479, 156);
            ControlBox = true;
            Controls.Add(lblName);
            Controls.Add(tbName);
            Controls.Add(lblAPIKey);
            Controls.Add(tbAPIKey);
            Name = "dlgCreateLicenseKeys_API";
            Text = "API Key";
            pPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
