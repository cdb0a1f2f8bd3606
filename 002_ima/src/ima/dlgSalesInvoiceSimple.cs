/*
 * Sets up a simple sales invoice dialog: the constructor prepares language and tooltips on the
 * grids and toolbars, and the Load handler adapts the form to user settings, database settings,
 * access rights and the public flags the caller set beforehand. The many private flags and strings
 * hold the document's state as it is edited. Callers are expected to set recID, copyID, IsForStock
 * and similar public fields after construction but before showing the form, because Load reads
 * them to choose visibility, decimal places, the title and barcode setup. ResetCalculatedLabels
 * returns the weight and price read-outs to a formatted zero.
 */
using System;
using System.Windows.Forms;

using pComponents;

using Repository;

using Utils;


namespace ima
{
    public partial class dlgSalesInvoiceSimple : dlgBase
    {
        /// <summary>
        /// Controls referenced by the constructor and Load; they must exist before those run, which
        /// is why the constructor calls InitializeComponent before touching any of them.
        /// </summary>
        private pPanel pnArticleSearch;
        private pPanel pnRetail;
        private pPanel pnLastInfo;
        private pTableLayoutPanel p_Tab_CW_PU;
        private pLabel l_Tab_CW_PU_CalcWeight_PU;
        private pLabel l_art_CalcWeight_PU;
        private pTableLayoutPanel p_Tab_GrossNetWeight;
        private pLabel l_art_CalcNetWeight;
        private pLabel l_art_CalcGrossWeight;
        private pTableLayoutPanel p_Tab_WeightGrossNet;
        private pLabel l_art_GrossWeight;
        private pLabel l_art_NetWeight;
        private pButton bCUST_LastPrice;
        private pButton bCUST_LastPrice1;
        private pButton bCUST_LastPrice2;
        private pButton bCUST_LastPrice3;
        private pButton bCUST_LastPrice4;
        private pButton bCUST_LastPrice5;
        private pButton bCUST_LastPrice6;
        private pButton bCUST_LastPrice7;
        private pPanel pGETitle;
        private pPanel pGrid;
        /// <summary>
        /// Main lines grid; its Language is set in the constructor, and Load raises its
        /// DecimalPlaces to 4 when IsForStock is true.
        /// </summary>
        private pDBGridViewSpecial_Ima2 dgdIN2;
        /// <summary>
        /// Collapse panel around the stock grid; Load always starts it collapsed and shows it only
        /// for stock invoices.
        /// </summary>
        private pCollapsePanel cpStock;
        private pDBGridViewSpecial_Ima2 dgdIN2_Stock;
        private pPanel pStock;
        private pPanel pLinesToolbar;
        private pToolStrip tsLines;
        private System.Windows.Forms.ToolStripButton tsbLinesAdd;
        private System.Windows.Forms.ToolStripButton tsbLinesEdit;
        private System.Windows.Forms.ToolStripButton tsbLinesDelete;
        private pPanel p1;
        private pButton bnBarCode;
        private pButton bnBarCodePrint;
        private pPanel p2;
        private pTableLayoutPanel p_Tab_CalcPrices1;
        private pLabel l_Tab_CalcPrices_LPP;
        private pTableLayoutPanel p_Tab_CalcPrices2;
        private pLabel l_Tab_CalcPrices_DiscAmount;
        private pTableLayoutPanel p_Tab_Weights;
        private pPanel p13;
        private pLabel l_Tab_Weights_CalcTotalWeightGross;
        private pButton bCalcWeights;
        private System.Windows.Forms.ToolStripSeparator ToolSep0;
        private System.Windows.Forms.ToolStripLabel lTotalLines;
        private System.Windows.Forms.ToolStripTextBox lTotalLinesText;
        private System.Windows.Forms.ToolStripButton copyFromInvoice;
        private pToolTip toolTip;
        private pPanel p_tb_MAIN_Row1;
        private pPanel p_tb_MAIN_Row2;
        private pToolButton cbxInvoiceAddress_Find;
        private pMultiColumnCombo cbxPaymentMethod;
        private pLabel lPaymentCode;
        private pPanel p_1_PaymentCode;
        private pButton bPermLogNewSetting;
        private pComboBox cbxPayTermsType;
        private pTextBox tbGLAccount;
        private pToolButton bGLAccount_Find;
        private pLabel lGLAccount;
        private pLabel cbxPayTerms_lbl;
        private pLabel l_CustAbroad;
        private pMultiColumnCombo cbxSalesPerson;
        private pLabel lBuyer;
        private pTextBox tbBuyer;
        private pComboBox cbxPayments;
        private pToolButton cbxPayments_Find;
        private pLabel l_Scanner_Status;
        private pPanel cbxPayments_pnlb;
        private pPanel p_Notes;
        private pTextBox tbNotes;
        private pLabel lNotes;
        private pPanel p_Reference;
        private pToolButton bReference_Find;
        private pLabel lReference1;
        private pLabel lReference2;
        private pPanel p_Options;
        private pCheckBox chkMovedChannelContract;
        private pCheckBox chkOption2;
        private pCheckBox chkOption3;
        private pTextBox tbOptionNote;
        private pPanel p_Dates;
        private pSpecialDateTimePicker dtpInvoiceDate;
        private pLabel lInvoiceDate;
        private pLabel lDeliveryDate;
        private pSpecialDateTimePicker dtpDeliveryDate;
        private pSpecialDateTimePicker dtpDueDate;
        private pLabel lDueDate;
        private pSpecialDateTimePicker dtpValueDate;
        private pPanel p_Totals;
        private pLabel lTotalNet;
        private pLabel lTotalVat;
        private pLabel lTotalGross;
        private pPanel p_Currency;
        private pLabel lCurrency;
        private pMultiColumnCombo cbxCurrency;
        private pPanel p_Warehouse;
        private pLabel l_FIC_FromWarehouse;
        private pMultiColumnCombo cbxFIC_FromWarehouse;
        private pPanel p_FIC_FromWarehouse_lbl_cb;
        private pLabel l_Project;
        private pMultiColumnCombo cbxProject;
        private pLabel l_CostCenter;
        private pMultiColumnCombo cbxCostCenter;
        private pLabel l_Reference;
        private pTextBox tbReference;
        private pLabel l_InvoiceAddress;
        private pToolStrip cbxInvoiceAddress_toolStrip;
        private System.Windows.Forms.ToolStripDropDownButton cbxInvoiceAddress_ddb;
        private System.Windows.Forms.ToolStripMenuItem cbxInvoiceAddress_ddb_New;
        private System.Windows.Forms.ToolStripMenuItem cbxInvoiceAddress_ddb_ImaInvoice;
        private System.Windows.Forms.ToolStripSeparator cbxInvoiceAddress_ddb_toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cbxInvoiceAddress_ddb_Add;
        private System.Windows.Forms.ToolStripMenuItem cbxInvoiceAddress_ddb_Edit;
        private pMultiColumnCombo cbxBuyer;
        private pLabel l_DeliverySite;
        private pTextBox tbBuyerInfo;
        private pPanel p_FIC_FromWarehouse;
        private pPanel p_FIC_ToWarehouse;
        private pPanel p_NoSeries;
        private ima.UserControls.ucNoSeries cs;
        /// <summary>
        /// Barcode control that Load configures with SettingsFromDB.BarcodeType and the current
        /// recID.
        /// </summary>
        private ucBarCode barCode;
        private pToolButton BuyerSearchButton;
        private pMultiColumnCombo cbxRetailCashRegister;
        private pLabel l_RetailCashRegister;
        private pPanel p_RetailMain;
        private pPanel p_PaymentCode_MobilePhone;
        private pTableLayoutPanel p_Tab_Retail;
        private pLabel l_RetailTotal;
        private pLabel l_RetailTotalValue;
        private pLabel l_RetailPaid;
        private pLabel l_RetailPaidValue;
        private pComboBox cbxRetailPaymentType;
        private pLabel l_RetailChangeValue;
        private pLabel l_RetailChange;
        private pCheckBox chkRetailPrint;
        private pLabel l_RetailInfo;
        private pPanel p_TemporaryBookingNotice;
        private pLabel l_TemporaryBookingNotice;
        private pTextBox tbTemporaryBookingNotice;
        private pLabel l_DeliveryLetter;
        private pTextBox tbDeliveryLetter;
        private pComboBox cbxDeliveryType;
        private pLabel l_DeliveryType;
        private pToolStrip cbxPaymentCode_toolStrip;
        private pToolButton cbxPaymentCode_Find;
        private pButton tbTemporaryBookingNotice_Refresh;
        private System.Windows.Forms.ToolStripSeparator cbxPaymentCode_toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cbxPaymentCode_ddb_Edit;
        public pComboBox cbxPaymentCode;
        private pToolButton Tab_CalcPrices_LPP_SpecialOffer;
        private pLabel l_Loyalty;
        private pMultiColumnCombo cbxLoyaltyCard;
        public pComboBox cbxPayTerms;
        private pLabel lPayTerms;
        private pToolButton cbxPayTerms_AddNew;
        private pPanel pVatGrouping;
        private pLabel l_VatGrouping;
        private pButton bVatGrouping;
        private pLabel l_DocumentInfo;
        private pButton bSupport;
        private System.Windows.Forms.ToolStrip toolStrip_Addresses;
        private System.Windows.Forms.ToolStripDropDownButton tsb_AddressAdd;
        private System.Windows.Forms.ToolStripMenuItem tsb_AddBuyer;
        private System.Windows.Forms.ToolStripMenuItem toolStripButtonAddBuyerDeliverySite;
        public pMultiColumnCombo cbxDeliveryAddress;
        public pMultiColumnCombo cbxInvoiceAddress;
        private pCheckBox chkIsDeliveryLetter;
        private pTextBox tbNoLetter;
        private pLabel l_NoLetter;
        /// <summary>
        /// Record id of the invoice, defaulting to -1; Load passes it to SetTitle and
        /// barCode.Setup, so it must be assigned before the form loads for the title and barcode to
        /// reflect the right record.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Companion id passed with recID to SetTitle; defaults to -1 like recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Public id with a -1 default, set by callers before showing the form.
        /// </summary>
        public int UploadedFileID_Init = -1;
        public bool IsFromSetup = false;
        string saveText = "";
        private bool isChanged = false;
        private string lastNumber = "";
        private bool isCopy = false;
        private string invoiceNote = "";
        int sendMail = -1;
        /// <summary>
        /// Read by Load to show the letter-number box and its label and to pick the caption of
        /// bCUST_LastPrice; it starts false.
        /// </summary>
        private bool isDeliveryLetter = false;
        private bool isLocked = false;
        public bool IsNew = false;
        private bool isPosted = false;
        private bool isCanceled = false;
        public bool IsAdvance = false;
        private int advanceInvoiceID = -1;
        private string advanceNumber = "";
        /// <summary>
        /// Public switch read by Load: when true the lines grid shows 4 decimal places and the
        /// stock panel becomes visible.
        /// </summary>
        public bool IsForStock = false;
        public int WarehouseID = -1;
        private string stornoNumber = "";
        public bool isStornofromAnotherInvoice = false;
        public bool isImported = false;
        /// <summary>
        /// Running amounts for the document, both starting at zero.
        /// </summary>
        private decimal totalAmount = 0m;
        private decimal paidAmount = 0m;
        private string currencyCode = "";
        public bool IsFromHotelEvent = false;
        private bool isHistoryMode = false;
        private bool isManualNumber = false;
        private bool isSimpleInvoice = false;
        private bool isCurrencyInvoice = false;
        private bool isCorrectiveInvoice = false;
        private bool isEditLocked = false;
        private bool isNumberLocked = false;
        private bool isNewDoc = false;
        private bool isSaveExecute = false;
        /// <summary>
        /// Load-state flags, both false until set.
        /// </summary>
        private bool isLoading = false;
        private bool isLoaded = false;
        private bool isInvoiceAfterProforma = false;
        private bool isCopyOfInvoice = false;
        private bool isCalcModeOverridden = false;
        private bool FlagNotNewVoucher = false;
        private bool FlagIneedNumberShow = false;
        private bool c7cfdb51f9b06f677da3a7b0afbade0b4 = false;
        private bool isReceipt = false;
        private bool c7e497be6c882fa6c2a27b8715c59486a = false;
        private bool c27dee40816565257aa4bfdc9b01c1127 = false;
        private bool cda4b36095d7bca7e3233aaf84ec832fe = false;
        private int refSalesHeaderID = -1;
        private int linkedInvoiceID = -1;
        /// <summary>
        /// Starts at -1 rather than 0.
        /// </summary>
        private int dateOnEnter = -1;
        private decimal amountVATExWithDiscount = 0m;
        private decimal amountVATExNoDiscount = 0m;
        private string payTermsText = "";
        private string transferCode = "";
        private string lastVendorNo = "";
        private string loginSalesPersonCode = "";
        private string InvoiceStatus = "";
        private string c328b2a9910ed04a97f014dd63354287a = "";
        private string c374c98e176c77cc2bb8fa11123a58413 = "";
        private string c6fcdf9e6636b56f0c34007990092f32c = "";
        private string ccc06cbfe87421b657c69d0934f161ce6 = "";
        /// <summary>
        /// String kept alongside dateOnEnter, starting empty.
        /// </summary>
        private string valueOnEnter = "";


