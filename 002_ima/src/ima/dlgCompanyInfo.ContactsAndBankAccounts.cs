using System;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgCompanyInfo
	{
		/// <summary>
		/// The left menu's button: opens the page of the menu label given as sender, as a click on the
		/// label does (LeftLabel_MouseDown).
		/// </summary>
		private void tsbRight_Click(object sender, EventArgs e)
		{
			LeftLabel_MouseDown(sender, e);
		}

		/// <summary>The company's contacts (tblCompanyContacts) into dgvContacts.</summary>
		private void FillContacts(int companyID)
		{
			TDataSetStruct dst = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Name, Telephone, Email, IsDefault FROM tblCompanyContacts WHERE CompanyID = @CompanyID",
				new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@CompanyID", companyID) });
			if (dst.BasePackage.Result == 0)
				dgvContacts.Setup(dst.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
			else
				FileUtils.WriteInLogIMA("\r\nFillContacts : \r\n" + dst.BasePackage.LogMessage);
		}

		/// <summary>The company's bank accounts (tblCompanyBankAccounts) into dgvBankAccounts.</summary>
		private void FillBankAccounts(int companyID)
		{
			TDataSetStruct dst = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, BankName, AccountNumber, BIC, IsDefault FROM tblCompanyBankAccounts WHERE CompanyID = @CompanyID",
				new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@CompanyID", companyID) });
			if (dst.BasePackage.Result == 0)
				dgvBankAccounts.Setup(dst.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
			else
				FileUtils.WriteInLogIMA("\r\nFillBankAccounts : \r\n" + dst.BasePackage.LogMessage);
		}
	}
}
