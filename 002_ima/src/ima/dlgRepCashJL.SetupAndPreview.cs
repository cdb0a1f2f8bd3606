/*
 * Receives the report's datasets and display options through Setup, stores them in fields and
 * renders the report straight away. Rendering loads the rep_cashjl template, registers both
 * datasets, passes the stored options and checkbox states as parameters and writes the date range
 * into the template's caption. The chosen date range is kept in GV.gv, so the next Setup starts
 * from it. The datasets stay null until Setup runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Repository;
using Utils;
using pComponents;
using FastReport;
namespace ima {
	// Report print data object
	public partial class dlgRepCashJL: Repository.dlgRepPreview {
		//-------------
		#region Public/Private members
		//-------------

		private DataSet              DsData = null;
		private DataSet              DsStatistical = null;
		bool _ShowCurrency;
		bool _ShowAccumulated;
		bool _StatAmountsInCurrency;
		string _Filters;
		string _CashName;
		string _CurrCode;
		//-------------

		#endregion

		#region Methods

		// Constructor
		public dlgRepCashJL() {
			InitializeComponent();

			// Assign the same language settings used by the application
			grdMain.Language = pLanguageClass.lngMain;
		}

		public void Setup(DataSet DsData, DataSet DsStatistical, bool ShowCurrency,
			bool ShowAccumulated, bool StatAmountsInCurrency, string Filters, string CashName, string CurrCode) {
			//-------------

			this.DsData = DsData;
			this.DsStatistical = DsStatistical;
			_ShowCurrency = ShowCurrency;
			_ShowAccumulated = ShowAccumulated;
			// Dates are integer-coded and converted with gf.IntToDate when printed; these restore
			// the range last previewed.
			dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
			_Filters = Filters;
			_CashName = CashName;
			_CurrCode = CurrCode;
			_StatAmountsInCurrency = StatAmountsInCurrency;

			// CLICK en DISPLAY
			this.btnPreview_Click(null, null);
		}

		public void btnPreview_Click(object sender, EventArgs e) {
			//-------------

			dlgLoadDataMsg LoadForm = new dlgLoadDataMsg();
			try {
				LoadForm.Show();
				LoadForm.Refresh();

				// Saved here so the next Setup restores the same range.
				GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
				GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

				Report fastrep = new Report();
				fastrep.Preview = this.reppreview;
				fastrep.Load(Functions.ReportPath() + "rep_cashjl.frx");
				fastrep.RegisterData(DsData, "FechasFields");
				fastrep.RegisterData(DsStatistical, "Estadistical");
				fastrep.SetParameterValue("ShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
				fastrep.SetParameterValue("CurrencyRateExchange", chbCurrencyRateExchange.Checked);
				
				fastrep.SetParameterValue("ShowAccumulated", _ShowAccumulated);
				fastrep.SetParameterValue("ShowCurrency", _ShowCurrency);
				fastrep.SetParameterValue("Filters", _Filters);
				fastrep.SetParameterValue("CashName", _CashName);
				fastrep.SetParameterValue("CurrCode", _CurrCode);
				fastrep.SetParameterValue("StatAmountsInCurrency",_StatAmountsInCurrency);
				fastrep.SetParameterValue("UserHideGLA", GV.gv.UserData.User_HideGLA);

				// If the template has no such object, the date caption is left as designed.
				TextObject objFechas = (TextObject) fastrep.FindObject("txtFechas");
				if (objFechas != null) {
					objFechas.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();
				}

				// Closed before the report or designer appears; the finally block still disposes
				// it if an earlier step throws.
				LoadForm.Close();
						
				// Holding exactly Ctrl while previewing opens the template designer instead, but
				// only after the password dialog returns OK.
				if (Control.ModifierKeys == Keys.Control) {
					dlgReportPassword frmPassword = new dlgReportPassword();
					if (frmPassword.ShowDialog() == DialogResult.OK) {
						fastrep.Design();
					}
				} else {
					fastrep.Show();
				}
			}
			finally {
				LoadForm.Dispose();
			}

		}

		#endregion

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion	
	}
}
