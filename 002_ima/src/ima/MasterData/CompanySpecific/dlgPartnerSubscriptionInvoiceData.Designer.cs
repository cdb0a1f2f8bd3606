namespace ima.MasterData.CompanySpecific
{
    partial class dlgPartnerSubscriptionInvoiceData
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerSubscriptionInvoiceData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlContracts = new pComponents.pPanel();
            this.grdContracts = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsContracts = new pComponents.pToolStrip();
            this.lblContracts = new System.Windows.Forms.ToolStripLabel();
            this.btnAddContract = new System.Windows.Forms.ToolStripButton();
            this.btnEditContract = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteContract = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnContractObservations = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnStartChange = new System.Windows.Forms.ToolStripButton();
            this.pnlDetails = new pComponents.pPanel();
            this.pnlIntervals = new pComponents.pPanel();
            this.grdIntervals = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsIntervals = new pComponents.pToolStrip();
            this.lblIntervals = new System.Windows.Forms.ToolStripLabel();
            this.btnAddInterval = new System.Windows.Forms.ToolStripButton();
            this.btnEditInterval = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteInterval = new System.Windows.Forms.ToolStripButton();
            this.pnlLines = new pComponents.pPanel();
            this.grdLines = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsLines = new pComponents.pToolStrip();
            this.lblLines = new System.Windows.Forms.ToolStripLabel();
            this.btnStopChange = new System.Windows.Forms.ToolStripButton();
            this.btnHidePeriod = new System.Windows.Forms.ToolStripButton();
            this.btnCancelChange = new System.Windows.Forms.ToolStripButton();
            this.btnSalesInvoicing = new System.Windows.Forms.ToolStripButton();
            this.btnAddIntervals = new System.Windows.Forms.ToolStripButton();
            this.btnLineObservations = new System.Windows.Forms.ToolStripButton();
            this.tmrLoad = new pComponents.pTimer(this.components);
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlContracts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContracts)).BeginInit();
            this.tsContracts.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pnlIntervals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIntervals)).BeginInit();
            this.tsIntervals.SuspendLayout();
            this.pnlLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            this.tsLines.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 631);
            this.pPanel1.Size = new System.Drawing.Size(1018, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(818, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "SortAsc.gif");
            this.imlGridMenu.Images.SetKeyName(1, "SortDesc.gif");
            this.imlGridMenu.Images.SetKeyName(2, "Filter.png");
            this.imlGridMenu.Images.SetKeyName(3, "Excel.gif");
            this.imlGridMenu.Images.SetKeyName(4, "ColumnProperty.gif");
            // 
            // pnlContracts
            // 
            this.pnlContracts.Controls.Add(this.grdContracts);
            this.pnlContracts.Controls.Add(this.tsContracts);
            this.pnlContracts.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContracts.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlContracts.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlContracts.Location = new System.Drawing.Point(0, 0);
            this.pnlContracts.Name = "pnlContracts";
            this.pnlContracts.Size = new System.Drawing.Size(1018, 172);
            this.pnlContracts.TabIndex = 1;
            // 
            // grdContracts
            // 
            this.grdContracts.AllowUserToAddRows = false;
            this.grdContracts.AllowUserToDeleteRows = false;
            this.grdContracts.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdContracts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdContracts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Consolas", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdContracts.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdContracts.DisplayBlobRectangle = true;
            this.grdContracts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContracts.GridSettings = grs;
            this.grdContracts.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdContracts.HiddenFields")));
            this.grdContracts.HideFieldsSetAsHidden = true;
            this.grdContracts.Language = null;
            this.grdContracts.Location = new System.Drawing.Point(0, 31);
            this.grdContracts.MenuImageList = null;
            this.grdContracts.Name = "grdContracts";
            this.grdContracts.NoOrderFields = null;
            this.grdContracts.OrderingColumnDiffColor = true;
            this.grdContracts.ReadOnly = true;
            this.grdContracts.RowTemplate.Height = 17;
            this.grdContracts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdContracts.ShowChecks = false;
            this.grdContracts.ShowColProp = true;
            this.grdContracts.ShowExport = true;
            this.grdContracts.ShowZeros = true;
            this.grdContracts.Size = new System.Drawing.Size(1018, 141);
            this.grdContracts.StandardTab = true;
            this.grdContracts.TabIndex = 7;
            this.grdContracts.WrapTitle = false;
            this.grdContracts.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdContracts_pOnPropChangeClick);
            this.grdContracts.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdContracts_RowEnter);
            // 
            // tsContracts
            // 
            this.tsContracts.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsContracts.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsContracts.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsContracts.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsContracts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsContracts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblContracts,
            this.btnAddContract,
            this.btnEditContract,
            this.btnDeleteContract,
            this.tsSeparator1,
            this.btnContractObservations,
            this.tsSeparator2,
            this.btnStartChange});
            this.tsContracts.Location = new System.Drawing.Point(0, 0);
            this.tsContracts.Name = "tsContracts";
            this.tsContracts.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsContracts.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsContracts.Size = new System.Drawing.Size(1018, 31);
            this.tsContracts.TabIndex = 5;
            this.tsContracts.Text = "pToolStrip1";
            // 
            // lblContracts
            // 
            this.lblContracts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblContracts.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblContracts.Name = "lblContracts";
            this.lblContracts.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.lblContracts.Size = new System.Drawing.Size(80, 20);
            this.lblContracts.Text = "Subscriptions";
            this.lblContracts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddContract
            // 
            this.btnAddContract.Image = global::ima.Properties.Resources.document_add;
            this.btnAddContract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddContract.Name = "btnAddContract";
            this.btnAddContract.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddContract.Size = new System.Drawing.Size(71, 20);
            this.btnAddContract.Text = "Add";
            this.btnAddContract.Click += new System.EventHandler(this.btnAddContract_Click);
            // 
            // btnEditContract
            // 
            this.btnEditContract.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditContract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditContract.Name = "btnEditContract";
            this.btnEditContract.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditContract.Size = new System.Drawing.Size(67, 20);
            this.btnEditContract.Text = "Edit";
            this.btnEditContract.Click += new System.EventHandler(this.btnAddContract_Click);
            // 
            // btnDeleteContract
            // 
            this.btnDeleteContract.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteContract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteContract.Name = "btnDeleteContract";
            this.btnDeleteContract.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteContract.Size = new System.Drawing.Size(80, 20);
            this.btnDeleteContract.Text = "Delete";
            this.btnDeleteContract.Click += new System.EventHandler(this.btnDeleteContract_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnContractObservations
            // 
            this.btnContractObservations.Image = global::ima.Properties.Resources.cj;
            this.btnContractObservations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnContractObservations.Name = "btnContractObservations";
            this.btnContractObservations.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnContractObservations.Size = new System.Drawing.Size(111, 20);
            this.btnContractObservations.Text = "Observations";
            this.btnContractObservations.Click += new System.EventHandler(this.btnContractObservations_Click);
            // 
            // tsSeparator2
            // 
            this.tsSeparator2.Name = "tsSeparator2";
            this.tsSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnStartChange
            // 
            this.btnStartChange.Image = global::ima.Properties.Resources.delete;
            this.btnStartChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStartChange.Name = "btnStartChange";
            this.btnStartChange.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnStartChange.Size = new System.Drawing.Size(122, 20);
            this.btnStartChange.Text = "Start change";
            this.btnStartChange.Click += new System.EventHandler(this.btnStartChange_Click);
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.pnlIntervals);
            this.pnlDetails.Controls.Add(this.pnlLines);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDetails.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDetails.Location = new System.Drawing.Point(0, 172);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(1018, 459);
            this.pnlDetails.TabIndex = 2;
            // 
            // pnlIntervals
            // 
            this.pnlIntervals.Controls.Add(this.grdIntervals);
            this.pnlIntervals.Controls.Add(this.tsIntervals);
            this.pnlIntervals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIntervals.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlIntervals.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlIntervals.Location = new System.Drawing.Point(625, 0);
            this.pnlIntervals.Name = "pnlIntervals";
            this.pnlIntervals.Size = new System.Drawing.Size(393, 459);
            this.pnlIntervals.TabIndex = 1;
            // 
            // grdIntervals
            // 
            this.grdIntervals.AllowUserToAddRows = false;
            this.grdIntervals.AllowUserToDeleteRows = false;
            this.grdIntervals.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Consolas", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIntervals.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdIntervals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIntervals.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdIntervals.DisplayBlobRectangle = true;
            this.grdIntervals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIntervals.GridSettings = grs;
            this.grdIntervals.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdIntervals.HiddenFields")));
            this.grdIntervals.HideFieldsSetAsHidden = true;
            this.grdIntervals.Language = null;
            this.grdIntervals.Location = new System.Drawing.Point(0, 31);
            this.grdIntervals.MenuImageList = null;
            this.grdIntervals.Name = "grdIntervals";
            this.grdIntervals.NoOrderFields = null;
            this.grdIntervals.OrderingColumnDiffColor = true;
            this.grdIntervals.ReadOnly = true;
            this.grdIntervals.RowTemplate.Height = 17;
            this.grdIntervals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdIntervals.ShowChecks = false;
            this.grdIntervals.ShowColProp = true;
            this.grdIntervals.ShowExport = true;
            this.grdIntervals.ShowZeros = true;
            this.grdIntervals.Size = new System.Drawing.Size(393, 428);
            this.grdIntervals.StandardTab = true;
            this.grdIntervals.TabIndex = 7;
            this.grdIntervals.WrapTitle = false;
            this.grdIntervals.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdIntervals_pOnPropChangeClick);
            // 
            // tsIntervals
            // 
            this.tsIntervals.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsIntervals.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsIntervals.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsIntervals.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsIntervals.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsIntervals.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblIntervals,
            this.btnAddInterval,
            this.btnEditInterval,
            this.btnDeleteInterval});
            this.tsIntervals.Location = new System.Drawing.Point(0, 0);
            this.tsIntervals.Name = "tsIntervals";
            this.tsIntervals.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsIntervals.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsIntervals.Size = new System.Drawing.Size(393, 31);
            this.tsIntervals.TabIndex = 5;
            this.tsIntervals.Text = "pToolStrip1";
            // 
            // lblIntervals
            // 
            this.lblIntervals.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblIntervals.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblIntervals.Name = "lblIntervals";
            this.lblIntervals.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.lblIntervals.Size = new System.Drawing.Size(100, 20);
            this.lblIntervals.Text = "Contract data";
            this.lblIntervals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddInterval
            // 
            this.btnAddInterval.Image = global::ima.Properties.Resources.document_add;
            this.btnAddInterval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddInterval.Name = "btnAddInterval";
            this.btnAddInterval.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddInterval.Size = new System.Drawing.Size(71, 20);
            this.btnAddInterval.Text = "Add";
            this.btnAddInterval.Click += new System.EventHandler(this.btnAddInterval_Click);
            // 
            // btnEditInterval
            // 
            this.btnEditInterval.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditInterval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditInterval.Name = "btnEditInterval";
            this.btnEditInterval.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditInterval.Size = new System.Drawing.Size(67, 20);
            this.btnEditInterval.Text = "Edit";
            this.btnEditInterval.Click += new System.EventHandler(this.btnAddInterval_Click);
            // 
            // btnDeleteInterval
            // 
            this.btnDeleteInterval.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteInterval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteInterval.Name = "btnDeleteInterval";
            this.btnDeleteInterval.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteInterval.Size = new System.Drawing.Size(80, 20);
            this.btnDeleteInterval.Text = "Delete";
            this.btnDeleteInterval.Click += new System.EventHandler(this.btnDeleteInterval_Click);
            // 
            // pnlLines
            // 
            this.pnlLines.Controls.Add(this.grdLines);
            this.pnlLines.Controls.Add(this.tsLines);
            this.pnlLines.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLines.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLines.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLines.Location = new System.Drawing.Point(0, 0);
            this.pnlLines.Name = "pnlLines";
            this.pnlLines.Size = new System.Drawing.Size(625, 459);
            this.pnlLines.TabIndex = 0;
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.AllowUserToDeleteRows = false;
            this.grdLines.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Consolas", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Consolas", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdLines.DisplayBlobRectangle = true;
            this.grdLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLines.GridSettings = grs;
            this.grdLines.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLines.HiddenFields")));
            this.grdLines.HideFieldsSetAsHidden = true;
            this.grdLines.Language = null;
            this.grdLines.Location = new System.Drawing.Point(0, 54);
            this.grdLines.MenuImageList = null;
            this.grdLines.Name = "grdLines";
            this.grdLines.NoOrderFields = null;
            this.grdLines.OrderingColumnDiffColor = true;
            this.grdLines.ReadOnly = true;
            this.grdLines.RowTemplate.Height = 17;
            this.grdLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLines.ShowChecks = false;
            this.grdLines.ShowColProp = true;
            this.grdLines.ShowExport = true;
            this.grdLines.ShowZeros = true;
            this.grdLines.Size = new System.Drawing.Size(625, 405);
            this.grdLines.StandardTab = true;
            this.grdLines.TabIndex = 8;
            this.grdLines.WrapTitle = false;
            this.grdLines.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdLines_pOnPropChangeClick);
            this.grdLines.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLines_RowEnter);
            // 
            // tsLines
            // 
            this.tsLines.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsLines.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsLines.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsLines.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsLines.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsLines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLines,
            this.btnStopChange,
            this.btnHidePeriod,
            this.btnCancelChange,
            this.btnSalesInvoicing,
            this.btnAddIntervals,
            this.btnLineObservations});
            this.tsLines.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsLines.Location = new System.Drawing.Point(0, 0);
            this.tsLines.Name = "tsLines";
            this.tsLines.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsLines.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsLines.Size = new System.Drawing.Size(625, 54);
            this.tsLines.TabIndex = 6;
            this.tsLines.Text = "pToolStrip1";
            // 
            // lblLines
            // 
            this.lblLines.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblLines.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblLines.Name = "lblLines";
            this.lblLines.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.lblLines.Size = new System.Drawing.Size(76, 15);
            this.lblLines.Text = "Period data";
            this.lblLines.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStopChange
            // 
            this.btnStopChange.Image = global::ima.Properties.Resources.check2;
            this.btnStopChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStopChange.Name = "btnStopChange";
            this.btnStopChange.Size = new System.Drawing.Size(112, 20);
            this.btnStopChange.Text = "Stop change";
            this.btnStopChange.Visible = false;
            this.btnStopChange.Click += new System.EventHandler(this.btnStopChange_Click);
            // 
            // btnHidePeriod
            // 
            this.btnHidePeriod.Image = global::ima.Properties.Resources.Locker;
            this.btnHidePeriod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHidePeriod.Name = "btnHidePeriod";
            this.btnHidePeriod.Size = new System.Drawing.Size(95, 20);
            this.btnHidePeriod.Text = "Hide period";
            this.btnHidePeriod.Click += new System.EventHandler(this.btnHidePeriod_Click);
            // 
            // btnCancelChange
            // 
            this.btnCancelChange.Image = global::ima.Properties.Resources.Undo;
            this.btnCancelChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelChange.Name = "btnCancelChange";
            this.btnCancelChange.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnCancelChange.Size = new System.Drawing.Size(115, 20);
            this.btnCancelChange.Text = "Cancel change";
            this.btnCancelChange.Click += new System.EventHandler(this.btnCancelChange_Click);
            // 
            // btnSalesInvoicing
            // 
            this.btnSalesInvoicing.Image = global::ima.Properties.Resources.finalize;
            this.btnSalesInvoicing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalesInvoicing.Name = "btnSalesInvoicing";
            this.btnSalesInvoicing.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSalesInvoicing.Size = new System.Drawing.Size(124, 20);
            this.btnSalesInvoicing.Text = "Sales invoicing";
            this.btnSalesInvoicing.Click += new System.EventHandler(this.btnSalesInvoicing_Click);
            // 
            // btnAddIntervals
            // 
            this.btnAddIntervals.Image = global::ima.Properties.Resources.document_add;
            this.btnAddIntervals.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddIntervals.Name = "btnAddIntervals";
            this.btnAddIntervals.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddIntervals.Size = new System.Drawing.Size(116, 20);
            this.btnAddIntervals.Text = "Add intervals";
            this.btnAddIntervals.Click += new System.EventHandler(this.btnAddIntervals_Click);
            // 
            // btnLineObservations
            // 
            this.btnLineObservations.Image = global::ima.Properties.Resources.cj;
            this.btnLineObservations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLineObservations.Name = "btnLineObservations";
            this.btnLineObservations.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnLineObservations.Size = new System.Drawing.Size(111, 20);
            this.btnLineObservations.Text = "Observations";
            this.btnLineObservations.Click += new System.EventHandler(this.btnLineObservations_Click);
            // 
            // tmrLoad
            // 
            this.tmrLoad.Tick += new System.EventHandler(this.tmrLoad_Tick);
            // 
            // dlgPartnerSubscriptionInvoiceData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 667);
            this.ControlBox = true;
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.pnlContracts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPartnerSubscriptionInvoiceData";
            this.SaveSettings = true;
            this.Text = "Subscription";
            this.Load += new System.EventHandler(this.dlgPartnerSubscriptionInvoiceData_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlContracts, 0);
            this.Controls.SetChildIndex(this.pnlDetails, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlContracts.ResumeLayout(false);
            this.pnlContracts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContracts)).EndInit();
            this.tsContracts.ResumeLayout(false);
            this.tsContracts.PerformLayout();
            this.pnlDetails.ResumeLayout(false);
            this.pnlIntervals.ResumeLayout(false);
            this.pnlIntervals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIntervals)).EndInit();
            this.tsIntervals.ResumeLayout(false);
            this.tsIntervals.PerformLayout();
            this.pnlLines.ResumeLayout(false);
            this.pnlLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            this.tsLines.ResumeLayout(false);
            this.tsLines.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        pComponents.pPanel pnlContracts;
        pComponents.pPanel pnlDetails;
        pComponents.pPanel pnlIntervals;
        pComponents.pPanel pnlLines;
        pComponents.pToolStrip tsContracts;
        System.Windows.Forms.ToolStripButton btnAddContract;
        System.Windows.Forms.ToolStripButton btnEditContract;
        System.Windows.Forms.ToolStripButton btnDeleteContract;
        pComponents.pToolStrip tsIntervals;
        System.Windows.Forms.ToolStripButton btnAddInterval;
        System.Windows.Forms.ToolStripButton btnEditInterval;
        System.Windows.Forms.ToolStripButton btnDeleteInterval;
        pComponents.pDBGridViewSpecial_Ima2 grdContracts;
        pComponents.pDBGridViewSpecial_Ima2 grdIntervals;
        System.Windows.Forms.ToolStripLabel lblContracts;
        pComponents.pDBGridViewSpecial_Ima2 grdLines;
        pComponents.pToolStrip tsLines;
        System.Windows.Forms.ToolStripLabel lblIntervals;
        System.Windows.Forms.ToolStripLabel lblLines;
        pComponents.pTimer tmrLoad;
        System.Windows.Forms.ToolStripButton btnStopChange;
        System.Windows.Forms.ToolStripButton btnCancelChange;
        System.Windows.Forms.ToolStripSeparator tsSeparator1;
        System.Windows.Forms.ToolStripButton btnStartChange;
        System.Windows.Forms.ToolStripButton btnHidePeriod;
        System.Windows.Forms.ToolStripButton btnSalesInvoicing;
        System.Windows.Forms.ToolStripButton btnAddIntervals;
        System.Windows.Forms.ToolStripButton btnLineObservations;
        System.Windows.Forms.ToolStripButton btnContractObservations;
        System.Windows.Forms.ToolStripSeparator tsSeparator2;
    }
}
