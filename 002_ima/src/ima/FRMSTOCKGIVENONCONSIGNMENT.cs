/*
 * Shows a read-only grid of records from a database query, filtered by a partner-name prefix and
 * an item code typed into a collapsible filter panel. The Refresh button or F2 calls LoadData,
 * which builds extra conditions, puts them and the user's language ID into a query text, and binds
 * the result to the grid. It then reselects the row that was current before. Grid layout settings
 * are read before each load and saved when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Collections.Specialized;
using pCommon;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using FastReport;

namespace ima
{
	public class frmStockGivenOnConsignment : Repository.frmChildBase
	{
		#region Controls

		private pComponents.pToolStrip							toolStrip;
		private ToolStripButton									btnRefresh;
		private pPanel											pnlMain;
		private pPanel											pnlGrid;
		private pTableLayoutPanel								tlpGrid;
		private pPanel											pnlGridInner;
        private pDBGridViewSpecial_Ima2							dgvData;
		private pPanel											pnlSpacer;
		private pCollapsePanel									cpFilter;
		private pLabel												lblPartner;
		private pLabel												lblItem;
		public pTextBox												tbItem;
		public pTextBox												tbPartner;
		private System.ComponentModel.IContainer					components = null;

		#endregion

		public frmStockGivenOnConsignment()
		{
			// InitializeComponent must run first, because it sets the grid's Language to null and
			// the lines after it replace that.
			InitializeComponent();

			//language
			dgvData.Language								= Utils.pLanguageClass.lngMain;
			Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip);
		}

		#region Private Methods

		private void LoadData(int currentId)
		{
			// get records
            string where = "";
            // Matches names starting with the text, with single quotes doubled, e.g. O'Ne becomes
            // " and x.SourceName like 'O''Ne%' ".
            if (tbPartner.Text.Length > 0) where = String.Format(" and x.SourceName like '{0}%' ", tbPartner.Text.Replace("'", "''"));
            // Unlike the partner filter, the item code is compared whole, as an escaped SQL text.
            if (tbItem.Text.Length > 0) where += " and g.GiftSKU = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(tbItem.Text) + "'";

            // The language ID and the assembled conditions fill the format slots; empty filter
            // boxes add no condition.
            TDataSetStruct c = DatabaseUtils.DBUtils.GetDataSet(string.Format(IMA.c2896549bf0782f29425583eecc48bbefACA(),
                                                                GV.gv.UserData.LanguageID,
                                                                where)); 

			// check state of resulting data set
			if(c.BasePackage.Result != 0)
			{
				// A nonzero result is logged and the grid keeps its previous contents.
				FileUtils.WriteInLogIMA(IMA.c2896549bf0782f29425583eecc48bbefAB6() + c.BasePackage.LogMessage);
				return;
			}

			// grid properties
			GridFunctions.GetGridProperties(dgvData, this.Name);

			// set data source
			dgvData.Setup(c.dataSet, IMA.c2896549bf0782f29425583eecc48bbef8BE(), GV.gv.UserData.HeadersMultiline);
			// -1 means there is no row to reselect after loading.
			if(currentId != -1)
				dgvData.Locate(IMA.c2896549bf0782f29425583eecc48bbef8BE(), currentId);
		}

		#endregion

		#region Events Handler

		private void btnRefresh_Click(object sender, EventArgs e)
		{
            // Passing the current ID keeps the selection on the same record after reloading.
            LoadData(dgvData.CurrentID);
		}

		#endregion

		private void frmStockGivenOnConsignment_KeyDown(object sender, KeyEventArgs e)
		{
			// refresh
			if (e.KeyCode == Keys.F2)
				btnRefresh_Click(null, null);
		}
		private void frmStockGivenOnConsignment_FormClosing(object sender, FormClosingEventArgs e)
		{
			// save grid properties
			GridFunctions.SaveGridProperties(dgvData, this.Name);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Designer

		/// <summary>
		/// Docking order puts the filter panel on top, then a 5-pixel spacer, with the grid filling
		/// the rest.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockGivenOnConsignment));
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			this.toolStrip = new pComponents.pToolStrip();
			this.btnRefresh = new ToolStripButton();
			this.pnlMain = new pPanel();
			this.pnlGrid = new pPanel();
			this.tlpGrid = new pTableLayoutPanel();
			this.pnlGridInner = new pPanel();
			this.dgvData = new pDBGridViewSpecial_Ima2();
			this.pnlSpacer = new pPanel();
			this.cpFilter = new pCollapsePanel();
			this.tbPartner = new pTextBox();
			this.lblPartner = new pLabel();
			this.lblItem = new pLabel();
			this.tbItem = new pTextBox();
			this.toolStrip.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlGrid.SuspendLayout();
			this.tlpGrid.SuspendLayout();
			this.pnlGridInner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
			this.cpFilter.SuspendLayout();
			this.SuspendLayout();
			//
			// imlGridMenu
			//
			this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "GridMenu0");
			this.imlGridMenu.Images.SetKeyName(1, "GridMenu1");
			this.imlGridMenu.Images.SetKeyName(2, "GridMenu2");
			this.imlGridMenu.Images.SetKeyName(3, "GridMenu3");
			this.imlGridMenu.Images.SetKeyName(4, "GridMenu4");
			//
			// toolStrip
			//
			this.toolStrip.GradientBegin = Color.Gainsboro;
			this.toolStrip.GradientDirection = TGradientDirection.gdVerticalHalf;
			this.toolStrip.GradientEnd = Color.WhiteSmoke;
			this.toolStrip.GripMargin = new Padding(0);
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new ToolStripItem[] {
				this.btnRefresh});
			this.toolStrip.Location = new Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Padding = new Padding(2, 4, 2, 4);
			this.toolStrip.RenderMode = ToolStripRenderMode.Professional;
			this.toolStrip.Size = new Size(1020, 31);
			this.toolStrip.TabIndex = 28;
			this.toolStrip.Text = "toolStrip";
			//
			// btnRefresh
			//
			this.btnRefresh.Image = Properties.Resources.Refresh;
			this.btnRefresh.ImageTransparentColor = Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Padding = new Padding(20, 0, 0, 0);
			this.btnRefresh.Size = new Size(109, 20);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
			//
			// pnlMain
			//
			this.pnlMain.Controls.Add(this.pnlGrid);
			this.pnlMain.Controls.Add(this.pnlSpacer);
			this.pnlMain.Controls.Add(this.cpFilter);
			this.pnlMain.Dock = DockStyle.Fill;
			this.pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new Point(0, 31);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new Padding(5);
			this.pnlMain.Size = new Size(1020, 594);
			this.pnlMain.TabIndex = 30;
			//
			// pnlGrid
			//
			this.pnlGrid.Controls.Add(this.tlpGrid);
			this.pnlGrid.Dock = DockStyle.Fill;
			this.pnlGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
			this.pnlGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
			this.pnlGrid.Location = new Point(5, 89);
			this.pnlGrid.Name = "pnlGrid";
			this.pnlGrid.Size = new Size(1010, 500);
			this.pnlGrid.TabIndex = 7;
			//
			// tlpGrid
			//
			this.tlpGrid.ColumnCount = 1;
			this.tlpGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tlpGrid.Controls.Add(this.pnlGridInner, 0, 0);
			this.tlpGrid.Dock = DockStyle.Fill;
			this.tlpGrid.Location = new Point(0, 0);
			this.tlpGrid.Name = "tlpGrid";
			this.tlpGrid.RowCount = 1;
			this.tlpGrid.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tlpGrid.RowStyles.Add(new RowStyle(SizeType.Absolute, 494F));
			this.tlpGrid.Size = new Size(1010, 500);
			this.tlpGrid.TabIndex = 0;
			//
			// pnlGridInner
			//
			this.pnlGridInner.Controls.Add(this.dgvData);
			this.pnlGridInner.Dock = DockStyle.Fill;
			this.pnlGridInner.GradientEndColor = Color.FromArgb(176, 201, 255);
			this.pnlGridInner.GradientStartColor = Color.FromArgb(210, 230, 255);
			this.pnlGridInner.Location = new Point(3, 3);
			this.pnlGridInner.Name = "pnlGridInner";
			this.pnlGridInner.Size = new Size(1004, 494);
			this.pnlGridInner.TabIndex = 1;
			//
			// dgvData
			//
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.BackgroundColor = Color.Silver;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.False;
			this.dgvData.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("Tahoma", 8F);
			cellStyle.ForeColor = Color.DimGray;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = cellStyle;
			this.dgvData.DisplayBlobRectangle = true;
			this.dgvData.Dock = DockStyle.Fill;
			this.dgvData.GridSettings = this.grs;
			this.dgvData.HiddenFields = ((StringCollection)(resources.GetObject("dgvData.HiddenFields")));
			this.dgvData.HideFieldsSetAsHidden = true;
			this.dgvData.Language = null;
			this.dgvData.Location = new Point(0, 0);
			this.dgvData.MenuImageList = null;
			this.dgvData.MultiSelect = false;
			this.dgvData.Name = "dgvData";
			this.dgvData.NoOrderFields = null;
			this.dgvData.OrderingColumnDiffColor = true;
			this.dgvData.ReadOnly = true;
			this.dgvData.RowTemplate.Height = 17;
			this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvData.ShowChecks = false;
			this.dgvData.ShowColProp = false;
			this.dgvData.ShowExport = true;
			this.dgvData.ShowZeros = true;
			this.dgvData.Size = new Size(1004, 494);
			this.dgvData.TabIndex = 7;
			this.dgvData.WrapTitle = false;
			//
			// pnlSpacer
			//
			this.pnlSpacer.Dock = DockStyle.Top;
			this.pnlSpacer.GradientEndColor = Color.FromArgb(176, 201, 255);
			this.pnlSpacer.GradientStartColor = Color.FromArgb(210, 230, 255);
			this.pnlSpacer.Location = new Point(5, 84);
			this.pnlSpacer.Name = "pnlSpacer";
			this.pnlSpacer.Size = new Size(1010, 5);
			this.pnlSpacer.TabIndex = 5;
			//
			// cpFilter
			//
			this.cpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
			this.cpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
			this.cpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
			this.cpFilter.Controls.Add(this.tbPartner);
			this.cpFilter.Controls.Add(this.lblPartner);
			this.cpFilter.Controls.Add(this.lblItem);
			this.cpFilter.Controls.Add(this.tbItem);
			this.cpFilter.Dock = DockStyle.Top;
			this.cpFilter.FullHeight = 79;
			this.cpFilter.FullWidth = 200;
			this.cpFilter.Int1 = 0;
			this.cpFilter.Int2 = 0;
			this.cpFilter.Int3 = 0;
			this.cpFilter.Int4 = 0;
			this.cpFilter.Location = new Point(5, 5);
			this.cpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			this.cpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			this.cpFilter.Name = "cpFilter";
			this.cpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			this.cpFilter.Size = new Size(1010, 79);
			this.cpFilter.Str1 = null;
			this.cpFilter.Str2 = null;
			this.cpFilter.Str3 = null;
			this.cpFilter.Str4 = null;
			this.cpFilter.TabIndex = 2;
			this.cpFilter.Title = "Filter";
			this.cpFilter.TitleAntiAlias = false;
			this.cpFilter.TitleFont = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.cpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
			this.cpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			this.cpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			//
			// tbPartner
			//
			this.tbPartner.BackColor = Color.White;
			this.tbPartner.DefaultValue = double.NaN;
			this.tbPartner.Font = new Font("Tahoma", 9F);
			this.tbPartner.Location = new Point(7, 50);
			this.tbPartner.Name = "tbPartner";
			this.tbPartner.pColor = Color.White;
			this.tbPartner.pFont = new Font("Tahoma", 9F);
			this.tbPartner.pNegativeColor = Color.MistyRose;
			this.tbPartner.pNegativeFont = new Font("Tahoma", 9F);
			this.tbPartner.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			this.tbPartner.pReadOnlyFont = new Font("Tahoma", 9F);
			this.tbPartner.pText1 = "";
			this.tbPartner.pText2 = "";
			this.tbPartner.pText3 = "";
			this.tbPartner.pType = TEditType.etText;
			this.tbPartner.Size = new Size(281, 22);
			this.tbPartner.TabIndex = 130;
			this.tbPartner.Value = "";
			//
			// lblPartner
			//
			this.lblPartner.Int1 = 0;
			this.lblPartner.Location = new Point(7, 30);
			this.lblPartner.Name = "lblPartner";
			this.lblPartner.pText1 = "";
			this.lblPartner.pText2 = "";
			this.lblPartner.pText3 = "";
			this.lblPartner.Size = new Size(160, 17);
			this.lblPartner.TabIndex = 129;
			this.lblPartner.Text = "Partner";
			this.lblPartner.UseCompatibleTextRendering = true;
			//
			// lblItem
			//
			this.lblItem.Int1 = 0;
			this.lblItem.Location = new Point(294, 31);
			this.lblItem.Name = "lblItem";
			this.lblItem.pText1 = "";
			this.lblItem.pText2 = "";
			this.lblItem.pText3 = "";
			this.lblItem.Size = new Size(223, 17);
			this.lblItem.TabIndex = 127;
			this.lblItem.Text = "Item";
			this.lblItem.UseCompatibleTextRendering = true;
			//
			// tbItem
			//
			this.tbItem.BackColor = Color.White;
			this.tbItem.DefaultValue = double.NaN;
			this.tbItem.Font = new Font("Tahoma", 9F);
			this.tbItem.Location = new Point(294, 50);
			this.tbItem.Name = "tbItem";
			this.tbItem.pColor = Color.White;
			this.tbItem.pFont = new Font("Tahoma", 9F);
			this.tbItem.pNegativeColor = Color.MistyRose;
			this.tbItem.pNegativeFont = new Font("Tahoma", 9F);
			this.tbItem.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			this.tbItem.pReadOnlyFont = new Font("Tahoma", 9F);
			this.tbItem.pText1 = "";
			this.tbItem.pText2 = "";
			this.tbItem.pText3 = "";
			this.tbItem.pType = TEditType.etText;
			this.tbItem.Size = new Size(281, 22);
			this.tbItem.TabIndex = 126;
			this.tbItem.Value = "";
			//
			// frmStockGivenOnConsignment
			//
			this.AutoScaleDimensions = new SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1020, 625);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.toolStrip);
			this.Name = "frmStockGivenOnConsignment";
			this.Text = "Stock given on consignment";
			this.FormClosing += new FormClosingEventHandler(this.frmStockGivenOnConsignment_FormClosing);
			this.KeyDown += new KeyEventHandler(this.frmStockGivenOnConsignment_KeyDown);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlGrid.ResumeLayout(false);
			this.tlpGrid.ResumeLayout(false);
			this.pnlGridInner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
			this.cpFilter.ResumeLayout(false);
			this.cpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
