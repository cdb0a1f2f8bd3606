using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
	public class frmStockPerMovements : Repository.frmChildBase
	{
		private DataSet myDataSet;
		private pComponents.pToolStrip pToolStrip1;
		private ToolStripButton btnEdit;
		private ToolStripSeparator ToolStripSeparator1;
        private ToolStripDropDownButton btnPrint;
		private ToolStripMenuItem btmPrintReport;
		private ToolStripButton btnAccStatement;
		private pComponents.pPanel panBackground;
        private pComponents.pPanel pContainer;
		private pComponents.pTableLayoutPanel pTableLayoutPanel1;
		private pComponents.pPanel pContainerDG;
		private pComponents.pDBGridViewSpecial_Ima2 myDBGrid;
		private pComponents.pPanel pPanelTop;
		private pComponents.pCollapsePanel myCollapsePanel1;
		private pComponents.pTimer pTimer1;
		private ToolStripButton btnRefresh;
		private ucStockFilter myucFilter;
        private bool bblnOmitRefresh = false;
        private ToolStripSeparator ToolStripSeparator3;
        private ToolStripButton btnUploadedDocs;
        private ToolStripButton btnUploadedImgs;
        private System.ComponentModel.IContainer components = null;

		public frmStockPerMovements()
		{
			InitializeComponent();

            myDBGrid.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
            btmPrintReport.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(btmPrintReport.Text);
        }

        private void FillGrid(int lngSelRowID)
        {
            LoadMyDataSet();

            try
            {
                //nastavenie grid-u
                GridFunctions.GetGridProperties(myDBGrid, this.Name);
                myDBGrid.Setup(myDataSet, FieldsMC.StockPerMovements.f_ID, GV.gv.UserData.HeadersMultiline);

                myDBGrid.Columns[FieldsMC.StockPerMovements.f_PartnerName].Width = 120;
                myDBGrid.Columns[FieldsMC.StockPerMovements.f_ProductName].Width = 120;

                //// zobra» ma stĺpce dåa æíslu iba pouûívateæovi s urëitıch prñv
                myDBGrid.Columns[FieldsMC.StockPerMovements.f_UnitPricePurch].Visible = GV.gv.UserData.CanSeeStockPrices;
                myDBGrid.Columns[FieldsMC.StockPerMovements.f_PriceFinal].Visible = GV.gv.UserData.CanSeeStockPrices;
                myDBGrid.Columns[FieldsMC.StockPerMovements.f_SumPriceFinal].Visible = GV.gv.UserData.CanSeeStockPrices;

                if (lngSelRowID != -1)
                {
                    myDBGrid.Locate(FieldsMC.StockPerMovements.f_ID, lngSelRowID);
                }

                btnEdit.Enabled = GV.gv.pageRight.canEdit;
            }
            catch
            {
            }
        }

        private void LoadMyDataSet()
        {
            string lstrFilter = "";
            var resultDataSet = new global::Utils.Definitions.TDataSetStruct();

            if (Functions.ComboSelValue(myucFilter.cbxWarehouse) > 0)
            {
                lstrFilter += " AND t_StockMovingItems.fk_Storage = " + Functions.ComboSelValue(myucFilter.cbxWarehouse).ToString();
            }
            
            if (!myucFilter.chbDisplayClosedItems.Checked)
            {
                if (lstrFilter.Length == 0)
                    lstrFilter = " AND t_Stocks.f_Closed = 0 ";
                else
                    lstrFilter += " AND t_Stocks.f_Closed = 0 ";
            }
            
            if (myucFilter.cbxStockType.SelectedIndex > 0)
            {
                if (lstrFilter.Length == 0)
                {
                    if (myucFilter.cbxStockType.SelectedIndex == 1)
                        lstrFilter = " AND t_stocks.f_StockType = 1 AND (t_Stocks.f_POSType = 0 or t_Stocks.f_POSType is null) ";
                    else
                        if (myucFilter.cbxStockType.SelectedIndex == 2)
                            lstrFilter = (" AND t_stocks.f_StockType = 2 AND (t_Stocks.f_POSType = 0 or t_Stocks.f_POSType is null) ");
                        else
                            lstrFilter = " AND t_stocks.f_POSType = 1 ";
                }
                else
                {
                    if (myucFilter.cbxStockType.SelectedIndex == 1)
                        lstrFilter += " AND t_stocks.f_StockType = 1 AND (t_Stocks.f_POSType = 0 or t_Stocks.f_POSType is null)";
                    else
                        if (myucFilter.cbxStockType.SelectedIndex == 2)
                            lstrFilter += " AND t_stocks.f_StockType = 2 AND (t_Stocks.f_POSType = 0 or t_Stocks.f_POSType is null)";
                        else
                            lstrFilter += " AND t_stocks.f_POSType = 1 ";
                }

            }
            
            if (Functions.ComboSelValue(myucFilter.cbxPartner) > 0)
            {
                if (lstrFilter.Length == 0)
                    lstrFilter = " AND t_partner.f_ID = " + Functions.ComboSelValue(myucFilter.cbxPartner);
                else
                    lstrFilter += " AND t_partner.f_ID = " + Functions.ComboSelValue(myucFilter.cbxPartner);
            }

            if (!myucFilter.chbDisplayZeroQuant.Checked)
            {
                if (lstrFilter.Length == 0)
                    lstrFilter = " AND t_stockmovingitems.f_Quant >= 0 ";
                else
                    lstrFilter += " AND t_stockmovingitems.f_Quant >=0 ";
            }

            if (myucFilter.tbFilter.Text != "")
            {
                if (lstrFilter.Length == 0)
                    lstrFilter = " AND t_products.f_Code like '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(myucFilter.tbFilter.Text) + "%'";
                else
                    lstrFilter = lstrFilter + " AND t_products.f_Code like '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(myucFilter.tbFilter.Text) + "%'";
            }

            string lstrSql = string.Format(@" /*frmStockPerMovements*/ 
                                                SELECT 
                                                I10STOCKMOVINGITEMS_F_ID AS f_ID,
                                                I10STOCKMOVINGITEMS_F_PARTNERNAME AS PartnerName,
                                                I10STOCKMOVINGITEMS_F_PRODUCTNAME AS ProductName,
                                                I10STOCKMOVINGITEMS_F_PRODUCTCODE AS ProductCode,
                                                I10STOCKMOVINGITEMS_F_QUANT AS Quant,
                                                I10STOCKMOVINGITEMS_F_UNITNAME AS UnitName,
                                                I10STOCKMOVINGITEMS_F_UNITPRICEPURCHASE AS UnitPricePurch,
                                                I10STOCKMOVINGITEMS_F_PRICEFINAL AS PriceFinal,
                                                I10STOCKMOVINGITEMS_F_SUMPRICEFINAL AS SumPriceFinal,
                                                I10STOCKMOVINGITEMS_F_DATEUSE AS DateUse,
                                                I10STOCKMOVINGITEMS_F_REMAINSNAME AS Remarks,
                                                I10STOCKMOVINGITEMS_F_STORAGENAME AS StorageName,
                                                I10STOCKMOVINGITEMS_F_DOCUMENTKINDNAME AS DocumentKindName,
                                                I10STOCKMOVINGITEMS_F_MOVTYPE AS MovType,
                                                I10STOCKMOVINGITEMS_F_POSTYPENAME AS POSTypeName
                                                FROM ima_i10_stockmovingitems({0},0)
			                                    WHERE 1=1 {1} ;", GV.gv.UserData.LanguageID, lstrFilter);

            resultDataSet = DatabaseUtils.DBUtils.GetDataSet(lstrSql);

            if (resultDataSet.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR: SELECT ala AL RSTOCK_PERMOVEMENTS - " + resultDataSet.BasePackage.LogMessage);
                return;
            }

            myDataSet = resultDataSet.dataSet;
        }

        private void frmStockMovements_Load(object sender, EventArgs e)
        {
            bblnOmitRefresh = true;
            grs.DecimalPlaces = 4;
            myucFilter.Setup(false);

            if (!GV.gv.UserData.CanSeeStockPrices)
            {
                /// skry vybrane slpce
                myDBGrid.HiddenFields.Add(FieldsMC.StockPerMovements.f_PriceFinal);
                myDBGrid.HiddenFields.Add(FieldsMC.StockPerMovements.f_SumPriceFinal);
                myDBGrid.HiddenFields.Add(FieldsMC.StockPerMovements.f_UnitPricePurch);

            }
            bblnOmitRefresh = false;
        }

        private void fillWarehouseCombo()
        {
            if (
                GV.gv.UserData.isSupport ||
                GV.gv.UserData.CanSeeAllStock)
            {
                Functions.FillCombo(myucFilter.cbxWarehouse, "Zoznam.fill_combo_warehouse", "", string.Format("1=1"), true);
            }
            else
            {
                ///naplnit cbxWarehouse sp_storages pouzivatela
                Functions.FillCombo(myucFilter.cbxWarehouse, "Zoznam.fill_combo_warehouse", "", string.Format("fk_UserId = {0}", GV.gv.UserData.ID));
            }
        }

        private void frmStockPerMovements_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(myDBGrid, this.Name);
        }

		private void HMenuShow(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(myDBGrid, this.Name);
		}

		private void setStorage_SelectedIndexChanged(object sender, EventArgs e)
		{
	        int CurrentStockValue = Functions.ComboSelValue(myucFilter.cbxWarehouse);
            fillWarehouseCombo();
            Functions.SetComboValue(myucFilter.cbxWarehouse, CurrentStockValue);
            FillGrid(myDBGrid.CurrentID);
        }

        private void cbxStockType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bblnOmitRefresh)
                return;

            btmPrintReport.Enabled = Functions.ComboSelValue(myucFilter.cbxWarehouse) > 0;
        }
        
		private void myDBGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
            if (e.RowIndex <= -1 || e.ColumnIndex <= -1)
                return;

			btnEdit_Click(btnEdit, null);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			dlgStock dlgStock = new dlgStock();
			try
			{
				SyncGrid = false;

				/// pripojime objekt na grid
                dlgStock.Setup(myDBGrid.CurrentID, -1);
				/// spustime dialog modalne
                System.Windows.Forms.DialogResult result = dlgStock.ShowDialog();

                /// refreshneme data
				FillGrid(myDBGrid.CurrentID);
			}
            catch (Exception ex)
            {
                DialogResult resultd = global::Utils.gf.pMessage("Err007",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("ERROR: Metoda myDBGrid_CellDoubleClick: " + ex.Message);
            }
			finally
			{
				SyncGrid = true;
                dlgStock.Dispose();
			}			
		}
        
        private void myucFilter_pFIlterButtonClick(object sender, EventArgs e)
        {
            FillGrid(-1);
        }
        
        private void myucFilter_pWarehouseCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bblnOmitRefresh)
                return;

            btmPrintReport.Enabled = Functions.ComboSelValue(myucFilter.cbxWarehouse) > 0;
        }

        private void myucFilter_pZeroQuant_CheckedChanged(object sender, EventArgs e)
        {
            if (bblnOmitRefresh)
            { }
        }

        private void myucFilter_pDisplayClosedItems_CheckedChanged(object sender, EventArgs e)
        {
            if (bblnOmitRefresh)
            { }
        }

        private void myucFilter_pPartner_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bblnOmitRefresh)
            { }
        }

        private void myucFilter_pStockType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bblnOmitRefresh)
            { }
        }

        private void btnUploadedDocs_Click(object sender, EventArgs e)
        {
            if (myDBGrid.CurrentID == -1)
                return;            
            
            dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs();
            int lngFK_Stock = FinFunc.GetObjValInt(myDBGrid.MyCurrentRow.Cells[FieldsMC.StockPerMovements.f_ID].Value, -1);


            dlgUploadedDocs.Setup("RStockmovingitems", lngFK_Stock);

            System.Windows.Forms.DialogResult result = dlgUploadedDocs.ShowDialog();
            dlgUploadedDocs.Dispose();
        }

        private void btnUploadedImgs_Click(object sender, EventArgs e)
        {
            if (myDBGrid.CurrentID == -1)
                return;

            dlgUploadedImages dlgUploadedDocs = new dlgUploadedImages();
            int lngFK_Stock = FinFunc.GetObjValInt(myDBGrid.MyCurrentRow.Cells[FieldsMC.StockPerMovements.f_ID].Value, -1);


            dlgUploadedDocs.Setup("RStockmovingitems", lngFK_Stock);

            System.Windows.Forms.DialogResult result = dlgUploadedDocs.ShowDialog();
            dlgUploadedDocs.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockPerMovements));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btnEdit = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.btnPrint = new ToolStripDropDownButton();
            this.btmPrintReport = new ToolStripMenuItem();
            this.btnAccStatement = new ToolStripButton();
            this.panBackground = new pComponents.pPanel();
            this.pContainer = new pComponents.pPanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pContainerDG = new pComponents.pPanel();
            this.myDBGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanelTop = new pComponents.pPanel();
            this.myCollapsePanel1 = new pComponents.pCollapsePanel();
            this.myucFilter = new ucStockFilter();
            this.pTimer1 = new pComponents.pTimer(this.components);
            this.ToolStripSeparator3 = new ToolStripSeparator();
            this.btnUploadedDocs = new ToolStripButton();
            this.btnUploadedImgs = new ToolStripButton();
            this.pToolStrip1.SuspendLayout();
            this.panBackground.SuspendLayout();
            this.pContainer.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pContainerDG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDBGrid)).BeginInit();
            this.myCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0.png");
            this.imlGridMenu.Images.SetKeyName(1, "image1.png");
            this.imlGridMenu.Images.SetKeyName(2, "image2.png");
            this.imlGridMenu.Images.SetKeyName(3, "image3.png");
            this.imlGridMenu.Images.SetKeyName(4, "image4.png");
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new Padding(0);
            this.pToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnEdit,
            this.btnRefresh,
            this.ToolStripSeparator1,
            this.btnPrint,
            this.btnAccStatement,
            this.ToolStripSeparator3,
            this.btnUploadedDocs,
            this.btnUploadedImgs});
            this.pToolStrip1.Location = new Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new Size(1108, 31);
            this.pToolStrip1.TabIndex = 26;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new Padding(20, 0, 0, 0);
            this.btnEdit.Size = new Size(67, 20);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new Size(86, 20);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new EventHandler(this.setStorage_SelectedIndexChanged);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new Size(6, 23);
            this.ToolStripSeparator1.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.DropDownItems.AddRange(new ToolStripItem[] {
            this.btmPrintReport});
            this.btnPrint.Image = Properties.Resources.Printer;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new Padding(20, 0, 0, 0);
            this.btnPrint.Size = new Size(96, 20);
            this.btnPrint.Text = "Print";
            this.btnPrint.Visible = false;
            // 
            // btmPrintReport
            // 
            this.btmPrintReport.Name = "btmPrintReport";
            this.btmPrintReport.Size = new Size(103, 22);
            this.btmPrintReport.Text = "Report";
            // 
            // btnAccStatement
            // 
            this.btnAccStatement.Image = Properties.Resources.server_document;
            this.btnAccStatement.ImageTransparentColor = Color.Magenta;
            this.btnAccStatement.Name = "btnAccStatement";
            this.btnAccStatement.Size = new Size(145, 20);
            this.btnAccStatement.Text = "Account statement";
            this.btnAccStatement.Visible = false;
            // 
            // panBackground
            // 
            this.panBackground.Controls.Add(this.pContainer);
            this.panBackground.Controls.Add(this.pPanelTop);
            this.panBackground.Controls.Add(this.myCollapsePanel1);
            this.panBackground.Dock = DockStyle.Fill;
            this.panBackground.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.panBackground.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.panBackground.Location = new Point(0, 31);
            this.panBackground.Name = "panBackground";
            this.panBackground.Padding = new Padding(5);
            this.panBackground.Size = new Size(1108, 636);
            this.panBackground.TabIndex = 28;
            // 
            // pContainer
            // 
            this.pContainer.Controls.Add(this.pTableLayoutPanel1);
            this.pContainer.Dock = DockStyle.Fill;
            this.pContainer.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pContainer.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pContainer.Location = new Point(5, 140);
            this.pContainer.Name = "pContainer";
            this.pContainer.Size = new Size(1098, 491);
            this.pContainer.TabIndex = 7;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 1;
            this.pTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Controls.Add(this.pContainerDG, 0, 0);
            this.pTableLayoutPanel1.Dock = DockStyle.Fill;
            this.pTableLayoutPanel1.Location = new Point(0, 0);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.pTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 491F));
            this.pTableLayoutPanel1.Size = new Size(1098, 491);
            this.pTableLayoutPanel1.TabIndex = 0;
            // 
            // pContainerDG
            // 
            this.pContainerDG.Controls.Add(this.myDBGrid);
            this.pContainerDG.Dock = DockStyle.Fill;
            this.pContainerDG.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pContainerDG.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pContainerDG.Location = new Point(3, 3);
            this.pContainerDG.Name = "pContainerDG";
            this.pContainerDG.Size = new Size(1092, 485);
            this.pContainerDG.TabIndex = 1;
            // 
            // myDBGrid
            // 
            this.myDBGrid.AllowUserToAddRows = false;
            this.myDBGrid.AllowUserToDeleteRows = false;
            this.myDBGrid.BackgroundColor = Color.Silver;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.myDBGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.myDBGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.myDBGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDBGrid.DisplayBlobRectangle = true;
            this.myDBGrid.Dock = DockStyle.Fill;
            this.myDBGrid.GridSettings = this.grs;
            this.myDBGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("myDBGrid.HiddenFields")));
            this.myDBGrid.HideFieldsSetAsHidden = true;
            this.myDBGrid.Language = null;
            this.myDBGrid.Location = new Point(0, 0);
            this.myDBGrid.MenuImageList = null;
            this.myDBGrid.MultiSelect = false;
            this.myDBGrid.Name = "myDBGrid";
            this.myDBGrid.NoOrderFields = null;
            this.myDBGrid.OrderingColumnDiffColor = true;
            this.myDBGrid.ReadOnly = true;
            this.myDBGrid.RowTemplate.Height = 17;
            this.myDBGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.myDBGrid.ShowChecks = false;
            this.myDBGrid.ShowColProp = true;
            this.myDBGrid.ShowExport = true;
            this.myDBGrid.ShowZeros = true;
            this.myDBGrid.Size = new Size(1092, 485);
            this.myDBGrid.TabIndex = 7;
            this.myDBGrid.WrapTitle = false;
            this.myDBGrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.HMenuShow);
            this.myDBGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.myDBGrid_CellDoubleClick);
            // 
            // pPanelTop
            // 
            this.pPanelTop.Dock = DockStyle.Top;
            this.pPanelTop.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelTop.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelTop.Location = new Point(5, 135);
            this.pPanelTop.Name = "pPanelTop";
            this.pPanelTop.Size = new Size(1098, 5);
            this.pPanelTop.TabIndex = 5;
            // 
            // myCollapsePanel1
            // 
            this.myCollapsePanel1.ColorArrow = Color.FromArgb(0, 128, 192);
            this.myCollapsePanel1.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.myCollapsePanel1.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.myCollapsePanel1.Controls.Add(this.myucFilter);
            this.myCollapsePanel1.Dock = DockStyle.Top;
            this.myCollapsePanel1.FullHeight = 130;
            this.myCollapsePanel1.FullWidth = 200;
            this.myCollapsePanel1.Int1 = 0;
            this.myCollapsePanel1.Int2 = 0;
            this.myCollapsePanel1.Int3 = 0;
            this.myCollapsePanel1.Int4 = 0;
            this.myCollapsePanel1.Location = new Point(5, 5);
            this.myCollapsePanel1.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.myCollapsePanel1.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.myCollapsePanel1.Name = "myCollapsePanel1";
            this.myCollapsePanel1.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.myCollapsePanel1.Size = new Size(1098, 130);
            this.myCollapsePanel1.Str1 = null;
            this.myCollapsePanel1.Str2 = null;
            this.myCollapsePanel1.Str3 = null;
            this.myCollapsePanel1.Str4 = null;
            this.myCollapsePanel1.TabIndex = 2;
            this.myCollapsePanel1.Title = "Filter";
            this.myCollapsePanel1.TitleAntiAlias = false;
            this.myCollapsePanel1.TitleFont = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.myCollapsePanel1.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.myCollapsePanel1.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.myCollapsePanel1.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // myucFilter
            // 
            this.myucFilter.Location = new Point(7, 26);
            this.myucFilter.Name = "myucFilter";
            this.myucFilter.Size = new Size(842, 98);
            this.myucFilter.TabIndex = 117;
            this.myucFilter.pFIlterButtonClick += new ucStockFilter.FIlterButtonClick(this.myucFilter_pFIlterButtonClick);
            this.myucFilter.pWarehouseCombo_SelectedValueChanged += new ucStockFilter.WarehouseCombo_SelectedValueChanged(this.myucFilter_pWarehouseCombo_SelectedValueChanged);
            this.myucFilter.pZeroQuant_CheckedChanged += new ucStockFilter.ZeroQuant_CheckedChanged(this.myucFilter_pZeroQuant_CheckedChanged);
            this.myucFilter.pDisplayClosedItems_CheckedChanged += new ucStockFilter.DisplayClosedItems_CheckedChanged(this.myucFilter_pDisplayClosedItems_CheckedChanged);
            this.myucFilter.pPartner_SelectedValueChanged += new ucStockFilter.Partner_SelectedValueChanged(this.myucFilter_pPartner_SelectedValueChanged);
            this.myucFilter.pStockType_SelectedIndexChanged += new ucStockFilter.StockType_SelectedIndexChanged(this.myucFilter_pStockType_SelectedIndexChanged);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new Size(6, 23);
            // 
            // btnUploadedDocs
            // 
            this.btnUploadedDocs.Image = Properties.Resources.document_up;
            this.btnUploadedDocs.ImageTransparentColor = Color.Magenta;
            this.btnUploadedDocs.Name = "btnUploadedDocs";
            this.btnUploadedDocs.Padding = new Padding(20, 0, 0, 0);
            this.btnUploadedDocs.Size = new Size(121, 20);
            this.btnUploadedDocs.Text = "Documents";
            this.btnUploadedDocs.Click += new EventHandler(this.btnUploadedDocs_Click);
            // 
            // btnUploadedImgs
            // 
            this.btnUploadedImgs.Image = Properties.Resources.photo_scenery;
            this.btnUploadedImgs.ImageTransparentColor = Color.Magenta;
            this.btnUploadedImgs.Name = "btnUploadedImgs";
            this.btnUploadedImgs.Padding = new Padding(20, 0, 0, 0);
            this.btnUploadedImgs.Size = new Size(136, 20);
            this.btnUploadedImgs.Text = "Pictures";
            this.btnUploadedImgs.Click += new EventHandler(this.btnUploadedImgs_Click);
            // 
            // frmStockPerMovements
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1108, 667);
            this.Controls.Add(this.panBackground);
            this.Controls.Add(this.pToolStrip1);
            this.Name = "frmStockPerMovements";
            this.Text = "Stock per movements";
            this.FormClosing += new FormClosingEventHandler(this.frmStockPerMovements_FormClosing);
            this.Load += new EventHandler(this.frmStockMovements_Load);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.panBackground.ResumeLayout(false);
            this.pContainer.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pContainerDG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myDBGrid)).EndInit();
            this.myCollapsePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // The columns of the list, as LoadMyDataSet's query names them.
        private static class FieldsMC
        {
            public static class StockPerMovements
            {
                public const string f_ID = "f_ID";
                public const string f_PartnerName = "PartnerName";
                public const string f_ProductName = "ProductName";
                public const string f_UnitPricePurch = "UnitPricePurch";
                public const string f_PriceFinal = "PriceFinal";
                public const string f_SumPriceFinal = "SumPriceFinal";
            }
        }
    }

}
