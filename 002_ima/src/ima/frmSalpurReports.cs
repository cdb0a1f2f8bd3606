/*
 * Child form whose single report button opens a modal report dialog and disposes it afterwards.
 */
using System.Windows.Forms;
using Repository;

namespace ima
{
	public partial class frmSalpurReports : Repository.frmChildBase
	{
        public frmSalpurReports()
        {
            InitializeComponent();
        }

        #region Form events
        private void ucRVAT_Pkatal_OnButtonClicked(object sender)
        {
            dlgRepVATList f = new dlgRepVATList();
            f.Setup();
            f.ShowDialog();
            // A closed modal dialog is not disposed automatically.
            f.Dispose();
        }
        #endregion
    }
}
