/*
 * A purchase-invoice dialog built on dlgBase, shown here through its control fields, its
 * construction and its load step. The constructor builds the controls, points both grids at the
 * main language and translates the two tool strips and one tooltip. When the load handler runs, it
 * reads the public fields recID, copyID and IsFromDeliveryLetter, so callers must set them first.
 * It then sets control visibility and menu captions, sets the title, moves focus to the first
 * useful field and sets up the delivery-note barcode with recID. ClearInfoTotal resets part of the
 * totals area to zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Utils;
using Utils.Definitions;
using pComponents;
using Repository;
using System.ServiceModel;

namespace ima
{
	public partial class dlgPurchaseInvoiceSimple : Repository.dlgBase
	{
        private TDataSetStruct dsCustomer;
        private TDataSetStruct dsInvCenter;
        private TDataSetStruct dsCurrencies;
        private TDataSetStruct dsHeadPCReceipt;
        private DataSet dsYears;
        private TDataSetStruct dsCategoryShop;
        private pPanel pnUpper;
        private pPanel pnHead;
        private pPanel pnClient;
        private pTextBox tbCustomerPhone;
        private pLabel lbCustomerPhone;
        private pTextBox tbCustomerCity;
        private pLabel lbCustomerCity;
        private pTextBox tbCustomerAddress;
        private pLabel lbCustomerAddress;
        private pTextBox tbCustomerName1;
        private pLabel lbClient;
        private pPanel pnCommand;
        private pComboBox cbInvCenters;
        private pLabel lbInvCenter;
        private pComboBox cbCurency;
        private pLabel lbCurency;
        private pSpecialDateTimePicker pDinvDate;
        private pLabel lbDinvDate;
        private pSpecialDateTimePicker pDDelivery;
        private pLabel lbDDelivery;
        private pSpecialDateTimePicker pDPayment;
        private pLabel lbDPayment;
        private pSpecialDateTimePicker pDToVAT;
        private pLabel lbDToVAT;
        private pLabel lbTextForPrint;
        private pTextBox tbComment;
        private pLabel lbComment;
        private pComboBox cbCondition;
        private pLabel lbCondition;
        private pPanel pBill;
        private pPanel pSummary;
        private pPanel pInvoice;
        private pPanel pPayment;
        private pPanel pGrid;
        private pPanel panel1;
        private pPanel panel2;
        private pTableLayoutPanel tableLayoutPanel19;
        private pLabel tbQty;
        private pLabel lbQty;
        private pTableLayoutPanel tableLayoutPanel21;
        private pLabel tbTRemSum;
        private pLabel lbTRemSum;
        private pTableLayoutPanel tableLayoutPanel18;
        private pLabel tbTSum;
        private pLabel lbTSum;
        private pComboBox cbVatRates;
        private pTextBox tbCustomerRegNo;
        private pLabel lbCusRegNo;
        private pToolButton toolButton1;
        private pToolButton toolButton2;
        private pMultiColumnCombo mtbCustomers;
        private pToolStrip toolStrip2;
        private ToolStripDropDownButton ToolStripButtonPrint;
        private ToolStripMenuItem MenuStripShowPrint;
        private ToolStripMenuItem PrintFastMenuItem;
        private pPanel pnClientInfo;
        private pPanel pnLine4_2_2;
        private pPanel pnLine4_2_1;
        private pMultiColumnCombo mtbTypeDelNote;
        private pLabel lbTypeDelNote;
        private pPanel pnLine2line;
        private pTableLayoutPanel tableLayoutPanel1;
        private pLabel lbTotSum;
        private pComboBox cbPayMethods;
        private pPanel panel3;
        private pLabel tbTremainTax;
        private pLabel tbTVAT;
        private pLabel tbTInvoice;
        private pLabel tbTSumRem;
        private pCheckBox ckPLA;
        private pToolButton btSubCust;
        private ucBarCode ucBarCodeDNote;
        private pButton btAddPIBulk;
        private pCheckBox cbShowTotInfo;
        private pPanel pnLowerGridInfo2;
        private pPanel pnCurrencyValue;
        private pLabel lbReason;
        private pMultiColumnCombo mtbReason;
        private pDBGridViewSpecial_Ima2 dgridInvDeliveryNotes;
        private pPanel pnNoSeries;
        private pPanel pnLineNoSeries;
        private pPanel pnCenterInfoIn;
        private pToolStrip toolStrip3;
        private ToolStripButton PrintStripButton;
        private ToolStripButton CheckCopyDNote;
        private ToolStripButton ToPurchasingButton;
        private pPanel panel6;
        private pLabel lbOrderDescr1;
        private pTextBox tbOrderDescr1;
        private pPanel panel4;
        private pCollapsePanel pnInvoiceDNote;
        private pDBGridViewSpecial_Ima2 dgridInfo;
        private pCheckBox ckHasDN;
        private pPanel pnGridAndInfo;
        private pTableLayoutPanel tableLayoutPanel7;
        private pLabel tbTRemSumTax;
        private pTableLayoutPanel tableLayoutPanel11;
        private pLabel tbTSumTax;
        private pTableLayoutPanel tableLayoutPanel13;
        private pLabel tbRem;
        private pPanel pnGridElements;
        private pLabel tbTSumDis;
        private pLabel tbTSumT;
        private pLabel tbTSumBeforeDiscPercent;
        private pLabel lbTBeforeDiscPercent;
        private pLabel tbTSumBeforeTotalDiscPercent;
        private pLabel lbTBeforeTotalDiscPercent;
        private pPanel panel5;
        private UserControls.ucNoSeries ucNoSeries1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox ToolStripTextBoxID;
        private ToolStripButton PrintPreviewStripButton;
        private pLabel lbBillerName2;
        private pMultiColumnCombo mtbBank;
        private pComboBox cbPayMethodsBanks;
        private pLabel lbPayMethods;
        private pCheckBox ckHasNullVAT;
        private pToolButton btStock;
        private pMultiColumnCombo mtbdbStock;
        private pLabel lbShop1;
        private pToolStrip toolStrip4;
        private ToolStripButton SaveStripButton;
        private ToolStripButton AddButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton ExitStripButton;
        private ToolStripDropDownButton ToolStripButtonCopy;
        private ToolStripMenuItem ToolStripMenuItemPO;
        private ToolStripMenuItem ToolStripMenuItemInvoiceAdv;
        private ToolStripMenuItem ToolStripMenuItemInvoice;
        private ToolStripMenuItem ToolStripMenuItemInvoiceStorno;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton ToolStripButtonInvPayment;
        private ToolStripButton DeleteStripButton;
        private ToolStripButton ToolStripNew;
        private ToolStripMenuItem ToolStripMenuItemShopPurch;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem ToolStripMenuItemPurch;
        private ToolStripMenuItem ToolStripMenuItemCourier;
        private pToolTip toolTip1;
        private pButton btDinvDelDate;
        private ToolStripButton ToolStripButtonPopup;
        private pPanel pnMtbProj;
        private pLabel lbMtbProj;
        private ToolStripButton ToolStripPrint_PP;
        private pToolButton btTransporterAdd;
        private pLabel lbTransporter;
        private pMultiColumnCombo mtbTransporter;
        private pTextBox tbCustomerCity1;
        private pLabel lbCustomerCity1;
        private pTextBox tbCustomerCity2;
        private pLabel lbCustomerCity2;
        private pLabel lbGrandTotal;
        private pLabel tbGrandTotal;
        private pTextBox tbZReference;
        private pLabel lbReference;
        /// <summary>
        /// Record identifier, -1 by default. The load handler passes it to SetTitle and to the
        /// barcode setup, so it must be assigned before the dialog loads.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Copy-source identifier, -1 by default. The load handler passes it to SetTitle together
        /// with recID.
        /// </summary>
        public int copyID = -1;
        public bool IsFromSetup = false;
        public int UploadedFileID_Init = -1;
        private string InvoiceType = "";
        private Boolean IsOutput = false;
        private String TitleString = "";
        private Boolean ShowPaymentInfo = false;
        private String MTYPE = "";

        //nastavenie zaokruhlovania v gride
        private int roundCount = -1;
        private double Sum_R_TotalPriceVat = double.MinValue;
        private double Sum_R_TotalPrice = double.MinValue;
        private double Sum_TotalPriceVat = double.MinValue;
        private double Sum_TotalPrice = double.MinValue;

        //PO
        private int _recOrderID = -1;
        private string dPOCString = "";
        /// <summary>
        /// When true, the load handler raises the invoice grid's decimal places to 4. It has to be
        /// set before loading, because the grid setting is applied only there.
        /// </summary>
        private Boolean POReadOnly = false;

        /// <summary>
        /// Decides whether the load handler shows the invoice delivery-note panel. The panel is
        /// always collapsed first, so even when shown it opens folded.
        /// </summary>
        public Boolean IsFromDeliveryLetter = false;

        private Boolean useTotalDiscPercent = false;
        private string saveUseShortNameInNotPrint = "";

        public Boolean isStornofromAnotherInvoice = false;

        private Boolean CheckCurrRate = false;
        private Boolean useDiscountPercent = false;

        public int ProformaNewPHID = -1;
        private string SaveSchNo = "";
        private System.ComponentModel.IContainer components = null;
        //constructor

        public dlgPurchaseInvoiceSimple()
        {
            //ctor

            InitializeComponent();

            // The grids and tool strips are used only after InitializeComponent. These fields have
            // no initializer, so they stay null until that call assigns them, and reordering these
            // lines would throw.
            dgridInvDeliveryNotes.Language = pLanguageClass.lngMain;
            dgridInfo.Language = pLanguageClass.lngMain;

            // The two strips go through different translation routines: toolStrip3 through
            // TranslateOneToolStrip and toolStrip4 through TranslateOneToolStripNew. Swapping them
            // changes which routine handles each strip.
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip3);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip4);

            // The date-copy button gets a translated tooltip taken from the DELDATETOINVDATE key
            // of the main language.
            toolTip1.SetToolTip(btDinvDelDate, pLanguageClass.lngMain.TranslateOneValue("DELDATETOINVDATE"));

        }
        //clear summary info fields

        void ClearInfoTotal()
        {
            // Exactly six labels are reset here: sum, quantity, remaining sum, remainder,
            // remaining tax and sum tax. Each gets the text Functions.MakeDouble produces for 0.
            // Other total labels, such as tbTVAT, tbGrandTotal or tbTInvoice, keep their current
            // text.
            tbTSum.Text = Functions.MakeDouble(0);
            tbQty.Text = Functions.MakeDouble(0);

            tbTRemSum.Text = Functions.MakeDouble(0);
            tbRem.Text = Functions.MakeDouble(0);
            tbTRemSumTax.Text = Functions.MakeDouble(0);
            tbTSumTax.Text = Functions.MakeDouble(0);
        }
        void dlgDeliveryNote_Load(object sender, EventArgs e)
        {
            // The comment label and its text box are hidden together when the user has
            // User_HideGLA set, and shown otherwise. This keeps the caption from appearing without
            // its field.
            lbComment.Visible = !GV.gv.UserData.User_HideGLA;
            tbComment.Visible = !GV.gv.UserData.User_HideGLA;

            bool f;
            // The higher precision is applied only when POReadOnly is true. Otherwise the grid
            // keeps whatever decimal places it already has.
            if (POReadOnly) dgridInvDeliveryNotes.GridSettings.DecimalPlaces = 4;

            // Collapsing comes before the visibility change, so the panel never appears expanded.
            // Example: with IsFromDeliveryLetter true the panel is visible but folded, and with
            // false it is hidden.
            pnInvoiceDNote.Collapsed = true;
            pnInvoiceDNote.Visible = IsFromDeliveryLetter;

            // Each print and copy menu caption is built from A.Translate.getStr with a fixed
            // number, then passed through TranslateOneValue of the main language. This runs on
            // every load, so the captions follow the current language at that moment.
            MenuStripShowPrint.Text = pLanguageClass.lngMain.TranslateOneValue(A.Translate.getStr(889));
            PrintFastMenuItem.Text = pLanguageClass.lngMain.TranslateOneValue(A.Translate.getStr(861));
            ToolStripMenuItemPurch.Text = pLanguageClass.lngMain.TranslateOneValue(A.Translate.getStr(190912));
            ToolStripMenuItemCourier.Text = pLanguageClass.lngMain.TranslateOneValue(A.Translate.getStr(190968));

            // The title is set from recID and copyID before focus moves, so the window caption is
            // already in place when the first field becomes active.
            SetTitle(recID, copyID);

            // Focus goes to the number-series box only when that box is empty and enabled.
            // Example: on a new invoice with an empty, editable number the cursor lands there. If
            // a number is already filled in, or the box is disabled, focus moves to the customer
            // phone field instead.
            if (ucNoSeries1.tb.Text == "" && ucNoSeries1.tb.Enabled)
            {
                // The Focus result is kept in f.
                f = ucNoSeries1.tb.Focus();
            }
            else
            {
                // This is the fallback target when the number-series box cannot take input or
                // already holds a value.
                f = tbCustomerPhone.Focus();
            }

            //nastavit barcode, hlavnu cast definuje uctovnik
            ucBarCodeDNote.Setup(SettingsFromDB.BarcodeType, recID, A.Translate.getStr(4997245));
        }
    }
}
