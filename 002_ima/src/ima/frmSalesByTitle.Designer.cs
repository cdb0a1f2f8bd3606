using pComponents;
namespace ima
{
    partial class frmSalesByTitle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesByTitle));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.dgvMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSummary = new pComponents.pPanel();
            this.tlpSummary = new pComponents.pTableLayoutPanel();
            this.lblInvoiceNo = new pComponents.pLabel();
            this.lblGrandTotalSum = new pComponents.pLabel();
            this.lblRemaindSum = new pComponents.pLabel();
            this.lblTotalPaidSum = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pnlLeftMenu = new pComponents.pPanel();
            this.dgvLeftMenu = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlLeftMenuHeader = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBeginDate = new pComponents.pLabel();
            this.lblEndDate = new pComponents.pLabel();
            this.imgLeftMenu = new pComponents.pPictureBox();
            this.pTSMain = new pComponents.pToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrintGridDB = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPreviewgrid = new System.Windows.Forms.ToolStripMenuItem();
            this.pTimer1 = new pComponents.pTimer(this.components);
            this.pnlDetail = new pComponents.pPanel();
            this.pnlDetailHeader = new pComponents.pPanel();
            this.pLabel5 = new pComponents.pLabel();
            this.dgvDetail = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.pnlSummary.SuspendLayout();
            this.tlpSummary.SuspendLayout();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftMenu)).BeginInit();
            this.pnlLeftMenuHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pTSMain.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.pnlDetailHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dgvMain);
            this.pnlMain.Controls.Add(this.pnlSummary);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))                     );
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))                     );
            this.pnlMain.Location = new System.Drawing.Point(263, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMain.Size = new System.Drawing.Size(823, 624);
            this.pnlMain.TabIndex = 1;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMain.DisplayBlobRectangle = true;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.GridSettings = grs;
            this.dgvMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvMain.HiddenFields")));
            this.dgvMain.HideFieldsSetAsHidden = true;
            this.dgvMain.Language = null;
            this.dgvMain.Location = new System.Drawing.Point(3, 3);
            this.dgvMain.MenuImageList = null;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.NoOrderFields = null;
            this.dgvMain.OrderingColumnDiffColor = true;
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersWidth = 25;
            this.dgvMain.RowTemplate.Height = 17;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.ShowChecks = false;
            this.dgvMain.ShowColProp = false;
            this.dgvMain.ShowExport = true;
            this.dgvMain.ShowZeros = true;
            this.dgvMain.Size = new System.Drawing.Size(817, 446);
            this.dgvMain.TabIndex = 0;
            this.dgvMain.WrapTitle = false;
            this.dgvMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgvMain_pOnPropChange);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.pnlDetail);
            this.pnlSummary.Controls.Add(this.tlpSummary);
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSummary.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))                     );
            this.pnlSummary.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))                     );
            this.pnlSummary.Location = new System.Drawing.Point(3, 449);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(817, 172);
            this.pnlSummary.TabIndex = 1;
            // 
            // tlpSummary
            // 
            this.tlpSummary.ColumnCount = 3;
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tlpSummary.Controls.Add(this.lblInvoiceNo, 1, 0);
            this.tlpSummary.Controls.Add(this.lblRemaindSum, 2, 2);
            this.tlpSummary.Controls.Add(this.pLabel2, 1, 1);
            this.tlpSummary.Controls.Add(this.pLabel4, 1, 3);
            this.tlpSummary.Controls.Add(this.lblTotalPaidSum, 2, 3);
            this.tlpSummary.Controls.Add(this.pLabel3, 1, 2);
            this.tlpSummary.Controls.Add(this.lblGrandTotalSum, 2, 1);
            this.tlpSummary.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpSummary.Location = new System.Drawing.Point(0, 0);
            this.tlpSummary.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSummary.Name = "tlpSummary";
            this.tlpSummary.RowCount = 5;
            this.tlpSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSummary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSummary.Size = new System.Drawing.Size(345, 172);
            this.tlpSummary.TabIndex = 22;
            // 
            // lblInvoiceNo
            // 
            this.lblInvoiceNo.AutoSize = true;
            this.lblInvoiceNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblInvoiceNo.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblInvoiceNo.Int1 = 0;
            this.lblInvoiceNo.Location = new System.Drawing.Point(23, 6);
            this.lblInvoiceNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblInvoiceNo.Name = "lblInvoiceNo";
            this.lblInvoiceNo.pText1 = "";
            this.lblInvoiceNo.pText2 = "";
            this.lblInvoiceNo.pText3 = "";
            this.lblInvoiceNo.Size = new System.Drawing.Size(40, 19);
            this.lblInvoiceNo.TabIndex = 0;
            this.lblInvoiceNo.Text = "Summa:";
            this.lblInvoiceNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInvoiceNo.UseCompatibleTextRendering = true;
            // 
            // lblGrandTotalSum
            // 
            this.lblGrandTotalSum.AutoSize = true;
            this.lblGrandTotalSum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGrandTotalSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGrandTotalSum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotalSum.Int1 = 0;
            this.lblGrandTotalSum.Location = new System.Drawing.Point(172, 25);
            this.lblGrandTotalSum.Margin = new System.Windows.Forms.Padding(0);
            this.lblGrandTotalSum.Name = "lblGrandTotalSum";
            this.lblGrandTotalSum.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.lblGrandTotalSum.pText1 = "";
            this.lblGrandTotalSum.pText2 = "";
            this.lblGrandTotalSum.pText3 = "";
            this.lblGrandTotalSum.Size = new System.Drawing.Size(173, 25);
            this.lblGrandTotalSum.TabIndex = 23;
            this.lblGrandTotalSum.Text = "9999999.99";
            this.lblGrandTotalSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGrandTotalSum.UseCompatibleTextRendering = true;
            // 
            // lblRemaindSum
            // 
            this.lblRemaindSum.AutoSize = true;
            this.lblRemaindSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemaindSum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemaindSum.Int1 = 0;
            this.lblRemaindSum.Location = new System.Drawing.Point(172, 50);
            this.lblRemaindSum.Margin = new System.Windows.Forms.Padding(0);
            this.lblRemaindSum.Name = "lblRemaindSum";
            this.lblRemaindSum.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.lblRemaindSum.pText1 = "";
            this.lblRemaindSum.pText2 = "";
            this.lblRemaindSum.pText3 = "";
            this.lblRemaindSum.Size = new System.Drawing.Size(173, 25);
            this.lblRemaindSum.TabIndex = 26;
            this.lblRemaindSum.Text = "9999999999.99";
            this.lblRemaindSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRemaindSum.UseCompatibleTextRendering = true;
            // 
            // lblTotalPaidSum
            // 
            this.lblTotalPaidSum.AutoSize = true;
            this.lblTotalPaidSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalPaidSum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPaidSum.Int1 = 0;
            this.lblTotalPaidSum.Location = new System.Drawing.Point(172, 75);
            this.lblTotalPaidSum.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalPaidSum.Name = "lblTotalPaidSum";
            this.lblTotalPaidSum.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.lblTotalPaidSum.pText1 = "";
            this.lblTotalPaidSum.pText2 = "";
            this.lblTotalPaidSum.pText3 = "";
            this.lblTotalPaidSum.Size = new System.Drawing.Size(173, 25);
            this.lblTotalPaidSum.TabIndex = 26;
            this.lblTotalPaidSum.Text = "9999999999.99";
            this.lblTotalPaidSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalPaidSum.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(20, 25);
            this.pLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(152, 25);
            this.pLabel2.TabIndex = 22;
            this.pLabel2.Text = "Smaxsulot miqdori:";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(20, 75);
            this.pLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(152, 25);
            this.pLabel4.TabIndex = 28;
            this.pLabel4.Text = "Sotuv summasi:";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(20, 50);
            this.pLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(152, 25);
            this.pLabel3.TabIndex = 30;
            this.pLabel3.Text = "Smaxsulot summasi:";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132))))                         );
            this.pnlLeftMenu.Controls.Add(this.dgvLeftMenu);
            this.pnlLeftMenu.Controls.Add(this.pnlLeftMenuHeader);
            this.pnlLeftMenu.Controls.Add(this.imgLeftMenu);
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))                         );
            this.pnlLeftMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))                         );
            this.pnlLeftMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftMenu.Name = "pnlLeftMenu";
            this.pnlLeftMenu.Size = new System.Drawing.Size(263, 654);
            this.pnlLeftMenu.TabIndex = 0;
            // 
            // dgvLeftMenu
            // 
            this.dgvLeftMenu.AllowUserToAddRows = false;
            this.dgvLeftMenu.AllowUserToDeleteRows = false;
            this.dgvLeftMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)                     | System.Windows.Forms.AnchorStyles.Left)                     | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLeftMenu.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftMenu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLeftMenu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftMenu.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLeftMenu.DisplayBlobRectangle = true;
            this.dgvLeftMenu.GridSettings = grs;
            this.dgvLeftMenu.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvLeftMenu.HiddenFields")));
            this.dgvLeftMenu.HideFieldsSetAsHidden = true;
            this.dgvLeftMenu.Language = null;
            this.dgvLeftMenu.Location = new System.Drawing.Point(3, 85);
            this.dgvLeftMenu.MenuImageList = null;
            this.dgvLeftMenu.Name = "dgvLeftMenu";
            this.dgvLeftMenu.NoOrderFields = null;
            this.dgvLeftMenu.OrderingColumnDiffColor = true;
            this.dgvLeftMenu.ReadOnly = true;
            this.dgvLeftMenu.RowHeadersWidth = 25;
            this.dgvLeftMenu.RowTemplate.Height = 17;
            this.dgvLeftMenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftMenu.ShowChecks = false;
            this.dgvLeftMenu.ShowColProp = false;
            this.dgvLeftMenu.ShowExport = true;
            this.dgvLeftMenu.ShowZeros = true;
            this.dgvLeftMenu.Size = new System.Drawing.Size(257, 566);
            this.dgvLeftMenu.TabIndex = 1;
            this.dgvLeftMenu.WrapTitle = false;
            // 
            // pnlLeftMenuHeader
            // 
            this.pnlLeftMenuHeader.Controls.Add(this.dtpBegin);
            this.pnlLeftMenuHeader.Controls.Add(this.dtpEnd);
            this.pnlLeftMenuHeader.Controls.Add(this.lblBeginDate);
            this.pnlLeftMenuHeader.Controls.Add(this.lblEndDate);
            this.pnlLeftMenuHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))                         );
            this.pnlLeftMenuHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))                         );
            this.pnlLeftMenuHeader.Location = new System.Drawing.Point(7, 17);
            this.pnlLeftMenuHeader.Name = "pnlLeftMenuHeader";
            this.pnlLeftMenuHeader.Size = new System.Drawing.Size(250, 62);
            this.pnlLeftMenuHeader.TabIndex = 0;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 32);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(102, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(137, 32);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBeginDate.Int1 = 0;
            this.lblBeginDate.Location = new System.Drawing.Point(5, 9);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.pText1 = "";
            this.lblBeginDate.pText2 = "";
            this.lblBeginDate.pText3 = "";
            this.lblBeginDate.Size = new System.Drawing.Size(122, 17);
            this.lblBeginDate.TabIndex = 3;
            this.lblBeginDate.Text = "Dan";
            this.lblBeginDate.UseCompatibleTextRendering = true;
            // 
            // lblEndDate
            // 
            this.lblEndDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblEndDate.Int1 = 0;
            this.lblEndDate.Location = new System.Drawing.Point(137, 9);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.pText1 = "";
            this.lblEndDate.pText2 = "";
            this.lblEndDate.pText3 = "";
            this.lblEndDate.Size = new System.Drawing.Size(122, 17);
            this.lblEndDate.TabIndex = 6;
            this.lblEndDate.Text = "Gacha";
            this.lblEndDate.UseCompatibleTextRendering = true;
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 448);
            this.imgLeftMenu.Name = "imgLeftMenu";
            this.imgLeftMenu.Size = new System.Drawing.Size(263, 206);
            this.imgLeftMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLeftMenu.TabIndex = 0;
            this.imgLeftMenu.TabStop = false;
            // 
            // pTSMain
            // 
            this.pTSMain.AutoSize = false;
            this.pTSMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pTSMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pTSMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pTSMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.pTSMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pTSMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbPrint});
            this.pTSMain.Location = new System.Drawing.Point(263, 0);
            this.pTSMain.Name = "pTSMain";
            this.pTSMain.Padding = new System.Windows.Forms.Padding(2);
            this.pTSMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pTSMain.Size = new System.Drawing.Size(823, 30);
            this.pTSMain.TabIndex = 26;
            this.pTSMain.Text = "pToolStrip1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(66, 23);
            this.tsbRefresh.Text = "Yaxshilash";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrintGridDB,
            this.tsbPreviewgrid});
            this.tsbPrint.Image = global::ima.Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(81, 23);
            this.tsbPrint.Text = "Chop etish";
            // 
            // tsbPrintGridDB
            // 
            this.tsbPrintGridDB.Name = "tsbPrintGridDB";
            this.tsbPrintGridDB.Size = new System.Drawing.Size(112, 22);
            this.tsbPrintGridDB.Text = "Chek F8";
            this.tsbPrintGridDB.Click += new System.EventHandler(this.tsbPrintGridDB_Click);
            // 
            // tsbPreviewgrid
            // 
            this.tsbPreviewgrid.Name = "tsbPreviewgrid";
            this.tsbPreviewgrid.Size = new System.Drawing.Size(112, 22);
            this.tsbPreviewgrid.Text = "Grid";
            this.tsbPreviewgrid.Click += new System.EventHandler(this.tsbPreviewgrid_Click);
            // 
            // pTimer1
            // 
            this.pTimer1.Tick += new System.EventHandler(this.pTimer1_Tick);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.dgvDetail);
            this.pnlDetail.Controls.Add(this.pnlDetailHeader);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))                         );
            this.pnlDetail.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))                         );
            this.pnlDetail.Location = new System.Drawing.Point(345, 0);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(472, 172);
            this.pnlDetail.TabIndex = 23;
            // 
            // pnlDetailHeader
            // 
            this.pnlDetailHeader.Controls.Add(this.pLabel5);
            this.pnlDetailHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetailHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))                         );
            this.pnlDetailHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))                         );
            this.pnlDetailHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlDetailHeader.Name = "pnlDetailHeader";
            this.pnlDetailHeader.Size = new System.Drawing.Size(472, 25);
            this.pnlDetailHeader.TabIndex = 0;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.pLabel5.ForeColor = System.Drawing.Color.SteelBlue;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(3, 4);
            this.pLabel5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(269, 21);
            this.pLabel5.TabIndex = 1;
            this.pLabel5.Text = "Nakladnoyni karobkalar tugmachasi bosilganda ишлатилади";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.DisplayBlobRectangle = true;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.GridSettings = grs;
            this.dgvDetail.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvDetail.HiddenFields")));
            this.dgvDetail.HideFieldsSetAsHidden = true;
            this.dgvDetail.Language = null;
            this.dgvDetail.Location = new System.Drawing.Point(0, 25);
            this.dgvDetail.MenuImageList = null;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.NoOrderFields = null;
            this.dgvDetail.OrderingColumnDiffColor = true;
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersWidth = 25;
            this.dgvDetail.RowTemplate.Height = 17;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.ShowChecks = false;
            this.dgvDetail.ShowColProp = false;
            this.dgvDetail.ShowExport = true;
            this.dgvDetail.ShowZeros = true;
            this.dgvDetail.Size = new System.Drawing.Size(472, 147);
            this.dgvDetail.TabIndex = 1;
            this.dgvDetail.WrapTitle = false;
            // 
            // frmSalesByTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 654);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pTSMain);
            this.Controls.Add(this.pnlLeftMenu);
            this.Name = "frmSalesByTitle";
            this.Text = "Sotuv tafsilotlari";
            this.Activated += new System.EventHandler(this.frmSalesByTitle_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesByTitle_FormClosing);
            this.Load += new System.EventHandler(this.frmSalesByTitle_Load);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.pnlSummary.ResumeLayout(false);
            this.tlpSummary.ResumeLayout(false);
            this.tlpSummary.PerformLayout();
            this.pnlLeftMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftMenu)).EndInit();
            this.pnlLeftMenuHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pTSMain.ResumeLayout(false);
            this.pTSMain.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetailHeader.ResumeLayout(false);
            this.pnlDetailHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataSet ds_main;
        public pComponents.pPanel pnlLeftMenu;
        private pComponents.pPanel pnlMain;
        public pComponents.pPictureBox imgLeftMenu;
        private pComponents.pDBGridViewSpecial_Ima2 dgvLeftMenu;
        private pComponents.pPanel pnlLeftMenuHeader;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBeginDate;
        private pComponents.pLabel lblEndDate;
        private pComponents.pDBGridViewSpecial_Ima2 dgvMain;
        private pComponents.pToolStrip pTSMain;
        private pComponents.pTimer pTimer1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private pComponents.pPanel pnlSummary;
        private pComponents.pTableLayoutPanel tlpSummary;
        private pComponents.pLabel lblInvoiceNo;
        private pComponents.pLabel lblGrandTotalSum;
        private pComponents.pLabel lblRemaindSum;
        private pComponents.pLabel lblTotalPaidSum;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel3;
        private System.Windows.Forms.ToolStripDropDownButton tsbPrint;
        private System.Windows.Forms.ToolStripMenuItem tsbPrintGridDB;
        private System.Windows.Forms.ToolStripMenuItem tsbPreviewgrid;
        private pComponents.pPanel pnlDetail;
        private pComponents.pPanel pnlDetailHeader;
        private pComponents.pLabel pLabel5;
        private pComponents.pDBGridViewSpecial_Ima2 dgvDetail;
    }
}
