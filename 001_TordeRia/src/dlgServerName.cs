using System;
using System.Drawing;
using System.Windows.Forms;
using TordeRia.UtilClasses;

namespace TordeRia
{
    /// <summary>
    /// The server setting: the SQL Server name, which OK keeps in the registry (Functions.SetServerName)
    /// before the caller restarts the program. LicText is the licence text a caller takes on Retry; this
    /// dialog reads no licence and never answers Retry.
    /// </summary>
    public class dlgServerName : Repository.dlgBase
    {
        public pComponents.pTextBox edt;
        private pComponents.pLabel pLabel1;
        public string LicText = "";

        public dlgServerName()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Functions.SetServerName(edt.Text.Trim());
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.edt = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.SuspendLayout();
            this.pLabel1.Location = new Point(12, 15);
            this.pLabel1.Size = new Size(100, 20);
            this.pLabel1.Text = "Server";
            this.edt.Location = new Point(118, 12);
            this.edt.Size = new Size(262, 22);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(392, 86);
            this.Controls.Add(this.edt);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgServerName";
            this.Text = "Server";
            this.ResumeLayout(false);
        }
    }
}
