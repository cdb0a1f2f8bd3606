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
	/// Report of one charge request (ChargeAsks), opened from dlgChargeAsk's print buttons
	/// through PrintReports.PrintChargeAskInvoice.
	/// </summary>
	public class dlgRepChargeAsk : Repository.dlgRepPreview
	{
		private Report report = null;
		private bool isPreview = true;

		/// <summary>
		/// Reads the charge request into the report. With isPreview the dialog shows it, else it
		/// prints it. Returns 0, or -1 when the data cannot be read.
		/// </summary>
		public int Setup(int ChargeAskID, bool isPreview)
		{
			this.isPreview = isPreview;
			TDataSetStruct dsChargeAsk = DBUtils.GetDataSet("SELECT * FROM ChargeAsks WHERE ChargeAskID = ?id", new MySqlParameter[] { DBUtils.GetDBParamInt32("id", ChargeAskID) });
			if (dsChargeAsk.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("dlgRepChargeAsk, Setup: " + dsChargeAsk.BasePackage.LogMessage);
				return -1;
			}
			ReportFileName = "ChargeAsk_" + ChargeAskID.ToString();

			report = new Report();
			report.Load(Functions.ReportPath() + "ChargeAsk.frx");
			report.RegisterData(dsChargeAsk.dataSet, "Data_ChargeAsk");
			report.Preview = reppreview;
			Load += new EventHandler(dlgOnLoad);
			return 0;
		}

		private void dlgOnLoad(object sender, EventArgs e)
		{
			report.SetParameterValue("ShowPrinted", chbShowPrintedAtFromRepository.Checked);
			if (isPreview)
				report.Show();
			else
				report.Print();
		}
	}
}
