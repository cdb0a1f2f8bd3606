/*
 * A Windows Forms child window that shows, in a read-only grid, the rows a query returns for the
 * item picked in a multi-column combo. On load the combo is filled from a copy of the shared
 * selection dataset. The refresh button, or any key press on the form, builds the query from the
 * combo's selected value, translates one column, binds the result to the grid and puts the cursor
 * back on the row that was current before.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Utils;
using Repository;
using pComponents;
using pCommon;

namespace ima {
  public class frmAccountingWithoutAmort : frmChildBase {

    private pToolStrip cToolStrip;
    private ToolStripButton cbCalculated;
    private pPanel pnlMain;
    private pPanel pnlGrid;
    private pPanel pnlGridInner;
    private pDBGridViewSpecial_Daltavo2 cDBGridViewSpecial_Daltavo;
    private pCollapsePanel cpFilter;
    private pMultiColumnCombo cMultiColumnBox;
    private pLabel lblSelection;
    private pPanel pnlTotals;
    private pPanel pnlColorSample;
    private pTableLayoutPanel tlpTotals3;
    private pLabel lblTotals3Value1;
    private pLabel lblTotals3Caption1;
    private pLabel lblTotals3Caption2;
    private pLabel lblTotals3Value2;
    private pLabel lblLegend;
    private pTableLayoutPanel tlpTotals2;
    private pLabel lblTotals2Value1;
    private pLabel lblTotals2Caption1;
    private pLabel lblTotals2Caption2;
    private pLabel lblTotals2Value2;
    private pTableLayoutPanel tlpTotals1;
    private pLabel lblTotals1Value1;
    private pLabel lblTotals1Caption1;
    private pLabel lblTotals1Caption2;
    private pLabel lblTotals1Value2;
    private IContainer components = null;

    public frmAccountingWithoutAmort() : base() {
      InitializeComponent();

      // This runs after InitializeComponent because that method sets the grid's Language to null.
      cDBGridViewSpecial_Daltavo.Language = pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStripNew(cToolStrip);
    }

    /// <summary>
    /// pIDtoSearch is the ID to reselect once the new data is bound, and -1 skips that step. A
    /// failed query is logged and reported, and the method returns. Exceptions are only logged, so
    /// the grid keeps its old data.
    /// </summary>
    void LoadData(int pIDtoSearch) {
      try {
        string sql = string.Format(GV.gv.SQL.cSelect_BOM_Tree_By_Item_CHL, Functions.ComboSelValue(cMultiColumnBox));
        Utils.Definitions.TDataSetStruct res = DatabaseUtils.DBUtils.GetDataSet(sql);
        if(res.BasePackage.Result != 0) {
          FileUtils.WriteInLogIMA("Error on frmAccountingWithoutAmort.LoadData: " + res.BasePackage.LogMessage);
          gf.pMessage("Error on the statement !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
          return;
        }
        if(res.BasePackage.Result == 0) {
          foreach(DataRow r in res.dataSet.Tables[0].Rows) r["TODO"] = pLanguageClass.lngMain.TranslateOneValue(r["TODO"].ToString());
          cDBGridViewSpecial_Daltavo.Setup(res.dataSet, "mySql", GV.gv.UserData.HeadersMultiline);
        }
        else
          FileUtils.WriteInLogIMA("Loading error on frmAccountingWithoutAmort.LoadData: " + res.BasePackage.LogMessage);
        // This must come after Setup so the ID is looked up in the freshly bound rows.
        if(pIDtoSearch != -1) cDBGridViewSpecial_Daltavo.Locate("mySql", pIDtoSearch);
      }
      catch(Exception exc) { FileUtils.WriteInLogIMA("Error on frmAccountingWithoutAmort.LoadData: " + exc.Message); }
    }

    void frmAccountingWithoutAmort_Load(object sender, EventArgs e) {
      // Copy() hands the combo its own dataset, so changes the combo makes do not reach the shared
      // selectDefinitions data.
      Functions.FillMultiColumnCombo(cMultiColumnBox, "mySql", "WPAH", GlobalDefinitions.selectDefinitions.dataSet.Copy(), false, true);
      cMultiColumnBox.Focus();
    }

    /// <summary>
    /// Passing the grid's current ID keeps the user's selected row after the reload.
    /// </summary>
    private void cbCalculated_Click(object sender, EventArgs e) { LoadData(cDBGridViewSpecial_Daltavo.CurrentID); }
    /// <summary>
    /// Any key press reloads the data, with null sender and args.
    /// </summary>
    void frmAccountingWithoutAmort_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { cbCalculated_Click(null, null); }

    protected override void Dispose(bool disposing) {
      if(disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAccountingWithoutAmort));
      DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
      cToolStrip = new pToolStrip();
      cbCalculated = new ToolStripButton();
      pnlMain = new pPanel();
      pnlGrid = new pPanel();
      pnlGridInner = new pPanel();
      cDBGridViewSpecial_Daltavo = new pDBGridViewSpecial_Daltavo2();
      cpFilter = new pCollapsePanel();
      cMultiColumnBox = new pMultiColumnCombo();
      lblSelection = new pLabel();
      pnlTotals = new pPanel();
      pnlColorSample = new pPanel();
      tlpTotals3 = new pTableLayoutPanel();
      lblTotals3Value1 = new pLabel();
      lblTotals3Caption1 = new pLabel();
      lblTotals3Caption2 = new pLabel();
      lblTotals3Value2 = new pLabel();
      lblLegend = new pLabel();
      tlpTotals2 = new pTableLayoutPanel();
      lblTotals2Value1 = new pLabel();
      lblTotals2Caption1 = new pLabel();
      lblTotals2Caption2 = new pLabel();
      lblTotals2Value2 = new pLabel();
      tlpTotals1 = new pTableLayoutPanel();
      lblTotals1Value1 = new pLabel();
      lblTotals1Caption1 = new pLabel();
      lblTotals1Caption2 = new pLabel();
      lblTotals1Value2 = new pLabel();
      cToolStrip.SuspendLayout();
      pnlMain.SuspendLayout();
      pnlGrid.SuspendLayout();
      pnlGridInner.SuspendLayout();
      ((ISupportInitialize)cDBGridViewSpecial_Daltavo).BeginInit();
      cpFilter.SuspendLayout();
      pnlTotals.SuspendLayout();
      tlpTotals3.SuspendLayout();
      tlpTotals2.SuspendLayout();
      tlpTotals1.SuspendLayout();
      this.SuspendLayout();
      //
      // imlGridMenu
      //
      imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
      imlGridMenu.Images.SetKeyName(0, "");
      imlGridMenu.Images.SetKeyName(1, "");
      imlGridMenu.Images.SetKeyName(2, "");
      imlGridMenu.Images.SetKeyName(3, "");
      imlGridMenu.Images.SetKeyName(4, "");
      //
      // cToolStrip
      //
      cToolStrip.GradientBegin = Color.Gainsboro;
      cToolStrip.GradientDirection = TGradientDirection.gdVerticalHalf;
      cToolStrip.GradientEnd = Color.WhiteSmoke;
      cToolStrip.GripMargin = new Padding(0);
      cToolStrip.GripStyle = ToolStripGripStyle.Hidden;
      cToolStrip.Items.AddRange(new ToolStripItem[] { cbCalculated });
      cToolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
      cToolStrip.Location = new Point(0, 0);
      cToolStrip.Name = "cToolStrip";
      cToolStrip.Padding = new Padding(2, 4, 2, 4);
      cToolStrip.RenderMode = ToolStripRenderMode.Professional;
      cToolStrip.Size = new Size(1038, 31);
      cToolStrip.TabIndex = 16;
      cToolStrip.Text = "";
      //
      // cbCalculated
      //
      cbCalculated.Image = Properties.Resources.Refresh;
      cbCalculated.ImageTransparentColor = Color.Magenta;
      cbCalculated.Name = "cbCalculated";
      cbCalculated.Padding = new Padding(20, 0, 0, 0);
      cbCalculated.Size = new Size(109, 20);
      cbCalculated.Text = "";
      cbCalculated.Click += new EventHandler(cbCalculated_Click);
      //
      // pnlMain
      //
      pnlMain.Controls.Add(pnlGrid);
      pnlMain.Controls.Add(cpFilter);
      pnlMain.Controls.Add(pnlTotals);
      pnlMain.Dock = DockStyle.Fill;
      pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
      pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
      pnlMain.Location = new Point(0, 31);
      pnlMain.Name = "pnlMain";
      pnlMain.Size = new Size(1038, 610);
      pnlMain.TabIndex = 17;
      //
      // pnlGrid
      //
      pnlGrid.Controls.Add(pnlGridInner);
      pnlGrid.Dock = DockStyle.Fill;
      pnlGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
      pnlGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
      pnlGrid.Location = new Point(0, 80);
      pnlGrid.Name = "pnlGrid";
      pnlGrid.Size = new Size(1038, 470);
      pnlGrid.TabIndex = 9;
      //
      // pnlGridInner
      //
      pnlGridInner.Controls.Add(cDBGridViewSpecial_Daltavo);
      pnlGridInner.Dock = DockStyle.Fill;
      pnlGridInner.GradientEndColor = Color.FromArgb(176, 201, 255);
      pnlGridInner.GradientStartColor = Color.FromArgb(210, 230, 255);
      pnlGridInner.Location = new Point(0, 0);
      pnlGridInner.Name = "pnlGridInner";
      pnlGridInner.Size = new Size(1038, 470);
      pnlGridInner.TabIndex = 3;
      //
      // cDBGridViewSpecial_Daltavo
      //
      cDBGridViewSpecial_Daltavo.AllowUserToAddRows = false;
      cDBGridViewSpecial_Daltavo.AllowUserToDeleteRows = false;
      cDBGridViewSpecial_Daltavo.BackgroundColor = Color.Silver;
      headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      headerStyle.BackColor = SystemColors.Control;
      headerStyle.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      headerStyle.ForeColor = SystemColors.WindowText;
      headerStyle.SelectionBackColor = SystemColors.Highlight;
      headerStyle.SelectionForeColor = SystemColors.HighlightText;
      headerStyle.WrapMode = DataGridViewTriState.False;
      cDBGridViewSpecial_Daltavo.ColumnHeadersDefaultCellStyle = headerStyle;
      cDBGridViewSpecial_Daltavo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      cDBGridViewSpecial_Daltavo.DisplayBlobRectangle = true;
      cDBGridViewSpecial_Daltavo.Dock = DockStyle.Fill;
      cDBGridViewSpecial_Daltavo.GridSettings = grs;
      cDBGridViewSpecial_Daltavo.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("cDBGridViewSpecial_Daltavo.HiddenFields");
      cDBGridViewSpecial_Daltavo.HideFieldsSetAsHidden = true;
      cDBGridViewSpecial_Daltavo.Language = null;
      cDBGridViewSpecial_Daltavo.Location = new Point(0, 0);
      cDBGridViewSpecial_Daltavo.MenuImageList = null;
      cDBGridViewSpecial_Daltavo.Name = "cDBGridViewSpecial_Daltavo";
      cDBGridViewSpecial_Daltavo.NoOrderFields = null;
      cDBGridViewSpecial_Daltavo.OrderingColumnDiffColor = true;
      cDBGridViewSpecial_Daltavo.ReadOnly = true;
      cDBGridViewSpecial_Daltavo.RowTemplate.Height = 17;
      cDBGridViewSpecial_Daltavo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      cDBGridViewSpecial_Daltavo.ShowChecks = false;
      cDBGridViewSpecial_Daltavo.ShowColProp = true;
      cDBGridViewSpecial_Daltavo.ShowExport = true;
      cDBGridViewSpecial_Daltavo.ShowZeros = false;
      cDBGridViewSpecial_Daltavo.Size = new Size(1038, 470);
      cDBGridViewSpecial_Daltavo.StandardTab = true;
      cDBGridViewSpecial_Daltavo.TabIndex = 6;
      cDBGridViewSpecial_Daltavo.WrapTitle = false;
      //
      // cpFilter
      //
      cpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
      cpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
      cpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
      cpFilter.Controls.Add(cMultiColumnBox);
      cpFilter.Controls.Add(lblSelection);
      cpFilter.Dock = DockStyle.Top;
      cpFilter.FullHeight = 80;
      cpFilter.FullWidth = 200;
      cpFilter.Int1 = 0;
      cpFilter.Int2 = 0;
      cpFilter.Int3 = 0;
      cpFilter.Int4 = 0;
      cpFilter.Location = new Point(0, 0);
      cpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
      cpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
      cpFilter.Name = "cpFilter";
      cpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
      cpFilter.Size = new Size(1038, 80);
      cpFilter.Str1 = null;
      cpFilter.Str2 = null;
      cpFilter.Str3 = null;
      cpFilter.Str4 = null;
      cpFilter.TabIndex = 11;
      cpFilter.Title = "";
      cpFilter.TitleAntiAlias = false;
      cpFilter.TitleFont = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
      cpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
      cpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
      cpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
      //
      // cMultiColumnBox
      //
      cMultiColumnBox.AutoCompleteMode = AutoCompleteMode.Append;
      cMultiColumnBox.AutoCompleteSource = AutoCompleteSource.ListItems;
      cMultiColumnBox.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cMultiColumnBox.columnNames");
      cMultiColumnBox.DrawMode = DrawMode.OwnerDrawVariable;
      cMultiColumnBox.DropDownStyle = ComboBoxStyle.DropDownList;
      cMultiColumnBox.FormattingEnabled = true;
      cMultiColumnBox.Location = new Point(12, 49);
      cMultiColumnBox.Name = "cMultiColumnBox";
      cMultiColumnBox.Size = new Size(473, 22);
      cMultiColumnBox.TabIndex = 20;
      //
      // lblSelection
      //
      lblSelection.Int1 = 0;
      lblSelection.Location = new Point(12, 31);
      lblSelection.Name = "lblSelection";
      lblSelection.pText1 = "";
      lblSelection.pText2 = "";
      lblSelection.pText3 = "";
      lblSelection.Size = new Size(208, 15);
      lblSelection.TabIndex = 21;
      lblSelection.Text = "WPAH";
      lblSelection.UseCompatibleTextRendering = true;
      //
      // pnlTotals
      //
      pnlTotals.BackColor = Color.FromArgb(230, 230, 230);
      pnlTotals.Controls.Add(pnlColorSample);
      pnlTotals.Controls.Add(tlpTotals3);
      pnlTotals.Controls.Add(lblLegend);
      pnlTotals.Controls.Add(tlpTotals2);
      pnlTotals.Controls.Add(tlpTotals1);
      pnlTotals.Dock = DockStyle.Bottom;
      pnlTotals.GradientEndColor = Color.FromArgb(176, 201, 255);
      pnlTotals.GradientStartColor = Color.FromArgb(210, 230, 255);
      pnlTotals.Location = new Point(0, 550);
      pnlTotals.Name = "pnlTotals";
      pnlTotals.Size = new Size(1038, 60);
      pnlTotals.TabIndex = 10;
      pnlTotals.Visible = false;
      //
      // pnlColorSample
      //
      pnlColorSample.BackColor = Color.PaleGoldenrod;
      pnlColorSample.BorderStyle = BorderStyle.FixedSingle;
      pnlColorSample.GradientEndColor = Color.FromArgb(176, 201, 255);
      pnlColorSample.GradientStartColor = Color.FromArgb(210, 230, 255);
      pnlColorSample.Location = new Point(102, 6);
      pnlColorSample.Name = "pnlColorSample";
      pnlColorSample.Size = new Size(16, 16);
      pnlColorSample.TabIndex = 54;
      //
      // tlpTotals3
      //
      tlpTotals3.ColumnCount = 2;
      tlpTotals3.ColumnStyles.Add(new ColumnStyle());
      tlpTotals3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      tlpTotals3.Controls.Add(lblTotals3Value1, 0, 0);
      tlpTotals3.Controls.Add(lblTotals3Caption1, 0, 0);
      tlpTotals3.Controls.Add(lblTotals3Caption2, 0, 1);
      tlpTotals3.Controls.Add(lblTotals3Value2, 1, 1);
      tlpTotals3.Location = new Point(850, 20);
      tlpTotals3.Name = "tlpTotals3";
      tlpTotals3.RowCount = 2;
      tlpTotals3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      tlpTotals3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      tlpTotals3.Size = new Size(241, 37);
      tlpTotals3.TabIndex = 3;
      tlpTotals3.Visible = false;
      //
      // lblTotals3Value1
      //
      lblTotals3Value1.AutoSize = true;
      lblTotals3Value1.Font = new Font("", 9f, FontStyle.Bold);
      lblTotals3Value1.Int1 = 0;
      lblTotals3Value1.Location = new Point(93, 0);
      lblTotals3Value1.Name = "lblTotals3Value1";
      lblTotals3Value1.pText1 = "";
      lblTotals3Value1.pText2 = "";
      lblTotals3Value1.pText3 = "";
      lblTotals3Value1.Size = new Size(128, 17);
      lblTotals3Value1.TabIndex = 67;
      lblTotals3Value1.Text = "";
      lblTotals3Value1.UseCompatibleTextRendering = true;
      //
      // lblTotals3Caption1
      //
      lblTotals3Caption1.AutoSize = true;
      lblTotals3Caption1.Int1 = 0;
      lblTotals3Caption1.Location = new Point(3, 0);
      lblTotals3Caption1.Name = "lblTotals3Caption1";
      lblTotals3Caption1.pText1 = "";
      lblTotals3Caption1.pText2 = "";
      lblTotals3Caption1.pText3 = "";
      lblTotals3Caption1.Size = new Size(53, 17);
      lblTotals3Caption1.TabIndex = 66;
      lblTotals3Caption1.Text = "";
      lblTotals3Caption1.UseCompatibleTextRendering = true;
      //
      // lblTotals3Caption2
      //
      lblTotals3Caption2.AutoSize = true;
      lblTotals3Caption2.Int1 = 0;
      lblTotals3Caption2.Location = new Point(3, 17);
      lblTotals3Caption2.Name = "lblTotals3Caption2";
      lblTotals3Caption2.pText1 = "";
      lblTotals3Caption2.pText2 = "";
      lblTotals3Caption2.pText3 = "";
      lblTotals3Caption2.Size = new Size(84, 18);
      lblTotals3Caption2.TabIndex = 68;
      lblTotals3Caption2.Text = "";
      lblTotals3Caption2.UseCompatibleTextRendering = true;
      //
      // lblTotals3Value2
      //
      lblTotals3Value2.AutoSize = true;
      lblTotals3Value2.Font = new Font("", 9f, FontStyle.Bold);
      lblTotals3Value2.Int1 = 0;
      lblTotals3Value2.Location = new Point(93, 17);
      lblTotals3Value2.Name = "lblTotals3Value2";
      lblTotals3Value2.pText1 = "";
      lblTotals3Value2.pText2 = "";
      lblTotals3Value2.pText3 = "";
      lblTotals3Value2.Size = new Size(54, 19);
      lblTotals3Value2.TabIndex = 69;
      lblTotals3Value2.Text = "";
      lblTotals3Value2.UseCompatibleTextRendering = true;
      //
      // lblLegend
      //
      lblLegend.AutoSize = true;
      lblLegend.Int1 = 0;
      lblLegend.Location = new Point(10, 3);
      lblLegend.Name = "lblLegend";
      lblLegend.Padding = new Padding(20, 0, 0, 0);
      lblLegend.pText1 = "";
      lblLegend.pText2 = "";
      lblLegend.pText3 = "";
      lblLegend.Size = new Size(86, 18);
      lblLegend.TabIndex = 55;
      lblLegend.Text = "";
      lblLegend.TextAlign = ContentAlignment.MiddleLeft;
      lblLegend.UseCompatibleTextRendering = true;
      //
      // tlpTotals2
      //
      tlpTotals2.ColumnCount = 2;
      tlpTotals2.ColumnStyles.Add(new ColumnStyle());
      tlpTotals2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      tlpTotals2.Controls.Add(lblTotals2Value1, 0, 0);
      tlpTotals2.Controls.Add(lblTotals2Caption1, 0, 0);
      tlpTotals2.Controls.Add(lblTotals2Caption2, 0, 1);
      tlpTotals2.Controls.Add(lblTotals2Value2, 1, 1);
      tlpTotals2.Location = new Point(605, 20);
      tlpTotals2.Name = "tlpTotals2";
      tlpTotals2.RowCount = 2;
      tlpTotals2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      tlpTotals2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      tlpTotals2.Size = new Size(241, 37);
      tlpTotals2.TabIndex = 2;
      tlpTotals2.Visible = false;
      //
      // lblTotals2Value1
      //
      lblTotals2Value1.AutoSize = true;
      lblTotals2Value1.Font = new Font("", 9f, FontStyle.Bold);
      lblTotals2Value1.Int1 = 0;
      lblTotals2Value1.Location = new Point(81, 0);
      lblTotals2Value1.Name = "lblTotals2Value1";
      lblTotals2Value1.pText1 = "";
      lblTotals2Value1.pText2 = "";
      lblTotals2Value1.pText3 = "";
      lblTotals2Value1.Size = new Size(128, 17);
      lblTotals2Value1.TabIndex = 67;
      lblTotals2Value1.Text = "";
      lblTotals2Value1.UseCompatibleTextRendering = true;
      //
      // lblTotals2Caption1
      //
      lblTotals2Caption1.AutoSize = true;
      lblTotals2Caption1.Int1 = 0;
      lblTotals2Caption1.Location = new Point(3, 0);
      lblTotals2Caption1.Name = "lblTotals2Caption1";
      lblTotals2Caption1.pText1 = "";
      lblTotals2Caption1.pText2 = "";
      lblTotals2Caption1.pText3 = "";
      lblTotals2Caption1.Size = new Size(41, 17);
      lblTotals2Caption1.TabIndex = 66;
      lblTotals2Caption1.Text = "";
      lblTotals2Caption1.UseCompatibleTextRendering = true;
      //
      // lblTotals2Caption2
      //
      lblTotals2Caption2.AutoSize = true;
      lblTotals2Caption2.Int1 = 0;
      lblTotals2Caption2.Location = new Point(3, 17);
      lblTotals2Caption2.Name = "lblTotals2Caption2";
      lblTotals2Caption2.pText1 = "";
      lblTotals2Caption2.pText2 = "";
      lblTotals2Caption2.pText3 = "";
      lblTotals2Caption2.Size = new Size(72, 18);
      lblTotals2Caption2.TabIndex = 68;
      lblTotals2Caption2.Text = "";
      lblTotals2Caption2.UseCompatibleTextRendering = true;
      //
      // lblTotals2Value2
      //
      lblTotals2Value2.AutoSize = true;
      lblTotals2Value2.Font = new Font("", 9f, FontStyle.Bold);
      lblTotals2Value2.Int1 = 0;
      lblTotals2Value2.Location = new Point(81, 17);
      lblTotals2Value2.Name = "lblTotals2Value2";
      lblTotals2Value2.pText1 = "";
      lblTotals2Value2.pText2 = "";
      lblTotals2Value2.pText3 = "";
      lblTotals2Value2.Size = new Size(54, 19);
      lblTotals2Value2.TabIndex = 69;
      lblTotals2Value2.Text = "";
      lblTotals2Value2.UseCompatibleTextRendering = true;
      //
      // tlpTotals1
      //
      tlpTotals1.ColumnCount = 2;
      tlpTotals1.ColumnStyles.Add(new ColumnStyle());
      tlpTotals1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      tlpTotals1.Controls.Add(lblTotals1Value1, 0, 0);
      tlpTotals1.Controls.Add(lblTotals1Caption1, 0, 0);
      tlpTotals1.Controls.Add(lblTotals1Caption2, 0, 1);
      tlpTotals1.Controls.Add(lblTotals1Value2, 1, 1);
      tlpTotals1.Location = new Point(354, 20);
      tlpTotals1.Name = "tlpTotals1";
      tlpTotals1.RowCount = 2;
      tlpTotals1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      tlpTotals1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      tlpTotals1.Size = new Size(241, 37);
      tlpTotals1.TabIndex = 1;
      tlpTotals1.Visible = false;
      //
      // lblTotals1Value1
      //
      lblTotals1Value1.AutoSize = true;
      lblTotals1Value1.Font = new Font("", 9f, FontStyle.Bold);
      lblTotals1Value1.Int1 = 0;
      lblTotals1Value1.Location = new Point(77, 0);
      lblTotals1Value1.Name = "lblTotals1Value1";
      lblTotals1Value1.pText1 = "";
      lblTotals1Value1.pText2 = "";
      lblTotals1Value1.pText3 = "";
      lblTotals1Value1.Size = new Size(128, 17);
      lblTotals1Value1.TabIndex = 67;
      lblTotals1Value1.Text = "";
      lblTotals1Value1.UseCompatibleTextRendering = true;
      lblTotals1Value1.Visible = false;
      //
      // lblTotals1Caption1
      //
      lblTotals1Caption1.AutoSize = true;
      lblTotals1Caption1.Int1 = 0;
      lblTotals1Caption1.Location = new Point(3, 0);
      lblTotals1Caption1.Name = "lblTotals1Caption1";
      lblTotals1Caption1.pText1 = "";
      lblTotals1Caption1.pText2 = "";
      lblTotals1Caption1.pText3 = "";
      lblTotals1Caption1.Size = new Size(37, 17);
      lblTotals1Caption1.TabIndex = 66;
      lblTotals1Caption1.Text = "";
      lblTotals1Caption1.UseCompatibleTextRendering = true;
      lblTotals1Caption1.Visible = false;
      //
      // lblTotals1Caption2
      //
      lblTotals1Caption2.AutoSize = true;
      lblTotals1Caption2.Int1 = 0;
      lblTotals1Caption2.Location = new Point(3, 17);
      lblTotals1Caption2.Name = "lblTotals1Caption2";
      lblTotals1Caption2.pText1 = "";
      lblTotals1Caption2.pText2 = "";
      lblTotals1Caption2.pText3 = "";
      lblTotals1Caption2.Size = new Size(68, 18);
      lblTotals1Caption2.TabIndex = 68;
      lblTotals1Caption2.Text = "";
      lblTotals1Caption2.UseCompatibleTextRendering = true;
      //
      // lblTotals1Value2
      //
      lblTotals1Value2.AutoSize = true;
      lblTotals1Value2.Font = new Font("", 9f, FontStyle.Bold);
      lblTotals1Value2.Int1 = 0;
      lblTotals1Value2.Location = new Point(77, 17);
      lblTotals1Value2.Name = "lblTotals1Value2";
      lblTotals1Value2.pText1 = "";
      lblTotals1Value2.pText2 = "";
      lblTotals1Value2.pText3 = "";
      lblTotals1Value2.Size = new Size(54, 19);
      lblTotals1Value2.TabIndex = 69;
      lblTotals1Value2.Text = "";
      lblTotals1Value2.UseCompatibleTextRendering = true;
      //
      // frmAccountingWithoutAmort
      //
      this.AutoScaleDimensions = new SizeF(7f, 15f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1038, 641);
      this.Controls.Add(pnlMain);
      this.Controls.Add(cToolStrip);
      this.Name = "frmAccountingWithoutAmort";
      this.Text = "";
      this.Load += new EventHandler(frmAccountingWithoutAmort_Load);
      this.KeyDown += new KeyEventHandler(frmAccountingWithoutAmort_KeyDown);
      cToolStrip.ResumeLayout(false);
      cToolStrip.PerformLayout();
      pnlMain.ResumeLayout(false);
      pnlGrid.ResumeLayout(false);
      pnlGridInner.ResumeLayout(false);
      ((ISupportInitialize)cDBGridViewSpecial_Daltavo).EndInit();
      cpFilter.ResumeLayout(false);
      pnlTotals.ResumeLayout(false);
      pnlTotals.PerformLayout();
      tlpTotals3.ResumeLayout(false);
      tlpTotals3.PerformLayout();
      tlpTotals2.ResumeLayout(false);
      tlpTotals2.PerformLayout();
      tlpTotals1.ResumeLayout(false);
      tlpTotals1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  }
}
