/*
 * Shows the rows of one database table in a filterable grid, chosen by the type field, and lets
 * the user add, edit, delete and refresh them. ReloadData is the hub: it fetches the table,
 * restores saved grid layout, binds the rows, reapplies the filter, selects a given record and
 * sets the buttons from the user's rights. Adding and editing go through dlgDescTempl, with the
 * record locked while it is being edited. The grid layout is saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utils.Definitions;

namespace ima
{
  public class frmQuotDescTemplate : Repository.frmChildBase
  {
    /// <summary>
    /// Picks the table in GetTableName and is passed to the dialog. Values 0, 1 and 2 each pick
    /// their own table, and any other value falls to the default. Set it before the form loads,
    /// because Load reads it.
    /// </summary>
    public int type;
    
    public frmQuotDescTemplate()
    {
      InitializeComponent();
      // InitializeComponent sets the grid's Language to null, so it has to be assigned after that
      // call.
      this.gridData.Language = global::Utils.pLanguageClass.lngMain;
    global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(this.toolStrip);
    }
    /// <summary>
    /// Click handler of the F3 search menu item; it only moves focus to the filter text box.
    /// </summary>
    private void pToolStripMenuItem19_Click(object sender, EventArgs e) {
      txtFilter.Focus();
    }
    
    private void frmForm_Load(object sender, EventArgs e) {
      ReloadData(-1);
    }
    
    /// <summary>
    /// Saves the layout under the form's Name, the same key that ReloadData reads back with
    /// GetGridProperties.
    /// </summary>
    private void frmForm_FormClosing(object sender, FormClosingEventArgs e) {
      GridFunctions.SaveGridProperties(gridData, this.Name);
    }
    
    private void pMenuClick(object sender, EventArgs e) {
      // The filter combo is rebuilt so its column list matches the columns just edited.
      GridFunctions.EditGridProperties(gridData, this.Name);
    GridFunctions.PopulateFilterCombo(gridData, cbFilterColumn);
    }
    
    private void pToolStripButton5_Click(object sender, EventArgs e) {
      // The grid is reloaded only when DeleteRecord returns 0. It is passed -1, so no row is
      // selected afterward.
      if( DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3147894), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342636), gridData.CurrentID, true, true, true)==0) {
        ReloadData(-1);
      }
    }
    
    private void txtFilter_TextChanged(object sender, EventArgs e) {
      // The combo shows display names, so the column is mapped to its DB name first. ReloadData
      // also calls this with nulls to reapply the filter after rebinding.
      gridData.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(gridData, cbFilterColumn.Text), txtFilter.Text), true);
    }
    
    /// <summary>
    /// Add and Edit share this handler and are told apart by sender. A recordID of -1 tells the
    /// dialog to create a new record.
    /// </summary>
    private void toolStripButton_AddEditClick(object sender, EventArgs e) {
      dlgDescTempl dlg = new dlgDescTempl();
      // Captured before the dialog opens, so the unlock targets the row that was locked even after
      // a reload moves the current row.
      int lockedID = gridData.CurrentID;
      try {
        // Turned off while the dialog is open and turned back on in finally.
        SyncGrid = false;
        int recordID = -1;
        if (sender == this.btnEdit) {
          #region Lock
            if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3147894), gridData.CurrentID)) { return; }
            Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3147894), gridData.CurrentID);
            recordID = gridData.CurrentID;
          #endregion Lock
        }
        // Setup returns 0 on success; any other value shows the insert error and skips the dialog.
        if (dlg.Setup(recordID, this.type, this.FormCode) == 0) {
          System.Windows.Forms.DialogResult result = dlg.ShowDialog();
          if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK) {
            // Reloads and selects dlg.recID, so the row just added or edited is current.
            ReloadData(dlg.recID);
          }
        } else Functions.ShowInsertError();
      } catch (Exception ex) {
        global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3227948) + ex.Message);
      } finally {
        // This runs on every exit, including the early return when the record is already locked
        // and the add path. It passes the row that was current when the handler started.
        Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3147894), lockedID);
        SyncGrid = true;
        dlg.Dispose();
      }
    }
    
    private void gridData_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      // Header cells give an index of -1 and are ignored. btnEdit is passed as sender to force the
      // edit path.
      if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1) toolStripButton_AddEditClick(btnEdit, null);
    }
    
    private void pToolStripButton4_Click(object sender, EventArgs e) {
      // Reloads while keeping the current row selected.
      ReloadData(gridData.CurrentID);
    }
    
    private string GetTableName() {
      string result = "";
      switch (this.type) {
        case 0:
          result = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3226984);
          break;
        case 1:
          result = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3227226);
          break;
        case 2:
          result = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3227468);
          break;
        default:
          result = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3227706);
          break;
      }
      return result;
    }
    
    private void ReloadData(int recID) {
      // The table comes from type, for example type 1 reads the second table.
      TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(GetTableName());
      // A Result of 0 means success. On failure only a log line is written and the grid keeps its
      // old rows.
      if (ds.BasePackage.Result == 0) {
        GridFunctions.GetGridProperties(gridData, this.Name);
        gridData.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342636), GV.gv.UserData.HeadersMultiline);
        txtFilter_TextChanged(null, null);
        GridFunctions.PopulateFilterCombo(gridData, cbFilterColumn);
        // -1 skips the locate step.
        if (recID != -1) gridData.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2342636), recID);
      } else {
        FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3219127) + ds.BasePackage.LogMessage);
      }
      // Runs even when loading failed. Edit and Delete also need at least one visible row.
      btnAdd.Enabled = GV.gv.pageRight.canInsert;
      btnEdit.Enabled = GV.gv.pageRight.canEdit && gridData.Rows.Count > 0;
      btnDelete.Enabled = GV.gv.pageRight.canDelete && gridData.Rows.Count > 0;
      gridData.Focus();
    }


    #region Designer
    /// <summary>
    /// These are created and wired in InitializeComponent. btnAdd and btnEdit share one Click
    /// handler.
    /// </summary>
    private pComponents.pToolStrip toolStrip;
    private ToolStripButton btnAdd;
    private ToolStripButton btnEdit;
    private ToolStripButton btnDelete;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnRefresh;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton btnPrint;
    private pComponents.pMenuStrip menu;
    private ToolStripMenuItem menuItemF7;
    private ToolStripMenuItem menuItemF8;
    private ToolStripMenuItem menuItemSearch;
    private pComponents.pPanel panMain;
    private pComponents.pDBGridViewSpecial_Ima2 gridData;
    private pComponents.pPanel panSpacer;
    private pComponents.pCollapsePanel panFilter;
    private pComponents.pLabel lblFilterValue;
    private pComponents.pLabel lblFilterColumn;
    private pComponents.pTextBox txtFilter;
    private pComponents.pComboBox cbFilterColumn;
    private pComponents.pButton btnClearFilter;
    private pComponents.pButton btnFilterSettings;
    private System.ComponentModel.IContainer components = null;
    
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      // components is disposed only when called with disposing true.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    #region Windows Form Designer generated code
    
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuotDescTemplate));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.toolStrip = new pComponents.pToolStrip();
      this.btnAdd = new System.Windows.Forms.ToolStripButton();
      this.btnEdit = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnRefresh = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.btnPrint = new System.Windows.Forms.ToolStripButton();
      this.menu = new pComponents.pMenuStrip();
      this.menuItemF7 = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemF8 = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemSearch = new System.Windows.Forms.ToolStripMenuItem();
      this.panMain = new pComponents.pPanel();
      this.gridData = new pComponents.pDBGridViewSpecial_Ima2();
      this.panSpacer = new pComponents.pPanel();
      this.panFilter = new pComponents.pCollapsePanel();
      this.lblFilterValue = new pComponents.pLabel();
      this.lblFilterColumn = new pComponents.pLabel();
      this.txtFilter = new pComponents.pTextBox();
      this.cbFilterColumn = new pComponents.pComboBox();
      this.btnClearFilter = new pComponents.pButton();
      this.btnFilterSettings = new pComponents.pButton();
      this.toolStrip.SuspendLayout();
      this.menu.SuspendLayout();
      this.panMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
      this.panFilter.SuspendLayout();
      this.SuspendLayout();
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
      this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
      this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
      this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
      this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
      this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
      // 
      // toolStrip
      // 
      this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
      this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
      this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnPrint});
      this.toolStrip.Location = new System.Drawing.Point(0, 0);
      this.toolStrip.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52997);
      this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.toolStrip.Size = new System.Drawing.Size(769, 31);
      this.toolStrip.TabIndex = 25;
      this.toolStrip.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29881);
      // 
      // btnAdd
      // 
      this.btnAdd.Image = ((System.Drawing.Image)(Properties.Resources.document_add));
      this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAdd.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53002);
      this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnAdd.Size = new System.Drawing.Size(71, 20);
      this.btnAdd.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(889);
      this.btnAdd.Click += new System.EventHandler(this.toolStripButton_AddEditClick);
      // 
      // btnEdit
      // 
      this.btnEdit.Image = ((System.Drawing.Image)(Properties.Resources.Edit_new));
      this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEdit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53032);
      this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnEdit.Size = new System.Drawing.Size(67, 20);
      this.btnEdit.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(861);
      this.btnEdit.Click += new System.EventHandler(this.toolStripButton_AddEditClick);
      // 
      // btnDelete
      // 
      this.btnDelete.Image = ((System.Drawing.Image)(Properties.Resources.document_delete));
      this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDelete.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53066);
      this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnDelete.Size = new System.Drawing.Size(80, 20);
      this.btnDelete.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(74305);
      this.btnDelete.Click += new System.EventHandler(this.pToolStripButton5_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53108);
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
      // 
      // btnRefresh
      // 
      this.btnRefresh.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
      this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnRefresh.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53147);
      this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnRefresh.Size = new System.Drawing.Size(86, 20);
      this.btnRefresh.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(74318);
      this.btnRefresh.Click += new System.EventHandler(this.pToolStripButton4_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53193);
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
      // 
      // btnPrint
      // 
      this.btnPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
      this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnPrint.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72208);
      this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btnPrint.Size = new System.Drawing.Size(72, 24);
      this.btnPrint.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53265);
      this.btnPrint.Visible = false;
      // 
      // menu
      // 
      this.menu.AllowMerge = false;
      this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemF7,
            this.menuItemF8,
            this.menuItemSearch});
      this.menu.Location = new System.Drawing.Point(0, 0);
      this.menu.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87259);
      this.menu.Size = new System.Drawing.Size(769, 25);
      this.menu.TabIndex = 26;
      this.menu.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87259);
      this.menu.Visible = false;
      // 
      // menuItemF7
      // 
      this.menuItemF7.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87282);
      this.menuItemF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
      this.menuItemF7.Size = new System.Drawing.Size(79, 21);
      this.menuItemF7.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87339);
      // 
      // menuItemF8
      // 
      this.menuItemF8.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87364);
      this.menuItemF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
      this.menuItemF8.Size = new System.Drawing.Size(75, 21);
      this.menuItemF8.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87421);
      // 
      // menuItemSearch
      // 
      this.menuItemSearch.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87446);
      this.menuItemSearch.ShortcutKeyDisplayString = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87509);
      this.menuItemSearch.ShortcutKeys = System.Windows.Forms.Keys.F3;
      this.menuItemSearch.Size = new System.Drawing.Size(88, 21);
      this.menuItemSearch.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(87514);
      this.menuItemSearch.Click += new System.EventHandler(this.pToolStripMenuItem19_Click);
      // 
      // panMain
      // 
      this.panMain.Controls.Add(this.gridData);
      this.panMain.Controls.Add(this.panSpacer);
      this.panMain.Controls.Add(this.panFilter);
      this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.panMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.panMain.Location = new System.Drawing.Point(0, 31);
      this.panMain.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
      this.panMain.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.panMain.Size = new System.Drawing.Size(769, 395);
      this.panMain.TabIndex = 27;
      // 
      // gridData
      // 
      this.gridData.AllowUserToAddRows = false;
      this.gridData.AllowUserToDeleteRows = false;
      this.gridData.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.gridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridData.DefaultCellStyle = dataGridViewCellStyle2;
      this.gridData.DisplayBlobRectangle = true;
      this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridData.GridSettings = grs;
      this.gridData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53276))));
      this.gridData.Language = null;
      this.gridData.Location = new System.Drawing.Point(5, 89);
      this.gridData.MenuImageList = null;
      this.gridData.MultiSelect = false;
      this.gridData.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53309);
      this.gridData.NoOrderFields = null;
      this.gridData.OrderingColumnDiffColor = true;
      this.gridData.ReadOnly = true;
      this.gridData.RowTemplate.Height = 17;
      this.gridData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.gridData.ShowChecks = false;
      this.gridData.ShowColProp = true;
      this.gridData.ShowExport = true;
      this.gridData.ShowZeros = true;
      this.gridData.Size = new System.Drawing.Size(759, 301);
      this.gridData.TabIndex = 6;
      this.gridData.WrapTitle = false;
      this.gridData.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pMenuClick);
      this.gridData.CellDoubleClick += new DataGridViewCellEventHandler(this.gridData_CellDoubleClick);
      // 
      // panSpacer
      // 
      this.panSpacer.Dock = System.Windows.Forms.DockStyle.Top;
      this.panSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.panSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.panSpacer.Location = new System.Drawing.Point(5, 84);
      this.panSpacer.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(824);
      this.panSpacer.Size = new System.Drawing.Size(759, 5);
      this.panSpacer.TabIndex = 5;
      // 
      // panFilter
      // 
      this.panFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      this.panFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      this.panFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      this.panFilter.Controls.Add(this.lblFilterValue);
      this.panFilter.Controls.Add(this.lblFilterColumn);
      this.panFilter.Controls.Add(this.txtFilter);
      this.panFilter.Controls.Add(this.cbFilterColumn);
      this.panFilter.Controls.Add(this.btnClearFilter);
      this.panFilter.Controls.Add(this.btnFilterSettings);
      this.panFilter.Dock = System.Windows.Forms.DockStyle.Top;
      this.panFilter.FullHeight = 79;
      this.panFilter.FullWidth = 200;
      this.panFilter.Int1 = 0;
      this.panFilter.Int2 = 0;
      this.panFilter.Int3 = 0;
      this.panFilter.Int4 = 0;
      this.panFilter.Location = new System.Drawing.Point(5, 5);
      this.panFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      this.panFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      this.panFilter.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53316);
      this.panFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      this.panFilter.Size = new System.Drawing.Size(759, 79);
      this.panFilter.Str1 = null;
      this.panFilter.Str2 = null;
      this.panFilter.Str3 = null;
      this.panFilter.Str4 = null;
      this.panFilter.TabIndex = 2;
      this.panFilter.Title = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53347);
      this.panFilter.TitleAntiAlias = false;
      this.panFilter.TitleFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.panFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.panFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      this.panFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      // 
      // lblFilterValue
      // 
      this.lblFilterValue.Int1 = 0;
      this.lblFilterValue.Location = new System.Drawing.Point(234, 29);
      this.lblFilterValue.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
      this.lblFilterValue.pText1 = "";
      this.lblFilterValue.pText2 = "";
      this.lblFilterValue.pText3 = "";
      this.lblFilterValue.Size = new System.Drawing.Size(223, 17);
      this.lblFilterValue.TabIndex = 9;
      this.lblFilterValue.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53360);
      this.lblFilterValue.UseCompatibleTextRendering = true;
      // 
      // lblFilterColumn
      // 
      this.lblFilterColumn.Int1 = 0;
      this.lblFilterColumn.Location = new System.Drawing.Point(5, 29);
      this.lblFilterColumn.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13168);
      this.lblFilterColumn.pText1 = "";
      this.lblFilterColumn.pText2 = "";
      this.lblFilterColumn.pText3 = "";
      this.lblFilterColumn.Size = new System.Drawing.Size(223, 17);
      this.lblFilterColumn.TabIndex = 8;
      this.lblFilterColumn.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53385);
      this.lblFilterColumn.UseCompatibleTextRendering = true;
      // 
      // txtFilter
      // 
      this.txtFilter.BackColor = System.Drawing.Color.White;
      this.txtFilter.DefaultValue = double.NaN;
      this.txtFilter.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
      this.txtFilter.Location = new System.Drawing.Point(234, 46);
      this.txtFilter.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53398);
      this.txtFilter.pColor = System.Drawing.Color.White;
      this.txtFilter.pFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
      this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtFilter.pNegativeFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
      this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtFilter.pReadOnlyFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
      this.txtFilter.pText1 = "";
      this.txtFilter.pText2 = "";
      this.txtFilter.pText3 = "";
      this.txtFilter.pType = TEditType.etText;
      this.txtFilter.Size = new System.Drawing.Size(209, 22);
      this.txtFilter.TabIndex = 7;
      this.txtFilter.Value = "";
      this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
      // 
      // cbFilterColumn
      // 
      this.cbFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbFilterColumn.FormattingEnabled = true;
      this.cbFilterColumn.Location = new System.Drawing.Point(5, 46);
      this.cbFilterColumn.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53415);
      this.cbFilterColumn.Size = new System.Drawing.Size(209, 23);
      this.cbFilterColumn.TabIndex = 6;
      this.cbFilterColumn.TranslateIt = true;
      // 
      // btnClearFilter
      // 
      this.btnClearFilter.Image = ((System.Drawing.Image)(Properties.Resources.funnel_delete));
      this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.btnClearFilter.Location = new System.Drawing.Point(660, 43);
      this.btnClearFilter.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53434);
      this.btnClearFilter.Size = new System.Drawing.Size(142, 25);
      this.btnClearFilter.TabIndex = 5;
      this.btnClearFilter.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53481);
      this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnClearFilter.UseVisualStyleBackColor = true;
      this.btnClearFilter.Visible = false;
      // 
      // btnFilterSettings
      // 
      this.btnFilterSettings.Image = ((System.Drawing.Image)(Properties.Resources.funnel_preferences));
      this.btnFilterSettings.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.btnFilterSettings.Location = new System.Drawing.Point(512, 43);
      this.btnFilterSettings.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53516);
      this.btnFilterSettings.Size = new System.Drawing.Size(142, 25);
      this.btnFilterSettings.TabIndex = 4;
      this.btnFilterSettings.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53553);
      this.btnFilterSettings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.btnFilterSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnFilterSettings.UseVisualStyleBackColor = true;
      this.btnFilterSettings.Visible = false;
      // 
      // frmQuotDescTemplate
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(769, 426);
      this.Controls.Add(this.panMain);
      this.Controls.Add(this.toolStrip);
      this.Controls.Add(this.menu);
      this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3228017);
      this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3146079);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmForm_FormClosing);
      this.Load += new System.EventHandler(this.frmForm_Load);
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.menu.ResumeLayout(false);
      this.menu.PerformLayout();
      this.panMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
      this.panFilter.ResumeLayout(false);
      this.panFilter.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
    #endregion

  }
}
