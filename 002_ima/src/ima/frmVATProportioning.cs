/*
 * Defines a child window with a collapsible "Filtri" panel (year, month and two date pickers)
 * above a split view. The split view holds a read-only main grid on the left and, on the right, a
 * header panel plus two smaller grids, each with its own toolbar. Designer setup builds the
 * controls and hooks the Load event to fillMonthYear, which presets the year and month filters
 * from the server date. The grids take their look from the grsWhite settings object inherited from
 * frmChildBase.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DatabaseUtils;
using pComponents;
using Utils;
using Utils.Definitions;
using pCommon;
using Repository;


namespace ima
{

    public class frmVATProportioning : frmChildBase
    {
        private pToolStrip ToolStrip;
        private ToolStripButton ToolStripButton1;
        private ToolStripButton ToolStripButton2;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripButton ToolStripResetSearch;
        private pPanel pPanel1;
        private pPanel pMMasterData;
        private pSplitContainer pSplitContainer1;
        private pPanel pPanel3;
        private pDBGridViewSpecial_Ima2 gr;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pPanel pPanel4;
        private pLabel pLabel3;
        private pLabel pLabel2;
        private pLabel pLabel1;
        private pToolStrip pToolStrip6;
        private ToolStripButton ToolStripButton4;
        private pPanel pPanel5;
        private pDBGridViewSpecial_Ima2 gr2;
        private pToolStrip pToolStrip7;
        private ToolStripButton NEW1;
        private ToolStripButton UPDATE1;
        private ToolStripButton DELETE1;
        private pPanel pPanel6;
        private pDBGridViewSpecial_Ima2 gr3;
        private pToolStrip pToolStrip8;
        private ToolStripButton NEW3;
        private ToolStripButton UPDATE3;
        private ToolStripButton DELETE3;
        private pLabel pLabel4;
        private pLabel pLabel6;
        private pPanel pPanel2;
        private pCollapsePanel pInfos;
        private pLabel pLabel5;
        private pLabel pLabel7;
        private pSpecialDateTimePicker pdA;
        private pSpecialDateTimePicker pdDa;
        private pNumericUpDown pudAnno;
        private pLabel pLabel8;
        private pComboBox pcbMese;
        private pLabel pLabel9;

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components = null;
        
        public frmVATProportioning()
        {
            InitializeComponent();
        }

       

        /// <summary>
        /// Runs on Load through the handler added in InitializeComponent. The month list holds
        /// twelve entries starting at index 0, so the server month is shifted down by one: March
        /// (3) selects index 2. pudAnno accepts 0 to 10000, so any server year fits.
        /// </summary>
        private void fillMonthYear(Object sender, EventArgs e)
        {
            pudAnno.Value = GV.gv.ServerDate.date.Year;
            pcbMese.SelectedIndex = GV.gv.ServerDate.date.Month - 1;

        }

        private void extractVolumeRicavo()
        {
            try
            {
                TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("");
            }
            catch (Exception exc)
            {
                // Any exception is caught here and its message is appended to the log with a fixed
                // prefix, so failures never reach the caller.
                FileUtils.WriteInLogIMA("08/03/2017 : extractVolumeRicavo : " + exc.Message);
            }
         
        }
    
        /// <summary>
        /// Releases the components container before the base form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Suspends layout on every container first and resumes it at the end, so docking and sizes
        /// are computed once after all children are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVATProportioning));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ToolStrip = new pComponents.pToolStrip();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripResetSearch = new System.Windows.Forms.ToolStripButton();
            this.pPanel1 = new pComponents.pPanel();
            this.pMMasterData = new pComponents.pPanel();
            this.pSplitContainer1 = new pComponents.pSplitContainer();
            this.pPanel3 = new pComponents.pPanel();
            this.gr = new pComponents.pDBGridViewSpecial_Ima2();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pToolStrip6 = new pComponents.pToolStrip();
            this.ToolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.pPanel5 = new pComponents.pPanel();
            this.gr2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip7 = new pComponents.pToolStrip();
            this.NEW1 = new System.Windows.Forms.ToolStripButton();
            this.UPDATE1 = new System.Windows.Forms.ToolStripButton();
            this.DELETE1 = new System.Windows.Forms.ToolStripButton();
            this.pPanel6 = new pComponents.pPanel();
            this.gr3 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip8 = new pComponents.pToolStrip();
            this.NEW3 = new System.Windows.Forms.ToolStripButton();
            this.UPDATE3 = new System.Windows.Forms.ToolStripButton();
            this.DELETE3 = new System.Windows.Forms.ToolStripButton();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pPanel2 = new pComponents.pPanel();
            this.pInfos = new pComponents.pCollapsePanel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pdA = new pComponents.pSpecialDateTimePicker();
            this.pdDa = new pComponents.pSpecialDateTimePicker();
            this.pudAnno = new pComponents.pNumericUpDown();
            this.pLabel8 = new pComponents.pLabel();
            this.pcbMese = new pComponents.pComboBox();
            this.pLabel9 = new pComponents.pLabel();
            this.ToolStrip.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pMMasterData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).BeginInit();
            this.pSplitContainer1.Panel1.SuspendLayout();
            this.pSplitContainer1.Panel2.SuspendLayout();
            this.pSplitContainer1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr)).BeginInit();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pToolStrip6.SuspendLayout();
            this.pPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr2)).BeginInit();
            this.pToolStrip7.SuspendLayout();
            this.pPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr3)).BeginInit();
            this.pToolStrip8.SuspendLayout();
            this.pInfos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pudAnno)).BeginInit();
            this.SuspendLayout();
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "topleft-arrow-icone-7874-32.png");
            this.imlGridMenu.Images.SetKeyName(3, "6A33AE69.png");
            this.imlGridMenu.Images.SetKeyName(4, "A6F5D3FA.png");
            // 
            // ToolStrip
            // 
            this.ToolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
            this.ToolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.ToolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.ToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton1,
            this.ToolStripButton2,
            this.ToolStripSeparator2,
            this.ToolStripResetSearch});
            this.ToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.ToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ToolStrip.Size = new System.Drawing.Size(999, 31);
            this.ToolStrip.TabIndex = 16;
            this.ToolStrip.Text = "pToolStrip1";
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.Image = global::ima.Properties.Resources.document_add;
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ToolStripButton1.Size = new System.Drawing.Size(71, 20);
            this.ToolStripButton1.Text = "Nuovo";
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.Image = global::ima.Properties.Resources.document_delete;
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ToolStripButton2.Size = new System.Drawing.Size(80, 20);
            this.ToolStripButton2.Text = "Elimina riga";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // ToolStripResetSearch
            // 
            this.ToolStripResetSearch.Image = global::ima.Properties.Resources.Refresh;
            this.ToolStripResetSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripResetSearch.Name = "ToolStripResetSearch";
            this.ToolStripResetSearch.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ToolStripResetSearch.Size = new System.Drawing.Size(109, 20);
            this.ToolStripResetSearch.Text = "Resetta ricerca";
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pMMasterData);
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Controls.Add(this.pInfos);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(999, 565);
            this.pPanel1.TabIndex = 17;
            // 
            // pMMasterData
            // 
            this.pMMasterData.Controls.Add(this.pSplitContainer1);
            this.pMMasterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMMasterData.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pMMasterData.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pMMasterData.Location = new System.Drawing.Point(5, 93);
            this.pMMasterData.Name = "pMMasterData";
            this.pMMasterData.Size = new System.Drawing.Size(989, 467);
            this.pMMasterData.TabIndex = 9;
            // 
            // pSplitContainer1
            // 
            this.pSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.pSplitContainer1.Name = "pSplitContainer1";
            // 
            // pSplitContainer1.Panel1
            // 
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel3);
            // 
            // pSplitContainer1.Panel2
            // 
            this.pSplitContainer1.Panel2.Controls.Add(this.pTableLayoutPanel1);
            this.pSplitContainer1.Size = new System.Drawing.Size(989, 467);
            this.pSplitContainer1.SplitterDistance = 611;
            this.pSplitContainer1.TabIndex = 4;
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.gr);
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(0, 0);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(611, 467);
            this.pPanel3.TabIndex = 3;
            // 
            // gr
            // 
            this.gr.AllowUserToAddRows = false;
            this.gr.AllowUserToDeleteRows = false;
            this.gr.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gr.DisplayBlobRectangle = true;
            this.gr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr.GridSettings = this.grsWhite;
            this.gr.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gr.HiddenFields")));
            this.gr.HideFieldsSetAsHidden = true;
            this.gr.Language = null;
            this.gr.Location = new System.Drawing.Point(0, 0);
            this.gr.MenuImageList = null;
            this.gr.MultiSelect = false;
            this.gr.Name = "gr";
            this.gr.NoOrderFields = "";
            this.gr.OrderingColumnDiffColor = false;
            this.gr.ReadOnly = true;
            this.gr.RowTemplate.Height = 17;
            this.gr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gr.ShowChecks = false;
            this.gr.ShowColProp = true;
            this.gr.ShowExport = true;
            this.gr.ShowZeros = false;
            this.gr.Size = new System.Drawing.Size(611, 467);
            this.gr.StandardTab = true;
            this.gr.TabIndex = 6;
            this.gr.WrapTitle = false;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 1;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Controls.Add(this.pPanel4, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel5, 0, 2);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel6, 0, 4);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel4, 0, 1);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel6, 0, 3);
            this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 5;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(374, 467);
            this.pTableLayoutPanel1.TabIndex = 0;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.pLabel3);
            this.pPanel4.Controls.Add(this.pLabel2);
            this.pPanel4.Controls.Add(this.pLabel1);
            this.pPanel4.Controls.Add(this.pToolStrip6);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(3, 3);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(368, 114);
            this.pPanel4.TabIndex = 0;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(13, 61);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(264, 17);
            this.pLabel3.TabIndex = 118;
            this.pLabel3.Text = "CALCOLO % DA DEFINIRE";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(13, 86);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(284, 17);
            this.pLabel2.TabIndex = 119;
            this.pLabel2.Text = "#################################";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 38);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(274, 17);
            this.pLabel1.TabIndex = 117;
            this.pLabel1.Text = "DETTAGLIO";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pToolStrip6
            // 
            this.pToolStrip6.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip6.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip6.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip6.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton4});
            this.pToolStrip6.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStrip6.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip6.Name = "pToolStrip1";
            this.pToolStrip6.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip6.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip6.Size = new System.Drawing.Size(368, 31);
            this.pToolStrip6.TabIndex = 14;
            this.pToolStrip6.Text = "pToolStrip1";
            // 
            // ToolStripButton4
            // 
            this.ToolStripButton4.Image = global::ima.Properties.Resources.Edit_new;
            this.ToolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton4.Name = "ToolStripButton4";
            this.ToolStripButton4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ToolStripButton4.Size = new System.Drawing.Size(67, 20);
            this.ToolStripButton4.Text = "Edit";
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.gr2);
            this.pPanel5.Controls.Add(this.pToolStrip7);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(3, 143);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(368, 147);
            this.pPanel5.TabIndex = 1;
            // 
            // gr2
            // 
            this.gr2.AllowUserToAddRows = false;
            this.gr2.AllowUserToDeleteRows = false;
            this.gr2.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gr2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gr2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gr2.DisplayBlobRectangle = true;
            this.gr2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr2.GridSettings = this.grsWhite;
            this.gr2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gr2.HiddenFields")));
            this.gr2.HideFieldsSetAsHidden = true;
            this.gr2.Language = null;
            this.gr2.Location = new System.Drawing.Point(0, 31);
            this.gr2.MenuImageList = null;
            this.gr2.MultiSelect = false;
            this.gr2.Name = "gr2";
            this.gr2.NoOrderFields = "";
            this.gr2.OrderingColumnDiffColor = false;
            this.gr2.ReadOnly = true;
            this.gr2.RowTemplate.Height = 17;
            this.gr2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gr2.ShowChecks = false;
            this.gr2.ShowColProp = true;
            this.gr2.ShowExport = true;
            this.gr2.ShowZeros = false;
            this.gr2.Size = new System.Drawing.Size(368, 116);
            this.gr2.StandardTab = true;
            this.gr2.TabIndex = 15;
            this.gr2.WrapTitle = false;
            // 
            // pToolStrip7
            // 
            this.pToolStrip7.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip7.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip7.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip7.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip7.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NEW1,
            this.UPDATE1,
            this.DELETE1});
            this.pToolStrip7.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStrip7.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip7.Name = "pToolStrip7";
            this.pToolStrip7.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip7.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip7.Size = new System.Drawing.Size(368, 31);
            this.pToolStrip7.TabIndex = 14;
            this.pToolStrip7.Text = "pToolStrip1";
            // 
            // NEW1
            // 
            this.NEW1.Image = global::ima.Properties.Resources.document_add;
            this.NEW1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NEW1.Name = "NEW1";
            this.NEW1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.NEW1.Size = new System.Drawing.Size(71, 20);
            this.NEW1.Text = "Nuovo";
            // 
            // UPDATE1
            // 
            this.UPDATE1.Image = global::ima.Properties.Resources.Edit_new;
            this.UPDATE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UPDATE1.Name = "UPDATE1";
            this.UPDATE1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.UPDATE1.Size = new System.Drawing.Size(67, 20);
            this.UPDATE1.Text = "Edit";
            // 
            // DELETE1
            // 
            this.DELETE1.Image = global::ima.Properties.Resources.document_delete;
            this.DELETE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DELETE1.Name = "DELETE1";
            this.DELETE1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.DELETE1.Size = new System.Drawing.Size(80, 20);
            this.DELETE1.Text = "Elimina riga";
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.gr3);
            this.pPanel6.Controls.Add(this.pToolStrip8);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(3, 316);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(368, 148);
            this.pPanel6.TabIndex = 2;
            // 
            // gr3
            // 
            this.gr3.AllowUserToAddRows = false;
            this.gr3.AllowUserToDeleteRows = false;
            this.gr3.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gr3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gr3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gr3.DisplayBlobRectangle = true;
            this.gr3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr3.GridSettings = this.grsWhite;
            this.gr3.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gr3.HiddenFields")));
            this.gr3.HideFieldsSetAsHidden = true;
            this.gr3.Language = null;
            this.gr3.Location = new System.Drawing.Point(0, 31);
            this.gr3.MenuImageList = null;
            this.gr3.MultiSelect = false;
            this.gr3.Name = "gr3";
            this.gr3.NoOrderFields = "";
            this.gr3.OrderingColumnDiffColor = false;
            this.gr3.ReadOnly = true;
            this.gr3.RowTemplate.Height = 17;
            this.gr3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gr3.ShowChecks = false;
            this.gr3.ShowColProp = true;
            this.gr3.ShowExport = true;
            this.gr3.ShowZeros = false;
            this.gr3.Size = new System.Drawing.Size(368, 117);
            this.gr3.StandardTab = true;
            this.gr3.TabIndex = 15;
            this.gr3.WrapTitle = false;
            // 
            // pToolStrip8
            // 
            this.pToolStrip8.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip8.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip8.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip8.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip8.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NEW3,
            this.UPDATE3,
            this.DELETE3});
            this.pToolStrip8.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStrip8.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip8.Name = "pToolStrip8";
            this.pToolStrip8.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip8.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip8.Size = new System.Drawing.Size(368, 31);
            this.pToolStrip8.TabIndex = 14;
            this.pToolStrip8.Text = "pToolStrip1";
            // 
            // NEW3
            // 
            this.NEW3.Image = global::ima.Properties.Resources.document_add;
            this.NEW3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NEW3.Name = "NEW3";
            this.NEW3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.NEW3.Size = new System.Drawing.Size(71, 20);
            this.NEW3.Text = "Nuovo";
            // 
            // UPDATE3
            // 
            this.UPDATE3.Image = global::ima.Properties.Resources.Edit_new;
            this.UPDATE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UPDATE3.Name = "UPDATE3";
            this.UPDATE3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.UPDATE3.Size = new System.Drawing.Size(67, 20);
            this.UPDATE3.Text = "Edit";
            // 
            // DELETE3
            // 
            this.DELETE3.Image = global::ima.Properties.Resources.document_delete;
            this.DELETE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DELETE3.Name = "DELETE3";
            this.DELETE3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.DELETE3.Size = new System.Drawing.Size(80, 20);
            this.DELETE3.Text = "Elimina riga";
            // 
            // pLabel4
            // 
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(3, 120);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(368, 20);
            this.pLabel4.TabIndex = 3;
            this.pLabel4.Text = "DETTAGLI FORZATI";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(3, 293);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(368, 20);
            this.pLabel6.TabIndex = 4;
            this.pLabel6.Text = "SERVIZI/INTERVENTI ULTERIORI";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pPanel2
            // 
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(5, 88);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(989, 5);
            this.pPanel2.TabIndex = 5;
            // 
            // pInfos
            // 
            this.pInfos.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pInfos.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pInfos.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pInfos.Controls.Add(this.pudAnno);
            this.pInfos.Controls.Add(this.pLabel8);
            this.pInfos.Controls.Add(this.pcbMese);
            this.pInfos.Controls.Add(this.pLabel9);
            this.pInfos.Controls.Add(this.pLabel5);
            this.pInfos.Controls.Add(this.pLabel7);
            this.pInfos.Controls.Add(this.pdA);
            this.pInfos.Controls.Add(this.pdDa);
            this.pInfos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pInfos.FullHeight = 83;
            this.pInfos.FullWidth = 200;
            this.pInfos.Int1 = 0;
            this.pInfos.Int2 = 0;
            this.pInfos.Int3 = 0;
            this.pInfos.Int4 = 0;
            this.pInfos.Location = new System.Drawing.Point(5, 5);
            this.pInfos.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pInfos.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pInfos.Name = "pInfos";
            this.pInfos.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pInfos.Size = new System.Drawing.Size(989, 83);
            this.pInfos.Str1 = null;
            this.pInfos.Str2 = null;
            this.pInfos.Str3 = null;
            this.pInfos.Str4 = null;
            this.pInfos.TabIndex = 2;
            this.pInfos.Title = "Filtri";
            this.pInfos.TitleAntiAlias = false;
            this.pInfos.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pInfos.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pInfos.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pInfos.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(589, 24);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(53, 18);
            this.pLabel5.TabIndex = 8;
            this.pLabel5.Text = "FINALE :";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(460, 24);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(62, 18);
            this.pLabel7.TabIndex = 5;
            this.pLabel7.Text = "INIZIALE :";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pdA
            // 
            this.pdA.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pdA.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pdA.Location = new System.Drawing.Point(589, 45);
            this.pdA.Name = "pdA";
            this.pdA.Size = new System.Drawing.Size(107, 21);
            this.pdA.TabIndex = 6;
            this.pdA.UseShortTimeFormat = false;
            this.pdA.Value = -1;
            // 
            // pdDa
            // 
            this.pdDa.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pdDa.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pdDa.Location = new System.Drawing.Point(460, 45);
            this.pdDa.Name = "pdDa";
            this.pdDa.Size = new System.Drawing.Size(107, 21);
            this.pdDa.TabIndex = 4;
            this.pdDa.UseShortTimeFormat = false;
            this.pdDa.Value = -1;
            // 
            // pudAnno
            // 
            this.pudAnno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pudAnno.Location = new System.Drawing.Point(16, 52);
            this.pudAnno.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.pudAnno.Name = "pudAnno";
            this.pudAnno.Size = new System.Drawing.Size(79, 21);
            this.pudAnno.TabIndex = 18;
            this.pudAnno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(16, 33);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(31, 18);
            this.pLabel8.TabIndex = 21;
            this.pLabel8.Text = "Anno";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pcbMese
            // 
            this.pcbMese.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbMese.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbMese.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbMese.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbMese.FormattingEnabled = true;
            this.pcbMese.Items.AddRange(new object[] {
            "Gennaio",
            "Febbraio",
            "Marzo",
            "Aprile",
            "Maggio",
            "Giugno",
            "Luglio",
            "Agosto",
            "Settembre",
            "Ottobre",
            "Novembre",
            "Dicembre"});
            this.pcbMese.Location = new System.Drawing.Point(116, 51);
            this.pcbMese.Name = "pcbMese";
            this.pcbMese.SearchValueResetInterval = 2000;
            this.pcbMese.Size = new System.Drawing.Size(121, 22);
            this.pcbMese.TabIndex = 19;
            this.pcbMese.TranslateIt = true;
            // 
            // pLabel9
            // 
            this.pLabel9.AutoSize = true;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(116, 33);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(45, 18);
            this.pLabel9.TabIndex = 20;
            this.pLabel9.Text = "Mese";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // frmVATProportioning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 596);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.ToolStrip);
            this.Name = "frmVATProportioning";
            this.Text = "Proporzionamento IVA";
            this.Load += new System.EventHandler(this.fillMonthYear);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pMMasterData.ResumeLayout(false);
            this.pSplitContainer1.Panel1.ResumeLayout(false);
            this.pSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).EndInit();
            this.pSplitContainer1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gr)).EndInit();
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel4.PerformLayout();
            this.pToolStrip6.ResumeLayout(false);
            this.pToolStrip6.PerformLayout();
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr2)).EndInit();
            this.pToolStrip7.ResumeLayout(false);
            this.pToolStrip7.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr3)).EndInit();
            this.pToolStrip8.ResumeLayout(false);
            this.pToolStrip8.PerformLayout();
            this.pInfos.ResumeLayout(false);
            this.pInfos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pudAnno)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
