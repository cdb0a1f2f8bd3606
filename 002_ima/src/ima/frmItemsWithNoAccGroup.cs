/*
 * Shows a read-only grid filled from one SQL query, with two combo boxes whose selected values
 * feed two further SQL statements. On load, both combos are filled with identical arguments and
 * the grid is loaded with no row to reselect. Refresh, also reached by pressing F2, reloads the
 * grid and keeps the current row. The button runs one statement for each combo whose value is
 * above zero, second combo first, and then reloads the grid. Query failures are written to the log
 * and leave the grid unchanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using Utils;
using DatabaseUtils;
using System.Collections.Generic;
using FastReport;
using pComponents;
using ima.Properties;

namespace ima
{
	/// <summary>
	/// Summary description for frmItemsWithNoAccGroup.
	/// </summary>
	public class frmItemsWithNoAccGroup : Repository.frmChildBase
	{
		private pToolStrip tsMain;
		private ToolStripButton tsbRefresh;
		private pPanel pnlMain;
		private pDBGridViewSpecial_Ima2 dgvItems;
		private pPanel pnlSeparator;
		private pCollapsePanel cpFilter;
		private pComboBox cboSecondGroup;
		private pLabel lblSecondGroup;
		private pComboBox cboFirstGroup;
		private pLabel lblFirstGroup;
		private pButton btnAssign;
		private System.ComponentModel.IContainer components = null;
		public frmItemsWithNoAccGroup()
		{
			InitializeComponent();
			dgvItems.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
		}
		/// <summary>
		/// A currentId of -1 means no row is reselected; any other value is passed to Locate after
		/// the grid is rebuilt, so the user's place survives a reload.
		/// </summary>
		private void LoadGrid(int currentId)
		{
			string sql = string.Format(
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2631092)
			);
			global::Utils.Definitions.TDataSetStruct result =
				DatabaseUtils.DBUtils.GetDataSet(sql);
			// A Result of zero marks success; only then are the grid properties for this form's
			// Name applied and the data set bound.
			if( result.BasePackage.Result == 0 )
			{
				GridFunctions.GetGridProperties(dgvItems, Name);
				dgvItems.Setup(
					result.dataSet,
					A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825), GV.gv.UserData.HeadersMultiline);
				if( currentId != -1 )
					dgvItems.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825),
						currentId);
			}
			else
			{
				FileUtils.WriteInLogIMA(
					A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2632010)
					+ result.BasePackage.LogMessage);
			}
			// Focus moves to the grid whether or not the load succeeded.
			dgvItems.Focus();
		}
		private void frmItemsWithNoAccGroup_Load(object sender,
			System.EventArgs e)
		{
			Functions.FillCombo(cboFirstGroup,
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1421466),
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1421479),
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2619226),
				false, true);
			Functions.FillCombo(cboSecondGroup,
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1421466),
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1421479),
				A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2619226),
				false, true);
			LoadGrid(-1);
		}
		private void btnAssign_Click(object sender,
			System.EventArgs e)
		{
			// A selected value of zero or below skips the statement; ComboSelValue is read again
			// to format the SQL.
			if( Functions.ComboSelValue(cboSecondGroup) > 0 )
			{
				global::Utils.Definitions.TBaseStruct baseResult =
					DatabaseUtils.DBUtils.RunOneSQL(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2632077),
						Functions.ComboSelValue(cboSecondGroup)), false);
			}
			if( Functions.ComboSelValue(cboFirstGroup) > 0 )
				DatabaseUtils.DBUtils.RunOneSQL(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2632221),
					Functions.ComboSelValue(cboFirstGroup)), false);
			// Passing -1 reloads the grid without reselecting any row.
			LoadGrid(-1);
		}
		private void frmItemsWithNoAccGroup_KeyDown(object sender,
			System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.F2 )
				tsbRefresh_Click(null, null);
		}
		private void tsbRefresh_Click(object sender, System.EventArgs e)
		{
			// Passing the grid's CurrentID lets LoadGrid locate the same row after the data is
			// fetched again.
			LoadGrid(dgvItems.CurrentID);
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemsWithNoAccGroup));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tsMain = new pComponents.pToolStrip();
			this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
			this.pnlMain = new pComponents.pPanel();
			this.dgvItems = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlSeparator = new pComponents.pPanel();
			this.cpFilter = new pComponents.pCollapsePanel();
			this.btnAssign = new pComponents.pButton();
			this.cboSecondGroup = new pComponents.pComboBox();
			this.lblSecondGroup = new pComponents.pLabel();
			this.cboFirstGroup = new pComponents.pComboBox();
			this.lblFirstGroup = new pComponents.pLabel();
			this.tsMain.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
			this.cpFilter.SuspendLayout();
			this.SuspendLayout();
// 
// imlGridMenu
// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
			this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
			this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
			this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
			this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
			this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
// 
// tsMain
// 
			this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbRefresh});
			this.tsMain.Location = new System.Drawing.Point(0, 0);
			this.tsMain.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52997);
			this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsMain.Size = new System.Drawing.Size(997, 31);
			this.tsMain.TabIndex = 23;
			this.tsMain.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29881);
// 
// tsbRefresh
// 
			this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRefresh.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53147);
			this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbRefresh.Size = new System.Drawing.Size(109, 20);
			this.tsbRefresh.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53168);
			this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
// 
// pnlMain
// 
			this.pnlMain.Controls.Add(this.dgvItems);
			this.pnlMain.Controls.Add(this.pnlSeparator);
			this.pnlMain.Controls.Add(this.cpFilter);
			this.pnlMain.Dock = DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new System.Drawing.Point(0, 31);
			this.pnlMain.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
			this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
			this.pnlMain.Size = new System.Drawing.Size(997, 619);
			this.pnlMain.TabIndex = 25;
// 
// dgvItems
// 
			this.dgvItems.AllowUserToAddRows = false;
			this.dgvItems.AllowUserToDeleteRows = false;
			this.dgvItems.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvItems.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvItems.DisplayBlobRectangle = true;
			this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvItems.GridSettings = this.grs;
			this.dgvItems.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53276))));
			this.dgvItems.HideFieldsSetAsHidden = true;
			this.dgvItems.Language = null;
			this.dgvItems.Location = new System.Drawing.Point(5, 95);
			this.dgvItems.MenuImageList = null;
			this.dgvItems.MultiSelect = false;
			this.dgvItems.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53309);
			this.dgvItems.NoOrderFields = null;
			this.dgvItems.OrderingColumnDiffColor = true;
			this.dgvItems.ReadOnly = true;
			this.dgvItems.RowTemplate.Height = 17;
			this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvItems.ShowChecks = false;
			this.dgvItems.ShowColProp = false;
			this.dgvItems.ShowExport = true;
			this.dgvItems.ShowZeros = true;
			this.dgvItems.Size = new System.Drawing.Size(987, 519);
			this.dgvItems.TabIndex = 6;
			this.dgvItems.WrapTitle = false;
// 
// pnlSeparator
// 
			this.pnlSeparator.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSeparator.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlSeparator.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlSeparator.Location = new System.Drawing.Point(5, 90);
			this.pnlSeparator.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(824);
			this.pnlSeparator.Size = new System.Drawing.Size(987, 5);
			this.pnlSeparator.TabIndex = 5;
// 
// cpFilter
// 
			this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.cpFilter.Controls.Add(this.btnAssign);
			this.cpFilter.Controls.Add(this.cboSecondGroup);
			this.cpFilter.Controls.Add(this.lblSecondGroup);
			this.cpFilter.Controls.Add(this.cboFirstGroup);
			this.cpFilter.Controls.Add(this.lblFirstGroup);
			this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.cpFilter.FullHeight = 59;
			this.cpFilter.FullWidth = 200;
			this.cpFilter.Int1 = 0;
			this.cpFilter.Int2 = 0;
			this.cpFilter.Int3 = 0;
			this.cpFilter.Int4 = 0;
			this.cpFilter.Location = new System.Drawing.Point(5, 5);
			this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.cpFilter.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53316);
			this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.cpFilter.Size = new System.Drawing.Size(987, 85);
			this.cpFilter.Str1 = null;
			this.cpFilter.Str2 = null;
			this.cpFilter.Str3 = null;
			this.cpFilter.Str4 = null;
			this.cpFilter.TabIndex = 2;
			this.cpFilter.Title = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51043);
			this.cpFilter.TitleAntiAlias = false;
			this.cpFilter.TitleFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
// 
// btnAssign
// 
			this.btnAssign.Location = new System.Drawing.Point(375, 52);
			this.btnAssign.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(783);
			this.btnAssign.Size = new System.Drawing.Size(197, 23);
			this.btnAssign.TabIndex = 103;
			this.btnAssign.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2632353);
			this.btnAssign.UseVisualStyleBackColor = true;
			this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
// 
// cboSecondGroup
// 
			this.cboSecondGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboSecondGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSecondGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSecondGroup.FormattingEnabled = true;
			this.cboSecondGroup.Location = new System.Drawing.Point(190, 53);
			this.cboSecondGroup.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2621405);
			this.cboSecondGroup.SearchValueResetInterval = 2000D;
			this.cboSecondGroup.Size = new System.Drawing.Size(168, 23);
			this.cboSecondGroup.TabIndex = 100;
			this.cboSecondGroup.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246393);
			this.cboSecondGroup.TranslateIt = false;
// 
// lblSecondGroup
// 
			this.lblSecondGroup.Int1 = 0;
			this.lblSecondGroup.Location = new System.Drawing.Point(190, 34);
			this.lblSecondGroup.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13403);
			this.lblSecondGroup.pText1 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2145);
			this.lblSecondGroup.pText2 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2145);
			this.lblSecondGroup.pText3 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2145);
			this.lblSecondGroup.Size = new System.Drawing.Size(168, 16);
			this.lblSecondGroup.TabIndex = 102;
			this.lblSecondGroup.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2145);
			this.lblSecondGroup.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246393);
			this.lblSecondGroup.UseCompatibleTextRendering = true;
// 
// cboFirstGroup
// 
			this.cboFirstGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboFirstGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboFirstGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFirstGroup.FormattingEnabled = true;
			this.cboFirstGroup.Location = new System.Drawing.Point(7, 53);
			this.cboFirstGroup.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1421557);
			this.cboFirstGroup.SearchValueResetInterval = 2000D;
			this.cboFirstGroup.Size = new System.Drawing.Size(168, 23);
			this.cboFirstGroup.TabIndex = 99;
			this.cboFirstGroup.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246354);
			this.cboFirstGroup.TranslateIt = false;
// 
// lblFirstGroup
// 
			this.lblFirstGroup.Int1 = 0;
			this.lblFirstGroup.Location = new System.Drawing.Point(7, 34);
			this.lblFirstGroup.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
			this.lblFirstGroup.pText1 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2145);
			this.lblFirstGroup.pText2 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2145);
			this.lblFirstGroup.pText3 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2145);
			this.lblFirstGroup.Size = new System.Drawing.Size(168, 16);
			this.lblFirstGroup.TabIndex = 101;
			this.lblFirstGroup.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2145);
			this.lblFirstGroup.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246354);
			this.lblFirstGroup.UseCompatibleTextRendering = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(997, 650);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.tsMain);
			this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2632374);
			this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2632419);
			this.Load += new System.EventHandler(this.frmItemsWithNoAccGroup_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItemsWithNoAccGroup_KeyDown);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
			this.cpFilter.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
