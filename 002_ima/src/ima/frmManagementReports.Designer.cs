namespace ima
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;
    
    public class frmManagementReports : Repository.frmChildBase
    {
        private IContainer components;
        private ucReportStart ucEmplAmounts;
        private ucReportStart ucCreditLineByPartner;
        private ucReportStart ucBankAccountBalance;
        private ucReportStart ucContactOffice;
        private ucReportStart ucVatYearFromJournal;
        private ucReportStart ucVatListFromJournal;
        private ucReportStart ucTaxSocial;
        private ucReportStart ucTax;
        private ucReportStart ucCloseJL;
        private ucReportStart ucOpenJL;
        private ucReportStart ucMixedJL;
        private ucReportStart ucVatYear;
        private ucReportStart ucVATList;
        private ucReportStart ucGLAAmounts;
        private ucReportStart ucQuickExcerpt;
        private ucReportStart ucGlaLines;
        private ucReportStart ucResultsByWorkNumber;
        private ucReportStart ucVatTypeDiffPurchase;
        private ucReportStart ucVatTypeDiffSales;
        private ucReportStart ucAccountCombination;
        private ucReportStart ucSalesBalComm;
        private ucReportStart ucEqualizationPurchase;
        private ucReportStart ucEqualizationSales;
        private ucReportStart ucWorkNumberBilling;
        private ucReportStart ucTaxIndustry;
        
        public frmManagementReports()
        {
            this.InitializeComponent();
        }
        
        private void ucEmplAmounts_OnButtonClicked(object sender)
        {
            ima.dlgRepEmplAmounts dlg;
            dlg = new ima.dlgRepEmplAmounts();
            dlg.Setup(System.Windows.Forms.Control.ModifierKeys);
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucCreditLineByPartner_OnButtonClicked(object sender)
        {
            ima.dlgRepCreditLineByPartner dlg;
            dlg = new ima.dlgRepCreditLineByPartner();
            dlg.Setup(System.Windows.Forms.Control.ModifierKeys);
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucBankAccountBalance_OnButtonClicked(object sender)
        {
            ima.dlgrepBankAccountBalance dlg;
            dlg = new ima.dlgrepBankAccountBalance();
            dlg.Setup(System.Windows.Forms.Control.ModifierKeys);
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void frmManagementReports_Load(object sender, System.EventArgs e)
        {
            this.ucContactOffice.lblExplain.Visible = true;
        }
        
        private void ucContactOffice_OnButtonClicked(object sender)
        {
            EmailFunctions.StartOutlookEmailDialog(global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3220874)), gc.IMAOfficeEmail);
        }
        
        private void ucGlaLines_OnButtonClicked(object sender)
        {
            ima.dlgReportGlaLines dlg;
            dlg = new ima.dlgReportGlaLines();
            dlg.Setup();
            dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucQuickExcerpt_OnButtonClicked(object sender)
        {
            ima.dlgRepQuickExcerpt dlg;
            dlg = new ima.dlgRepQuickExcerpt();
            dlg.Setup();
            dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucGLAAmounts_OnButtonClicked(object sender)
        {
            ima.dlgRepGLAAmounts dlg;
            dlg = new ima.dlgRepGLAAmounts();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucVATList_OnButtonClicked(object sender)
        {
            ima.dlgRepVATList dlg;
            dlg = new ima.dlgRepVATList();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucVatListFromJournal_OnButtonClicked(object sender)
        {
            ima.dlgRepVatListFromJournal dlg;
            dlg = new ima.dlgRepVatListFromJournal();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucVatYear_OnButtonClicked(object sender)
        {
            ima.dlgRepVatYear dlg;
            dlg = new ima.dlgRepVatYear();
            dlg.Setup();
            dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucVatYearFromJournal_OnButtonClicked(object sender)
        {
            ima.dlgRepVatYearFromJournal dlg;
            dlg = new ima.dlgRepVatYearFromJournal();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucMixedJL_OnButtonClicked(object sender)
        {
            ima.dlgRepMixedJL dlg;
            dlg = new ima.dlgRepMixedJL();
            dlg.Setup();
            dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucOpenJL_OnButtonClicked(object sender)
        {
            ima.dlgRepOpenJL dlg;
            dlg = new ima.dlgRepOpenJL();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucCloseJL_OnButtonClicked(object sender)
        {
            ima.dlgRepCloseJL dlg;
            dlg = new ima.dlgRepCloseJL();
            dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucTax_OnButtonClicked(object sender)
        {
            ima.dlgRepTax dlg;
            dlg = new ima.dlgRepTax();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucTaxSocial_OnButtonClicked(object sender)
        {
            ima.dlgRepTaxSocial dlg;
            dlg = new ima.dlgRepTaxSocial();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucEqualizationSales_OnButtonClicked(object sender)
        {
            ima.dlgRepEqualizationSales dlg;
            dlg = new ima.dlgRepEqualizationSales();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucEqualizationPurchase_OnButtonClicked(object sender)
        {
            ima.dlgRepEqualizationPurchase dlg;
            dlg = new ima.dlgRepEqualizationPurchase();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucSalesBalComm_OnButtonClicked(object sender)
        {
            ima.dlgRepSalesBalComm dlg;
            dlg = new ima.dlgRepSalesBalComm();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucAccountCombination_OnButtonClicked(object sender)
        {
            ima.dlgRepAccountCombination dlg;
            dlg = new ima.dlgRepAccountCombination();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucTaxIndustry_OnButtonClicked(object sender)
        {
            ima.dlgRepTaxIndustry dlg;
            dlg = new ima.dlgRepTaxIndustry();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucWorkNumberBilling_OnButtonClicked(object sender)
        {
            ima.dlgRepWorkNumberBilling dlg;
            dlg = new ima.dlgRepWorkNumberBilling();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucVatTypeDiffSales_OnButtonClicked(object sender)
        {
            ima.Financial.GeneralLedger.VAT.dlgRepVatTypeDiff_Sales dlg;
            dlg = new Financial.GeneralLedger.VAT.dlgRepVatTypeDiff_Sales();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucVatTypeDiffPurchase_OnButtonClicked(object sender)
        {
            ima.Financial.GeneralLedger.VAT.dlgRepVatTypeDiff_Purchase dlg;
            dlg = new Financial.GeneralLedger.VAT.dlgRepVatTypeDiff_Purchase();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        private void ucResultsByWorkNumber_OnButtonClicked(object sender)
        {
            ima.Financial.GeneralLedger.dlgRepResultsByWorkNumber dlg;
            dlg = new Financial.GeneralLedger.dlgRepResultsByWorkNumber();
            dlg.Setup();
            System.Windows.Forms.DialogResult result;
            result = dlg.ShowDialog();
            dlg.Dispose();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (((disposing == true) 
                        && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagementReports));
            this.ucEmplAmounts = new ima.ucReportStart();
            this.ucCreditLineByPartner = new ima.ucReportStart();
            this.ucBankAccountBalance = new ima.ucReportStart();
            this.ucContactOffice = new ima.ucReportStart();
            this.ucVatYearFromJournal = new ima.ucReportStart();
            this.ucVatListFromJournal = new ima.ucReportStart();
            this.ucTaxSocial = new ima.ucReportStart();
            this.ucTax = new ima.ucReportStart();
            this.ucCloseJL = new ima.ucReportStart();
            this.ucOpenJL = new ima.ucReportStart();
            this.ucMixedJL = new ima.ucReportStart();
            this.ucVatYear = new ima.ucReportStart();
            this.ucVATList = new ima.ucReportStart();
            this.ucGLAAmounts = new ima.ucReportStart();
            this.ucQuickExcerpt = new ima.ucReportStart();
            this.ucGlaLines = new ima.ucReportStart();
            this.ucResultsByWorkNumber = new ima.ucReportStart();
            this.ucVatTypeDiffPurchase = new ima.ucReportStart();
            this.ucVatTypeDiffSales = new ima.ucReportStart();
            this.ucAccountCombination = new ima.ucReportStart();
            this.ucSalesBalComm = new ima.ucReportStart();
            this.ucEqualizationPurchase = new ima.ucReportStart();
            this.ucEqualizationSales = new ima.ucReportStart();
            this.ucWorkNumberBilling = new ima.ucReportStart();
            this.ucTaxIndustry = new ima.ucReportStart();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // ucEmplAmounts
            // 
            this.ucEmplAmounts.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucEmplAmounts.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3175558);
            this.ucEmplAmounts.ButtonWidth = 400;
            this.ucEmplAmounts.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3175558);
            this.ucEmplAmounts.Location = new System.Drawing.Point(12, 54);
            this.ucEmplAmounts.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(359474);
            this.ucEmplAmounts.Size = new System.Drawing.Size(429, 30);
            this.ucEmplAmounts.TabIndex = 6;
            this.ucEmplAmounts.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucEmplAmounts_OnButtonClicked);
            // 
            // ucCreditLineByPartner
            // 
            this.ucCreditLineByPartner.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucCreditLineByPartner.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3073974);
            this.ucCreditLineByPartner.ButtonWidth = 400;
            this.ucCreditLineByPartner.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3073974);
            this.ucCreditLineByPartner.Location = new System.Drawing.Point(12, 92);
            this.ucCreditLineByPartner.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3220909);
            this.ucCreditLineByPartner.Size = new System.Drawing.Size(429, 30);
            this.ucCreditLineByPartner.TabIndex = 6;
            this.ucCreditLineByPartner.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucCreditLineByPartner_OnButtonClicked);
            // 
            // ucBankAccountBalance
            // 
            this.ucBankAccountBalance.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucBankAccountBalance.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3068151);
            this.ucBankAccountBalance.ButtonWidth = 400;
            this.ucBankAccountBalance.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3068151);
            this.ucBankAccountBalance.Location = new System.Drawing.Point(12, 130);
            this.ucBankAccountBalance.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(250841);
            this.ucBankAccountBalance.Size = new System.Drawing.Size(429, 30);
            this.ucBankAccountBalance.TabIndex = 7;
            this.ucBankAccountBalance.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucBankAccountBalance_OnButtonClicked);
            // 
            // ucContactOffice
            // 
            this.ucContactOffice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucContactOffice.ButtonForeColor = System.Drawing.Color.OrangeRed;
            this.ucContactOffice.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3220874);
            this.ucContactOffice.ButtonWidth = 400;
            this.ucContactOffice.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3220954);
            this.ucContactOffice.Location = new System.Drawing.Point(12, 16);
            this.ucContactOffice.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(359313);
            this.ucContactOffice.Size = new System.Drawing.Size(429, 30);
            this.ucContactOffice.TabIndex = 8;
            this.ucContactOffice.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucContactOffice_OnButtonClicked);
            // 
            // ucVatYearFromJournal
            // 
            this.ucVatYearFromJournal.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucVatYearFromJournal.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777672);
            this.ucVatYearFromJournal.ButtonWidth = 360;
            this.ucVatYearFromJournal.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(799877);
            this.ucVatYearFromJournal.Location = new System.Drawing.Point(12, 396);
            this.ucVatYearFromJournal.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129584);
            this.ucVatYearFromJournal.Size = new System.Drawing.Size(429, 30);
            this.ucVatYearFromJournal.TabIndex = 33;
            this.ucVatYearFromJournal.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucVatYearFromJournal_OnButtonClicked);
            // 
            // ucVatListFromJournal
            // 
            this.ucVatListFromJournal.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucVatListFromJournal.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(768930);
            this.ucVatListFromJournal.ButtonWidth = 360;
            this.ucVatListFromJournal.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(768930);
            this.ucVatListFromJournal.Location = new System.Drawing.Point(12, 320);
            this.ucVatListFromJournal.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129553);
            this.ucVatListFromJournal.Size = new System.Drawing.Size(429, 30);
            this.ucVatListFromJournal.TabIndex = 32;
            this.ucVatListFromJournal.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucVatListFromJournal_OnButtonClicked);
            // 
            // ucTaxSocial
            // 
            this.ucTaxSocial.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucTaxSocial.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1057600);
            this.ucTaxSocial.ButtonWidth = 360;
            this.ucTaxSocial.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucTaxSocial.Location = new System.Drawing.Point(449, 92);
            this.ucTaxSocial.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129155);
            this.ucTaxSocial.Size = new System.Drawing.Size(472, 30);
            this.ucTaxSocial.TabIndex = 31;
            this.ucTaxSocial.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucTaxSocial_OnButtonClicked);
            // 
            // ucTax
            // 
            this.ucTax.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucTax.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1053711);
            this.ucTax.ButtonWidth = 360;
            this.ucTax.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucTax.Location = new System.Drawing.Point(449, 54);
            this.ucTax.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129186);
            this.ucTax.Size = new System.Drawing.Size(472, 30);
            this.ucTax.TabIndex = 30;
            this.ucTax.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucTax_OnButtonClicked);
            // 
            // ucCloseJL
            // 
            this.ucCloseJL.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucCloseJL.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucCloseJL.ButtonWidth = 360;
            this.ucCloseJL.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucCloseJL.Location = new System.Drawing.Point(449, 16);
            this.ucCloseJL.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129215);
            this.ucCloseJL.Size = new System.Drawing.Size(472, 30);
            this.ucCloseJL.TabIndex = 29;
            this.ucCloseJL.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucCloseJL_OnButtonClicked);
            // 
            // ucOpenJL
            // 
            this.ucOpenJL.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucOpenJL.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1021789);
            this.ucOpenJL.ButtonWidth = 360;
            this.ucOpenJL.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1021789);
            this.ucOpenJL.Location = new System.Drawing.Point(12, 472);
            this.ucOpenJL.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129244);
            this.ucOpenJL.Size = new System.Drawing.Size(429, 30);
            this.ucOpenJL.TabIndex = 28;
            this.ucOpenJL.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucOpenJL_OnButtonClicked);
            // 
            // ucMixedJL
            // 
            this.ucMixedJL.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucMixedJL.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1017687);
            this.ucMixedJL.ButtonWidth = 360;
            this.ucMixedJL.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1017687);
            this.ucMixedJL.Location = new System.Drawing.Point(12, 434);
            this.ucMixedJL.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(359503);
            this.ucMixedJL.Size = new System.Drawing.Size(429, 30);
            this.ucMixedJL.TabIndex = 27;
            this.ucMixedJL.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucMixedJL_OnButtonClicked);
            // 
            // ucVatYear
            // 
            this.ucVatYear.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucVatYear.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(799877);
            this.ucVatYear.ButtonWidth = 360;
            this.ucVatYear.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(799877);
            this.ucVatYear.Location = new System.Drawing.Point(12, 358);
            this.ucVatYear.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(799908);
            this.ucVatYear.Size = new System.Drawing.Size(429, 30);
            this.ucVatYear.TabIndex = 26;
            this.ucVatYear.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucVatYear_OnButtonClicked);
            // 
            // ucVATList
            // 
            this.ucVATList.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucVATList.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1079427);
            this.ucVATList.ButtonWidth = 360;
            this.ucVATList.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1079427);
            this.ucVATList.Location = new System.Drawing.Point(12, 282);
            this.ucVATList.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(359445);
            this.ucVATList.Size = new System.Drawing.Size(429, 30);
            this.ucVATList.TabIndex = 25;
            this.ucVATList.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucVATList_OnButtonClicked);
            // 
            // ucGLAAmounts
            // 
            this.ucGLAAmounts.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucGLAAmounts.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1032018);
            this.ucGLAAmounts.ButtonWidth = 360;
            this.ucGLAAmounts.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129273);
            this.ucGLAAmounts.Location = new System.Drawing.Point(12, 244);
            this.ucGLAAmounts.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129124);
            this.ucGLAAmounts.Size = new System.Drawing.Size(429, 30);
            this.ucGLAAmounts.TabIndex = 24;
            this.ucGLAAmounts.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucGLAAmounts_OnButtonClicked);
            // 
            // ucQuickExcerpt
            // 
            this.ucQuickExcerpt.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucQuickExcerpt.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1051832);
            this.ucQuickExcerpt.ButtonWidth = 360;
            this.ucQuickExcerpt.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129330);
            this.ucQuickExcerpt.Location = new System.Drawing.Point(12, 206);
            this.ucQuickExcerpt.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129093);
            this.ucQuickExcerpt.Size = new System.Drawing.Size(429, 30);
            this.ucQuickExcerpt.TabIndex = 23;
            this.ucQuickExcerpt.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucQuickExcerpt_OnButtonClicked);
            // 
            // ucGlaLines
            // 
            this.ucGlaLines.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucGlaLines.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(903603);
            this.ucGlaLines.ButtonWidth = 360;
            this.ucGlaLines.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129411);
            this.ucGlaLines.Location = new System.Drawing.Point(12, 168);
            this.ucGlaLines.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129062);
            this.ucGlaLines.Size = new System.Drawing.Size(429, 30);
            this.ucGlaLines.TabIndex = 22;
            this.ucGlaLines.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucGlaLines_OnButtonClicked);
            // 
            // ucResultsByWorkNumber
            // 
            this.ucResultsByWorkNumber.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucResultsByWorkNumber.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(482826);
            this.ucResultsByWorkNumber.ButtonWidth = 360;
            this.ucResultsByWorkNumber.LabelText = "";
            this.ucResultsByWorkNumber.Location = new System.Drawing.Point(449, 434);
            this.ucResultsByWorkNumber.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129677);
            this.ucResultsByWorkNumber.Size = new System.Drawing.Size(472, 30);
            this.ucResultsByWorkNumber.TabIndex = 42;
            this.ucResultsByWorkNumber.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucResultsByWorkNumber_OnButtonClicked);
            // 
            // ucVatTypeDiffPurchase
            // 
            this.ucVatTypeDiffPurchase.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucVatTypeDiffPurchase.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(771175);
            this.ucVatTypeDiffPurchase.ButtonWidth = 360;
            this.ucVatTypeDiffPurchase.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucVatTypeDiffPurchase.Location = new System.Drawing.Point(449, 396);
            this.ucVatTypeDiffPurchase.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129615);
            this.ucVatTypeDiffPurchase.Size = new System.Drawing.Size(472, 30);
            this.ucVatTypeDiffPurchase.TabIndex = 41;
            this.ucVatTypeDiffPurchase.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucVatTypeDiffPurchase_OnButtonClicked);
            // 
            // ucVatTypeDiffSales
            // 
            this.ucVatTypeDiffSales.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucVatTypeDiffSales.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(776642);
            this.ucVatTypeDiffSales.ButtonWidth = 360;
            this.ucVatTypeDiffSales.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucVatTypeDiffSales.Location = new System.Drawing.Point(449, 358);
            this.ucVatTypeDiffSales.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129646);
            this.ucVatTypeDiffSales.Size = new System.Drawing.Size(472, 30);
            this.ucVatTypeDiffSales.TabIndex = 40;
            this.ucVatTypeDiffSales.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucVatTypeDiffSales_OnButtonClicked);
            // 
            // ucAccountCombination
            // 
            this.ucAccountCombination.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucAccountCombination.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(455393);
            this.ucAccountCombination.ButtonWidth = 360;
            this.ucAccountCombination.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(502442);
            this.ucAccountCombination.Location = new System.Drawing.Point(449, 244);
            this.ucAccountCombination.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129522);
            this.ucAccountCombination.Size = new System.Drawing.Size(472, 30);
            this.ucAccountCombination.TabIndex = 39;
            this.ucAccountCombination.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucAccountCombination_OnButtonClicked);
            // 
            // ucSalesBalComm
            // 
            this.ucSalesBalComm.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucSalesBalComm.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(502442);
            this.ucSalesBalComm.ButtonWidth = 360;
            this.ucSalesBalComm.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(502442);
            this.ucSalesBalComm.Location = new System.Drawing.Point(449, 206);
            this.ucSalesBalComm.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129495);
            this.ucSalesBalComm.Size = new System.Drawing.Size(472, 30);
            this.ucSalesBalComm.TabIndex = 37;
            this.ucSalesBalComm.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucSalesBalComm_OnButtonClicked);
            // 
            // ucEqualizationPurchase
            // 
            this.ucEqualizationPurchase.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucEqualizationPurchase.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(464428);
            this.ucEqualizationPurchase.ButtonWidth = 360;
            this.ucEqualizationPurchase.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucEqualizationPurchase.Location = new System.Drawing.Point(449, 168);
            this.ucEqualizationPurchase.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129464);
            this.ucEqualizationPurchase.Size = new System.Drawing.Size(472, 30);
            this.ucEqualizationPurchase.TabIndex = 38;
            this.ucEqualizationPurchase.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucEqualizationPurchase_OnButtonClicked);
            // 
            // ucEqualizationSales
            // 
            this.ucEqualizationSales.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucEqualizationSales.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(473425);
            this.ucEqualizationSales.ButtonWidth = 360;
            this.ucEqualizationSales.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucEqualizationSales.Location = new System.Drawing.Point(449, 130);
            this.ucEqualizationSales.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129708);
            this.ucEqualizationSales.Size = new System.Drawing.Size(472, 30);
            this.ucEqualizationSales.TabIndex = 36;
            this.ucEqualizationSales.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucEqualizationSales_OnButtonClicked);
            // 
            // ucWorkNumberBilling
            // 
            this.ucWorkNumberBilling.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucWorkNumberBilling.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1103790);
            this.ucWorkNumberBilling.ButtonWidth = 360;
            this.ucWorkNumberBilling.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucWorkNumberBilling.Location = new System.Drawing.Point(449, 320);
            this.ucWorkNumberBilling.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129739);
            this.ucWorkNumberBilling.Size = new System.Drawing.Size(472, 30);
            this.ucWorkNumberBilling.TabIndex = 35;
            this.ucWorkNumberBilling.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucWorkNumberBilling_OnButtonClicked);
            // 
            // ucTaxIndustry
            // 
            this.ucTaxIndustry.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucTaxIndustry.ButtonText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1055618);
            this.ucTaxIndustry.ButtonWidth = 360;
            this.ucTaxIndustry.LabelText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1023885);
            this.ucTaxIndustry.Location = new System.Drawing.Point(449, 282);
            this.ucTaxIndustry.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1129770);
            this.ucTaxIndustry.Size = new System.Drawing.Size(472, 30);
            this.ucTaxIndustry.TabIndex = 34;
            this.ucTaxIndustry.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucTaxIndustry_OnButtonClicked);
            // 
            // frmManagementReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 656);
            this.Controls.Add(this.ucResultsByWorkNumber);
            this.Controls.Add(this.ucVatTypeDiffPurchase);
            this.Controls.Add(this.ucVatTypeDiffSales);
            this.Controls.Add(this.ucAccountCombination);
            this.Controls.Add(this.ucSalesBalComm);
            this.Controls.Add(this.ucEqualizationPurchase);
            this.Controls.Add(this.ucEqualizationSales);
            this.Controls.Add(this.ucWorkNumberBilling);
            this.Controls.Add(this.ucTaxIndustry);
            this.Controls.Add(this.ucVatYearFromJournal);
            this.Controls.Add(this.ucVatListFromJournal);
            this.Controls.Add(this.ucTaxSocial);
            this.Controls.Add(this.ucTax);
            this.Controls.Add(this.ucCloseJL);
            this.Controls.Add(this.ucOpenJL);
            this.Controls.Add(this.ucMixedJL);
            this.Controls.Add(this.ucVatYear);
            this.Controls.Add(this.ucVATList);
            this.Controls.Add(this.ucGLAAmounts);
            this.Controls.Add(this.ucQuickExcerpt);
            this.Controls.Add(this.ucGlaLines);
            this.Controls.Add(this.ucContactOffice);
            this.Controls.Add(this.ucBankAccountBalance);
            this.Controls.Add(this.ucCreditLineByPartner);
            this.Controls.Add(this.ucEmplAmounts);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3221158);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3221199);
            this.Load += new System.EventHandler(this.frmManagementReports_Load);
            this.ResumeLayout(false);
        }
    }
}
