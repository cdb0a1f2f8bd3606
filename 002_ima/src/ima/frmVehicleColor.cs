/*
 * Lists the vehicle colour rows of ce_vehicle_color that are not marked deleted in a read-only
 * grid, with a text filter applied to one chosen column. GetData reloads the grid and is the
 * common refresh point after load, delete, refresh and a confirmed insert or edit dialog. It also
 * recomputes the toolbar buttons from page rights and row count. Insert and edit share one handler
 * that tells them apart by sender and takes a record lock only for edits. The COLOR column is
 * drawn as a filled swatch built from its stored integer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

using Utils;
using DatabaseUtils;
using pCommon;
using pComponents;

using ImaCommonSettings;
using ImaRemoteObjects;

namespace ima
{
    public class frmVehicleColor : Repository.frmChildBase
    {
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tbbInsert;
        private System.Windows.Forms.ToolStripButton tbbEdit;
        private System.Windows.Forms.ToolStripButton tbbDelete;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private System.Windows.Forms.ToolStripButton tbbRefresh;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripButton tbbPrint;
        private pComponents.pMenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem miKeyF7;
        private System.Windows.Forms.ToolStripMenuItem miKeyF8;
        private System.Windows.Forms.ToolStripMenuItem miFilter;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 grData;
        private pComponents.pPanel pnlSpace;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pLabel lblFilter;
        private pComponents.pLabel lblColumn;
        private pComponents.pTextBox cfFilter;
        /// <summary>
        /// Column chooser for the filter: its text names the grid column the filter applies to, and
        /// clicking a column header sets its index to that column.
        /// </summary>
        private pComponents.pComboBox cbVal;
        private pComponents.pButton btnClearFilter;
        private pComponents.pButton btnSetFilter;
        private System.ComponentModel.IContainer components = null;

        public frmVehicleColor()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code assigns Language = null.
            grData.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
        } // frmVehicleColor

        #region form actions
        /// <summary>
        /// Also the Click handler of the F3 menu item, so F3 puts the caret in the filter box.
        /// </summary>
        void pForm_Shown(object sender, EventArgs e)
        {
            cfFilter.Focus();
        }

        void pForm_Load(object sender, EventArgs e)
        {
            // -1 means there is no row to reselect after loading.
            GetData(-1);
        } // pForm_Load
        #endregion


        #region form grid & face
        /// <summary>
        /// retID is the recid to reselect after reload, or -1 to leave the selection where Setup
        /// puts it. On a failed query the grid keeps its old contents and the error is only logged.
        /// </summary>
        void GetData(int retID)
        {
            Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM ce_vehicle_color WHERE DELETED = 0");
            if (data.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grData, this.Name);
                grData.Setup(data.dataSet, "recid", GV.gv.UserData.HeadersMultiline);

                // Re-applies the current filter text to the fresh data, so a reload keeps what the
                // user typed.
                cfFilter_TextChanged(null, null);
                GridFunctions.PopulateFilterCombo(grData, cbVal);


                // despues de PopulateFilterCombo
                if (retID != -1) grData.Locate("recid", retID);
            } // if
            else
            {
                FileUtils.WriteInLogIMA("GetData: " + data.BasePackage.LogMessage);
            }

            // Edit and delete also need at least one row, so an empty table disables both even
            // with full rights.
            tbbInsert.Enabled = GV.gv.pageRight.canInsert;
            tbbEdit.Enabled = GV.gv.pageRight.canEdit && (grData.Rows.Count > 0);
            tbbDelete.Enabled = GV.gv.pageRight.canDelete && (grData.Rows.Count > 0);

            grData.Focus();
        } // GetData


        void pForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grData, this.Name);
        } // pForm_FormClosing
        void pMenuClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grData, this.Name);
            // Editing grid properties can change the columns, so the filter combo is rebuilt to
            // match.
            GridFunctions.PopulateFilterCombo(grData, cbVal);
        } // pMenuClick


        void tbbDelete_Click(object sender, EventArgs e)
        {
            // A record locked by someone else cannot be deleted.
            if (Locking.IsRecordLocked("VEHICLECOLOR", grData.CurrentID)) return;
            // pytame se na to
            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes) return;


            // je to OK, tak mazeme
            Int32 reterr = DatabaseUtils.DBUtils.SetRecordAsDeleted("ce_vehicle_color", "recid", grData.CurrentID);
            // a musime se aktualizovat
            GetData(-1);
        } // tbbDelete_Click

        /// <summary>
        /// Reloads and reselects the current row by its recid.
        /// </summary>
        void tbbRefresh_Click(object sender, EventArgs e)
        {
            // a musime se aktualizovat
            GetData(grData.CurrentID);
        } // tbbRefresh_Click


        void grData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1; the combo is set by column index, which relies on
            // its items following the grid's column order.
            if (e.RowIndex == -1 && e.ColumnIndex > -1 && e.ColumnIndex < grData.ColumnCount)
                cbVal.SelectedIndex = e.ColumnIndex;
        }
        #endregion


        #region filter
        void cfFilter_TextChanged(object sender, EventArgs e)
        {
            // Maps the combo's column caption to its database column name before building the
            // filter string.
            grData.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grData, cbVal.Text), cfFilter.Text), true);
        } // cfFilter_TextChanged
        #endregion


        #region custom actions
        /// <summary>
        /// Serves both Insert and Edit: only a sender of tbbEdit edits the current row; otherwise
        /// edtID stays -1, which tells the dialog's Setup to create a new record.
        /// </summary>
        void tbbInsert_Click(object sender, EventArgs e)
        {
            string table = "VEHICLECOLOR";

            dlgVehColor pFrm = new dlgVehColor();
            int edtID = -1;

            try
            {
                // Grid syncing stays off while the dialog is open and is restored in finally, even
                // on the early return after a lock check.
                SyncGrid = false;
                if (sender == tbbEdit)
                {
                    edtID = grData.CurrentID;
                    // A record locked elsewhere stops the edit before this form takes its own
                    // lock. The finally block still runs and unlocks only this user's own lock on
                    // edtID.
                    if (Locking.IsRecordLocked(table, edtID)) return;
                    Locking.LockRecord(table, edtID);
                } // if

                // setup dlg
                if (pFrm.Setup(edtID) == 0)
                {
                    // modalni zobrazeni
                    pFrm.ShowDialog();

                    // pokud se neco vkladalo, musi se znovu cist
                    if (pFrm.DialogResult == DialogResult.OK) GetData(pFrm.recID);
                } // if
                else
                    Functions.ShowInsertError();
            } // try
            catch (Exception ex)
            {
                // Any exception shows a generic message and logs its text.
                gf.pMessage("Internal Error!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error retrieving data: " + ex.Message);
            } // catch
            finally
            {
                // uvolnime i po chybe!
                Locking.UnlockOwnRecord(table, edtID);
                SyncGrid = true;

                pFrm.Dispose();
            } // finally
        }


        void grData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header double-clicks and users without edit rights; passing tbbEdit as
            // sender selects the edit path.
            if (!GV.gv.pageRight.canEdit || e.RowIndex <= -1) return;

            tbbInsert_Click(tbbEdit, null);
        } // grData_CellDoubleClick


        void grData_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // A failure anywhere in this block is swallowed, and the cell then paints normally.
            try
            {
                if (e.ColumnIndex == grData.Columns["COLOR"].Index && e.RowIndex > -1)
                {
                    // DBNull values fall through to default painting.
                    if (grData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != System.DBNull.Value)
                    {
                        // The stored integer is read as a packed ARGB value, e.g. -65536
                        // (0xFFFF0000) gives opaque red.
                        System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(Convert.ToInt32(grData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)));
                        Rectangle r = new Rectangle(e.CellBounds.Location, e.CellBounds.Size);
                        // Shrinks the rect by 2 px on each side, then shifts it by 1 px: a 100x20
                        // cell at (0,0) gives a swatch at (3,3) sized 96x16.
                        r.Inflate(-2, -2);
                        r.Offset(1, 1);

                        // Paints the cell background, including selection highlight, so the
                        // highlight shows around the swatch.
                        e.PaintBackground(e.CellBounds, true);
                        e.Graphics.FillRectangle(myBrush, r);
                        // Stops the grid from drawing the raw integer over the swatch.
                        e.Handled = true;
                    } // if
                } // if
            } // try
            catch
            {
            }
        }
        #endregion


        #region designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // Dispose

        /// <summary>
        /// Designer layout: the toolbar sits on top, and pnlMain stacks the filter panel, a spacer
        /// and the fill-docked grid. tbbEdit's Click is wired to tbbInsert_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicleColor));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.tbbInsert = new System.Windows.Forms.ToolStripButton();
            this.tbbEdit = new System.Windows.Forms.ToolStripButton();
            this.tbbDelete = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbPrint = new System.Windows.Forms.ToolStripButton();
            this.msMain = new pComponents.pMenuStrip();
            this.miKeyF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.miKeyF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.miFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.grData = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpace = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblFilter = new pComponents.pLabel();
            this.lblColumn = new pComponents.pLabel();
            this.cfFilter = new pComponents.pTextBox();
            this.cbVal = new pComponents.pComboBox();
            this.btnClearFilter = new pComponents.pButton();
            this.btnSetFilter = new pComponents.pButton();
            this.tsMain.SuspendLayout();
            this.msMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grData)).BeginInit();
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
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbInsert,
            this.tbbEdit,
            this.tbbDelete,
            this.tssSeparator1,
            this.tbbRefresh,
            this.tssSeparator2,
            this.tbbPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(668, 31);
            this.tsMain.TabIndex = 23;
            this.tsMain.Text = "tsMain";
            // 
            // tbbInsert
            // 
            this.tbbInsert.Image = global::ima.Properties.Resources.document_add;
            this.tbbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbInsert.Name = "tbbInsert";
            this.tbbInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbInsert.Size = new System.Drawing.Size(68, 20);
            this.tbbInsert.Text = "Insert";
            this.tbbInsert.Click += new System.EventHandler(this.tbbInsert_Click);
            // 
            // tbbEdit
            // 
            this.tbbEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tbbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbEdit.Name = "tbbEdit";
            this.tbbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbEdit.Size = new System.Drawing.Size(65, 20);
            this.tbbEdit.Text = "Edit";
            this.tbbEdit.Click += new System.EventHandler(this.tbbInsert_Click);
            // 
            // tbbDelete
            // 
            this.tbbDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tbbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbDelete.Name = "tbbDelete";
            this.tbbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbDelete.Size = new System.Drawing.Size(78, 20);
            this.tbbDelete.Text = "Delete";
            this.tbbDelete.Click += new System.EventHandler(this.tbbDelete_Click);
            // 
            // tssSeparator1
            // 
            this.tssSeparator1.Name = "tssSeparator1";
            this.tssSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tbbRefresh
            // 
            this.tbbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tbbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbRefresh.Name = "tbbRefresh";
            this.tbbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbRefresh.Size = new System.Drawing.Size(85, 20);
            this.tbbRefresh.Text = "Refresh";
            this.tbbRefresh.Click += new System.EventHandler(this.tbbRefresh_Click);
            // 
            // tssSeparator2
            // 
            this.tssSeparator2.Name = "tssSeparator2";
            this.tssSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tbbPrint
            // 
            this.tbbPrint.Image = global::ima.Properties.Resources.Printer;
            this.tbbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbPrint.Name = "tbbPrint";
            this.tbbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbPrint.Size = new System.Drawing.Size(69, 20);
            this.tbbPrint.Text = "Print";
            this.tbbPrint.Visible = false;
            // 
            // msMain
            // 
            this.msMain.AllowMerge = false;
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miKeyF7,
            this.miKeyF8,
            this.miFilter});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(668, 24);
            this.msMain.TabIndex = 24;
            this.msMain.Text = "msMain";
            this.msMain.Visible = false;
            // 
            // miKeyF7
            // 
            this.miKeyF7.Name = "miKeyF7";
            this.miKeyF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miKeyF7.Size = new System.Drawing.Size(73, 20);
            this.miKeyF7.Text = "F7";
            // 
            // miKeyF8
            // 
            this.miKeyF8.Name = "miKeyF8";
            this.miKeyF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.miKeyF8.Size = new System.Drawing.Size(71, 20);
            this.miKeyF8.Text = "F8";
            // 
            // miFilter
            // 
            this.miFilter.Name = "miFilter";
            this.miFilter.ShortcutKeyDisplayString = "F3";
            this.miFilter.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.miFilter.Size = new System.Drawing.Size(83, 20);
            this.miFilter.Text = "Filter";
            this.miFilter.Click += new System.EventHandler(this.pForm_Shown);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grData);
            this.pnlMain.Controls.Add(this.pnlSpace);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(668, 486);
            this.pnlMain.TabIndex = 25;
            // 
            // grData
            // 
            this.grData.AllowUserToAddRows = false;
            this.grData.AllowUserToDeleteRows = false;
            this.grData.BackgroundColor = System.Drawing.Color.Silver;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grData.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grData.DefaultCellStyle = cellStyle;
            this.grData.DisplayBlobRectangle = true;
            this.grData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grData.GridSettings = grs;
            this.grData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grData.HiddenFields")));
            this.grData.Language = null;
            this.grData.Location = new System.Drawing.Point(5, 89);
            this.grData.MenuImageList = null;
            this.grData.MultiSelect = false;
            this.grData.Name = "grData";
            this.grData.NoOrderFields = null;
            this.grData.OrderingColumnDiffColor = true;
            this.grData.ReadOnly = true;
            this.grData.RowTemplate.Height = 17;
            this.grData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grData.ShowChecks = false;
            this.grData.ShowColProp = true;
            this.grData.ShowExport = true;
            this.grData.ShowZeros = true;
            this.grData.Size = new System.Drawing.Size(658, 392);
            this.grData.TabIndex = 6;
            this.grData.WrapTitle = false;
            this.grData.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pMenuClick);
            this.grData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grData_CellClick);
            this.grData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grData_CellDoubleClick);
            this.grData.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grData_CellPainting);
            // 
            // pnlSpace
            // 
            this.pnlSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpace.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpace.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpace.Location = new System.Drawing.Point(5, 84);
            this.pnlSpace.Name = "pnlSpace";
            this.pnlSpace.Size = new System.Drawing.Size(658, 5);
            this.pnlSpace.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.lblFilter);
            this.cpFilter.Controls.Add(this.lblColumn);
            this.cpFilter.Controls.Add(this.cfFilter);
            this.cpFilter.Controls.Add(this.cbVal);
            this.cpFilter.Controls.Add(this.btnClearFilter);
            this.cpFilter.Controls.Add(this.btnSetFilter);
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
            this.cpFilter.Size = new System.Drawing.Size(658, 79);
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
            this.lblFilter.Location = new System.Drawing.Point(234, 29);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.pText1 = "";
            this.lblFilter.pText2 = "";
            this.lblFilter.pText3 = "";
            this.lblFilter.Size = new System.Drawing.Size(223, 17);
            this.lblFilter.TabIndex = 9;
            this.lblFilter.Text = "Value";
            this.lblFilter.UseCompatibleTextRendering = true;
            // 
            // lblColumn
            // 
            this.lblColumn.Int1 = 0;
            this.lblColumn.Location = new System.Drawing.Point(5, 29);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.pText1 = "";
            this.lblColumn.pText2 = "";
            this.lblColumn.pText3 = "";
            this.lblColumn.Size = new System.Drawing.Size(223, 17);
            this.lblColumn.TabIndex = 8;
            this.lblColumn.Text = "Column";
            this.lblColumn.UseCompatibleTextRendering = true;
            // 
            // cfFilter
            // 
            this.cfFilter.BackColor = System.Drawing.Color.White;
            this.cfFilter.DefaultValue = double.NaN;
            this.cfFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cfFilter.Location = new System.Drawing.Point(234, 46);
            this.cfFilter.Name = "cfFilter";
            this.cfFilter.pColor = System.Drawing.Color.White;
            this.cfFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.cfFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cfFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.cfFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cfFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.cfFilter.pText1 = "";
            this.cfFilter.pText2 = "";
            this.cfFilter.pText3 = "";
            this.cfFilter.pType = TEditType.etText;
            this.cfFilter.Size = new System.Drawing.Size(209, 22);
            this.cfFilter.TabIndex = 7;
            this.cfFilter.Value = "";
            this.cfFilter.TextChanged += new System.EventHandler(this.cfFilter_TextChanged);
            // 
            // cbVal
            // 
            this.cbVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVal.FormattingEnabled = true;
            this.cbVal.Location = new System.Drawing.Point(5, 46);
            this.cbVal.Name = "cbVal";
            this.cbVal.Size = new System.Drawing.Size(209, 23);
            this.cbVal.TabIndex = 6;
            this.cbVal.TranslateIt = true;
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Image = global::ima.Properties.Resources.funnel_delete;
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
            // btnSetFilter
            // 
            this.btnSetFilter.Image = global::ima.Properties.Resources.funnel_preferences;
            this.btnSetFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnSetFilter.Location = new System.Drawing.Point(512, 43);
            this.btnSetFilter.Name = "btnSetFilter";
            this.btnSetFilter.Size = new System.Drawing.Size(142, 25);
            this.btnSetFilter.TabIndex = 4;
            this.btnSetFilter.Text = "Set filter";
            this.btnSetFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnSetFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSetFilter.UseVisualStyleBackColor = true;
            this.btnSetFilter.Visible = false;
            // 
            // frmVehicleColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.Name = "frmVehicleColor";
            this.Text = "VEHICLECOLOR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pForm_FormClosing);
            this.Load += new System.EventHandler(this.pForm_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grData)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        } // InitializeComponent
        #endregion
    }

} // namespace ima
