/*
 * Clicking the report-start button creates a dlgRepBankJL dialog, calls Setup, shows it modally,
 * then disposes it.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;


using MySql.Data.MySqlClient;

using Repository;

namespace ima {
  public partial class frmBankReports : Repository.frmChildBase {
    public frmBankReports() {
      InitializeComponent();
    }
    void ucReportStart_OnButtonClicked(object Sender) {
      dlgRepBankJL dlg = new dlgRepBankJL();
      dlg.Setup();
      dlg.ShowDialog();
      // A form shown with ShowDialog is not disposed when it closes, so it is released here.
      dlg.Dispose();
    }
  }
}