        /// <summary>
        /// This is the designer resource manager.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later line dereferences controls it
        /// creates; the rest sets the starting texts, grid languages and the support button.
        /// </summary>
        public dlgSalesInvoiceSimple()
        {
            InitializeComponent();
            // The retail change and total read-outs start blank instead of showing any design-time
            // text.
            l_RetailChangeValue.Text = "";
            l_RetailTotalValue.Text = "";
            // Both grids get the main language object so their headers and texts follow the same
            // translation as the rest of the form.
            dgdIN2.Language = pLanguageClass.lngMain;
            dgdIN2_Stock.Language = pLanguageClass.lngMain;
            // Translates the lines toolbar captions (add, edit, delete and the rest) in one pass.
            pLanguageClass.lngMain.TranslateOneToolStrip(tsLines);
            // The tooltip text goes through StringTable.Get and then the main language
            // translation, the same two-step lookup used for every caption in this class.
            toolTip.SetToolTip(bPermLogNewSetting, pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(4105615)));
            // The support button is shown only when the logged-in user's isSupport flag is true;
            // otherwise it stays hidden.
            bSupport.Visible = GV.gv.UserData.isSupport;
        }

        /// <summary>
        /// Writes the same formatted zero, produced by Functions.MakeDouble(0d), into six weight
        /// and price labels, so all of them show zero in one consistent number format.
        /// </summary>
        private void ResetCalculatedLabels()
        {
            l_art_GrossWeight.Text = Functions.MakeDouble(0d);
            l_Tab_CW_PU_CalcWeight_PU.Text = Functions.MakeDouble(0d);
            l_art_CalcNetWeight.Text = Functions.MakeDouble(0d);
            l_Tab_Weights_CalcTotalWeightGross.Text = Functions.MakeDouble(0d);
            l_Tab_CalcPrices_LPP.Text = Functions.MakeDouble(0d);
            l_Tab_CalcPrices_DiscAmount.Text = Functions.MakeDouble(0d);
        }

