#pragma warning disable 1591

namespace ima
{
    partial class frmInvoiceNoAck
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceNoAck));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.grdInvoices = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblPartner = new pComponents.pLabel();
            this.cmbPartner = new pComponents.pComboBox();
            this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
            this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            this.lblDateFrom = new pComponents.pLabel();
            this.lblFilterText = new pComponents.pLabel();
            this.lblFilterColumn = new pComponents.pLabel();
            this.txtFilter = new pComponents.pTextBox();
            this.cmbFilterColumn = new pComponents.pComboBox();
            this.cpLegend = new pComponents.pCollapsePanel();
            this.tlpLegendStates = new pComponents.pTableLayoutPanel();
            this.lblRejectedByAccounting = new pComponents.pLabel();
            this.lblWarning = new pComponents.pLabel();
            this.lblRejectedOther = new pComponents.pLabel();
            this.picRejectedByAccounting = new pComponents.pPictureBox();
            this.picWarning = new pComponents.pPictureBox();
            this.picRejectedOther = new pComponents.pPictureBox();
            this.lblArchived = new pComponents.pLabel();
            this.picArchived = new pComponents.pPictureBox();
            this.tlpLegendColors = new pComponents.pTableLayoutPanel();
            this.pnlProgramErrorColor = new pComponents.pPanel();
            this.pnlReplacementColor = new pComponents.pPanel();
            this.lblReplacement = new pComponents.pLabel();
            this.pnlUserErrorColor = new pComponents.pPanel();
            this.lblDocument = new pComponents.pLabel();
            this.pnlDocumentColor = new pComponents.pPanel();
            this.lblUserError = new pComponents.pLabel();
            this.lblProgramError = new pComponents.pLabel();
            this.pnlSeparator = new pComponents.pPanel();
            this.lblTotalCaption = new pComponents.pLabel();
            this.lblTotal = new pComponents.pLabel();
            this.lblNoteTotalCaption = new pComponents.pLabel();
            this.lblNoteTotal = new pComponents.pLabel();
            this.tsMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoices)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.cpLegend.SuspendLayout();
            this.tlpLegendStates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRejectedByAccounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRejectedOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArchived)).BeginInit();
            this.tlpLegendColors.SuspendLayout();
            this.SuspendLayout();
            // 
            // grs
            // 
            this.grs.DecimalPlaces = 4;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "edit16.ico");
            this.imlGridMenu.Images.SetKeyName(1, "new16.ico");
            this.imlGridMenu.Images.SetKeyName(2, "delete16.ico");
            this.imlGridMenu.Images.SetKeyName(3, "FormReport.ico");
            this.imlGridMenu.Images.SetKeyName(4, "blank.ico");
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tssSeparator1,
            this.tsbPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(1053, 31);
            this.tsMain.TabIndex = 26;
            this.tsMain.Text = "pToolStrip1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.Refresh));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Obnovit";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tssSeparator1
            // 
            this.tssSeparator1.Name = "tssSeparator1";
            this.tssSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.Printer));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(72, 20);
            this.tsbPrint.Text = "Tisk";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdInvoices);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1053, 473);
            this.pnlMain.TabIndex = 28;
            // 
            // grdInvoices
            // 
            this.grdInvoices.AllowUserToAddRows = false;
            this.grdInvoices.AllowUserToDeleteRows = false;
            this.grdInvoices.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdInvoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdInvoices.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdInvoices.DisplayBlobRectangle = true;
            this.grdInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvoices.GridSettings = this.grs;
            this.grdInvoices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c10477cdb3a5534b376dd469833a22afb.HiddenFields")));
            this.grdInvoices.HideFieldsSetAsHidden = true;
            this.grdInvoices.Language = null;
            this.grdInvoices.Location = new System.Drawing.Point(5, 89);
            this.grdInvoices.MenuImageList = null;
            this.grdInvoices.MultiSelect = false;
            this.grdInvoices.Name = "grdInvoices";
            this.grdInvoices.NoOrderFields = null;
            this.grdInvoices.OrderingColumnDiffColor = false;
            this.grdInvoices.ReadOnly = true;
            this.grdInvoices.RowHeadersWidth = 100;
            this.grdInvoices.RowTemplate.Height = 17;
            this.grdInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInvoices.ShowChecks = false;
            this.grdInvoices.ShowColProp = true;
            this.grdInvoices.ShowExport = true;
            this.grdInvoices.ShowZeros = false;
            this.grdInvoices.Size = new System.Drawing.Size(1043, 379);
            this.grdInvoices.TabIndex = 6;
            this.grdInvoices.WrapTitle = false;
            this.grdInvoices.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdInvoices_pBeforeCellPainting);
            this.grdInvoices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdInvoices_CellDoubleClick);
            this.grdInvoices.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdInvoices_CellPainting);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(1043, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.lblPartner);
            this.cpFilter.Controls.Add(this.cmbPartner);
            this.cpFilter.Controls.Add(this.dtpDateTo);
            this.cpFilter.Controls.Add(this.dtpDateFrom);
            this.cpFilter.Controls.Add(this.lblDateFrom);
            this.cpFilter.Controls.Add(this.lblFilterText);
            this.cpFilter.Controls.Add(this.lblFilterColumn);
            this.cpFilter.Controls.Add(this.txtFilter);
            this.cpFilter.Controls.Add(this.cmbFilterColumn);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 79;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(5, 5);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Size = new System.Drawing.Size(1043, 79);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 7;
            this.cpFilter.Title = "Nastavení zobrazených dokladů a filtru";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(656, 29);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(172, 17);
            this.lblPartner.TabIndex = 20;
            this.lblPartner.Text = "Program";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cmbPartner
            // 
            this.cmbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Location = new System.Drawing.Point(656, 47);
            this.cmbPartner.Name = "cmbPartner";
            this.cmbPartner.Size = new System.Drawing.Size(287, 23);
            this.cmbPartner.TabIndex = 4;
            this.cmbPartner.TranslateIt = false;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTo.Location = new System.Drawing.Point(153, 49);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(140, 25);
            this.dtpDateTo.TabIndex = 1;
            this.dtpDateTo.UseShortTimeFormat = false;
            this.dtpDateTo.Value = -1;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateFrom.Location = new System.Drawing.Point(7, 49);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(140, 25);
            this.dtpDateFrom.TabIndex = 0;
            this.dtpDateFrom.UseShortTimeFormat = false;
            this.dtpDateFrom.Value = -1;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new System.Drawing.Point(7, 29);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new System.Drawing.Size(177, 17);
            this.lblDateFrom.TabIndex = 19;
            this.lblDateFrom.Text = "Datum přijetí od";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            // 
            // lblFilterText
            // 
            this.lblFilterText.Int1 = 0;
            this.lblFilterText.Location = new System.Drawing.Point(478, 29);
            this.lblFilterText.Name = "lblFilterText";
            this.lblFilterText.pText1 = "";
            this.lblFilterText.pText2 = "";
            this.lblFilterText.pText3 = "";
            this.lblFilterText.Size = new System.Drawing.Size(172, 17);
            this.lblFilterText.TabIndex = 17;
            this.lblFilterText.Text = "Popis";
            this.lblFilterText.UseCompatibleTextRendering = true;
            // 
            // lblFilterColumn
            // 
            this.lblFilterColumn.Int1 = 0;
            this.lblFilterColumn.Location = new System.Drawing.Point(300, 29);
            this.lblFilterColumn.Name = "lblFilterColumn";
            this.lblFilterColumn.pText1 = "";
            this.lblFilterColumn.pText2 = "";
            this.lblFilterColumn.pText3 = "";
            this.lblFilterColumn.Size = new System.Drawing.Size(172, 17);
            this.lblFilterColumn.TabIndex = 16;
            this.lblFilterColumn.Text = "Firma";
            this.lblFilterColumn.UseCompatibleTextRendering = true;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilter.Location = new System.Drawing.Point(477, 48);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(172, 22);
            this.txtFilter.TabIndex = 3;
            this.txtFilter.Value = "";
            // 
            // cmbFilterColumn
            // 
            this.cmbFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterColumn.FormattingEnabled = true;
            this.cmbFilterColumn.Location = new System.Drawing.Point(299, 48);
            this.cmbFilterColumn.Name = "cmbFilterColumn";
            this.cmbFilterColumn.Size = new System.Drawing.Size(172, 23);
            this.cmbFilterColumn.TabIndex = 2;
            this.cmbFilterColumn.TranslateIt = true;
            // 
            // cpLegend
            // 
            this.cpLegend.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpLegend.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpLegend.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpLegend.Controls.Add(this.tlpLegendStates);
            this.cpLegend.Controls.Add(this.tlpLegendColors);
            this.cpLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpLegend.FullHeight = 88;
            this.cpLegend.FullWidth = 200;
            this.cpLegend.Int1 = 0;
            this.cpLegend.Int2 = 0;
            this.cpLegend.Int3 = 0;
            this.cpLegend.Int4 = 0;
            this.cpLegend.Location = new System.Drawing.Point(0, 504);
            this.cpLegend.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpLegend.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpLegend.Name = "cpLegend";
            this.cpLegend.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpLegend.Size = new System.Drawing.Size(1053, 88);
            this.cpLegend.Str1 = null;
            this.cpLegend.Str2 = null;
            this.cpLegend.Str3 = null;
            this.cpLegend.Str4 = null;
            this.cpLegend.TabIndex = 29;
            this.cpLegend.Title = "Legenda";
            this.cpLegend.TitleAntiAlias = false;
            this.cpLegend.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpLegend.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.cpLegend.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpLegend.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // tlpLegendStates
            // 
            this.tlpLegendStates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLegendStates.ColumnCount = 9;
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegendStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendStates.Controls.Add(this.lblRejectedByAccounting, 0, 0);
            this.tlpLegendStates.Controls.Add(this.lblWarning, 2, 0);
            this.tlpLegendStates.Controls.Add(this.lblRejectedOther, 4, 0);
            this.tlpLegendStates.Controls.Add(this.picRejectedByAccounting, 1, 0);
            this.tlpLegendStates.Controls.Add(this.picWarning, 3, 0);
            this.tlpLegendStates.Controls.Add(this.picRejectedOther, 5, 0);
            this.tlpLegendStates.Controls.Add(this.lblArchived, 6, 0);
            this.tlpLegendStates.Controls.Add(this.picArchived, 7, 0);
            this.tlpLegendStates.Location = new System.Drawing.Point(8, 56);
            this.tlpLegendStates.Name = "tlpLegendStates";
            this.tlpLegendStates.RowCount = 1;
            this.tlpLegendStates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLegendStates.Size = new System.Drawing.Size(1039, 22);
            this.tlpLegendStates.TabIndex = 23;
            // 
            // lblRejectedByAccounting
            // 
            this.lblRejectedByAccounting.AutoSize = true;
            this.lblRejectedByAccounting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRejectedByAccounting.Int1 = 0;
            this.lblRejectedByAccounting.Location = new System.Drawing.Point(3, 0);
            this.lblRejectedByAccounting.Name = "lblRejectedByAccounting";
            this.lblRejectedByAccounting.pText1 = "";
            this.lblRejectedByAccounting.pText2 = "";
            this.lblRejectedByAccounting.pText3 = "";
            this.lblRejectedByAccounting.Size = new System.Drawing.Size(154, 22);
            this.lblRejectedByAccounting.TabIndex = 17;
            this.lblRejectedByAccounting.Text = "Odmítnuta účetnictvím";
            this.lblRejectedByAccounting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRejectedByAccounting.UseCompatibleTextRendering = true;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Int1 = 0;
            this.lblWarning.Location = new System.Drawing.Point(183, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblWarning.pText1 = "";
            this.lblWarning.pText2 = "";
            this.lblWarning.pText3 = "";
            this.lblWarning.Size = new System.Drawing.Size(108, 22);
            this.lblWarning.TabIndex = 18;
            this.lblWarning.Text = "Upozornění";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarning.UseCompatibleTextRendering = true;
            this.lblWarning.Visible = false;
            // 
            // lblRejectedOther
            // 
            this.lblRejectedOther.AutoSize = true;
            this.lblRejectedOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRejectedOther.Int1 = 0;
            this.lblRejectedOther.Location = new System.Drawing.Point(317, 0);
            this.lblRejectedOther.Name = "lblRejectedOther";
            this.lblRejectedOther.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblRejectedOther.pText1 = "";
            this.lblRejectedOther.pText2 = "";
            this.lblRejectedOther.pText3 = "";
            this.lblRejectedOther.Size = new System.Drawing.Size(167, 22);
            this.lblRejectedOther.TabIndex = 19;
            this.lblRejectedOther.Text = "Odmítnuta lanrinex";
            this.lblRejectedOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRejectedOther.UseCompatibleTextRendering = true;
            this.lblRejectedOther.Visible = false;
            // 
            // picRejectedByAccounting
            // 
            this.picRejectedByAccounting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRejectedByAccounting.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.question));
            this.picRejectedByAccounting.Location = new System.Drawing.Point(163, 3);
            this.picRejectedByAccounting.Name = "picRejectedByAccounting";
            this.picRejectedByAccounting.Size = new System.Drawing.Size(14, 16);
            this.picRejectedByAccounting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRejectedByAccounting.TabIndex = 27;
            this.picRejectedByAccounting.TabStop = false;
            // 
            // picWarning
            // 
            this.picWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picWarning.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.ok));
            this.picWarning.Location = new System.Drawing.Point(297, 3);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(14, 16);
            this.picWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picWarning.TabIndex = 28;
            this.picWarning.TabStop = false;
            this.picWarning.Visible = false;
            // 
            // picRejectedOther
            // 
            this.picRejectedOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRejectedOther.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.refused));
            this.picRejectedOther.Location = new System.Drawing.Point(490, 3);
            this.picRejectedOther.Name = "picRejectedOther";
            this.picRejectedOther.Size = new System.Drawing.Size(14, 16);
            this.picRejectedOther.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRejectedOther.TabIndex = 29;
            this.picRejectedOther.TabStop = false;
            this.picRejectedOther.Visible = false;
            // 
            // lblArchived
            // 
            this.lblArchived.AutoSize = true;
            this.lblArchived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblArchived.Int1 = 0;
            this.lblArchived.Location = new System.Drawing.Point(510, 0);
            this.lblArchived.Name = "lblArchived";
            this.lblArchived.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblArchived.pText1 = "";
            this.lblArchived.pText2 = "";
            this.lblArchived.pText3 = "";
            this.lblArchived.Size = new System.Drawing.Size(147, 22);
            this.lblArchived.TabIndex = 30;
            this.lblArchived.Text = "Archivovaný";
            this.lblArchived.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblArchived.UseCompatibleTextRendering = true;
            this.lblArchived.Visible = false;
            // 
            // picArchived
            // 
            this.picArchived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picArchived.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.warning));
            this.picArchived.Location = new System.Drawing.Point(663, 3);
            this.picArchived.Name = "picArchived";
            this.picArchived.Size = new System.Drawing.Size(14, 16);
            this.picArchived.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picArchived.TabIndex = 31;
            this.picArchived.TabStop = false;
            this.picArchived.Visible = false;
            // 
            // tlpLegendColors
            // 
            this.tlpLegendColors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLegendColors.ColumnCount = 13;
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegendColors.Controls.Add(this.pnlProgramErrorColor, 5, 0);
            this.tlpLegendColors.Controls.Add(this.pnlReplacementColor, 7, 0);
            this.tlpLegendColors.Controls.Add(this.lblReplacement, 6, 0);
            this.tlpLegendColors.Controls.Add(this.pnlUserErrorColor, 3, 0);
            this.tlpLegendColors.Controls.Add(this.lblDocument, 0, 0);
            this.tlpLegendColors.Controls.Add(this.pnlDocumentColor, 1, 0);
            this.tlpLegendColors.Controls.Add(this.lblUserError, 2, 0);
            this.tlpLegendColors.Controls.Add(this.lblProgramError, 4, 0);
            this.tlpLegendColors.Controls.Add(this.pnlSeparator, 8, 0);
            this.tlpLegendColors.Controls.Add(this.lblTotalCaption, 9, 0);
            this.tlpLegendColors.Controls.Add(this.lblTotal, 10, 0);
            this.tlpLegendColors.Controls.Add(this.lblNoteTotalCaption, 11, 0);
            this.tlpLegendColors.Controls.Add(this.lblNoteTotal, 12, 0);
            this.tlpLegendColors.Location = new System.Drawing.Point(8, 28);
            this.tlpLegendColors.Name = "tlpLegendColors";
            this.tlpLegendColors.RowCount = 1;
            this.tlpLegendColors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLegendColors.Size = new System.Drawing.Size(1039, 22);
            this.tlpLegendColors.TabIndex = 22;
            // 
            // pnlProgramErrorColor
            // 
            this.pnlProgramErrorColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pnlProgramErrorColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProgramErrorColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlProgramErrorColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlProgramErrorColor.Location = new System.Drawing.Point(394, 3);
            this.pnlProgramErrorColor.Name = "pnlProgramErrorColor";
            this.pnlProgramErrorColor.Size = new System.Drawing.Size(14, 16);
            this.pnlProgramErrorColor.TabIndex = 21;
            // 
            // pnlReplacementColor
            // 
            this.pnlReplacementColor.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlReplacementColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReplacementColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlReplacementColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlReplacementColor.Location = new System.Drawing.Point(506, 3);
            this.pnlReplacementColor.Name = "pnlReplacementColor";
            this.pnlReplacementColor.Size = new System.Drawing.Size(16, 16);
            this.pnlReplacementColor.TabIndex = 10;
            // 
            // lblReplacement
            // 
            this.lblReplacement.AutoSize = true;
            this.lblReplacement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReplacement.Int1 = 0;
            this.lblReplacement.Location = new System.Drawing.Point(414, 0);
            this.lblReplacement.Name = "lblReplacement";
            this.lblReplacement.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblReplacement.pText1 = "";
            this.lblReplacement.pText2 = "";
            this.lblReplacement.pText3 = "";
            this.lblReplacement.Size = new System.Drawing.Size(86, 22);
            this.lblReplacement.TabIndex = 11;
            this.lblReplacement.Text = "Náhrada";
            this.lblReplacement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReplacement.UseCompatibleTextRendering = true;
            // 
            // pnlUserErrorColor
            // 
            this.pnlUserErrorColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.pnlUserErrorColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserErrorColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlUserErrorColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlUserErrorColor.Location = new System.Drawing.Point(247, 3);
            this.pnlUserErrorColor.Name = "pnlUserErrorColor";
            this.pnlUserErrorColor.Size = new System.Drawing.Size(14, 16);
            this.pnlUserErrorColor.TabIndex = 20;
            // 
            // lblDocument
            // 
            this.lblDocument.AutoSize = true;
            this.lblDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDocument.Int1 = 0;
            this.lblDocument.Location = new System.Drawing.Point(3, 0);
            this.lblDocument.Name = "lblDocument";
            this.lblDocument.pText1 = "";
            this.lblDocument.pText2 = "";
            this.lblDocument.pText3 = "";
            this.lblDocument.Size = new System.Drawing.Size(84, 22);
            this.lblDocument.TabIndex = 17;
            this.lblDocument.Text = "Doklad k dGR";
            this.lblDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocument.UseCompatibleTextRendering = true;
            // 
            // pnlDocumentColor
            // 
            this.pnlDocumentColor.BackColor = System.Drawing.Color.MistyRose;
            this.pnlDocumentColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDocumentColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDocumentColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDocumentColor.Location = new System.Drawing.Point(93, 3);
            this.pnlDocumentColor.Name = "pnlDocumentColor";
            this.pnlDocumentColor.Size = new System.Drawing.Size(14, 16);
            this.pnlDocumentColor.TabIndex = 16;
            // 
            // lblUserError
            // 
            this.lblUserError.AutoSize = true;
            this.lblUserError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserError.Int1 = 0;
            this.lblUserError.Location = new System.Drawing.Point(113, 0);
            this.lblUserError.Name = "lblUserError";
            this.lblUserError.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblUserError.pText1 = "";
            this.lblUserError.pText2 = "";
            this.lblUserError.pText3 = "";
            this.lblUserError.Size = new System.Drawing.Size(128, 22);
            this.lblUserError.TabIndex = 18;
            this.lblUserError.Text = "Chyba uživatele";
            this.lblUserError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUserError.UseCompatibleTextRendering = true;
            // 
            // lblProgramError
            // 
            this.lblProgramError.AutoSize = true;
            this.lblProgramError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProgramError.Int1 = 0;
            this.lblProgramError.Location = new System.Drawing.Point(267, 0);
            this.lblProgramError.Name = "lblProgramError";
            this.lblProgramError.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblProgramError.pText1 = "";
            this.lblProgramError.pText2 = "";
            this.lblProgramError.pText3 = "";
            this.lblProgramError.Size = new System.Drawing.Size(121, 22);
            this.lblProgramError.TabIndex = 19;
            this.lblProgramError.Text = "Chyba programu";
            this.lblProgramError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProgramError.UseCompatibleTextRendering = true;
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.BackColor = System.Drawing.Color.DarkGray;
            this.pnlSeparator.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSeparator.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSeparator.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSeparator.Location = new System.Drawing.Point(541, 3);
            this.pnlSeparator.Name = "pnlSeparator";
            this.pnlSeparator.Size = new System.Drawing.Size(1, 16);
            this.pnlSeparator.TabIndex = 22;
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCaption.Int1 = 0;
            this.lblTotalCaption.Location = new System.Drawing.Point(548, 0);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblTotalCaption.pText1 = "";
            this.lblTotalCaption.pText2 = "";
            this.lblTotalCaption.pText3 = "";
            this.lblTotalCaption.Size = new System.Drawing.Size(83, 22);
            this.lblTotalCaption.TabIndex = 23;
            this.lblTotalCaption.Text = "Celkem   :";
            this.lblTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalCaption.UseCompatibleTextRendering = true;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Int1 = 0;
            this.lblTotal.Location = new System.Drawing.Point(637, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.pText1 = "";
            this.lblTotal.pText2 = "";
            this.lblTotal.pText3 = "";
            this.lblTotal.Size = new System.Drawing.Size(51, 22);
            this.lblTotal.TabIndex = 24;
            this.lblTotal.Text = "Program";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotal.UseCompatibleTextRendering = true;
            // 
            // lblNoteTotalCaption
            // 
            this.lblNoteTotalCaption.AutoSize = true;
            this.lblNoteTotalCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoteTotalCaption.Int1 = 0;
            this.lblNoteTotalCaption.Location = new System.Drawing.Point(694, 0);
            this.lblNoteTotalCaption.Name = "lblNoteTotalCaption";
            this.lblNoteTotalCaption.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblNoteTotalCaption.pText1 = "";
            this.lblNoteTotalCaption.pText2 = "";
            this.lblNoteTotalCaption.pText3 = "";
            this.lblNoteTotalCaption.Size = new System.Drawing.Size(109, 22);
            this.lblNoteTotalCaption.TabIndex = 25;
            this.lblNoteTotalCaption.Text = "Pozn.úč. celkem   :";
            this.lblNoteTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoteTotalCaption.UseCompatibleTextRendering = true;
            // 
            // lblNoteTotal
            // 
            this.lblNoteTotal.AutoSize = true;
            this.lblNoteTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoteTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteTotal.Int1 = 0;
            this.lblNoteTotal.Location = new System.Drawing.Point(809, 0);
            this.lblNoteTotal.Name = "lblNoteTotal";
            this.lblNoteTotal.pText1 = "";
            this.lblNoteTotal.pText2 = "";
            this.lblNoteTotal.pText3 = "";
            this.lblNoteTotal.Size = new System.Drawing.Size(227, 22);
            this.lblNoteTotal.TabIndex = 26;
            this.lblNoteTotal.Text = "0.00";
            this.lblNoteTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoteTotal.UseCompatibleTextRendering = true;
            // 
            // frmInvoiceNoAck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 592);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.cpLegend);
            this.Controls.Add(this.tsMain);
            this.Name = "frmInvoiceNoAck";
            this.Text = "Neakceptace dokladd";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInvoiceNoAck_FormClosing);
            this.Load += new System.EventHandler(this.frmInvoiceNoAck_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoices)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.cpLegend.ResumeLayout(false);
            this.tlpLegendStates.ResumeLayout(false);
            this.tlpLegendStates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRejectedByAccounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRejectedOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArchived)).EndInit();
            this.tlpLegendColors.ResumeLayout(false);
            this.tlpLegendColors.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 grdInvoices;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpLegend;
        private pComponents.pTableLayoutPanel tlpLegendStates;
        private pComponents.pLabel lblRejectedByAccounting;
        private pComponents.pLabel lblWarning;
        private pComponents.pLabel lblRejectedOther;
        private pComponents.pPictureBox picRejectedByAccounting;
        private pComponents.pPictureBox picWarning;
        private pComponents.pPictureBox picRejectedOther;
        private pComponents.pLabel lblArchived;
        private pComponents.pPictureBox picArchived;
        private pComponents.pTableLayoutPanel tlpLegendColors;
        private pComponents.pPanel pnlProgramErrorColor;
        private pComponents.pPanel pnlReplacementColor;
        private pComponents.pLabel lblReplacement;
        private pComponents.pPanel pnlUserErrorColor;
        private pComponents.pLabel lblDocument;
        private pComponents.pPanel pnlDocumentColor;
        private pComponents.pLabel lblUserError;
        private pComponents.pLabel lblProgramError;
        private pComponents.pPanel pnlSeparator;
        private pComponents.pLabel lblTotalCaption;
        private pComponents.pLabel lblTotal;
        private pComponents.pLabel lblNoteTotalCaption;
        private pComponents.pLabel lblNoteTotal;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pSpecialDateTimePicker dtpDateTo;
        private pComponents.pSpecialDateTimePicker dtpDateFrom;
        private pComponents.pLabel lblDateFrom;
        private pComponents.pLabel lblFilterText;
        private pComponents.pLabel lblFilterColumn;
        private pComponents.pTextBox txtFilter;
        private pComponents.pComboBox cmbFilterColumn;
        private pComponents.pLabel lblPartner;
        private pComponents.pComboBox cmbPartner;
    }
}

#pragma warning restore 1591
