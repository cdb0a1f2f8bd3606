/*
 * Shows users' login history in a read-only grid, filtered by a date range, a catalog and a user
 * chosen in a collapsible panel. On load the form sets default dates, fills both combos and calls
 * RefreshData. The F2 key and the refresh button call RefreshData too. RefreshData builds one SQL
 * query from the filters, fills each row's worked time and wage, and sums the worked minutes into
 * the bottom label. The last dataset and the formatted total stay in fields so the print button
 * can hand them to the report dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DatabaseUtils;
using pCommon;
using pComponents;
using Utils;
using Utils.Definitions;
using System.Linq;

namespace ima.Home.LoginHistory
{
   public class frmLoginHistoryPerUsers : Repository.frmChildBase
   {
      #region Vars
      /// <summary>
      /// Result of the latest RefreshData query; the print handler passes a copy of its dataset to
      /// the report.
      /// </summary>
      private TDataSetStruct resultData;
      /// <summary>
      /// Total worked time as h:mm:ss, set by RefreshData after a successful load and passed to the
      /// report; empty before that.
      /// </summary>
      string totalHours = "";
      #endregion

      #region Constructors
      public frmLoginHistoryPerUsers()
      {
         InitializeComponent();

         // InitializeComponent sets the grid's Language to null, so the constructor assigns it
         // afterwards.
         gridView.Language = pLanguageClass.lngMain;

         pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip);
      }
      #endregion

      #region Designer region

      private pComponents.pToolStrip toolStrip;
      private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
      private pComponents.pPanel pPanel3;
      private pComponents.pPanel pPanel2;
      private pComponents.pPanel pPanel4;
      private pComponents.pDBGridViewSpecial_Ima2 gridView;
      private pComponents.pCollapsePanel pCollapsePanel1;
      private pComponents.pLabel pLabel2;
      private pComponents.pLabel pLabel3;
      private pComponents.pLabel pLabel1;
      private pComponents.pComboBox boxUsers;
      private pComponents.pLabel pLabel17;
      private pComponents.pComboBox cboCatalogs;
      private pComponents.pSpecialDateTimePicker edEnd;
      private pComponents.pSpecialDateTimePicker edBegin;
      private pComponents.pPanel pPanel1;
      private pComponents.pLabel pLabelTotalTimeInCatalog;
      private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginHistoryPerUsers));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         this.toolStrip = new pComponents.pToolStrip();
         this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
         this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
         this.pPanel3 = new pComponents.pPanel();
         this.pPanel2 = new pComponents.pPanel();
         this.pPanel4 = new pComponents.pPanel();
         this.gridView = new pComponents.pDBGridViewSpecial_Ima2();
         this.pCollapsePanel1 = new pComponents.pCollapsePanel();
         this.pLabel2 = new pComponents.pLabel();
         this.pLabel3 = new pComponents.pLabel();
         this.pLabel1 = new pComponents.pLabel();
         this.boxUsers = new pComponents.pComboBox();
         this.pLabel17 = new pComponents.pLabel();
         this.cboCatalogs = new pComponents.pComboBox();
         this.edEnd = new pComponents.pSpecialDateTimePicker();
         this.edBegin = new pComponents.pSpecialDateTimePicker();
         this.pPanel1 = new pComponents.pPanel();
         this.pLabelTotalTimeInCatalog = new pComponents.pLabel();
         this.toolStrip.SuspendLayout();
         this.pPanel3.SuspendLayout();
         this.pPanel2.SuspendLayout();
         this.pPanel4.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
         this.pCollapsePanel1.SuspendLayout();
         this.pPanel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // imlGridMenu
         // 
         this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
         this.imlGridMenu.Images.SetKeyName(0, "table_sql_view.gif");
         this.imlGridMenu.Images.SetKeyName(1, "table_select_all.gif");
         this.imlGridMenu.Images.SetKeyName(2, "table_select_groups.gif");
         this.imlGridMenu.Images.SetKeyName(3, "view_multiline.gif");
         this.imlGridMenu.Images.SetKeyName(4, "copy.ico");
         // 
         // toolStrip
         // 
         this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
         this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
         this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
         this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
         this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRefresh,
            this.toolStripButtonPrint});
         this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
         this.toolStrip.Location = new System.Drawing.Point(0, 0);
         this.toolStrip.Name = "toolStrip";
         this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
         this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
         this.toolStrip.Size = new System.Drawing.Size(960, 31);
         this.toolStrip.TabIndex = 16;
         this.toolStrip.Text = "toolStrip1";
         // 
         // toolStripButtonRefresh
         // 
         this.toolStripButtonRefresh.Image = global::ima.Properties.Resources.Refresh;
         this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
         this.toolStripButtonRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
         this.toolStripButtonRefresh.Size = new System.Drawing.Size(109, 20);
         this.toolStripButtonRefresh.Text = "Aktualizovat explicitně";
         this.toolStripButtonRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
         // 
         // toolStripButtonPrint
         // 
         this.toolStripButtonPrint.Image = global::ima.Properties.Resources.Printer;
         this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.toolStripButtonPrint.Name = "toolStripButtonPrint";
         this.toolStripButtonPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
         this.toolStripButtonPrint.Size = new System.Drawing.Size(72, 20);
         this.toolStripButtonPrint.Text = "Tiskni filtr";
         this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
         // 
         // pPanel3
         // 
         this.pPanel3.Controls.Add(this.pPanel2);
         this.pPanel3.Controls.Add(this.pCollapsePanel1);
         this.pPanel3.Controls.Add(this.pPanel1);
         this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
         this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
         this.pPanel3.Location = new System.Drawing.Point(0, 31);
         this.pPanel3.Name = "pPanel3";
         this.pPanel3.Size = new System.Drawing.Size(960, 541);
         this.pPanel3.TabIndex = 17;
         // 
         // pPanel2
         // 
         this.pPanel2.Controls.Add(this.pPanel4);
         this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
         this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
         this.pPanel2.Location = new System.Drawing.Point(0, 82);
         this.pPanel2.Name = "pPanel2";
         this.pPanel2.Size = new System.Drawing.Size(960, 420);
         this.pPanel2.TabIndex = 9;
         // 
         // pPanel4
         // 
         this.pPanel4.Controls.Add(this.gridView);
         this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
         this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
         this.pPanel4.Location = new System.Drawing.Point(0, 0);
         this.pPanel4.Name = "pPanel4";
         this.pPanel4.Size = new System.Drawing.Size(960, 420);
         this.pPanel4.TabIndex = 3;
         // 
         // gridView
         // 
         this.gridView.AllowUserToAddRows = false;
         this.gridView.AllowUserToDeleteRows = false;
         this.gridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
         this.gridView.BackgroundColor = System.Drawing.Color.Silver;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.gridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.gridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.gridView.DefaultCellStyle = dataGridViewCellStyle2;
         this.gridView.DisplayBlobRectangle = true;
         this.gridView.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridView.GridSettings = grs;
         this.gridView.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridView.HiddenFields")));
         this.gridView.HideFieldsSetAsHidden = true;
         this.gridView.Language = null;
         this.gridView.Location = new System.Drawing.Point(0, 0);
         this.gridView.MenuImageList = null;
         this.gridView.Name = "gridView";
         this.gridView.NoOrderFields = null;
         this.gridView.OrderingColumnDiffColor = true;
         this.gridView.ReadOnly = true;
         dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.gridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
         this.gridView.RowTemplate.Height = 17;
         this.gridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.gridView.ShowChecks = false;
         this.gridView.ShowColProp = true;
         this.gridView.ShowExport = true;
         this.gridView.ShowZeros = false;
         this.gridView.Size = new System.Drawing.Size(960, 420);
         this.gridView.StandardTab = true;
         this.gridView.TabIndex = 6;
         this.gridView.WrapTitle = false;
         // 
         // pCollapsePanel1
         // 
         this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
         this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
         this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
         this.pCollapsePanel1.Controls.Add(this.pLabel2);
         this.pCollapsePanel1.Controls.Add(this.pLabel3);
         this.pCollapsePanel1.Controls.Add(this.pLabel1);
         this.pCollapsePanel1.Controls.Add(this.boxUsers);
         this.pCollapsePanel1.Controls.Add(this.pLabel17);
         this.pCollapsePanel1.Controls.Add(this.cboCatalogs);
         this.pCollapsePanel1.Controls.Add(this.edEnd);
         this.pCollapsePanel1.Controls.Add(this.edBegin);
         this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.pCollapsePanel1.FullHeight = 104;
         this.pCollapsePanel1.FullWidth = 200;
         this.pCollapsePanel1.Int1 = 0;
         this.pCollapsePanel1.Int2 = 0;
         this.pCollapsePanel1.Int3 = 0;
         this.pCollapsePanel1.Int4 = 0;
         this.pCollapsePanel1.Location = new System.Drawing.Point(0, 0);
         this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
         this.pCollapsePanel1.Name = "pCollapsePanel1";
         this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
         this.pCollapsePanel1.Size = new System.Drawing.Size(960, 82);
         this.pCollapsePanel1.Str1 = null;
         this.pCollapsePanel1.Str2 = null;
         this.pCollapsePanel1.Str3 = null;
         this.pCollapsePanel1.Str4 = null;
         this.pCollapsePanel1.TabIndex = 11;
         this.pCollapsePanel1.Title = "Filtr";
         this.pCollapsePanel1.TitleAntiAlias = false;
         this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
         this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
         this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
         // 
         // pLabel2
         // 
         this.pLabel2.Int1 = 0;
         this.pLabel2.Location = new System.Drawing.Point(124, 28);
         this.pLabel2.Name = "pLabel2";
         this.pLabel2.pText1 = "";
         this.pLabel2.pText2 = "";
         this.pLabel2.pText3 = "";
         this.pLabel2.Size = new System.Drawing.Size(111, 16);
         this.pLabel2.TabIndex = 141;
         this.pLabel2.Text = "Filtrovat do";
         this.pLabel2.UseCompatibleTextRendering = true;
         // 
         // pLabel3
         // 
         this.pLabel3.Int1 = 0;
         this.pLabel3.Location = new System.Drawing.Point(255, 28);
         this.pLabel3.Name = "pLabel3";
         this.pLabel3.pText1 = "";
         this.pLabel3.pText2 = "";
         this.pLabel3.pText3 = "";
         this.pLabel3.Size = new System.Drawing.Size(174, 16);
         this.pLabel3.TabIndex = 140;
         this.pLabel3.Text = "Uživatel";
         this.pLabel3.UseCompatibleTextRendering = true;
         // 
         // pLabel1
         // 
         this.pLabel1.Int1 = 0;
         this.pLabel1.Location = new System.Drawing.Point(527, 28);
         this.pLabel1.Name = "pLabel1";
         this.pLabel1.pText1 = "";
         this.pLabel1.pText2 = "";
         this.pLabel1.pText3 = "";
         this.pLabel1.Size = new System.Drawing.Size(174, 16);
         this.pLabel1.TabIndex = 139;
         this.pLabel1.Text = "Katalog";
         this.pLabel1.UseCompatibleTextRendering = true;
         // 
         // boxUsers
         // 
         this.boxUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         this.boxUsers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.boxUsers.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
         this.boxUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.boxUsers.FormattingEnabled = true;
         this.boxUsers.Location = new System.Drawing.Point(527, 48);
         this.boxUsers.Name = "boxUsers";
         this.boxUsers.SearchValueResetInterval = 2000;
         this.boxUsers.Size = new System.Drawing.Size(381, 22);
         this.boxUsers.TabIndex = 138;
         this.boxUsers.TranslateIt = false;
         // 
         // pLabel17
         // 
         this.pLabel17.Int1 = 0;
         this.pLabel17.Location = new System.Drawing.Point(7, 28);
         this.pLabel17.Name = "pLabel17";
         this.pLabel17.pText1 = "";
         this.pLabel17.pText2 = "";
         this.pLabel17.pText3 = "";
         this.pLabel17.Size = new System.Drawing.Size(111, 16);
         this.pLabel17.TabIndex = 137;
         this.pLabel17.Text = "Filtrovat od";
         this.pLabel17.UseCompatibleTextRendering = true;
         // 
         // cboCatalogs
         // 
         this.cboCatalogs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         this.cboCatalogs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cboCatalogs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
         this.cboCatalogs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboCatalogs.FormattingEnabled = true;
         this.cboCatalogs.Location = new System.Drawing.Point(255, 48);
         this.cboCatalogs.Name = "cboCatalogs";
         this.cboCatalogs.SearchValueResetInterval = 2000;
         this.cboCatalogs.Size = new System.Drawing.Size(254, 22);
         this.cboCatalogs.TabIndex = 2;
         this.cboCatalogs.TranslateIt = false;
         // 
         // edEnd
         // 
         this.edEnd.EditorBackColor = System.Drawing.SystemColors.Window;
         this.edEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
         this.edEnd.Location = new System.Drawing.Point(124, 47);
         this.edEnd.Name = "edEnd";
         this.edEnd.Size = new System.Drawing.Size(111, 25);
         this.edEnd.TabIndex = 1;
         this.edEnd.UseShortTimeFormat = false;
         this.edEnd.Value = -1;
         // 
         // edBegin
         // 
         this.edBegin.EditorBackColor = System.Drawing.SystemColors.Window;
         this.edBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
         this.edBegin.Location = new System.Drawing.Point(7, 47);
         this.edBegin.Name = "edBegin";
         this.edBegin.Size = new System.Drawing.Size(111, 25);
         this.edBegin.TabIndex = 0;
         this.edBegin.UseShortTimeFormat = false;
         this.edBegin.Value = -1;
         // 
         // pPanel1
         // 
         this.pPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
         this.pPanel1.Controls.Add(this.pLabelTotalTimeInCatalog);
         this.pPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
         this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
         this.pPanel1.Location = new System.Drawing.Point(0, 502);
         this.pPanel1.Name = "pPanel1";
         this.pPanel1.Size = new System.Drawing.Size(960, 39);
         this.pPanel1.TabIndex = 10;
         // 
         // pLabelTotalTimeInCatalog
         // 
         this.pLabelTotalTimeInCatalog.AutoSize = true;
         this.pLabelTotalTimeInCatalog.Int1 = 0;
         this.pLabelTotalTimeInCatalog.Location = new System.Drawing.Point(9, 11);
         this.pLabelTotalTimeInCatalog.Name = "pLabelTotalTimeInCatalog";
         this.pLabelTotalTimeInCatalog.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
         this.pLabelTotalTimeInCatalog.pText1 = "";
         this.pLabelTotalTimeInCatalog.pText2 = "";
         this.pLabelTotalTimeInCatalog.pText3 = "";
         this.pLabelTotalTimeInCatalog.Size = new System.Drawing.Size(86, 18);
         this.pLabelTotalTimeInCatalog.TabIndex = 55;
         this.pLabelTotalTimeInCatalog.Text = "Časy (hod:min)";
         this.pLabelTotalTimeInCatalog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.pLabelTotalTimeInCatalog.UseCompatibleTextRendering = true;
         // 
         // frmLoginHistoryPerUsers
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(960, 572);
         this.Controls.Add(this.pPanel3);
         this.Controls.Add(this.toolStrip);
         this.Name = "frmLoginHistoryPerUsers";
         this.Text = "Historie přihlašování (dle uživatelů)";
         this.Load += new System.EventHandler(this.frmLogHistory_Load);
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogHistory_KeyDown);
         this.toolStrip.ResumeLayout(false);
         this.toolStrip.PerformLayout();
         this.pPanel3.ResumeLayout(false);
         this.pPanel2.ResumeLayout(false);
         this.pPanel4.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
         this.pCollapsePanel1.ResumeLayout(false);
         this.pPanel1.ResumeLayout(false);
         this.pPanel1.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion

      #region Private methods

      private void frmLogHistory_Load(object sender, EventArgs e)
      {
         pCollapsePanel1.Collapsed = GV.gv.UserData.CollapsePanels;

         // The default range starts two months before the server date.
         edBegin.Value = gf.DateToInt(GV.gv.ServerDate.date.AddMonths(-2));
         // Builds the end date in the same integer form, year*10000 + month*100 + day, pointing at
         // December 31 of the server's year.
         edEnd.Value = GV.gv.ServerDate.date.Year * 10000 + 12 * 100 + 31;


         // RefreshData treats a selected value of zero or less in either combo as no filter.
         Functions.FillCombo(cboCatalogs, GV.gv.c_DataCatalog, GV.gv.c_DataCatalog_ID, string.Format(GV.gv.c_sqlSelect_DataCatalogs, GV.gv.IMA_MainDBName),
            true, false);

         Functions.FillCombo(boxUsers, GV.gv.c_User_NameLogin, GV.gv.c_User_UserID, string.Format(GV.gv.c_sqlSelect_Users, GV.gv.IMA_MainDBName),
            true, false);

         // Users without the login-history right are held to their own user and cannot change
         // it, so only their own logins are loaded.
         if (!GV.gv.UserData.User_CanSeeLoginHistory)
         {
            Functions.SetComboValue(boxUsers, GV.gv.UserData.ID);
            boxUsers.Enabled = false;
         }

         RefreshData();
      }

      private void RefreshData()
      {
         // Each filter adds an AND clause only when its combo holds a positive ID; otherwise the
         // clause stays empty and that column is not filtered.
         string UserWhere = "";
         if (Functions.ComboSelValue(boxUsers) > 0)
            UserWhere = $" AND u.User_UserID = {Functions.ComboSelValue(boxUsers)} ";

         string CatalogWhere = "";
         if (Functions.ComboSelValue(cboCatalogs) > 0)
            CatalogWhere = $" AND l.DataCatalogID = {Functions.ComboSelValue(cboCatalogs)} ";

         string OwnCompany = "";
         // With an own company set, rows are limited to the current catalog, and that catalog must
         // belong to the own company's database name.
         if (GV.gv.OwnCompanyID != -1)
            OwnCompany = $" AND l.DataCatalogID = {GV.gv.DataCatalogID_Current} AND l.DataCatalogID in (Select dc.DataCatalogID from {GV.gv.IMA_MainDBName}.datacatalog dc where dc.OwnCompanyDBName = '{GV.gv.OwnComapny_DbName}') ";


         // The list names the columns the grid sizes (user, catalog, company name) and the worked time that
         // the loop below fills in.
         string sql = $@"
            SELECT l.LogLoginID , u.User_Name AS `Uživatel`, u.User_SurName, dc.DataCatalogName AS Katalog, l.LogLogin_Login, l.LogLogin_DateTime, l.`LogLogin_DateTime_Logout`, l.LogLogin_WorkedTimeInMinutes, '' AS LogLogin_WorkedTime, ifnull(l.LogLogin_HourCost, 0) as LogLogin_HourCost, (ifnull(l.LogLogin_HourCost, 0) * l.LogLogin_WorkedTimeInMinutes / 60) as SumaMzda,  l.LogLogin_ClosedProperly, l.LogLogin_CloseMessage, l.LogLogin_PC, l.LogLogin_IP,l.`LogLogin_LoginUtcDif`, dc.OwnComapny_Name AS `Název společnosti`
            FROM {GV.gv.IMA_MainDBName}.loglogins l join {GV.gv.IMA_MainDBName}.user u on l.User_UserId = u.User_UserId JOIN {GV.gv.IMA_MainDBName}.datacatalog dc ON dc.DataCatalogID = l.DataCatalogId
            WHERE l.LogLogin_DateTime >= {Functions.DateIntToSqlString(edBegin.Value, 0)} AND l.LogLogin_DateTime < {Functions.DateIntToSqlString(gf.DateToInt(gf.IntToDate(edEnd.Value).AddDays(1)), 0)}
            {UserWhere}
            {CatalogWhere}
            {OwnCompany}
            order By  u.User_Name, u.User_SurName,u.User_UserId,l.LogLogin_DateTime
            ";

         // The WHERE clause adds one day to the end date and compares with <, so logins during the
         // whole end day are included.
         resultData = DBUtils.GetDataSet(sql);

         // A non-zero Result means the load failed: the message is logged and a warning shown,
         // while the grid, label and totalHours keep their previous content.
         if (resultData.BasePackage.Result != 0)
         {
            FileUtils.WriteInLogIMA("Chyba nacitani datasetu z uskladneni,"
                                    + resultData.BasePackage.LogMessage);
            DialogResult tSelRes = gf.pMessage("Chyba při načítání dat, viz logy aplikace", MessageBoxButtons.OK,
               MessageBoxIcon.Warning, "");
         }
         else
         {
            TimeSpan totalTime;
            decimal rewardTotal = 0;

            foreach (DataRow row in resultData.dataSet.Tables[0].Rows)
            {
               // Worked minutes become h:mm:ss with hours not wrapped at 24, e.g. 1530.5 minutes
               // gives 25:30:30.
               totalTime = TimeSpan.FromMinutes(FinFunc.GetObjValDouble(row[GV.gv.c_LogLogin_WorkedTimeInMinutes], 0));
               row[GV.gv.c_LogLogin_WorkedTime] =
                  $"{Math.Floor(totalTime.TotalHours)}:{totalTime.Minutes.ToString("00")}:{totalTime.Seconds.ToString("00")}";

               // Wage is hour cost times minutes over 60, e.g. 200 per hour for 90 minutes gives
               // 300.
               row[GV.gv.c_SumaReward] = FinFunc.GetObjValDecimal(row[GV.gv.c_LogLogin_HourCost], 0, false) * FinFunc.GetObjValDecimal(row[GV.gv.c_LogLogin_WorkedTimeInMinutes], 0, false) / 60;
               // rewardTotal adds up worked minutes, not wages, and feeds the total time below.
               rewardTotal += FinFunc.GetObjValDecimal(row[GV.gv.c_LogLogin_WorkedTimeInMinutes], 0, false);
            }

            // E.g. rows of 90 and 45 minutes sum to 135, which gives 2:15:00.
            totalTime = TimeSpan.FromMinutes(Convert.ToDouble(rewardTotal));

            pLabelTotalTimeInCatalog.Text = $"{pLanguageClass.lngMain.TranslateOneValue("Déla celkem")} {Math.Floor(totalTime.TotalHours)}:{totalTime.Minutes.ToString("00")}:{totalTime.Seconds.ToString("00")} (h:m)";
            totalHours = $"{Math.Floor(totalTime.TotalHours)}:{totalTime.Minutes.ToString("00")}:{totalTime.Seconds.ToString("00")} (h:m)";
            // The grid is set up only after the loop, so it shows the computed values, and the
            // column widths below are set once Setup has run.
            gridView.Setup(resultData.dataSet, "", GV.gv.UserData.HeadersMultiline);

            // nastavit sirku sloupcu
            gridView.Columns["Uživatel"].Width = 200;
            gridView.Columns["Katalog"].Width = 200;

            if (GV.gv.OwnCompanyID != -1)
               gridView.Columns["Název společnosti"].Width = 200;
         }
      }

      private void btnRefresh_Click(object sender, EventArgs e)
      {
         RefreshData();
      }

      private void frmLogHistory_KeyDown(object sender, KeyEventArgs e)
      {
         // F2 runs the same refresh as the toolbar button.
         if (e.KeyCode == Keys.F2) btnRefresh_Click(null, null);
      }

      private void toolStripButtonPrint_Click(object sender, EventArgs e)
      {
         dlgRepLoginHistoryPerUser repLoginHistoryPerUser = new dlgRepLoginHistoryPerUser();
         // DataSet.Copy gives the report its own tables and rows, separate from the ones bound to
         // the grid.
         repLoginHistoryPerUser.dsMain = resultData.dataSet.Copy();
         repLoginHistoryPerUser.dBegin = edBegin.Value;
         repLoginHistoryPerUser.dEnd = edEnd.Value;
         repLoginHistoryPerUser.totalHours = totalHours;


         var ret = repLoginHistoryPerUser.ShowDialog();

         // ShowDialog does not dispose the form when it closes, so the dialog is disposed here.
         repLoginHistoryPerUser.Dispose();
      }

      #endregion
   }
}
