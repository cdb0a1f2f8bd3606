using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using pCommon;
using pComponents;
using DatabaseUtils;

namespace ima
{
	public class dlgSelectServiceDocLine : Repository.dlgBase
	{
		#region private partIDes of components

		private pComponents.pPanel MainPanel;
		private pComponents.pSplitter pSplitter1;
		private pComponents.pPanel rightPanel;
		private pComponents.pPanel pPanel14;
		private pComponents.pDBGridViewSpecial_Daltavo2 gridServiceDocLines;
		private pComponents.pPanel pPanel17;
		private pComponents.pCollapsePanel pCollapsePanel1;
		private pComponents.pMultiColumnCombo cmbPartnerFilter;
		private pComponents.pLabel pLabel1;
		private pComponents.pSpecialDateTimePicker pcDateFrom;
		private pComponents.pSpecialDateTimePicker pcDateTo;
		private pComponents.pLabel pLabel3;
		private pComponents.pButton btnBuild;
		private pComponents.pPanel pPanel10;
		private pComponents.pLabel pLabel25;
		private pComponents.pPanel leftPanel;
		private pComponents.pDBGridViewSpecial_Daltavo2 gridDL;
		private pComponents.pPanel pPanel16;
		private pComponents.pLabel pLabel2;
		private pComponents.pToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton btnInsertDL;
		private System.Windows.Forms.ToolStripButton btnModifyDL;
		private System.Windows.Forms.ToolStripButton btnRefreshDL;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private pComponents.pToolStrip cmdMive;
		private pButton btnRefrshDL;

		#endregion

		private bool inLocat = false;

		int DLLID = -1;
		int SLID = -1;
		int PartnerID = -1;

		public int RecID = -1;

		int dlhid_filt = -1;
		public int DateOf = -1;

		private bool InsertDl = false;

		public dlgSelectServiceDocLine()
		{
			InitializeComponent();
			gridServiceDocLines.Language = global::Utils.pLanguageClass.lngMain;
			gridDL.Language = global::Utils.pLanguageClass.lngMain;
		}

		public void Setup(int dllID, int slID, int partnerID, int recID, bool insertDlLines, int dlhID)
		{
			inLocat = true;
			InsertDl = insertDlLines;
			DLLID = dllID;
			SLID = slID;
			RecID = recID;
			PartnerID = partnerID;
			dlhid_filt = dlhID;

			pcDateFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
			pcDateTo.Value = GV.gv.ServerDate.date.Year * 10000 + 1231;

			global::Utils.Definitions.TDataSetStruct partners = Functions.GetPartnerListWithNumber(true, true, false);
			Functions.FillMultiColumnCombo(cmbPartnerFilter, "PartnerID", "PartnerName", partners.dataSet, true, false);
			Functions.SetComboValue(cmbPartnerFilter, PartnerID);

			LoadServiceLists(-1);
			inLocat = false;
			LoadServiceListLines(-1);
		}

		private void LoadServiceLists(int locateID)
		{
			string partnerFilter = "";

			if (Functions.ComboSelValue(cmbPartnerFilter) > 0)
				partnerFilter = " AND h.PartnerID = " + Functions.ComboSelValue(cmbPartnerFilter);

			string sql = string.Format(
				"SELECT h.SLH_ID, h.DocNumber, h.DateOf, p.PartnerName FROM sl_header h LEFT JOIN partners p ON p.PartnerID = h.PartnerID WHERE h.DateOf BETWEEN {0} AND {1}{2} ORDER BY h.DateOf DESC",
				pcDateFrom.Value, pcDateTo.Value, partnerFilter);

			global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(sql);
			if (ds.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(gridServiceDocLines, this.Name);
				gridServiceDocLines.Setup(ds.dataSet, "SLH_ID", GV.gv.UserData.HeadersMultiline);
				if (locateID != -1)
					gridServiceDocLines.Locate("SLH_ID", locateID);
			}
			else
			{
				FileUtils.WriteInLogIMA("dlgSelectServiceDocLine.LoadServiceLists: " + ds.BasePackage.LogMessage);
			}
		}

