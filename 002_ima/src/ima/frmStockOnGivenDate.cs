/*
 * Shows stock as it stood on a chosen date, in two linked grids. Reload calls GetDataSet, which
 * builds a filtered query from the date, the ucFilter controls and cbxStatus, and fills dbgInner.
 * SetupGridEx then fills dbgEx with detail rows for the item selected in dbgInner, and runs again
 * on every row change. The setupMode flag is shared by all of these steps, so events raised while
 * a grid is being rebuilt return early instead of querying again. The modify, document, picture
 * and print actions all work on the current selection or the current filter values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using Repository;
using pComponents;
using Ionic.Zip;

namespace ima
{
    public class frmStockOnGivenDate : Repository.frmChildBase
    {
        /// <summary>
        /// Result of the last successful GetDataSet; it is replaced only after a query succeeds and
        /// its rows have been post-processed.
        /// </summary>
        DataSet ds = null;

        private pComponents.pToolStrip tstrMenu;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton tsddbPrint;
        private System.Windows.Forms.ToolStripMenuItem miPrintForm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnDocsView;
        private System.Windows.Forms.ToolStripButton tsbtnPictures;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrids;
        private pComponents.pTableLayoutPanel tlpGrids;
        private pComponents.pPanel pnlInner;
        private pComponents.pDBGridViewSpecial_Ima2 dbgInner;
        private pComponents.pPanel pnlInnerTitle;
        private pComponents.pLabel lblInner;
        private pComponents.pPanel pnlEx;
        private pComponents.pDBGridViewSpecial_Ima2 dbgEx;
        private pComponents.pPanel pnlExTitle;
        private pComponents.pToolStrip tsCurrency;
        private System.Windows.Forms.ToolStripButton tsbtnModify;
        private pComponents.pLabel lblEx;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private ucStockFilter ucFilter;
        private pComponents.pLabel lblDate;
        private pComponents.pSpecialDateTimePicker dtp;
        private pComponents.pComboBox cbxStatus;
        private pComponents.pLabel lblStatus;
        
        /// <summary>
        /// Re-entrancy guard: while true, Reload, GetDataSet and the row-enter handler return at
        /// once.
        /// </summary>
        bool setupMode = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Languages are assigned after InitializeComponent because that method sets both grids'
        /// Language to null.
        /// </summary>
        public frmStockOnGivenDate()
        {
            InitializeComponent();
            this.dbgEx.Language = pLanguageClass.lngMain;
            this.dbgInner.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tstrMenu);
            pLanguageClass.lngMain.TranslateOneToolStrip(tsCurrency);
            miPrintForm.Text = pLanguageClass.lngMain.TranslateOneValue(miPrintForm.Text);
        }

        /// <summary>
        /// setupMode is held true while the combos and date are given their start values, so any
        /// Reload or row-enter raised by these changes is ignored.
        /// </summary>
        private void frmStockOnGivenDate_Load(object sender, EventArgs e)
        {
            this.setupMode = true;
            cbxStatus.SelectedIndex = 0;
            dtp.Value = GV.gv.ServerDate.date_int;
            grs.DecimalPlaces = 4;
            this.ucFilter.Setup(false);
            SysEnums.Fill_StockType(ucFilter.cbxStockType, true, false, false);

            // Users without price rights get two columns added to dbgInner's hidden list;
            // SetupGridEx hides the matching dbgEx columns.
            if (!GV.gv.UserData.CanSeeStockPrices)
            {
                this.dbgInner.HiddenFields.Add(StringTable.Get(2858719));
                this.dbgInner.HiddenFields.Add(StringTable.Get(2877733));
            }
            this.setupMode = false;
        }

        /// <summary>
        /// toID is the dbgInner row ID to select again after loading; -1 means no reselection.
        /// </summary>
        private void Reload(int toID)
        {
            if (this.setupMode) return;

            if (this.ucFilter.cbxWarehouse.SelectedValue == null) return;

            // A failed or refused load leaves both grids as they were.
            if (!GetDataSet()) return;

            // The flag is raised only after GetDataSet returns, because GetDataSet returns false
            // at once if setupMode is already true.
            this.setupMode = true;

            GridFunctions.GetGridProperties(this.dbgInner, this.Name);
            this.dbgInner.Setup(this.ds, StringTable.Get(2607823), GV.gv.UserData.HeadersMultiline);

            if (toID != -1) this.dbgInner.Locate(StringTable.Get(2607823), toID);

            // Called directly because the row-enter handler is blocked by setupMode while dbgInner
            // is being set up.
            SetupGridEx(-1);
            this.setupMode = false;
        }

        /// <summary>
        /// Returns false without querying when setupMode is set or the database call fails;
        /// setupMode is cleared on every exit that raised it.
        /// </summary>
        public bool GetDataSet()
        {
            if (this.setupMode) return false;

            this.setupMode = true;
			
            string filter = "";
            string mySQL = "";



            // The filter always starts with the date fragment, so each later condition is appended
            // to it.
            filter = StringTable.Get(2877770) + this.dtp.Value;

            if (Functions.ComboSelValue(this.ucFilter.cbxWarehouse) > 0) filter += StringTable.Get(2598152) + Functions.ComboSelValue(this.ucFilter.cbxWarehouse);

            if (!this.ucFilter.chbDisplayClosedItems.Checked)
            {
                if (filter.Length == 0) filter = StringTable.Get(2806047); else filter += StringTable.Get(2598199);
            }

            // Index 0 adds no stock-type condition; 1 and 2 pick their own fragment, and any
            // higher index uses a third.
            if (this.ucFilter.cbxStockType.SelectedIndex > 0)
            {
                if (filter.Length == 0)
                {
                    if (this.ucFilter.cbxStockType.SelectedIndex == 1) filter = StringTable.Get(2806094); else if (this.ucFilter.cbxStockType.SelectedIndex == 2) filter = StringTable.Get(2806163); else filter = StringTable.Get(2806230);
                }
                else
                {
                    if (this.ucFilter.cbxStockType.SelectedIndex == 1) filter += StringTable.Get(2598242);
                    else if (this.ucFilter.cbxStockType.SelectedIndex == 2) filter += StringTable.Get(2598307);
                    else filter += StringTable.Get(2598370);
                }
            }

            if (Functions.ComboSelValue(this.ucFilter.cbxPartner) > 0)
            {
                if (filter.Length == 0) filter = StringTable.Get(2806299) + Functions.ComboSelValue(this.ucFilter.cbxPartner); else filter += StringTable.Get(2598435) + Functions.ComboSelValue(this.ucFilter.cbxPartner);
            }

            if (this.ucFilter.tbFilter.Text != "")
            {
                // The free-text value is passed through MySqlHelper.EscapeString before it is
                // spliced into the SQL.
                if (filter.Length == 0) filter = StringTable.Get(360199) + MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.ucFilter.tbFilter.Text); else filter = filter + StringTable.Get(74893) + MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.ucFilter.tbFilter.Text);
            }

            // Index 0 adds no status condition; indexes 1 and 2 each add a fixed fragment.
            if (this.cbxStatus.SelectedIndex > 0)
            {
                if (this.cbxStatus.SelectedIndex == 1)
                {
                    if (filter.Length == 0) filter = StringTable.Get(2598492); else filter += StringTable.Get(2598492);
                }
                if (this.cbxStatus.SelectedIndex == 2)
                {
                    if (filter.Length == 0) filter = StringTable.Get(2599054); else filter += StringTable.Get(2599054);
                }
            }

            // Placeholders: {0} user language ID, {1} assembled filter, {2} picker date value.
            mySQL = string.Format(StringTable.Get(2877817), GV.gv.UserData.LanguageID, filter, dtp.Value.ToString());

            Utils.Definitions.TDataSetStruct dss = DBUtils.GetDataSet(mySQL, 30);
            // A nonzero Result counts as failure: the message is logged, the guard is cleared, and
            // ds keeps its previous data.
            if (dss.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(2883551) + dss.BasePackage.LogMessage);
                this.setupMode = false;
                return false;
            }

            // Unless zero quantities are requested, rows whose quantity column is 0 (or reads as 0
            // through the default) are deleted, and the loop skips to the next row.
            foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
            {
                if (!this.ucFilter.chbDisplayZeroQuant.Checked && FinFunc.GetObjValDecimal(dr[StringTable.Get(2789931)],0) == 0)
                {
                    dr.Delete();
                    continue;
                }

                // Each remaining row gets a barcode text built from its ID column.
                if (dr.RowState != DataRowState.Deleted) dr[StringTable.Get(1983569)] = BarcodeUtils.GetBarcodeText(StringTable.Get(1244680),Convert.ToInt32( dr[StringTable.Get(2607823)]));

            }
            ds = dss.dataSet;
            this.setupMode = false;
            return true;

        }

        /// <summary>
        /// Passes the current ID so the same row is selected again after refreshing.
        /// </summary>
        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            Reload(dbgInner.CurrentID);
        }

        /// <summary>
        /// Saves dbgInner's layout under the form name; GetGridProperties in Reload reads it back.
        /// </summary>
        private void frmStockOnGivenDate_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(this.dbgInner, this.Name);
        }

        /// <summary>
        /// Fills dbgEx for the selected dbgInner row. toID is a dbgEx row to select again
        /// afterwards, or -1. Only the stock-type and partner conditions of the main filter are
        /// repeated here.
        /// </summary>
        private void SetupGridEx(int toID)
        {
            int toArtID = -1;
            int hiddenid = -1;

            // With an empty dbgInner both IDs stay -1, and the query still runs with those values.
            if (dbgInner.RowCount > 0)
            {
                toArtID = FinFunc.GetObjValInt(dbgInner.MyCurrentRow.Cells[StringTable.Get(2627844)].Value, -1);
                hiddenid = Convert.ToInt32(dbgInner.MyCurrentRow.Cells[StringTable.Get(2607823)].Value);
            }

            string mySQL = "";
            string filter = "";
            string partnerfilter = "";

            if (this.ucFilter.cbxStockType.SelectedIndex > 0)
            {
                if (this.ucFilter.cbxStockType.SelectedIndex == 1) filter = StringTable.Get(2598242); else if (this.ucFilter.cbxStockType.SelectedIndex == 2) filter = StringTable.Get(2598307); else filter = StringTable.Get(2598370);
            }

            if (Functions.ComboSelValue(this.ucFilter.cbxPartner) > 0) partnerfilter = StringTable.Get(2598435) + Functions.ComboSelValue(this.ucFilter.cbxPartner);
            // Placeholders: {0} language, {1} article ID, {2} row ID, {3} stock-type fragment, {4}
            // partner fragment, {5} picker date.
            mySQL = string.Format(StringTable.Get(2883622), GV.gv.UserData.LanguageID, toArtID, hiddenid.ToString(), filter, partnerfilter, dtp.Value.ToString());

            Utils.Definitions.TDataSetStruct dss = DBUtils.GetDataSet(mySQL);

            // On failure dbgEx keeps its previous contents and only a log entry is written.
            if (dss.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.dbgEx, this.Name);
                this.dbgEx.Setup(dss.dataSet, StringTable.Get(2627827), GV.gv.UserData.HeadersMultiline);
                this.dbgEx.Columns[StringTable.Get(109714)].Width = 120;
                this.dbgEx.Columns[StringTable.Get(2789931)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                this.dbgEx.Columns[StringTable.Get(2789931)].Width = 120;
                if (!GV.gv.UserData.CanSeeStockPrices)
                {
                    this.dbgEx.Columns[StringTable.Get(2887652)].Visible = false;
                    this.dbgEx.Columns[StringTable.Get(2858719)].Visible = false;
                    this.dbgEx.Columns[StringTable.Get(2877733)].Visible = false;
                }
                if (toID != -1) this.dbgEx.Locate(StringTable.Get(2627827), toID);
            }
            else
            {
                FileUtils.WriteInLogIMA(StringTable.Get(2887687) + dss.BasePackage.LogMessage);
            }


            // Evaluated whether or not the query succeeded: editing needs the edit right and at
            // least one row in dbgInner.
            this.tsbtnModify.Enabled = (GV.gv.pageRight.canEdit && dbgInner.Rows.Count > 0);
        }


        /// <summary>
        /// Edits the current dbgEx row for the picked date, then rebuilds dbgEx and selects that
        /// row again, whatever the dialog returned. SyncGrid is cleared while the dialog is open.
        /// The finally block restores SyncGrid and disposes the dialog even after an exception,
        /// which is shown to the user and logged.
        /// </summary>
        private void tsbtnModifyItemDateDetails_Click(object sender, EventArgs e)
        {
            dlgStock dlg = new dlgStock();
            try
            {
                this.SyncGrid = false;
                dlg.Setup(this.dbgEx.CurrentID, dtp.Value);
                DialogResult rez = dlg.ShowDialog();
                SetupGridEx(this.dbgEx.CurrentID);

            }
            catch (Exception exc)
            {
                DialogResult dr = gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(StringTable.Get(2887748) + exc.Message);
                return;
            }
            finally
            {
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Does nothing when dbgInner has no current row; otherwise opens the document list for
        /// that row, using the same key passed when the barcode text is built.
        /// </summary>
        private void tsbtnDocsView_Click(object sender, EventArgs e)
        {
            if (dbgInner.CurrentID == -1) return;

            dlgUploadedDocs xDlg = new dlgUploadedDocs();
            int toid = FinFunc.GetObjValInt(dbgInner.MyCurrentRow.Cells[StringTable.Get(2607823)].Value, -1);
            xDlg.Setup(StringTable.Get(1244680), toid);
            DialogResult rez = xDlg.ShowDialog();
            xDlg.Dispose();

        }

        private void tsbtnPictures_Click(object sender, EventArgs e)
        {
            if (dbgInner.CurrentID == -1) return;

            dlgUploadedImages dlg = new dlgUploadedImages();
            int toid = FinFunc.GetObjValInt(dbgInner.MyCurrentRow.Cells[StringTable.Get(2607823)].Value, -1);
            dlg.Setup(StringTable.Get(1244680), toid);
            dlg.ShowDialog();
            dlg.Dispose();

        }

        /// <summary>
        /// Wired to dbgInner.RowEnter; each row change rebuilds dbgEx unless a setup is in
        /// progress.
        /// </summary>
        private void dbgEX_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (setupMode) return;
            SetupGridEx(-1);
        }

        /// <summary>
        /// The filter state is copied after dlg.Setup runs, so the copied values are not
        /// overwritten by the dialog's own defaults.
        /// </summary>
        private void miPrintStockList_Click(object sender, EventArgs e)
        {
            dlgRepStockOnGivenDate dlg = new dlgRepStockOnGivenDate();
            dlg.Setup();
            dlg.dtp.Value = this.dtp.Value;
            dlg.ucFilter.cbxPartner.SelectedValue = this.ucFilter.cbxPartner.SelectedValue;

            dlg.ucFilter.cbxStockType.SelectedValue = this.ucFilter.cbxStockType.SelectedValue;
            dlg.ucFilter.cbxWarehouse.SelectedValue = this.ucFilter.cbxWarehouse.SelectedValue;
            dlg.ucFilter.chbDisplayClosedItems.Checked = this.ucFilter.chbDisplayClosedItems.Checked;
            dlg.ucFilter.chbDisplayZeroQuant.Checked = this.ucFilter.chbDisplayZeroQuant.Checked;
            dlg.cbxStatus.SelectedIndex = this.cbxStatus.SelectedIndex;

            DialogResult dr = dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// Same effect as Refresh: reloads and keeps the current selection.
        /// </summary>
        private void ucFilter_pFIlterButtonClick(object sender, EventArgs e)
        {
            Reload(dbgInner.CurrentID);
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
        /// Builds the layout: a toolbar, then a collapsible filter panel above two grids that share
        /// one GridSettings object. dtp starts at -1 and is set to the server date in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockOnGivenDate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tstrMenu = new pComponents.pToolStrip();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.miPrintForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnDocsView = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPictures = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrids = new pComponents.pPanel();
            this.tlpGrids = new pComponents.pTableLayoutPanel();
            this.pnlInner = new pComponents.pPanel();
            this.dbgInner = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlInnerTitle = new pComponents.pPanel();
            this.lblInner = new pComponents.pLabel();
            this.pnlEx = new pComponents.pPanel();
            this.dbgEx = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlExTitle = new pComponents.pPanel();
            this.tsCurrency = new pComponents.pToolStrip();
            this.tsbtnModify = new System.Windows.Forms.ToolStripButton();
            this.lblEx = new pComponents.pLabel();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.cbxStatus = new pComponents.pComboBox();
            this.lblStatus = new pComponents.pLabel();
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.lblDate = new pComponents.pLabel();
            this.ucFilter = new ucStockFilter();
            this.tstrMenu.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrids.SuspendLayout();
            this.tlpGrids.SuspendLayout();
            this.pnlInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgInner)).BeginInit();
            this.pnlInnerTitle.SuspendLayout();
            this.pnlEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgEx)).BeginInit();
            this.pnlExTitle.SuspendLayout();
            this.tsCurrency.SuspendLayout();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(425))));
            this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
            // 
            // tstrMenu
            // 
            this.tstrMenu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tstrMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tstrMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tstrMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tstrMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstrMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnRefresh,
            this.toolStripSeparator1,
            this.tsddbPrint,
            this.toolStripSeparator2,
            this.tsbtnDocsView,
            this.tsbtnPictures});
            this.tstrMenu.Location = new System.Drawing.Point(0, 0);
            this.tstrMenu.Name = StringTable.Get(52997);
            this.tstrMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tstrMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tstrMenu.Size = new System.Drawing.Size(1115, 31);
            this.tstrMenu.TabIndex = 26;
            this.tstrMenu.Text = StringTable.Get(29881);
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefresh.Name = StringTable.Get(53147);
            this.tsbtnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbtnRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbtnRefresh.Text = StringTable.Get(74318);
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.Get(53193);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsddbPrint
            // 
            this.tsddbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPrintForm});
            this.tsddbPrint.Image = global::ima.Properties.Resources.Printer;
            this.tsddbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbPrint.Name = StringTable.Get(147047);
            this.tsddbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsddbPrint.Size = new System.Drawing.Size(96, 20);
            this.tsddbPrint.Text = StringTable.Get(799966);
            // 
            // miPrintForm
            // 
            this.miPrintForm.Name = StringTable.Get(2871051);
            this.miPrintForm.Size = new System.Drawing.Size(173, 22);
            this.miPrintForm.Text = StringTable.Get(2608430);
            this.miPrintForm.Click += new System.EventHandler(this.miPrintStockList_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.Get(53108);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbtnDocsView
            // 
            this.tsbtnDocsView.Image = global::ima.Properties.Resources.document_up;
            this.tsbtnDocsView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDocsView.Name = StringTable.Get(2871124);
            this.tsbtnDocsView.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbtnDocsView.Size = new System.Drawing.Size(121, 20);
            this.tsbtnDocsView.Text = StringTable.Get(72181);
            this.tsbtnDocsView.Click += new System.EventHandler(this.tsbtnDocsView_Click);
            // 
            // tsbtnPictures
            // 
            this.tsbtnPictures.Image = global::ima.Properties.Resources.photo_scenery;
            this.tsbtnPictures.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPictures.Name = StringTable.Get(2871147);
            this.tsbtnPictures.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbtnPictures.Size = new System.Drawing.Size(136, 20);
            this.tsbtnPictures.Text = StringTable.Get(1281004);
            this.tsbtnPictures.Click += new System.EventHandler(this.tsbtnPictures_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlGrids);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = StringTable.Get(29995);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1115, 657);
            this.pnlMain.TabIndex = 28;
            // 
            // pnlGrids
            // 
            this.pnlGrids.Controls.Add(this.tlpGrids);
            this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrids.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGrids.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGrids.Location = new System.Drawing.Point(5, 140);
            this.pnlGrids.Name = StringTable.Get(705);
            this.pnlGrids.Size = new System.Drawing.Size(1105, 512);
            this.pnlGrids.TabIndex = 7;
            // 
            // tlpGrids
            // 
            this.tlpGrids.ColumnCount = 1;
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGrids.Controls.Add(this.pnlInner, 0, 0);
            this.tlpGrids.Controls.Add(this.pnlEx, 0, 1);
            this.tlpGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrids.Location = new System.Drawing.Point(0, 0);
            this.tlpGrids.Name = StringTable.Get(21569);
            this.tlpGrids.RowCount = 2;
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrids.Size = new System.Drawing.Size(1105, 512);
            this.tlpGrids.TabIndex = 0;
            // 
            // pnlInner
            // 
            this.pnlInner.Controls.Add(this.dbgInner);
            this.pnlInner.Controls.Add(this.pnlInnerTitle);
            this.pnlInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInner.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlInner.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlInner.Location = new System.Drawing.Point(3, 3);
            this.pnlInner.Name = StringTable.Get(720);
            this.pnlInner.Size = new System.Drawing.Size(1099, 250);
            this.pnlInner.TabIndex = 0;
            // 
            // dbgInner
            // 
            this.dbgInner.AllowUserToAddRows = false;
            this.dbgInner.AllowUserToDeleteRows = false;
            this.dbgInner.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgInner.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgInner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(645), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgInner.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgInner.DisplayBlobRectangle = true;
            this.dbgInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgInner.GridSettings = this.grs;
            this.dbgInner.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(53276))));
            this.dbgInner.HideFieldsSetAsHidden = true;
            this.dbgInner.Language = null;
            this.dbgInner.Location = new System.Drawing.Point(0, 24);
            this.dbgInner.MenuImageList = null;
            this.dbgInner.MultiSelect = false;
            this.dbgInner.Name = StringTable.Get(53309);
            this.dbgInner.NoOrderFields = null;
            this.dbgInner.OrderingColumnDiffColor = true;
            this.dbgInner.ReadOnly = true;
            this.dbgInner.RowTemplate.Height = 17;
            this.dbgInner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgInner.ShowChecks = false;
            this.dbgInner.ShowColProp = true;
            this.dbgInner.ShowExport = true;
            this.dbgInner.ShowZeros = true;
            this.dbgInner.Size = new System.Drawing.Size(1099, 226);
            this.dbgInner.TabIndex = 6;
            this.dbgInner.WrapTitle = false;
            this.dbgInner.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgEX_RowEnter);
            // 
            // pnlInnerTitle
            // 
            this.pnlInnerTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlInnerTitle.Controls.Add(this.lblInner);
            this.pnlInnerTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInnerTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlInnerTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlInnerTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlInnerTitle.Name = StringTable.Get(51753);
            this.pnlInnerTitle.Size = new System.Drawing.Size(1099, 24);
            this.pnlInnerTitle.TabIndex = 0;
            // 
            // lblInner
            // 
            this.lblInner.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInner.ForeColor = System.Drawing.Color.White;
            this.lblInner.Int1 = 0;
            this.lblInner.Location = new System.Drawing.Point(4, 4);
            this.lblInner.Name = StringTable.Get(13403);
            this.lblInner.pText1 = "";
            this.lblInner.pText2 = "";
            this.lblInner.pText3 = "";
            this.lblInner.Size = new System.Drawing.Size(223, 17);
            this.lblInner.TabIndex = 12;
            this.lblInner.Text = StringTable.Get(1244680);
            this.lblInner.UseCompatibleTextRendering = true;
            // 
            // pnlEx
            // 
            this.pnlEx.Controls.Add(this.dbgEx);
            this.pnlEx.Controls.Add(this.pnlExTitle);
            this.pnlEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEx.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlEx.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlEx.Location = new System.Drawing.Point(3, 259);
            this.pnlEx.Name = StringTable.Get(30010);
            this.pnlEx.Size = new System.Drawing.Size(1099, 250);
            this.pnlEx.TabIndex = 1;
            // 
            // dbgEx
            // 
            this.dbgEx.AllowUserToAddRows = false;
            this.dbgEx.AllowUserToDeleteRows = false;
            this.dbgEx.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbgEx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.Get(645), 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgEx.DefaultCellStyle = dataGridViewCellStyle4;
            this.dbgEx.DisplayBlobRectangle = true;
            this.dbgEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgEx.GridSettings = this.grs;
            this.dbgEx.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(839984))));
            this.dbgEx.HideFieldsSetAsHidden = true;
            this.dbgEx.Language = null;
            this.dbgEx.Location = new System.Drawing.Point(0, 58);
            this.dbgEx.MenuImageList = null;
            this.dbgEx.MultiSelect = false;
            this.dbgEx.Name = StringTable.Get(840031);
            this.dbgEx.NoOrderFields = null;
            this.dbgEx.OrderingColumnDiffColor = true;
            this.dbgEx.ReadOnly = true;
            this.dbgEx.RowTemplate.Height = 17;
            this.dbgEx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgEx.ShowChecks = false;
            this.dbgEx.ShowColProp = true;
            this.dbgEx.ShowExport = true;
            this.dbgEx.ShowZeros = true;
            this.dbgEx.Size = new System.Drawing.Size(1099, 192);
            this.dbgEx.TabIndex = 7;
            this.dbgEx.WrapTitle = false;
            // 
            // pnlExTitle
            // 
            this.pnlExTitle.BackColor = System.Drawing.Color.SeaGreen;
            this.pnlExTitle.Controls.Add(this.tsCurrency);
            this.pnlExTitle.Controls.Add(this.lblEx);
            this.pnlExTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlExTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlExTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlExTitle.Name = StringTable.Get(13785);
            this.pnlExTitle.Size = new System.Drawing.Size(1099, 58);
            this.pnlExTitle.TabIndex = 0;
            // 
            // tsCurrency
            // 
            this.tsCurrency.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsCurrency.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsCurrency.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsCurrency.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsCurrency.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsCurrency.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCurrency.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnModify});
            this.tsCurrency.Location = new System.Drawing.Point(0, 27);
            this.tsCurrency.Name = StringTable.Get(29881);
            this.tsCurrency.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsCurrency.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsCurrency.Size = new System.Drawing.Size(1099, 31);
            this.tsCurrency.TabIndex = 26;
            this.tsCurrency.Text = StringTable.Get(29881);
            // 
            // tsbtnModify
            // 
            this.tsbtnModify.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbtnModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModify.Name = StringTable.Get(53032);
            this.tsbtnModify.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbtnModify.Size = new System.Drawing.Size(67, 20);
            this.tsbtnModify.Text = StringTable.Get(861);
            this.tsbtnModify.Click += new System.EventHandler(this.tsbtnModifyItemDateDetails_Click);
            // 
            // lblEx
            // 
            this.lblEx.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEx.ForeColor = System.Drawing.Color.White;
            this.lblEx.Int1 = 0;
            this.lblEx.Location = new System.Drawing.Point(3, 4);
            this.lblEx.Name = StringTable.Get(12707);
            this.lblEx.pText1 = "";
            this.lblEx.pText2 = "";
            this.lblEx.pText3 = "";
            this.lblEx.Size = new System.Drawing.Size(223, 17);
            this.lblEx.TabIndex = 13;
            this.lblEx.Text = StringTable.Get(1940534);
            this.lblEx.UseCompatibleTextRendering = true;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer.Location = new System.Drawing.Point(5, 135);
            this.pnlSpacer.Name = StringTable.Get(824);
            this.pnlSpacer.Size = new System.Drawing.Size(1105, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.cbxStatus);
            this.cpFilter.Controls.Add(this.lblStatus);
            this.cpFilter.Controls.Add(this.dtp);
            this.cpFilter.Controls.Add(this.lblDate);
            this.cpFilter.Controls.Add(this.ucFilter);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 130;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(5, 5);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpFilter.Name = StringTable.Get(53316);
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Size = new System.Drawing.Size(1105, 130);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = StringTable.Get(53347);
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // cbxStatus
            // 
            this.cbxStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStatus.FormattingEnabled = true;
            this.cbxStatus.Items.AddRange(new object[] {
            StringTable.Get(117940),
            StringTable.Get(2608298),
            StringTable.Get(2608315)});
            this.cbxStatus.Location = new System.Drawing.Point(908, 47);
            this.cbxStatus.Name = StringTable.Get(12688);
            this.cbxStatus.SearchValueResetInterval = 2000D;
            this.cbxStatus.Size = new System.Drawing.Size(136, 23);
            this.cbxStatus.TabIndex = 118;
            this.cbxStatus.TranslateIt = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Int1 = 0;
            this.lblStatus.Location = new System.Drawing.Point(908, 29);
            this.lblStatus.Name = StringTable.Get(13655);
            this.lblStatus.pText1 = "";
            this.lblStatus.pText2 = "";
            this.lblStatus.pText3 = "";
            this.lblStatus.Size = new System.Drawing.Size(116, 18);
            this.lblStatus.TabIndex = 119;
            this.lblStatus.Text = StringTable.Get(2608340);
            this.lblStatus.UseCompatibleTextRendering = true;
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(7, 47);
            this.dtp.Name = StringTable.Get(175303);
            this.dtp.Size = new System.Drawing.Size(115, 20);
            this.dtp.TabIndex = 117;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(7, 30);
            this.lblDate.Name = StringTable.Get(1789);
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(100, 17);
            this.lblDate.TabIndex = 116;
            this.lblDate.Text = StringTable.Get(76606);
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // ucFilter
            // 
            this.ucFilter.Location = new System.Drawing.Point(128, 26);
            this.ucFilter.Name = StringTable.Get(2887817);
            this.ucFilter.Size = new System.Drawing.Size(842, 98);
            this.ucFilter.TabIndex = 115;
            this.ucFilter.pFIlterButtonClick += new ucStockFilter.FIlterButtonClick(this.ucFilter_pFIlterButtonClick);
            // 
            // frmStockOnGivenDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 688);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tstrMenu);
            this.Name = StringTable.Get(2887846);
            this.Text = StringTable.Get(2608430);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStockOnGivenDate_FormClosing);
            this.Load += new System.EventHandler(this.frmStockOnGivenDate_Load);
            this.tstrMenu.ResumeLayout(false);
            this.tstrMenu.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlGrids.ResumeLayout(false);
            this.tlpGrids.ResumeLayout(false);
            this.pnlInner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgInner)).EndInit();
            this.pnlInnerTitle.ResumeLayout(false);
            this.pnlEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgEx)).EndInit();
            this.pnlExTitle.ResumeLayout(false);
            this.pnlExTitle.PerformLayout();
            this.tsCurrency.ResumeLayout(false);
            this.tsCurrency.PerformLayout();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
