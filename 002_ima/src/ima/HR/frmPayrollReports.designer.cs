namespace ima.HR {
	partial class frmPayrollReports {
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayrollReports));
            this.ucRepterTaxes = new ucReportStart();
            this.ucRepterAnnualTaxes = new ucReportStart();
            this.ucRepPayrollSheet = new ucReportStart();
            this.ucRepPersonnalSheet = new ucReportStart();
            this.tkmMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucRepWorkRelContractSimple = new ucReportStart();
            this.ucRepRegistrationCertificate = new ucReportStart();
            this.ucEmployerCertificate = new ucReportStart();
            this.ucAdvanceTaxDeclaration = new ucReportStart();
            this.ucRepPersonalIncometaxDeclaration = new ucReportStart();
            this.ucRepFirst_marriageDiscount = new ucReportStart();
            this.ucRepExtraHolidaysDeclaration = new ucReportStart();
            this.ucRepFamilyDiscount = new ucReportStart();
            this.ucRepHolidaySummary = new ucReportStart();
            this.ucRepRentingProperty = new ucReportStart();
            this.ucRepPayrollSummaryYearly = new ucReportStart();
            this.ucRepPersonalDiscountDeclaration = new ucReportStart();
            this.ucRepStatisticalClassification = new ucReportStart();
            this.ucRepJobStatistics = new ucReportStart();
            this.ucRepPayrollBankTransfers = new ucReportStart();
            this.ucRepEmployerTaxCertificate = new ucReportStart();
            this.ucRepFamilyDiscountYearly = new ucReportStart();
            this.ucRepSimpleWR = new ucReportStart();
            this.ucRepFamilyDiscountFMYearly = new ucReportStart();
            this.ucRepUnemploymentCertificate = new ucReportStart();
            this.ucRepCourtOrderLiabilities = new ucReportStart();
            this.label1 = new System.Windows.Forms.Label();
            this.ucRepDataSheet = new ucReportStart();
            this.ucEmployerCertificateWR = new ucReportStart();
            this.ucRepPayrollBanAnalytics = new ucReportStart();
            this.ucRepRealDataSheet = new ucReportStart();
            this.ucRepPayrollSummary = new ucReportStart();
            this.ucRepEmployerTaxCertificate2 = new ucReportStart();
            this.ucRepFamilyDiscountYearlyMY = new ucReportStart();
            this.tkmMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "checkbox_checked.png");
            this.imlGridMenu.Images.SetKeyName(1, "checkbox_unchecked.png");
            this.imlGridMenu.Images.SetKeyName(2, "mail_group@24x24.png");
            this.imlGridMenu.Images.SetKeyName(3, "mail_group_p@24x24.png");
            this.imlGridMenu.Images.SetKeyName(4, "CATEGORYFORUM_16x16.png");
            // 
            // ucRepterTaxes
            // 
            this.ucRepterTaxes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepterTaxes.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepterTaxes.ButtonText = "";
            this.ucRepterTaxes.ButtonWidth = 400;
            this.ucRepterTaxes.LabelText = "";
            this.ucRepterTaxes.Location = new System.Drawing.Point(3, 3);
            this.ucRepterTaxes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepterTaxes.Name = "ucRepterTaxes";
            this.ucRepterTaxes.Size = new System.Drawing.Size(485, 42);
            this.ucRepterTaxes.TabIndex = 0;
            this.ucRepterTaxes.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepterTaxes_OnButtonClicked);
            // 
            // ucRepterAnnualTaxes
            // 
            this.ucRepterAnnualTaxes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepterAnnualTaxes.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepterAnnualTaxes.ButtonText = "";
            this.ucRepterAnnualTaxes.ButtonWidth = 400;
            this.ucRepterAnnualTaxes.LabelText = "";
            this.ucRepterAnnualTaxes.Location = new System.Drawing.Point(3, 54);
            this.ucRepterAnnualTaxes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepterAnnualTaxes.Name = "ucRepterAnnualTaxes";
            this.ucRepterAnnualTaxes.Size = new System.Drawing.Size(485, 42);
            this.ucRepterAnnualTaxes.TabIndex = 2;
            this.ucRepterAnnualTaxes.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepterAnnualTaxes_OnButtonClicked);
            // 
            // ucRepPayrollSheet
            // 
            this.ucRepPayrollSheet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepPayrollSheet.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepPayrollSheet.ButtonText = "";
            this.ucRepPayrollSheet.ButtonWidth = 400;
            this.ucRepPayrollSheet.LabelText = "";
            this.ucRepPayrollSheet.Location = new System.Drawing.Point(3, 105);
            this.ucRepPayrollSheet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepPayrollSheet.Name = "ucRepPayrollSheet";
            this.ucRepPayrollSheet.Size = new System.Drawing.Size(485, 42);
            this.ucRepPayrollSheet.TabIndex = 4;
            this.ucRepPayrollSheet.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepPayrollSheet_OnButtonClicked);
            // 
            // ucRepPersonnalSheet
            // 
            this.ucRepPersonnalSheet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepPersonnalSheet.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepPersonnalSheet.ButtonText = "";
            this.ucRepPersonnalSheet.ButtonWidth = 400;
            this.ucRepPersonnalSheet.LabelText = "";
            this.ucRepPersonnalSheet.Location = new System.Drawing.Point(3, 156);
            this.ucRepPersonnalSheet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepPersonnalSheet.Name = "ucRepPersonnalSheet";
            this.ucRepPersonnalSheet.Size = new System.Drawing.Size(485, 42);
            this.ucRepPersonnalSheet.TabIndex = 6;
            this.ucRepPersonnalSheet.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepPersonnalSheet_OnButtonClicked);
            // 
            // tkmMain
            // 
            this.tkmMain.AutoScroll = true;
            this.tkmMain.ColumnCount = 2;
            this.tkmMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tkmMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tkmMain.Controls.Add(this.ucRepterTaxes, 0, 0);
            this.tkmMain.Controls.Add(this.ucRepWorkRelContractSimple, 1, 0);
            this.tkmMain.Controls.Add(this.ucRepterAnnualTaxes, 0, 1);
            this.tkmMain.Controls.Add(this.ucRepRegistrationCertificate, 1, 1);
            this.tkmMain.Controls.Add(this.ucRepPayrollSheet, 0, 2);
            this.tkmMain.Controls.Add(this.ucEmployerCertificate, 1, 2);
            this.tkmMain.Controls.Add(this.ucRepPersonnalSheet, 0, 3);
            this.tkmMain.Controls.Add(this.ucAdvanceTaxDeclaration, 1, 3);
            this.tkmMain.Controls.Add(this.ucRepPersonalIncometaxDeclaration, 0, 4);
            this.tkmMain.Controls.Add(this.ucRepFirst_marriageDiscount, 1, 4);
            this.tkmMain.Controls.Add(this.ucRepExtraHolidaysDeclaration, 0, 5);
            this.tkmMain.Controls.Add(this.ucRepFamilyDiscount, 1, 5);
            this.tkmMain.Controls.Add(this.ucRepHolidaySummary, 0, 6);
            this.tkmMain.Controls.Add(this.ucRepRentingProperty, 1, 6);
            this.tkmMain.Controls.Add(this.ucRepPayrollSummaryYearly, 0, 7);
            this.tkmMain.Controls.Add(this.ucRepPersonalDiscountDeclaration, 1, 7);
            this.tkmMain.Controls.Add(this.ucRepStatisticalClassification, 0, 8);
            this.tkmMain.Controls.Add(this.ucRepJobStatistics, 1, 8);
            this.tkmMain.Controls.Add(this.ucRepPayrollBankTransfers, 0, 9);
            this.tkmMain.Controls.Add(this.ucRepEmployerTaxCertificate, 1, 9);
            this.tkmMain.Controls.Add(this.ucRepFamilyDiscountYearly, 0, 10);
            this.tkmMain.Controls.Add(this.ucRepSimpleWR, 1, 10);
            this.tkmMain.Controls.Add(this.ucRepFamilyDiscountFMYearly, 0, 11);
            this.tkmMain.Controls.Add(this.ucRepUnemploymentCertificate, 0, 15);
            this.tkmMain.Controls.Add(this.ucRepCourtOrderLiabilities, 0, 14);
            this.tkmMain.Controls.Add(this.label1, 0, 13);
            this.tkmMain.Controls.Add(this.ucRepDataSheet, 1, 15);
            this.tkmMain.Controls.Add(this.ucEmployerCertificateWR, 1, 14);
            this.tkmMain.Controls.Add(this.ucRepPayrollBanAnalytics, 0, 12);
            this.tkmMain.Controls.Add(this.ucRepRealDataSheet, 1, 12);
            this.tkmMain.Controls.Add(this.ucRepPayrollSummary, 1, 11);
            this.tkmMain.Controls.Add(this.ucRepEmployerTaxCertificate2, 0, 17);
            this.tkmMain.Controls.Add(this.ucRepFamilyDiscountYearlyMY, 1, 17);
            this.tkmMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tkmMain.Location = new System.Drawing.Point(6, 6);
            this.tkmMain.Name = "tkmMain";
            this.tkmMain.RowCount = 18;
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tkmMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tkmMain.Size = new System.Drawing.Size(1000, 763);
            this.tkmMain.TabIndex = 0;
            // 
            // ucRepWorkRelContractSimple
            // 
            this.ucRepWorkRelContractSimple.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepWorkRelContractSimple.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepWorkRelContractSimple.ButtonText = "";
            this.ucRepWorkRelContractSimple.ButtonWidth = 400;
            this.ucRepWorkRelContractSimple.LabelText = "";
            this.ucRepWorkRelContractSimple.Location = new System.Drawing.Point(494, 3);
            this.ucRepWorkRelContractSimple.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepWorkRelContractSimple.Name = "ucRepWorkRelContractSimple";
            this.ucRepWorkRelContractSimple.Size = new System.Drawing.Size(486, 42);
            this.ucRepWorkRelContractSimple.TabIndex = 1;
            this.ucRepWorkRelContractSimple.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepWorkRelContractSimple_OnButtonClicked);
            // 
            // ucRepRegistrationCertificate
            // 
            this.ucRepRegistrationCertificate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepRegistrationCertificate.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepRegistrationCertificate.ButtonText = "";
            this.ucRepRegistrationCertificate.ButtonWidth = 400;
            this.ucRepRegistrationCertificate.LabelText = "";
            this.ucRepRegistrationCertificate.Location = new System.Drawing.Point(494, 54);
            this.ucRepRegistrationCertificate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepRegistrationCertificate.Name = "ucRepRegistrationCertificate";
            this.ucRepRegistrationCertificate.Size = new System.Drawing.Size(486, 42);
            this.ucRepRegistrationCertificate.TabIndex = 3;
            this.ucRepRegistrationCertificate.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepRegistrationCertificate_OnButtonClicked);
            // 
            // ucEmployerCertificate
            // 
            this.ucEmployerCertificate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucEmployerCertificate.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucEmployerCertificate.ButtonText = "";
            this.ucEmployerCertificate.ButtonWidth = 400;
            this.ucEmployerCertificate.LabelText = "";
            this.ucEmployerCertificate.Location = new System.Drawing.Point(494, 105);
            this.ucEmployerCertificate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucEmployerCertificate.Name = "ucEmployerCertificate";
            this.ucEmployerCertificate.Size = new System.Drawing.Size(486, 42);
            this.ucEmployerCertificate.TabIndex = 5;
            this.ucEmployerCertificate.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucEmployerCertificate_OnButtonClicked);
            // 
            // ucAdvanceTaxDeclaration
            // 
            this.ucAdvanceTaxDeclaration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucAdvanceTaxDeclaration.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucAdvanceTaxDeclaration.ButtonText = "";
            this.ucAdvanceTaxDeclaration.ButtonWidth = 400;
            this.ucAdvanceTaxDeclaration.LabelText = "";
            this.ucAdvanceTaxDeclaration.Location = new System.Drawing.Point(494, 156);
            this.ucAdvanceTaxDeclaration.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucAdvanceTaxDeclaration.Name = "ucAdvanceTaxDeclaration";
            this.ucAdvanceTaxDeclaration.Size = new System.Drawing.Size(486, 42);
            this.ucAdvanceTaxDeclaration.TabIndex = 7;
            this.ucAdvanceTaxDeclaration.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucAdvanceTaxDeclaration_OnButtonClicked);
            // 
            // ucRepPersonalIncometaxDeclaration
            // 
            this.ucRepPersonalIncometaxDeclaration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepPersonalIncometaxDeclaration.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepPersonalIncometaxDeclaration.ButtonText = "";
            this.ucRepPersonalIncometaxDeclaration.ButtonWidth = 400;
            this.ucRepPersonalIncometaxDeclaration.LabelText = "";
            this.ucRepPersonalIncometaxDeclaration.Location = new System.Drawing.Point(3, 207);
            this.ucRepPersonalIncometaxDeclaration.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.ucRepPersonalIncometaxDeclaration.Name = "ucRepPersonalIncometaxDeclaration";
            this.ucRepPersonalIncometaxDeclaration.Size = new System.Drawing.Size(485, 42);
            this.ucRepPersonalIncometaxDeclaration.TabIndex = 8;
            this.ucRepPersonalIncometaxDeclaration.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepPersonalIncometaxDeclaration_OnButtonClicked);
            // 
            // ucRepFirst_marriageDiscount
            // 
            this.ucRepFirst_marriageDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepFirst_marriageDiscount.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepFirst_marriageDiscount.ButtonText = "";
            this.ucRepFirst_marriageDiscount.ButtonWidth = 400;
            this.ucRepFirst_marriageDiscount.LabelText = "";
            this.ucRepFirst_marriageDiscount.Location = new System.Drawing.Point(494, 207);
            this.ucRepFirst_marriageDiscount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.ucRepFirst_marriageDiscount.Name = "ucRepFirst_marriageDiscount";
            this.ucRepFirst_marriageDiscount.Size = new System.Drawing.Size(486, 42);
            this.ucRepFirst_marriageDiscount.TabIndex = 9;
            this.ucRepFirst_marriageDiscount.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepFirst_marriageDiscount_OnButtonClicked);
            // 
            // ucRepExtraHolidaysDeclaration
            // 
            this.ucRepExtraHolidaysDeclaration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepExtraHolidaysDeclaration.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepExtraHolidaysDeclaration.ButtonText = "";
            this.ucRepExtraHolidaysDeclaration.ButtonWidth = 400;
            this.ucRepExtraHolidaysDeclaration.LabelText = "";
            this.ucRepExtraHolidaysDeclaration.Location = new System.Drawing.Point(3, 259);
            this.ucRepExtraHolidaysDeclaration.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepExtraHolidaysDeclaration.Name = "ucRepExtraHolidaysDeclaration";
            this.ucRepExtraHolidaysDeclaration.Size = new System.Drawing.Size(485, 42);
            this.ucRepExtraHolidaysDeclaration.TabIndex = 10;
            this.ucRepExtraHolidaysDeclaration.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepExtraHolidaysDeclaration_OnButtonClicked);
            // 
            // ucRepFamilyDiscount
            // 
            this.ucRepFamilyDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepFamilyDiscount.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepFamilyDiscount.ButtonText = "";
            this.ucRepFamilyDiscount.ButtonWidth = 400;
            this.ucRepFamilyDiscount.LabelText = "";
            this.ucRepFamilyDiscount.Location = new System.Drawing.Point(494, 259);
            this.ucRepFamilyDiscount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepFamilyDiscount.Name = "ucRepFamilyDiscount";
            this.ucRepFamilyDiscount.Size = new System.Drawing.Size(486, 42);
            this.ucRepFamilyDiscount.TabIndex = 11;
            this.ucRepFamilyDiscount.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepFamilyDiscount_OnButtonClicked);
            // 
            // ucRepHolidaySummary
            // 
            this.ucRepHolidaySummary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepHolidaySummary.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepHolidaySummary.ButtonText = "";
            this.ucRepHolidaySummary.ButtonWidth = 400;
            this.ucRepHolidaySummary.LabelText = "";
            this.ucRepHolidaySummary.Location = new System.Drawing.Point(3, 310);
            this.ucRepHolidaySummary.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepHolidaySummary.Name = "ucRepHolidaySummary";
            this.ucRepHolidaySummary.Size = new System.Drawing.Size(485, 42);
            this.ucRepHolidaySummary.TabIndex = 12;
            this.ucRepHolidaySummary.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepHolidaySummary_OnButtonClicked);
            // 
            // ucRepRentingProperty
            // 
            this.ucRepRentingProperty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepRentingProperty.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepRentingProperty.ButtonText = "";
            this.ucRepRentingProperty.ButtonWidth = 400;
            this.ucRepRentingProperty.LabelText = "";
            this.ucRepRentingProperty.Location = new System.Drawing.Point(494, 310);
            this.ucRepRentingProperty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepRentingProperty.Name = "ucRepRentingProperty";
            this.ucRepRentingProperty.Size = new System.Drawing.Size(486, 42);
            this.ucRepRentingProperty.TabIndex = 13;
            this.ucRepRentingProperty.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepRentingProperty_OnButtonClicked);
            // 
            // ucRepPayrollSummaryYearly
            // 
            this.ucRepPayrollSummaryYearly.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepPayrollSummaryYearly.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepPayrollSummaryYearly.ButtonText = "";
            this.ucRepPayrollSummaryYearly.ButtonWidth = 400;
            this.ucRepPayrollSummaryYearly.LabelText = "";
            this.ucRepPayrollSummaryYearly.Location = new System.Drawing.Point(3, 361);
            this.ucRepPayrollSummaryYearly.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.ucRepPayrollSummaryYearly.Name = "ucRepPayrollSummaryYearly";
            this.ucRepPayrollSummaryYearly.Size = new System.Drawing.Size(485, 42);
            this.ucRepPayrollSummaryYearly.TabIndex = 15;
            this.ucRepPayrollSummaryYearly.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepPayrollSummaryYearly_OnButtonClicked);
            // 
            // ucRepPersonalDiscountDeclaration
            // 
            this.ucRepPersonalDiscountDeclaration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepPersonalDiscountDeclaration.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepPersonalDiscountDeclaration.ButtonText = "";
            this.ucRepPersonalDiscountDeclaration.ButtonWidth = 400;
            this.ucRepPersonalDiscountDeclaration.LabelText = "";
            this.ucRepPersonalDiscountDeclaration.Location = new System.Drawing.Point(494, 361);
            this.ucRepPersonalDiscountDeclaration.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepPersonalDiscountDeclaration.Name = "ucRepPersonalDiscountDeclaration";
            this.ucRepPersonalDiscountDeclaration.Size = new System.Drawing.Size(486, 42);
            this.ucRepPersonalDiscountDeclaration.TabIndex = 16;
            this.ucRepPersonalDiscountDeclaration.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepPersonalDiscountDeclaration_OnButtonClicked);
            // 
            // ucRepStatisticalClassification
            // 
            this.ucRepStatisticalClassification.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepStatisticalClassification.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepStatisticalClassification.ButtonText = "";
            this.ucRepStatisticalClassification.ButtonWidth = 400;
            this.ucRepStatisticalClassification.LabelText = "";
            this.ucRepStatisticalClassification.Location = new System.Drawing.Point(3, 414);
            this.ucRepStatisticalClassification.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepStatisticalClassification.Name = "ucRepStatisticalClassification";
            this.ucRepStatisticalClassification.Size = new System.Drawing.Size(485, 42);
            this.ucRepStatisticalClassification.TabIndex = 17;
            this.ucRepStatisticalClassification.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepStatisticalClassification_OnButtonClicked);
            // 
            // ucRepJobStatistics
            // 
            this.ucRepJobStatistics.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepJobStatistics.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepJobStatistics.ButtonText = "";
            this.ucRepJobStatistics.ButtonWidth = 400;
            this.ucRepJobStatistics.LabelText = "";
            this.ucRepJobStatistics.Location = new System.Drawing.Point(494, 414);
            this.ucRepJobStatistics.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.ucRepJobStatistics.Name = "ucRepJobStatistics";
            this.ucRepJobStatistics.Size = new System.Drawing.Size(486, 42);
            this.ucRepJobStatistics.TabIndex = 18;
            this.ucRepJobStatistics.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepJobStatistics_OnButtonClicked);
            // 
            // ucRepPayrollBankTransfers
            // 
            this.ucRepPayrollBankTransfers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepPayrollBankTransfers.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepPayrollBankTransfers.ButtonText = "";
            this.ucRepPayrollBankTransfers.ButtonWidth = 400;
            this.ucRepPayrollBankTransfers.LabelText = "";
            this.ucRepPayrollBankTransfers.Location = new System.Drawing.Point(3, 466);
            this.ucRepPayrollBankTransfers.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.ucRepPayrollBankTransfers.Name = "ucRepPayrollBankTransfers";
            this.ucRepPayrollBankTransfers.Size = new System.Drawing.Size(485, 42);
            this.ucRepPayrollBankTransfers.TabIndex = 19;
            this.ucRepPayrollBankTransfers.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepPayrollBankTransfers_OnButtonClicked);
            // 
            // ucRepEmployerTaxCertificate
            // 
            this.ucRepEmployerTaxCertificate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepEmployerTaxCertificate.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepEmployerTaxCertificate.ButtonText = "";
            this.ucRepEmployerTaxCertificate.ButtonWidth = 400;
            this.ucRepEmployerTaxCertificate.LabelText = "";
            this.ucRepEmployerTaxCertificate.Location = new System.Drawing.Point(494, 466);
            this.ucRepEmployerTaxCertificate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.ucRepEmployerTaxCertificate.Name = "ucRepEmployerTaxCertificate";
            this.ucRepEmployerTaxCertificate.Size = new System.Drawing.Size(486, 42);
            this.ucRepEmployerTaxCertificate.TabIndex = 20;
            this.ucRepEmployerTaxCertificate.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepEmployerTaxCertificate_OnButtonClicked);
            // 
            // ucRepFamilyDiscountYearly
            // 
            this.ucRepFamilyDiscountYearly.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepFamilyDiscountYearly.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepFamilyDiscountYearly.ButtonText = "";
            this.ucRepFamilyDiscountYearly.ButtonWidth = 400;
            this.ucRepFamilyDiscountYearly.LabelText = "";
            this.ucRepFamilyDiscountYearly.Location = new System.Drawing.Point(3, 521);
            this.ucRepFamilyDiscountYearly.Margin = new System.Windows.Forms.Padding(3, 3, 3, 14);
            this.ucRepFamilyDiscountYearly.Name = "ucRepFamilyDiscountYearly";
            this.ucRepFamilyDiscountYearly.Size = new System.Drawing.Size(485, 42);
            this.ucRepFamilyDiscountYearly.TabIndex = 25;
            this.ucRepFamilyDiscountYearly.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepFamilyDiscountYearly_OnButtonClicked);
            // 
            // ucRepSimpleWR
            // 
            this.ucRepSimpleWR.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepSimpleWR.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepSimpleWR.ButtonText = "";
            this.ucRepSimpleWR.ButtonWidth = 400;
            this.ucRepSimpleWR.LabelText = "";
            this.ucRepSimpleWR.Location = new System.Drawing.Point(494, 521);
            this.ucRepSimpleWR.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.ucRepSimpleWR.Name = "ucRepSimpleWR";
            this.ucRepSimpleWR.Size = new System.Drawing.Size(486, 42);
            this.ucRepSimpleWR.TabIndex = 25;
            this.ucRepSimpleWR.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepSimpleWR_OnButtonClicked);
            // 
            // ucRepFamilyDiscountFMYearly
            // 
            this.ucRepFamilyDiscountFMYearly.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepFamilyDiscountFMYearly.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepFamilyDiscountFMYearly.ButtonText = "";
            this.ucRepFamilyDiscountFMYearly.ButtonWidth = 400;
            this.ucRepFamilyDiscountFMYearly.LabelText = "";
            this.ucRepFamilyDiscountFMYearly.Location = new System.Drawing.Point(3, 580);
            this.ucRepFamilyDiscountFMYearly.Margin = new System.Windows.Forms.Padding(3, 3, 3, 14);
            this.ucRepFamilyDiscountFMYearly.Name = "ucRepFamilyDiscountFMYearly";
            this.ucRepFamilyDiscountFMYearly.Size = new System.Drawing.Size(485, 42);
            this.ucRepFamilyDiscountFMYearly.TabIndex = 25;
            this.ucRepFamilyDiscountFMYearly.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepFamilyDiscountFMYearly_OnButtonClicked);
            // 
            // ucRepUnemploymentCertificate
            // 
            this.ucRepUnemploymentCertificate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepUnemploymentCertificate.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepUnemploymentCertificate.ButtonText = "";
            this.ucRepUnemploymentCertificate.ButtonWidth = 400;
            this.ucRepUnemploymentCertificate.LabelText = "";
            this.ucRepUnemploymentCertificate.Location = new System.Drawing.Point(3, 785);
            this.ucRepUnemploymentCertificate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.ucRepUnemploymentCertificate.Name = "ucRepUnemploymentCertificate";
            this.ucRepUnemploymentCertificate.Size = new System.Drawing.Size(485, 42);
            this.ucRepUnemploymentCertificate.TabIndex = 23;
            this.ucRepUnemploymentCertificate.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepUnemploymentCertificate_OnButtonClicked);
            // 
            // ucRepCourtOrderLiabilities
            // 
            this.ucRepCourtOrderLiabilities.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepCourtOrderLiabilities.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepCourtOrderLiabilities.ButtonText = "";
            this.ucRepCourtOrderLiabilities.ButtonWidth = 400;
            this.ucRepCourtOrderLiabilities.LabelText = "";
            this.ucRepCourtOrderLiabilities.Location = new System.Drawing.Point(3, 734);
            this.ucRepCourtOrderLiabilities.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucRepCourtOrderLiabilities.Name = "ucRepCourtOrderLiabilities";
            this.ucRepCourtOrderLiabilities.Size = new System.Drawing.Size(485, 42);
            this.ucRepCourtOrderLiabilities.TabIndex = 21;
            this.ucRepCourtOrderLiabilities.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepCourtOrderLiabilities_OnButtonClicked);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 706);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "Подаване от работник";
            // 
            // ucRepDataSheet
            // 
            this.ucRepDataSheet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepDataSheet.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepDataSheet.ButtonText = "";
            this.ucRepDataSheet.ButtonWidth = 400;
            this.ucRepDataSheet.LabelText = "";
            this.ucRepDataSheet.Location = new System.Drawing.Point(494, 785);
            this.ucRepDataSheet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.ucRepDataSheet.Name = "ucRepDataSheet";
            this.ucRepDataSheet.Size = new System.Drawing.Size(486, 42);
            this.ucRepDataSheet.TabIndex = 24;
            this.ucRepDataSheet.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepDataSheet_OnButtonClicked);
            // 
            // ucEmployerCertificateWR
            // 
            this.ucEmployerCertificateWR.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucEmployerCertificateWR.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucEmployerCertificateWR.ButtonText = "";
            this.ucEmployerCertificateWR.ButtonWidth = 400;
            this.ucEmployerCertificateWR.LabelText = "";
            this.ucEmployerCertificateWR.Location = new System.Drawing.Point(494, 734);
            this.ucEmployerCertificateWR.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucEmployerCertificateWR.Name = "ucEmployerCertificateWR";
            this.ucEmployerCertificateWR.Size = new System.Drawing.Size(486, 42);
            this.ucEmployerCertificateWR.TabIndex = 22;
            this.ucEmployerCertificateWR.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucEmployerCertificateWR_OnButtonClicked);
            // 
            // ucRepPayrollBanAnalytics
            // 
            this.ucRepPayrollBanAnalytics.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepPayrollBanAnalytics.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepPayrollBanAnalytics.ButtonText = "";
            this.ucRepPayrollBanAnalytics.ButtonWidth = 400;
            this.ucRepPayrollBanAnalytics.LabelText = "";
            this.ucRepPayrollBanAnalytics.Location = new System.Drawing.Point(3, 639);
            this.ucRepPayrollBanAnalytics.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.ucRepPayrollBanAnalytics.Name = "ucRepPayrollBanAnalytics";
            this.ucRepPayrollBanAnalytics.Size = new System.Drawing.Size(485, 42);
            this.ucRepPayrollBanAnalytics.TabIndex = 16;
            this.ucRepPayrollBanAnalytics.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepPayrollBanAnalytics_OnButtonClicked);
            // 
            // ucRepRealDataSheet
            // 
            this.ucRepRealDataSheet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepRealDataSheet.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepRealDataSheet.ButtonText = "";
            this.ucRepRealDataSheet.ButtonWidth = 400;
            this.ucRepRealDataSheet.LabelText = "";
            this.ucRepRealDataSheet.Location = new System.Drawing.Point(494, 639);
            this.ucRepRealDataSheet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.ucRepRealDataSheet.Name = "ucRepRealDataSheet";
            this.ucRepRealDataSheet.Size = new System.Drawing.Size(486, 42);
            this.ucRepRealDataSheet.TabIndex = 24;
            this.ucRepRealDataSheet.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepRealDataSheet_OnButtonClicked);
            // 
            // ucRepPayrollSummary
            // 
            this.ucRepPayrollSummary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepPayrollSummary.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepPayrollSummary.ButtonText = "";
            this.ucRepPayrollSummary.ButtonWidth = 400;
            this.ucRepPayrollSummary.LabelText = "";
            this.ucRepPayrollSummary.Location = new System.Drawing.Point(494, 580);
            this.ucRepPayrollSummary.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.ucRepPayrollSummary.Name = "ucRepPayrollSummary";
            this.ucRepPayrollSummary.Size = new System.Drawing.Size(486, 42);
            this.ucRepPayrollSummary.TabIndex = 16;
            this.ucRepPayrollSummary.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepPayrollSummary_OnButtonClicked);
            // 
            // ucRepEmployerTaxCertificate2
            // 
            this.ucRepEmployerTaxCertificate2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepEmployerTaxCertificate2.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepEmployerTaxCertificate2.ButtonText = "";
            this.ucRepEmployerTaxCertificate2.ButtonWidth = 400;
            this.ucRepEmployerTaxCertificate2.LabelText = "";
            this.ucRepEmployerTaxCertificate2.Location = new System.Drawing.Point(3, 839);
            this.ucRepEmployerTaxCertificate2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.ucRepEmployerTaxCertificate2.Name = "ucRepEmployerTaxCertificate2";
            this.ucRepEmployerTaxCertificate2.Size = new System.Drawing.Size(485, 42);
            this.ucRepEmployerTaxCertificate2.TabIndex = 20;
            this.ucRepEmployerTaxCertificate2.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepEmployerTaxCertificate_OnButtonClicked);
            // 
            // ucRepFamilyDiscountYearlyMY
            // 
            this.ucRepFamilyDiscountYearlyMY.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucRepFamilyDiscountYearlyMY.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRepFamilyDiscountYearlyMY.ButtonText = "";
            this.ucRepFamilyDiscountYearlyMY.ButtonWidth = 400;
            this.ucRepFamilyDiscountYearlyMY.LabelText = "";
            this.ucRepFamilyDiscountYearlyMY.Location = new System.Drawing.Point(494, 839);
            this.ucRepFamilyDiscountYearlyMY.Margin = new System.Windows.Forms.Padding(3, 3, 3, 16);
            this.ucRepFamilyDiscountYearlyMY.Name = "ucRepFamilyDiscountYearlyMY";
            this.ucRepFamilyDiscountYearlyMY.Size = new System.Drawing.Size(486, 41);
            this.ucRepFamilyDiscountYearlyMY.TabIndex = 25;
            this.ucRepFamilyDiscountYearlyMY.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucRepFamilyDiscountYearlyMY_OnButtonClicked);
            // 
            // frmPayrollReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1012, 775);
            this.Controls.Add(this.tkmMain);
            this.Name = "frmPayrollReports";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Справки";
            this.tkmMain.ResumeLayout(false);
            this.tkmMain.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private ucReportStart ucRepterTaxes;
		private ucReportStart ucRepterAnnualTaxes;
		private ucReportStart ucRepPayrollSheet;
		private ucReportStart ucRepPersonnalSheet;
		private System.Windows.Forms.TableLayoutPanel tkmMain;
		private ucReportStart ucRepWorkRelContractSimple;
		private ucReportStart ucRepRegistrationCertificate;
		private ucReportStart ucRepStatisticalClassification;
		private ucReportStart ucAdvanceTaxDeclaration;
		private ucReportStart ucRepCourtOrderLiabilities;
		private ucReportStart ucRepFamilyDiscount;
		private ucReportStart ucRepRentingProperty;
		private ucReportStart ucRepPersonalDiscountDeclaration;
		private ucReportStart ucRepExtraHolidaysDeclaration;
		private ucReportStart ucEmployerCertificate;
		private ucReportStart ucRepHolidaySummary;
		private ucReportStart ucEmployerCertificateWR;
		private ucReportStart ucRepUnemploymentCertificate;
		private ucReportStart ucRepPayrollSummaryYearly;
		private ucReportStart ucRepDataSheet;
		private ucReportStart ucRepJobStatistics;
		private ucReportStart ucRepFirst_marriageDiscount;
		private ucReportStart ucRepPersonalIncometaxDeclaration;
		private System.Windows.Forms.Label label1;
		private ucReportStart ucRepPayrollBankTransfers;
		private ucReportStart ucRepEmployerTaxCertificate;
		private ucReportStart ucRepSimpleWR;
		private ucReportStart ucRepFamilyDiscountYearly;
		private ucReportStart ucRepFamilyDiscountFMYearly;
		private ucReportStart ucRepPayrollSummary;
		private ucReportStart ucRepPayrollBanAnalytics;
		private ucReportStart ucRepRealDataSheet;
		private ucReportStart ucRepEmployerTaxCertificate2;
		private ucReportStart ucRepFamilyDiscountYearlyMY;
    }
}
