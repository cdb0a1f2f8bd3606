using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FastReport;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
	/// <summary>
	/// Report preview of one maintenance contract (its Contracts row, where Contract.InsertNewContract
	/// puts it), opened from frmMaintenanceContract. OK keeps the contract; with DelRecOnExit set
	/// (a fresh copy) closing without OK deletes it.
	/// </summary>
	public class dlgRepMaintenanceContract : Repository.dlgRepPreview
	{
		public int recID = -1;

		private Keys ModifyKeys;

		public dlgRepMaintenanceContract()
		{
			btnOK.Click += new EventHandler(btnOK_Click);
		}

		/// <summary>
		/// Keeps the contract id; the report is read when the dialog loads. Holding only Ctrl
		/// (ModifyKeys) opens the report designer behind the report password. Returns 0, or -1 for
		/// the id -1 of a contract that could not be inserted.
		/// </summary>
		public int Setup(int id, Keys ModifyKeys, SysEnums.seContractType ContractType)
		{
			if (id == -1)
				return -1;
			recID = id;
			this.ModifyKeys = ModifyKeys;
			Load += new EventHandler(dlgOnLoad);
			return 0;
		}

		private void dlgOnLoad(object sender, EventArgs e)
		{
			TDataSetStruct dsData = DBUtils.GetDataSet("SELECT * FROM Contracts WHERE ContractID = ?id", new MySqlParameter[] { DBUtils.GetDBParamInt32("id", recID) });
			if (dsData.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("dlgRepMaintenanceContract: GetData: " + dsData.BasePackage.LogMessage);
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return;
			}

			Report frep = new Report();
			frep.Load(Functions.ReportPath() + "MaintenanceContract.frx");
			frep.RegisterData(dsData.dataSet, "Data_Contract");
			frep.SetParameterValue("ShowPrinted", chbShowPrintedAtFromRepository.Checked);
			frep.Preview = reppreview;

			if (ModifyKeys == Keys.Control)
			{
				dlgReportPassword pass = new dlgReportPassword();
				if (pass.ShowDialog() == DialogResult.OK)
					frep.Design();
				pass.Dispose();
			}
			else
				frep.Show();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			DelRecOnExit = false;
			DialogResult = DialogResult.OK;
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (DelRecOnExit)
				DBUtils.DeleteRecord("Contracts", "ContractID", recID, false, false, true);
			base.OnFormClosed(e);
		}
	}
}
