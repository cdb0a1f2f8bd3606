using pCommon;
using pComponents;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    public partial class frmCashJournalLineHistory
    {
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private pToolStrip toolStripPallet;
        private System.Windows.Forms.ToolStripButton btnInsert;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnCloseAccountingPeriod;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAccountingPeriods;
        private pPanel pPanel2;
        private pPanel pPanel9;
        private pPanel pPanel8;
        private pDBGridViewSpecial_Ima2 dgvDocument;
        private pPanel pPanel2ProvLocSum;
        private pCheckBox cbCheckAll;
        private pPanel pPanel15;
        private pLabel pLabel3;
        private pPanel pPanel14;
        private pPanel pPanel13;
        private pPanel pPanel12;
        private pPanel pPanel11;
        private pLabel pLabel34;
        private pLabel pLabel33;
        private pLabel pLabel31;
        private pLabel pLabel29;
        private pLabel pLabel28;
        private pLabel pLabel27;
        private pLabel pLabel23;
        private pLabel pLabel25;
        private pLabel pLabel24;
        private pLabel pLabel22;
        private pLabel pLabel20;
        private pLabel pLabel18;
        private pLabel pLabel35;
        private pLabel pLabel1;
        private pLabel pLabel17;
        private pLabel pLabel26;
        private pLabel pLabel16;
        private pLabel pLabel15;
        private pLabel lblPeriod;
        private pCollapsePanel clpUploadedScansCollapse;
        private ucUploadedFiles scanList1;
        private pPanel pPanel1;
        private pCollapsePanel clpFilter;
        private pButton pButton6;
        private pTextBox tbFilterCredit;
        private pMultiColumnCombo cbLocation;
        private pTextBox tbFilterDebit;
        private pLabel pLabel2;
        private pLabel pLabel19;
        private pLabel pLabel21;
        private pLabel pLabel32;
        private pMultiColumnCombo cbJournalStatus;
        private pComboBox cbxFilterCredit;
        private pComboBox cbxFilterDebit;
        private pPanel pPanel10;
        private pCollapsePanel clpMain;
        private pCheckBox pCheckBox5;
        private pCheckBox pCheckBox6;
        private pComboBox idpjCurrency;
        private pLabel pLabel14;
        private pSpecialDateTimePicker dtpTo;
        private pSpecialDateTimePicker dtpFrom;
        private pLabel pLabel12;
        private pLabel pLabel13;
        private pMultiColumnCombo cbAccountingPeriod;
        private pTimer timer1;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
        private pDBGridViewSpecial_Ima2 c10477cdb3a5534b376dd469833a22afb;
        private pTextBox tbOpenBalance;
        private pTextBox tbOpenDebit;
        private pTextBox tbOpenCredit;
        private pTextBox tbAccountedBalance;
        private pTextBox tbAccountedDebit;
        private pTextBox tbAccountedCredit;
        private pTextBox tbNotAccountedBalance;
        private pTextBox tbNotAccountedDebit;
        private pTextBox tbNotAccountedCredit;
        private pTextBox tbTotalBalance;
        private pTextBox tbTotalDebit;
        private pTextBox tbTotalCredit;
        private pSpecialDateTimePicker dtpBegin;
        private pSpecialDateTimePicker dtpEnd;
        private pMultiColumnCombo cmbCash;
        private pMultiColumnCombo cc816fbda9b4448bc4120b1d95ad47115;
        private pMultiColumnCombo cbcd8201878120dc8049c3150c2f9e429;
        private pMultiColumnCombo cfb6b8dc730e59daeb770e47730914d6f;
        private pCheckBox cbIsPaid;
        private pCheckBox chkInCurrency;
        private pCheckBox cb7dfa5b6db2ba0a460b5beea8ca3aae7;
        private System.Windows.Forms.ToolStripButton c02762bc347c943986fd973c4092036c0;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton btnDeleteRow;
        private System.Windows.Forms.ToolStripButton c9ef1e67b36384e370d36191d41c7047c;
        private System.Windows.Forms.ToolStripButton cdf90553e299887d2845c3c5f20b2ce0f;
        private DataSet balanceDataSet;
        private DataSet ca58d82406b9a8c310c01dd04774bd36e;
        private bool cccd66f41f34ed34688b4fa77bde65d24;
        private System.Windows.Forms.FlowLayoutPanel flpCashJL;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashJournalLineHistory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripPallet = new pToolStrip();
            this.btnInsert = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCloseAccountingPeriod = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAccountingPeriods = new System.Windows.Forms.ToolStripButton();
            this.pPanel2 = new pPanel();
            this.pPanel9 = new pPanel();
            this.pPanel8 = new pPanel();
            this.dgvDocument = new pDBGridViewSpecial_Ima2();
            this.pPanel2ProvLocSum = new pPanel();
            this.cbCheckAll = new pCheckBox();
            this.pPanel15 = new pPanel();
            this.pLabel3 = new pLabel();
            this.pPanel14 = new pPanel();
            this.pPanel13 = new pPanel();
            this.pPanel12 = new pPanel();
            this.pPanel11 = new pPanel();
            this.pLabel34 = new pLabel();
            this.pLabel33 = new pLabel();
            this.pLabel31 = new pLabel();
            this.pLabel29 = new pLabel();
            this.pLabel28 = new pLabel();
            this.pLabel27 = new pLabel();
            this.pLabel23 = new pLabel();
            this.pLabel25 = new pLabel();
            this.pLabel24 = new pLabel();
            this.pLabel22 = new pLabel();
            this.pLabel20 = new pLabel();
            this.pLabel18 = new pLabel();
            this.pLabel35 = new pLabel();
            this.pLabel1 = new pLabel();
            this.pLabel17 = new pLabel();
            this.pLabel26 = new pLabel();
            this.pLabel16 = new pLabel();
            this.pLabel15 = new pLabel();
            this.lblPeriod = new pLabel();
            this.clpUploadedScansCollapse = new pCollapsePanel();
            this.scanList1 = new ucUploadedFiles();
            this.pPanel1 = new pPanel();
            this.clpFilter = new pCollapsePanel();
            this.pButton6 = new pButton();
            this.tbFilterCredit = new pTextBox();
            this.cbLocation = new pMultiColumnCombo();
            this.tbFilterDebit = new pTextBox();
            this.pLabel2 = new pLabel();
            this.pLabel19 = new pLabel();
            this.pLabel21 = new pLabel();
            this.pLabel32 = new pLabel();
            this.cbJournalStatus = new pMultiColumnCombo();
            this.cbxFilterCredit = new pComboBox();
            this.cbxFilterDebit = new pComboBox();
            this.pPanel10 = new pPanel();
            this.clpMain = new pCollapsePanel();
            this.pCheckBox5 = new pCheckBox();
            this.pCheckBox6 = new pCheckBox();
            this.idpjCurrency = new pComboBox();
            this.pLabel14 = new pLabel();
            this.dtpTo = new pSpecialDateTimePicker();
            this.dtpFrom = new pSpecialDateTimePicker();
            this.pLabel12 = new pLabel();
            this.pLabel13 = new pLabel();
            this.cbAccountingPeriod = new pMultiColumnCombo();
            this.timer1 = new pTimer(this.components);
            this.c10477cdb3a5534b376dd469833a22afb = new pDBGridViewSpecial_Ima2();
            this.tbOpenBalance = new pTextBox();
            this.tbOpenDebit = new pTextBox();
            this.tbOpenCredit = new pTextBox();
            this.tbAccountedBalance = new pTextBox();
            this.tbAccountedDebit = new pTextBox();
            this.tbAccountedCredit = new pTextBox();
            this.tbNotAccountedBalance = new pTextBox();
            this.tbNotAccountedDebit = new pTextBox();
            this.tbNotAccountedCredit = new pTextBox();
            this.tbTotalBalance = new pTextBox();
            this.tbTotalDebit = new pTextBox();
            this.tbTotalCredit = new pTextBox();
            this.dtpBegin = new pSpecialDateTimePicker();
            this.dtpEnd = new pSpecialDateTimePicker();
            this.cmbCash = new pMultiColumnCombo();
            this.cc816fbda9b4448bc4120b1d95ad47115 = new pMultiColumnCombo();
            this.cbcd8201878120dc8049c3150c2f9e429 = new pMultiColumnCombo();
            this.cfb6b8dc730e59daeb770e47730914d6f = new pMultiColumnCombo();
            this.cbIsPaid = new pCheckBox();
            this.chkInCurrency = new pCheckBox();
            this.cb7dfa5b6db2ba0a460b5beea8ca3aae7 = new pCheckBox();
            this.c02762bc347c943986fd973c4092036c0 = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteRow = new System.Windows.Forms.ToolStripButton();
            this.c9ef1e67b36384e370d36191d41c7047c = new System.Windows.Forms.ToolStripButton();
            this.cdf90553e299887d2845c3c5f20b2ce0f = new System.Windows.Forms.ToolStripButton();
            this.flpCashJL = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripPallet.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel9.SuspendLayout();
            this.pPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocument)).BeginInit();
            this.pPanel2ProvLocSum.SuspendLayout();
            this.clpUploadedScansCollapse.SuspendLayout();
            this.clpFilter.SuspendLayout();
            this.clpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "close.gif");
            this.imlGridMenu.Images.SetKeyName(1, "export.gif");
            this.imlGridMenu.Images.SetKeyName(2, "format.gif");
            this.imlGridMenu.Images.SetKeyName(3, "clear_format.gif");
            this.imlGridMenu.Images.SetKeyName(4, "summary.gif");
            // 
            // toolStripPallet
            // 
            this.toolStripPallet.GradientBegin = Color.Gainsboro;
            this.toolStripPallet.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.toolStripPallet.GradientEnd = Color.WhiteSmoke;
            this.toolStripPallet.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripPallet.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPallet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnInsert, this.btnEdit, this.btnDelete, this.toolStripSeparator5, this.btnCloseAccountingPeriod, this.toolStripSeparator6, this.btnRefresh, this.btnPrint, this.toolStripSeparator2, this.btnAccountingPeriods });
            this.toolStripPallet.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripPallet.Location = new System.Drawing.Point(0, 0);
            this.toolStripPallet.Name = "toolStripPallet";
            this.toolStripPallet.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStripPallet.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripPallet.Size = new System.Drawing.Size(1109, 31);
            this.toolStripPallet.TabIndex = 14;
            this.toolStripPallet.Text = "pToolStrip1";
            // 
            // btnInsert
            // 
            this.btnInsert.Enabled = false;
            this.btnInsert.Image = ((System.Drawing.Image)(Properties.Resources.Edit_new));
            this.btnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnInsert.Size = new System.Drawing.Size(90, 20);
            this.btnInsert.Text = "New Line";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(Properties.Resources.document_delete));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(103, 20);
            this.btnEdit.Text = "Delete Line";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = ((System.Drawing.Image)(Properties.Resources.document_delete));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(116, 20);
            this.btnDelete.Text = "Delete Journal";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // btnCloseAccountingPeriod
            // 
            this.btnCloseAccountingPeriod.Enabled = false;
            this.btnCloseAccountingPeriod.Image = ((System.Drawing.Image)(Properties.Resources.finalize));
            this.btnCloseAccountingPeriod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCloseAccountingPeriod.Name = "btnCloseAccountingPeriod";
            this.btnCloseAccountingPeriod.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnCloseAccountingPeriod.Size = new System.Drawing.Size(112, 20);
            this.btnCloseAccountingPeriod.Text = "Finalize Draft";
            this.btnCloseAccountingPeriod.Click += new System.EventHandler(this.btnCloseAccountingPeriod_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(109, 20);
            this.btnRefresh.Text = "Refresh Data";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPrint.Size = new System.Drawing.Size(72, 20);
            this.btnPrint.Text = "Display";
            this.btnPrint.Click += new System.EventHandler(this.btnPrintJLClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnAccountingPeriods
            // 
            this.btnAccountingPeriods.Enabled = false;
            this.btnAccountingPeriods.Image = ((System.Drawing.Image)(Properties.Resources.document_add_euro));
            this.btnAccountingPeriods.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAccountingPeriods.Name = "btnAccountingPeriods";
            this.btnAccountingPeriods.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAccountingPeriods.Size = new System.Drawing.Size(140, 20);
            this.btnAccountingPeriods.Text = "Pay Purchase Inv.";
            this.btnAccountingPeriods.Click += new System.EventHandler(this.btnAccountingPeriods_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pPanel9);
            this.pPanel2.Controls.Add(this.pPanel1);
            this.pPanel2.Controls.Add(this.clpFilter);
            this.pPanel2.Controls.Add(this.pPanel10);
            this.pPanel2.Controls.Add(this.clpMain);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(0, 31);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel2.Size = new System.Drawing.Size(1109, 654);
            this.pPanel2.TabIndex = 0;
            // 
            // pPanel9
            // 
            this.pPanel9.Controls.Add(this.pPanel8);
            this.pPanel9.Controls.Add(this.clpUploadedScansCollapse);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel9.Location = new System.Drawing.Point(5, 297);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(1099, 352);
            this.pPanel9.TabIndex = 9;
            // 
            // pPanel8
            // 
            this.pPanel8.Controls.Add(this.dgvDocument);
            this.pPanel8.Controls.Add(this.pPanel2ProvLocSum);
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel8.Location = new System.Drawing.Point(0, 0);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(1077, 352);
            this.pPanel8.TabIndex = 3;
            // 
            // dgvDocument
            // 
            this.dgvDocument.AllowUserToAddRows = false;
            this.dgvDocument.AllowUserToDeleteRows = false;
            this.dgvDocument.BackgroundColor = Color.Silver;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvDocument.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDocument.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvDocument.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDocument.DisplayBlobRectangle = true;
            this.dgvDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocument.GridSettings = grsWhite;
            this.dgvDocument.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("dgvDocument.HiddenFields");
            this.dgvDocument.HideFieldsSetAsHidden = true;
            this.dgvDocument.Language = null;
            this.dgvDocument.Location = new System.Drawing.Point(0, 0);
            this.dgvDocument.MenuImageList = null;
            this.dgvDocument.Name = "dgvDocument";
            this.dgvDocument.NoOrderFields = resources.GetString("dgvDocument.NoOrderFields");
            this.dgvDocument.OrderingColumnDiffColor = false;
            this.dgvDocument.ReadOnly = true;
            this.dgvDocument.RowTemplate.Height = 17;
            this.dgvDocument.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDocument.ShowChecks = false;
            this.dgvDocument.ShowColProp = false;
            this.dgvDocument.ShowExport = true;
            this.dgvDocument.ShowZeros = true;
            this.dgvDocument.Size = new System.Drawing.Size(1077, 193);
            this.dgvDocument.StandardTab = true;
            this.dgvDocument.TabIndex = 6;
            this.dgvDocument.WrapTitle = false;
            this.dgvDocument.pBeforeCellPainting += new TBeforeCellPaintingEvent(this.dgvDocument_pBeforeCellPainting);
            this.dgvDocument.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDocument_CellPainting);
            // 
            // pPanel2ProvLocSum
            // 
            this.pPanel2ProvLocSum.BackColor = Color.FromArgb(230, 230, 230);
            this.pPanel2ProvLocSum.Controls.Add(this.cbCheckAll);
            this.pPanel2ProvLocSum.Controls.Add(this.pPanel15);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel3);
            this.pPanel2ProvLocSum.Controls.Add(this.pPanel14);
            this.pPanel2ProvLocSum.Controls.Add(this.pPanel13);
            this.pPanel2ProvLocSum.Controls.Add(this.pPanel12);
            this.pPanel2ProvLocSum.Controls.Add(this.pPanel11);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel34);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel33);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel31);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel29);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel28);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel27);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel23);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel25);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel24);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel22);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel20);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel18);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel35);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel1);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel17);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel26);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel16);
            this.pPanel2ProvLocSum.Controls.Add(this.pLabel15);
            this.pPanel2ProvLocSum.Controls.Add(this.lblPeriod);
            this.pPanel2ProvLocSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel2ProvLocSum.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2ProvLocSum.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2ProvLocSum.Location = new System.Drawing.Point(0, 193);
            this.pPanel2ProvLocSum.Name = "pPanel2ProvLocSum";
            this.pPanel2ProvLocSum.Size = new System.Drawing.Size(1077, 159);
            this.pPanel2ProvLocSum.TabIndex = 21;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.Location = new System.Drawing.Point(12, 6);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(145, 31);
            this.cbCheckAll.TabIndex = 33;
            this.cbCheckAll.Text = "Check all to process";
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // pPanel15
            // 
            this.pPanel15.BackColor = Color.PaleGoldenrod;
            this.pPanel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel15.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel15.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel15.Location = new System.Drawing.Point(524, 9);
            this.pPanel15.Name = "pPanel15";
            this.pPanel15.Size = new System.Drawing.Size(16, 16);
            this.pPanel15.TabIndex = 30;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(432, 8);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(86, 18);
            this.pLabel3.TabIndex = 31;
            this.pLabel3.Text = "Currencies";
            this.pLabel3.TextAlign = ContentAlignment.MiddleLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pPanel14
            // 
            this.pPanel14.BackColor = Color.Silver;
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel14.Location = new System.Drawing.Point(51, 115);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Size = new System.Drawing.Size(491, 1);
            this.pPanel14.TabIndex = 29;
            // 
            // pPanel13
            // 
            this.pPanel13.BackColor = Color.Silver;
            this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel13.Location = new System.Drawing.Point(51, 92);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Size = new System.Drawing.Size(491, 1);
            this.pPanel13.TabIndex = 28;
            // 
            // pPanel12
            // 
            this.pPanel12.BackColor = Color.Silver;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel12.Location = new System.Drawing.Point(51, 69);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(491, 1);
            this.pPanel12.TabIndex = 27;
            // 
            // pPanel11
            // 
            this.pPanel11.BackColor = Color.Silver;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel11.Location = new System.Drawing.Point(51, 45);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(491, 1);
            this.pPanel11.TabIndex = 26;
            // 
            // pLabel34
            // 
            this.pLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.pLabel34.ForeColor = Color.SteelBlue;
            this.pLabel34.Int1 = 0;
            this.pLabel34.Location = new System.Drawing.Point(414, 122);
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.pText1 = "";
            this.pLabel34.pText2 = "";
            this.pLabel34.pText3 = "";
            this.pLabel34.Size = new System.Drawing.Size(128, 17);
            this.pLabel34.TabIndex = 25;
            this.pLabel34.Text = "Subtotal (incl. VAT)";
            this.pLabel34.TextAlign = ContentAlignment.TopRight;
            this.pLabel34.UseCompatibleTextRendering = true;
            // 
            // pLabel33
            // 
            this.pLabel33.ForeColor = Color.SteelBlue;
            this.pLabel33.Int1 = 0;
            this.pLabel33.Location = new System.Drawing.Point(414, 97);
            this.pLabel33.Name = "pLabel33";
            this.pLabel33.pText1 = "";
            this.pLabel33.pText2 = "";
            this.pLabel33.pText3 = "";
            this.pLabel33.Size = new System.Drawing.Size(128, 17);
            this.pLabel33.TabIndex = 24;
            this.pLabel33.Text = "VAT";
            this.pLabel33.TextAlign = ContentAlignment.TopRight;
            this.pLabel33.UseCompatibleTextRendering = true;
            // 
            // pLabel31
            // 
            this.pLabel31.ForeColor = Color.SteelBlue;
            this.pLabel31.Int1 = 0;
            this.pLabel31.Location = new System.Drawing.Point(414, 74);
            this.pLabel31.Name = "pLabel31";
            this.pLabel31.pText1 = "";
            this.pLabel31.pText2 = "";
            this.pLabel31.pText3 = "";
            this.pLabel31.Size = new System.Drawing.Size(128, 17);
            this.pLabel31.TabIndex = 23;
            this.pLabel31.Text = "All Debits in Doc Cy";
            this.pLabel31.TextAlign = ContentAlignment.TopRight;
            this.pLabel31.UseCompatibleTextRendering = true;
            // 
            // pLabel29
            // 
            this.pLabel29.ForeColor = Color.SteelBlue;
            this.pLabel29.Int1 = 0;
            this.pLabel29.Location = new System.Drawing.Point(414, 51);
            this.pLabel29.Name = "pLabel29";
            this.pLabel29.pText1 = "";
            this.pLabel29.pText2 = "";
            this.pLabel29.pText3 = "";
            this.pLabel29.Size = new System.Drawing.Size(128, 17);
            this.pLabel29.TabIndex = 22;
            this.pLabel29.Text = "Amount Inc. VAT";
            this.pLabel29.TextAlign = ContentAlignment.TopRight;
            this.pLabel29.UseCompatibleTextRendering = true;
            // 
            // pLabel28
            // 
            this.pLabel28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.pLabel28.ForeColor = Color.DarkOrange;
            this.pLabel28.Int1 = 0;
            this.pLabel28.Location = new System.Drawing.Point(280, 122);
            this.pLabel28.Name = "pLabel28";
            this.pLabel28.pText1 = "";
            this.pLabel28.pText2 = "";
            this.pLabel28.pText3 = "";
            this.pLabel28.Size = new System.Drawing.Size(128, 17);
            this.pLabel28.TabIndex = 21;
            this.pLabel28.Text = "Subtotal (incl. VAT)";
            this.pLabel28.TextAlign = ContentAlignment.TopRight;
            this.pLabel28.UseCompatibleTextRendering = true;
            // 
            // pLabel27
            // 
            this.pLabel27.ForeColor = Color.DarkOrange;
            this.pLabel27.Int1 = 0;
            this.pLabel27.Location = new System.Drawing.Point(280, 97);
            this.pLabel27.Name = "pLabel27";
            this.pLabel27.pText1 = "";
            this.pLabel27.pText2 = "";
            this.pLabel27.pText3 = "";
            this.pLabel27.Size = new System.Drawing.Size(128, 17);
            this.pLabel27.TabIndex = 20;
            this.pLabel27.Text = "VAT";
            this.pLabel27.TextAlign = ContentAlignment.TopRight;
            this.pLabel27.UseCompatibleTextRendering = true;
            // 
            // pLabel23
            // 
            this.pLabel23.ForeColor = Color.DarkOrange;
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(280, 74);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(128, 17);
            this.pLabel23.TabIndex = 19;
            this.pLabel23.Text = "All Debits in Doc Cy";
            this.pLabel23.TextAlign = ContentAlignment.TopRight;
            this.pLabel23.UseCompatibleTextRendering = true;
            // 
            // pLabel25
            // 
            this.pLabel25.ForeColor = Color.DarkOrange;
            this.pLabel25.Int1 = 0;
            this.pLabel25.Location = new System.Drawing.Point(280, 51);
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.pText1 = "";
            this.pLabel25.pText2 = "";
            this.pLabel25.pText3 = "";
            this.pLabel25.Size = new System.Drawing.Size(128, 17);
            this.pLabel25.TabIndex = 18;
            this.pLabel25.Text = "Amount Inc. VAT";
            this.pLabel25.TextAlign = ContentAlignment.TopRight;
            this.pLabel25.UseCompatibleTextRendering = true;
            // 
            // pLabel24
            // 
            this.pLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.pLabel24.ForeColor = Color.ForestGreen;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(146, 122);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(128, 17);
            this.pLabel24.TabIndex = 17;
            this.pLabel24.Text = "Subtotal (incl. VAT)";
            this.pLabel24.TextAlign = ContentAlignment.TopRight;
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pLabel22
            // 
            this.pLabel22.ForeColor = Color.ForestGreen;
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(146, 97);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(128, 17);
            this.pLabel22.TabIndex = 16;
            this.pLabel22.Text = "VAT";
            this.pLabel22.TextAlign = ContentAlignment.TopRight;
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // pLabel20
            // 
            this.pLabel20.ForeColor = Color.ForestGreen;
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(146, 74);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(128, 17);
            this.pLabel20.TabIndex = 15;
            this.pLabel20.Text = "All Debits in Doc Cy";
            this.pLabel20.TextAlign = ContentAlignment.TopRight;
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.ForeColor = Color.ForestGreen;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(146, 51);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(128, 17);
            this.pLabel18.TabIndex = 14;
            this.pLabel18.Text = "Amount Inc. VAT";
            this.pLabel18.TextAlign = ContentAlignment.TopRight;
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // pLabel35
            // 
            this.pLabel35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.pLabel35.Int1 = 0;
            this.pLabel35.Location = new System.Drawing.Point(12, 122);
            this.pLabel35.Name = "pLabel35";
            this.pLabel35.pText1 = "";
            this.pLabel35.pText2 = "";
            this.pLabel35.pText3 = "";
            this.pLabel35.Size = new System.Drawing.Size(128, 17);
            this.pLabel35.TabIndex = 13;
            this.pLabel35.Text = "Subtotal (incl. VAT)";
            this.pLabel35.TextAlign = ContentAlignment.TopRight;
            this.pLabel35.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 97);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(128, 17);
            this.pLabel1.TabIndex = 12;
            this.pLabel1.Text = "VAT";
            this.pLabel1.TextAlign = ContentAlignment.TopRight;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(12, 74);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(128, 17);
            this.pLabel17.TabIndex = 11;
            this.pLabel17.Text = "All Debits in Doc Cy";
            this.pLabel17.TextAlign = ContentAlignment.TopRight;
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pLabel26
            // 
            this.pLabel26.Int1 = 0;
            this.pLabel26.Location = new System.Drawing.Point(12, 51);
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.pText1 = "";
            this.pLabel26.pText2 = "";
            this.pLabel26.pText3 = "";
            this.pLabel26.Size = new System.Drawing.Size(128, 17);
            this.pLabel26.TabIndex = 10;
            this.pLabel26.Text = "Amount Inc. VAT";
            this.pLabel26.TextAlign = ContentAlignment.TopRight;
            this.pLabel26.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(414, 29);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(128, 17);
            this.pLabel16.TabIndex = 9;
            this.pLabel16.Text = "Default Cy";
            this.pLabel16.TextAlign = ContentAlignment.TopRight;
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel15
            // 
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(280, 29);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(128, 17);
            this.pLabel15.TabIndex = 8;
            this.pLabel15.Text = "Credit";
            this.pLabel15.TextAlign = ContentAlignment.TopRight;
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Int1 = 0;
            this.lblPeriod.Location = new System.Drawing.Point(146, 29);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.pText1 = "";
            this.lblPeriod.pText2 = "";
            this.lblPeriod.pText3 = "";
            this.lblPeriod.Size = new System.Drawing.Size(128, 17);
            this.lblPeriod.TabIndex = 7;
            this.lblPeriod.Text = "Debit";
            this.lblPeriod.TextAlign = ContentAlignment.TopRight;
            this.lblPeriod.UseCompatibleTextRendering = true;
            // 
            // clpUploadedScansCollapse
            // 
            this.clpUploadedScansCollapse.Collapsed = true;
            this.clpUploadedScansCollapse.ColorArrow = Color.FromArgb(0, 128, 192);
            this.clpUploadedScansCollapse.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.clpUploadedScansCollapse.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.clpUploadedScansCollapse.Controls.Add(this.scanList1);
            this.clpUploadedScansCollapse.Dock = System.Windows.Forms.DockStyle.Right;
            this.clpUploadedScansCollapse.FullHeight = 100;
            this.clpUploadedScansCollapse.FullWidth = 500;
            this.clpUploadedScansCollapse.Int1 = 0;
            this.clpUploadedScansCollapse.Int2 = 0;
            this.clpUploadedScansCollapse.Int3 = 0;
            this.clpUploadedScansCollapse.Int4 = 0;
            this.clpUploadedScansCollapse.Location = new System.Drawing.Point(1077, 0);
            this.clpUploadedScansCollapse.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.clpUploadedScansCollapse.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.clpUploadedScansCollapse.Name = "clpUploadedScansCollapse";
            this.clpUploadedScansCollapse.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.clpUploadedScansCollapse.Size = new System.Drawing.Size(22, 352);
            this.clpUploadedScansCollapse.Str1 = null;
            this.clpUploadedScansCollapse.Str2 = null;
            this.clpUploadedScansCollapse.Str3 = null;
            this.clpUploadedScansCollapse.Str4 = null;
            this.clpUploadedScansCollapse.TabIndex = 10;
            this.clpUploadedScansCollapse.Title = "Uploaded Scans";
            this.clpUploadedScansCollapse.TitleAlign = TTitleAlign.taLeft;
            this.clpUploadedScansCollapse.TitleAntiAlias = false;
            this.clpUploadedScansCollapse.TitleFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.clpUploadedScansCollapse.TitleFontColor = Color.Gray;
            this.clpUploadedScansCollapse.TitleGradientDirection = TGradientDirection.gdHorizontalHalf;
            this.clpUploadedScansCollapse.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.clpUploadedScansCollapse.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // scanList1
            // 
            this.scanList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.scanList1.Location = new System.Drawing.Point(26, 6);
            this.scanList1.Name = "scanList1";
            this.scanList1.Size = new System.Drawing.Size(0, 339);
            this.scanList1.TabIndex = 0;
            this.scanList1.TabStop = false;
            // 
            // pPanel1
            // 
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(5, 292);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1099, 5);
            this.pPanel1.TabIndex = 5;
            // 
            // clpFilter
            // 
            this.clpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            this.clpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.clpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.clpFilter.Controls.Add(this.pButton6);
            this.clpFilter.Controls.Add(this.tbFilterCredit);
            this.clpFilter.Controls.Add(this.cbLocation);
            this.clpFilter.Controls.Add(this.tbFilterDebit);
            this.clpFilter.Controls.Add(this.pLabel2);
            this.clpFilter.Controls.Add(this.pLabel19);
            this.clpFilter.Controls.Add(this.pLabel21);
            this.clpFilter.Controls.Add(this.pLabel32);
            this.clpFilter.Controls.Add(this.cbJournalStatus);
            this.clpFilter.Controls.Add(this.cbxFilterCredit);
            this.clpFilter.Controls.Add(this.cbxFilterDebit);
            this.clpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.clpFilter.FullHeight = 130;
            this.clpFilter.FullWidth = 200;
            this.clpFilter.Int1 = 0;
            this.clpFilter.Int2 = 0;
            this.clpFilter.Int3 = 0;
            this.clpFilter.Int4 = 0;
            this.clpFilter.Location = new System.Drawing.Point(5, 162);
            this.clpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.clpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.clpFilter.Name = "clpFilter";
            this.clpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.clpFilter.Size = new System.Drawing.Size(1099, 130);
            this.clpFilter.Str1 = null;
            this.clpFilter.Str2 = null;
            this.clpFilter.Str3 = null;
            this.clpFilter.Str4 = null;
            this.clpFilter.TabIndex = 10;
            this.clpFilter.Title = "Global Filter";
            this.clpFilter.TitleAntiAlias = false;
            this.clpFilter.TitleFont = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.clpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.clpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.clpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // pButton6
            // 
            this.pButton6.Location = new System.Drawing.Point(628, 94);
            this.pButton6.Name = "pButton6";
            this.pButton6.Size = new System.Drawing.Size(152, 27);
            this.pButton6.TabIndex = 31;
            this.pButton6.Text = "Apply Filter";
            this.pButton6.UseVisualStyleBackColor = true;
            this.pButton6.Click += new System.EventHandler(this.pButton6_Click);
            // 
            // tbFilterCredit
            // 
            this.tbFilterCredit.BackColor = Color.White;
            this.tbFilterCredit.DefaultValue = double.NaN;
            this.tbFilterCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFilterCredit.Location = new System.Drawing.Point(482, 97);
            this.tbFilterCredit.Name = "tbFilterCredit";
            this.tbFilterCredit.pColor = Color.White;
            this.tbFilterCredit.pFont = new Font("Microsoft Sans Serif", 9F);
            this.tbFilterCredit.pNegativeColor = Color.MistyRose;
            this.tbFilterCredit.pNegativeFont = new Font("Microsoft Sans Serif", 9F);
            this.tbFilterCredit.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbFilterCredit.pReadOnlyFont = new Font("Microsoft Sans Serif", 9F);
            this.tbFilterCredit.pText1 = "";
            this.tbFilterCredit.pText2 = "";
            this.tbFilterCredit.pText3 = "";
            this.tbFilterCredit.pType = TEditType.etFloat;
            this.tbFilterCredit.Size = new System.Drawing.Size(124, 22);
            this.tbFilterCredit.TabIndex = 79;
            this.tbFilterCredit.Value = null;
            // 
            // cbLocation
            // 
            this.cbLocation.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbLocation.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbLocation.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbLocation.columnNames");
            this.cbLocation.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Location = new System.Drawing.Point(7, 51);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(286, 22);
            this.cbLocation.TabIndex = 70;
            // 
            // tbFilterDebit
            // 
            this.tbFilterDebit.BackColor = Color.White;
            this.tbFilterDebit.DefaultValue = double.NaN;
            this.tbFilterDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFilterDebit.Location = new System.Drawing.Point(169, 97);
            this.tbFilterDebit.Name = "tbFilterDebit";
            this.tbFilterDebit.pColor = Color.White;
            this.tbFilterDebit.pFont = new Font("Microsoft Sans Serif", 9F);
            this.tbFilterDebit.pNegativeColor = Color.MistyRose;
            this.tbFilterDebit.pNegativeFont = new Font("Microsoft Sans Serif", 9F);
            this.tbFilterDebit.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbFilterDebit.pReadOnlyFont = new Font("Microsoft Sans Serif", 9F);
            this.tbFilterDebit.pText1 = "";
            this.tbFilterDebit.pText2 = "";
            this.tbFilterDebit.pText3 = "";
            this.tbFilterDebit.pType = TEditType.etFloat;
            this.tbFilterDebit.Size = new System.Drawing.Size(124, 22);
            this.tbFilterDebit.TabIndex = 78;
            this.tbFilterDebit.Value = null;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(7, 31);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(267, 17);
            this.pLabel2.TabIndex = 71;
            this.pLabel2.Text = "Source Code";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel19
            // 
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(319, 77);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(267, 17);
            this.pLabel19.TabIndex = 77;
            this.pLabel19.Text = "Credit";
            this.pLabel19.UseCompatibleTextRendering = true;
            // 
            // pLabel21
            // 
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(319, 31);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(288, 17);
            this.pLabel21.TabIndex = 73;
            this.pLabel21.Text = "Cash Journal Status";
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // pLabel32
            // 
            this.pLabel32.Int1 = 0;
            this.pLabel32.Location = new System.Drawing.Point(7, 77);
            this.pLabel32.Name = "pLabel32";
            this.pLabel32.pText1 = "";
            this.pLabel32.pText2 = "";
            this.pLabel32.pText3 = "";
            this.pLabel32.Size = new System.Drawing.Size(267, 17);
            this.pLabel32.TabIndex = 76;
            this.pLabel32.Text = "Debit";
            this.pLabel32.UseCompatibleTextRendering = true;
            // 
            // cbJournalStatus
            // 
            this.cbJournalStatus.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbJournalStatus.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbJournalStatus.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbJournalStatus.columnNames");
            this.cbJournalStatus.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbJournalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJournalStatus.FormattingEnabled = true;
            this.cbJournalStatus.Items.AddRange((object[])new[] { "", "All" });
            this.cbJournalStatus.Location = new System.Drawing.Point(319, 51);
            this.cbJournalStatus.Name = "cbJournalStatus";
            this.cbJournalStatus.Size = new System.Drawing.Size(287, 22);
            this.cbJournalStatus.TabIndex = 72;
            // 
            // cbxFilterCredit
            // 
            this.cbxFilterCredit.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbxFilterCredit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFilterCredit.FormattingEnabled = true;
            this.cbxFilterCredit.Items.AddRange((object[])new[] { "", "All", "Is between", "Not equal to", "Bigger than", "Less than" });
            this.cbxFilterCredit.Location = new System.Drawing.Point(319, 97);
            this.cbxFilterCredit.Name = "cbxCurHasBalance";
            this.cbxFilterCredit.SearchValueResetInterval = 2000d;
            this.cbxFilterCredit.Size = new System.Drawing.Size(156, 22);
            this.cbxFilterCredit.TabIndex = 75;
            this.cbxFilterCredit.TranslateIt = true;
            // 
            // cbxFilterDebit
            // 
            this.cbxFilterDebit.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbxFilterDebit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFilterDebit.FormattingEnabled = true;
            this.cbxFilterDebit.Items.AddRange((object[])new[] { "", "All", "Is between", "Not equal to", "Bigger than", "Less than" });
            this.cbxFilterDebit.Location = new System.Drawing.Point(7, 97);
            this.cbxFilterDebit.Name = "cbxCurNeedsExRate";
            this.cbxFilterDebit.SearchValueResetInterval = 2000d;
            this.cbxFilterDebit.Size = new System.Drawing.Size(156, 22);
            this.cbxFilterDebit.TabIndex = 74;
            this.cbxFilterDebit.TranslateIt = true;
            // 
            // pPanel10
            // 
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel10.Location = new System.Drawing.Point(5, 157);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(1099, 5);
            this.pPanel10.TabIndex = 11;
            // 
            // clpMain
            // 
            this.clpMain.ColorArrow = Color.FromArgb(0, 128, 192);
            this.clpMain.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.clpMain.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.clpMain.Controls.Add(this.pCheckBox5);
            this.clpMain.Controls.Add(this.pCheckBox6);
            this.clpMain.Controls.Add(this.idpjCurrency);
            this.clpMain.Controls.Add(this.pLabel14);
            this.clpMain.Controls.Add(this.dtpTo);
            this.clpMain.Controls.Add(this.dtpFrom);
            this.clpMain.Controls.Add(this.pLabel12);
            this.clpMain.Controls.Add(this.pLabel13);
            this.clpMain.Controls.Add(this.cbAccountingPeriod);
            this.clpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.clpMain.FullHeight = 152;
            this.clpMain.FullWidth = 200;
            this.clpMain.Int1 = 0;
            this.clpMain.Int2 = 0;
            this.clpMain.Int3 = 0;
            this.clpMain.Int4 = 0;
            this.clpMain.Location = new System.Drawing.Point(5, 5);
            this.clpMain.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.clpMain.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.clpMain.Name = "clpMain";
            this.clpMain.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.clpMain.Size = new System.Drawing.Size(1099, 152);
            this.clpMain.Str1 = null;
            this.clpMain.Str2 = null;
            this.clpMain.Str3 = null;
            this.clpMain.Str4 = null;
            this.clpMain.TabIndex = 0;
            this.clpMain.Title = "Row Selected";
            this.clpMain.TitleAntiAlias = false;
            this.clpMain.TitleFont = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.clpMain.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.clpMain.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.clpMain.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // pCheckBox5
            // 
            this.pCheckBox5.ForeColor = Color.OrangeRed;
            this.pCheckBox5.Location = new System.Drawing.Point(375, 29);
            this.pCheckBox5.Name = "pCheckBox5";
            this.pCheckBox5.Size = new System.Drawing.Size(247, 24);
            this.pCheckBox5.TabIndex = 1;
            this.pCheckBox5.Text = "Use exchange rates";
            this.pCheckBox5.UseVisualStyleBackColor = true;
            this.pCheckBox5.CheckedChanged += new System.EventHandler(this.pCheckBox5_CheckedChanged);
            // 
            // pCheckBox6
            // 
            this.pCheckBox6.Location = new System.Drawing.Point(7, 122);
            this.pCheckBox6.Name = "pCheckBox6";
            this.pCheckBox6.Size = new System.Drawing.Size(247, 24);
            this.pCheckBox6.TabIndex = 30;
            this.pCheckBox6.Text = "Don\'t add empty lines";
            this.pCheckBox6.UseVisualStyleBackColor = true;
            this.pCheckBox6.CheckedChanged += new System.EventHandler(this.pCheckBox6_CheckedChanged);
            // 
            // idpjCurrency
            // 
            this.idpjCurrency.AutoCompleteMode = AutoCompleteMode.Append;
            this.idpjCurrency.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.idpjCurrency.DrawMode = DrawMode.OwnerDrawVariable;
            this.idpjCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.idpjCurrency.FormattingEnabled = true;
            this.idpjCurrency.Location = new System.Drawing.Point(375, 95);
            this.idpjCurrency.Name = "idpjCurrency";
            this.idpjCurrency.SearchValueResetInterval = 2000d;
            this.idpjCurrency.Size = new System.Drawing.Size(287, 22);
            this.idpjCurrency.TabIndex = 4;
            this.idpjCurrency.TranslateIt = false;
            // 
            // pLabel14
            // 
            this.pLabel14.ForeColor = Color.Gray;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(375, 77);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(122, 17);
            this.pLabel14.TabIndex = 29;
            this.pLabel14.Text = "Currency";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // dtpTo
            // 
            this.dtpTo.EditorBackColor = SystemColors.Window;
            this.dtpTo.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpTo.Location = new System.Drawing.Point(153, 97);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(140, 25);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.UseShortTimeFormat = false;
            this.dtpTo.Value = -1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditorBackColor = SystemColors.Window;
            this.dtpFrom.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpFrom.Location = new System.Drawing.Point(7, 97);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(140, 25);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.UseShortTimeFormat = false;
            this.dtpFrom.Value = -1;
            // 
            // pLabel12
            // 
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(7, 77);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(286, 17);
            this.pLabel12.TabIndex = 25;
            this.pLabel12.Text = "Localization";
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(7, 33);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(288, 16);
            this.pLabel13.TabIndex = 3;
            this.pLabel13.Text = "Accounting Period";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // cbAccountingPeriod
            // 
            this.cbAccountingPeriod.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbAccountingPeriod.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbAccountingPeriod.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbAccountingPeriod.columnNames");
            this.cbAccountingPeriod.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbAccountingPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccountingPeriod.FormattingEnabled = true;
            this.cbAccountingPeriod.Location = new System.Drawing.Point(7, 52);
            this.cbAccountingPeriod.Name = "cbAccountingPeriod";
            this.cbAccountingPeriod.Size = new System.Drawing.Size(356, 22);
            this.cbAccountingPeriod.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmCashJournalLineHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 685);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.toolStripPallet);
            this.Name = "frmCashJournalLineHistory";
            this.Text = "Print Cash Journal";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.frmCashJournalLineHistory_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCashJournalLineHistory_FormClosing);
            this.Load += new System.EventHandler(this.frmCashJournalLineHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            // 
            // the cash journal controls the code pieces use
            // 
            this.toolStripPallet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.c02762bc347c943986fd973c4092036c0, this.tsbRefresh, this.btnDeleteRow, this.c9ef1e67b36384e370d36191d41c7047c, this.cdf90553e299887d2845c3c5f20b2ce0f});
            this.c02762bc347c943986fd973c4092036c0.Name = "c02762bc347c943986fd973c4092036c0";
            this.tsbRefresh.Name = "cb0047c9ebc268bd64806b24eceda40c5";
            this.btnDeleteRow.Name = "cc91c151eca7a44782e6830cbdccb1e2c";
            this.c9ef1e67b36384e370d36191d41c7047c.Name = "c9ef1e67b36384e370d36191d41c7047c";
            this.cdf90553e299887d2845c3c5f20b2ce0f.Name = "cdf90553e299887d2845c3c5f20b2ce0f";
            this.tbOpenBalance.Name = "c9f53aba782f4450c5f66301d5d748313";
            this.tbOpenBalance.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbOpenBalance);
            this.tbOpenDebit.Name = "c8387f87492d1ee54b8082e86d1381b28";
            this.tbOpenDebit.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbOpenDebit);
            this.tbOpenCredit.Name = "cb1f84514399453d68ac37a8d880ca347";
            this.tbOpenCredit.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbOpenCredit);
            this.tbAccountedBalance.Name = "c26ab219c416de71f9cc2f27cabd6267d";
            this.tbAccountedBalance.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbAccountedBalance);
            this.tbAccountedDebit.Name = "ca14733e3acbf33e89c2ce5cb35e7ed10";
            this.tbAccountedDebit.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbAccountedDebit);
            this.tbAccountedCredit.Name = "c768bf89d589387f91e158dac0d8f277e";
            this.tbAccountedCredit.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbAccountedCredit);
            this.tbNotAccountedBalance.Name = "c5f62df6906fe63102f1452b184562c98";
            this.tbNotAccountedBalance.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbNotAccountedBalance);
            this.tbNotAccountedDebit.Name = "c151be4b5e18251ef384d5b010ce67be0";
            this.tbNotAccountedDebit.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbNotAccountedDebit);
            this.tbNotAccountedCredit.Name = "c7a295122a07e318d55c5d043984a0f33";
            this.tbNotAccountedCredit.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbNotAccountedCredit);
            this.tbTotalBalance.Name = "cbcc346cc00a15aa0b478c15a387d8fad";
            this.tbTotalBalance.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbTotalBalance);
            this.tbTotalDebit.Name = "c39787534bf64f980929241a2bbb27631";
            this.tbTotalDebit.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbTotalDebit);
            this.tbTotalCredit.Name = "cbea7998ecc7553af9bc5b530de2c78f2";
            this.tbTotalCredit.ReadOnly = true;
            this.flpCashJL.Controls.Add(this.tbTotalCredit);
            this.dtpBegin.Name = "c56da58751d365fa0e8d78963d8ef9933";
            this.flpCashJL.Controls.Add(this.dtpBegin);
            this.dtpEnd.Name = "c8e23110ad15860902d75196b36132ee1";
            this.flpCashJL.Controls.Add(this.dtpEnd);
            this.cmbCash.Name = "c7708e3797076985f571fcdd691ee38e6";
            this.flpCashJL.Controls.Add(this.cmbCash);
            this.cc816fbda9b4448bc4120b1d95ad47115.Name = "cc816fbda9b4448bc4120b1d95ad47115";
            this.flpCashJL.Controls.Add(this.cc816fbda9b4448bc4120b1d95ad47115);
            this.cbcd8201878120dc8049c3150c2f9e429.Name = "cbcd8201878120dc8049c3150c2f9e429";
            this.flpCashJL.Controls.Add(this.cbcd8201878120dc8049c3150c2f9e429);
            this.cfb6b8dc730e59daeb770e47730914d6f.Name = "cfb6b8dc730e59daeb770e47730914d6f";
            this.flpCashJL.Controls.Add(this.cfb6b8dc730e59daeb770e47730914d6f);
            this.cbIsPaid.Name = "c8954e1c2ec45bc152e605db803d6c119";
            this.flpCashJL.Controls.Add(this.cbIsPaid);
            this.chkInCurrency.Name = "cd16c6e53b3add23b16a6efd7e2d9c7e9";
            this.flpCashJL.Controls.Add(this.chkInCurrency);
            this.cb7dfa5b6db2ba0a460b5beea8ca3aae7.Name = "cb7dfa5b6db2ba0a460b5beea8ca3aae7";
            this.flpCashJL.Controls.Add(this.cb7dfa5b6db2ba0a460b5beea8ca3aae7);
            this.flpCashJL.AutoSize = true;
            this.flpCashJL.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpCashJL.Name = "flpCashJL";
            this.c10477cdb3a5534b376dd469833a22afb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c10477cdb3a5534b376dd469833a22afb.Name = "c10477cdb3a5534b376dd469833a22afb";
            this.c10477cdb3a5534b376dd469833a22afb.GridSettings = grsWhite;
            this.c10477cdb3a5534b376dd469833a22afb.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvCashJournalLines_CellPainting);
            this.c10477cdb3a5534b376dd469833a22afb.pBeforeCellPainting += new TBeforeCellPaintingEvent(this.dgvCashJournalLines_CellFormatting_1);
            this.c02762bc347c943986fd973c4092036c0.Click += new System.EventHandler(this.dgvCashJournalLines_ToolClick);
            this.cbIsPaid.CheckedChanged += new System.EventHandler(this.cbIsPaid_CheckedChanged);
            this.Controls.Add(this.c10477cdb3a5534b376dd469833a22afb);
            this.Controls.Add(this.flpCashJL);
            this.toolStripPallet.ResumeLayout(false);
            this.toolStripPallet.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.pPanel9.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocument)).EndInit();
            this.pPanel2ProvLocSum.ResumeLayout(false);
            this.pPanel2ProvLocSum.PerformLayout();
            this.clpUploadedScansCollapse.ResumeLayout(false);
            this.clpFilter.ResumeLayout(false);
            this.clpFilter.PerformLayout();
            this.clpMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
