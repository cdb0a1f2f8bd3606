using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils.Definitions;
using Utils;
using DatabaseUtils;
using pComponents;
using pCommon;

namespace ima.Workflow
{
    public partial class frmWorkTimes : Repository.frmChildBase
    {
        private pToolStrip toolStrip;
        private pDBGridViewSpecial_Ima2 grdWorkTimes;
        private pPanel pnlData;
        private pPanel pPanel2;
        private pMultiColumnCombo cboWorkPlaces;
        private pLabel lblWorkPlaces;
        private pNumericUpDown edtYear;
        private pLabel lblYear;
        private pComboBox cboMonth;
        private pLabel lblMonth;
        private pPanel pPanel5;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pLabel lblHeader;
        private pLabel lblHeader2;
        private pLabel lblHeader3;
        private pLabel lblHeader4;
        private pCollapsePanel pnlCriteria;
        private pCheckBox chkShowAll;
        private pTextBox edtCategory;
        private pLabel lblHeader5;
        private pMultiColumnCombo cboPartner;
        private pLabel lblPartner;
        private pTextBox edtEmployeeName;
        private pLabel lblHeader6;
        private pLabel lblDateFrom;
        private pTextBox edtDocReference;
        private pTextBox edtDepartment;
        private pTextBox edtCrewOrder;
        private pLabel lblDocReference;
        private pLabel lblCrewOrder;
        private pLabel lblDepartment;
        private ToolStripButton btnInsert;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnDelete;
        private ToolStripButton btnProperties;
        private ToolStripButton btnLastPackagese;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private System.ComponentModel.IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWorkTimes));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.toolStrip = new pComponents.pToolStrip();
            this.btnInsert = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProperties = new System.Windows.Forms.ToolStripButton();
            this.btnLastPackagese = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.pPanel2 = new pComponents.pPanel();
            this.grdWorkTimes = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel5 = new pComponents.pPanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.lblHeader = new pComponents.pLabel();
            this.lblHeader2 = new pComponents.pLabel();
            this.lblHeader3 = new pComponents.pLabel();
            this.lblHeader4 = new pComponents.pLabel();
            this.pnlData = new pComponents.pPanel();
            this.pnlCriteria = new pComponents.pCollapsePanel();
            this.chkShowAll = new pComponents.pCheckBox();
            this.edtCategory = new pComponents.pTextBox();
            this.lblHeader5 = new pComponents.pLabel();
            this.cboPartner = new pComponents.pMultiColumnCombo();
            this.lblPartner = new pComponents.pLabel();
            this.edtEmployeeName = new pComponents.pTextBox();
            this.lblHeader6 = new pComponents.pLabel();
            this.lblDateFrom = new pComponents.pLabel();
            this.edtDocReference = new pComponents.pTextBox();
            this.edtDepartment = new pComponents.pTextBox();
            this.edtCrewOrder = new pComponents.pTextBox();
            this.lblDocReference = new pComponents.pLabel();
            this.lblCrewOrder = new pComponents.pLabel();
            this.lblDepartment = new pComponents.pLabel();
            this.edtYear = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.cboMonth = new pComponents.pComboBox();
            this.lblMonth = new pComponents.pLabel();
            this.cboWorkPlaces = new pComponents.pMultiColumnCombo();
            this.lblWorkPlaces = new pComponents.pLabel();
            this.toolStrip.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWorkTimes)).BeginInit();
            this.pPanel5.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pnlCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Show_Column_Heading.png");
            this.imlGridMenu.Images.SetKeyName(1, "Hide_Field.png");
            this.imlGridMenu.Images.SetKeyName(2, "Show_All_Columns.png");
            this.imlGridMenu.Images.SetKeyName(3, "Set_Grid_Columns.png");
            this.imlGridMenu.Images.SetKeyName(4, "Column_Properties.png");
            // 
            // toolStrip
            // 
            this.toolStrip.CanOverflow = false;
            this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInsert,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnProperties,
            this.btnLastPackagese,
            this.toolStripSeparator2,
            this.btnRefresh});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(2);
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(905, 30);
            this.toolStrip.TabIndex = 29;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnInsert
            // 
            this.btnInsert.Image = global::ima.Properties.Resources.document_add;
            this.btnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsert.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.btnInsert.Size = new System.Drawing.Size(74, 23);
            this.btnInsert.Text = "81Pridaj";
            this.btnInsert.Click += new System.EventHandler(this.btnShowEditForm);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.Text = "82Oprav";
            this.btnEdit.Click += new System.EventHandler(this.btnShowEditForm);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.Text = "zmaž";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnProperties
            // 
            this.btnProperties.Image = global::ima.Properties.Resources.Edit_new;
            this.btnProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProperties.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.btnProperties.Size = new System.Drawing.Size(120, 23);
            this.btnProperties.Text = "Úprava záznamu";
            this.btnProperties.Click += new System.EventHandler(this.setServiceDocEdit);
            // 
            // btnLastPackagese
            // 
            this.btnLastPackagese.Image = global::ima.Properties.Resources.Document_Settings;
            this.btnLastPackagese.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLastPackagese.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnLastPackagese.Name = "btnLastPackagese";
            this.btnLastPackagese.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.btnLastPackagese.Size = new System.Drawing.Size(151, 23);
            this.btnLastPackagese.Text = "Načítať posl. zmeny...";
            this.btnLastPackagese.Click += new System.EventHandler(this.btnLastPackages_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.btnRefresh.Size = new System.Drawing.Size(89, 23);
            this.btnRefresh.Text = "Obnov dáta";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh18_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.grdWorkTimes);
            this.pPanel2.Controls.Add(this.pPanel5);
            this.pPanel2.Controls.Add(this.pnlData);
            this.pPanel2.Controls.Add(this.pnlCriteria);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 30);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
            this.pPanel2.Size = new System.Drawing.Size(905, 531);
            this.pPanel2.TabIndex = 30;
            // 
            // grdWorkTimes
            // 
            this.grdWorkTimes.AllowUserToAddRows = false;
            this.grdWorkTimes.AllowUserToDeleteRows = false;
            this.grdWorkTimes.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdWorkTimes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdWorkTimes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdWorkTimes.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdWorkTimes.DisplayBlobRectangle = true;
            this.grdWorkTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWorkTimes.GridSettings = grs;
            this.grdWorkTimes.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdWorkTimes.HiddenFields")));
            this.grdWorkTimes.HideFieldsSetAsHidden = true;
            this.grdWorkTimes.Language = null;
            this.grdWorkTimes.Location = new System.Drawing.Point(6, 200);
            this.grdWorkTimes.MenuImageList = null;
            this.grdWorkTimes.MultiSelect = false;
            this.grdWorkTimes.Name = "grdWorkTimes";
            this.grdWorkTimes.NoOrderFields = null;
            this.grdWorkTimes.OrderingColumnDiffColor = false;
            this.grdWorkTimes.ReadOnly = true;
            this.grdWorkTimes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdWorkTimes.RowTemplate.Height = 17;
            this.grdWorkTimes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdWorkTimes.ShowChecks = false;
            this.grdWorkTimes.ShowColProp = true;
            this.grdWorkTimes.ShowExport = true;
            this.grdWorkTimes.ShowZeros = false;
            this.grdWorkTimes.Size = new System.Drawing.Size(899, 303);
            this.grdWorkTimes.StandardTab = true;
            this.grdWorkTimes.TabIndex = 1;
            this.grdWorkTimes.WrapTitle = false;
            this.grdWorkTimes.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdWorkTimes_pBeforeCellPainting);
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.pTableLayoutPanel1);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(6, 503);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(899, 22);
            this.pPanel5.TabIndex = 31;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 5;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Controls.Add(this.lblHeader, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lblHeader2, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lblHeader3, 2, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lblHeader4, 3, 0);
            this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(899, 22);
            this.pTableLayoutPanel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Int1 = 0;
            this.lblHeader.Location = new System.Drawing.Point(3, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.pText1 = "";
            this.lblHeader.pText2 = "";
            this.lblHeader.pText3 = "";
            this.lblHeader.Size = new System.Drawing.Size(162, 22);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "92Minut medzi dátumi";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.UseCompatibleTextRendering = true;
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = true;
            this.lblHeader2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader2.Int1 = 0;
            this.lblHeader2.Location = new System.Drawing.Point(171, 0);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.pText1 = "";
            this.lblHeader2.pText2 = "";
            this.lblHeader2.pText3 = "";
            this.lblHeader2.Size = new System.Drawing.Size(51, 22);
            this.lblHeader2.TabIndex = 1;
            this.lblHeader2.Text = "89Suma";
            this.lblHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader2.UseCompatibleTextRendering = true;
            // 
            // lblHeader3
            // 
            this.lblHeader3.AutoSize = true;
            this.lblHeader3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader3.Int1 = 0;
            this.lblHeader3.Location = new System.Drawing.Point(228, 0);
            this.lblHeader3.Name = "lblHeader3";
            this.lblHeader3.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.lblHeader3.pText1 = "";
            this.lblHeader3.pText2 = "";
            this.lblHeader3.pText3 = "";
            this.lblHeader3.Size = new System.Drawing.Size(197, 22);
            this.lblHeader3.TabIndex = 2;
            this.lblHeader3.Text = "90Z toho služobné cesty";
            this.lblHeader3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader3.UseCompatibleTextRendering = true;
            // 
            // lblHeader4
            // 
            this.lblHeader4.AutoSize = true;
            this.lblHeader4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader4.Int1 = 0;
            this.lblHeader4.Location = new System.Drawing.Point(431, 0);
            this.lblHeader4.Name = "lblHeader4";
            this.lblHeader4.pText1 = "";
            this.lblHeader4.pText2 = "";
            this.lblHeader4.pText3 = "";
            this.lblHeader4.Size = new System.Drawing.Size(51, 22);
            this.lblHeader4.TabIndex = 3;
            this.lblHeader4.Text = "89Suma";
            this.lblHeader4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader4.UseCompatibleTextRendering = true;
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlData.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlData.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlData.Location = new System.Drawing.Point(6, 197);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(899, 3);
            this.pnlData.TabIndex = 30;
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.CanCollapse = false;
            this.pnlCriteria.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pnlCriteria.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlCriteria.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlCriteria.Controls.Add(this.chkShowAll);
            this.pnlCriteria.Controls.Add(this.edtCategory);
            this.pnlCriteria.Controls.Add(this.lblHeader5);
            this.pnlCriteria.Controls.Add(this.cboPartner);
            this.pnlCriteria.Controls.Add(this.lblPartner);
            this.pnlCriteria.Controls.Add(this.edtEmployeeName);
            this.pnlCriteria.Controls.Add(this.lblHeader6);
            this.pnlCriteria.Controls.Add(this.lblDateFrom);
            this.pnlCriteria.Controls.Add(this.edtDocReference);
            this.pnlCriteria.Controls.Add(this.edtDepartment);
            this.pnlCriteria.Controls.Add(this.edtCrewOrder);
            this.pnlCriteria.Controls.Add(this.lblDocReference);
            this.pnlCriteria.Controls.Add(this.lblCrewOrder);
            this.pnlCriteria.Controls.Add(this.lblDepartment);
            this.pnlCriteria.Controls.Add(this.edtYear);
            this.pnlCriteria.Controls.Add(this.lblYear);
            this.pnlCriteria.Controls.Add(this.cboMonth);
            this.pnlCriteria.Controls.Add(this.lblMonth);
            this.pnlCriteria.Controls.Add(this.cboWorkPlaces);
            this.pnlCriteria.Controls.Add(this.lblWorkPlaces);
            this.pnlCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCriteria.FullHeight = 191;
            this.pnlCriteria.FullWidth = 134;
            this.pnlCriteria.Int1 = 0;
            this.pnlCriteria.Int2 = 0;
            this.pnlCriteria.Int3 = 0;
            this.pnlCriteria.Int4 = 0;
            this.pnlCriteria.Location = new System.Drawing.Point(6, 6);
            this.pnlCriteria.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlCriteria.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlCriteria.Size = new System.Drawing.Size(899, 191);
            this.pnlCriteria.Str1 = null;
            this.pnlCriteria.Str2 = null;
            this.pnlCriteria.Str3 = null;
            this.pnlCriteria.Str4 = null;
            this.pnlCriteria.TabIndex = 0;
            this.pnlCriteria.Title = "78Kritéria";
            this.pnlCriteria.TitleAntiAlias = false;
            this.pnlCriteria.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCriteria.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pnlCriteria.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlCriteria.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // chkShowAll
            // 
            this.chkShowAll.Location = new System.Drawing.Point(505, 47);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(271, 20);
            this.chkShowAll.TabIndex = 143;
            this.chkShowAll.Text = "93Zobraziť aj vyradené zamestnancami";
            this.chkShowAll.UseVisualStyleBackColor = true;
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAllChanged);
            // 
            // edtCategory
            // 
            this.edtCategory.BackColor = System.Drawing.Color.White;
            this.edtCategory.DefaultValue = double.NaN;
            this.edtCategory.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtCategory.Location = new System.Drawing.Point(295, 163);
            this.edtCategory.Name = "edtCategory";
            this.edtCategory.pColor = System.Drawing.Color.White;
            this.edtCategory.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtCategory.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtCategory.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtCategory.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtCategory.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtCategory.pText1 = "";
            this.edtCategory.pText2 = "";
            this.edtCategory.pText3 = "";
            this.edtCategory.pType = TEditType.etText;
            this.edtCategory.Size = new System.Drawing.Size(457, 22);
            this.edtCategory.TabIndex = 142;
            this.edtCategory.Value = "";
            // 
            // lblHeader5
            // 
            this.lblHeader5.AutoSize = true;
            this.lblHeader5.Int1 = 0;
            this.lblHeader5.Location = new System.Drawing.Point(295, 143);
            this.lblHeader5.Name = "lblHeader5";
            this.lblHeader5.pText1 = "";
            this.lblHeader5.pText2 = "";
            this.lblHeader5.pText3 = "";
            this.lblHeader5.Size = new System.Drawing.Size(146, 18);
            this.lblHeader5.TabIndex = 141;
            this.lblHeader5.Text = "160Kategória pracovníka";
            this.lblHeader5.UseCompatibleTextRendering = true;
            // 
            // cboPartner
            // 
            this.cboPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboPartner.columnNames")));
            this.cboPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPartner.FormattingEnabled = true;
            this.cboPartner.Location = new System.Drawing.Point(6, 163);
            this.cboPartner.Name = "cboPartner";
            this.cboPartner.Size = new System.Drawing.Size(283, 22);
            this.cboPartner.TabIndex = 139;
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(6, 143);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(134, 18);
            this.lblPartner.TabIndex = 140;
            this.lblPartner.Text = "3Zamestnanec";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // edtEmployeeName
            // 
            this.edtEmployeeName.BackColor = System.Drawing.Color.White;
            this.edtEmployeeName.DefaultValue = double.NaN;
            this.edtEmployeeName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtEmployeeName.Location = new System.Drawing.Point(6, 114);
            this.edtEmployeeName.MaxLength = 255;
            this.edtEmployeeName.Name = "edtEmployeeName";
            this.edtEmployeeName.pColor = System.Drawing.Color.White;
            this.edtEmployeeName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtEmployeeName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtEmployeeName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtEmployeeName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtEmployeeName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtEmployeeName.pText1 = "";
            this.edtEmployeeName.pText2 = "";
            this.edtEmployeeName.pText3 = "";
            this.edtEmployeeName.pType = TEditType.etText;
            this.edtEmployeeName.Size = new System.Drawing.Size(181, 22);
            this.edtEmployeeName.TabIndex = 130;
            this.edtEmployeeName.Value = "";
            // 
            // lblHeader6
            // 
            this.lblHeader6.AutoSize = true;
            this.lblHeader6.Int1 = 0;
            this.lblHeader6.Location = new System.Drawing.Point(6, 96);
            this.lblHeader6.Name = "lblHeader6";
            this.lblHeader6.pText1 = "";
            this.lblHeader6.pText2 = "";
            this.lblHeader6.pText3 = "";
            this.lblHeader6.Size = new System.Drawing.Size(57, 18);
            this.lblHeader6.TabIndex = 138;
            this.lblHeader6.Text = "186Interval";
            this.lblHeader6.UseCompatibleTextRendering = true;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new System.Drawing.Point(6, 78);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new System.Drawing.Size(79, 18);
            this.lblDateFrom.TabIndex = 137;
            this.lblDateFrom.Text = "tblSV_SoubDoklados";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            // 
            // edtDocReference
            // 
            this.edtDocReference.BackColor = System.Drawing.Color.White;
            this.edtDocReference.DefaultValue = double.NaN;
            this.edtDocReference.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtDocReference.Location = new System.Drawing.Point(571, 114);
            this.edtDocReference.MaxLength = 255;
            this.edtDocReference.Name = "edtDocReference";
            this.edtDocReference.pColor = System.Drawing.Color.White;
            this.edtDocReference.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtDocReference.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtDocReference.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtDocReference.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtDocReference.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtDocReference.pText1 = "";
            this.edtDocReference.pText2 = "";
            this.edtDocReference.pText3 = "";
            this.edtDocReference.pType = TEditType.etText;
            this.edtDocReference.Size = new System.Drawing.Size(181, 22);
            this.edtDocReference.TabIndex = 133;
            this.edtDocReference.Value = "";
            // 
            // edtDepartment
            // 
            this.edtDepartment.BackColor = System.Drawing.Color.White;
            this.edtDepartment.DefaultValue = double.NaN;
            this.edtDepartment.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtDepartment.Location = new System.Drawing.Point(194, 114);
            this.edtDepartment.MaxLength = 255;
            this.edtDepartment.Name = "edtDepartment";
            this.edtDepartment.pColor = System.Drawing.Color.White;
            this.edtDepartment.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtDepartment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtDepartment.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtDepartment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtDepartment.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtDepartment.pText1 = "";
            this.edtDepartment.pText2 = "";
            this.edtDepartment.pText3 = "";
            this.edtDepartment.pType = TEditType.etText;
            this.edtDepartment.Size = new System.Drawing.Size(181, 22);
            this.edtDepartment.TabIndex = 131;
            this.edtDepartment.Value = "";
            // 
            // edtCrewOrder
            // 
            this.edtCrewOrder.BackColor = System.Drawing.Color.White;
            this.edtCrewOrder.DefaultValue = double.NaN;
            this.edtCrewOrder.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtCrewOrder.Location = new System.Drawing.Point(383, 114);
            this.edtCrewOrder.MaxLength = 255;
            this.edtCrewOrder.Name = "edtCrewOrder";
            this.edtCrewOrder.pColor = System.Drawing.Color.White;
            this.edtCrewOrder.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtCrewOrder.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtCrewOrder.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtCrewOrder.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtCrewOrder.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtCrewOrder.pText1 = "";
            this.edtCrewOrder.pText2 = "";
            this.edtCrewOrder.pText3 = "";
            this.edtCrewOrder.pType = TEditType.etText;
            this.edtCrewOrder.Size = new System.Drawing.Size(181, 22);
            this.edtCrewOrder.TabIndex = 132;
            this.edtCrewOrder.Value = "";
            // 
            // lblDocReference
            // 
            this.lblDocReference.AutoSize = true;
            this.lblDocReference.Int1 = 0;
            this.lblDocReference.Location = new System.Drawing.Point(571, 96);
            this.lblDocReference.Name = "lblDocReference";
            this.lblDocReference.pText1 = "";
            this.lblDocReference.pText2 = "";
            this.lblDocReference.pText3 = "";
            this.lblDocReference.Size = new System.Drawing.Size(79, 18);
            this.lblDocReference.TabIndex = 136;
            this.lblDocReference.Text = "89Do dátumu";
            this.lblDocReference.UseCompatibleTextRendering = true;
            // 
            // lblCrewOrder
            // 
            this.lblCrewOrder.AutoSize = true;
            this.lblCrewOrder.Int1 = 0;
            this.lblCrewOrder.Location = new System.Drawing.Point(383, 96);
            this.lblCrewOrder.Name = "lblCrewOrder";
            this.lblCrewOrder.pText1 = "";
            this.lblCrewOrder.pText2 = "";
            this.lblCrewOrder.pText3 = "";
            this.lblCrewOrder.Size = new System.Drawing.Size(86, 18);
            this.lblCrewOrder.TabIndex = 134;
            this.lblCrewOrder.Text = "88Stredisko";
            this.lblCrewOrder.UseCompatibleTextRendering = true;
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Int1 = 0;
            this.lblDepartment.Location = new System.Drawing.Point(194, 96);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.pText1 = "";
            this.lblDepartment.pText2 = "";
            this.lblDepartment.pText3 = "";
            this.lblDepartment.Size = new System.Drawing.Size(75, 18);
            this.lblDepartment.TabIndex = 135;
            this.lblDepartment.Text = "135Číslo rádu";
            this.lblDepartment.UseCompatibleTextRendering = true;
            // 
            // edtYear
            // 
            this.edtYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtYear.Location = new System.Drawing.Point(6, 46);
            this.edtYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtYear.Name = "edtYear";
            this.edtYear.Size = new System.Drawing.Size(79, 21);
            this.edtYear.TabIndex = 0;
            this.edtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new System.Drawing.Point(6, 27);
            this.lblYear.Name = "lblYear";
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new System.Drawing.Size(31, 18);
            this.lblYear.TabIndex = 129;
            this.lblYear.Text = "66Rok";
            this.lblYear.UseCompatibleTextRendering = true;
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Items.AddRange(new object[] {
            "181Január",
            "182Február",
            "183Marec",
            "184Apríl",
            "185Máj",
            "186Jún",
            "187Júl",
            "188August",
            "189September",
            "190Október",
            "191November",
            "192December"});
            this.cboMonth.Location = new System.Drawing.Point(106, 45);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.SearchValueResetInterval = 2000;
            this.cboMonth.Size = new System.Drawing.Size(121, 22);
            this.cboMonth.TabIndex = 1;
            this.cboMonth.TranslateIt = true;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblMonth.Int1 = 0;
            this.lblMonth.Location = new System.Drawing.Point(106, 27);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.pText1 = "";
            this.lblMonth.pText2 = "";
            this.lblMonth.pText3 = "";
            this.lblMonth.Size = new System.Drawing.Size(45, 18);
            this.lblMonth.TabIndex = 127;
            this.lblMonth.Text = "77Mesiac";
            this.lblMonth.UseCompatibleTextRendering = true;
            // 
            // cboWorkPlaces
            // 
            this.cboWorkPlaces.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboWorkPlaces.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboWorkPlaces.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboWorkPlaces.columnNames")));
            this.cboWorkPlaces.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboWorkPlaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkPlaces.FormattingEnabled = true;
            this.cboWorkPlaces.Items.AddRange(new object[] {
            "76Všetky",
            "55Vyber"});
            this.cboWorkPlaces.Location = new System.Drawing.Point(245, 45);
            this.cboWorkPlaces.Name = "cboWorkPlaces";
            this.cboWorkPlaces.Size = new System.Drawing.Size(254, 22);
            this.cboWorkPlaces.TabIndex = 2;
            // 
            // lblWorkPlaces
            // 
            this.lblWorkPlaces.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblWorkPlaces.Int1 = 0;
            this.lblWorkPlaces.Location = new System.Drawing.Point(245, 27);
            this.lblWorkPlaces.Name = "lblWorkPlaces";
            this.lblWorkPlaces.pText1 = "";
            this.lblWorkPlaces.pText2 = "";
            this.lblWorkPlaces.pText3 = "";
            this.lblWorkPlaces.Size = new System.Drawing.Size(235, 17);
            this.lblWorkPlaces.TabIndex = 126;
            this.lblWorkPlaces.Text = "53Pracovisko";
            this.lblWorkPlaces.UseCompatibleTextRendering = true;
            // 
            // frmWorkTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 561);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.toolStrip);
            this.Name = "191Správa záznamov 'Odpracované hodiny'";
            this.Text = "tblServDochWork_Table";
            this.Load += new System.EventHandler(this.frmWorkTimes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWorkTimes_KeyDown);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWorkTimes)).EndInit();
            this.pPanel5.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.pnlCriteria.ResumeLayout(false);
            this.pnlCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
