/*
 * Lays out a child form for browsing bank journal entries: a main toolbar, a filter panel, a
 * left-hand journal list with a collapse splitter, and a detail area holding payment fields, a
 * detail grid, a toolbar and a debit/credit totals panel. InitializeComponent builds every
 * control, suspends layout while it sets properties, nests them, and wires their events to the
 * form's handler methods, then resumes layout.
 */
namespace ima
{
    public partial class frmBankJournalHistory : Repository.frmChildBase
    {
        private pComponents.pToolButton btnDeleteJournal;
        /// <summary>
        /// Both this button and btnRefresh run btnLoad_Click.
        /// </summary>
        private pComponents.pToolButton btnDetail;
        private pComponents.pToolButton btnRefresh;
        private pComponents.pToolButton btnRefreshJournals;
        private pComponents.pToolButton btnRefreshTotals;
        private pComponents.pToolButton btnWeb;
        private pComponents.pCheckBox chkIncludeAbsences;
        private pComponents.pCheckBox chkOriginDocument;
        /// <summary>
        /// Changing the selection runs FilterType_Changed.
        /// </summary>
        private pComponents.pComboBox cmbBankAccount;
        private pComponents.pMultiColumnCombo cmbBankAccountFilter;
        private pComponents.pMultiColumnCombo cmbCurrency;
        private pComponents.pMultiColumnCombo cmbJournal;
        /// <summary>
        /// Holds two fixed items, "Dare" then "Avere", so index 0 is Dare.
        /// </summary>
        private pComponents.pMultiColumnCombo cmbMovementSign;
        private pComponents.pMultiColumnCombo cmbPaymentMethod;
        /// <summary>
        /// Starts collapsed and hidden and is docked right, so it shows only as a 22-pixel strip;
        /// its full width is 500.
        /// </summary>
        private pComponents.pCollapsePanel cpAttachments;
        private pComponents.pCollapsePanel cpFilters;
        private pComponents.pCollapsePanel cpPaymentData;
        /// <summary>
        /// Both date pickers start with Value -1.
        /// </summary>
        private pComponents.pSpecialDateTimePicker dtpFrom;
        private pComponents.pSpecialDateTimePicker dtpTo;
        /// <summary>
        /// Read-only with full-row selection; double-clicking a cell runs Grid_CellDoubleClick.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grdDetail;
        /// <summary>
        /// Allows a single selected row; moving to a row raises both RowEnter and SelectionChanged,
        /// so both handlers run.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grdJournals;
        private pComponents.pLabel lblBankAccount;
        private pComponents.pLabel lblBankAccountFilter;
        private pComponents.pLabel lblCaptionBalance;
        private pComponents.pLabel lblCaptionEuro;
        private pComponents.pLabel lblCaptionLire;
        private pComponents.pLabel lblCaptionValues;
        private pComponents.pLabel lblCreditBalance;
        private pComponents.pLabel lblCreditEuro;
        private pComponents.pLabel lblCreditHeader;
        private pComponents.pLabel lblCreditLire;
        private pComponents.pLabel lblCreditValues;
        private pComponents.pLabel lblCurrency;
        private pComponents.pLabel lblDebitBalance;
        private pComponents.pLabel lblDebitEuro;
        private pComponents.pLabel lblDebitHeader;
        private pComponents.pLabel lblDebitLire;
        private pComponents.pLabel lblDebitValues;
        private pComponents.pLabel lblExternal;
        private pComponents.pLabel lblHolder;
        private pComponents.pLabel lblJournal;
        private pComponents.pLabel lblMovementSign;
        private pComponents.pLabel lblPaymentMethod;
        private pComponents.pLabel lblPeriod;
        private pComponents.pLabel lblProvisional;
        private pComponents.pLabel lblProvisionalLegend;
        private pComponents.pLabel lblSumBalance;
        private pComponents.pLabel lblSumEuro;
        private pComponents.pLabel lblSumHeader;
        private pComponents.pLabel lblSumLire;
        private pComponents.pLabel lblSumValues;
        /// <summary>
        /// F2 runs RefreshAll_Click, the same handler as tsbRefreshAll; its menu strip is set
        /// invisible.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private pComponents.pMenuStrip msShortcuts;
        private pComponents.pPanel pnlBody;
        private pComponents.pPanel pnlContent;
        private pComponents.pPanel pnlDetail;
        private pComponents.pPanel pnlExternal;
        private pComponents.pPanel pnlJournalButtons;
        private pComponents.pPanel pnlJournalGrid;
        private pComponents.pPanel pnlJournals;
        private pComponents.pPanel pnlLine1;
        private pComponents.pPanel pnlLine2;
        private pComponents.pPanel pnlLine3;
        private pComponents.pPanel pnlLine4;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlProvisionalLegend;
        private pComponents.pPanel pnlSpacer;
        /// <summary>
        /// Totals form a grid: caption, debit, credit and sum columns at x 6, 140, 274 and 408,
        /// with rows at y 46, 69, 92 and 117 divided by 1-pixel lines at y 40, 64, 87 and 110.
        /// </summary>
        private pComponents.pPanel pnlTotals;
        /// <summary>
        /// Collapsing the splitter hides pnlJournals, so the detail area widens to the left.
        /// </summary>
        private pComponents.pCollapseSplitter splitterJournals;
        /// <summary>
        /// Only the Tick handler is set here; no interval or start is given.
        /// </summary>
        private pComponents.pTimer tmrRefresh;
        private pComponents.pToolStrip tsDetail;
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private System.Windows.Forms.ToolStripSeparator tsSeparator2;
        private System.Windows.Forms.ToolStripButton tsbBackToAccounting;
        private System.Windows.Forms.ToolStripButton tsbDeleteAll;
        private System.Windows.Forms.ToolStripButton tsbDeleteSingle;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbNewDocument;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbPdfPreview;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbPublish;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbRefreshAll;
        /// <summary>
        /// Starts disabled.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbSendToAccounting;
        private pComponents.pTextBox txtExtra;
        private pComponents.pTextBox txtHolder;
        private ucUploadedFiles ucAttachments;
        private System.ComponentModel.IContainer components;
        private System.Collections.Generic.Dictionary<string, string> c22f0f3139930126fe66bc3dc8b88fde1 = new System.Collections.Generic.Dictionary<string, string>();
        private bool reloadLinesOnJournalChange;
        private bool cccd66f41f34ed34688b4fa77bde65d24;
        /// <summary>
        /// WinForms docks a parent's children in reverse order of addition. The form's tsMain
        /// therefore takes the top and pnlMain fills the rest. Inside pnlMain, cpFilters docks
        /// first, then pnlSpacer, and pnlBody fills the remainder. pnlExternal is added last, so it
        /// sits behind both and is covered unless they are hidden. Each grid's BeginInit/EndInit
        /// must bracket its property setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankJournalHistory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            tsDetail = new pComponents.pToolStrip();
            tsbOpen = new System.Windows.Forms.ToolStripButton();
            tsbNewDocument = new System.Windows.Forms.ToolStripButton();
            tsbEdit = new System.Windows.Forms.ToolStripButton();
            tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tsbDeleteAll = new System.Windows.Forms.ToolStripButton();
            tsbDeleteSingle = new System.Windows.Forms.ToolStripButton();
            tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            tsbRefresh = new System.Windows.Forms.ToolStripButton();
            tsbPublish = new System.Windows.Forms.ToolStripButton();
            tsbPdfPreview = new System.Windows.Forms.ToolStripButton();
            tsbBackToAccounting = new System.Windows.Forms.ToolStripButton();
            pnlMain = new pComponents.pPanel();
            pnlBody = new pComponents.pPanel();
            pnlContent = new pComponents.pPanel();
            pnlDetail = new pComponents.pPanel();
            grdDetail = new pComponents.pDBGridViewSpecial_Ima2();
            cpPaymentData = new pComponents.pCollapsePanel();
            txtExtra = new pComponents.pTextBox();
            cmbPaymentMethod = new pComponents.pMultiColumnCombo();
            lblPaymentMethod = new pComponents.pLabel();
            txtHolder = new pComponents.pTextBox();
            lblHolder = new pComponents.pLabel();
            cmbMovementSign = new pComponents.pMultiColumnCombo();
            lblMovementSign = new pComponents.pLabel();
            cmbJournal = new pComponents.pMultiColumnCombo();
            lblJournal = new pComponents.pLabel();
            cmbBankAccount = new pComponents.pComboBox();
            lblBankAccount = new pComponents.pLabel();
            pnlTotals = new pComponents.pPanel();
            msShortcuts = new pComponents.pMenuStrip();
            mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            chkIncludeAbsences = new pComponents.pCheckBox();
            btnRefreshTotals = new pComponents.pToolButton();
            lblProvisional = new pComponents.pLabel();
            pnlProvisionalLegend = new pComponents.pPanel();
            lblProvisionalLegend = new pComponents.pLabel();
            pnlLine4 = new pComponents.pPanel();
            pnlLine3 = new pComponents.pPanel();
            pnlLine2 = new pComponents.pPanel();
            pnlLine1 = new pComponents.pPanel();
            lblSumValues = new pComponents.pLabel();
            lblSumBalance = new pComponents.pLabel();
            lblSumLire = new pComponents.pLabel();
            lblSumEuro = new pComponents.pLabel();
            lblCreditValues = new pComponents.pLabel();
            lblCreditBalance = new pComponents.pLabel();
            lblCreditLire = new pComponents.pLabel();
            lblCreditEuro = new pComponents.pLabel();
            lblDebitValues = new pComponents.pLabel();
            lblDebitBalance = new pComponents.pLabel();
            lblDebitLire = new pComponents.pLabel();
            lblDebitEuro = new pComponents.pLabel();
            lblCaptionValues = new pComponents.pLabel();
            lblCaptionBalance = new pComponents.pLabel();
            lblCaptionLire = new pComponents.pLabel();
            lblCaptionEuro = new pComponents.pLabel();
            lblSumHeader = new pComponents.pLabel();
            lblCreditHeader = new pComponents.pLabel();
            lblDebitHeader = new pComponents.pLabel();
            splitterJournals = new pComponents.pCollapseSplitter();
            pnlJournals = new pComponents.pPanel();
            pnlJournalGrid = new pComponents.pPanel();
            grdJournals = new pComponents.pDBGridViewSpecial_Ima2();
            pnlJournalButtons = new pComponents.pPanel();
            btnWeb = new pComponents.pToolButton();
            btnRefreshJournals = new pComponents.pToolButton();
            btnDeleteJournal = new pComponents.pToolButton();
            btnDetail = new pComponents.pToolButton();
            btnRefresh = new pComponents.pToolButton();
            cpAttachments = new pComponents.pCollapsePanel();
            ucAttachments = new ucUploadedFiles();
            pnlSpacer = new pComponents.pPanel();
            cpFilters = new pComponents.pCollapsePanel();
            chkOriginDocument = new pComponents.pCheckBox();
            dtpTo = new pComponents.pSpecialDateTimePicker();
            dtpFrom = new pComponents.pSpecialDateTimePicker();
            lblPeriod = new pComponents.pLabel();
            lblCurrency = new pComponents.pLabel();
            lblBankAccountFilter = new pComponents.pLabel();
            cmbCurrency = new pComponents.pMultiColumnCombo();
            cmbBankAccountFilter = new pComponents.pMultiColumnCombo();
            tmrRefresh = new pComponents.pTimer(components);
            tsMain = new pComponents.pToolStrip();
            tsbRefreshAll = new System.Windows.Forms.ToolStripButton();
            tsbSendToAccounting = new System.Windows.Forms.ToolStripButton();
            tsbPrint = new System.Windows.Forms.ToolStripButton();
            pnlExternal = new pComponents.pPanel();
            lblExternal = new pComponents.pLabel();
            tsDetail.SuspendLayout();
            pnlMain.SuspendLayout();
            pnlBody.SuspendLayout();
            pnlContent.SuspendLayout();
            pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdDetail).BeginInit();
            cpPaymentData.SuspendLayout();
            pnlTotals.SuspendLayout();
            msShortcuts.SuspendLayout();
            pnlJournals.SuspendLayout();
            pnlJournalGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdJournals).BeginInit();
            pnlJournalButtons.SuspendLayout();
            cpAttachments.SuspendLayout();
            cpFilters.SuspendLayout();
            tsMain.SuspendLayout();
            pnlExternal.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "clipboard_sign.png");
            this.imlGridMenu.Images.SetKeyName(1, "Programas\\Bandeja_de_Entrada\\excel.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Programas\\Bandeja_de_Entrada\\full_screen.png");
            this.imlGridMenu.Images.SetKeyName(3, "Documentos\\Indexadores\\importacion.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Programas\\Bandeja_de_Entrada\\ver_email.gif");
            // 
            // tsDetail
            // 
            this.tsDetail.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsDetail.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsDetail.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsDetail.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpen,
            this.tsbNewDocument,
            this.tsbEdit,
            this.tsSeparator1,
            this.tsbDeleteAll,
            this.tsbDeleteSingle,
            this.tsSeparator2,
            this.tsbRefresh,
            this.tsbPublish,
            this.tsbPdfPreview,
            this.tsbBackToAccounting});
            this.tsDetail.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsDetail.Location = new System.Drawing.Point(0, 173);
            this.tsDetail.Name = "cc592bae452ce3c94245b79e29b871f64";
            this.tsDetail.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsDetail.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsDetail.Size = new System.Drawing.Size(725, 54);
            this.tsDetail.TabIndex = 15;
            this.tsDetail.Text = "pToolStrip1";
            // 
            // tsbOpen
            // 
            this.tsbOpen.Image = global::ima.Circuitos.document_add;
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "c8be03f687a0513b7addded4f605c3d66";
            this.tsbOpen.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbOpen.Size = new System.Drawing.Size(84, 20);
            this.tsbOpen.Text = "Apri&re";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbNewDocument
            // 
            this.tsbNewDocument.Image = global::ima.Circuitos.document_add;
            this.tsbNewDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewDocument.Name = "cbbd99512215102eaa4b262839900fec5";
            this.tsbNewDocument.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbNewDocument.Size = new System.Drawing.Size(147, 20);
            this.tsbNewDocument.Text = "Nuovo documento";
            this.tsbNewDocument.Visible = false;
            this.tsbNewDocument.Click += new System.EventHandler(this.tsbNewDocument_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::ima.Circuitos.Edit_new;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "c02762bc347c943986fd973c4092036c0";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(80, 20);
            this.tsbEdit.Text = "Modifica";
            this.tsbEdit.Click += new System.EventHandler(this.EditLine_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "c5031571d29ff9adf0e93fb80060ac33f";
            this.tsSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbDeleteAll
            // 
            this.tsbDeleteAll.Image = global::ima.Circuitos.document_delete;
            this.tsbDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteAll.Name = "cdf90553e299887d2845c3c5f20b2ce0f";
            this.tsbDeleteAll.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbDeleteAll.Size = new System.Drawing.Size(106, 20);
            this.tsbDeleteAll.Text = "Elimina Quadro";
            this.tsbDeleteAll.Click += new System.EventHandler(this.tsbDeleteAll_Click);
            // 
            // tsbDeleteSingle
            // 
            this.tsbDeleteSingle.Image = global::ima.Circuitos.document_delete;
            this.tsbDeleteSingle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteSingle.Name = "cc91c151eca7a44782e6830cbdccb1e2c";
            this.tsbDeleteSingle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbDeleteSingle.Size = new System.Drawing.Size(93, 20);
            this.tsbDeleteSingle.Text = "Elimina Solo";
            this.tsbDeleteSingle.Click += new System.EventHandler(this.tsbDeleteSingle_Click);
            // 
            // tsSeparator2
            // 
            this.tsSeparator2.Name = "cb48f783ac599882e0711dd2c49acd82e";
            this.tsSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Circuitos.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "cb0047c9ebc268bd64806b24eceda40c5";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(76, 20);
            this.tsbRefresh.Text = "Aggiorna";
            this.tsbRefresh.Visible = false;
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbPublish
            // 
            this.tsbPublish.Image = global::ima.Circuitos.finalize;
            this.tsbPublish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPublish.Name = "c9ef1e67b36384e370d36191d41c7047c";
            this.tsbPublish.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbPublish.Size = new System.Drawing.Size(112, 20);
            this.tsbPublish.Text = "Pubblica Quadro";
            this.tsbPublish.Click += new System.EventHandler(this.tsbPublish_Click);
            // 
            // tsbPdfPreview
            // 
            this.tsbPdfPreview.Image = global::ima.Circuitos.Document_Folder1;
            this.tsbPdfPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPdfPreview.Name = "c75f0f69fd62d84dcd4d8130a637171b1";
            this.tsbPdfPreview.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPdfPreview.Size = new System.Drawing.Size(215, 20);
            this.tsbPdfPreview.Text = "Anteprima PDF del documento";
            this.tsbPdfPreview.Click += new System.EventHandler(this.btnMultipleEqualizations_Click);
            // 
            // tsbBackToAccounting
            // 
            this.tsbBackToAccounting.Image = global::ima.Circuitos.Arrow_Left;
            this.tsbBackToAccounting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBackToAccounting.Name = "c9ab205d98c3a78d403dd39d51688c23e";
            this.tsbBackToAccounting.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbBackToAccounting.Size = new System.Drawing.Size(145, 20);
            this.tsbBackToAccounting.Text = "Torna a Contabilità";
            this.tsbBackToAccounting.Visible = false;
            this.tsbBackToAccounting.Click += new System.EventHandler(this.tsbBackToAccounting_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlBody);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilters);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "cb3a707bf3825b89c33340a68a62a0416";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1123, 594);
            this.pnlMain.TabIndex = 16;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.pnlContent);
            this.pnlBody.Controls.Add(this.cpAttachments);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlBody.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlBody.Location = new System.Drawing.Point(5, 138);
            this.pnlBody.Name = "c39a39231f7db7f035acca356a59d6d7b";
            this.pnlBody.Size = new System.Drawing.Size(1113, 451);
            this.pnlBody.TabIndex = 9;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlDetail);
            this.pnlContent.Controls.Add(this.pnlTotals);
            this.pnlContent.Controls.Add(this.splitterJournals);
            this.pnlContent.Controls.Add(this.pnlJournals);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlContent.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "ce3fd3dc4cc721a4712c9d7f820c1d438";
            this.pnlContent.Size = new System.Drawing.Size(1091, 451);
            this.pnlContent.TabIndex = 3;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.grdDetail);
            this.pnlDetail.Controls.Add(this.tsDetail);
            this.pnlDetail.Controls.Add(this.cpPaymentData);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDetail.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDetail.Location = new System.Drawing.Point(366, 0);
            this.pnlDetail.Name = "c511e09afee7c190afbcdff11c0508f2a";
            this.pnlDetail.Size = new System.Drawing.Size(725, 306);
            this.pnlDetail.TabIndex = 21;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微軟正黒体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetail.DisplayBlobRectangle = true;
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.GridSettings = grs;
            this.grdDetail.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c10477cdb3a5534b376dd469833a22afb.HiddenFields")));
            this.grdDetail.HideFieldsSetAsHidden = true;
            this.grdDetail.Language = null;
            this.grdDetail.Location = new System.Drawing.Point(0, 227);
            this.grdDetail.MenuImageList = null;
            this.grdDetail.Name = "c10477cdb3a5534b376dd469833a22afb";
            this.grdDetail.NoOrderFields = null;
            this.grdDetail.OrderingColumnDiffColor = true;
            this.grdDetail.ReadOnly = true;
            this.grdDetail.RowTemplate.Height = 17;
            this.grdDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetail.ShowChecks = false;
            this.grdDetail.ShowColProp = false;
            this.grdDetail.ShowExport = true;
            this.grdDetail.ShowZeros = false;
            this.grdDetail.Size = new System.Drawing.Size(725, 79);
            this.grdDetail.StandardTab = true;
            this.grdDetail.TabIndex = 6;
            this.grdDetail.WrapTitle = false;
            this.grdDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.grdDetail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridLeftD_RowPaintingHandler);
            // 
            // cpPaymentData
            // 
            this.cpPaymentData.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpPaymentData.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpPaymentData.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpPaymentData.Controls.Add(this.txtExtra);
            this.cpPaymentData.Controls.Add(this.cmbPaymentMethod);
            this.cpPaymentData.Controls.Add(this.lblPaymentMethod);
            this.cpPaymentData.Controls.Add(this.txtHolder);
            this.cpPaymentData.Controls.Add(this.lblHolder);
            this.cpPaymentData.Controls.Add(this.cmbMovementSign);
            this.cpPaymentData.Controls.Add(this.lblMovementSign);
            this.cpPaymentData.Controls.Add(this.cmbJournal);
            this.cpPaymentData.Controls.Add(this.lblJournal);
            this.cpPaymentData.Controls.Add(this.cmbBankAccount);
            this.cpPaymentData.Controls.Add(this.lblBankAccount);
            this.cpPaymentData.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpPaymentData.FullHeight = 173;
            this.cpPaymentData.FullWidth = 200;
            this.cpPaymentData.Int1 = 0;
            this.cpPaymentData.Int2 = 0;
            this.cpPaymentData.Int3 = 0;
            this.cpPaymentData.Int4 = 0;
            this.cpPaymentData.Location = new System.Drawing.Point(0, 0);
            this.cpPaymentData.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpPaymentData.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpPaymentData.Name = "c0ea17ca68283bc7e19407aa166d16da6";
            this.cpPaymentData.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpPaymentData.Size = new System.Drawing.Size(725, 173);
            this.cpPaymentData.Str1 = null;
            this.cpPaymentData.Str2 = null;
            this.cpPaymentData.Str3 = null;
            this.cpPaymentData.Str4 = null;
            this.cpPaymentData.TabIndex = 16;
            this.cpPaymentData.Title = "Dati pagamento";
            this.cpPaymentData.TitleAntiAlias = false;
            this.cpPaymentData.TitleFont = new System.Drawing.Font("微軟正黒体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpPaymentData.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpPaymentData.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpPaymentData.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // txtExtra
            // 
            this.txtExtra.BackColor = System.Drawing.Color.White;
            this.txtExtra.DefaultValue = System.Double.NaN;
            this.txtExtra.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtExtra.Location = new System.Drawing.Point(326, 99);
            this.txtExtra.Name = "ca23b03d21bfb84ae29d716d410abb320";
            this.txtExtra.pColor = System.Drawing.Color.White;
            this.txtExtra.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtExtra.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtExtra.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtExtra.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtExtra.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtExtra.pText1 = "";
            this.txtExtra.pText2 = "";
            this.txtExtra.pText3 = "";
            this.txtExtra.pType = TEditType.etText;
            this.txtExtra.Size = new System.Drawing.Size(275, 22);
            this.txtExtra.TabIndex = 80;
            this.txtExtra.Value = "";
            // 
            // cmbPaymentMethod
            // 
            this.cmbPaymentMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPaymentMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPaymentMethod.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbcd8201878120dc8049c3150c2f9e429.columnNames")));
            this.cmbPaymentMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentMethod.FormattingEnabled = true;
            this.cmbPaymentMethod.Location = new System.Drawing.Point(7, 146);
            this.cmbPaymentMethod.Name = "cbcd8201878120dc8049c3150c2f9e429";
            this.cmbPaymentMethod.Size = new System.Drawing.Size(307, 22);
            this.cmbPaymentMethod.TabIndex = 78;
            // 
            // lblPaymentMethod
            // 
            this.lblPaymentMethod.Int1 = 0;
            this.lblPaymentMethod.Location = new System.Drawing.Point(7, 126);
            this.lblPaymentMethod.Name = "c0b0ebfab2d4dcca384ab1e7da6a8fb83";
            this.lblPaymentMethod.pText1 = "";
            this.lblPaymentMethod.pText2 = "";
            this.lblPaymentMethod.pText3 = "";
            this.lblPaymentMethod.Size = new System.Drawing.Size(181, 17);
            this.lblPaymentMethod.TabIndex = 79;
            this.lblPaymentMethod.Text = "Metodo di pagamento";
            this.lblPaymentMethod.UseCompatibleTextRendering = true;
            // 
            // txtHolder
            // 
            this.txtHolder.BackColor = System.Drawing.Color.White;
            this.txtHolder.DefaultValue = System.Double.NaN;
            this.txtHolder.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHolder.Location = new System.Drawing.Point(228, 51);
            this.txtHolder.Name = "ca1159e9c430a72d7dfbd6a1557ab942a";
            this.txtHolder.pColor = System.Drawing.Color.White;
            this.txtHolder.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtHolder.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtHolder.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtHolder.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtHolder.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtHolder.pText1 = "";
            this.txtHolder.pText2 = "";
            this.txtHolder.pText3 = "";
            this.txtHolder.pType = TEditType.etText;
            this.txtHolder.Size = new System.Drawing.Size(373, 22);
            this.txtHolder.TabIndex = 77;
            this.txtHolder.Value = "";
            // 
            // lblHolder
            // 
            this.lblHolder.Int1 = 0;
            this.lblHolder.Location = new System.Drawing.Point(228, 32);
            this.lblHolder.Name = "c1ab5690cde6582d6480590fc685f3846";
            this.lblHolder.pText1 = "";
            this.lblHolder.pText2 = "";
            this.lblHolder.pText3 = "";
            this.lblHolder.Size = new System.Drawing.Size(286, 17);
            this.lblHolder.TabIndex = 76;
            this.lblHolder.Text = "Intestatario sul giustificativo";
            this.lblHolder.UseCompatibleTextRendering = true;
            // 
            // cmbMovementSign
            // 
            this.cmbMovementSign.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbMovementSign.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMovementSign.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cc816fbda9b4448bc4120b1d95ad47115.columnNames")));
            this.cmbMovementSign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbMovementSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMovementSign.FormattingEnabled = true;
            this.cmbMovementSign.Items.AddRange(new object[] {
            "Dare",
            "Avere"});
            this.cmbMovementSign.Location = new System.Drawing.Point(326, 99);
            this.cmbMovementSign.Name = "cc816fbda9b4448bc4120b1d95ad47115";
            this.cmbMovementSign.Size = new System.Drawing.Size(275, 22);
            this.cmbMovementSign.TabIndex = 74;
            // 
            // lblMovementSign
            // 
            this.lblMovementSign.Int1 = 0;
            this.lblMovementSign.Location = new System.Drawing.Point(326, 79);
            this.lblMovementSign.Name = "c74ceb560a7e2446afd2c99bed3e960cd";
            this.lblMovementSign.pText1 = "";
            this.lblMovementSign.pText2 = "";
            this.lblMovementSign.pText3 = "";
            this.lblMovementSign.Size = new System.Drawing.Size(235, 17);
            this.lblMovementSign.TabIndex = 75;
            this.lblMovementSign.Text = "Segno movimento";
            this.lblMovementSign.UseCompatibleTextRendering = true;
            // 
            // cmbJournal
            // 
            this.cmbJournal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbJournal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbJournal.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c6f55b6e1bc0835649da318cda6610fa6.columnNames")));
            this.cmbJournal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbJournal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJournal.FormattingEnabled = true;
            this.cmbJournal.Location = new System.Drawing.Point(7, 99);
            this.cmbJournal.Name = "c6f55b6e1bc0835649da318cda6610fa6";
            this.cmbJournal.Size = new System.Drawing.Size(307, 22);
            this.cmbJournal.TabIndex = 30;
            // 
            // lblJournal
            // 
            this.lblJournal.Int1 = 0;
            this.lblJournal.Location = new System.Drawing.Point(7, 79);
            this.lblJournal.Name = "ca426d688058599a806813c2adf01d89b";
            this.lblJournal.pText1 = "";
            this.lblJournal.pText2 = "";
            this.lblJournal.pText3 = "";
            this.lblJournal.Size = new System.Drawing.Size(181, 17);
            this.lblJournal.TabIndex = 31;
            this.lblJournal.Text = "Prima Nota";
            this.lblJournal.UseCompatibleTextRendering = true;
            // 
            // cmbBankAccount
            // 
            this.cmbBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBankAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankAccount.FormattingEnabled = true;
            this.cmbBankAccount.Location = new System.Drawing.Point(7, 51);
            this.cmbBankAccount.Name = "cd98d311b6940b7cb3b30775a4ff71440";
            this.cmbBankAccount.SearchValueResetInterval = 2000D;
            this.cmbBankAccount.Size = new System.Drawing.Size(198, 22);
            this.cmbBankAccount.TabIndex = 29;
            this.cmbBankAccount.TranslateIt = false;
            this.cmbBankAccount.SelectedValueChanged += new System.EventHandler(this.FilterType_Changed);
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.Int1 = 0;
            this.lblBankAccount.Location = new System.Drawing.Point(7, 33);
            this.lblBankAccount.Name = "c6daf707808ee1e6eebe359daa95468fa";
            this.lblBankAccount.pText1 = "";
            this.lblBankAccount.pText2 = "";
            this.lblBankAccount.pText3 = "";
            this.lblBankAccount.Size = new System.Drawing.Size(394, 16);
            this.lblBankAccount.TabIndex = 2;
            this.lblBankAccount.Text = "Selezionare un conto banca presente nel piano dei conti";
            this.lblBankAccount.UseCompatibleTextRendering = true;
            // 
            // pnlTotals
            // 
            this.pnlTotals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pnlTotals.Controls.Add(this.msShortcuts);
            this.pnlTotals.Controls.Add(this.chkIncludeAbsences);
            this.pnlTotals.Controls.Add(this.btnRefreshTotals);
            this.pnlTotals.Controls.Add(this.lblProvisional);
            this.pnlTotals.Controls.Add(this.pnlProvisionalLegend);
            this.pnlTotals.Controls.Add(this.lblProvisionalLegend);
            this.pnlTotals.Controls.Add(this.pnlLine4);
            this.pnlTotals.Controls.Add(this.pnlLine3);
            this.pnlTotals.Controls.Add(this.pnlLine2);
            this.pnlTotals.Controls.Add(this.pnlLine1);
            this.pnlTotals.Controls.Add(this.lblSumValues);
            this.pnlTotals.Controls.Add(this.lblSumBalance);
            this.pnlTotals.Controls.Add(this.lblSumLire);
            this.pnlTotals.Controls.Add(this.lblSumEuro);
            this.pnlTotals.Controls.Add(this.lblCreditValues);
            this.pnlTotals.Controls.Add(this.lblCreditBalance);
            this.pnlTotals.Controls.Add(this.lblCreditLire);
            this.pnlTotals.Controls.Add(this.lblCreditEuro);
            this.pnlTotals.Controls.Add(this.lblDebitValues);
            this.pnlTotals.Controls.Add(this.lblDebitBalance);
            this.pnlTotals.Controls.Add(this.lblDebitLire);
            this.pnlTotals.Controls.Add(this.lblDebitEuro);
            this.pnlTotals.Controls.Add(this.lblCaptionValues);
            this.pnlTotals.Controls.Add(this.lblCaptionBalance);
            this.pnlTotals.Controls.Add(this.lblCaptionLire);
            this.pnlTotals.Controls.Add(this.lblCaptionEuro);
            this.pnlTotals.Controls.Add(this.lblSumHeader);
            this.pnlTotals.Controls.Add(this.lblCreditHeader);
            this.pnlTotals.Controls.Add(this.lblDebitHeader);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotals.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTotals.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTotals.Location = new System.Drawing.Point(366, 306);
            this.pnlTotals.Name = "c72251f04f8dd55453fa4b211a07f55ab";
            this.pnlTotals.Size = new System.Drawing.Size(725, 145);
            this.pnlTotals.TabIndex = 20;
            // 
            // msShortcuts
            // 
            this.msShortcuts.AllowMerge = false;
            this.msShortcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRefresh});
            this.msShortcuts.Location = new System.Drawing.Point(0, 0);
            this.msShortcuts.Name = "pMenuStrip1";
            this.msShortcuts.Size = new System.Drawing.Size(794, 24);
            this.msShortcuts.TabIndex = 33;
            this.msShortcuts.Text = "pMenuStrip1";
            this.msShortcuts.Visible = false;
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Name = "c2a1bf95fb8242d3a264287b21d58226b";
            this.mnuRefresh.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuRefresh.Size = new System.Drawing.Size(58, 20);
            this.mnuRefresh.Text = "Aggiorna";
            this.mnuRefresh.Click += new System.EventHandler(this.RefreshAll_Click);
            // 
            // chkIncludeAbsences
            // 
            this.chkIncludeAbsences.Location = new System.Drawing.Point(9, 3);
            this.chkIncludeAbsences.Name = "cd16c6e53b3add23b16a6efd7e2d9c7e9";
            this.chkIncludeAbsences.Size = new System.Drawing.Size(145, 31);
            this.chkIncludeAbsences.TabIndex = 32;
            this.chkIncludeAbsences.Text = "Includi assenze";
            this.chkIncludeAbsences.UseVisualStyleBackColor = true;
            this.chkIncludeAbsences.CheckedChanged += new System.EventHandler(this.chkIncludeAbsences_CheckedChanged);
            // 
            // btnRefreshTotals
            // 
            this.btnRefreshTotals.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshTotals.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefreshTotals.Checked = false;
            this.btnRefreshTotals.Down = false;
            this.btnRefreshTotals.FlatAppearance.BorderSize = 0;
            this.btnRefreshTotals.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefreshTotals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefreshTotals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshTotals.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefreshTotals.FormNameToStart = "";
            this.btnRefreshTotals.Image = global::ima.Circuitos.Refresh;
            this.btnRefreshTotals.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshTotals.Location = new System.Drawing.Point(9, 40);
            this.btnRefreshTotals.Name = "cc34082a88f078de301ac6203b5494e59";
            this.btnRefreshTotals.RightName = "";
            this.btnRefreshTotals.Size = new System.Drawing.Size(26, 28);
            this.btnRefreshTotals.TabIndex = 31;
            this.btnRefreshTotals.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefreshTotals.UseVisualStyleBackColor = true;
            this.btnRefreshTotals.Visible = false;
            this.btnRefreshTotals.Click += new System.EventHandler(this.btnRefreshTotals_Click);
            // 
            // lblProvisional
            // 
            this.lblProvisional.ForeColor = System.Drawing.Color.DarkRed;
            this.lblProvisional.Int1 = 0;
            this.lblProvisional.Location = new System.Drawing.Point(563, 11);
            this.lblProvisional.Name = "c709d82da6a8fc87e984c22ad07bb0e6b";
            this.lblProvisional.pText1 = "";
            this.lblProvisional.pText2 = "";
            this.lblProvisional.pText3 = "";
            this.lblProvisional.Size = new System.Drawing.Size(128, 30);
            this.lblProvisional.TabIndex = 30;
            this.lblProvisional.Text = "PROVVISORIO";
            this.lblProvisional.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblProvisional.UseCompatibleTextRendering = true;
            this.lblProvisional.Visible = false;
            // 
            // pnlProvisionalLegend
            // 
            this.pnlProvisionalLegend.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlProvisionalLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProvisionalLegend.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlProvisionalLegend.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlProvisionalLegend.Location = new System.Drawing.Point(520, 6);
            this.pnlProvisionalLegend.Name = "c8d8d2e4dcb6b6c4364d982fd6c7d02f3";
            this.pnlProvisionalLegend.Size = new System.Drawing.Size(16, 16);
            this.pnlProvisionalLegend.TabIndex = 10;
            // 
            // lblProvisionalLegend
            // 
            this.lblProvisionalLegend.AutoSize = true;
            this.lblProvisionalLegend.Int1 = 0;
            this.lblProvisionalLegend.Location = new System.Drawing.Point(428, 5);
            this.lblProvisionalLegend.Name = "c0ec90f947f26da7690ec63e5b7ba7694";
            this.lblProvisionalLegend.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblProvisionalLegend.pText1 = "";
            this.lblProvisionalLegend.pText2 = "";
            this.lblProvisionalLegend.pText3 = "";
            this.lblProvisionalLegend.Size = new System.Drawing.Size(86, 18);
            this.lblProvisionalLegend.TabIndex = 11;
            this.lblProvisionalLegend.Text = "Provvisorio";
            this.lblProvisionalLegend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProvisionalLegend.UseCompatibleTextRendering = true;
            // 
            // pnlLine4
            // 
            this.pnlLine4.BackColor = System.Drawing.Color.Silver;
            this.pnlLine4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLine4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLine4.Location = new System.Drawing.Point(45, 110);
            this.pnlLine4.Name = "c231a2441a3954f4b3558326143da77a0";
            this.pnlLine4.Size = new System.Drawing.Size(491, 1);
            this.pnlLine4.TabIndex = 29;
            // 
            // pnlLine3
            // 
            this.pnlLine3.BackColor = System.Drawing.Color.Silver;
            this.pnlLine3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLine3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLine3.Location = new System.Drawing.Point(45, 87);
            this.pnlLine3.Name = "cdd313d43dbb18d1cee07d9905cbf5502";
            this.pnlLine3.Size = new System.Drawing.Size(491, 1);
            this.pnlLine3.TabIndex = 28;
            // 
            // pnlLine2
            // 
            this.pnlLine2.BackColor = System.Drawing.Color.Silver;
            this.pnlLine2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLine2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLine2.Location = new System.Drawing.Point(45, 64);
            this.pnlLine2.Name = "ce5ae8cf1b036d6ee56c8e9954de5ece0";
            this.pnlLine2.Size = new System.Drawing.Size(491, 1);
            this.pnlLine2.TabIndex = 27;
            // 
            // pnlLine1
            // 
            this.pnlLine1.BackColor = System.Drawing.Color.Silver;
            this.pnlLine1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLine1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLine1.Location = new System.Drawing.Point(45, 40);
            this.pnlLine1.Name = "c89c32839b42ec5e5253d96a051a88afc";
            this.pnlLine1.Size = new System.Drawing.Size(491, 1);
            this.pnlLine1.TabIndex = 26;
            // 
            // lblSumValues
            // 
            this.lblSumValues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSumValues.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSumValues.Int1 = 0;
            this.lblSumValues.Location = new System.Drawing.Point(408, 117);
            this.lblSumValues.Name = "cbcc346cc00a15aa0b478c15a387d8fad";
            this.lblSumValues.pText1 = "";
            this.lblSumValues.pText2 = "";
            this.lblSumValues.pText3 = "";
            this.lblSumValues.Size = new System.Drawing.Size(128, 17);
            this.lblSumValues.TabIndex = 25;
            this.lblSumValues.Text = "VALORI IN DARE";
            this.lblSumValues.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSumValues.UseCompatibleTextRendering = true;
            // 
            // lblSumBalance
            // 
            this.lblSumBalance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSumBalance.Int1 = 0;
            this.lblSumBalance.Location = new System.Drawing.Point(408, 92);
            this.lblSumBalance.Name = "c5f62df6906fe63102f1452b184562c98";
            this.lblSumBalance.pText1 = "";
            this.lblSumBalance.pText2 = "";
            this.lblSumBalance.pText3 = "";
            this.lblSumBalance.Size = new System.Drawing.Size(128, 17);
            this.lblSumBalance.TabIndex = 24;
            this.lblSumBalance.Text = "PER BILANCIO";
            this.lblSumBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSumBalance.UseCompatibleTextRendering = true;
            // 
            // lblSumLire
            // 
            this.lblSumLire.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSumLire.Int1 = 0;
            this.lblSumLire.Location = new System.Drawing.Point(408, 69);
            this.lblSumLire.Name = "c26ab219c416de71f9cc2f27cabd6267d";
            this.lblSumLire.pText1 = "";
            this.lblSumLire.pText2 = "";
            this.lblSumLire.pText3 = "";
            this.lblSumLire.Size = new System.Drawing.Size(128, 17);
            this.lblSumLire.TabIndex = 23;
            this.lblSumLire.Text = "IN LIRE";
            this.lblSumLire.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSumLire.UseCompatibleTextRendering = true;
            // 
            // lblSumEuro
            // 
            this.lblSumEuro.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSumEuro.Int1 = 0;
            this.lblSumEuro.Location = new System.Drawing.Point(408, 46);
            this.lblSumEuro.Name = "c9f53aba782f4450c5f66301d5d748313";
            this.lblSumEuro.pText1 = "";
            this.lblSumEuro.pText2 = "";
            this.lblSumEuro.pText3 = "";
            this.lblSumEuro.Size = new System.Drawing.Size(128, 17);
            this.lblSumEuro.TabIndex = 22;
            this.lblSumEuro.Text = "IN EURO";
            this.lblSumEuro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSumEuro.UseCompatibleTextRendering = true;
            // 
            // lblCreditValues
            // 
            this.lblCreditValues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreditValues.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblCreditValues.Int1 = 0;
            this.lblCreditValues.Location = new System.Drawing.Point(274, 117);
            this.lblCreditValues.Name = "cbea7998ecc7553af9bc5b530de2c78f2";
            this.lblCreditValues.pText1 = "";
            this.lblCreditValues.pText2 = "";
            this.lblCreditValues.pText3 = "";
            this.lblCreditValues.Size = new System.Drawing.Size(128, 17);
            this.lblCreditValues.TabIndex = 21;
            this.lblCreditValues.Text = "VALORI IN DARE";
            this.lblCreditValues.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCreditValues.UseCompatibleTextRendering = true;
            // 
            // lblCreditBalance
            // 
            this.lblCreditBalance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblCreditBalance.Int1 = 0;
            this.lblCreditBalance.Location = new System.Drawing.Point(274, 92);
            this.lblCreditBalance.Name = "c7a295122a07e318d55c5d043984a0f33";
            this.lblCreditBalance.pText1 = "";
            this.lblCreditBalance.pText2 = "";
            this.lblCreditBalance.pText3 = "";
            this.lblCreditBalance.Size = new System.Drawing.Size(128, 17);
            this.lblCreditBalance.TabIndex = 20;
            this.lblCreditBalance.Text = "PER BILANCIO";
            this.lblCreditBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCreditBalance.UseCompatibleTextRendering = true;
            // 
            // lblCreditLire
            // 
            this.lblCreditLire.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblCreditLire.Int1 = 0;
            this.lblCreditLire.Location = new System.Drawing.Point(274, 69);
            this.lblCreditLire.Name = "c768bf89d589387f91e158dac0d8f277e";
            this.lblCreditLire.pText1 = "";
            this.lblCreditLire.pText2 = "";
            this.lblCreditLire.pText3 = "";
            this.lblCreditLire.Size = new System.Drawing.Size(128, 17);
            this.lblCreditLire.TabIndex = 19;
            this.lblCreditLire.Text = "IN LIRE";
            this.lblCreditLire.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCreditLire.UseCompatibleTextRendering = true;
            // 
            // lblCreditEuro
            // 
            this.lblCreditEuro.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblCreditEuro.Int1 = 0;
            this.lblCreditEuro.Location = new System.Drawing.Point(274, 46);
            this.lblCreditEuro.Name = "cb1f84514399453d68ac37a8d880ca347";
            this.lblCreditEuro.pText1 = "";
            this.lblCreditEuro.pText2 = "";
            this.lblCreditEuro.pText3 = "";
            this.lblCreditEuro.Size = new System.Drawing.Size(128, 17);
            this.lblCreditEuro.TabIndex = 18;
            this.lblCreditEuro.Text = "IN EURO";
            this.lblCreditEuro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCreditEuro.UseCompatibleTextRendering = true;
            // 
            // lblDebitValues
            // 
            this.lblDebitValues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDebitValues.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDebitValues.Int1 = 0;
            this.lblDebitValues.Location = new System.Drawing.Point(140, 117);
            this.lblDebitValues.Name = "c39787534bf64f980929241a2bbb27631";
            this.lblDebitValues.pText1 = "";
            this.lblDebitValues.pText2 = "";
            this.lblDebitValues.pText3 = "";
            this.lblDebitValues.Size = new System.Drawing.Size(128, 17);
            this.lblDebitValues.TabIndex = 17;
            this.lblDebitValues.Text = "VALORI IN DARE";
            this.lblDebitValues.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDebitValues.UseCompatibleTextRendering = true;
            // 
            // lblDebitBalance
            // 
            this.lblDebitBalance.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDebitBalance.Int1 = 0;
            this.lblDebitBalance.Location = new System.Drawing.Point(140, 92);
            this.lblDebitBalance.Name = "c151be4b5e18251ef384d5b010ce67be0";
            this.lblDebitBalance.pText1 = "";
            this.lblDebitBalance.pText2 = "";
            this.lblDebitBalance.pText3 = "";
            this.lblDebitBalance.Size = new System.Drawing.Size(128, 17);
            this.lblDebitBalance.TabIndex = 16;
            this.lblDebitBalance.Text = "PER BILANCIO";
            this.lblDebitBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDebitBalance.UseCompatibleTextRendering = true;
            // 
            // lblDebitLire
            // 
            this.lblDebitLire.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDebitLire.Int1 = 0;
            this.lblDebitLire.Location = new System.Drawing.Point(140, 69);
            this.lblDebitLire.Name = "ca14733e3acbf33e89c2ce5cb35e7ed10";
            this.lblDebitLire.pText1 = "";
            this.lblDebitLire.pText2 = "";
            this.lblDebitLire.pText3 = "";
            this.lblDebitLire.Size = new System.Drawing.Size(128, 17);
            this.lblDebitLire.TabIndex = 15;
            this.lblDebitLire.Text = "IN LIRE";
            this.lblDebitLire.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDebitLire.UseCompatibleTextRendering = true;
            // 
            // lblDebitEuro
            // 
            this.lblDebitEuro.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDebitEuro.Int1 = 0;
            this.lblDebitEuro.Location = new System.Drawing.Point(140, 46);
            this.lblDebitEuro.Name = "c8387f87492d1ee54b8082e86d1381b28";
            this.lblDebitEuro.pText1 = "";
            this.lblDebitEuro.pText2 = "";
            this.lblDebitEuro.pText3 = "";
            this.lblDebitEuro.Size = new System.Drawing.Size(128, 17);
            this.lblDebitEuro.TabIndex = 14;
            this.lblDebitEuro.Text = "IN EURO";
            this.lblDebitEuro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDebitEuro.UseCompatibleTextRendering = true;
            // 
            // lblCaptionValues
            // 
            this.lblCaptionValues.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaptionValues.Int1 = 0;
            this.lblCaptionValues.Location = new System.Drawing.Point(6, 117);
            this.lblCaptionValues.Name = "c328c733a700ac50fe2556ca581839734";
            this.lblCaptionValues.pText1 = "";
            this.lblCaptionValues.pText2 = "";
            this.lblCaptionValues.pText3 = "";
            this.lblCaptionValues.Size = new System.Drawing.Size(128, 17);
            this.lblCaptionValues.TabIndex = 13;
            this.lblCaptionValues.Text = "VALORI IN DARE";
            this.lblCaptionValues.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCaptionValues.UseCompatibleTextRendering = true;
            // 
            // lblCaptionBalance
            // 
            this.lblCaptionBalance.Int1 = 0;
            this.lblCaptionBalance.Location = new System.Drawing.Point(6, 92);
            this.lblCaptionBalance.Name = "cf54ec2079594a234d46a0dac016a7821";
            this.lblCaptionBalance.pText1 = "";
            this.lblCaptionBalance.pText2 = "";
            this.lblCaptionBalance.pText3 = "";
            this.lblCaptionBalance.Size = new System.Drawing.Size(128, 17);
            this.lblCaptionBalance.TabIndex = 12;
            this.lblCaptionBalance.Text = "PER BILANCIO";
            this.lblCaptionBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCaptionBalance.UseCompatibleTextRendering = true;
            // 
            // lblCaptionLire
            // 
            this.lblCaptionLire.Int1 = 0;
            this.lblCaptionLire.Location = new System.Drawing.Point(6, 69);
            this.lblCaptionLire.Name = "c4f50041e869de1ed3312902d4a77d796";
            this.lblCaptionLire.pText1 = "";
            this.lblCaptionLire.pText2 = "";
            this.lblCaptionLire.pText3 = "";
            this.lblCaptionLire.Size = new System.Drawing.Size(128, 17);
            this.lblCaptionLire.TabIndex = 11;
            this.lblCaptionLire.Text = "IN LIRE";
            this.lblCaptionLire.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCaptionLire.UseCompatibleTextRendering = true;
            // 
            // lblCaptionEuro
            // 
            this.lblCaptionEuro.Int1 = 0;
            this.lblCaptionEuro.Location = new System.Drawing.Point(6, 46);
            this.lblCaptionEuro.Name = "c044f571c978ec4d4a195f9f20f6f60ef";
            this.lblCaptionEuro.pText1 = "";
            this.lblCaptionEuro.pText2 = "";
            this.lblCaptionEuro.pText3 = "";
            this.lblCaptionEuro.Size = new System.Drawing.Size(128, 17);
            this.lblCaptionEuro.TabIndex = 10;
            this.lblCaptionEuro.Text = "IN EURO";
            this.lblCaptionEuro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCaptionEuro.UseCompatibleTextRendering = true;
            // 
            // lblSumHeader
            // 
            this.lblSumHeader.Int1 = 0;
            this.lblSumHeader.Location = new System.Drawing.Point(408, 24);
            this.lblSumHeader.Name = "c8f0f75724e714fe91244a7b5defd671b";
            this.lblSumHeader.pText1 = "";
            this.lblSumHeader.pText2 = "";
            this.lblSumHeader.pText3 = "";
            this.lblSumHeader.Size = new System.Drawing.Size(128, 17);
            this.lblSumHeader.TabIndex = 9;
            this.lblSumHeader.Text = "SOMME";
            this.lblSumHeader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSumHeader.UseCompatibleTextRendering = true;
            // 
            // lblCreditHeader
            // 
            this.lblCreditHeader.Int1 = 0;
            this.lblCreditHeader.Location = new System.Drawing.Point(274, 24);
            this.lblCreditHeader.Name = "cdb3359524086dd50c63bbcc278af640d";
            this.lblCreditHeader.pText1 = "";
            this.lblCreditHeader.pText2 = "";
            this.lblCreditHeader.pText3 = "";
            this.lblCreditHeader.Size = new System.Drawing.Size(128, 17);
            this.lblCreditHeader.TabIndex = 8;
            this.lblCreditHeader.Text = "AVERE";
            this.lblCreditHeader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCreditHeader.UseCompatibleTextRendering = true;
            // 
            // lblDebitHeader
            // 
            this.lblDebitHeader.Int1 = 0;
            this.lblDebitHeader.Location = new System.Drawing.Point(140, 24);
            this.lblDebitHeader.Name = "c3ab24223893ac13ae960d1cd289a17b2";
            this.lblDebitHeader.pText1 = "";
            this.lblDebitHeader.pText2 = "";
            this.lblDebitHeader.pText3 = "";
            this.lblDebitHeader.Size = new System.Drawing.Size(128, 17);
            this.lblDebitHeader.TabIndex = 7;
            this.lblDebitHeader.Text = "DARE";
            this.lblDebitHeader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDebitHeader.UseCompatibleTextRendering = true;
            // 
            // splitterJournals
            // 
            this.splitterJournals.AnimationDelay = 20;
            this.splitterJournals.AnimationStep = 20;
            this.splitterJournals.BackColor = System.Drawing.Color.Gainsboro;
            this.splitterJournals.BorderStyle3D = System.Windows.Forms.Border3DStyle.Bump;
            this.splitterJournals.ControlToHide = this.pnlJournals;
            this.splitterJournals.ExpandParentForm = false;
            this.splitterJournals.Location = new System.Drawing.Point(358, 0);
            this.splitterJournals.Name = "ca8cf7e1a0276ad2d214b5dff85562ebb";
            this.splitterJournals.TabIndex = 8;
            this.splitterJournals.TabStop = false;
            this.splitterJournals.UseAnimations = false;
            this.splitterJournals.VisualStyle = pComponents.VisualStyles.Mozilla;
            // 
            // pnlJournals
            // 
            this.pnlJournals.Controls.Add(this.pnlJournalGrid);
            this.pnlJournals.Controls.Add(this.pnlJournalButtons);
            this.pnlJournals.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlJournals.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlJournals.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlJournals.Location = new System.Drawing.Point(0, 0);
            this.pnlJournals.Name = "c44a28116450f77f46927a4964df6710d";
            this.pnlJournals.Size = new System.Drawing.Size(358, 451);
            this.pnlJournals.TabIndex = 7;
            // 
            // pnlJournalGrid
            // 
            this.pnlJournalGrid.Controls.Add(this.grdJournals);
            this.pnlJournalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlJournalGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlJournalGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlJournalGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJournalGrid.Name = "cd1f5f777d01e885433d847fe7c1ecee7";
            this.pnlJournalGrid.Size = new System.Drawing.Size(358, 423);
            this.pnlJournalGrid.TabIndex = 1;
            // 
            // grdJournals
            // 
            this.grdJournals.AllowUserToAddRows = false;
            this.grdJournals.AllowUserToDeleteRows = false;
            this.grdJournals.BackgroundColor = System.Drawing.Color.Silver;
            this.grdJournals.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黒体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdJournals.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdJournals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黒体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdJournals.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdJournals.DisplayBlobRectangle = true;
            this.grdJournals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJournals.GridSettings = grsWhite;
            this.grdJournals.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c0487f626467b443796d5e6316103ff12.HiddenFields")));
            this.grdJournals.HideFieldsSetAsHidden = true;
            this.grdJournals.Language = null;
            this.grdJournals.Location = new System.Drawing.Point(0, 0);
            this.grdJournals.MenuImageList = null;
            this.grdJournals.MultiSelect = false;
            this.grdJournals.Name = "c0487f626467b443796d5e6316103ff12";
            this.grdJournals.NoOrderFields = "";
            this.grdJournals.OrderingColumnDiffColor = true;
            this.grdJournals.ReadOnly = true;
            this.grdJournals.RowHeadersWidth = 33;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdJournals.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdJournals.RowTemplate.Height = 32;
            this.grdJournals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdJournals.ShowChecks = false;
            this.grdJournals.ShowColProp = false;
            this.grdJournals.ShowExport = true;
            this.grdJournals.ShowZeros = true;
            this.grdJournals.Size = new System.Drawing.Size(358, 423);
            this.grdJournals.StandardTab = true;
            this.grdJournals.TabIndex = 10;
            this.grdJournals.WrapTitle = false;
            this.grdJournals.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridMain_CellPaintingHandler);
            this.grdJournals.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.FormEvent_Base_Grid_CurrentCellChanged);
            this.grdJournals.SelectionChanged += new System.EventHandler(this.JournalSelection_Changed);
            // 
            // pnlJournalButtons
            // 
            this.pnlJournalButtons.Controls.Add(this.btnWeb);
            this.pnlJournalButtons.Controls.Add(this.btnRefreshJournals);
            this.pnlJournalButtons.Controls.Add(this.btnDeleteJournal);
            this.pnlJournalButtons.Controls.Add(this.btnDetail);
            this.pnlJournalButtons.Controls.Add(this.btnRefresh);
            this.pnlJournalButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlJournalButtons.Gradient = true;
            this.pnlJournalButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlJournalButtons.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlJournalButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlJournalButtons.Name = "c669418e9d5566d06a72fdc5086503fe8";
            this.pnlJournalButtons.Size = new System.Drawing.Size(358, 28);
            this.pnlJournalButtons.TabIndex = 10;
            // 
            // btnWeb
            // 
            this.btnWeb.BackColor = System.Drawing.Color.Transparent;
            this.btnWeb.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnWeb.Checked = false;
            this.btnWeb.Down = false;
            this.btnWeb.FlatAppearance.BorderSize = 0;
            this.btnWeb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnWeb.FormNameToStart = "";
            this.btnWeb.Image = global::ima.Circuitos.Document_Web;
            this.btnWeb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWeb.Location = new System.Drawing.Point(195, 0);
            this.btnWeb.Name = "c7d94e9bf22b4f1b1e7c36438c3c15882";
            this.btnWeb.RightName = "";
            this.btnWeb.Size = new System.Drawing.Size(34, 28);
            this.btnWeb.TabIndex = 4;
            this.btnWeb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWeb.UseVisualStyleBackColor = true;
            this.btnWeb.Click += new System.EventHandler(this.btnWeb_Click);
            // 
            // btnRefreshJournals
            // 
            this.btnRefreshJournals.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshJournals.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefreshJournals.Checked = false;
            this.btnRefreshJournals.Down = false;
            this.btnRefreshJournals.FlatAppearance.BorderSize = 0;
            this.btnRefreshJournals.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefreshJournals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefreshJournals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshJournals.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefreshJournals.FormNameToStart = "";
            this.btnRefreshJournals.Image = global::ima.Circuitos.Refresh;
            this.btnRefreshJournals.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshJournals.Location = new System.Drawing.Point(296, 3);
            this.btnRefreshJournals.Name = "cc07c7e637d73a75935ee9643c7833a2b";
            this.btnRefreshJournals.RightName = "";
            this.btnRefreshJournals.Size = new System.Drawing.Size(35, 28);
            this.btnRefreshJournals.TabIndex = 3;
            this.btnRefreshJournals.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefreshJournals.UseVisualStyleBackColor = true;
            this.btnRefreshJournals.Visible = false;
            this.btnRefreshJournals.Click += new System.EventHandler(this.btnRefreshJournals_Click);
            // 
            // btnDeleteJournal
            // 
            this.btnDeleteJournal.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteJournal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDeleteJournal.Checked = false;
            this.btnDeleteJournal.Down = false;
            this.btnDeleteJournal.FlatAppearance.BorderSize = 0;
            this.btnDeleteJournal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDeleteJournal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDeleteJournal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteJournal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDeleteJournal.FormNameToStart = "";
            this.btnDeleteJournal.Image = global::ima.Circuitos.document_delete;
            this.btnDeleteJournal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteJournal.Location = new System.Drawing.Point(131, 0);
            this.btnDeleteJournal.Name = "c84b2f8753be3c3530334fbd03fd2f7b7";
            this.btnDeleteJournal.RightName = "";
            this.btnDeleteJournal.Size = new System.Drawing.Size(58, 28);
            this.btnDeleteJournal.TabIndex = 2;
            this.btnDeleteJournal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteJournal.UseVisualStyleBackColor = true;
            this.btnDeleteJournal.Click += new System.EventHandler(this.btnDeleteMovement_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = System.Drawing.Color.Transparent;
            this.btnDetail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDetail.Checked = false;
            this.btnDetail.Down = false;
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDetail.FormNameToStart = "";
            this.btnDetail.Image = ((System.Drawing.Image)(resources.GetObject("c5d262a54492b76193d888dac46623c34.Image")));
            this.btnDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetail.Location = new System.Drawing.Point(67, 0);
            this.btnDetail.Name = "c5d262a54492b76193d888dac46623c34";
            this.btnDetail.RightName = "";
            this.btnDetail.Size = new System.Drawing.Size(58, 28);
            this.btnDetail.TabIndex = 1;
            this.btnDetail.Text = "Dettaglio";
            this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefresh.Checked = false;
            this.btnRefresh.Down = false;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefresh.FormNameToStart = "";
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("c63bea75c936c1c77aabcd8e9c204ff6f.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(3, 0);
            this.btnRefresh.Name = "c63bea75c936c1c77aabcd8e9c204ff6f";
            this.btnRefresh.RightName = "";
            this.btnRefresh.Size = new System.Drawing.Size(58, 28);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Aggiorna";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // cpAttachments
            // 
            this.cpAttachments.Collapsed = true;
            this.cpAttachments.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpAttachments.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpAttachments.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpAttachments.Controls.Add(this.ucAttachments);
            this.cpAttachments.Dock = System.Windows.Forms.DockStyle.Right;
            this.cpAttachments.FullHeight = 100;
            this.cpAttachments.FullWidth = 500;
            this.cpAttachments.Int1 = 0;
            this.cpAttachments.Int2 = 0;
            this.cpAttachments.Int3 = 0;
            this.cpAttachments.Int4 = 0;
            this.cpAttachments.Location = new System.Drawing.Point(1091, 0);
            this.cpAttachments.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpAttachments.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpAttachments.Name = "c93c8cfd74cd23cc221387cdea6afb6b6";
            this.cpAttachments.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpAttachments.Size = new System.Drawing.Size(22, 451);
            this.cpAttachments.Str1 = null;
            this.cpAttachments.Str2 = null;
            this.cpAttachments.Str3 = null;
            this.cpAttachments.Str4 = null;
            this.cpAttachments.TabIndex = 10;
            this.cpAttachments.Title = "Allegati";
            this.cpAttachments.TitleAlign = pCommon.TTitleAlign.taLeft;
            this.cpAttachments.TitleAntiAlias = false;
            this.cpAttachments.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpAttachments.TitleFontColor = System.Drawing.Color.Gray;
            this.cpAttachments.TitleGradientDirection = pCommon.TGradientDirection.gdHorizontalHalf;
            this.cpAttachments.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpAttachments.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.cpAttachments.Visible = false;
            // 
            // ucAttachments
            // 
            this.ucAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucAttachments.Location = new System.Drawing.Point(28, 6);
            this.ucAttachments.Name = "c8b4344b570e8f52bc4cb6558046481f9";
            this.ucAttachments.Size = new System.Drawing.Size(0, 438);
            this.ucAttachments.TabIndex = 0;
            this.ucAttachments.TabStop = false;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer.Location = new System.Drawing.Point(5, 133);
            this.pnlSpacer.Name = "ca8d5854682bda227dbc44c61c8ff90fe";
            this.pnlSpacer.Size = new System.Drawing.Size(1113, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilters
            // 
            this.cpFilters.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilters.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilters.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilters.Controls.Add(this.chkOriginDocument);
            this.cpFilters.Controls.Add(this.dtpTo);
            this.cpFilters.Controls.Add(this.dtpFrom);
            this.cpFilters.Controls.Add(this.lblPeriod);
            this.cpFilters.Controls.Add(this.lblCurrency);
            this.cpFilters.Controls.Add(this.lblBankAccountFilter);
            this.cpFilters.Controls.Add(this.cmbCurrency);
            this.cpFilters.Controls.Add(this.cmbBankAccountFilter);
            this.cpFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilters.FullHeight = 128;
            this.cpFilters.FullWidth = 200;
            this.cpFilters.Int1 = 0;
            this.cpFilters.Int2 = 0;
            this.cpFilters.Int3 = 0;
            this.cpFilters.Int4 = 0;
            this.cpFilters.Location = new System.Drawing.Point(5, 5);
            this.cpFilters.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpFilters.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpFilters.Name = "caa13422f3aa49ab830882969aaff9c06";
            this.cpFilters.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilters.Size = new System.Drawing.Size(1113, 128);
            this.cpFilters.Str1 = null;
            this.cpFilters.Str2 = null;
            this.cpFilters.Str3 = null;
            this.cpFilters.Str4 = null;
            this.cpFilters.TabIndex = 2;
            this.cpFilters.Title = "Dati pagamento";
            this.cpFilters.TitleAntiAlias = false;
            this.cpFilters.TitleFont = new System.Drawing.Font("微軟正黒体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilters.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilters.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilters.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // chkOriginDocument
            // 
            this.chkOriginDocument.Location = new System.Drawing.Point(324, 97);
            this.chkOriginDocument.Name = "cb7dfa5b6db2ba0a460b5beea8ca3aae7";
            this.chkOriginDocument.Size = new System.Drawing.Size(247, 24);
            this.chkOriginDocument.TabIndex = 4;
            this.chkOriginDocument.Text = "Giustificativo contabile di origine";
            this.chkOriginDocument.UseVisualStyleBackColor = true;
            this.chkOriginDocument.CheckedChanged += new System.EventHandler(this.chkOriginDocument_CheckedChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpTo.Location = new System.Drawing.Point(153, 97);
            this.dtpTo.Name = "c8e23110ad15860902d75196b36132ee1";
            this.dtpTo.Size = new System.Drawing.Size(140, 25);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.UseShortTimeFormat = false;
            this.dtpTo.Value = -1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFrom.Location = new System.Drawing.Point(7, 97);
            this.dtpFrom.Name = "c56da58751d365fa0e8d78963d8ef9933";
            this.dtpFrom.Size = new System.Drawing.Size(140, 25);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.UseShortTimeFormat = false;
            this.dtpFrom.Value = -1;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Int1 = 0;
            this.lblPeriod.Location = new System.Drawing.Point(7, 77);
            this.lblPeriod.Name = "c91725cf34b89d749d1f6cbfde32b97d2";
            this.lblPeriod.pText1 = "";
            this.lblPeriod.pText2 = "";
            this.lblPeriod.pText3 = "";
            this.lblPeriod.Size = new System.Drawing.Size(286, 17);
            this.lblPeriod.TabIndex = 25;
            this.lblPeriod.Text = "Rigel attività che ha generato la banca";
            this.lblPeriod.UseCompatibleTextRendering = true;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(424, 33);
            this.lblCurrency.Name = "c433bb26d14b5e6b46923936c71238dc6";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(394, 16);
            this.lblCurrency.TabIndex = 3;
            this.lblCurrency.Text = "Valuta";
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // lblBankAccountFilter
            // 
            this.lblBankAccountFilter.Int1 = 0;
            this.lblBankAccountFilter.Location = new System.Drawing.Point(7, 33);
            this.lblBankAccountFilter.Name = "c25da695b574783f39a10bdc2b653e5c4";
            this.lblBankAccountFilter.pText1 = "";
            this.lblBankAccountFilter.pText2 = "";
            this.lblBankAccountFilter.pText3 = "";
            this.lblBankAccountFilter.Size = new System.Drawing.Size(394, 16);
            this.lblBankAccountFilter.TabIndex = 2;
            this.lblBankAccountFilter.Text = "Conto banca";
            this.lblBankAccountFilter.UseCompatibleTextRendering = true;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrency.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c1eec52df3c699eb4d2c7723eff3d0697.columnNames")));
            this.cmbCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.FormattingEnabled = true;
            this.cmbCurrency.Location = new System.Drawing.Point(424, 52);
            this.cmbCurrency.Name = "c1eec52df3c699eb4d2c7723eff3d0697";
            this.cmbCurrency.Size = new System.Drawing.Size(411, 22);
            this.cmbCurrency.TabIndex = 1;
            this.cmbCurrency.SelectedValueChanged += new System.EventHandler(this.cmbCurrency_SelectedValueChanged);
            // 
            // cmbBankAccountFilter
            // 
            this.cmbBankAccountFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbBankAccountFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBankAccountFilter.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c35cf5490bd50bf3b402fc2461fad383f.columnNames")));
            this.cmbBankAccountFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbBankAccountFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankAccountFilter.FormattingEnabled = true;
            this.cmbBankAccountFilter.Location = new System.Drawing.Point(7, 52);
            this.cmbBankAccountFilter.Name = "c35cf5490bd50bf3b402fc2461fad383f";
            this.cmbBankAccountFilter.Size = new System.Drawing.Size(411, 22);
            this.cmbBankAccountFilter.TabIndex = 0;
            this.cmbBankAccountFilter.SelectedValueChanged += new System.EventHandler(this.cmbBankAccountFilter_SelectedValueChanged);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefreshAll,
            this.tsbSendToAccounting,
            this.tsbPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "c479a7efccc90e48ee1bca96be568f138";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(1123, 31);
            this.tsMain.TabIndex = 17;
            this.tsMain.Text = "pToolStrip1";
            // 
            // tsbRefreshAll
            // 
            this.tsbRefreshAll.Image = global::ima.Circuitos.Refresh;
            this.tsbRefreshAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefreshAll.Name = "c6ee4935a38e9e00cf3561cdbacaac9cc";
            this.tsbRefreshAll.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefreshAll.Size = new System.Drawing.Size(109, 20);
            this.tsbRefreshAll.Text = "AGGIORNA";
            this.tsbRefreshAll.Click += new System.EventHandler(this.RefreshAll_Click);
            // 
            // tsbSendToAccounting
            // 
            this.tsbSendToAccounting.Enabled = false;
            this.tsbSendToAccounting.Image = global::ima.Circuitos.document_add_euro;
            this.tsbSendToAccounting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSendToAccounting.Name = "c11d57241ea205556141cf301843dd0c9";
            this.tsbSendToAccounting.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbSendToAccounting.Size = new System.Drawing.Size(140, 20);
            this.tsbSendToAccounting.Text = "INVIA A CONTABILITA\'";
            this.tsbSendToAccounting.Click += new System.EventHandler(this.tsbSendToAccounting_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::ima.Circuitos.Printer;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "c9e37a7eedad193ee1d85544c434050c5";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(82, 20);
            this.tsbPrint.Text = "STAMPA";
            this.tsbPrint.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // pnlExternal
            // 
            this.pnlExternal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlExternal.BackColor = System.Drawing.Color.Transparent;
            this.pnlExternal.Controls.Add(this.lblExternal);
            this.pnlExternal.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlExternal.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlExternal.Location = new System.Drawing.Point(0, 0);
            this.pnlExternal.Name = "c8b3c3b41e37163a20f3bb06725e8359a";
            this.pnlExternal.Size = new System.Drawing.Size(1124, 625);
            this.pnlExternal.TabIndex = 18;
            // 
            // lblExternal
            // 
            this.lblExternal.BackColor = System.Drawing.Color.Transparent;
            this.lblExternal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExternal.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExternal.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblExternal.Int1 = 0;
            this.lblExternal.Location = new System.Drawing.Point(0, 0);
            this.lblExternal.Name = "c4b6e2ce0fcb38bfeec85e889933cbfd1";
            this.lblExternal.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblExternal.pText1 = "";
            this.lblExternal.pText2 = "";
            this.lblExternal.pText3 = "";
            this.lblExternal.Size = new System.Drawing.Size(1124, 625);
            this.lblExternal.TabIndex = 1;
            this.lblExternal.Text = "Questa Prima nota proviene da un sistema di integrazione contabile esterno, non l" +
    "\'avete pertanto generata con Ima.\r\nMigliorie grafiche e di riordino campi ad " +
    "esclusiva discrezione di Contoso Srl.";
            this.lblExternal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblExternal.UseCompatibleTextRendering = true;
            // 
            // frmBankJournalHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 625);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.pnlExternal);
            this.Name = "Contabilità";
            this.Text = "Storno";
            this.Activated += new System.EventHandler(this.frmBankJournalHistory_Activated);
            this.Load += new System.EventHandler(this.frmBankJournalHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.tsDetail.ResumeLayout(false);
            this.tsDetail.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.cpPaymentData.ResumeLayout(false);
            this.cpPaymentData.PerformLayout();
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            this.msShortcuts.ResumeLayout(false);
            this.msShortcuts.PerformLayout();
            this.pnlJournals.ResumeLayout(false);
            this.pnlJournalGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdJournals)).EndInit();
            this.pnlJournalButtons.ResumeLayout(false);
            this.cpAttachments.ResumeLayout(false);
            this.cpFilters.ResumeLayout(false);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlExternal.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
