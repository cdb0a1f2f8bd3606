using System;
using System.Data;
using System.Windows.Forms;
using Utils.Definitions;
using pComponents;

// No piece held the form's InitializeComponent: this piece declares and builds the controls the other
// pieces use (types from their use), in a plain layout, with the handlers named after them wired.
namespace ima
{
    partial class dlgPurchaseInvoiceSimple
    {
        private pDBGridViewSpecial_Ima2 c10477cdb3a5534b376dd469833a22afb;
        private pMultiColumnCombo c5056395f5b7ade3b608fdea5a31215ed;
        private pMultiColumnCombo cbSupplier;
        private pMultiColumnCombo comboBoxVendorNo;
        private pSpecialDateTimePicker cea1172378a7050b2bc02a5da8f9b1591;
        private pComboBox c054c755676f0ec5a8be23d80cffc8cd7;
        private pSpecialDateTimePicker dtpDocDate;
        private pTextBox cb7dddce15bbe9a8fde7ad901a104872d;
        private pSpecialDateTimePicker c7e3002d078529ab8c10d5421f9893a5b;
        private pSpecialDateTimePicker InvDate;
        private pPanel panelHeader;
        private pTextBox c7fb6ce1feb9289fa270ec089bde4dc58;
        private pSpecialDateTimePicker mtxtDocDate;
        private pSpecialDateTimePicker dateTimePickerAccDate;
        private pComboBox cbContractId;
        private pMultiColumnCombo cbcd8201878120dc8049c3150c2f9e429;
        private pComboBox cbSpendPlace;
        private pComboBox cbCurr;
        private UserControls.ucNoSeries ucDocNumber;
        private pCheckBox c35baedaeb475649a2ed8ad22e44f7407;
        private pTextBox tbItemSearch;
        private UserControls.ucNoSeries InvNumber;
        private pSpecialDateTimePicker dtpVDate;
        private pComboBox comboBoxBaseCurrency;
        private pComboBox cmbContact;
        private pMultiColumnCombo cfb6b8dc730e59daeb770e47730914d6f;
        private pComboBox cbxCurrency;
        private pComboBox cbInvoiceTypeId;
        private pMultiColumnCombo cbBankAccount;
        private pButton c9ef1e67b36384e370d36191d41c7047c;
        private pComboBox c1075e656c89b11bd5cb3dc379a0094b8;
        private pToolButton c02762bc347c943986fd973c4092036c0;
        private pTextBox textBoxVendorNUI;
        private pSpecialDateTimePicker mtxtDeliveryDate;
        private pComboBox ce7f23c7ddd66f93e549ceff4a7008281;
        private pComboBox cbxDocTypeClass;
        private DocSeriesCombo ucDocSeries;

        /// <summary>The document series a custom document is moved to (its id, -1: none chosen).</summary>
        private class DocSeriesCombo : pComboBox
        {
            public int CurrentID { get { return Functions.ComboSelValue(this); } }
        }
        private pComboBox cbAddrDelAddress;
        private pSpecialDateTimePicker cb3690421d2c531b5adc687b7fe286409;
        private pDBGridViewSpecial_Ima2 caee7bcb01d54f4f962cc5e3bc04a32f4;
        private pCheckBox chkMaturity;
        private pTextBox txtVAT100Amount;
        private pTextBox txtTotalSumCurr;
        private pTextBox txtInvoiceNr;
        private pTextBox txtCurrRate;
        private pTextBox textBoxLayout;
        private pSpecialDateTimePicker mtxtPayDay;
        private pSpecialDateTimePicker dateTimePickerVatDate;
        private pSpecialDateTimePicker dateTimePickerInvoiceDate;
        private pComboBox comboBoxPaymentMethod;
        private pMultiColumnCombo cmbAddress;
        private pTextBox ce36538b0c77c5b1ed40adcdd71b1af07;
        private pToolButton btnNewRow;
        private pComboBox cbWorknumber;
        private pComboBox cbCurrency;
        private pComboBox c20c68629e601a86d222a6b326d60be5d;
        private pComboBox cbInvoiceDocType;
        private pTextBox txtPaymentNotes;
        private pTextBox txtDescription;
        private pTextBox textBoxVendorName;
        private pSpecialDateTimePicker numericUpDownExcRate;
        private pTextBox mtxtVATRate;
        private pSpecialDateTimePicker mtxtEntryDate;
        private pLabel lblIncludeVAT;
        private pSpecialDateTimePicker dateTimePickerDueDate;
        private pComboBox comboBoxVatRule;
        private pComboBox comboBoxFizikJuridik;
        private pComboBox cmbTerms;
        private pCheckBox chbVatChange;
        private pCheckBox chbUseTable;
        private pToolButton cf53b5e5bc69d741a27237cc79bd41ca3;
        private pToolButton btnDeleteRow;
        private pTextBox cbxRabatMenyra;
        private pComboBox cbxPartner;
        private pComboBox cbxCurrency_select;
        private pComboBox cbVatReason;
        private pComboBox cbTaxTemplate;
        private pComboBox cbPtbcid;
        private pComboBox cbPayment;
        private pComboBox cbNdsChange;
        private pSpecialDateTimePicker cbInvoiceLink;
        private pSpecialDateTimePicker cbDocType;
        private pComboBox cbDestinationCountry;
        private pComboBox cbCustomerId;
        private pToolButton c1c10ed0b232e52fd385372dc8fdcead9;
        private UserControls.ucNoSeries InvoiceNumber;
        private pSpecialDateTimePicker InvDateOriginal;
        private pSpecialDateTimePicker DueDate;
        private pTextBox txtcashReceiptSum;
        private pTextBox txtWorkOrder;
        private pTextBox txtVatBGN;
        private pTextBox txtRemarks;
        private pTextBox txtPayDifference;
        private pTextBox txtPartialPayment;
        private pTextBox txtNarstavka;
        private pTextBox txtInvoiceNrTransport;
        private pTextBox txtInvoiceAmount;
        private pTextBox txtDocCreator;
        private pTextBox txtCostAccountId;
        private pTextBox txtAmountNoVATCurr;
        private pTextBox txtAmountNoVATBGN;
        private pTextBox txtAmount;
        private pTextBox textBoxVATLCY;
        private pTextBox textBoxVATCurLCY;
        private pTextBox textBoxVATCur;
        private pTextBox textBoxVAT;
        private pTextBox textBoxNetLCY;
        private pTextBox textBoxNetCurLCY;
        private pTextBox textBoxNetCur;
        private pTextBox textBoxNet;
        private pTextBox textBoxGrossLCY;
        private pTextBox textBoxGrossCurLCY;
        private pTextBox textBoxGrossCur;
        private pTextBox textBoxGross;
        private pTextBox tbExchRate;
        private pPanel panelForVAT100Items;
        private pTextBox mtxtTransportTaxS;
        private pTextBox mtxtOtherDeliveryCosts;
        private pTextBox mtxtHandlingCost;
        private pTextBox mtxtAmountVATS;
        private pTextBox mtxtAmountS;
        private pTextBox mTxtAccountability;
        private pLabel lblLockedInfo;
        private pLabel lblCurrencyVATS;
        private pLabel lblCurrencyT;
        private pLabel lblCurrencyS;
        private pLabel lblCurrencyP;
        private pLabel lblCurrencyB;
        private pLabel lblCurrencyA;
        private pMultiColumnCombo comboBoxVendorLocation;
        private UserControls.ucNoSeries comboBoxRegion;
        private pComboBox cmbWorkNumber;
        private pCheckBox chkVAT;
        private pCheckBox chkPricesWithTaxBeforeDiscount;
        private pCheckBox chkInclVAT;
        private pCheckBox checkBoxVatDate;
        private pCheckBox checkBoxStorno;
        private pCheckBox chbVatInLevs;
        private pCheckBox chbPackaging;
        private pCheckBox chbNegbase;
        private pLabel ceb7765f257539ae54404d639a2290852;
        private pToolButton ce5ae8cf1b036d6ee56c8e9954de5ece0;
        private pToolButton cdef6560552ca8c72237319d7eb3221be;
        private pTextBox cdd71343b03b6d538f159c451691a1865;
        private pLabel cce8c38d0ae46be3517a219342edc5ca0;
        private pComboBox cbProject;
        private pComboBox cbPaymentType;
        private pComboBox cbPaymentMethod;
        private pComboBox cbInvoiceKind;
        private pComboBox cbExporting;
        private pComboBox cbCashDesk;
        private pLabel ca5ef3aca90174caa72a115d6bea758d9;
        private pLabel c9f47843518175b14bef75407dae99974;
        private pToolButton c9ab205d98c3a78d403dd39d51688c23e;
        private pLabel c99163a271b2f6811532cf3e272099d6b;
        private pToolButton c97d3c0cf0a9455548b17a11f6c42adab;
        private pLabel c9256075c7df3c450810ffb77d6106a78;
        private pToolButton c89c32839b42ec5e5253d96a051a88afc;
        private pLabel c709d82da6a8fc87e984c22ad07bb0e6b;
        private pToolButton c6ee4935a38e9e00cf3561cdbacaac9cc;
        private pLabel c6525fe83df5369555a33a66b62e24de9;
        private pToolButton c609abf990ef089fd200e67bc4d46f261;
        private pToolButton c44f2d4945b3faf1549c0e75a4eadf9b6;
        private pToolButton c44a28116450f77f46927a4964df6710d;
        private pLabel c3f3b4dbaa75df5f49c94758565abf20f;
        private pToolButton c3cdf6f94d4f44c27aa365199ed158b00;
        private pToolButton c11d57241ea205556141cf301843dd0c9;
        private pLabel c0ffa4ed69f933c86558a64e8ae314c17;
        private pLabel c0ef5eead6288f0cb837750732c8039f2;
        private pLabel c0ec90f947f26da7690ec63e5b7ba7694;
        private pToolButton c0c92e157d072f2367f9cf62b7052d769;
        private pLabel c07eefb03e30e1c68c1c558926a675546;
        private pComboBox cbTaxType;
        private pToolButton c060feae08f15540ff8dfabefa4b7f9cb;
        private pToolButton buttonNewVendorLocation2;
        private pToolButton buttonNewVendorLocation;
        private pSpecialDateTimePicker ValueInvDate;

