namespace ima
{
    using System.Windows.Forms;
    using pComponents;

    public partial class dlgOrderStockSales : Repository.dlgBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTopHeader = new pPanel();
            this.grs = new pDBGridViewSpecial_Ima2();
            this.pnlSummary = new pPanel();
            this.tableLayoutPanel2 = new pTableLayoutPanel();
            this.pLabel6 = new pLabel();
            this.lblPriceDiscountSummary = new pLabel();
            this.tableLayoutPanel3 = new pTableLayoutPanel();
            this.pLabel8 = new pLabel();
            this.lblPriceSummary = new pLabel();
            this.tableLayoutPanel4 = new pTableLayoutPanel();
            this.pLabel9 = new pLabel();
            this.lblSumPriceCurrencySummary = new pLabel();
            this.pnlBottom = new pPanel();
            this.pnlWhite = new pPanel();
            this.pnlGray = new pPanel();
            this.tsOptions = new pToolStrip();
            this.ssView = new System.Windows.Forms.ToolStripButton();
            this.ssMenu = new System.Windows.Forms.ToolStripButton();
            this.ssHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlRight = new pPanel();
            this.btnSearch = new pToolButton();
            this.btnOption = new pToolButton();
            this.tbSearch = new pTextBox();
            this.lblSearch = new pLabel();
            this.cbxOption = new pComboBox();
            this.btnRefresh = new pToolButton();
            this.lblCustomer = new pLabel();
            this.tbTAX = new pTextBox();
            this.lblTAX = new pLabel();
            this.pCustomer = new pPanel();
            this.cbxOurCompany = new pComboBox();
            this.pLabel1 = new pLabel();
            this.pCustomerOrder_TAX_Cola = new pPanel();
            this.pnlCustomerOrderNo = new pPanel();
            this.tbCustomerOrderNo = new pTextBox();
            this.lblCustomerOrderNo = new pLabel();
            this.cbxPartner = new pMultiColumnCombo();
            this.tbPartnerNameColumn2 = new pTextBox();
            this.lblPartnerNameColumn2 = new pLabel();
            this.tsSave = new pToolStrip();
            this.sTsBtnExport_To = new ToolStripDropDownButton();
            this.csvWithSeparatorCoumns = new ToolStripMenuItem();
            this.excelToolStripMenuItem = new ToolStripMenuItem();
            this.cbxAgent = new pMultiColumnCombo();
            this.pLabel3 = new pLabel();
            this.pOrderDate = new pPanel();
            this.sdtpSaleDate = new pSpecialDateTimePicker();
            this.lblCurrencyOrderNo = new pLabel();
            this.tbOrderNo = new pTextBox();
            this.pCurrency = new pPanel();
            this.cNoSeries = new UserControls.ucNoSeries();
            this.ucBarCode1 = new ucBarCode();
            this.btnAddLine = new pToolButton();
            this.pCurrencyOrderNo = new pPanel();
            this.pOrderNo = new pPanel();
            this.tlpnStatus = new pTableLayoutPanel();
            this.pLabel2 = new pLabel();
            this.pLabel10 = new pLabel();
            this.pLabel4 = new pLabel();
            this.lblStatus = new pLabel();
            this.pCurrencyStatus = new pPanel();
            this.pLabel11 = new pLabel();
            this.cbxCurrency = new pMultiColumnCombo();
            this.cbPutProfoVoice = new pCheckBox();
            this.lblAddress = new pLabel();
            this.tbAddress = new pTextBox();
            this.btnAddNewProducts = new pButton();
            this.btnClose = new pButton();
            this.btnReopen = new pButton();
            this.btnDeliveryLetter = new pButton();
            this.pLabel15 = new pLabel();
            this.cbxStore = new pMultiColumnCombo();
            this.btnRecalculate_NRV = new pToolButton();
            this.pLabel13 = new pLabel();
            this.cbxVATPostingGroup = new pMultiColumnCombo();
            this.btnRecalculateBaseRecord = new pButton();
            this.lblRefusedReason = new pLabel();
            this.lblTransferDate = new pLabel();
            this.dtpTransferDate = new pSpecialDateTimePicker();
            this.pLabel17 = new pLabel();
            this.pLabel7 = new pLabel();
            this.cbxPersonsForOrder = new pMultiColumnCombo();
            this.btnRecalculateNewPriceSale = new pToolButton();
            this.btnCopyFrom = new pButton();
            this.btnCopyTo = new pButton();
            this.btnPrintForFactoring = new pButton();
            this.btnCreditNote = new pButton();
            this.cbxPaymentCode = new pComboBox();
            this.btnRecalculateAllLines = new pToolButton();
            this.pLabel5 = new pLabel();
            this.SuspendLayout();
            // 
            // pnlTopHeader
            // 
            this.pnlTopHeader.Name = "pnlTopHeader";
            // 
            // grs
            // 
            this.grs.GridSettings = this.grsWhite;
            this.grs.Name = "grs";
            // 
            // pnlSummary
            // 
            this.pnlSummary.Name = "pnlSummary";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // pLabel6
            // 
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.Text = "pLabel6";
            // 
            // lblPriceDiscountSummary
            // 
            this.lblPriceDiscountSummary.Name = "lblPriceDiscountSummary";
            this.lblPriceDiscountSummary.Text = "lblPriceDiscountSummary";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // pLabel8
            // 
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.Text = "pLabel8";
            // 
            // lblPriceSummary
            // 
            this.lblPriceSummary.Name = "lblPriceSummary";
            this.lblPriceSummary.Text = "lblPriceSummary";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // pLabel9
            // 
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.Text = "pLabel9";
            // 
            // lblSumPriceCurrencySummary
            // 
            this.lblSumPriceCurrencySummary.Name = "lblSumPriceCurrencySummary";
            this.lblSumPriceCurrencySummary.Text = "lblSumPriceCurrencySummary";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlWhite
            // 
            this.pnlWhite.Name = "pnlWhite";
            // 
            // pnlGray
            // 
            this.pnlGray.Name = "pnlGray";
            // 
            // tsOptions
            // 
            this.tsOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssView,
            this.ssMenu,
            this.ssHelp,
            this.toolStripSeparator1});
            this.tsOptions.Name = "tsOptions";
            // 
            // ssView
            // 
            this.ssView.Name = "ssView";
            this.ssView.Text = "ssView";
            // 
            // ssMenu
            // 
            this.ssMenu.Name = "ssMenu";
            this.ssMenu.Text = "ssMenu";
            // 
            // ssHelp
            // 
            this.ssHelp.Name = "ssHelp";
            this.ssHelp.Text = "ssHelp";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // pnlRight
            // 
            this.pnlRight.Name = "pnlRight";
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "btnSearch";
            // 
            // btnOption
            // 
            this.btnOption.Name = "btnOption";
            this.btnOption.Text = "btnOption";
            // 
            // tbSearch
            // 
            this.tbSearch.Name = "tbSearch";
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "lblSearch";
            // 
            // cbxOption
            // 
            this.cbxOption.Name = "cbxOption";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "btnRefresh";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "lblCustomer";
            // 
            // tbTAX
            // 
            this.tbTAX.Name = "tbTAX";
            // 
            // lblTAX
            // 
            this.lblTAX.Name = "lblTAX";
            this.lblTAX.Text = "lblTAX";
            // 
            // pCustomer
            // 
            this.pCustomer.Name = "pCustomer";
            // 
            // cbxOurCompany
            // 
            this.cbxOurCompany.Name = "cbxOurCompany";
            // 
            // pLabel1
            // 
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.Text = "pLabel1";
            // 
            // pCustomerOrder_TAX_Cola
            // 
            this.pCustomerOrder_TAX_Cola.Name = "pCustomerOrder_TAX_Cola";
            // 
            // pnlCustomerOrderNo
            // 
            this.pnlCustomerOrderNo.Name = "pnlCustomerOrderNo";
            // 
            // tbCustomerOrderNo
            // 
            this.tbCustomerOrderNo.Name = "tbCustomerOrderNo";
            // 
            // lblCustomerOrderNo
            // 
            this.lblCustomerOrderNo.Name = "lblCustomerOrderNo";
            this.lblCustomerOrderNo.Text = "lblCustomerOrderNo";
            // 
            // cbxPartner
            // 
            this.cbxPartner.Name = "cbxPartner";
            // 
            // tbPartnerNameColumn2
            // 
            this.tbPartnerNameColumn2.Name = "tbPartnerNameColumn2";
            // 
            // lblPartnerNameColumn2
            // 
            this.lblPartnerNameColumn2.Name = "lblPartnerNameColumn2";
            this.lblPartnerNameColumn2.Text = "lblPartnerNameColumn2";
            // 
            // tsSave
            // 
            this.tsSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sTsBtnExport_To});
            this.tsSave.Name = "tsSave";
            // 
            // sTsBtnExport_To
            // 
            this.sTsBtnExport_To.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.csvWithSeparatorCoumns,
            this.excelToolStripMenuItem});
            this.sTsBtnExport_To.Name = "sTsBtnExport_To";
            this.sTsBtnExport_To.Text = "sTsBtnExport_To";
            // 
            // csvWithSeparatorCoumns
            // 
            this.csvWithSeparatorCoumns.Name = "csvWithSeparatorCoumns";
            this.csvWithSeparatorCoumns.Text = "csvWithSeparatorCoumns";
            // 
            // excelToolStripMenuItem
            // 
            this.excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            this.excelToolStripMenuItem.Text = "excelToolStripMenuItem";
            // 
            // cbxAgent
            // 
            this.cbxAgent.Name = "cbxAgent";
            // 
            // pLabel3
            // 
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.Text = "pLabel3";
            // 
            // pOrderDate
            // 
            this.pOrderDate.Name = "pOrderDate";
            // 
            // sdtpSaleDate
            // 
            this.sdtpSaleDate.Name = "sdtpSaleDate";
            // 
            // lblCurrencyOrderNo
            // 
            this.lblCurrencyOrderNo.Name = "lblCurrencyOrderNo";
            this.lblCurrencyOrderNo.Text = "lblCurrencyOrderNo";
            // 
            // tbOrderNo
            // 
            this.tbOrderNo.Name = "tbOrderNo";
            // 
            // pCurrency
            // 
            this.pCurrency.Name = "pCurrency";
            // 
            // cNoSeries
            // 
            this.cNoSeries.Name = "cNoSeries";
            // 
            // ucBarCode1
            // 
            this.ucBarCode1.Name = "ucBarCode1";
            // 
            // btnAddLine
            // 
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Text = "btnAddLine";
            // 
            // pCurrencyOrderNo
            // 
            this.pCurrencyOrderNo.Name = "pCurrencyOrderNo";
            // 
            // pOrderNo
            // 
            this.pOrderNo.Name = "pOrderNo";
            // 
            // tlpnStatus
            // 
            this.tlpnStatus.Name = "tlpnStatus";
            // 
            // pLabel2
            // 
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.Text = "pLabel2";
            // 
            // pLabel10
            // 
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.Text = "pLabel10";
            // 
            // pLabel4
            // 
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.Text = "pLabel4";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "lblStatus";
            // 
            // pCurrencyStatus
            // 
            this.pCurrencyStatus.Name = "pCurrencyStatus";
            // 
            // pLabel11
            // 
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.Text = "pLabel11";
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Name = "cbxCurrency";
            // 
            // cbPutProfoVoice
            // 
            this.cbPutProfoVoice.Name = "cbPutProfoVoice";
            this.cbPutProfoVoice.Text = "cbPutProfoVoice";
            // 
            // lblAddress
            // 
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "lblAddress";
            // 
            // tbAddress
            // 
            this.tbAddress.Name = "tbAddress";
            // 
            // btnAddNewProducts
            // 
            this.btnAddNewProducts.Name = "btnAddNewProducts";
            this.btnAddNewProducts.Text = "btnAddNewProducts";
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "btnClose";
            // 
            // btnReopen
            // 
            this.btnReopen.Name = "btnReopen";
            this.btnReopen.Text = "btnReopen";
            // 
            // btnDeliveryLetter
            // 
            this.btnDeliveryLetter.Name = "btnDeliveryLetter";
            this.btnDeliveryLetter.Text = "btnDeliveryLetter";
            // 
            // pLabel15
            // 
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.Text = "pLabel15";
            // 
            // cbxStore
            // 
            this.cbxStore.Name = "cbxStore";
            // 
            // btnRecalculate_NRV
            // 
            this.btnRecalculate_NRV.Name = "btnRecalculate_NRV";
            this.btnRecalculate_NRV.Text = "btnRecalculate_NRV";
            // 
            // pLabel13
            // 
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.Text = "pLabel13";
            // 
            // cbxVATPostingGroup
            // 
            this.cbxVATPostingGroup.Name = "cbxVATPostingGroup";
            // 
            // btnRecalculateBaseRecord
            // 
            this.btnRecalculateBaseRecord.Name = "btnRecalculateBaseRecord";
            this.btnRecalculateBaseRecord.Text = "btnRecalculateBaseRecord";
            // 
            // lblRefusedReason
            // 
            this.lblRefusedReason.Name = "lblRefusedReason";
            this.lblRefusedReason.Text = "lblRefusedReason";
            // 
            // lblTransferDate
            // 
            this.lblTransferDate.Name = "lblTransferDate";
            this.lblTransferDate.Text = "lblTransferDate";
            // 
            // dtpTransferDate
            // 
            this.dtpTransferDate.Name = "dtpTransferDate";
            // 
            // pLabel17
            // 
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.Text = "pLabel17";
            // 
            // pLabel7
            // 
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.Text = "pLabel7";
            // 
            // cbxPersonsForOrder
            // 
            this.cbxPersonsForOrder.Name = "cbxPersonsForOrder";
            // 
            // btnRecalculateNewPriceSale
            // 
            this.btnRecalculateNewPriceSale.Name = "btnRecalculateNewPriceSale";
            this.btnRecalculateNewPriceSale.Text = "btnRecalculateNewPriceSale";
            // 
            // btnCopyFrom
            // 
            this.btnCopyFrom.Name = "btnCopyFrom";
            this.btnCopyFrom.Text = "btnCopyFrom";
            // 
            // btnCopyTo
            // 
            this.btnCopyTo.Name = "btnCopyTo";
            this.btnCopyTo.Text = "btnCopyTo";
            // 
            // btnPrintForFactoring
            // 
            this.btnPrintForFactoring.Name = "btnPrintForFactoring";
            this.btnPrintForFactoring.Text = "btnPrintForFactoring";
            // 
            // btnCreditNote
            // 
            this.btnCreditNote.Name = "btnCreditNote";
            this.btnCreditNote.Text = "btnCreditNote";
            // 
            // cbxPaymentCode
            // 
            this.cbxPaymentCode.Name = "cbxPaymentCode";
            // 
            // btnRecalculateAllLines
            // 
            this.btnRecalculateAllLines.Name = "btnRecalculateAllLines";
            this.btnRecalculateAllLines.Text = "btnRecalculateAllLines";
            // 
            // pLabel5
            // 
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.Text = "pLabel5";
            this.Load += new System.EventHandler(this.dlgOrderStockSales_Load);
            // 
            // dlgOrderStockSales
            // 
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.btnRecalculateAllLines);
            this.Controls.Add(this.cbxPaymentCode);
            this.Controls.Add(this.btnCreditNote);
            this.Controls.Add(this.btnPrintForFactoring);
            this.Controls.Add(this.btnCopyTo);
            this.Controls.Add(this.btnCopyFrom);
            this.Controls.Add(this.btnRecalculateNewPriceSale);
            this.Controls.Add(this.cbxPersonsForOrder);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.pLabel17);
            this.Controls.Add(this.dtpTransferDate);
            this.Controls.Add(this.lblTransferDate);
            this.Controls.Add(this.lblRefusedReason);
            this.Controls.Add(this.btnRecalculateBaseRecord);
            this.Controls.Add(this.cbxVATPostingGroup);
            this.Controls.Add(this.pLabel13);
            this.Controls.Add(this.btnRecalculate_NRV);
            this.Controls.Add(this.cbxStore);
            this.Controls.Add(this.pLabel15);
            this.Controls.Add(this.btnDeliveryLetter);
            this.Controls.Add(this.btnReopen);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAddNewProducts);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.cbPutProfoVoice);
            this.Controls.Add(this.cbxCurrency);
            this.Controls.Add(this.pLabel11);
            this.Controls.Add(this.pCurrencyStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel10);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.tlpnStatus);
            this.Controls.Add(this.pOrderNo);
            this.Controls.Add(this.pCurrencyOrderNo);
            this.Controls.Add(this.btnAddLine);
            this.Controls.Add(this.ucBarCode1);
            this.Controls.Add(this.cNoSeries);
            this.Controls.Add(this.pCurrency);
            this.Controls.Add(this.tbOrderNo);
            this.Controls.Add(this.lblCurrencyOrderNo);
            this.Controls.Add(this.sdtpSaleDate);
            this.Controls.Add(this.pOrderDate);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.cbxAgent);
            this.Controls.Add(this.tsSave);
            this.Controls.Add(this.lblPartnerNameColumn2);
            this.Controls.Add(this.tbPartnerNameColumn2);
            this.Controls.Add(this.cbxPartner);
            this.Controls.Add(this.lblCustomerOrderNo);
            this.Controls.Add(this.tbCustomerOrderNo);
            this.Controls.Add(this.pnlCustomerOrderNo);
            this.Controls.Add(this.pCustomerOrder_TAX_Cola);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.cbxOurCompany);
            this.Controls.Add(this.pCustomer);
            this.Controls.Add(this.lblTAX);
            this.Controls.Add(this.tbTAX);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cbxOption);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.btnOption);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.tsOptions);
            this.Controls.Add(this.pnlGray);
            this.Controls.Add(this.pnlWhite);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblSumPriceCurrencySummary);
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.lblPriceSummary);
            this.Controls.Add(this.pLabel8);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.lblPriceDiscountSummary);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.grs);
            this.Controls.Add(this.pnlTopHeader);
            this.Name = "dlgOrderStockSales";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
