/*
 * Builds a report menu in which each clickable tile opens its own report dialog. The designer part
 * creates the tiles and hooks each tile's OnButtonClicked event to one of the handlers here. Every
 * handler runs the same steps: it creates a new dialog, calls Setup, then calls Show. Most dialogs
 * take a parameterless Setup. Two dialog classes are opened by two tiles each, and the tiles
 * differ only in the bool passed to Setup. No state is shared between handlers or kept on the
 * form.
 */
namespace ima.HR {
	public partial class frmPayrollReports : Repository.frmChildBase {
		/// <summary>
		/// InitializeComponent creates and places the tiles and subscribes the handlers below, so
		/// no handler can fire before this call completes.
		/// </summary>
		public frmPayrollReports() {
			InitializeComponent();
		}

		/// <summary>
		/// Each click builds a fresh dialog instance and keeps no reference to it, so repeated
		/// clicks open separate dialogs. Setup is always called before Show, so the dialog is
		/// prepared before it appears. The sender argument is ignored.
		/// </summary>
		private void ucRepterTaxes_OnButtonClicked(object sender) {
			dlgRepPayrollTaxesToPay dlg = new dlgRepPayrollTaxesToPay();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepterAnnualTaxes_OnButtonClicked(object sender) {
			dlgRepPayrollTaxesToPayYear dlg = new dlgRepPayrollTaxesToPayYear();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepPayrollSheet_OnButtonClicked(object sender) {
			dlgRepPayrollSheet dlg = new dlgRepPayrollSheet();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepPersonnalSheet_OnButtonClicked(object sender) {
			dlgRepPersonalSheet dlg = new dlgRepPersonalSheet();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepWorkRelContractSimple_OnButtonClicked(object sender) {
			dlgRepSimpleWorkRelContract dlg = new dlgRepSimpleWorkRelContract();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepRegistrationCertificate_OnButtonClicked(object sender) {
			dlgRepRegistrationCertificate dlg = new dlgRepRegistrationCertificate();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepStatisticalClassification_OnButtonClicked(object sender) {
			dlgStatisticalClassification dlg = new dlgStatisticalClassification();
			dlg.Setup();
			dlg.Show();
		}

		private void ucAdvanceTaxDeclaration_OnButtonClicked(object sender) {
			dlgAdvanceTaxDeclaration dlg = new dlgAdvanceTaxDeclaration();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepFirst_marriageDiscount_OnButtonClicked(object sender) {
			dlgFirstMarriageDiscount dlg = new dlgFirstMarriageDiscount();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepCourtOrderLiabilities_OnButtonClicked(object sender) {
			dlgCourtOrderLiabilities dlg = new dlgCourtOrderLiabilities();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepFamilyDiscount_OnButtonClicked(object sender) {
			dlgRepFamilyDiscount dlg = new dlgRepFamilyDiscount();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepRentingProperty_OnButtonClicked(object sender) {
			dlgStatementRentingProperty dlg = new dlgStatementRentingProperty();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepPersonalIncometaxDeclaration_OnButtonClicked(object sender) {
			dlgPersonalIncometaxDeclaration dlg = new dlgPersonalIncometaxDeclaration();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepPersonalDiscountDeclaration_OnButtonClicked(object sender) {
			dlgPersonalDiscountDeclaration dlg = new dlgPersonalDiscountDeclaration();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepExtraHolidaysDeclaration_OnButtonClicked(object sender) {
			dlgExtraHolidaysDeclaration dlg = new dlgExtraHolidaysDeclaration();
			dlg.Setup();
			dlg.Show();
		}

		private void ucEmployerCertificate_OnButtonClicked(object sender) {
			dlgEmployerCertificate dlg = new dlgEmployerCertificate();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepHolidaySummary_OnButtonClicked(object sender) {
			dlgHolidaySummary dlg = new dlgHolidaySummary();
			dlg.Setup();
			dlg.Show();
		}

		private void ucEmployerCertificateWR_OnButtonClicked(object sender) {
			dlgEmployerCertificateWREnd dlg = new dlgEmployerCertificateWREnd();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepUnemploymentCertificate_OnButtonClicked(object sender) {
			dlgUnemploymentCertificate dlg = new dlgUnemploymentCertificate();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepPayrollSummaryYearly_OnButtonClicked(object sender) {
			dlgRepPayrollSummaryYearly dlg = new dlgRepPayrollSummaryYearly();
			dlg.Setup();
			dlg.Show();
		}

		/// <summary>
		/// This handler and the ucRepRealDataSheet handler below both open dlgRepDataSheet. The
		/// only difference is the Setup argument: false here, true there.
		/// </summary>
		private void ucRepDataSheet_OnButtonClicked(object sender) {
			dlgRepDataSheet dlg = new dlgRepDataSheet();
			dlg.Setup(false);
			dlg.Show();
		}

		private void ucRepRealDataSheet_OnButtonClicked(object sender) {
			dlgRepDataSheet dlg = new dlgRepDataSheet();
			dlg.Setup(true);
			dlg.Show();
		}

		private void ucRepJobStatistics_OnButtonClicked(object sender) {
			dlgJobStatisticsReport dlg = new dlgJobStatisticsReport();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepPayrollBankTransfers_OnButtonClicked(object sender) {
			dlgRepPayrollBankTransfersReport dlg = new dlgRepPayrollBankTransfersReport();
			dlg.Setup();
			dlg.Show();
		}

		/// <summary>
		/// The designer subscribes this handler to two tiles, ucRepEmployerTaxCertificate and
		/// ucRepEmployerTaxCertificate2. Either tile opens the same dlgEmployerTaxCertificate with
		/// the same Setup call.
		/// </summary>
		private void ucRepEmployerTaxCertificate_OnButtonClicked(object sender) {
			dlgEmployerTaxCertificate dlg = new dlgEmployerTaxCertificate();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepSimpleWR_OnButtonClicked(object sender) {
			dlgSimpleWRCertificate dlg = new dlgSimpleWRCertificate();
			dlg.Setup();
			dlg.Show();
		}

		/// <summary>
		/// This handler and the ucRepFamilyDiscountYearlyMY handler both open
		/// dlgRepFamilyDiscountYearly. Here Setup gets false; the other tile passes true.
		/// </summary>
		private void ucRepFamilyDiscountYearly_OnButtonClicked(object sender) {
			dlgRepFamilyDiscountYearly dlg = new dlgRepFamilyDiscountYearly();
			dlg.Setup(false);
			dlg.Show();
		}

		/// <summary>
		/// This opens a separate class, dlgRepFamilyDiscountFMYearly, whose Setup takes no
		/// argument, unlike dlgRepFamilyDiscountYearly.
		/// </summary>
		private void ucRepFamilyDiscountFMYearly_OnButtonClicked(object sender) {
			dlgRepFamilyDiscountFMYearly dlg = new dlgRepFamilyDiscountFMYearly();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepPayrollSummary_OnButtonClicked(object sender) {
			dlgRepPayrollSummary dlg = new dlgRepPayrollSummary();
			dlg.Setup();
			dlg.Show();
		}

		private void ucRepPayrollBanAnalytics_OnButtonClicked(object sender) {
			dlgRepPayrollBanAnalytics dlg = new dlgRepPayrollBanAnalytics();
			dlg.Setup();
			dlg.Show();
		}

		/// <summary>
		/// This is the true-argument counterpart of the ucRepFamilyDiscountYearly handler, using
		/// the same dialog class.
		/// </summary>
		private void ucRepFamilyDiscountYearlyMY_OnButtonClicked(object sender) {
			dlgRepFamilyDiscountYearly dlg = new dlgRepFamilyDiscountYearly();
			dlg.Setup(true);
			dlg.Show();
		}
	}
}
