using System.Windows.Forms;

namespace ima
{
	/// <summary>
	/// The layout of the cash document that dlgCashLine.cs sets up and no piece lays out: its header (number, type, dates,
	/// worker, title, partner, account, amount, project, department, note, colour), the cash register fields of .Save, the
	/// document fields of .Finalise and _C, the lines (dbGrid) and .Save's connected payments (expGrid1), in a plain grid.
	/// dlgCashLine.OtherLayout's InitializeComponent builds another screen and stays out (repeat of this file).
	/// </summary>
	public partial class dlgCashLine
	{
		private pComponents.pDBGridViewSpecial_Ima2 expGrid1;
		private pComponents.pLabel lblDescriptionCaption;
		private pComponents.pLabel lblCbBranchCaption;
		private pComponents.pComboBox cbBranch;
		private pComponents.pLabel lblCbCashIDCaption;
		private pComponents.pComboBox cbCashID;
		private pComponents.pLabel lblCbCurrencyIDCaption;
		private pComponents.pComboBox cbCurrencyID;
		private pComponents.pLabel lblNeExchange_RateCaption;
		private pComponents.pTextBox neExchange_Rate;
		private pComponents.pLabel lblNeSum_Caption;
		private pComponents.pTextBox neSum_;
		private pComponents.pLabel lblDtDateCaption;
		private pComponents.pSpecialDateTimePicker dtDate;
		private pComponents.pLabel lblNeRegDate_Caption;
		private pComponents.pSpecialDateTimePicker neRegDate_;
		private pComponents.pLabel lblCntrlLabel1Caption;
		private ima.UserControls.ucNoSeries cntrlLabel1;
		private pComponents.pLabel lblCntrlLabel2Caption;
		private pComponents.pLabel cntrlLabel2;
		private pComponents.pLabel lblNeReceiverPayerCaption;
		private pComponents.pTextBox neReceiverPayer;
		private pComponents.pLabel lblCbSubjectIDCaption;
		private pComponents.pComboBox cbSubjectID;
		private pComponents.pLabel lblCbLLSubject_CashCaption;
		private pComponents.pComboBox cbLLSubject_Cash;
		private pComponents.pLabel lblCbFinJournalID_IncomeCaption;
		private pComponents.pComboBox cbFinJournalID_Income;
		private pComponents.pLabel lblCbPROJ_Filter_ProjectIDCaption;
		private pComponents.pComboBox cbPROJ_Filter_ProjectID;
		private pComponents.pLabel lblCbPaymentsTaxSubjectID_hiddenCaption;
		private pComponents.pComboBox cbPaymentsTaxSubjectID_hidden;
		private pComponents.pLabel lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption;
		private pComponents.pComboBox cbTaxSubjectPaymentID_Cash_ItemAdvance;
		private pComponents.pLabel lblNeBranchFilterCaption;
		private pComponents.pTextBox neBranchFilter;
		private pComponents.pLabel lblTxtOrderDescCaption;
		private pComponents.pTextBox txtOrderDesc;
		private pComponents.pLabel lblTxtOrderCashLineDescCaption;
		private pComponents.pTextBox txtOrderCashLineDesc;
		private pComponents.pLabel lblTxtConnectedSumCaption;
		private pComponents.pTextBox txtConnectedSum;
		private pComponents.pRadioButton raCompReceiverPayer;
		private pComponents.pRadioButton raOEmpReceiverPayer;
		private pComponents.pRadioButton raOCompReceiverPayer;
		private pComponents.pButton bSave;
		private pComponents.pLabel lblCashRegisterCaption;
		private pComponents.pMultiColumnCombo cmbCash;
		private pComponents.pLabel lblDocCurrencyCaption;
		private pComponents.pMultiColumnCombo c86ab8441f263e571fbec013ed884bad1;
		private pComponents.pLabel lblDocRateCaption;
		private pComponents.pTextBox tbExchangeRate;
		private pComponents.pLabel lblDocTypeCaption;
		private pComponents.pMultiColumnCombo ca688fc3fbd9edeb8e6cdee2e0a534483;
		private pComponents.pLabel lblIncomeExpenseCaption;
		private pComponents.pMultiColumnCombo cc816fbda9b4448bc4120b1d95ad47115;
		private pComponents.pLabel lblRateListCaption;
		private pComponents.pMultiColumnCombo mcExchangeRate;
		private pComponents.pLabel lblRateCaption;
		private pComponents.pComboBox cbExchangeRate;
		private pComponents.pLabel lblDocDueDateCaption;
		private pComponents.pSpecialDateTimePicker c4d04b56bdaf6a20e900a938fba70265f;
		private pComponents.pLabel lblDocNoteCaption;
		private pComponents.pTextBox c2300001364df1c0420dde12bcde7a643;
		private pComponents.pLabel lblDocDescriptionCaption;
		private pComponents.pTextBox cd84be6adba4919d9d13e446ebae5f209;
		private pComponents.pCheckBox chkWithoutBankItem;
		private pComponents.pCheckBox chkBetweenMonths;
		private pComponents.pCheckBox chkSettleByInvoice;
		private pComponents.pButton btnExpectedIncomesExpenses;
		private pComponents.pButton bt1;
		private pComponents.pButton cbbtnDelete;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.msMain = new pComponents.pMenuStrip();
			this.miFile = new System.Windows.Forms.ToolStripMenuItem();
			this.tsActions = new pComponents.pToolStrip();
			this.tsddbPrint = new System.Windows.Forms.ToolStripDropDownButton();
			this.miPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.miPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.miExport = new System.Windows.Forms.ToolStripMenuItem();
			this.miCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.tsLines = new pComponents.pToolStrip();
			this.tsbAddLine = new System.Windows.Forms.ToolStripButton();
			this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.gbMainInfo = new pComponents.pPanel();
			this.lblInfo = new pComponents.pLabel();
			this.dbGrid = new pComponents.pDBGridViewSpecial_Ima2();
			this.expGrid1 = new pComponents.pDBGridViewSpecial_Ima2();
			this.lblSnoCaption = new pComponents.pLabel();
			this.sno = new ima.UserControls.ucNoSeries();
			this.lblCashTypeCaption = new pComponents.pLabel();
			this.ccbEnumCashType = new pComponents.pComboBox();
			this.lblDateCaption = new pComponents.pLabel();
			this.ceDate = new pComponents.pSpecialDateTimePicker();
			this.lblDueDateCaption = new pComponents.pLabel();
			this.ceDueDate = new pComponents.pSpecialDateTimePicker();
			this.lblWorkerCaption = new pComponents.pLabel();
			this.ccbWorker = new pComponents.pComboBox();
			this.lblTitleTypeCaption = new pComponents.pLabel();
			this.ccTitleType = new pComponents.pComboBox();
			this.lblPartnerCaption = new pComponents.pLabel();
			this.ccbPartner = new pComponents.pComboBox();
			this.cmdPartnerBalance = new pComponents.pButton();
			this.cmdPartnerInfo = new pComponents.pButton();
			this.lblAccCaption = new pComponents.pLabel();
			this.ccbAcc = new pComponents.pComboBox();
			this.lblAmountCaption = new pComponents.pLabel();
			this.ccbPriceType = new pComponents.pComboBox();
			this.lblTotalAmountCaption = new pComponents.pLabel();
			this.tbTotalAmount = new pComponents.pTextBox();
			this.lblProjectCaption = new pComponents.pLabel();
			this.ccbProject = new pComponents.pMultiColumnCombo();
			this.lblDepartmentCaption = new pComponents.pLabel();
			this.ccbDepartment = new pComponents.pMultiColumnCombo();
			this.lblCostCenterCaption = new pComponents.pLabel();
			this.ccbCostCenter = new pComponents.pMultiColumnCombo();
			this.lblNoteCaption = new pComponents.pLabel();
			this.tbNote = new pComponents.pTextBox();
			this.lblDescriptionCaption = new pComponents.pLabel();
			this.tbDescription = new pComponents.pTextBox();
			this.tbReference = new pComponents.pTextBox();
			this.lblNumberIcCaption = new pComponents.pLabel();
			this.lbl_number_ic = new pComponents.pLabel();
			this.lblTotalCaption = new pComponents.pLabel();
			this.lblTotalAmount = new pComponents.pLabel();
			this.lblTotalPlusCaption = new pComponents.pLabel();
			this.lbl_totalamountplus = new pComponents.pLabel();
			this.LabelWorkNumberPers = new pComponents.pLabel();
			this.rbGray = new pComponents.pRadioButton();
			this.rbPeach = new pComponents.pRadioButton();
			this.rbBlue = new pComponents.pRadioButton();
			this.pnlColor = new pComponents.pPanel();
			this.lblCbBranchCaption = new pComponents.pLabel();
			this.cbBranch = new pComponents.pComboBox();
			this.lblCbCashIDCaption = new pComponents.pLabel();
			this.cbCashID = new pComponents.pComboBox();
			this.lblCbCurrencyIDCaption = new pComponents.pLabel();
			this.cbCurrencyID = new pComponents.pComboBox();
			this.lblNeExchange_RateCaption = new pComponents.pLabel();
			this.neExchange_Rate = new pComponents.pTextBox();
			this.lblNeSum_Caption = new pComponents.pLabel();
			this.neSum_ = new pComponents.pTextBox();
			this.lblDtDateCaption = new pComponents.pLabel();
			this.dtDate = new pComponents.pSpecialDateTimePicker();
			this.lblNeRegDate_Caption = new pComponents.pLabel();
			this.neRegDate_ = new pComponents.pSpecialDateTimePicker();
			this.lblCntrlLabel1Caption = new pComponents.pLabel();
			this.cntrlLabel1 = new ima.UserControls.ucNoSeries();
			this.lblCntrlLabel2Caption = new pComponents.pLabel();
			this.cntrlLabel2 = new pComponents.pLabel();
			this.lblNeReceiverPayerCaption = new pComponents.pLabel();
			this.neReceiverPayer = new pComponents.pTextBox();
			this.lblCbSubjectIDCaption = new pComponents.pLabel();
			this.cbSubjectID = new pComponents.pComboBox();
			this.lblCbLLSubject_CashCaption = new pComponents.pLabel();
			this.cbLLSubject_Cash = new pComponents.pComboBox();
			this.lblCbFinJournalID_IncomeCaption = new pComponents.pLabel();
			this.cbFinJournalID_Income = new pComponents.pComboBox();
			this.lblCbPROJ_Filter_ProjectIDCaption = new pComponents.pLabel();
			this.cbPROJ_Filter_ProjectID = new pComponents.pComboBox();
			this.lblCbPaymentsTaxSubjectID_hiddenCaption = new pComponents.pLabel();
			this.cbPaymentsTaxSubjectID_hidden = new pComponents.pComboBox();
			this.lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption = new pComponents.pLabel();
			this.cbTaxSubjectPaymentID_Cash_ItemAdvance = new pComponents.pComboBox();
			this.lblNeBranchFilterCaption = new pComponents.pLabel();
			this.neBranchFilter = new pComponents.pTextBox();
			this.lblTxtOrderDescCaption = new pComponents.pLabel();
			this.txtOrderDesc = new pComponents.pTextBox();
			this.lblTxtOrderCashLineDescCaption = new pComponents.pLabel();
			this.txtOrderCashLineDesc = new pComponents.pTextBox();
			this.lblTxtConnectedSumCaption = new pComponents.pLabel();
			this.txtConnectedSum = new pComponents.pTextBox();
			this.raCompReceiverPayer = new pComponents.pRadioButton();
			this.raOEmpReceiverPayer = new pComponents.pRadioButton();
			this.raOCompReceiverPayer = new pComponents.pRadioButton();
			this.bSave = new pComponents.pButton();
			this.lblCashRegisterCaption = new pComponents.pLabel();
			this.cmbCash = new pComponents.pMultiColumnCombo();
			this.lblDocCurrencyCaption = new pComponents.pLabel();
			this.c86ab8441f263e571fbec013ed884bad1 = new pComponents.pMultiColumnCombo();
			this.lblDocRateCaption = new pComponents.pLabel();
			this.tbExchangeRate = new pComponents.pTextBox();
			this.lblDocTypeCaption = new pComponents.pLabel();
			this.ca688fc3fbd9edeb8e6cdee2e0a534483 = new pComponents.pMultiColumnCombo();
			this.lblIncomeExpenseCaption = new pComponents.pLabel();
			this.cc816fbda9b4448bc4120b1d95ad47115 = new pComponents.pMultiColumnCombo();
			this.lblRateListCaption = new pComponents.pLabel();
			this.mcExchangeRate = new pComponents.pMultiColumnCombo();
			this.lblRateCaption = new pComponents.pLabel();
			this.cbExchangeRate = new pComponents.pComboBox();
			this.lblDocDueDateCaption = new pComponents.pLabel();
			this.c4d04b56bdaf6a20e900a938fba70265f = new pComponents.pSpecialDateTimePicker();
			this.lblDocNoteCaption = new pComponents.pLabel();
			this.c2300001364df1c0420dde12bcde7a643 = new pComponents.pTextBox();
			this.lblDocDescriptionCaption = new pComponents.pLabel();
			this.cd84be6adba4919d9d13e446ebae5f209 = new pComponents.pTextBox();
			this.chkWithoutBankItem = new pComponents.pCheckBox();
			this.chkBetweenMonths = new pComponents.pCheckBox();
			this.chkSettleByInvoice = new pComponents.pCheckBox();
			this.btnExpectedIncomesExpenses = new pComponents.pButton();
			this.bt1 = new pComponents.pButton();
			this.cbbtnDelete = new pComponents.pButton();
			this.gbMainInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// msMain
			// 
			this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.miFile });
			this.msMain.Name = "msMain";
			// 
			// miFile
			// 
			this.miFile.Name = "miFile";
			this.miFile.Text = "Fájl";
			// 
			// tsActions
			// 
			this.tsActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsddbPrint });
			this.tsActions.Name = "tsActions";
			// 
			// tsddbPrint
			// 
			this.tsddbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.miPrint, this.miPreview, this.tsSeparator2, this.miExport, this.miCopy });
			this.tsddbPrint.Name = "tsddbPrint";
			this.tsddbPrint.Text = "Nyomtatás";
			// 
			// miPrint
			// 
			this.miPrint.Name = "miPrint";
			this.miPrint.Text = "Nyomtatás";
			this.miPrint.Click += new System.EventHandler(this.cbbtnPrint_ItemClick);
			// 
			// miPreview
			// 
			this.miPreview.Name = "miPreview";
			this.miPreview.Text = "Előnézet";
			// 
			// tsSeparator2
			// 
			this.tsSeparator2.Name = "tsSeparator2";
			// 
			// miExport
			// 
			this.miExport.Name = "miExport";
			this.miExport.Text = "Exportálás";
			// 
			// miCopy
			// 
			this.miCopy.Name = "miCopy";
			this.miCopy.Text = "Másolás";
			// 
			// tsLines
			// 
			this.tsLines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAddLine, this.tsSeparator1 });
			this.tsLines.Name = "tsLines";
			// 
			// tsbAddLine
			// 
			this.tsbAddLine.Name = "tsbAddLine";
			this.tsbAddLine.Text = "Új sor";
			// 
			// tsSeparator1
			// 
			this.tsSeparator1.Name = "tsSeparator1";
			// 
			// gbMainInfo
			// 
			this.gbMainInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbMainInfo.AutoScroll = true;
			this.gbMainInfo.Controls.Add(this.lblSnoCaption);
			this.gbMainInfo.Controls.Add(this.sno);
			this.gbMainInfo.Controls.Add(this.lblCashTypeCaption);
			this.gbMainInfo.Controls.Add(this.ccbEnumCashType);
			this.gbMainInfo.Controls.Add(this.lblDateCaption);
			this.gbMainInfo.Controls.Add(this.ceDate);
			this.gbMainInfo.Controls.Add(this.lblDueDateCaption);
			this.gbMainInfo.Controls.Add(this.ceDueDate);
			this.gbMainInfo.Controls.Add(this.lblWorkerCaption);
			this.gbMainInfo.Controls.Add(this.ccbWorker);
			this.gbMainInfo.Controls.Add(this.lblTitleTypeCaption);
			this.gbMainInfo.Controls.Add(this.ccTitleType);
			this.gbMainInfo.Controls.Add(this.lblPartnerCaption);
			this.gbMainInfo.Controls.Add(this.ccbPartner);
			this.gbMainInfo.Controls.Add(this.cmdPartnerBalance);
			this.gbMainInfo.Controls.Add(this.cmdPartnerInfo);
			this.gbMainInfo.Controls.Add(this.lblAccCaption);
			this.gbMainInfo.Controls.Add(this.ccbAcc);
			this.gbMainInfo.Controls.Add(this.lblAmountCaption);
			this.gbMainInfo.Controls.Add(this.ccbPriceType);
			this.gbMainInfo.Controls.Add(this.lblTotalAmountCaption);
			this.gbMainInfo.Controls.Add(this.tbTotalAmount);
			this.gbMainInfo.Controls.Add(this.lblProjectCaption);
			this.gbMainInfo.Controls.Add(this.ccbProject);
			this.gbMainInfo.Controls.Add(this.lblDepartmentCaption);
			this.gbMainInfo.Controls.Add(this.ccbDepartment);
			this.gbMainInfo.Controls.Add(this.lblCostCenterCaption);
			this.gbMainInfo.Controls.Add(this.ccbCostCenter);
			this.gbMainInfo.Controls.Add(this.lblNoteCaption);
			this.gbMainInfo.Controls.Add(this.tbNote);
			this.gbMainInfo.Controls.Add(this.lblDescriptionCaption);
			this.gbMainInfo.Controls.Add(this.tbDescription);
			this.gbMainInfo.Controls.Add(this.tbReference);
			this.gbMainInfo.Controls.Add(this.lblNumberIcCaption);
			this.gbMainInfo.Controls.Add(this.lbl_number_ic);
			this.gbMainInfo.Controls.Add(this.lblTotalCaption);
			this.gbMainInfo.Controls.Add(this.lblTotalAmount);
			this.gbMainInfo.Controls.Add(this.lblTotalPlusCaption);
			this.gbMainInfo.Controls.Add(this.lbl_totalamountplus);
			this.gbMainInfo.Controls.Add(this.LabelWorkNumberPers);
			this.gbMainInfo.Controls.Add(this.rbGray);
			this.gbMainInfo.Controls.Add(this.rbPeach);
			this.gbMainInfo.Controls.Add(this.rbBlue);
			this.gbMainInfo.Controls.Add(this.pnlColor);
			this.gbMainInfo.Controls.Add(this.lblCbBranchCaption);
			this.gbMainInfo.Controls.Add(this.cbBranch);
			this.gbMainInfo.Controls.Add(this.lblCbCashIDCaption);
			this.gbMainInfo.Controls.Add(this.cbCashID);
			this.gbMainInfo.Controls.Add(this.lblCbCurrencyIDCaption);
			this.gbMainInfo.Controls.Add(this.cbCurrencyID);
			this.gbMainInfo.Controls.Add(this.lblNeExchange_RateCaption);
			this.gbMainInfo.Controls.Add(this.neExchange_Rate);
			this.gbMainInfo.Controls.Add(this.lblNeSum_Caption);
			this.gbMainInfo.Controls.Add(this.neSum_);
			this.gbMainInfo.Controls.Add(this.lblDtDateCaption);
			this.gbMainInfo.Controls.Add(this.dtDate);
			this.gbMainInfo.Controls.Add(this.lblNeRegDate_Caption);
			this.gbMainInfo.Controls.Add(this.neRegDate_);
			this.gbMainInfo.Controls.Add(this.lblCntrlLabel1Caption);
			this.gbMainInfo.Controls.Add(this.cntrlLabel1);
			this.gbMainInfo.Controls.Add(this.lblCntrlLabel2Caption);
			this.gbMainInfo.Controls.Add(this.cntrlLabel2);
			this.gbMainInfo.Controls.Add(this.lblNeReceiverPayerCaption);
			this.gbMainInfo.Controls.Add(this.neReceiverPayer);
			this.gbMainInfo.Controls.Add(this.lblCbSubjectIDCaption);
			this.gbMainInfo.Controls.Add(this.cbSubjectID);
			this.gbMainInfo.Controls.Add(this.lblCbLLSubject_CashCaption);
			this.gbMainInfo.Controls.Add(this.cbLLSubject_Cash);
			this.gbMainInfo.Controls.Add(this.lblCbFinJournalID_IncomeCaption);
			this.gbMainInfo.Controls.Add(this.cbFinJournalID_Income);
			this.gbMainInfo.Controls.Add(this.lblCbPROJ_Filter_ProjectIDCaption);
			this.gbMainInfo.Controls.Add(this.cbPROJ_Filter_ProjectID);
			this.gbMainInfo.Controls.Add(this.lblCbPaymentsTaxSubjectID_hiddenCaption);
			this.gbMainInfo.Controls.Add(this.cbPaymentsTaxSubjectID_hidden);
			this.gbMainInfo.Controls.Add(this.lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption);
			this.gbMainInfo.Controls.Add(this.cbTaxSubjectPaymentID_Cash_ItemAdvance);
			this.gbMainInfo.Controls.Add(this.lblNeBranchFilterCaption);
			this.gbMainInfo.Controls.Add(this.neBranchFilter);
			this.gbMainInfo.Controls.Add(this.lblTxtOrderDescCaption);
			this.gbMainInfo.Controls.Add(this.txtOrderDesc);
			this.gbMainInfo.Controls.Add(this.lblTxtOrderCashLineDescCaption);
			this.gbMainInfo.Controls.Add(this.txtOrderCashLineDesc);
			this.gbMainInfo.Controls.Add(this.lblTxtConnectedSumCaption);
			this.gbMainInfo.Controls.Add(this.txtConnectedSum);
			this.gbMainInfo.Controls.Add(this.raCompReceiverPayer);
			this.gbMainInfo.Controls.Add(this.raOEmpReceiverPayer);
			this.gbMainInfo.Controls.Add(this.raOCompReceiverPayer);
			this.gbMainInfo.Controls.Add(this.bSave);
			this.gbMainInfo.Controls.Add(this.lblCashRegisterCaption);
			this.gbMainInfo.Controls.Add(this.cmbCash);
			this.gbMainInfo.Controls.Add(this.lblDocCurrencyCaption);
			this.gbMainInfo.Controls.Add(this.c86ab8441f263e571fbec013ed884bad1);
			this.gbMainInfo.Controls.Add(this.lblDocRateCaption);
			this.gbMainInfo.Controls.Add(this.tbExchangeRate);
			this.gbMainInfo.Controls.Add(this.lblDocTypeCaption);
			this.gbMainInfo.Controls.Add(this.ca688fc3fbd9edeb8e6cdee2e0a534483);
			this.gbMainInfo.Controls.Add(this.lblIncomeExpenseCaption);
			this.gbMainInfo.Controls.Add(this.cc816fbda9b4448bc4120b1d95ad47115);
			this.gbMainInfo.Controls.Add(this.lblRateListCaption);
			this.gbMainInfo.Controls.Add(this.mcExchangeRate);
			this.gbMainInfo.Controls.Add(this.lblRateCaption);
			this.gbMainInfo.Controls.Add(this.cbExchangeRate);
			this.gbMainInfo.Controls.Add(this.lblDocDueDateCaption);
			this.gbMainInfo.Controls.Add(this.c4d04b56bdaf6a20e900a938fba70265f);
			this.gbMainInfo.Controls.Add(this.lblDocNoteCaption);
			this.gbMainInfo.Controls.Add(this.c2300001364df1c0420dde12bcde7a643);
			this.gbMainInfo.Controls.Add(this.lblDocDescriptionCaption);
			this.gbMainInfo.Controls.Add(this.cd84be6adba4919d9d13e446ebae5f209);
			this.gbMainInfo.Controls.Add(this.chkWithoutBankItem);
			this.gbMainInfo.Controls.Add(this.chkBetweenMonths);
			this.gbMainInfo.Controls.Add(this.chkSettleByInvoice);
			this.gbMainInfo.Controls.Add(this.btnExpectedIncomesExpenses);
			this.gbMainInfo.Controls.Add(this.bt1);
			this.gbMainInfo.Controls.Add(this.cbbtnDelete);
			this.gbMainInfo.Name = "gbMainInfo";
			this.gbMainInfo.Size = new System.Drawing.Size(1000, 420);
			// 
			// lblInfo
			// 
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Text = "";
			this.lblInfo.AutoSize = false;
			// 
			// dbGrid
			// 
			this.dbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbGrid.GridSettings = this.grs;
			this.dbGrid.Name = "dbGrid";
			// 
			// expGrid1
			// 
			this.expGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.expGrid1.GridSettings = this.grs;
			this.expGrid1.Name = "expGrid1";
			// 
			// lblSnoCaption
			// 
			this.lblSnoCaption.Location = new System.Drawing.Point(8, 11);
			this.lblSnoCaption.Name = "lblSnoCaption";
			this.lblSnoCaption.Size = new System.Drawing.Size(124, 20);
			this.lblSnoCaption.Text = "Sorszám";
			// 
			// sno
			// 
			this.sno.Location = new System.Drawing.Point(138, 8);
			this.sno.Name = "sno";
			this.sno.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCashTypeCaption
			// 
			this.lblCashTypeCaption.Location = new System.Drawing.Point(338, 11);
			this.lblCashTypeCaption.Name = "lblCashTypeCaption";
			this.lblCashTypeCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCashTypeCaption.Text = "Típus";
			// 
			// ccbEnumCashType
			// 
			this.ccbEnumCashType.Location = new System.Drawing.Point(468, 8);
			this.ccbEnumCashType.Name = "ccbEnumCashType";
			this.ccbEnumCashType.Size = new System.Drawing.Size(190, 21);
			// 
			// lblDateCaption
			// 
			this.lblDateCaption.Location = new System.Drawing.Point(668, 11);
			this.lblDateCaption.Name = "lblDateCaption";
			this.lblDateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDateCaption.Text = "Dátum";
			// 
			// ceDate
			// 
			this.ceDate.Location = new System.Drawing.Point(798, 8);
			this.ceDate.Name = "ceDate";
			this.ceDate.Size = new System.Drawing.Size(190, 21);
			// 
			// lblDueDateCaption
			// 
			this.lblDueDateCaption.Location = new System.Drawing.Point(8, 37);
			this.lblDueDateCaption.Name = "lblDueDateCaption";
			this.lblDueDateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDueDateCaption.Text = "Határidő";
			// 
			// ceDueDate
			// 
			this.ceDueDate.Location = new System.Drawing.Point(138, 34);
			this.ceDueDate.Name = "ceDueDate";
			this.ceDueDate.Size = new System.Drawing.Size(190, 21);
			// 
			// lblWorkerCaption
			// 
			this.lblWorkerCaption.Location = new System.Drawing.Point(338, 37);
			this.lblWorkerCaption.Name = "lblWorkerCaption";
			this.lblWorkerCaption.Size = new System.Drawing.Size(124, 20);
			this.lblWorkerCaption.Text = "Dolgozó";
			// 
			// ccbWorker
			// 
			this.ccbWorker.Location = new System.Drawing.Point(468, 34);
			this.ccbWorker.Name = "ccbWorker";
			this.ccbWorker.Size = new System.Drawing.Size(190, 21);
			// 
			// lblTitleTypeCaption
			// 
			this.lblTitleTypeCaption.Location = new System.Drawing.Point(668, 37);
			this.lblTitleTypeCaption.Name = "lblTitleTypeCaption";
			this.lblTitleTypeCaption.Size = new System.Drawing.Size(124, 20);
			this.lblTitleTypeCaption.Text = "Jogcím";
			// 
			// ccTitleType
			// 
			this.ccTitleType.Location = new System.Drawing.Point(798, 34);
			this.ccTitleType.Name = "ccTitleType";
			this.ccTitleType.Size = new System.Drawing.Size(190, 21);
			// 
			// lblPartnerCaption
			// 
			this.lblPartnerCaption.Location = new System.Drawing.Point(8, 63);
			this.lblPartnerCaption.Name = "lblPartnerCaption";
			this.lblPartnerCaption.Size = new System.Drawing.Size(124, 20);
			this.lblPartnerCaption.Text = "Partner";
			// 
			// ccbPartner
			// 
			this.ccbPartner.Location = new System.Drawing.Point(138, 60);
			this.ccbPartner.Name = "ccbPartner";
			this.ccbPartner.Size = new System.Drawing.Size(190, 21);
			// 
			// cmdPartnerBalance
			// 
			this.cmdPartnerBalance.Location = new System.Drawing.Point(468, 60);
			this.cmdPartnerBalance.Name = "cmdPartnerBalance";
			this.cmdPartnerBalance.Size = new System.Drawing.Size(190, 23);
			this.cmdPartnerBalance.Text = "Egyenleg";
			// 
			// cmdPartnerInfo
			// 
			this.cmdPartnerInfo.Location = new System.Drawing.Point(798, 60);
			this.cmdPartnerInfo.Name = "cmdPartnerInfo";
			this.cmdPartnerInfo.Size = new System.Drawing.Size(190, 23);
			this.cmdPartnerInfo.Text = "Partner adatai";
			// 
			// lblAccCaption
			// 
			this.lblAccCaption.Location = new System.Drawing.Point(8, 89);
			this.lblAccCaption.Name = "lblAccCaption";
			this.lblAccCaption.Size = new System.Drawing.Size(124, 20);
			this.lblAccCaption.Text = "Számla";
			// 
			// ccbAcc
			// 
			this.ccbAcc.Location = new System.Drawing.Point(138, 86);
			this.ccbAcc.Name = "ccbAcc";
			this.ccbAcc.Size = new System.Drawing.Size(190, 21);
			// 
			// lblAmountCaption
			// 
			this.lblAmountCaption.Location = new System.Drawing.Point(338, 89);
			this.lblAmountCaption.Name = "lblAmountCaption";
			this.lblAmountCaption.Size = new System.Drawing.Size(124, 20);
			this.lblAmountCaption.Text = "Ártípus";
			// 
			// ccbPriceType
			// 
			this.ccbPriceType.Location = new System.Drawing.Point(468, 86);
			this.ccbPriceType.Name = "ccbPriceType";
			this.ccbPriceType.Size = new System.Drawing.Size(190, 21);
			// 
			// lblTotalAmountCaption
			// 
			this.lblTotalAmountCaption.Location = new System.Drawing.Point(668, 89);
			this.lblTotalAmountCaption.Name = "lblTotalAmountCaption";
			this.lblTotalAmountCaption.Size = new System.Drawing.Size(124, 20);
			this.lblTotalAmountCaption.Text = "Összeg";
			// 
			// tbTotalAmount
			// 
			this.tbTotalAmount.Location = new System.Drawing.Point(798, 86);
			this.tbTotalAmount.Name = "tbTotalAmount";
			this.tbTotalAmount.Size = new System.Drawing.Size(190, 20);
			// 
			// lblProjectCaption
			// 
			this.lblProjectCaption.Location = new System.Drawing.Point(8, 115);
			this.lblProjectCaption.Name = "lblProjectCaption";
			this.lblProjectCaption.Size = new System.Drawing.Size(124, 20);
			this.lblProjectCaption.Text = "Projekt";
			// 
			// ccbProject
			// 
			this.ccbProject.Location = new System.Drawing.Point(138, 112);
			this.ccbProject.Name = "ccbProject";
			this.ccbProject.Size = new System.Drawing.Size(190, 21);
			// 
			// lblDepartmentCaption
			// 
			this.lblDepartmentCaption.Location = new System.Drawing.Point(338, 115);
			this.lblDepartmentCaption.Name = "lblDepartmentCaption";
			this.lblDepartmentCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDepartmentCaption.Text = "Részleg";
			// 
			// ccbDepartment
			// 
			this.ccbDepartment.Location = new System.Drawing.Point(468, 112);
			this.ccbDepartment.Name = "ccbDepartment";
			this.ccbDepartment.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCostCenterCaption
			// 
			this.lblCostCenterCaption.Location = new System.Drawing.Point(668, 115);
			this.lblCostCenterCaption.Name = "lblCostCenterCaption";
			this.lblCostCenterCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCostCenterCaption.Text = "Költséghely";
			// 
			// ccbCostCenter
			// 
			this.ccbCostCenter.Location = new System.Drawing.Point(798, 112);
			this.ccbCostCenter.Name = "ccbCostCenter";
			this.ccbCostCenter.Size = new System.Drawing.Size(190, 21);
			// 
			// lblNoteCaption
			// 
			this.lblNoteCaption.Location = new System.Drawing.Point(8, 141);
			this.lblNoteCaption.Name = "lblNoteCaption";
			this.lblNoteCaption.Size = new System.Drawing.Size(124, 20);
			this.lblNoteCaption.Text = "Megjegyzés";
			// 
			// tbNote
			// 
			this.tbNote.Location = new System.Drawing.Point(138, 138);
			this.tbNote.Name = "tbNote";
			this.tbNote.Size = new System.Drawing.Size(190, 20);
			// 
			// lblDescriptionCaption
			// 
			this.lblDescriptionCaption.Location = new System.Drawing.Point(338, 141);
			this.lblDescriptionCaption.Name = "lblDescriptionCaption";
			this.lblDescriptionCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDescriptionCaption.Text = "Leírás";
			// 
			// tbDescription
			// 
			this.tbDescription.Location = new System.Drawing.Point(468, 138);
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.Size = new System.Drawing.Size(190, 20);
			// 
			// tbReference
			// 
			this.tbReference.Location = new System.Drawing.Point(798, 138);
			this.tbReference.Name = "tbReference";
			this.tbReference.Size = new System.Drawing.Size(190, 20);
			// 
			// lblNumberIcCaption
			// 
			this.lblNumberIcCaption.Location = new System.Drawing.Point(8, 167);
			this.lblNumberIcCaption.Name = "lblNumberIcCaption";
			this.lblNumberIcCaption.Size = new System.Drawing.Size(124, 20);
			this.lblNumberIcCaption.Text = "Sorok";
			// 
			// lbl_number_ic
			// 
			this.lbl_number_ic.Location = new System.Drawing.Point(138, 164);
			this.lbl_number_ic.Name = "lbl_number_ic";
			this.lbl_number_ic.Size = new System.Drawing.Size(190, 20);
			this.lbl_number_ic.Text = "";
			// 
			// lblTotalCaption
			// 
			this.lblTotalCaption.Location = new System.Drawing.Point(338, 167);
			this.lblTotalCaption.Name = "lblTotalCaption";
			this.lblTotalCaption.Size = new System.Drawing.Size(124, 20);
			this.lblTotalCaption.Text = "Összesen";
			// 
			// lblTotalAmount
			// 
			this.lblTotalAmount.Location = new System.Drawing.Point(468, 164);
			this.lblTotalAmount.Name = "lblTotalAmount";
			this.lblTotalAmount.Size = new System.Drawing.Size(190, 20);
			this.lblTotalAmount.Text = "";
			// 
			// lblTotalPlusCaption
			// 
			this.lblTotalPlusCaption.Location = new System.Drawing.Point(668, 167);
			this.lblTotalPlusCaption.Name = "lblTotalPlusCaption";
			this.lblTotalPlusCaption.Size = new System.Drawing.Size(124, 20);
			this.lblTotalPlusCaption.Text = "Összesen (+)";
			// 
			// lbl_totalamountplus
			// 
			this.lbl_totalamountplus.Location = new System.Drawing.Point(798, 164);
			this.lbl_totalamountplus.Name = "lbl_totalamountplus";
			this.lbl_totalamountplus.Size = new System.Drawing.Size(190, 20);
			this.lbl_totalamountplus.Text = "";
			// 
			// LabelWorkNumberPers
			// 
			this.LabelWorkNumberPers.Location = new System.Drawing.Point(138, 190);
			this.LabelWorkNumberPers.Name = "LabelWorkNumberPers";
			this.LabelWorkNumberPers.Size = new System.Drawing.Size(180, 40);
			this.LabelWorkNumberPers.Text = "";
			// 
			// rbGray
			// 
			this.rbGray.Location = new System.Drawing.Point(468, 190);
			this.rbGray.Name = "rbGray";
			this.rbGray.Size = new System.Drawing.Size(190, 20);
			this.rbGray.Text = "Szürke";
			this.rbGray.CheckedChanged += new System.EventHandler(this.rbColor_CheckedChanged);
			// 
			// rbPeach
			// 
			this.rbPeach.Location = new System.Drawing.Point(798, 190);
			this.rbPeach.Name = "rbPeach";
			this.rbPeach.Size = new System.Drawing.Size(190, 20);
			this.rbPeach.Text = "Barack";
			this.rbPeach.CheckedChanged += new System.EventHandler(this.rbColor_CheckedChanged);
			// 
			// rbBlue
			// 
			this.rbBlue.Location = new System.Drawing.Point(138, 216);
			this.rbBlue.Name = "rbBlue";
			this.rbBlue.Size = new System.Drawing.Size(190, 20);
			this.rbBlue.Text = "Kék";
			this.rbBlue.CheckedChanged += new System.EventHandler(this.rbColor_CheckedChanged);
			// 
			// pnlColor
			// 
			this.pnlColor.Location = new System.Drawing.Point(468, 216);
			this.pnlColor.Name = "pnlColor";
			this.pnlColor.Size = new System.Drawing.Size(180, 20);
			// 
			// lblCbBranchCaption
			// 
			this.lblCbBranchCaption.Location = new System.Drawing.Point(668, 219);
			this.lblCbBranchCaption.Name = "lblCbBranchCaption";
			this.lblCbBranchCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbBranchCaption.Text = "Fiók";
			// 
			// cbBranch
			// 
			this.cbBranch.Location = new System.Drawing.Point(798, 216);
			this.cbBranch.Name = "cbBranch";
			this.cbBranch.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCbCashIDCaption
			// 
			this.lblCbCashIDCaption.Location = new System.Drawing.Point(8, 245);
			this.lblCbCashIDCaption.Name = "lblCbCashIDCaption";
			this.lblCbCashIDCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbCashIDCaption.Text = "Pénztár";
			// 
			// cbCashID
			// 
			this.cbCashID.Location = new System.Drawing.Point(138, 242);
			this.cbCashID.Name = "cbCashID";
			this.cbCashID.Size = new System.Drawing.Size(190, 21);
			this.cbCashID.SelectedValueChanged += new System.EventHandler(this.cbCashID_SelectedValueChanged);
			// 
			// lblCbCurrencyIDCaption
			// 
			this.lblCbCurrencyIDCaption.Location = new System.Drawing.Point(338, 245);
			this.lblCbCurrencyIDCaption.Name = "lblCbCurrencyIDCaption";
			this.lblCbCurrencyIDCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbCurrencyIDCaption.Text = "Pénznem";
			// 
			// cbCurrencyID
			// 
			this.cbCurrencyID.Location = new System.Drawing.Point(468, 242);
			this.cbCurrencyID.Name = "cbCurrencyID";
			this.cbCurrencyID.Size = new System.Drawing.Size(190, 21);
			this.cbCurrencyID.SelectedValueChanged += new System.EventHandler(this.cbCurrencyID_SelectedValueChanged);
			// 
			// lblNeExchange_RateCaption
			// 
			this.lblNeExchange_RateCaption.Location = new System.Drawing.Point(668, 245);
			this.lblNeExchange_RateCaption.Name = "lblNeExchange_RateCaption";
			this.lblNeExchange_RateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblNeExchange_RateCaption.Text = "Árfolyam";
			// 
			// neExchange_Rate
			// 
			this.neExchange_Rate.Location = new System.Drawing.Point(798, 242);
			this.neExchange_Rate.Name = "neExchange_Rate";
			this.neExchange_Rate.Size = new System.Drawing.Size(190, 20);
			// 
			// lblNeSum_Caption
			// 
			this.lblNeSum_Caption.Location = new System.Drawing.Point(8, 271);
			this.lblNeSum_Caption.Name = "lblNeSum_Caption";
			this.lblNeSum_Caption.Size = new System.Drawing.Size(124, 20);
			this.lblNeSum_Caption.Text = "Összeg";
			// 
			// neSum_
			// 
			this.neSum_.Location = new System.Drawing.Point(138, 268);
			this.neSum_.Name = "neSum_";
			this.neSum_.Size = new System.Drawing.Size(190, 20);
			// 
			// lblDtDateCaption
			// 
			this.lblDtDateCaption.Location = new System.Drawing.Point(338, 271);
			this.lblDtDateCaption.Name = "lblDtDateCaption";
			this.lblDtDateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDtDateCaption.Text = "Dátum";
			// 
			// dtDate
			// 
			this.dtDate.Location = new System.Drawing.Point(468, 268);
			this.dtDate.Name = "dtDate";
			this.dtDate.Size = new System.Drawing.Size(190, 21);
			// 
			// lblNeRegDate_Caption
			// 
			this.lblNeRegDate_Caption.Location = new System.Drawing.Point(668, 271);
			this.lblNeRegDate_Caption.Name = "lblNeRegDate_Caption";
			this.lblNeRegDate_Caption.Size = new System.Drawing.Size(124, 20);
			this.lblNeRegDate_Caption.Text = "Rögzítés dátuma";
			// 
			// neRegDate_
			// 
			this.neRegDate_.Location = new System.Drawing.Point(798, 268);
			this.neRegDate_.Name = "neRegDate_";
			this.neRegDate_.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCntrlLabel1Caption
			// 
			this.lblCntrlLabel1Caption.Location = new System.Drawing.Point(8, 297);
			this.lblCntrlLabel1Caption.Name = "lblCntrlLabel1Caption";
			this.lblCntrlLabel1Caption.Size = new System.Drawing.Size(124, 20);
			this.lblCntrlLabel1Caption.Text = "Bizonylatszám";
			// 
			// cntrlLabel1
			// 
			this.cntrlLabel1.Location = new System.Drawing.Point(138, 294);
			this.cntrlLabel1.Name = "cntrlLabel1";
			this.cntrlLabel1.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCntrlLabel2Caption
			// 
			this.lblCntrlLabel2Caption.Location = new System.Drawing.Point(338, 297);
			this.lblCntrlLabel2Caption.Name = "lblCntrlLabel2Caption";
			this.lblCntrlLabel2Caption.Size = new System.Drawing.Size(124, 20);
			this.lblCntrlLabel2Caption.Text = "Egyenleg";
			// 
			// cntrlLabel2
			// 
			this.cntrlLabel2.Location = new System.Drawing.Point(468, 294);
			this.cntrlLabel2.Name = "cntrlLabel2";
			this.cntrlLabel2.Size = new System.Drawing.Size(190, 20);
			// 
			// lblNeReceiverPayerCaption
			// 
			this.lblNeReceiverPayerCaption.Location = new System.Drawing.Point(668, 297);
			this.lblNeReceiverPayerCaption.Name = "lblNeReceiverPayerCaption";
			this.lblNeReceiverPayerCaption.Size = new System.Drawing.Size(124, 20);
			this.lblNeReceiverPayerCaption.Text = "Befizető / átvevő";
			// 
			// neReceiverPayer
			// 
			this.neReceiverPayer.Location = new System.Drawing.Point(798, 294);
			this.neReceiverPayer.Name = "neReceiverPayer";
			this.neReceiverPayer.Size = new System.Drawing.Size(190, 20);
			// 
			// lblCbSubjectIDCaption
			// 
			this.lblCbSubjectIDCaption.Location = new System.Drawing.Point(8, 323);
			this.lblCbSubjectIDCaption.Name = "lblCbSubjectIDCaption";
			this.lblCbSubjectIDCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbSubjectIDCaption.Text = "Alany";
			// 
			// cbSubjectID
			// 
			this.cbSubjectID.Location = new System.Drawing.Point(138, 320);
			this.cbSubjectID.Name = "cbSubjectID";
			this.cbSubjectID.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCbLLSubject_CashCaption
			// 
			this.lblCbLLSubject_CashCaption.Location = new System.Drawing.Point(338, 323);
			this.lblCbLLSubject_CashCaption.Name = "lblCbLLSubject_CashCaption";
			this.lblCbLLSubject_CashCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbLLSubject_CashCaption.Text = "Pénztári alany";
			// 
			// cbLLSubject_Cash
			// 
			this.cbLLSubject_Cash.Location = new System.Drawing.Point(468, 320);
			this.cbLLSubject_Cash.Name = "cbLLSubject_Cash";
			this.cbLLSubject_Cash.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCbFinJournalID_IncomeCaption
			// 
			this.lblCbFinJournalID_IncomeCaption.Location = new System.Drawing.Point(668, 323);
			this.lblCbFinJournalID_IncomeCaption.Name = "lblCbFinJournalID_IncomeCaption";
			this.lblCbFinJournalID_IncomeCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbFinJournalID_IncomeCaption.Text = "Bevételi napló";
			// 
			// cbFinJournalID_Income
			// 
			this.cbFinJournalID_Income.Location = new System.Drawing.Point(798, 320);
			this.cbFinJournalID_Income.Name = "cbFinJournalID_Income";
			this.cbFinJournalID_Income.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCbPROJ_Filter_ProjectIDCaption
			// 
			this.lblCbPROJ_Filter_ProjectIDCaption.Location = new System.Drawing.Point(8, 349);
			this.lblCbPROJ_Filter_ProjectIDCaption.Name = "lblCbPROJ_Filter_ProjectIDCaption";
			this.lblCbPROJ_Filter_ProjectIDCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbPROJ_Filter_ProjectIDCaption.Text = "Projekt";
			// 
			// cbPROJ_Filter_ProjectID
			// 
			this.cbPROJ_Filter_ProjectID.Location = new System.Drawing.Point(138, 346);
			this.cbPROJ_Filter_ProjectID.Name = "cbPROJ_Filter_ProjectID";
			this.cbPROJ_Filter_ProjectID.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCbPaymentsTaxSubjectID_hiddenCaption
			// 
			this.lblCbPaymentsTaxSubjectID_hiddenCaption.Location = new System.Drawing.Point(338, 349);
			this.lblCbPaymentsTaxSubjectID_hiddenCaption.Name = "lblCbPaymentsTaxSubjectID_hiddenCaption";
			this.lblCbPaymentsTaxSubjectID_hiddenCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbPaymentsTaxSubjectID_hiddenCaption.Text = "Adó jogcím";
			// 
			// cbPaymentsTaxSubjectID_hidden
			// 
			this.cbPaymentsTaxSubjectID_hidden.Location = new System.Drawing.Point(468, 346);
			this.cbPaymentsTaxSubjectID_hidden.Name = "cbPaymentsTaxSubjectID_hidden";
			this.cbPaymentsTaxSubjectID_hidden.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption
			// 
			this.lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption.Location = new System.Drawing.Point(668, 349);
			this.lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption.Name = "lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption";
			this.lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCbTaxSubjectPaymentID_Cash_ItemAdvanceCaption.Text = "Előleg jogcím";
			// 
			// cbTaxSubjectPaymentID_Cash_ItemAdvance
			// 
			this.cbTaxSubjectPaymentID_Cash_ItemAdvance.Location = new System.Drawing.Point(798, 346);
			this.cbTaxSubjectPaymentID_Cash_ItemAdvance.Name = "cbTaxSubjectPaymentID_Cash_ItemAdvance";
			this.cbTaxSubjectPaymentID_Cash_ItemAdvance.Size = new System.Drawing.Size(190, 21);
			// 
			// lblNeBranchFilterCaption
			// 
			this.lblNeBranchFilterCaption.Location = new System.Drawing.Point(8, 375);
			this.lblNeBranchFilterCaption.Name = "lblNeBranchFilterCaption";
			this.lblNeBranchFilterCaption.Size = new System.Drawing.Size(124, 20);
			this.lblNeBranchFilterCaption.Text = "Fiókszűrő";
			// 
			// neBranchFilter
			// 
			this.neBranchFilter.Location = new System.Drawing.Point(138, 372);
			this.neBranchFilter.Name = "neBranchFilter";
			this.neBranchFilter.Size = new System.Drawing.Size(190, 20);
			// 
			// lblTxtOrderDescCaption
			// 
			this.lblTxtOrderDescCaption.Location = new System.Drawing.Point(338, 375);
			this.lblTxtOrderDescCaption.Name = "lblTxtOrderDescCaption";
			this.lblTxtOrderDescCaption.Size = new System.Drawing.Size(124, 20);
			this.lblTxtOrderDescCaption.Text = "Rendelés";
			// 
			// txtOrderDesc
			// 
			this.txtOrderDesc.Location = new System.Drawing.Point(468, 372);
			this.txtOrderDesc.Name = "txtOrderDesc";
			this.txtOrderDesc.Size = new System.Drawing.Size(190, 20);
			// 
			// lblTxtOrderCashLineDescCaption
			// 
			this.lblTxtOrderCashLineDescCaption.Location = new System.Drawing.Point(668, 375);
			this.lblTxtOrderCashLineDescCaption.Name = "lblTxtOrderCashLineDescCaption";
			this.lblTxtOrderCashLineDescCaption.Size = new System.Drawing.Size(124, 20);
			this.lblTxtOrderCashLineDescCaption.Text = "Rendelés sora";
			// 
			// txtOrderCashLineDesc
			// 
			this.txtOrderCashLineDesc.Location = new System.Drawing.Point(798, 372);
			this.txtOrderCashLineDesc.Name = "txtOrderCashLineDesc";
			this.txtOrderCashLineDesc.Size = new System.Drawing.Size(190, 20);
			// 
			// lblTxtConnectedSumCaption
			// 
			this.lblTxtConnectedSumCaption.Location = new System.Drawing.Point(8, 401);
			this.lblTxtConnectedSumCaption.Name = "lblTxtConnectedSumCaption";
			this.lblTxtConnectedSumCaption.Size = new System.Drawing.Size(124, 20);
			this.lblTxtConnectedSumCaption.Text = "Kapcsolt összeg";
			// 
			// txtConnectedSum
			// 
			this.txtConnectedSum.Location = new System.Drawing.Point(138, 398);
			this.txtConnectedSum.Name = "txtConnectedSum";
			this.txtConnectedSum.Size = new System.Drawing.Size(190, 20);
			// 
			// raCompReceiverPayer
			// 
			this.raCompReceiverPayer.Location = new System.Drawing.Point(468, 398);
			this.raCompReceiverPayer.Name = "raCompReceiverPayer";
			this.raCompReceiverPayer.Size = new System.Drawing.Size(190, 20);
			this.raCompReceiverPayer.Text = "Cég";
			// 
			// raOEmpReceiverPayer
			// 
			this.raOEmpReceiverPayer.Location = new System.Drawing.Point(798, 398);
			this.raOEmpReceiverPayer.Name = "raOEmpReceiverPayer";
			this.raOEmpReceiverPayer.Size = new System.Drawing.Size(190, 20);
			this.raOEmpReceiverPayer.Text = "A cég dolgozója";
			// 
			// raOCompReceiverPayer
			// 
			this.raOCompReceiverPayer.Location = new System.Drawing.Point(138, 424);
			this.raOCompReceiverPayer.Name = "raOCompReceiverPayer";
			this.raOCompReceiverPayer.Size = new System.Drawing.Size(190, 20);
			this.raOCompReceiverPayer.Text = "Más cég dolgozója";
			// 
			// bSave
			// 
			this.bSave.Location = new System.Drawing.Point(468, 424);
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size(190, 23);
			this.bSave.Text = "Mentés";
			this.bSave.Click += new System.EventHandler(this.bSave_Click);
			// 
			// lblCashRegisterCaption
			// 
			this.lblCashRegisterCaption.Location = new System.Drawing.Point(668, 427);
			this.lblCashRegisterCaption.Name = "lblCashRegisterCaption";
			this.lblCashRegisterCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCashRegisterCaption.Text = "Pénztár (bizonylat)";
			// 
			// cmbCash
			// 
			this.cmbCash.Location = new System.Drawing.Point(798, 424);
			this.cmbCash.Name = "c7708e3797076985f571fcdd691ee38e6";
			this.cmbCash.Size = new System.Drawing.Size(190, 21);
			// 
			// lblDocCurrencyCaption
			// 
			this.lblDocCurrencyCaption.Location = new System.Drawing.Point(8, 453);
			this.lblDocCurrencyCaption.Name = "lblDocCurrencyCaption";
			this.lblDocCurrencyCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDocCurrencyCaption.Text = "Pénznem (bizonylat)";
			// 
			// c86ab8441f263e571fbec013ed884bad1
			// 
			this.c86ab8441f263e571fbec013ed884bad1.Location = new System.Drawing.Point(138, 450);
			this.c86ab8441f263e571fbec013ed884bad1.Name = "c86ab8441f263e571fbec013ed884bad1";
			this.c86ab8441f263e571fbec013ed884bad1.Size = new System.Drawing.Size(190, 21);
			// 
			// lblDocRateCaption
			// 
			this.lblDocRateCaption.Location = new System.Drawing.Point(338, 453);
			this.lblDocRateCaption.Name = "lblDocRateCaption";
			this.lblDocRateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDocRateCaption.Text = "Árfolyam (bizonylat)";
			// 
			// tbExchangeRate
			// 
			this.tbExchangeRate.Location = new System.Drawing.Point(468, 450);
			this.tbExchangeRate.Name = "cbaa52f1d09cf265608227ec83c50317f";
			this.tbExchangeRate.Size = new System.Drawing.Size(190, 20);
			this.tbExchangeRate.Validating += new System.ComponentModel.CancelEventHandler(this.tb_nrCash_Validating);
			this.tbExchangeRate.Enter += new System.EventHandler(this.tb_nrCash_Enter);
			// 
			// lblDocTypeCaption
			// 
			this.lblDocTypeCaption.Location = new System.Drawing.Point(668, 453);
			this.lblDocTypeCaption.Name = "lblDocTypeCaption";
			this.lblDocTypeCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDocTypeCaption.Text = "Bizonylattípus";
			// 
			// ca688fc3fbd9edeb8e6cdee2e0a534483
			// 
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Location = new System.Drawing.Point(798, 450);
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Name = "ca688fc3fbd9edeb8e6cdee2e0a534483";
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Size = new System.Drawing.Size(190, 21);
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.SelectedIndexChanged += new System.EventHandler(this.cb_proiectCod_SelectedIndexChanged);
			// 
			// lblIncomeExpenseCaption
			// 
			this.lblIncomeExpenseCaption.Location = new System.Drawing.Point(8, 479);
			this.lblIncomeExpenseCaption.Name = "lblIncomeExpenseCaption";
			this.lblIncomeExpenseCaption.Size = new System.Drawing.Size(124, 20);
			this.lblIncomeExpenseCaption.Text = "Bevétel / kiadás";
			// 
			// cc816fbda9b4448bc4120b1d95ad47115
			// 
			this.cc816fbda9b4448bc4120b1d95ad47115.Location = new System.Drawing.Point(138, 476);
			this.cc816fbda9b4448bc4120b1d95ad47115.Name = "cc816fbda9b4448bc4120b1d95ad47115";
			this.cc816fbda9b4448bc4120b1d95ad47115.Size = new System.Drawing.Size(190, 21);
			this.cc816fbda9b4448bc4120b1d95ad47115.SelectionChangeCommitted += new System.EventHandler(this.cb_documType_SelectedIndexChanged);
			// 
			// lblRateListCaption
			// 
			this.lblRateListCaption.Location = new System.Drawing.Point(338, 479);
			this.lblRateListCaption.Name = "lblRateListCaption";
			this.lblRateListCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRateListCaption.Text = "Árfolyamlista";
			// 
			// mcExchangeRate
			// 
			this.mcExchangeRate.Location = new System.Drawing.Point(468, 476);
			this.mcExchangeRate.Name = "c444ccd5c451abda7d6c670bac43e60ed";
			this.mcExchangeRate.Size = new System.Drawing.Size(190, 21);
			// 
			// lblRateCaption
			// 
			this.lblRateCaption.Location = new System.Drawing.Point(668, 479);
			this.lblRateCaption.Name = "lblRateCaption";
			this.lblRateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRateCaption.Text = "Árfolyam";
			// 
			// cbExchangeRate
			// 
			this.cbExchangeRate.Location = new System.Drawing.Point(798, 476);
			this.cbExchangeRate.Name = "ca0d40de26022484f926f528c8ee0affe";
			this.cbExchangeRate.Size = new System.Drawing.Size(190, 21);
			// 
			// lblDocDueDateCaption
			// 
			this.lblDocDueDateCaption.Location = new System.Drawing.Point(8, 505);
			this.lblDocDueDateCaption.Name = "lblDocDueDateCaption";
			this.lblDocDueDateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDocDueDateCaption.Text = "Esedékesség";
			// 
			// c4d04b56bdaf6a20e900a938fba70265f
			// 
			this.c4d04b56bdaf6a20e900a938fba70265f.Location = new System.Drawing.Point(138, 502);
			this.c4d04b56bdaf6a20e900a938fba70265f.Name = "c4d04b56bdaf6a20e900a938fba70265f";
			this.c4d04b56bdaf6a20e900a938fba70265f.Size = new System.Drawing.Size(190, 21);
			// 
			// lblDocNoteCaption
			// 
			this.lblDocNoteCaption.Location = new System.Drawing.Point(338, 505);
			this.lblDocNoteCaption.Name = "lblDocNoteCaption";
			this.lblDocNoteCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDocNoteCaption.Text = "Megjegyzés (bizonylat)";
			// 
			// c2300001364df1c0420dde12bcde7a643
			// 
			this.c2300001364df1c0420dde12bcde7a643.Location = new System.Drawing.Point(468, 502);
			this.c2300001364df1c0420dde12bcde7a643.Name = "c2300001364df1c0420dde12bcde7a643";
			this.c2300001364df1c0420dde12bcde7a643.Size = new System.Drawing.Size(190, 20);
			// 
			// lblDocDescriptionCaption
			// 
			this.lblDocDescriptionCaption.Location = new System.Drawing.Point(668, 505);
			this.lblDocDescriptionCaption.Name = "lblDocDescriptionCaption";
			this.lblDocDescriptionCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDocDescriptionCaption.Text = "Leírás (bizonylat)";
			// 
			// cd84be6adba4919d9d13e446ebae5f209
			// 
			this.cd84be6adba4919d9d13e446ebae5f209.Location = new System.Drawing.Point(798, 502);
			this.cd84be6adba4919d9d13e446ebae5f209.Name = "cd84be6adba4919d9d13e446ebae5f209";
			this.cd84be6adba4919d9d13e446ebae5f209.Size = new System.Drawing.Size(190, 20);
			// 
			// chkWithoutBankItem
			// 
			this.chkWithoutBankItem.Location = new System.Drawing.Point(138, 528);
			this.chkWithoutBankItem.Name = "cbe8376ebd0cf7cc54619fc421ef08c9f";
			this.chkWithoutBankItem.Size = new System.Drawing.Size(190, 20);
			this.chkWithoutBankItem.Text = "Banki tétel nélkül";
			// 
			// chkBetweenMonths
			// 
			this.chkBetweenMonths.Location = new System.Drawing.Point(468, 528);
			this.chkBetweenMonths.Name = "cd5e6436a6481f56982830c92071426de";
			this.chkBetweenMonths.Size = new System.Drawing.Size(190, 20);
			this.chkBetweenMonths.Text = "Hónapok között";
			// 
			// chkSettleByInvoice
			// 
			this.chkSettleByInvoice.Location = new System.Drawing.Point(798, 528);
			this.chkSettleByInvoice.Name = "c3005a4856f4192e8d02762d79b865798";
			this.chkSettleByInvoice.Size = new System.Drawing.Size(190, 20);
			this.chkSettleByInvoice.Text = "Kiegyenlítés számlával";
			// 
			// btnExpectedIncomesExpenses
			// 
			this.btnExpectedIncomesExpenses.Location = new System.Drawing.Point(138, 554);
			this.btnExpectedIncomesExpenses.Name = "cf2ab606cc648fcf5e9b04a508405c585";
			this.btnExpectedIncomesExpenses.Size = new System.Drawing.Size(190, 23);
			this.btnExpectedIncomesExpenses.Text = "Várható bevételek / kiadások";
			// 
			// bt1
			// 
			this.bt1.Location = new System.Drawing.Point(468, 554);
			this.bt1.Name = "bt1";
			this.bt1.Size = new System.Drawing.Size(190, 23);
			this.bt1.Text = "Véglegesítés";
			this.bt1.Click += new System.EventHandler(this.bt1_Click);
			// 
			// cbbtnDelete
			// 
			this.cbbtnDelete.Location = new System.Drawing.Point(798, 554);
			this.cbbtnDelete.Name = "cbbtnDelete";
			this.cbbtnDelete.Size = new System.Drawing.Size(190, 23);
			this.cbbtnDelete.Text = "Számlák leválasztása";
			this.cbbtnDelete.Click += new System.EventHandler(this.cbbtnDelete_Click);
			// 
			// dlgCashLine
			// 
			this.ClientSize = new System.Drawing.Size(1010, 720);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Controls.Add(this.dbGrid);
			this.Controls.Add(this.expGrid1);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.gbMainInfo);
			this.Controls.Add(this.tsLines);
			this.Controls.Add(this.tsActions);
			this.Controls.Add(this.msMain);
			this.Name = "dlgCashLine";
			this.Text = "Pénztári bizonylat";
			this.Shown += new System.EventHandler(this.dlgCashLine_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCashLine_FormClosing);
			this.gbMainInfo.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
