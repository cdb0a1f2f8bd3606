/*
 * Shows every employee row from tblEmployee in a filterable grid so the user can pick one and link
 * it to a booking through tblBookEmployee. Call Setup before ShowDialog: it checks the insert
 * right, stores recID and bookID, and fills the grid via RefreshAndLocate. The New and Edit
 * buttons share one handler that opens dlgEmployeeSimple and then reloads the grid. The OK button
 * writes the link inside a transaction and closes the dialog with DialogResult.OK. The grid layout
 * is restored under the form name on each refresh and saved under the same name on closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;
using System.Collections.Specialized;
using System.Xml.Serialization;


using MySql.Data.MySqlClient;

using ima;
using pCommon;
using pComponents;

using Utils;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    public class dlgSelectPassengers : Repository.dlgBase
    {
        private pComponents.pDBGridViewSpecial_Ima2 grdGrid;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlSpacerTop;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private pComponents.pPanel pnlSpacerGrid;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pLabel lblFilterText;
        private pComponents.pLabel lblFilterColumn;
        private pComponents.pTextBox txtFilter;
        private pComponents.pComboBox cmbTable;
        private pComponents.pButton btnClearFilter;
        private pComponents.pButton btnFilterSettings;
        private pComponents.pMenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuFilter;
        /// <summary>
        /// recID decides what OK does: -1 runs the INSERT, any other value runs the UPDATE. After a
        /// successful insert it holds the key that ReturnPK gives back.
        /// </summary>
        public  int copyID = -1;
        public  int recID = -1;
        /// <summary>
        /// Used only by the INSERT in pButton1_Click, as the BookID of the new link row.
        /// </summary>
        public  int bookID = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid language and the toolbar translation are applied after InitializeComponent,
        /// because the controls do not exist until then.
        /// </summary>
        public dlgSelectPassengers()
        {
            InitializeComponent();

            grdGrid.Language = pLanguageClass.lngMain;
            
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
        }

        private void dlgCarList_Load(object sender, EventArgs e)
        {
            pCollapsePanel1.Collapsed = GV.gv.UserData.CollapsePanels;
        }

        /// <summary>
        /// Returns -3 when the user lacks the insert right, -1 when an exception is logged, and 0
        /// on success. When ID is not -1, the BookID of that tblCarList row is read and the grid is
        /// positioned on it. If no row matches, Rows[0] throws and the method returns -1.
        /// </summary>
        public int Setup(int ID, int BookID)
        {
            recID  = ID;
            bookID = BookID;

            if (Functions.GetRightValue("SelectPassengers", Functions.RightValues.CanInsert) == false)
            {
                DialogResult res = gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -3;
            }

            try
            {
                if (recID != -1)
                {
                    TDataSetStruct tmpDataSet = DBUtils.GetDataSet("SELECT BookID FROM tblCarList WHERE ID=" + recID);
                    int bookingID = Convert.ToInt32(tmpDataSet.dataSet.Tables[0].Rows[0]["BookID"]);

                    RefreshAndLocate(bookingID, false);
                }
                else
                    RefreshAndLocate(-1, true);

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgCarList.Setup: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Reloads the whole employee table sorted by EmployeeNumber. Saved column properties are
        /// applied before grid Setup, and the filter combo is rebuilt from the resulting columns.
        /// If the load fails, only a log line is written and the grid keeps its old rows.
        /// WithEmployeeID true means no row is chosen: Edit and Delete stay disabled and the
        /// selection is cleared.
        /// </summary>
        private void RefreshAndLocate(int ID, Boolean WithEmployeeID)
        {
            TDataSetStruct dataSetWrk = DBUtils.GetDataSet("SELECT * FROM tblEmployee ORDER BY EmployeeNumber ASC");
            if (dataSetWrk.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdGrid, this.Name);
                grdGrid.Setup(dataSetWrk.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                GridFunctions.PopulateFilterCombo(grdGrid, cmbTable);

                if (ID != -1)
                    grdGrid.Locate("ID", ID);
            }
            else
                FileUtils.WriteInLogIMA("FRmRefreshGrid: " + dataSetWrk.BasePackage.LogMessage);

            toolStripButton1.Enabled = GV.gv.pageRight.canInsert;
            // Edit and Delete also need at least one row, so an empty table leaves both disabled.
            toolStripButton2.Enabled = GV.gv.pageRight.canEdit && grdGrid.Rows.Count > 0 && !WithEmployeeID;
            toolStripButton3.Enabled = GV.gv.pageRight.canDelete && grdGrid.Rows.Count > 0 && !WithEmployeeID;

            grdGrid.Focus();

            if (WithEmployeeID == true)
                grdGrid.ClearSelection();
        }

        private void mnuFilter_Click(object sender, EventArgs e)
        {
            txtFilter.Focus();
        }

        private void dlgSelectPassengers_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves under this.Name, the same key that GetGridProperties reads in
            // RefreshAndLocate.
            GridFunctions.SaveGridProperties(grdGrid, this.Name);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Marks the current employee as deleted, then reloads with no row located, so Edit
                // and Delete become disabled until the next positioned refresh.
                DBUtils.SetRecordAsDeleted("tblEmployee", "ID", grdGrid.CurrentID);
                RefreshAndLocate(-1, true);
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            RefreshAndLocate(grdGrid.CurrentID, false);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke re-filters on the database name of the column chosen in cmbTable. An
            // empty text box gives a filter built from an empty string.
            grdGrid.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdGrid, cmbTable.Text), txtFilter.Text), true);
        }

        private void GridMenu_PropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdGrid, this.Name);

            // The columns may change after editing the properties, so the filter combo is rebuilt
            // to match them.
            GridFunctions.PopulateFilterCombo(grdGrid, cmbTable);

        }

        private void grdGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (RowIndex -1) picks the combo item at the same index as the clicked
            // column. This relies on the combo listing columns in grid column order.
            if (e.RowIndex == -1)
            {
                cmbTable.SelectedIndex = e.ColumnIndex; 
            }
        }

        private void grdGrid_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passes toolStripButton2 as sender so the shared handler takes the Edit path.
            if (e.RowIndex > -1 && GV.gv.pageRight.canEdit)
                toolStripButton1_Click(toolStripButton2, null);
        }

        /// <summary>
        /// Handles both New and Edit, told apart by sender. New passes -1 to frm.Setup. Edit passes
        /// the current row ID and locks that ID in tblCarList. If another user already holds the
        /// lock, the early return still runs the finally block.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            HotelEvents.dlgEmployeeSimple frm = new HotelEvents.dlgEmployeeSimple();
            
            try
            {
                SyncGrid = false;
                
                int recordIDWrk = -1;
                if (sender == toolStripButton2)
                {
                    recordIDWrk = grdGrid.CurrentID;

                    if (Locking.IsRecordLocked("tblCarList", grdGrid.CurrentID))
                        return;

                    Boolean Locked = Locking.LockRecord("tblCarList", grdGrid.CurrentID);
                }

                // Only a Setup result of 0 opens the editor; any other value shows the insert
                // error.
                if (frm.Setup(recordIDWrk) == 0)
                {
                    DialogResult Answer = frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // Positions the grid on the record the editor reports back in recID.
                        RefreshAndLocate(frm.recID, false);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage("OSKAR här ska det inte komma ett fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgCarList.toolStripButton2_Click: " + ex.Message);
            }
            finally
            {
                // Runs on every exit, including the locked-record return, so SyncGrid is always
                // restored and the editor is always disposed.
                Locking.UnlockOwnRecord("tblCarList", grdGrid.CurrentID);

                SyncGrid = true;

                frm.Dispose();
            }
        }

        /// <summary>
        /// OK button handler. A row must be selected; CurrentID -1 shows a warning and keeps the
        /// dialog open. Example: with recID -1, bookID 5 and employee 9 selected, a link row (5, 9)
        /// is inserted with a database timestamp.
        /// </summary>
        private void pButton1_Click(object sender, EventArgs e)
        {
            if (grdGrid.CurrentID == -1)
            {
                gf.pMessage("Missing employee", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                grdGrid.Focus();
                
                return;
            }

            DbCommand dbc = null;
            if (recID != -1)
            {
                dbc = DBUtils.CommandUpdate();
                dbc.CommandText = "UPDATE tblBookEmployee SET BookID=0 WHERE BookID=" + recID.ToString();
            }
            else
            {
                dbc = DBUtils.CommandInsert();
                dbc.CommandText = "INSERT INTO tblBookEmployee (BookID, EmployeeID, StampInserted, InsertedBY) VALUES(@_BookID, @_EmployeeID, current_timestamp(), 1)";
                dbc.Parameters.Add(DBUtils.GetDBParamInt32("@_BookID", bookID));
            }

            // Added to whichever command was built above.
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@_EmployeeID", grdGrid.CurrentID));

            try
            {
                DBUtils.BeginTransaction();
                dbc.Transaction = DBUtils.dbTransaction;
                int rowsaffected = dbc.ExecuteNonQuery();

                // The key is read inside the open transaction, before Commit, so it comes from the
                // same connection state as the insert.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("tblCarList", "ID");

                TBaseStruct bsresult = DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back, the error is logged, and
                // DialogResult is not set, so the dialog stays open.
                TBaseStruct bsresult = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("frmCarListAssemble.SaveData: " + ex.Message);
                return;
            }

            // Setting DialogResult ends the modal ShowDialog call in the caller.
            DialogResult = DialogResult.OK;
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
        /// Besides layout, this wires the inherited btnOK to pButton1_Click and routes both
        /// toolStripButton1 and toolStripButton2 to one Click handler. The F3 menu item moves focus
        /// to the filter box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectPassengers));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlMain = new pComponents.pPanel();
            this.pnlSpacerGrid = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.lblFilterText = new pComponents.pLabel();
            this.lblFilterColumn = new pComponents.pLabel();
            this.txtFilter = new pComponents.pTextBox();
            this.cmbTable = new pComponents.pComboBox();
            this.btnClearFilter = new pComponents.pButton();
            this.btnFilterSettings = new pComponents.pButton();
            this.pnlSpacerTop = new pComponents.pPanel();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new pComponents.pMenuStrip();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 418);
            this.pPanel1.Size = new System.Drawing.Size(738, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(528, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "properties");
            this.imlGridMenu.Images.SetKeyName(1, "export");
            this.imlGridMenu.Images.SetKeyName(2, "columns");
            this.imlGridMenu.Images.SetKeyName(3, "sort");
            this.imlGridMenu.Images.SetKeyName(4, "filter");
            // 
            // grdGrid
            // 
            this.grdGrid.AllowUserToAddRows = false;
            this.grdGrid.AllowUserToDeleteRows = false;
            this.grdGrid.BackgroundColor = System.Drawing.Color.Silver;
            this.grdGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grdGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGrid.DefaultCellStyle = defaultCellStyle;
            this.grdGrid.DisplayBlobRectangle = true;
            this.grdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGrid.GridSettings = this.grs;
            this.grdGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdGrid.HiddenFields")));
            this.grdGrid.Language = null;
            this.grdGrid.Location = new System.Drawing.Point(3, 116);
            this.grdGrid.MenuImageList = null;
            this.grdGrid.MultiSelect = false;
            this.grdGrid.Name = "grdGrid";
            this.grdGrid.NoOrderFields = "";
            this.grdGrid.OrderingColumnDiffColor = true;
            this.grdGrid.ReadOnly = true;
            this.grdGrid.RowHeadersWidth = 25;
            this.grdGrid.RowTemplate.Height = 17;
            this.grdGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGrid.ShowChecks = false;
            this.grdGrid.ShowColProp = true;
            this.grdGrid.ShowExport = true;
            this.grdGrid.ShowZeros = true;
            this.grdGrid.Size = new System.Drawing.Size(732, 299);
            this.grdGrid.TabIndex = 12;
            this.grdGrid.TabStop = false;
            this.grdGrid.WrapTitle = false;
            this.grdGrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.GridMenu_PropChangeClick);
            this.grdGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGrid_CellClick);
            this.grdGrid.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGrid_CellContentDoubleClick);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlSpacerGrid);
            this.pnlMain.Controls.Add(this.grdGrid);
            this.pnlMain.Controls.Add(this.pCollapsePanel1);
            this.pnlMain.Controls.Add(this.pnlSpacerTop);
            this.pnlMain.Controls.Add(this.toolStrip1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMain.Size = new System.Drawing.Size(738, 418);
            this.pnlMain.TabIndex = 14;
            // 
            // pnlSpacerGrid
            // 
            this.pnlSpacerGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacerGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacerGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacerGrid.Location = new System.Drawing.Point(3, 116);
            this.pnlSpacerGrid.Name = "pnlSpacerGrid";
            this.pnlSpacerGrid.Size = new System.Drawing.Size(732, 3);
            this.pnlSpacerGrid.TabIndex = 30;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Controls.Add(this.lblFilterText);
            this.pCollapsePanel1.Controls.Add(this.lblFilterColumn);
            this.pCollapsePanel1.Controls.Add(this.txtFilter);
            this.pCollapsePanel1.Controls.Add(this.cmbTable);
            this.pCollapsePanel1.Controls.Add(this.btnClearFilter);
            this.pCollapsePanel1.Controls.Add(this.btnFilterSettings);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(3, 37);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(732, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 29;
            this.pCollapsePanel1.Title = "Filter";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblFilterText
            // 
            this.lblFilterText.Int1 = 0;
            this.lblFilterText.Location = new System.Drawing.Point(234, 29);
            this.lblFilterText.Name = "lblFilterText";
            this.lblFilterText.pText1 = "";
            this.lblFilterText.pText2 = "";
            this.lblFilterText.pText3 = "";
            this.lblFilterText.Size = new System.Drawing.Size(223, 17);
            this.lblFilterText.TabIndex = 9;
            this.lblFilterText.Text = "Filter text";
            this.lblFilterText.UseCompatibleTextRendering = true;
            // 
            // lblFilterColumn
            // 
            this.lblFilterColumn.Int1 = 0;
            this.lblFilterColumn.Location = new System.Drawing.Point(5, 29);
            this.lblFilterColumn.Name = "lblFilterColumn";
            this.lblFilterColumn.pText1 = "";
            this.lblFilterColumn.pText2 = "";
            this.lblFilterColumn.pText3 = "";
            this.lblFilterColumn.Size = new System.Drawing.Size(223, 17);
            this.lblFilterColumn.TabIndex = 8;
            this.lblFilterColumn.Text = "Column";
            this.lblFilterColumn.UseCompatibleTextRendering = true;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.Location = new System.Drawing.Point(234, 46);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(209, 22);
            this.txtFilter.TabIndex = 7;
            this.txtFilter.Value = "";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // cmbTable
            // 
            this.cmbTable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbTable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTable.FormattingEnabled = true;
            this.cmbTable.Location = new System.Drawing.Point(5, 46);
            this.cmbTable.Name = "cmbTable";
            this.cmbTable.Size = new System.Drawing.Size(209, 22);
            this.cmbTable.TabIndex = 6;
            this.cmbTable.TranslateIt = true;
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Image = Properties.Resources.funnel_delete;
            this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.Location = new System.Drawing.Point(660, 43);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new System.Drawing.Size(142, 25);
            this.btnClearFilter.TabIndex = 5;
            this.btnClearFilter.Text = "Clear filter";
            this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Visible = false;
            // 
            // btnFilterSettings
            // 
            this.btnFilterSettings.Image = Properties.Resources.funnel_preferences;
            this.btnFilterSettings.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterSettings.Location = new System.Drawing.Point(512, 43);
            this.btnFilterSettings.Name = "btnFilterSettings";
            this.btnFilterSettings.Size = new System.Drawing.Size(142, 25);
            this.btnFilterSettings.TabIndex = 4;
            this.btnFilterSettings.Text = "Filter settings";
            this.btnFilterSettings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilterSettings.UseVisualStyleBackColor = true;
            this.btnFilterSettings.Visible = false;
            // 
            // pnlSpacerTop
            // 
            this.pnlSpacerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacerTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacerTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacerTop.Location = new System.Drawing.Point(3, 34);
            this.pnlSpacerTop.Name = "pnlSpacerTop";
            this.pnlSpacerTop.Size = new System.Drawing.Size(732, 3);
            this.pnlSpacerTop.TabIndex = 14;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(732, 31);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Properties.Resources.document_add;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(71, 20);
            this.toolStripButton1.Text = "New";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Properties.Resources.Edit_new;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton2.Size = new System.Drawing.Size(67, 20);
            this.toolStripButton2.Text = "Edit";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Properties.Resources.document_delete;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton3.Size = new System.Drawing.Size(80, 20);
            this.toolStripButton3.Text = "Delete";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Properties.Resources.Refresh;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton4.Size = new System.Drawing.Size(86, 20);
            this.toolStripButton4.Text = "Refresh";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuEdit,
            this.mnuFilter});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(738, 24);
            this.menuStrip1.TabIndex = 29;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // mnuNew
            // 
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuNew.Size = new System.Drawing.Size(79, 20);
            this.mnuNew.Text = "New";
            // 
            // mnuEdit
            // 
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuEdit.Size = new System.Drawing.Size(75, 20);
            this.mnuEdit.Text = "Edit";
            // 
            // mnuFilter
            // 
            this.mnuFilter.Name = "mnuFilter";
            this.mnuFilter.ShortcutKeyDisplayString = "F3";
            this.mnuFilter.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuFilter.Size = new System.Drawing.Size(88, 20);
            this.mnuFilter.Text = "Filter";
            this.mnuFilter.Click += new System.EventHandler(this.mnuFilter_Click);
            // 
            // dlgSelectPassengers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 454);
            this.ControlBox = true;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectPassengers";
            this.SaveSettings = true;
            this.Text = "Select passengers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSelectPassengers_FormClosing);
            this.Load += new System.EventHandler(this.dlgCarList_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
