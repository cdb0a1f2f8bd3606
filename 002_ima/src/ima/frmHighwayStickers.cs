/*
 * Builds a sticker and price overview form with four grids, loaded from three queries against the
 * main database. ReloadData fills dsHighwayArea, dsHighwayPrice and dsStickers, then pivots them
 * into ds, which has one row per price record and one column per area, and into ds1, which lists
 * dated stickers. The Load handler must call ReloadData before binding grd3 and grd4 to the area
 * and price sets. Double-clicking a numeric cell in grd or grd2 opens dlgEditHWPrice for the
 * matching record, then rebuilds all data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
  public class frmHighwayStickers : frmChildBase
  {
    /// <summary>
    /// ds backs grd and ds1 backs grd2; both are disposed and recreated on every full reload.
    /// </summary>
    private DataSet ds;
    private DataSet ds1;

    private TDataSetStruct dsHighwayArea;
    private TDataSetStruct dsHighwayPrice;
    private TDataSetStruct dsStickers;

    private pLabel lbText;
    private pDBGridViewSpecial_Ima2 grd;
    private pDBGridSettings gridSettings;
    private pPanel pnlHeader;
    private pPanel pnlInner;
    private pPanel pnlForGrid;
    private pPanel pnlForGrid1;
    private pDBGridViewSpecial_Ima2 grd2;
    private pLabel lbText2;
    private pLabel lbText3;
    private pPanel pnlHeader2;
    private pDBGridViewSpecial_Ima2 grd3;
    private pLabel lbText4;
    private pPanel pnlHeader3;
    private pDBGridViewSpecial_Ima2 grd4;
    private pPanel pnlForGrid4;
    private pPanel pnlForGrid2;
    private pPanel pnlForGrid3;
    private System.ComponentModel.IContainer components = null;

    public frmHighwayStickers()
    {
      InitializeComponent();

      grd.Language = pLanguageClass.lngMain;
      grd3.Language = pLanguageClass.lngMain;
      grd4.Language = pLanguageClass.lngMain;
    }

    private void Stickers_Load(object sender, EventArgs e)
    {
      ReloadData(true);
      grd3.Setup(dsHighwayArea.dataSet, "idName", GV.gv.UserData.HeadersMultiline);
      grd4.Setup(dsHighwayPrice.dataSet, "idName", GV.gv.UserData.HeadersMultiline);

      grd3.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
      grd3.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

      grd4.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

      grd4.Columns[1].Width = 202;
      grd4.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

      // Every grd4 row is held at 68 px by grd3_pBeforeCellPainting, so the panel fits all rows,
      // e.g. 3 rows with a 20 px header give 3*68+20+2 = 226.
      pnlHeader3.Height = grd4.Rows.Count * 68 + grd4.ColumnHeadersHeight + 2;
    }

    /// <summary>
    /// With firstReload false, only the existing ds and ds1 are rebound; every call shown passes
    /// true.
    /// </summary>
    private void ReloadData(bool firstReload)
    {
      if (firstReload)
      {
        if (ds != null) ds.Dispose();
        if (ds1 != null) ds1.Dispose();

        ds = new DataSet(); DataTable dt = new DataTable(); ds.Tables.Add(dt);
        ds1 = new DataSet(); DataTable dt1 = new DataTable(); ds1.Tables.Add(dt1);

        dsHighwayArea = DatabaseUtils.DBUtils.GetDataSet("select * from " + GV.gv.IMA_MainDBName + ".tbl79_highway_area order by sortId");
        dsHighwayPrice = DatabaseUtils.DBUtils.GetDataSet("select * from " + GV.gv.IMA_MainDBName + ".tbl79_highway_price order by area,bikeLetter");
        dsStickers = DatabaseUtils.DBUtils.GetDataSet("select * from " + GV.gv.IMA_MainDBName + ".tbl0_data euro join " + GV.gv.IMA_MainDBName + ".tbl1_types t on (d1 = t.id) where t.d1=5 and state='APROVED' and d63='Qg 16' and d12 like '2015%' order by d12");

        // Column layout of ds is hwPlateNo first, then one column per area in sortId order, then
        // id last; the column loop below depends on this order.
        DataColumn dcColumn = dt.Columns.Add("hwPlateNo", typeof(string));
        grd.NoOrderFields = "hwPlateNo,";

        foreach (DataRow dr in dsHighwayArea.dataSet.Tables[0].Rows)
        {
          DataColumn dcArea = dt.Columns.Add(dr["areaName"].ToString(), typeof(string));
          grd.NoOrderFields += dr["areaName"].ToString() + ",";
        }
        // Removes the trailing comma left by the loop.
        grd.NoOrderFields = grd.NoOrderFields.TrimEnd(',');

        DataColumn dcPrice = dt.Columns.Add("id", typeof(int));

        DataColumn dc1 = dt1.Columns.Add("plateNo", typeof(string));
        DataColumn dc2 = dt1.Columns.Add("AmountOfHighawyPrice", typeof(string));
        DataColumn dcPrice1 = dt1.Columns.Add("id", typeof(int));

        grd2.NoOrderFields = "plateNo,";

        foreach (DataRow dr in dsHighwayPrice.dataSet.Tables[0].Rows)
        {
          DataRow newRow = dt.NewRow();

          newRow["hwPlateNo"] = dr["areaName"].ToString();
          newRow["id"] = Convert.ToInt32(dr["area"]);

          // Picks the sticker rows whose d63 equals this price row's area.
          DataRow[] sticker = dsStickers.dataSet.Tables[0].Select("d63='" + dr["area"] + "'");
          foreach (DataRow d in sticker)
          {
            string value = Functions.MakeDouble(d["d20"]) + " €";
            // If MakeDouble yields text that ends up empty, the value would be a bare " €", so it
            // is shown as "0,00" instead.
            if (value == " €") value = "0,00";
            // Dated stickers go to the second grid and mark their area cell with a fixed status
            // text; undated ones put their amount in the cell.
            if (d["d12"].ToString() != "")
            {
              DataRow newRow1 = dt1.NewRow();
              newRow1["plateNo"] = d["d12"].ToString();
              newRow1["AmountOfHighawyPrice"] = value;
              newRow1["id"] = Convert.ToInt32(d["id"]);
              dt1.Rows.Add(newRow1);
              newRow[d["areaName"].ToString()] = "Ενεργή";
            }
            else newRow[d["areaName"].ToString()] = value;
          }
          dt.Rows.Add(newRow);
        }
      }

      grd.Setup(ds, "id", GV.gv.UserData.HeadersMultiline);
      grd2.Setup(ds1, "id", GV.gv.UserData.HeadersMultiline);

      grd2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      grd2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

      // Skips the first and last columns (hwPlateNo, id). Column n maps to area row n-1 because
      // the area columns were added in that order. The Tag stores idName, which
      // grd_CellDoubleClick reads back.
      for (int n = 1; n < grd.Columns.Count - 1; n++)
      {
        DataGridViewColumn col = grd.Columns[n];
        col.Tag = dsHighwayArea.dataSet.Tables[0].Rows[n - 1]["idName"];
        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        if (col.Index == 2) col.FillWeight = 200;
      }
    }

    private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header clicks report -1 for the row or column index.
      bool okToEdit = (e.RowIndex > -1) && (e.ColumnIndex > -1);
      if (okToEdit)
      {
        string text = grd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace(" €","");

        double val;
        // Only numeric cells or "0,00" open the editor, so status-text cells are ignored; parsing
        // uses the current culture.
        if (double.TryParse(text, out val) || (text == "0,00"))
        {
          dlgEditHWPrice dlg = new dlgEditHWPrice();
          // Finds the record whose bikeLetter matches the column Tag and whose area matches the
          // current row id.
          dlg.recID = Convert.ToInt32(dsStickers.dataSet.Tables[0].Select("bikeLetter = '" + grd.Columns[e.ColumnIndex].Tag.ToString() + "'" + "and area ='" + grd.CurrentID + "'")[0]["id"]);
          // A "0,00" cell opens with an empty text box.
          dlg.tbName.Text = (text == "0,00") ? "" : text;
          var ab = dlg.ShowDialog();
          // Reloads whether or not the dialog was confirmed.
          this.ReloadData(true);
        }
      }
    }

    private void grd2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      bool okToEdit = (e.RowIndex > -1) && (e.ColumnIndex > -1);
      if (okToEdit)
      {
        string text = grd2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace(" €", "");

        double val;
        if (double.TryParse(text, out val) || (text == "0,00"))
        {
          dlgEditHWPrice dlg = new dlgEditHWPrice();
          // grd2 rows carry the sticker record id directly, so no lookup is needed.
          dlg.recID = grd2.CurrentID;
          dlg.tbName.Text = (text == "0,00") ? "" : text;
          dlg.ShowDialog();
          this.ReloadData(true);
        }
      }
    }

    /// <summary>
    /// Draws the Sticker byte array unscaled, 1 px inside the cell. Any failure leaves Handled
    /// false, so default painting runs instead.
    /// </summary>
    private void GridPaintCell(object sender, DataGridViewCellPaintingEventArgs e)
    {
      if (e.ColumnIndex == grd4.Columns["Sticker"].Index && e.RowIndex > -1)
      {
        try
        {
          Image image = ImageFunctions.GetImageFromByteArray((byte[])grd4.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
          e.Graphics.DrawImageUnscaled(image, e.CellBounds.X + 1, e.CellBounds.Y + 1);
          e.Handled = true;

        }
        catch { }
      }
    }

    private void grd3_pBeforeCellPainting(object sender, int X, int Y, DataGridViewRow Row)
    {
      // Attached to grd4, not grd3. It fixes the row height that Stickers_Load uses to size
      // pnlHeader3.
      Row.Height = 68;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

	/// <summary>
	/// Top-docked controls are added bottom-up, because docking places the last one added highest;
	/// the Location values follow that order.
	/// </summary>
	private void InitializeComponent()
	{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHighwayStickers));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      this.lbText = new pComponents.pLabel();
      this.grd = new pComponents.pDBGridViewSpecial_Ima2();
      this.gridSettings = new pComponents.pDBGridSettings(this.components);
      this.pnlInner = new pComponents.pPanel();
      this.pnlHeader = new pComponents.pPanel();
      this.pnlForGrid = new pComponents.pPanel();
      this.pnlForGrid1 = new pComponents.pPanel();
      this.grd2 = new pComponents.pDBGridViewSpecial_Ima2();
      this.lbText2 = new pComponents.pLabel();
      this.lbText3 = new pComponents.pLabel();
      this.pnlHeader2 = new pComponents.pPanel();
      this.pnlForGrid4 = new pComponents.pPanel();
      this.grd3 = new pComponents.pDBGridViewSpecial_Ima2();
      this.lbText4 = new pComponents.pLabel();
      this.pnlHeader3 = new pComponents.pPanel();
      this.pnlForGrid2 = new pComponents.pPanel();
      this.grd4 = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlForGrid3 = new pComponents.pPanel();
      ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
      this.pnlInner.SuspendLayout();
      this.pnlHeader.SuspendLayout();
      this.pnlForGrid.SuspendLayout();
      this.pnlForGrid1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd2)).BeginInit();
      this.pnlHeader2.SuspendLayout();
      this.pnlForGrid4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd3)).BeginInit();
      this.pnlHeader3.SuspendLayout();
      this.pnlForGrid2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd4)).BeginInit();
      this.SuspendLayout();
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(((int)(0)), "");
      this.imlGridMenu.Images.SetKeyName(((int)(1)), "");
      this.imlGridMenu.Images.SetKeyName(((int)(2)), "");
      this.imlGridMenu.Images.SetKeyName(((int)(3)), "");
      this.imlGridMenu.Images.SetKeyName(((int)(4)), "");
      this.lbText.BackColor = System.Drawing.Color.Transparent;
      this.lbText.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbText.Font = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.lbText.ForeColor = System.Drawing.Color.Black;
      this.lbText.Int1 = 0;
      this.lbText.Location = new System.Drawing.Point(0, 0);
      this.lbText.Name = @"lbText";
      this.lbText.Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
      this.lbText.pText1 = "";
      this.lbText.pText2 = "";
      this.lbText.pText3 = "";
      this.lbText.Size = new System.Drawing.Size(1005, 42);
      this.lbText.TabIndex = 0;
      this.lbText.Text = "";
      this.lbText.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lbText.UseCompatibleTextRendering = true;
      this.grd.AllowUserToAddRows = false;
      this.grd.AllowUserToDeleteRows = false;
      this.grd.AllowUserToResizeColumns = false;
      this.grd.AllowUserToResizeRows = false;
      this.grd.BackgroundColor = System.Drawing.Color.White;
      this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
      this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(230)), ((int)(240)), ((int)(255)));
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd.DefaultCellStyle = dataGridViewCellStyle6;
      this.grd.DisplayBlobRectangle = true;
      this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd.GridColor = System.Drawing.Color.Gainsboro;
      this.grd.GridSettings = this.gridSettings;
      this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
      this.grd.Language = null;
      this.grd.Location = new System.Drawing.Point(0, 0);
      this.grd.MenuImageList = null;
      this.grd.MultiSelect = false;
      this.grd.Name = @"grd";
      this.grd.NoOrderFields = null;
      this.grd.OrderingColumnDiffColor = true;
      this.grd.ReadOnly = true;
      this.grd.RowHeadersVisible = false;
      this.grd.RowTemplate.Height = 17;
      this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.grd.ShowChecks = false;
      this.grd.ShowColProp = false;
      this.grd.ShowExport = true;
      this.grd.ShowZeros = true;
      this.grd.Size = new System.Drawing.Size(566, 92);
      this.grd.TabIndex = 7;
      this.grd.WrapTitle = false;
      this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
      this.gridSettings.BackColor = System.Drawing.Color.White;
      this.gridSettings.CellFont = new System.Drawing.Font("Arial", 8);
      this.gridSettings.CellForeColor = System.Drawing.Color.Black;
      this.gridSettings.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
      this.gridSettings.DecimalPlaces = 2;
      this.gridSettings.GridColor = System.Drawing.Color.Gainsboro;
      this.gridSettings.RowColorEven = System.Drawing.Color.White;
      this.gridSettings.RowColorEvenOrder = System.Drawing.Color.White;
      this.gridSettings.RowColorOdd = System.Drawing.Color.White;
      this.gridSettings.RowColorOddOrder = System.Drawing.Color.White;
      this.gridSettings.TitleFont = new System.Drawing.Font("Arial", 10);
      this.gridSettings.TitleForeColor = System.Drawing.Color.Black;
      this.gridSettings.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
      this.gridSettings.TitleGradientEndColor = System.Drawing.Color.White;
      this.gridSettings.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(230)), ((int)(240)), ((int)(255)));
      this.pnlInner.BackColor = System.Drawing.Color.Transparent;
      this.pnlInner.Controls.Add(this.pnlHeader);
      this.pnlInner.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlInner.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlInner.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlInner.Location = new System.Drawing.Point(0, 42);
      this.pnlInner.Name = @"pnlInner";
      this.pnlInner.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.pnlInner.Size = new System.Drawing.Size(1005, 92);
      this.pnlInner.TabIndex = 8;
      this.pnlHeader.BackColor = System.Drawing.Color.Gainsboro;
      this.pnlHeader.Controls.Add(this.grd);
      this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlHeader.Location = new System.Drawing.Point(20, 0);
      this.pnlHeader.Name = @"pnlHeader";
      this.pnlHeader.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.pnlHeader.Size = new System.Drawing.Size(567, 92);
      this.pnlHeader.TabIndex = 9;
      this.pnlForGrid.Controls.Add(this.pnlForGrid1);
      this.pnlForGrid.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlForGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlForGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlForGrid.Location = new System.Drawing.Point(0, 172);
      this.pnlForGrid.Name = @"pnlForGrid";
      this.pnlForGrid.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.pnlForGrid.Size = new System.Drawing.Size(1005, 75);
      this.pnlForGrid.TabIndex = 9;
      this.pnlForGrid1.BackColor = System.Drawing.Color.Gainsboro;
      this.pnlForGrid1.Controls.Add(this.grd2);
      this.pnlForGrid1.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlForGrid1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlForGrid1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlForGrid1.Location = new System.Drawing.Point(20, 0);
      this.pnlForGrid1.Name = @"pnlForGrid1";
      this.pnlForGrid1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.pnlForGrid1.Size = new System.Drawing.Size(567, 75);
      this.pnlForGrid1.TabIndex = 9;
      this.grd2.AllowUserToAddRows = false;
      this.grd2.AllowUserToDeleteRows = false;
      this.grd2.AllowUserToResizeColumns = false;
      this.grd2.AllowUserToResizeRows = false;
      this.grd2.BackgroundColor = System.Drawing.Color.White;
      this.grd2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.grd2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(230)), ((int)(240)), ((int)(255)));
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grd2.DefaultCellStyle = dataGridViewCellStyle2;
      this.grd2.DisplayBlobRectangle = true;
      this.grd2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd2.GridColor = System.Drawing.Color.Gainsboro;
      this.grd2.GridSettings = this.gridSettings;
      this.grd2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd2.HiddenFields")));
      this.grd2.Language = null;
      this.grd2.Location = new System.Drawing.Point(0, 0);
      this.grd2.MenuImageList = null;
      this.grd2.MultiSelect = false;
      this.grd2.Name = @"grd2";
      this.grd2.NoOrderFields = null;
      this.grd2.OrderingColumnDiffColor = true;
      this.grd2.ReadOnly = true;
      this.grd2.RowHeadersVisible = false;
      this.grd2.RowTemplate.Height = 17;
      this.grd2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.grd2.ShowChecks = false;
      this.grd2.ShowColProp = false;
      this.grd2.ShowExport = true;
      this.grd2.ShowZeros = true;
      this.grd2.Size = new System.Drawing.Size(566, 75);
      this.grd2.TabIndex = 7;
      this.grd2.WrapTitle = false;
      this.grd2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd2_CellDoubleClick);
      this.lbText2.BackColor = System.Drawing.Color.Transparent;
      this.lbText2.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbText2.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.lbText2.ForeColor = System.Drawing.Color.Black;
      this.lbText2.Int1 = 0;
      this.lbText2.Location = new System.Drawing.Point(0, 134);
      this.lbText2.Name = @"lbText2";
      this.lbText2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
      this.lbText2.pText1 = "";
      this.lbText2.pText2 = "";
      this.lbText2.pText3 = "";
      this.lbText2.Size = new System.Drawing.Size(1005, 38);
      this.lbText2.TabIndex = 11;
      this.lbText2.Text = @"Υψη παραβίασεων";
      this.lbText2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lbText2.UseCompatibleTextRendering = true;
      this.lbText3.BackColor = System.Drawing.Color.Transparent;
      this.lbText3.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbText3.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.lbText3.ForeColor = System.Drawing.Color.Black;
      this.lbText3.Int1 = 0;
      this.lbText3.Location = new System.Drawing.Point(0, 247);
      this.lbText3.Name = @"lbText3";
      this.lbText3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
      this.lbText3.pText1 = "";
      this.lbText3.pText2 = "";
      this.lbText3.pText3 = "";
      this.lbText3.Size = new System.Drawing.Size(1005, 47);
      this.lbText3.TabIndex = 12;
      this.lbText3.Text = @"Δελτία Εντός Περιοχής";
      this.lbText3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lbText3.UseCompatibleTextRendering = true;
      this.pnlHeader2.BackColor = System.Drawing.Color.Transparent;
      this.pnlHeader2.Controls.Add(this.pnlForGrid4);
      this.pnlHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlHeader2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlHeader2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlHeader2.Location = new System.Drawing.Point(0, 294);
      this.pnlHeader2.Name = @"pnlHeader2";
      this.pnlHeader2.Padding = new System.Windows.Forms.Padding(20, 1, 20, 1);
      this.pnlHeader2.Size = new System.Drawing.Size(1005, 111);
      this.pnlHeader2.TabIndex = 13;
      this.pnlForGrid4.BackColor = System.Drawing.Color.Gainsboro;
      this.pnlForGrid4.Controls.Add(this.grd3);
      this.pnlForGrid4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlForGrid4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlForGrid4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlForGrid4.Location = new System.Drawing.Point(20, 1);
      this.pnlForGrid4.Name = @"pnlForGrid4";
      this.pnlForGrid4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.pnlForGrid4.Size = new System.Drawing.Size(965, 109);
      this.pnlForGrid4.TabIndex = 8;
      this.grd3.AllowUserToAddRows = false;
      this.grd3.AllowUserToDeleteRows = false;
      this.grd3.AllowUserToResizeColumns = false;
      this.grd3.AllowUserToResizeRows = false;
      this.grd3.BackgroundColor = System.Drawing.Color.White;
      this.grd3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.grd3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grd3.DefaultCellStyle = dataGridViewCellStyle4;
      this.grd3.DisplayBlobRectangle = true;
      this.grd3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd3.GridColor = System.Drawing.Color.Gainsboro;
      this.grd3.GridSettings = this.gridSettings;
      this.grd3.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd3.HiddenFields")));
      this.grd3.Language = null;
      this.grd3.Location = new System.Drawing.Point(0, 0);
      this.grd3.MenuImageList = null;
      this.grd3.MultiSelect = false;
      this.grd3.Name = @"grd3";
      this.grd3.NoOrderFields = @"Date";
      this.grd3.OrderingColumnDiffColor = true;
      this.grd3.ReadOnly = true;
      this.grd3.RowHeadersVisible = false;
      this.grd3.RowTemplate.Height = 17;
      this.grd3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grd3.ShowChecks = false;
      this.grd3.ShowColProp = false;
      this.grd3.ShowExport = true;
      this.grd3.ShowZeros = true;
      this.grd3.Size = new System.Drawing.Size(964, 109);
      this.grd3.TabIndex = 7;
      this.grd3.WrapTitle = false;
      this.lbText4.BackColor = System.Drawing.Color.Transparent;
      this.lbText4.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbText4.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.lbText4.ForeColor = System.Drawing.Color.Black;
      this.lbText4.Int1 = 0;
      this.lbText4.Location = new System.Drawing.Point(0, 405);
      this.lbText4.Name = @"lbText4";
      this.lbText4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
      this.lbText4.pText1 = "";
      this.lbText4.pText2 = "";
      this.lbText4.pText3 = "";
      this.lbText4.Size = new System.Drawing.Size(1005, 45);
      this.lbText4.TabIndex = 14;
      this.lbText4.Text = @"Στοιχεία Τιμοκαταλόγου";
      this.lbText4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lbText4.UseCompatibleTextRendering = true;
      this.pnlHeader3.BackColor = System.Drawing.Color.Transparent;
      this.pnlHeader3.Controls.Add(this.pnlForGrid2);
      this.pnlHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlHeader3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlHeader3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlHeader3.Location = new System.Drawing.Point(0, 450);
      this.pnlHeader3.Name = @"pnlHeader3";
      this.pnlHeader3.Padding = new System.Windows.Forms.Padding(20, 1, 20, 0);
      this.pnlHeader3.Size = new System.Drawing.Size(1005, 214);
      this.pnlHeader3.TabIndex = 15;
      this.pnlForGrid2.BackColor = System.Drawing.Color.Gainsboro;
      this.pnlForGrid2.Controls.Add(this.grd4);
      this.pnlForGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlForGrid2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlForGrid2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlForGrid2.Location = new System.Drawing.Point(20, 1);
      this.pnlForGrid2.Name = @"pnlForGrid2";
      this.pnlForGrid2.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.pnlForGrid2.Size = new System.Drawing.Size(965, 213);
      this.pnlForGrid2.TabIndex = 8;
      this.grd4.AllowUserToAddRows = false;
      this.grd4.AllowUserToDeleteRows = false;
      this.grd4.AllowUserToResizeColumns = false;
      this.grd4.AllowUserToResizeRows = false;
      this.grd4.BackgroundColor = System.Drawing.Color.White;
      this.grd4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
      this.grd4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grd4.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = @"Sticker", DataPropertyName = @"Sticker" });
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
      dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grd4.DefaultCellStyle = dataGridViewCellStyle8;
      this.grd4.DisplayBlobRectangle = false;
      this.grd4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd4.GridColor = System.Drawing.Color.Gainsboro;
      this.grd4.GridSettings = this.gridSettings;
      this.grd4.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd4.HiddenFields")));
      this.grd4.Language = null;
      this.grd4.Location = new System.Drawing.Point(0, 0);
      this.grd4.MenuImageList = null;
      this.grd4.MultiSelect = false;
      this.grd4.Name = @"grd4";
      this.grd4.NoOrderFields = @"Date";
      this.grd4.OrderingColumnDiffColor = true;
      this.grd4.ReadOnly = true;
      this.grd4.RowHeadersVisible = false;
      this.grd4.RowTemplate.Height = 17;
      this.grd4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grd4.ShowChecks = false;
      this.grd4.ShowColProp = false;
      this.grd4.ShowExport = true;
      this.grd4.ShowZeros = true;
      this.grd4.Size = new System.Drawing.Size(964, 213);
      this.grd4.TabIndex = 7;
      this.grd4.WrapTitle = false;
      this.grd4.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grd3_pBeforeCellPainting);
      this.grd4.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridPaintCell);
      this.pnlForGrid3.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlForGrid3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(176)), ((int)(201)), ((int)(255)));
      this.pnlForGrid3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(210)), ((int)(230)), ((int)(255)));
      this.pnlForGrid3.Location = new System.Drawing.Point(0, 664);
      this.pnlForGrid3.Name = @"pnlForGrid3";
      this.pnlForGrid3.Size = new System.Drawing.Size(1005, 16);
      this.pnlForGrid3.TabIndex = 16;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7, 15);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(1005, 687);
      this.Controls.Add(this.pnlForGrid3);
      this.Controls.Add(this.pnlHeader3);
      this.Controls.Add(this.lbText4);
      this.Controls.Add(this.pnlHeader2);
      this.Controls.Add(this.lbText3);
      this.Controls.Add(this.pnlForGrid);
      this.Controls.Add(this.lbText2);
      this.Controls.Add(this.pnlInner);
      this.Controls.Add(this.lbText);
      this.Name = @"Stickers";
      this.Text = @"Αυτοκόλλητα";
      this.Load += new System.EventHandler(this.Stickers_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
      this.pnlInner.ResumeLayout(false);
      this.pnlHeader.ResumeLayout(false);
      this.pnlForGrid.ResumeLayout(false);
      this.pnlForGrid1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grd2)).EndInit();
      this.pnlHeader2.ResumeLayout(false);
      this.pnlForGrid4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grd3)).EndInit();
      this.pnlHeader3.ResumeLayout(false);
      this.pnlForGrid2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grd4)).EndInit();
      this.ResumeLayout(false);
	}
  }
}
