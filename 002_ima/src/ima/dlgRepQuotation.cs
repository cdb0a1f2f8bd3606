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
	/// Report preview of one quotation (quotation, with its quotation_detail lines), opened from
	/// frmQuotation and dlgRepQuotationDemand.
	/// </summary>
	public class dlgRepQuotation : Repository.dlgRepPreview
	{
		public int recID = -1;

		private Keys ModifyKeys;

		/// <summary>
		/// Keeps the quotation id (every caller passes IsPreview true); the report is read when the
		/// dialog loads. Holding only Ctrl (ModifyKeys) opens the report designer behind the report
		/// password. Always returns 0.
		/// </summary>
		public int Setup(int id, bool IsPreview, Keys ModifyKeys)
		{
			recID = id;
			this.ModifyKeys = ModifyKeys;
			Load += new EventHandler(dlgOnLoad);
			return 0;
		}

		private void dlgOnLoad(object sender, EventArgs e)
		{
			TDataSetStruct dsData = DBUtils.GetDataSet("SELECT * FROM quotation WHERE qo_id = ?id", new MySqlParameter[] { DBUtils.GetDBParamInt32("id", recID) });
			TDataSetStruct dsLines = DBUtils.GetDataSet("SELECT * FROM quotation_detail WHERE qo_id = ?id", new MySqlParameter[] { DBUtils.GetDBParamInt32("id", recID) });
			if (dsData.BasePackage.Result != 0 || dsLines.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("dlgRepQuotation: GetData: " + dsData.BasePackage.LogMessage + dsLines.BasePackage.LogMessage);
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return;
			}
			if (dsData.dataSet.Tables[0].Rows.Count > 0)
				ReportFileName = Functions.RemoveInvalidPathChars(dsData.dataSet.Tables[0].Rows[0]["qo_nr"].ToString());

			Report frep = new Report();
			frep.Load(Functions.ReportPath() + "Quotation.frx");
			frep.RegisterData(dsData.dataSet, "Data_Quotation");
			frep.RegisterData(dsLines.dataSet, "Data_QuotationLines");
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
	}
}
