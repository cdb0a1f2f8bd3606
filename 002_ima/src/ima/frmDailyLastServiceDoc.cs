/*
 * Shows one day's service document card lines in a read-only grid, filtered by date, partner and
 * the employee combo, and opens a dialog to add or edit a line. Load fills both combos, sets the
 * date to the server date and enables tmrInit. The timer's first tick selects the first item of
 * each combo and calls FillData, which queries the grid view, applies the saved layout and binds
 * the rows. The refresh button, F2 and a confirmed dialog all reload through FillData with a row
 * id to reselect. Editing locks the doc_card_detail row while the dialog is open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using ImaRemoteObjects;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class frmDailyLastServiceDoc : Repository.frmChildBase
    {
        // Names of the service document card lines this list reads. The two combos are filled
        // through Functions.FillCombo/FillMultiColumnCombo(cbx, IDField, NAMEField, …), so their
        // "table" names are the id columns of the lists they get (employees, partners).
        private static class CONSTANTS
        {
            public const string TABLE_PAYMENT_TYPES = "Empl_ID";
            public const string FIELD_PAY_TYPE_NAME = "Empl_Name";
            public const string TABLE_PARTNERS = "prt_PartnerID";
            public const string FIELD_PARTNER_NAME = "prt_Name";
            public const string TABLE_DOC_CARD_DETAIL = "doc_card_detail";
            public const string VIEW_DOC_CARD_DETAIL_GRID = "v_doc_card_detail_grid";
            public const string FIELD_DC_MAIN_ID = "dc_id";
            /// <summary>
            /// FillData compares this column with edtDateInt.Value, written straight into the SQL,
            /// so both must hold the same integer date form.
            /// </summary>
            public const string FIELD_DC_DOC_DATE_INT = "dc_doc_date_int";
            public const string FIELD_DC_PARTNER_ID = "dc_partner_id";
            public const string FIELD_DC_PAYMENT_TYPE_ID = "dc_payment_type_id";
        }
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 pGrid;
        private pComponents.pPanel pnlSeparator;
        private pComponents.pCollapsePanel pnlFilter;
        private pComponents.pMultiColumnCombo cmbPartner;
        private pComponents.pComboBox cmbPaymentType;
        private pComponents.pLabel lblPartner;
        private pComponents.pLabel lblPaymentType;
        private pComponents.pSpecialDateTimePicker edtDateInt;
        private pComponents.pLabel lblDate;
        private pComponents.pToolStrip tsMain;
        private ToolStripButton tlInsert;
        private ToolStripButton tlEdit;
        private ToolStripDropDownButton tlDocs;
        private ToolStripMenuItem tlUploadedDocs;
        private ToolStripMenuItem tlUploadedImages;
        private ToolStripSeparator tlSeparator1;
        private ToolStripButton tlRefresh;
        /// <summary>
        /// Runs once. Load enables it and the first Tick disables it, so combo selection and the
        /// first load happen after Load has returned.
        /// </summary>
        private pComponents.pTimer tmrInit;
        /// <summary>
        /// Passed to gc.EmployeeComboSQL to widen the employee list. When no employee is picked, it
        /// also drops the &gt;=0 condition in FillData.
        /// </summary>
        private pComponents.pCheckBox chkViewAll;
        private System.ComponentModel.IContainer components = null;

        public frmDailyLastServiceDoc()
        {
            InitializeComponent();
            pGrid.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
        }

        #region Events
        private void frmDailyLastServiceDoc_Load(object sender, EventArgs e)
        {
            Functions.FillCombo(cmbPaymentType,
                                CONSTANTS.TABLE_PAYMENT_TYPES,
                                CONSTANTS.FIELD_PAY_TYPE_NAME,
                                gc.EmployeeComboSQL(-1, chkViewAll.Checked), true,
                                false);

            // get partners
            TDataSetStruct EmpsStruct = Functions.GetPartnerListWithNumber(true, true, false);
            DataSet Emps = EmpsStruct.dataSet;


            Functions.FillMultiColumnCombo(cmbPartner,CONSTANTS.TABLE_PARTNERS,
                                           CONSTANTS.FIELD_PARTNER_NAME,
                                           Emps.Copy(),
                                           true,
                                           false);

            // Takes the date from the server rather than the local clock, so the first list shows
            // the server's current day.
            edtDateInt.Value = GV.gv.ServerDate.date_int;
            grsWhite.DecimalPlaces = 4;
            tmrInit.Enabled = true;

        }

        private void tmrInit_Tick(object sender, EventArgs e)
        {

            // Disabled before any work, so a slow FillData cannot cause a second tick.
            tmrInit.Enabled = false;
            // Gives ComboSelValue a defined selection in both combos before FillData reads them.
            cmbPaymentType.SelectedIndex = 0;
            cmbPartner.SelectedIndex = 0;

            FillData();
        }

        /// <summary>
        /// Builds the WHERE clause from the filters, runs it and rebuilds the grid. A recordID
        /// other than -1 is then reselected, and the toolbar rights are reset. Example: partner 12,
        /// no employee, View all unchecked gives WHERE dc_doc_date_int = &lt;date&gt; AND
        /// dc_partner_id = 12 AND dc_payment_type_id&gt;=0.
        /// </summary>
        private void FillData(int recordID = -1)
        {
            string SQLcmbWhere = "";
            string SQLWhere = "";
            // A value of 0 or less means no partner filter.
            if(Functions.ComboSelValue(cmbPartner) > 0)
                SQLcmbWhere = " AND " + CONSTANTS.FIELD_DC_PARTNER_ID + " = " +
                        Functions.ComboSelValue(cmbPartner);

            // With an employee chosen, only that id matches. With none chosen, unchecked View all
            // limits rows to ids >= 0, and checked View all adds no condition.
            if (Functions.ComboSelValue(cmbPaymentType) > 0)
                SQLWhere = " AND " + CONSTANTS.FIELD_DC_PAYMENT_TYPE_ID + " = " + Functions.ComboSelValue(cmbPaymentType);
            else
                if (!chkViewAll.Checked)
                    SQLWhere = " AND " + CONSTANTS.FIELD_DC_PAYMENT_TYPE_ID + ">=0 ";

            string cmd = string.Format(@"
                  SELECT *
                  FROM {0}
                  WHERE {1} = {2} {3} {4}", 
                                                CONSTANTS.VIEW_DOC_CARD_DETAIL_GRID,
                                                CONSTANTS.FIELD_DC_DOC_DATE_INT,
                                                edtDateInt.Value,
                                                SQLcmbWhere, SQLWhere
                                                );

            TDataSetStruct DSt = DBUtils.GetDataSet(cmd);

            // A non-zero result is only logged. The grid keeps its previous rows and the toolbar
            // keeps its state.
            if (DSt.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Грешка при зареждане на данни:" +
                    DSt.BasePackage.LogMessage);
                return;
            }

            // Applies the layout saved under the form's Name before Setup binds the new data set,
            // keyed by dc_id.
            GridFunctions.GetGridProperties(pGrid, this.Name);
            pGrid.Setup(DSt.dataSet, CONSTANTS.FIELD_DC_MAIN_ID, GV.gv.UserData.HeadersMultiline);

            if (recordID != -1)
                pGrid.Locate(CONSTANTS.FIELD_DC_MAIN_ID, recordID);

            // rights
            tlInsert.Enabled = GV.gv.pageRight.canInsert;
            // Edit needs a row to act on as well as the edit right, so an empty day disables it.
            tlEdit.Enabled = (pGrid.RowCount > 0) && (GV.gv.pageRight.canEdit);


        }

        private void frmDailyLastServiceDoc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves under the same key that FillData reads the layout with.
            GridFunctions.SaveGridProperties(pGrid, this.Name);


        }

        /// <summary>
        /// Shared by the refresh button and F2. It passes the current row id so the same row stays
        /// selected after the reload.
        /// </summary>
        private void tmrFill_Tick(object sender, EventArgs e)
        {
            FillData(pGrid.CurrentID);
        }

        /// <summary>
        /// F5 and F6 go through the button handler and only when the button is enabled, so the
        /// rights set in FillData also apply to the keys. F6 passes tlEdit as sender to take the
        /// edit path.
        /// </summary>
        private void frmDailyLastServiceDoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                tmrFill_Tick(null, null);

            if ((e.KeyCode == Keys.F5) && (tlInsert.Enabled))
                tlInsert_Click(null, null);

            if ((e.KeyCode == Keys.F6) && (tlEdit.Enabled))
                tlInsert_Click(tlEdit, null);

        }
        #endregion

        #region Toolbar Events
        /// <summary>
        /// Handles both insert and edit; a sender equal to tlEdit selects edit. For insert, PrevID
        /// stays -1 and DLG.Setup gets -1 as the id.
        /// </summary>
        private void tlInsert_Click(object sender, EventArgs e)
        {

            dlgServiceDocument DLG = new dlgServiceDocument();
            int PrevID = -1;

            try
            {
                // Turned off while the dialog is open and turned back on in finally.
                SyncGrid = false;

                PrevID = -1;
                if (sender == tlEdit)
                {
                    PrevID = pGrid.CurrentID;
                    // A row already locked ends the method here. The finally block still runs
                    // UnlockOwnRecord for this id and disposes the dialog.
                    if (Locking.IsRecordLocked(CONSTANTS.TABLE_DOC_CARD_DETAIL, pGrid.CurrentID))
                        return;

                    Locking.LockRecord(CONSTANTS.TABLE_DOC_CARD_DETAIL, pGrid.CurrentID);
                }

                // A non-zero Setup result shows the insert error instead of opening the dialog.
                if (DLG.Setup(PrevID) == 0)
                {

                    DialogResult DR = DLG.ShowDialog();

                    if (DLG.DialogResult == DialogResult.OK)
                    {
                        // Reloads the list and selects the record the dialog reports in recID.
                        FillData(DLG.recID);
                        (ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else
                    Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and logged with its message. The lock is
                // still released in finally.
                DialogResult DR = Utils.gf.pMessage("Невалиден формат в данните:Не може да бъдат добавени нови данни или модифицирани вече създадените!",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Add/Edit DocSaleCard:" + ex.Message);

            }
            finally
            {

                // Unlock runs for insert as well as edit, and uses the row id taken before the
                // dialog opened, so a later change of selection by FillData does not matter.
                Locking.UnlockOwnRecord(CONSTANTS.TABLE_DOC_CARD_DETAIL, PrevID);
                SyncGrid = true;
                DLG.Dispose();
            }

        }

        private void tlUploadedDocs_Click(object sender, EventArgs e)
        {
            // An id of -1 means no current row, so there is nothing to attach files to.
            if (pGrid.CurrentID == -1)
                return;

            dlgUploadedDocs dlg = new dlgUploadedDocs();

            // Attached files are keyed by the doc_card_detail table name and the row id.
            dlg.Setup(CONSTANTS.TABLE_DOC_CARD_DETAIL, pGrid.CurrentID);

            DialogResult DR = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tlUploadedImages_Click(object sender, EventArgs e)
        {
            if (pGrid.CurrentID == -1)
                return;

            dlgUploadedImages dlg = new dlgUploadedImages();

            dlg.Setup(CONSTANTS.TABLE_DOC_CARD_DETAIL, pGrid.CurrentID);

            DialogResult DR = dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// Only reloads the employee list. The grid is not queried again until the next FillData.
        /// </summary>
        private void chkViewAll_CheckedChanged(object sender, EventArgs e)
        {
            Functions.FillCombo(cmbPaymentType,
                                CONSTANTS.TABLE_PAYMENT_TYPES,
                                CONSTANTS.FIELD_PAY_TYPE_NAME,
                                gc.EmployeeComboSQL(-1, chkViewAll.Checked), true,
                                false);
        }
        #endregion

        /// <summary>
        /// Also disposes the designer components container, which owns tmrInit.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// In this layout, tlEdit shares tlInsert_Click and tlRefresh is wired to tmrFill_Tick.
        /// edtDateInt starts at -1 until Load sets the server date.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDailyLastServiceDoc));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.pGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSeparator = new pComponents.pPanel();
            this.pnlFilter = new pComponents.pCollapsePanel();
            this.chkViewAll = new pComponents.pCheckBox();
            this.cmbPartner = new pComponents.pMultiColumnCombo();
            this.cmbPaymentType = new pComponents.pComboBox();
            this.lblPartner = new pComponents.pLabel();
            this.lblPaymentType = new pComponents.pLabel();
            this.edtDateInt = new pComponents.pSpecialDateTimePicker();
            this.lblDate = new pComponents.pLabel();
            this.tsMain = new pComponents.pToolStrip();
            this.tlInsert = new ToolStripButton();
            this.tlEdit = new ToolStripButton();
            this.tlDocs = new ToolStripDropDownButton();
            this.tlUploadedDocs = new ToolStripMenuItem();
            this.tlUploadedImages = new ToolStripMenuItem();
            this.tlSeparator1 = new ToolStripSeparator();
            this.tlRefresh = new ToolStripButton();
            this.tmrInit = new pComponents.pTimer(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGrid)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlGrid);
            this.pnlMain.Controls.Add(this.tsMain);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(949, 660);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.pGrid);
            this.pnlGrid.Controls.Add(this.pnlSeparator);
            this.pnlGrid.Controls.Add(this.pnlFilter);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new Point(0, 30);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new Padding(6, 6, 0, 6);
            this.pnlGrid.Size = new Size(949, 630);
            this.pnlGrid.TabIndex = 0;
            // 
            // pGrid
            // 
            this.pGrid.AllowUserToAddRows = false;
            this.pGrid.AllowUserToDeleteRows = false;
            this.pGrid.BackgroundColor = Color.Silver;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.pGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.pGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Arial", 8F);
            cellStyle.ForeColor = Color.DimGray;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.pGrid.DefaultCellStyle = cellStyle;
            this.pGrid.DisplayBlobRectangle = true;
            this.pGrid.Dock = DockStyle.Fill;
            this.pGrid.GridSettings = this.grs;
            this.pGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGrid.HiddenFields")));
            this.pGrid.HideFieldsSetAsHidden = true;
            this.pGrid.Language = null;
            this.pGrid.Location = new Point(6, 134);
            this.pGrid.MenuImageList = null;
            this.pGrid.MultiSelect = false;
            this.pGrid.Name = "pGrid";
            this.pGrid.NoOrderFields = null;
            this.pGrid.OrderingColumnDiffColor = false;
            this.pGrid.ReadOnly = true;
            this.pGrid.RowHeadersWidth = 32;
            this.pGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pGrid.RowTemplate.Height = 17;
            this.pGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pGrid.ShowChecks = false;
            this.pGrid.ShowColProp = true;
            this.pGrid.ShowExport = true;
            this.pGrid.ShowZeros = true;
            this.pGrid.Size = new Size(943, 490);
            this.pGrid.StandardTab = true;
            this.pGrid.TabIndex = 1;
            this.pGrid.WrapTitle = false;
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.BackColor = Color.WhiteSmoke;
            this.pnlSeparator.Dock = DockStyle.Top;
            this.pnlSeparator.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlSeparator.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlSeparator.Location = new Point(6, 131);
            this.pnlSeparator.Name = "pnlSeparator";
            this.pnlSeparator.Size = new Size(943, 3);
            this.pnlSeparator.TabIndex = 30;
            // 
            // pnlFilter
            // 
            this.pnlFilter.CanCollapse = false;
            this.pnlFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            this.pnlFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.pnlFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.pnlFilter.Controls.Add(this.chkViewAll);
            this.pnlFilter.Controls.Add(this.cmbPartner);
            this.pnlFilter.Controls.Add(this.cmbPaymentType);
            this.pnlFilter.Controls.Add(this.lblPartner);
            this.pnlFilter.Controls.Add(this.lblPaymentType);
            this.pnlFilter.Controls.Add(this.edtDateInt);
            this.pnlFilter.Controls.Add(this.lblDate);
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.FullHeight = 125;
            this.pnlFilter.FullWidth = 134;
            this.pnlFilter.Int1 = 0;
            this.pnlFilter.Int2 = 0;
            this.pnlFilter.Int3 = 0;
            this.pnlFilter.Int4 = 0;
            this.pnlFilter.Location = new Point(6, 6);
            this.pnlFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.pnlFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.pnlFilter.Size = new Size(943, 125);
            this.pnlFilter.Str1 = null;
            this.pnlFilter.Str2 = null;
            this.pnlFilter.Str3 = null;
            this.pnlFilter.Str4 = null;
            this.pnlFilter.TabIndex = 0;
            this.pnlFilter.Title = "Филтър";
            this.pnlFilter.TitleAntiAlias = false;
            this.pnlFilter.TitleFont = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.pnlFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.pnlFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // chkViewAll
            // 
            this.chkViewAll.Location = new Point(450, 49);
            this.chkViewAll.Name = "chkViewAll";
            this.chkViewAll.Size = new Size(218, 20);
            this.chkViewAll.TabIndex = 37;
            this.chkViewAll.Text = "Покажи всички";
            this.chkViewAll.UseVisualStyleBackColor = true;
            this.chkViewAll.CheckedChanged += new EventHandler(this.chkViewAll_CheckedChanged);
            // 
            // cmbPartner
            // 
            this.cmbPartner.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbPartner.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPartner.columnNames")));
            this.cmbPartner.DrawMode = DrawMode.OwnerDrawVariable;
            this.cmbPartner.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Location = new Point(6, 94);
            this.cmbPartner.Name = "cmbPartner";
            this.cmbPartner.Size = new Size(438, 22);
            this.cmbPartner.TabIndex = 4;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbPaymentType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPaymentType.DrawMode = DrawMode.OwnerDrawVariable;
            this.cmbPaymentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaymentType.Location = new Point(126, 48);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.SearchValueResetInterval = 2000D;
            this.cmbPaymentType.Size = new Size(318, 22);
            this.cmbPaymentType.TabIndex = 2;
            this.cmbPaymentType.TranslateIt = false;
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new Point(6, 74);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new Size(160, 18);
            this.lblPartner.TabIndex = 36;
            this.lblPartner.Text = "Партньор";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Int1 = 0;
            this.lblPaymentType.Location = new Point(126, 28);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.pText1 = "";
            this.lblPaymentType.pText2 = "";
            this.lblPaymentType.pText3 = "";
            this.lblPaymentType.Size = new Size(58, 18);
            this.lblPaymentType.TabIndex = 34;
            this.lblPaymentType.Text = "Плащане";
            this.lblPaymentType.UseCompatibleTextRendering = true;
            // 
            // edtDateInt
            // 
            this.edtDateInt.EditorBackColor = SystemColors.Window;
            this.edtDateInt.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.edtDateInt.Location = new Point(6, 48);
            this.edtDateInt.Name = "edtDateInt";
            this.edtDateInt.Size = new Size(114, 25);
            this.edtDateInt.TabIndex = 0;
            this.edtDateInt.UseShortTimeFormat = false;
            this.edtDateInt.Value = -1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new Point(6, 28);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new Size(83, 18);
            this.lblDate.TabIndex = 26;
            this.lblDate.Text = "Дата";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // tsMain
            // 
            this.tsMain.CanOverflow = false;
            this.tsMain.GradientBegin = Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = Color.WhiteSmoke;
            this.tsMain.GripMargin = new Padding(0);
            this.tsMain.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new ToolStripItem[] {
            this.tlInsert,
            this.tlEdit,
            this.tlDocs,
            this.tlSeparator1,
            this.tlRefresh});
            this.tsMain.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.tsMain.Location = new Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new Padding(2);
            this.tsMain.RenderMode = ToolStripRenderMode.Professional;
            this.tsMain.Size = new Size(949, 30);
            this.tsMain.TabIndex = 27;
            this.tsMain.Text = "tsMain";
            // 
            // tlInsert
            // 
            this.tlInsert.Image = Properties.Resources.document_add;
            this.tlInsert.ImageTransparentColor = Color.Magenta;
            this.tlInsert.Margin = new Padding(6, 1, 0, 2);
            this.tlInsert.Name = "tlInsert";
            this.tlInsert.Padding = new Padding(0, 2, 0, 1);
            this.tlInsert.Size = new Size(74, 23);
            this.tlInsert.Text = "Добави";
            this.tlInsert.Click += new EventHandler(this.tlInsert_Click);
            // 
            // tlEdit
            // 
            this.tlEdit.Image = Properties.Resources.Edit_new;
            this.tlEdit.ImageTransparentColor = Color.Magenta;
            this.tlEdit.Margin = new Padding(6, 1, 0, 2);
            this.tlEdit.Name = "tlEdit";
            this.tlEdit.Padding = new Padding(0, 2, 0, 1);
            this.tlEdit.Size = new Size(70, 23);
            this.tlEdit.Text = "Редакция";
            this.tlEdit.Click += new EventHandler(this.tlInsert_Click);
            // 
            // tlDocs
            // 
            this.tlDocs.DropDownItems.AddRange(new ToolStripItem[] {
            this.tlUploadedDocs,
            this.tlUploadedImages});
            this.tlDocs.Image = Properties.Resources.Document_Web;
            this.tlDocs.ImageTransparentColor = Color.Magenta;
            this.tlDocs.Name = "tlDocs";
            this.tlDocs.Size = new Size(110, 20);
            this.tlDocs.Text = "Документи";
            // 
            // tlUploadedDocs
            // 
            this.tlUploadedDocs.Image = Properties.Resources.Document_Web;
            this.tlUploadedDocs.Name = "tlUploadedDocs";
            this.tlUploadedDocs.Size = new Size(163, 22);
            this.tlUploadedDocs.Text = "Документи";
            this.tlUploadedDocs.Click += new EventHandler(this.tlUploadedDocs_Click);
            // 
            // tlUploadedImages
            // 
            this.tlUploadedImages.Image = Properties.Resources.photo_scenery;
            this.tlUploadedImages.Name = "tlUploadedImages";
            this.tlUploadedImages.Size = new Size(163, 22);
            this.tlUploadedImages.Text = "Снимки";
            this.tlUploadedImages.Click += new EventHandler(this.tlUploadedImages_Click);
            // 
            // tlSeparator1
            // 
            this.tlSeparator1.Name = "tlSeparator1";
            this.tlSeparator1.Size = new Size(6, 23);
            // 
            // tlRefresh
            // 
            this.tlRefresh.Image = Properties.Resources.Refresh;
            this.tlRefresh.ImageTransparentColor = Color.Magenta;
            this.tlRefresh.Margin = new Padding(6, 1, 0, 2);
            this.tlRefresh.Name = "tlRefresh";
            this.tlRefresh.Padding = new Padding(0, 2, 0, 1);
            this.tlRefresh.Size = new Size(89, 23);
            this.tlRefresh.Text = "Обнови";
            this.tlRefresh.Click += new EventHandler(this.tmrFill_Tick);
            // 
            // tmrInit
            // 
            this.tmrInit.Tick += new EventHandler(this.tmrInit_Tick);
            // 
            // frmDailyLastServiceDoc
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(949, 660);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmDailyLastServiceDoc";
            this.Text = "Сервизни документи за деня";
            this.FormClosing += new FormClosingEventHandler(this.frmDailyLastServiceDoc_FormClosing);
            this.Load += new EventHandler(this.frmDailyLastServiceDoc_Load);
            this.KeyDown += new KeyEventHandler(this.frmDailyLastServiceDoc_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pGrid)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
