using pComponents;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

//Purpose: Designer file for frmPurchaseInvoiceNoLabel for easier maintenance
namespace ima
{
    public partial class frmPurchaseInvoiceNoLabel : Repository.frmChildBase
    {
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private pComponents.pMenuStrip msShortcuts;
        private System.Windows.Forms.ToolStripMenuItem miShortcutF7;
        private System.Windows.Forms.ToolStripMenuItem miShortcutF8;
        private System.Windows.Forms.ToolStripMenuItem miSearch;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 grdPurchaseInvoices;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pLabel lblFilterValue;
        private pComponents.pLabel lblFilterColumn;
        private pComponents.pTextBox txtFilter;
        private pComponents.pComboBox cmbFilterColumn;
        private pComponents.pButton btnClearFilter;
        private pComponents.pButton btnFilterSettings;
        private System.ComponentModel.IContainer components = null;

        public frmPurchaseInvoiceNoLabel()
        {
            InitializeComponent();
            grdPurchaseInvoices.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
        }

        private void LoadData(int recordId)
        {
            Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(sqlSelectList);

            if (dataSetStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdPurchaseInvoices, Name);
                grdPurchaseInvoices.Setup(dataSetStruct.dataSet, keyFieldName, GV.gv.UserData.HeadersMultiline);
                GridFunctions.PopulateFilterCombo(grdPurchaseInvoices, cmbFilterColumn);
               
                if (recordId != -1)
                    grdPurchaseInvoices.Locate(keyFieldName, recordId);
            }
            else
            {
                Utils.FileUtils.WriteInLogIMA(logLoadError + dataSetStruct.BasePackage.LogMessage);
            }

            btnAdd.Enabled = GV.gv.pageRight.canInsert;
            btnEdit.Enabled = GV.gv.pageRight.canEdit && grdPurchaseInvoices.Rows.Count > 0;
            btnDelete.Enabled = GV.gv.pageRight.canDelete && grdPurchaseInvoices.Rows.Count > 0;

            grdPurchaseInvoices.Focus();
        }

        private void miSearch_Click(object sender, EventArgs e)
        {
            txtFilter.Focus();
        }

