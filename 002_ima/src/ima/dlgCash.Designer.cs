namespace ima
{
    using System.Windows.Forms;
    using pComponents;

    public partial class dlgCash : Repository.dlgLeftMenuBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCashName = new pTextBox();
            this.lblName = new pLabel();
            this.cbxType = new pComboBox();
            this.lblType = new pLabel();
            this.lblDocSpecification = new pLabel();
            this.cbxDocSpecification = new pComboBox();
            this.lblCashReceipt = new pLabel();
            this.cbxPointOfSleCash = new pComboBox();
            this.lblStateNumberOfCashRegister = new pLabel();
            this.txtSerialNumberOfCashRegister = new pTextBox();
            this.lblValueOfLCinBaseCurrency = new pLabel();
            this.txtValueOfLC = new pTextBox();
            this.lblRestSumOfLCInBaseCurrency = new pLabel();
            this.txtRestSumOfLC = new pTextBox();
            this.lblAccountingRestriction = new pLabel();
            this.txtAccountingRestriction = new pTextBox();
            this.lblCashInfo = new pLabel();
            this.pContentPage = new pPanel();
            this.btnEdit = new pToolButton();
            this.btnAdd = new pToolButton();
            this.btnDelete = new pToolButton();
            this.picLogo = new pPictureBox();
            this.pcPages = new pTabControl();
            this.tbCashFlowExpenses = new TabPage();
            this.tbExpenseAccountings = new TabPage();
            this.lblExpenses = new pLabel();
            this.lblProperties = new pLabel();
            this.pTopPage = new pPanel();
            this.pContentTopPage = new pPanel();
            this.tsCashFlowExpenses = new pToolStrip();
            this.btnViewCashFlowExpenses = new ToolStripButton();
            this.btnSearchCashFlowExpenses = new ToolStripButton();
            this.btnRefreshCashFlowExpenses = new ToolStripButton();
            this.tsCashFlowExpensesViewSeparator = new ToolStripSeparator();
            this.btnAddCashFlowExpenses = new ToolStripButton();
            this.tsCashFlowExpensesEditSeparator = new ToolStripSeparator();
            this.btnFuncsCashFlowExpenses = new ToolStripButton();
            this.pTopOthers = new pPanel();
            this.pnlExpenseAccounting = new pPanel();
            this.grdExpenseAccounting = new pDBGridViewSpecial_Ima2();
            this.txtNote = new pTextBox();
            this.lblNote = new pLabel();
            this.lblCashFlow = new pLabel();
            this.cbxCashFlow = new pMultiColumnCombo();
            this.lblAccountForCashFlow = new pLabel();
            this.cbxExpenses = new pMultiColumnCombo();
            this.cbxResponsibility = new pMultiColumnCombo();
            this.lblResponsibility = new pLabel();
            this.tbUpgrade = new TabPage();
            this.pMainContacts = new pPanel();
            this.grdMainContacts = new pDBGridViewSpecial_Ima2();
            this.pContentTopOthers = new pPanel();
            this.pContentOtherPage = new pPanel();
            this.tsMainContacts = new pToolStrip();
            this.btnViewMainContacts = new ToolStripButton();
            this.btnSearchMainContacts = new ToolStripButton();
            this.btnRefreshMainContacts = new ToolStripButton();
            this.tsMainContactsViewSeparator = new ToolStripSeparator();
            this.btnAddMainContacts = new ToolStripButton();
            this.tsMainContactsEditSeparator = new ToolStripSeparator();
            this.btnFuncsMainContacts = new ToolStripButton();
            this.pnlMainContacts = new pPanel();
            this.btnPath = new pToolButton();
            this.pnlCashKHO = new pPanel();
            this.tsCashKHO = new pToolStrip();
            this.btnEditCashKHO = new ToolStripButton();
            this.dgrCashKHO = new pDBGridViewSpecial_Ima2();
            this.cbTECD = new pCheckBox();
            this.lblTECD = new pLabel();
            this.btnUpgrade = new pToolButton();
            this.cbxSpendPlace = new pMultiColumnCombo();
            this.lblSpendPlace = new pLabel();
            this.tpImportMoney = new TabPage();
            this.btnSelectNotImportedOrders = new pToolButton();
            this.cbAgent = new pMultiColumnCombo();
            this.lblAgent = new pLabel();
            this.lblRechargeBy = new pLabel();
            this.txtNumber = new pTextBox();
            this.btnGetNotImportedOrders = new pToolButton();
            this.mccCategoryFinOper = new pMultiColumnCombo();
            this.lblCategoryFin = new pLabel();
            this.SuspendLayout();
            // 
            // txtCashName
            // 
            this.txtCashName.Name = "txtCashName";
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.Text = "lblName";
            // 
            // cbxType
            // 
            this.cbxType.Name = "cbxType";
            // 
            // lblType
            // 
            this.lblType.Name = "lblType";
            this.lblType.Text = "lblType";
            // 
            // lblDocSpecification
            // 
            this.lblDocSpecification.Name = "lblDocSpecification";
            this.lblDocSpecification.Text = "lblDocSpecification";
            // 
            // cbxDocSpecification
            // 
            this.cbxDocSpecification.Name = "cbxDocSpecification";
            // 
            // lblCashReceipt
            // 
            this.lblCashReceipt.Name = "lblCashReceipt";
            this.lblCashReceipt.Text = "lblCashReceipt";
            // 
            // cbxPointOfSleCash
            // 
            this.cbxPointOfSleCash.Name = "cbxPointOfSleCash";
            // 
            // lblStateNumberOfCashRegister
            // 
            this.lblStateNumberOfCashRegister.Name = "lblStateNumberOfCashRegister";
            this.lblStateNumberOfCashRegister.Text = "lblStateNumberOfCashRegister";
            // 
            // txtSerialNumberOfCashRegister
            // 
            this.txtSerialNumberOfCashRegister.Name = "txtSerialNumberOfCashRegister";
            // 
            // lblValueOfLCinBaseCurrency
            // 
            this.lblValueOfLCinBaseCurrency.Name = "lblValueOfLCinBaseCurrency";
            this.lblValueOfLCinBaseCurrency.Text = "lblValueOfLCinBaseCurrency";
            // 
            // txtValueOfLC
            // 
            this.txtValueOfLC.Name = "txtValueOfLC";
            // 
            // lblRestSumOfLCInBaseCurrency
            // 
            this.lblRestSumOfLCInBaseCurrency.Name = "lblRestSumOfLCInBaseCurrency";
            this.lblRestSumOfLCInBaseCurrency.Text = "lblRestSumOfLCInBaseCurrency";
            // 
            // txtRestSumOfLC
            // 
            this.txtRestSumOfLC.Name = "txtRestSumOfLC";
            // 
            // lblAccountingRestriction
            // 
            this.lblAccountingRestriction.Name = "lblAccountingRestriction";
            this.lblAccountingRestriction.Text = "lblAccountingRestriction";
            // 
            // txtAccountingRestriction
            // 
            this.txtAccountingRestriction.Name = "txtAccountingRestriction";
            // 
            // lblCashInfo
            // 
            this.lblCashInfo.Name = "lblCashInfo";
            this.lblCashInfo.Text = "lblCashInfo";
            // 
            // pContentPage
            // 
            this.pContentPage.Controls.Add(this.txtCashName);
            this.pContentPage.Controls.Add(this.lblName);
            this.pContentPage.Controls.Add(this.cbxType);
            this.pContentPage.Controls.Add(this.lblType);
            this.pContentPage.Controls.Add(this.lblDocSpecification);
            this.pContentPage.Controls.Add(this.cbxDocSpecification);
            this.pContentPage.Controls.Add(this.lblCashReceipt);
            this.pContentPage.Controls.Add(this.cbxPointOfSleCash);
            this.pContentPage.Controls.Add(this.lblStateNumberOfCashRegister);
            this.pContentPage.Controls.Add(this.txtSerialNumberOfCashRegister);
            this.pContentPage.Controls.Add(this.lblValueOfLCinBaseCurrency);
            this.pContentPage.Controls.Add(this.txtValueOfLC);
            this.pContentPage.Controls.Add(this.lblRestSumOfLCInBaseCurrency);
            this.pContentPage.Controls.Add(this.txtRestSumOfLC);
            this.pContentPage.Controls.Add(this.lblAccountingRestriction);
            this.pContentPage.Controls.Add(this.txtAccountingRestriction);
            this.pContentPage.Controls.Add(this.txtNote);
            this.pContentPage.Controls.Add(this.lblNote);
            this.pContentPage.Controls.Add(this.lblCashFlow);
            this.pContentPage.Controls.Add(this.cbxCashFlow);
            this.pContentPage.Controls.Add(this.lblAccountForCashFlow);
            this.pContentPage.Controls.Add(this.cbxExpenses);
            this.pContentPage.Controls.Add(this.cbxResponsibility);
            this.pContentPage.Controls.Add(this.lblResponsibility);
            this.pContentPage.Controls.Add(this.cbTECD);
            this.pContentPage.Controls.Add(this.lblTECD);
            this.pContentPage.Controls.Add(this.cbxSpendPlace);
            this.pContentPage.Controls.Add(this.lblSpendPlace);
            this.pContentPage.Dock = DockStyle.Fill;
            this.pContentPage.Name = "pContentPage";
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "btnEdit";
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "btnAdd";
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "btnDelete";
            // 
            // picLogo
            // 
            this.picLogo.Name = "picLogo";
            // 
            // pcPages
            // 
            this.pcPages.Controls.Add(this.tbCashFlowExpenses);
            this.pcPages.Controls.Add(this.tbExpenseAccountings);
            this.pcPages.Controls.Add(this.tbUpgrade);
            this.pcPages.Controls.Add(this.tpImportMoney);
            this.pcPages.Dock = DockStyle.Fill;
            this.pcPages.Name = "pcPages";
            // 
            // tbCashFlowExpenses
            // 
            this.tbCashFlowExpenses.Controls.Add(this.pContentPage);
            this.tbCashFlowExpenses.Controls.Add(this.pTopPage);
            this.tbCashFlowExpenses.Name = "tbCashFlowExpenses";
            this.tbCashFlowExpenses.Text = "tbCashFlowExpenses";
            // 
            // tbExpenseAccountings
            // 
            this.tbExpenseAccountings.Controls.Add(this.pnlExpenseAccounting);
            this.tbExpenseAccountings.Name = "tbExpenseAccountings";
            this.tbExpenseAccountings.Text = "tbExpenseAccountings";
            // 
            // lblExpenses
            // 
            this.lblExpenses.Name = "lblExpenses";
            this.lblExpenses.Tag = "1";
            this.lblExpenses.Text = "lblExpenses";
            this.lblExpenses.MouseClick += new MouseEventHandler(this.lblMain_MouseClick);
            // 
            // lblProperties
            // 
            this.lblProperties.Name = "lblProperties";
            this.lblProperties.Tag = "0";
            this.lblProperties.Text = "lblProperties";
            this.lblProperties.MouseClick += new MouseEventHandler(this.lblMain_MouseClick);
            // 
            // pTopPage
            // 
            this.pTopPage.Controls.Add(this.pContentTopPage);
            this.pTopPage.Dock = DockStyle.Top;
            this.pTopPage.Name = "pTopPage";
            // 
            // pContentTopPage
            // 
            this.pContentTopPage.Controls.Add(this.btnEdit);
            this.pContentTopPage.Controls.Add(this.btnAdd);
            this.pContentTopPage.Controls.Add(this.btnDelete);
            this.pContentTopPage.Dock = DockStyle.Top;
            this.pContentTopPage.Name = "pContentTopPage";
            // 
            // tsCashFlowExpenses
            // 
            this.tsCashFlowExpenses.Items.AddRange(new ToolStripItem[] {
            this.btnViewCashFlowExpenses,
            this.btnSearchCashFlowExpenses,
            this.btnRefreshCashFlowExpenses,
            this.tsCashFlowExpensesViewSeparator,
            this.btnAddCashFlowExpenses,
            this.tsCashFlowExpensesEditSeparator,
            this.btnFuncsCashFlowExpenses});
            this.tsCashFlowExpenses.Name = "tsCashFlowExpenses";
            // 
            // btnViewCashFlowExpenses
            // 
            this.btnViewCashFlowExpenses.Name = "btnViewCashFlowExpenses";
            this.btnViewCashFlowExpenses.Text = "btnViewCashFlowExpenses";
            // 
            // btnSearchCashFlowExpenses
            // 
            this.btnSearchCashFlowExpenses.Name = "btnSearchCashFlowExpenses";
            this.btnSearchCashFlowExpenses.Text = "btnSearchCashFlowExpenses";
            // 
            // btnRefreshCashFlowExpenses
            // 
            this.btnRefreshCashFlowExpenses.Name = "btnRefreshCashFlowExpenses";
            this.btnRefreshCashFlowExpenses.Text = "btnRefreshCashFlowExpenses";
            // 
            // tsCashFlowExpensesViewSeparator
            // 
            this.tsCashFlowExpensesViewSeparator.Name = "tsCashFlowExpensesViewSeparator";
            // 
            // btnAddCashFlowExpenses
            // 
            this.btnAddCashFlowExpenses.Name = "btnAddCashFlowExpenses";
            this.btnAddCashFlowExpenses.Text = "btnAddCashFlowExpenses";
            // 
            // tsCashFlowExpensesEditSeparator
            // 
            this.tsCashFlowExpensesEditSeparator.Name = "tsCashFlowExpensesEditSeparator";
            // 
            // btnFuncsCashFlowExpenses
            // 
            this.btnFuncsCashFlowExpenses.Name = "btnFuncsCashFlowExpenses";
            this.btnFuncsCashFlowExpenses.Text = "btnFuncsCashFlowExpenses";
            // 
            // pTopOthers
            // 
            this.pTopOthers.Controls.Add(this.pContentTopOthers);
            this.pTopOthers.Dock = DockStyle.Top;
            this.pTopOthers.Name = "pTopOthers";
            // 
            // pnlExpenseAccounting
            // 
            this.pnlExpenseAccounting.Controls.Add(this.tsCashFlowExpenses);
            this.pnlExpenseAccounting.Controls.Add(this.grdExpenseAccounting);
            this.pnlExpenseAccounting.Dock = DockStyle.Fill;
            this.pnlExpenseAccounting.Name = "pnlExpenseAccounting";
            // 
            // grdExpenseAccounting
            // 
            this.grdExpenseAccounting.Dock = DockStyle.Fill;
            this.grdExpenseAccounting.GridSettings = this.grs;
            this.grdExpenseAccounting.Name = "grdExpenseAccounting";
            // 
            // txtNote
            // 
            this.txtNote.Name = "txtNote";
            // 
            // lblNote
            // 
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "lblNote";
            // 
            // lblCashFlow
            // 
            this.lblCashFlow.Name = "lblCashFlow";
            this.lblCashFlow.Text = "lblCashFlow";
            // 
            // cbxCashFlow
            // 
            this.cbxCashFlow.Name = "cbxCashFlow";
            // 
            // lblAccountForCashFlow
            // 
            this.lblAccountForCashFlow.Name = "lblAccountForCashFlow";
            this.lblAccountForCashFlow.Text = "lblAccountForCashFlow";
            // 
            // cbxExpenses
            // 
            this.cbxExpenses.Name = "cbxExpenses";
            // 
            // cbxResponsibility
            // 
            this.cbxResponsibility.Name = "cbxResponsibility";
            // 
            // lblResponsibility
            // 
            this.lblResponsibility.Name = "lblResponsibility";
            this.lblResponsibility.Text = "lblResponsibility";
            // 
            // tbUpgrade
            // 
            this.tbUpgrade.Controls.Add(this.pTopOthers);
            this.tbUpgrade.Controls.Add(this.pContentOtherPage);
            this.tbUpgrade.Name = "tbUpgrade";
            this.tbUpgrade.Text = "tbUpgrade";
            // 
            // pMainContacts
            // 
            this.pMainContacts.Controls.Add(this.pnlMainContacts);
            this.pMainContacts.Dock = DockStyle.Fill;
            this.pMainContacts.Name = "pMainContacts";
            // 
            // grdMainContacts
            // 
            this.grdMainContacts.Dock = DockStyle.Fill;
            this.grdMainContacts.GridSettings = this.grs;
            this.grdMainContacts.Name = "grdMainContacts";
            // 
            // pContentTopOthers
            // 
            this.pContentTopOthers.Controls.Add(this.btnPath);
            this.pContentTopOthers.Controls.Add(this.btnUpgrade);
            this.pContentTopOthers.Dock = DockStyle.Top;
            this.pContentTopOthers.Name = "pContentTopOthers";
            // 
            // pContentOtherPage
            // 
            this.pContentOtherPage.Controls.Add(this.pMainContacts);
            this.pContentOtherPage.Controls.Add(this.pnlCashKHO);
            this.pContentOtherPage.Dock = DockStyle.Fill;
            this.pContentOtherPage.Name = "pContentOtherPage";
            // 
            // tsMainContacts
            // 
            this.tsMainContacts.Items.AddRange(new ToolStripItem[] {
            this.btnViewMainContacts,
            this.btnSearchMainContacts,
            this.btnRefreshMainContacts,
            this.tsMainContactsViewSeparator,
            this.btnAddMainContacts,
            this.tsMainContactsEditSeparator,
            this.btnFuncsMainContacts});
            this.tsMainContacts.Name = "tsMainContacts";
            // 
            // btnViewMainContacts
            // 
            this.btnViewMainContacts.Name = "btnViewMainContacts";
            this.btnViewMainContacts.Text = "btnViewMainContacts";
            // 
            // btnSearchMainContacts
            // 
            this.btnSearchMainContacts.Name = "btnSearchMainContacts";
            this.btnSearchMainContacts.Text = "btnSearchMainContacts";
            // 
            // btnRefreshMainContacts
            // 
            this.btnRefreshMainContacts.Name = "btnRefreshMainContacts";
            this.btnRefreshMainContacts.Text = "btnRefreshMainContacts";
            // 
            // tsMainContactsViewSeparator
            // 
            this.tsMainContactsViewSeparator.Name = "tsMainContactsViewSeparator";
            // 
            // btnAddMainContacts
            // 
            this.btnAddMainContacts.Name = "btnAddMainContacts";
            this.btnAddMainContacts.Text = "btnAddMainContacts";
            // 
            // tsMainContactsEditSeparator
            // 
            this.tsMainContactsEditSeparator.Name = "tsMainContactsEditSeparator";
            // 
            // btnFuncsMainContacts
            // 
            this.btnFuncsMainContacts.Name = "btnFuncsMainContacts";
            this.btnFuncsMainContacts.Text = "btnFuncsMainContacts";
            // 
            // pnlMainContacts
            // 
            this.pnlMainContacts.Controls.Add(this.grdMainContacts);
            this.pnlMainContacts.Controls.Add(this.tsMainContacts);
            this.pnlMainContacts.Dock = DockStyle.Fill;
            this.pnlMainContacts.Name = "pnlMainContacts";
            // 
            // btnPath
            // 
            this.btnPath.Name = "btnPath";
            this.btnPath.Text = "btnPath";
            // 
            // pnlCashKHO
            // 
            this.pnlCashKHO.Controls.Add(this.tsCashKHO);
            this.pnlCashKHO.Controls.Add(this.dgrCashKHO);
            this.pnlCashKHO.Name = "pnlCashKHO";
            // 
            // tsCashKHO
            // 
            this.tsCashKHO.Items.AddRange(new ToolStripItem[] {
            this.btnEditCashKHO});
            this.tsCashKHO.Name = "tsCashKHO";
            // 
            // btnEditCashKHO
            // 
            this.btnEditCashKHO.Name = "btnEditCashKHO";
            this.btnEditCashKHO.Text = "btnEditCashKHO";
            // 
            // dgrCashKHO
            // 
            this.dgrCashKHO.Dock = DockStyle.Fill;
            this.dgrCashKHO.GridSettings = this.grs;
            this.dgrCashKHO.Name = "dgrCashKHO";
            // 
            // cbTECD
            // 
            this.cbTECD.Name = "cbTECD";
            this.cbTECD.Text = "cbTECD";
            // 
            // lblTECD
            // 
            this.lblTECD.Name = "lblTECD";
            this.lblTECD.Text = "lblTECD";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Text = "btnUpgrade";
            // 
            // cbxSpendPlace
            // 
            this.cbxSpendPlace.Name = "cbxSpendPlace";
            // 
            // lblSpendPlace
            // 
            this.lblSpendPlace.Name = "lblSpendPlace";
            this.lblSpendPlace.Text = "lblSpendPlace";
            // 
            // tpImportMoney
            // 
            this.tpImportMoney.Controls.Add(this.btnSelectNotImportedOrders);
            this.tpImportMoney.Controls.Add(this.cbAgent);
            this.tpImportMoney.Controls.Add(this.lblAgent);
            this.tpImportMoney.Controls.Add(this.lblRechargeBy);
            this.tpImportMoney.Controls.Add(this.txtNumber);
            this.tpImportMoney.Controls.Add(this.btnGetNotImportedOrders);
            this.tpImportMoney.Controls.Add(this.mccCategoryFinOper);
            this.tpImportMoney.Controls.Add(this.lblCategoryFin);
            this.tpImportMoney.Name = "tpImportMoney";
            this.tpImportMoney.Text = "tpImportMoney";
            // 
            // btnSelectNotImportedOrders
            // 
            this.btnSelectNotImportedOrders.Name = "btnSelectNotImportedOrders";
            this.btnSelectNotImportedOrders.Text = "btnSelectNotImportedOrders";
            // 
            // cbAgent
            // 
            this.cbAgent.Name = "cbAgent";
            // 
            // lblAgent
            // 
            this.lblAgent.Name = "lblAgent";
            this.lblAgent.Text = "lblAgent";
            // 
            // lblRechargeBy
            // 
            this.lblRechargeBy.Name = "lblRechargeBy";
            this.lblRechargeBy.Text = "lblRechargeBy";
            // 
            // txtNumber
            // 
            this.txtNumber.Name = "txtNumber";
            // 
            // btnGetNotImportedOrders
            // 
            this.btnGetNotImportedOrders.Name = "btnGetNotImportedOrders";
            this.btnGetNotImportedOrders.Text = "btnGetNotImportedOrders";
            // 
            // mccCategoryFinOper
            // 
            this.mccCategoryFinOper.Name = "mccCategoryFinOper";
            // 
            // lblCategoryFin
            // 
            this.lblCategoryFin.Name = "lblCategoryFin";
            this.lblCategoryFin.Text = "lblCategoryFin";
            // 
            // pnlLeftMenu, pnlTop, pnlCenter
            // 
            this.pnlLeftMenu.Controls.Add(this.lblExpenses);
            this.pnlLeftMenu.Controls.Add(this.lblProperties);
            this.pnlTop.Controls.Add(this.lblCashInfo);
            this.pnlTop.Controls.Add(this.picLogo);
            this.pnlCenter.Controls.Add(this.pcPages);
            // 
            // dlgCash
            // 
            this.Name = "dlgCash";
            this.Load += new System.EventHandler(this.pgForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
