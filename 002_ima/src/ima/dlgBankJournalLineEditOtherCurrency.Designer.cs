using System.Windows.Forms;

namespace ima
{
	/// <summary>
	/// The layout of the bank journal line in another currency, which no piece lays out: the line (date, statement, the
	/// amounts in the bank's, the company's and the invoice's currency), the document it settles (type, account, partner,
	/// register number, the invoice's amounts, remainders and differences), the rates, the line's codes and the buttons of
	/// the other jobs, in a plain grid; the controls, their events and the joins of the pieces' hidden names stand here.
	/// </summary>
	public partial class dlgBankJournalLineEditOtherCurrency
	{
		private pComponents.pToolStrip tsPartnerAccount;
		private System.Windows.Forms.ToolStripDropDownButton tsAddEditPartner;
		private System.Windows.Forms.ToolStripMenuItem tsAddPartner;
		private System.Windows.Forms.ToolStripMenuItem tsEditPartner;
		private System.Windows.Forms.ToolStripMenuItem tsAddPartnerSimple;
		private System.Windows.Forms.ToolStripMenuItem tsEditPartnerSimple;
		private System.Windows.Forms.ToolStripDropDownButton tsAddEditGLAccount;
		private System.Windows.Forms.ToolStripMenuItem tsAddGLAccount;
		private System.Windows.Forms.ToolStripMenuItem tsEditGLAccount;
		private pComponents.pPanel pnlMain;
		private pComponents.pLabel lblStatementCaption;
		private pComponents.pLabel lblDebitCaption;
		private pComponents.pLabel lblCreditCaption;
		private pComponents.pLabel lblDebitLCYCaption;
		private pComponents.pLabel lblCreditLCYCaption;
		private pComponents.pLabel lblDebitInvoiceCaption;
		private pComponents.pLabel lblCreditInvoiceCaption;
		private pComponents.pLabel lblTemplateCaption;
		private pComponents.pComboBox cbTemplate;
		private pComponents.pLabel lbl1;
		private pComponents.pMultiColumnCombo cbAccount;
		private pComponents.pButton btnCust;
		private pComponents.pLabel lblPartnerCaption;
		private pComponents.pMultiColumnCombo cbPartner;
		private pComponents.pButton cmdNewPartner;
		private pComponents.pButton cmdNewPartnerSimple;
		private pComponents.pButton cmdEditPartner;
		private pComponents.pLabel lblRegisterNoCaption;
		private pComponents.pTextBox c57222e0afb7e462bda945c6848c79644;
		private pComponents.pLabel lblExternalIDCaption;
		private pComponents.pTextBox c03fe369c5930095eac16268995921084;
		private pComponents.pLabel lblSearchCaption;
		private pComponents.pTextBox tbSearch;
		private pComponents.pButton cmdSearch;
		private pComponents.pButton cmdClear;
		private pComponents.pLabel lblInvoiceDebitCaption;
		private pComponents.pTextBox c4b0c9efdf77ad20205c173cbd236d512;
		private pComponents.pLabel lblInvoiceCreditCaption;
		private pComponents.pTextBox tbOpenOnInvoiceCredit;
		private pComponents.pLabel lblInvoiceDebitLCYCaption;
		private pComponents.pTextBox tbOpenOnInvoiceDebitLCY;
		private pComponents.pLabel lblInvoiceCreditLCYCaption;
		private pComponents.pTextBox tbOpenOnInvoiceCreditLCY;
		private pComponents.pLabel lblRemainingDebitCaption;
		private pComponents.pTextBox c2089c90b8776d61d8e369a0ede432f61;
		private pComponents.pLabel lblRemainingCreditCaption;
		private pComponents.pTextBox tbStaysOpenCredit;
		private pComponents.pLabel lblRemainingDebitLCYCaption;
		private pComponents.pTextBox c2f96fd720605ebba52b9ab43a52d3fd9;
		private pComponents.pLabel lblRemainingCreditLCYCaption;
		private pComponents.pTextBox tbStaysOpenCreditLCY;
		private pComponents.pLabel lblRoundingCaption;
		private pComponents.pTextBox cb8619aa36b1ae20fae22cba1bbcb8299;
		private pComponents.pLabel lblRoundingLCYCaption;
		private pComponents.pTextBox tbRoundingDifferenceLCY;
		private pComponents.pLabel lblRateLossCaption;
		private pComponents.pTextBox tbExchangeRateDifference;
		private pComponents.pLabel lblRateGainCaption;
		private pComponents.pTextBox c8075535c4d28521a0a1d2dce0f2e80a7;
		private pComponents.pLabel lblInvoiceOther1Caption;
		private pComponents.pTextBox cf5897aa072ef6ff50aeb65cb73c825d5;
		private pComponents.pLabel lblInvoiceOther2Caption;
		private pComponents.pTextBox c5aee09f96d5c2678b6c94c5420e7819b;
		private pComponents.pLabel lblInvoiceOther3Caption;
		private pComponents.pTextBox ccbcdec7a1c099c45fea0ae08822da8f4;
		private pComponents.pLabel lblInvoiceOther4Caption;
		private pComponents.pTextBox c6e5d13672ba888152f21074b51608710;
		private pComponents.pLabel lblCurrentRateCaption;
		private pComponents.pTextBox tbCurrentRate;
		private pComponents.pLabel lblDefaultRateCaption;
		private pComponents.pTextBox c910b637d5fdc35103ad5a4fc10c996d6;
		private pComponents.pLabel lblDayRateCaption;
		private pComponents.pTextBox tbDayRate;
		private pComponents.pLabel lblBankRateCaption;
		private pComponents.pTextBox c3be115403fe87652b2a70b8fec411858;
		private pComponents.pLabel lblInvoiceRateCaption;
		private pComponents.pTextBox tbInvoiceRate;
		private pComponents.pLabel lblCostObjectCaption;
		private pComponents.pMultiColumnCombo cbcd8201878120dc8049c3150c2f9e429;
		private pComponents.pButton btnCostObject;
		private pComponents.pLabel lblWorkNumberCaption;
		private pComponents.pMultiColumnCombo cfb6b8dc730e59daeb770e47730914d6f;
		private pComponents.pButton btnWorkNum;
		private pComponents.pTextBox tbPWorkNumber;
		private pComponents.pLabel lblObjectCaption;
		private pComponents.pMultiColumnCombo ca688fc3fbd9edeb8e6cdee2e0a534483;
		private pComponents.pButton cmdEquilibrationBJD;
		private pComponents.pButton cmdJobDivide;
		private pComponents.pButton cmdEIEEqualization;
		private pComponents.pButton cmdCurrencyRates;
		private pComponents.pButton cmdBankAccountNew;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolStrip1 = new pComponents.pToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripCurrency = new pComponents.pToolStrip();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripCurrencyCompany = new pComponents.pToolStrip();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsPartnerAccount = new pComponents.pToolStrip();
			this.tsAddEditPartner = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsAddPartner = new System.Windows.Forms.ToolStripMenuItem();
			this.tsEditPartner = new System.Windows.Forms.ToolStripMenuItem();
			this.tsAddPartnerSimple = new System.Windows.Forms.ToolStripMenuItem();
			this.tsEditPartnerSimple = new System.Windows.Forms.ToolStripMenuItem();
			this.tsAddEditGLAccount = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsAddGLAccount = new System.Windows.Forms.ToolStripMenuItem();
			this.tsEditGLAccount = new System.Windows.Forms.ToolStripMenuItem();
			this.timer1 = new pComponents.pTimer(this.components);
			this.lblBankInfo = new pComponents.pLabel();
			this.pnlMain = new pComponents.pPanel();
			this.lblDate = new pComponents.pLabel();
			this.editDate = new pComponents.pSpecialDateTimePicker();
			this.label15 = new pComponents.pLabel();
			this.lblStatementCaption = new pComponents.pLabel();
			this.tbStatement = new pComponents.pTextBox();
			this.lblDebitCaption = new pComponents.pLabel();
			this.tbDebit = new pComponents.pTextBox();
			this.lblCreditCaption = new pComponents.pLabel();
			this.tbCredit = new pComponents.pTextBox();
			this.lblDebitLCYCaption = new pComponents.pLabel();
			this.tbDebit_LCY = new pComponents.pTextBox();
			this.lblCreditLCYCaption = new pComponents.pLabel();
			this.tbCredit_LCY = new pComponents.pTextBox();
			this.lblDebitInvoiceCaption = new pComponents.pLabel();
			this.tbDebitInvoice = new pComponents.pTextBox();
			this.lblCreditInvoiceCaption = new pComponents.pLabel();
			this.tbCreditInvoice = new pComponents.pTextBox();
			this.lblAmountCurrency = new pComponents.pLabel();
			this.lblCurrency1Code = new pComponents.pLabel();
			this.lblCurrency2Code = new pComponents.pLabel();
			this.lblTemplateCaption = new pComponents.pLabel();
			this.cbTemplate = new pComponents.pComboBox();
			this.lbl1 = new pComponents.pLabel();
			this.cbAccount = new pComponents.pMultiColumnCombo();
			this.btnCust = new pComponents.pButton();
			this.lblPartnerCaption = new pComponents.pLabel();
			this.cbPartner = new pComponents.pMultiColumnCombo();
			this.cmdNewPartner = new pComponents.pButton();
			this.cmdNewPartnerSimple = new pComponents.pButton();
			this.cmdEditPartner = new pComponents.pButton();
			this.lblRegisterNoCaption = new pComponents.pLabel();
			this.c57222e0afb7e462bda945c6848c79644 = new pComponents.pTextBox();
			this.lblExternalIDCaption = new pComponents.pLabel();
			this.c03fe369c5930095eac16268995921084 = new pComponents.pTextBox();
			this.lblSearchCaption = new pComponents.pLabel();
			this.tbSearch = new pComponents.pTextBox();
			this.cmdSearch = new pComponents.pButton();
			this.cmdClear = new pComponents.pButton();
			this.lblInvoiceDebitCaption = new pComponents.pLabel();
			this.c4b0c9efdf77ad20205c173cbd236d512 = new pComponents.pTextBox();
			this.lblInvoiceCreditCaption = new pComponents.pLabel();
			this.tbOpenOnInvoiceCredit = new pComponents.pTextBox();
			this.lblInvoiceDebitLCYCaption = new pComponents.pLabel();
			this.tbOpenOnInvoiceDebitLCY = new pComponents.pTextBox();
			this.lblInvoiceCreditLCYCaption = new pComponents.pLabel();
			this.tbOpenOnInvoiceCreditLCY = new pComponents.pTextBox();
			this.lblRemainingDebitCaption = new pComponents.pLabel();
			this.c2089c90b8776d61d8e369a0ede432f61 = new pComponents.pTextBox();
			this.lblRemainingCreditCaption = new pComponents.pLabel();
			this.tbStaysOpenCredit = new pComponents.pTextBox();
			this.lblRemainingDebitLCYCaption = new pComponents.pLabel();
			this.c2f96fd720605ebba52b9ab43a52d3fd9 = new pComponents.pTextBox();
			this.lblRemainingCreditLCYCaption = new pComponents.pLabel();
			this.tbStaysOpenCreditLCY = new pComponents.pTextBox();
			this.lblRoundingCaption = new pComponents.pLabel();
			this.cb8619aa36b1ae20fae22cba1bbcb8299 = new pComponents.pTextBox();
			this.lblRoundingLCYCaption = new pComponents.pLabel();
			this.tbRoundingDifferenceLCY = new pComponents.pTextBox();
			this.lblRateLossCaption = new pComponents.pLabel();
			this.tbExchangeRateDifference = new pComponents.pTextBox();
			this.lblRateGainCaption = new pComponents.pLabel();
			this.c8075535c4d28521a0a1d2dce0f2e80a7 = new pComponents.pTextBox();
			this.lblInvoiceOther1Caption = new pComponents.pLabel();
			this.cf5897aa072ef6ff50aeb65cb73c825d5 = new pComponents.pTextBox();
			this.lblInvoiceOther2Caption = new pComponents.pLabel();
			this.c5aee09f96d5c2678b6c94c5420e7819b = new pComponents.pTextBox();
			this.lblInvoiceOther3Caption = new pComponents.pLabel();
			this.ccbcdec7a1c099c45fea0ae08822da8f4 = new pComponents.pTextBox();
			this.lblInvoiceOther4Caption = new pComponents.pLabel();
			this.c6e5d13672ba888152f21074b51608710 = new pComponents.pTextBox();
			this.lblCurrentRateCaption = new pComponents.pLabel();
			this.tbCurrentRate = new pComponents.pTextBox();
			this.lblDefaultRateCaption = new pComponents.pLabel();
			this.c910b637d5fdc35103ad5a4fc10c996d6 = new pComponents.pTextBox();
			this.lblDayRateCaption = new pComponents.pLabel();
			this.tbDayRate = new pComponents.pTextBox();
			this.lblBankRateCaption = new pComponents.pLabel();
			this.c3be115403fe87652b2a70b8fec411858 = new pComponents.pTextBox();
			this.lblInvoiceRateCaption = new pComponents.pLabel();
			this.tbInvoiceRate = new pComponents.pTextBox();
			this.lblTransactionType = new pComponents.pLabel();
			this.cmbTransactionType_No = new pComponents.pComboBox();
			this.lblDimensions = new pComponents.pLabel();
			this.cbDimensions = new pComponents.pMultiColumnCombo();
			this.lblGEM = new pComponents.pLabel();
			this.cbGEM = new pComponents.pMultiColumnCombo();
			this.lblSegments = new pComponents.pLabel();
			this.cbSegments = new pComponents.pMultiColumnCombo();
			this.lblUMS = new pComponents.pLabel();
			this.cbUMS = new pComponents.pMultiColumnCombo();
			this.lblEmployee = new pComponents.pLabel();
			this.cbEmployee = new pComponents.pMultiColumnCombo();
			this.lblCostObjectCaption = new pComponents.pLabel();
			this.cbcd8201878120dc8049c3150c2f9e429 = new pComponents.pMultiColumnCombo();
			this.btnCostObject = new pComponents.pButton();
			this.lblWorkNumberCaption = new pComponents.pLabel();
			this.cfb6b8dc730e59daeb770e47730914d6f = new pComponents.pMultiColumnCombo();
			this.btnWorkNum = new pComponents.pButton();
			this.tbPWorkNumber = new pComponents.pTextBox();
			this.lblObjectCaption = new pComponents.pLabel();
			this.ca688fc3fbd9edeb8e6cdee2e0a534483 = new pComponents.pMultiColumnCombo();
			this.tbBType = new pComponents.pLabel();
			this.lblCurrencyCompanyTitle = new pComponents.pLabel();
			this.lblCurrencyCompany = new pComponents.pLabel();
			this.lblCurrentResultCurrency = new pComponents.pLabel();
			this.lblNewResultCurrency = new pComponents.pLabel();
			this.groupCurrencyCompany = new pComponents.pGroupBox();
			this.panel37 = new pComponents.pPanel();
			this.lblCurrencyRate = new pComponents.pLabel();
			this.lblBankCurrency1 = new pComponents.pLabel();
			this.lblCurrencyRateCompany = new pComponents.pLabel();
			this.lblBankCurrency2 = new pComponents.pLabel();
			this.cmdEquilibrationBJD = new pComponents.pButton();
			this.cmdJobDivide = new pComponents.pButton();
			this.cmdEIEEqualization = new pComponents.pButton();
			this.cmdCurrencyRates = new pComponents.pButton();
			this.cmdBankAccountNew = new pComponents.pButton();
			this.pPanel1.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripDropDownButton1 });
			this.toolStrip1.Name = "toolStrip1";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem2, this.toolStripMenuItem3 });
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Text = "Beállítások";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Text = "Árfolyamok";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.cmdCurrencyRates_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Text = "Új bankszámla";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.cmdBankAccountNew_Click);
			// 
			// toolStripCurrency
			// 
			this.toolStripCurrency.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripDropDownButton2 });
			this.toolStripCurrency.Name = "toolStripCurrency";
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripSeparator1, this.toolStripMenuItem6, this.toolStripMenuItem7 });
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.Text = "Pénznem";
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Text = "";
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Text = "";
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Text = "";
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Text = "";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolStripCurrencyCompany
			// 
			this.toolStripCurrencyCompany.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripDropDownButton3 });
			this.toolStripCurrencyCompany.Name = "toolStripCurrencyCompany";
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem8, this.toolStripMenuItem9, this.toolStripSeparator2, this.toolStripMenuItem10, this.toolStripMenuItem11 });
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.Text = "Vállalati pénznem";
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Text = "";
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Text = "";
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Text = "";
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Text = "";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// tsPartnerAccount
			// 
			this.tsPartnerAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsAddEditPartner, this.tsAddEditGLAccount });
			this.tsPartnerAccount.Name = "tsPartnerAccount";
			// 
			// tsAddEditPartner
			// 
			this.tsAddEditPartner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsAddPartner, this.tsEditPartner, this.tsAddPartnerSimple, this.tsEditPartnerSimple });
			this.tsAddEditPartner.Name = "tsAddEditPartner";
			this.tsAddEditPartner.Text = "Partner";
			// 
			// tsAddPartner
			// 
			this.tsAddPartner.Name = "tsAddPartner";
			this.tsAddPartner.Text = "Új partner";
			this.tsAddPartner.Click += new System.EventHandler(this.tsAddPartner_Click);
			// 
			// tsEditPartner
			// 
			this.tsEditPartner.Name = "tsEditPartner";
			this.tsEditPartner.Text = "Partner módosítása";
			this.tsEditPartner.Click += new System.EventHandler(this.tsEditPartner_Click);
			// 
			// tsAddPartnerSimple
			// 
			this.tsAddPartnerSimple.Name = "tsAddPartnerSimple";
			this.tsAddPartnerSimple.Text = "Új partner (egyszerű)";
			this.tsAddPartnerSimple.Click += new System.EventHandler(this.Add_Click);
			// 
			// tsEditPartnerSimple
			// 
			this.tsEditPartnerSimple.Name = "tsEditPartnerSimple";
			this.tsEditPartnerSimple.Text = "Partner módosítása (egyszerű)";
			this.tsEditPartnerSimple.Click += new System.EventHandler(this.Edit_Click);
			// 
			// tsAddEditGLAccount
			// 
			this.tsAddEditGLAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsAddGLAccount, this.tsEditGLAccount });
			this.tsAddEditGLAccount.Name = "tsAddEditGLAccount";
			this.tsAddEditGLAccount.Text = "Főkönyvi szám";
			// 
			// tsAddGLAccount
			// 
			this.tsAddGLAccount.Name = "tsAddGLAccount";
			this.tsAddGLAccount.Text = "Új főkönyvi szám";
			this.tsAddGLAccount.Click += new System.EventHandler(this.tsAddGLAccount_Click);
			// 
			// tsEditGLAccount
			// 
			this.tsEditGLAccount.Name = "tsEditGLAccount";
			this.tsEditGLAccount.Text = "Főkönyvi szám módosítása";
			this.tsEditGLAccount.Click += new System.EventHandler(this.tsEditGLAccount_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 100;
			this.timer1.Tick += new System.EventHandler(this.dlgBase_Shown);
			// 
			// lblBankInfo
			// 
			this.lblBankInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblBankInfo.Name = "lblBankInfo";
			this.lblBankInfo.Text = "";
			this.lblBankInfo.AutoSize = false;
			// 
			// pnlMain
			// 
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Controls.Add(this.lblDate);
			this.pnlMain.Controls.Add(this.editDate);
			this.pnlMain.Controls.Add(this.label15);
			this.pnlMain.Controls.Add(this.lblStatementCaption);
			this.pnlMain.Controls.Add(this.tbStatement);
			this.pnlMain.Controls.Add(this.lblDebitCaption);
			this.pnlMain.Controls.Add(this.tbDebit);
			this.pnlMain.Controls.Add(this.lblCreditCaption);
			this.pnlMain.Controls.Add(this.tbCredit);
			this.pnlMain.Controls.Add(this.lblDebitLCYCaption);
			this.pnlMain.Controls.Add(this.tbDebit_LCY);
			this.pnlMain.Controls.Add(this.lblCreditLCYCaption);
			this.pnlMain.Controls.Add(this.tbCredit_LCY);
			this.pnlMain.Controls.Add(this.lblDebitInvoiceCaption);
			this.pnlMain.Controls.Add(this.tbDebitInvoice);
			this.pnlMain.Controls.Add(this.lblCreditInvoiceCaption);
			this.pnlMain.Controls.Add(this.tbCreditInvoice);
			this.pnlMain.Controls.Add(this.lblAmountCurrency);
			this.pnlMain.Controls.Add(this.lblCurrency1Code);
			this.pnlMain.Controls.Add(this.lblCurrency2Code);
			this.pnlMain.Controls.Add(this.lblTemplateCaption);
			this.pnlMain.Controls.Add(this.cbTemplate);
			this.pnlMain.Controls.Add(this.lbl1);
			this.pnlMain.Controls.Add(this.cbAccount);
			this.pnlMain.Controls.Add(this.btnCust);
			this.pnlMain.Controls.Add(this.lblPartnerCaption);
			this.pnlMain.Controls.Add(this.cbPartner);
			this.pnlMain.Controls.Add(this.cmdNewPartner);
			this.pnlMain.Controls.Add(this.cmdNewPartnerSimple);
			this.pnlMain.Controls.Add(this.cmdEditPartner);
			this.pnlMain.Controls.Add(this.lblRegisterNoCaption);
			this.pnlMain.Controls.Add(this.c57222e0afb7e462bda945c6848c79644);
			this.pnlMain.Controls.Add(this.lblExternalIDCaption);
			this.pnlMain.Controls.Add(this.c03fe369c5930095eac16268995921084);
			this.pnlMain.Controls.Add(this.lblSearchCaption);
			this.pnlMain.Controls.Add(this.tbSearch);
			this.pnlMain.Controls.Add(this.cmdSearch);
			this.pnlMain.Controls.Add(this.cmdClear);
			this.pnlMain.Controls.Add(this.lblInvoiceDebitCaption);
			this.pnlMain.Controls.Add(this.c4b0c9efdf77ad20205c173cbd236d512);
			this.pnlMain.Controls.Add(this.lblInvoiceCreditCaption);
			this.pnlMain.Controls.Add(this.tbOpenOnInvoiceCredit);
			this.pnlMain.Controls.Add(this.lblInvoiceDebitLCYCaption);
			this.pnlMain.Controls.Add(this.tbOpenOnInvoiceDebitLCY);
			this.pnlMain.Controls.Add(this.lblInvoiceCreditLCYCaption);
			this.pnlMain.Controls.Add(this.tbOpenOnInvoiceCreditLCY);
			this.pnlMain.Controls.Add(this.lblRemainingDebitCaption);
			this.pnlMain.Controls.Add(this.c2089c90b8776d61d8e369a0ede432f61);
			this.pnlMain.Controls.Add(this.lblRemainingCreditCaption);
			this.pnlMain.Controls.Add(this.tbStaysOpenCredit);
			this.pnlMain.Controls.Add(this.lblRemainingDebitLCYCaption);
			this.pnlMain.Controls.Add(this.c2f96fd720605ebba52b9ab43a52d3fd9);
			this.pnlMain.Controls.Add(this.lblRemainingCreditLCYCaption);
			this.pnlMain.Controls.Add(this.tbStaysOpenCreditLCY);
			this.pnlMain.Controls.Add(this.lblRoundingCaption);
			this.pnlMain.Controls.Add(this.cb8619aa36b1ae20fae22cba1bbcb8299);
			this.pnlMain.Controls.Add(this.lblRoundingLCYCaption);
			this.pnlMain.Controls.Add(this.tbRoundingDifferenceLCY);
			this.pnlMain.Controls.Add(this.lblRateLossCaption);
			this.pnlMain.Controls.Add(this.tbExchangeRateDifference);
			this.pnlMain.Controls.Add(this.lblRateGainCaption);
			this.pnlMain.Controls.Add(this.c8075535c4d28521a0a1d2dce0f2e80a7);
			this.pnlMain.Controls.Add(this.lblInvoiceOther1Caption);
			this.pnlMain.Controls.Add(this.cf5897aa072ef6ff50aeb65cb73c825d5);
			this.pnlMain.Controls.Add(this.lblInvoiceOther2Caption);
			this.pnlMain.Controls.Add(this.c5aee09f96d5c2678b6c94c5420e7819b);
			this.pnlMain.Controls.Add(this.lblInvoiceOther3Caption);
			this.pnlMain.Controls.Add(this.ccbcdec7a1c099c45fea0ae08822da8f4);
			this.pnlMain.Controls.Add(this.lblInvoiceOther4Caption);
			this.pnlMain.Controls.Add(this.c6e5d13672ba888152f21074b51608710);
			this.pnlMain.Controls.Add(this.lblCurrentRateCaption);
			this.pnlMain.Controls.Add(this.tbCurrentRate);
			this.pnlMain.Controls.Add(this.lblDefaultRateCaption);
			this.pnlMain.Controls.Add(this.c910b637d5fdc35103ad5a4fc10c996d6);
			this.pnlMain.Controls.Add(this.lblDayRateCaption);
			this.pnlMain.Controls.Add(this.tbDayRate);
			this.pnlMain.Controls.Add(this.lblBankRateCaption);
			this.pnlMain.Controls.Add(this.c3be115403fe87652b2a70b8fec411858);
			this.pnlMain.Controls.Add(this.lblInvoiceRateCaption);
			this.pnlMain.Controls.Add(this.tbInvoiceRate);
			this.pnlMain.Controls.Add(this.lblTransactionType);
			this.pnlMain.Controls.Add(this.cmbTransactionType_No);
			this.pnlMain.Controls.Add(this.lblDimensions);
			this.pnlMain.Controls.Add(this.cbDimensions);
			this.pnlMain.Controls.Add(this.lblGEM);
			this.pnlMain.Controls.Add(this.cbGEM);
			this.pnlMain.Controls.Add(this.lblSegments);
			this.pnlMain.Controls.Add(this.cbSegments);
			this.pnlMain.Controls.Add(this.lblUMS);
			this.pnlMain.Controls.Add(this.cbUMS);
			this.pnlMain.Controls.Add(this.lblEmployee);
			this.pnlMain.Controls.Add(this.cbEmployee);
			this.pnlMain.Controls.Add(this.lblCostObjectCaption);
			this.pnlMain.Controls.Add(this.cbcd8201878120dc8049c3150c2f9e429);
			this.pnlMain.Controls.Add(this.btnCostObject);
			this.pnlMain.Controls.Add(this.lblWorkNumberCaption);
			this.pnlMain.Controls.Add(this.cfb6b8dc730e59daeb770e47730914d6f);
			this.pnlMain.Controls.Add(this.btnWorkNum);
			this.pnlMain.Controls.Add(this.tbPWorkNumber);
			this.pnlMain.Controls.Add(this.lblObjectCaption);
			this.pnlMain.Controls.Add(this.ca688fc3fbd9edeb8e6cdee2e0a534483);
			this.pnlMain.Controls.Add(this.tbBType);
			this.pnlMain.Controls.Add(this.lblCurrencyCompanyTitle);
			this.pnlMain.Controls.Add(this.lblCurrencyCompany);
			this.pnlMain.Controls.Add(this.lblCurrentResultCurrency);
			this.pnlMain.Controls.Add(this.lblNewResultCurrency);
			this.pnlMain.Controls.Add(this.groupCurrencyCompany);
			this.pnlMain.Controls.Add(this.panel37);
			this.pnlMain.Controls.Add(this.cmdEquilibrationBJD);
			this.pnlMain.Controls.Add(this.cmdJobDivide);
			this.pnlMain.Controls.Add(this.cmdEIEEqualization);
			this.pnlMain.Controls.Add(this.cmdCurrencyRates);
			this.pnlMain.Controls.Add(this.cmdBankAccountNew);
			this.pnlMain.Name = "pnlMain";
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(8, 11);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(124, 20);
			this.lblDate.Text = "Dátum";
			// 
			// editDate
			// 
			this.editDate.Location = new System.Drawing.Point(138, 8);
			this.editDate.Name = "editDate";
			this.editDate.Size = new System.Drawing.Size(190, 21);
			this.editDate.Enter += new System.EventHandler(this.dtpDate_Enter);
			this.editDate.edtTextChanged += new System.EventHandler(this.dtpDate_ValueChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(468, 8);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(190, 20);
			this.label15.Text = "";
			// 
			// lblStatementCaption
			// 
			this.lblStatementCaption.Location = new System.Drawing.Point(668, 11);
			this.lblStatementCaption.Name = "lblStatementCaption";
			this.lblStatementCaption.Size = new System.Drawing.Size(124, 20);
			this.lblStatementCaption.Text = "Közlemény";
			// 
			// tbStatement
			// 
			this.tbStatement.Location = new System.Drawing.Point(798, 8);
			this.tbStatement.Name = "tbStatement";
			this.tbStatement.Size = new System.Drawing.Size(190, 20);
			// 
			// lblDebitCaption
			// 
			this.lblDebitCaption.Location = new System.Drawing.Point(8, 37);
			this.lblDebitCaption.Name = "lblDebitCaption";
			this.lblDebitCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDebitCaption.Text = "Tartozik";
			// 
			// tbDebit
			// 
			this.tbDebit.Location = new System.Drawing.Point(138, 34);
			this.tbDebit.Name = "tbDebit";
			this.tbDebit.Size = new System.Drawing.Size(190, 20);
			this.tbDebit.Enter += new System.EventHandler(this.tbDebit_Enter);
			this.tbDebit.Leave += new System.EventHandler(this.tbDebit_Leave);
			this.tbDebit.Validating += new System.ComponentModel.CancelEventHandler(this.tbDebit_Validating);
			// 
			// lblCreditCaption
			// 
			this.lblCreditCaption.Location = new System.Drawing.Point(338, 37);
			this.lblCreditCaption.Name = "lblCreditCaption";
			this.lblCreditCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCreditCaption.Text = "Követel";
			// 
			// tbCredit
			// 
			this.tbCredit.Location = new System.Drawing.Point(468, 34);
			this.tbCredit.Name = "tbCredit";
			this.tbCredit.Size = new System.Drawing.Size(190, 20);
			this.tbCredit.Leave += new System.EventHandler(this.tbCredit_Leave);
			this.tbCredit.Validating += new System.ComponentModel.CancelEventHandler(this.tbCredit_Validating);
			// 
			// lblDebitLCYCaption
			// 
			this.lblDebitLCYCaption.Location = new System.Drawing.Point(668, 37);
			this.lblDebitLCYCaption.Name = "lblDebitLCYCaption";
			this.lblDebitLCYCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDebitLCYCaption.Text = "Tartozik (saját pénznem)";
			// 
			// tbDebit_LCY
			// 
			this.tbDebit_LCY.Location = new System.Drawing.Point(798, 34);
			this.tbDebit_LCY.Name = "tbDebit_LCY";
			this.tbDebit_LCY.Size = new System.Drawing.Size(190, 20);
			// 
			// lblCreditLCYCaption
			// 
			this.lblCreditLCYCaption.Location = new System.Drawing.Point(8, 63);
			this.lblCreditLCYCaption.Name = "lblCreditLCYCaption";
			this.lblCreditLCYCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCreditLCYCaption.Text = "Követel (saját pénznem)";
			// 
			// tbCredit_LCY
			// 
			this.tbCredit_LCY.Location = new System.Drawing.Point(138, 60);
			this.tbCredit_LCY.Name = "tbCredit_LCY";
			this.tbCredit_LCY.Size = new System.Drawing.Size(190, 20);
			// 
			// lblDebitInvoiceCaption
			// 
			this.lblDebitInvoiceCaption.Location = new System.Drawing.Point(338, 63);
			this.lblDebitInvoiceCaption.Name = "lblDebitInvoiceCaption";
			this.lblDebitInvoiceCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDebitInvoiceCaption.Text = "Tartozik (számla pénzneme)";
			// 
			// tbDebitInvoice
			// 
			this.tbDebitInvoice.Location = new System.Drawing.Point(468, 60);
			this.tbDebitInvoice.Name = "tbDebitInvoice";
			this.tbDebitInvoice.Size = new System.Drawing.Size(190, 20);
			// 
			// lblCreditInvoiceCaption
			// 
			this.lblCreditInvoiceCaption.Location = new System.Drawing.Point(668, 63);
			this.lblCreditInvoiceCaption.Name = "lblCreditInvoiceCaption";
			this.lblCreditInvoiceCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCreditInvoiceCaption.Text = "Követel (számla pénzneme)";
			// 
			// tbCreditInvoice
			// 
			this.tbCreditInvoice.Location = new System.Drawing.Point(798, 60);
			this.tbCreditInvoice.Name = "tbCreditInvoice";
			this.tbCreditInvoice.Size = new System.Drawing.Size(190, 20);
			// 
			// lblAmountCurrency
			// 
			this.lblAmountCurrency.Location = new System.Drawing.Point(8, 89);
			this.lblAmountCurrency.Name = "lblAmountCurrency";
			this.lblAmountCurrency.Size = new System.Drawing.Size(124, 20);
			this.lblAmountCurrency.Text = "";
			// 
			// lblCurrency1Code
			// 
			this.lblCurrency1Code.Location = new System.Drawing.Point(138, 86);
			this.lblCurrency1Code.Name = "lblCurrency1Code";
			this.lblCurrency1Code.Size = new System.Drawing.Size(190, 20);
			this.lblCurrency1Code.Text = "";
			// 
			// lblCurrency2Code
			// 
			this.lblCurrency2Code.Location = new System.Drawing.Point(468, 86);
			this.lblCurrency2Code.Name = "lblCurrency2Code";
			this.lblCurrency2Code.Size = new System.Drawing.Size(190, 20);
			this.lblCurrency2Code.Text = "";
			// 
			// lblTemplateCaption
			// 
			this.lblTemplateCaption.Location = new System.Drawing.Point(668, 89);
			this.lblTemplateCaption.Name = "lblTemplateCaption";
			this.lblTemplateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblTemplateCaption.Text = "Bizonylat típusa";
			// 
			// cbTemplate
			// 
			this.cbTemplate.Location = new System.Drawing.Point(798, 86);
			this.cbTemplate.Name = "cbTemplate";
			this.cbTemplate.Size = new System.Drawing.Size(190, 21);
			this.cbTemplate.SelectionChangeCommitted += new System.EventHandler(this.cbDocType_SelectedIndexChanged);
			// 
			// lbl1
			// 
			this.lbl1.Location = new System.Drawing.Point(8, 115);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(124, 20);
			this.lbl1.Text = "Főkönyvi szám";
			// 
			// cbAccount
			// 
			this.cbAccount.Location = new System.Drawing.Point(138, 112);
			this.cbAccount.Name = "cbAccount";
			this.cbAccount.Size = new System.Drawing.Size(190, 21);
			this.cbAccount.SelectedIndexChanged += new System.EventHandler(this.cbCust_SelectedIndexChanged);
			// 
			// btnCust
			// 
			this.btnCust.Location = new System.Drawing.Point(468, 112);
			this.btnCust.Name = "btnCust";
			this.btnCust.Size = new System.Drawing.Size(190, 23);
			this.btnCust.Text = "Új partner...";
			this.btnCust.Click += new System.EventHandler(this.cbCust_EditorButtonClick);
			// 
			// lblPartnerCaption
			// 
			this.lblPartnerCaption.Location = new System.Drawing.Point(668, 115);
			this.lblPartnerCaption.Name = "lblPartnerCaption";
			this.lblPartnerCaption.Size = new System.Drawing.Size(124, 20);
			this.lblPartnerCaption.Text = "Partner";
			// 
			// cbPartner
			// 
			this.cbPartner.Location = new System.Drawing.Point(798, 112);
			this.cbPartner.Name = "cbPartner";
			this.cbPartner.Size = new System.Drawing.Size(190, 21);
			this.cbPartner.SelectedIndexChanged += new System.EventHandler(this.cbPartner_SelectedIndexChanged);
			// 
			// cmdNewPartner
			// 
			this.cmdNewPartner.Location = new System.Drawing.Point(138, 138);
			this.cmdNewPartner.Name = "cmdNewPartner";
			this.cmdNewPartner.Size = new System.Drawing.Size(190, 23);
			this.cmdNewPartner.Text = "Új partner";
			this.cmdNewPartner.Click += new System.EventHandler(this.cmdNewPartner_Click);
			// 
			// cmdNewPartnerSimple
			// 
			this.cmdNewPartnerSimple.Location = new System.Drawing.Point(468, 138);
			this.cmdNewPartnerSimple.Name = "cmdNewPartnerSimple";
			this.cmdNewPartnerSimple.Size = new System.Drawing.Size(190, 23);
			this.cmdNewPartnerSimple.Text = "Új partner (egyszerű)";
			this.cmdNewPartnerSimple.Click += new System.EventHandler(this.cmdNewPartnerSimple_Click);
			// 
			// cmdEditPartner
			// 
			this.cmdEditPartner.Location = new System.Drawing.Point(798, 138);
			this.cmdEditPartner.Name = "cmdEditPartner";
			this.cmdEditPartner.Size = new System.Drawing.Size(190, 23);
			this.cmdEditPartner.Text = "Partner módosítása";
			this.cmdEditPartner.Click += new System.EventHandler(this.cmdEditPartner_Click);
			// 
			// lblRegisterNoCaption
			// 
			this.lblRegisterNoCaption.Location = new System.Drawing.Point(8, 167);
			this.lblRegisterNoCaption.Name = "lblRegisterNoCaption";
			this.lblRegisterNoCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRegisterNoCaption.Text = "Iktatószám";
			// 
			// c57222e0afb7e462bda945c6848c79644
			// 
			this.c57222e0afb7e462bda945c6848c79644.Location = new System.Drawing.Point(138, 164);
			this.c57222e0afb7e462bda945c6848c79644.Name = "c57222e0afb7e462bda945c6848c79644";
			this.c57222e0afb7e462bda945c6848c79644.Size = new System.Drawing.Size(190, 20);
			// 
			// lblExternalIDCaption
			// 
			this.lblExternalIDCaption.Location = new System.Drawing.Point(338, 167);
			this.lblExternalIDCaption.Name = "lblExternalIDCaption";
			this.lblExternalIDCaption.Size = new System.Drawing.Size(124, 20);
			this.lblExternalIDCaption.Text = "Külső azonosító";
			// 
			// c03fe369c5930095eac16268995921084
			// 
			this.c03fe369c5930095eac16268995921084.Location = new System.Drawing.Point(468, 164);
			this.c03fe369c5930095eac16268995921084.Name = "c03fe369c5930095eac16268995921084";
			this.c03fe369c5930095eac16268995921084.Size = new System.Drawing.Size(190, 20);
			// 
			// lblSearchCaption
			// 
			this.lblSearchCaption.Location = new System.Drawing.Point(668, 167);
			this.lblSearchCaption.Name = "lblSearchCaption";
			this.lblSearchCaption.Size = new System.Drawing.Size(124, 20);
			this.lblSearchCaption.Text = "Keresés";
			// 
			// tbSearch
			// 
			this.tbSearch.Location = new System.Drawing.Point(798, 164);
			this.tbSearch.Name = "c51b48918aebb8ee10850ecfd5d8f0f3c";
			this.tbSearch.Size = new System.Drawing.Size(190, 20);
			this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
			// 
			// cmdSearch
			// 
			this.cmdSearch.Location = new System.Drawing.Point(138, 190);
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(190, 23);
			this.cmdSearch.Text = "Keresés";
			this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
			// 
			// cmdClear
			// 
			this.cmdClear.Location = new System.Drawing.Point(468, 190);
			this.cmdClear.Name = "cmdClear";
			this.cmdClear.Size = new System.Drawing.Size(190, 23);
			this.cmdClear.Text = "Törlés";
			this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
			// 
			// lblInvoiceDebitCaption
			// 
			this.lblInvoiceDebitCaption.Location = new System.Drawing.Point(668, 193);
			this.lblInvoiceDebitCaption.Name = "lblInvoiceDebitCaption";
			this.lblInvoiceDebitCaption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceDebitCaption.Text = "Számla tartozik";
			// 
			// c4b0c9efdf77ad20205c173cbd236d512
			// 
			this.c4b0c9efdf77ad20205c173cbd236d512.Location = new System.Drawing.Point(798, 190);
			this.c4b0c9efdf77ad20205c173cbd236d512.Name = "c4b0c9efdf77ad20205c173cbd236d512";
			this.c4b0c9efdf77ad20205c173cbd236d512.Size = new System.Drawing.Size(190, 20);
			// 
			// lblInvoiceCreditCaption
			// 
			this.lblInvoiceCreditCaption.Location = new System.Drawing.Point(8, 219);
			this.lblInvoiceCreditCaption.Name = "lblInvoiceCreditCaption";
			this.lblInvoiceCreditCaption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceCreditCaption.Text = "Számla követel";
			// 
			// tbOpenOnInvoiceCredit
			// 
			this.tbOpenOnInvoiceCredit.Location = new System.Drawing.Point(138, 216);
			this.tbOpenOnInvoiceCredit.Name = "cb2d26c69990799ab13b411039185ae38";
			this.tbOpenOnInvoiceCredit.Size = new System.Drawing.Size(190, 20);
			// 
			// lblInvoiceDebitLCYCaption
			// 
			this.lblInvoiceDebitLCYCaption.Location = new System.Drawing.Point(338, 219);
			this.lblInvoiceDebitLCYCaption.Name = "lblInvoiceDebitLCYCaption";
			this.lblInvoiceDebitLCYCaption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceDebitLCYCaption.Text = "Számla tartozik (saját)";
			// 
			// tbOpenOnInvoiceDebitLCY
			// 
			this.tbOpenOnInvoiceDebitLCY.Location = new System.Drawing.Point(468, 216);
			this.tbOpenOnInvoiceDebitLCY.Name = "cafbc9701d114a56eeb877420c0454cf4";
			this.tbOpenOnInvoiceDebitLCY.Size = new System.Drawing.Size(190, 20);
			// 
			// lblInvoiceCreditLCYCaption
			// 
			this.lblInvoiceCreditLCYCaption.Location = new System.Drawing.Point(668, 219);
			this.lblInvoiceCreditLCYCaption.Name = "lblInvoiceCreditLCYCaption";
			this.lblInvoiceCreditLCYCaption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceCreditLCYCaption.Text = "Számla követel (saját)";
			// 
			// tbOpenOnInvoiceCreditLCY
			// 
			this.tbOpenOnInvoiceCreditLCY.Location = new System.Drawing.Point(798, 216);
			this.tbOpenOnInvoiceCreditLCY.Name = "cdc5b331bded1d9b20616e610abde7fb6";
			this.tbOpenOnInvoiceCreditLCY.Size = new System.Drawing.Size(190, 20);
			// 
			// lblRemainingDebitCaption
			// 
			this.lblRemainingDebitCaption.Location = new System.Drawing.Point(8, 245);
			this.lblRemainingDebitCaption.Name = "lblRemainingDebitCaption";
			this.lblRemainingDebitCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRemainingDebitCaption.Text = "Hátralék tartozik";
			// 
			// c2089c90b8776d61d8e369a0ede432f61
			// 
			this.c2089c90b8776d61d8e369a0ede432f61.Location = new System.Drawing.Point(138, 242);
			this.c2089c90b8776d61d8e369a0ede432f61.Name = "c2089c90b8776d61d8e369a0ede432f61";
			this.c2089c90b8776d61d8e369a0ede432f61.Size = new System.Drawing.Size(190, 20);
			// 
			// lblRemainingCreditCaption
			// 
			this.lblRemainingCreditCaption.Location = new System.Drawing.Point(338, 245);
			this.lblRemainingCreditCaption.Name = "lblRemainingCreditCaption";
			this.lblRemainingCreditCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRemainingCreditCaption.Text = "Hátralék követel";
			// 
			// tbStaysOpenCredit
			// 
			this.tbStaysOpenCredit.Location = new System.Drawing.Point(468, 242);
			this.tbStaysOpenCredit.Name = "cf6ef873993d1472b33cf728ca07ae602";
			this.tbStaysOpenCredit.Size = new System.Drawing.Size(190, 20);
			// 
			// lblRemainingDebitLCYCaption
			// 
			this.lblRemainingDebitLCYCaption.Location = new System.Drawing.Point(668, 245);
			this.lblRemainingDebitLCYCaption.Name = "lblRemainingDebitLCYCaption";
			this.lblRemainingDebitLCYCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRemainingDebitLCYCaption.Text = "Hátralék tartozik (saját)";
			// 
			// c2f96fd720605ebba52b9ab43a52d3fd9
			// 
			this.c2f96fd720605ebba52b9ab43a52d3fd9.Location = new System.Drawing.Point(798, 242);
			this.c2f96fd720605ebba52b9ab43a52d3fd9.Name = "c2f96fd720605ebba52b9ab43a52d3fd9";
			this.c2f96fd720605ebba52b9ab43a52d3fd9.Size = new System.Drawing.Size(190, 20);
			// 
			// lblRemainingCreditLCYCaption
			// 
			this.lblRemainingCreditLCYCaption.Location = new System.Drawing.Point(8, 271);
			this.lblRemainingCreditLCYCaption.Name = "lblRemainingCreditLCYCaption";
			this.lblRemainingCreditLCYCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRemainingCreditLCYCaption.Text = "Hátralék követel (saját)";
			// 
			// tbStaysOpenCreditLCY
			// 
			this.tbStaysOpenCreditLCY.Location = new System.Drawing.Point(138, 268);
			this.tbStaysOpenCreditLCY.Name = "ce1340a59485159262903179b83e13b1a";
			this.tbStaysOpenCreditLCY.Size = new System.Drawing.Size(190, 20);
			// 
			// lblRoundingCaption
			// 
			this.lblRoundingCaption.Location = new System.Drawing.Point(338, 271);
			this.lblRoundingCaption.Name = "lblRoundingCaption";
			this.lblRoundingCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRoundingCaption.Text = "Kerekítés";
			// 
			// cb8619aa36b1ae20fae22cba1bbcb8299
			// 
			this.cb8619aa36b1ae20fae22cba1bbcb8299.Location = new System.Drawing.Point(468, 268);
			this.cb8619aa36b1ae20fae22cba1bbcb8299.Name = "cb8619aa36b1ae20fae22cba1bbcb8299";
			this.cb8619aa36b1ae20fae22cba1bbcb8299.Size = new System.Drawing.Size(190, 20);
			// 
			// lblRoundingLCYCaption
			// 
			this.lblRoundingLCYCaption.Location = new System.Drawing.Point(668, 271);
			this.lblRoundingLCYCaption.Name = "lblRoundingLCYCaption";
			this.lblRoundingLCYCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRoundingLCYCaption.Text = "Kerekítés (saját)";
			// 
			// tbRoundingDifferenceLCY
			// 
			this.tbRoundingDifferenceLCY.Location = new System.Drawing.Point(798, 268);
			this.tbRoundingDifferenceLCY.Name = "cc593e9ffd2adf22085cc50a54b70243b";
			this.tbRoundingDifferenceLCY.Size = new System.Drawing.Size(190, 20);
			// 
			// lblRateLossCaption
			// 
			this.lblRateLossCaption.Location = new System.Drawing.Point(8, 297);
			this.lblRateLossCaption.Name = "lblRateLossCaption";
			this.lblRateLossCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRateLossCaption.Text = "Árfolyamveszteség";
			// 
			// tbExchangeRateDifference
			// 
			this.tbExchangeRateDifference.Location = new System.Drawing.Point(138, 294);
			this.tbExchangeRateDifference.Name = "cadedd39eef1d75cce7f25c88f16ab68e";
			this.tbExchangeRateDifference.Size = new System.Drawing.Size(190, 20);
			// 
			// lblRateGainCaption
			// 
			this.lblRateGainCaption.Location = new System.Drawing.Point(338, 297);
			this.lblRateGainCaption.Name = "lblRateGainCaption";
			this.lblRateGainCaption.Size = new System.Drawing.Size(124, 20);
			this.lblRateGainCaption.Text = "Árfolyamnyereség";
			// 
			// c8075535c4d28521a0a1d2dce0f2e80a7
			// 
			this.c8075535c4d28521a0a1d2dce0f2e80a7.Location = new System.Drawing.Point(468, 294);
			this.c8075535c4d28521a0a1d2dce0f2e80a7.Name = "c8075535c4d28521a0a1d2dce0f2e80a7";
			this.c8075535c4d28521a0a1d2dce0f2e80a7.Size = new System.Drawing.Size(190, 20);
			// 
			// lblInvoiceOther1Caption
			// 
			this.lblInvoiceOther1Caption.Location = new System.Drawing.Point(668, 297);
			this.lblInvoiceOther1Caption.Name = "lblInvoiceOther1Caption";
			this.lblInvoiceOther1Caption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceOther1Caption.Text = "";
			// 
			// cf5897aa072ef6ff50aeb65cb73c825d5
			// 
			this.cf5897aa072ef6ff50aeb65cb73c825d5.Location = new System.Drawing.Point(798, 294);
			this.cf5897aa072ef6ff50aeb65cb73c825d5.Name = "cf5897aa072ef6ff50aeb65cb73c825d5";
			this.cf5897aa072ef6ff50aeb65cb73c825d5.Size = new System.Drawing.Size(190, 20);
			// 
			// lblInvoiceOther2Caption
			// 
			this.lblInvoiceOther2Caption.Location = new System.Drawing.Point(8, 323);
			this.lblInvoiceOther2Caption.Name = "lblInvoiceOther2Caption";
			this.lblInvoiceOther2Caption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceOther2Caption.Text = "";
			// 
			// c5aee09f96d5c2678b6c94c5420e7819b
			// 
			this.c5aee09f96d5c2678b6c94c5420e7819b.Location = new System.Drawing.Point(138, 320);
			this.c5aee09f96d5c2678b6c94c5420e7819b.Name = "c5aee09f96d5c2678b6c94c5420e7819b";
			this.c5aee09f96d5c2678b6c94c5420e7819b.Size = new System.Drawing.Size(190, 20);
			// 
			// lblInvoiceOther3Caption
			// 
			this.lblInvoiceOther3Caption.Location = new System.Drawing.Point(338, 323);
			this.lblInvoiceOther3Caption.Name = "lblInvoiceOther3Caption";
			this.lblInvoiceOther3Caption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceOther3Caption.Text = "";
			// 
			// ccbcdec7a1c099c45fea0ae08822da8f4
			// 
			this.ccbcdec7a1c099c45fea0ae08822da8f4.Location = new System.Drawing.Point(468, 320);
			this.ccbcdec7a1c099c45fea0ae08822da8f4.Name = "ccbcdec7a1c099c45fea0ae08822da8f4";
			this.ccbcdec7a1c099c45fea0ae08822da8f4.Size = new System.Drawing.Size(190, 20);
			// 
			// lblInvoiceOther4Caption
			// 
			this.lblInvoiceOther4Caption.Location = new System.Drawing.Point(668, 323);
			this.lblInvoiceOther4Caption.Name = "lblInvoiceOther4Caption";
			this.lblInvoiceOther4Caption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceOther4Caption.Text = "";
			// 
			// c6e5d13672ba888152f21074b51608710
			// 
			this.c6e5d13672ba888152f21074b51608710.Location = new System.Drawing.Point(798, 320);
			this.c6e5d13672ba888152f21074b51608710.Name = "c6e5d13672ba888152f21074b51608710";
			this.c6e5d13672ba888152f21074b51608710.Size = new System.Drawing.Size(190, 20);
			// 
			// lblCurrentRateCaption
			// 
			this.lblCurrentRateCaption.Location = new System.Drawing.Point(8, 349);
			this.lblCurrentRateCaption.Name = "lblCurrentRateCaption";
			this.lblCurrentRateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCurrentRateCaption.Text = "Aktuális árfolyam";
			// 
			// tbCurrentRate
			// 
			this.tbCurrentRate.Location = new System.Drawing.Point(138, 346);
			this.tbCurrentRate.Name = "cc40bd4032313bb883ae14b700740eb98";
			this.tbCurrentRate.Size = new System.Drawing.Size(190, 20);
			this.tbCurrentRate.Validating += new System.ComponentModel.CancelEventHandler(this.tbCurrentRate_Validating);
			// 
			// lblDefaultRateCaption
			// 
			this.lblDefaultRateCaption.Location = new System.Drawing.Point(338, 349);
			this.lblDefaultRateCaption.Name = "lblDefaultRateCaption";
			this.lblDefaultRateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDefaultRateCaption.Text = "Alapárfolyam";
			// 
			// c910b637d5fdc35103ad5a4fc10c996d6
			// 
			this.c910b637d5fdc35103ad5a4fc10c996d6.Location = new System.Drawing.Point(468, 346);
			this.c910b637d5fdc35103ad5a4fc10c996d6.Name = "c910b637d5fdc35103ad5a4fc10c996d6";
			this.c910b637d5fdc35103ad5a4fc10c996d6.Size = new System.Drawing.Size(190, 20);
			this.c910b637d5fdc35103ad5a4fc10c996d6.Validating += new System.ComponentModel.CancelEventHandler(this.tbDefaultRate_Validating);
			// 
			// lblDayRateCaption
			// 
			this.lblDayRateCaption.Location = new System.Drawing.Point(668, 349);
			this.lblDayRateCaption.Name = "lblDayRateCaption";
			this.lblDayRateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblDayRateCaption.Text = "Napi árfolyam";
			// 
			// tbDayRate
			// 
			this.tbDayRate.Location = new System.Drawing.Point(798, 346);
			this.tbDayRate.Name = "cead7b5eefc8ffcc44fde82b404f3405d";
			this.tbDayRate.Size = new System.Drawing.Size(190, 20);
			// 
			// lblBankRateCaption
			// 
			this.lblBankRateCaption.Location = new System.Drawing.Point(8, 375);
			this.lblBankRateCaption.Name = "lblBankRateCaption";
			this.lblBankRateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblBankRateCaption.Text = "Bank árfolyam";
			// 
			// c3be115403fe87652b2a70b8fec411858
			// 
			this.c3be115403fe87652b2a70b8fec411858.Location = new System.Drawing.Point(138, 372);
			this.c3be115403fe87652b2a70b8fec411858.Name = "c3be115403fe87652b2a70b8fec411858";
			this.c3be115403fe87652b2a70b8fec411858.Size = new System.Drawing.Size(190, 20);
			// 
			// lblInvoiceRateCaption
			// 
			this.lblInvoiceRateCaption.Location = new System.Drawing.Point(338, 375);
			this.lblInvoiceRateCaption.Name = "lblInvoiceRateCaption";
			this.lblInvoiceRateCaption.Size = new System.Drawing.Size(124, 20);
			this.lblInvoiceRateCaption.Text = "Számla árfolyam";
			// 
			// tbInvoiceRate
			// 
			this.tbInvoiceRate.Location = new System.Drawing.Point(468, 372);
			this.tbInvoiceRate.Name = "ce324b87f2c5535a189dc46d92e49b3d8";
			this.tbInvoiceRate.Size = new System.Drawing.Size(190, 20);
			// 
			// lblTransactionType
			// 
			this.lblTransactionType.Location = new System.Drawing.Point(668, 375);
			this.lblTransactionType.Name = "lblTransactionType";
			this.lblTransactionType.Size = new System.Drawing.Size(124, 20);
			this.lblTransactionType.Text = "Tranzakció típusa";
			// 
			// cmbTransactionType_No
			// 
			this.cmbTransactionType_No.Location = new System.Drawing.Point(798, 372);
			this.cmbTransactionType_No.Name = "cmbTransactionType_No";
			this.cmbTransactionType_No.Size = new System.Drawing.Size(190, 21);
			// 
			// lblDimensions
			// 
			this.lblDimensions.Location = new System.Drawing.Point(8, 401);
			this.lblDimensions.Name = "lblDimensions";
			this.lblDimensions.Size = new System.Drawing.Size(124, 20);
			this.lblDimensions.Text = "Bankszámla";
			// 
			// cbDimensions
			// 
			this.cbDimensions.Location = new System.Drawing.Point(138, 398);
			this.cbDimensions.Name = "cbDimensions";
			this.cbDimensions.Size = new System.Drawing.Size(190, 21);
			// 
			// lblGEM
			// 
			this.lblGEM.Location = new System.Drawing.Point(338, 401);
			this.lblGEM.Name = "lblGEM";
			this.lblGEM.Size = new System.Drawing.Size(124, 20);
			this.lblGEM.Text = "GEM";
			// 
			// cbGEM
			// 
			this.cbGEM.Location = new System.Drawing.Point(468, 398);
			this.cbGEM.Name = "cbGEM";
			this.cbGEM.Size = new System.Drawing.Size(190, 21);
			// 
			// lblSegments
			// 
			this.lblSegments.Location = new System.Drawing.Point(668, 401);
			this.lblSegments.Name = "lblSegments";
			this.lblSegments.Size = new System.Drawing.Size(124, 20);
			this.lblSegments.Text = "Költséghely";
			// 
			// cbSegments
			// 
			this.cbSegments.Location = new System.Drawing.Point(798, 398);
			this.cbSegments.Name = "cbSegments";
			this.cbSegments.Size = new System.Drawing.Size(190, 21);
			// 
			// lblUMS
			// 
			this.lblUMS.Location = new System.Drawing.Point(8, 427);
			this.lblUMS.Name = "lblUMS";
			this.lblUMS.Size = new System.Drawing.Size(124, 20);
			this.lblUMS.Text = "UMS";
			// 
			// cbUMS
			// 
			this.cbUMS.Location = new System.Drawing.Point(138, 424);
			this.cbUMS.Name = "cbUMS";
			this.cbUMS.Size = new System.Drawing.Size(190, 21);
			// 
			// lblEmployee
			// 
			this.lblEmployee.Location = new System.Drawing.Point(338, 427);
			this.lblEmployee.Name = "lblEmployee";
			this.lblEmployee.Size = new System.Drawing.Size(124, 20);
			this.lblEmployee.Text = "Felelős";
			// 
			// cbEmployee
			// 
			this.cbEmployee.Location = new System.Drawing.Point(468, 424);
			this.cbEmployee.Name = "cbEmployee";
			this.cbEmployee.Size = new System.Drawing.Size(190, 21);
			// 
			// lblCostObjectCaption
			// 
			this.lblCostObjectCaption.Location = new System.Drawing.Point(668, 427);
			this.lblCostObjectCaption.Name = "lblCostObjectCaption";
			this.lblCostObjectCaption.Size = new System.Drawing.Size(124, 20);
			this.lblCostObjectCaption.Text = "Költségviselő";
			// 
			// cbcd8201878120dc8049c3150c2f9e429
			// 
			this.cbcd8201878120dc8049c3150c2f9e429.Location = new System.Drawing.Point(798, 424);
			this.cbcd8201878120dc8049c3150c2f9e429.Name = "cbcd8201878120dc8049c3150c2f9e429";
			this.cbcd8201878120dc8049c3150c2f9e429.Size = new System.Drawing.Size(190, 21);
			// 
			// btnCostObject
			// 
			this.btnCostObject.Location = new System.Drawing.Point(138, 450);
			this.btnCostObject.Name = "btnCostObject";
			this.btnCostObject.Size = new System.Drawing.Size(190, 23);
			this.btnCostObject.Text = "Új költségviselő...";
			this.btnCostObject.Click += new System.EventHandler(this.cbCostObject_EditorButtonClick);
			// 
			// lblWorkNumberCaption
			// 
			this.lblWorkNumberCaption.Location = new System.Drawing.Point(338, 453);
			this.lblWorkNumberCaption.Name = "lblWorkNumberCaption";
			this.lblWorkNumberCaption.Size = new System.Drawing.Size(124, 20);
			this.lblWorkNumberCaption.Text = "Munkaszám";
			// 
			// cfb6b8dc730e59daeb770e47730914d6f
			// 
			this.cfb6b8dc730e59daeb770e47730914d6f.Location = new System.Drawing.Point(468, 450);
			this.cfb6b8dc730e59daeb770e47730914d6f.Name = "cfb6b8dc730e59daeb770e47730914d6f";
			this.cfb6b8dc730e59daeb770e47730914d6f.Size = new System.Drawing.Size(190, 21);
			// 
			// btnWorkNum
			// 
			this.btnWorkNum.Location = new System.Drawing.Point(798, 450);
			this.btnWorkNum.Name = "btnWorkNum";
			this.btnWorkNum.Size = new System.Drawing.Size(190, 23);
			this.btnWorkNum.Text = "Új munkaszám...";
			this.btnWorkNum.Click += new System.EventHandler(this.cbWorkNum_EditorButtonClick);
			// 
			// tbPWorkNumber
			// 
			this.tbPWorkNumber.Location = new System.Drawing.Point(138, 476);
			this.tbPWorkNumber.Name = "tbPWorkNumber";
			this.tbPWorkNumber.Size = new System.Drawing.Size(190, 20);
			// 
			// lblObjectCaption
			// 
			this.lblObjectCaption.Location = new System.Drawing.Point(338, 479);
			this.lblObjectCaption.Name = "lblObjectCaption";
			this.lblObjectCaption.Size = new System.Drawing.Size(124, 20);
			this.lblObjectCaption.Text = "Objektum";
			// 
			// ca688fc3fbd9edeb8e6cdee2e0a534483
			// 
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Location = new System.Drawing.Point(468, 476);
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Name = "ca688fc3fbd9edeb8e6cdee2e0a534483";
			this.ca688fc3fbd9edeb8e6cdee2e0a534483.Size = new System.Drawing.Size(190, 21);
			// 
			// tbBType
			// 
			this.tbBType.Location = new System.Drawing.Point(798, 476);
			this.tbBType.Name = "tbBType";
			this.tbBType.Size = new System.Drawing.Size(190, 20);
			this.tbBType.Text = "";
			// 
			// lblCurrencyCompanyTitle
			// 
			this.lblCurrencyCompanyTitle.Location = new System.Drawing.Point(138, 502);
			this.lblCurrencyCompanyTitle.Name = "lblCurrencyCompanyTitle";
			this.lblCurrencyCompanyTitle.Size = new System.Drawing.Size(190, 20);
			this.lblCurrencyCompanyTitle.Text = "";
			// 
			// lblCurrencyCompany
			// 
			this.lblCurrencyCompany.Location = new System.Drawing.Point(468, 502);
			this.lblCurrencyCompany.Name = "lblCurrencyCompany";
			this.lblCurrencyCompany.Size = new System.Drawing.Size(190, 20);
			this.lblCurrencyCompany.Text = "";
			// 
			// lblCurrentResultCurrency
			// 
			this.lblCurrentResultCurrency.Location = new System.Drawing.Point(798, 502);
			this.lblCurrentResultCurrency.Name = "lblCurrentResultCurrency";
			this.lblCurrentResultCurrency.Size = new System.Drawing.Size(190, 20);
			this.lblCurrentResultCurrency.Text = "";
			// 
			// lblNewResultCurrency
			// 
			this.lblNewResultCurrency.Location = new System.Drawing.Point(138, 528);
			this.lblNewResultCurrency.Name = "lblNewResultCurrency";
			this.lblNewResultCurrency.Size = new System.Drawing.Size(190, 20);
			this.lblNewResultCurrency.Text = "";
			// 
			// groupCurrencyCompany
			// 
			this.groupCurrencyCompany.Location = new System.Drawing.Point(468, 528);
			this.groupCurrencyCompany.Name = "groupCurrencyCompany";
			this.groupCurrencyCompany.Size = new System.Drawing.Size(310, 60);
			this.groupCurrencyCompany.Text = "";
			// 
			// panel37
			// 
			this.panel37.Controls.Add(this.lblCurrencyRate);
			this.panel37.Controls.Add(this.lblBankCurrency1);
			this.panel37.Controls.Add(this.lblCurrencyRateCompany);
			this.panel37.Controls.Add(this.lblBankCurrency2);
			this.panel37.Location = new System.Drawing.Point(798, 528);
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(310, 60);
			// 
			// lblCurrencyRate
			// 
			this.lblCurrencyRate.Location = new System.Drawing.Point(4, 6);
			this.lblCurrencyRate.Name = "lblCurrencyRate";
			this.lblCurrencyRate.Size = new System.Drawing.Size(140, 20);
			this.lblCurrencyRate.Text = "";
			// 
			// lblBankCurrency1
			// 
			this.lblBankCurrency1.Location = new System.Drawing.Point(150, 6);
			this.lblBankCurrency1.Name = "lblBankCurrency1";
			this.lblBankCurrency1.Size = new System.Drawing.Size(60, 20);
			this.lblBankCurrency1.Text = "";
			// 
			// lblCurrencyRateCompany
			// 
			this.lblCurrencyRateCompany.Location = new System.Drawing.Point(4, 32);
			this.lblCurrencyRateCompany.Name = "lblCurrencyRateCompany";
			this.lblCurrencyRateCompany.Size = new System.Drawing.Size(140, 20);
			this.lblCurrencyRateCompany.Text = "";
			// 
			// lblBankCurrency2
			// 
			this.lblBankCurrency2.Location = new System.Drawing.Point(150, 32);
			this.lblBankCurrency2.Name = "lblBankCurrency2";
			this.lblBankCurrency2.Size = new System.Drawing.Size(60, 20);
			this.lblBankCurrency2.Text = "";
			// 
			// cmdEquilibrationBJD
			// 
			this.cmdEquilibrationBJD.Location = new System.Drawing.Point(138, 554);
			this.cmdEquilibrationBJD.Name = "cmdEquilibrationBJD";
			this.cmdEquilibrationBJD.Size = new System.Drawing.Size(190, 23);
			this.cmdEquilibrationBJD.Text = "Költség felosztása";
			this.cmdEquilibrationBJD.Click += new System.EventHandler(this.cmdEquilibrationBJD_Click);
			// 
			// cmdJobDivide
			// 
			this.cmdJobDivide.Location = new System.Drawing.Point(468, 554);
			this.cmdJobDivide.Name = "cmdJobDivide";
			this.cmdJobDivide.Size = new System.Drawing.Size(190, 23);
			this.cmdJobDivide.Text = "Munka felosztása";
			this.cmdJobDivide.Click += new System.EventHandler(this.cmdJobDivide_Click);
			// 
			// cmdEIEEqualization
			// 
			this.cmdEIEEqualization.Location = new System.Drawing.Point(798, 554);
			this.cmdEIEEqualization.Name = "cmdEIEEqualization";
			this.cmdEIEEqualization.Size = new System.Drawing.Size(190, 23);
			this.cmdEIEEqualization.Text = "Kiegyenlítés";
			this.cmdEIEEqualization.Click += new System.EventHandler(this.cmdEIEEqualization_Click);
			// 
			// cmdCurrencyRates
			// 
			this.cmdCurrencyRates.Location = new System.Drawing.Point(138, 580);
			this.cmdCurrencyRates.Name = "cmdCurrencyRates";
			this.cmdCurrencyRates.Size = new System.Drawing.Size(190, 23);
			this.cmdCurrencyRates.Text = "Árfolyamok";
			this.cmdCurrencyRates.Click += new System.EventHandler(this.cmdCurrencyRates_Click);
			// 
			// cmdBankAccountNew
			// 
			this.cmdBankAccountNew.Location = new System.Drawing.Point(468, 580);
			this.cmdBankAccountNew.Name = "cmdBankAccountNew";
			this.cmdBankAccountNew.Size = new System.Drawing.Size(190, 23);
			this.cmdBankAccountNew.Text = "Új bankszámla";
			this.cmdBankAccountNew.Click += new System.EventHandler(this.cmdBankAccountNew_Click);
			// 
			// dlgBankJournalLineEditOtherCurrency
			// 
			this.ClientSize = new System.Drawing.Size(1010, 746);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.lblBankInfo);
			this.Controls.Add(this.tsPartnerAccount);
			this.Controls.Add(this.toolStripCurrencyCompany);
			this.Controls.Add(this.toolStripCurrency);
			this.Controls.Add(this.toolStrip1);
			this.Name = "dlgBankJournalLineEditOtherCurrency";
			this.Text = "Banki tétel (más pénznem)";
			this.Load += new System.EventHandler(this.dlgJournalLines_Load);
			this.Load += new System.EventHandler(this.dgPaymentOrderLineEdit_Load);
			this.pPanel1.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
