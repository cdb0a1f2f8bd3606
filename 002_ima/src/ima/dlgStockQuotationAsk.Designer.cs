using ima.UserControls;

namespace ima
{
    partial class dlgStockQuotationAsk
    {
        private System.ComponentModel.IContainer components = null;

        private pComponents.pButton btnOpenReport;
        private pComponents.pToolButton btnNewLine;
        private pComponents.pMenuStrip pMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem newLineToolStripMenuItem;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSimple dgv;
        private pComponents.pPanel pnlHeader;
        private pComponents.pPanel pnlPayment;
        private pComponents.pToolButton btnViewFooter;
        private pComponents.pLabel lblPaymentModeAndTerms;
        private pComponents.pMultiColumnCombo cmbxPaymentModeAndTerms;
        private pComponents.pPanel pnlLine1;
        private pComponents.pPanel pnlPartner;
        private pComponents.pTextBox txtYourReference;
        private pComponents.pPanel pnlPartnerFields;
        private pComponents.pLabel lblAddress;
        private pComponents.pMultiColumnCombo lkpAddress;
        private pComponents.pTextBox tbComment;
        private pComponents.pLabel lblComment;
        private pComponents.pToolStrip tsPartner;
        private System.Windows.Forms.ToolStripDropDownButton ddbPartner;
        private System.Windows.Forms.ToolStripMenuItem pMenuItemNewPartner;
        private System.Windows.Forms.ToolStripMenuItem pMenuItemLookupPartner;
        private pComponents.pMultiColumnCombo cmbxPurchaser;
        private pComponents.pLabel lblPurchaser;
        private pComponents.pPanel pnlLine2;
        private pComponents.pTextBox txtRefNumber;
        private pComponents.pPanel pnlDocument;
        private ucBarCode ucBarCode1;
        private pComponents.pToolButton btnInvComment;
        private pComponents.pPanel pnlLine3;
        private pComponents.pSpecialDateTimePicker dtp;
        private pComponents.pPanel pnlTitle;
        private pComponents.pTableLayoutPanel tlpTitle;
        private pComponents.pLabel lblRightToLeftID;
        private pComponents.pLabel lblRightToLeftName;
        private pComponents.pLabel lblExchange2;
        private pComponents.pLabel lblTitle;
        private pComponents.pLabel lblDate;
        private pComponents.pPanel pnlLine4;
        private pComponents.pLabel lblCreditNumber;
        private pComponents.pTextBox txtCreditNumber;
        private pComponents.pLabel lblCreditName;
        private pComponents.pTextBox txtCreditName;
        private pComponents.pComboBox cmbxEmployee;
        private pComponents.pLabel lblEmployee;
        private pComponents.pButton btnMakeOrder;
        private System.Windows.Forms.DataGridViewImageColumn colDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private pComponents.pMultiColumnComboColumn colItem;
        private System.Windows.Forms.DataGridViewImageColumn colNewItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private pComponents.pTextBoxColumn colText;
        private pComponents.pTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmountBase;
        private pComponents.pMultiColumnComboColumn colMeasure;
        private ima.UserControls.ucNoSeries txtNoManual;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgStockQuotationAsk));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOpenReport = new pComponents.pButton();
            this.btnNewLine = new pComponents.pToolButton();
            this.pMenuStrip1 = new pComponents.pMenuStrip();
            this.newLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.dgv = new pComponents.pDBGridViewSimple();
            this.colDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem = new pComponents.pMultiColumnComboColumn();
            this.colNewItem = new System.Windows.Forms.DataGridViewImageColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colText = new pComponents.pTextBoxColumn();
            this.colAmount = new pComponents.pTextBoxColumn();
            this.colAmountBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasure = new pComponents.pMultiColumnComboColumn();
            this.pnlHeader = new pComponents.pPanel();
            this.pnlPayment = new pComponents.pPanel();
            this.cmbxEmployee = new pComponents.pComboBox();
            this.lblEmployee = new pComponents.pLabel();
            this.btnViewFooter = new pComponents.pToolButton();
            this.lblPaymentModeAndTerms = new pComponents.pLabel();
            this.cmbxPaymentModeAndTerms = new pComponents.pMultiColumnCombo();
            this.pnlLine1 = new pComponents.pPanel();
            this.pnlPartner = new pComponents.pPanel();
            this.txtYourReference = new pComponents.pTextBox();
            this.pnlPartnerFields = new pComponents.pPanel();
            this.lblAddress = new pComponents.pLabel();
            this.lkpAddress = new pComponents.pMultiColumnCombo();
            this.tbComment = new pComponents.pTextBox();
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.lblComment = new pComponents.pLabel();
            this.lblDate = new pComponents.pLabel();
            this.tsPartner = new pComponents.pToolStrip();
            this.ddbPartner = new System.Windows.Forms.ToolStripDropDownButton();
            this.pMenuItemNewPartner = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenuItemLookupPartner = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbxPurchaser = new pComponents.pMultiColumnCombo();
            this.lblPurchaser = new pComponents.pLabel();
            this.pnlLine2 = new pComponents.pPanel();
            this.txtRefNumber = new pComponents.pTextBox();
            this.pnlDocument = new pComponents.pPanel();
            this.txtNoManual = new ima.UserControls.ucNoSeries();
            this.ucBarCode1 = new ucBarCode();
            this.btnInvComment = new pComponents.pToolButton();
            this.pnlLine3 = new pComponents.pPanel();
            this.pnlTitle = new pComponents.pPanel();
            this.tlpTitle = new pComponents.pTableLayoutPanel();
            this.lblRightToLeftID = new pComponents.pLabel();
            this.lblRightToLeftName = new pComponents.pLabel();
            this.lblExchange2 = new pComponents.pLabel();
            this.lblTitle = new pComponents.pLabel();
            this.pnlLine4 = new pComponents.pPanel();
            this.lblCreditNumber = new pComponents.pLabel();
            this.txtCreditNumber = new pComponents.pTextBox();
            this.lblCreditName = new pComponents.pLabel();
            this.txtCreditName = new pComponents.pTextBox();
            this.btnMakeOrder = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pMenuStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlPayment.SuspendLayout();
            this.pnlPartner.SuspendLayout();
            this.pnlPartnerFields.SuspendLayout();
            this.tsPartner.SuspendLayout();
            this.pnlDocument.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.tlpTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnMakeOrder);
            this.pPanel1.Controls.Add(this.btnOpenReport);
            this.pPanel1.Controls.Add(this.btnNewLine);
            this.pPanel1.Location = new System.Drawing.Point(0, 614);
            this.pPanel1.Size = new System.Drawing.Size(1093, 36);
            this.pPanel1.TabIndex = 1;
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnNewLine, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnOpenReport, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnMakeOrder, 0);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(893, 1);
            this.pPanel3.TabIndex = 1;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(FormLanguage.FormTextOne[425])));
            this.imlGridMenu.Images.SetKeyName(0, FormLanguage.FormTextOne[472]);
            this.imlGridMenu.Images.SetKeyName(1, FormLanguage.FormTextOne[505]);
            this.imlGridMenu.Images.SetKeyName(2, FormLanguage.FormTextOne[536]);
            this.imlGridMenu.Images.SetKeyName(3, FormLanguage.FormTextOne[573]);
            this.imlGridMenu.Images.SetKeyName(4, FormLanguage.FormTextOne[604]);
            // 
            // btnOpenReport
            // 
            this.btnOpenReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenReport.Image = global::ima.Properties.Resources.Printer;
            this.btnOpenReport.Location = new System.Drawing.Point(758, 5);
            this.btnOpenReport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.btnOpenReport.Name = FormLanguage.FormTextOne[72208];
            this.btnOpenReport.Size = new System.Drawing.Size(129, 28);
            this.btnOpenReport.TabIndex = 0;
            this.btnOpenReport.Text = FormLanguage.FormTextOne[213171];
            this.btnOpenReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOpenReport.UseVisualStyleBackColor = true;
            this.btnOpenReport.Click += new System.EventHandler(this.btnOpenReport_Click);
            // 
            // btnNewLine
            // 
            this.btnNewLine.BackColor = System.Drawing.Color.Transparent;
            this.btnNewLine.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNewLine.Checked = false;
            this.btnNewLine.Down = false;
            this.btnNewLine.FlatAppearance.BorderSize = 0;
            this.btnNewLine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNewLine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNewLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLine.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F, System.Drawing.FontStyle.Bold);
            this.btnNewLine.ForeColor = System.Drawing.Color.Brown;
            this.btnNewLine.FormNameToStart = "";
            this.btnNewLine.Location = new System.Drawing.Point(42, 3);
            this.btnNewLine.Name = FormLanguage.FormTextOne[2766929];
            this.btnNewLine.RightName = "";
            this.btnNewLine.Size = new System.Drawing.Size(115, 30);
            this.btnNewLine.TabIndex = 71;
            this.btnNewLine.Text = FormLanguage.FormTextOne[3480639];
            this.btnNewLine.UseVisualStyleBackColor = true;
            this.btnNewLine.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pMenuStrip1
            // 
            this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newLineToolStripMenuItem});
            this.pMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.pMenuStrip1.Name = FormLanguage.FormTextOne[87259];
            this.pMenuStrip1.Size = new System.Drawing.Size(743, 24);
            this.pMenuStrip1.TabIndex = 4;
            this.pMenuStrip1.Text = FormLanguage.FormTextOne[87259];
            this.pMenuStrip1.Visible = false;
            // 
            // newLineToolStripMenuItem
            // 
            this.newLineToolStripMenuItem.Name = FormLanguage.FormTextOne[3064574];
            this.newLineToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.newLineToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.newLineToolStripMenuItem.Text = FormLanguage.FormTextOne[3480670];
            this.newLineToolStripMenuItem.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Controls.Add(this.pnlHeader);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = FormLanguage.FormTextOne[302485];
            this.pnlMain.Size = new System.Drawing.Size(1093, 614);
            this.pnlMain.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDelete,
            this.colID,
            this.colItem,
            this.colNewItem,
            this.colItemName,
            this.colText,
            this.colAmount,
            this.colAmountBase,
            this.colMeasure});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(FormLanguage.FormTextOne[97756])));
            this.dgv.Language = null;
            this.dgv.Location = new System.Drawing.Point(0, 321);
            this.dgv.Name = FormLanguage.FormTextOne[97799];
            this.dgv.NormalBackColor = System.Drawing.Color.White;
            this.dgv.NormalColor = System.Drawing.Color.Black;
            this.dgv.ReadOnlyBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.dgv.ReadOnlyColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.RowHeadersWidth = 25;
            this.dgv.Size = new System.Drawing.Size(1093, 293);
            this.dgv.TabIndex = 0;
            this.dgv.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            this.dgv.TitleGradientStart = System.Drawing.Color.LightBlue;
            this.dgv.WrapTitle = false;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.dgv.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgv.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseLeave);
            // 
            // colDelete
            // 
            this.colDelete.Frozen = true;
            this.colDelete.HeaderText = "";
            this.colDelete.Image = ((System.Drawing.Image)(resources.GetObject(FormLanguage.FormTextOne[3480687])));
            this.colDelete.Name = FormLanguage.FormTextOne[3473480];
            this.colDelete.ReadOnly = true;
            this.colDelete.Width = 22;
            // 
            // colID
            // 
            this.colID.HeaderText = FormLanguage.FormTextOne[3472125];
            this.colID.Name = FormLanguage.FormTextOne[3472125];
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colItem
            // 
            this.colItem.HeaderText = FormLanguage.FormTextOne[1244680];
            this.colItem.Name = FormLanguage.FormTextOne[3472215];
            this.colItem.Width = 300;
            // 
            // colNewItem
            // 
            this.colNewItem.HeaderText = "";
            this.colNewItem.Image = ((System.Drawing.Image)(resources.GetObject(FormLanguage.FormTextOne[3480718])));
            this.colNewItem.Name = FormLanguage.FormTextOne[3474333];
            this.colNewItem.ReadOnly = true;
            this.colNewItem.Width = 22;
            // 
            // colItemName
            // 
            this.colItemName.HeaderText = FormLanguage.FormTextOne[1983569];
            this.colItemName.Name = FormLanguage.FormTextOne[1983569];
            this.colItemName.ReadOnly = true;
            this.colItemName.Width = 150;
            // 
            // colText
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.colText.DefaultCellStyle = dataGridViewCellStyle4;
            this.colText.HeaderText = FormLanguage.FormTextOne[415656];
            this.colText.Name = FormLanguage.FormTextOne[3472138];
            this.colText.Width = 300;
            // 
            // colAmount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAmount.HeaderText = FormLanguage.FormTextOne[267737];
            this.colAmount.Name = FormLanguage.FormTextOne[3472155];
            // 
            // colAmountBase
            // 
            this.colAmountBase.HeaderText = FormLanguage.FormTextOne[3472271];
            this.colAmountBase.Name = FormLanguage.FormTextOne[3472271];
            this.colAmountBase.Visible = false;
            // 
            // colMeasure
            // 
            this.colMeasure.HeaderText = FormLanguage.FormTextOne[2346582];
            this.colMeasure.Name = FormLanguage.FormTextOne[3472236];
            this.colMeasure.Width = 120;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.pnlPayment);
            this.pnlHeader.Controls.Add(this.pnlPartner);
            this.pnlHeader.Controls.Add(this.pnlDocument);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlHeader.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = FormLanguage.FormTextOne[302838];
            this.pnlHeader.Size = new System.Drawing.Size(1093, 321);
            this.pnlHeader.TabIndex = 0;
            // 
            // pnlPayment
            // 
            this.pnlPayment.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.pnlPayment.Controls.Add(this.cmbxEmployee);
            this.pnlPayment.Controls.Add(this.lblEmployee);
            this.pnlPayment.Controls.Add(this.btnViewFooter);
            this.pnlPayment.Controls.Add(this.lblPaymentModeAndTerms);
            this.pnlPayment.Controls.Add(this.cmbxPaymentModeAndTerms);
            this.pnlPayment.Controls.Add(this.pnlLine1);
            this.pnlPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPayment.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlPayment.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlPayment.Location = new System.Drawing.Point(0, 207);
            this.pnlPayment.Name = FormLanguage.FormTextOne[73140];
            this.pnlPayment.Size = new System.Drawing.Size(1093, 114);
            this.pnlPayment.TabIndex = 2;
            // 
            // cmbxEmployee
            // 
            this.cmbxEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbxEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxEmployee.FormattingEnabled = true;
            this.cmbxEmployee.Location = new System.Drawing.Point(13, 79);
            this.cmbxEmployee.Name = FormLanguage.FormTextOne[45943];
            this.cmbxEmployee.SearchValueResetInterval = 2000D;
            this.cmbxEmployee.Size = new System.Drawing.Size(295, 22);
            this.cmbxEmployee.TabIndex = 1;
            this.cmbxEmployee.TranslateIt = false;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Int1 = 0;
            this.lblEmployee.Location = new System.Drawing.Point(13, 61);
            this.lblEmployee.Name = FormLanguage.FormTextOne[13168];
            this.lblEmployee.pText1 = "";
            this.lblEmployee.pText2 = "";
            this.lblEmployee.pText3 = "";
            this.lblEmployee.Size = new System.Drawing.Size(295, 15);
            this.lblEmployee.TabIndex = 100;
            this.lblEmployee.Text = FormLanguage.FormTextOne[3468121];
            this.lblEmployee.UseCompatibleTextRendering = true;
            // 
            // btnViewFooter
            // 
            this.btnViewFooter.BackColor = System.Drawing.Color.Transparent;
            this.btnViewFooter.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnViewFooter.Checked = false;
            this.btnViewFooter.Down = false;
            this.btnViewFooter.FlatAppearance.BorderSize = 0;
            this.btnViewFooter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnViewFooter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnViewFooter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewFooter.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnViewFooter.FormNameToStart = "";
            this.btnViewFooter.Image = global::ima.Properties.Resources.document_view;
            this.btnViewFooter.Location = new System.Drawing.Point(491, 27);
            this.btnViewFooter.Name = FormLanguage.FormTextOne[2381512];
            this.btnViewFooter.RightName = "";
            this.btnViewFooter.Size = new System.Drawing.Size(18, 23);
            this.btnViewFooter.TabIndex = 98;
            this.btnViewFooter.TabStop = false;
            this.btnViewFooter.UseVisualStyleBackColor = true;
            this.btnViewFooter.Click += new System.EventHandler(this.btnViewFooter_Click);
            // 
            // lblPaymentModeAndTerms
            // 
            this.lblPaymentModeAndTerms.Int1 = 0;
            this.lblPaymentModeAndTerms.Location = new System.Drawing.Point(12, 11);
            this.lblPaymentModeAndTerms.Name = FormLanguage.FormTextOne[173189];
            this.lblPaymentModeAndTerms.pText1 = "";
            this.lblPaymentModeAndTerms.pText2 = "";
            this.lblPaymentModeAndTerms.pText3 = "";
            this.lblPaymentModeAndTerms.Size = new System.Drawing.Size(497, 14);
            this.lblPaymentModeAndTerms.TabIndex = 97;
            this.lblPaymentModeAndTerms.Text = FormLanguage.FormTextOne[3480751];
            this.lblPaymentModeAndTerms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaymentModeAndTerms.UseCompatibleTextRendering = true;
            // 
            // cmbxPaymentModeAndTerms
            // 
            this.cmbxPaymentModeAndTerms.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbxPaymentModeAndTerms.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbxPaymentModeAndTerms.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(FormLanguage.FormTextOne[2381624])));
            this.cmbxPaymentModeAndTerms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbxPaymentModeAndTerms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxPaymentModeAndTerms.FormattingEnabled = true;
            this.cmbxPaymentModeAndTerms.Location = new System.Drawing.Point(12, 28);
            this.cmbxPaymentModeAndTerms.Name = FormLanguage.FormTextOne[2381681];
            this.cmbxPaymentModeAndTerms.Size = new System.Drawing.Size(471, 23);
            this.cmbxPaymentModeAndTerms.TabIndex = 0;
            // 
            // pnlLine1
            // 
            this.pnlLine1.BackColor = System.Drawing.Color.Gray;
            this.pnlLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLine1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLine1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLine1.Location = new System.Drawing.Point(0, 113);
            this.pnlLine1.Name = FormLanguage.FormTextOne[52146];
            this.pnlLine1.Size = new System.Drawing.Size(1093, 1);
            this.pnlLine1.TabIndex = 12;
            // 
            // pnlPartner
            // 
            this.pnlPartner.Controls.Add(this.txtYourReference);
            this.pnlPartner.Controls.Add(this.pnlPartnerFields);
            this.pnlPartner.Controls.Add(this.pnlLine2);
            this.pnlPartner.Controls.Add(this.txtRefNumber);
            this.pnlPartner.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPartner.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlPartner.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlPartner.Location = new System.Drawing.Point(0, 90);
            this.pnlPartner.Name = FormLanguage.FormTextOne[52397];
            this.pnlPartner.Size = new System.Drawing.Size(1093, 117);
            this.pnlPartner.TabIndex = 1;
            // 
            // txtYourReference
            // 
            this.txtYourReference.BackColor = System.Drawing.Color.White;
            this.txtYourReference.DefaultValue = double.NaN;
            this.txtYourReference.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtYourReference.ForeColor = System.Drawing.Color.Black;
            this.txtYourReference.Location = new System.Drawing.Point(825, 7);
            this.txtYourReference.MaxLength = 4;
            this.txtYourReference.Name = FormLanguage.FormTextOne[2670794];
            this.txtYourReference.pColor = System.Drawing.Color.White;
            this.txtYourReference.pFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtYourReference.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtYourReference.pNegativeFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtYourReference.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtYourReference.pReadOnlyFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtYourReference.pText1 = "";
            this.txtYourReference.pText2 = "";
            this.txtYourReference.pText3 = "";
            this.txtYourReference.pType = TEditType.etText;
            this.txtYourReference.Size = new System.Drawing.Size(32, 22);
            this.txtYourReference.TabIndex = 90;
            this.txtYourReference.Value = "";
            this.txtYourReference.Visible = false;
            // 
            // pnlPartnerFields
            // 
            this.pnlPartnerFields.Controls.Add(this.lblAddress);
            this.pnlPartnerFields.Controls.Add(this.lkpAddress);
            this.pnlPartnerFields.Controls.Add(this.tbComment);
            this.pnlPartnerFields.Controls.Add(this.dtp);
            this.pnlPartnerFields.Controls.Add(this.lblComment);
            this.pnlPartnerFields.Controls.Add(this.lblDate);
            this.pnlPartnerFields.Controls.Add(this.tsPartner);
            this.pnlPartnerFields.Controls.Add(this.cmbxPurchaser);
            this.pnlPartnerFields.Controls.Add(this.lblPurchaser);
            this.pnlPartnerFields.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlPartnerFields.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlPartnerFields.Location = new System.Drawing.Point(5, 6);
            this.pnlPartnerFields.Name = FormLanguage.FormTextOne[1331437];
            this.pnlPartnerFields.Size = new System.Drawing.Size(721, 97);
            this.pnlPartnerFields.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.Int1 = 0;
            this.lblAddress.Location = new System.Drawing.Point(7, 51);
            this.lblAddress.Name = FormLanguage.FormTextOne[12479];
            this.lblAddress.pText1 = "";
            this.lblAddress.pText2 = "";
            this.lblAddress.pText3 = "";
            this.lblAddress.Size = new System.Drawing.Size(237, 14);
            this.lblAddress.TabIndex = 89;
            this.lblAddress.Text = FormLanguage.FormTextOne[3688];
            this.lblAddress.UseCompatibleTextRendering = true;
            // 
            // lkpAddress
            // 
            this.lkpAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.lkpAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lkpAddress.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(FormLanguage.FormTextOne[3468055])));
            this.lkpAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lkpAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lkpAddress.FormattingEnabled = true;
            this.lkpAddress.Location = new System.Drawing.Point(7, 68);
            this.lkpAddress.Name = FormLanguage.FormTextOne[3468100];
            this.lkpAddress.Size = new System.Drawing.Size(488, 23);
            this.lkpAddress.TabIndex = 3;
            // 
            // tbComment
            // 
            this.tbComment.BackColor = System.Drawing.Color.White;
            this.tbComment.DefaultValue = double.NaN;
            this.tbComment.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.tbComment.ForeColor = System.Drawing.Color.Black;
            this.tbComment.Location = new System.Drawing.Point(360, 22);
            this.tbComment.MaxLength = 15;
            this.tbComment.Name = FormLanguage.FormTextOne[2670901];
            this.tbComment.pColor = System.Drawing.Color.White;
            this.tbComment.pFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.tbComment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbComment.pNegativeFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.tbComment.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbComment.pReadOnlyFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.tbComment.pText1 = "";
            this.tbComment.pText2 = "";
            this.tbComment.pText3 = "";
            this.tbComment.pType = TEditType.etText;
            this.tbComment.Size = new System.Drawing.Size(151, 22);
            this.tbComment.TabIndex = 1;
            this.tbComment.Value = "";
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(528, 22);
            this.dtp.Name = FormLanguage.FormTextOne[303761];
            this.dtp.Size = new System.Drawing.Size(128, 22);
            this.dtp.TabIndex = 2;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // lblComment
            // 
            this.lblComment.Int1 = 0;
            this.lblComment.Location = new System.Drawing.Point(360, 2);
            this.lblComment.Name = FormLanguage.FormTextOne[21877];
            this.lblComment.pText1 = "";
            this.lblComment.pText2 = "";
            this.lblComment.pText3 = "";
            this.lblComment.Size = new System.Drawing.Size(152, 15);
            this.lblComment.TabIndex = 33;
            this.lblComment.Text = FormLanguage.FormTextOne[711274];
            this.lblComment.UseCompatibleTextRendering = true;
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(528, 4);
            this.lblDate.Name = FormLanguage.FormTextOne[51783];
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(128, 17);
            this.lblDate.TabIndex = 45;
            this.lblDate.Text = FormLanguage.FormTextOne[3469458];
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // tsPartner
            // 
            this.tsPartner.Dock = System.Windows.Forms.DockStyle.None;
            this.tsPartner.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsPartner.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsPartner.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsPartner.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPartner.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbPartner});
            this.tsPartner.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsPartner.Location = new System.Drawing.Point(336, 22);
            this.tsPartner.Name = FormLanguage.FormTextOne[29881];
            this.tsPartner.Size = new System.Drawing.Size(21, 25);
            this.tsPartner.TabIndex = 87;
            this.tsPartner.Text = FormLanguage.FormTextOne[29881];
            // 
            // ddbPartner
            // 
            this.ddbPartner.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddbPartner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pMenuItemNewPartner,
            this.pMenuItemLookupPartner});
            this.ddbPartner.Image = ((System.Drawing.Image)(resources.GetObject(FormLanguage.FormTextOne[193327])));
            this.ddbPartner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbPartner.Name = FormLanguage.FormTextOne[193360];
            this.ddbPartner.ShowDropDownArrow = false;
            this.ddbPartner.Size = new System.Drawing.Size(19, 20);
            this.ddbPartner.DropDownOpening += new System.EventHandler(this.cmbxPurchaser_EnabledChanged);
            // 
            // pMenuItemNewPartner
            // 
            this.pMenuItemNewPartner.Image = ((System.Drawing.Image)(resources.GetObject(FormLanguage.FormTextOne[193381])));
            this.pMenuItemNewPartner.Name = FormLanguage.FormTextOne[193434];
            this.pMenuItemNewPartner.Size = new System.Drawing.Size(98, 22);
            this.pMenuItemNewPartner.Text = FormLanguage.FormTextOne[889];
            this.pMenuItemNewPartner.Click += new System.EventHandler(this.btnExtendedEmployee_Click);
            // 
            // pMenuItemLookupPartner
            // 
            this.pMenuItemLookupPartner.Image = ((System.Drawing.Image)(resources.GetObject(FormLanguage.FormTextOne[193475])));
            this.pMenuItemLookupPartner.Name = FormLanguage.FormTextOne[193530];
            this.pMenuItemLookupPartner.Size = new System.Drawing.Size(98, 22);
            this.pMenuItemLookupPartner.Text = FormLanguage.FormTextOne[861];
            this.pMenuItemLookupPartner.Click += new System.EventHandler(this.btnLookupPurchaser_Click);
            // 
            // cmbxPurchaser
            // 
            this.cmbxPurchaser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbxPurchaser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbxPurchaser.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(FormLanguage.FormTextOne[191588])));
            this.cmbxPurchaser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbxPurchaser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxPurchaser.FormattingEnabled = true;
            this.cmbxPurchaser.Location = new System.Drawing.Point(7, 21);
            this.cmbxPurchaser.Name = FormLanguage.FormTextOne[45922];
            this.cmbxPurchaser.Size = new System.Drawing.Size(325, 23);
            this.cmbxPurchaser.TabIndex = 0;
            this.cmbxPurchaser.SelectedIndexChanged += new System.EventHandler(this.lkpPartner_SelectedIndexChanged);
            // 
            // lblPurchaser
            // 
            this.lblPurchaser.Int1 = 0;
            this.lblPurchaser.Location = new System.Drawing.Point(8, 4);
            this.lblPurchaser.Name = FormLanguage.FormTextOne[12865];
            this.lblPurchaser.pText1 = "";
            this.lblPurchaser.pText2 = "";
            this.lblPurchaser.pText3 = "";
            this.lblPurchaser.Size = new System.Drawing.Size(150, 15);
            this.lblPurchaser.TabIndex = 13;
            this.lblPurchaser.Text = FormLanguage.FormTextOne[13028];
            this.lblPurchaser.UseCompatibleTextRendering = true;
            // 
            // pnlLine2
            // 
            this.pnlLine2.BackColor = System.Drawing.Color.Gray;
            this.pnlLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLine2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLine2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLine2.Location = new System.Drawing.Point(0, 116);
            this.pnlLine2.Name = FormLanguage.FormTextOne[73045];
            this.pnlLine2.Size = new System.Drawing.Size(1093, 1);
            this.pnlLine2.TabIndex = 52;
            // 
            // txtRefNumber
            // 
            this.txtRefNumber.BackColor = System.Drawing.Color.White;
            this.txtRefNumber.DefaultValue = double.NaN;
            this.txtRefNumber.Enabled = false;
            this.txtRefNumber.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtRefNumber.ForeColor = System.Drawing.Color.OrangeRed;
            this.txtRefNumber.Location = new System.Drawing.Point(741, 7);
            this.txtRefNumber.MaxLength = 20;
            this.txtRefNumber.Multiline = true;
            this.txtRefNumber.Name = FormLanguage.FormTextOne[313318];
            this.txtRefNumber.pColor = System.Drawing.Color.White;
            this.txtRefNumber.pFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtRefNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtRefNumber.pNegativeFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtRefNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtRefNumber.pReadOnlyFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtRefNumber.pText1 = "";
            this.txtRefNumber.pText2 = "";
            this.txtRefNumber.pText3 = "";
            this.txtRefNumber.pType = TEditType.etText;
            this.txtRefNumber.Size = new System.Drawing.Size(78, 22);
            this.txtRefNumber.TabIndex = 3;
            this.txtRefNumber.Value = "";
            this.txtRefNumber.Visible = false;
            // 
            // pnlDocument
            // 
            this.pnlDocument.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.pnlDocument.Controls.Add(this.txtNoManual);
            this.pnlDocument.Controls.Add(this.ucBarCode1);
            this.pnlDocument.Controls.Add(this.btnInvComment);
            this.pnlDocument.Controls.Add(this.pnlLine3);
            this.pnlDocument.Controls.Add(this.pnlTitle);
            this.pnlDocument.Controls.Add(this.pnlLine4);
            this.pnlDocument.Controls.Add(this.lblCreditNumber);
            this.pnlDocument.Controls.Add(this.txtCreditNumber);
            this.pnlDocument.Controls.Add(this.lblCreditName);
            this.pnlDocument.Controls.Add(this.txtCreditName);
            this.pnlDocument.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocument.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlDocument.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlDocument.Location = new System.Drawing.Point(0, 0);
            this.pnlDocument.Name = FormLanguage.FormTextOne[29995];
            this.pnlDocument.Size = new System.Drawing.Size(1093, 90);
            this.pnlDocument.TabIndex = 0;
            // 
            // txtNoManual
            // 
            this.txtNoManual.Location = new System.Drawing.Point(12, 40);
            this.txtNoManual.Name = FormLanguage.FormTextOne[267775];
            this.txtNoManual.Size = new System.Drawing.Size(234, 42);
            this.txtNoManual.TabIndex = 0;
            // 
            // ucBarCode1
            // 
            this.ucBarCode1.BackColor = System.Drawing.Color.White;
            this.ucBarCode1.Location = new System.Drawing.Point(573, 39);
            this.ucBarCode1.Name = FormLanguage.FormTextOne[2381837];
            this.ucBarCode1.Size = new System.Drawing.Size(241, 42);
            this.ucBarCode1.TabIndex = 3;
            // 
            // btnInvComment
            // 
            this.btnInvComment.BackColor = System.Drawing.Color.Transparent;
            this.btnInvComment.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnInvComment.Checked = false;
            this.btnInvComment.Down = false;
            this.btnInvComment.FlatAppearance.BorderSize = 0;
            this.btnInvComment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnInvComment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnInvComment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvComment.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnInvComment.FormNameToStart = "";
            this.btnInvComment.Image = global::ima.Properties.Resources.Edit_new;
            this.btnInvComment.Location = new System.Drawing.Point(252, 58);
            this.btnInvComment.Name = FormLanguage.FormTextOne[761071];
            this.btnInvComment.RightName = "";
            this.btnInvComment.Size = new System.Drawing.Size(18, 23);
            this.btnInvComment.TabIndex = 82;
            this.btnInvComment.TabStop = false;
            this.btnInvComment.UseVisualStyleBackColor = true;
            this.btnInvComment.Click += new System.EventHandler(this.btnInvComment_Click);
            // 
            // pnlLine3
            // 
            this.pnlLine3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLine3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLine3.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLine3.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLine3.Location = new System.Drawing.Point(0, 33);
            this.pnlLine3.Name = FormLanguage.FormTextOne[52223];
            this.pnlLine3.Size = new System.Drawing.Size(1093, 1);
            this.pnlLine3.TabIndex = 79;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.tlpTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Gradient = true;
            this.pnlTitle.GradientEndColor = System.Drawing.Color.CornflowerBlue;
            this.pnlTitle.GradientStartColor = System.Drawing.Color.LightBlue;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = FormLanguage.FormTextOne[303016];
            this.pnlTitle.Size = new System.Drawing.Size(1093, 33);
            this.pnlTitle.TabIndex = 78;
            // 
            // tlpTitle
            // 
            this.tlpTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTitle.BackColor = System.Drawing.Color.Transparent;
            this.tlpTitle.ColumnCount = 5;
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitle.Controls.Add(this.lblRightToLeftID, 3, 0);
            this.tlpTitle.Controls.Add(this.lblRightToLeftName, 4, 0);
            this.tlpTitle.Controls.Add(this.lblExchange2, 2, 0);
            this.tlpTitle.Controls.Add(this.lblTitle, 1, 0);
            this.tlpTitle.Location = new System.Drawing.Point(0, 0);
            this.tlpTitle.Name = FormLanguage.FormTextOne[303503];
            this.tlpTitle.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tlpTitle.RowCount = 1;
            this.tlpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTitle.Size = new System.Drawing.Size(1093, 33);
            this.tlpTitle.TabIndex = 0;
            // 
            // lblRightToLeftID
            // 
            this.lblRightToLeftID.AutoSize = true;
            this.lblRightToLeftID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightToLeftID.ForeColor = System.Drawing.Color.White;
            this.lblRightToLeftID.Int1 = 0;
            this.lblRightToLeftID.Location = new System.Drawing.Point(259, 3);
            this.lblRightToLeftID.Name = FormLanguage.FormTextOne[303540];
            this.lblRightToLeftID.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblRightToLeftID.pText1 = "";
            this.lblRightToLeftID.pText2 = "";
            this.lblRightToLeftID.pText3 = "";
            this.lblRightToLeftID.Size = new System.Drawing.Size(90, 30);
            this.lblRightToLeftID.TabIndex = 8;
            this.lblRightToLeftID.Text = FormLanguage.FormTextOne[3480802];
            this.lblRightToLeftID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRightToLeftID.UseCompatibleTextRendering = true;
            this.lblRightToLeftID.Visible = false;
            // 
            // lblRightToLeftName
            // 
            this.lblRightToLeftName.AutoSize = true;
            this.lblRightToLeftName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightToLeftName.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F, System.Drawing.FontStyle.Bold);
            this.lblRightToLeftName.ForeColor = System.Drawing.Color.White;
            this.lblRightToLeftName.Int1 = 0;
            this.lblRightToLeftName.Location = new System.Drawing.Point(355, 3);
            this.lblRightToLeftName.Name = FormLanguage.FormTextOne[303598];
            this.lblRightToLeftName.pText1 = "";
            this.lblRightToLeftName.pText2 = "";
            this.lblRightToLeftName.pText3 = "";
            this.lblRightToLeftName.Size = new System.Drawing.Size(735, 30);
            this.lblRightToLeftName.TabIndex = 9;
            this.lblRightToLeftName.Text = FormLanguage.FormTextOne[303598];
            this.lblRightToLeftName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRightToLeftName.UseCompatibleTextRendering = true;
            this.lblRightToLeftName.Visible = false;
            // 
            // lblExchange2
            // 
            this.lblExchange2.AutoSize = true;
            this.lblExchange2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExchange2.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F, System.Drawing.FontStyle.Bold);
            this.lblExchange2.ForeColor = System.Drawing.Color.White;
            this.lblExchange2.Int1 = 0;
            this.lblExchange2.Location = new System.Drawing.Point(126, 3);
            this.lblExchange2.Name = FormLanguage.FormTextOne[303639];
            this.lblExchange2.pText1 = "";
            this.lblExchange2.pText2 = "";
            this.lblExchange2.pText3 = "";
            this.lblExchange2.Size = new System.Drawing.Size(127, 30);
            this.lblExchange2.TabIndex = 7;
            this.lblExchange2.Text = FormLanguage.FormTextOne[303639];
            this.lblExchange2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExchange2.UseCompatibleTextRendering = true;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(6, 3);
            this.lblTitle.Name = FormLanguage.FormTextOne[73558];
            this.lblTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(114, 30);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = FormLanguage.FormTextOne[303674];
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // pnlLine4
            // 
            this.pnlLine4.BackColor = System.Drawing.Color.Gray;
            this.pnlLine4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLine4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLine4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLine4.Location = new System.Drawing.Point(0, 89);
            this.pnlLine4.Name = FormLanguage.FormTextOne[13785];
            this.pnlLine4.Size = new System.Drawing.Size(1093, 1);
            this.pnlLine4.TabIndex = 12;
            // 
            // lblCreditNumber
            // 
            this.lblCreditNumber.Int1 = 0;
            this.lblCreditNumber.Location = new System.Drawing.Point(276, 41);
            this.lblCreditNumber.Name = FormLanguage.FormTextOne[2670992];
            this.lblCreditNumber.pText1 = "";
            this.lblCreditNumber.pText2 = "";
            this.lblCreditNumber.pText3 = "";
            this.lblCreditNumber.Size = new System.Drawing.Size(132, 15);
            this.lblCreditNumber.TabIndex = 7;
            this.lblCreditNumber.Text = FormLanguage.FormTextOne[3469341];
            this.lblCreditNumber.UseCompatibleTextRendering = true;
            // 
            // txtCreditNumber
            // 
            this.txtCreditNumber.BackColor = System.Drawing.Color.White;
            this.txtCreditNumber.DefaultValue = double.NaN;
            this.txtCreditNumber.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtCreditNumber.ForeColor = System.Drawing.Color.OrangeRed;
            this.txtCreditNumber.Location = new System.Drawing.Point(276, 59);
            this.txtCreditNumber.MaxLength = 30;
            this.txtCreditNumber.Name = FormLanguage.FormTextOne[2671046];
            this.txtCreditNumber.pColor = System.Drawing.Color.White;
            this.txtCreditNumber.pFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtCreditNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCreditNumber.pNegativeFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtCreditNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtCreditNumber.pReadOnlyFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtCreditNumber.pText1 = "";
            this.txtCreditNumber.pText2 = "";
            this.txtCreditNumber.pText3 = "";
            this.txtCreditNumber.pType = TEditType.etText;
            this.txtCreditNumber.Size = new System.Drawing.Size(138, 22);
            this.txtCreditNumber.TabIndex = 1;
            this.txtCreditNumber.Value = "";
            // 
            // lblCreditName
            // 
            this.lblCreditName.Int1 = 0;
            this.lblCreditName.Location = new System.Drawing.Point(423, 41);
            this.lblCreditName.Name = FormLanguage.FormTextOne[3480825];
            this.lblCreditName.pText1 = "";
            this.lblCreditName.pText2 = "";
            this.lblCreditName.pText3 = "";
            this.lblCreditName.Size = new System.Drawing.Size(144, 15);
            this.lblCreditName.TabIndex = 9;
            this.lblCreditName.Text = FormLanguage.FormTextOne[3469290];
            this.lblCreditName.UseCompatibleTextRendering = true;
            // 
            // txtCreditName
            // 
            this.txtCreditName.BackColor = System.Drawing.Color.White;
            this.txtCreditName.DefaultValue = double.NaN;
            this.txtCreditName.Font = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtCreditName.ForeColor = System.Drawing.Color.Black;
            this.txtCreditName.Location = new System.Drawing.Point(423, 59);
            this.txtCreditName.MaxLength = 50;
            this.txtCreditName.Name = FormLanguage.FormTextOne[3480856];
            this.txtCreditName.pColor = System.Drawing.Color.White;
            this.txtCreditName.pFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtCreditName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCreditName.pNegativeFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtCreditName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtCreditName.pReadOnlyFont = new System.Drawing.Font(FormLanguage.FormTextOne[645], 9F);
            this.txtCreditName.pText1 = "";
            this.txtCreditName.pText2 = "";
            this.txtCreditName.pText3 = "";
            this.txtCreditName.pType = TEditType.etText;
            this.txtCreditName.Size = new System.Drawing.Size(138, 22);
            this.txtCreditName.TabIndex = 2;
            this.txtCreditName.Value = "";
            // 
            // btnMakeOrder
            // 
            this.btnMakeOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMakeOrder.Image = global::ima.Properties.Resources.posteddim_reg1;
            this.btnMakeOrder.Location = new System.Drawing.Point(623, 5);
            this.btnMakeOrder.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.btnMakeOrder.Name = FormLanguage.FormTextOne[3480891];
            this.btnMakeOrder.Size = new System.Drawing.Size(129, 28);
            this.btnMakeOrder.TabIndex = 0;
            this.btnMakeOrder.Text = FormLanguage.FormTextOne[3480908];
            this.btnMakeOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMakeOrder.UseVisualStyleBackColor = true;
            this.btnMakeOrder.Click += new System.EventHandler(this.btnMakeOrder_Click);
            // 
            // dlgStockQuotationAsk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 650);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pMenuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(759, 467);
            this.Name = FormLanguage.FormTextOne[3480929];
            this.SaveSettings = true;
            this.Text = FormLanguage.FormTextOne[1355477];
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgQuotationAsk_FormClosing);
            this.Load += new System.EventHandler(this.dlgQuotationAsk_Load);
            this.Controls.SetChildIndex(this.pMenuStrip1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pMenuStrip1.ResumeLayout(false);
            this.pMenuStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlPayment.ResumeLayout(false);
            this.pnlPartner.ResumeLayout(false);
            this.pnlPartner.PerformLayout();
            this.pnlPartnerFields.ResumeLayout(false);
            this.pnlPartnerFields.PerformLayout();
            this.tsPartner.ResumeLayout(false);
            this.tsPartner.PerformLayout();
            this.pnlDocument.ResumeLayout(false);
            this.pnlDocument.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.tlpTitle.ResumeLayout(false);
            this.tlpTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
