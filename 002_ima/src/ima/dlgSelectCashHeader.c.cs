/*
 * Lays out the cash header selection dialog. A top panel holds fixed-position labels for the
 * invoice number, its amount and LCY amount, the remaining and overpaid amounts in both
 * currencies, a checkbox and a refresh button. Below it, the header grid fills the space above a
 * title bar and a fixed-height lines grid. Row entry on the header grid, the OK button and the
 * refresh button are wired to handlers in the dialog's other partial half.
 */
namespace ima
{
    partial class dlgSelectCashHeader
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
            // Disposes the container only on an explicit Dispose call, not from a finalizer, where
            // managed objects may already be gone.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectCashHeader));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrids = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlLinesTitle = new pComponents.pPanel();
            this.pLabel2 = new pComponents.pLabel();
            this.grdLines = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.btnRefresh = new pComponents.pButton();
            this.chkNotInvoiced = new pComponents.pCheckBox();
            this.lblOverpayLCYCurrency = new pComponents.pLabel();
            this.lblOverpayCurrency = new pComponents.pLabel();
            this.lblOverpay_LCY = new pComponents.pLabel();
            this.lblOverpayLCYCaption = new pComponents.pLabel();
            this.lblOverpay = new pComponents.pLabel();
            this.lblOverpayCaption = new pComponents.pLabel();
            this.lblRemAmLCYCurrency = new pComponents.pLabel();
            this.lblRemAmountCurrency = new pComponents.pLabel();
            this.lblRemAmLCY = new pComponents.pLabel();
            this.lblRemAmLCYCaption = new pComponents.pLabel();
            this.lblRemAmount = new pComponents.pLabel();
            this.lblRemAmountCaption = new pComponents.pLabel();
            this.lblAmountLCYCurrency = new pComponents.pLabel();
            this.lblAmountCurrency = new pComponents.pLabel();
            this.lblAmountLCY = new pComponents.pLabel();
            this.lblAmountLCYCaption = new pComponents.pLabel();
            this.lblAmount = new pComponents.pLabel();
            this.lblAmountCaption = new pComponents.pLabel();
            this.lblInvoiceNo = new pComponents.pLabel();
            this.lblInvoiceNoCaption = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pnlLinesTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 580);
            this.pPanel1.Size = new System.Drawing.Size(1133, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(933, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "funnel.png");
            this.imlGridMenu.Images.SetKeyName(1, "view_filter.png");
            this.imlGridMenu.Images.SetKeyName(2, "management1.png");
            this.imlGridMenu.Images.SetKeyName(3, "view_medium.png");
            this.imlGridMenu.Images.SetKeyName(4, "view_choose.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.pnlGrids);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.pCollapsePanel1);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pSplitContainerExtended1";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1133, 579);
            this.pnlMain.TabIndex = 22;
            // 
            // pnlGrids
            // 
            this.pnlGrids.Controls.Add(this.grd);
            this.pnlGrids.Controls.Add(this.pnlLinesTitle);
            this.pnlGrids.Controls.Add(this.grdLines);
            this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrids.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGrids.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGrids.Location = new System.Drawing.Point(5, 199);
            this.pnlGrids.Name = "p99362ec4a2d3a7ba4bb8f31b51077670";
            this.pnlGrids.Size = new System.Drawing.Size(1123, 375);
            this.pnlGrids.TabIndex = 10;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle4;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(1123, 238);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 6;
            this.grd.WrapTitle = false;
            this.grd.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_RowEnter);
            // 
            // pnlLinesTitle
            // 
            this.pnlLinesTitle.Controls.Add(this.pLabel2);
            this.pnlLinesTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLinesTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLinesTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLinesTitle.Location = new System.Drawing.Point(0, 238);
            this.pnlLinesTitle.Name = "p293ecceb2078b7a0b31bc65d654c7fc1";
            this.pnlLinesTitle.Size = new System.Drawing.Size(1123, 29);
            this.pnlLinesTitle.TabIndex = 8;
            // 
            // pLabel2
            // 
            this.pLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(7, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(170, 17);
            this.pLabel2.TabIndex = 4;
            this.pLabel2.Text = "Съдържанието на касовият бон";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.AllowUserToDeleteRows = false;
            this.grdLines.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdLines.DisplayBlobRectangle = true;
            this.grdLines.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdLines.GridSettings = this.grsWhite;
            this.grdLines.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLines.HiddenFields")));
            this.grdLines.HideFieldsSetAsHidden = true;
            this.grdLines.Language = null;
            this.grdLines.Location = new System.Drawing.Point(0, 267);
            this.grdLines.MenuImageList = null;
            this.grdLines.MultiSelect = false;
            this.grdLines.Name = "grdLines";
            this.grdLines.NoOrderFields = null;
            this.grdLines.OrderingColumnDiffColor = false;
            this.grdLines.ReadOnly = true;
            this.grdLines.RowHeadersWidth = 55;
            this.grdLines.RowTemplate.Height = 17;
            this.grdLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLines.ShowChecks = false;
            this.grdLines.ShowColProp = true;
            this.grdLines.ShowExport = true;
            this.grdLines.ShowZeros = true;
            this.grdLines.Size = new System.Drawing.Size(1123, 108);
            this.grdLines.StandardTab = true;
            this.grdLines.TabIndex = 7;
            this.grdLines.WrapTitle = false;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer.Location = new System.Drawing.Point(5, 194);
            this.pnlSpacer.Name = "pc6b368cfc8d5833dd524860499d0e001";
            this.pnlSpacer.Size = new System.Drawing.Size(1123, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.CanCollapse = false;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.btnRefresh);
            this.pCollapsePanel1.Controls.Add(this.chkNotInvoiced);
            this.pCollapsePanel1.Controls.Add(this.lblOverpayLCYCurrency);
            this.pCollapsePanel1.Controls.Add(this.lblOverpayCurrency);
            this.pCollapsePanel1.Controls.Add(this.lblOverpay_LCY);
            this.pCollapsePanel1.Controls.Add(this.lblOverpayLCYCaption);
            this.pCollapsePanel1.Controls.Add(this.lblOverpay);
            this.pCollapsePanel1.Controls.Add(this.lblOverpayCaption);
            this.pCollapsePanel1.Controls.Add(this.lblRemAmLCYCurrency);
            this.pCollapsePanel1.Controls.Add(this.lblRemAmountCurrency);
            this.pCollapsePanel1.Controls.Add(this.lblRemAmLCY);
            this.pCollapsePanel1.Controls.Add(this.lblRemAmLCYCaption);
            this.pCollapsePanel1.Controls.Add(this.lblRemAmount);
            this.pCollapsePanel1.Controls.Add(this.lblRemAmountCaption);
            this.pCollapsePanel1.Controls.Add(this.lblAmountLCYCurrency);
            this.pCollapsePanel1.Controls.Add(this.lblAmountCurrency);
            this.pCollapsePanel1.Controls.Add(this.lblAmountLCY);
            this.pCollapsePanel1.Controls.Add(this.lblAmountLCYCaption);
            this.pCollapsePanel1.Controls.Add(this.lblAmount);
            this.pCollapsePanel1.Controls.Add(this.lblAmountCaption);
            this.pCollapsePanel1.Controls.Add(this.lblInvoiceNo);
            this.pCollapsePanel1.Controls.Add(this.lblInvoiceNoCaption);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(1123, 189);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.Location = new System.Drawing.Point(594, 74);
            this.btnRefresh.Name = "cb0047c9ebc268bd64806b24eceda40c5";
            this.btnRefresh.Size = new System.Drawing.Size(150, 29);
            this.btnRefresh.TabIndex = 21;
            this.btnRefresh.Text = "Преизчисти сума";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // chkNotInvoiced
            // 
            this.chkNotInvoiced.Location = new System.Drawing.Point(594, 44);
            this.chkNotInvoiced.Name = "p4ce145ce3252840807f17c611c994e03";
            this.chkNotInvoiced.Size = new System.Drawing.Size(328, 24);
            this.chkNotInvoiced.TabIndex = 20;
            this.chkNotInvoiced.Text = "Защита от извинение над касовият бон";
            this.chkNotInvoiced.UseVisualStyleBackColor = true;
            // 
            // lblOverpayLCYCurrency
            // 
            this.lblOverpayLCYCurrency.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOverpayLCYCurrency.Int1 = 0;
            this.lblOverpayLCYCurrency.Location = new System.Drawing.Point(260, 115);
            this.lblOverpayLCYCurrency.Name = "p4bab16c3c398a08c393ef142b0e1e456";
            this.lblOverpayLCYCurrency.pText1 = "";
            this.lblOverpayLCYCurrency.pText2 = "";
            this.lblOverpayLCYCurrency.pText3 = "";
            this.lblOverpayLCYCurrency.Size = new System.Drawing.Size(95, 17);
            this.lblOverpayLCYCurrency.TabIndex = 19;
            this.lblOverpayLCYCurrency.Text = "LCY";
            this.lblOverpayLCYCurrency.UseCompatibleTextRendering = true;
            // 
            // lblOverpayCurrency
            // 
            this.lblOverpayCurrency.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOverpayCurrency.Int1 = 0;
            this.lblOverpayCurrency.Location = new System.Drawing.Point(260, 94);
            this.lblOverpayCurrency.Name = "p5f5ef97342e84c8a8cec810a4bcd3c22";
            this.lblOverpayCurrency.pText1 = "";
            this.lblOverpayCurrency.pText2 = "";
            this.lblOverpayCurrency.pText3 = "";
            this.lblOverpayCurrency.Size = new System.Drawing.Size(95, 17);
            this.lblOverpayCurrency.TabIndex = 18;
            this.lblOverpayCurrency.Text = "LCY";
            this.lblOverpayCurrency.UseCompatibleTextRendering = true;
            // 
            // lblOverpay_LCY
            // 
            this.lblOverpay_LCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblOverpay_LCY.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOverpay_LCY.Int1 = 0;
            this.lblOverpay_LCY.Location = new System.Drawing.Point(149, 115);
            this.lblOverpay_LCY.Name = "lblOverpay_LCY";
            this.lblOverpay_LCY.pText1 = "";
            this.lblOverpay_LCY.pText2 = "";
            this.lblOverpay_LCY.pText3 = "";
            this.lblOverpay_LCY.Size = new System.Drawing.Size(105, 17);
            this.lblOverpay_LCY.TabIndex = 17;
            this.lblOverpay_LCY.Text = "...";
            this.lblOverpay_LCY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOverpay_LCY.UseCompatibleTextRendering = true;
            // 
            // lblOverpayLCYCaption
            // 
            this.lblOverpayLCYCaption.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOverpayLCYCaption.Int1 = 0;
            this.lblOverpayLCYCaption.Location = new System.Drawing.Point(7, 115);
            this.lblOverpayLCYCaption.Name = "p6df1449c3a6196782695468044ccb3de";
            this.lblOverpayLCYCaption.pText1 = "";
            this.lblOverpayLCYCaption.pText2 = "";
            this.lblOverpayLCYCaption.pText3 = "";
            this.lblOverpayLCYCaption.Size = new System.Drawing.Size(136, 17);
            this.lblOverpayLCYCaption.TabIndex = 16;
            this.lblOverpayLCYCaption.Text = "Разлика препримера в：";
            this.lblOverpayLCYCaption.UseCompatibleTextRendering = true;
            // 
            // lblOverpay
            // 
            this.lblOverpay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblOverpay.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOverpay.Int1 = 0;
            this.lblOverpay.Location = new System.Drawing.Point(149, 94);
            this.lblOverpay.Name = "lblOverpay";
            this.lblOverpay.pText1 = "";
            this.lblOverpay.pText2 = "";
            this.lblOverpay.pText3 = "";
            this.lblOverpay.Size = new System.Drawing.Size(105, 17);
            this.lblOverpay.TabIndex = 15;
            this.lblOverpay.Text = "...";
            this.lblOverpay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOverpay.UseCompatibleTextRendering = true;
            // 
            // lblOverpayCaption
            // 
            this.lblOverpayCaption.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOverpayCaption.Int1 = 0;
            this.lblOverpayCaption.Location = new System.Drawing.Point(7, 94);
            this.lblOverpayCaption.Name = "p58328fd298f2a7446b95761275cb818a";
            this.lblOverpayCaption.pText1 = "";
            this.lblOverpayCaption.pText2 = "";
            this.lblOverpayCaption.pText3 = "";
            this.lblOverpayCaption.Size = new System.Drawing.Size(136, 17);
            this.lblOverpayCaption.TabIndex = 14;
            this.lblOverpayCaption.Text = "Разлика препримера：";
            this.lblOverpayCaption.UseCompatibleTextRendering = true;
            // 
            // lblRemAmLCYCurrency
            // 
            this.lblRemAmLCYCurrency.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRemAmLCYCurrency.Int1 = 0;
            this.lblRemAmLCYCurrency.Location = new System.Drawing.Point(260, 162);
            this.lblRemAmLCYCurrency.Name = "p13081fc9ce874dcb8ed577715a386ab7";
            this.lblRemAmLCYCurrency.pText1 = "";
            this.lblRemAmLCYCurrency.pText2 = "";
            this.lblRemAmLCYCurrency.pText3 = "";
            this.lblRemAmLCYCurrency.Size = new System.Drawing.Size(95, 17);
            this.lblRemAmLCYCurrency.TabIndex = 13;
            this.lblRemAmLCYCurrency.Text = "LCY";
            this.lblRemAmLCYCurrency.UseCompatibleTextRendering = true;
            // 
            // lblRemAmountCurrency
            // 
            this.lblRemAmountCurrency.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRemAmountCurrency.Int1 = 0;
            this.lblRemAmountCurrency.Location = new System.Drawing.Point(260, 141);
            this.lblRemAmountCurrency.Name = "pdd11808557cab62c7647ec8e27cfe070";
            this.lblRemAmountCurrency.pText1 = "";
            this.lblRemAmountCurrency.pText2 = "";
            this.lblRemAmountCurrency.pText3 = "";
            this.lblRemAmountCurrency.Size = new System.Drawing.Size(95, 17);
            this.lblRemAmountCurrency.TabIndex = 12;
            this.lblRemAmountCurrency.Text = "LCY";
            this.lblRemAmountCurrency.UseCompatibleTextRendering = true;
            // 
            // lblRemAmLCY
            // 
            this.lblRemAmLCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblRemAmLCY.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRemAmLCY.Int1 = 0;
            this.lblRemAmLCY.Location = new System.Drawing.Point(149, 162);
            this.lblRemAmLCY.Name = "lblRemAmLCY";
            this.lblRemAmLCY.pText1 = "";
            this.lblRemAmLCY.pText2 = "";
            this.lblRemAmLCY.pText3 = "";
            this.lblRemAmLCY.Size = new System.Drawing.Size(105, 17);
            this.lblRemAmLCY.TabIndex = 11;
            this.lblRemAmLCY.Text = "...";
            this.lblRemAmLCY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRemAmLCY.UseCompatibleTextRendering = true;
            // 
            // lblRemAmLCYCaption
            // 
            this.lblRemAmLCYCaption.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRemAmLCYCaption.Int1 = 0;
            this.lblRemAmLCYCaption.Location = new System.Drawing.Point(7, 162);
            this.lblRemAmLCYCaption.Name = "p2e188019f78095766ebe61aac76b42fc";
            this.lblRemAmLCYCaption.pText1 = "";
            this.lblRemAmLCYCaption.pText2 = "";
            this.lblRemAmLCYCaption.pText3 = "";
            this.lblRemAmLCYCaption.Size = new System.Drawing.Size(136, 17);
            this.lblRemAmLCYCaption.TabIndex = 10;
            this.lblRemAmLCYCaption.Text = "не на месту в：";
            this.lblRemAmLCYCaption.UseCompatibleTextRendering = true;
            // 
            // lblRemAmount
            // 
            this.lblRemAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblRemAmount.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRemAmount.Int1 = 0;
            this.lblRemAmount.Location = new System.Drawing.Point(149, 141);
            this.lblRemAmount.Name = "lblRemAmount";
            this.lblRemAmount.pText1 = "";
            this.lblRemAmount.pText2 = "";
            this.lblRemAmount.pText3 = "";
            this.lblRemAmount.Size = new System.Drawing.Size(105, 17);
            this.lblRemAmount.TabIndex = 9;
            this.lblRemAmount.Text = "...";
            this.lblRemAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRemAmount.UseCompatibleTextRendering = true;
            // 
            // lblRemAmountCaption
            // 
            this.lblRemAmountCaption.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRemAmountCaption.Int1 = 0;
            this.lblRemAmountCaption.Location = new System.Drawing.Point(7, 141);
            this.lblRemAmountCaption.Name = "p49f37f9e6b4ad37c7c8ebd259797c75b";
            this.lblRemAmountCaption.pText1 = "";
            this.lblRemAmountCaption.pText2 = "";
            this.lblRemAmountCaption.pText3 = "";
            this.lblRemAmountCaption.Size = new System.Drawing.Size(136, 17);
            this.lblRemAmountCaption.TabIndex = 8;
            this.lblRemAmountCaption.Text = "не получено на месту в：";
            this.lblRemAmountCaption.UseCompatibleTextRendering = true;
            // 
            // lblAmountLCYCurrency
            // 
            this.lblAmountLCYCurrency.Int1 = 0;
            this.lblAmountLCYCurrency.Location = new System.Drawing.Point(260, 69);
            this.lblAmountLCYCurrency.Name = "pff062c4b92ff35f325367138402e0842";
            this.lblAmountLCYCurrency.pText1 = "";
            this.lblAmountLCYCurrency.pText2 = "";
            this.lblAmountLCYCurrency.pText3 = "";
            this.lblAmountLCYCurrency.Size = new System.Drawing.Size(95, 17);
            this.lblAmountLCYCurrency.TabIndex = 7;
            this.lblAmountLCYCurrency.Text = "LCY";
            this.lblAmountLCYCurrency.UseCompatibleTextRendering = true;
            // 
            // lblAmountCurrency
            // 
            this.lblAmountCurrency.Int1 = 0;
            this.lblAmountCurrency.Location = new System.Drawing.Point(260, 48);
            this.lblAmountCurrency.Name = "p0278a2af93d065b63ef507e50ecbb94d";
            this.lblAmountCurrency.pText1 = "";
            this.lblAmountCurrency.pText2 = "";
            this.lblAmountCurrency.pText3 = "";
            this.lblAmountCurrency.Size = new System.Drawing.Size(95, 17);
            this.lblAmountCurrency.TabIndex = 6;
            this.lblAmountCurrency.Text = "LCY";
            this.lblAmountCurrency.UseCompatibleTextRendering = true;
            // 
            // lblAmountLCY
            // 
            this.lblAmountLCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmountLCY.Int1 = 0;
            this.lblAmountLCY.Location = new System.Drawing.Point(149, 69);
            this.lblAmountLCY.Name = "lblAmountLCY";
            this.lblAmountLCY.pText1 = "";
            this.lblAmountLCY.pText2 = "";
            this.lblAmountLCY.pText3 = "";
            this.lblAmountLCY.Size = new System.Drawing.Size(105, 17);
            this.lblAmountLCY.TabIndex = 5;
            this.lblAmountLCY.Text = "...";
            this.lblAmountLCY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAmountLCY.UseCompatibleTextRendering = true;
            // 
            // lblAmountLCYCaption
            // 
            this.lblAmountLCYCaption.Int1 = 0;
            this.lblAmountLCYCaption.Location = new System.Drawing.Point(7, 69);
            this.lblAmountLCYCaption.Name = "p761b9e110da426fb3aa490c4d8ce22a4";
            this.lblAmountLCYCaption.pText1 = "";
            this.lblAmountLCYCaption.pText2 = "";
            this.lblAmountLCYCaption.pText3 = "";
            this.lblAmountLCYCaption.Size = new System.Drawing.Size(136, 17);
            this.lblAmountLCYCaption.TabIndex = 4;
            this.lblAmountLCYCaption.Text = "LCY";
            this.lblAmountLCYCaption.UseCompatibleTextRendering = true;
            // 
            // lblAmount
            // 
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmount.Int1 = 0;
            this.lblAmount.Location = new System.Drawing.Point(149, 48);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.pText1 = "";
            this.lblAmount.pText2 = "";
            this.lblAmount.pText3 = "";
            this.lblAmount.Size = new System.Drawing.Size(105, 17);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Text = "...";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAmount.UseCompatibleTextRendering = true;
            // 
            // lblAmountCaption
            // 
            this.lblAmountCaption.Int1 = 0;
            this.lblAmountCaption.Location = new System.Drawing.Point(7, 48);
            this.lblAmountCaption.Name = "p9bb9b73795e9d3360e897ab89d5374d3";
            this.lblAmountCaption.pText1 = "";
            this.lblAmountCaption.pText2 = "";
            this.lblAmountCaption.pText3 = "";
            this.lblAmountCaption.Size = new System.Drawing.Size(136, 17);
            this.lblAmountCaption.TabIndex = 2;
            this.lblAmountCaption.Text = "Клиентска сума：";
            this.lblAmountCaption.UseCompatibleTextRendering = true;
            // 
            // lblInvoiceNo
            // 
            this.lblInvoiceNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblInvoiceNo.Int1 = 0;
            this.lblInvoiceNo.Location = new System.Drawing.Point(108, 28);
            this.lblInvoiceNo.Name = "pc136aaf863b628ca3f9da2784c8a6ead";
            this.lblInvoiceNo.pText1 = "";
            this.lblInvoiceNo.pText2 = "";
            this.lblInvoiceNo.pText3 = "";
            this.lblInvoiceNo.Size = new System.Drawing.Size(123, 17);
            this.lblInvoiceNo.TabIndex = 1;
            this.lblInvoiceNo.Text = "...";
            this.lblInvoiceNo.UseCompatibleTextRendering = true;
            // 
            // lblInvoiceNoCaption
            // 
            this.lblInvoiceNoCaption.Int1 = 0;
            this.lblInvoiceNoCaption.Location = new System.Drawing.Point(7, 28);
            this.lblInvoiceNoCaption.Name = "p1329f4d722d514a2a6c80faba755dbbe";
            this.lblInvoiceNoCaption.pText1 = "";
            this.lblInvoiceNoCaption.pText2 = "";
            this.lblInvoiceNoCaption.pText3 = "";
            this.lblInvoiceNoCaption.Size = new System.Drawing.Size(95, 17);
            this.lblInvoiceNoCaption.TabIndex = 0;
            this.lblInvoiceNoCaption.Text = "...";
            this.lblInvoiceNoCaption.UseCompatibleTextRendering = true;
            // 
            // dlgSelectCashHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 616);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectCashHeader";
            this.SaveSettings = true;
            this.Text = "Избор на кеш бон";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pnlLinesTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrids;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pLabel lblInvoiceNo;
        private pComponents.pLabel lblInvoiceNoCaption;
        private pComponents.pLabel lblAmountCaption;
        private pComponents.pLabel lblAmountLCYCaption;
        private pComponents.pLabel lblAmountCurrency;
        private pComponents.pLabel lblAmountLCYCurrency;
        private pComponents.pLabel lblRemAmLCYCurrency;
        private pComponents.pLabel lblRemAmountCurrency;
        private pComponents.pLabel lblRemAmLCYCaption;
        private pComponents.pLabel lblRemAmountCaption;
        /// <summary>
        /// The grids and the value labels are public, so code outside the form can read the chosen
        /// row and the computed amounts.
        /// </summary>
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        public pComponents.pLabel lblAmount;
        public pComponents.pLabel lblAmountLCY;
        public pComponents.pLabel lblRemAmLCY;
        public pComponents.pLabel lblRemAmount;
        public pComponents.pDBGridViewSpecial_Ima2 grdLines;
        private pComponents.pPanel pnlLinesTitle;
        public pComponents.pLabel pLabel2;
        private pComponents.pLabel lblOverpayLCYCurrency;
        private pComponents.pLabel lblOverpayCurrency;
        public pComponents.pLabel lblOverpay_LCY;
        private pComponents.pLabel lblOverpayLCYCaption;
        public pComponents.pLabel lblOverpay;
        private pComponents.pLabel lblOverpayCaption;
        private pComponents.pCheckBox chkNotInvoiced;
        private pComponents.pButton btnRefresh;
    }
}