        /// <summary>
        /// Runs once the form loads, after the caller has set the public fields; it applies
        /// visibility rules first, then captions, then the title, focus, barcode and the last-price
        /// caption.
        /// </summary>
        private void dlgSalesInvoiceSimple_Load(object sender, EventArgs e)
        {
            // The GL account label and text box are both hidden when the user setting User_HideGLA
            // is true, so the two stay in step.
            lGLAccount.Visible = !GV.gv.UserData.User_HideGLA;
            // The letter-number box and its label appear only for delivery letters.
            tbNoLetter.Visible = isDeliveryLetter;
            l_NoLetter.Visible = isDeliveryLetter;
            tbGLAccount.Visible = !GV.gv.UserData.User_HideGLA;
            // The VAT grouping panel follows a database setting, not a user setting.
            pVatGrouping.Visible = SettingsFromDB.Sett_DisplayVatGroupingOnSalesInvoice;

            // When this database setting is on, the delivery letter label gets a different
            // translated caption; otherwise the caption stays as it was.
            if (SettingsFromDB.Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice)
                l_DeliveryLetter.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(4042294));

            // Stock invoices show 4 decimal places in the lines grid; other invoices keep the
            // grid's own default.
            if (IsForStock)
                dgdIN2.GridSettings.DecimalPlaces = 4;

