using System;
using Repository;

namespace VeltaRia
{
    /// <summary>
    /// Shown at start when adminsystemeinstellungen.UpDateStart says that a database update is
    /// running (since UpdateStart). OK: the user states that no update runs any more, and the
    /// program goes on; Cancel: the program stops.
    /// </summary>
    public class dlgInUpdate : dlgBase
    {
        private pComponents.pLabel lblInfo;
        public string UpdateStart = "";

        public dlgInUpdate()
        {
            InitializeComponent();
        }

        private void dlgInUpdate_Load(object sender, EventArgs e)
        {
            lblInfo.Text = "Die Datenbank wird seit " + UpdateStart + " aktualisiert." +
                           "\nMit OK wird die Aktualisierung als beendet vermerkt und das Programm gestartet.";
        }

        private void InitializeComponent()
        {
            this.lblInfo = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(13, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(398, 60);
            this.lblInfo.TabIndex = 1;
            // 
            // dlgInUpdate
            // 
            this.ClientSize = new System.Drawing.Size(424, 124);
            this.Controls.Add(this.lblInfo);
            this.Name = "dlgInUpdate";
            this.Text = "Aktualisierung läuft";
            this.Load += new System.EventHandler(this.dlgInUpdate_Load);
            this.Controls.SetChildIndex(this.lblInfo, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