        // Values that the pieces set and read and that no piece declares.
        private bool isStockInvoice;
        private bool c2a24dad98b8f378e18b0060f46b5611f;
        private bool invoiceHasStock;
        private bool c11bf4c5035c6157e51d570adbdbaa4a1;
        private bool isVendorFkPagDhe;
        private bool isLockedInvoice;
        private bool IsFA;
        private bool payDayEqualsDocDate;
        private bool isSignatureOnInvoice;
        private bool isSignNeeded;
        private bool isPartialPayment;
        private bool isNewRecord;
        private bool c7e497be6c882fa6c2a27b8715c59486a;
        private bool _IsNBSondackaType;
        private bool IsCreateFA;
        private bool CheckOrderSum;
        private string c328b2a9910ed04a97f014dd63354287a = "";
        private string lastVendorNo_VendorLocationID = "";
        private string ccc06cbfe87421b657c69d0934f161ce6 = "";
        private string valueOnEnter = "";
        private string c374c98e176c77cc2bb8fa11123a58413 = "";
        private string VendorLiabilityAccount = "";
        private string recIDFromDelLetter = "";
        private string otherSuma = "";
        private string paymentTermsFormula = "";
        private string c6fcdf9e6636b56f0c34007990092f32c = "";
        private double sumNetto;
        private double totAmountGrossLCY;
        private double totAmountGross;
        private double decTransportValVAT;
        private double decTransportValNoVAT;
        private double PartialPaymentAmountVAT;
        private double PartialPaymentAmount;
        private int dateOnEnter = -1;
        private int c345862dbda8ad0db8e3cb17174e4867e = -1;
        private int CostAccountID = -1;
        private TDataSetStruct dsBaseCurrency;
        private TDataSetStruct dsCurrency;
        private TDataSetStruct dsCommodity;
        private TDataSetStruct dsVATKeys;
        private TDataSetStruct dsIndent26NUmOfDigits;
        private DataSet dsDocType;

        // The columns of the invoice header row that dlgPurchaseInvoiceSimple_OnDSClick shows (the
        // reader's column keys), named after the controls and fields they fill.
        private const string dsField1 = "InvoiceNr";
        private const string dsField2 = "Description";
        private const string dsField3 = "SignatureOnInvoice";
        private const string dsField4 = "SignNeeded";
        private const string dsField5 = "FromDeliveryLetter";
        private const string dsField6 = "InvoiceType";
        private const string dsField7 = "AmountVAT_LCY";
        private const string dsField8 = "PartialPayment";
        private const string dsField9 = "VATRate";
        private const string dsField10 = "StornoInvoiceID";
        private const string dsField11 = "InclVAT";
        private const string dsField12 = "PricesWithTaxBeforeDiscount";
        private const string dsField13 = "InvoiceNrTransport";
        private const string dsField14 = "EntryDate";
        private const string dsField15 = "DocDate";
        private const string dsField16 = "DeliveryDate";
        private const string dsField17 = "TermsID";
        private const string dsField18 = "CurrencyID";
        private const string dsField19 = "PaymentType";
        private const string dsField20 = "PartialPaymentAmount";
        private const string dsField21 = "PartialPaymentAmountVAT";
        private const string dsField22 = "Accountability";
        private const string dsField23 = "HasNumber";
        private const string dsField26 = "ContactID";
        private const string dsField28 = "Amount";
        private const string dsField29 = "CashDeskID";
        private const string dsField31 = "ProjectID";
        private const string dsField32 = "PaymentNotes";
        private const string dsField33 = "AddressID";
        private const string dsField34 = "VAT100Amount";
        private const string dsField36 = "HasVAT100Items";
        private const string dsField37 = "AddrDelAddress";
        private const string dsField38 = "WorkNumber";
        private const string dsField39 = "LockedInfo";
        private const string dsField40 = "BankAccountID";
        private const string dsField41 = "TaxTemplate";
        private const string dsField42 = "UseTable";
        private const string dsField43 = "HandlingCost";
        private const string dsField44 = "OtherDeliveryCosts";
        private const string dsField45 = "PayDay";
        private const string dsField46 = "DocCreator";
        private const string dsField47 = "OtherSum";
        private const string dsField48 = "PayDifference";
        private const string dsField49 = "VAT";
        private const string dsField50 = "InvoiceAmount";
        private const string dsField51 = "Amount_LCY";
        private const string dsField52 = "InvoiceNumber";

        /// <summary>The kinds of a purchase invoice as its InvoiceType column holds them.</summary>
        private enum PurchaseInvoiceType { Invoice, Return }

        /// <summary>The column names of the invoice lines (purchinvline), as its SQL names them.</summary>
        private static class DBC
        {
            public static class purchinvline
            {
                public const string id = "id";
                public const string purchinvheaderid = "purchinvheaderid";
                public const string docno = "docno";
                public const string itemid = "itemid";
                public const string description = "description";
                public const string quantity = "quantity";
                public const string currencyid = "currencyid";
                public const string unitcost = "unitcost";
                public const string totalamount = "totalamount";
                public const string totalvatamount = "totalvatamount";
                public const string totalamountinvat = "totalamountinvat";
                public const string totalamountinvatlcy = "totalamountinvatlcy";
                public const string vatbaseamount = "vatbaseamount";
                public const string vatbaseamountlcy = "vatbaseamountlcy";
                public const string vatprodpostinggroupid = "vatprodpostinggroupid";
                public const string vatbusinesspostinggroupid = "vatbusinesspostinggroupid";
                public const string vatrate = "vatrate";
                public const string accruedquantity = "accruedquantity";
                public const string calculatedqty = "calculatedqty";
            }
        }

        /// <summary>The parameter names of the line update (SaveRecordLine) and its messages.</summary>
        private static class dgsDefLines
        {
            public const string CurrencyID = "CURRENCYID";
            public const string TotalAmountInVAT = "TOTALAMOUNTINVAT";
            public const string ProductAmountInVAT_LCY = "TOTALAMOUNTINVATLCY";
            public const string TotalAmount = "TOTALAMOUNT";
            public const string VATBaseAmount_LCY = "VATBASEAMOUNTLCY";
            public const string UnitCost = "UNITCOST";
            public const string UnitCost_LCY = "UNITCOSTLCY";
            public const string VATProductGroup = "VATPRODPOSTINGGROUPID";
            public const string Vatzoneid = "VATBUSPOSTINGGROUPID";
            public const string AccruedQuantity = "AccruedQuantity";
            public const string Quantity = "QUANTITY";
            public const string CurrencyExchangeRate = "CURRENCYEXCHANGERATE";
            public const string CurrencyFactor = "CURRENCYFACTOR";
            public const string MessageBookingErrorMatch = "[The amounts of the line do not match their recalculation!]";
            public const string MessageBookingError = "[The line could not be booked!]";
        }

        private static class dgsDefHeaders
        {
            public const string ERROR_HEADER = "[error occurred]";
        }

        private static class DBConstDefs
        {
            public const string VATRate = "VATRATE";
        }

        private static class DBProcConst
        {
            public const string TotalAmount = "TotalAmount";
            public const string GetPaymentMenthods_VIEW = "GetPaymentMenthods_VIEW";
        }

        private static class FixedStrings
        {
            /// <summary>The prefix of a print layout named by its language.</summary>
            public const string Language = "Language_";
        }

        /// <summary>
        /// The marker images that the lines grid (dataGridView1) paints into its cells, in the
        /// size each call draws them (16 or 12 pixels): an ARGB colour or -1 for a transparent pixel.
        /// </summary>
        private static class Global
        {
            public static readonly int[,] AddWindowlist = Draw(16, unchecked((int)0xFF1976D2), (x, y) => x > 1 && x < 14 && y > 1 && y < 14 && (x == 2 || x == 13 || y == 2 || y == 13 || y == 5));
            public static readonly int[,] AddExpense = Draw(12, unchecked((int)0xFF388E3C), (x, y) => (x >= 5 && x <= 6) || (y >= 5 && y <= 6));
            public static readonly int[,] dQty = Draw(16, unchecked((int)0xFF1976D2), (x, y) => x > 2 && x < 13 && y > 2 && y < 13);
            public static readonly int[,] dQtyGrey = Draw(16, unchecked((int)0xFF9E9E9E), (x, y) => x > 2 && x < 13 && y > 2 && y < 13);
            public static readonly int[,] NewPersonalUse = Draw(12, unchecked((int)0xFFF57C00), (x, y) => (x - 5.5) * (x - 5.5) + (y - 5.5) * (y - 5.5) <= 25);

            public static class Images
            {
                public static readonly int[,] settings_16 = Draw(16, unchecked((int)0xFF616161), (x, y) => (x - 7.5) * (x - 7.5) + (y - 7.5) * (y - 7.5) <= 42 && (x - 7.5) * (x - 7.5) + (y - 7.5) * (y - 7.5) >= 6);
                public static readonly int[,] ssn_16 = Draw(16, unchecked((int)0xFF388E3C), (x, y) => y > 4 && y < 11 && x > 0 && x < 15);
                public static readonly int[,] ssnGrey_16 = Draw(16, unchecked((int)0xFF9E9E9E), (x, y) => y > 4 && y < 11 && x > 0 && x < 15);
                public static readonly int[,] DeliveryLetterIn_16 = Draw(12, unchecked((int)0xFF8D6E63), (x, y) => Math.Abs(y * 2 - 11) <= 11 - x);
            }

