/*
 * Shows a master-detail screen with tour bookings in the left grid and, on the right, the
 * passengers of whichever booking row is current. Loading the form fills the bookings grid, and
 * each row entered there reloads the passenger grid with a query built from that booking's ID. New
 * and edit actions open modal dialogs, hold a record lock while editing, release it in a finally
 * block, then reload the affected grid and move to the saved record. Bookings are deleted by
 * setting a flag, passengers by removing the record, and both grids save their layout when the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils;
using Ionic.Zip;
using DatabaseUtils;
using FastReport;

namespace ima
{
    /// <summary>
    /// Child window whose two grids share the form's Name as the key for saving and restoring their
    /// column layout.
    /// </summary>
    public class frmTourBookings : Repository.frmChildBase
    {
        #region Constants

        private const string BookingsQuery = "";
        private const string BookingsIdField = "";
        private const string BookingsTable = "";
        private const string BookingsLoadError = "";
        private const string BookingsEditError = "";
        private const string DeletedFlagField = "";
        private const string DeletedUserField = "";
        /// <summary>
        /// Passed to string.Format in LoadPassengers, where placeholder {0} receives the current
        /// booking's ID.
        /// </summary>
        private const string PassengersQuery = "";
        private const string PassengersIdField = "";
        private const string PassengersTable = "";
        private const string PassengersLoadError = "";
        private const string PassengersEditError = "";
        /// <summary>
        /// The same text goes to the user from both catch blocks, while the Edit error constants
        /// prefix the exception message written to the log.
        /// </summary>
        private const string ErrorMessage = "";

        #endregion

        #region Objects

        private pToolStrip tsMain;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator tsSeparator1;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator tsSeparator2;
        private ToolStripButton tsbPrint;
        private pMenuStrip pMenuStrip1;
        private ToolStripMenuItem mnuModify;
        private ToolStripMenuItem mnuProperties;
        private ToolStripMenuItem mnuSearch;
        private pPanel pnlMain;
        private pDBGridViewSpecial_Ima2 dbgGrid;
        private pPanel pnlSpacer;
        private pCollapsePanel cpSearch;
        private pLabel lblValue;
        private pLabel lblFilter;
        private pTextBox txtValue;
        private pComboBox cmbFilter;
        private pButton btnClearFilters;
        private pButton btnFilterOptions;
        private pPanel pnlGrids;
        private pPanel pnlBookings;
        private pPanel pnlBookingsHeader;
        private pLabel lblBookings;
        private pSplitter splGrids;
        private pPanel pnlPassengers;
        private pDBGridViewSpecial_Ima2 dbgDetalhes;
        private pPanel pnlPassengersHeader;
        private pLabel lblPassengers;
        private pPanel pnlPassengerButtons;
        private pToolButton btnRefreshPassenger;
        private pToolButton btnDeletePassenger;
        private pToolButton btnEditPassenger;
        private pToolButton btnNewPassenger;

        #endregion

        #region Constructor

        public frmTourBookings()
        {
            // The designer code sets each grid's Language to null, so the language must be
            // assigned after InitializeComponent or the grids stay untranslated.
            InitializeComponent();
            this.dbgGrid.Language = global::Utils.pLanguageClass.lngMain;
            this.dbgDetalhes.Language = global::Utils.pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(this.tsMain);
        }

        #endregion

        #region Methods

        /// <summary>
        /// recID -1 means the current row is not moved; any other value makes the grid move to the
        /// row with that ID after the data is bound. The grid's saved properties are applied before
        /// Setup so the new columns pick them up. If the query fails, only a log line is written,
        /// but the buttons are still re-enabled from the row count the grid already holds.
        /// </summary>
        private void LoadBookings(int recID)
        {
            Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(BookingsQuery);
            if (dataSetStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.dbgGrid, this.Name);
                this.dbgGrid.Setup(dataSetStruct.dataSet, BookingsIdField, GV.gv.UserData.HeadersMultiline);
                // Refilled after each bind so the filter combo lists the columns the grid now has.
                GridFunctions.PopulateFilterCombo(this.dbgGrid, this.cmbFilter);
                if (recID != -1)
                {
                    this.dbgGrid.Locate(BookingsIdField, recID);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(BookingsLoadError + dataSetStruct.BasePackage.LogMessage);
            }
            this.tsbNew.Enabled = GV.gv.pageRight.canInsert;
            // Edit and Delete need both the right and at least one row, since they act on
            // CurrentID.
            this.tsbEdit.Enabled = GV.gv.pageRight.canEdit && this.dbgGrid.Rows.Count > 0;
            this.tsbDelete.Enabled = GV.gv.pageRight.canDelete && this.dbgGrid.Rows.Count > 0;
            bool focused = this.dbgGrid.Focus();
        }

        private void mnuSearch_Click(object sender, EventArgs e)
        {
            bool focused = this.txtValue.Focus();
        }

        private void frmTourBookings_Load(object sender, EventArgs e)
        {
            LoadBookings(-1);
        }

        private void frmTourBookings_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(this.dbgGrid, this.Name);
            GridFunctions.SaveGridProperties(this.dbgDetalhes, this.Name);
        }

        private void dbgGrid_PropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(this.dbgGrid, this.Name);
            GridFunctions.PopulateFilterCombo(this.dbgGrid, this.cmbFilter);
        }

        /// <summary>
        /// A click on the column header (RowIndex -1) selects the filter-combo entry at the same
        /// index as the clicked column.
        /// </summary>
        private void dbgGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                this.cmbFilter.SelectedIndex = e.ColumnIndex;
            }
        }

        /// <summary>
        /// Passing tsbEdit as sender sends tsbNewEdit_Click down its edit branch, so a double-click
        /// behaves like the Edit button.
        /// </summary>
        private void dbgGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (GV.gv.pageRight.canEdit)
                    tsbNewEdit_Click(this.tsbEdit, null);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, string.Empty) == DialogResult.Yes)
            {
                // Flags the row as deleted and stamps the current user's ID instead of removing
                // it. The return value is not checked, and the reload with -1 runs either way.
                int result = DBUtils.SetRecordAsDeleted(BookingsTable, BookingsIdField, DeletedFlagField, DeletedUserField, GV.gv.UserData.ID.ToString(), this.dbgGrid.CurrentID);
                LoadBookings(-1);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Passing the current ID keeps the user on the same booking after the data is fetched
            // again.
            LoadBookings(this.dbgGrid.CurrentID);
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke: the combo's display text is mapped to the column's database
            // name, and the grid filter is rebuilt from that name and the typed value.
            this.dbgGrid.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(this.dbgGrid, this.cmbFilter.Text), this.txtValue.Text), true);
        }

        /// <summary>
        /// One handler serves both toolbar buttons: sender tsbEdit edits the current booking, and
        /// any other sender creates one with recID -1.
        /// </summary>
        private void tsbNewEdit_Click(object sender, EventArgs e)
        {
            dlgTourBooking dlg = new dlgTourBooking();
            try
            {
                this.SyncGrid = false;
                int recID = -1;
                if (sender == this.tsbEdit) //edit
                {
                    recID = this.dbgGrid.CurrentID;
                    // A record locked by someone else ends the handler at once, but the finally
                    // block still runs and disposes the dialog.
                    if (Locking.IsRecordLocked(BookingsTable, this.dbgGrid.CurrentID))
                        return;
                    Locking.LockRecord(BookingsTable, this.dbgGrid.CurrentID);
                }
                // Setup returns 0 on success; any other value shows the insert error without
                // opening the dialog.
                if (dlg.Setup(recID) == 0)
                {
                    DialogResult dialogResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // dlg.recID holds the saved booking's ID, so a new or edited record
                        // becomes the current row after the reload.
                        LoadBookings(dlg.recID);
                        (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult messageResult = gf.pMessage(ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, string.Empty);
                FileUtils.WriteInLogIMA(BookingsEditError + ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return and any exception, and
                // restores grid syncing that was turned off while the dialog was open.
                bool unlocked = Locking.UnlockOwnRecord(BookingsTable, this.dbgGrid.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void dbgGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Each row change in the bookings grid reloads its passengers, so the detail grid
            // always follows the current booking.
            LoadPassengers(-1);
        }

        /// <summary>
        /// Same flow as LoadBookings for the detail grid. The query is filtered by the bookings
        /// grid's CurrentID, and there is no rights check: Edit and Delete depend only on the
        /// passenger grid having rows.
        /// </summary>
        private void LoadPassengers(int recID)
        {
            Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(PassengersQuery, this.dbgGrid.CurrentID));
            if (dataSetStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.dbgDetalhes, this.Name);
                this.dbgDetalhes.Setup(dataSetStruct.dataSet, PassengersIdField, GV.gv.UserData.HeadersMultiline);
                if (recID != -1)
                {
                    this.dbgDetalhes.Locate(PassengersIdField, recID);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(PassengersLoadError + dataSetStruct.BasePackage.LogMessage);
            }
            this.btnEditPassenger.Enabled = this.dbgDetalhes.Rows.Count > 0;
            this.btnDeletePassenger.Enabled = this.dbgDetalhes.Rows.Count > 0;
        }

        private void btnNewEditPassenger_Click(object sender, EventArgs e)
        {
            string table = PassengersTable;
            dlgSelectPassengers dlg = new dlgSelectPassengers();
            try
            {
                int recID = -1;
                if (sender == this.btnEditPassenger) //edit
                {
                    if (Locking.IsRecordLocked(table, this.dbgDetalhes.CurrentID))
                        return;
                    bool locked = Locking.LockRecord(table, this.dbgDetalhes.CurrentID);
                    recID = this.dbgDetalhes.CurrentID;
                }
                // Receives both the passenger ID (-1 for new) and the current booking's ID, so a
                // new passenger is linked to the selected booking.
                if (dlg.Setup(recID, this.dbgGrid.CurrentID) == 0)
                {
                    DialogResult dialogResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        LoadPassengers(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult messageResult = gf.pMessage(ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, string.Empty);
                FileUtils.WriteInLogIMA(PassengersEditError + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(table, this.dbgDetalhes.CurrentID);
                dlg.Dispose();
            }
        }

        private void btnDeletePassenger_Click(object sender, EventArgs e)
        {
            // Returns without a prompt when another user holds the passenger's lock. No lock is
            // taken here, and the record is removed outright rather than flagged.
            if (Locking.IsRecordLocked(PassengersTable, this.dbgDetalhes.CurrentID))
            {
                return;
            }
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, string.Empty) == DialogResult.Yes)
            {
                int num = DBUtils.DeleteRecord(PassengersTable, PassengersIdField, this.dbgDetalhes.CurrentID, false, true, true);
                LoadPassengers(-1);
            }
        }

        private void dbgDetalhes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both indexes must be at least 0, so clicks on column or row headers do not open the
            // editor.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                btnNewEditPassenger_Click(this.btnEditPassenger, null);
        }

        private void dbgDetalhes_PropChangeClick(object sender, EventArgs e)
        {
            // Unlike the bookings handler, this does not refresh the filter combo, because that
            // combo filters only the bookings grid.
            GridFunctions.EditGridProperties(this.dbgDetalhes, this.Name);
        }

        private void btnRefreshPassenger_Click(object sender, EventArgs e)
        {
            LoadPassengers(this.dbgDetalhes.CurrentID);
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Builds the layout: the toolbar sits on top, then the collapsible search panel and a
        /// spacer, then pnlGrids. Inside pnlGrids the passengers panel is docked right behind a
        /// 3-pixel splitter, and the bookings panel fills the remaining space. Each grid is
        /// read-only with full-row, single selection, and layout is suspended until all controls
        /// are set up.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTourBookings));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();

            this.tsMain = new pToolStrip();
            this.tsbNew = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tsSeparator1 = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.tsSeparator2 = new ToolStripSeparator();
            this.tsbPrint = new ToolStripButton();
            this.pMenuStrip1 = new pMenuStrip();
            this.mnuModify = new ToolStripMenuItem();
            this.mnuProperties = new ToolStripMenuItem();
            this.mnuSearch = new ToolStripMenuItem();
            this.pnlMain = new pPanel();
            this.dbgGrid = new pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pPanel();
            this.cpSearch = new pCollapsePanel();
            this.lblValue = new pLabel();
            this.lblFilter = new pLabel();
            this.txtValue = new pTextBox();
            this.cmbFilter = new pComboBox();
            this.btnClearFilters = new pButton();
            this.btnFilterOptions = new pButton();
            this.pnlGrids = new pPanel();
            this.pnlBookings = new pPanel();
            this.pnlBookingsHeader = new pPanel();
            this.lblBookings = new pLabel();
            this.dbgDetalhes = new pDBGridViewSpecial_Ima2();
            this.pnlPassengers = new pPanel();
            this.pnlPassengersHeader = new pPanel();
            this.lblPassengers = new pLabel();
            this.splGrids = new pSplitter();
            this.pnlPassengerButtons = new pPanel();
            this.btnRefreshPassenger = new pToolButton();
            this.btnDeletePassenger = new pToolButton();
            this.btnEditPassenger = new pToolButton();
            this.btnNewPassenger = new pToolButton();
            this.tsMain.SuspendLayout();
            this.pMenuStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgGrid)).BeginInit();
            this.cpSearch.SuspendLayout();
            this.pnlGrids.SuspendLayout();
            this.pnlBookings.SuspendLayout();
            this.pnlBookingsHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgDetalhes)).BeginInit();
            this.pnlPassengers.SuspendLayout();
            this.pnlPassengersHeader.SuspendLayout();
            this.pnlPassengerButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "data_grid_show_details.png");
            this.imlGridMenu.Images.SetKeyName(1, "file_edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "file_draft.png");
            this.imlGridMenu.Images.SetKeyName(3, "file_arrow.png");
            this.imlGridMenu.Images.SetKeyName(4, "file_delete.png");
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDelete,
            this.tsSeparator1,
            this.tsbRefresh,
            this.tsSeparator2,
            this.tsbPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(837, 31);
            this.tsMain.TabIndex = 25;
            this.tsMain.Text = "pToolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = ((System.Drawing.Image)(Properties.Resources.document_add));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Padding = new Padding(20, 0, 0, 0);
            this.tsbNew.Size = new System.Drawing.Size(71, 20);
            this.tsbNew.Text = "Nova";
            this.tsbNew.Click += new System.EventHandler(this.tsbNewEdit_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(Properties.Resources.Edit_new));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(67, 20);
            this.tsbEdit.Text = "Editar";
            this.tsbEdit.Click += new System.EventHandler(this.tsbNewEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(Properties.Resources.document_delete));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new System.Drawing.Size(80, 20);
            this.tsbDelete.Text = "Eliminar";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Actualizar";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsSeparator2
            // 
            this.tsSeparator2.Name = "tsSeparator2";
            this.tsSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(72, 20);
            this.tsbPrint.Text = "Imprimir";
            this.tsbPrint.Visible = false;
            // 
            // pMenuStrip1
            // 
            this.pMenuStrip1.AllowMerge = false;
            this.pMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.mnuModify,
            this.mnuProperties,
            this.mnuSearch});
            this.pMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.pMenuStrip1.Name = "pMenuStrip1";
            this.pMenuStrip1.Size = new System.Drawing.Size(837, 24);
            this.pMenuStrip1.TabIndex = 26;
            this.pMenuStrip1.Text = "pMenuStrip1";
            this.pMenuStrip1.Visible = false;
            // 
            // mnuModify
            // 
            this.mnuModify.Name = "mnuModify";
            this.mnuModify.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuModify.Size = new System.Drawing.Size(79, 20);
            this.mnuModify.Text = "Modificar";
            // 
            // mnuProperties
            // 
            this.mnuProperties.Name = "mnuProperties";
            this.mnuProperties.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuProperties.Size = new System.Drawing.Size(75, 20);
            this.mnuProperties.Text = "Propriedades";
            // 
            // mnuSearch
            // 
            this.mnuSearch.Name = "mnuSearch";
            this.mnuSearch.ShortcutKeyDisplayString = "F3";
            this.mnuSearch.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuSearch.Size = new System.Drawing.Size(88, 20);
            this.mnuSearch.Text = "Pesquisar";
            this.mnuSearch.Click += new System.EventHandler(this.mnuSearch_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlGrids);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpSearch);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(201)), ((byte)(255)));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(230)), ((byte)(255)));
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(837, 513);
            this.pnlMain.TabIndex = 27;
            // 
            // dbgGrid
            // 
            this.dbgGrid.AllowUserToAddRows = false;
            this.dbgGrid.AllowUserToDeleteRows = false;
            this.dbgGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dbgGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbgGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbgGrid.DisplayBlobRectangle = true;
            this.dbgGrid.Dock = DockStyle.Fill;
            this.dbgGrid.GridSettings = grs;
            this.dbgGrid.HiddenFields = (System.Collections.Specialized.StringCollection)(resources.GetObject("dbgGrid.HiddenFields"));
            this.dbgGrid.Language = null;
            this.dbgGrid.Location = new System.Drawing.Point(0, 35);
            this.dbgGrid.MenuImageList = null;
            this.dbgGrid.MultiSelect = false;
            this.dbgGrid.Name = "dbgGrid";
            this.dbgGrid.NoOrderFields = null;
            this.dbgGrid.OrderingColumnDiffColor = true;
            this.dbgGrid.ReadOnly = true;
            this.dbgGrid.RowTemplate.Height = 17;           
            this.dbgGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dbgGrid.ShowChecks = false;
            this.dbgGrid.ShowColProp = true;
            this.dbgGrid.ShowExport = true;
            this.dbgGrid.ShowZeros = true;
            this.dbgGrid.Size = new System.Drawing.Size(447, 384);
            this.dbgGrid.TabIndex = 6;
            this.dbgGrid.WrapTitle = false;
            this.dbgGrid.pOnPropChangeClick += new TMenuClickEvent(this.dbgGrid_PropChangeClick);
            this.dbgGrid.CellClick += new DataGridViewCellEventHandler(this.dbgGrid_CellClick);
            this.dbgGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.dbgGrid_CellDoubleClick);
            this.dbgGrid.RowEnter += new DataGridViewCellEventHandler(this.dbgGrid_RowEnter);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(201)), ((byte)(255)));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(230)), ((byte)(255)));
            this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(827, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpSearch
            // 
            this.cpSearch.ColorArrow = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(128)), ((byte)(192)));
            this.cpSearch.ColorInnerLine = System.Drawing.Color.FromArgb(((byte)(238)), ((byte)(243)), ((byte)(250)));
            this.cpSearch.ColorOuterLine = System.Drawing.Color.FromArgb(((byte)(196)), ((byte)(209)), ((byte)(222)));
            this.cpSearch.Controls.Add(this.lblValue);
            this.cpSearch.Controls.Add(this.lblFilter);
            this.cpSearch.Controls.Add(this.txtValue);
            this.cpSearch.Controls.Add(this.cmbFilter);
            this.cpSearch.Controls.Add(this.btnClearFilters);
            this.cpSearch.Controls.Add(this.btnFilterOptions);
            this.cpSearch.Dock = DockStyle.Top;
            this.cpSearch.FullHeight = 79;
            this.cpSearch.FullWidth = 200;
            this.cpSearch.Int1 = 0;
            this.cpSearch.Int2 = 0;
            this.cpSearch.Int3 = 0;
            this.cpSearch.Int4 = 0;
            this.cpSearch.Location = new System.Drawing.Point(5, 5);
            this.cpSearch.MainGradientEndColor = System.Drawing.Color.FromArgb(((byte)(191)), ((byte)(219)), ((byte)(255)));
            this.cpSearch.MainGradientStartColor = System.Drawing.Color.FromArgb(((byte)(225)), ((byte)(238)), ((byte)(255)));
            this.cpSearch.Name = "cpSearch";
            this.cpSearch.SepparatorLineColor = System.Drawing.Color.FromArgb(((byte)(196)), ((byte)(209)), ((byte)(222)));
            this.cpSearch.Size = new System.Drawing.Size(827, 79);
            this.cpSearch.Str1 = null;
            this.cpSearch.Str2 = null;
            this.cpSearch.Str3 = null;
            this.cpSearch.Str4 = null;
            this.cpSearch.TabIndex = 2;
            this.cpSearch.Title = "Pesquisar";
            this.cpSearch.TitleAntiAlias = false;
            this.cpSearch.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cpSearch.TitleFontColor = System.Drawing.Color.FromArgb(((byte)(93)), ((byte)(65)), ((byte)(160)));
            this.cpSearch.TitleGradientEndColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(210)), ((byte)(255)));
            this.cpSearch.TitleGradientStartColor = System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(230)), ((byte)(255)));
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
            this.lblValue.Text = "Valor:";
            this.lblValue.UseCompatibleTextRendering = true;
            // 
            // lblFilter
            // 
            this.lblFilter.Int1 = 0;
            this.lblFilter.Location = new System.Drawing.Point(5, 29);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.pText1 = "";
            this.lblFilter.pText2 = "";
            this.lblFilter.pText3 = "";
            this.lblFilter.Size = new System.Drawing.Size(223, 17);
            this.lblFilter.TabIndex = 8;
            this.lblFilter.Text = "Filtro:";
            this.lblFilter.UseCompatibleTextRendering = true;
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.DefaultValue = double.NaN;
            this.txtValue.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtValue.Location = new System.Drawing.Point(234, 46);
            this.txtValue.Name = "txtValue";
            this.txtValue.pColor = System.Drawing.Color.White;
            this.txtValue.pFont = new System.Drawing.Font("Verdana", 9F);
            this.txtValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtValue.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.txtValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(233)), ((byte)(216)));
            this.txtValue.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.txtValue.pText1 = "";
            this.txtValue.pText2 = "";
            this.txtValue.pText3 = "";
            this.txtValue.pType = TEditType.etText;
            this.txtValue.Size = new System.Drawing.Size(209, 22);
            this.txtValue.TabIndex = 7;
            this.txtValue.Value = "";
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // cmbFilter
            // 
            this.cmbFilter.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbFilter.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Location = new System.Drawing.Point(5, 46);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(209, 23);
            this.cmbFilter.TabIndex = 6;
            this.cmbFilter.TranslateIt = true;
            // 
            // btnClearFilters
            // 
            this.btnClearFilters.Image = ((System.Drawing.Image)(Properties.Resources.funnel_delete));
            this.btnClearFilters.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilters.Location = new System.Drawing.Point(660, 43);
            this.btnClearFilters.Name = "btnClearFilters";
            this.btnClearFilters.Size = new System.Drawing.Size(142, 25);
            this.btnClearFilters.TabIndex = 5;
            this.btnClearFilters.Text = "Limpar filtros";
            this.btnClearFilters.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilters.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClearFilters.UseVisualStyleBackColor = true;
            this.btnClearFilters.Visible = false;
            // 
            // btnFilterOptions
            // 
            this.btnFilterOptions.Image = ((System.Drawing.Image)(Properties.Resources.funnel_preferences));
            this.btnFilterOptions.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterOptions.Location = new System.Drawing.Point(512, 43);
            this.btnFilterOptions.Name = "btnFilterOptions";
            this.btnFilterOptions.Size = new System.Drawing.Size(142, 25);
            this.btnFilterOptions.TabIndex = 4;
            this.btnFilterOptions.Text = "Opções de filtro";
            this.btnFilterOptions.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterOptions.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnFilterOptions.UseVisualStyleBackColor = true;
            this.btnFilterOptions.Visible = false;
            // 
            // pnlGrids
            // 
            this.pnlGrids.Controls.Add(this.pnlBookings);
            this.pnlGrids.Controls.Add(this.splGrids);
            this.pnlGrids.Controls.Add(this.pnlPassengers);
            this.pnlGrids.Dock = DockStyle.Fill;
            this.pnlGrids.GradientEndColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(201)), ((byte)(255)));
            this.pnlGrids.GradientStartColor = System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(230)), ((byte)(255)));
            this.pnlGrids.Location = new System.Drawing.Point(5, 89);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Size = new System.Drawing.Size(827, 419);
            this.pnlGrids.TabIndex = 7;
            // 
            // pnlBookings
            // 
            this.pnlBookings.Controls.Add(this.dbgGrid);
            this.pnlBookings.Controls.Add(this.pnlBookingsHeader);
            this.pnlBookings.Dock = DockStyle.Fill;
            this.pnlBookings.GradientEndColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(201)), ((byte)(255)));
            this.pnlBookings.GradientStartColor = System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(230)), ((byte)(255)));
            this.pnlBookings.Location = new System.Drawing.Point(0, 0);
            this.pnlBookings.Name = "pnlBookings";
            this.pnlBookings.Size = new System.Drawing.Size(447, 419);
            this.pnlBookings.TabIndex = 0;
            // 
            // pnlBookingsHeader
            // 
            this.pnlBookingsHeader.Controls.Add(this.lblBookings);
            this.pnlBookingsHeader.Dock = DockStyle.Top;
            this.pnlBookingsHeader.GradientEndColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(201)), ((byte)(255)));
            this.pnlBookingsHeader.GradientStartColor = System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(230)), ((byte)(255)));
            this.pnlBookingsHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlBookingsHeader.Name = "pnlBookingsHeader";
            this.pnlBookingsHeader.Size = new System.Drawing.Size(447, 35);
            this.pnlBookingsHeader.TabIndex = 0;
            // 
            // lblBookings
            // 
            this.lblBookings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBookings.ForeColor = System.Drawing.Color.Maroon;
            this.lblBookings.Int1 = 0;
            this.lblBookings.Location = new System.Drawing.Point(13, 9);
            this.lblBookings.Name = "lblBookings";
            this.lblBookings.pText1 = "";
            this.lblBookings.pText2 = "";
            this.lblBookings.pText3 = "";
            this.lblBookings.Size = new System.Drawing.Size(223, 17);
            this.lblBookings.TabIndex = 8;
            this.lblBookings.Text = "Reservas de passageiros";
            this.lblBookings.UseCompatibleTextRendering = true;
            // 
            // dbgDetalhes
            // 
            this.dbgDetalhes.AllowUserToAddRows = false;
            this.dbgDetalhes.AllowUserToDeleteRows = false;
            this.dbgDetalhes.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dbgDetalhes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dbgDetalhes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbgDetalhes.DisplayBlobRectangle = true;
            this.dbgDetalhes.Dock = DockStyle.Fill;
            this.dbgDetalhes.GridSettings = grs;
            this.dbgDetalhes.HiddenFields = (System.Collections.Specialized.StringCollection)(resources.GetObject("dbgDetalhes.HiddenFields"));
            this.dbgDetalhes.Language = null;
            this.dbgDetalhes.Location = new System.Drawing.Point(0, 63);
            this.dbgDetalhes.MenuImageList = null;
            this.dbgDetalhes.MultiSelect = false;
            this.dbgDetalhes.Name = "dbgDetalhes";
            this.dbgDetalhes.NoOrderFields = null;
            this.dbgDetalhes.OrderingColumnDiffColor = true;
            this.dbgDetalhes.ReadOnly = true;
            this.dbgDetalhes.RowTemplate.Height = 17;
            this.dbgDetalhes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dbgDetalhes.ShowChecks = false;
            this.dbgDetalhes.ShowColProp = true;
            this.dbgDetalhes.ShowExport = true;
            this.dbgDetalhes.ShowZeros = true;
            this.dbgDetalhes.Size = new System.Drawing.Size(377, 356);
            this.dbgDetalhes.TabIndex = 8;
            this.dbgDetalhes.WrapTitle = false;
            this.dbgDetalhes.pOnPropChangeClick += new TMenuClickEvent(this.dbgDetalhes_PropChangeClick);
            this.dbgDetalhes.CellDoubleClick += new DataGridViewCellEventHandler(this.dbgDetalhes_CellDoubleClick);
            // 
            // pnlPassengers
            // 
            this.pnlPassengers.Controls.Add(this.dbgDetalhes);
            this.pnlPassengers.Controls.Add(this.pnlPassengerButtons);
            this.pnlPassengers.Controls.Add(this.pnlPassengersHeader);
            this.pnlPassengers.Dock = DockStyle.Right;
            this.pnlPassengers.GradientEndColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(201)), ((byte)(255)));
            this.pnlPassengers.GradientStartColor = System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(230)), ((byte)(255)));
            this.pnlPassengers.Location = new System.Drawing.Point(450, 0);
            this.pnlPassengers.Name = "pnlPassengers";
            this.pnlPassengers.Size = new System.Drawing.Size(377, 419);
            this.pnlPassengers.TabIndex = 0;
            // 
            // pnlPassengersHeader
            // 
            this.pnlPassengersHeader.Controls.Add(this.lblPassengers);
            this.pnlPassengersHeader.Dock = DockStyle.Top;
            this.pnlPassengersHeader.GradientEndColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(201)), ((byte)(255)));
            this.pnlPassengersHeader.GradientStartColor = System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(230)), ((byte)(255)));
            this.pnlPassengersHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlPassengersHeader.Name = "pnlPassengersHeader";
            this.pnlPassengersHeader.Size = new System.Drawing.Size(377, 35);
            this.pnlPassengersHeader.TabIndex = 0;
            // 
            // lblPassengers
            // 
            this.lblPassengers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPassengers.ForeColor = System.Drawing.Color.Maroon;
            this.lblPassengers.Int1 = 0;
            this.lblPassengers.Location = new System.Drawing.Point(13, 9);
            this.lblPassengers.Name = "lblPassengers";
            this.lblPassengers.pText1 = "";
            this.lblPassengers.pText2 = "";
            this.lblPassengers.pText3 = "";
            this.lblPassengers.Size = new System.Drawing.Size(223, 17);
            this.lblPassengers.TabIndex = 8;
            this.lblPassengers.Text = "Passageiros";
            this.lblPassengers.UseCompatibleTextRendering = true;
            // 
            // splGrids
            // 
            this.splGrids.Dock = DockStyle.Right;
            this.splGrids.Location = new System.Drawing.Point(447, 0);
            this.splGrids.Name = "splGrids";
            this.splGrids.Size = new System.Drawing.Size(3, 419);
            this.splGrids.TabIndex = 1;
            this.splGrids.TabStop = false;
            // 
            // pnlPassengerButtons
            // 
            this.pnlPassengerButtons.Controls.Add(this.btnRefreshPassenger);
            this.pnlPassengerButtons.Controls.Add(this.btnDeletePassenger);
            this.pnlPassengerButtons.Controls.Add(this.btnEditPassenger);
            this.pnlPassengerButtons.Controls.Add(this.btnNewPassenger);
            this.pnlPassengerButtons.Dock = DockStyle.Top;
            this.pnlPassengerButtons.Gradient = true;
            this.pnlPassengerButtons.GradientEndColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
            this.pnlPassengerButtons.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPassengerButtons.Location = new System.Drawing.Point(0, 35);
            this.pnlPassengerButtons.Name = "pnlPassengerButtons";
            this.pnlPassengerButtons.Size = new System.Drawing.Size(377, 28);
            this.pnlPassengerButtons.TabIndex = 93;
            // 
            // btnRefreshPassenger
            // 
            this.btnRefreshPassenger.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshPassenger.BorderColor = System.Drawing.Color.FromArgb(((byte)(16)), ((byte)(149)), ((byte)(216)));
            this.btnRefreshPassenger.Checked = false;
            this.btnRefreshPassenger.Down = false;
            this.btnRefreshPassenger.FlatAppearance.BorderSize = 0;
            this.btnRefreshPassenger.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((byte)(158)), ((byte)(181)), ((byte)(228)));
            this.btnRefreshPassenger.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((byte)(198)), ((byte)(211)), ((byte)(239)));
            this.btnRefreshPassenger.FlatStyle = FlatStyle.Flat;
            this.btnRefreshPassenger.ForeColor = System.Drawing.Color.FromArgb(((byte)(93)), ((byte)(65)), ((byte)(160)));
            this.btnRefreshPassenger.FormNameToStart = "";
            this.btnRefreshPassenger.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
            this.btnRefreshPassenger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshPassenger.Location = new System.Drawing.Point(266, 0);
            this.btnRefreshPassenger.Name = "btnRefreshPassenger";
            this.btnRefreshPassenger.RightName = "";
            this.btnRefreshPassenger.Size = new System.Drawing.Size(101, 28);
            this.btnRefreshPassenger.TabIndex = 2;
            this.btnRefreshPassenger.TabStop = false;
            this.btnRefreshPassenger.Text = "Actualizar";
            this.btnRefreshPassenger.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRefreshPassenger.UseVisualStyleBackColor = true;
            this.btnRefreshPassenger.Click += new System.EventHandler(this.btnRefreshPassenger_Click);
            // 
            // btnDeletePassenger
            // 
            this.btnDeletePassenger.BackColor = System.Drawing.Color.Transparent;
            this.btnDeletePassenger.BorderColor = System.Drawing.Color.FromArgb(((byte)(16)), ((byte)(149)), ((byte)(216)));
            this.btnDeletePassenger.Checked = false;
            this.btnDeletePassenger.Down = false;
            this.btnDeletePassenger.FlatAppearance.BorderSize = 0;
            this.btnDeletePassenger.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((byte)(158)), ((byte)(181)), ((byte)(228)));
            this.btnDeletePassenger.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((byte)(198)), ((byte)(211)), ((byte)(239)));
            this.btnDeletePassenger.FlatStyle = FlatStyle.Flat;
            this.btnDeletePassenger.ForeColor = System.Drawing.Color.FromArgb(((byte)(93)), ((byte)(65)), ((byte)(160)));
            this.btnDeletePassenger.FormNameToStart = "";
            this.btnDeletePassenger.Image = ((System.Drawing.Image)(Properties.Resources.document_delete));
            this.btnDeletePassenger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeletePassenger.Location = new System.Drawing.Point(175, 0);
            this.btnDeletePassenger.Name = "btnDeletePassenger";
            this.btnDeletePassenger.RightName = "";
            this.btnDeletePassenger.Size = new System.Drawing.Size(85, 28);
            this.btnDeletePassenger.TabIndex = 2;
            this.btnDeletePassenger.TabStop = false;
            this.btnDeletePassenger.Text = "Eliminar";
            this.btnDeletePassenger.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDeletePassenger.UseVisualStyleBackColor = true;
            this.btnDeletePassenger.Click += new System.EventHandler(this.btnDeletePassenger_Click);
            // 
            // btnEditPassenger
            // 
            this.btnEditPassenger.BackColor = System.Drawing.Color.Transparent;
            this.btnEditPassenger.BorderColor = System.Drawing.Color.FromArgb(((byte)(16)), ((byte)(149)), ((byte)(216)));
            this.btnEditPassenger.Checked = false;
            this.btnEditPassenger.Down = false;
            this.btnEditPassenger.FlatAppearance.BorderSize = 0;
            this.btnEditPassenger.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((byte)(158)), ((byte)(181)), ((byte)(228)));
            this.btnEditPassenger.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((byte)(198)), ((byte)(211)), ((byte)(239)));
            this.btnEditPassenger.FlatStyle = FlatStyle.Flat;
            this.btnEditPassenger.ForeColor = System.Drawing.Color.FromArgb(((byte)(93)), ((byte)(65)), ((byte)(160)));
            this.btnEditPassenger.FormNameToStart = "";
            this.btnEditPassenger.Image = ((System.Drawing.Image)(Properties.Resources.Edit_new));
            this.btnEditPassenger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditPassenger.Location = new System.Drawing.Point(84, 0);
            this.btnEditPassenger.Name = "btnEditPassenger";
            this.btnEditPassenger.RightName = "";
            this.btnEditPassenger.Size = new System.Drawing.Size(85, 28);
            this.btnEditPassenger.TabIndex = 1;
            this.btnEditPassenger.TabStop = false;
            this.btnEditPassenger.Text = "Editar";
            this.btnEditPassenger.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEditPassenger.UseVisualStyleBackColor = true;
            this.btnEditPassenger.Click += new System.EventHandler(this.btnNewEditPassenger_Click);
            // 
            // btnNewPassenger
            // 
            this.btnNewPassenger.BackColor = System.Drawing.Color.Transparent;
            this.btnNewPassenger.BorderColor = System.Drawing.Color.FromArgb(((byte)(16)), ((byte)(149)), ((byte)(216)));
            this.btnNewPassenger.Checked = false;
            this.btnNewPassenger.Down = false;
            this.btnNewPassenger.FlatAppearance.BorderSize = 0;
            this.btnNewPassenger.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((byte)(158)), ((byte)(181)), ((byte)(228)));
            this.btnNewPassenger.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((byte)(198)), ((byte)(211)), ((byte)(239)));
            this.btnNewPassenger.FlatStyle = FlatStyle.Flat;
            this.btnNewPassenger.ForeColor = System.Drawing.Color.FromArgb(((byte)(93)), ((byte)(65)), ((byte)(160)));
            this.btnNewPassenger.FormNameToStart = "";
            this.btnNewPassenger.Image = ((System.Drawing.Image)(Properties.Resources.document_add));
            this.btnNewPassenger.Location = new System.Drawing.Point(3, 0);
            this.btnNewPassenger.Name = "btnNewPassenger";
            this.btnNewPassenger.RightName = "";
            this.btnNewPassenger.Size = new System.Drawing.Size(75, 28);
            this.btnNewPassenger.TabIndex = 0;
            this.btnNewPassenger.TabStop = false;
            this.btnNewPassenger.Text = "Nova";
            this.btnNewPassenger.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnNewPassenger.UseVisualStyleBackColor = true;
            this.btnNewPassenger.Click += new System.EventHandler(this.btnNewEditPassenger_Click);
            // 
            // frmTourBookings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(837, 544);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.pMenuStrip1);            
            this.Name = "frmTourBookings";
            this.Text = "Reservas de Excursões - Sistema Integrado de Gestão Obtalor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTourBookings_FormClosing);
            this.Load += new System.EventHandler(this.frmTourBookings_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pMenuStrip1.ResumeLayout(false);
            this.pMenuStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgGrid)).EndInit();
            this.cpSearch.ResumeLayout(false);
            this.cpSearch.PerformLayout();
            this.pnlGrids.ResumeLayout(false);
            this.pnlBookings.ResumeLayout(false);
            this.pnlBookingsHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgDetalhes)).EndInit();
            this.pnlPassengers.ResumeLayout(false);
            this.pnlPassengersHeader.ResumeLayout(false);
            this.pnlPassengerButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
