/*
 * Shows the amount records of one book in a read-only grid and lets the user add, edit, delete and
 * refresh them. Setup stores the book id and loads the grid, and the Load and Refresh handlers
 * reload it. Add and Edit open a separate edit dialog, then reload the grid and select the saved
 * record. Record locks are checked before edit and delete. Grid properties are restored on each
 * load and saved on closing, keyed by the form's Name.
 */
using System;
using System.Windows.Forms;
using Utils;

namespace ima
{
  public class dlgTourBookAmounts : Repository.dlgBase
  {
    private pComponents.pPanel pnlTop;
    private pComponents.pToolButton btnDelete;
    private pComponents.pToolButton btnEdit;
    private pComponents.pToolButton btnAdd;
    private pComponents.pDBGridViewSpecial_Ima2 dgContent;
    private pComponents.pToolButton btnRefresh;
    /// <summary>
    /// Stays -1 until Setup sets it. It is appended to the header dataset query.
    /// </summary>
    public int bookID = -1;
    private System.ComponentModel.IContainer components = null;

    public dlgTourBookAmounts()
    {
      InitializeComponent();
      dgContent.Language = pLanguageClass.lngMain;
    }

    /// <summary>
    /// Returns 0 on success, or -1 after logging any exception.
    /// </summary>
    public int Setup(int BookID)
    {
      try
      {
        bookID = BookID;
        LoadData(-1);
        return 0;
      }
      catch (Exception ex)
      {
        FileUtils.WriteInLogIMA("dlgTourBookAmounts.Setup: " + ex.Message);
        return -1;
      }
    }

    private void dlgTourBookAmounts_FormClosing(object sender, FormClosingEventArgs e)
    {
      GridFunctions.SaveGridProperties(dgContent, Name);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void LoadData(int RecID)
    {
      // The query is the prefix with the id appended, so bookID 42 adds "42" to GetHeaderDataSet.
      var HeaderPackage = DatabaseUtils.DBUtils.GetDataSet(GlobalDefinitions.GetHeaderDataSet + bookID);
      if (0 == HeaderPackage.BasePackage.Result)
      {
        GridFunctions.GetGridProperties(dgContent, Name);
        dgContent.Setup(HeaderPackage.dataSet, GlobalDefinitions.TableTourBookAmounts, GV.gv.UserData.HeadersMultiline);
        // A RecID of -1 means no row is selected after loading.
        if (RecID != -1)
          dgContent.Locate(GlobalDefinitions.TableTourBookAmounts, RecID);
      }
      else
        FileUtils.WriteInLogIMA(GlobalDefinitions.OnErrorLoadHeaderQuery + HeaderPackage.BasePackage.LogMessage);

      // If loading fails, these flags follow whatever rows the grid already held.
      btnEdit.Enabled = dgContent.Rows.Count > 0;
      btnDelete.Enabled = dgContent.Rows.Count > 0;
    }

    /// <summary>
    /// Add and Edit both call this handler. Only btnEdit sends a real id; Add passes -1 to the edit
    /// dialog.
    /// </summary>
    private void ModifyData(object sender, EventArgs e)
    {
      var EntityType = GlobalDefinitions.EntityTourBookAmounts;
      var EditDialog = new dlgTourBookAmountEdit();
      try
      {
        SyncGrid = false;
        var CRecNo = -1;

        if (sender == btnEdit)
        {
          // This early return still goes through the finally block, which unlocks the current row
          // and disposes the dialog.
          if (Locking.IsRecordLocked(EntityType, dgContent.CurrentID))
            return;
          var LockResult = Locking.LockRecord(EntityType, dgContent.CurrentID);
          CRecNo = dgContent.CurrentID;
        }

        if (0 == EditDialog.Setup(CRecNo, bookID))
        {
          var Result = EditDialog.ShowDialog();
          if (EditDialog.DialogResult == DialogResult.OK)
          {
            LoadData(EditDialog.recID);
          }
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
        FileUtils.WriteInLogIMA(GlobalDefinitions.OnErrorFunction + ex.Message);
      }
      finally
      {
        // This also runs after Add, for whichever row is current.
        var UnlockResult = Locking.UnlockOwnRecord(EntityType, dgContent.CurrentID);
        SyncGrid = true;
        EditDialog.Dispose();
      }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (Locking.IsRecordLocked(GlobalDefinitions.EntityTourBookAmounts, dgContent.CurrentID))
        return;

      if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        // The delete result is ignored, and the grid is reloaded either way.
        var DeleteResult = DatabaseUtils.DBUtils.DeleteRecord(GlobalDefinitions.EntityTourBookAmounts, GlobalDefinitions.TableTourBookAmounts, dgContent.CurrentID);
        LoadData(-1);
      }
    }

    private void dgContent_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header cells report -1 and are ignored, so a double-click acts only on data cells.
      if (e.ColumnIndex > -1 && e.RowIndex > -1)
        ModifyData(btnEdit, null);
    }
    private void dgContent_OnPropChangeClick(object sender, EventArgs e)
    {
      GridFunctions.EditGridProperties(dgContent, Name);
    }