            // The refresh button for the temporary booking notice is shown only if
            // AccessRights.IsAllowed grants the named right.
            tbTemporaryBookingNotice_Refresh.Visible = AccessRights.IsAllowed(StringTable.Get(4042327));
            // Collapsing before setting visibility means the stock panel, when shown for stock
            // invoices, always opens in its collapsed state.
            cpStock.Collapsed = true;
            cpStock.Visible = IsForStock;

            // The chained assignment gives the toolbar item and the drop-down item the same
            // translated text, so both menus read alike.
            tsb_AddBuyer.Text = cbxInvoiceAddress_ddb_New.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(889));
            toolStripButtonAddBuyerDeliverySite.Text = cbxInvoiceAddress_ddb_ImaInvoice.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(861));
            cbxInvoiceAddress_ddb_Add.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(190912));
            cbxInvoiceAddress_ddb_Edit.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(190968));
            cbxPaymentCode_ddb_Edit.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(1981006));

            // SetTitle receives both ids, so the title depends on what the caller assigned before
            // showing the form.
            SetTitle(recID, copyID);

            // Focus goes to the number-series text box only when that box is empty and the value
            // date differs from -1; for example an empty number with a set value date focuses
            // cs.tb, while a filled number or a value date of -1 sends focus to the buyer combo.
            if (cs.tb.Text == "" && dtpValueDate.Value != -1)
                cs.tb.Focus();
            else
                cbxBuyer.Focus();

            // The barcode control is set up after SetTitle, using the barcode type from database
            // settings, the current recID and a looked-up string.
            barCode.Setup(SettingsFromDB.BarcodeType, recID, StringTable.Get(2343295));

            // The last-price button caption depends on the document kind: delivery letters get one
            // translated caption, every other invoice gets the other.
            if (isDeliveryLetter)
                bCUST_LastPrice.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(249163));
            else
                bCUST_LastPrice.Text = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(303887));
        }
    }
}
