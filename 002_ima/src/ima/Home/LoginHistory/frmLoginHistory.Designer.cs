namespace ima.Home.LoginHistory
{
	partial class frmLoginHistory
	{
		private pComponents.pToolStrip ToolStripMenu;
		private System.Windows.Forms.ToolStripButton AddItem;
		private System.Windows.Forms.ToolStripButton EditItem;
		private System.Windows.Forms.ToolStripButton DeleteItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton RefreshItem;
		private pComponents.pPanel pnlMain;
		private pComponents.pPanel pnlGrid;
		private pComponents.pPanel pnlValues;
		private pComponents.pDBGridViewSpecial_Ima2 grValues;
		private pComponents.pCollapsePanel collapsePanel1;
		private pComponents.pLabel lblDtBeg;
		private pComponents.pComboBox cboxEmployee;
		private pComponents.pSpecialDateTimePicker DtEnd;
		private pComponents.pSpecialDateTimePicker DtBeg;
		private pComponents.pPanel pnlBottom;
		private pComponents.pLabel lblAllTime;
		private pComponents.pLabel lblUser;
		private pComponents.pComboBox cboxUser;
		private pComponents.pLabel lblDtEnd;
		private pComponents.pLabel lblEmployee;
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginHistory));
			System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.ToolStripMenu = new pComponents.pToolStrip();
			this.AddItem = new System.Windows.Forms.ToolStripButton();
			this.EditItem = new System.Windows.Forms.ToolStripButton();
			this.DeleteItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.RefreshItem = new System.Windows.Forms.ToolStripButton();
			this.pnlMain = new pComponents.pPanel();
			this.pnlGrid = new pComponents.pPanel();
			this.pnlValues = new pComponents.pPanel();
			this.grValues = new pComponents.pDBGridViewSpecial_Ima2();
			this.collapsePanel1 = new pComponents.pCollapsePanel();
			this.lblDtEnd = new pComponents.pLabel();
			this.lblEmployee = new pComponents.pLabel();
			this.lblUser = new pComponents.pLabel();
			this.cboxUser = new pComponents.pComboBox();
			this.lblDtBeg = new pComponents.pLabel();
			this.cboxEmployee = new pComponents.pComboBox();
			this.DtEnd = new pComponents.pSpecialDateTimePicker();
			this.DtBeg = new pComponents.pSpecialDateTimePicker();
			this.pnlBottom = new pComponents.pPanel();
			this.lblAllTime = new pComponents.pLabel();
			this.ToolStripMenu.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlGrid.SuspendLayout();
			this.pnlValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grValues)).BeginInit();
			this.collapsePanel1.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.Strings.Get(425))));
			this.imlGridMenu.Images.SetKeyName(0, A.Strings.Get(472));
			this.imlGridMenu.Images.SetKeyName(1, A.Strings.Get(505));
			this.imlGridMenu.Images.SetKeyName(2, A.Strings.Get(536));
			this.imlGridMenu.Images.SetKeyName(3, A.Strings.Get(573));
			this.imlGridMenu.Images.SetKeyName(4, A.Strings.Get(604));
			// 
			// ToolStripMenu
			// 
			this.ToolStripMenu.GradientBegin = System.Drawing.Color.Gainsboro;
			this.ToolStripMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.ToolStripMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.ToolStripMenu.GripMargin = new System.Windows.Forms.Padding(0);
			this.ToolStripMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ToolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.AddItem,
				this.EditItem,
				this.DeleteItem,
				this.toolStripSeparator1,
				this.RefreshItem});
			this.ToolStripMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.ToolStripMenu.Location = new System.Drawing.Point(0, 0);
			this.ToolStripMenu.Name = A.Strings.Get(52997);
			this.ToolStripMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.ToolStripMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ToolStripMenu.Size = new System.Drawing.Size(994, 31);
			this.ToolStripMenu.TabIndex = 15;
			this.ToolStripMenu.Text = A.Strings.Get(29881);
			// 
			// AddItem
			// 
			this.AddItem.Image = global::ima.Properties.Resources.document_add;
			this.AddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AddItem.Name = A.Strings.Get(53002);
			this.AddItem.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.AddItem.Size = new System.Drawing.Size(94, 20);
			this.AddItem.Text = A.Strings.Get(53015);
			this.AddItem.Click += new System.EventHandler(this.SubItemClick);
			// 
			// EditItem
			// 
			this.EditItem.Image = global::ima.Properties.Resources.Edit_new;
			this.EditItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.EditItem.Name = A.Strings.Get(53032);
			this.EditItem.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.EditItem.Size = new System.Drawing.Size(90, 20);
			this.EditItem.Text = A.Strings.Get(53047);
			this.EditItem.Click += new System.EventHandler(this.SubItemClick);
			// 
			// DeleteItem
			// 
			this.DeleteItem.Image = global::ima.Properties.Resources.document_delete;
			this.DeleteItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DeleteItem.Name = A.Strings.Get(53066);
			this.DeleteItem.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.DeleteItem.Size = new System.Drawing.Size(80, 20);
			this.DeleteItem.Text = A.Strings.Get(74305);
			this.DeleteItem.Visible = false;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = A.Strings.Get(53108);
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			this.toolStripSeparator1.Visible = false;
			// 
			// RefreshItem
			// 
			this.RefreshItem.Image = global::ima.Properties.Resources.Refresh;
			this.RefreshItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.RefreshItem.Name = A.Strings.Get(53147);
			this.RefreshItem.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.RefreshItem.Size = new System.Drawing.Size(109, 20);
			this.RefreshItem.Text = A.Strings.Get(53168);
			this.RefreshItem.Click += new System.EventHandler(this.RefreshItemClick);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlGrid);
			this.pnlMain.Controls.Add(this.collapsePanel1);
			this.pnlMain.Controls.Add(this.pnlBottom);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new System.Drawing.Point(0, 31);
			this.pnlMain.Name = A.Strings.Get(29995);
			this.pnlMain.Size = new System.Drawing.Size(994, 588);
			this.pnlMain.TabIndex = 16;
			// 
			// pnlGrid
			// 
			this.pnlGrid.Controls.Add(this.pnlValues);
			this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlGrid.Location = new System.Drawing.Point(0, 82);
			this.pnlGrid.Name = A.Strings.Get(705);
			this.pnlGrid.Size = new System.Drawing.Size(994, 467);
			this.pnlGrid.TabIndex = 9;
			// 
			// pnlValues
			// 
			this.pnlValues.Controls.Add(this.grValues);
			this.pnlValues.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlValues.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlValues.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlValues.Location = new System.Drawing.Point(0, 0);
			this.pnlValues.Name = A.Strings.Get(249358);
			this.pnlValues.Size = new System.Drawing.Size(994, 467);
			this.pnlValues.TabIndex = 3;
			// 
			// grValues
			// 
			this.grValues.AllowUserToAddRows = false;
			this.grValues.AllowUserToDeleteRows = false;
			this.grValues.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
			this.grValues.BackgroundColor = System.Drawing.Color.Silver;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
			headerCellStyle.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grValues.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.grValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font(A.Strings.Get(645), 8F);
			defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
			defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grValues.DefaultCellStyle = defaultCellStyle;
			this.grValues.DisplayBlobRectangle = true;
			this.grValues.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grValues.GridSettings = this.grs;
			this.grValues.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.Strings.Get(418159))));
			this.grValues.HideFieldsSetAsHidden = true;
			this.grValues.Language = null;
			this.grValues.Location = new System.Drawing.Point(0, 0);
			this.grValues.MenuImageList = null;
			this.grValues.Name = A.Strings.Get(418208);
			this.grValues.NoOrderFields = null;
			this.grValues.OrderingColumnDiffColor = true;
			this.grValues.ReadOnly = true;
			rowsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grValues.RowsDefaultCellStyle = rowsCellStyle;
			this.grValues.RowTemplate.Height = 17;
			this.grValues.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grValues.ShowChecks = false;
			this.grValues.ShowColProp = true;
			this.grValues.ShowExport = true;
			this.grValues.ShowZeros = false;
			this.grValues.Size = new System.Drawing.Size(994, 467);
			this.grValues.StandardTab = true;
			this.grValues.TabIndex = 6;
			this.grValues.WrapTitle = false;
			// 
			// collapsePanel1
			// 
			this.collapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.collapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.collapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.collapsePanel1.Controls.Add(this.lblDtEnd);
			this.collapsePanel1.Controls.Add(this.lblEmployee);
			this.collapsePanel1.Controls.Add(this.lblUser);
			this.collapsePanel1.Controls.Add(this.cboxUser);
			this.collapsePanel1.Controls.Add(this.lblDtBeg);
			this.collapsePanel1.Controls.Add(this.cboxEmployee);
			this.collapsePanel1.Controls.Add(this.DtEnd);
			this.collapsePanel1.Controls.Add(this.DtBeg);
			this.collapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel1.FullHeight = 104;
			this.collapsePanel1.FullWidth = 200;
			this.collapsePanel1.Int1 = 0;
			this.collapsePanel1.Int2 = 0;
			this.collapsePanel1.Int3 = 0;
			this.collapsePanel1.Int4 = 0;
			this.collapsePanel1.Location = new System.Drawing.Point(0, 0);
			this.collapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.collapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.collapsePanel1.Name = A.Strings.Get(73273);
			this.collapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.collapsePanel1.Size = new System.Drawing.Size(994, 82);
			this.collapsePanel1.Str1 = null;
			this.collapsePanel1.Str2 = null;
			this.collapsePanel1.Str3 = null;
			this.collapsePanel1.Str4 = null;
			this.collapsePanel1.TabIndex = 11;
			this.collapsePanel1.Title = A.Strings.Get(53347);
			this.collapsePanel1.TitleAntiAlias = false;
			this.collapsePanel1.TitleFont = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.collapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.collapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.collapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			// 
			// lblDtEnd
			// 
			this.lblDtEnd.Int1 = 0;
			this.lblDtEnd.Location = new System.Drawing.Point(124, 28);
			this.lblDtEnd.Name = A.Strings.Get(12707);
			this.lblDtEnd.pText1 = "";
			this.lblDtEnd.pText2 = "";
			this.lblDtEnd.pText3 = "";
			this.lblDtEnd.Size = new System.Drawing.Size(111, 16);
			this.lblDtEnd.TabIndex = 141;
			this.lblDtEnd.Text = A.Strings.Get(87653);
			this.lblDtEnd.UseCompatibleTextRendering = true;
			// 
			// lblEmployee
			// 
			this.lblEmployee.Int1 = 0;
			this.lblEmployee.Location = new System.Drawing.Point(255, 28);
			this.lblEmployee.Name = A.Strings.Get(13403);
			this.lblEmployee.pText1 = "";
			this.lblEmployee.pText2 = "";
			this.lblEmployee.pText3 = "";
			this.lblEmployee.Size = new System.Drawing.Size(174, 16);
			this.lblEmployee.TabIndex = 140;
			this.lblEmployee.Text = A.Strings.Get(1313636);
			this.lblEmployee.UseCompatibleTextRendering = true;
			// 
			// lblUser
			// 
			this.lblUser.Int1 = 0;
			this.lblUser.Location = new System.Drawing.Point(527, 28);
			this.lblUser.Name = A.Strings.Get(1789);
			this.lblUser.pText1 = "";
			this.lblUser.pText2 = "";
			this.lblUser.pText3 = "";
			this.lblUser.Size = new System.Drawing.Size(174, 16);
			this.lblUser.TabIndex = 139;
			this.lblUser.Text = A.Strings.Get(38619);
			this.lblUser.UseCompatibleTextRendering = true;
			// 
			// cboxUser
			// 
			this.cboxUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboxUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboxUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxUser.FormattingEnabled = true;
			this.cboxUser.Location = new System.Drawing.Point(527, 48);
			this.cboxUser.Name = A.Strings.Get(1322898);
			this.cboxUser.SearchValueResetInterval = 2000D;
			this.cboxUser.Size = new System.Drawing.Size(381, 22);
			this.cboxUser.TabIndex = 138;
			this.cboxUser.TranslateIt = false;
			// 
			// lblDtBeg
			// 
			this.lblDtBeg.Int1 = 0;
			this.lblDtBeg.Location = new System.Drawing.Point(7, 28);
			this.lblDtBeg.Name = A.Strings.Get(45779);
			this.lblDtBeg.pText1 = "";
			this.lblDtBeg.pText2 = "";
			this.lblDtBeg.pText3 = "";
			this.lblDtBeg.Size = new System.Drawing.Size(111, 16);
			this.lblDtBeg.TabIndex = 137;
			this.lblDtBeg.Text = A.Strings.Get(87638);
			this.lblDtBeg.UseCompatibleTextRendering = true;
			// 
			// cboxEmployee
			// 
			this.cboxEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboxEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboxEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxEmployee.FormattingEnabled = true;
			this.cboxEmployee.Location = new System.Drawing.Point(255, 48);
			this.cboxEmployee.Name = A.Strings.Get(40377);
			this.cboxEmployee.SearchValueResetInterval = 2000D;
			this.cboxEmployee.Size = new System.Drawing.Size(254, 22);
			this.cboxEmployee.TabIndex = 2;
			this.cboxEmployee.TranslateIt = false;
			// 
			// DtEnd
			// 
			this.DtEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.DtEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.DtEnd.Location = new System.Drawing.Point(124, 47);
			this.DtEnd.Name = A.Strings.Get(118138);
			this.DtEnd.Size = new System.Drawing.Size(111, 25);
			this.DtEnd.TabIndex = 1;
			this.DtEnd.UseShortTimeFormat = false;
			this.DtEnd.Value = -1;
			// 
			// DtBeg
			// 
			this.DtBeg.EditorBackColor = System.Drawing.SystemColors.Window;
			this.DtBeg.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.DtBeg.Location = new System.Drawing.Point(7, 47);
			this.DtBeg.Name = A.Strings.Get(117915);
			this.DtBeg.Size = new System.Drawing.Size(111, 25);
			this.DtBeg.TabIndex = 0;
			this.DtBeg.UseShortTimeFormat = false;
			this.DtBeg.Value = -1;
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.pnlBottom.Controls.Add(this.lblAllTime);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlBottom.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlBottom.Location = new System.Drawing.Point(0, 549);
			this.pnlBottom.Name = A.Strings.Get(641410);
			this.pnlBottom.Size = new System.Drawing.Size(994, 39);
			this.pnlBottom.TabIndex = 10;
			// 
			// lblAllTime
			// 
			this.lblAllTime.AutoSize = true;
			this.lblAllTime.Int1 = 0;
			this.lblAllTime.Location = new System.Drawing.Point(9, 11);
			this.lblAllTime.Name = A.Strings.Get(1313645);
			this.lblAllTime.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblAllTime.pText1 = "";
			this.lblAllTime.pText2 = "";
			this.lblAllTime.pText3 = "";
			this.lblAllTime.Size = new System.Drawing.Size(86, 18);
			this.lblAllTime.TabIndex = 55;
			this.lblAllTime.Text = A.Strings.Get(72995);
			this.lblAllTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAllTime.UseCompatibleTextRendering = true;
			// 
			// frmLoginHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(994, 619);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.ToolStripMenu);
			this.Name = A.Strings.Get(1355000);
			this.Text = A.Strings.Get(1322950);
			this.Load += new System.EventHandler(this.FrmLoginHistoryLoad);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLoginHistoryKeyDown);
			this.ToolStripMenu.ResumeLayout(false);
			this.ToolStripMenu.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlGrid.ResumeLayout(false);
			this.pnlValues.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grValues)).EndInit();
			this.collapsePanel1.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
