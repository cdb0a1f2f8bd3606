/*
 * Shows the rows of one dataset query in a read-only, filterable grid and lets the user add, edit,
 * delete and refresh them. LoadData is the hub: form load, refresh, delete and a confirmed
 * add/edit dialog all go through it. It re-applies the current filter and can reselect a record by
 * ID. Editing locks the current record around the dlgRoadPlan_SimpleStrain dialog. Grid column
 * settings are read in LoadData and saved on closing, both keyed by the form's Name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using pCommon;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using System.Collections.Generic;

namespace ima
{
  public class frmRoadPlanSimpleStrain : frmChildBase
  {
    private pComponents.pToolStrip tsMain;
    private System.Windows.Forms.ToolStripButton tsbAdd;
    private System.Windows.Forms.ToolStripButton tsbEdit;
    private System.Windows.Forms.ToolStripButton tsbDelete;
    private System.Windows.Forms.ToolStripSeparator tsSeparator1;
    private System.Windows.Forms.ToolStripButton tsbRefresh;
    private System.Windows.Forms.ToolStripSeparator tsSeparator2;
    private System.Windows.Forms.ToolStripButton tsbPrint;
    private pComponents.pMenuStrip msShortcuts;
    private System.Windows.Forms.ToolStripMenuItem miF7;
    private System.Windows.Forms.ToolStripMenuItem miF8;
    private System.Windows.Forms.ToolStripMenuItem miFind;
    private pComponents.pPanel pnlMain;
    private pComponents.pDBGridViewSpecial_Ima2 dgvData;
    private pComponents.pPanel pnlSpacer;
    private pComponents.pCollapsePanel cpFilter;
    private pComponents.pLabel lblFilterValue;
    private pComponents.pLabel lblFilterColumn;
    private pComponents.pTextBox txtFilter;
    private pComponents.pComboBox cboFilterColumn;
    private pComponents.pButton btnClearFilter;
    private pComponents.pButton btnFilter;
    private IContainer components = null;

    /// <summary>
    /// InitializeComponent sets dgvData.Language to null, so the language must be assigned after
    /// that call.
    /// </summary>
    public frmRoadPlanSimpleStrain()
    {
      InitializeComponent();
      dgvData.Language = pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
    }

    /// <summary>
    /// Reached through F3 on the hidden shortcut menu strip.
    /// </summary>
    private void miFind_Click(Object sender, EventArgs e)
    {
      bool b = txtFilter.Focus();
    }

    /// <summary>
    /// A locateID of -1 keeps the default row position; any other value reselects that record. When
    /// the query fails, the grid keeps its previous rows and only a log line is written.
    /// </summary>
    private void LoadData(Int32 locateID)
    {
      TDataSetStruct result = DBUtils.GetDataSet(Texts.Strings.Get(3959698));      
      if (result.BasePackage.Result == 0)
      {
        GridFunctions.GetGridProperties(dgvData, Name);
        dgvData.Setup(result.dataSet, Texts.Strings.Get(3937496), GV.gv.UserData.HeadersMultiline);
        // Calling the handler directly re-applies whatever filter text is already typed to the
        // newly loaded rows.
        txtFilter_TextChanged(null, null);
        GridFunctions.PopulateFilterCombo(dgvData, cboFilterColumn);

        if(locateID != -1)
        {
          dgvData.Locate(Texts.Strings.Get(3937496), locateID);
        }
      }            
      else
      {
        FileUtils.WriteInLogIMA(Texts.Strings.Get(3959908) + result.BasePackage.LogMessage);
      }
      
      // Button states are set even when the load fails. With 0 rows, Edit and Delete stay disabled
      // whatever the user's rights.
      tsbAdd.Enabled = GV.gv.pageRight.canInsert;
      tsbEdit.Enabled = (GV.gv.pageRight.canEdit && dgvData.Rows.Count > 0);
      tsbDelete.Enabled = (GV.gv.pageRight.canDelete && dgvData.Rows.Count > 0);
      bool sa = dgvData.Focus();
    }

    private void frmRoadPlanSimpleStrain_Load(Object sender, EventArgs e)
    {
      LoadData(-1);
    }

    private void frmRoadPlanSimpleStrain_FormClosing(Object sender, FormClosingEventArgs e)
    {
      GridFunctions.SaveGridProperties(dgvData, Name);
    }

    private void dgvData_pOnPropChangeClick(Object sender, EventArgs e)
    {
      GridFunctions.EditGridProperties(dgvData, Name);
      GridFunctions.PopulateFilterCombo(dgvData, cboFilterColumn);
    }

    /// <summary>
    /// Delete takes no lock of its own. It stops if the row is reported locked, and otherwise asks
    /// for confirmation before passing the current user's ID and the row ID on.
    /// </summary>
    private void tsbDelete_Click(Object sender, EventArgs e)
    {
      if (Locking.IsRecordLocked(Texts.Strings.Get(3950997), dgvData.CurrentID))
      {
        return;
      }

      if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
      {
        Int32 Res = DBUtils.SetRecordAsDeleted(
          Texts.Strings.Get(3950997),
          Texts.Strings.Get(3937496),
          Texts.Strings.Get(3959977),
          Texts.Strings.Get(3960008),
          GV.gv.UserData.ID.ToString(),
          dgvData.CurrentID);

        // Uses -1 because the deleted row can no longer be located.
        LoadData(-1);
      }
    }

    private void tsbRefresh_Click(Object sender, EventArgs e)
    {
      // Passing the current ID keeps the same record selected after the reload.
      LoadData(dgvData.CurrentID);
    }

    private void dgvData_CellClick(Object sender, DataGridViewCellEventArgs e)
    {
      // RowIndex -1 is the header row. Clicking a header picks the filter combo entry at that
      // column's index.
      if (e.RowIndex == -1)
        cboFilterColumn.SelectedIndex = e.ColumnIndex;
    }

    private void txtFilter_TextChanged(Object sender, EventArgs e)
    {
      dgvData.SetFilter(
        GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dgvData, cboFilterColumn.Text), txtFilter.Text), true);
    }

    /// <summary>
    /// Handles both Add and Edit, told apart by sender. Add opens the dialog with recID -1. Edit
    /// locks the current row first and passes its ID. After OK, the grid reloads and selects the ID
    /// the dialog reports.
    /// </summary>
    private void tsbAddEdit_Click(Object sender, EventArgs e)
    {
      string tablestr = Texts.Strings.Get(3950997);

      dlgRoadPlan_SimpleStrain openForm = new dlgRoadPlan_SimpleStrain();
      Int32 recID = -1;
      try
      {
        // SyncGrid stays false until the finally block, which also runs on the early return for a
        // locked row.
        SyncGrid = false;

        if (sender == tsbEdit)
        {
          if (Locking.IsRecordLocked(tablestr, dgvData.CurrentID))
          {
            return;
          }

          Locking.LockRecord(tablestr, dgvData.CurrentID);

          recID = dgvData.CurrentID;
        }

        if (openForm.Setup(recID) == 0)
        {
          DialogResult res = openForm.ShowDialog();

          if (openForm.DialogResult == DialogResult.OK)
          {
            LoadData(openForm.recID);
          }
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception Ex)
      {
        DialogResult dr = gf.pMessage(Texts.Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
        FileUtils.WriteInLogIMA(Texts.Strings.Get(3960043) + Ex.Message);
      }
      finally
      {
        // The ID locked before the dialog opened is released, whichever row the grid shows now.
        Locking.UnlockOwnRecord(tablestr, recID);
        SyncGrid = true;
        openForm.Dispose();
      }
    }

    private void dgvData_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
    {
      // Header double-clicks are ignored. Passing tsbEdit sends the call down the edit path, which
      // includes locking.
      if ((GV.gv.pageRight.canEdit && e.RowIndex > -1))
          tsbAddEdit_Click(tsbEdit, null);
    }

    protected override void Dispose(Boolean disposing)
    {
      if ((disposing && components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Docking follows reverse add order. So inside pnlMain, cpFilter takes the top, pnlSpacer sits
    /// 5 pixels below it and dgvData fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoadPlanSimpleStrain));
      System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      tsMain = new pComponents.pToolStrip();
      tsbAdd = new System.Windows.Forms.ToolStripButton();
      tsbEdit = new System.Windows.Forms.ToolStripButton();
      tsbDelete = new System.Windows.Forms.ToolStripButton();
      tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      tsbRefresh = new System.Windows.Forms.ToolStripButton();
      tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      tsbPrint = new System.Windows.Forms.ToolStripButton();
      msShortcuts = new pComponents.pMenuStrip();
      miF7 = new System.Windows.Forms.ToolStripMenuItem();
      miF8 = new System.Windows.Forms.ToolStripMenuItem();
      miFind = new System.Windows.Forms.ToolStripMenuItem();
      pnlMain = new pComponents.pPanel();
      dgvData = new pComponents.pDBGridViewSpecial_Ima2();
      pnlSpacer = new pComponents.pPanel();
      cpFilter = new pComponents.pCollapsePanel();
      lblFilterValue = new pComponents.pLabel();
      lblFilterColumn = new pComponents.pLabel();
      txtFilter = new pComponents.pTextBox();
      cboFilterColumn = new pComponents.pComboBox();
      btnClearFilter = new pComponents.pButton();
      btnFilter = new pComponents.pButton();
      tsMain.SuspendLayout();
      msShortcuts.SuspendLayout();
      pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(dgvData)).BeginInit();
      cpFilter.SuspendLayout();
      SuspendLayout();
      imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(Texts.Strings.Get(425))));
      imlGridMenu.Images.SetKeyName(0, Texts.Strings.Get(472));
      imlGridMenu.Images.SetKeyName(1, Texts.Strings.Get(505));
      imlGridMenu.Images.SetKeyName(2, Texts.Strings.Get(536));
      imlGridMenu.Images.SetKeyName(3, Texts.Strings.Get(573));
      imlGridMenu.Images.SetKeyName(4, Texts.Strings.Get(604));
      tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
      tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
      tsMain.GripMargin = new System.Windows.Forms.Padding(0);
      tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      tsbAdd,
      tsbEdit,
      tsbDelete,
      tsSeparator1,
      tsbRefresh,
      tsSeparator2,
      tsbPrint});
      tsMain.Location = new System.Drawing.Point(0, 0);
      tsMain.Name = Texts.Strings.Get(52997);
      tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
      tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      tsMain.Size = new System.Drawing.Size(668, 31);
      tsMain.TabIndex = 33;
      tsMain.Text = Texts.Strings.Get(29881);
      tsbAdd.Image = (global::ima.Properties.Resources.document_add);
      tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      tsbAdd.Name = Texts.Strings.Get(53002);
      tsbAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      tsbAdd.Size = new System.Drawing.Size(68, 20);
      tsbAdd.Text = Texts.Strings.Get(889);
      tsbAdd.Click += new System.EventHandler(tsbAddEdit_Click);
      tsbEdit.Image = (global::ima.Properties.Resources.Edit_new);
      tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
      tsbEdit.Name = Texts.Strings.Get(53032);
      tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      tsbEdit.Size = new System.Drawing.Size(65, 20);
      tsbEdit.Text = Texts.Strings.Get(861);
      tsbEdit.Click += new System.EventHandler(tsbAddEdit_Click);
      tsbDelete.Image = (global::ima.Properties.Resources.document_delete);
      tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      tsbDelete.Name = Texts.Strings.Get(53066);
      tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      tsbDelete.Size = new System.Drawing.Size(78, 20);
      tsbDelete.Text = Texts.Strings.Get(74305);
      tsbDelete.Click += new System.EventHandler(tsbDelete_Click);
      tsSeparator1.Name = Texts.Strings.Get(53108);
      tsSeparator1.Size = new System.Drawing.Size(6, 23);
      tsbRefresh.Image = (global::ima.Properties.Resources.Refresh);
      tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      tsbRefresh.Name = Texts.Strings.Get(53147);
      tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      tsbRefresh.Size = new System.Drawing.Size(85, 20);
      tsbRefresh.Text = Texts.Strings.Get(74318);
      tsbRefresh.Click += new System.EventHandler(tsbRefresh_Click);
      tsSeparator2.Name = Texts.Strings.Get(53193);
      tsSeparator2.Size = new System.Drawing.Size(6, 23);
      tsbPrint.Image = (global::ima.Properties.Resources.Printer);
      tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      tsbPrint.Name = Texts.Strings.Get(53232);
      tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      tsbPrint.Size = new System.Drawing.Size(69, 20);
      tsbPrint.Text = Texts.Strings.Get(53265);
      tsbPrint.Visible = false;
      msShortcuts.AllowMerge = false;
      msShortcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      miF7,
      miF8,
      miFind});
      msShortcuts.Location = new System.Drawing.Point(0, 0);
      msShortcuts.Name = Texts.Strings.Get(87259);
      msShortcuts.Size = new System.Drawing.Size(668, 24);
      msShortcuts.TabIndex = 34;
      msShortcuts.Text = Texts.Strings.Get(87259);
      msShortcuts.Visible = false;
      miF7.Name = Texts.Strings.Get(87282);
      miF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
      miF7.Size = new System.Drawing.Size(73, 20);
      miF7.Text = Texts.Strings.Get(87339);
      miF8.Name = Texts.Strings.Get(87364);
      miF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
      miF8.Size = new System.Drawing.Size(71, 20);
      miF8.Text = Texts.Strings.Get(87421);
      miFind.Name = Texts.Strings.Get(87446);
      miFind.ShortcutKeyDisplayString = Texts.Strings.Get(87509);
      miFind.ShortcutKeys = System.Windows.Forms.Keys.F3;
      miFind.Size = new System.Drawing.Size(83, 20);
      miFind.Text = Texts.Strings.Get(87514);
      miFind.Click += new System.EventHandler(miFind_Click);
      pnlMain.Controls.Add(dgvData);
      pnlMain.Controls.Add(pnlSpacer);
      pnlMain.Controls.Add(cpFilter);
      pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      pnlMain.Location = new System.Drawing.Point(0, 31);
      pnlMain.Name = Texts.Strings.Get(29995);
      pnlMain.Padding = new System.Windows.Forms.Padding(5);
      pnlMain.Size = new System.Drawing.Size(668, 389);
      pnlMain.TabIndex = 35;
      dgvData.AllowUserToAddRows = false;
      dgvData.AllowUserToDeleteRows = false;
      dgvData.BackgroundColor = System.Drawing.Color.Silver;
      headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
      headerCellStyle.Font = new System.Drawing.Font(Texts.Strings.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      dgvData.ColumnHeadersDefaultCellStyle = headerCellStyle;
      dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgvData.DisplayBlobRectangle = true;
      dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
      dgvData.GridSettings = grs;
      dgvData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(Texts.Strings.Get(53276))));
      dgvData.Language = null;
      dgvData.Location = new System.Drawing.Point(5, 89);
      dgvData.MenuImageList = null;
      dgvData.MultiSelect = false;
      dgvData.Name = Texts.Strings.Get(53309);
      dgvData.NoOrderFields = null;
      dgvData.OrderingColumnDiffColor = true;
      dgvData.ReadOnly = true;
      dgvData.RowTemplate.Height = 17;
      dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      dgvData.ShowChecks = false;
      dgvData.ShowColProp = true;
      dgvData.ShowExport = true;
      dgvData.ShowZeros = true;
      dgvData.Size = new System.Drawing.Size(658, 295);
      dgvData.TabIndex = 6;
      dgvData.WrapTitle = false;
      dgvData.pOnPropChangeClick += new pComponents.TMenuClickEvent(dgvData_pOnPropChangeClick);
      dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvData_CellClick);
      dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvData_CellDoubleClick);
      pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
      pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      pnlSpacer.Location = new System.Drawing.Point(5, 84);
      pnlSpacer.Name = Texts.Strings.Get(824);
      pnlSpacer.Size = new System.Drawing.Size(658, 5);
      pnlSpacer.TabIndex = 5;
      cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
      cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
      cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
      cpFilter.Controls.Add(lblFilterValue);
      cpFilter.Controls.Add(lblFilterColumn);
      cpFilter.Controls.Add(txtFilter);
      cpFilter.Controls.Add(cboFilterColumn);
      cpFilter.Controls.Add(btnClearFilter);
      cpFilter.Controls.Add(btnFilter);
      cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
      cpFilter.FullHeight = 79;
      cpFilter.FullWidth = 200;
      cpFilter.Int1 = 0;
      cpFilter.Int2 = 0;
      cpFilter.Int3 = 0;
      cpFilter.Int4 = 0;
      cpFilter.Location = new System.Drawing.Point(5, 5);
      cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
      cpFilter.Name = Texts.Strings.Get(53316);
      cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
      cpFilter.Size = new System.Drawing.Size(658, 79);
      cpFilter.Str1 = null;
      cpFilter.Str2 = null;
      cpFilter.Str3 = null;
      cpFilter.Str4 = null;
      cpFilter.TabIndex = 2;
      cpFilter.Title = Texts.Strings.Get(53347);
      cpFilter.TitleAntiAlias = false;
      cpFilter.TitleFont = new System.Drawing.Font(Texts.Strings.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      lblFilterValue.Int1 = 0;
      lblFilterValue.Location = new System.Drawing.Point(234, 29);
      lblFilterValue.Name = Texts.Strings.Get(12865);
      lblFilterValue.pText1 = "";
      lblFilterValue.pText2 = "";
      lblFilterValue.pText3 = "";
      lblFilterValue.Size = new System.Drawing.Size(223, 17);
      lblFilterValue.TabIndex = 9;
      lblFilterValue.Text = Texts.Strings.Get(53360);
      lblFilterValue.UseCompatibleTextRendering = true;
      lblFilterColumn.Int1 = 0;
      lblFilterColumn.Location = new System.Drawing.Point(5, 29);
      lblFilterColumn.Name = Texts.Strings.Get(13168);
      lblFilterColumn.pText1 = "";
      lblFilterColumn.pText2 = "";
      lblFilterColumn.pText3 = "";
      lblFilterColumn.Size = new System.Drawing.Size(223, 17);
      lblFilterColumn.TabIndex = 8;
      lblFilterColumn.Text = Texts.Strings.Get(53385);
      lblFilterColumn.UseCompatibleTextRendering = true;
      txtFilter.BackColor = System.Drawing.Color.White;
      txtFilter.DefaultValue = double.NaN;
      txtFilter.Font = new System.Drawing.Font(Texts.Strings.Get(645), 9F);
      txtFilter.Location = new System.Drawing.Point(234, 46);
      txtFilter.Name = Texts.Strings.Get(53398);
      txtFilter.pColor = System.Drawing.Color.White;
      txtFilter.pFont = new System.Drawing.Font(Texts.Strings.Get(645), 9F);
      txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
      txtFilter.pNegativeFont = new System.Drawing.Font(Texts.Strings.Get(645), 9F);
      txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      txtFilter.pReadOnlyFont = new System.Drawing.Font(Texts.Strings.Get(645), 9F);
      txtFilter.pText1 = "";
      txtFilter.pText2 = "";
      txtFilter.pText3 = "";
      txtFilter.pType = TEditType.etText;
      txtFilter.Size = new System.Drawing.Size(209, 22);
      txtFilter.TabIndex = 7;
      txtFilter.Value = "";
      txtFilter.TextChanged += new System.EventHandler(txtFilter_TextChanged);
      cboFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      cboFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      cboFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cboFilterColumn.FormattingEnabled = true;
      cboFilterColumn.Location = new System.Drawing.Point(5, 46);
      cboFilterColumn.Name = Texts.Strings.Get(53415);
      cboFilterColumn.Size = new System.Drawing.Size(209, 23);
      cboFilterColumn.TabIndex = 6;
      cboFilterColumn.TranslateIt = true;
      btnClearFilter.Image = (global::ima.Properties.Resources.funnel_delete);
      btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      btnClearFilter.Location = new System.Drawing.Point(660, 43);
      btnClearFilter.Name = Texts.Strings.Get(53434);
      btnClearFilter.Size = new System.Drawing.Size(142, 25);
      btnClearFilter.TabIndex = 5;
      btnClearFilter.Text = Texts.Strings.Get(53481);
      btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      btnClearFilter.UseVisualStyleBackColor = true;
      btnClearFilter.Visible = false;
      btnFilter.Image = (global::ima.Properties.Resources.funnel_preferences);
      btnFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      btnFilter.Location = new System.Drawing.Point(512, 43);
      btnFilter.Name = Texts.Strings.Get(53516);
      btnFilter.Size = new System.Drawing.Size(142, 25);
      btnFilter.TabIndex = 4;
      btnFilter.Text = Texts.Strings.Get(53553);
      btnFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      btnFilter.UseVisualStyleBackColor = true;
      btnFilter.Visible = false;
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(668, 420);
      Controls.Add(pnlMain);
      Controls.Add(tsMain);
      Controls.Add(msShortcuts);
      Name = Texts.Strings.Get(3960120);
      Text = Texts.Strings.Get(3949453);
      FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmRoadPlanSimpleStrain_FormClosing);
      Load += new System.EventHandler(frmRoadPlanSimpleStrain_Load);
      tsMain.ResumeLayout(false);
      tsMain.PerformLayout();
      msShortcuts.ResumeLayout(false);
      msShortcuts.PerformLayout();
      pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(dgvData)).EndInit();
      cpFilter.ResumeLayout(false);
      cpFilter.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
