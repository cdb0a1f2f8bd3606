/*
 * Lists the accounting documents booked on one chosen warehouse account that carry no analytics.
 * Loading the form fills only the account combo. The refresh button and any key pressed on the
 * form both call DisplayData. DisplayData queries documents for the combo's selected id,
 * translates their text column, binds them to the grid keyed on the document id and then moves
 * back to the row that was current before. Query failures and exceptions are written to the IMA
 * log instead of being thrown.
 */
namespace ima
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Ionic.Zip;
    using pComponents;
    using pCommon;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using Utils;
    using Utils.Definitions;

    public class frmAccountingWithoutAnalytics : Repository.frmChildBase{
        private pComponents.pToolStrip tsGrid;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private pComponents.pPanel pLeftPanelBase;
        private pComponents.pPanel pOuterGrid;
        private pComponents.pPanel pInnerGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grdGrid;
        private pComponents.pCollapsePanel gcFilter;
        private pComponents.pPanel pBottomPanel;
        private pComponents.pPanel pDeleted;
        private pComponents.pTableLayoutPanel tlpBottom;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel lblCreatedBy;
        private pComponents.pLabel lblCreatedTime;
        private pComponents.pLabel lblCreateTitle;
        private pComponents.pTableLayoutPanel tlpModified;
        private pComponents.pLabel lblEditedBy;
        private pComponents.pLabel lblEditedTime;
        private pComponents.pLabel lblEditedTitle;
        private pComponents.pLabel lblEditedInVersion;
        private pComponents.pTableLayoutPanel tlpDelete;
        private pComponents.pLabel lblDeleteBy;
        private pComponents.pLabel lblDeleteTime;
        private pComponents.pLabel lblDeleteTimeTitle;
        private pComponents.pLabel pLabel4;
        private pComponents.pMultiColumnCombo mccIddzs;
        private pComponents.pLabel plblDept;
        private System.ComponentModel.IContainer components = null;

        // The warehouse accounts (skladscheta) and the accounting documents booked on one of them
        // with no analytics; the combo is filled as (id, name) and the grid is keyed on the document id.
        private static class Contracts
        {
            public const string tgIddzs = "iddzs";
            public const string tgtxt = "txt";
            public const string tgIdDocs = "iddocs";
        }
        private static class DictionaryData
        {
            /// <summary>
            /// Each read of this property runs the query again, so callers get a fresh result
            /// rather than a cached one.
            /// </summary>
            public static TDataSetStruct skladScheta
            {
                get { return DatabaseUtils.DBUtils.GetDataSet("SELECT iddzs, txt FROM skladscheta ORDER BY txt"); }
            }
        }
        private static class DBConnections
        {
            /// <summary>
            /// The {0} placeholder receives the selected account id; only rows whose idanalytics is
            /// NULL come back, oldest document date first.
            /// </summary>
            public const string sqlSkladScheta = "SELECT d.iddocs, d.docdate, d.docnumber, d.txt, d.amount FROM skladdocs d WHERE d.iddzs = {0} AND d.idanalytics IS NULL ORDER BY d.docdate";
        }

        public frmAccountingWithoutAnalytics()
        {
            this.InitializeComponent();

            // Set here because the designer code assigns Language = null; the grid and the toolbar
            // captions both use the main language.
            this.grdGrid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.tsGrid);
        }

        private void DisplayData(int ARecordNumber)
        {
            try
            {
                // Functions.ComboSelValue supplies the selected account id that fills {0} in the
                // query text.
                string sqlDSet = string.Format(DBConnections.sqlSkladScheta, Functions.ComboSelValue(mccIddzs));
                TDataSetStruct gd = DatabaseUtils.DBUtils.GetDataSet(sqlDSet);
                // A nonzero Result means the query failed: the package message goes to the log,
                // the user sees a warning, and the grid keeps whatever it showed before.
                if (gd.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("ProcMainAccounting.DisplayData:ComboSelValue:" + gd.BasePackage.LogMessage);

                    gf.pMessage(Translate.Tran.r10Error_fill_combo, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                if (gd.BasePackage.Result == 0)
                {
                    foreach (DataRow dr in gd.dataSet.Tables[0].Rows)
                    {
                        // Each row's text is replaced in place with its translation before
                        // binding, so the grid shows translated text rather than the stored value.
                        dr["txt"] = pLanguageClass.lngMain.TranslateOneValue(dr["txt"].ToString());
                    }
                    this.grdGrid.Setup(gd.dataSet, Contracts.tgIdDocs, GV.gv.UserData.HeadersMultiline);
                }
                else
                {
                    FileUtils.WriteInLogIMA("ProcMainAccounting.DisplayData:GetDataSet:" + gd.BasePackage.LogMessage);
                }

                // The value -1 means there is no row to restore; otherwise, for example, 42 moves
                // the grid cursor to the row whose iddocs is 42 in the reloaded data.
                if (ARecordNumber != -1)
                    this.grdGrid.Locate(Contracts.tgIdDocs, ARecordNumber);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ProcMainAccounting.DisplayData:" + ex.Message);
            }
        }

        private void frmMainAccounting_Load(object sender, EventArgs e)
        {
            // Copy gives the combo its own DataSet, separate from the one the dictionary query
            // returned; focus then goes to the combo so an account can be picked at once.
            Functions.FillMultiColumnCombo(this.mccIddzs, Contracts.tgIddzs, Contracts.tgtxt, DictionaryData.skladScheta.dataSet.Copy(), false, true);
            mccIddzs.Focus();
        }

        /// <summary>
        /// Passing CurrentID lets DisplayData return to the same document after reloading.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Викликаємо процедуру "наповнення" даними для нашого гріду
            DisplayData(this.grdGrid.CurrentID);
        }

        // Викликаємо процедуру "наповнення" даними для нашого гріду
        // при натисканні кнопки на клавіатурі
        private void frmMainAccounting_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key pressed on the form reloads the grid, whatever the key is; the click
            // handler ignores its arguments, so nulls are passed.
            this.btnRefresh_Click(null, null);
        }

        /// <summary>
        /// Releases the unmanaged resources and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If <value>true</value>, releases both managed and unmanaged resources; otherwise, releases only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a top toolbar holding the single refresh button and a fill panel below it. The
        /// fill panel holds the collapsible filter with the account combo, the read-only full-row
        /// grid, and a bottom audit panel that starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountingWithoutAnalytics));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsGrid = new pComponents.pToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.pLeftPanelBase = new pComponents.pPanel();
            this.pOuterGrid = new pComponents.pPanel();
            this.pInnerGrid = new pComponents.pPanel();
            this.grdGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcFilter = new pComponents.pCollapsePanel();
            this.mccIddzs = new pComponents.pMultiColumnCombo();
            this.plblDept = new pComponents.pLabel();
            this.pBottomPanel = new pComponents.pPanel();
            this.pDeleted = new pComponents.pPanel();
            this.tlpBottom = new pComponents.pTableLayoutPanel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.lblCreatedBy = new pComponents.pLabel();
            this.lblCreatedTime = new pComponents.pLabel();
            this.lblCreateTitle = new pComponents.pLabel();
            this.tlpModified = new pComponents.pTableLayoutPanel();
            this.lblEditedBy = new pComponents.pLabel();
            this.lblEditedTime = new pComponents.pLabel();
            this.lblEditedTitle = new pComponents.pLabel();
            this.lblEditedInVersion = new pComponents.pLabel();
            this.tlpDelete = new pComponents.pTableLayoutPanel();
            this.lblDeleteBy = new pComponents.pLabel();
            this.lblDeleteTime = new pComponents.pLabel();
            this.lblDeleteTimeTitle = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.tsGrid.SuspendLayout();
            this.pLeftPanelBase.SuspendLayout();
            this.pOuterGrid.SuspendLayout();
            this.pInnerGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
            this.gcFilter.SuspendLayout();
            this.pBottomPanel.SuspendLayout();
            this.tlpBottom.SuspendLayout();
            this.tlpModified.SuspendLayout();
            this.tlpDelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // tsGrid
            // 
            this.tsGrid.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsGrid.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsGrid.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsGrid.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsGrid.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh});
            this.tsGrid.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsGrid.Location = new System.Drawing.Point(0, 0);
            this.tsGrid.Name = "tsGrid";
            this.tsGrid.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsGrid.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsGrid.Size = new System.Drawing.Size(1135, 31);
            this.tsGrid.TabIndex = 15;
            this.tsGrid.Text = "tsGrid";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(109, 20);
            this.btnRefresh.Text = "btnRefresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pLeftPanelBase
            // 
            this.pLeftPanelBase.Controls.Add(this.pOuterGrid);
            this.pLeftPanelBase.Controls.Add(this.gcFilter);
            this.pLeftPanelBase.Controls.Add(this.pBottomPanel);
            this.pLeftPanelBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLeftPanelBase.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pLeftPanelBase.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pLeftPanelBase.Location = new System.Drawing.Point(0, 31);
            this.pLeftPanelBase.Name = "pLeftPanelBase";
            this.pLeftPanelBase.Size = new System.Drawing.Size(1135, 596);
            this.pLeftPanelBase.TabIndex = 16;
            // 
            // pOuterGrid
            // 
            this.pOuterGrid.Controls.Add(this.pInnerGrid);
            this.pOuterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pOuterGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pOuterGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pOuterGrid.Location = new System.Drawing.Point(0, 80);
            this.pOuterGrid.Name = "pOuterGrid";
            this.pOuterGrid.Size = new System.Drawing.Size(1135, 456);
            this.pOuterGrid.TabIndex = 9;
            // 
            // pInnerGrid
            // 
            this.pInnerGrid.Controls.Add(this.grdGrid);
            this.pInnerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pInnerGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pInnerGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pInnerGrid.Location = new System.Drawing.Point(0, 0);
            this.pInnerGrid.Name = "pInnerGrid";
            this.pInnerGrid.Size = new System.Drawing.Size(1135, 456);
            this.pInnerGrid.TabIndex = 3;
            // 
            // grdGrid
            // 
            this.grdGrid.AllowUserToAddRows = false;
            this.grdGrid.AllowUserToDeleteRows = false;
            this.grdGrid.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grdGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGrid.DefaultCellStyle = defaultCellStyle;
            this.grdGrid.DisplayBlobRectangle = true;
            this.grdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGrid.GridSettings = this.grs;
            this.grdGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdGrid.HiddenFields")));
            this.grdGrid.HideFieldsSetAsHidden = true;
            this.grdGrid.Language = null;
            this.grdGrid.Location = new System.Drawing.Point(0, 0);
            this.grdGrid.MenuImageList = null;
            this.grdGrid.Name = "grdGrid";
            this.grdGrid.NoOrderFields = null;
            this.grdGrid.OrderingColumnDiffColor = true;
            this.grdGrid.ReadOnly = true;
            this.grdGrid.RowTemplate.Height = 17;
            this.grdGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGrid.ShowChecks = false;
            this.grdGrid.ShowColProp = true;
            this.grdGrid.ShowExport = true;
            this.grdGrid.ShowZeros = false;
            this.grdGrid.Size = new System.Drawing.Size(1135, 456);
            this.grdGrid.StandardTab = true;
            this.grdGrid.TabIndex = 6;
            this.grdGrid.WrapTitle = false;
            // 
            // gcFilter
            // 
            this.gcFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.gcFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.gcFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.gcFilter.Controls.Add(this.mccIddzs);
            this.gcFilter.Controls.Add(this.plblDept);
            this.gcFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFilter.FullHeight = 80;
            this.gcFilter.FullWidth = 200;
            this.gcFilter.Int1 = 0;
            this.gcFilter.Int2 = 0;
            this.gcFilter.Int3 = 0;
            this.gcFilter.Int4 = 0;
            this.gcFilter.Location = new System.Drawing.Point(0, 0);
            this.gcFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.gcFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.gcFilter.Name = "gcFilter";
            this.gcFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.gcFilter.Size = new System.Drawing.Size(1135, 80);
            this.gcFilter.Str1 = null;
            this.gcFilter.Str2 = null;
            this.gcFilter.Str3 = null;
            this.gcFilter.Str4 = null;
            this.gcFilter.TabIndex = 11;
            this.gcFilter.Title = "gcFilter";
            this.gcFilter.TitleAntiAlias = false;
            this.gcFilter.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.gcFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.gcFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // mccIddzs
            // 
            this.mccIddzs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mccIddzs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mccIddzs.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mccIddzs.columnNames")));
            this.mccIddzs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mccIddzs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mccIddzs.FormattingEnabled = true;
            this.mccIddzs.Location = new System.Drawing.Point(12, 49);
            this.mccIddzs.Name = "mccIddzs";
            this.mccIddzs.Size = new System.Drawing.Size(473, 22);
            this.mccIddzs.TabIndex = 20;
            // 
            // plblDept
            // 
            this.plblDept.Int1 = 0;
            this.plblDept.Location = new System.Drawing.Point(12, 31);
            this.plblDept.Name = "plblDept";
            this.plblDept.pText1 = "";
            this.plblDept.pText2 = "";
            this.plblDept.pText3 = "";
            this.plblDept.Size = new System.Drawing.Size(208, 15);
            this.plblDept.TabIndex = 21;
            this.plblDept.Text = Contracts.tgIddzs;
            this.plblDept.UseCompatibleTextRendering = true;
            // 
            // pBottomPanel
            // 
            this.pBottomPanel.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.pBottomPanel.Controls.Add(this.pDeleted);
            this.pBottomPanel.Controls.Add(this.tlpBottom);
            this.pBottomPanel.Controls.Add(this.lblCreateTitle);
            this.pBottomPanel.Controls.Add(this.tlpModified);
            this.pBottomPanel.Controls.Add(this.tlpDelete);
            this.pBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottomPanel.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pBottomPanel.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pBottomPanel.Location = new System.Drawing.Point(0, 536);
            this.pBottomPanel.Name = "pBottomPanel";
            this.pBottomPanel.Size = new System.Drawing.Size(1135, 60);
            this.pBottomPanel.TabIndex = 10;
            this.pBottomPanel.Visible = false;
            // 
            // pDeleted
            // 
            this.pDeleted.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pDeleted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDeleted.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pDeleted.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pDeleted.Location = new System.Drawing.Point(102, 6);
            this.pDeleted.Name = "pDeleted";
            this.pDeleted.Size = new System.Drawing.Size(16, 16);
            this.pDeleted.TabIndex = 54;
            // 
            // tlpBottom
            // 
            this.tlpBottom.ColumnCount = 2;
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBottom.Controls.Add(this.pLabel2, 0, 0);
            this.tlpBottom.Controls.Add(this.pLabel3, 0, 0);
            this.tlpBottom.Controls.Add(this.lblCreatedBy, 0, 1);
            this.tlpBottom.Controls.Add(this.lblCreatedTime, 1, 1);
            this.tlpBottom.Location = new System.Drawing.Point(850, 20);
            this.tlpBottom.Name = "tlpBottom";
            this.tlpBottom.RowCount = 2;
            this.tlpBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBottom.Size = new System.Drawing.Size(241, 37);
            this.tlpBottom.TabIndex = 3;
            this.tlpBottom.Visible = false;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(93, 0);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(128, 17);
            this.pLabel2.TabIndex = 67;
            this.pLabel2.Text = "pLabel2";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(3, 0);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(53, 17);
            this.pLabel3.TabIndex = 66;
            this.pLabel3.Text = "pLabel3";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.AutoSize = true;
            this.lblCreatedBy.Int1 = 0;
            this.lblCreatedBy.Location = new System.Drawing.Point(3, 17);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.pText1 = "";
            this.lblCreatedBy.pText2 = "";
            this.lblCreatedBy.pText3 = "";
            this.lblCreatedBy.Size = new System.Drawing.Size(84, 18);
            this.lblCreatedBy.TabIndex = 68;
            this.lblCreatedBy.Text = "lblCreatedBy";
            this.lblCreatedBy.UseCompatibleTextRendering = true;
            // 
            // lblCreatedTime
            // 
            this.lblCreatedTime.AutoSize = true;
            this.lblCreatedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreatedTime.Int1 = 0;
            this.lblCreatedTime.Location = new System.Drawing.Point(93, 17);
            this.lblCreatedTime.Name = "lblCreatedTime";
            this.lblCreatedTime.pText1 = "";
            this.lblCreatedTime.pText2 = "";
            this.lblCreatedTime.pText3 = "";
            this.lblCreatedTime.Size = new System.Drawing.Size(54, 19);
            this.lblCreatedTime.TabIndex = 69;
            this.lblCreatedTime.Text = "lblCreatedTime";
            this.lblCreatedTime.UseCompatibleTextRendering = true;
            // 
            // lblCreateTitle
            // 
            this.lblCreateTitle.AutoSize = true;
            this.lblCreateTitle.Int1 = 0;
            this.lblCreateTitle.Location = new System.Drawing.Point(10, 3);
            this.lblCreateTitle.Name = "lblCreateTitle";
            this.lblCreateTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblCreateTitle.pText1 = "";
            this.lblCreateTitle.pText2 = "";
            this.lblCreateTitle.pText3 = "";
            this.lblCreateTitle.Size = new System.Drawing.Size(86, 18);
            this.lblCreateTitle.TabIndex = 55;
            this.lblCreateTitle.Text = "lblCreateTitle";
            this.lblCreateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCreateTitle.UseCompatibleTextRendering = true;
            // 
            // tlpModified
            // 
            this.tlpModified.ColumnCount = 2;
            this.tlpModified.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpModified.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpModified.Controls.Add(this.lblEditedBy, 0, 0);
            this.tlpModified.Controls.Add(this.lblEditedTime, 0, 0);
            this.tlpModified.Controls.Add(this.lblEditedTitle, 0, 1);
            this.tlpModified.Controls.Add(this.lblEditedInVersion, 1, 1);
            this.tlpModified.Location = new System.Drawing.Point(605, 20);
            this.tlpModified.Name = "tlpModified";
            this.tlpModified.RowCount = 2;
            this.tlpModified.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpModified.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpModified.Size = new System.Drawing.Size(241, 37);
            this.tlpModified.TabIndex = 2;
            this.tlpModified.Visible = false;
            // 
            // lblEditedBy
            // 
            this.lblEditedBy.AutoSize = true;
            this.lblEditedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblEditedBy.Int1 = 0;
            this.lblEditedBy.Location = new System.Drawing.Point(81, 0);
            this.lblEditedBy.Name = "lblEditedBy";
            this.lblEditedBy.pText1 = "";
            this.lblEditedBy.pText2 = "";
            this.lblEditedBy.pText3 = "";
            this.lblEditedBy.Size = new System.Drawing.Size(128, 17);
            this.lblEditedBy.TabIndex = 67;
            this.lblEditedBy.Text = "pLabel2";
            this.lblEditedBy.UseCompatibleTextRendering = true;
            // 
            // lblEditedTime
            // 
            this.lblEditedTime.AutoSize = true;
            this.lblEditedTime.Int1 = 0;
            this.lblEditedTime.Location = new System.Drawing.Point(3, 0);
            this.lblEditedTime.Name = "lblEditedTime";
            this.lblEditedTime.pText1 = "";
            this.lblEditedTime.pText2 = "";
            this.lblEditedTime.pText3 = "";
            this.lblEditedTime.Size = new System.Drawing.Size(41, 17);
            this.lblEditedTime.TabIndex = 66;
            this.lblEditedTime.Text = "lblEditedTime";
            this.lblEditedTime.UseCompatibleTextRendering = true;
            // 
            // lblEditedTitle
            // 
            this.lblEditedTitle.AutoSize = true;
            this.lblEditedTitle.Int1 = 0;
            this.lblEditedTitle.Location = new System.Drawing.Point(3, 17);
            this.lblEditedTitle.Name = "lblEditedTitle";
            this.lblEditedTitle.pText1 = "";
            this.lblEditedTitle.pText2 = "";
            this.lblEditedTitle.pText3 = "";
            this.lblEditedTitle.Size = new System.Drawing.Size(72, 18);
            this.lblEditedTitle.TabIndex = 68;
            this.lblEditedTitle.Text = "lblEditedTitle";
            this.lblEditedTitle.UseCompatibleTextRendering = true;
            // 
            // lblEditedInVersion
            // 
            this.lblEditedInVersion.AutoSize = true;
            this.lblEditedInVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblEditedInVersion.Int1 = 0;
            this.lblEditedInVersion.Location = new System.Drawing.Point(81, 17);
            this.lblEditedInVersion.Name = "lblEditedInVersion";
            this.lblEditedInVersion.pText1 = "";
            this.lblEditedInVersion.pText2 = "";
            this.lblEditedInVersion.pText3 = "";
            this.lblEditedInVersion.Size = new System.Drawing.Size(54, 19);
            this.lblEditedInVersion.TabIndex = 69;
            this.lblEditedInVersion.Text = "lblCreateTitle";
            this.lblEditedInVersion.UseCompatibleTextRendering = true;
            // 
            // tlpDelete
            // 
            this.tlpDelete.ColumnCount = 2;
            this.tlpDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDelete.Controls.Add(this.lblDeleteBy, 0, 0);
            this.tlpDelete.Controls.Add(this.lblDeleteTime, 0, 0);
            this.tlpDelete.Controls.Add(this.lblDeleteTimeTitle, 0, 1);
            this.tlpDelete.Controls.Add(this.pLabel4, 1, 1);
            this.tlpDelete.Location = new System.Drawing.Point(354, 20);
            this.tlpDelete.Name = "tlpDelete";
            this.tlpDelete.RowCount = 2;
            this.tlpDelete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDelete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDelete.Size = new System.Drawing.Size(241, 37);
            this.tlpDelete.TabIndex = 1;
            this.tlpDelete.Visible = false;
            // 
            // lblDeleteBy
            // 
            this.lblDeleteBy.AutoSize = true;
            this.lblDeleteBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblDeleteBy.Int1 = 0;
            this.lblDeleteBy.Location = new System.Drawing.Point(77, 0);
            this.lblDeleteBy.Name = "lblDeleteBy";
            this.lblDeleteBy.pText1 = "";
            this.lblDeleteBy.pText2 = "";
            this.lblDeleteBy.pText3 = "";
            this.lblDeleteBy.Size = new System.Drawing.Size(128, 17);
            this.lblDeleteBy.TabIndex = 67;
            this.lblDeleteBy.Text = "pLabel2";
            this.lblDeleteBy.UseCompatibleTextRendering = true;
            this.lblDeleteBy.Visible = false;
            // 
            // lblDeleteTime
            // 
            this.lblDeleteTime.AutoSize = true;
            this.lblDeleteTime.Int1 = 0;
            this.lblDeleteTime.Location = new System.Drawing.Point(3, 0);
            this.lblDeleteTime.Name = "lblDeleteTime";
            this.lblDeleteTime.pText1 = "";
            this.lblDeleteTime.pText2 = "";
            this.lblDeleteTime.pText3 = "";
            this.lblDeleteTime.Size = new System.Drawing.Size(37, 17);
            this.lblDeleteTime.TabIndex = 66;
            this.lblDeleteTime.Text = "lblDeleteTime";
            this.lblDeleteTime.UseCompatibleTextRendering = true;
            this.lblDeleteTime.Visible = false;
            // 
            // lblDeleteTimeTitle
            // 
            this.lblDeleteTimeTitle.AutoSize = true;
            this.lblDeleteTimeTitle.Int1 = 0;
            this.lblDeleteTimeTitle.Location = new System.Drawing.Point(3, 17);
            this.lblDeleteTimeTitle.Name = "lblDeleteTimeTitle";
            this.lblDeleteTimeTitle.pText1 = "";
            this.lblDeleteTimeTitle.pText2 = "";
            this.lblDeleteTimeTitle.pText3 = "";
            this.lblDeleteTimeTitle.Size = new System.Drawing.Size(68, 18);
            this.lblDeleteTimeTitle.TabIndex = 68;
            this.lblDeleteTimeTitle.Text = "lblDeleteTimeTitle";
            this.lblDeleteTimeTitle.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(77, 17);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(54, 19);
            this.pLabel4.TabIndex = 69;
            this.pLabel4.Text = "pLabel4";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // frmAccountingWithoutAnalytics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 627);
            this.Controls.Add(this.pLeftPanelBase);
            this.Controls.Add(this.tsGrid);
            this.Name = "frmAccountingWithoutAnalytics";
            this.Text = "frmAccountingWithoutAnalytics";
            this.Load += new System.EventHandler(this.frmMainAccounting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMainAccounting_KeyDown);
            this.tsGrid.ResumeLayout(false);
            this.tsGrid.PerformLayout();
            this.pLeftPanelBase.ResumeLayout(false);
            this.pOuterGrid.ResumeLayout(false);
            this.pInnerGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
            this.gcFilter.ResumeLayout(false);
            this.pBottomPanel.ResumeLayout(false);
            this.pBottomPanel.PerformLayout();
            this.tlpBottom.ResumeLayout(false);
            this.tlpBottom.PerformLayout();
            this.tlpModified.ResumeLayout(false);
            this.tlpModified.PerformLayout();
            this.tlpDelete.ResumeLayout(false);
            this.tlpDelete.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion		
    }
}
