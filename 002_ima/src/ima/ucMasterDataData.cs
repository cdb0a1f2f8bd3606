/*
 * Shows the entries of one master data list in a read-only grid and lets the user add or edit them
 * through a dialog. Setup stores the list type ID. GetProperties then reads that type's settings
 * from nastDataListType: column type, ID lock, multi-language flag, display name and default unit.
 * ShowData uses them to query nastDataList and bind the rows to the grid. The add and edit buttons
 * share one click handler, which passes the same settings to the dialog and reloads the grid after
 * a confirmed save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Collections.Specialized;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
  public class ucMasterDataData : UserControl
  {
    public pComponents.pDBGridSettings grs;
    public pComponents.pDBGridSettings grsWhite;
    private pComponents.pPanel pPanel2;
    private pComponents.pPanel pnlTools;
    private System.Windows.Forms.ToolStripButton btnAdd;
    private System.Windows.Forms.ToolStripButton btnEdit;
    private System.Windows.Forms.ToolStripButton btnDelete;
    private pComponents.pToolStrip tls;
    public pComponents.pDBGridViewSpecial_Ima2 grd;

    /// <summary>
    /// Stays -1 until Setup stores the real list type ID.
    /// </summary>
    private int masterDataTypeID = -1;            // ID v tabulce mastrDataType
    /// <summary>
    /// Chooses the sort order in ShowData. Together with IsMultiLanguage, an empty value switches
    /// to the language-filtered query.
    /// </summary>
    private string grdType = "";                  // Typ sloupce ID
    /// <summary>
    /// When false, GetProperties adds ID to the grid's hidden fields.
    /// </summary>
    private bool lockColumnID;                    // Zamknout sloupec ID
    public string DataName = "";
    public int DefaultUM = -1;
    public bool IsMultiLanguage = false;          // Indikuje, zda se jedná o hodnotu multijazyčnou

    private IContainer components = null;

    public ucMasterDataData()
    {
      InitializeComponent();

      // Set after InitializeComponent, because the designer code assigns null to grd.Language.
      grd.Language = pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStrip(tls);

    }

    public void Setup(int masterDataTypeID)
    {
      // The order matters: GetProperties must fill grdType, IsMultiLanguage and DataName before
      // ShowData builds its query and header. ShowData gets -1, so no row is preselected.
      this.masterDataTypeID = masterDataTypeID;

      GetProperties();
      ShowData(-1);
    }

    /// <summary>
    /// Funkce načte vlastnosti datového seznamu
    /// </summary>
    private void GetProperties()
    {
      TDataSetStruct ds1 = DBUtils.GetDataSet(String.Format(@"
        SELECT * FROM nastDataListType
        WHERE (nastDataListType.ID = {1})",
        GV.gv.UserData.LanguageID, masterDataTypeID));

      // If the query fails or the type has no row, every field keeps its initial value and the ID
      // column stays visible.
      if ((ds1.BasePackage.Result == 0) && (ds1.dataSet.Tables[0].Rows.Count > 0))
      {
        grdType = ds1.dataSet.Tables[0].Rows[0]["Type"].ToString();
        // Flags are stored as text and count as true only when they equal GV.gv.TrueText.
        lockColumnID = (ds1.dataSet.Tables[0].Rows[0]["LockColumnID"].ToString() == GV.gv.TrueText);
        IsMultiLanguage = ds1.dataSet.Tables[0].Rows[0]["IsMultiLanguage"].ToString() == GV.gv.TrueText;

        if (!lockColumnID) grd.HiddenFields.Add("ID");

        DataName = ds1.dataSet.Tables[0].Rows[0]["DataListName"].ToString();

        // A null TaskUnitID leaves DefaultUM at -1.
        if (ds1.dataSet.Tables[0].Rows[0]["TaskUnitID"] != DBNull.Value)
          DefaultUM = Convert.ToInt32(ds1.dataSet.Tables[0].Rows[0]["TaskUnitID"]);

        return;
      }

    }

    /// <summary>
    /// Zobrazí data
    /// </summary>
    /// <param name="ID">Předvybrané ID</param>
    private void ShowData(int ID)
    {
      string sql = "";

      // A multi-language list with an empty type shows only rows in the user's language, with no
      // ORDER BY. Every other case shows all rows of the type, sorted.
      if ((grdType == "") && IsMultiLanguage)
        sql = String.Format(@"
          SELECT * FROM nastDataList
          WHERE (nastDataList.LanguageID = {0}) AND (nastDataList.DataListTypeID = {1})",
          GV.gv.UserData.LanguageID, masterDataTypeID, DataName);
      else
      {
        String strOrder = "";

        // For example, "I" gives ORDER BY nastDataList.ID, while "C1", "" or any other value sorts
        // by Name.
        switch (grdType)
        {
          case "C1":
            strOrder = String.Format("nastDataList.Name", DataName);
            break;
          case "I":
            strOrder = String.Format("nastDataList.ID", DataName);
            break;
          case "":
          default:
            strOrder = String.Format("nastDataList.Name", DataName);
            break;
        }


        sql = String.Format(@"
SELECT * FROM nastDataList
WHERE (nastDataList.DataListTypeID = {1})
ORDER BY {0}",
        strOrder,
        masterDataTypeID);

      }
      TDataSetStruct ds = DBUtils.GetDataSet(sql);

      if (ds.BasePackage.Result == 0)
      {
        GridFunctions.GetGridProperties(grd, this.Name);
        grd.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
        // The Name column fills the remaining width and takes the list's display name as its
        // header.
        grd.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        grd.Columns["Name"].HeaderText = DataName;
        grd.Columns["ID"].Width = 150;

        // Moves the selection to the given record, such as the recID returned by the dialog.
        if (ID != -1)
          grd.Locate("ID", ID);
      }
      else
      {
        FileUtils.WriteInLogIMA("ucDataList.SignGrid: Error: Get cislRada>" + ds.BasePackage.LogMessage);
      }

      // Runs after a failed query as well. With no rows, edit and delete stay disabled.
      btnDelete.Enabled = (grd.Rows.Count > 0);
      btnEdit.Enabled = (grd.Rows.Count > 0);

      grd.Focus();
    }

    private void grd_Paint(object sender, PaintEventArgs e)
    {
      // Resets the background to white on every paint.
      grd.BackgroundColor = Color.White;
    }

    public void HideToolbar(Boolean Hide)
    {
      // HideToolbar(true) hides the button panel, and false shows it again.
      pnlTools.Visible = !Hide;
    }

    private void OnClick(object sender, EventArgs e)
    {
      string tableName = "nastDataList";
      dlgGlobalMasterData frm = new dlgGlobalMasterData();

      try
      {
        // Stays -1 for the add button, which tells the dialog to create a new record.
        int recID = -1;

        if (sender == btnEdit)
        {
          // If the current record is already locked, the handler leaves here, but the finally
          // block still runs.
          if (Locking.IsRecordLocked(tableName, grd.CurrentID)) return;

          Locking.LockRecord(tableName, grd.CurrentID);
          recID = grd.CurrentID;
        }

        if (frm.Setup(recID
            , DataName                                // Název datového setu
            , grdType                                 // Typ sloupce
            , ""                                      // Další parametry
            , masterDataTypeID                        // ID uživatelského nastavení
            , lockColumnID                            // Zamknout ID
            , DefaultUM                               // Defaultní jednotka
            , IsMultiLanguage                         // IsMultiLanguage
            
            ) == 0)
        {
          DialogResult i = frm.ShowDialog();
          // The grid is reloaded only after OK and is positioned on the record the dialog saved.
          if (frm.DialogResult == DialogResult.OK) ShowData(frm.recID);
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult choice = gf.pMessage("Problém s hromadně data", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("ucMasterDataData.pIgnitorEventsHandling:" + ex.Message);
      }
      finally
      {

        // Runs for adds, for edits and after the early return alike, releasing the lock on
        // whatever row is current at that moment.
        Locking.UnlockOwnRecord(tableName, grd.CurrentID);

        frm.Dispose();
      }
    }

    #region Kód generovaný pomocí Návrháře komponent

    /// <summary> 
    /// Uvolněte všechny používané prostředky.
    /// </summary>
    /// <param name="disposing">true, když by se měl spravovaný prostředek odstranit, jinak false.</param>
    protected override void Dispose(bool disposing)
    {
      // components owns the grid settings grs and grsWhite, so disposing it releases them.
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMasterDataData));
      this.grs = new pComponents.pDBGridSettings(this.components);
      this.grsWhite = new pComponents.pDBGridSettings(this.components);
      this.pPanel2 = new pComponents.pPanel();
      this.grd = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlTools = new pComponents.pPanel();
      this.tls = new pComponents.pToolStrip();
      this.btnAdd = new System.Windows.Forms.ToolStripButton();
      this.btnEdit = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.pPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
      this.pnlTools.SuspendLayout();
      this.tls.SuspendLayout();
      this.SuspendLayout();
      // 
      // grs
      // 
      this.grs.BackColor = System.Drawing.Color.Silver;
      this.grs.CellFont = new System.Drawing.Font("Verdana", 8F);
      this.grs.CellForeColor = System.Drawing.Color.Black;
      this.grs.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
      this.grs.DecimalPlaces = 2;
      this.grs.GridColor = System.Drawing.Color.Silver;
      this.grs.RowColorEven = System.Drawing.Color.White;
      this.grs.RowColorEvenOrder = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
      this.grs.RowColorOdd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.grs.RowColorOddOrder = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
      this.grs.TitleFont = new System.Drawing.Font("Verdana", 8F);
      this.grs.TitleForeColor = System.Drawing.Color.Black;
      this.grs.TitleGradientEndColor = System.Drawing.Color.LightGray;
      this.grs.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
      // 
      // grsWhite
      // 
      this.grsWhite.BackColor = System.Drawing.Color.White;
      this.grsWhite.CellFont = new System.Drawing.Font("Verdana", 8F);
      this.grsWhite.CellForeColor = System.Drawing.Color.Black;
      this.grsWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
      this.grsWhite.DecimalPlaces = 2;
      this.grsWhite.GridColor = System.Drawing.Color.White;
      this.grsWhite.RowColorEven = System.Drawing.Color.White;
      this.grsWhite.RowColorEvenOrder = System.Drawing.Color.White;
      this.grsWhite.RowColorOdd = System.Drawing.Color.White;
      this.grsWhite.RowColorOddOrder = System.Drawing.Color.White;
      this.grsWhite.TitleFont = new System.Drawing.Font("Verdana", 8F);
      this.grsWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
      this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
      this.grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
      this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
      // 
      // pPanel2
      // 
      this.pPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
      this.pPanel2.Controls.Add(this.grd);
      this.pPanel2.Controls.Add(this.pnlTools);
      this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel2.Location = new System.Drawing.Point(0, 0);
      this.pPanel2.Name = "pPanel2";
      this.pPanel2.Padding = new System.Windows.Forms.Padding(1);
      this.pPanel2.Size = new System.Drawing.Size(1028, 699);
      this.pPanel2.TabIndex = 1;
      // 
      // grd
      // 
      this.grd.AllowUserToAddRows = false;
      this.grd.AllowUserToDeleteRows = false;
      this.grd.BackgroundColor = System.Drawing.Color.White;
      this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd.DefaultCellStyle = dataGridViewCellStyle2;
      this.grd.DisplayBlobRectangle = true;
      this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd.GridSettings = this.grsWhite;
      this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
      this.grd.Language = null;
      this.grd.Location = new System.Drawing.Point(1, 31);
      this.grd.MenuImageList = null;
      this.grd.MultiSelect = false;
      this.grd.Name = "grd";
      this.grd.NoOrderFields = "";
      this.grd.OrderingColumnDiffColor = true;
      this.grd.ReadOnly = true;
      this.grd.RowHeadersWidth = 25;
      this.grd.RowTemplate.Height = 17;
      this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grd.ShowChecks = false;
      this.grd.ShowColProp = false;
      this.grd.ShowExport = true;
      this.grd.ShowZeros = true;
      this.grd.Size = new System.Drawing.Size(1026, 667);
      this.grd.TabIndex = 111;
      this.grd.WrapTitle = false;
      this.grd.Paint += new System.Windows.Forms.PaintEventHandler(this.grd_Paint);
      // 
      // pnlTools
      // 
      this.pnlTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
      this.pnlTools.Controls.Add(this.tls);
      this.pnlTools.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTools.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlTools.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlTools.Location = new System.Drawing.Point(1, 1);
      this.pnlTools.Name = "pnlTools";
      this.pnlTools.Size = new System.Drawing.Size(1026, 30);
      this.pnlTools.TabIndex = 110;
      // 
      // tls
      // 
      this.tls.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tls.GradientBegin = System.Drawing.Color.LightGray;
      this.tls.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.tls.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.tls.GripMargin = new System.Windows.Forms.Padding(0);
      this.tls.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete});
      this.tls.Location = new System.Drawing.Point(0, 0);
      this.tls.Name = "pToolStrip1";
      this.tls.Padding = new System.Windows.Forms.Padding(0);
      this.tls.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.tls.Size = new System.Drawing.Size(1026, 30);
      this.tls.TabIndex = 1;
      this.tls.Text = "pToolStrip1";
      // 
      // btnAdd
      // 
      this.btnAdd.Image = global::ima.Properties.Resources.document_add;
      this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnAdd.Size = new System.Drawing.Size(71, 27);
      this.btnAdd.Text = "Přidat";
      this.btnAdd.Click += new System.EventHandler(this.OnClick);
      // 
      // btnEdit
      // 
      this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
      this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnEdit.Size = new System.Drawing.Size(67, 27);
      this.btnEdit.Text = "Změnit";
      this.btnEdit.Click += new System.EventHandler(this.OnClick);
      // 
      // btnDelete
      // 
      this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
      this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnDelete.Size = new System.Drawing.Size(80, 27);
      this.btnDelete.Text = "Vymazat";
      this.btnDelete.Visible = false;
      // 
      // ucMasterDataData
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pPanel2);
      this.Name = "ucMasterDataData";
      this.Size = new System.Drawing.Size(1028, 699);
      this.pPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
      this.pnlTools.ResumeLayout(false);
      this.pnlTools.PerformLayout();
      this.tls.ResumeLayout(false);
      this.tls.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    #endregion
  }
}
