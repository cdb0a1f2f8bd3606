/*
 * Shows the inventory_employee rows of one inventory sheet in a grid and lets the user add, edit
 * or delete them through dlgInventoryEmployee. Setup stores the sheet id and read-only flag,
 * checks the insert right and then calls reloadTable. reloadTable runs the query, binds the grid,
 * can reselect a row and sets the toolbar buttons from the page rights. New and Edit share one
 * click handler, and Edit locks the current record while the child dialog is open. Grid layout is
 * loaded on each reload and saved when the form closes.
 */
using System;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Dialog listing the employees who take part in an inventory.
    /// </summary>
    public class dlgInventEmpl : Repository.dlgBase
    {
        private pComponents.pDBGridViewSpecial_Ima2 dbgrManageTable;
        private pComponents.pPanel pPanel2;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_new;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.ToolStripButton toolStripButton_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_refresh;
        /// <summary>
        /// Stays -1 until Setup runs; it feeds the query filter and is passed to the child dialog
        /// as the sheet id.
        /// </summary>
        public int inventory_ID = -1;
        public int itemID = -1;
        /// <summary>
        /// Blocks double-click editing; Setup hides the toolbar for the same flag.
        /// </summary>
        public bool isReadOnly = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Inits the instance.
        /// </summary>
        public dlgInventEmpl()
        {
#pragma warning disable 0168
            InitializeComponent();
#pragma warning restore 0168
            dbgrManageTable.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
        }

        private void dlgInventEmpl_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Checks the rights and shows the list of inventory employees inside the instance.
        /// </summary>
        /// <param name="InventID">Inventory ID to filter employees by.</param>
        /// <param name="readOnly">if set to <c>true</c> the toolbar is hidden and the list cannot be edited.</param>
        /// <returns>0 on success, -3 when the user has no right.</returns>
        public int Setup(int InventID, bool readOnly)
        {
            pToolStrip1.Visible = !readOnly;
            isReadOnly = readOnly;
            inventory_ID = InventID;
            // The CanInsert right is checked even for read-only use; without it a warning is
            // shown, -3 is returned and no rows are loaded.
            if (!Functions.GetRightValue(ima.Strings.INVENEMPL_FORM_NAME, Functions.RightValues.CanInsert))
            {
                DialogResult dres2 = global::Utils.gf.pMessage(ima.Strings.IDS_GRID_EDIT_ROW_IMPOSSIBLE, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return -3;
            }
            else
            {
                reloadTable(-1);
                return 0;
            }
        }

        /// <summary>
        /// Shows the list of employee who contribute to inventory.
        /// </summary>
        /// <param name="recordId">The record id.</param>
        private void reloadTable(int recordId)
        {
            // inventory_ID is written straight into the SQL text, and {1} is the name expression
            // returned by Functions.EmployeeNameSQL. The LEFT JOIN keeps inventory_employee rows
            // that have no matching employee, with empty Name and Identifier.
            global::Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"
SELECT inventory_employee.ID,employee.EmployeeID,
inventory_employee.EmployeeID AS Empl_key, 
{1} as Name,
employee.EGN AS Identifier
FROM inventory_employee 
LEFT JOIN employee on employee.ID=inventory_employee.EmployeeID
WHERE inventory_employee.inventorysheet_ID={0}", inventory_ID, Functions.EmployeeNameSQL("employee", "FirstName", "LastName")));
            // A Result of 0 means the query succeeded; on any other value only a log entry is
            // written and the grid keeps its previous rows.
            if (data.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dbgrManageTable, this.Name);
                dbgrManageTable.Setup(data.dataSet, @"ID", GV.gv.UserData.HeadersMultiline);

                // recordId -1 leaves the selection where Setup left it; any other value reselects
                // that ID after the rebind.
                if (recordId != -1)
                    dbgrManageTable.Locate(@"ID", recordId);
            }
            else FileUtils.WriteInLogIMA("dlgInventEmpl: Error loading table inventory_employee. " + data.BasePackage.LogMessage);

            // This runs after a failed load too; Edit and Delete also need at least one row in the
            // grid.
            toolStripButton_new.Enabled = GV.gv.pageRight.canInsert;
            toolStripButton_Edit.Enabled = GV.gv.pageRight.canEdit && dbgrManageTable.Rows.Count > 0;
            toolStripButton_Delete.Enabled = GV.gv.pageRight.canDelete && dbgrManageTable.Rows.Count > 0;
            bool dummy = dbgrManageTable.Focus();
        }

        private void dlgStockExIn_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saves the layout under the form name, the same key that GetGridProperties reads in
            // reloadTable.
            GridFunctions.SaveGridProperties(dbgrManageTable, this.Name);
        }

        /// <summary>
        /// Handles the Click event of the toolStripButton_Delete control.
        /// Deletes the current record from inventory_employee.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripButton_Delete_Click(object sender, System.EventArgs e)
        {
            if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // The result of the delete is not checked. The reload passes -1, so the deleted
                // row is not searched for.
                int res = DatabaseUtils.DBUtils.DeleteRecord(@"inventory_employee", @"ID", dbgrManageTable.CurrentID, false, false, true);
                reloadTable(-1);
            }
        }

        private void toolStripButton_refresh_Click(object sender, System.EventArgs e)
        {
            // Passing the current ID keeps the same row selected after the data is read again.
            reloadTable(dbgrManageTable.CurrentID);
        }

        private void toolStripButton_showColProp_Click(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(dbgrManageTable, this.Name);
        }

        /// <summary>
        /// Handles the Click event of the toolStripButton_new control.
        /// Creates new record or edits the current one in dlgInventoryEmployee.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripButton_new_Click(object sender, System.EventArgs e)
        {
            dlgInventoryEmployee form = new dlgInventoryEmployee();
            try
            {
                // Grid sync stays off while the child dialog is open; the finally block turns it
                // back on.
                SyncGrid = false;
                int recID = -1;
                // Only the Edit button, or a double-click routed through it, edits the current
                // row; New keeps recID -1. If the record is already locked the method returns, but
                // the finally block still runs.
                if (sender == toolStripButton_Edit)
                {
                    recID = dbgrManageTable.CurrentID;
                    if (Locking.IsRecordLocked(@"inventory_employee", dbgrManageTable.CurrentID))
                        return;
                    Locking.LockRecord(@"inventory_employee", dbgrManageTable.CurrentID);
                }
                // A nonzero Setup result shows the insert error. On OK the grid reloads and
                // selects form.recID, which is the saved row.
                if (form.Setup(recID, inventory_ID) == 0)
                {
                    DialogResult dr = form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK)
                    {
                        reloadTable(form.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dres1 = global::Utils.gf.pMessage(ima.Strings.IDS_ERROR_FORM, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error create new item on dlgInventEmpl." + ex.Message);
            }
            finally
            {
                // Runs for both New and Edit, and on early return, always with the grid's current
                // ID.
                Locking.UnlockOwnRecord(@"inventory_employee", dbgrManageTable.CurrentID);
                SyncGrid = true;
                form.Dispose();
            }
        }
        /// <summary>
        /// Handles the CellDoubleClick event of the dbgrManageTable control.
        /// Opens dlgInventoryEmployee whit for edit when doubleclicking a record in the grid.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void dbgrManageTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. The call goes through the Edit button as sender, so
            // it takes the locking path.
            if (e.RowIndex > -1 && !isReadOnly)
            {
                if (GV.gv.pageRight.canEdit) toolStripButton_new_Click(toolStripButton_Edit, null);
            }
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
        /// Hides OK and turns Cancel into a Close button that also acts as AcceptButton. New and
        /// Edit are wired to the same Click handler, and the grid is read-only with single full-row
        /// selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInventEmpl));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dbgrManageTable = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.toolStripButton_new = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_refresh = new System.Windows.Forms.ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgrManageTable)).BeginInit();
            this.pPanel2.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 418);
            this.pPanel1.Size = new System.Drawing.Size(738, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(538, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "new");
            this.imlGridMenu.Images.SetKeyName(1, "edit");
            this.imlGridMenu.Images.SetKeyName(2, "delete");
            this.imlGridMenu.Images.SetKeyName(3, "refresh");
            this.imlGridMenu.Images.SetKeyName(4, "properties");
            // 
            // dbgrManageTable
            // 
            this.dbgrManageTable.AllowUserToAddRows = false;
            this.dbgrManageTable.AllowUserToDeleteRows = false;
            this.dbgrManageTable.BackgroundColor = System.Drawing.Color.Silver;
            this.dbgrManageTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgrManageTable.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dbgrManageTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgrManageTable.DefaultCellStyle = cellStyle;
            this.dbgrManageTable.DisplayBlobRectangle = true;
            this.dbgrManageTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgrManageTable.GridSettings = this.grs;
            this.dbgrManageTable.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgrManageTable.HiddenFields")));
            this.dbgrManageTable.HideFieldsSetAsHidden = true;
            this.dbgrManageTable.Language = null;
            this.dbgrManageTable.Location = new System.Drawing.Point(3, 34);
            this.dbgrManageTable.MenuImageList = null;
            this.dbgrManageTable.MultiSelect = false;
            this.dbgrManageTable.Name = "dbgrManageTable";
            this.dbgrManageTable.NoOrderFields = "Name";
            this.dbgrManageTable.OrderingColumnDiffColor = true;
            this.dbgrManageTable.ReadOnly = true;
            this.dbgrManageTable.RowHeadersWidth = 25;
            this.dbgrManageTable.RowTemplate.Height = 17;
            this.dbgrManageTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgrManageTable.ShowChecks = false;
            this.dbgrManageTable.ShowColProp = true;
            this.dbgrManageTable.ShowExport = true;
            this.dbgrManageTable.ShowZeros = true;
            this.dbgrManageTable.Size = new System.Drawing.Size(732, 381);
            this.dbgrManageTable.TabIndex = 12;
            this.dbgrManageTable.TabStop = false;
            this.dbgrManageTable.WrapTitle = false;
            this.dbgrManageTable.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.toolStripButton_showColProp_Click);
            this.dbgrManageTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgrManageTable_CellDoubleClick);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.dbgrManageTable);
            this.pPanel2.Controls.Add(this.pToolStrip1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.pPanel2.Size = new System.Drawing.Size(738, 418);
            this.pPanel2.TabIndex = 14;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.AutoSize = false;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_new,
            this.toolStripButton_Edit,
            this.toolStripButton_Delete,
            this.toolStripSeparator1,
            this.toolStripButton_refresh});
            this.pToolStrip1.Location = new System.Drawing.Point(3, 3);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(1);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(732, 31);
            this.pToolStrip1.TabIndex = 28;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // toolStripButton_new
            // 
            this.toolStripButton_new.Image = global::ima.Properties.Resources.document_add;
            this.toolStripButton_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_new.Name = "toolStripButton_new";
            this.toolStripButton_new.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton_new.Size = new System.Drawing.Size(71, 26);
            this.toolStripButton_new.Text = "New";
            this.toolStripButton_new.Click += new System.EventHandler(this.toolStripButton_new_Click);
            // 
            // toolStripButton_Edit
            // 
            this.toolStripButton_Edit.Image = global::ima.Properties.Resources.Edit_new;
            this.toolStripButton_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Edit.Name = "toolStripButton_Edit";
            this.toolStripButton_Edit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton_Edit.Size = new System.Drawing.Size(67, 26);
            this.toolStripButton_Edit.Text = "Edit";
            this.toolStripButton_Edit.Click += new System.EventHandler(this.toolStripButton_new_Click);
            // 
            // toolStripButton_Delete
            // 
            this.toolStripButton_Delete.Image = global::ima.Properties.Resources.document_delete;
            this.toolStripButton_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Delete.Name = "toolStripButton_Delete";
            this.toolStripButton_Delete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton_Delete.Size = new System.Drawing.Size(80, 26);
            this.toolStripButton_Delete.Text = "Delete";
            this.toolStripButton_Delete.Click += new System.EventHandler(this.toolStripButton_Delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton_refresh
            // 
            this.toolStripButton_refresh.Image = global::ima.Properties.Resources.Refresh;
            this.toolStripButton_refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_refresh.Name = "toolStripButton_refresh";
            this.toolStripButton_refresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton_refresh.Size = new System.Drawing.Size(86, 26);
            this.toolStripButton_refresh.Text = "Refresh";
            this.toolStripButton_refresh.Click += new System.EventHandler(this.toolStripButton_refresh_Click);
            // 
            // dlgInventEmpl
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 454);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgInventEmpl";
            this.SaveSettings = true;
            this.Text = "Inventory employees";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgStockExIn_FormClosing);
            this.Load += new System.EventHandler(this.dlgInventEmpl_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgrManageTable)).EndInit();
            this.pPanel2.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
