/*
 * The form lists quotation demand records in a read-only grid and lets the user filter, insert,
 * edit, copy and delete them. GridPopulateData is the common reload path: it runs one query,
 * restores the saved grid layout, reapplies the filter, refills the filter field list, reselects a
 * record by id and recomputes the toolbar buttons from page rights and row count. Insert, Update
 * and Copy all open dlgRepQuotationDemand modally and reload afterwards with the relevant id,
 * releasing their own lock in a finally block. Copy first duplicates the selected row and two
 * further sets of rows in one transaction, then opens the dialog on the new record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Utils;
using DatabaseUtils;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Drawing;

namespace ima
{
    /// <summary>
    /// Form for QuotationDemand management
    /// </summary>
    public class frmQuotationDemand : Repository.frmChildBase
    {
        private pComponents.pToolStrip toolStrip;
        private ToolStripButton tsbInsert;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator tssSeparator1;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator tssSeparator2;
        private ToolStripButton tsbPrint;
        private pComponents.pMenuStrip pMenuStrip1;
        private ToolStripMenuItem miGridReport;
        private ToolStripMenuItem miWordForm;
        private ToolStripMenuItem miSearchText;
        private pComponents.pPanel pnlMain;
        /// <summary>
        /// Shared by every handler; its CurrentID is the selected record's id and drives locking,
        /// deletion, copying and reselection after a reload.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grid;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilters;
        private pComponents.pLabel lblValue;
        private pComponents.pLabel lblField;
        private pComponents.pTextBox txtFilterValue;
        private pComponents.pComboBox cbFilterField;
        private pComponents.pButton btnNoFilters;
        private pComponents.pButton btnResetFilters;
        private ToolStripButton tsbCopy;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmQuotationDemand()
        {
            // InitializeComponent sets grid.Language to null, so the language must be assigned
            // after it, and the toolbar is translated here too.
            InitializeComponent();
            grid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip);
        }

        void miSearchTextClick(object sender, EventArgs e)
        {
            txtFilterValue.Focus();
        }

        /// <summary>
        /// elementToSearch is the id to reselect after loading, or -1 for none. The button states
        /// at the end are recomputed whether or not the query succeeded.
        /// </summary>
        private void GridPopulateData(int elementToSearch)
        {
            Definitions.TDataSetStruct dataStruct = DBUtils.GetDataSet(string.Format(StringTable.Get(3101712), Functions.EmployeeNameSQL(StringTable.Get(1318437), StringTable.Get(2605), StringTable.Get(333203))));
            if (dataStruct.BasePackage.Result == 0)
            {
                // Layout is restored under the form's Name before Setup, the same key used when
                // saving on closing.
                GridFunctions.GetGridProperties(grid, this.Name);
                grid.Setup(dataStruct.dataSet, StringTable.Get(71620), GV.gv.UserData.HeadersMultiline);
                // Reapplies whatever is in the filter box to the new data; FilterChanged ignores
                // its arguments, so nulls are passed.
                FilterChanged(null, null);
                // Refilled after Setup so the combo reflects the grid as just set up.
                GridFunctions.PopulateFilterCombo(grid, cbFilterField);

                // Locate matches the id against the column named by StringTable.Get(71620), the
                // same name passed to Setup as the key.
                if (elementToSearch != -1) grid.Locate(StringTable.Get(71620), elementToSearch);
            }
            else
            {
                // A failed query is only logged; the user sees no message and the grid keeps
                // whatever it held.
                FileUtils.WriteInLogIMA(StringTable.Get(3102700) + dataStruct.BasePackage.LogMessage);
            }
            tsbInsert.Enabled = GV.gv.pageRight.canInsert;
            // Example: with edit rights but 0 rows, Edit, Delete and Copy are disabled while
            // Insert follows only the insert right.
            tsbEdit.Enabled = GV.gv.pageRight.canEdit && grid.Rows.Count > 0;
            tsbDelete.Enabled = GV.gv.pageRight.canDelete && grid.Rows.Count > 0;
            tsbCopy.Enabled = GV.gv.pageRight.canInsert && grid.Rows.Count > 0;
            grid.Focus();
        }

        void frmQuotationDemandLoad(object sender, EventArgs e)
        {
            GridPopulateData(-1);
        }

        void frmQuotationDemandFormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grid, this.Name);
        }

        void boGridPropertiesClick(object sender, EventArgs e)
        {
            // After the user edits grid properties the filter combo is refilled so it matches the
            // changed grid.
            GridFunctions.EditGridProperties(grid, this.Name);
            GridFunctions.PopulateFilterCombo(grid, cbFilterField);
        }

        /// <summary>
        /// Deletes the selected record after a lock check, a cell-based rule and a Yes/No
        /// confirmation. When the current row's cell in column StringTable.Get(3102767) is not
        /// null, deletion is allowed only if the current id equals the key read from the first row
        /// of a separate query; otherwise a warning is shown and nothing is deleted.
        /// </summary>
        void RemoveRecord(object sender, EventArgs e)
        {
            if (grid.Rows.Count == 0)
            {
                return;
            }

            // A locked record is left untouched and the handler simply returns.
            if (Locking.IsRecordLocked(StringTable.Get(66022), grid.CurrentID)) return;

            if (grid.MyCurrentRow.Cells[StringTable.Get(3102767)].Value != DBNull.Value)
            {
                Definitions.TDataSetStruct returnStruct = DBUtils.GetDataSet(StringTable.Get(3102788));
                int pk = -1;
                try
                {
                    // If the query returns no row or the value can't be converted, the exception
                    // is swallowed and pk stays -1, so a row with that cell filled is refused.
                    pk = Convert.ToInt32(returnStruct.dataSet.Tables[0].Rows[0][StringTable.Get(14345)]);
                }
                catch { }

                if (grid.CurrentID != pk)
                {
                    gf.pMessage(StringTable.Get(3102903), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (Locking.IsRecordLocked(StringTable.Get(66022), grid.CurrentID)) return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Delete and commit share the transaction; any exception reaches the catch,
                    // which rolls back, logs and warns. After a commit the grid reloads with
                    // nothing to reselect, since the row is gone.
                    Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
                    int retVal = DatabaseUtils.DBUtils.DeleteRecord(StringTable.Get(66022), StringTable.Get(71620), grid.CurrentID);
                    Definitions.TBaseStruct Response = DBUtils.Commit();
                    GridPopulateData(-1);
                }
                catch (Exception e2)
                {
                    Definitions.TBaseStruct transaction = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(StringTable.Get(3102982) + e2.Message);
                    DialogResult disp = gf.pMessage(StringTable.Get(239848), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        void tsbRefreshClick(object sender, EventArgs e)
        {
            // Passing the current id keeps the same record selected after the reload.
            GridPopulateData(grid.CurrentID);
        }

        void GridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header (row index -1) selects the filter field with the same
            // index, which relies on the combo listing columns in grid column order.
            if (e.RowIndex == -1 && e.ColumnIndex > -1 && e.ColumnIndex < grid.ColumnCount)
                cbFilterField.SelectedIndex = e.ColumnIndex;
        }

        void FilterChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke through TextChanged: the database name of the column shown
            // in the combo and the typed text form the filter string applied to the grid.
            grid.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grid, cbFilterField.Text), txtFilterValue.Text), true);
        }

        /// <summary>
        /// Serves both Insert and Update; the sender decides. For Insert recID stays -1, so the
        /// dialog opens a new record; for Update the current record is checked for a lock, locked
        /// and its id passed on.
        /// </summary>
        void InsertOrEditRecord(object sender, EventArgs e)
        {
            string tableName = StringTable.Get(66022);
            dlgRepQuotationDemand dlg = new dlgRepQuotationDemand();
            int lockedID = grid.CurrentID;
            try
            {
                // SyncGrid, inherited from the base form, is off while the dialog is open and
                // restored to true in finally on every path.
                SyncGrid = false;
                int recID = -1;

                if (sender == tsbEdit)
                {
                    //Locking
                    if (Locking.IsRecordLocked(tableName, grid.CurrentID))
                    {
                        return;
                    }

                    Locking.LockRecord(tableName, grid.CurrentID);
                    recID = grid.CurrentID;
                }

                // Setup returning 0 means the dialog is ready; any other value shows the insert
                // error instead of opening it.
                if (dlg.Setup(recID, true, ModifierKeys) == 0)
                {
                    DialogResult disp = dlg.ShowDialog();
                    // The reload uses the dialog's recID whatever the dialog result, so a newly
                    // saved record ends up selected.
                    GridPopulateData(dlg.recID);
                }
                else Functions.ShowInsertError();
            }
            catch (Exception e1)
            {
                DialogResult disp = gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(StringTable.Get(3103055) + e1.Message);
            }
            finally
            {
                // Runs on every path, including the early return after a lock is detected. The id
                // is the one captured before the reload. UnlockOwnRecord only releases
                // a lock held by this user.
                bool ret = Locking.UnlockOwnRecord(tableName, lockedID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        void GridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a data cell acts like Update: tsbEdit is passed as sender so
            // InsertOrEditRecord takes the edit branch. Header clicks (index -1) are ignored, and
            // the edit right is required.
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1 && e.ColumnIndex > -1) InsertOrEditRecord(tsbEdit, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuotationDemand));
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        	this.toolStrip = new pComponents.pToolStrip();
        	this.tsbInsert = new System.Windows.Forms.ToolStripButton();
        	this.tsbEdit = new System.Windows.Forms.ToolStripButton();
        	this.tsbDelete = new System.Windows.Forms.ToolStripButton();
        	this.tsbCopy = new System.Windows.Forms.ToolStripButton();
        	this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        	this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
        	this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        	this.tsbPrint = new System.Windows.Forms.ToolStripButton();
        	this.pMenuStrip1 = new pComponents.pMenuStrip();
        	this.miGridReport = new System.Windows.Forms.ToolStripMenuItem();
        	this.miWordForm = new System.Windows.Forms.ToolStripMenuItem();
        	this.miSearchText = new System.Windows.Forms.ToolStripMenuItem();
        	this.pnlMain = new pComponents.pPanel();
        	this.grid = new pComponents.pDBGridViewSpecial_Ima2();
        	this.pnlSpacer = new pComponents.pPanel();
        	this.cpFilters = new pComponents.pCollapsePanel();
        	this.lblValue = new pComponents.pLabel();
        	this.lblField = new pComponents.pLabel();
        	this.txtFilterValue = new pComponents.pTextBox();
        	this.cbFilterField = new pComponents.pComboBox();
        	this.btnNoFilters = new pComponents.pButton();
        	this.btnResetFilters = new pComponents.pButton();
        	this.toolStrip.SuspendLayout();
        	this.pMenuStrip1.SuspendLayout();
        	this.pnlMain.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        	this.cpFilters.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// imlGridMenu
        	// 
        	this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
        	this.imlGridMenu.Images.SetKeyName(0, "");
        	this.imlGridMenu.Images.SetKeyName(1, "");
        	this.imlGridMenu.Images.SetKeyName(2, "");
        	this.imlGridMenu.Images.SetKeyName(3, "md.company.ico");
        	this.imlGridMenu.Images.SetKeyName(4, "md.connection.ico");
        	// 
        	// toolStrip
        	// 
        	this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
        	this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
        	this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
        	this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
        	this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        	this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbInsert,
			this.tsbEdit,
			this.tsbDelete,
			this.tsbCopy,
			this.tssSeparator1,
			this.tsbRefresh,
			this.tssSeparator2,
			this.tsbPrint});
        	this.toolStrip.Location = new System.Drawing.Point(0, 0);
        	this.toolStrip.Name = "toolStrip";
        	this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
        	this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
        	this.toolStrip.Size = new System.Drawing.Size(766, 31);
        	this.toolStrip.TabIndex = 25;
        	this.toolStrip.Text = "pToolStrip1";
        	// 
        	// tsbInsert
        	// 
        	this.tsbInsert.Image = global::ima.Properties.Resources.document_add;
        	this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
        	this.tsbInsert.Name = "tsbInsert";
        	this.tsbInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        	this.tsbInsert.Size = new System.Drawing.Size(71, 20);
        	this.tsbInsert.Text = "Insert";
        	this.tsbInsert.Click += new System.EventHandler(this.InsertOrEditRecord);
        	// 
        	// tsbEdit
        	// 
        	this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
        	this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
        	this.tsbEdit.Name = "tsbEdit";
        	this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        	this.tsbEdit.Size = new System.Drawing.Size(67, 20);
        	this.tsbEdit.Text = "Update";
        	this.tsbEdit.Click += new System.EventHandler(this.InsertOrEditRecord);
        	// 
        	// tsbDelete
        	// 
        	this.tsbDelete.Image = global::ima.Properties.Resources.document_delete;
        	this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
        	this.tsbDelete.Name = "tsbDelete";
        	this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        	this.tsbDelete.Size = new System.Drawing.Size(80, 20);
        	this.tsbDelete.Text = "Remove";
        	this.tsbDelete.Click += new System.EventHandler(this.RemoveRecord);
        	// 
        	// tsbCopy
        	// 
        	this.tsbCopy.Image = global::ima.Properties.Resources.document_new;
        	this.tsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
        	this.tsbCopy.Name = "tsbCopy";
        	this.tsbCopy.Size = new System.Drawing.Size(55, 20);
        	this.tsbCopy.Text = "Copy";
        	this.tsbCopy.Click += new System.EventHandler(this.tsbCopyClick);
        	// 
        	// tssSeparator1
        	// 
        	this.tssSeparator1.Name = "tssSeparator1";
        	this.tssSeparator1.Size = new System.Drawing.Size(6, 23);
        	// 
        	// tsbRefresh
        	// 
        	this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
        	this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
        	this.tsbRefresh.Name = "tsbRefresh";
        	this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        	this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
        	this.tsbRefresh.Text = "Technical Data";
        	this.tsbRefresh.Click += new System.EventHandler(this.tsbRefreshClick);
        	// 
        	// tssSeparator2
        	// 
        	this.tssSeparator2.Name = "tssSeparator2";
        	this.tssSeparator2.Size = new System.Drawing.Size(6, 23);
        	// 
        	// tsbPrint
        	// 
        	this.tsbPrint.Image = global::ima.Properties.Resources.Printer;
        	this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
        	this.tsbPrint.Name = "tsbPrint";
        	this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        	this.tsbPrint.Size = new System.Drawing.Size(72, 20);
        	this.tsbPrint.Text = "Print form";
        	this.tsbPrint.Visible = false;
        	// 
        	// pMenuStrip1
        	// 
        	this.pMenuStrip1.AllowMerge = false;
        	this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miGridReport,
			this.miWordForm,
			this.miSearchText});
        	this.pMenuStrip1.Location = new System.Drawing.Point(0, 0);
        	this.pMenuStrip1.Name = "pMenuStrip1";
        	this.pMenuStrip1.Size = new System.Drawing.Size(766, 24);
        	this.pMenuStrip1.TabIndex = 26;
        	this.pMenuStrip1.Text = "pMenuStrip1";
        	this.pMenuStrip1.Visible = false;
        	// 
        	// miGridReport
        	// 
        	this.miGridReport.Name = "miGridReport";
        	this.miGridReport.ShortcutKeys = System.Windows.Forms.Keys.F7;
        	this.miGridReport.Size = new System.Drawing.Size(79, 20);
        	this.miGridReport.Text = "Grid Report";
        	// 
        	// miWordForm
        	// 
        	this.miWordForm.Name = "miWordForm";
        	this.miWordForm.ShortcutKeys = System.Windows.Forms.Keys.F8;
        	this.miWordForm.Size = new System.Drawing.Size(75, 20);
        	this.miWordForm.Text = "Word Form";
        	// 
        	// miSearchText
        	// 
        	this.miSearchText.Name = "miSearchText";
        	this.miSearchText.ShortcutKeyDisplayString = "F3";
        	this.miSearchText.ShortcutKeys = System.Windows.Forms.Keys.F3;
        	this.miSearchText.Size = new System.Drawing.Size(88, 20);
        	this.miSearchText.Text = "Search Text";
        	this.miSearchText.Click += new System.EventHandler(this.miSearchTextClick);
        	// 
        	// pnlMain
        	// 
        	this.pnlMain.Controls.Add(this.grid);
        	this.pnlMain.Controls.Add(this.pnlSpacer);
        	this.pnlMain.Controls.Add(this.cpFilters);
        	this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
        	this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
        	this.pnlMain.Location = new System.Drawing.Point(0, 31);
        	this.pnlMain.Name = "pnlMain";
        	this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
        	this.pnlMain.Size = new System.Drawing.Size(766, 479);
        	this.pnlMain.TabIndex = 27;
        	// 
        	// grid
        	// 
        	this.grid.AllowUserToAddRows = false;
        	this.grid.AllowUserToDeleteRows = false;
        	this.grid.BackgroundColor = System.Drawing.Color.Silver;
        	dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        	dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        	dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        	dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        	dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        	dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        	this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        	this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        	dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        	dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        	dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        	dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
        	dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        	dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        	dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        	this.grid.DefaultCellStyle = dataGridViewCellStyle2;
        	this.grid.DisplayBlobRectangle = true;
        	this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.grid.GridSettings = grs;
        	this.grid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid.HiddenFields")));
        	this.grid.HideFieldsSetAsHidden = true;
        	this.grid.Language = null;
        	this.grid.Location = new System.Drawing.Point(5, 89);
        	this.grid.MenuImageList = null;
        	this.grid.MultiSelect = false;
        	this.grid.Name = "grid";
        	this.grid.NoOrderFields = null;
        	this.grid.OrderingColumnDiffColor = true;
        	this.grid.ReadOnly = true;
        	this.grid.RowTemplate.Height = 17;
        	this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        	this.grid.ShowChecks = false;
        	this.grid.ShowColProp = true;
        	this.grid.ShowExport = true;
        	this.grid.ShowZeros = true;
        	this.grid.Size = new System.Drawing.Size(756, 385);
        	this.grid.TabIndex = 6;
        	this.grid.WrapTitle = false;
        	this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCellDoubleClick);
        	this.grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCellClick);
        	this.grid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.boGridPropertiesClick);
        	// 
        	// pnlSpacer
        	// 
        	this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
        	this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
        	this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
        	this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
        	this.pnlSpacer.Name = "pnlSpacer";
        	this.pnlSpacer.Size = new System.Drawing.Size(756, 5);
        	this.pnlSpacer.TabIndex = 5;
        	// 
        	// cpFilters
        	// 
        	this.cpFilters.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
        	this.cpFilters.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
        	this.cpFilters.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
        	this.cpFilters.Controls.Add(this.lblValue);
        	this.cpFilters.Controls.Add(this.lblField);
        	this.cpFilters.Controls.Add(this.txtFilterValue);
        	this.cpFilters.Controls.Add(this.cbFilterField);
        	this.cpFilters.Controls.Add(this.btnNoFilters);
        	this.cpFilters.Controls.Add(this.btnResetFilters);
        	this.cpFilters.Dock = System.Windows.Forms.DockStyle.Top;
        	this.cpFilters.FullHeight = 79;
        	this.cpFilters.FullWidth = 200;
        	this.cpFilters.Int1 = 0;
        	this.cpFilters.Int2 = 0;
        	this.cpFilters.Int3 = 0;
        	this.cpFilters.Int4 = 0;
        	this.cpFilters.Location = new System.Drawing.Point(5, 5);
        	this.cpFilters.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        	this.cpFilters.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
        	this.cpFilters.Name = "cpFilters";
        	this.cpFilters.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
        	this.cpFilters.Size = new System.Drawing.Size(756, 79);
        	this.cpFilters.Str1 = null;
        	this.cpFilters.Str2 = null;
        	this.cpFilters.Str3 = null;
        	this.cpFilters.Str4 = null;
        	this.cpFilters.TabIndex = 2;
        	this.cpFilters.Title = "Filters";
        	this.cpFilters.TitleAntiAlias = false;
        	this.cpFilters.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.cpFilters.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
        	this.cpFilters.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
        	this.cpFilters.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
        	// 
        	// lblValue
        	// 
        	this.lblValue.Int1 = 0;
        	this.lblValue.Location = new System.Drawing.Point(234, 29);
        	this.lblValue.Name = "lblValue";
        	this.lblValue.pText1 = "";
        	this.lblValue.pText2 = "";
        	this.lblValue.pText3 = "";
        	this.lblValue.Size = new System.Drawing.Size(223, 17);
        	this.lblValue.TabIndex = 9;
        	this.lblValue.Text = "Value";
        	this.lblValue.UseCompatibleTextRendering = true;
        	// 
        	// lblField
        	// 
        	this.lblField.Int1 = 0;
        	this.lblField.Location = new System.Drawing.Point(5, 29);
        	this.lblField.Name = "lblField";
        	this.lblField.pText1 = "";
        	this.lblField.pText2 = "";
        	this.lblField.pText3 = "";
        	this.lblField.Size = new System.Drawing.Size(223, 17);
        	this.lblField.TabIndex = 8;
        	this.lblField.Text = "Field";
        	this.lblField.UseCompatibleTextRendering = true;
        	// 
        	// txtFilterValue
        	// 
        	this.txtFilterValue.BackColor = System.Drawing.Color.White;
        	this.txtFilterValue.DefaultValue = double.NaN;
        	this.txtFilterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        	this.txtFilterValue.Location = new System.Drawing.Point(234, 46);
        	this.txtFilterValue.Name = "txtFilterValue";
        	this.txtFilterValue.pColor = System.Drawing.Color.White;
        	this.txtFilterValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        	this.txtFilterValue.pNegativeColor = System.Drawing.Color.MistyRose;
        	this.txtFilterValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        	this.txtFilterValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
        	this.txtFilterValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        	this.txtFilterValue.pText1 = "";
        	this.txtFilterValue.pText2 = "";
        	this.txtFilterValue.pText3 = "";
        	this.txtFilterValue.pType = TEditType.etText;
        	this.txtFilterValue.Size = new System.Drawing.Size(209, 22);
        	this.txtFilterValue.TabIndex = 7;
        	this.txtFilterValue.Value = "";
        	this.txtFilterValue.TextChanged += new System.EventHandler(this.FilterChanged);
        	// 
        	// cbFilterField
        	// 
        	this.cbFilterField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
        	this.cbFilterField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        	this.cbFilterField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbFilterField.FormattingEnabled = true;
        	this.cbFilterField.Location = new System.Drawing.Point(5, 46);
        	this.cbFilterField.Name = "cbFilterField";
        	this.cbFilterField.Size = new System.Drawing.Size(209, 23);
        	this.cbFilterField.TabIndex = 6;
        	this.cbFilterField.TranslateIt = true;
        	// 
        	// btnNoFilters
        	// 
        	this.btnNoFilters.Image = global::ima.Properties.Resources.funnel_delete;
        	this.btnNoFilters.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
        	this.btnNoFilters.Location = new System.Drawing.Point(660, 43);
        	this.btnNoFilters.Name = "btnNoFilters";
        	this.btnNoFilters.Size = new System.Drawing.Size(142, 25);
        	this.btnNoFilters.TabIndex = 5;
        	this.btnNoFilters.Text = "No Filters";
        	this.btnNoFilters.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        	this.btnNoFilters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.btnNoFilters.UseVisualStyleBackColor = true;
        	this.btnNoFilters.Visible = false;
        	// 
        	// btnResetFilters
        	// 
        	this.btnResetFilters.Image = global::ima.Properties.Resources.funnel_preferences;
        	this.btnResetFilters.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
        	this.btnResetFilters.Location = new System.Drawing.Point(512, 43);
        	this.btnResetFilters.Name = "btnResetFilters";
        	this.btnResetFilters.Size = new System.Drawing.Size(142, 25);
        	this.btnResetFilters.TabIndex = 4;
        	this.btnResetFilters.Text = "Reset Filters";
        	this.btnResetFilters.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        	this.btnResetFilters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.btnResetFilters.UseVisualStyleBackColor = true;
        	this.btnResetFilters.Visible = false;
        	// 
        	// frmQuotationDemand
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(766, 510);
        	this.Controls.Add(this.pnlMain);
        	this.Controls.Add(this.toolStrip);
        	this.Controls.Add(this.pMenuStrip1);
        	this.Name = "frmQuotationDemand";
        	this.Text = "Demand of quotation";
        	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuotationDemandFormClosing);
        	this.Load += new System.EventHandler(this.frmQuotationDemandLoad);
        	this.toolStrip.ResumeLayout(false);
        	this.toolStrip.PerformLayout();
        	this.pMenuStrip1.ResumeLayout(false);
        	this.pMenuStrip1.PerformLayout();
        	this.pnlMain.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        	this.cpFilters.ResumeLayout(false);
        	this.cpFilters.PerformLayout();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }

        /// <summary>
        /// Copies the selected record first, then opens the dialog on the copy so the user edits
        /// the new record rather than the source.
        /// </summary>
        void tsbCopyClick(object sender, EventArgs e)
        {
            // Get the New ID
            dlgRepQuotationDemand dlg = new dlgRepQuotationDemand();
            int recID = CopyRecord();
            // -1 means the copy failed and CopyRecord has already rolled back and reported it.
            if (recID == -1) return;

            string tableName = StringTable.Get(66022);
            try
            {
                SyncGrid = false;

                if (dlg.Setup(recID, true, ModifierKeys) == 0)
                {
                    DialogResult disp = dlg.ShowDialog();
                    // Reloads selecting the copy's id rather than the dialog's.
                    GridPopulateData(recID);
                }
                else Functions.ShowInsertError();
            }
            catch (Exception e1)
            {
                DialogResult disp = gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(StringTable.Get(3103122) + e1.Message);
            }
            finally
            {
                bool ret = Locking.UnlockOwnRecord(tableName, grid.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Within one transaction: reads the source row by the current id, inserts a new row built
        /// from its values with the current user's id as the first parameter, gets the new key via
        /// ReturnPK, then runs two more statements built from the new and source ids. Commits and
        /// returns the new id; on any exception it rolls back and returns -1.
        /// </summary>
        int CopyRecord()
        {
            try
            {
                Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
                int copyFromID = grid.CurrentID;
                int recID = -1;

                //Select the record of the row
                string sqlstr = StringTable.Get(3103191) + copyFromID.ToString();
                Definitions.TDataSetStruct tableStruct = DBUtils.GetDataSet(sqlstr);
                // A failed read becomes an exception so the catch rolls back the open transaction.
                if (tableStruct.BasePackage.Result != 0)
                    throw new ApplicationException(tableStruct.BasePackage.LogMessage);
                // If the source row no longer exists, Rows[0] throws and the copy is rolled back
                // the same way.
                DataRow dr = tableStruct.dataSet.Tables[0].Rows[0];

                DbCommand myCommand = DBUtils.CommandInsert();

                myCommand.CommandText = StringTable.Get(3103272);

                // Parameter names and source column names come from StringTable in pairs; a column
                // added to the copy needs both a parameter here and its placeholder in the command
                // text.
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(71562), GV.gv.UserData.ID));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(71229), dr[StringTable.Get(2390130)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(71277), dr[StringTable.Get(3087491)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(71321), dr[StringTable.Get(3087512)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(71250), dr[StringTable.Get(2076364)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(3104826), dr[StringTable.Get(3104865)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(3104902), dr[StringTable.Get(3104933)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(3104962), dr[StringTable.Get(3104989)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(71344), dr[StringTable.Get(696140)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(71369), dr[StringTable.Get(3087415)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(71300), dr[StringTable.Get(3087533)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(71394), dr[StringTable.Get(3087552)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(71439), dr[StringTable.Get(3087595)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(71484), dr[StringTable.Get(3087638)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(71523), dr[StringTable.Get(3087675)]));
                myCommand.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(3105014), dr[StringTable.Get(3105047)]));
                // Enlisting the command in the open transaction makes the insert part of the
                // commit or rollback below.
                myCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int recs = myCommand.ExecuteNonQuery();

                if (recID == -1)
                {
                    // Read after the insert and inside the same transaction, so it yields the key
                    // of the row just added.
                    recID = DBUtils.ReturnPK(StringTable.Get(66022), StringTable.Get(71620));
                }

                myCommand = DBUtils.CommandInsert();
                // Both ids are integers spliced into the text with ToString, so the statement text
                // contains only digits at those points.
                myCommand.CommandText = StringTable.Get(3105078) + recID.ToString() + StringTable.Get(3105270) + copyFromID.ToString();
                myCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int recs2 = myCommand.ExecuteNonQuery();

                myCommand = DBUtils.CommandInsert();
                myCommand.CommandText = StringTable.Get(3105444) + recID.ToString() + StringTable.Get(3105571) + copyFromID.ToString();
                myCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int recs3 = myCommand.ExecuteNonQuery();

                Definitions.TBaseStruct Response = DBUtils.Commit();
                return recID;
            }
            catch (Exception e1)
            {
                DBUtils.Rollback();
                // An exception whose message equals StringTable.Get(2027274) is rolled back
                // silently; any other shows an error and is logged.
                if (e1.Message != StringTable.Get(2027274))
                {
                    gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA(StringTable.Get(3105680) + e1.Message);
                }
            }

            return -1;
        }
    }
}
