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
	/// Report preview of one vendor contract (tVendorContract) with its contacts, opened from
	/// frmVendorContracts and dlgVendorContract.
	/// </summary>
	public class dlgRepVendorContracts : Repository.dlgRepPreview
	{
		private Report report = null;
		private bool design = false;

		/// <summary>
		/// Reads the contract id and its contacts into the report. design (Ctrl held by the
		/// caller) opens the report designer behind the report password instead of the preview.
		/// Returns 0, or -1 when the data cannot be read.
		/// </summary>
		public int Setup(int id, bool design)
		{
			this.design = design;
			TDataSetStruct dsContract = DBUtils.GetDataSet("SELECT * FROM tVendorContract WHERE VendorContractID = ?id", new MySqlParameter[] { DBUtils.GetDBParamInt32("id", id) });
			TDataSetStruct dsContacts = DBUtils.GetDataSet(string.Format("SELECT c.VendorContractContactID, {0}, Department.Name AS Department, Category.Name AS Category, JobDescription.Name AS JobDescription"
			+ " FROM tVendorContractContact c"
			+ " LEFT JOIN tList AS Department ON c.DepartmentListID=Department.ListID"
			+ " LEFT JOIN tList AS Category ON c.CategoryListID=Category.ListID"
			+ " LEFT JOIN tList AS JobDescription ON c.JobDescriptionListID=JobDescription.ListID"
			+ " WHERE c.VendorContractID = ?id", Functions.EmployeeNameSQL("c", "", "Name")), new MySqlParameter[] { DBUtils.GetDBParamInt32("id", id) });
			if (dsContract.BasePackage.Result != 0 || dsContacts.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("dlgRepVendorContracts, Setup: " + dsContract.BasePackage.LogMessage + dsContacts.BasePackage.LogMessage);
				return -1;
			}
			if (dsContract.dataSet.Tables[0].Rows.Count > 0)
				ReportFileName = Functions.RemoveInvalidPathChars(dsContract.dataSet.Tables[0].Rows[0]["Number"].ToString());

			report = new Report();
			report.Load(Functions.ReportPath() + "VendorContract.frx");
			report.RegisterData(dsContract.dataSet, "Data_VendorContract");
			report.RegisterData(dsContacts.dataSet, "Data_VendorContractContacts");
			report.Preview = reppreview;
			Load += new EventHandler(dlgOnLoad);
			return 0;
		}

		private void dlgOnLoad(object sender, EventArgs e)
		{
			report.SetParameterValue("ShowPrinted", chbShowPrintedAtFromRepository.Checked);
			if (design)
			{
				dlgReportPassword pass = new dlgReportPassword();
				if (pass.ShowDialog() == DialogResult.OK)
					report.Design();
				pass.Dispose();
			}
			else
				report.Show();
		}
	}
}