    private void dlgTourBookAmounts_Load(object sender, EventArgs e)
    {
      LoadData(-1);
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
      LoadData(-1);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTourBookAmounts));
      var headerStyle = new DataGridViewCellStyle();
      pnlTop = new pComponents.pPanel();
      btnDelete = new pComponents.pToolButton();
      btnEdit = new pComponents.pToolButton();
      btnAdd = new pComponents.pToolButton();
      dgContent = new pComponents.pDBGridViewSpecial_Ima2();
      btnRefresh = new pComponents.pToolButton();
      pPanel1.SuspendLayout();
      pPanel3.SuspendLayout();
      pnlTop.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)dgContent).BeginInit();
      SuspendLayout();

      pPanel1.Location = new System.Drawing.Point(0, 316);
      pPanel1.Size = new System.Drawing.Size(568, 36);

      btnOK.Click += new EventHandler(btnOK_Click);

      pPanel3.Location = new System.Drawing.Point(358, 1);

      imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
      imlGridMenu.Images.SetKeyName(0, "add");
      imlGridMenu.Images.SetKeyName(1, "edit");
      imlGridMenu.Images.SetKeyName(2, "delete");
      imlGridMenu.Images.SetKeyName(3, "refresh");
      imlGridMenu.Images.SetKeyName(4, "properties");

      pnlTop.Controls.Add(btnRefresh);
      pnlTop.Controls.Add(btnDelete);
      pnlTop.Controls.Add(btnEdit);
      pnlTop.Controls.Add(btnAdd);
      pnlTop.Dock = DockStyle.Top;
      pnlTop.Gradient = true;
      pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      pnlTop.Location = new System.Drawing.Point(0, 0);
      pnlTop.Name = "pnlTop";
      pnlTop.Size = new System.Drawing.Size(568, 28);
      pnlTop.TabIndex = 10;

      btnDelete.BackColor = System.Drawing.Color.Transparent;
      btnDelete.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      btnDelete.Checked = false;
      btnDelete.Down = false;
      btnDelete.FlatAppearance.BorderSize = 0;
      btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      btnDelete.FlatStyle = FlatStyle.Flat;
      btnDelete.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      btnDelete.FormNameToStart = "";
      btnDelete.Image = Properties.Resources.document_delete;
      btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnDelete.Location = new System.Drawing.Point(175, 0);
      btnDelete.Name = "btnDelete";
      btnDelete.RightName = "";
      btnDelete.Size = new System.Drawing.Size(85, 28);
      btnDelete.TabIndex = 2;
      btnDelete.TabStop = false;
      btnDelete.Text = "Delete";
      btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnDelete.UseVisualStyleBackColor = true;
      btnDelete.Click += new EventHandler(btnDelete_Click);

      btnEdit.BackColor = System.Drawing.Color.Transparent;
      btnEdit.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      btnEdit.Checked = false;
      btnEdit.Down = false;
      btnEdit.FlatAppearance.BorderSize = 0;
      btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      btnEdit.FlatStyle = FlatStyle.Flat;
      btnEdit.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      btnEdit.FormNameToStart = "";
      btnEdit.Image = Properties.Resources.Edit_new;
      btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnEdit.Location = new System.Drawing.Point(84, 0);
      btnEdit.Name = "btnEdit";
      btnEdit.RightName = "";
      btnEdit.Size = new System.Drawing.Size(85, 28);
      btnEdit.TabIndex = 1;
      btnEdit.TabStop = false;
      btnEdit.Text = "Edit";
      btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnEdit.UseVisualStyleBackColor = true;
      btnEdit.Click += new EventHandler(ModifyData);

      btnAdd.BackColor = System.Drawing.Color.Transparent;
      btnAdd.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      btnAdd.Checked = false;
      btnAdd.Down = false;
      btnAdd.FlatAppearance.BorderSize = 0;
      btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      btnAdd.FlatStyle = FlatStyle.Flat;
      btnAdd.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      btnAdd.FormNameToStart = "";
      btnAdd.Image = Properties.Resources.document_add;
      btnAdd.Location = new System.Drawing.Point(3, 0);
      btnAdd.Name = "btnAdd";
      btnAdd.RightName = "";
      btnAdd.Size = new System.Drawing.Size(75, 28);
      btnAdd.TabIndex = 0;
      btnAdd.TabStop = false;
      btnAdd.Text = "Add";
      btnAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnAdd.UseVisualStyleBackColor = true;
      btnAdd.Click += new EventHandler(ModifyData);

      dgContent.AllowUserToAddRows = false;
      dgContent.AllowUserToDeleteRows = false;
      dgContent.BackgroundColor = System.Drawing.Color.Silver;
      dgContent.BorderStyle = BorderStyle.None;
      headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      headerStyle.BackColor = System.Drawing.SystemColors.Control;
      headerStyle.Font = new System.Drawing.Font("Tahoma", 9f);
      headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      headerStyle.WrapMode = DataGridViewTriState.False;
      dgContent.ColumnHeadersDefaultCellStyle = headerStyle;
      dgContent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgContent.DisplayBlobRectangle = true;
      dgContent.Dock = DockStyle.Fill;
      dgContent.GridSettings = grs;
      dgContent.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("dgContent.HiddenFields");
      dgContent.Language = null;
      dgContent.Location = new System.Drawing.Point(0, 28);
      dgContent.MenuImageList = null;
      dgContent.MultiSelect = false;
      dgContent.Name = "dgContent";
      dgContent.NoOrderFields = "";
      dgContent.OrderingColumnDiffColor = true;
      dgContent.ReadOnly = true;
      dgContent.RowHeadersWidth = 25;
      dgContent.RowTemplate.Height = 17;
      dgContent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dgContent.ShowChecks = false;
      dgContent.ShowColProp = true;
      dgContent.ShowExport = true;
      dgContent.ShowZeros = true;
      dgContent.Size = new System.Drawing.Size(568, 288);
      dgContent.TabIndex = 11;
      dgContent.TabStop = false;
      dgContent.WrapTitle = false;
      dgContent.pOnPropChangeClick += new pComponents.TMenuClickEvent(dgContent_OnPropChangeClick);
      dgContent.CellDoubleClick += new DataGridViewCellEventHandler(dgContent_CellDoubleClick);

      btnRefresh.BackColor = System.Drawing.Color.Transparent;
      btnRefresh.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      btnRefresh.Checked = false;
      btnRefresh.Down = false;
      btnRefresh.FlatAppearance.BorderSize = 0;
      btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      btnRefresh.FlatStyle = FlatStyle.Flat;
      btnRefresh.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      btnRefresh.FormNameToStart = "";
      btnRefresh.Image = Properties.Resources.Refresh;
      btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnRefresh.Location = new System.Drawing.Point(266, 0);
      btnRefresh.Name = "btnRefresh";
      btnRefresh.RightName = "";
      btnRefresh.Size = new System.Drawing.Size(101, 28);
      btnRefresh.TabIndex = 2;
      btnRefresh.TabStop = false;
      btnRefresh.Text = "Refresh";
      btnRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnRefresh.UseVisualStyleBackColor = true;
      btnRefresh.Click += new EventHandler(btnRefresh_Click);

      AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(568, 352);
      ControlBox = true;
      Controls.Add(dgContent);
      Controls.Add(pnlTop);
      FormBorderStyle = FormBorderStyle.Sizable;
      MaximizeBox = true;
      Name = "dlgTourBookAmounts";
      SaveSettings = true;
      Text = "Tour Book Amounts";
      FormClosing += new FormClosingEventHandler(dlgTourBookAmounts_FormClosing);
      Load += new EventHandler(dlgTourBookAmounts_Load);
      Controls.SetChildIndex(pPanel1, 0);
      Controls.SetChildIndex(pnlTop, 0);
      Controls.SetChildIndex(dgContent, 0);
      pPanel1.ResumeLayout(false);
      pPanel3.ResumeLayout(false);
      pnlTop.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)dgContent).EndInit();
      ResumeLayout(false);
    }
  }
}
