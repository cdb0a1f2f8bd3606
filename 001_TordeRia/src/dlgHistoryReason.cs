using System;
using System.Drawing;
using System.Windows.Forms;

namespace TordeRia
{
    /// <summary>
    /// Asks for the reason of a change before History writes it; OK only once something is typed in tb.
    /// </summary>
    public class dlgHistoryReason : Repository.dlgBase
    {
        public pComponents.pTextBox tb;

        public dlgHistoryReason()
        {
            this.tb = new pComponents.pTextBox();
            this.tb.Location = new Point(12, 12);
            this.tb.Size = new Size(454, 22);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(478, 83);
            this.Controls.Add(this.tb);
            this.Name = "dlgHistoryReason";
            this.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Reason");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tb.Text != "")
                DialogResult = DialogResult.OK;
        }
    }
}