		private void LoadServiceListLines(int locateID)
		{
			if (inLocat)
				return;

			string sql = string.Format(
				"SELECT l.SLL_ID, l.ItemID, '' AS ItemName, l.Text, l.UnitID, l.Quantity, l.Price, l.VatID, l.Discount FROM sl_lines l JOIN sl_header h ON h.SLH_ID = l.SLH_ID WHERE l.LanguageID = {0} AND l.SLH_ID = {1} AND h.PartnerID = {2}",
				GV.gv.UserData.LanguageID, gridServiceDocLines.CurrentID, PartnerID);

			global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(sql);
			if (ds.BasePackage.Result == 0)
			{
				foreach (DataRow row in ds.dataSet.Tables[0].Rows)
				{
					row["ItemName"] = Translations.GetText("Items", Convert.ToInt32(row["ItemID"]));
				}

				GridFunctions.GetGridProperties(gridDL, this.Name);
				gridDL.Setup(ds.dataSet, "SLL_ID", GV.gv.UserData.HeadersMultiline);
				if (locateID != -1)
					gridDL.Locate("SLL_ID", locateID);

				btnOK.Enabled = gridDL.RowCount > 0;
			}
			else
			{
				FileUtils.WriteInLogIMA("dlgSelectServiceDocLine.LoadServiceListLines: " + ds.BasePackage.LogMessage);
			}
		}

		private void gridServiceDocLines_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (inLocat)
				return;
			BeginInvoke(new MethodInvoker(delegate { LoadServiceListLines(gridDL.CurrentID); }));
		}

