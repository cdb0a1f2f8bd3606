namespace ima
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmCashDocOrder : Repository.frmChildBase
    {
        // fields
        private pComponents.pToolStrip toolBar;
        private ToolStripButton btnInit;
        private pComponents.pCollapsePanel pnlFilter;
        private pComponents.pLabel lblSellPoint;
        private pComponents.pComboBox cmbSellPoint;
        private pComponents.pProgressBar progressBar;
        private pComponents.pNumericUpDown numYear;
        private pComponents.pLabel lblYear;
        private pComponents.pDBGridViewSpecial_Ima2 gridOrders;
        private ToolStripButton btnRefresh;
        private pComponents.pRadioButton rbPayout;
        private pComponents.pRadioButton rbPayin;
        private bool isLoading = false;
        private IContainer components = null;

        // methods
        public frmCashDocOrder()
        {
            this.InitializeComponent();
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(this.toolBar);
            this.gridOrders.Language = global::Utils.pLanguageClass.lngMain;
        }

        private void frmCashDocOrder_Load(object sender, EventArgs e)
        {
            this.isLoading = true;
            if (!GV.gv.UserData.isSupport)
            {
                Functions.FillCombo(this.cmbSellPoint, "TEasySellPointType", "OrderingValue", string.Format("DISTINCT ESP_Name, ESP_OrderingValue, TableName.EasySellPointType.ESP_ID FROM TableName.EasySellPointType INNER JOIN TableName.EasySellPointTypeByUser ON TableName.EasySellPointType.ESP_ID = TableName.EasySellPointTypeByUser.ESP_ID WHERE TableName.EasySellPointTypeByUser.USR_ID={0} ORDER BY TableName.EasySellPointType.ESP_DefaultServerKS DESC", GV.gv.UserData.ID), false, true);
            }
            else
            {
                Functions.FillCombo(this.cmbSellPoint, "TEasySellPointType", "OrderingValue", string.Format("DISTINCT ESP_Name, ESP_OrderingValue, TableName.EasySellPointType.ESP_ID FROM TableName.EasySellPointType ORDER BY TableName.EasySellPointType.ESP_DefaultServerKS DESC", new object[0]), false, true);
            }
            this.numYear.Value = (decimal)GV.gv.ServerDate.date.Year;
            this.LoadData(-1);
            this.btnInit.Enabled = GV.gv.pageRight.canEdit;
            this.isLoading = false;
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            if (global::Utils.gf.pMessage("Želite da izvršite inicijalizaciju?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.No)
            {
                global::Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(this.BuildQuery());
                if (data.dataSet.Tables[0].Rows.Count > 0)
                {
                    NoSeriesNew.DocType ioType = NoSeriesNew.DocType.cashin;
                    if (this.rbPayout.Checked)
                    {
                        ioType = NoSeriesNew.DocType.cashout;
                    }
                    DatabaseUtils.DBUtils.BeginTransaction();
                    try
                    {
                        NoSeriesNew.StructNoSeries nextNumber = NoSeriesNew.InitNumberForCashOrder(ioType, Convert.ToInt32(this.numYear.Value), false, Functions.ComboSelValue(this.cmbSellPoint));
                        this.progressBar.Maximum = data.dataSet.Tables[0].Rows.Count;
                        this.progressBar.Value = 0;
                        foreach (DataRow row in data.dataSet.Tables[0].Rows)
                        {
                            nextNumber = NoSeriesNew.IncrementSNS(nextNumber);
                            string orderNr = MySql.Data.MySqlClient.MySqlHelper.EscapeString(nextNumber.NextNrStr);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("update tcashregisterdocorder set cdo_ordernr='{0}',cdo_NoSeries_ID1={1} where ch_id={2}", orderNr, nextNumber.NSY_ID, Convert.ToInt32(row["CH_ID"])), false);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("update tcashregisterjp set CJP_BrojDeviznogObracuna='{0}' where ch_id={1}", orderNr, Convert.ToInt32(row["CH_ID"])), false);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("update tcashregisterln set cln_certificatenr='{0}' where ch_id={1} and cln_islog=0", orderNr, Convert.ToInt32(row["CH_ID"])), false);
                            this.progressBar.Value++;
                            this.progressBar.Refresh();
                        }
                        this.progressBar.Value = 0;
                        Application.DoEvents();
                        NoSeriesNew.UpdateOneNoSeriesYear(nextNumber.NSY_ID, nextNumber.NextNr);
                        DatabaseUtils.DBUtils.Commit("");
                        this.LoadData(this.gridOrders.CurrentID);
                    }
                    catch (Exception exception)
                    {
                        DatabaseUtils.DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("Error initializing new series:" + exception.Message);
                    }
                }
            }
        }

        private void LoadData(int currentId)
        {
            global::Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(this.BuildQuery());
            if (data.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.gridOrders, base.Name);
                this.gridOrders.Setup(data.dataSet, "CH_ID", GV.gv.UserData.HeadersMultiline);
                this.gridOrders.Columns["Partner"].Width = 300;
                if (currentId != -1)
                {
                    this.gridOrders.Locate("CH_ID", currentId);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("Error init data in:" + data.BasePackage.LogMessage);
            }
            this.gridOrders.Focus();
        }

        private string BuildQuery()
        {
            string typeCode = "";
            if (this.rbPayin.Checked)
            {
                typeCode = "D";
            }
            else
            {
                typeCode = "G";
            }
            return string.Format("select tcashregisterdocorder.cdo_ordernr as 'RedniBr',customer.partner_id,customer.partner_name as 'Partner',TCashRegister.CH_DocNr,case when tcashregisterdocorder.cdo_iszatvoren = 0 then 'NE' else 'DA' end as 'Storno',\r\n                                    case when length(trim(tcashregisterdocorder.cdo_BrojDeviznogObracuna))=0 then 'NE' else 'DA' end as 'Deviza',\r\n                                    TCashRegister.CH_Date as 'Datum',TCashRegister.CH_ID,cast(tcashregisterdocorder.cdo_createdWhen as Date) as 'DatumKreiranja',tInvoice.INV_OfficialDocByPM as 'OpstiDokument',\r\n                                    cast(year(TCashRegister.CH_createdWhen) as char(4)) as 'Godina',supplier.partner_name as 'Supplier',cast(year(TCashRegister.CH_createdWhen) as char(4)) as 'Godina'\r\n                            FROM tcashregister\r\n                            inner join tcashregisterdocorder on TCashRegister.CH_ID=tcashregisterdocorder.ch_id\r\n                            left join customer on customer.partner_id=TCashRegister.CH_PartnerCustomerID\r\n                            left join supplier on supplier.partner_id=TCashRegister.CH_PartnerSupplierID\r\n                            left join tqinvoicehead on tqinvoicehead.inv_id=TCashRegister.ch_mp  and tcashregister.ch_mp>0 and tcashregister.ch_doctype not in (60)\r\n                            left join TInvoice on tInvoice.INV_ID=tqinvoicehead.inv_id\r\n\r\n                            WHERE  TCashRegister.CH_Date >={0} and TCashRegister.CH_Date <{1} and TCashRegister.CH_IOType='{2}'\r\n                                    and tcashregisterdocorder.cdo_NoSeries_ID1={3}\r\n                            order by TCashRegister.CH_DocNr", new object[] { global::Utils.gf.DateToInt(new System.DateTime(Convert.ToInt32(this.numYear.Value), 1, 1)), global::Utils.gf.DateToInt(new System.DateTime(Convert.ToInt32(this.numYear.Value)+1 , 1, 1)), typeCode, Functions.ComboSelValue(this.cmbSellPoint) });
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadData(this.gridOrders.CurrentID);
        }

        private void cmbSellPoint_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.LoadData(this.gridOrders.CurrentID);
            }
        }

        private void numYear_ValueChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.LoadData(this.gridOrders.CurrentID);
            }
        }

        private void rbType_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.LoadData(this.gridOrders.CurrentID);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (((disposing && (this.components != null))))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmCashDocOrder));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.toolBar = new pComponents.pToolStrip();
            this.btnInit = new ToolStripButton();
            this.pnlFilter = new pComponents.pCollapsePanel();
            this.numYear = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.progressBar = new pComponents.pProgressBar();
            this.lblSellPoint = new pComponents.pLabel();
            this.cmbSellPoint = new pComponents.pComboBox();
            this.gridOrders = new pComponents.pDBGridViewSpecial_Ima2();
            this.btnRefresh = new ToolStripButton();
            this.rbPayin = new pComponents.pRadioButton();
            this.rbPayout = new pComponents.pRadioButton();
            this.toolBar.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((ISupportInitialize) this.numYear).BeginInit();
            ((ISupportInitialize) this.gridOrders).BeginInit();
            base.SuspendLayout();
            base.imlGridMenu.ImageStream = (ImageListStreamer) manager.GetObject("imlGridMenu.ImageStream");
            base.imlGridMenu.Images.SetKeyName(0, "");
            base.imlGridMenu.Images.SetKeyName(1, "");
            base.imlGridMenu.Images.SetKeyName(2, "");
            base.imlGridMenu.Images.SetKeyName(3, "");
            base.imlGridMenu.Images.SetKeyName(4, "");
            this.toolBar.GradientBegin = Color.Gainsboro;
            this.toolBar.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolBar.GradientEnd = Color.WhiteSmoke;
            this.toolBar.GripMargin = new Padding(0);
            this.toolBar.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripItemCollection items = this.toolBar.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.btnInit, this.btnRefresh };
            items.AddRange(toolStripItems);
            this.toolBar.Location = new Point(0, 0);
            this.toolBar.Name = "ToolBar";
            this.toolBar.Padding = new Padding(2, 4, 2, 4);
            this.toolBar.RenderMode = ToolStripRenderMode.Professional;
            this.toolBar.Size = new Size(0x3b2, 0x1f);
            this.toolBar.TabIndex = 5;
            this.toolBar.Text = "pToolStrip3";
            this.btnInit.Image = (Image) Properties.Resources.Document_Move_Down;
            this.btnInit.ImageTransparentColor = Color.Magenta;
            this.btnInit.Name = "ToolButton_3";
            this.btnInit.Padding = new Padding(20, 0, 0, 0);
            this.btnInit.Size = new Size(0x5d, 20);
            this.btnInit.Text = "Inicijalizacija";
            this.btnInit.Click += new EventHandler(this.btnInit_Click);
            this.pnlFilter.ColorArrow = Color.FromArgb(0, 0x80, 0xc0);
            this.pnlFilter.ColorInnerLine = Color.FromArgb(0xee, 0xf3, 250);
            this.pnlFilter.ColorOuterLine = Color.FromArgb(0xc4, 0xd1, 0xde);
            this.pnlFilter.Controls.Add(this.rbPayout);
            this.pnlFilter.Controls.Add(this.rbPayin);
            this.pnlFilter.Controls.Add(this.numYear);
            this.pnlFilter.Controls.Add(this.lblYear);
            this.pnlFilter.Controls.Add(this.progressBar);
            this.pnlFilter.Controls.Add(this.lblSellPoint);
            this.pnlFilter.Controls.Add(this.cmbSellPoint);
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.FullHeight = 0x4f;
            this.pnlFilter.FullWidth = 200;
            this.pnlFilter.Int1 = 0;
            this.pnlFilter.Int2 = 0;
            this.pnlFilter.Int3 = 0;
            this.pnlFilter.Int4 = 0;
            this.pnlFilter.Location = new Point(0, 0x1f);
            this.pnlFilter.MainGradientEndColor = Color.FromArgb(0xbf, 0xdb, 0xff);
            this.pnlFilter.MainGradientStartColor = Color.FromArgb(0xe1, 0xee, 0xff);
            this.pnlFilter.Name = "pCollapsePanel_3";
            this.pnlFilter.SepparatorLineColor = Color.FromArgb(0xc4, 0xd1, 0xde);
            this.pnlFilter.Size = new Size(0x3b2, 0x61);
            this.pnlFilter.Str1 = null;
            this.pnlFilter.Str2 = null;
            this.pnlFilter.Str3 = null;
            this.pnlFilter.Str4 = null;
            this.pnlFilter.TabIndex = 6;
            this.pnlFilter.Title = "FILTER";
            this.pnlFilter.TitleAntiAlias = false;
            this.pnlFilter.TitleFont = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pnlFilter.TitleFontColor = Color.FromArgb(0x5d, 0x41, 160);
            this.pnlFilter.TitleGradientEndColor = Color.FromArgb(0xb0, 210, 0xff);
            this.pnlFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 0xff);
            this.numYear.Location = new Point(0x178, 50);
            this.numYear.Maximum = new decimal(new int[] { 0x270f, 0, 0, 0 });
            this.numYear.Name = "xLaellNumYear";
            this.numYear.Size = new Size(90, 0x15);
            this.numYear.TabIndex = 0x17;
            this.numYear.TextAlign = HorizontalAlignment.Center;
            this.numYear.ValueChanged += new EventHandler(this.numYear_ValueChanged);
            this.lblYear.BackColor = Color.Transparent;
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new Point(0x178, 30);
            this.lblYear.Name = "pLabel14";
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new Size(0x9c, 15);
            this.lblYear.TabIndex = 0x16;
            this.lblYear.Text = "Godina";
            this.lblYear.UseCompatibleTextRendering = true;
            this.progressBar.Location = new Point(10, 0x4d);
            this.progressBar.Name = "pProgressBar1";
            this.progressBar.Size = new Size(0x1c8, 8);
            this.progressBar.TabIndex = 0x15;
            this.lblSellPoint.BackColor = Color.Transparent;
            this.lblSellPoint.Int1 = 0;
            this.lblSellPoint.Location = new Point(10, 30);
            this.lblSellPoint.Name = "pLabel1";
            this.lblSellPoint.pText1 = "";
            this.lblSellPoint.pText2 = "";
            this.lblSellPoint.pText3 = "";
            this.lblSellPoint.Size = new Size(0x9c, 15);
            this.lblSellPoint.TabIndex = 20;
            this.lblSellPoint.Text = "Godina";
            this.lblSellPoint.UseCompatibleTextRendering = true;
            this.cmbSellPoint.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbSellPoint.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbSellPoint.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSellPoint.FormattingEnabled = true;
            this.cmbSellPoint.Location = new Point(10, 0x30);
            this.cmbSellPoint.Name = "xESPID";
            this.cmbSellPoint.SearchValueResetInterval = 2000.0;
            this.cmbSellPoint.Size = new Size(0x164, 0x17);
            this.cmbSellPoint.TabIndex = 0x13;
            this.cmbSellPoint.TranslateIt = false;
            this.cmbSellPoint.SelectedValueChanged += new EventHandler(this.cmbSellPoint_SelectedValueChanged);
            this.gridOrders.AllowUserToAddRows = false;
            this.gridOrders.AllowUserToDeleteRows = false;
            this.gridOrders.BackgroundColor = Color.Silver;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.gridOrders.ColumnHeadersDefaultCellStyle = style;
            this.gridOrders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOrders.DisplayBlobRectangle = true;
            this.gridOrders.Dock = DockStyle.Fill;
            this.gridOrders.GridSettings = grs;
            this.gridOrders.HiddenFields = (StringCollection) manager.GetObject("xDataGridView_3.HiddenFields");
            this.gridOrders.HideFieldsSetAsHidden = true;
            this.gridOrders.Language = null;
            this.gridOrders.Location = new Point(0, 0x80);
            this.gridOrders.MenuImageList = null;
            this.gridOrders.MultiSelect = false;
            this.gridOrders.Name = "xDataGridView_3";
            this.gridOrders.NoOrderFields = null;
            this.gridOrders.OrderingColumnDiffColor = true;
            this.gridOrders.ReadOnly = true;
            this.gridOrders.RowHeadersWidth = 0x37;
            this.gridOrders.RowTemplate.Height = 0x11;
            this.gridOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridOrders.ShowChecks = false;
            this.gridOrders.ShowColProp = true;
            this.gridOrders.ShowExport = true;
            this.gridOrders.ShowZeros = true;
            this.gridOrders.Size = new Size(0x3b2, 0x1f8);
            this.gridOrders.TabIndex = 7;
            this.gridOrders.WrapTitle = false;
            this.btnRefresh.Image = (Image) Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "ToolButton_2";
            this.btnRefresh.Padding = new Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new Size(0x56, 20);
            this.btnRefresh.Text = "Osvježi";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.rbPayin.Checked = true;
            this.rbPayin.Location = new Point(0x1e5, 30);
            this.rbPayin.Name = "pRadioButton2";
            this.rbPayin.Size = new Size(0x100, 0x18);
            this.rbPayin.TabIndex = 0x18;
            this.rbPayin.TabStop = true;
            this.rbPayin.Text = "UPLATA";
            this.rbPayin.UseVisualStyleBackColor = true;
            this.rbPayin.CheckedChanged += new EventHandler(this.rbType_CheckedChanged);
            this.rbPayout.Location = new Point(0x1e5, 50);
            this.rbPayout.Name = "pRadioButton1";
            this.rbPayout.Size = new Size(0x100, 0x18);
            this.rbPayout.TabIndex = 0x19;
            this.rbPayout.Text = "ISPLATA";
            this.rbPayout.UseVisualStyleBackColor = true;
            this.rbPayout.CheckedChanged += new EventHandler(this.rbType_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3b2, 0x278);
            base.Controls.Add(this.gridOrders);
            base.Controls.Add(this.pnlFilter);
            base.Controls.Add(this.toolBar);
            base.Name = "frmCashDocOrder";
            this.Text = "Dodjela fiskalnih brojeva blagajničkih primke i izdatnice";
            base.Load += new EventHandler(this.frmCashDocOrder_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            ((ISupportInitialize) this.numYear).EndInit();
            ((ISupportInitialize) this.gridOrders).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }

}