            private static int[,] Draw(int size, int argb, Func<int, int, bool> inside)
            {
                int[,] img = new int[size, size];
                for (int x = 0; x < size; x++)
                    for (int y = 0; y < size; y++)
                        img[x, y] = inside(x, y) ? argb : -1;
                return img;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnUpper = new pPanel();
            this.pnHead = new pPanel();
            this.pnClient = new pPanel();
            this.tbCustomerPhone = new pTextBox();
            this.lbCustomerPhone = new pLabel();
            this.tbCustomerCity = new pTextBox();
            this.lbCustomerCity = new pLabel();
            this.tbCustomerAddress = new pTextBox();
            this.lbCustomerAddress = new pLabel();
            this.tbCustomerName1 = new pTextBox();
            this.lbClient = new pLabel();
            this.pnCommand = new pPanel();
            this.cbInvCenters = new pComboBox();
            this.lbInvCenter = new pLabel();
            this.cbCurency = new pComboBox();
            this.lbCurency = new pLabel();
            this.pDinvDate = new pSpecialDateTimePicker();
            this.lbDinvDate = new pLabel();
            this.pDDelivery = new pSpecialDateTimePicker();
            this.lbDDelivery = new pLabel();
            this.pDPayment = new pSpecialDateTimePicker();
            this.lbDPayment = new pLabel();
            this.pDToVAT = new pSpecialDateTimePicker();
            this.lbDToVAT = new pLabel();
            this.lbTextForPrint = new pLabel();
            this.tbComment = new pTextBox();
            this.lbComment = new pLabel();
            this.cbCondition = new pComboBox();
            this.lbCondition = new pLabel();
            this.pBill = new pPanel();
            this.pSummary = new pPanel();
            this.pInvoice = new pPanel();
            this.pPayment = new pPanel();
            this.pGrid = new pPanel();
            this.panel1 = new pPanel();
            this.panel2 = new pPanel();
            this.tableLayoutPanel19 = new pTableLayoutPanel();
            this.tbQty = new pLabel();
            this.lbQty = new pLabel();
            this.tableLayoutPanel21 = new pTableLayoutPanel();
            this.tbTRemSum = new pLabel();
            this.lbTRemSum = new pLabel();
            this.tableLayoutPanel18 = new pTableLayoutPanel();
            this.tbTSum = new pLabel();
            this.lbTSum = new pLabel();
            this.cbVatRates = new pComboBox();
            this.tbCustomerRegNo = new pTextBox();
            this.lbCusRegNo = new pLabel();
            this.toolButton1 = new pToolButton();
            this.toolButton2 = new pToolButton();
            this.mtbCustomers = new pMultiColumnCombo();
            this.toolStrip2 = new pToolStrip();
            this.ToolStripButtonPrint = new ToolStripDropDownButton();
            this.MenuStripShowPrint = new ToolStripMenuItem();
            this.PrintFastMenuItem = new ToolStripMenuItem();
            this.pnClientInfo = new pPanel();
            this.pnLine4_2_2 = new pPanel();
            this.pnLine4_2_1 = new pPanel();
            this.mtbTypeDelNote = new pMultiColumnCombo();
            this.lbTypeDelNote = new pLabel();
            this.pnLine2line = new pPanel();
            this.tableLayoutPanel1 = new pTableLayoutPanel();
            this.lbTotSum = new pLabel();
            this.cbPayMethods = new pComboBox();
            this.panel3 = new pPanel();
            this.tbTremainTax = new pLabel();
            this.tbTVAT = new pLabel();
            this.tbTInvoice = new pLabel();
            this.tbTSumRem = new pLabel();
            this.ckPLA = new pCheckBox();
            this.btSubCust = new pToolButton();
            this.ucBarCodeDNote = new ucBarCode();
            this.btAddPIBulk = new pButton();
            this.cbShowTotInfo = new pCheckBox();
            this.pnLowerGridInfo2 = new pPanel();
            this.pnCurrencyValue = new pPanel();
            this.lbReason = new pLabel();
            this.mtbReason = new pMultiColumnCombo();
            this.dgridInvDeliveryNotes = new pDBGridViewSpecial_Ima2();
            this.pnNoSeries = new pPanel();
            this.pnLineNoSeries = new pPanel();
            this.pnCenterInfoIn = new pPanel();
            this.toolStrip3 = new pToolStrip();
            this.PrintStripButton = new ToolStripButton();
            this.CheckCopyDNote = new ToolStripButton();
            this.ToPurchasingButton = new ToolStripButton();
            this.panel6 = new pPanel();
            this.lbOrderDescr1 = new pLabel();
            this.tbOrderDescr1 = new pTextBox();
            this.panel4 = new pPanel();
            this.pnInvoiceDNote = new pCollapsePanel();
            this.dgridInfo = new pDBGridViewSpecial_Ima2();
            this.ckHasDN = new pCheckBox();
            this.pnGridAndInfo = new pPanel();
            this.tableLayoutPanel7 = new pTableLayoutPanel();
            this.tbTRemSumTax = new pLabel();
            this.tableLayoutPanel11 = new pTableLayoutPanel();
            this.tbTSumTax = new pLabel();
            this.tableLayoutPanel13 = new pTableLayoutPanel();
            this.tbRem = new pLabel();
            this.pnGridElements = new pPanel();
            this.tbTSumDis = new pLabel();
            this.tbTSumT = new pLabel();
            this.tbTSumBeforeDiscPercent = new pLabel();
            this.lbTBeforeDiscPercent = new pLabel();
            this.tbTSumBeforeTotalDiscPercent = new pLabel();
            this.lbTBeforeTotalDiscPercent = new pLabel();
            this.panel5 = new pPanel();
            this.ucNoSeries1 = new UserControls.ucNoSeries();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.ToolStripTextBoxID = new ToolStripTextBox();
            this.PrintPreviewStripButton = new ToolStripButton();
            this.lbBillerName2 = new pLabel();
            this.mtbBank = new pMultiColumnCombo();
            this.cbPayMethodsBanks = new pComboBox();
            this.lbPayMethods = new pLabel();
            this.ckHasNullVAT = new pCheckBox();
            this.btStock = new pToolButton();
            this.mtbdbStock = new pMultiColumnCombo();
            this.lbShop1 = new pLabel();
            this.toolStrip4 = new pToolStrip();
            this.SaveStripButton = new ToolStripButton();
            this.AddButton = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.ExitStripButton = new ToolStripButton();
            this.ToolStripButtonCopy = new ToolStripDropDownButton();
            this.ToolStripMenuItemPO = new ToolStripMenuItem();
            this.ToolStripMenuItemInvoiceAdv = new ToolStripMenuItem();
            this.ToolStripMenuItemInvoice = new ToolStripMenuItem();
            this.ToolStripMenuItemInvoiceStorno = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.ToolStripButtonInvPayment = new ToolStripButton();
            this.DeleteStripButton = new ToolStripButton();
            this.ToolStripNew = new ToolStripButton();
            this.ToolStripMenuItemShopPurch = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.ToolStripMenuItemPurch = new ToolStripMenuItem();
            this.ToolStripMenuItemCourier = new ToolStripMenuItem();
            this.toolTip1 = new pToolTip(this.components);
            this.btDinvDelDate = new pButton();
            this.ToolStripButtonPopup = new ToolStripButton();
            this.pnMtbProj = new pPanel();
            this.lbMtbProj = new pLabel();
            this.ToolStripPrint_PP = new ToolStripButton();
            this.btTransporterAdd = new pToolButton();
            this.lbTransporter = new pLabel();
            this.mtbTransporter = new pMultiColumnCombo();
            this.tbCustomerCity1 = new pTextBox();
            this.lbCustomerCity1 = new pLabel();
            this.tbCustomerCity2 = new pTextBox();
            this.lbCustomerCity2 = new pLabel();
            this.lbGrandTotal = new pLabel();
            this.tbGrandTotal = new pLabel();
            this.tbZReference = new pTextBox();
            this.lbReference = new pLabel();
            this.dateTimePicker2 = new pSpecialDateTimePicker();
            this.comboBoxCurrency = new pComboBox();
            this.textExchangeRate = new pTextBox();
            this.comboMember = new pMultiColumnCombo();
            this.comboHeaderType = new pComboBox();
            this.cmbSupplier = new pMultiColumnCombo();
            this.dataGridView1 = new pDBGridViewSpecial_Ima2();
            this.toolSimpleNew = new ToolStripButton();
            this.toolSimpleEdit = new ToolStripButton();
            this.cmbxSpendPlace = new pMultiColumnCombo();
            this.cmbxWorkNumber = new pMultiColumnCombo();
            this.textInvoiceDiscount = new pTextBox();
            this.textTotalAmount = new pTextBox();
            this.c10477cdb3a5534b376dd469833a22afb = new pDBGridViewSpecial_Ima2();
            this.c5056395f5b7ade3b608fdea5a31215ed = new pMultiColumnCombo();
            this.cbSupplier = new pMultiColumnCombo();
            this.comboBoxVendorNo = new pMultiColumnCombo();
            this.cea1172378a7050b2bc02a5da8f9b1591 = new pSpecialDateTimePicker();
            this.c054c755676f0ec5a8be23d80cffc8cd7 = new pComboBox();
            this.dtpDocDate = new pSpecialDateTimePicker();
            this.cb7dddce15bbe9a8fde7ad901a104872d = new pTextBox();
            this.c7e3002d078529ab8c10d5421f9893a5b = new pSpecialDateTimePicker();
            this.InvDate = new pSpecialDateTimePicker();
            this.panelHeader = new pPanel();
            this.c7fb6ce1feb9289fa270ec089bde4dc58 = new pTextBox();
            this.mtxtDocDate = new pSpecialDateTimePicker();
            this.dateTimePickerAccDate = new pSpecialDateTimePicker();
            this.cbContractId = new pComboBox();
            this.cbcd8201878120dc8049c3150c2f9e429 = new pMultiColumnCombo();
            this.cbSpendPlace = new pComboBox();
            this.cbCurr = new pComboBox();
            this.ucDocNumber = new UserControls.ucNoSeries();
            this.c35baedaeb475649a2ed8ad22e44f7407 = new pCheckBox();
            this.tbItemSearch = new pTextBox();
            this.InvNumber = new UserControls.ucNoSeries();
            this.dtpVDate = new pSpecialDateTimePicker();
            this.comboBoxBaseCurrency = new pComboBox();
            this.cmbContact = new pComboBox();
            this.cfb6b8dc730e59daeb770e47730914d6f = new pMultiColumnCombo();
            this.cbxCurrency = new pComboBox();
            this.cbInvoiceTypeId = new pComboBox();
            this.cbBankAccount = new pMultiColumnCombo();
            this.c9ef1e67b36384e370d36191d41c7047c = new pButton();
            this.c1075e656c89b11bd5cb3dc379a0094b8 = new pComboBox();
            this.c02762bc347c943986fd973c4092036c0 = new pToolButton();
            this.textBoxVendorNUI = new pTextBox();
            this.mtxtDeliveryDate = new pSpecialDateTimePicker();
            this.ce7f23c7ddd66f93e549ceff4a7008281 = new pComboBox();
            this.cbxDocTypeClass = new pComboBox();
            this.cbAddrDelAddress = new pComboBox();
            this.cb3690421d2c531b5adc687b7fe286409 = new pSpecialDateTimePicker();
            this.caee7bcb01d54f4f962cc5e3bc04a32f4 = new pDBGridViewSpecial_Ima2();
            this.chkMaturity = new pCheckBox();
            this.txtVAT100Amount = new pTextBox();
            this.txtTotalSumCurr = new pTextBox();
            this.txtInvoiceNr = new pTextBox();
            this.txtCurrRate = new pTextBox();
            this.textBoxLayout = new pTextBox();
            this.mtxtPayDay = new pSpecialDateTimePicker();
            this.dateTimePickerVatDate = new pSpecialDateTimePicker();
            this.dateTimePickerInvoiceDate = new pSpecialDateTimePicker();
            this.comboBoxPaymentMethod = new pComboBox();
            this.cmbAddress = new pMultiColumnCombo();
            this.ce36538b0c77c5b1ed40adcdd71b1af07 = new pTextBox();
            this.btnNewRow = new pToolButton();
            this.cbWorknumber = new pComboBox();
            this.cbCurrency = new pComboBox();
            this.c20c68629e601a86d222a6b326d60be5d = new pComboBox();
            this.cbInvoiceDocType = new pComboBox();
            this.txtPaymentNotes = new pTextBox();
            this.txtDescription = new pTextBox();
            this.textBoxVendorName = new pTextBox();
            this.numericUpDownExcRate = new pSpecialDateTimePicker();
            this.mtxtVATRate = new pTextBox();
            this.mtxtEntryDate = new pSpecialDateTimePicker();
            this.lblIncludeVAT = new pLabel();
            this.dateTimePickerDueDate = new pSpecialDateTimePicker();
            this.comboBoxVatRule = new pComboBox();
            this.comboBoxFizikJuridik = new pComboBox();
            this.cmbTerms = new pComboBox();
            this.chbVatChange = new pCheckBox();
            this.chbUseTable = new pCheckBox();
            this.cf53b5e5bc69d741a27237cc79bd41ca3 = new pToolButton();
            this.btnDeleteRow = new pToolButton();
            this.cbxRabatMenyra = new pTextBox();
            this.cbxPartner = new pComboBox();
            this.cbxCurrency_select = new pComboBox();
            this.cbVatReason = new pComboBox();
            this.cbTaxTemplate = new pComboBox();
            this.cbPtbcid = new pComboBox();
            this.cbPayment = new pComboBox();
            this.cbNdsChange = new pComboBox();
            this.cbInvoiceLink = new pSpecialDateTimePicker();
            this.cbDocType = new pSpecialDateTimePicker();
            this.cbDestinationCountry = new pComboBox();
            this.cbCustomerId = new pComboBox();
            this.c1c10ed0b232e52fd385372dc8fdcead9 = new pToolButton();
            this.InvoiceNumber = new UserControls.ucNoSeries();
            this.InvDateOriginal = new pSpecialDateTimePicker();
            this.DueDate = new pSpecialDateTimePicker();
            this.txtcashReceiptSum = new pTextBox();
            this.txtWorkOrder = new pTextBox();
            this.txtVatBGN = new pTextBox();
            this.txtRemarks = new pTextBox();
            this.txtPayDifference = new pTextBox();
            this.txtPartialPayment = new pTextBox();
            this.txtNarstavka = new pTextBox();
            this.txtInvoiceNrTransport = new pTextBox();
            this.txtInvoiceAmount = new pTextBox();
            this.txtDocCreator = new pTextBox();
            this.txtCostAccountId = new pTextBox();
            this.txtAmountNoVATCurr = new pTextBox();
            this.txtAmountNoVATBGN = new pTextBox();
            this.txtAmount = new pTextBox();
            this.textBoxVATLCY = new pTextBox();
            this.textBoxVATCurLCY = new pTextBox();
            this.textBoxVATCur = new pTextBox();
            this.textBoxVAT = new pTextBox();
            this.textBoxNetLCY = new pTextBox();
            this.textBoxNetCurLCY = new pTextBox();
            this.textBoxNetCur = new pTextBox();
            this.textBoxNet = new pTextBox();
            this.textBoxGrossLCY = new pTextBox();
            this.textBoxGrossCurLCY = new pTextBox();
            this.textBoxGrossCur = new pTextBox();
            this.textBoxGross = new pTextBox();
            this.tbExchRate = new pTextBox();
            this.panelForVAT100Items = new pPanel();
            this.mtxtTransportTaxS = new pTextBox();
            this.mtxtOtherDeliveryCosts = new pTextBox();
            this.mtxtHandlingCost = new pTextBox();
            this.mtxtAmountVATS = new pTextBox();
            this.mtxtAmountS = new pTextBox();
            this.mTxtAccountability = new pTextBox();
            this.lblLockedInfo = new pLabel();
            this.lblCurrencyVATS = new pLabel();
            this.lblCurrencyT = new pLabel();
            this.lblCurrencyS = new pLabel();
            this.lblCurrencyP = new pLabel();
            this.lblCurrencyB = new pLabel();
            this.lblCurrencyA = new pLabel();
            this.comboBoxVendorLocation = new pMultiColumnCombo();
            this.comboBoxRegion = new UserControls.ucNoSeries();
            this.ucDocSeries = new DocSeriesCombo();
            this.cmbWorkNumber = new pComboBox();
            this.chkVAT = new pCheckBox();
            this.chkPricesWithTaxBeforeDiscount = new pCheckBox();
            this.chkInclVAT = new pCheckBox();
            this.checkBoxVatDate = new pCheckBox();
            this.checkBoxStorno = new pCheckBox();
            this.chbVatInLevs = new pCheckBox();
            this.chbPackaging = new pCheckBox();
            this.chbNegbase = new pCheckBox();
            this.ceb7765f257539ae54404d639a2290852 = new pLabel();
            this.ce5ae8cf1b036d6ee56c8e9954de5ece0 = new pToolButton();
            this.cdef6560552ca8c72237319d7eb3221be = new pToolButton();
            this.cdd71343b03b6d538f159c451691a1865 = new pTextBox();
            this.cce8c38d0ae46be3517a219342edc5ca0 = new pLabel();
            this.cbProject = new pComboBox();
            this.cbPaymentType = new pComboBox();
            this.cbPaymentMethod = new pComboBox();
            this.cbInvoiceKind = new pComboBox();
            this.cbExporting = new pComboBox();
            this.cbCashDesk = new pComboBox();
            this.ca5ef3aca90174caa72a115d6bea758d9 = new pLabel();
            this.c9f47843518175b14bef75407dae99974 = new pLabel();
            this.c9ab205d98c3a78d403dd39d51688c23e = new pToolButton();
            this.c99163a271b2f6811532cf3e272099d6b = new pLabel();
            this.c97d3c0cf0a9455548b17a11f6c42adab = new pToolButton();
            this.c9256075c7df3c450810ffb77d6106a78 = new pLabel();
            this.c89c32839b42ec5e5253d96a051a88afc = new pToolButton();
            this.c709d82da6a8fc87e984c22ad07bb0e6b = new pLabel();
            this.c6ee4935a38e9e00cf3561cdbacaac9cc = new pToolButton();
            this.c6525fe83df5369555a33a66b62e24de9 = new pLabel();
            this.c609abf990ef089fd200e67bc4d46f261 = new pToolButton();
            this.c44f2d4945b3faf1549c0e75a4eadf9b6 = new pToolButton();
            this.c44a28116450f77f46927a4964df6710d = new pToolButton();
            this.c3f3b4dbaa75df5f49c94758565abf20f = new pLabel();
            this.c3cdf6f94d4f44c27aa365199ed158b00 = new pToolButton();
            this.c11d57241ea205556141cf301843dd0c9 = new pToolButton();
            this.c0ffa4ed69f933c86558a64e8ae314c17 = new pLabel();
            this.c0ef5eead6288f0cb837750732c8039f2 = new pLabel();
            this.c0ec90f947f26da7690ec63e5b7ba7694 = new pLabel();
            this.c0c92e157d072f2367f9cf62b7052d769 = new pToolButton();
            this.c07eefb03e30e1c68c1c558926a675546 = new pLabel();
            this.cbTaxType = new pComboBox();
            this.c060feae08f15540ff8dfabefa4b7f9cb = new pToolButton();
            this.buttonNewVendorLocation2 = new pToolButton();
            this.buttonNewVendorLocation = new pToolButton();
            this.ValueInvDate = new pSpecialDateTimePicker();
            this.flpControls = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonPrint});
            this.toolStrip2.Name = "toolStrip2";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintStripButton,
            this.PrintPreviewStripButton,
            this.ToolStripPrint_PP,
            this.CheckCopyDNote,
            this.ToPurchasingButton,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.ToolStripTextBoxID});
            this.toolStrip3.Name = "toolStrip3";
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveStripButton,
            this.AddButton,
            this.ToolStripNew,
            this.DeleteStripButton,
            this.toolStripSeparator3,
            this.ToolStripButtonCopy,
            this.toolStripSeparator5,
            this.ToolStripButtonInvPayment,
            this.ToolStripButtonPopup,
            this.toolSimpleNew,
            this.toolSimpleEdit,
            this.ExitStripButton});
            this.toolStrip4.Name = "toolStrip4";
            this.ToolStripButtonPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStripShowPrint,
            this.PrintFastMenuItem});
            this.ToolStripButtonCopy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemPO,
            this.ToolStripMenuItemInvoiceAdv,
            this.ToolStripMenuItemInvoice,
            this.ToolStripMenuItemInvoiceStorno,
            this.ToolStripMenuItemShopPurch,
            this.toolStripSeparator6,
            this.ToolStripMenuItemPurch,
            this.ToolStripMenuItemCourier});
            this.ToolStripButtonPrint.Name = "ToolStripButtonPrint";
            this.ToolStripButtonPrint.Text = "ToolStripButtonPrint";
            this.MenuStripShowPrint.Name = "MenuStripShowPrint";
            this.MenuStripShowPrint.Text = "MenuStripShowPrint";
            this.PrintFastMenuItem.Name = "PrintFastMenuItem";
            this.PrintFastMenuItem.Text = "PrintFastMenuItem";
            this.PrintStripButton.Name = "PrintStripButton";
            this.PrintStripButton.Text = "PrintStripButton";
            this.CheckCopyDNote.Name = "CheckCopyDNote";
            this.CheckCopyDNote.Text = "CheckCopyDNote";
            this.ToPurchasingButton.Name = "ToPurchasingButton";
            this.ToPurchasingButton.Text = "ToPurchasingButton";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "toolStripLabel2";
            this.ToolStripTextBoxID.Name = "ToolStripTextBoxID";
            this.ToolStripTextBoxID.Text = "ToolStripTextBoxID";
            this.PrintPreviewStripButton.Name = "PrintPreviewStripButton";
            this.PrintPreviewStripButton.Text = "PrintPreviewStripButton";
            this.SaveStripButton.Name = "SaveStripButton";
            this.SaveStripButton.Text = "SaveStripButton";
            this.AddButton.Name = "AddButton";
            this.AddButton.Text = "AddButton";
            this.ExitStripButton.Name = "ExitStripButton";
            this.ExitStripButton.Text = "ExitStripButton";
            this.ToolStripButtonCopy.Name = "ToolStripButtonCopy";
            this.ToolStripButtonCopy.Text = "ToolStripButtonCopy";
            this.ToolStripMenuItemPO.Name = "ToolStripMenuItemPO";
            this.ToolStripMenuItemPO.Text = "ToolStripMenuItemPO";
            this.ToolStripMenuItemInvoiceAdv.Name = "ToolStripMenuItemInvoiceAdv";
            this.ToolStripMenuItemInvoiceAdv.Text = "ToolStripMenuItemInvoiceAdv";
            this.ToolStripMenuItemInvoice.Name = "ToolStripMenuItemInvoice";
            this.ToolStripMenuItemInvoice.Text = "ToolStripMenuItemInvoice";
            this.ToolStripMenuItemInvoiceStorno.Name = "ToolStripMenuItemInvoiceStorno";
            this.ToolStripMenuItemInvoiceStorno.Text = "ToolStripMenuItemInvoiceStorno";
            this.ToolStripButtonInvPayment.Name = "ToolStripButtonInvPayment";
            this.ToolStripButtonInvPayment.Text = "ToolStripButtonInvPayment";
            this.DeleteStripButton.Name = "DeleteStripButton";
            this.DeleteStripButton.Text = "DeleteStripButton";
            this.ToolStripNew.Name = "ToolStripNew";
            this.ToolStripNew.Text = "ToolStripNew";
            this.ToolStripMenuItemShopPurch.Name = "ToolStripMenuItemShopPurch";
            this.ToolStripMenuItemShopPurch.Text = "ToolStripMenuItemShopPurch";
            this.ToolStripMenuItemPurch.Name = "ToolStripMenuItemPurch";
            this.ToolStripMenuItemPurch.Text = "ToolStripMenuItemPurch";
            this.ToolStripMenuItemCourier.Name = "ToolStripMenuItemCourier";
            this.ToolStripMenuItemCourier.Text = "ToolStripMenuItemCourier";
            this.ToolStripButtonPopup.Name = "ToolStripButtonPopup";
            this.ToolStripButtonPopup.Text = "ToolStripButtonPopup";
            this.ToolStripPrint_PP.Name = "ToolStripPrint_PP";
            this.ToolStripPrint_PP.Text = "ToolStripPrint_PP";
            this.toolSimpleNew.Name = "toolSimpleNew";
            this.toolSimpleNew.Text = "toolSimpleNew";
            this.toolSimpleEdit.Name = "toolSimpleEdit";
            this.toolSimpleEdit.Text = "toolSimpleEdit";
            // 
            // flpControls
            // 
            this.flpControls.AutoScroll = true;
            this.flpControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpControls.Name = "flpControls";
            this.flpControls.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ucDocSeries,
            this.pnUpper,
            this.pnHead,
            this.pnClient,
            this.tbCustomerPhone,
            this.lbCustomerPhone,
            this.tbCustomerCity,
            this.lbCustomerCity,
            this.tbCustomerAddress,
            this.lbCustomerAddress,
            this.tbCustomerName1,
            this.lbClient,
            this.pnCommand,
            this.cbInvCenters,
            this.lbInvCenter,
            this.cbCurency,
            this.lbCurency,
            this.pDinvDate,
            this.lbDinvDate,
            this.pDDelivery,
            this.lbDDelivery,
            this.pDPayment,
            this.lbDPayment,
            this.pDToVAT,
            this.lbDToVAT,
            this.lbTextForPrint,
            this.tbComment,
            this.lbComment,
            this.cbCondition,
            this.lbCondition,
            this.pBill,
            this.pSummary,
            this.pInvoice,
            this.pPayment,
            this.pGrid,
            this.panel1,
            this.panel2,
            this.tableLayoutPanel19,
            this.tbQty,
            this.lbQty,
            this.tableLayoutPanel21,
            this.tbTRemSum,
            this.lbTRemSum,
            this.tableLayoutPanel18,
            this.tbTSum,
            this.lbTSum,
            this.cbVatRates,
            this.tbCustomerRegNo,
            this.lbCusRegNo,
            this.toolButton1,
            this.toolButton2,
            this.mtbCustomers,
            this.pnClientInfo,
            this.pnLine4_2_2,
            this.pnLine4_2_1,
            this.mtbTypeDelNote,
            this.lbTypeDelNote,
            this.pnLine2line,
            this.tableLayoutPanel1,
            this.lbTotSum,
            this.cbPayMethods,
            this.panel3,
            this.tbTremainTax,
            this.tbTVAT,
            this.tbTInvoice,
            this.tbTSumRem,
            this.ckPLA,
            this.btSubCust,
            this.ucBarCodeDNote,
            this.btAddPIBulk,
            this.cbShowTotInfo,
            this.pnLowerGridInfo2,
            this.pnCurrencyValue,
            this.lbReason,
            this.mtbReason,
            this.dgridInvDeliveryNotes,
            this.pnNoSeries,
            this.pnLineNoSeries,
            this.pnCenterInfoIn,
            this.panel6,
            this.lbOrderDescr1,
            this.tbOrderDescr1,
            this.panel4,
            this.pnInvoiceDNote,
            this.dgridInfo,
            this.ckHasDN,
            this.pnGridAndInfo,
            this.tableLayoutPanel7,
            this.tbTRemSumTax,
            this.tableLayoutPanel11,
            this.tbTSumTax,
            this.tableLayoutPanel13,
            this.tbRem,
            this.pnGridElements,
            this.tbTSumDis,
            this.tbTSumT,
            this.tbTSumBeforeDiscPercent,
            this.lbTBeforeDiscPercent,
            this.tbTSumBeforeTotalDiscPercent,
            this.lbTBeforeTotalDiscPercent,
            this.panel5,
            this.ucNoSeries1,
            this.lbBillerName2,
            this.mtbBank,
            this.cbPayMethodsBanks,
            this.lbPayMethods,
            this.ckHasNullVAT,
            this.btStock,
            this.mtbdbStock,
            this.lbShop1,
            this.btDinvDelDate,
            this.pnMtbProj,
            this.lbMtbProj,
            this.btTransporterAdd,
            this.lbTransporter,
            this.mtbTransporter,
            this.tbCustomerCity1,
            this.lbCustomerCity1,
            this.tbCustomerCity2,
            this.lbCustomerCity2,
            this.lbGrandTotal,
            this.tbGrandTotal,
            this.tbZReference,
            this.lbReference,
            this.dateTimePicker2,
            this.comboBoxCurrency,
            this.textExchangeRate,
            this.comboMember,
            this.comboHeaderType,
            this.cmbSupplier,
            this.dataGridView1,
            this.cmbxSpendPlace,
            this.cmbxWorkNumber,
            this.textInvoiceDiscount,
            this.textTotalAmount,
            this.c10477cdb3a5534b376dd469833a22afb,
            this.c5056395f5b7ade3b608fdea5a31215ed,
            this.cbSupplier,
            this.comboBoxVendorNo,
            this.cea1172378a7050b2bc02a5da8f9b1591,
            this.c054c755676f0ec5a8be23d80cffc8cd7,
            this.dtpDocDate,
            this.cb7dddce15bbe9a8fde7ad901a104872d,
            this.c7e3002d078529ab8c10d5421f9893a5b,
            this.InvDate,
            this.panelHeader,
            this.c7fb6ce1feb9289fa270ec089bde4dc58,
            this.mtxtDocDate,
            this.dateTimePickerAccDate,
            this.cbContractId,
            this.cbcd8201878120dc8049c3150c2f9e429,
            this.cbSpendPlace,
            this.cbCurr,
            this.ucDocNumber,
            this.c35baedaeb475649a2ed8ad22e44f7407,
            this.tbItemSearch,
            this.InvNumber,
            this.dtpVDate,
            this.comboBoxBaseCurrency,
            this.cmbContact,
            this.cfb6b8dc730e59daeb770e47730914d6f,
            this.cbxCurrency,
            this.cbInvoiceTypeId,
            this.cbBankAccount,
            this.c9ef1e67b36384e370d36191d41c7047c,
            this.c1075e656c89b11bd5cb3dc379a0094b8,
            this.c02762bc347c943986fd973c4092036c0,
            this.textBoxVendorNUI,
            this.mtxtDeliveryDate,
            this.ce7f23c7ddd66f93e549ceff4a7008281,
            this.cbxDocTypeClass,
            this.cbAddrDelAddress,
            this.cb3690421d2c531b5adc687b7fe286409,
            this.caee7bcb01d54f4f962cc5e3bc04a32f4,
            this.chkMaturity,
            this.txtVAT100Amount,
            this.txtTotalSumCurr,
            this.txtInvoiceNr,
            this.txtCurrRate,
            this.textBoxLayout,
            this.mtxtPayDay,
            this.dateTimePickerVatDate,
            this.dateTimePickerInvoiceDate,
            this.comboBoxPaymentMethod,
            this.cmbAddress,
            this.ce36538b0c77c5b1ed40adcdd71b1af07,
            this.btnNewRow,
            this.cbWorknumber,
            this.cbCurrency,
            this.c20c68629e601a86d222a6b326d60be5d,
            this.cbInvoiceDocType,
            this.txtPaymentNotes,
            this.txtDescription,
            this.textBoxVendorName,
            this.numericUpDownExcRate,
            this.mtxtVATRate,
            this.mtxtEntryDate,
            this.lblIncludeVAT,
            this.dateTimePickerDueDate,
            this.comboBoxVatRule,
            this.comboBoxFizikJuridik,
            this.cmbTerms,
            this.chbVatChange,
            this.chbUseTable,
            this.cf53b5e5bc69d741a27237cc79bd41ca3,
            this.btnDeleteRow,
            this.cbxRabatMenyra,
            this.cbxPartner,
            this.cbxCurrency_select,
            this.cbVatReason,
            this.cbTaxTemplate,
            this.cbPtbcid,
            this.cbPayment,
            this.cbNdsChange,
            this.cbInvoiceLink,
            this.cbDocType,
            this.cbDestinationCountry,
            this.cbCustomerId,
            this.c1c10ed0b232e52fd385372dc8fdcead9,
            this.InvoiceNumber,
            this.InvDateOriginal,
            this.DueDate,
            this.txtcashReceiptSum,
            this.txtWorkOrder,
            this.txtVatBGN,
            this.txtRemarks,
            this.txtPayDifference,
            this.txtPartialPayment,
            this.txtNarstavka,
            this.txtInvoiceNrTransport,
            this.txtInvoiceAmount,
            this.txtDocCreator,
            this.txtCostAccountId,
            this.txtAmountNoVATCurr,
            this.txtAmountNoVATBGN,
            this.txtAmount,
            this.textBoxVATLCY,
            this.textBoxVATCurLCY,
            this.textBoxVATCur,
            this.textBoxVAT,
            this.textBoxNetLCY,
            this.textBoxNetCurLCY,
            this.textBoxNetCur,
            this.textBoxNet,
            this.textBoxGrossLCY,
            this.textBoxGrossCurLCY,
            this.textBoxGrossCur,
            this.textBoxGross,
            this.tbExchRate,
            this.panelForVAT100Items,
            this.mtxtTransportTaxS,
            this.mtxtOtherDeliveryCosts,
            this.mtxtHandlingCost,
            this.mtxtAmountVATS,
            this.mtxtAmountS,
            this.mTxtAccountability,
            this.lblLockedInfo,
            this.lblCurrencyVATS,
            this.lblCurrencyT,
            this.lblCurrencyS,
            this.lblCurrencyP,
            this.lblCurrencyB,
            this.lblCurrencyA,
            this.comboBoxVendorLocation,
            this.comboBoxRegion,
            this.cmbWorkNumber,
            this.chkVAT,
            this.chkPricesWithTaxBeforeDiscount,
            this.chkInclVAT,
            this.checkBoxVatDate,
            this.checkBoxStorno,
            this.chbVatInLevs,
            this.chbPackaging,
            this.chbNegbase,
            this.ceb7765f257539ae54404d639a2290852,
            this.ce5ae8cf1b036d6ee56c8e9954de5ece0,
            this.cdef6560552ca8c72237319d7eb3221be,
            this.cdd71343b03b6d538f159c451691a1865,
            this.cce8c38d0ae46be3517a219342edc5ca0,
            this.cbProject,
            this.cbPaymentType,
            this.cbPaymentMethod,
            this.cbInvoiceKind,
            this.cbExporting,
            this.cbCashDesk,
            this.ca5ef3aca90174caa72a115d6bea758d9,
            this.c9f47843518175b14bef75407dae99974,
            this.c9ab205d98c3a78d403dd39d51688c23e,
            this.c99163a271b2f6811532cf3e272099d6b,
            this.c97d3c0cf0a9455548b17a11f6c42adab,
            this.c9256075c7df3c450810ffb77d6106a78,
            this.c89c32839b42ec5e5253d96a051a88afc,
            this.c709d82da6a8fc87e984c22ad07bb0e6b,
            this.c6ee4935a38e9e00cf3561cdbacaac9cc,
            this.c6525fe83df5369555a33a66b62e24de9,
            this.c609abf990ef089fd200e67bc4d46f261,
            this.c44f2d4945b3faf1549c0e75a4eadf9b6,
            this.c44a28116450f77f46927a4964df6710d,
            this.c3f3b4dbaa75df5f49c94758565abf20f,
            this.c3cdf6f94d4f44c27aa365199ed158b00,
            this.c11d57241ea205556141cf301843dd0c9,
            this.c0ffa4ed69f933c86558a64e8ae314c17,
            this.c0ef5eead6288f0cb837750732c8039f2,
            this.c0ec90f947f26da7690ec63e5b7ba7694,
            this.c0c92e157d072f2367f9cf62b7052d769,
            this.c07eefb03e30e1c68c1c558926a675546,
            this.cbTaxType,
            this.c060feae08f15540ff8dfabefa4b7f9cb,
            this.buttonNewVendorLocation2,
            this.buttonNewVendorLocation,
            this.ValueInvDate});
            this.pnUpper.Name = "pnUpper";
            this.pnHead.Name = "pnHead";
            this.pnClient.Name = "pnClient";
            this.tbCustomerPhone.Name = "tbCustomerPhone";
            this.lbCustomerPhone.Name = "lbCustomerPhone";
            this.tbCustomerCity.Name = "tbCustomerCity";
            this.lbCustomerCity.Name = "lbCustomerCity";
            this.tbCustomerAddress.Name = "tbCustomerAddress";
            this.lbCustomerAddress.Name = "lbCustomerAddress";
            this.tbCustomerName1.Name = "tbCustomerName1";
            this.lbClient.Name = "lbClient";
            this.pnCommand.Name = "pnCommand";
            this.cbInvCenters.Name = "cbInvCenters";
            this.lbInvCenter.Name = "lbInvCenter";
            this.cbCurency.Name = "cbCurency";
            this.lbCurency.Name = "lbCurency";
            this.pDinvDate.Name = "pDinvDate";
            this.lbDinvDate.Name = "lbDinvDate";
            this.pDDelivery.Name = "pDDelivery";
            this.lbDDelivery.Name = "lbDDelivery";
            this.pDPayment.Name = "pDPayment";
            this.lbDPayment.Name = "lbDPayment";
            this.pDToVAT.Name = "pDToVAT";
            this.lbDToVAT.Name = "lbDToVAT";
            this.lbTextForPrint.Name = "lbTextForPrint";
            this.tbComment.Name = "tbComment";
            this.lbComment.Name = "lbComment";
            this.cbCondition.Name = "cbCondition";
            this.lbCondition.Name = "lbCondition";
            this.pBill.Name = "pBill";
            this.pSummary.Name = "pSummary";
            this.pInvoice.Name = "pInvoice";
            this.pPayment.Name = "pPayment";
            this.pGrid.Name = "pGrid";
            this.panel1.Name = "panel1";
            this.panel2.Name = "panel2";
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tbQty.Name = "tbQty";
            this.lbQty.Name = "lbQty";
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tbTRemSum.Name = "tbTRemSum";
            this.lbTRemSum.Name = "lbTRemSum";
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tbTSum.Name = "tbTSum";
            this.lbTSum.Name = "lbTSum";
            this.cbVatRates.Name = "cbVatRates";
            this.tbCustomerRegNo.Name = "tbCustomerRegNo";
            this.lbCusRegNo.Name = "lbCusRegNo";
            this.toolButton1.Name = "toolButton1";
            this.toolButton2.Name = "toolButton2";
            this.mtbCustomers.Name = "mtbCustomers";
            this.pnClientInfo.Name = "pnClientInfo";
            this.pnLine4_2_2.Name = "pnLine4_2_2";
            this.pnLine4_2_1.Name = "pnLine4_2_1";
            this.mtbTypeDelNote.Name = "mtbTypeDelNote";
            this.lbTypeDelNote.Name = "lbTypeDelNote";
            this.pnLine2line.Name = "pnLine2line";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.lbTotSum.Name = "lbTotSum";
            this.cbPayMethods.Name = "cbPayMethods";
            this.panel3.Name = "panel3";
            this.tbTremainTax.Name = "tbTremainTax";
            this.tbTVAT.Name = "tbTVAT";
            this.tbTInvoice.Name = "tbTInvoice";
            this.tbTSumRem.Name = "tbTSumRem";
            this.ckPLA.Name = "ckPLA";
            this.btSubCust.Name = "btSubCust";
            this.ucBarCodeDNote.Name = "ucBarCodeDNote";
            this.btAddPIBulk.Name = "btAddPIBulk";
            this.cbShowTotInfo.Name = "cbShowTotInfo";
            this.pnLowerGridInfo2.Name = "pnLowerGridInfo2";
            this.pnCurrencyValue.Name = "pnCurrencyValue";
            this.lbReason.Name = "lbReason";
            this.mtbReason.Name = "mtbReason";
            this.dgridInvDeliveryNotes.Name = "dgridInvDeliveryNotes";
            this.dgridInvDeliveryNotes.GridSettings = this.grs;
            this.dgridInvDeliveryNotes.Size = new System.Drawing.Size(860, 200);
            this.pnNoSeries.Name = "pnNoSeries";
            this.pnLineNoSeries.Name = "pnLineNoSeries";
            this.pnCenterInfoIn.Name = "pnCenterInfoIn";
            this.panel6.Name = "panel6";
            this.lbOrderDescr1.Name = "lbOrderDescr1";
            this.tbOrderDescr1.Name = "tbOrderDescr1";
            this.panel4.Name = "panel4";
            this.pnInvoiceDNote.Name = "pnInvoiceDNote";
            this.dgridInfo.Name = "dgridInfo";
            this.dgridInfo.GridSettings = this.grs;
            this.dgridInfo.Size = new System.Drawing.Size(860, 200);
            this.ckHasDN.Name = "ckHasDN";
            this.pnGridAndInfo.Name = "pnGridAndInfo";
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tbTRemSumTax.Name = "tbTRemSumTax";
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tbTSumTax.Name = "tbTSumTax";
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tbRem.Name = "tbRem";
            this.pnGridElements.Name = "pnGridElements";
            this.tbTSumDis.Name = "tbTSumDis";
            this.tbTSumT.Name = "tbTSumT";
            this.tbTSumBeforeDiscPercent.Name = "tbTSumBeforeDiscPercent";
            this.lbTBeforeDiscPercent.Name = "lbTBeforeDiscPercent";
            this.tbTSumBeforeTotalDiscPercent.Name = "tbTSumBeforeTotalDiscPercent";
            this.lbTBeforeTotalDiscPercent.Name = "lbTBeforeTotalDiscPercent";
            this.panel5.Name = "panel5";
            this.ucNoSeries1.Name = "ucNoSeries1";
            this.lbBillerName2.Name = "lbBillerName2";
            this.mtbBank.Name = "mtbBank";
            this.cbPayMethodsBanks.Name = "cbPayMethodsBanks";
            this.lbPayMethods.Name = "lbPayMethods";
            this.ckHasNullVAT.Name = "ckHasNullVAT";
            this.btStock.Name = "btStock";
            this.mtbdbStock.Name = "mtbdbStock";
            this.lbShop1.Name = "lbShop1";
            this.btDinvDelDate.Name = "btDinvDelDate";
            this.pnMtbProj.Name = "pnMtbProj";
            this.lbMtbProj.Name = "lbMtbProj";
            this.btTransporterAdd.Name = "btTransporterAdd";
            this.lbTransporter.Name = "lbTransporter";
            this.mtbTransporter.Name = "mtbTransporter";
            this.tbCustomerCity1.Name = "tbCustomerCity1";
            this.lbCustomerCity1.Name = "lbCustomerCity1";
            this.tbCustomerCity2.Name = "tbCustomerCity2";
            this.lbCustomerCity2.Name = "lbCustomerCity2";
            this.lbGrandTotal.Name = "lbGrandTotal";
            this.tbGrandTotal.Name = "tbGrandTotal";
            this.tbZReference.Name = "tbZReference";
            this.lbReference.Name = "lbReference";
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.textExchangeRate.Name = "textExchangeRate";
            this.comboMember.Name = "comboMember";
            this.comboHeaderType.Name = "comboHeaderType";
            this.cmbSupplier.Name = "cmbSupplier";
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.GridSettings = this.grs;
            this.dataGridView1.Size = new System.Drawing.Size(860, 200);
            this.cmbxSpendPlace.Name = "cmbxSpendPlace";
            this.cmbxWorkNumber.Name = "cmbxWorkNumber";
            this.textInvoiceDiscount.Name = "textInvoiceDiscount";
            this.textTotalAmount.Name = "textTotalAmount";
            this.c10477cdb3a5534b376dd469833a22afb.Name = "c10477cdb3a5534b376dd469833a22afb";
            this.c10477cdb3a5534b376dd469833a22afb.GridSettings = this.grs;
            this.c10477cdb3a5534b376dd469833a22afb.Size = new System.Drawing.Size(860, 200);
            this.c5056395f5b7ade3b608fdea5a31215ed.Name = "c5056395f5b7ade3b608fdea5a31215ed";
            this.cbSupplier.Name = "c47329b231562c804db2a19124349addb";
            this.comboBoxVendorNo.Name = "comboBoxVendorNo";
            this.cea1172378a7050b2bc02a5da8f9b1591.Name = "cea1172378a7050b2bc02a5da8f9b1591";
            this.c054c755676f0ec5a8be23d80cffc8cd7.Name = "c054c755676f0ec5a8be23d80cffc8cd7";
            this.dtpDocDate.Name = "c276e4215df7f19059d93beebd874751a";
            this.cb7dddce15bbe9a8fde7ad901a104872d.Name = "cb7dddce15bbe9a8fde7ad901a104872d";
            this.c7e3002d078529ab8c10d5421f9893a5b.Name = "c7e3002d078529ab8c10d5421f9893a5b";
            this.InvDate.Name = "InvDate";
            this.panelHeader.Name = "panelHeader";
            this.c7fb6ce1feb9289fa270ec089bde4dc58.Name = "c7fb6ce1feb9289fa270ec089bde4dc58";
            this.mtxtDocDate.Name = "mtxtDocDate";
            this.dateTimePickerAccDate.Name = "dateTimePickerAccDate";
            this.cbContractId.Name = "cbContractId";
            this.cbcd8201878120dc8049c3150c2f9e429.Name = "cbcd8201878120dc8049c3150c2f9e429";
            this.cbSpendPlace.Name = "cbSpendPlace";
            this.cbCurr.Name = "cbCurr";
            this.ucDocNumber.Name = "c3f9f4d78c13404a0f27706a7598f1ca6";
            this.c35baedaeb475649a2ed8ad22e44f7407.Name = "c35baedaeb475649a2ed8ad22e44f7407";
            this.tbItemSearch.Name = "c242d35536c28b63d395eca3ee258b8db";
            this.InvNumber.Name = "InvNumber";
            this.dtpVDate.Name = "dtpVDate";
            this.comboBoxBaseCurrency.Name = "comboBoxBaseCurrency";
            this.cmbContact.Name = "cmbContact";
            this.cfb6b8dc730e59daeb770e47730914d6f.Name = "cfb6b8dc730e59daeb770e47730914d6f";
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbInvoiceTypeId.Name = "cbInvoiceTypeId";
            this.cbBankAccount.Name = "cbBankAccount";
            this.c9ef1e67b36384e370d36191d41c7047c.Name = "c9ef1e67b36384e370d36191d41c7047c";
            this.c1075e656c89b11bd5cb3dc379a0094b8.Name = "c1075e656c89b11bd5cb3dc379a0094b8";
            this.c02762bc347c943986fd973c4092036c0.Name = "c02762bc347c943986fd973c4092036c0";
            this.textBoxVendorNUI.Name = "textBoxVendorNUI";
            this.mtxtDeliveryDate.Name = "mtxtDeliveryDate";
            this.ce7f23c7ddd66f93e549ceff4a7008281.Name = "ce7f23c7ddd66f93e549ceff4a7008281";
            this.cbxDocTypeClass.Name = "cbxDocTypeClass";
            this.cbAddrDelAddress.Name = "cbAddrDelAddress";
            this.cb3690421d2c531b5adc687b7fe286409.Name = "cb3690421d2c531b5adc687b7fe286409";
            this.caee7bcb01d54f4f962cc5e3bc04a32f4.Name = "caee7bcb01d54f4f962cc5e3bc04a32f4";
            this.caee7bcb01d54f4f962cc5e3bc04a32f4.GridSettings = this.grs;
            this.caee7bcb01d54f4f962cc5e3bc04a32f4.Size = new System.Drawing.Size(860, 200);
            this.chkMaturity.Name = "c335f81ab5574450201a4d745aae7b52b";
            this.txtVAT100Amount.Name = "txtVAT100Amount";
            this.txtTotalSumCurr.Name = "txtTotalSumCurr";
            this.txtInvoiceNr.Name = "txtInvoiceNr";
            this.txtCurrRate.Name = "txtCurrRate";
            this.textBoxLayout.Name = "textBoxLayout";
            this.mtxtPayDay.Name = "mtxtPayDay";
            this.dateTimePickerVatDate.Name = "dateTimePickerVatDate";
            this.dateTimePickerInvoiceDate.Name = "dateTimePickerInvoiceDate";
            this.comboBoxPaymentMethod.Name = "comboBoxPaymentMethod";
            this.cmbAddress.Name = "cmbAddress";
            this.ce36538b0c77c5b1ed40adcdd71b1af07.Name = "ce36538b0c77c5b1ed40adcdd71b1af07";
            this.btnNewRow.Name = "cbbd99512215102eaa4b262839900fec5";
            this.cbWorknumber.Name = "cbWorknumber";
            this.cbCurrency.Name = "cbCurrency";
            this.c20c68629e601a86d222a6b326d60be5d.Name = "c20c68629e601a86d222a6b326d60be5d";
            this.cbInvoiceDocType.Name = "c01bc3c6f3b06d24fe4ba8f90c7595f35";
            this.txtPaymentNotes.Name = "txtPaymentNotes";
            this.txtDescription.Name = "txtDescription";
            this.textBoxVendorName.Name = "textBoxVendorName";
            this.numericUpDownExcRate.Name = "numericUpDownExcRate";
            this.mtxtVATRate.Name = "mtxtVATRate";
            this.mtxtEntryDate.Name = "mtxtEntryDate";
            this.lblIncludeVAT.Name = "lblIncludeVAT";
            this.dateTimePickerDueDate.Name = "dateTimePickerDueDate";
            this.comboBoxVatRule.Name = "comboBoxVatRule";
            this.comboBoxFizikJuridik.Name = "comboBoxFizikJuridik";
            this.cmbTerms.Name = "cmbTerms";
            this.chbVatChange.Name = "chbVatChange";
            this.chbUseTable.Name = "chbUseTable";
            this.cf53b5e5bc69d741a27237cc79bd41ca3.Name = "cf53b5e5bc69d741a27237cc79bd41ca3";
            this.btnDeleteRow.Name = "cc91c151eca7a44782e6830cbdccb1e2c";
            this.cbxRabatMenyra.Name = "cbxRabatMenyra";
            this.cbxPartner.Name = "cbxPartner";
            this.cbxCurrency_select.Name = "cbxCurrency_select";
            this.cbVatReason.Name = "cbVatReason";
            this.cbTaxTemplate.Name = "cbTaxTemplate";
            this.cbPtbcid.Name = "cbPtbcid";
            this.cbPayment.Name = "cbPayment";
            this.cbNdsChange.Name = "cbNdsChange";
            this.cbInvoiceLink.Name = "cbInvoiceLink";
            this.cbDocType.Name = "cbDocType";
            this.cbDestinationCountry.Name = "cbDestinationCountry";
            this.cbCustomerId.Name = "cbCustomerId";
            this.c1c10ed0b232e52fd385372dc8fdcead9.Name = "c1c10ed0b232e52fd385372dc8fdcead9";
            this.InvoiceNumber.Name = "InvoiceNumber";
            this.InvDateOriginal.Name = "InvDateOriginal";
            this.DueDate.Name = "DueDate";
            this.txtcashReceiptSum.Name = "txtcashReceiptSum";
            this.txtWorkOrder.Name = "txtWorkOrder";
            this.txtVatBGN.Name = "txtVatBGN";
            this.txtRemarks.Name = "txtRemarks";
            this.txtPayDifference.Name = "txtPayDifference";
            this.txtPartialPayment.Name = "txtPartialPayment";
            this.txtNarstavka.Name = "txtNarstavka";
            this.txtInvoiceNrTransport.Name = "txtInvoiceNrTransport";
            this.txtInvoiceAmount.Name = "txtInvoiceAmount";
            this.txtDocCreator.Name = "txtDocCreator";
            this.txtCostAccountId.Name = "txtCostAccountId";
            this.txtAmountNoVATCurr.Name = "txtAmountNoVATCurr";
            this.txtAmountNoVATBGN.Name = "txtAmountNoVATBGN";
            this.txtAmount.Name = "txtAmount";
            this.textBoxVATLCY.Name = "textBoxVATLCY";
            this.textBoxVATCurLCY.Name = "textBoxVATCurLCY";
            this.textBoxVATCur.Name = "textBoxVATCur";
            this.textBoxVAT.Name = "textBoxVAT";
            this.textBoxNetLCY.Name = "textBoxNetLCY";
            this.textBoxNetCurLCY.Name = "textBoxNetCurLCY";
            this.textBoxNetCur.Name = "textBoxNetCur";
            this.textBoxNet.Name = "textBoxNet";
            this.textBoxGrossLCY.Name = "textBoxGrossLCY";
            this.textBoxGrossCurLCY.Name = "textBoxGrossCurLCY";
            this.textBoxGrossCur.Name = "textBoxGrossCur";
            this.textBoxGross.Name = "textBoxGross";
            this.tbExchRate.Name = "tbExchRate";
            this.panelForVAT100Items.Name = "panelForVAT100Items";
            this.mtxtTransportTaxS.Name = "mtxtTransportTaxS";
            this.mtxtOtherDeliveryCosts.Name = "mtxtOtherDeliveryCosts";
            this.mtxtHandlingCost.Name = "mtxtHandlingCost";
            this.mtxtAmountVATS.Name = "mtxtAmountVATS";
            this.mtxtAmountS.Name = "mtxtAmountS";
            this.mTxtAccountability.Name = "mTxtAccountability";
            this.lblLockedInfo.Name = "lblLockedInfo";
            this.lblCurrencyVATS.Name = "lblCurrencyVATS";
            this.lblCurrencyT.Name = "lblCurrencyT";
            this.lblCurrencyS.Name = "lblCurrencyS";
            this.lblCurrencyP.Name = "lblCurrencyP";
            this.lblCurrencyB.Name = "lblCurrencyB";
            this.lblCurrencyA.Name = "lblCurrencyA";
            this.comboBoxVendorLocation.Name = "comboBoxVendorLocation";
            this.comboBoxRegion.Name = "comboBoxRegion";
            this.cmbWorkNumber.Name = "cmbWorkNumber";
            this.chkVAT.Name = "chkVAT";
            this.chkPricesWithTaxBeforeDiscount.Name = "chkPricesWithTaxBeforeDiscount";
            this.chkInclVAT.Name = "chkInclVAT";
            this.checkBoxVatDate.Name = "checkBoxVatDate";
            this.checkBoxStorno.Name = "checkBoxStorno";
            this.chbVatInLevs.Name = "chbVatInLevs";
            this.chbPackaging.Name = "chbPackaging";
            this.chbNegbase.Name = "chbNegbase";
            this.ceb7765f257539ae54404d639a2290852.Name = "ceb7765f257539ae54404d639a2290852";
            this.ce5ae8cf1b036d6ee56c8e9954de5ece0.Name = "ce5ae8cf1b036d6ee56c8e9954de5ece0";
            this.cdef6560552ca8c72237319d7eb3221be.Name = "cdef6560552ca8c72237319d7eb3221be";
            this.cdd71343b03b6d538f159c451691a1865.Name = "cdd71343b03b6d538f159c451691a1865";
            this.cce8c38d0ae46be3517a219342edc5ca0.Name = "cce8c38d0ae46be3517a219342edc5ca0";
            this.cbProject.Name = "cbProject";
            this.cbPaymentType.Name = "cbPaymentType";
            this.cbPaymentMethod.Name = "cbPaymentMethod";
            this.cbInvoiceKind.Name = "cbInvoiceKind";
            this.cbExporting.Name = "cbExporting";
            this.cbCashDesk.Name = "cbCashDesk";
            this.ca5ef3aca90174caa72a115d6bea758d9.Name = "ca5ef3aca90174caa72a115d6bea758d9";
            this.c9f47843518175b14bef75407dae99974.Name = "c9f47843518175b14bef75407dae99974";
            this.c9ab205d98c3a78d403dd39d51688c23e.Name = "c9ab205d98c3a78d403dd39d51688c23e";
            this.c99163a271b2f6811532cf3e272099d6b.Name = "c99163a271b2f6811532cf3e272099d6b";
            this.c97d3c0cf0a9455548b17a11f6c42adab.Name = "c97d3c0cf0a9455548b17a11f6c42adab";
            this.c9256075c7df3c450810ffb77d6106a78.Name = "c9256075c7df3c450810ffb77d6106a78";
            this.c89c32839b42ec5e5253d96a051a88afc.Name = "c89c32839b42ec5e5253d96a051a88afc";
            this.c709d82da6a8fc87e984c22ad07bb0e6b.Name = "c709d82da6a8fc87e984c22ad07bb0e6b";
            this.c6ee4935a38e9e00cf3561cdbacaac9cc.Name = "c6ee4935a38e9e00cf3561cdbacaac9cc";
            this.c6525fe83df5369555a33a66b62e24de9.Name = "c6525fe83df5369555a33a66b62e24de9";
            this.c609abf990ef089fd200e67bc4d46f261.Name = "c609abf990ef089fd200e67bc4d46f261";
            this.c44f2d4945b3faf1549c0e75a4eadf9b6.Name = "c44f2d4945b3faf1549c0e75a4eadf9b6";
            this.c44a28116450f77f46927a4964df6710d.Name = "c44a28116450f77f46927a4964df6710d";
            this.c3f3b4dbaa75df5f49c94758565abf20f.Name = "c3f3b4dbaa75df5f49c94758565abf20f";
            this.c3cdf6f94d4f44c27aa365199ed158b00.Name = "c3cdf6f94d4f44c27aa365199ed158b00";
            this.c11d57241ea205556141cf301843dd0c9.Name = "c11d57241ea205556141cf301843dd0c9";
            this.c0ffa4ed69f933c86558a64e8ae314c17.Name = "c0ffa4ed69f933c86558a64e8ae314c17";
            this.c0ef5eead6288f0cb837750732c8039f2.Name = "c0ef5eead6288f0cb837750732c8039f2";
            this.c0ec90f947f26da7690ec63e5b7ba7694.Name = "c0ec90f947f26da7690ec63e5b7ba7694";
            this.c0c92e157d072f2367f9cf62b7052d769.Name = "c0c92e157d072f2367f9cf62b7052d769";
            this.c07eefb03e30e1c68c1c558926a675546.Name = "c07eefb03e30e1c68c1c558926a675546";
            this.cbTaxType.Name = "c061a51ec0e683a051846f5f2bfe4af53";
            this.c060feae08f15540ff8dfabefa4b7f9cb.Name = "c060feae08f15540ff8dfabefa4b7f9cb";
            this.buttonNewVendorLocation2.Name = "buttonNewVendorLocation2";
            this.buttonNewVendorLocation.Name = "buttonNewVendorLocation";
            this.ValueInvDate.Name = "ValueInvDate";
            this.mtxtDocDate.Leave += new System.EventHandler(this.mtxtDocDate_Leave);
            this.cbxCurrency.SelectedValueChanged += new System.EventHandler(this.cbxCurrency_SelectedValueChanged);
            this.comboBoxVendorLocation.SelectedIndexChanged += new System.EventHandler(this.comboBoxVendorLocation_SelectedIndexChanged);
            this.comboBoxPaymentMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxPaymentMethod_SelectedIndexChanged);
            this.buttonNewVendorLocation.Click += new System.EventHandler(this.buttonNewVendorLocation_Click);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.textInvoiceDiscount.DoubleClick += new System.EventHandler(this.textInvoiceDiscount_DoubleClick);
            this.textInvoiceDiscount.Leave += new System.EventHandler(this.textInvoiceDiscount_Leave);
            // 
            // dlgPurchaseInvoiceSimple
            // 
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.flpControls);
            this.Controls.Add(this.toolStrip4);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.toolStrip2);
            this.Name = "dlgPurchaseInvoiceSimple";
            this.Text = "dlgPurchaseInvoiceSimple";
            this.Load += new System.EventHandler(this.dlgDeliveryNote_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPurchaseInvoiceSimple_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel flpControls;
    }
}
