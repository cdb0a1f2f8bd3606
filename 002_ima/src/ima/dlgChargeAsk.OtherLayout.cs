/*
 * Declares the fields and builds the layout of the charge dialog. InitializeComponent creates
 * every control, sets its look and position, and nests it into panels. It also wires grid, combo,
 * date, menu and button events to handler methods of this class. Layout is suspended while
 * controls are created and resumed only after all nesting is done, so the form lays itself out
 * once at the end.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using pComponents;
using pCommon;
using Repository;


using ima.UserControls;
using MySql.Data.MySqlClient;

namespace ima
{
    public partial class dlgChargeAsk : dlgBase
    {
        /// <summary>
        /// Fills the form above the button strip; it holds the charges grid, the totals bar docked
        /// at the bottom and the header docked at the top.
        /// </summary>
        private pPanel pnlMain;

        /// <summary>
        /// Added to pnlMain first, so it sits at the front of the z-order and is docked last; with
        /// Fill it takes whatever height the header and totals panels leave.
        /// </summary>
        private pDBGridViewSimple gridCharges;
        /// <summary>
        /// The grid's column Names are plain strings such as "Layout" or "IDSubject", not the field
        /// names, so any lookup by column name must use those strings.
        /// </summary>
        private DataGridViewImageColumn colLayout;
        private DataGridViewTextBoxColumn colBarcode;
        private DataGridViewCheckBoxColumn colLastSelect;
        private pMultiColumnComboColumn colZakResult;
        private pMultiColumnComboColumn colIDSubject;
        private DataGridViewImageColumn colImgContact;
        private pMultiColumnComboColumn colIDUser;
        private DataGridViewImageColumn colImgUser;
        private pTextBoxColumn colDateRequest;
        private pTextBoxColumn colDueDate;
        private pMultiColumnComboColumn colPaymentDate;
        private DataGridViewTextBoxColumn colCurrency;
        private pTextBoxColumn colCurrencyRate;
        private pMultiColumnComboColumn colIDCompany;
        private pTextBoxColumn colTotalPriceNoVAT;
        private pTextBoxColumn colVATRate;
        private DataGridViewTextBoxColumn colTotalPriceVAT;
        private DataGridViewTextBoxColumn colIDCurrencyRate;
        private pTextBoxColumn colTotalPrice;
        private pTextBoxColumn colTotalPriceCurrency;
        private pTextBoxColumn colTotalVATCurrency;
        private DataGridViewTextBoxColumn colTotalPriceInCurrencyVAT;
        private DataGridViewTextBoxColumn colTotalPriceCurrencyVAT;
        private DataGridViewTextBoxColumn colAccounted;
        private pMultiColumnComboColumn colOriginSystem;
        private pMultiColumnComboColumn colBarcode1;
        /// <summary>
        /// Four caption and value tables laid side by side at fixed x positions; the count pair
        /// starts hidden.
        /// </summary>
        private pPanel pnlTotals;
        private pTableLayoutPanel tlpCount;
        private pLabel lblCount;
        private pLabel lblCountCaption;
        private pTableLayoutPanel tlpTotalInCurrency;
        private pLabel lblTotalInCurrencyIncludingVAT;
        private pLabel lblTotalInCurrencyCaption;
        private pTableLayoutPanel tlpTotalIncludingVAT;
        private pLabel lblTotalIncludingVAT;
        private pLabel lblTotalIncludingVATCaption;
        private pTableLayoutPanel tlpTotal;
        private pLabel lblTotal;
        private pLabel lblTotalCaption;
        private pPanel pnlTotalsLine;
        /// <summary>
        /// Stacks the document, details and payment panels with Top docking, which places the
        /// last-added panel uppermost.
        /// </summary>
        private pPanel pnlHeader;
        private pPanel pnlPayment;
        private pComboBox cInvoiceType;
        private pLabel lblVATRequired;
        private pToolButton btnValidatorView;
        private pLabel lblValidator;
        private pMultiColumnCombo cValidator;
        private pLabel lblPaymentType;
        private pMultiColumnCombo cPaymentType;
        /// <summary>
        /// Float input with four decimal places and right-aligned text; it starts with a null Value
        /// rather than zero.
        /// </summary>
        private pTextBox eCurrencyRate;
        private pLabel lblCurrencyRate;
        private pPanel pnlPaymentLine;
        private pComboBox cCurrency;
        private pLabel lblCurrency;
        private pLabel lblNote;
        private pTextBox tNote;
        private pPanel pnlDetails;
        private pTextBox eIsSales;
        private pPanel pnlDates;
        private pSpecialDateTimePicker eDatePaid;
        private pLabel lblDatePaid;
        private pLabel lblDatePaymentCompleted;
        private pSpecialDateTimePicker eDatePaymentCompleted;
        private pSpecialDateTimePicker eDatePayment;
        private pLabel lblDatePayment;
        private pSpecialDateTimePicker eDateAccounting;
        private pPanel pnlRounding;
        private pComboBox cRoundingType;
        private pLabel lblUser;
        private pComboBox cUser;
        private pToolButton btnRounding;
        private pLabel lblRoundingType;
        private pLabel lblDateAccounting;
        private pPanel pnlSubject;
        private pLabel lblDelScope;
        private pMultiColumnCombo cDelScope;
        private pLabel lblDelWay;
        private pMultiColumnCombo cDelWay;
        private pLabel lblSubject;
        private pMultiColumnCombo cSubject;
        private pTextBox edihNewBuyer;
        private pLabel lblEdihNewBuyer;
        private pToolStrip tsAddress;
        private ToolStripDropDownButton ddbAddress;
        private ToolStripMenuItem miAddAddress;
        private ToolStripMenuItem miEditAddress;
        private pMultiColumnCombo cAddress;
        private pLabel lblAddress;
        private pTextBox eYear;
        private pPanel pnlDetailsLine;
        private pPanel pnlDetailsSeparator;
        private pPanel pnlDocument;
        private ucNoSeries nsDoc;
        private ucBarCode barCode;
        private pToolButton btnEditNumber;
        private pMultiColumnCombo cSeries;
        private pLabel lblSeries;
        private pPanel pnlStepsLine;
        private pPanel pnlSteps;
        /// <summary>
        /// Seven columns, with the first fixed at 20 pixels as a spacer; the six step labels fill
        /// columns 1 to 6, and only the last one is wide (657 pixels).
        /// </summary>
        private pTableLayoutPanel tlpSteps;
        private pLabel lblStepInvoicing;
        private pLabel lblStepRequest;
        private pLabel lblStepConversion;
        private pLabel lblStepState;
        private pLabel lblStepPrices;
        private pLabel lblStepFinalState;
        private pPanel pnlDocumentLine;
        private pComboBox cVATType;
        private pLabel lblVATType;
        private pToolButton btnChargeRequest;
        /// <summary>
        /// Hidden menu whose single item carries the F5 shortcut for recalculation.
        /// </summary>
        private pMenuStrip menuHotkeys;
        private ToolStripMenuItem miRecalculate;
        /// <summary>
        /// These action buttons go on the bottom button panel and are anchored top-right, so they
        /// stay right-aligned when the sizable form is resized.
        /// </summary>
        private pButton btnConversion;
        private pButton btnPrint;
        private pButton btnEmail;
        private pButton btnAccounting;
        private pButton btnPreview;

        #region Windows Form Code
        /// <summary>
        /// Creates the controls, suspends layout on each container, and configures and nests the
        /// controls. It then resumes layout from the outer containers down, calling PerformLayout
        /// where a container holds auto-sized children. Each added button is moved to child index 0
        /// in turn, so the last one set (btnPreview) ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgChargeAsk));
            this.pnlMain = new pComponents.pPanel();
            this.gridCharges = new pComponents.pDBGridViewSimple();
            this.colLayout = new System.Windows.Forms.DataGridViewImageColumn();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colZakResult = new pComponents.pMultiColumnComboColumn();
            this.colIDSubject = new pComponents.pMultiColumnComboColumn();
            this.colImgContact = new System.Windows.Forms.DataGridViewImageColumn();
            this.colIDUser = new pComponents.pMultiColumnComboColumn();
            this.colImgUser = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDateRequest = new pComponents.pTextBoxColumn();
            this.colDueDate = new pComponents.pTextBoxColumn();
            this.colPaymentDate = new pComponents.pMultiColumnComboColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyRate = new pComponents.pTextBoxColumn();
            this.colIDCompany = new pComponents.pMultiColumnComboColumn();
            this.colTotalPriceNoVAT = new pComponents.pTextBoxColumn();
            this.colVATRate = new pComponents.pTextBoxColumn();
            this.colTotalPriceVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDCurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPrice = new pComponents.pTextBoxColumn();
            this.colTotalPriceCurrency = new pComponents.pTextBoxColumn();
            this.colTotalVATCurrency = new pComponents.pTextBoxColumn();
            this.colTotalPriceInCurrencyVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPriceCurrencyVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccounted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOriginSystem = new pComponents.pMultiColumnComboColumn();
            this.colBarcode1 = new pComponents.pMultiColumnComboColumn();
            this.pnlTotals = new pComponents.pPanel();
            this.tlpCount = new pComponents.pTableLayoutPanel();
            this.lblCount = new pComponents.pLabel();
            this.lblCountCaption = new pComponents.pLabel();
            this.tlpTotalInCurrency = new pComponents.pTableLayoutPanel();
            this.lblTotalInCurrencyIncludingVAT = new pComponents.pLabel();
            this.lblTotalInCurrencyCaption = new pComponents.pLabel();
            this.tlpTotalIncludingVAT = new pComponents.pTableLayoutPanel();
            this.lblTotalIncludingVAT = new pComponents.pLabel();
            this.lblTotalIncludingVATCaption = new pComponents.pLabel();
            this.tlpTotal = new pComponents.pTableLayoutPanel();
            this.lblTotal = new pComponents.pLabel();
            this.lblTotalCaption = new pComponents.pLabel();
            this.pnlTotalsLine = new pComponents.pPanel();
            this.pnlHeader = new pComponents.pPanel();
            this.pnlPayment = new pComponents.pPanel();
            this.cInvoiceType = new pComponents.pComboBox();
            this.lblVATRequired = new pComponents.pLabel();
            this.btnValidatorView = new pComponents.pToolButton();
            this.lblValidator = new pComponents.pLabel();
            this.cValidator = new pComponents.pMultiColumnCombo();
            this.lblPaymentType = new pComponents.pLabel();
            this.cPaymentType = new pComponents.pMultiColumnCombo();
            this.eCurrencyRate = new pComponents.pTextBox();
            this.lblCurrencyRate = new pComponents.pLabel();
            this.pnlPaymentLine = new pComponents.pPanel();
            this.cCurrency = new pComponents.pComboBox();
            this.lblCurrency = new pComponents.pLabel();
            this.lblNote = new pComponents.pLabel();
            this.tNote = new pComponents.pTextBox();
            this.pnlDetails = new pComponents.pPanel();
            this.eIsSales = new pComponents.pTextBox();
            this.pnlDates = new pComponents.pPanel();
            this.eDatePaid = new pComponents.pSpecialDateTimePicker();
            this.lblDatePaid = new pComponents.pLabel();
            this.lblDatePaymentCompleted = new pComponents.pLabel();
            this.eDatePaymentCompleted = new pComponents.pSpecialDateTimePicker();
            this.eDatePayment = new pComponents.pSpecialDateTimePicker();
            this.lblDatePayment = new pComponents.pLabel();
            this.eDateAccounting = new pComponents.pSpecialDateTimePicker();
            this.pnlRounding = new pComponents.pPanel();
            this.cRoundingType = new pComponents.pComboBox();
            this.lblUser = new pComponents.pLabel();
            this.cUser = new pComponents.pComboBox();
            this.btnRounding = new pComponents.pToolButton();
            this.lblRoundingType = new pComponents.pLabel();
            this.lblDateAccounting = new pComponents.pLabel();
            this.pnlSubject = new pComponents.pPanel();
            this.lblDelScope = new pComponents.pLabel();
            this.cDelScope = new pComponents.pMultiColumnCombo();
            this.lblDelWay = new pComponents.pLabel();
            this.cDelWay = new pComponents.pMultiColumnCombo();
            this.lblSubject = new pComponents.pLabel();
            this.cSubject = new pComponents.pMultiColumnCombo();
            this.edihNewBuyer = new pComponents.pTextBox();
            this.lblEdihNewBuyer = new pComponents.pLabel();
            this.tsAddress = new pComponents.pToolStrip();
            this.ddbAddress = new System.Windows.Forms.ToolStripDropDownButton();
            this.miAddAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.cAddress = new pComponents.pMultiColumnCombo();
            this.lblAddress = new pComponents.pLabel();
            this.eYear = new pComponents.pTextBox();
            this.pnlDetailsLine = new pComponents.pPanel();
            this.pnlDetailsSeparator = new pComponents.pPanel();
            this.pnlDocument = new pComponents.pPanel();
            this.nsDoc = new ima.UserControls.ucNoSeries();
            this.barCode = new ucBarCode();
            this.btnEditNumber = new pComponents.pToolButton();
            this.cSeries = new pComponents.pMultiColumnCombo();
            this.lblSeries = new pComponents.pLabel();
            this.pnlStepsLine = new pComponents.pPanel();
            this.pnlSteps = new pComponents.pPanel();
            this.tlpSteps = new pComponents.pTableLayoutPanel();
            this.lblStepInvoicing = new pComponents.pLabel();
            this.lblStepRequest = new pComponents.pLabel();
            this.lblStepConversion = new pComponents.pLabel();
            this.lblStepState = new pComponents.pLabel();
            this.lblStepPrices = new pComponents.pLabel();
            this.lblStepFinalState = new pComponents.pLabel();
            this.pnlDocumentLine = new pComponents.pPanel();
            this.cVATType = new pComponents.pComboBox();
            this.lblVATType = new pComponents.pLabel();
            this.btnChargeRequest = new pComponents.pToolButton();
            this.menuHotkeys = new pComponents.pMenuStrip();
            this.miRecalculate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConversion = new pComponents.pButton();
            this.btnPrint = new pComponents.pButton();
            this.btnEmail = new pComponents.pButton();
            this.btnAccounting = new pComponents.pButton();
            this.btnPreview = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCharges)).BeginInit();
            this.pnlTotals.SuspendLayout();
            this.tlpCount.SuspendLayout();
            this.tlpTotalInCurrency.SuspendLayout();
            this.tlpTotalIncludingVAT.SuspendLayout();
            this.tlpTotal.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlPayment.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pnlDates.SuspendLayout();
            this.pnlRounding.SuspendLayout();
            this.pnlSubject.SuspendLayout();
            this.tsAddress.SuspendLayout();
            this.pnlDocument.SuspendLayout();
            this.pnlSteps.SuspendLayout();
            this.tlpSteps.SuspendLayout();
            this.menuHotkeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnPreview);
            this.pPanel1.Controls.Add(this.btnAccounting);
            this.pPanel1.Controls.Add(this.btnEmail);
            this.pPanel1.Controls.Add(this.btnPrint);
            this.pPanel1.Controls.Add(this.btnConversion);
            this.pPanel1.Controls.Add(this.btnChargeRequest);
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 637);
            this.pPanel1.Size = new System.Drawing.Size(1167, 36);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnChargeRequest, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnConversion, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnPrint, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnEmail, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnAccounting, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnPreview, 0);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(224, 5);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(967, 1);
            this.pPanel3.TabIndex = 3;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "cubes.png");
            this.imlGridMenu.Images.SetKeyName(1, "warehouse.png");
            this.imlGridMenu.Images.SetKeyName(2, "Truck.png");
            this.imlGridMenu.Images.SetKeyName(3, "sheet.png");
            this.imlGridMenu.Images.SetKeyName(4, "questionanswer.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.gridCharges);
            this.pnlMain.Controls.Add(this.pnlTotals);
            this.pnlMain.Controls.Add(this.pnlHeader);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(1, 0);
            this.pnlMain.Name = "pPanel4";
            this.pnlMain.Size = new System.Drawing.Size(1165, 635);
            this.pnlMain.TabIndex = 2;
            // 
            // gridCharges
            // 
            this.gridCharges.AllowUserToAddRows = false;
            this.gridCharges.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCharges.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCharges.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCharges.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLayout,
            this.colBarcode,
            this.colLastSelect,
            this.colZakResult,
            this.colIDSubject,
            this.colImgContact,
            this.colIDUser,
            this.colImgUser,
            this.colDateRequest,
            this.colDueDate,
            this.colPaymentDate,
            this.colCurrency,
            this.colCurrencyRate,
            this.colIDCompany,
            this.colTotalPriceNoVAT,
            this.colVATRate,
            this.colTotalPriceVAT,
            this.colIDCurrencyRate,
            this.colTotalPrice,
            this.colTotalPriceCurrency,
            this.colTotalVATCurrency,
            this.colTotalPriceInCurrencyVAT,
            this.colTotalPriceCurrencyVAT,
            this.colAccounted,
            this.colOriginSystem,
            this.colBarcode1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCharges.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridCharges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCharges.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridCharges.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c07df75b5ce23b41865afe72199fbc133.HiddenFields")));
            this.gridCharges.Language = null;
            this.gridCharges.Location = new System.Drawing.Point(0, 359);
            this.gridCharges.Name = "c07df75b5ce23b41865afe72199fbc133";
            this.gridCharges.NormalBackColor = System.Drawing.Color.White;
            this.gridCharges.NormalColor = System.Drawing.Color.Black;
            this.gridCharges.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.gridCharges.ReadOnlyColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCharges.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridCharges.RowHeadersWidth = 25;
            this.gridCharges.Size = new System.Drawing.Size(1165, 250);
            this.gridCharges.TabIndex = 1;
            this.gridCharges.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            this.gridCharges.TitleGradientStart = System.Drawing.Color.LightBlue;
            this.gridCharges.WrapTitle = false;
            this.gridCharges.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridCharges_CellBeginEdit);
            this.gridCharges.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCharges_CellClick);
            this.gridCharges.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCharges_CellEndEdit);
            this.gridCharges.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridCharges_CellMouseDown);
            this.gridCharges.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCharges_CellMouseEnter);
            this.gridCharges.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCharges_CellMouseLeave);
            // 
            // colLayout
            // 
            this.colLayout.Frozen = true;
            this.colLayout.HeaderText = "";
            this.colLayout.Image = ((System.Drawing.Image)(resources.GetObject("cfe40220ee5277bc0a691340dade0164f.Image")));
            this.colLayout.Name = "Layout";
            this.colLayout.ReadOnly = true;
            this.colLayout.Width = 22;
            // 
            // colBarcode
            // 
            this.colBarcode.Frozen = true;
            this.colBarcode.HeaderText = "F8";
            this.colBarcode.Name = "Barcode";
            this.colBarcode.ReadOnly = true;
            this.colBarcode.Visible = false;
            // 
            // colLastSelect
            // 
            this.colLastSelect.HeaderText = "";
            this.colLastSelect.Name = "LastSelect";
            this.colLastSelect.Width = 22;
            // 
            // colZakResult
            // 
            this.colZakResult.HeaderText = "F9";
            this.colZakResult.Name = "ZakResult";
            // 
            // colIDSubject
            // 
            this.colIDSubject.HeaderText = "Subjekt";
            this.colIDSubject.Name = "IDSubject";
            this.colIDSubject.Width = 130;
            // 
            // colImgContact
            // 
            this.colImgContact.HeaderText = "";
            this.colImgContact.Image = ((System.Drawing.Image)(resources.GetObject("ca63fd4dc4d36337e5e3e56739c276506.Image")));
            this.colImgContact.Name = "imgContact";
            this.colImgContact.ReadOnly = true;
            this.colImgContact.Width = 22;
            // 
            // colIDUser
            // 
            this.colIDUser.HeaderText = "Kontaktní osoba";
            this.colIDUser.Name = "IDUser";
            this.colIDUser.Width = 150;
            // 
            // colImgUser
            // 
            this.colImgUser.HeaderText = "";
            this.colImgUser.Image = ((System.Drawing.Image)(resources.GetObject("c6c151900917311451bbfacb1bb9c38aa.Image")));
            this.colImgUser.Name = "imgUser";
            this.colImgUser.ReadOnly = true;
            this.colImgUser.Width = 22;
            // 
            // colDateRequest
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.colDateRequest.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDateRequest.HeaderText = "Datum vystavení";
            this.colDateRequest.Name = "DateRequest";
            this.colDateRequest.Width = 150;
            // 
            // colDueDate
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.colDueDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDueDate.HeaderText = "Datum návrhu";
            this.colDueDate.Name = "DueDate";
            this.colDueDate.Width = 150;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.HeaderText = "Datum DUZP";
            this.colPaymentDate.Name = "PaymentDate";
            this.colPaymentDate.Width = 150;
            // 
            // colCurrency
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCurrency.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCurrency.HeaderText = "Mna.";
            this.colCurrency.Name = "Currency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.Width = 50;
            // 
            // colCurrencyRate
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.colCurrencyRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCurrencyRate.HeaderText = "Kurs";
            this.colCurrencyRate.Name = "CurrencyRate";
            // 
            // colIDCompany
            // 
            this.colIDCompany.HeaderText = "Nás kontakt";
            this.colIDCompany.Name = "IDCompany";
            this.colIDCompany.Width = 75;
            // 
            // colTotalPriceNoVAT
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.colTotalPriceNoVAT.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTotalPriceNoVAT.HeaderText = "Celkem bez DPH";
            this.colTotalPriceNoVAT.Name = "TotalPriceNoVAT";
            // 
            // colVATRate
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.colVATRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.colVATRate.HeaderText = "Sazba DPH";
            this.colVATRate.Name = "VATRate";
            this.colVATRate.Visible = false;
            // 
            // colTotalPriceVAT
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.colTotalPriceVAT.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTotalPriceVAT.HeaderText = "Částka DPH";
            this.colTotalPriceVAT.Name = "TotalPriceVAT";
            this.colTotalPriceVAT.ReadOnly = true;
            this.colTotalPriceVAT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalPriceVAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIDCurrencyRate
            // 
            this.colIDCurrencyRate.HeaderText = "ID_Rate";
            this.colIDCurrencyRate.Name = "IDCurrencyRate";
            this.colIDCurrencyRate.Visible = false;
            // 
            // colTotalPrice
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.colTotalPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.colTotalPrice.HeaderText = "Celkem";
            this.colTotalPrice.Name = "TotalPrice";
            this.colTotalPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colTotalPriceCurrency
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.colTotalPriceCurrency.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTotalPriceCurrency.HeaderText = "Mna_Total_Price";
            this.colTotalPriceCurrency.Name = "TotalPriceCurrency";
            this.colTotalPriceCurrency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalPriceCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colTotalVATCurrency
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.colTotalVATCurrency.DefaultCellStyle = dataGridViewCellStyle13;
            this.colTotalVATCurrency.HeaderText = "Mna_Total_VAT";
            this.colTotalVATCurrency.Name = "TotalVATCurrency";
            this.colTotalVATCurrency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalVATCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colTotalPriceInCurrencyVAT
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotalPriceInCurrencyVAT.DefaultCellStyle = dataGridViewCellStyle14;
            this.colTotalPriceInCurrencyVAT.HeaderText = "Celkem+DPH";
            this.colTotalPriceInCurrencyVAT.Name = "TotalPriceInCurrencyVAT";
            this.colTotalPriceInCurrencyVAT.ReadOnly = true;
            // 
            // colTotalPriceCurrencyVAT
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotalPriceCurrencyVAT.DefaultCellStyle = dataGridViewCellStyle15;
            this.colTotalPriceCurrencyVAT.HeaderText = "TotalPriceCurrency";
            this.colTotalPriceCurrencyVAT.Name = "TotalPriceCurrencyVAT";
            this.colTotalPriceCurrencyVAT.ReadOnly = true;
            // 
            // colAccounted
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAccounted.DefaultCellStyle = dataGridViewCellStyle16;
            this.colAccounted.HeaderText = "Zaúčtováno";
            this.colAccounted.Name = "Accounted";
            this.colAccounted.ReadOnly = true;
            // 
            // colOriginSystem
            // 
            this.colOriginSystem.HeaderText = "Nám.věc";
            this.colOriginSystem.Name = "OriginSystem";
            this.colOriginSystem.Visible = false;
            this.colOriginSystem.Width = 250;
            // 
            // colBarcode1
            // 
            this.colBarcode1.HeaderText = "ISIN";
            this.colBarcode1.Name = "Barcode1";
            this.colBarcode1.Width = 150;
            // 
            // pnlTotals
            // 
            this.pnlTotals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pnlTotals.Controls.Add(this.tlpCount);
            this.pnlTotals.Controls.Add(this.tlpTotalInCurrency);
            this.pnlTotals.Controls.Add(this.tlpTotalIncludingVAT);
            this.pnlTotals.Controls.Add(this.tlpTotal);
            this.pnlTotals.Controls.Add(this.pnlTotalsLine);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotals.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTotals.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTotals.Location = new System.Drawing.Point(0, 609);
            this.pnlTotals.Name = "pPanel6";
            this.pnlTotals.Size = new System.Drawing.Size(1165, 26);
            this.pnlTotals.TabIndex = 1;
            // 
            // tlpCount
            // 
            this.tlpCount.ColumnCount = 2;
            this.tlpCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCount.Controls.Add(this.lblCount, 0, 0);
            this.tlpCount.Controls.Add(this.lblCountCaption, 0, 0);
            this.tlpCount.Location = new System.Drawing.Point(593, 5);
            this.tlpCount.Name = "pTableLayoutPanel7";
            this.tlpCount.RowCount = 1;
            this.tlpCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCount.Size = new System.Drawing.Size(212, 18);
            this.tlpCount.TabIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblCount.Int1 = 0;
            this.lblCount.Location = new System.Drawing.Point(100, 0);
            this.lblCount.Name = "Count";
            this.lblCount.pText1 = "";
            this.lblCount.pText2 = "";
            this.lblCount.pText3 = "";
            this.lblCount.Size = new System.Drawing.Size(109, 18);
            this.lblCount.TabIndex = 67;
            this.lblCount.Text = "0";
            this.lblCount.UseCompatibleTextRendering = true;
            this.lblCount.Visible = false;
            // 
            // lblCountCaption
            // 
            this.lblCountCaption.AutoSize = true;
            this.lblCountCaption.Int1 = 0;
            this.lblCountCaption.Location = new System.Drawing.Point(3, 0);
            this.lblCountCaption.Name = "pLabel12";
            this.lblCountCaption.pText1 = "";
            this.lblCountCaption.pText2 = "";
            this.lblCountCaption.pText3 = "";
            this.lblCountCaption.Size = new System.Drawing.Size(91, 18);
            this.lblCountCaption.TabIndex = 66;
            this.lblCountCaption.Text = "Na straně:";
            this.lblCountCaption.UseCompatibleTextRendering = true;
            this.lblCountCaption.Visible = false;
            // 
            // tlpTotalInCurrency
            // 
            this.tlpTotalInCurrency.ColumnCount = 2;
            this.tlpTotalInCurrency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotalInCurrency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTotalInCurrency.Controls.Add(this.lblTotalInCurrencyIncludingVAT, 0, 0);
            this.tlpTotalInCurrency.Controls.Add(this.lblTotalInCurrencyCaption, 0, 0);
            this.tlpTotalInCurrency.Location = new System.Drawing.Point(393, 5);
            this.tlpTotalInCurrency.Name = "pTableLayoutPanel6";
            this.tlpTotalInCurrency.RowCount = 1;
            this.tlpTotalInCurrency.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTotalInCurrency.Size = new System.Drawing.Size(187, 18);
            this.tlpTotalInCurrency.TabIndex = 2;
            // 
            // lblTotalInCurrencyIncludingVAT
            // 
            this.lblTotalInCurrencyIncludingVAT.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalInCurrencyIncludingVAT.Int1 = 0;
            this.lblTotalInCurrencyIncludingVAT.Location = new System.Drawing.Point(116, 0);
            this.lblTotalInCurrencyIncludingVAT.Name = "TotalInCurrencyIncludingVAT";
            this.lblTotalInCurrencyIncludingVAT.pText1 = "";
            this.lblTotalInCurrencyIncludingVAT.pText2 = "";
            this.lblTotalInCurrencyIncludingVAT.pText3 = "";
            this.lblTotalInCurrencyIncludingVAT.Size = new System.Drawing.Size(68, 17);
            this.lblTotalInCurrencyIncludingVAT.TabIndex = 67;
            this.lblTotalInCurrencyIncludingVAT.Text = "0";
            this.lblTotalInCurrencyIncludingVAT.UseCompatibleTextRendering = true;
            // 
            // lblTotalInCurrencyCaption
            // 
            this.lblTotalInCurrencyCaption.AutoSize = true;
            this.lblTotalInCurrencyCaption.Int1 = 0;
            this.lblTotalInCurrencyCaption.Location = new System.Drawing.Point(3, 0);
            this.lblTotalInCurrencyCaption.Name = "pLabel5";
            this.lblTotalInCurrencyCaption.pText1 = "";
            this.lblTotalInCurrencyCaption.pText2 = "";
            this.lblTotalInCurrencyCaption.pText3 = "";
            this.lblTotalInCurrencyCaption.Size = new System.Drawing.Size(107, 18);
            this.lblTotalInCurrencyCaption.TabIndex = 66;
            this.lblTotalInCurrencyCaption.Text = "Celkem v měna:";
            this.lblTotalInCurrencyCaption.UseCompatibleTextRendering = true;
            // 
            // tlpTotalIncludingVAT
            // 
            this.tlpTotalIncludingVAT.ColumnCount = 2;
            this.tlpTotalIncludingVAT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotalIncludingVAT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTotalIncludingVAT.Controls.Add(this.lblTotalIncludingVAT, 0, 0);
            this.tlpTotalIncludingVAT.Controls.Add(this.lblTotalIncludingVATCaption, 0, 0);
            this.tlpTotalIncludingVAT.Location = new System.Drawing.Point(200, 5);
            this.tlpTotalIncludingVAT.Name = "pTableLayoutPanel5";
            this.tlpTotalIncludingVAT.RowCount = 1;
            this.tlpTotalIncludingVAT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTotalIncludingVAT.Size = new System.Drawing.Size(187, 18);
            this.tlpTotalIncludingVAT.TabIndex = 1;
            // 
            // lblTotalIncludingVAT
            // 
            this.lblTotalIncludingVAT.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalIncludingVAT.Int1 = 0;
            this.lblTotalIncludingVAT.Location = new System.Drawing.Point(104, 0);
            this.lblTotalIncludingVAT.Name = "TotalIncludingVAT";
            this.lblTotalIncludingVAT.pText1 = "";
            this.lblTotalIncludingVAT.pText2 = "";
            this.lblTotalIncludingVAT.pText3 = "";
            this.lblTotalIncludingVAT.Size = new System.Drawing.Size(80, 17);
            this.lblTotalIncludingVAT.TabIndex = 67;
            this.lblTotalIncludingVAT.Text = "0";
            this.lblTotalIncludingVAT.UseCompatibleTextRendering = true;
            // 
            // lblTotalIncludingVATCaption
            // 
            this.lblTotalIncludingVATCaption.AutoSize = true;
            this.lblTotalIncludingVATCaption.Int1 = 0;
            this.lblTotalIncludingVATCaption.Location = new System.Drawing.Point(3, 0);
            this.lblTotalIncludingVATCaption.Name = "pLabel6";
            this.lblTotalIncludingVATCaption.pText1 = "";
            this.lblTotalIncludingVATCaption.pText2 = "";
            this.lblTotalIncludingVATCaption.pText3 = "";
            this.lblTotalIncludingVATCaption.Size = new System.Drawing.Size(95, 18);
            this.lblTotalIncludingVATCaption.TabIndex = 66;
            this.lblTotalIncludingVATCaption.Text = "Celkem v Kč:";
            this.lblTotalIncludingVATCaption.UseCompatibleTextRendering = true;
            // 
            // tlpTotal
            // 
            this.tlpTotal.ColumnCount = 2;
            this.tlpTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTotal.Controls.Add(this.lblTotal, 0, 0);
            this.tlpTotal.Controls.Add(this.lblTotalCaption, 0, 0);
            this.tlpTotal.Location = new System.Drawing.Point(5, 5);
            this.tlpTotal.Name = "pTableLayoutPanel1";
            this.tlpTotal.RowCount = 1;
            this.tlpTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTotal.Size = new System.Drawing.Size(187, 18);
            this.tlpTotal.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Int1 = 0;
            this.lblTotal.Location = new System.Drawing.Point(82, 0);
            this.lblTotal.Name = "Total";
            this.lblTotal.pText1 = "";
            this.lblTotal.pText2 = "";
            this.lblTotal.pText3 = "";
            this.lblTotal.Size = new System.Drawing.Size(97, 17);
            this.lblTotal.TabIndex = 67;
            this.lblTotal.Text = "0";
            this.lblTotal.UseCompatibleTextRendering = true;
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.Int1 = 0;
            this.lblTotalCaption.Location = new System.Drawing.Point(3, 0);
            this.lblTotalCaption.Name = "pLabel11";
            this.lblTotalCaption.pText1 = "";
            this.lblTotalCaption.pText2 = "";
            this.lblTotalCaption.pText3 = "";
            this.lblTotalCaption.Size = new System.Drawing.Size(73, 18);
            this.lblTotalCaption.TabIndex = 66;
            this.lblTotalCaption.Text = "Celkem bez DPH:";
            this.lblTotalCaption.UseCompatibleTextRendering = true;
            // 
            // pnlTotalsLine
            // 
            this.pnlTotalsLine.BackColor = System.Drawing.Color.Gray;
            this.pnlTotalsLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotalsLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTotalsLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTotalsLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTotalsLine.Name = "pPanel17";
            this.pnlTotalsLine.Size = new System.Drawing.Size(1165, 1);
            this.pnlTotalsLine.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.pnlPayment);
            this.pnlHeader.Controls.Add(this.pnlDetails);
            this.pnlHeader.Controls.Add(this.pnlDocument);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pPanel5";
            this.pnlHeader.Size = new System.Drawing.Size(1165, 359);
            this.pnlHeader.TabIndex = 0;
            // 
            // pnlPayment
            // 
            this.pnlPayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pnlPayment.Controls.Add(this.cInvoiceType);
            this.pnlPayment.Controls.Add(this.lblVATRequired);
            this.pnlPayment.Controls.Add(this.btnValidatorView);
            this.pnlPayment.Controls.Add(this.lblValidator);
            this.pnlPayment.Controls.Add(this.cValidator);
            this.pnlPayment.Controls.Add(this.lblPaymentType);
            this.pnlPayment.Controls.Add(this.cPaymentType);
            this.pnlPayment.Controls.Add(this.eCurrencyRate);
            this.pnlPayment.Controls.Add(this.lblCurrencyRate);
            this.pnlPayment.Controls.Add(this.pnlPaymentLine);
            this.pnlPayment.Controls.Add(this.cCurrency);
            this.pnlPayment.Controls.Add(this.lblCurrency);
            this.pnlPayment.Controls.Add(this.lblNote);
            this.pnlPayment.Controls.Add(this.tNote);
            this.pnlPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPayment.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPayment.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPayment.Location = new System.Drawing.Point(0, 265);
            this.pnlPayment.Name = "pPanel9";
            this.pnlPayment.Size = new System.Drawing.Size(1165, 93);
            this.pnlPayment.TabIndex = 2;
            // 
            // cInvoiceType
            // 
            this.cInvoiceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cInvoiceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cInvoiceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cInvoiceType.FormattingEnabled = true;
            this.cInvoiceType.Location = new System.Drawing.Point(790, 48);
            this.cInvoiceType.Name = "cInvoiceType";
            this.cInvoiceType.SearchValueResetInterval = 2000D;
            this.cInvoiceType.Size = new System.Drawing.Size(162, 23);
            this.cInvoiceType.TabIndex = 99;
            this.cInvoiceType.TranslateIt = false;
            this.cInvoiceType.Visible = false;
            // 
            // lblVATRequired
            // 
            this.lblVATRequired.Int1 = 0;
            this.lblVATRequired.Location = new System.Drawing.Point(790, 11);
            this.lblVATRequired.Name = "pLabel1";
            this.lblVATRequired.pText1 = "";
            this.lblVATRequired.pText2 = "";
            this.lblVATRequired.pText3 = "";
            this.lblVATRequired.Size = new System.Drawing.Size(342, 31);
            this.lblVATRequired.TabIndex = 100;
            this.lblVATRequired.Text = "Jsou vyžadovany údaje o DPH";
            this.lblVATRequired.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVATRequired.UseCompatibleTextRendering = true;
            this.lblVATRequired.Visible = false;
            // 
            // btnValidatorView
            // 
            this.btnValidatorView.BackColor = System.Drawing.Color.Transparent;
            this.btnValidatorView.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnValidatorView.Checked = false;
            this.btnValidatorView.Down = false;
            this.btnValidatorView.FlatAppearance.BorderSize = 0;
            this.btnValidatorView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnValidatorView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnValidatorView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidatorView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnValidatorView.FormNameToStart = "";
            this.btnValidatorView.Image = global::ima.Properties.Resources.document_view;
            this.btnValidatorView.Location = new System.Drawing.Point(721, 21);
            this.btnValidatorView.Name = "pToolButton1";
            this.btnValidatorView.RightName = "";
            this.btnValidatorView.Size = new System.Drawing.Size(18, 23);
            this.btnValidatorView.TabIndex = 98;
            this.btnValidatorView.TabStop = false;
            this.btnValidatorView.UseVisualStyleBackColor = true;
            // 
            // lblValidator
            // 
            this.lblValidator.Int1 = 0;
            this.lblValidator.Location = new System.Drawing.Point(433, 8);
            this.lblValidator.Name = "pLabel25";
            this.lblValidator.pText1 = "";
            this.lblValidator.pText2 = "";
            this.lblValidator.pText3 = "";
            this.lblValidator.Size = new System.Drawing.Size(311, 14);
            this.lblValidator.TabIndex = 97;
            this.lblValidator.Text = "Kontaktní osoba na straně zadavatele : ";
            this.lblValidator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValidator.UseCompatibleTextRendering = true;
            // 
            // cValidator
            // 
            this.cValidator.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cValidator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cValidator.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c0e6b5afc911192a05f99bdf527d14216.columnNames")));
            this.cValidator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cValidator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cValidator.FormattingEnabled = true;
            this.cValidator.Location = new System.Drawing.Point(433, 22);
            this.cValidator.Name = "cValidator";
            this.cValidator.Size = new System.Drawing.Size(285, 23);
            this.cValidator.TabIndex = 3;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Int1 = 0;
            this.lblPaymentType.Location = new System.Drawing.Point(8, 6);
            this.lblPaymentType.Name = "pLabel2";
            this.lblPaymentType.pText1 = "";
            this.lblPaymentType.pText2 = "";
            this.lblPaymentType.pText3 = "";
            this.lblPaymentType.Size = new System.Drawing.Size(192, 14);
            this.lblPaymentType.TabIndex = 91;
            this.lblPaymentType.Text = "Datum DUZP:";
            this.lblPaymentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaymentType.UseCompatibleTextRendering = true;
            // 
            // cPaymentType
            // 
            this.cPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cPaymentType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c894347cab7f911019bb9e4fd26e01874.columnNames")));
            this.cPaymentType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPaymentType.FormattingEnabled = true;
            this.cPaymentType.Location = new System.Drawing.Point(8, 23);
            this.cPaymentType.Name = "cPaymentType";
            this.cPaymentType.Size = new System.Drawing.Size(192, 23);
            this.cPaymentType.TabIndex = 0;
            // 
            // eCurrencyRate
            // 
            this.eCurrencyRate.BackColor = System.Drawing.Color.White;
            this.eCurrencyRate.DefaultValue = double.NaN;
            this.eCurrencyRate.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eCurrencyRate.ForeColor = System.Drawing.Color.Black;
            this.eCurrencyRate.Location = new System.Drawing.Point(308, 25);
            this.eCurrencyRate.MaxLength = 30;
            this.eCurrencyRate.Name = "eCurrencyRate";
            this.eCurrencyRate.pColor = System.Drawing.Color.White;
            this.eCurrencyRate.pDecimalPlaces = 4;
            this.eCurrencyRate.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eCurrencyRate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eCurrencyRate.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eCurrencyRate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eCurrencyRate.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eCurrencyRate.pText1 = "";
            this.eCurrencyRate.pText2 = "";
            this.eCurrencyRate.pText3 = "";
            this.eCurrencyRate.pType = TEditType.etFloat;
            this.eCurrencyRate.Size = new System.Drawing.Size(117, 22);
            this.eCurrencyRate.TabIndex = 2;
            this.eCurrencyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.eCurrencyRate.UseLocalDecimalPlaces = true;
            this.eCurrencyRate.Value = null;
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.Int1 = 0;
            this.lblCurrencyRate.Location = new System.Drawing.Point(308, 7);
            this.lblCurrencyRate.Name = "pLabel13";
            this.lblCurrencyRate.pText1 = "";
            this.lblCurrencyRate.pText2 = "";
            this.lblCurrencyRate.pText3 = "";
            this.lblCurrencyRate.Size = new System.Drawing.Size(117, 14);
            this.lblCurrencyRate.TabIndex = 71;
            this.lblCurrencyRate.Text = "Měnový kurz:";
            this.lblCurrencyRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyRate.UseCompatibleTextRendering = true;
            // 
            // pnlPaymentLine
            // 
            this.pnlPaymentLine.BackColor = System.Drawing.Color.Gray;
            this.pnlPaymentLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPaymentLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPaymentLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPaymentLine.Location = new System.Drawing.Point(0, 92);
            this.pnlPaymentLine.Name = "pPanel13";
            this.pnlPaymentLine.Size = new System.Drawing.Size(1165, 1);
            this.pnlPaymentLine.TabIndex = 12;
            // 
            // cCurrency
            // 
            this.cCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCurrency.FormattingEnabled = true;
            this.cCurrency.Location = new System.Drawing.Point(223, 25);
            this.cCurrency.Name = "cCurrency";
            this.cCurrency.SearchValueResetInterval = 2000D;
            this.cCurrency.Size = new System.Drawing.Size(76, 23);
            this.cCurrency.TabIndex = 1;
            this.cCurrency.TranslateIt = false;
            this.cCurrency.SelectedValueChanged += new System.EventHandler(this.cCurrency_SelectedValueChanged);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(223, 7);
            this.lblCurrency.Name = "pLabel3";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(79, 14);
            this.lblCurrency.TabIndex = 64;
            this.lblCurrency.Text = "Měna:";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // lblNote
            // 
            this.lblNote.Int1 = 0;
            this.lblNote.Location = new System.Drawing.Point(6, 48);
            this.lblNote.Name = "pLabel18";
            this.lblNote.pText1 = "";
            this.lblNote.pText2 = "";
            this.lblNote.pText3 = "";
            this.lblNote.Size = new System.Drawing.Size(162, 16);
            this.lblNote.TabIndex = 61;
            this.lblNote.Text = "Poznámka faktury:";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNote.UseCompatibleTextRendering = true;
            this.lblNote.Visible = false;
            // 
            // tNote
            // 
            this.tNote.BackColor = System.Drawing.Color.White;
            this.tNote.DefaultValue = double.NaN;
            this.tNote.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            this.tNote.ForeColor = System.Drawing.Color.Black;
            this.tNote.Location = new System.Drawing.Point(6, 64);
            this.tNote.MaxLength = 255;
            this.tNote.Name = "tNote";
            this.tNote.pColor = System.Drawing.Color.White;
            this.tNote.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.tNote.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tNote.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.tNote.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tNote.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.tNote.pText1 = "";
            this.tNote.pText2 = "";
            this.tNote.pText3 = "";
            this.tNote.pType = TEditType.etText;
            this.tNote.Size = new System.Drawing.Size(396, 22);
            this.tNote.TabIndex = 4;
            this.tNote.Value = "";
            this.tNote.Visible = false;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.eIsSales);
            this.pnlDetails.Controls.Add(this.pnlDates);
            this.pnlDetails.Controls.Add(this.eDateAccounting);
            this.pnlDetails.Controls.Add(this.pnlRounding);
            this.pnlDetails.Controls.Add(this.lblDateAccounting);
            this.pnlDetails.Controls.Add(this.pnlSubject);
            this.pnlDetails.Controls.Add(this.pnlDetailsLine);
            this.pnlDetails.Controls.Add(this.pnlDetailsSeparator);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetails.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDetails.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDetails.Location = new System.Drawing.Point(0, 90);
            this.pnlDetails.Name = "pPanel7";
            this.pnlDetails.Size = new System.Drawing.Size(1165, 175);
            this.pnlDetails.TabIndex = 1;
            // 
            // eIsSales
            // 
            this.eIsSales.BackColor = System.Drawing.Color.White;
            this.eIsSales.DefaultValue = double.NaN;
            this.eIsSales.Enabled = false;
            this.eIsSales.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eIsSales.ForeColor = System.Drawing.Color.OrangeRed;
            this.eIsSales.Location = new System.Drawing.Point(958, 18);
            this.eIsSales.MaxLength = 20;
            this.eIsSales.Multiline = true;
            this.eIsSales.Name = "eIsSales";
            this.eIsSales.pColor = System.Drawing.Color.White;
            this.eIsSales.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eIsSales.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eIsSales.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eIsSales.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eIsSales.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eIsSales.pText1 = "";
            this.eIsSales.pText2 = "";
            this.eIsSales.pText3 = "";
            this.eIsSales.pType = TEditType.etText;
            this.eIsSales.Size = new System.Drawing.Size(231, 128);
            this.eIsSales.TabIndex = 53;
            this.eIsSales.TabStop = false;
            this.eIsSales.Value = "";
            this.eIsSales.Visible = false;
            // 
            // pnlDates
            // 
            this.pnlDates.Controls.Add(this.eDatePaid);
            this.pnlDates.Controls.Add(this.lblDatePaid);
            this.pnlDates.Controls.Add(this.lblDatePaymentCompleted);
            this.pnlDates.Controls.Add(this.eDatePaymentCompleted);
            this.pnlDates.Controls.Add(this.eDatePayment);
            this.pnlDates.Controls.Add(this.lblDatePayment);
            this.pnlDates.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDates.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDates.Location = new System.Drawing.Point(544, 95);
            this.pnlDates.Name = "pPanel18";
            this.pnlDates.Size = new System.Drawing.Size(408, 51);
            this.pnlDates.TabIndex = 3;
            // 
            // eDatePaid
            // 
            this.eDatePaid.EditorBackColor = System.Drawing.SystemColors.Window;
            this.eDatePaid.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.eDatePaid.Location = new System.Drawing.Point(270, 24);
            this.eDatePaid.Name = "eDatePaid";
            this.eDatePaid.Size = new System.Drawing.Size(128, 22);
            this.eDatePaid.TabIndex = 2;
            this.eDatePaid.TabStop = false;
            this.eDatePaid.UseShortTimeFormat = false;
            this.eDatePaid.Value = -1;
            this.eDatePaid.Visible = false;
            // 
            // lblDatePaid
            // 
            this.lblDatePaid.Int1 = 0;
            this.lblDatePaid.Location = new System.Drawing.Point(268, 4);
            this.lblDatePaid.Name = "pLabel22";
            this.lblDatePaid.pText1 = "";
            this.lblDatePaid.pText2 = "";
            this.lblDatePaid.pText3 = "";
            this.lblDatePaid.Size = new System.Drawing.Size(128, 17);
            this.lblDatePaid.TabIndex = 49;
            this.lblDatePaid.Text = "Datum plánované platby:";
            this.lblDatePaid.UseCompatibleTextRendering = true;
            this.lblDatePaid.Visible = false;
            // 
            // lblDatePaymentCompleted
            // 
            this.lblDatePaymentCompleted.Int1 = 0;
            this.lblDatePaymentCompleted.Location = new System.Drawing.Point(149, 4);
            this.lblDatePaymentCompleted.Name = "pLabel23";
            this.lblDatePaymentCompleted.pText1 = "";
            this.lblDatePaymentCompleted.pText2 = "";
            this.lblDatePaymentCompleted.pText3 = "";
            this.lblDatePaymentCompleted.Size = new System.Drawing.Size(128, 17);
            this.lblDatePaymentCompleted.TabIndex = 51;
            this.lblDatePaymentCompleted.Text = "Datum uhrazení:";
            this.lblDatePaymentCompleted.UseCompatibleTextRendering = true;
            // 
            // eDatePaymentCompleted
            // 
            this.eDatePaymentCompleted.EditorBackColor = System.Drawing.SystemColors.Window;
            this.eDatePaymentCompleted.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.eDatePaymentCompleted.Location = new System.Drawing.Point(149, 24);
            this.eDatePaymentCompleted.Name = "eDatePaymentCompleted";
            this.eDatePaymentCompleted.Size = new System.Drawing.Size(128, 22);
            this.eDatePaymentCompleted.TabIndex = 1;
            this.eDatePaymentCompleted.UseShortTimeFormat = false;
            this.eDatePaymentCompleted.Value = -1;
            // 
            // eDatePayment
            // 
            this.eDatePayment.EditorBackColor = System.Drawing.SystemColors.Window;
            this.eDatePayment.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.eDatePayment.Location = new System.Drawing.Point(7, 24);
            this.eDatePayment.Name = "eDatePayment";
            this.eDatePayment.Size = new System.Drawing.Size(128, 22);
            this.eDatePayment.TabIndex = 0;
            this.eDatePayment.UseShortTimeFormat = false;
            this.eDatePayment.Value = -1;
            this.eDatePayment.Enter += new System.EventHandler(this.eDatePayment_Enter);
            this.eDatePayment.Leave += new System.EventHandler(this.eDatePayment_Leave);
            // 
            // lblDatePayment
            // 
            this.lblDatePayment.Int1 = 0;
            this.lblDatePayment.Location = new System.Drawing.Point(7, 4);
            this.lblDatePayment.Name = "pLabel20";
            this.lblDatePayment.pText1 = "";
            this.lblDatePayment.pText2 = "";
            this.lblDatePayment.pText3 = "";
            this.lblDatePayment.Size = new System.Drawing.Size(128, 17);
            this.lblDatePayment.TabIndex = 47;
            this.lblDatePayment.Text = "Datum splatnosti:";
            this.lblDatePayment.UseCompatibleTextRendering = true;
            // 
            // eDateAccounting
            // 
            this.eDateAccounting.EditorBackColor = System.Drawing.SystemColors.Window;
            this.eDateAccounting.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.eDateAccounting.Location = new System.Drawing.Point(551, 66);
            this.eDateAccounting.Name = "eDateAccounting";
            this.eDateAccounting.Size = new System.Drawing.Size(128, 22);
            this.eDateAccounting.TabIndex = 2;
            this.eDateAccounting.UseShortTimeFormat = false;
            this.eDateAccounting.Value = -1;
            this.eDateAccounting.Enter += new System.EventHandler(this.eDateAccounting_Enter);
            this.eDateAccounting.Leave += new System.EventHandler(this.eDateAccounting_Leave);
            // 
            // pnlRounding
            // 
            this.pnlRounding.Controls.Add(this.cRoundingType);
            this.pnlRounding.Controls.Add(this.lblUser);
            this.pnlRounding.Controls.Add(this.cUser);
            this.pnlRounding.Controls.Add(this.btnRounding);
            this.pnlRounding.Controls.Add(this.lblRoundingType);
            this.pnlRounding.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlRounding.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlRounding.Location = new System.Drawing.Point(544, -1);
            this.pnlRounding.Name = "pPanel12";
            this.pnlRounding.Size = new System.Drawing.Size(408, 46);
            this.pnlRounding.TabIndex = 1;
            // 
            // cRoundingType
            // 
            this.cRoundingType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cRoundingType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cRoundingType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cRoundingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cRoundingType.FormattingEnabled = true;
            this.cRoundingType.Location = new System.Drawing.Point(5, 20);
            this.cRoundingType.Name = "cRoundingType";
            this.cRoundingType.SearchValueResetInterval = 2000D;
            this.cRoundingType.Size = new System.Drawing.Size(226, 23);
            this.cRoundingType.TabIndex = 0;
            this.cRoundingType.TranslateIt = false;
            // 
            // lblUser
            // 
            this.lblUser.Int1 = 0;
            this.lblUser.Location = new System.Drawing.Point(273, 2);
            this.lblUser.Name = "pLabel17";
            this.lblUser.pText1 = "";
            this.lblUser.pText2 = "";
            this.lblUser.pText3 = "";
            this.lblUser.Size = new System.Drawing.Size(128, 15);
            this.lblUser.TabIndex = 89;
            this.lblUser.Text = "Uživatel:";
            this.lblUser.UseCompatibleTextRendering = true;
            // 
            // cUser
            // 
            this.cUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cUser.FormattingEnabled = true;
            this.cUser.Location = new System.Drawing.Point(273, 20);
            this.cUser.Name = "cUser";
            this.cUser.SearchValueResetInterval = 2000D;
            this.cUser.Size = new System.Drawing.Size(128, 23);
            this.cUser.TabIndex = 1;
            this.cUser.TranslateIt = false;
            this.cUser.SelectedIndexChanged += new System.EventHandler(this.cUser_SelectedIndexChanged);
            // 
            // btnRounding
            // 
            this.btnRounding.BackColor = System.Drawing.Color.Transparent;
            this.btnRounding.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRounding.Checked = false;
            this.btnRounding.Down = false;
            this.btnRounding.FlatAppearance.BorderSize = 0;
            this.btnRounding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRounding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRounding.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRounding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRounding.FormNameToStart = "";
            this.btnRounding.Image = ((System.Drawing.Image)(resources.GetObject("cd9421437057cd1ced015fb6d5b439b0f.Image")));
            this.btnRounding.Location = new System.Drawing.Point(237, 19);
            this.btnRounding.Name = "pToolButton12";
            this.btnRounding.RightName = "";
            this.btnRounding.Size = new System.Drawing.Size(18, 23);
            this.btnRounding.TabIndex = 80;
            this.btnRounding.TabStop = false;
            this.btnRounding.UseVisualStyleBackColor = true;
            // 
            // lblRoundingType
            // 
            this.lblRoundingType.Int1 = 0;
            this.lblRoundingType.Location = new System.Drawing.Point(5, 2);
            this.lblRoundingType.Name = "pLabel7";
            this.lblRoundingType.pText1 = "";
            this.lblRoundingType.pText2 = "";
            this.lblRoundingType.pText3 = "";
            this.lblRoundingType.Size = new System.Drawing.Size(150, 15);
            this.lblRoundingType.TabIndex = 38;
            this.lblRoundingType.Text = "Zaokrouhlení:";
            this.lblRoundingType.UseCompatibleTextRendering = true;
            // 
            // lblDateAccounting
            // 
            this.lblDateAccounting.Int1 = 0;
            this.lblDateAccounting.Location = new System.Drawing.Point(551, 48);
            this.lblDateAccounting.Name = "pLabel15";
            this.lblDateAccounting.pText1 = "";
            this.lblDateAccounting.pText2 = "";
            this.lblDateAccounting.pText3 = "";
            this.lblDateAccounting.Size = new System.Drawing.Size(128, 17);
            this.lblDateAccounting.TabIndex = 45;
            this.lblDateAccounting.Text = "Datum zaúčtování";
            this.lblDateAccounting.UseCompatibleTextRendering = true;
            // 
            // pnlSubject
            // 
            this.pnlSubject.Controls.Add(this.lblDelScope);
            this.pnlSubject.Controls.Add(this.cDelScope);
            this.pnlSubject.Controls.Add(this.lblDelWay);
            this.pnlSubject.Controls.Add(this.cDelWay);
            this.pnlSubject.Controls.Add(this.lblSubject);
            this.pnlSubject.Controls.Add(this.cSubject);
            this.pnlSubject.Controls.Add(this.edihNewBuyer);
            this.pnlSubject.Controls.Add(this.lblEdihNewBuyer);
            this.pnlSubject.Controls.Add(this.tsAddress);
            this.pnlSubject.Controls.Add(this.cAddress);
            this.pnlSubject.Controls.Add(this.lblAddress);
            this.pnlSubject.Controls.Add(this.eYear);
            this.pnlSubject.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSubject.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSubject.Location = new System.Drawing.Point(0, 1);
            this.pnlSubject.Name = "pPanel10";
            this.pnlSubject.Size = new System.Drawing.Size(537, 171);
            this.pnlSubject.TabIndex = 0;
            // 
            // lblDelScope
            // 
            this.lblDelScope.Int1 = 0;
            this.lblDelScope.Location = new System.Drawing.Point(8, 129);
            this.lblDelScope.Name = "pLabel24";
            this.lblDelScope.pText1 = "";
            this.lblDelScope.pText2 = "";
            this.lblDelScope.pText3 = "";
            this.lblDelScope.Size = new System.Drawing.Size(237, 14);
            this.lblDelScope.TabIndex = 93;
            this.lblDelScope.Text = "Dodací podmíky:";
            this.lblDelScope.UseCompatibleTextRendering = true;
            // 
            // cDelScope
            // 
            this.cDelScope.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cDelScope.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cDelScope.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c3741f9fc471006d00ccb84cf965aef13.columnNames")));
            this.cDelScope.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cDelScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cDelScope.FormattingEnabled = true;
            this.cDelScope.Location = new System.Drawing.Point(8, 146);
            this.cDelScope.Name = "cDelScope";
            this.cDelScope.Size = new System.Drawing.Size(488, 23);
            this.cDelScope.TabIndex = 4;
            // 
            // lblDelWay
            // 
            this.lblDelWay.Int1 = 0;
            this.lblDelWay.Location = new System.Drawing.Point(8, 88);
            this.lblDelWay.Name = "pLabel21";
            this.lblDelWay.pText1 = "";
            this.lblDelWay.pText2 = "";
            this.lblDelWay.pText3 = "";
            this.lblDelWay.Size = new System.Drawing.Size(237, 14);
            this.lblDelWay.TabIndex = 91;
            this.lblDelWay.Text = "Platební podmínky:";
            this.lblDelWay.UseCompatibleTextRendering = true;
            // 
            // cDelWay
            // 
            this.cDelWay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cDelWay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cDelWay.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c8e4c7759597b57cc41aef720892ea2c7.columnNames")));
            this.cDelWay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cDelWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cDelWay.FormattingEnabled = true;
            this.cDelWay.Location = new System.Drawing.Point(8, 105);
            this.cDelWay.Name = "cDelWay";
            this.cDelWay.Size = new System.Drawing.Size(488, 23);
            this.cDelWay.TabIndex = 3;
            // 
            // lblSubject
            // 
            this.lblSubject.Int1 = 0;
            this.lblSubject.Location = new System.Drawing.Point(8, 45);
            this.lblSubject.Name = "pLabel14";
            this.lblSubject.pText1 = "";
            this.lblSubject.pText2 = "";
            this.lblSubject.pText3 = "";
            this.lblSubject.Size = new System.Drawing.Size(237, 14);
            this.lblSubject.TabIndex = 89;
            this.lblSubject.Text = "IČ:";
            this.lblSubject.UseCompatibleTextRendering = true;
            // 
            // cSubject
            // 
            this.cSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cSubject.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c697055cba67c8c4c0c46b78c36c43bb0.columnNames")));
            this.cSubject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSubject.FormattingEnabled = true;
            this.cSubject.Location = new System.Drawing.Point(8, 62);
            this.cSubject.Name = "cSubject";
            this.cSubject.Size = new System.Drawing.Size(488, 23);
            this.cSubject.TabIndex = 2;
            // 
            // edihNewBuyer
            // 
            this.edihNewBuyer.BackColor = System.Drawing.Color.White;
            this.edihNewBuyer.DefaultValue = double.NaN;
            this.edihNewBuyer.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            this.edihNewBuyer.ForeColor = System.Drawing.Color.Black;
            this.edihNewBuyer.Location = new System.Drawing.Point(383, 22);
            this.edihNewBuyer.MaxLength = 15;
            this.edihNewBuyer.Name = "edihNewBuyer";
            this.edihNewBuyer.pColor = System.Drawing.Color.White;
            this.edihNewBuyer.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.edihNewBuyer.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edihNewBuyer.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.edihNewBuyer.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edihNewBuyer.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.edihNewBuyer.pText1 = "";
            this.edihNewBuyer.pText2 = "";
            this.edihNewBuyer.pText3 = "";
            this.edihNewBuyer.pType = TEditType.etText;
            this.edihNewBuyer.Size = new System.Drawing.Size(151, 22);
            this.edihNewBuyer.TabIndex = 1;
            this.edihNewBuyer.Value = "";
            // 
            // lblEdihNewBuyer
            // 
            this.lblEdihNewBuyer.Int1 = 0;
            this.lblEdihNewBuyer.Location = new System.Drawing.Point(383, 4);
            this.lblEdihNewBuyer.Name = "pLabel4";
            this.lblEdihNewBuyer.pText1 = "";
            this.lblEdihNewBuyer.pText2 = "";
            this.lblEdihNewBuyer.pText3 = "";
            this.lblEdihNewBuyer.Size = new System.Drawing.Size(152, 15);
            this.lblEdihNewBuyer.TabIndex = 33;
            this.lblEdihNewBuyer.Text = "Odesílat na Edih faktura:";
            this.lblEdihNewBuyer.UseCompatibleTextRendering = true;
            // 
            // tsAddress
            // 
            this.tsAddress.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAddress.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsAddress.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsAddress.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsAddress.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAddress.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbAddress});
            this.tsAddress.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsAddress.Location = new System.Drawing.Point(336, 22);
            this.tsAddress.Name = "toolStrip1";
            this.tsAddress.Size = new System.Drawing.Size(21, 25);
            this.tsAddress.TabIndex = 87;
            this.tsAddress.Text = "toolStrip1";
            // 
            // ddbAddress
            // 
            this.ddbAddress.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddbAddress.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAddAddress,
            this.miEditAddress});
            this.ddbAddress.Image = ((System.Drawing.Image)(resources.GetObject("c35714b5cc0f0b2460b26af5399478513.Image")));
            this.ddbAddress.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbAddress.Name = "toolStripDropDownButton1";
            this.ddbAddress.ShowDropDownArrow = false;
            this.ddbAddress.Size = new System.Drawing.Size(19, 20);
            // 
            // miAddAddress
            // 
            this.miAddAddress.Image = ((System.Drawing.Image)(resources.GetObject("cb735731c340e4f6c26ad673113eb605e.Image")));
            this.miAddAddress.Name = "Přidat adresu";
            this.miAddAddress.Size = new System.Drawing.Size(98, 22);
            this.miAddAddress.Text = "F4";
            this.miAddAddress.Click += new System.EventHandler(this.miAddAddress_Click);
            // 
            // miEditAddress
            // 
            this.miEditAddress.Image = ((System.Drawing.Image)(resources.GetObject("c96922c5ee72f968d9ad6d72dc85a7124.Image")));
            this.miEditAddress.Name = "Editovat adresu";
            this.miEditAddress.Size = new System.Drawing.Size(98, 22);
            this.miEditAddress.Text = "F3";
            this.miEditAddress.Click += new System.EventHandler(this.miEditAddress_Click);
            // 
            // cAddress
            // 
            this.cAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cAddress.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cc816fbda9b4448bc4120b1d95ad47115.columnNames")));
            this.cAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cAddress.FormattingEnabled = true;
            this.cAddress.Location = new System.Drawing.Point(7, 21);
            this.cAddress.Name = "cAddress";
            this.cAddress.Size = new System.Drawing.Size(325, 23);
            this.cAddress.TabIndex = 0;
            this.cAddress.SelectedIndexChanged += new System.EventHandler(this.cAddress_SelectedIndexChanged);
            // 
            // lblAddress
            // 
            this.lblAddress.Int1 = 0;
            this.lblAddress.Location = new System.Drawing.Point(8, 4);
            this.lblAddress.Name = "pLabel10";
            this.lblAddress.pText1 = "";
            this.lblAddress.pText2 = "";
            this.lblAddress.pText3 = "";
            this.lblAddress.Size = new System.Drawing.Size(150, 15);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "Subjekt:";
            this.lblAddress.UseCompatibleTextRendering = true;
            // 
            // eYear
            // 
            this.eYear.BackColor = System.Drawing.Color.White;
            this.eYear.DefaultValue = double.NaN;
            this.eYear.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eYear.ForeColor = System.Drawing.Color.Black;
            this.eYear.Location = new System.Drawing.Point(370, 48);
            this.eYear.MaxLength = 4;
            this.eYear.Name = "eYear";
            this.eYear.pColor = System.Drawing.Color.White;
            this.eYear.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eYear.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eYear.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eYear.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eYear.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            this.eYear.pText1 = "";
            this.eYear.pText2 = "";
            this.eYear.pText3 = "";
            this.eYear.pType = TEditType.etText;
            this.eYear.Size = new System.Drawing.Size(32, 22);
            this.eYear.TabIndex = 1;
            this.eYear.Value = "";
            this.eYear.Visible = false;
            // 
            // pnlDetailsLine
            // 
            this.pnlDetailsLine.BackColor = System.Drawing.Color.Gray;
            this.pnlDetailsLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetailsLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDetailsLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDetailsLine.Location = new System.Drawing.Point(0, 174);
            this.pnlDetailsLine.Name = "pPanel3";
            this.pnlDetailsLine.Size = new System.Drawing.Size(1165, 1);
            this.pnlDetailsLine.TabIndex = 52;
            // 
            // pnlDetailsSeparator
            // 
            this.pnlDetailsSeparator.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlDetailsSeparator.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDetailsSeparator.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDetailsSeparator.Location = new System.Drawing.Point(538, -2);
            this.pnlDetailsSeparator.Name = "pPanel21";
            this.pnlDetailsSeparator.Size = new System.Drawing.Size(1, 162);
            this.pnlDetailsSeparator.TabIndex = 34;
            // 
            // pnlDocument
            // 
            this.pnlDocument.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pnlDocument.Controls.Add(this.nsDoc);
            this.pnlDocument.Controls.Add(this.barCode);
            this.pnlDocument.Controls.Add(this.btnEditNumber);
            this.pnlDocument.Controls.Add(this.cSeries);
            this.pnlDocument.Controls.Add(this.lblSeries);
            this.pnlDocument.Controls.Add(this.pnlStepsLine);
            this.pnlDocument.Controls.Add(this.pnlSteps);
            this.pnlDocument.Controls.Add(this.pnlDocumentLine);
            this.pnlDocument.Controls.Add(this.cVATType);
            this.pnlDocument.Controls.Add(this.lblVATType);
            this.pnlDocument.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocument.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDocument.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDocument.Location = new System.Drawing.Point(0, 0);
            this.pnlDocument.Name = "pPanel16";
            this.pnlDocument.Size = new System.Drawing.Size(1165, 90);
            this.pnlDocument.TabIndex = 0;
            // 
            // nsDoc
            // 
            this.nsDoc.Location = new System.Drawing.Point(6, 40);
            this.nsDoc.Name = "nsDoc";
            this.nsDoc.Size = new System.Drawing.Size(433, 42);
            this.nsDoc.TabIndex = 0;
            // 
            // barCode
            // 
            this.barCode.BackColor = System.Drawing.Color.White;
            this.barCode.Location = new System.Drawing.Point(802, 39);
            this.barCode.Name = "barCode";
            this.barCode.Size = new System.Drawing.Size(241, 42);
            this.barCode.TabIndex = 83;
            this.barCode.TabStop = false;
            // 
            // btnEditNumber
            // 
            this.btnEditNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnEditNumber.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnEditNumber.Checked = false;
            this.btnEditNumber.Down = false;
            this.btnEditNumber.FlatAppearance.BorderSize = 0;
            this.btnEditNumber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnEditNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnEditNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnEditNumber.FormNameToStart = "";
            this.btnEditNumber.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditNumber.Location = new System.Drawing.Point(445, 56);
            this.btnEditNumber.Name = "pToolButton3";
            this.btnEditNumber.RightName = "";
            this.btnEditNumber.Size = new System.Drawing.Size(18, 23);
            this.btnEditNumber.TabIndex = 82;
            this.btnEditNumber.TabStop = false;
            this.btnEditNumber.UseVisualStyleBackColor = true;
            this.btnEditNumber.Click += new System.EventHandler(this.btnEditNumber_Click);
            // 
            // cSeries
            // 
            this.cSeries.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cSeries.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cSeries.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c34294fcc17b6cc6d7680da5e7b5b2a6b.columnNames")));
            this.cSeries.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSeries.FormattingEnabled = true;
            this.cSeries.Location = new System.Drawing.Point(544, 59);
            this.cSeries.Name = "cSeries";
            this.cSeries.Size = new System.Drawing.Size(252, 23);
            this.cSeries.TabIndex = 1;
            // 
            // lblSeries
            // 
            this.lblSeries.Int1 = 0;
            this.lblSeries.Location = new System.Drawing.Point(544, 41);
            this.lblSeries.Name = "pLabel16";
            this.lblSeries.pText1 = "";
            this.lblSeries.pText2 = "";
            this.lblSeries.pText3 = "";
            this.lblSeries.Size = new System.Drawing.Size(167, 15);
            this.lblSeries.TabIndex = 81;
            this.lblSeries.Text = "Číselná řada *:";
            this.lblSeries.UseCompatibleTextRendering = true;
            // 
            // pnlStepsLine
            // 
            this.pnlStepsLine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlStepsLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStepsLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlStepsLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlStepsLine.Location = new System.Drawing.Point(0, 33);
            this.pnlStepsLine.Name = "pPanel19";
            this.pnlStepsLine.Size = new System.Drawing.Size(1165, 1);
            this.pnlStepsLine.TabIndex = 79;
            // 
            // pnlSteps
            // 
            this.pnlSteps.Controls.Add(this.tlpSteps);
            this.pnlSteps.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSteps.Gradient = true;
            this.pnlSteps.GradientEndColor = System.Drawing.Color.DarkGray;
            this.pnlSteps.GradientStartColor = System.Drawing.Color.Gainsboro;
            this.pnlSteps.Location = new System.Drawing.Point(0, 0);
            this.pnlSteps.Name = "pPanel20";
            this.pnlSteps.Size = new System.Drawing.Size(1165, 33);
            this.pnlSteps.TabIndex = 78;
            // 
            // tlpSteps
            // 
            this.tlpSteps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSteps.BackColor = System.Drawing.Color.Transparent;
            this.tlpSteps.ColumnCount = 7;
            this.tlpSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSteps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSteps.Controls.Add(this.lblStepInvoicing, 2, 0);
            this.tlpSteps.Controls.Add(this.lblStepRequest, 1, 0);
            this.tlpSteps.Controls.Add(this.lblStepConversion, 3, 0);
            this.tlpSteps.Controls.Add(this.lblStepState, 4, 0);
            this.tlpSteps.Controls.Add(this.lblStepPrices, 5, 0);
            this.tlpSteps.Controls.Add(this.lblStepFinalState, 6, 0);
            this.tlpSteps.Location = new System.Drawing.Point(0, 0);
            this.tlpSteps.Name = "pTableLayoutPanel8";
            this.tlpSteps.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tlpSteps.RowCount = 1;
            this.tlpSteps.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSteps.Size = new System.Drawing.Size(1155, 33);
            this.tlpSteps.TabIndex = 0;
            // 
            // lblStepInvoicing
            // 
            this.lblStepInvoicing.AutoSize = true;
            this.lblStepInvoicing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStepInvoicing.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStepInvoicing.ForeColor = System.Drawing.Color.White;
            this.lblStepInvoicing.Int1 = 0;
            this.lblStepInvoicing.Location = new System.Drawing.Point(146, 3);
            this.lblStepInvoicing.Name = "pLabel1";
            this.lblStepInvoicing.pText1 = "";
            this.lblStepInvoicing.pText2 = "";
            this.lblStepInvoicing.pText3 = "";
            this.lblStepInvoicing.Size = new System.Drawing.Size(109, 30);
            this.lblStepInvoicing.TabIndex = 7;
            this.lblStepInvoicing.Text = "Fakturace";
            this.lblStepInvoicing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStepInvoicing.UseCompatibleTextRendering = true;
            // 
            // lblStepRequest
            // 
            this.lblStepRequest.AutoSize = true;
            this.lblStepRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStepRequest.ForeColor = System.Drawing.Color.White;
            this.lblStepRequest.Int1 = 0;
            this.lblStepRequest.Location = new System.Drawing.Point(26, 3);
            this.lblStepRequest.Name = "pLabel8";
            this.lblStepRequest.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblStepRequest.pText1 = "";
            this.lblStepRequest.pText2 = "";
            this.lblStepRequest.pText3 = "";
            this.lblStepRequest.Size = new System.Drawing.Size(114, 30);
            this.lblStepRequest.TabIndex = 6;
            this.lblStepRequest.Text = "Fakturace";
            this.lblStepRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStepRequest.UseCompatibleTextRendering = true;
            // 
            // lblStepConversion
            // 
            this.lblStepConversion.AutoSize = true;
            this.lblStepConversion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStepConversion.ForeColor = System.Drawing.Color.White;
            this.lblStepConversion.Int1 = 0;
            this.lblStepConversion.Location = new System.Drawing.Point(261, 3);
            this.lblStepConversion.Name = "pLabel9";
            this.lblStepConversion.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblStepConversion.pText1 = "";
            this.lblStepConversion.pText2 = "";
            this.lblStepConversion.pText3 = "";
            this.lblStepConversion.Size = new System.Drawing.Size(70, 30);
            this.lblStepConversion.TabIndex = 8;
            this.lblStepConversion.Text = "Konverze";
            this.lblStepConversion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStepConversion.UseCompatibleTextRendering = true;
            // 
            // lblStepState
            // 
            this.lblStepState.AutoSize = true;
            this.lblStepState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStepState.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStepState.ForeColor = System.Drawing.Color.White;
            this.lblStepState.Int1 = 0;
            this.lblStepState.Location = new System.Drawing.Point(337, 3);
            this.lblStepState.Name = "pLabel26";
            this.lblStepState.pText1 = "";
            this.lblStepState.pText2 = "";
            this.lblStepState.pText3 = "";
            this.lblStepState.Size = new System.Drawing.Size(54, 30);
            this.lblStepState.TabIndex = 9;
            this.lblStepState.Text = "Stav";
            this.lblStepState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStepState.UseCompatibleTextRendering = true;
            // 
            // lblStepPrices
            // 
            this.lblStepPrices.AutoSize = true;
            this.lblStepPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStepPrices.ForeColor = System.Drawing.Color.White;
            this.lblStepPrices.Int1 = 0;
            this.lblStepPrices.Location = new System.Drawing.Point(397, 3);
            this.lblStepPrices.Name = "pLabel27";
            this.lblStepPrices.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblStepPrices.pText1 = "";
            this.lblStepPrices.pText2 = "";
            this.lblStepPrices.pText3 = "";
            this.lblStepPrices.Size = new System.Drawing.Size(92, 30);
            this.lblStepPrices.TabIndex = 10;
            this.lblStepPrices.Text = "Ceny";
            this.lblStepPrices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStepPrices.UseCompatibleTextRendering = true;
            // 
            // lblStepFinalState
            // 
            this.lblStepFinalState.AutoSize = true;
            this.lblStepFinalState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStepFinalState.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStepFinalState.ForeColor = System.Drawing.Color.White;
            this.lblStepFinalState.Int1 = 0;
            this.lblStepFinalState.Location = new System.Drawing.Point(495, 3);
            this.lblStepFinalState.Name = "pLabel28";
            this.lblStepFinalState.pText1 = "";
            this.lblStepFinalState.pText2 = "";
            this.lblStepFinalState.pText3 = "";
            this.lblStepFinalState.Size = new System.Drawing.Size(657, 30);
            this.lblStepFinalState.TabIndex = 11;
            this.lblStepFinalState.Text = "Stav";
            this.lblStepFinalState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStepFinalState.UseCompatibleTextRendering = true;
            // 
            // pnlDocumentLine
            // 
            this.pnlDocumentLine.BackColor = System.Drawing.Color.Gray;
            this.pnlDocumentLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDocumentLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDocumentLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDocumentLine.Location = new System.Drawing.Point(0, 89);
            this.pnlDocumentLine.Name = "pPanel15";
            this.pnlDocumentLine.Size = new System.Drawing.Size(1165, 1);
            this.pnlDocumentLine.TabIndex = 12;
            // 
            // cVATType
            // 
            this.cVATType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cVATType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cVATType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cVATType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cVATType.Enabled = false;
            this.cVATType.FormattingEnabled = true;
            this.cVATType.Location = new System.Drawing.Point(1049, 57);
            this.cVATType.Name = "cVATType";
            this.cVATType.SearchValueResetInterval = 2000D;
            this.cVATType.Size = new System.Drawing.Size(116, 23);
            this.cVATType.TabIndex = 4;
            this.cVATType.TabStop = false;
            this.cVATType.TranslateIt = false;
            this.cVATType.Visible = false;
            // 
            // lblVATType
            // 
            this.lblVATType.Int1 = 0;
            this.lblVATType.Location = new System.Drawing.Point(1049, 39);
            this.lblVATType.Name = "pLabel6";
            this.lblVATType.pText1 = "";
            this.lblVATType.pText2 = "";
            this.lblVATType.pText3 = "";
            this.lblVATType.Size = new System.Drawing.Size(150, 15);
            this.lblVATType.TabIndex = 36;
            this.lblVATType.Text = "Typ DPH:";
            this.lblVATType.UseCompatibleTextRendering = true;
            this.lblVATType.Visible = false;
            // 
            // btnChargeRequest
            // 
            this.btnChargeRequest.BackColor = System.Drawing.Color.Transparent;
            this.btnChargeRequest.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnChargeRequest.Checked = false;
            this.btnChargeRequest.Down = false;
            this.btnChargeRequest.FlatAppearance.BorderSize = 0;
            this.btnChargeRequest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnChargeRequest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnChargeRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChargeRequest.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnChargeRequest.ForeColor = System.Drawing.Color.Brown;
            this.btnChargeRequest.FormNameToStart = "";
            this.btnChargeRequest.Location = new System.Drawing.Point(42, 3);
            this.btnChargeRequest.Name = "pToolButton14";
            this.btnChargeRequest.RightName = "";
            this.btnChargeRequest.Size = new System.Drawing.Size(214, 30);
            this.btnChargeRequest.TabIndex = 69;
            this.btnChargeRequest.Text = "Žádá o fakturaci";
            this.btnChargeRequest.UseVisualStyleBackColor = true;
            this.btnChargeRequest.Click += new System.EventHandler(this.btnChargeRequest_Click);
            // 
            // menuHotkeys
            // 
            this.menuHotkeys.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miRecalculate});
            this.menuHotkeys.Location = new System.Drawing.Point(0, 0);
            this.menuHotkeys.Name = "pMenuStrip1";
            this.menuHotkeys.Size = new System.Drawing.Size(1054, 24);
            this.menuHotkeys.TabIndex = 3;
            this.menuHotkeys.Text = "pMenuStrip1";
            this.menuHotkeys.Visible = false;
            // 
            // miRecalculate
            // 
            this.miRecalculate.Name = "přepočítat";
            this.miRecalculate.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.miRecalculate.Size = new System.Drawing.Size(63, 20);
            this.miRecalculate.Text = "F5";
            this.miRecalculate.Click += new System.EventHandler(this.miRecalculate_Click);
            // 
            // btnConversion
            // 
            this.btnConversion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConversion.Image = ((System.Drawing.Image)(resources.GetObject("c9ef1e67b36384e370d36191d41c7047c.Image")));
            this.btnConversion.Location = new System.Drawing.Point(564, 5);
            this.btnConversion.Name = "pButton8";
            this.btnConversion.Size = new System.Drawing.Size(130, 28);
            this.btnConversion.TabIndex = 1;
            this.btnConversion.Text = "Konverze      F7";
            this.btnConversion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConversion.UseVisualStyleBackColor = true;
            this.btnConversion.Click += new System.EventHandler(this.btnConversion_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = global::ima.Properties.Resources.Printer;
            this.btnPrint.Location = new System.Drawing.Point(273, 5);
            this.btnPrint.Name = "pButton2";
            this.btnPrint.Size = new System.Drawing.Size(130, 28);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Tisk         F6";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmail.Image = global::ima.Properties.Resources.Envelope;
            this.btnEmail.Location = new System.Drawing.Point(700, 5);
            this.btnEmail.Name = "pButton4";
            this.btnEmail.Size = new System.Drawing.Size(130, 28);
            this.btnEmail.TabIndex = 2;
            this.btnEmail.Text = "Email            F10";
            this.btnEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnAccounting
            // 
            this.btnAccounting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccounting.Image = global::ima.Properties.Resources.finalize;
            this.btnAccounting.Location = new System.Drawing.Point(834, 5);
            this.btnAccounting.Name = "pButton5";
            this.btnAccounting.Size = new System.Drawing.Size(130, 28);
            this.btnAccounting.TabIndex = 70;
            this.btnAccounting.Text = "Zaúčtování     F11";
            this.btnAccounting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAccounting.UseVisualStyleBackColor = true;
            this.btnAccounting.Click += new System.EventHandler(this.btnAccounting_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("c360d3a167c58647dc64bea2f687944ee.Image")));
            this.btnPreview.Location = new System.Drawing.Point(410, 5);
            this.btnPreview.Name = "pButton6";
            this.btnPreview.Size = new System.Drawing.Size(148, 28);
            this.btnPreview.TabIndex = 71;
            this.btnPreview.Text = "Náhled          F8";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // dlgChargeAsk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1167, 673);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.menuHotkeys);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgChargeAsk";
            this.SaveSettings = true;
            this.Text = "Aktivity";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgChargeAsk_FormClosing);
            this.Load += new System.EventHandler(this.dlgChargeAsk_Load);
            this.Controls.SetChildIndex(this.menuHotkeys, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCharges)).EndInit();
            this.pnlTotals.ResumeLayout(false);
            this.tlpCount.ResumeLayout(false);
            this.tlpCount.PerformLayout();
            this.tlpTotalInCurrency.ResumeLayout(false);
            this.tlpTotalInCurrency.PerformLayout();
            this.tlpTotalIncludingVAT.ResumeLayout(false);
            this.tlpTotalIncludingVAT.PerformLayout();
            this.tlpTotal.ResumeLayout(false);
            this.tlpTotal.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.pnlDates.ResumeLayout(false);
            this.pnlRounding.ResumeLayout(false);
            this.pnlSubject.ResumeLayout(false);
            this.pnlSubject.PerformLayout();
            this.tsAddress.ResumeLayout(false);
            this.tsAddress.PerformLayout();
            this.pnlDocument.ResumeLayout(false);
            this.pnlSteps.ResumeLayout(false);
            this.tlpSteps.ResumeLayout(false);
            this.tlpSteps.PerformLayout();
            this.menuHotkeys.ResumeLayout(false);
            this.menuHotkeys.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
