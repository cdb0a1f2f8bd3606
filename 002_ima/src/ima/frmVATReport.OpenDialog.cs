/*
 * Opens the report dialog when neither period date is -1, handing it a copy of the form's data,
 * the date range, a year and the SQL; otherwise it warns and returns focus to the start date.
 */
using Utils;
using System;

namespace ima
{
	public partial class frmVATReport : Repository.frmChildBase
	{
		#region METHODS

		private void OpenDialog(object sender, System.EventArgs e)
		{
			if((dtpPeriodStart.Value != -1) && (dtpEnd.Value != -1)){
				dlgRepVATReport f = new dlgRepVATReport();
				f.ds = c59347d08ff76e7f0b6010063baf561f8.dataSet.Copy();
				f.DBegin = this.dtpPeriodStart.Value;
				f.DEnd = this.dtpEnd.Value;
				f.Year = Convert.ToInt32(this.c6bc350dae65c4b61939383403e2c9926.Value);
				f.SQL = SqlSelectString();
				f.ShowDialog();
				f.Dispose ();
			}else{
				Utils.gf.pMessage("You must select the range of dates you want to generate",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				// Focus goes back to the start date so the range can be picked again.
				this.dtpPeriodStart.Focus();
			}
		}

		#endregion METHODS
	}
}