        private void frmPurchaseInvoiceNoLabel_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void frmPurchaseInvoiceNoLabel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grdPurchaseInvoices, Name);
        }

        private void grdPurchaseInvoices_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdPurchaseInvoices, Name);
            GridFunctions.PopulateFilterCombo(grdPurchaseInvoices, cmbFilterColumn);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData(grdPurchaseInvoices.CurrentID);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
             grdPurchaseInvoices.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdPurchaseInvoices, cmbFilterColumn.Text), txtFilter.Text), true);
        }

        private void grdPurchaseInvoices_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                cmbFilterColumn.SelectedIndex =  e.ColumnIndex;
                return;
            }
        }

        private void grdPurchaseInvoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && GV.gv.pageRight.canEdit)
                btnEdit_Click(btnEdit, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            dlgPurchaseInvoiceSimple dialog = new dlgPurchaseInvoiceSimple();
            
            try
            {
                SyncGrid = false;
                
                int id = -1;
                bool isComplete = false;

                if (sender == btnEdit)
                {
                    if (Utils.Locking.IsRecordLocked(lockTableName, grdPurchaseInvoices.CurrentID))
                        return;
                    Utils.Locking.LockRecord(lockTableName, grdPurchaseInvoices.CurrentID);

                    id = grdPurchaseInvoices.CurrentID;
                    try
                    {
                        isComplete = (bool)grdPurchaseInvoices.MyCurrentRow.Cells["IsComplete"].Value;
                    }
                    catch
                    {}
                }

                int setupResult = dialog.Setup(id, isComplete);

                if (setupResult == 0)
                {
                    DialogResult dialogResult = dialog.ShowDialog();
                    LoadData(dialog.recID);
                }
                else if (setupResult == -2)
                {
                    DialogResult messageResult = Utils.gf.pMessage(msgSetupWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult errorResult = Utils.gf.pMessage(msgEditError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                Utils.FileUtils.WriteInLogIMA(logEditError + ex.Message);
            }
            finally
            {
               
                bool unlocked = Utils.Locking.UnlockOwnRecord(lockTableName, dialog.recID);
                SyncGrid = true;
                
                dialog.Dispose();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                FastReport.Report report = new FastReport.Report();
                report.Load(Functions.ReportPath() + reportFileName);

                Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(sqlReportData);
                report.RegisterData(dataSetStruct.dataSet, reportDataName);

                PrintReports.StartReportWithOption(report, true, ModifierKeys);
            }
            catch (Exception ex)
            {
                Utils.FileUtils.WriteInLogIMA(logPrintError + ex.Message);

                DialogResult errorResult = Utils.gf.pMessage(msgPrintError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseInvoiceNoLabel));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.msShortcuts = new pComponents.pMenuStrip();
            this.miShortcutF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.miShortcutF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.miSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.grdPurchaseInvoices = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblFilterValue = new pComponents.pLabel();
            this.lblFilterColumn = new pComponents.pLabel();
            this.txtFilter = new pComponents.pTextBox();
            this.cmbFilterColumn = new pComponents.pComboBox();
            this.btnClearFilter = new pComponents.pButton();
            this.btnFilterSettings = new pComponents.pButton();
            this.tsMain.SuspendLayout();
            this.msShortcuts.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchaseInvoices)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(resourceKeyGridMenuImages)));
            this.imlGridMenu.Images.SetKeyName(0, gridMenuImageKey0);
            this.imlGridMenu.Images.SetKeyName(1, gridMenuImageKey1);
            this.imlGridMenu.Images.SetKeyName(2, gridMenuImageKey2);
            this.imlGridMenu.Images.SetKeyName(3, gridMenuImageKey3);
            this.imlGridMenu.Images.SetKeyName(4, gridMenuImageKey4);
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(668, 31);
            this.tsMain.TabIndex = 33;
            this.tsMain.Text = textToolStrip;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAdd.Size = new System.Drawing.Size(68, 20);
            this.btnAdd.Text = textAdd;
            this.btnAdd.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(65, 20);
            this.btnEdit.Text = textEdit;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(78, 20);
            this.btnDelete.Text = textDelete;
            this.btnDelete.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(85, 20);
            this.btnRefresh.Text = textRefresh;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::ima.Properties.Resources.Printer;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPrint.Size = new System.Drawing.Size(69, 20);
            this.btnPrint.Text = textPrint;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // msShortcuts
            // 
            this.msShortcuts.AllowMerge = false;
            this.msShortcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miShortcutF7,
            this.miShortcutF8,
            this.miSearch});
            this.msShortcuts.Location = new System.Drawing.Point(0, 0);
            this.msShortcuts.Name = "msShortcuts";
            this.msShortcuts.Size = new System.Drawing.Size(668, 24);
            this.msShortcuts.TabIndex = 34;
            this.msShortcuts.Text = "msShortcuts";
            this.msShortcuts.Visible = false;
            // 
            // miShortcutF7
            // 
            this.miShortcutF7.Name = "miShortcutF7";
            this.miShortcutF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miShortcutF7.Size = new System.Drawing.Size(73, 20);
            this.miShortcutF7.Text = textShortcutF7;
            // 
            // miShortcutF8
            // 
            this.miShortcutF8.Name = "miShortcutF8";
            this.miShortcutF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.miShortcutF8.Size = new System.Drawing.Size(71, 20);
            this.miShortcutF8.Text = textShortcutF8;
            // 
            // miSearch
            // 
            this.miSearch.Name = "miSearch";
            this.miSearch.ShortcutKeyDisplayString = textSearchShortcutDisplay;
            this.miSearch.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.miSearch.Size = new System.Drawing.Size(83, 20);
            this.miSearch.Text = textSearch;
            this.miSearch.Click += new System.EventHandler(this.miSearch_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdPurchaseInvoices);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(668, 486);
            this.pnlMain.TabIndex = 35;
            // 
            // grdPurchaseInvoices
            // 
            this.grdPurchaseInvoices.AllowUserToAddRows = false;
            this.grdPurchaseInvoices.AllowUserToDeleteRows = false;
            this.grdPurchaseInvoices.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font(fontNameHeader, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPurchaseInvoices.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grdPurchaseInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font(fontNameDefault, 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPurchaseInvoices.DefaultCellStyle = cellStyle;
            this.grdPurchaseInvoices.DisplayBlobRectangle = true;
            this.grdPurchaseInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPurchaseInvoices.GridSettings = this.grs;
            this.grdPurchaseInvoices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(resourceKeyHiddenFields)));
            this.grdPurchaseInvoices.Language = null;
            this.grdPurchaseInvoices.Location = new System.Drawing.Point(5, 89);
            this.grdPurchaseInvoices.MenuImageList = null;
            this.grdPurchaseInvoices.MultiSelect = false;
            this.grdPurchaseInvoices.Name = "grdPurchaseInvoices";
            this.grdPurchaseInvoices.NoOrderFields = null;
            this.grdPurchaseInvoices.OrderingColumnDiffColor = true;
            this.grdPurchaseInvoices.ReadOnly = true;
            this.grdPurchaseInvoices.RowTemplate.Height = 17;
            this.grdPurchaseInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPurchaseInvoices.ShowChecks = false;
            this.grdPurchaseInvoices.ShowColProp = true;
            this.grdPurchaseInvoices.ShowExport = true;
            this.grdPurchaseInvoices.ShowZeros = true;
            this.grdPurchaseInvoices.Size = new System.Drawing.Size(658, 392);
            this.grdPurchaseInvoices.TabIndex = 6;
            this.grdPurchaseInvoices.WrapTitle = false;
            this.grdPurchaseInvoices.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdPurchaseInvoices_pOnPropChangeClick);
            this.grdPurchaseInvoices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurchaseInvoices_CellClick);
            this.grdPurchaseInvoices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurchaseInvoices_CellDoubleClick);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(658, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.lblFilterValue);
            this.cpFilter.Controls.Add(this.lblFilterColumn);
            this.cpFilter.Controls.Add(this.txtFilter);
            this.cpFilter.Controls.Add(this.cmbFilterColumn);
            this.cpFilter.Controls.Add(this.btnClearFilter);
            this.cpFilter.Controls.Add(this.btnFilterSettings);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 79;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(5, 5);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Size = new System.Drawing.Size(658, 79);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = titleFilter;
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font(fontNameHeader, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblFilterValue
            // 
            this.lblFilterValue.Int1 = 0;
            this.lblFilterValue.Location = new System.Drawing.Point(234, 29);
            this.lblFilterValue.Name = "lblFilterValue";
            this.lblFilterValue.pText1 = "";
            this.lblFilterValue.pText2 = "";
            this.lblFilterValue.pText3 = "";
            this.lblFilterValue.Size = new System.Drawing.Size(223, 17);
            this.lblFilterValue.TabIndex = 9;
            this.lblFilterValue.Text = textFilterValue;
            this.lblFilterValue.UseCompatibleTextRendering = true;
            // 
            // lblFilterColumn
            // 
            this.lblFilterColumn.Int1 = 0;
            this.lblFilterColumn.Location = new System.Drawing.Point(5, 29);
            this.lblFilterColumn.Name = "lblFilterColumn";
            this.lblFilterColumn.pText1 = "";
            this.lblFilterColumn.pText2 = "";
            this.lblFilterColumn.pText3 = "";
            this.lblFilterColumn.Size = new System.Drawing.Size(223, 17);
            this.lblFilterColumn.TabIndex = 8;
            this.lblFilterColumn.Text = textFilterColumn;
            this.lblFilterColumn.UseCompatibleTextRendering = true;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font(fontNameDefault, 9F);
            this.txtFilter.Location = new System.Drawing.Point(234, 46);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font(fontNameDefault, 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font(fontNameDefault, 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font(fontNameDefault, 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(209, 22);
            this.txtFilter.TabIndex = 7;
            this.txtFilter.Value = "";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // cmbFilterColumn
            // 
            this.cmbFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterColumn.FormattingEnabled = true;
            this.cmbFilterColumn.Location = new System.Drawing.Point(5, 46);
            this.cmbFilterColumn.Name = "cmbFilterColumn";
            this.cmbFilterColumn.Size = new System.Drawing.Size(209, 23);
            this.cmbFilterColumn.TabIndex = 6;
            this.cmbFilterColumn.TranslateIt = true;
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Image = global::ima.Properties.Resources.funnel_delete;
            this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.Location = new System.Drawing.Point(660, 43);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new System.Drawing.Size(142, 25);
            this.btnClearFilter.TabIndex = 5;
            this.btnClearFilter.Text = textClearFilter;
            this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Visible = false;
            // 
            // btnFilterSettings
            // 
            this.btnFilterSettings.Image = global::ima.Properties.Resources.funnel_preferences;
            this.btnFilterSettings.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterSettings.Location = new System.Drawing.Point(512, 43);
            this.btnFilterSettings.Name = "btnFilterSettings";
            this.btnFilterSettings.Size = new System.Drawing.Size(142, 25);
            this.btnFilterSettings.TabIndex = 4;
            this.btnFilterSettings.Text = textFilterSettings;
            this.btnFilterSettings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilterSettings.UseVisualStyleBackColor = true;
            this.btnFilterSettings.Visible = false;
            // 
            // frmPurchaseInvoiceNoLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msShortcuts);
            this.Name = "frmPurchaseInvoiceNoLabel";
            this.Text = textForm;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchaseInvoiceNoLabel_FormClosing);
            this.Load += new System.EventHandler(this.frmPurchaseInvoiceNoLabel_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.msShortcuts.ResumeLayout(false);
            this.msShortcuts.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchaseInvoices)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
