using System;
using System.Windows.Forms;
using pComponents;

namespace ima
{
	public partial class dlgFixedAssets : Repository.dlgLeftMenuBase
	{
		/// <summary>
		/// The dialog's layout: the controls dlgFixedAssets.cs declares and those .Setup and .JournalAndAmounts name, on the
		/// pages of tcMain (chosen by the labels of the left menu, their Tag is the page); the basic
		/// data, accounting and tax sections are the collapse panels of the first page.
		/// </summary>
		private void InitializeComponent()
		{
			this.pDlgSubPageLeftMenuItem1 = new pComponents.pDlgSubPageLeftMenuItem();
			this.pDlgSubPageLeftMenuItem2 = new pComponents.pDlgSubPageLeftMenuItem();
			this.lblBasicData = new pComponents.pLabel();
			this.lblAccountingLaw = new pComponents.pLabel();
			this.lblTaxLaw = new pComponents.pLabel();
			this.pDlgSubPageLeftMenuItem3 = new pComponents.pDlgSubPageLeftMenuItem();
			this.tcMain = new pComponents.pTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.pLabel1 = new pComponents.pLabel();
			this.pLabel2 = new pComponents.pLabel();
			this.tbCode = new pComponents.pTextBox();
			this.pLabel3 = new pComponents.pLabel();
			this.pLabel4 = new pComponents.pLabel();
			this.pLabel5 = new pComponents.pLabel();
			this.pToolButton1 = new pComponents.pToolButton();
			this.pLabel6 = new pComponents.pLabel();
			this.pPanel1 = new pComponents.pPanel();
			this.pLabel7 = new pComponents.pLabel();
			this.tbDepreciation = new pComponents.pTextBox();
			this.pPanel2 = new pComponents.pPanel();
			this.pLabel8 = new pComponents.pLabel();
			this.pLabel9 = new pComponents.pLabel();
			this.pTextBox1 = new pComponents.pTextBox();
			this.pLabel10 = new pComponents.pLabel();
			this.pLabel11 = new pComponents.pLabel();
			this.pLabel12 = new pComponents.pLabel();
			this.pLabel13 = new pComponents.pLabel();
			this.pLabel14 = new pComponents.pLabel();
			this.pLabel15 = new pComponents.pLabel();
			this.pSpecialDateTimePicker1 = new pComponents.pSpecialDateTimePicker();
			this.pLabel16 = new pComponents.pLabel();
			this.pMultiColumnCombo1 = new pComponents.pMultiColumnCombo();
			this.pMultiColumnCombo2 = new pComponents.pMultiColumnCombo();
			this.pLabel17 = new pComponents.pLabel();
			this.pMultiColumnCombo3 = new pComponents.pMultiColumnCombo();
			this.pLabel18 = new pComponents.pLabel();
			this.pMultiColumnCombo4 = new pComponents.pMultiColumnCombo();
			this.pLabel19 = new pComponents.pLabel();
			this.pLabel20 = new pComponents.pLabel();
			this.pTextBox2 = new pComponents.pTextBox();
			this.pLabel21 = new pComponents.pLabel();
			this.tbAccAmortPerYear = new pComponents.pTextBox();
			this.pLabel22 = new pComponents.pLabel();
			this.tbAccAmort = new pComponents.pTextBox();
			this.pLabel23 = new pComponents.pLabel();
			this.pLabel24 = new pComponents.pLabel();
			this.pLabel25 = new pComponents.pLabel();
			this.tbRestValue = new pComponents.pTextBox();
			this.tbAccAmortThisYear = new pComponents.pTextBox();
			this.dtpAccAmort = new pComponents.pSpecialDateTimePicker();
			this.pSpecialDateTimePicker2 = new pComponents.pSpecialDateTimePicker();
			this.pLabel26 = new pComponents.pLabel();
			this.pSpecialDateTimePicker3 = new pComponents.pSpecialDateTimePicker();
			this.pLabel27 = new pComponents.pLabel();
			this.dtpTaxAmort = new pComponents.pSpecialDateTimePicker();
			this.pLabel28 = new pComponents.pLabel();
			this.pLabel29 = new pComponents.pLabel();
			this.pLabel30 = new pComponents.pLabel();
			this.pLabel31 = new pComponents.pLabel();
			this.pLabel32 = new pComponents.pLabel();
			this.tbRestValue2 = new pComponents.pTextBox();
			this.pLabel33 = new pComponents.pLabel();
			this.tbTaxAmortThisYear = new pComponents.pTextBox();
			this.tbTaxAmort = new pComponents.pTextBox();
			this.tbTaxAmortPerYear = new pComponents.pTextBox();
			this.tbDepreciation2 = new pComponents.pTextBox();
			this.pCheckBox1 = new pComponents.pCheckBox();
			this.pLabel34 = new pComponents.pLabel();
			this.pToolButton2 = new pComponents.pToolButton();
			this.pComboBox1 = new pComponents.pComboBox();
			this.pLabel35 = new pComponents.pLabel();
			this.pTextBox3 = new pComponents.pTextBox();
			this.pPanel3 = new pComponents.pPanel();
			this.pLabel36 = new pComponents.pLabel();
			this.pLabel37 = new pComponents.pLabel();
			this.pMultiColumnCombo5 = new pComponents.pMultiColumnCombo();
			this.pLabel38 = new pComponents.pLabel();
			this.pTextBox4 = new pComponents.pTextBox();
			this.pLabel39 = new pComponents.pLabel();
			this.pLabel40 = new pComponents.pLabel();
			this.pTextBox5 = new pComponents.pTextBox();
			this.pTextBox6 = new pComponents.pTextBox();
			this.pMultiColumnCombo6 = new pComponents.pMultiColumnCombo();
			this.pLabel41 = new pComponents.pLabel();
			this.pMultiColumnCombo7 = new pComponents.pMultiColumnCombo();
			this.pLabel42 = new pComponents.pLabel();
			this.dgvLines_ima2 = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel4 = new pComponents.pPanel();
			this.pToolButton3 = new pComponents.pToolButton();
			this.pToolButton4 = new pComponents.pToolButton();
			this.pToolButton5 = new pComponents.pToolButton();
			this.pLabel43 = new pComponents.pLabel();
			this.pTextBox7 = new pComponents.pTextBox();
			this.pSpecialDateTimePicker4 = new pComponents.pSpecialDateTimePicker();
			this.dgvAccLines = new pComponents.pDBGridViewSpecial_Ima2();
			this.pLabel44 = new pComponents.pLabel();
			this.pPanel5 = new pComponents.pPanel();
			this.pToolButton6 = new pComponents.pToolButton();
			this.pToolButton7 = new pComponents.pToolButton();
			this.pToolButton8 = new pComponents.pToolButton();
			this.pLabel45 = new pComponents.pLabel();
			this.pLabel46 = new pComponents.pLabel();
			this.pLabel47 = new pComponents.pLabel();
			this.tbName = new pComponents.pTextBox();
			this.tbDocNo = new pComponents.pTextBox();
			this.tbPurchaseAmountLCY = new pComponents.pTextBox();
			this.dtpUseStartDate = new pComponents.pSpecialDateTimePicker();
			this.cbxPartner = new pComponents.pComboBox();
			this.dtpPurchaseDate = new pComponents.pSpecialDateTimePicker();
			this.tbQuantity = new pComponents.pTextBox();
			this.cbxType = new pComponents.pComboBox();
			this.pnlBasicData = new pComponents.pCollapsePanel();
			this.pnlTaxLaw = new pComponents.pCollapsePanel();
			this.pnlAccountingLaw = new pComponents.pCollapsePanel();
			this.tbPurchaseAmount = new pComponents.pTextBox();
			this.tbAmountInVAT = new pComponents.pTextBox();
			this.tbAmountInVATLCY = new pComponents.pTextBox();
			this.pButton1 = new pComponents.pButton();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.dgvTaxLines = new pComponents.pDBGridViewSpecial_Ima2();
			this.pLabel48 = new pComponents.pLabel();
			this.pLabel49 = new pComponents.pLabel();
			this.pLabel50 = new pComponents.pLabel();
			this.pLabel51 = new pComponents.pLabel();
			this.pLabel52 = new pComponents.pLabel();
			this.pTextBox8 = new pComponents.pTextBox();
			this.pButton2 = new pComponents.pButton();
			this.pLabel53 = new pComponents.pLabel();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.pPanel6 = new pComponents.pPanel();
			this.tbComment = new pComponents.pTextBox();
			this.pPanel7 = new pComponents.pPanel();
			this.pLabel54 = new pComponents.pLabel();
			this.pLabel55 = new pComponents.pLabel();
			this.pTextBox9 = new pComponents.pTextBox();
			this.pLabel56 = new pComponents.pLabel();
			this.tbFA_SetupPlace = new pComponents.pTextBox();
			this.pLabel57 = new pComponents.pLabel();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.ucUploadedFiles1 = new ucUploadedFiles();
			this.pToolButton9 = new pComponents.pToolButton();
			this.pToolButton10 = new pComponents.pToolButton();
			this.pToolButton11 = new pComponents.pToolButton();
			this.pToolButton12 = new pComponents.pToolButton();
			this.pToolButton13 = new pComponents.pToolButton();
			this.pLabel58 = new pComponents.pLabel();
			this.pLabel59 = new pComponents.pLabel();
			this.pMultiColumnCombo8 = new pComponents.pMultiColumnCombo();
			this.pMultiColumnCombo9 = new pComponents.pMultiColumnCombo();
			this.bDeleteAccMonth = new pComponents.pToolButton();
			this.bEdit = new pComponents.pToolButton();
			this.bEditAccMonth = new pComponents.pToolButton();
			this.bPartnerPlus = new pComponents.pToolButton();
			this.bPartnerPlusForHeader = new pComponents.pToolButton();
			this.cbFixedAssetPlace = new pComponents.pComboBox();
			this.cbxAccCapitalAcq = new pComponents.pMultiColumnCombo();
			this.cbxAccDeprAcc = new pComponents.pMultiColumnCombo();
			this.cbxAccImpairAcc = new pComponents.pMultiColumnCombo();
			this.cbxAccumDeprAcc = new pComponents.pMultiColumnCombo();
			this.cbxAmortAccount = new pComponents.pComboBox();
			this.cbxCategory = new pComponents.pComboBox();
			this.cbxClass = new pComponents.pComboBox();
			this.cbxContractCurrency = new pComponents.pComboBox();
			this.cbxContractType = new pComponents.pComboBox();
			this.cbxCurrency = new pComponents.pComboBox();
			this.cbxCurrencyCost = new pComponents.pComboBox();
			this.cbxDocumentType = new pComponents.pComboBox();
			this.cbxFixedAsset1 = new pComponents.pMultiColumnCombo();
			this.cbxFixedAsset2 = new pComponents.pMultiColumnCombo();
			this.cbxFixedAssetGroup = new pComponents.pComboBox();
			this.cbxJournalCurrency = new pComponents.pComboBox();
			this.cbxMaintnAcc = new pComponents.pMultiColumnCombo();
			this.cbxOldPartner = new pComponents.pComboBox();
			this.cbxPartnerAccount = new pComponents.pComboBox();
			this.cbxPartnerSup = new pComponents.pComboBox();
			this.cbxPurachaseWorkHourUnit = new pComponents.pMultiColumnCombo();
			this.cbxRazn1 = new pComponents.pComboBox();
			this.cbxResponsCentre = new pComponents.pMultiColumnCombo();
			this.chbDepreciate = new pComponents.pCheckBox();
			this.ContractAssets = new pComponents.pCheckBox();
			this.dgvAccMonth = new pComponents.pDBGridViewSpecial_Ima2();
			this.dgvBodyCount = new pComponents.pDBGridViewSpecial_Ima2();
			this.dgvMaterialAsset = new pComponents.pDBGridViewSpecial_Ima2();
			this.dgvResourceCharges = new pComponents.pDBGridViewSpecial_Ima2();
			this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
			this.dtpDeprEndDate = new pComponents.pSpecialDateTimePicker();
			this.dtpDeprStartDate = new pComponents.pSpecialDateTimePicker();
			this.dtpPurchaseDateCost = new pComponents.pSpecialDateTimePicker();
			this.dtpWarrantyDate = new pComponents.pSpecialDateTimePicker();
			this.lblCopy = new pComponents.pLabel();
			this.lblCreatedBy = new pComponents.pLabel();
			this.lblDocumentType = new pComponents.pLabel();
			this.tbBalAccumDepr = new pComponents.pTextBox();
			this.tbBalPriceLCY = new pComponents.pTextBox();
			this.tbBalWorkHour = new pComponents.pTextBox();
			this.tbContractExchangeRate = new pComponents.pTextBox();
			this.tbCopyDocNo = new pComponents.pTextBox();
			this.tbDescription = new pComponents.pTextBox();
			this.tbExchangeRate = new pComponents.pTextBox();
			this.tbExchangeRateCost = new pComponents.pTextBox();
			this.tbInsurPayFrom = new pComponents.pTextBox();
			this.tbInventNo = new pComponents.pTextBox();
			this.tbJournalAmountLCY = new pComponents.pTextBox();
			this.tbLiquidationDate = new pComponents.pTextBox();
			this.tbPartnerAccAnal = new pComponents.pTextBox();
			this.tbPriceCorrYear = new pComponents.pTextBox();
			this.tbPriceLCY = new pComponents.pTextBox();
			this.tbPurchaseWorkHour = new pComponents.pTextBox();
			this.tbSerialNo = new pComponents.pTextBox();
			this.tbStatement = new pComponents.pTextBox();
			this.tbWorkPeriod = new pComponents.pTextBox();
			this.tcMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pDlgSubPageLeftMenuItem1
			// 
			this.pDlgSubPageLeftMenuItem1.Location = new System.Drawing.Point(10, 20);
			this.pDlgSubPageLeftMenuItem1.Size = new System.Drawing.Size(120, 20);
			this.pDlgSubPageLeftMenuItem1.Name = "pDlgSubPageLeftMenuItem1";
			// 
			// pDlgSubPageLeftMenuItem2
			// 
			this.pDlgSubPageLeftMenuItem2.Location = new System.Drawing.Point(10, 46);
			this.pDlgSubPageLeftMenuItem2.Size = new System.Drawing.Size(120, 20);
			this.pDlgSubPageLeftMenuItem2.Name = "pDlgSubPageLeftMenuItem2";
			// 
			// lblBasicData
			// 
			this.lblBasicData.Location = new System.Drawing.Point(10, 72);
			this.lblBasicData.Size = new System.Drawing.Size(120, 20);
			this.lblBasicData.Name = "lblBasicData";
			this.lblBasicData.Text = "Alapadatok";
			this.lblBasicData.Tag = "0";
			this.lblBasicData.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblBasicData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblBasic_MouseDown);
			this.lblBasicData.MouseEnter += new System.EventHandler(this.pLabel2_MouseEnter);
			this.lblBasicData.MouseLeave += new System.EventHandler(this.pLabel2_MouseLeave);
			// 
			// lblAccountingLaw
			// 
			this.lblAccountingLaw.Location = new System.Drawing.Point(10, 98);
			this.lblAccountingLaw.Size = new System.Drawing.Size(120, 20);
			this.lblAccountingLaw.Name = "lblAccountingLaw";
			this.lblAccountingLaw.Text = "Számviteli törvény";
			this.lblAccountingLaw.Tag = "0";
			this.lblAccountingLaw.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblAccountingLaw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblAccountingLaw_MouseDown);
			this.lblAccountingLaw.MouseEnter += new System.EventHandler(this.pLabel2_MouseEnter);
			this.lblAccountingLaw.MouseLeave += new System.EventHandler(this.pLabel2_MouseLeave);
			// 
			// lblTaxLaw
			// 
			this.lblTaxLaw.Location = new System.Drawing.Point(10, 124);
			this.lblTaxLaw.Size = new System.Drawing.Size(120, 20);
			this.lblTaxLaw.Name = "lblTaxLaw";
			this.lblTaxLaw.Text = "Adótörvény";
			this.lblTaxLaw.Tag = "0";
			this.lblTaxLaw.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTaxLaw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTaxLaw_MouseDown);
			this.lblTaxLaw.MouseEnter += new System.EventHandler(this.pLabel2_MouseEnter);
			this.lblTaxLaw.MouseLeave += new System.EventHandler(this.pLabel2_MouseLeave);
			// 
			// pDlgSubPageLeftMenuItem3
			// 
			this.pDlgSubPageLeftMenuItem3.Location = new System.Drawing.Point(10, 150);
			this.pDlgSubPageLeftMenuItem3.Size = new System.Drawing.Size(120, 20);
			this.pDlgSubPageLeftMenuItem3.Name = "pDlgSubPageLeftMenuItem3";
			// 
			// tcMain
			// 
			this.tcMain.Controls.Add(this.tabPage1);
			this.tcMain.Controls.Add(this.tabPage2);
			this.tcMain.Controls.Add(this.tabPage3);
			this.tcMain.Controls.Add(this.tabPage4);
			this.tcMain.Controls.Add(this.tabPage5);
			this.tcMain.Controls.Add(this.tabPage6);
			this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcMain.Name = "tcMain";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.pPanel1);
			this.tabPage1.Location = new System.Drawing.Point(8, 28);
			this.tabPage1.Size = new System.Drawing.Size(360, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Alapadatok";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.pPanel4);
			this.tabPage2.Controls.Add(this.dgvLines_ima2);
			this.tabPage2.Location = new System.Drawing.Point(378, 28);
			this.tabPage2.Size = new System.Drawing.Size(360, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "Tételek";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.pPanel5);
			this.tabPage3.Controls.Add(this.dgvAccLines);
			this.tabPage3.Controls.Add(this.dgvAccMonth);
			this.tabPage3.Location = new System.Drawing.Point(8, 54);
			this.tabPage3.Size = new System.Drawing.Size(360, 21);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Text = "Könyv szerint";
			// 
			// pLabel1
			// 
			this.pLabel1.Location = new System.Drawing.Point(8, 28);
			this.pLabel1.Size = new System.Drawing.Size(360, 21);
			this.pLabel1.Name = "pLabel1";
			// 
			// pLabel2
			// 
			this.pLabel2.Location = new System.Drawing.Point(8, 28);
			this.pLabel2.Size = new System.Drawing.Size(360, 21);
			this.pLabel2.Name = "pLabel2";
			// 
			// tbCode
			// 
			this.tbCode.Location = new System.Drawing.Point(8, 28);
			this.tbCode.Size = new System.Drawing.Size(360, 21);
			this.tbCode.Name = "tbCode";
			// 
			// pLabel3
			// 
			this.pLabel3.Location = new System.Drawing.Point(378, 28);
			this.pLabel3.Size = new System.Drawing.Size(360, 21);
			this.pLabel3.Name = "pLabel3";
			// 
			// pLabel4
			// 
			this.pLabel4.Location = new System.Drawing.Point(378, 28);
			this.pLabel4.Size = new System.Drawing.Size(360, 21);
			this.pLabel4.Name = "pLabel4";
			// 
			// pLabel5
			// 
			this.pLabel5.Location = new System.Drawing.Point(8, 54);
			this.pLabel5.Size = new System.Drawing.Size(360, 21);
			this.pLabel5.Name = "pLabel5";
			// 
			// pToolButton1
			// 
			this.pToolButton1.Location = new System.Drawing.Point(8, 54);
			this.pToolButton1.Size = new System.Drawing.Size(360, 21);
			this.pToolButton1.Name = "pToolButton1";
			// 
			// pLabel6
			// 
			this.pLabel6.Location = new System.Drawing.Point(378, 54);
			this.pLabel6.Size = new System.Drawing.Size(360, 21);
			this.pLabel6.Name = "pLabel6";
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.pnlAccountingLaw);
			this.pPanel1.Controls.Add(this.pnlTaxLaw);
			this.pPanel1.Controls.Add(this.pnlBasicData);
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel1.AutoScroll = true;
			this.pPanel1.Name = "pPanel1";
			// 
			// pLabel7
			// 
			this.pLabel7.Location = new System.Drawing.Point(378, 54);
			this.pLabel7.Size = new System.Drawing.Size(360, 21);
			this.pLabel7.Name = "pLabel7";
			// 
			// tbDepreciation
			// 
			this.tbDepreciation.Location = new System.Drawing.Point(8, 28);
			this.tbDepreciation.Size = new System.Drawing.Size(360, 21);
			this.tbDepreciation.Name = "tbDepreciation";
			this.tbDepreciation.pType = TEditType.etFloat;
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add(this.pLabel2);
			this.pPanel2.Controls.Add(this.pLabel4);
			this.pPanel2.Controls.Add(this.pToolButton1);
			this.pPanel2.Controls.Add(this.pLabel7);
			this.pPanel2.Controls.Add(this.pLabel9);
			this.pPanel2.Controls.Add(this.pLabel10);
			this.pPanel2.Controls.Add(this.pLabel12);
			this.pPanel2.Controls.Add(this.pLabel14);
			this.pPanel2.Controls.Add(this.pSpecialDateTimePicker1);
			this.pPanel2.Controls.Add(this.pMultiColumnCombo1);
			this.pPanel2.Controls.Add(this.pLabel17);
			this.pPanel2.Controls.Add(this.pLabel18);
			this.pPanel2.Controls.Add(this.pLabel19);
			this.pPanel2.Controls.Add(this.pTextBox2);
			this.pPanel2.Controls.Add(this.pLabel22);
			this.pPanel2.Controls.Add(this.pLabel24);
			this.pPanel2.Controls.Add(this.pSpecialDateTimePicker2);
			this.pPanel2.Controls.Add(this.pSpecialDateTimePicker3);
			this.pPanel2.Controls.Add(this.pLabel28);
			this.pPanel2.Controls.Add(this.pLabel30);
			this.pPanel2.Controls.Add(this.pLabel32);
			this.pPanel2.Controls.Add(this.pCheckBox1);
			this.pPanel2.Controls.Add(this.pToolButton2);
			this.pPanel2.Controls.Add(this.pLabel35);
			this.pPanel2.Controls.Add(this.pLabel36);
			this.pPanel2.Controls.Add(this.pMultiColumnCombo5);
			this.pPanel2.Controls.Add(this.pTextBox4);
			this.pPanel2.Controls.Add(this.pLabel40);
			this.pPanel2.Controls.Add(this.pTextBox6);
			this.pPanel2.Controls.Add(this.pLabel41);
			this.pPanel2.Controls.Add(this.pLabel42);
			this.pPanel2.Controls.Add(this.pTextBox7);
			this.pPanel2.Controls.Add(this.pLabel44);
			this.pPanel2.Controls.Add(this.pLabel48);
			this.pPanel2.Controls.Add(this.pLabel50);
			this.pPanel2.Controls.Add(this.pLabel52);
			this.pPanel2.Controls.Add(this.pButton2);
			this.pPanel2.Controls.Add(this.pLabel54);
			this.pPanel2.Controls.Add(this.pTextBox9);
			this.pPanel2.Controls.Add(this.pLabel57);
			this.pPanel2.Controls.Add(this.pToolButton10);
			this.pPanel2.Controls.Add(this.pToolButton12);
			this.pPanel2.Controls.Add(this.pMultiColumnCombo8);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel2.Size = new System.Drawing.Size(760, 500);
			this.pPanel2.Name = "pPanel2";
			// 
			// pLabel8
			// 
			this.pLabel8.Location = new System.Drawing.Point(8, 80);
			this.pLabel8.Size = new System.Drawing.Size(360, 21);
			this.pLabel8.Name = "pLabel8";
			// 
			// pLabel9
			// 
			this.pLabel9.Location = new System.Drawing.Point(8, 80);
			this.pLabel9.Size = new System.Drawing.Size(360, 21);
			this.pLabel9.Name = "pLabel9";
			// 
			// pTextBox1
			// 
			this.pTextBox1.Location = new System.Drawing.Point(378, 80);
			this.pTextBox1.Size = new System.Drawing.Size(360, 21);
			this.pTextBox1.Name = "pTextBox1";
			// 
			// pLabel10
			// 
			this.pLabel10.Location = new System.Drawing.Point(378, 80);
			this.pLabel10.Size = new System.Drawing.Size(360, 21);
			this.pLabel10.Name = "pLabel10";
			// 
			// pLabel11
			// 
			this.pLabel11.Location = new System.Drawing.Point(8, 106);
			this.pLabel11.Size = new System.Drawing.Size(360, 21);
			this.pLabel11.Name = "pLabel11";
			// 
			// pLabel12
			// 
			this.pLabel12.Location = new System.Drawing.Point(8, 106);
			this.pLabel12.Size = new System.Drawing.Size(360, 21);
			this.pLabel12.Name = "pLabel12";
			// 
			// pLabel13
			// 
			this.pLabel13.Location = new System.Drawing.Point(378, 106);
			this.pLabel13.Size = new System.Drawing.Size(360, 21);
			this.pLabel13.Name = "pLabel13";
			// 
			// pLabel14
			// 
			this.pLabel14.Location = new System.Drawing.Point(378, 106);
			this.pLabel14.Size = new System.Drawing.Size(360, 21);
			this.pLabel14.Name = "pLabel14";
			// 
			// pLabel15
			// 
			this.pLabel15.Location = new System.Drawing.Point(8, 132);
			this.pLabel15.Size = new System.Drawing.Size(360, 21);
			this.pLabel15.Name = "pLabel15";
			// 
			// pSpecialDateTimePicker1
			// 
			this.pSpecialDateTimePicker1.Location = new System.Drawing.Point(8, 132);
			this.pSpecialDateTimePicker1.Size = new System.Drawing.Size(360, 21);
			this.pSpecialDateTimePicker1.Name = "pSpecialDateTimePicker1";
			// 
			// pLabel16
			// 
			this.pLabel16.Location = new System.Drawing.Point(378, 132);
			this.pLabel16.Size = new System.Drawing.Size(360, 21);
			this.pLabel16.Name = "pLabel16";
			// 
			// pMultiColumnCombo1
			// 
			this.pMultiColumnCombo1.Location = new System.Drawing.Point(378, 132);
			this.pMultiColumnCombo1.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo1.Name = "pMultiColumnCombo1";
			// 
			// pMultiColumnCombo2
			// 
			this.pMultiColumnCombo2.Location = new System.Drawing.Point(8, 158);
			this.pMultiColumnCombo2.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo2.Name = "pMultiColumnCombo2";
			// 
			// pLabel17
			// 
			this.pLabel17.Location = new System.Drawing.Point(8, 158);
			this.pLabel17.Size = new System.Drawing.Size(360, 21);
			this.pLabel17.Name = "pLabel17";
			// 
			// pMultiColumnCombo3
			// 
			this.pMultiColumnCombo3.Location = new System.Drawing.Point(378, 158);
			this.pMultiColumnCombo3.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo3.Name = "pMultiColumnCombo3";
			// 
			// pLabel18
			// 
			this.pLabel18.Location = new System.Drawing.Point(378, 158);
			this.pLabel18.Size = new System.Drawing.Size(360, 21);
			this.pLabel18.Name = "pLabel18";
			// 
			// pMultiColumnCombo4
			// 
			this.pMultiColumnCombo4.Location = new System.Drawing.Point(8, 184);
			this.pMultiColumnCombo4.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo4.Name = "pMultiColumnCombo4";
			// 
			// pLabel19
			// 
			this.pLabel19.Location = new System.Drawing.Point(8, 184);
			this.pLabel19.Size = new System.Drawing.Size(360, 21);
			this.pLabel19.Name = "pLabel19";
			// 
			// pLabel20
			// 
			this.pLabel20.Location = new System.Drawing.Point(378, 184);
			this.pLabel20.Size = new System.Drawing.Size(360, 21);
			this.pLabel20.Name = "pLabel20";
			// 
			// pTextBox2
			// 
			this.pTextBox2.Location = new System.Drawing.Point(378, 184);
			this.pTextBox2.Size = new System.Drawing.Size(360, 21);
			this.pTextBox2.Name = "pTextBox2";
			// 
			// pLabel21
			// 
			this.pLabel21.Location = new System.Drawing.Point(8, 210);
			this.pLabel21.Size = new System.Drawing.Size(360, 21);
			this.pLabel21.Name = "pLabel21";
			// 
			// tbAccAmortPerYear
			// 
			this.tbAccAmortPerYear.Location = new System.Drawing.Point(378, 28);
			this.tbAccAmortPerYear.Size = new System.Drawing.Size(360, 21);
			this.tbAccAmortPerYear.Name = "tbAccAmortPerYear";
			this.tbAccAmortPerYear.pType = TEditType.etFloat;
			// 
			// pLabel22
			// 
			this.pLabel22.Location = new System.Drawing.Point(8, 210);
			this.pLabel22.Size = new System.Drawing.Size(360, 21);
			this.pLabel22.Name = "pLabel22";
			// 
			// tbAccAmort
			// 
			this.tbAccAmort.Location = new System.Drawing.Point(8, 54);
			this.tbAccAmort.Size = new System.Drawing.Size(360, 21);
			this.tbAccAmort.Name = "tbAccAmort";
			this.tbAccAmort.pType = TEditType.etFloat;
			// 
			// pLabel23
			// 
			this.pLabel23.Location = new System.Drawing.Point(378, 210);
			this.pLabel23.Size = new System.Drawing.Size(360, 21);
			this.pLabel23.Name = "pLabel23";
			// 
			// pLabel24
			// 
			this.pLabel24.Location = new System.Drawing.Point(378, 210);
			this.pLabel24.Size = new System.Drawing.Size(360, 21);
			this.pLabel24.Name = "pLabel24";
			// 
			// pLabel25
			// 
			this.pLabel25.Location = new System.Drawing.Point(8, 236);
			this.pLabel25.Size = new System.Drawing.Size(360, 21);
			this.pLabel25.Name = "pLabel25";
			// 
			// tbRestValue
			// 
			this.tbRestValue.Location = new System.Drawing.Point(378, 54);
			this.tbRestValue.Size = new System.Drawing.Size(360, 21);
			this.tbRestValue.Name = "tbRestValue";
			this.tbRestValue.pType = TEditType.etFloat;
			// 
			// tbAccAmortThisYear
			// 
			this.tbAccAmortThisYear.Location = new System.Drawing.Point(8, 80);
			this.tbAccAmortThisYear.Size = new System.Drawing.Size(360, 21);
			this.tbAccAmortThisYear.Name = "tbAccAmortThisYear";
			this.tbAccAmortThisYear.pType = TEditType.etFloat;
			// 
			// dtpAccAmort
			// 
			this.dtpAccAmort.Location = new System.Drawing.Point(378, 80);
			this.dtpAccAmort.Size = new System.Drawing.Size(360, 21);
			this.dtpAccAmort.Name = "dtpAccAmort";
			// 
			// pSpecialDateTimePicker2
			// 
			this.pSpecialDateTimePicker2.Location = new System.Drawing.Point(8, 236);
			this.pSpecialDateTimePicker2.Size = new System.Drawing.Size(360, 21);
			this.pSpecialDateTimePicker2.Name = "pSpecialDateTimePicker2";
			// 
			// pLabel26
			// 
			this.pLabel26.Location = new System.Drawing.Point(378, 236);
			this.pLabel26.Size = new System.Drawing.Size(360, 21);
			this.pLabel26.Name = "pLabel26";
			// 
			// pSpecialDateTimePicker3
			// 
			this.pSpecialDateTimePicker3.Location = new System.Drawing.Point(378, 236);
			this.pSpecialDateTimePicker3.Size = new System.Drawing.Size(360, 21);
			this.pSpecialDateTimePicker3.Name = "pSpecialDateTimePicker3";
			// 
			// pLabel27
			// 
			this.pLabel27.Location = new System.Drawing.Point(8, 262);
			this.pLabel27.Size = new System.Drawing.Size(360, 21);
			this.pLabel27.Name = "pLabel27";
			// 
			// dtpTaxAmort
			// 
			this.dtpTaxAmort.Location = new System.Drawing.Point(8, 28);
			this.dtpTaxAmort.Size = new System.Drawing.Size(360, 21);
			this.dtpTaxAmort.Name = "dtpTaxAmort";
			// 
			// pLabel28
			// 
			this.pLabel28.Location = new System.Drawing.Point(8, 262);
			this.pLabel28.Size = new System.Drawing.Size(360, 21);
			this.pLabel28.Name = "pLabel28";
			// 
			// pLabel29
			// 
			this.pLabel29.Location = new System.Drawing.Point(378, 262);
			this.pLabel29.Size = new System.Drawing.Size(360, 21);
			this.pLabel29.Name = "pLabel29";
			// 
			// pLabel30
			// 
			this.pLabel30.Location = new System.Drawing.Point(378, 262);
			this.pLabel30.Size = new System.Drawing.Size(360, 21);
			this.pLabel30.Name = "pLabel30";
			// 
			// pLabel31
			// 
			this.pLabel31.Location = new System.Drawing.Point(8, 288);
			this.pLabel31.Size = new System.Drawing.Size(360, 21);
			this.pLabel31.Name = "pLabel31";
			// 
			// pLabel32
			// 
			this.pLabel32.Location = new System.Drawing.Point(8, 288);
			this.pLabel32.Size = new System.Drawing.Size(360, 21);
			this.pLabel32.Name = "pLabel32";
			// 
			// tbRestValue2
			// 
			this.tbRestValue2.Location = new System.Drawing.Point(378, 28);
			this.tbRestValue2.Size = new System.Drawing.Size(360, 21);
			this.tbRestValue2.Name = "tbRestValue2";
			this.tbRestValue2.pType = TEditType.etFloat;
			// 
			// pLabel33
			// 
			this.pLabel33.Location = new System.Drawing.Point(378, 288);
			this.pLabel33.Size = new System.Drawing.Size(360, 21);
			this.pLabel33.Name = "pLabel33";
			// 
			// tbTaxAmortThisYear
			// 
			this.tbTaxAmortThisYear.Location = new System.Drawing.Point(8, 54);
			this.tbTaxAmortThisYear.Size = new System.Drawing.Size(360, 21);
			this.tbTaxAmortThisYear.Name = "tbTaxAmortThisYear";
			this.tbTaxAmortThisYear.pType = TEditType.etFloat;
			// 
			// tbTaxAmort
			// 
			this.tbTaxAmort.Location = new System.Drawing.Point(378, 54);
			this.tbTaxAmort.Size = new System.Drawing.Size(360, 21);
			this.tbTaxAmort.Name = "tbTaxAmort";
			this.tbTaxAmort.pType = TEditType.etFloat;
			// 
			// tbTaxAmortPerYear
			// 
			this.tbTaxAmortPerYear.Location = new System.Drawing.Point(8, 80);
			this.tbTaxAmortPerYear.Size = new System.Drawing.Size(360, 21);
			this.tbTaxAmortPerYear.Name = "tbTaxAmortPerYear";
			this.tbTaxAmortPerYear.pType = TEditType.etFloat;
			// 
			// tbDepreciation2
			// 
			this.tbDepreciation2.Location = new System.Drawing.Point(378, 80);
			this.tbDepreciation2.Size = new System.Drawing.Size(360, 21);
			this.tbDepreciation2.Name = "tbDepreciation2";
			this.tbDepreciation2.pType = TEditType.etFloat;
			// 
			// pCheckBox1
			// 
			this.pCheckBox1.Location = new System.Drawing.Point(378, 288);
			this.pCheckBox1.Size = new System.Drawing.Size(360, 21);
			this.pCheckBox1.Name = "pCheckBox1";
			// 
			// pLabel34
			// 
			this.pLabel34.Location = new System.Drawing.Point(8, 314);
			this.pLabel34.Size = new System.Drawing.Size(360, 21);
			this.pLabel34.Name = "pLabel34";
			// 
			// pToolButton2
			// 
			this.pToolButton2.Location = new System.Drawing.Point(8, 314);
			this.pToolButton2.Size = new System.Drawing.Size(360, 21);
			this.pToolButton2.Name = "pToolButton2";
			// 
			// pComboBox1
			// 
			this.pComboBox1.Location = new System.Drawing.Point(378, 314);
			this.pComboBox1.Size = new System.Drawing.Size(360, 21);
			this.pComboBox1.Name = "pComboBox1";
			// 
			// pLabel35
			// 
			this.pLabel35.Location = new System.Drawing.Point(378, 314);
			this.pLabel35.Size = new System.Drawing.Size(360, 21);
			this.pLabel35.Name = "pLabel35";
			// 
			// pTextBox3
			// 
			this.pTextBox3.Location = new System.Drawing.Point(8, 340);
			this.pTextBox3.Size = new System.Drawing.Size(360, 21);
			this.pTextBox3.Name = "pTextBox3";
			// 
			// pPanel3
			// 
			this.pPanel3.Controls.Add(this.bPartnerPlusForHeader);
			this.pPanel3.Controls.Add(this.cbxContractCurrency);
			this.pPanel3.Controls.Add(this.cbxContractType);
			this.pPanel3.Controls.Add(this.cbxCurrencyCost);
			this.pPanel3.Controls.Add(this.cbxJournalCurrency);
			this.pPanel3.Controls.Add(this.cbxOldPartner);
			this.pPanel3.Controls.Add(this.cbxPartnerAccount);
			this.pPanel3.Controls.Add(this.cbxPartnerSup);
			this.pPanel3.Controls.Add(this.ContractAssets);
			this.pPanel3.Controls.Add(this.dgvMaterialAsset);
			this.pPanel3.Controls.Add(this.dgvResourceCharges);
			this.pPanel3.Controls.Add(this.dtpPurchaseDateCost);
			this.pPanel3.Controls.Add(this.tbContractExchangeRate);
			this.pPanel3.Controls.Add(this.tbExchangeRateCost);
			this.pPanel3.Controls.Add(this.tbJournalAmountLCY);
			this.pPanel3.Controls.Add(this.tbLiquidationDate);
			this.pPanel3.Controls.Add(this.tbPartnerAccAnal);
			this.pPanel3.Controls.Add(this.tbStatement);
			this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel3.Name = "pPanel3";
			// 
			// pLabel36
			// 
			this.pLabel36.Location = new System.Drawing.Point(8, 340);
			this.pLabel36.Size = new System.Drawing.Size(360, 21);
			this.pLabel36.Name = "pLabel36";
			// 
			// pLabel37
			// 
			this.pLabel37.Location = new System.Drawing.Point(378, 340);
			this.pLabel37.Size = new System.Drawing.Size(360, 21);
			this.pLabel37.Name = "pLabel37";
			// 
			// pMultiColumnCombo5
			// 
			this.pMultiColumnCombo5.Location = new System.Drawing.Point(378, 340);
			this.pMultiColumnCombo5.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo5.Name = "pMultiColumnCombo5";
			// 
			// pLabel38
			// 
			this.pLabel38.Location = new System.Drawing.Point(8, 366);
			this.pLabel38.Size = new System.Drawing.Size(360, 21);
			this.pLabel38.Name = "pLabel38";
			// 
			// pTextBox4
			// 
			this.pTextBox4.Location = new System.Drawing.Point(8, 366);
			this.pTextBox4.Size = new System.Drawing.Size(360, 21);
			this.pTextBox4.Name = "pTextBox4";
			// 
			// pLabel39
			// 
			this.pLabel39.Location = new System.Drawing.Point(378, 366);
			this.pLabel39.Size = new System.Drawing.Size(360, 21);
			this.pLabel39.Name = "pLabel39";
			// 
			// pLabel40
			// 
			this.pLabel40.Location = new System.Drawing.Point(378, 366);
			this.pLabel40.Size = new System.Drawing.Size(360, 21);
			this.pLabel40.Name = "pLabel40";
			// 
			// pTextBox5
			// 
			this.pTextBox5.Location = new System.Drawing.Point(8, 392);
			this.pTextBox5.Size = new System.Drawing.Size(360, 21);
			this.pTextBox5.Name = "pTextBox5";
			// 
			// pTextBox6
			// 
			this.pTextBox6.Location = new System.Drawing.Point(8, 392);
			this.pTextBox6.Size = new System.Drawing.Size(360, 21);
			this.pTextBox6.Name = "pTextBox6";
			// 
			// pMultiColumnCombo6
			// 
			this.pMultiColumnCombo6.Location = new System.Drawing.Point(378, 392);
			this.pMultiColumnCombo6.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo6.Name = "pMultiColumnCombo6";
			// 
			// pLabel41
			// 
			this.pLabel41.Location = new System.Drawing.Point(378, 392);
			this.pLabel41.Size = new System.Drawing.Size(360, 21);
			this.pLabel41.Name = "pLabel41";
			// 
			// pMultiColumnCombo7
			// 
			this.pMultiColumnCombo7.Location = new System.Drawing.Point(8, 418);
			this.pMultiColumnCombo7.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo7.Name = "pMultiColumnCombo7";
			// 
			// pLabel42
			// 
			this.pLabel42.Location = new System.Drawing.Point(8, 418);
			this.pLabel42.Size = new System.Drawing.Size(360, 21);
			this.pLabel42.Name = "pLabel42";
			// 
			// dgvLines_ima2
			// 
			this.dgvLines_ima2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvLines_ima2.GridSettings = this.grs;
			this.dgvLines_ima2.Name = "dgvLines_ima2";
			// 
			// pPanel4
			// 
			this.pPanel4.Controls.Add(this.pToolButton3);
			this.pPanel4.Controls.Add(this.pToolButton4);
			this.pPanel4.Controls.Add(this.pToolButton5);
			this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel4.Size = new System.Drawing.Size(760, 30);
			this.pPanel4.Name = "pPanel4";
			// 
			// pToolButton3
			// 
			this.pToolButton3.Location = new System.Drawing.Point(4, 3);
			this.pToolButton3.Size = new System.Drawing.Size(90, 23);
			this.pToolButton3.Name = "pToolButton3";
			// 
			// pToolButton4
			// 
			this.pToolButton4.Location = new System.Drawing.Point(100, 3);
			this.pToolButton4.Size = new System.Drawing.Size(90, 23);
			this.pToolButton4.Name = "pToolButton4";
			// 
			// pToolButton5
			// 
			this.pToolButton5.Location = new System.Drawing.Point(196, 3);
			this.pToolButton5.Size = new System.Drawing.Size(90, 23);
			this.pToolButton5.Name = "pToolButton5";
			// 
			// pLabel43
			// 
			this.pLabel43.Location = new System.Drawing.Point(378, 418);
			this.pLabel43.Size = new System.Drawing.Size(360, 21);
			this.pLabel43.Name = "pLabel43";
			// 
			// pTextBox7
			// 
			this.pTextBox7.Location = new System.Drawing.Point(378, 418);
			this.pTextBox7.Size = new System.Drawing.Size(360, 21);
			this.pTextBox7.Name = "pTextBox7";
			// 
			// pSpecialDateTimePicker4
			// 
			this.pSpecialDateTimePicker4.Location = new System.Drawing.Point(8, 444);
			this.pSpecialDateTimePicker4.Size = new System.Drawing.Size(360, 21);
			this.pSpecialDateTimePicker4.Name = "pSpecialDateTimePicker4";
			// 
			// dgvAccLines
			// 
			this.dgvAccLines.Location = new System.Drawing.Point(4, 40);
			this.dgvAccLines.Size = new System.Drawing.Size(740, 250);
			this.dgvAccLines.GridSettings = this.grs;
			this.dgvAccLines.Name = "dgvAccLines";
			// 
			// pLabel44
			// 
			this.pLabel44.Location = new System.Drawing.Point(8, 444);
			this.pLabel44.Size = new System.Drawing.Size(360, 21);
			this.pLabel44.Name = "pLabel44";
			// 
			// pPanel5
			// 
			this.pPanel5.Controls.Add(this.pToolButton6);
			this.pPanel5.Controls.Add(this.pToolButton7);
			this.pPanel5.Controls.Add(this.pToolButton8);
			this.pPanel5.Controls.Add(this.bDeleteAccMonth);
			this.pPanel5.Controls.Add(this.bEditAccMonth);
			this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel5.Size = new System.Drawing.Size(760, 30);
			this.pPanel5.Name = "pPanel5";
			// 
			// pToolButton6
			// 
			this.pToolButton6.Location = new System.Drawing.Point(4, 3);
			this.pToolButton6.Size = new System.Drawing.Size(90, 23);
			this.pToolButton6.Name = "pToolButton6";
			// 
			// pToolButton7
			// 
			this.pToolButton7.Location = new System.Drawing.Point(100, 3);
			this.pToolButton7.Size = new System.Drawing.Size(90, 23);
			this.pToolButton7.Name = "pToolButton7";
			// 
			// pToolButton8
			// 
			this.pToolButton8.Location = new System.Drawing.Point(196, 3);
			this.pToolButton8.Size = new System.Drawing.Size(90, 23);
			this.pToolButton8.Name = "pToolButton8";
			// 
			// pLabel45
			// 
			this.pLabel45.Location = new System.Drawing.Point(10, 176);
			this.pLabel45.Size = new System.Drawing.Size(120, 20);
			this.pLabel45.Name = "pLabel45";
			this.pLabel45.Text = "Tételek";
			this.pLabel45.Tag = "1";
			this.pLabel45.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel45.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblLabel_MouseDown);
			this.pLabel45.MouseEnter += new System.EventHandler(this.pLabel2_MouseEnter);
			this.pLabel45.MouseLeave += new System.EventHandler(this.pLabel2_MouseLeave);
			// 
			// pLabel46
			// 
			this.pLabel46.Location = new System.Drawing.Point(10, 202);
			this.pLabel46.Size = new System.Drawing.Size(120, 20);
			this.pLabel46.Name = "pLabel46";
			this.pLabel46.Text = "Könyv szerinti értékcsökkenés";
			this.pLabel46.Tag = "2";
			this.pLabel46.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel46.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblLabel_MouseDown);
			this.pLabel46.MouseEnter += new System.EventHandler(this.pLabel2_MouseEnter);
			this.pLabel46.MouseLeave += new System.EventHandler(this.pLabel2_MouseLeave);
			// 
			// pLabel47
			// 
			this.pLabel47.Location = new System.Drawing.Point(10, 228);
			this.pLabel47.Size = new System.Drawing.Size(120, 20);
			this.pLabel47.Name = "pLabel47";
			this.pLabel47.Text = "Adó szerinti értékcsökkenés";
			this.pLabel47.Tag = "3";
			this.pLabel47.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel47.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblLabel_MouseDown);
			this.pLabel47.MouseEnter += new System.EventHandler(this.pLabel2_MouseEnter);
			this.pLabel47.MouseLeave += new System.EventHandler(this.pLabel2_MouseLeave);
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(378, 28);
			this.tbName.Size = new System.Drawing.Size(360, 21);
			this.tbName.Name = "tbName";
			// 
			// tbDocNo
			// 
			this.tbDocNo.Location = new System.Drawing.Point(8, 54);
			this.tbDocNo.Size = new System.Drawing.Size(360, 21);
			this.tbDocNo.Name = "tbDocNo";
			// 
			// tbPurchaseAmountLCY
			// 
			this.tbPurchaseAmountLCY.Location = new System.Drawing.Point(378, 54);
			this.tbPurchaseAmountLCY.Size = new System.Drawing.Size(360, 21);
			this.tbPurchaseAmountLCY.Name = "tbPurchaseAmountLCY";
			this.tbPurchaseAmountLCY.pType = TEditType.etFloat;
			// 
			// dtpUseStartDate
			// 
			this.dtpUseStartDate.Location = new System.Drawing.Point(8, 80);
			this.dtpUseStartDate.Size = new System.Drawing.Size(360, 21);
			this.dtpUseStartDate.Name = "dtpUseStartDate";
			// 
			// cbxPartner
			// 
			this.cbxPartner.Location = new System.Drawing.Point(378, 80);
			this.cbxPartner.Size = new System.Drawing.Size(360, 21);
			this.cbxPartner.Name = "cbxPartner";
			// 
			// dtpPurchaseDate
			// 
			this.dtpPurchaseDate.Location = new System.Drawing.Point(8, 106);
			this.dtpPurchaseDate.Size = new System.Drawing.Size(360, 21);
			this.dtpPurchaseDate.Name = "dtpPurchaseDate";
			// 
			// tbQuantity
			// 
			this.tbQuantity.Location = new System.Drawing.Point(378, 106);
			this.tbQuantity.Size = new System.Drawing.Size(360, 21);
			this.tbQuantity.Name = "tbQuantity";
			this.tbQuantity.pType = TEditType.etFloat;
			this.tbQuantity.TextChanged += new System.EventHandler(this.tbQuantity_TextChanged);
			// 
			// cbxType
			// 
			this.cbxType.Location = new System.Drawing.Point(8, 132);
			this.cbxType.Size = new System.Drawing.Size(360, 21);
			this.cbxType.Name = "cbxType";
			// 
			// pnlBasicData
			// 
			this.pnlBasicData.Controls.Add(this.tbCode);
			this.pnlBasicData.Controls.Add(this.tbName);
			this.pnlBasicData.Controls.Add(this.tbDocNo);
			this.pnlBasicData.Controls.Add(this.tbPurchaseAmountLCY);
			this.pnlBasicData.Controls.Add(this.dtpUseStartDate);
			this.pnlBasicData.Controls.Add(this.cbxPartner);
			this.pnlBasicData.Controls.Add(this.dtpPurchaseDate);
			this.pnlBasicData.Controls.Add(this.tbQuantity);
			this.pnlBasicData.Controls.Add(this.cbxType);
			this.pnlBasicData.Controls.Add(this.tbPurchaseAmount);
			this.pnlBasicData.Controls.Add(this.tbAmountInVAT);
			this.pnlBasicData.Controls.Add(this.tbAmountInVATLCY);
			this.pnlBasicData.Controls.Add(this.tbFA_SetupPlace);
			this.pnlBasicData.Controls.Add(this.bEdit);
			this.pnlBasicData.Controls.Add(this.bPartnerPlus);
			this.pnlBasicData.Controls.Add(this.cbFixedAssetPlace);
			this.pnlBasicData.Controls.Add(this.cbxAmortAccount);
			this.pnlBasicData.Controls.Add(this.cbxCategory);
			this.pnlBasicData.Controls.Add(this.cbxClass);
			this.pnlBasicData.Controls.Add(this.cbxCurrency);
			this.pnlBasicData.Controls.Add(this.cbxDocumentType);
			this.pnlBasicData.Controls.Add(this.cbxFixedAsset1);
			this.pnlBasicData.Controls.Add(this.cbxFixedAsset2);
			this.pnlBasicData.Controls.Add(this.cbxFixedAssetGroup);
			this.pnlBasicData.Controls.Add(this.cbxPurachaseWorkHourUnit);
			this.pnlBasicData.Controls.Add(this.cbxRazn1);
			this.pnlBasicData.Controls.Add(this.cbxResponsCentre);
			this.pnlBasicData.Controls.Add(this.chbDepreciate);
			this.pnlBasicData.Controls.Add(this.dtpDateTo);
			this.pnlBasicData.Controls.Add(this.dtpWarrantyDate);
			this.pnlBasicData.Controls.Add(this.lblCopy);
			this.pnlBasicData.Controls.Add(this.lblCreatedBy);
			this.pnlBasicData.Controls.Add(this.lblDocumentType);
			this.pnlBasicData.Controls.Add(this.tbBalAccumDepr);
			this.pnlBasicData.Controls.Add(this.tbBalPriceLCY);
			this.pnlBasicData.Controls.Add(this.tbBalWorkHour);
			this.pnlBasicData.Controls.Add(this.tbCopyDocNo);
			this.pnlBasicData.Controls.Add(this.tbDescription);
			this.pnlBasicData.Controls.Add(this.tbExchangeRate);
			this.pnlBasicData.Controls.Add(this.tbInsurPayFrom);
			this.pnlBasicData.Controls.Add(this.tbInventNo);
			this.pnlBasicData.Controls.Add(this.tbPriceCorrYear);
			this.pnlBasicData.Controls.Add(this.tbPriceLCY);
			this.pnlBasicData.Controls.Add(this.tbPurchaseWorkHour);
			this.pnlBasicData.Controls.Add(this.tbSerialNo);
			this.pnlBasicData.Controls.Add(this.tbWorkPeriod);
			this.pnlBasicData.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBasicData.Size = new System.Drawing.Size(760, 664);
			this.pnlBasicData.Name = "pnlBasicData";
			this.pnlBasicData.Text = "Alapadatok";
			// 
			// pnlTaxLaw
			// 
			this.pnlTaxLaw.Controls.Add(this.dtpTaxAmort);
			this.pnlTaxLaw.Controls.Add(this.tbRestValue2);
			this.pnlTaxLaw.Controls.Add(this.tbTaxAmortThisYear);
			this.pnlTaxLaw.Controls.Add(this.tbTaxAmort);
			this.pnlTaxLaw.Controls.Add(this.tbTaxAmortPerYear);
			this.pnlTaxLaw.Controls.Add(this.tbDepreciation2);
			this.pnlTaxLaw.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTaxLaw.Size = new System.Drawing.Size(760, 118);
			this.pnlTaxLaw.Name = "pnlTaxLaw";
			this.pnlTaxLaw.Text = "Adótörvény szerint";
			// 
			// pnlAccountingLaw
			// 
			this.pnlAccountingLaw.Controls.Add(this.tbDepreciation);
			this.pnlAccountingLaw.Controls.Add(this.tbAccAmortPerYear);
			this.pnlAccountingLaw.Controls.Add(this.tbAccAmort);
			this.pnlAccountingLaw.Controls.Add(this.tbRestValue);
			this.pnlAccountingLaw.Controls.Add(this.tbAccAmortThisYear);
			this.pnlAccountingLaw.Controls.Add(this.dtpAccAmort);
			this.pnlAccountingLaw.Controls.Add(this.cbxAccCapitalAcq);
			this.pnlAccountingLaw.Controls.Add(this.cbxAccDeprAcc);
			this.pnlAccountingLaw.Controls.Add(this.cbxAccImpairAcc);
			this.pnlAccountingLaw.Controls.Add(this.cbxAccumDeprAcc);
			this.pnlAccountingLaw.Controls.Add(this.cbxMaintnAcc);
			this.pnlAccountingLaw.Controls.Add(this.dtpDeprEndDate);
			this.pnlAccountingLaw.Controls.Add(this.dtpDeprStartDate);
			this.pnlAccountingLaw.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAccountingLaw.Size = new System.Drawing.Size(760, 222);
			this.pnlAccountingLaw.Name = "pnlAccountingLaw";
			this.pnlAccountingLaw.Text = "Számviteli törvény szerint";
			// 
			// tbPurchaseAmount
			// 
			this.tbPurchaseAmount.Location = new System.Drawing.Point(378, 132);
			this.tbPurchaseAmount.Size = new System.Drawing.Size(360, 21);
			this.tbPurchaseAmount.Name = "tbPurchaseAmount";
			this.tbPurchaseAmount.pType = TEditType.etFloat;
			this.tbPurchaseAmount.TextChanged += new System.EventHandler(this.tbPurchaseAmount_TextChanged);
			// 
			// tbAmountInVAT
			// 
			this.tbAmountInVAT.Location = new System.Drawing.Point(8, 158);
			this.tbAmountInVAT.Size = new System.Drawing.Size(360, 21);
			this.tbAmountInVAT.Name = "tbAmountInVAT";
			this.tbAmountInVAT.pType = TEditType.etFloat;
			// 
			// tbAmountInVATLCY
			// 
			this.tbAmountInVATLCY.Location = new System.Drawing.Point(378, 158);
			this.tbAmountInVATLCY.Size = new System.Drawing.Size(360, 21);
			this.tbAmountInVATLCY.Name = "tbAmountInVATLCY";
			this.tbAmountInVATLCY.pType = TEditType.etFloat;
			// 
			// pButton1
			// 
			this.pButton1.Location = new System.Drawing.Point(378, 444);
			this.pButton1.Size = new System.Drawing.Size(360, 21);
			this.pButton1.Name = "pButton1";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.dgvTaxLines);
			this.tabPage4.Controls.Add(this.dgvBodyCount);
			this.tabPage4.Location = new System.Drawing.Point(378, 54);
			this.tabPage4.Size = new System.Drawing.Size(360, 21);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Text = "Adó szerint";
			// 
			// dgvTaxLines
			// 
			this.dgvTaxLines.Location = new System.Drawing.Point(4, 40);
			this.dgvTaxLines.Size = new System.Drawing.Size(740, 250);
			this.dgvTaxLines.GridSettings = this.grs;
			this.dgvTaxLines.Name = "dgvTaxLines";
			// 
			// pLabel48
			// 
			this.pLabel48.Location = new System.Drawing.Point(378, 444);
			this.pLabel48.Size = new System.Drawing.Size(360, 21);
			this.pLabel48.Name = "pLabel48";
			// 
			// pLabel49
			// 
			this.pLabel49.Location = new System.Drawing.Point(8, 470);
			this.pLabel49.Size = new System.Drawing.Size(360, 21);
			this.pLabel49.Name = "pLabel49";
			// 
			// pLabel50
			// 
			this.pLabel50.Location = new System.Drawing.Point(8, 470);
			this.pLabel50.Size = new System.Drawing.Size(360, 21);
			this.pLabel50.Name = "pLabel50";
			// 
			// pLabel51
			// 
			this.pLabel51.Location = new System.Drawing.Point(378, 470);
			this.pLabel51.Size = new System.Drawing.Size(360, 21);
			this.pLabel51.Name = "pLabel51";
			// 
			// pLabel52
			// 
			this.pLabel52.Location = new System.Drawing.Point(378, 470);
			this.pLabel52.Size = new System.Drawing.Size(360, 21);
			this.pLabel52.Name = "pLabel52";
			// 
			// pTextBox8
			// 
			this.pTextBox8.Location = new System.Drawing.Point(8, 496);
			this.pTextBox8.Size = new System.Drawing.Size(360, 21);
			this.pTextBox8.Name = "pTextBox8";
			// 
			// pButton2
			// 
			this.pButton2.Location = new System.Drawing.Point(8, 496);
			this.pButton2.Size = new System.Drawing.Size(360, 21);
			this.pButton2.Name = "pButton2";
			// 
			// pLabel53
			// 
			this.pLabel53.Location = new System.Drawing.Point(378, 496);
			this.pLabel53.Size = new System.Drawing.Size(360, 21);
			this.pLabel53.Name = "pLabel53";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.pPanel2);
			this.tabPage5.Controls.Add(this.pPanel3);
			this.tabPage5.Location = new System.Drawing.Point(8, 80);
			this.tabPage5.Size = new System.Drawing.Size(360, 21);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Text = "Szerződés";
			// 
			// pPanel6
			// 
			this.pPanel6.Controls.Add(this.tbComment);
			this.pPanel6.Controls.Add(this.pPanel7);
			this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel6.Size = new System.Drawing.Size(760, 120);
			this.pPanel6.Name = "pPanel6";
			// 
			// tbComment
			// 
			this.tbComment.Location = new System.Drawing.Point(8, 28);
			this.tbComment.Size = new System.Drawing.Size(360, 21);
			this.tbComment.Name = "tbComment";
			this.tbComment.Multiline = true;
			this.tbComment.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// pPanel7
			// 
			this.pPanel7.Controls.Add(this.pLabel1);
			this.pPanel7.Controls.Add(this.pLabel3);
			this.pPanel7.Controls.Add(this.pLabel5);
			this.pPanel7.Controls.Add(this.pLabel6);
			this.pPanel7.Controls.Add(this.pLabel8);
			this.pPanel7.Controls.Add(this.pTextBox1);
			this.pPanel7.Controls.Add(this.pLabel11);
			this.pPanel7.Controls.Add(this.pLabel13);
			this.pPanel7.Controls.Add(this.pLabel15);
			this.pPanel7.Controls.Add(this.pLabel16);
			this.pPanel7.Controls.Add(this.pMultiColumnCombo2);
			this.pPanel7.Controls.Add(this.pMultiColumnCombo3);
			this.pPanel7.Controls.Add(this.pMultiColumnCombo4);
			this.pPanel7.Controls.Add(this.pLabel20);
			this.pPanel7.Controls.Add(this.pLabel21);
			this.pPanel7.Controls.Add(this.pLabel23);
			this.pPanel7.Controls.Add(this.pLabel25);
			this.pPanel7.Controls.Add(this.pLabel26);
			this.pPanel7.Controls.Add(this.pLabel27);
			this.pPanel7.Controls.Add(this.pLabel29);
			this.pPanel7.Controls.Add(this.pLabel31);
			this.pPanel7.Controls.Add(this.pLabel33);
			this.pPanel7.Controls.Add(this.pLabel34);
			this.pPanel7.Controls.Add(this.pComboBox1);
			this.pPanel7.Controls.Add(this.pTextBox3);
			this.pPanel7.Controls.Add(this.pLabel37);
			this.pPanel7.Controls.Add(this.pLabel38);
			this.pPanel7.Controls.Add(this.pLabel39);
			this.pPanel7.Controls.Add(this.pTextBox5);
			this.pPanel7.Controls.Add(this.pMultiColumnCombo6);
			this.pPanel7.Controls.Add(this.pMultiColumnCombo7);
			this.pPanel7.Controls.Add(this.pLabel43);
			this.pPanel7.Controls.Add(this.pSpecialDateTimePicker4);
			this.pPanel7.Controls.Add(this.pButton1);
			this.pPanel7.Controls.Add(this.pLabel49);
			this.pPanel7.Controls.Add(this.pLabel51);
			this.pPanel7.Controls.Add(this.pTextBox8);
			this.pPanel7.Controls.Add(this.pLabel53);
			this.pPanel7.Controls.Add(this.pLabel55);
			this.pPanel7.Controls.Add(this.pLabel56);
			this.pPanel7.Controls.Add(this.pToolButton9);
			this.pPanel7.Controls.Add(this.pToolButton11);
			this.pPanel7.Controls.Add(this.pToolButton13);
			this.pPanel7.Controls.Add(this.pMultiColumnCombo9);
			this.pPanel7.Location = new System.Drawing.Point(378, 28);
			this.pPanel7.Size = new System.Drawing.Size(360, 21);
			this.pPanel7.Name = "pPanel7";
			// 
			// pLabel54
			// 
			this.pLabel54.Location = new System.Drawing.Point(378, 496);
			this.pLabel54.Size = new System.Drawing.Size(360, 21);
			this.pLabel54.Name = "pLabel54";
			// 
			// pLabel55
			// 
			this.pLabel55.Location = new System.Drawing.Point(8, 522);
			this.pLabel55.Size = new System.Drawing.Size(360, 21);
			this.pLabel55.Name = "pLabel55";
			// 
			// pTextBox9
			// 
			this.pTextBox9.Location = new System.Drawing.Point(8, 522);
			this.pTextBox9.Size = new System.Drawing.Size(360, 21);
			this.pTextBox9.Name = "pTextBox9";
			// 
			// pLabel56
			// 
			this.pLabel56.Location = new System.Drawing.Point(378, 522);
			this.pLabel56.Size = new System.Drawing.Size(360, 21);
			this.pLabel56.Name = "pLabel56";
			// 
			// tbFA_SetupPlace
			// 
			this.tbFA_SetupPlace.Location = new System.Drawing.Point(8, 184);
			this.tbFA_SetupPlace.Size = new System.Drawing.Size(360, 21);
			this.tbFA_SetupPlace.Name = "tbFA_SetupPlace";
			// 
			// pLabel57
			// 
			this.pLabel57.Location = new System.Drawing.Point(378, 522);
			this.pLabel57.Size = new System.Drawing.Size(360, 21);
			this.pLabel57.Name = "pLabel57";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.pPanel6);
			this.tabPage6.Controls.Add(this.ucUploadedFiles1);
			this.tabPage6.Location = new System.Drawing.Point(378, 80);
			this.tabPage6.Size = new System.Drawing.Size(360, 21);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Text = "Dokumentumok";
			// 
			// ucUploadedFiles1
			// 
			this.ucUploadedFiles1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucUploadedFiles1.Name = "ucUploadedFiles1";
			// 
			// pToolButton9
			// 
			this.pToolButton9.Location = new System.Drawing.Point(8, 548);
			this.pToolButton9.Size = new System.Drawing.Size(360, 21);
			this.pToolButton9.Name = "pToolButton9";
			// 
			// pToolButton10
			// 
			this.pToolButton10.Location = new System.Drawing.Point(8, 548);
			this.pToolButton10.Size = new System.Drawing.Size(360, 21);
			this.pToolButton10.Name = "pToolButton10";
			// 
			// pToolButton11
			// 
			this.pToolButton11.Location = new System.Drawing.Point(378, 548);
			this.pToolButton11.Size = new System.Drawing.Size(360, 21);
			this.pToolButton11.Name = "pToolButton11";
			// 
			// pToolButton12
			// 
			this.pToolButton12.Location = new System.Drawing.Point(378, 548);
			this.pToolButton12.Size = new System.Drawing.Size(360, 21);
			this.pToolButton12.Name = "pToolButton12";
			// 
			// pToolButton13
			// 
			this.pToolButton13.Location = new System.Drawing.Point(8, 574);
			this.pToolButton13.Size = new System.Drawing.Size(360, 21);
			this.pToolButton13.Name = "pToolButton13";
			// 
			// pLabel58
			// 
			this.pLabel58.Location = new System.Drawing.Point(10, 254);
			this.pLabel58.Size = new System.Drawing.Size(120, 20);
			this.pLabel58.Name = "pLabel58";
			this.pLabel58.Text = "Szerződés";
			this.pLabel58.Tag = "4";
			this.pLabel58.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel58.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblLabel_MouseDown);
			this.pLabel58.MouseEnter += new System.EventHandler(this.pLabel2_MouseEnter);
			this.pLabel58.MouseLeave += new System.EventHandler(this.pLabel2_MouseLeave);
			// 
			// pLabel59
			// 
			this.pLabel59.Location = new System.Drawing.Point(10, 280);
			this.pLabel59.Size = new System.Drawing.Size(120, 20);
			this.pLabel59.Name = "pLabel59";
			this.pLabel59.Text = "Dokumentumok";
			this.pLabel59.Tag = "5";
			this.pLabel59.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel59.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblLabel_MouseDown);
			this.pLabel59.MouseEnter += new System.EventHandler(this.pLabel2_MouseEnter);
			this.pLabel59.MouseLeave += new System.EventHandler(this.pLabel2_MouseLeave);
			// 
			// pMultiColumnCombo8
			// 
			this.pMultiColumnCombo8.Location = new System.Drawing.Point(8, 574);
			this.pMultiColumnCombo8.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo8.Name = "pMultiColumnCombo8";
			// 
			// pMultiColumnCombo9
			// 
			this.pMultiColumnCombo9.Location = new System.Drawing.Point(378, 574);
			this.pMultiColumnCombo9.Size = new System.Drawing.Size(360, 21);
			this.pMultiColumnCombo9.Name = "pMultiColumnCombo9";
			// 
			// bDeleteAccMonth
			// 
			this.bDeleteAccMonth.Location = new System.Drawing.Point(292, 3);
			this.bDeleteAccMonth.Size = new System.Drawing.Size(90, 23);
			this.bDeleteAccMonth.Name = "bDeleteAccMonth";
			this.bDeleteAccMonth.Text = "Törlés";
			// 
			// bEdit
			// 
			this.bEdit.Location = new System.Drawing.Point(378, 184);
			this.bEdit.Size = new System.Drawing.Size(360, 21);
			this.bEdit.Name = "bEdit";
			this.bEdit.Text = "Módosítás";
			// 
			// bEditAccMonth
			// 
			this.bEditAccMonth.Location = new System.Drawing.Point(388, 3);
			this.bEditAccMonth.Size = new System.Drawing.Size(90, 23);
			this.bEditAccMonth.Name = "bEditAccMonth";
			this.bEditAccMonth.Text = "Módosítás";
			// 
			// bPartnerPlus
			// 
			this.bPartnerPlus.Location = new System.Drawing.Point(8, 210);
			this.bPartnerPlus.Size = new System.Drawing.Size(360, 21);
			this.bPartnerPlus.Name = "bPartnerPlus";
			this.bPartnerPlus.Text = "+";
			this.bPartnerPlus.Click += new System.EventHandler(this.bPartnerPlus_Click);
			// 
			// bPartnerPlusForHeader
			// 
			this.bPartnerPlusForHeader.Location = new System.Drawing.Point(8, 28);
			this.bPartnerPlusForHeader.Size = new System.Drawing.Size(360, 21);
			this.bPartnerPlusForHeader.Name = "bPartnerPlusForHeader";
			this.bPartnerPlusForHeader.Text = "+";
			this.bPartnerPlusForHeader.Click += new System.EventHandler(this.bPartnerPlus_Click);
			// 
			// cbFixedAssetPlace
			// 
			this.cbFixedAssetPlace.Location = new System.Drawing.Point(378, 210);
			this.cbFixedAssetPlace.Size = new System.Drawing.Size(360, 21);
			this.cbFixedAssetPlace.Name = "cbFixedAssetPlace";
			// 
			// cbxAccCapitalAcq
			// 
			this.cbxAccCapitalAcq.Location = new System.Drawing.Point(8, 106);
			this.cbxAccCapitalAcq.Size = new System.Drawing.Size(360, 21);
			this.cbxAccCapitalAcq.Name = "cbxAccCapitalAcq";
			// 
			// cbxAccDeprAcc
			// 
			this.cbxAccDeprAcc.Location = new System.Drawing.Point(378, 106);
			this.cbxAccDeprAcc.Size = new System.Drawing.Size(360, 21);
			this.cbxAccDeprAcc.Name = "cbxAccDeprAcc";
			// 
			// cbxAccImpairAcc
			// 
			this.cbxAccImpairAcc.Location = new System.Drawing.Point(8, 132);
			this.cbxAccImpairAcc.Size = new System.Drawing.Size(360, 21);
			this.cbxAccImpairAcc.Name = "cbxAccImpairAcc";
			// 
			// cbxAccumDeprAcc
			// 
			this.cbxAccumDeprAcc.Location = new System.Drawing.Point(378, 132);
			this.cbxAccumDeprAcc.Size = new System.Drawing.Size(360, 21);
			this.cbxAccumDeprAcc.Name = "cbxAccumDeprAcc";
			// 
			// cbxAmortAccount
			// 
			this.cbxAmortAccount.Location = new System.Drawing.Point(8, 236);
			this.cbxAmortAccount.Size = new System.Drawing.Size(360, 21);
			this.cbxAmortAccount.Name = "cbxAmortAccount";
			// 
			// cbxCategory
			// 
			this.cbxCategory.Location = new System.Drawing.Point(378, 236);
			this.cbxCategory.Size = new System.Drawing.Size(360, 21);
			this.cbxCategory.Name = "cbxCategory";
			// 
			// cbxClass
			// 
			this.cbxClass.Location = new System.Drawing.Point(8, 262);
			this.cbxClass.Size = new System.Drawing.Size(360, 21);
			this.cbxClass.Name = "cbxClass";
			// 
			// cbxContractCurrency
			// 
			this.cbxContractCurrency.Location = new System.Drawing.Point(378, 28);
			this.cbxContractCurrency.Size = new System.Drawing.Size(360, 21);
			this.cbxContractCurrency.Name = "cbxContractCurrency";
			// 
			// cbxContractType
			// 
			this.cbxContractType.Location = new System.Drawing.Point(8, 54);
			this.cbxContractType.Size = new System.Drawing.Size(360, 21);
			this.cbxContractType.Name = "cbxContractType";
			// 
			// cbxCurrency
			// 
			this.cbxCurrency.Location = new System.Drawing.Point(378, 262);
			this.cbxCurrency.Size = new System.Drawing.Size(360, 21);
			this.cbxCurrency.Name = "cbxCurrency";
			// 
			// cbxCurrencyCost
			// 
			this.cbxCurrencyCost.Location = new System.Drawing.Point(378, 54);
			this.cbxCurrencyCost.Size = new System.Drawing.Size(360, 21);
			this.cbxCurrencyCost.Name = "cbxCurrencyCost";
			// 
			// cbxDocumentType
			// 
			this.cbxDocumentType.Location = new System.Drawing.Point(8, 288);
			this.cbxDocumentType.Size = new System.Drawing.Size(360, 21);
			this.cbxDocumentType.Name = "cbxDocumentType";
			// 
			// cbxFixedAsset1
			// 
			this.cbxFixedAsset1.Location = new System.Drawing.Point(378, 288);
			this.cbxFixedAsset1.Size = new System.Drawing.Size(360, 21);
			this.cbxFixedAsset1.Name = "cbxFixedAsset1";
			// 
			// cbxFixedAsset2
			// 
			this.cbxFixedAsset2.Location = new System.Drawing.Point(8, 314);
			this.cbxFixedAsset2.Size = new System.Drawing.Size(360, 21);
			this.cbxFixedAsset2.Name = "cbxFixedAsset2";
			// 
			// cbxFixedAssetGroup
			// 
			this.cbxFixedAssetGroup.Location = new System.Drawing.Point(378, 314);
			this.cbxFixedAssetGroup.Size = new System.Drawing.Size(360, 21);
			this.cbxFixedAssetGroup.Name = "cbxFixedAssetGroup";
			// 
			// cbxJournalCurrency
			// 
			this.cbxJournalCurrency.Location = new System.Drawing.Point(8, 80);
			this.cbxJournalCurrency.Size = new System.Drawing.Size(360, 21);
			this.cbxJournalCurrency.Name = "cbxJournalCurrency";
			// 
			// cbxMaintnAcc
			// 
			this.cbxMaintnAcc.Location = new System.Drawing.Point(8, 158);
			this.cbxMaintnAcc.Size = new System.Drawing.Size(360, 21);
			this.cbxMaintnAcc.Name = "cbxMaintnAcc";
			// 
			// cbxOldPartner
			// 
			this.cbxOldPartner.Location = new System.Drawing.Point(378, 80);
			this.cbxOldPartner.Size = new System.Drawing.Size(360, 21);
			this.cbxOldPartner.Name = "cbxOldPartner";
			// 
			// cbxPartnerAccount
			// 
			this.cbxPartnerAccount.Location = new System.Drawing.Point(8, 106);
			this.cbxPartnerAccount.Size = new System.Drawing.Size(360, 21);
			this.cbxPartnerAccount.Name = "cbxPartnerAccount";
			// 
			// cbxPartnerSup
			// 
			this.cbxPartnerSup.Location = new System.Drawing.Point(378, 106);
			this.cbxPartnerSup.Size = new System.Drawing.Size(360, 21);
			this.cbxPartnerSup.Name = "cbxPartnerSup";
			// 
			// cbxPurachaseWorkHourUnit
			// 
			this.cbxPurachaseWorkHourUnit.Location = new System.Drawing.Point(8, 340);
			this.cbxPurachaseWorkHourUnit.Size = new System.Drawing.Size(360, 21);
			this.cbxPurachaseWorkHourUnit.Name = "cbxPurachaseWorkHourUnit";
			// 
			// cbxRazn1
			// 
			this.cbxRazn1.Location = new System.Drawing.Point(378, 340);
			this.cbxRazn1.Size = new System.Drawing.Size(360, 21);
			this.cbxRazn1.Name = "cbxRazn1";
			// 
			// cbxResponsCentre
			// 
			this.cbxResponsCentre.Location = new System.Drawing.Point(8, 366);
			this.cbxResponsCentre.Size = new System.Drawing.Size(360, 21);
			this.cbxResponsCentre.Name = "cbxResponsCentre";
			// 
			// chbDepreciate
			// 
			this.chbDepreciate.Location = new System.Drawing.Point(378, 366);
			this.chbDepreciate.Size = new System.Drawing.Size(360, 21);
			this.chbDepreciate.Name = "chbDepreciate";
			this.chbDepreciate.Text = "Értékcsökkenés";
			// 
			// ContractAssets
			// 
			this.ContractAssets.Location = new System.Drawing.Point(8, 132);
			this.ContractAssets.Size = new System.Drawing.Size(360, 21);
			this.ContractAssets.Name = "ContractAssets";
			this.ContractAssets.Text = "Szerződéses eszköz";
			this.ContractAssets.CheckedChanged += new System.EventHandler(this.ContractAssets_CheckedChanged);
			// 
			// dgvAccMonth
			// 
			this.dgvAccMonth.Location = new System.Drawing.Point(4, 300);
			this.dgvAccMonth.Size = new System.Drawing.Size(740, 250);
			this.dgvAccMonth.GridSettings = this.grs;
			this.dgvAccMonth.Name = "dgvAccMonth";
			// 
			// dgvBodyCount
			// 
			this.dgvBodyCount.Location = new System.Drawing.Point(4, 300);
			this.dgvBodyCount.Size = new System.Drawing.Size(740, 250);
			this.dgvBodyCount.GridSettings = this.grs;
			this.dgvBodyCount.Name = "dgvBodyCount";
			// 
			// dgvMaterialAsset
			// 
			this.dgvMaterialAsset.Location = new System.Drawing.Point(4, 300);
			this.dgvMaterialAsset.Size = new System.Drawing.Size(740, 250);
			this.dgvMaterialAsset.GridSettings = this.grs;
			this.dgvMaterialAsset.Name = "dgvMaterialAsset";
			// 
			// dgvResourceCharges
			// 
			this.dgvResourceCharges.Location = new System.Drawing.Point(4, 560);
			this.dgvResourceCharges.Size = new System.Drawing.Size(740, 250);
			this.dgvResourceCharges.GridSettings = this.grs;
			this.dgvResourceCharges.Name = "dgvResourceCharges";
			// 
			// dtpDateTo
			// 
			this.dtpDateTo.Location = new System.Drawing.Point(8, 392);
			this.dtpDateTo.Size = new System.Drawing.Size(360, 21);
			this.dtpDateTo.Name = "dtpDateTo";
			// 
			// dtpDeprEndDate
			// 
			this.dtpDeprEndDate.Location = new System.Drawing.Point(378, 158);
			this.dtpDeprEndDate.Size = new System.Drawing.Size(360, 21);
			this.dtpDeprEndDate.Name = "dtpDeprEndDate";
			// 
			// dtpDeprStartDate
			// 
			this.dtpDeprStartDate.Location = new System.Drawing.Point(8, 184);
			this.dtpDeprStartDate.Size = new System.Drawing.Size(360, 21);
			this.dtpDeprStartDate.Name = "dtpDeprStartDate";
			// 
			// dtpPurchaseDateCost
			// 
			this.dtpPurchaseDateCost.Location = new System.Drawing.Point(378, 132);
			this.dtpPurchaseDateCost.Size = new System.Drawing.Size(360, 21);
			this.dtpPurchaseDateCost.Name = "dtpPurchaseDateCost";
			// 
			// dtpWarrantyDate
			// 
			this.dtpWarrantyDate.Location = new System.Drawing.Point(378, 392);
			this.dtpWarrantyDate.Size = new System.Drawing.Size(360, 21);
			this.dtpWarrantyDate.Name = "dtpWarrantyDate";
			// 
			// lblCopy
			// 
			this.lblCopy.Location = new System.Drawing.Point(8, 418);
			this.lblCopy.Size = new System.Drawing.Size(360, 21);
			this.lblCopy.Name = "lblCopy";
			this.lblCopy.Text = "Másolat";
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.Location = new System.Drawing.Point(378, 418);
			this.lblCreatedBy.Size = new System.Drawing.Size(360, 21);
			this.lblCreatedBy.Name = "lblCreatedBy";
			// 
			// lblDocumentType
			// 
			this.lblDocumentType.Location = new System.Drawing.Point(8, 444);
			this.lblDocumentType.Size = new System.Drawing.Size(360, 21);
			this.lblDocumentType.Name = "lblDocumentType";
			this.lblDocumentType.Text = "Bizonylattípus";
			// 
			// tbBalAccumDepr
			// 
			this.tbBalAccumDepr.Location = new System.Drawing.Point(378, 444);
			this.tbBalAccumDepr.Size = new System.Drawing.Size(360, 21);
			this.tbBalAccumDepr.Name = "tbBalAccumDepr";
			this.tbBalAccumDepr.pType = TEditType.etFloat;
			// 
			// tbBalPriceLCY
			// 
			this.tbBalPriceLCY.Location = new System.Drawing.Point(8, 470);
			this.tbBalPriceLCY.Size = new System.Drawing.Size(360, 21);
			this.tbBalPriceLCY.Name = "tbBalPriceLCY";
			this.tbBalPriceLCY.pType = TEditType.etFloat;
			// 
			// tbBalWorkHour
			// 
			this.tbBalWorkHour.Location = new System.Drawing.Point(378, 470);
			this.tbBalWorkHour.Size = new System.Drawing.Size(360, 21);
			this.tbBalWorkHour.Name = "tbBalWorkHour";
			this.tbBalWorkHour.pType = TEditType.etFloat;
			// 
			// tbContractExchangeRate
			// 
			this.tbContractExchangeRate.Location = new System.Drawing.Point(8, 158);
			this.tbContractExchangeRate.Size = new System.Drawing.Size(360, 21);
			this.tbContractExchangeRate.Name = "tbContractExchangeRate";
			this.tbContractExchangeRate.pType = TEditType.etFloat;
			// 
			// tbCopyDocNo
			// 
			this.tbCopyDocNo.Location = new System.Drawing.Point(8, 496);
			this.tbCopyDocNo.Size = new System.Drawing.Size(360, 21);
			this.tbCopyDocNo.Name = "tbCopyDocNo";
			// 
			// tbDescription
			// 
			this.tbDescription.Location = new System.Drawing.Point(378, 496);
			this.tbDescription.Size = new System.Drawing.Size(360, 21);
			this.tbDescription.Name = "tbDescription";
			// 
			// tbExchangeRate
			// 
			this.tbExchangeRate.Location = new System.Drawing.Point(8, 522);
			this.tbExchangeRate.Size = new System.Drawing.Size(360, 21);
			this.tbExchangeRate.Name = "tbExchangeRate";
			this.tbExchangeRate.pType = TEditType.etFloat;
			this.tbExchangeRate.TextChanged += new System.EventHandler(this.tbExchangeRate_TextChanged);
			// 
			// tbExchangeRateCost
			// 
			this.tbExchangeRateCost.Location = new System.Drawing.Point(378, 158);
			this.tbExchangeRateCost.Size = new System.Drawing.Size(360, 21);
			this.tbExchangeRateCost.Name = "tbExchangeRateCost";
			this.tbExchangeRateCost.pType = TEditType.etFloat;
			// 
			// tbInsurPayFrom
			// 
			this.tbInsurPayFrom.Location = new System.Drawing.Point(378, 522);
			this.tbInsurPayFrom.Size = new System.Drawing.Size(360, 21);
			this.tbInsurPayFrom.Name = "tbInsurPayFrom";
			this.tbInsurPayFrom.pType = TEditType.etFloat;
			// 
			// tbInventNo
			// 
			this.tbInventNo.Location = new System.Drawing.Point(8, 548);
			this.tbInventNo.Size = new System.Drawing.Size(360, 21);
			this.tbInventNo.Name = "tbInventNo";
			// 
			// tbJournalAmountLCY
			// 
			this.tbJournalAmountLCY.Location = new System.Drawing.Point(8, 184);
			this.tbJournalAmountLCY.Size = new System.Drawing.Size(360, 21);
			this.tbJournalAmountLCY.Name = "tbJournalAmountLCY";
			this.tbJournalAmountLCY.pType = TEditType.etFloat;
			// 
			// tbLiquidationDate
			// 
			this.tbLiquidationDate.Location = new System.Drawing.Point(378, 184);
			this.tbLiquidationDate.Size = new System.Drawing.Size(360, 21);
			this.tbLiquidationDate.Name = "tbLiquidationDate";
			// 
			// tbPartnerAccAnal
			// 
			this.tbPartnerAccAnal.Location = new System.Drawing.Point(8, 210);
			this.tbPartnerAccAnal.Size = new System.Drawing.Size(360, 21);
			this.tbPartnerAccAnal.Name = "tbPartnerAccAnal";
			// 
			// tbPriceCorrYear
			// 
			this.tbPriceCorrYear.Location = new System.Drawing.Point(378, 548);
			this.tbPriceCorrYear.Size = new System.Drawing.Size(360, 21);
			this.tbPriceCorrYear.Name = "tbPriceCorrYear";
			this.tbPriceCorrYear.pType = TEditType.etFloat;
			// 
			// tbPriceLCY
			// 
			this.tbPriceLCY.Location = new System.Drawing.Point(8, 574);
			this.tbPriceLCY.Size = new System.Drawing.Size(360, 21);
			this.tbPriceLCY.Name = "tbPriceLCY";
			this.tbPriceLCY.pType = TEditType.etFloat;
			// 
			// tbPurchaseWorkHour
			// 
			this.tbPurchaseWorkHour.Location = new System.Drawing.Point(378, 574);
			this.tbPurchaseWorkHour.Size = new System.Drawing.Size(360, 21);
			this.tbPurchaseWorkHour.Name = "tbPurchaseWorkHour";
			this.tbPurchaseWorkHour.pType = TEditType.etFloat;
			// 
			// tbSerialNo
			// 
			this.tbSerialNo.Location = new System.Drawing.Point(8, 600);
			this.tbSerialNo.Size = new System.Drawing.Size(360, 21);
			this.tbSerialNo.Name = "tbSerialNo";
			// 
			// tbStatement
			// 
			this.tbStatement.Location = new System.Drawing.Point(378, 210);
			this.tbStatement.Size = new System.Drawing.Size(360, 21);
			this.tbStatement.Name = "tbStatement";
			// 
			// tbWorkPeriod
			// 
			this.tbWorkPeriod.Location = new System.Drawing.Point(378, 600);
			this.tbWorkPeriod.Size = new System.Drawing.Size(360, 21);
			this.tbWorkPeriod.Name = "tbWorkPeriod";
			this.tbWorkPeriod.pType = TEditType.etFloat;
			// 
			// dlgFixedAssets
			// 
			this.pnlLeftMenu.Controls.Add(this.pDlgSubPageLeftMenuItem1);
			this.pnlLeftMenu.Controls.Add(this.pDlgSubPageLeftMenuItem2);
			this.pnlLeftMenu.Controls.Add(this.lblBasicData);
			this.pnlLeftMenu.Controls.Add(this.lblAccountingLaw);
			this.pnlLeftMenu.Controls.Add(this.lblTaxLaw);
			this.pnlLeftMenu.Controls.Add(this.pDlgSubPageLeftMenuItem3);
			this.pnlLeftMenu.Controls.Add(this.pLabel45);
			this.pnlLeftMenu.Controls.Add(this.pLabel46);
			this.pnlLeftMenu.Controls.Add(this.pLabel47);
			this.pnlLeftMenu.Controls.Add(this.pLabel58);
			this.pnlLeftMenu.Controls.Add(this.pLabel59);
			this.pnlCenter.Controls.Add(this.tcMain);
			this.btnOK.Click += new System.EventHandler(this.ni_FinishEditing_Click);
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Name = "dlgFixedAssets";
			this.Text = "Tárgyi eszköz";
			this.Shown += new System.EventHandler(this.dlgFixedAssets_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RowOK_Click);
			this.tcMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private pComponents.pToolButton bDeleteAccMonth;
		private pComponents.pToolButton bEdit;
		private pComponents.pToolButton bEditAccMonth;
		private pComponents.pToolButton bPartnerPlus;
		private pComponents.pToolButton bPartnerPlusForHeader;
		private pComponents.pComboBox cbFixedAssetPlace;
		private pComponents.pMultiColumnCombo cbxAccCapitalAcq;
		private pComponents.pMultiColumnCombo cbxAccDeprAcc;
		private pComponents.pMultiColumnCombo cbxAccImpairAcc;
		private pComponents.pMultiColumnCombo cbxAccumDeprAcc;
		private pComponents.pComboBox cbxAmortAccount;
		private pComponents.pComboBox cbxCategory;
		private pComponents.pComboBox cbxClass;
		private pComponents.pComboBox cbxContractCurrency;
		private pComponents.pComboBox cbxContractType;
		private pComponents.pComboBox cbxCurrency;
		private pComponents.pComboBox cbxCurrencyCost;
		private pComponents.pComboBox cbxDocumentType;
		private pComponents.pMultiColumnCombo cbxFixedAsset1;
		private pComponents.pMultiColumnCombo cbxFixedAsset2;
		private pComponents.pComboBox cbxFixedAssetGroup;
		private pComponents.pComboBox cbxJournalCurrency;
		private pComponents.pMultiColumnCombo cbxMaintnAcc;
		private pComponents.pComboBox cbxOldPartner;
		private pComponents.pComboBox cbxPartnerAccount;
		private pComponents.pComboBox cbxPartnerSup;
		private pComponents.pMultiColumnCombo cbxPurachaseWorkHourUnit;
		private pComponents.pComboBox cbxRazn1;
		private pComponents.pMultiColumnCombo cbxResponsCentre;
		private pComponents.pCheckBox chbDepreciate;
		private pComponents.pCheckBox ContractAssets;
		private pComponents.pDBGridViewSpecial_Ima2 dgvAccMonth;
		private pComponents.pDBGridViewSpecial_Ima2 dgvBodyCount;
		private pComponents.pDBGridViewSpecial_Ima2 dgvMaterialAsset;
		private pComponents.pDBGridViewSpecial_Ima2 dgvResourceCharges;
		private pComponents.pSpecialDateTimePicker dtpDateTo;
		private pComponents.pSpecialDateTimePicker dtpDeprEndDate;
		private pComponents.pSpecialDateTimePicker dtpDeprStartDate;
		private pComponents.pSpecialDateTimePicker dtpPurchaseDateCost;
		private pComponents.pSpecialDateTimePicker dtpWarrantyDate;
		private pComponents.pLabel lblCopy;
		private pComponents.pLabel lblCreatedBy;
		private pComponents.pLabel lblDocumentType;
		private pComponents.pTextBox tbBalAccumDepr;
		private pComponents.pTextBox tbBalPriceLCY;
		private pComponents.pTextBox tbBalWorkHour;
		private pComponents.pTextBox tbContractExchangeRate;
		private pComponents.pTextBox tbCopyDocNo;
		private pComponents.pTextBox tbDescription;
		private pComponents.pTextBox tbExchangeRate;
		private pComponents.pTextBox tbExchangeRateCost;
		private pComponents.pTextBox tbInsurPayFrom;
		private pComponents.pTextBox tbInventNo;
		private pComponents.pTextBox tbJournalAmountLCY;
		private pComponents.pTextBox tbLiquidationDate;
		private pComponents.pTextBox tbPartnerAccAnal;
		private pComponents.pTextBox tbPriceCorrYear;
		private pComponents.pTextBox tbPriceLCY;
		private pComponents.pTextBox tbPurchaseWorkHour;
		private pComponents.pTextBox tbSerialNo;
		private pComponents.pTextBox tbStatement;
		private pComponents.pTextBox tbWorkPeriod;
	}
}
