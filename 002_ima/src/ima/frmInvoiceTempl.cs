/*
 * A Windows Forms child window that shows template records in a read-only grid, with toolbar
 * commands to insert, edit, delete and refresh, and a filter panel above the grid. The public type
 * field picks which table or tables getSelect queries, so it has to be set before Load, which
 * binds at once. DataBind is the one reload path: it runs the query, restores the saved grid
 * layout, reapplies the filter, refills the column combo, reselects a record and sets the toolbar
 * states. Insert and edit share one handler that locks the current row for edits, runs
 * dlgInvoiceTempl with type, rebinds on OK and unlocks in finally. Delete and the record lock name
 * invoice_templates whatever type is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using pCommon;
using pComponents;
using Utils;


namespace ima
{
  public class frmInvoiceTempl : Repository.frmChildBase
  {
    private pComponents.pPanel pnlTop;
    private pComponents.pPanel pnlTopLine;
    private pComponents.pToolStrip TSTools;
    private System.Windows.Forms.ToolStripButton TSInsert;
    private System.Windows.Forms.ToolStripButton TSEdit;
    private System.Windows.Forms.ToolStripButton TSDelete;
    private System.Windows.Forms.ToolStripSeparator TSSeparator1;
    private System.Windows.Forms.ToolStripButton TSRefresh;
    private System.Windows.Forms.ToolStripSeparator TSSeparator2;
    private System.Windows.Forms.ToolStripButton TSPrint;
    private pComponents.pPanel pnlTopBottomLine;
    private pComponents.pPanel pnlMain;
    private pComponents.pDBGridViewSpecial_Ima2 dbgMain;
    private pComponents.pPanel pnlGridSpace;
    private pComponents.pCollapsePanel cpFilter;
    private pComponents.pLabel lblFilter;
    private pComponents.pLabel lblCategorie;
    private pComponents.pTextBox tFilter;
    private pComponents.pComboBox cbCategorie;
    private pComponents.pButton btnClearFilter;
    private pComponents.pButton btnFilter;
    private pComponents.pMenuStrip msMain;
    private System.Windows.Forms.ToolStripMenuItem mnuFilterGridBySelection;
    private System.Windows.Forms.ToolStripMenuItem mnuFilterGridByLike;
    private System.Windows.Forms.ToolStripMenuItem mnuFocusFilter;
    private pComponents.pTimer tInvoiceTempl;
    /// <summary>
    /// Chooses the query in getSelect; a value outside 0 to 3 leaves the query string empty.
    /// </summary>
    public int type = 0;

    // Table and key names of the template lists that type picks (0: the invoice templates, which
    // dlgInvoiceTempl edits; 1-3: a table and its archive, read together).
    private static class DB
    {
      public const string InvoiceTemplate = "invoice_templates";
      public const string c_ID_InvoiceTemplate = "id";
      public const string Storno = "storno_templates";
      public const string aStorno = "a_storno_templates";
      public const string Self = "self_templates";
      public const string aSelf = "a_self_templates";
      public const string AdvInvoice = "adv_invoice_templates";
      public const string aAdvInvoice = "a_adv_invoice_templates";
    }
    private System.ComponentModel.IContainer components = null;

    public frmInvoiceTempl()
    {
      //
      // Windows Form-Designer support
      //
      InitializeComponent();

      //
      //language
      //
      dbgMain.Language = pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStrip(TSTools);
    }

    /// <summary>
    /// Turns itself off first, so each start of the timer moves focus to the grid once.
    /// </summary>
    private void tInvoiceTempl_Tick(object sender, EventArgs e)
    {
      tInvoiceTempl.Enabled = false;
      dbgMain.Focus();
    }

    #region Filter

    private void mnuFocusFilter_Click(object sender, EventArgs e)
    {
      tFilter.Focus();
    }

    /// <summary>
    /// Puts the cursor in the filter box on every activation, so typing filters the grid right
    /// away.
    /// </summary>
    private void frmInvoiceTempl_Activated(object sender, EventArgs e)
    {
      tFilter.Focus();
    }

    #endregion filter

    #region FormLoad

    private void frmInvoiceTempl_Load ( object sender, System.EventArgs e )
    {
      Functions.SetPageRight ( "frmInvoiceTempl" );
      DataBind ( -1 );
    }

    /// <summary>
    /// RecID -1 leaves the selection where the grid puts it; any other value moves to the row with
    /// that id after the reload. If the load fails, only a log line is written, but the buttons are
    /// still updated.
    /// </summary>
    private void DataBind( int RecID )
    {
      Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet( getSelect() );
      if ( ds.BasePackage.Result == 0 )
      {
        GridFunctions.GetGridProperties( dbgMain, this.Name );
        dbgMain.Setup(ds.dataSet, DB.c_ID_InvoiceTemplate, GV.gv.UserData.HeadersMultiline);
        // Reapplies the current column and value filter to the new data; the handler ignores its
        // arguments, so nulls are passed.
        this.cbCategorie_TextChanged(null, null);
        GridFunctions.PopulateFilterCombo(dbgMain, cbCategorie);
        if ( RecID != -1 )
          dbgMain.Locate(DB.c_ID_InvoiceTemplate, RecID);

      }
      else
      {
        FileUtils.WriteInLogIMA("Error loading data: " + ds.BasePackage.LogMessage);
      }

      TSInsert.Enabled = GV.gv.pageRight.canInsert;
      // Edit and Delete need a current row, so with zero rows they stay off even when the rights
      // allow them.
      TSEdit.Enabled   = GV.gv.pageRight.canEdit   && dbgMain.Rows.Count > 0;
      TSDelete.Enabled = GV.gv.pageRight.canDelete && dbgMain.Rows.Count > 0;
      dbgMain.Focus();
    }

    /// <summary>
    /// For types 1 to 3, the live and archive tables are read as one list. UNION also drops rows
    /// that are identical in both, and it needs both tables to have matching columns.
    /// </summary>
    private string getSelect()
    {
      string strQ ="";
      switch (type)
      {
        case 0:strQ = "SELECT* FROM " + DB.InvoiceTemplate;break;
        case 1:strQ = "SELECT * FROM " + DB.Storno + " UNION SELECT * FROM " + DB.aStorno;break;
        case 2:strQ = "SELECT * FROM " + DB.Self + " UNION SELECT * FROM " + DB.aSelf;break;
        case 3:strQ = "SELECT * FROM " + DB.AdvInvoice + " UNION SELECT * FROM " + DB.aAdvInvoice;break;
      }

      return strQ;
    }

    #endregion formLoad

    private void frmInvoiceTempl_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // Saves the layout under the form name, the same key that GetGridProperties reads in
      // DataBind.
      GridFunctions.SaveGridProperties ( dbgMain, this.Name );
    }

    private void mnuGiveOrdering_Click(object sender, EventArgs e)
    {
      // Refills the column combo so it matches the columns after the user edits them.
      GridFunctions.EditGridProperties ( dbgMain, this.Name );
      GridFunctions.PopulateFilterCombo(dbgMain, cbCategorie);
    }

    private void TSDelete_Click(object sender, System.EventArgs e)
    {
      // Rebinds only when the delete returns 0. It passes -1 because the removed id can no longer
      // be located.
      if (DatabaseUtils.DBUtils.DeleteRecord(DB.InvoiceTemplate, DB.c_ID_InvoiceTemplate, dbgMain.CurrentID, true, true, true) == 0)
        DataBind(-1);
    }

    private void TSRefresh_Click(object sender, System.EventArgs e)
    {
      // Reloads and then reselects the row that was current, so the position survives a refresh.
      DataBind(dbgMain.CurrentID);
    }

    private void cbCategorie_TextChanged ( object sender, EventArgs e )
    {
      // The combo shows a column title, which is turned into its database name and combined with
      // the typed text. tFilter.TextChanged is wired here too, so each keystroke refilters the
      // grid.
      this.dbgMain.SetFilter( GridFunctions.SetGridFilterString( GridFunctions.ReturnColumnDBName( this.dbgMain, cbCategorie.Text) , tFilter.Text ) , true);
    }

    /// <summary>
    /// The sender tells an edit from an insert. iRecID stays -1 for an insert, which asks the
    /// dialog for a new record.
    /// </summary>
    private void TSInsertEdit_Click ( object sender, System.EventArgs e )
    {
      dlgInvoiceTempl dialog = new dlgInvoiceTempl();
      try
      {
        SyncGrid = false;

        int iRecID = -1;

        if ( sender == TSEdit )
        {
          // If the record reports as locked, return leaves at once, but the finally block still
          // runs.
          if ( Locking.IsRecordLocked ( DB.InvoiceTemplate, dbgMain.CurrentID ) ) return;
          Locking.LockRecord ( DB.InvoiceTemplate, dbgMain.CurrentID );

          iRecID = dbgMain.CurrentID;
        }

        // A nonzero Setup result shows the insert error without opening the dialog. On OK, the
        // rebind selects dialog.recID, the new or edited row.
        if ( dialog.Setup(iRecID, type) == 0 )
        {
          DialogResult res = dialog.ShowDialog();
          if ( dialog.DialogResult == DialogResult.OK )
          {
            DataBind( dialog.recID );
          }
        }
        else
          Functions.ShowInsertError();
      }
      catch( Exception ex )
      {
        gf.pMessage( "Error while working with the data.", MessageBoxButtons.OK , MessageBoxIcon.Error , "" );
        FileUtils.WriteInLogIMA("Error saving data: " + ex.Message);
      }
      finally
      {
        // Runs on every exit, an insert too, where no lock was taken. It unlocks whatever row is
        // current at this point.
        Locking.UnlockOwnRecord ( DB.InvoiceTemplate, dbgMain.CurrentID );
        SyncGrid = true;
        dialog.Dispose();
      }
    }

    private void dbgMain_CellDoubleClick ( object sender, DataGridViewCellEventArgs e )
    {
      // Header cells report index -1 and are skipped; a double-click on a data cell takes the same
      // path as the Edit button.
      if ( ( GV.gv.pageRight.canEdit ) && ( e.ColumnIndex >-1 ) && ( e.RowIndex > -1 ) ) TSInsertEdit_Click ( TSEdit, null );
    }

    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
        components.Dispose();
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceTempl));
      System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      this.pnlTop = new pComponents.pPanel();
      this.pnlTopLine = new pComponents.pPanel();
      this.TSTools = new pComponents.pToolStrip();
      this.TSInsert = new System.Windows.Forms.ToolStripButton();
      this.TSEdit = new System.Windows.Forms.ToolStripButton();
      this.TSDelete = new System.Windows.Forms.ToolStripButton();
      this.TSSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.TSRefresh = new System.Windows.Forms.ToolStripButton();
      this.TSSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.TSPrint = new System.Windows.Forms.ToolStripButton();
      this.pnlTopBottomLine = new pComponents.pPanel();
      this.pnlMain = new pComponents.pPanel();
      this.msMain = new pComponents.pMenuStrip();
      this.mnuFilterGridBySelection = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFilterGridByLike = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFocusFilter = new System.Windows.Forms.ToolStripMenuItem();
      this.dbgMain = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlGridSpace = new pComponents.pPanel();
      this.cpFilter = new pComponents.pCollapsePanel();
      this.lblFilter = new pComponents.pLabel();
      this.lblCategorie = new pComponents.pLabel();
      this.tFilter = new pComponents.pTextBox();
      this.cbCategorie = new pComponents.pComboBox();
      this.btnClearFilter = new pComponents.pButton();
      this.btnFilter = new pComponents.pButton();
      this.tInvoiceTempl = new pComponents.pTimer(this.components);
      this.pnlTop.SuspendLayout();
      this.TSTools.SuspendLayout();
      this.pnlMain.SuspendLayout();
      this.msMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dbgMain)).BeginInit();
      this.cpFilter.SuspendLayout();
      this.SuspendLayout();
      //
      // imlGridMenu
      //
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "image0.png");
      this.imlGridMenu.Images.SetKeyName(1, "image1.png");
      this.imlGridMenu.Images.SetKeyName(2, "image2.png");
      this.imlGridMenu.Images.SetKeyName(3, "image3.png");
      this.imlGridMenu.Images.SetKeyName(4, "image4.png");
      //
      // pnlTop
      //
      this.pnlTop.AutoSize = true;
      this.pnlTop.Controls.Add(this.pnlTopLine);
      this.pnlTop.Controls.Add(this.TSTools);
      this.pnlTop.Controls.Add(this.pnlTopBottomLine);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.GradientEndColor = System.Drawing.Color.DarkBlue;
      this.pnlTop.GradientStartColor = System.Drawing.Color.Blue;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(1104, 33);
      this.pnlTop.TabIndex = 17;
      //
      // pnlTopLine
      //
      this.pnlTopLine.BackColor = System.Drawing.Color.DarkGray;
      this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlTopLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlTopLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlTopLine.Location = new System.Drawing.Point(0, 31);
      this.pnlTopLine.Name = "pnlTopLine";
      this.pnlTopLine.Size = new System.Drawing.Size(1104, 1);
      this.pnlTopLine.TabIndex = 5;
      //
      // TSTools
      //
      this.TSTools.GradientBegin = System.Drawing.Color.Gainsboro;
      this.TSTools.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.TSTools.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.TSTools.GripMargin = new System.Windows.Forms.Padding(0);
      this.TSTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.TSTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.TSInsert,
        this.TSEdit,
        this.TSDelete,
        this.TSSeparator1,
        this.TSRefresh,
        this.TSSeparator2,
        this.TSPrint});
      this.TSTools.Location = new System.Drawing.Point(0, 0);
      this.TSTools.Name = "TSTools";
      this.TSTools.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.TSTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.TSTools.Size = new System.Drawing.Size(1104, 31);
      this.TSTools.TabIndex = 4;
      this.TSTools.Text = "TSTools";
      //
      // TSInsert
      //
      this.TSInsert.Image = global::ima.Properties.Resources.document_add;
      this.TSInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.TSInsert.Name = "TSInsert";
      this.TSInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.TSInsert.Size = new System.Drawing.Size(71, 20);
      this.TSInsert.Text = "Insert";
      this.TSInsert.Click += new System.EventHandler(this.TSInsertEdit_Click);
      //
      // TSEdit
      //
      this.TSEdit.Image = global::ima.Properties.Resources.Edit_new;
      this.TSEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.TSEdit.Name = "TSEdit";
      this.TSEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.TSEdit.Size = new System.Drawing.Size(67, 20);
      this.TSEdit.Text = "Edit";
      this.TSEdit.Click += new System.EventHandler(this.TSInsertEdit_Click);
      //
      // TSDelete
      //
      this.TSDelete.Image = global::ima.Properties.Resources.document_delete;
      this.TSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.TSDelete.Name = "TSDelete";
      this.TSDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.TSDelete.Size = new System.Drawing.Size(80, 20);
      this.TSDelete.Text = "Delete";
      this.TSDelete.Click += new System.EventHandler(this.TSDelete_Click);
      //
      // TSSeparator1
      //
      this.TSSeparator1.Name = "TSSeparator1";
      this.TSSeparator1.Size = new System.Drawing.Size(6, 23);
      //
      // TSRefresh
      //
      this.TSRefresh.Image = global::ima.Properties.Resources.Refresh;
      this.TSRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.TSRefresh.Name = "TSRefresh";
      this.TSRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.TSRefresh.Size = new System.Drawing.Size(86, 20);
      this.TSRefresh.Text = "Refresh";
      this.TSRefresh.Click += new System.EventHandler(this.TSRefresh_Click);
      //
      // TSSeparator2
      //
      this.TSSeparator2.Name = "TSSeparator2";
      this.TSSeparator2.Size = new System.Drawing.Size(6, 23);
      this.TSSeparator2.Visible = false;
      //
      // TSPrint
      //
      this.TSPrint.Image = global::ima.Properties.Resources.Printer;
      this.TSPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.TSPrint.Name = "TSPrint";
      this.TSPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.TSPrint.Size = new System.Drawing.Size(72, 20);
      this.TSPrint.Text = "Print";
      this.TSPrint.Visible = false;
      //
      // pnlTopBottomLine
      //
      this.pnlTopBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlTopBottomLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlTopBottomLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlTopBottomLine.Location = new System.Drawing.Point(0, 32);
      this.pnlTopBottomLine.Name = "pnlTopBottomLine";
      this.pnlTopBottomLine.Size = new System.Drawing.Size(1104, 1);
      this.pnlTopBottomLine.TabIndex = 3;
      //
      // pnlMain
      //
      this.pnlMain.Controls.Add(this.msMain);
      this.pnlMain.Controls.Add(this.dbgMain);
      this.pnlMain.Controls.Add(this.pnlGridSpace);
      this.pnlMain.Controls.Add(this.cpFilter);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlMain.Location = new System.Drawing.Point(0, 33);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
      this.pnlMain.Size = new System.Drawing.Size(1104, 632);
      this.pnlMain.TabIndex = 18;
      //
      // msMain
      //
      this.msMain.AllowMerge = false;
      this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mnuFilterGridBySelection,
        this.mnuFilterGridByLike,
        this.mnuFocusFilter});
      this.msMain.Location = new System.Drawing.Point(5, 89);
      this.msMain.Name = "msMain";
      this.msMain.Size = new System.Drawing.Size(658, 24);
      this.msMain.TabIndex = 20;
      this.msMain.Text = "msMain";
      this.msMain.Visible = false;
      //
      // mnuFilterGridBySelection
      //
      this.mnuFilterGridBySelection.Name = "mnuFilterGridBySelection";
      this.mnuFilterGridBySelection.ShortcutKeys = System.Windows.Forms.Keys.F7;
      this.mnuFilterGridBySelection.Size = new System.Drawing.Size(79, 20);
      this.mnuFilterGridBySelection.Text = "Filter by selection";
      //
      // mnuFilterGridByLike
      //
      this.mnuFilterGridByLike.Name = "mnuFilterGridByLike";
      this.mnuFilterGridByLike.ShortcutKeys = System.Windows.Forms.Keys.F8;
      this.mnuFilterGridByLike.Size = new System.Drawing.Size(75, 20);
      this.mnuFilterGridByLike.Text = "Filter by like";
      //
      // mnuFocusFilter
      //
      this.mnuFocusFilter.Name = "mnuFocusFilter";
      this.mnuFocusFilter.ShortcutKeyDisplayString = "F3";
      this.mnuFocusFilter.ShortcutKeys = System.Windows.Forms.Keys.F3;
      this.mnuFocusFilter.Size = new System.Drawing.Size(88, 20);
      this.mnuFocusFilter.Text = "Find";
      this.mnuFocusFilter.Click += new System.EventHandler(this.mnuFocusFilter_Click);
      //
      // dbgMain
      //
      this.dbgMain.AllowUserToAddRows = false;
      this.dbgMain.AllowUserToDeleteRows = false;
      this.dbgMain.BackgroundColor = System.Drawing.Color.Silver;
      headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
      headerCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbgMain.ColumnHeadersDefaultCellStyle = headerCellStyle;
      this.dbgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
      defaultCellStyle.Font = new System.Drawing.Font("Arial", 8F);
      defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
      defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbgMain.DefaultCellStyle = defaultCellStyle;
      this.dbgMain.DisplayBlobRectangle = true;
      this.dbgMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dbgMain.GridSettings = this.grs;
      this.dbgMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgMain.HiddenFields")));
      this.dbgMain.Language = null;
      this.dbgMain.Location = new System.Drawing.Point(5, 89);
      this.dbgMain.MenuImageList = null;
      this.dbgMain.MultiSelect = false;
      this.dbgMain.Name = "dbgMain";
      this.dbgMain.NoOrderFields = null;
      this.dbgMain.OrderingColumnDiffColor = true;
      this.dbgMain.ReadOnly = true;
      this.dbgMain.RowTemplate.Height = 17;
      this.dbgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dbgMain.ShowChecks = false;
      this.dbgMain.ShowColProp = true;
      this.dbgMain.ShowExport = true;
      this.dbgMain.ShowZeros = true;
      this.dbgMain.Size = new System.Drawing.Size(1094, 538);
      this.dbgMain.TabIndex = 6;
      this.dbgMain.WrapTitle = false;
      this.dbgMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.mnuGiveOrdering_Click);
      this.dbgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgMain_CellDoubleClick);
      //
      // pnlGridSpace
      //
      this.pnlGridSpace.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlGridSpace.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlGridSpace.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlGridSpace.Location = new System.Drawing.Point(5, 84);
      this.pnlGridSpace.Name = "pnlGridSpace";
      this.pnlGridSpace.Size = new System.Drawing.Size(1094, 5);
      this.pnlGridSpace.TabIndex = 5;
      //
      // cpFilter
      //
      this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      this.cpFilter.Controls.Add(this.lblFilter);
      this.cpFilter.Controls.Add(this.lblCategorie);
      this.cpFilter.Controls.Add(this.tFilter);
      this.cpFilter.Controls.Add(this.cbCategorie);
      this.cpFilter.Controls.Add(this.btnClearFilter);
      this.cpFilter.Controls.Add(this.btnFilter);
      this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
      this.cpFilter.FullHeight = 79;
      this.cpFilter.FullWidth = 200;
      this.cpFilter.Int1 = 0;
      this.cpFilter.Int2 = 0;
      this.cpFilter.Int3 = 0;
      this.cpFilter.Int4 = 0;
      this.cpFilter.Location = new System.Drawing.Point(5, 5);
      this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      this.cpFilter.Name = "cpFilter";
      this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      this.cpFilter.Size = new System.Drawing.Size(1094, 79);
      this.cpFilter.Str1 = null;
      this.cpFilter.Str2 = null;
      this.cpFilter.Str3 = null;
      this.cpFilter.Str4 = null;
      this.cpFilter.TabIndex = 2;
      this.cpFilter.Title = "Filter";
      this.cpFilter.TitleAntiAlias = false;
      this.cpFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      //
      // lblFilter
      //
      this.lblFilter.Int1 = 0;
      this.lblFilter.Location = new System.Drawing.Point(235, 30);
      this.lblFilter.Name = "lblFilter";
      this.lblFilter.pText1 = "";
      this.lblFilter.pText2 = "";
      this.lblFilter.pText3 = "";
      this.lblFilter.Size = new System.Drawing.Size(223, 17);
      this.lblFilter.TabIndex = 17;
      this.lblFilter.Text = "Filter value";
      this.lblFilter.UseCompatibleTextRendering = true;
      //
      // lblCategorie
      //
      this.lblCategorie.Int1 = 0;
      this.lblCategorie.Location = new System.Drawing.Point(6, 30);
      this.lblCategorie.Name = "lblCategorie";
      this.lblCategorie.pText1 = "";
      this.lblCategorie.pText2 = "";
      this.lblCategorie.pText3 = "";
      this.lblCategorie.Size = new System.Drawing.Size(223, 17);
      this.lblCategorie.TabIndex = 16;
      this.lblCategorie.Text = "Column";
      this.lblCategorie.UseCompatibleTextRendering = true;
      //
      // tFilter
      //
      this.tFilter.BackColor = System.Drawing.Color.White;
      this.tFilter.DefaultValue = double.NaN;
      this.tFilter.Font = new System.Drawing.Font("Arial", 9F);
      this.tFilter.Location = new System.Drawing.Point(235, 47);
      this.tFilter.Name = "tFilter";
      this.tFilter.pColor = System.Drawing.Color.White;
      this.tFilter.pFont = new System.Drawing.Font("Arial", 9F);
      this.tFilter.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tFilter.pNegativeFont = new System.Drawing.Font("Arial", 9F);
      this.tFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.tFilter.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
      this.tFilter.pText1 = "";
      this.tFilter.pText2 = "";
      this.tFilter.pText3 = "";
      this.tFilter.pType = TEditType.etText;
      this.tFilter.Size = new System.Drawing.Size(209, 22);
      this.tFilter.TabIndex = 15;
      this.tFilter.Value = "";
      this.tFilter.TextChanged += new System.EventHandler(this.cbCategorie_TextChanged);
      //
      // cbCategorie
      //
      this.cbCategorie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbCategorie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbCategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCategorie.FormattingEnabled = true;
      this.cbCategorie.Location = new System.Drawing.Point(6, 47);
      this.cbCategorie.Name = "cbCategorie";
      this.cbCategorie.Size = new System.Drawing.Size(209, 23);
      this.cbCategorie.TabIndex = 14;
      this.cbCategorie.TranslateIt = true;
      this.cbCategorie.TextChanged += new System.EventHandler(this.cbCategorie_TextChanged);
      //
      // btnClearFilter
      //
      this.btnClearFilter.Image = global::ima.Properties.Resources.funnel_delete;
      this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.btnClearFilter.Location = new System.Drawing.Point(851, 44);
      this.btnClearFilter.Name = "btnClearFilter";
      this.btnClearFilter.Size = new System.Drawing.Size(142, 25);
      this.btnClearFilter.TabIndex = 5;
      this.btnClearFilter.Text = "Clear filter";
      this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnClearFilter.UseVisualStyleBackColor = true;
      this.btnClearFilter.Visible = false;
      //
      // btnFilter
      //
      this.btnFilter.Image = global::ima.Properties.Resources.funnel_preferences;
      this.btnFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.btnFilter.Location = new System.Drawing.Point(703, 44);
      this.btnFilter.Name = "btnFilter";
      this.btnFilter.Size = new System.Drawing.Size(142, 25);
      this.btnFilter.TabIndex = 4;
      this.btnFilter.Text = "Apply filter";
      this.btnFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnFilter.UseVisualStyleBackColor = true;
      this.btnFilter.Visible = false;
      //
      // tInvoiceTempl
      //
      this.tInvoiceTempl.Tick += new System.EventHandler(this.tInvoiceTempl_Tick);
      //
      // frmInvoiceTempl
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1104, 665);
      this.Controls.Add(this.pnlMain);
      this.Controls.Add(this.pnlTop);
      this.Name = "frmInvoiceTempl";
      this.Text = "Invoice templates";
      this.Activated += new System.EventHandler(this.frmInvoiceTempl_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInvoiceTempl_FormClosing);
      this.Load += new System.EventHandler(this.frmInvoiceTempl_Load);
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      this.TSTools.ResumeLayout(false);
      this.TSTools.PerformLayout();
      this.pnlMain.ResumeLayout(false);
      this.pnlMain.PerformLayout();
      this.msMain.ResumeLayout(false);
      this.msMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dbgMain)).EndInit();
      this.cpFilter.ResumeLayout(false);
      this.cpFilter.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

  }
}