		private void btnRefrshDL_Click(object sender, EventArgs e)
		{
			inLocat = true;
			LoadServiceLists(-1);
			inLocat = false;
			LoadServiceListLines(-1);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (gridDL.CurrentID <= 0)
				return;

			DbCommand cmd;

			if (!InsertDl)
			{
				cmd = DatabaseUtils.DBUtils.CommandInsert();
				cmd.CommandText = "INSERT INTO sl_dl_link (SLL_ID, DLL_ID, SL_ID) VALUES (?SLL_ID, ?DLL_ID, ?SL_ID)";
				cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?SLL_ID", gridDL.CurrentID));
				cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?DLL_ID", DLLID));
				cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?SL_ID", SLID));

				DatabaseUtils.DBUtils.BeginTransaction();
				cmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
				try
				{
					cmd.ExecuteNonQuery();
					if (RecID == -1)
						RecID = DatabaseUtils.DBUtils.ReturnPK("sl_dl_link", "ID");

					DatabaseUtils.DBUtils.Commit();
					DialogResult = DialogResult.OK;
				}
				catch (Exception ex)
				{
					FileUtils.WriteInLogIMA("dlgSelectServiceDocLine.btnOK_Click: " + ex.Message);
					DatabaseUtils.DBUtils.Rollback();
				}
			}
			else
			{
				dlgProgressBar progress = new dlgProgressBar();
				try
				{
					try
					{
						DatabaseUtils.DBUtils.BeginTransaction();

						progress.pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Inserting lines");
						progress.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Inserting lines");
						progress.Show();
						progress.progBar.Maximum = gridDL.RowCount;
						progress.progBar.Value = 0;

						foreach (DataGridViewRow row in gridDL.Rows)
						{
							cmd = DatabaseUtils.DBUtils.CommandInsert();
							cmd.CommandText = "INSERT INTO dl_lines (DLH_ID, ItemID, LineType, Text, UnitID, Quantity, NetPrice, NetPriceOrig, Price, VatID, Discount, NetTotal, NetTotalOrig) VALUES (?DLH_ID, ?ItemID, ?LineType, ?Text, ?UnitID, ?Quantity, ?NetPrice, ?NetPriceOrig, ?Price, ?VatID, ?Discount, ?NetTotal, ?NetTotalOrig)";
							cmd.Parameters.Clear();
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?DLH_ID", dlhid_filt));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ItemID", row.Cells["ItemID"].Value));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?LineType", "1"));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?Text", row.Cells["Text"].Value.ToString()));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?UnitID", row.Cells["UnitID"].Value));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?Quantity", row.Cells["Quantity"].Value));

							StockPrice.SalesPriceStruct price = StockPrice.BuildSalesPrice(
								FinFunc.GetObjValInt(row.Cells["ItemID"].Value, -1),
								PartnerID,
								DateOf,
								FinFunc.GetObjValDecimal(row.Cells["Price"].Value, 0m, false),
								-1);

							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?NetPrice", price.net));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?NetPriceOrig", price.net));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?Price", row.Cells["Price"].Value));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?VatID", row.Cells["VatID"].Value));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?Discount", row.Cells["Discount"].Value));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?NetTotal", price.net));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?NetTotalOrig", price.net));
							cmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
							cmd.ExecuteNonQuery();

							cmd.CommandText = "UPDATE sl_lines SET DLL_ID = ?DLL_ID, SL_ID = ?SL_ID WHERE SLL_ID = ?SLL_ID";
							cmd.Parameters.Clear();
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?SLL_ID", row.Cells["SLL_ID"].Value));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?DLL_ID", DLLID));
							cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?SL_ID", SLID));
							cmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
							cmd.ExecuteNonQuery();

							progress.progBar.Value += 1;
							progress.Refresh();
							Application.DoEvents();
						}

						DatabaseUtils.DBUtils.Commit();
						DialogResult = DialogResult.OK;
					}
					catch (Exception ex)
					{
						FileUtils.WriteInLogIMA("dlgSelectServiceDocLine.btnOK_Click (insert lines): " + ex.Message);
						DatabaseUtils.DBUtils.Rollback();
					}
				}
				finally
				{
					progress.Dispose();
				}
			}
		}

		#region Components Designer generated code

		private System.ComponentModel.IContainer components = null; //Required by designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectServiceDocLine));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();

            this.MainPanel = new pPanel();
            this.pPanel14 = new pPanel();
            this.gridServiceDocLines = new pDBGridViewSpecial_Daltavo2();
            this.pPanel17 = new pPanel();
            this.pCollapsePanel1 = new pCollapsePanel();
            this.cmbPartnerFilter = new pMultiColumnCombo();
            this.pLabel1 = new pLabel();
            this.pcDateFrom = new pSpecialDateTimePicker();
            this.pcDateTo = new pSpecialDateTimePicker();
            this.pLabel3 = new pLabel();
            this.btnBuild = new pButton();
            this.pPanel10 = new pPanel();
            this.pLabel25 = new pLabel();
            this.pSplitter1 = new pSplitter();
            this.rightPanel = new pPanel();
            this.leftPanel = new pPanel();
            this.gridDL = new pDBGridViewSpecial_Daltavo2();
            this.pPanel16 = new pPanel();
            this.pLabel2 = new pLabel();
            this.toolStrip2 = new pToolStrip();
            this.btnInsertDL = new System.Windows.Forms.ToolStripButton();
            this.btnModifyDL = new System.Windows.Forms.ToolStripButton();
            this.btnRefreshDL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cmdMive = new pToolStrip();
            this.btnRefrshDL = new pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.pPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceDocLines)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.pPanel10.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDL)).BeginInit();
            this.pPanel16.SuspendLayout();
            this.cmdMive.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 638);
            this.pPanel1.Size = new System.Drawing.Size(1125, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(925, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "check_green_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "cross_red_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "Print_blue_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "BUILDER3.ICO");
            this.imlGridMenu.Images.SetKeyName(4, "EXCEL1.ICO");
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.pPanel14);
            this.MainPanel.Controls.Add(this.pSplitter1);
            this.MainPanel.Controls.Add(this.rightPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.MainPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1125, 638);
            this.MainPanel.TabIndex = 3;
            // 
            // pPanel14
            // 
            this.pPanel14.Controls.Add(this.gridServiceDocLines);
            this.pPanel14.Controls.Add(this.pPanel17);
            this.pPanel14.Controls.Add(this.pCollapsePanel1);
            this.pPanel14.Controls.Add(this.pPanel10);
            this.pPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel14.Location = new System.Drawing.Point(0, 0);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.pPanel14.Size = new System.Drawing.Size(604, 638);
            this.pPanel14.TabIndex = 0;
            // 
            // gridServiceDocLines
            // 
            this.gridServiceDocLines.AllowUserToAddRows = false;
            this.gridServiceDocLines.AllowUserToDeleteRows = false;
            this.gridServiceDocLines.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridServiceDocLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridServiceDocLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridServiceDocLines.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridServiceDocLines.DisplayBlobRectangle = true;
            this.gridServiceDocLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridServiceDocLines.GridSettings = grs;
            this.gridServiceDocLines.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridServiceDocLines.HiddenFields")));
            this.gridServiceDocLines.HideFieldsSetAsHidden = true;
            this.gridServiceDocLines.Language = null;
            this.gridServiceDocLines.Location = new System.Drawing.Point(0, 138);
            this.gridServiceDocLines.MenuImageList = null;
            this.gridServiceDocLines.MultiSelect = false;
            this.gridServiceDocLines.Name = "gridServiceDocLines";
            this.gridServiceDocLines.NoOrderFields = null;
            this.gridServiceDocLines.OrderingColumnDiffColor = false;
            this.gridServiceDocLines.ReadOnly = true;
            this.gridServiceDocLines.RowHeadersWidth = 32;
            this.gridServiceDocLines.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridServiceDocLines.RowTemplate.Height = 17;
            this.gridServiceDocLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridServiceDocLines.ShowChecks = false;
            this.gridServiceDocLines.ShowColProp = true;
            this.gridServiceDocLines.ShowExport = true;
            this.gridServiceDocLines.ShowZeros = true;
            this.gridServiceDocLines.Size = new System.Drawing.Size(604, 494);
            this.gridServiceDocLines.TabIndex = 1;
            this.gridServiceDocLines.WrapTitle = false;
            this.gridServiceDocLines.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridServiceDocLines_RowEnter);
            // 
            // pPanel17
            // 
            this.pPanel17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel17.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel17.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel17.Location = new System.Drawing.Point(0, 135);
            this.pPanel17.Name = "pPanel17";
            this.pPanel17.Size = new System.Drawing.Size(604, 3);
            this.pPanel17.TabIndex = 30;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.CanCollapse = false;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.btnRefrshDL);
            this.pCollapsePanel1.Controls.Add(this.cmbPartnerFilter);
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.pcDateFrom);
            this.pCollapsePanel1.Controls.Add(this.pcDateTo);
            this.pCollapsePanel1.Controls.Add(this.pLabel3);
            this.pCollapsePanel1.Controls.Add(this.btnBuild);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 108;
            this.pCollapsePanel1.FullWidth = 134;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 27);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(604, 108);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 0;
            this.pCollapsePanel1.Title = "SL filter";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // cmbPartnerFilter
            // 
            this.cmbPartnerFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartnerFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartnerFilter.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPartnerFilter.columnNames")));
            this.cmbPartnerFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPartnerFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartnerFilter.FormattingEnabled = true;
            this.cmbPartnerFilter.Location = new System.Drawing.Point(256, 48);
            this.cmbPartnerFilter.Name = "cmbPartnerFilter";
            this.cmbPartnerFilter.Size = new System.Drawing.Size(342, 23);
            this.cmbPartnerFilter.TabIndex = 3;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(256, 28);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(92, 19);
            this.pLabel1.TabIndex = 36;
            this.pLabel1.Text = "Partner name";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pcDateFrom
            // 
            this.pcDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pcDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pcDateFrom.Location = new System.Drawing.Point(6, 48);
            this.pcDateFrom.Name = "pcDateFrom";
            this.pcDateFrom.Size = new System.Drawing.Size(114, 25);
            this.pcDateFrom.TabIndex = 0;
            this.pcDateFrom.UseShortTimeFormat = false;
            this.pcDateFrom.Value = -1;
            // 
            // pcDateTo
            // 
            this.pcDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pcDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pcDateTo.Location = new System.Drawing.Point(126, 48);
            this.pcDateTo.Name = "pcDateTo";
            this.pcDateTo.Size = new System.Drawing.Size(114, 25);
            this.pcDateTo.TabIndex = 1;
            this.pcDateTo.UseShortTimeFormat = false;
            this.pcDateTo.Value = -1;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(6, 28);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(80, 19);
            this.pLabel3.TabIndex = 26;
            this.pLabel3.Text = "Date";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // btnBuild
            // 
            this.btnBuild.Image = Properties.Resources.funnel_delete;
            this.btnBuild.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnBuild.Location = new System.Drawing.Point(607, 135);
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Size = new System.Drawing.Size(142, 25);
            this.btnBuild.TabIndex = 29;
            this.btnBuild.Text = "Build";
            this.btnBuild.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnBuild.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuild.UseVisualStyleBackColor = true;
            this.btnBuild.Visible = false;
            // 
            // pPanel10
            // 
            this.pPanel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel10.Controls.Add(this.pLabel25);
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel10.Location = new System.Drawing.Point(0, 0);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(604, 27);
            this.pPanel10.TabIndex = 28;
            // 
            // pLabel25
            // 
            this.pLabel25.AutoSize = true;
            this.pLabel25.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel25.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel25.Int1 = 0;
            this.pLabel25.Location = new System.Drawing.Point(12, 6);
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.pText1 = "";
            this.pLabel25.pText2 = "";
            this.pLabel25.pText3 = "";
            this.pLabel25.Size = new System.Drawing.Size(87, 20);
            this.pLabel25.TabIndex = 0;
            this.pLabel25.Text = "Service list";
            this.pLabel25.UseCompatibleTextRendering = true;
            // 
            // pSplitter1
            // 
            this.pSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pSplitter1.Location = new System.Drawing.Point(604, 0);
            this.pSplitter1.Name = "pSplitter1";
            this.pSplitter1.Size = new System.Drawing.Size(6, 638);
            this.pSplitter1.TabIndex = 5;
            this.pSplitter1.TabStop = false;
            // 
            // rightPanel
            // 
            this.rightPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rightPanel.Controls.Add(this.leftPanel);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.rightPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.rightPanel.Location = new System.Drawing.Point(610, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(515, 638);
            this.rightPanel.TabIndex = 30;
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.gridDL);
            this.leftPanel.Controls.Add(this.pPanel16);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.leftPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.leftPanel.Size = new System.Drawing.Size(515, 638);
            this.leftPanel.TabIndex = 4;
            // 
            // gridDL
            // 
            this.gridDL.AllowUserToAddRows = false;
            this.gridDL.AllowUserToDeleteRows = false;
            this.gridDL.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridDL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDL.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridDL.DisplayBlobRectangle = true;
            this.gridDL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDL.GridSettings = grsWhite;
            this.gridDL.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridDL.HiddenFields")));
            this.gridDL.HideFieldsSetAsHidden = false;
            this.gridDL.Language = null;
            this.gridDL.Location = new System.Drawing.Point(0, 27);
            this.gridDL.MenuImageList = null;
            this.gridDL.MultiSelect = false;
            this.gridDL.Name = "gridDL";
            this.gridDL.NoOrderFields = "ItemName";
            this.gridDL.OrderingColumnDiffColor = false;
            this.gridDL.ReadOnly = true;
            this.gridDL.RowHeadersWidth = 25;
            this.gridDL.RowTemplate.Height = 17;
            this.gridDL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDL.ShowChecks = false;
            this.gridDL.ShowColProp = true;
            this.gridDL.ShowExport = true;
            this.gridDL.ShowZeros = true;
            this.gridDL.Size = new System.Drawing.Size(515, 605);
            this.gridDL.TabIndex = 2;
            this.gridDL.WrapTitle = false;
            // 
            // pPanel16
            // 
            this.pPanel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel16.Controls.Add(this.pLabel2);
            this.pPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel16.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel16.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel16.Location = new System.Drawing.Point(0, 0);
            this.pPanel16.Name = "pPanel16";
            this.pPanel16.Size = new System.Drawing.Size(515, 27);
            this.pPanel16.TabIndex = 29;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel2.ForeColor = System.Drawing.Color.DarkGreen;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 6);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(131, 20);
            this.pLabel2.TabIndex = 0;
            this.pLabel2.Text = "Contents of SL";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Location = new System.Drawing.Point(256, 5);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(2);
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(509, 30);
            this.toolStrip2.TabIndex = 30;
            // 
            // btnInsertDL
            // 
            this.btnInsertDL.Image = Properties.Resources.document_add;
            this.btnInsertDL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsertDL.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnInsertDL.Name = "btnInsertDL";
            this.btnInsertDL.Size = new System.Drawing.Size(51, 23);
            this.btnInsertDL.Text = "Add";
            // 
            // btnModifyDL
            // 
            this.btnModifyDL.Image = Properties.Resources.Edit_new;
            this.btnModifyDL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModifyDL.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnModifyDL.Name = "btnModifyDL";
            this.btnModifyDL.Size = new System.Drawing.Size(47, 23);
            this.btnModifyDL.Text = "Edit";
            // 
            // btnRefreshDL
            // 
            this.btnRefreshDL.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshDL.Image")));
            this.btnRefreshDL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshDL.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnRefreshDL.Name = "btnRefreshDL";
            this.btnRefreshDL.Size = new System.Drawing.Size(60, 23);
            this.btnRefreshDL.Text = "Refresh";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Properties.Resources.Refresh;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 23);
            this.toolStripButton1.Text = "Remove";
            // 
            // cmdMive
            // 
            this.cmdMive.AutoSize = false;
            this.cmdMive.GradientBegin = System.Drawing.Color.Gainsboro;
            this.cmdMive.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.cmdMive.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.cmdMive.GripMargin = new System.Windows.Forms.Padding(0);
            this.cmdMive.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.cmdMive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInsertDL,
            this.btnModifyDL,
            this.btnRefreshDL,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.cmdMive.Location = new System.Drawing.Point(0, 27);
            this.cmdMive.Name = "cmdMive";
            this.cmdMive.Padding = new System.Windows.Forms.Padding(2);
            this.cmdMive.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cmdMive.Size = new System.Drawing.Size(509, 30);
            this.cmdMive.TabIndex = 30;
            this.cmdMive.Text = "pToolStrip1";
            // 
            // btnRefrshDL
            // 
            this.btnRefrshDL.Image = Properties.Resources.Refresh;
            this.btnRefrshDL.Location = new System.Drawing.Point(486, 77);
            this.btnRefrshDL.Name = "btnRefrshDL";
            this.btnRefrshDL.Size = new System.Drawing.Size(112, 26);
            this.btnRefrshDL.TabIndex = 37;
            this.btnRefrshDL.Text = "Refresh SL";
            this.btnRefrshDL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefrshDL.UseVisualStyleBackColor = true;
            this.btnRefrshDL.Click += new System.EventHandler(this.btnRefrshDL_Click);
            // 
            // dlgSelectServiceDocLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 674);
            this.ControlBox = true;
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectServiceDocLine";
            this.SaveSettings = true;
            this.Text = "Service list";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.MainPanel, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.pPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceDocLines)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.pPanel10.ResumeLayout(false);
            this.pPanel10.PerformLayout();
            this.rightPanel.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDL)).EndInit();
            this.pPanel16.ResumeLayout(false);
            this.pPanel16.PerformLayout();
            this.cmdMive.ResumeLayout(false);
            this.cmdMive.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
