using Utils;
using System;

namespace ima
{
	public partial class frmVATReport : Repository.frmChildBase
	{
		#region METHODS

		private void OpenDialog(object sender, System.EventArgs e)
		{
			// A value of -1 on either date control means no date was chosen; both must be set
			// before the dialog opens.
			if((c1c2c62ca7454e9dd27738471e42721fb.Value != -1) && (c8e23110ad15860902d75196b36132ee1.Value != -1)){
				dlgRepVATReport f = new dlgRepVATReport();
				// The dialog gets a copy so its changes never reach this form's data set.
				f.ds = c59347d08ff76e7f0b6010063baf561f8.dataSet.Copy();
				f.DBegin = this.c1c2c62ca7454e9dd27738471e42721fb.Value;
				f.DEnd = this.c8e23110ad15860902d75196b36132ee1.Value;
				f.Year = Convert.ToInt32(this.c6bc350dae65c4b61939383403e2c9926.Value);
				f.SQL = SqlSelectString();
				f.ShowDialog();
				// Runs after ShowDialog returns, because a modal form is not disposed on close.
				f.Dispose ();
			}else{
				Utils.gf.pMessage("You must select the range of dates you want to generate",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				this.c1c2c62ca7454e9dd27738471e42721fb.Focus();
			}
		}

		#endregion METHODS
	}
}
