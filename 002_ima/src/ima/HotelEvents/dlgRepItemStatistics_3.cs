/*
 * Fills a report preview with item statistics for a chosen date range. Setup seeds the two date
 * pickers from stored global dates. The query button then runs the statistics query for that
 * range, loads the report template and passes it the data and two parameters taken from the radio
 * buttons and the check box.
 */
using System;
using System.Windows.Forms;
using FastReport;
using Utils;
using DatabaseUtils;
using ima;


namespace ima.HotelEvents
{
	public partial class dlgRepItemStatistics_3 : Repository.dlgRepPreview
	{
		public dlgRepItemStatistics_3()
		{
			InitializeComponent();
		}

		Report _Report = null;

		public void Setup()
		{
			dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
			// A value of -1 means no stored date, so the range falls back to January 1 of the
			// server year through the current server date.
			if (dtpBegin.Value == -1)
				dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
			if (dtpEnd.Value == -1)
				dtpEnd.Value = GV.gv.ServerDate.date_int;
		}
		private void pButton2_Click(object sender, EventArgs e)
		{
			dlgLoadDataMsg msg = new dlgLoadDataMsg();
			msg.prb.Visible = true;
			try
			{
				msg.Show();
				msg.Refresh();
				Definitions.TDataSetStruct dssIF = DBUtils.GetDataSet(Queries.GetItemStatistics_2(dtpBegin.Value, dtpEnd.Value));
				// A nonzero Result means the query failed; the finally block still disposes the
				// message window.
				if (dssIF.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA("Hiba az alábbi lekérdezésnél: " + dssIF.BasePackage.LogMessage);
					DialogResult d = gf.pMessage("Nem sikerült a lekérdezést lefuttatni!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
					return;
				}
				// An empty result ends silently, with no report and no message.
				if (dssIF.dataSet.Tables[0].Rows.Count == 0)
					return;

				FastReport.Report Rep = new FastReport.Report();
				Rep.Preview = reppreview;
				Rep.Load(Functions.ReportPath() + "rItemStatistics_3.frx");
				Rep.RegisterData(CompanyData.Current.dataSet, "ModuleList");
				Rep.RegisterData(dssIF.dataSet, "Main");
				if (rbWaitingDay.Checked)
					Rep.SetParameterValue("PkType", "Várakozási nap [nap]");
				else
					Rep.SetParameterValue("PkType", "Pontos várakozási idő [óra]");
				Rep.SetParameterValue("FreeAmount", chbIncludeFreeItem.Checked);
				msg.Close();
				_Report = Rep;
				// The equality holds only when Control alone is held; Control with Shift or Alt
				// takes the Show branch.
				if (ModifierKeys == Keys.Control)
				{
					dlgReportPassword dlg = new dlgReportPassword();
					DialogResult dres = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						Rep.Design();
					}
				}
				else
					Rep.Show();
			}
			finally
			{
				msg.Dispose();
			}
		}
	}
}
