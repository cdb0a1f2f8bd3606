/*
 * Lists invoices in a read-only grid for a date range and opens the selected one for editing. On
 * load, the range is set to the whole server year and FillGrid runs a query chosen by the form's
 * Name. The Edit button locks the current invoice record and opens a sales dialog or a purchase
 * dialog, also picked by Name. It then reloads the grid on the dialog's record and unlocks that
 * record. Grid layout is loaded and saved under the form's Name.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Specialized;
using System.Web.UI;
using System.Net.Mail;
using Microsoft.Win32;
using System.Net.Sockets;
using pComponents;
using pCommon;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    //=========================================================================================

    public class frmInvNoSpendPlOrWN : frmChildBase
    {
        // The invoice table whose records the grid lists (its key is INVE_RECNO); locks are taken under its name.
        private static class INVE { public const string SimpleName = "INVE"; }
        private pComponents.pPanel pPanelMain;
        /// <summary>
        /// Read-only, full-row-select grid keyed by INVE_RECNO; its CurrentID is the record that
        /// Edit locks and opens.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 dbGrid;
        private pComponents.pPanel pPanelSeparator;
        private pComponents.pCollapsePanel pCollapsePanelFilter;
        private pComponents.pToolStrip toolStripMenu;
        /// <summary>
        /// Toolbar button captioned "Edit"; it is enabled only when the user may edit and the grid
        /// has rows.
        /// </summary>
        private System.Windows.Forms.ToolStripButton dbNewInvoSpend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripRefresh;
        /// <summary>
        /// Date pickers hold integer yyyymmdd values, which FillGrid puts straight into the query;
        /// the designer starts them at -1.
        /// </summary>
        private pComponents.pSpecialDateTimePicker dbTill;
        private pComponents.pSpecialDateTimePicker dbFrom;
        private pComponents.pLabel pLabelPeriod;
        private System.ComponentModel.IContainer components = null;

        //==========================================================================
        #region Constructor and Dispose
        public frmInvNoSpendPlOrWN()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates dbGrid and toolStripMenu.
            dbGrid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripMenu);
        }//frmInvNoSpendPlOrWN

        void frmInvicesSpendPlus_Load(object sender, EventArgs e)
        {
            // For server year Y, Y*10000+101 gives Y0101, and the next line gives Y1231, so the
            // default range is the whole year.
            dbFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 101;//po starom datume
            dbTill.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;//po starom datume
            // -1 means no record to reselect after loading.
            FillGrid(-1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        //==========================================================================
        #region Generators and Selectors
        void FillGrid(int id)
        {
            // Each of the four checks below stands alone; a Name matching none of them leaves
            // query empty. The "W" variants add InventCategory=0 to the plain sale or purchase
            // filter.
            string query = "";

            if (this.Name == "frmInvSaleNew")
                query = String.Format("SELECT DIS_V_InvSaleNew.* FROM DIS_V_InvSaleNew "
                    + " WHERE (Active=-1) AND (InventType=1) AND (DateInvent>={0} AND DateInvent<={1}) ORDER BY DateInvent, Code",
                        dbFrom.Value, dbTill.Value);

            if (this.Name == "frmInvPurchNew")
                query = String.Format("SELECT DIS_V_InvPurchNew.* FROM DIS_V_InvPurchNew "
                    + " WHERE (Active=-1) AND (InventType=0) AND (DateInvent>={0} AND DateInvent<={1}) ORDER BY DateInvent, Code",
                        dbFrom.Value, dbTill.Value);

            if (this.Name == "frmInvSaleNewW")
                query = String.Format("SELECT DIS_V_InvSaleNew.* FROM DIS_V_InvSaleNew WHERE (Active=-1) AND (InventCategory=0) AND (InventType=1)"
                    + " AND (DateInvent>={0} AND DateInvent<={1}) ORDER BY DateInvent, Code",
                        dbFrom.Value, dbTill.Value);

            if (this.Name == "frmInvPurchNewW")
                query = String.Format("SELECT DIS_V_InvPurchNew.* FROM DIS_V_InvPurchNew WHERE (Active=-1) AND (InventCategory=0) AND (InventType=0)"
                    + " AND (DateInvent>={0} AND DateInvent<={1}) ORDER BY DateInvent, Code",
                        dbFrom.Value, dbTill.Value);

            TDataSetStruct ds = DBUtils.GetDataSet(query);

            // A Result of 0 means the query succeeded; any other value is only logged and the grid
            // is left as it was.
            if (ds.BasePackage.Result == 0)
            {
                // Saved column settings are applied before Setup binds the data.
                GridFunctions.GetGridProperties(dbGrid, this.Name);
                dbGrid.Setup(ds.dataSet, "INVE_RECNO", GV.gv.UserData.HeadersMultiline);

                // id is an INVE_RECNO value; the cursor moves to that row so a refresh or edit
                // keeps the user's place.
                if (id != -1)
                    dbGrid.Locate("INVE_RECNO", id);
            }
            else
            {
                FileUtils.WriteInLogIMA(this.Name + " - FillGrid - '" + ds.BasePackage.LogMessage);
            }

            // Runs after success or failure, so the button tracks whatever rows the grid holds
            // now.
            dbNewInvoSpend.Enabled = GV.gv.pageRight.canEdit && dbGrid.Rows.Count > 0;
            dbGrid.Focus();
        }//FillGrid
        #endregion

        //==========================================================================
        #region Screen Events
        private void frmInvoicesSpendPlus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved under the form's Name, the same key FillGrid reads with GetGridProperties.
            GridFunctions.SaveGridProperties(dbGrid, this.Name);
        }
        private void dbPropElem_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dbGrid, this.Name);
        }
        private void toolStripRefresh_Click(object sender, EventArgs e)
        {
            // Passes the current record so FillGrid can move back to it after reloading.
            FillGrid(dbGrid.CurrentID);
        }
        private void dbNewInvoSpend_Click(object sender, EventArgs e)
        {
            //lock record

            if (this.Name.Contains("frmInvSaleNew"))
            {
                // Created before the try so the finally block can always unlock and dispose it.
                // Contains matches both frmInvSaleNew and frmInvSaleNewW; every other Name takes
                // the purchase branch.
                dlgSalesInvoiceSimple dlg = new dlgSalesInvoiceSimple();
                try
                {
                    // Turned back on in finally, whether the dialog ran, failed or the method
                    // returned early.
                    SyncGrid = false;
                    // -1 is passed to Setup when no existing record is being edited.
                    int setRecNo = -1;
                    bool isZeroPriceCorrection = false;
                    bool ifFrozenVATCorrection = false;
                    bool ifFrozenPriceCorrection = false;
                    bool IfSpecific = false;
                    string specificCodeStart = "";
                    //if editting then there is a lock
                    if (sender == dbNewInvoSpend)
                        {
                        // Leaves when the record is locked; the finally block still runs.
                        if (Locking.IsRecordLocked(INVE.SimpleName, dbGrid.CurrentID))
                            return;

                        Locking.LockRecord(INVE.SimpleName, dbGrid.CurrentID);
                            setRecNo = dbGrid.CurrentID;
                            // Cell values are compared as strings, so only "1" sets a flag; a null
                            // cell value would throw and be caught below.
                            isZeroPriceCorrection = dbGrid.MyCurrentRow.Cells["INVE_COVASPLIT"].Value.ToString() == "1";
                            // Set whenever INVE_Active holds any non-null value.
                            IfSpecific = dbGrid.MyCurrentRow.Cells["INVE_Active"].Value != DBNull.Value;
                            ifFrozenPriceCorrection = dbGrid.MyCurrentRow.Cells["INVE_PriceCorrection"].Value.ToString() == "1";
                            ifFrozenVATCorrection = dbGrid.MyCurrentRow.Cells["INVE_VATCorrection"].Value.ToString() == "1";
                    }

                    // Setup must return 0 before the dialog is shown; otherwise an insert error is
                    // reported.
                    int res = dlg.Setup(setRecNo, isZeroPriceCorrection, ifFrozenVATCorrection, IfSpecific, ifFrozenPriceCorrection, specificCodeStart);
                    if (res == 0)
                    {
                        dlg.ShowDialog();
                        // Reloads the grid and moves to the record the dialog ended on.
                        FillGrid(dlg.recID);
                    }
                    else
                    {
                        Functions.ShowInsertError();
                    }
                }
                catch (Exception ex)
                {
                    // Shows an error message to the user, then logs the exception text with the
                    // form's Name.
                    DialogResult diagResult = gf.pMessage("Грешка при отваряне на фактурата", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA(this.Name + " - Opening Invoice Screen - " + ex.Message);
                }
                finally
                {
                    // Releases the lock by the dialog's recID, not by the grid row that was
                    // locked.
                    Locking.UnlockOwnRecord(INVE.SimpleName, dlg.recID);
                    SyncGrid = true;
                    dlg.Dispose();
                }
            }
            else
            {
                dlgPurchaseInvoiceSimple dlg = new dlgPurchaseInvoiceSimple();
                try
                {
                    SyncGrid = false;
                    int setRecNo = -1;
                    bool isFrozenVat = false;
                    //if editting then there is a lock
                    if (sender == dbNewInvoSpend)
                        {
                        if (Locking.IsRecordLocked(INVE.SimpleName, dbGrid.CurrentID))
                            return;

                        bool lockIt = Locking.LockRecord(INVE.SimpleName, dbGrid.CurrentID);
                        setRecNo = dbGrid.CurrentID;
                        try
                        {
                            // If the cell is DBNull or not a bool, the cast throws and the empty
                            // catch leaves isFrozenVat false.
                            isFrozenVat = (bool)dbGrid.MyCurrentRow.Cells["INVE_Active"].Value;
                        }
                        catch
                        {
                        }
                    }

                    // Same protocol as the sales branch: a return of 0 means the dialog may be
                    // shown.
                    int res = dlg.Setup(setRecNo, isFrozenVat);
                    if (res == 0)
                    {
                        dlg.ShowDialog();
                        // Moves the grid to the dialog's record after reloading, as in the sales
                        // branch.
                        FillGrid(dlg.recID);
                    }
                    else
                    {
                        Functions.ShowInsertError();
                    }
                }
                catch (Exception ex)
                {
                    DialogResult diagResult = gf.pMessage("Грешка при отваряне на фактурата", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA(this.Name + " - Opening Invoice Screen - " + ex.Message);
                }
                finally
                {
                    // Releases the lock by the dialog's recID, even after an early return or an
                    // exception.
                    Locking.UnlockOwnRecord(INVE.SimpleName, dlg.recID);
                    SyncGrid = true;
                    dlg.Dispose();
                }
            }
        }
        #endregion

        //==========================================================================
        #region Designer
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvNoSpendPlOrWN));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.pPanelMain = new pComponents.pPanel();
            this.dbGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanelSeparator = new pComponents.pPanel();
            this.pCollapsePanelFilter = new pComponents.pCollapsePanel();
            this.dbTill = new pComponents.pSpecialDateTimePicker();
            this.dbFrom = new pComponents.pSpecialDateTimePicker();
            this.pLabelPeriod = new pComponents.pLabel();
            this.toolStripMenu = new pComponents.pToolStrip();
            this.dbNewInvoSpend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripRefresh = new System.Windows.Forms.ToolStripButton();
            this.pPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrid)).BeginInit();
            this.pCollapsePanelFilter.SuspendLayout();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            //
            // pPanelMain
            //
            this.pPanelMain.Controls.Add(this.dbGrid);
            this.pPanelMain.Controls.Add(this.pPanelSeparator);
            this.pPanelMain.Controls.Add(this.pCollapsePanelFilter);
            this.pPanelMain.Dock = DockStyle.Fill;
            this.pPanelMain.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelMain.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelMain.Location = new Point(0, 31);
            this.pPanelMain.Name = "pPanelMain";
            this.pPanelMain.Padding = new Padding(5);
            this.pPanelMain.Size = new Size(1106, 637);
            this.pPanelMain.TabIndex = 35;
            //
            // dbGrid
            //
            this.dbGrid.AllowUserToAddRows = false;
            this.dbGrid.AllowUserToDeleteRows = false;
            this.dbGrid.BackgroundColor = Color.Silver;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.False;
            this.dbGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dbGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(FontFamily.GenericSansSerif, 8F);
            defaultCellStyle.ForeColor = Color.DimGray;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dbGrid.DefaultCellStyle = defaultCellStyle;
            this.dbGrid.DisplayBlobRectangle = true;
            this.dbGrid.Dock = DockStyle.Fill;
            this.dbGrid.GridSettings = this.grs;
            this.dbGrid.HiddenFields = ((StringCollection)(resources.GetObject("dbGrid.HiddenFields")));
            this.dbGrid.HideFieldsSetAsHidden = true;
            this.dbGrid.Language = null;
            this.dbGrid.Location = new Point(5, 89);
            this.dbGrid.MenuImageList = null;
            this.dbGrid.MultiSelect = false;
            this.dbGrid.Name = "dbGrid";
            this.dbGrid.NoOrderFields = null;
            this.dbGrid.OrderingColumnDiffColor = true;
            this.dbGrid.ReadOnly = true;
            this.dbGrid.RowTemplate.Height = 17;
            this.dbGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dbGrid.ShowChecks = false;
            this.dbGrid.ShowColProp = true;
            this.dbGrid.ShowExport = true;
            this.dbGrid.ShowZeros = true;
            this.dbGrid.Size = new Size(1096, 543);
            this.dbGrid.TabIndex = 6;
            this.dbGrid.WrapTitle = false;
            this.dbGrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dbPropElem_Click);
            //
            // pPanelSeparator
            //
            this.pPanelSeparator.Dock = DockStyle.Top;
            this.pPanelSeparator.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelSeparator.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelSeparator.Location = new Point(5, 84);
            this.pPanelSeparator.Name = "pPanelSeparator";
            this.pPanelSeparator.Size = new Size(1096, 5);
            this.pPanelSeparator.TabIndex = 5;
            //
            // pCollapsePanelFilter
            //
            this.pCollapsePanelFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            this.pCollapsePanelFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.pCollapsePanelFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.pCollapsePanelFilter.Controls.Add(this.dbTill);
            this.pCollapsePanelFilter.Controls.Add(this.dbFrom);
            this.pCollapsePanelFilter.Controls.Add(this.pLabelPeriod);
            this.pCollapsePanelFilter.Dock = DockStyle.Top;
            this.pCollapsePanelFilter.FullHeight = 79;
            this.pCollapsePanelFilter.FullWidth = 200;
            this.pCollapsePanelFilter.Int1 = 0;
            this.pCollapsePanelFilter.Int2 = 0;
            this.pCollapsePanelFilter.Int3 = 0;
            this.pCollapsePanelFilter.Int4 = 0;
            this.pCollapsePanelFilter.Location = new Point(5, 5);
            this.pCollapsePanelFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.pCollapsePanelFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.pCollapsePanelFilter.Name = "pCollapsePanelFilter";
            this.pCollapsePanelFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.pCollapsePanelFilter.Size = new Size(1096, 79);
            this.pCollapsePanelFilter.Str1 = null;
            this.pCollapsePanelFilter.Str2 = null;
            this.pCollapsePanelFilter.Str3 = null;
            this.pCollapsePanelFilter.Str4 = null;
            this.pCollapsePanelFilter.TabIndex = 2;
            this.pCollapsePanelFilter.Title = "Filter";
            this.pCollapsePanelFilter.TitleAntiAlias = false;
            this.pCollapsePanelFilter.TitleFont = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanelFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.pCollapsePanelFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.pCollapsePanelFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            //
            // dbTill
            //
            this.dbTill.EditorBackColor = SystemColors.Window;
            this.dbTill.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dbTill.Location = new Point(124, 48);
            this.dbTill.Name = "dbTill";
            this.dbTill.Size = new Size(111, 25);
            this.dbTill.TabIndex = 26;
            this.dbTill.UseShortTimeFormat = false;
            this.dbTill.Value = -1;
            //
            // dbFrom
            //
            this.dbFrom.EditorBackColor = SystemColors.Window;
            this.dbFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dbFrom.Location = new Point(7, 48);
            this.dbFrom.Name = "dbFrom";
            this.dbFrom.Size = new Size(111, 25);
            this.dbFrom.TabIndex = 27;
            this.dbFrom.UseShortTimeFormat = false;
            this.dbFrom.Value = -1;
            //
            // pLabelPeriod
            //
            this.pLabelPeriod.Int1 = 0;
            this.pLabelPeriod.Location = new Point(7, 28);
            this.pLabelPeriod.Name = "pLabelPeriod";
            this.pLabelPeriod.pText1 = "";
            this.pLabelPeriod.pText2 = "";
            this.pLabelPeriod.pText3 = "";
            this.pLabelPeriod.Size = new Size(286, 17);
            this.pLabelPeriod.TabIndex = 25;
            this.pLabelPeriod.Text = "Period";
            this.pLabelPeriod.UseCompatibleTextRendering = true;
            //
            // toolStripMenu
            //
            this.toolStripMenu.GradientBegin = Color.Gainsboro;
            this.toolStripMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStripMenu.GradientEnd = Color.WhiteSmoke;
            this.toolStripMenu.GripMargin = new Padding(0);
            this.toolStripMenu.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripMenu.Items.AddRange(new ToolStripItem[] {
                this.dbNewInvoSpend,
                this.toolStripSeparator1,
                this.toolStripRefresh});
            this.toolStripMenu.Location = new Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Padding = new Padding(2, 4, 2, 4);
            this.toolStripMenu.RenderMode = ToolStripRenderMode.Professional;
            this.toolStripMenu.Size = new Size(1106, 31);
            this.toolStripMenu.TabIndex = 34;
            this.toolStripMenu.Text = "toolStripMenu";
            //
            // dbNewInvoSpend
            //
            this.dbNewInvoSpend.Image = Properties.Resources.Edit_new;
            this.dbNewInvoSpend.ImageTransparentColor = Color.Magenta;
            this.dbNewInvoSpend.Name = "dbNewInvoSpend";
            this.dbNewInvoSpend.Padding = new Padding(20, 0, 0, 0);
            this.dbNewInvoSpend.Size = new Size(67, 20);
            this.dbNewInvoSpend.Text = "Edit";
            this.dbNewInvoSpend.Click += new EventHandler(this.dbNewInvoSpend_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            //
            // toolStripRefresh
            //
            this.toolStripRefresh.Image = Properties.Resources.Refresh;
            this.toolStripRefresh.ImageTransparentColor = Color.Magenta;
            this.toolStripRefresh.Name = "toolStripRefresh";
            this.toolStripRefresh.Padding = new Padding(20, 0, 0, 0);
            this.toolStripRefresh.Size = new Size(86, 20);
            this.toolStripRefresh.Text = "Refresh";
            this.toolStripRefresh.Click += new EventHandler(this.toolStripRefresh_Click);
            //
            // frmInvNoSpendPlOrWN
            //
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1106, 668);
            this.Controls.Add(this.pPanelMain);
            this.Controls.Add(this.toolStripMenu);
            this.Name = "frmInvNoSpendPlOrWN";
            this.Text = "frmInvNoSpendPlOrWN";
            this.FormClosing += new FormClosingEventHandler(this.frmInvoicesSpendPlus_FormClosing);
            this.Load += new EventHandler(this.frmInvicesSpendPlus_Load);
            this.pPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGrid)).EndInit();
            this.pCollapsePanelFilter.ResumeLayout(false);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }//class frmInvNoSpendPlOrWN
    //=========================================================================================
} //namespace
