/*
 * Shows internal data records with their partner's account number and name in a read-only grid,
 * filtered by a receipt-date range, a partner, and text in the name and number fields. On load the
 * form fills in default filter values and the partner list, then calls FillGrid. The Refresh
 * button calls FillGrid again and reselects the current row by its id. Entering a grid row copies
 * that row's InformationPartnerWillSee text into the multiline box under the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using Repository;
using MySql.Data.MySqlClient;

namespace ima
{
    public class dlgInternalData : dlgBase
    {
        private pToolStrip tlsMain;
        private ToolStripButton btnRefresh;
        private pPanel pPanel5;
        private pDBGridViewSpecial_Ima2 vw;
        private pPanel pPanel6;
        private pCollapsePanel cpsMain;
        private pLabel lblPartner;
        private pTextBox txtNumber;
        private pTextBox txtName;
        private pLabel lblName;
        private pMultiColumnCombo mcbPartner;
        private pLabel pLabel26;
        private pSpecialDateTimePicker dtpDateOfReceipt;
        private pSpecialDateTimePicker pSpecialDateTimePicker2;
        private pLabel pLabel30;
        private pTextBox txtInformation;
        private System.ComponentModel.IContainer components = null;

        public dlgInternalData()
        {
            InitializeComponent();
            pLanguageClass.lngMain.TranslateOneToolStripNew(tlsMain);
            vw.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Rebuilds the grid from the current filter controls; inId is the id to relocate
        /// afterwards, and -1 skips relocating.
        /// </summary>
        private void FillGrid(int inId)
        {
            // Clears the detail box so text from a row of the previous result is not left showing.
            txtInformation.Clear();
            string wPartnerFilter = "";
            // The partner filter is added only when the selected combo value is above zero, and
            // the integer is concatenated straight into the SQL.
            if (Functions.ComboSelValue(mcbPartner) > 0) wPartnerFilter = "and d.id_partner=" + Functions.ComboSelValue(mcbPartner);
            string wNameFilter = "";
            // The name text is escaped with MySqlHelper.EscapeString and wrapped in % so it
            // matches anywhere in the name; the number filter below works the same way.
            if (txtName.Text != "") wNameFilter = string.Format("and d.name like '%{0}%'", MySqlHelper.EscapeString(txtName.Text));
            string wNumberFilter = "";
            if (txtNumber.Text != "") wNumberFilter = string.Format("and d.number like '%{0}%'", MySqlHelper.EscapeString(txtNumber.Text));
            // A picker value below zero makes that bound the row's own DateOfReceipt, which turns
            // the bound into a no-op. Zero dates are returned as empty strings instead of being
            // cast.
            string wSQL = string.Format(@"select d.id,
		                                p.AccountNumber as AccountNumber,
		                                p.name as PartnerName,
		                                if(d.DateOfReceipt=0, '', cast(cast(d.DateOfReceipt as date) as char)) as DateOfReceipt,
		                                if(d.OriginalDate=0, '', cast(cast(d.OriginalDate as datetime) as char)) as OriginalDate,
		                                if(d.changedate=0, '', cast(cast(d.changedate as datetime) as char)) as changedate,
		                                d.number,
		                                d.name,
		                                d.InformationPartnerWillSee
	                                    from internaldata d
	                                    left join partner p on p.id = d.id_partner
	                                    where d.DateOfReceipt between if({0}<0, d.DateOfReceipt, {0}) and if({1}<0, d.DateOfReceipt, {1}) {2} {3} {4};", dtpDateOfReceipt.Value, pSpecialDateTimePicker2.Value, wPartnerFilter, wNameFilter, wNumberFilter);

            TDataSetStruct wds = DatabaseUtils.DBUtils.GetDataSet(wSQL);
            // A Result of 0 means the query succeeded; any other value only gets logged and leaves
            // the grid unchanged.
            if (wds.BasePackage.Result == 0)
            {
                vw.Setup(wds.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                // The width is set after Setup because Setup builds the columns from the dataset.
                vw.Columns["InformationPartnerWillSee"].Width = 350;
                if (inId != -1) vw.Locate("id", inId);
            }
            else
            {
                FileUtils.WriteInLogIMA("FillGrid: " + wds.BasePackage.LogMessage);
            }
        }

        #region Events
        private void dlgInternalData_Load(object sender, EventArgs e)
        {
            // The range starts six months before the server date and ends on Year*10000 + 1231,
            // the yyyymmdd integer for 31 December of that server year.
            dtpDateOfReceipt.Value = gf.DateToInt(GV.gv.ServerDate.date.AddMonths(-6));
            pSpecialDateTimePicker2.Value = GV.gv.ServerDate.date.Year * 10000 + 12 * 100 + 31;
            TDataSetStruct wds = Functions.GetPartnerListWithNumber(true, true, false);
            DataSet wLookupData = wds.dataSet;
            Functions.FillMultiColumnCombo(mcbPartner, "prt_PartnerID", "prt_Name", wLookupData.Copy(), true, false);
            // Selects the first combo entry before the first FillGrid so the partner filter has a
            // defined value.
            mcbPartner.SelectedIndex = 0;
            FillGrid(-1);
        }

        private void vw_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // If there is no current row or the cell is null, the exception leads to the
                // catch, which clears the box.
                txtInformation.Text = vw.MyCurrentRow.Cells["InformationPartnerWillSee"].Value.ToString();
            }
            catch
            {
                txtInformation.Clear();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes the current row's id so the same record is selected again after the reload.
            FillGrid(vw.CurrentID);
        }
        #endregion Events

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInternalData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlsMain = new pComponents.pToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.pPanel5 = new pComponents.pPanel();
            this.vw = new pComponents.pDBGridViewSpecial_Ima2();
            this.txtInformation = new pComponents.pTextBox();
            this.pPanel6 = new pComponents.pPanel();
            this.cpsMain = new pComponents.pCollapsePanel();
            this.lblPartner = new pComponents.pLabel();
            this.txtNumber = new pComponents.pTextBox();
            this.txtName = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.mcbPartner = new pComponents.pMultiColumnCombo();
            this.pLabel26 = new pComponents.pLabel();
            this.dtpDateOfReceipt = new pComponents.pSpecialDateTimePicker();
            this.pSpecialDateTimePicker2 = new pComponents.pSpecialDateTimePicker();
            this.pLabel30 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlsMain.SuspendLayout();
            this.pPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vw)).BeginInit();
            this.cpsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 517);
            this.pPanel1.Size = new System.Drawing.Size(931, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(731, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "FIN_DISCOUNTS.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "FIN_VARIABLE_TRADE_CONDITION.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "FIN_ANALYTICS.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "ANALYTIC_BY_PARTNER_78x20.PNG");
            this.imlGridMenu.Images.SetKeyName(4, "NEW_WND.PNG");
            // 
            // tlsMain
            // 
            this.tlsMain.CanOverflow = false;
            this.tlsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh});
            this.tlsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tlsMain.Location = new System.Drawing.Point(0, 0);
            this.tlsMain.Name = "tlsMain";
            this.tlsMain.Padding = new System.Windows.Forms.Padding(2);
            this.tlsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlsMain.Size = new System.Drawing.Size(931, 30);
            this.tlsMain.TabIndex = 30;
            this.tlsMain.Text = "pToolStrip1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.btnRefresh.Size = new System.Drawing.Size(66, 23);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.vw);
            this.pPanel5.Controls.Add(this.txtInformation);
            this.pPanel5.Controls.Add(this.pPanel6);
            this.pPanel5.Controls.Add(this.cpsMain);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 30);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Padding = new System.Windows.Forms.Padding(6);
            this.pPanel5.Size = new System.Drawing.Size(931, 487);
            this.pPanel5.TabIndex = 31;
            // 
            // vw
            // 
            this.vw.AllowUserToAddRows = false;
            this.vw.AllowUserToDeleteRows = false;
            this.vw.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.vw.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.vw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.vw.DefaultCellStyle = dataGridViewCellStyle2;
            this.vw.DisplayBlobRectangle = true;
            this.vw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vw.GridSettings = grs;
            this.vw.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("vw.HiddenFields")));
            this.vw.HideFieldsSetAsHidden = true;
            this.vw.Language = null;
            this.vw.Location = new System.Drawing.Point(6, 93);
            this.vw.MenuImageList = null;
            this.vw.MultiSelect = false;
            this.vw.Name = "vw";
            this.vw.NoOrderFields = null;
            this.vw.OrderingColumnDiffColor = false;
            this.vw.ReadOnly = true;
            this.vw.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.vw.RowTemplate.Height = 17;
            this.vw.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vw.ShowChecks = false;
            this.vw.ShowColProp = true;
            this.vw.ShowExport = true;
            this.vw.ShowZeros = true;
            this.vw.Size = new System.Drawing.Size(919, 257);
            this.vw.TabIndex = 32;
            this.vw.WrapTitle = false;
            this.vw.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.vw_RowEnter);
            // 
            // txtInformation
            // 
            this.txtInformation.BackColor = System.Drawing.Color.Beige;
            this.txtInformation.DefaultValue = double.NaN;
            this.txtInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtInformation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtInformation.Location = new System.Drawing.Point(6, 350);
            this.txtInformation.Multiline = true;
            this.txtInformation.Name = "txtInformation";
            this.txtInformation.pColor = System.Drawing.Color.White;
            this.txtInformation.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInformation.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtInformation.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInformation.pReadOnly = true;
            this.txtInformation.pReadOnlyColor = System.Drawing.Color.Beige;
            this.txtInformation.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInformation.pText1 = "";
            this.txtInformation.pText2 = "";
            this.txtInformation.pText3 = "";
            this.txtInformation.pType = TEditType.etText;
            this.txtInformation.ReadOnly = true;
            this.txtInformation.Size = new System.Drawing.Size(919, 131);
            this.txtInformation.TabIndex = 33;
            this.txtInformation.TabStop = false;
            this.txtInformation.Value = "";
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(6, 90);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(919, 3);
            this.pPanel6.TabIndex = 30;
            // 
            // cpsMain
            // 
            this.cpsMain.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpsMain.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpsMain.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpsMain.Controls.Add(this.lblPartner);
            this.cpsMain.Controls.Add(this.txtNumber);
            this.cpsMain.Controls.Add(this.txtName);
            this.cpsMain.Controls.Add(this.lblName);
            this.cpsMain.Controls.Add(this.mcbPartner);
            this.cpsMain.Controls.Add(this.pLabel26);
            this.cpsMain.Controls.Add(this.dtpDateOfReceipt);
            this.cpsMain.Controls.Add(this.pSpecialDateTimePicker2);
            this.cpsMain.Controls.Add(this.pLabel30);
            this.cpsMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpsMain.FullHeight = 84;
            this.cpsMain.FullWidth = 134;
            this.cpsMain.Int1 = 0;
            this.cpsMain.Int2 = 0;
            this.cpsMain.Int3 = 0;
            this.cpsMain.Int4 = 0;
            this.cpsMain.Location = new System.Drawing.Point(6, 6);
            this.cpsMain.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpsMain.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpsMain.Name = "cpsMain";
            this.cpsMain.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpsMain.Size = new System.Drawing.Size(919, 84);
            this.cpsMain.Str1 = null;
            this.cpsMain.Str2 = null;
            this.cpsMain.Str3 = null;
            this.cpsMain.Str4 = null;
            this.cpsMain.TabIndex = 0;
            this.cpsMain.Title = "Search";
            this.cpsMain.TitleAntiAlias = false;
            this.cpsMain.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpsMain.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpsMain.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpsMain.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(776, 30);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(103, 17);
            this.lblPartner.TabIndex = 115;
            this.lblPartner.Text = "Ídíčíńßçíčň:";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.White;
            this.txtNumber.DefaultValue = double.NaN;
            this.txtNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNumber.Location = new System.Drawing.Point(776, 50);
            this.txtNumber.MaxLength = 255;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.pColor = System.Drawing.Color.White;
            this.txtNumber.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNumber.pText1 = "";
            this.txtNumber.pText2 = "";
            this.txtNumber.pText3 = "";
            this.txtNumber.pType = TEditType.etText;
            this.txtNumber.Size = new System.Drawing.Size(103, 22);
            this.txtNumber.TabIndex = 7;
            this.txtNumber.Value = "";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(520, 50);
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(250, 22);
            this.txtName.TabIndex = 6;
            this.txtName.Value = "";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(520, 30);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(140, 19);
            this.lblName.TabIndex = 101;
            this.lblName.Text = "Íŕçâŕíčĺ číôîđěŕöčč:";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // mcbPartner
            // 
            this.mcbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mcbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcbPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mcbPartner.columnNames")));
            this.mcbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mcbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcbPartner.FormattingEnabled = true;
            this.mcbPartner.Location = new System.Drawing.Point(262, 50);
            this.mcbPartner.Name = "mcbPartner";
            this.mcbPartner.Size = new System.Drawing.Size(246, 23);
            this.mcbPartner.TabIndex = 5;
            // 
            // pLabel26
            // 
            this.pLabel26.AutoSize = true;
            this.pLabel26.Int1 = 0;
            this.pLabel26.Location = new System.Drawing.Point(262, 30);
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.pText1 = "";
            this.pLabel26.pText2 = "";
            this.pLabel26.pText3 = "";
            this.pLabel26.Size = new System.Drawing.Size(128, 19);
            this.pLabel26.TabIndex = 38;
            this.pLabel26.Text = "Ęëčĺíň:";
            this.pLabel26.UseCompatibleTextRendering = true;
            // 
            // dtpDateOfReceipt
            // 
            this.dtpDateOfReceipt.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateOfReceipt.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateOfReceipt.Location = new System.Drawing.Point(6, 48);
            this.dtpDateOfReceipt.Name = "dtpDateOfReceipt";
            this.dtpDateOfReceipt.Size = new System.Drawing.Size(114, 25);
            this.dtpDateOfReceipt.TabIndex = 0;
            this.dtpDateOfReceipt.UseShortTimeFormat = false;
            this.dtpDateOfReceipt.Value = -1;
            // 
            // pSpecialDateTimePicker2
            // 
            this.pSpecialDateTimePicker2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pSpecialDateTimePicker2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pSpecialDateTimePicker2.Location = new System.Drawing.Point(126, 48);
            this.pSpecialDateTimePicker2.Name = "pSpecialDateTimePicker2";
            this.pSpecialDateTimePicker2.Size = new System.Drawing.Size(114, 25);
            this.pSpecialDateTimePicker2.TabIndex = 1;
            this.pSpecialDateTimePicker2.UseShortTimeFormat = false;
            this.pSpecialDateTimePicker2.Value = -1;
            // 
            // pLabel30
            // 
            this.pLabel30.AutoSize = true;
            this.pLabel30.Int1 = 0;
            this.pLabel30.Location = new System.Drawing.Point(6, 28);
            this.pLabel30.Name = "pLabel30";
            this.pLabel30.pText1 = "";
            this.pLabel30.pText2 = "";
            this.pLabel30.pText3 = "";
            this.pLabel30.Size = new System.Drawing.Size(45, 19);
            this.pLabel30.TabIndex = 26;
            this.pLabel30.Text = "Ňî äŕňŕ";
            this.pLabel30.UseCompatibleTextRendering = true;
            // 
            // dlgInternalData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 553);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel5);
            this.Controls.Add(this.tlsMain);
            this.Name = "dlgInternalData";
            this.Text = "InformationPartnerWillSee";
            this.Load += new System.EventHandler(this.dlgInternalData_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tlsMain, 0);
            this.Controls.SetChildIndex(this.pPanel5, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlsMain.ResumeLayout(false);
            this.tlsMain.PerformLayout();
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vw)).EndInit();
            this.cpsMain.ResumeLayout(false);
            this.cpsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion Dispose
    }
}
