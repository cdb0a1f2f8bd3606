using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using Utils;

namespace ima
{
	/// <summary>
	/// Report preview of the rows frmFinancialBalanceMonitoring shows (its dsData), with the date
	/// range and the chosen document kind as the header.
	/// </summary>
	public class dlgRepFinBalMonitoring : Repository.dlgRepPreview
	{
		private DataSet dsData;
		private int DateFrom = -1;
		private int DateTo = -1;
		private string Kind = "";

		/// <summary>
		/// Keeps the rows and filters; the report is built when the dialog loads.
		/// </summary>
		public void Setup(DataSet ds, int dateFrom, int dateTo, string kind)
		{
			dsData = ds;
			DateFrom = dateFrom;
			DateTo = dateTo;
			Kind = kind;
			Load += new EventHandler(dlgOnLoad);
		}

		private void dlgOnLoad(object sender, EventArgs e)
		{
			Report frep = new Report();
			frep.Load(Functions.ReportPath() + "FinancialBalanceMonitoring.frx");
			frep.RegisterData(dsData, "ds_rep");
			TextObject objTableName = (TextObject)frep.FindObject("txtTableName");
			if (objTableName != null) objTableName.Text = Kind + " " + gf.IntToDate(DateFrom).ToShortDateString() + " - " + gf.IntToDate(DateTo).ToShortDateString();
			frep.SetParameterValue("chbShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
			frep.Preview = reppreview;

			if (Control.ModifierKeys == Keys.Control)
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
