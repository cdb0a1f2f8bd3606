using System;
using System.Drawing;
using System.Windows.Forms;
using TordeRia.UtilClasses;
using Utils;

namespace TordeRia
{
    /// <summary>
    /// The main window: it opens the service-document dialog on a new service document.
    /// </summary>
    public class frmMain : Form
    {
        private pComponents.pButton btnServiceDocument;

        public frmMain()
        {
            this.btnServiceDocument = new pComponents.pButton();
            this.btnServiceDocument.Location = new Point(12, 12);
            this.btnServiceDocument.Size = new Size(220, 30);
            this.btnServiceDocument.Text = pLanguageClass.lngMain.TranslateOneValue("ServiceDocument");
            this.btnServiceDocument.Click += new EventHandler(this.btnServiceDocument_Click);
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.btnServiceDocument);
            this.Name = "frmMain";
            this.Text = "TordeRia - " + GlobalValues.SelectedCompanyName;
        }

        private void btnServiceDocument_Click(object sender, EventArgs e)
        {
            dlgServiceDocument dlg = new dlgServiceDocument();
            try
            {
                if (dlg.Setup(-1) == 0)
                    dlg.ShowDialog(this);
                else
                    Functions.ShowInsertError();
            }
            finally
            {
                dlg.Dispose();
            }
        }
    }
}
