/*
 * Provides a dialog for linking serial-number rows from the stock of one warehouse to a line
 * identified by up to three line IDs, using two grids side by side. Setup must be called before
 * the dialog is used, because every query reads the IDs and the item ID it stores. The left grid
 * lists rows from GetSerialsInWarehouse, and the right grid lists rows already linked to the line.
 * The arrow buttons, or F2 and F3, run a database statement and then reload both grids so they
 * show the new state. Grid layouts are saved when the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Inherits pPanel1, pPanel3, btnOK, btnCancel, imlGridMenu and grsWhite from the base dialog,
    /// which is why InitializeComponent can configure them without declaring them here.
    /// </summary>
    public class dlgDeliveryLineSerials_Out : Repository.dlgBase
    {
        /// <summary>
        /// True while Setup is running, so that grdDocs_RowEnter does not reload the left grid in
        /// the middle of initialisation.
        /// </summary>
        private bool _changing = false;

        /// <summary>
        /// Each of these IDs stays -1 unless Setup supplies a value, and btnAdd_Click only writes
        /// for the IDs that differ from -1.
        /// </summary>
        private int _dLL_ID = -1;
        private int _sL_ID = -1;
        private int _pL_ID = -1;
        private int _warehouseID = -1;

        private int _itemID = -1;

        public SysEnums.seDeliveryLetterType InOutType;

        /// <summary>
        /// Read by SetupGridAvailable, so set it before calling Setup if it needs to affect the
        /// first load.
        /// </summary>
        public bool IsForPersonalUse = false;

        public pComponents.pPanel pnlTop;
        private pComponents.pTableLayoutPanel tableLayoutPanel2;
        private pComponents.pLabel Label8;
        private pComponents.pLabel l_Qua;
        private pComponents.pLabel Label9;
        private pComponents.pLabel l_SelectedPieces;
        private pComponents.pLabel l_Item;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlButtons;
        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private pComponents.pPanel pPanel6;
        private pComponents.pPanel pPanel2;
        public pComponents.pPanel pPanel7;
        private pComponents.pPanel pPanel8;
        public pComponents.pPanel pPanel9;
        private pComponents.pPanel pPanel10;
        private pComponents.pPanel pPanel11;
        private pComponents.pToolButton btnSERINS;
        private pComponents.pToolButton btnSERDEL;
        private pComponents.pDBGridViewSpecial_Ima2 grdDocs;
        private pComponents.pDBGridViewSpecial_Ima2 pGrdAll;
        private pComponents.pDBGridViewSpecial_Ima2 pGridOnlyActual;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox pTextBox1;
        private pComponents.pLabel pLabel3;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer leaves Language null on all three grids, so it is assigned here after
        /// InitializeComponent has built them.
        /// </summary>
        public dlgDeliveryLineSerials_Out()
        {
            InitializeComponent();

            pGridOnlyActual.Language = pLanguageClass.lngMain;
            pGrdAll.Language = pLanguageClass.lngMain;
            grdDocs.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Stores the IDs first, because both grid loaders read those fields, and then loads both
        /// grids with no row preselected.
        /// </summary>
        public void Setup(string ItemName, double Quantity, int dll_ID, int sl_ID, int itemID, int warehouseID, int pl_ID)
        {
            _changing = true;

            _dLL_ID = dll_ID;
            _sL_ID = sl_ID;
            _pL_ID = pl_ID;
            _warehouseID = warehouseID;

            l_Item.Text = ItemName;
            _itemID = itemID;

            l_SelectedPieces.Text = "";
            l_Qua.Text = Functions.MakeDouble(Quantity, 0);

            SetupGridDocs(-1);
            SetupGridAvailable(-1);

            _changing = false;
        }

        /// <summary>
        /// Reloads the right grid with the rows linked to the line and updates the count label.
        /// CurrentID is the row to reselect afterwards, and -1 means no row is reselected.
        /// </summary>
        private void SetupGridDocs(int CurrentID)
        {
            TDataSetStruct Result = DatabaseUtils.DBUtils.GetDataSet(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4288189), _dLL_ID, _sL_ID, _pL_ID));

            // A Result of 0 is treated as success; any other value leaves the grid unchanged and
            // writes LogMessage to the log.
            if (Result.BasePackage.Result == 0)
            {
                // Overwrites one column in every row with a value computed from another column of
                // the same row, which must convert to an integer or Convert.ToInt32 throws.
                foreach (DataRow row in Result.dataSet.Tables[0].Rows)
                {
                    row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607750)] = A.c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607797), Convert.ToInt32(row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607802)]));
                }

                pGridOnlyActual.Setup(Result.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343389), GV.gv.UserData.HeadersMultiline);

                // The selected-pieces label shows the row count, so after three serials are linked
                // it reads "3".
                l_SelectedPieces.Text = pGridOnlyActual.RowCount.ToString();

                if (CurrentID != -1)
                    pGridOnlyActual.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343389), CurrentID);
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2775160) + Result.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Reloads the left grid from the warehouse and item stored by Setup, then reselects
        /// CurrentID if it is not -1.
        /// </summary>
        private void SetupGridAvailable(int CurrentID)
        {
            global::Utils.Definitions.TDataSetStruct Result = A.DocumentStockFunctions.GetSerialsInWarehouse(_warehouseID, _itemID, IsForPersonalUse);

            if (Result.BasePackage.Result == 0)
            {
                pGrdAll.Setup(Result.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343389), GV.gv.UserData.HeadersMultiline);

                if (CurrentID != -1)
                    pGrdAll.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343389), CurrentID);
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2775255) + Result.BasePackage.LogMessage);
            }
        }


        /// <summary>
        /// grdDocs is built with Visible set to false, but this handler still refreshes the left
        /// grid whenever a row in grdDocs is entered, unless Setup is running.
        /// </summary>
        private void grdDocs_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (_changing)
                return;

            SetupGridAvailable(-1);
           
        }

        /// <summary>
        /// Does nothing when no left-grid row is selected; otherwise it runs one statement for each
        /// line ID that is set.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (pGrdAll.CurrentID == -1)
                return;

            try
            {
                // Any combination of the three IDs can be set, so one selected row may produce up
                // to three writes, and the first exception skips the rest and goes to the log.
                if (_dLL_ID != -1)
                    DBUtils.RunOneSQLwException(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4289507), _dLL_ID, pGrdAll.CurrentID), true);
                if (_sL_ID != -1)
                    DBUtils.RunOneSQLwException(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4289637), _sL_ID, pGrdAll.CurrentID), true);
                if (_pL_ID != -1)
                    DBUtils.RunOneSQLwException(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4289764), _pL_ID, pGrdAll.CurrentID), true);

                // Reloads the right grid first and reselects the row just added there, then
                // reloads the left grid.
                SetupGridDocs(pGrdAll.CurrentID);
                SetupGridAvailable(-1);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4289891) + ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when no right-grid row is selected.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (pGridOnlyActual.CurrentID == -1)
                return;

            TBaseStruct Result = DBUtils.RunOneSQL(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4289974), pGridOnlyActual.CurrentID), false ,true);

            // The left grid is reloaded before the right grid so that pGridOnlyActual.CurrentID
            // still holds the removed row's ID when it is used to reselect that row on the left.
            SetupGridAvailable(pGridOnlyActual.CurrentID);
            SetupGridDocs(-1);
        }

        /// <summary>
        /// Saves the layouts of both visible grids under this form's name, the same key the
        /// property-edit handlers pass to GridFunctions.
        /// </summary>
        private void dlgDeliveryLineDocuments_Out_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(pGrdAll, this.Name);
            GridFunctions.SaveGridProperties(pGridOnlyActual, this.Name);
        }

        private void dlgDocumentsForLine_KeyDown(object sender, KeyEventArgs e)
        {
            // btnSERINS's Click is wired to btnAdd_Click and btnSERDEL's to btnDel_Click, so each
            // key checks the button that runs the same handler.
            if ((e.KeyCode == Keys.F2) && (btnSERINS.Enabled))
                btnAdd_Click(null, null);

            if ((e.KeyCode == Keys.F3) && (btnSERDEL.Enabled))
                btnDel_Click(null, null);
        }

        private void pGrdAll_OnPropChangeClick(object Sender, EventArgs EvArgs)
        {
            GridFunctions.EditGridProperties(pGrdAll, this.Name);
        }

        private void pGridOnlyActual_OnPropChangeClick(object Sender, EventArgs EvArgs)
        {
            GridFunctions.EditGridProperties(pGridOnlyActual, this.Name);
        }

        /// <summary>
        /// Rebuilds the filter from the whole text on every keystroke, so clearing the box
        /// reapplies the format with an empty argument.
        /// </summary>
        private void pTextBox1_TextChanged(object sender, EventArgs e)
        {
            pGrdAll.SetFilter(String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4290178), pTextBox1.Text), true);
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
        /// Lays out a three-column table: the left and right columns are 50% each and the middle
        /// column is 60 pixels for the buttons, under a 90-pixel header row that spans all three
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDeliveryLineSerials_Out));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new pComponents.pPanel();
            this.grdDocs = new pComponents.pDBGridViewSpecial_Ima2();
            this.tableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.Label8 = new pComponents.pLabel();
            this.l_Qua = new pComponents.pLabel();
            this.Label9 = new pComponents.pLabel();
            this.l_SelectedPieces = new pComponents.pLabel();
            this.l_Item = new pComponents.pLabel();
            this.pPanel8 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pnlMain = new pComponents.pPanel();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pGrdAll = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel7 = new pComponents.pPanel();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel11 = new pComponents.pPanel();
            this.pPanel6 = new pComponents.pPanel();
            this.pGridOnlyActual = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel9 = new pComponents.pPanel();
            this.pPanel10 = new pComponents.pPanel();
            this.pnlButtons = new pComponents.pPanel();
            this.btnSERINS = new pComponents.pToolButton();
            this.btnSERDEL = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGrdAll)).BeginInit();
            this.pPanel7.SuspendLayout();
            this.pPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGridOnlyActual)).BeginInit();
            this.pPanel9.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 575);
            this.pPanel1.Size = new System.Drawing.Size(984, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31295);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(784, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add_icon&16_2332.png");
            this.imlGridMenu.Images.SetKeyName(1, "delete_icon&16_2329.png");
            this.imlGridMenu.Images.SetKeyName(2, "setting_icon&16_5106.png");
            this.imlGridMenu.Images.SetKeyName(3, "prev_icon&16_5027.png");
            this.imlGridMenu.Images.SetKeyName(4, "next_icon&16_5028.png");
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.OldLace;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlTop, 3);
            this.pnlTop.Controls.Add(this.grdDocs);
            this.pnlTop.Controls.Add(this.tableLayoutPanel2);
            this.pnlTop.Controls.Add(this.l_Item);
            this.pnlTop.Controls.Add(this.pPanel8);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 90);
            this.pnlTop.TabIndex = 2;
            // 
            // grdDocs
            // 
            this.grdDocs.AllowUserToAddRows = false;
            this.grdDocs.AllowUserToDeleteRows = false;
            this.grdDocs.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDocs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDocs.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDocs.DisplayBlobRectangle = true;
            this.grdDocs.GridSettings = this.grsWhite;
            this.grdDocs.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDocs.HiddenFields")));
            this.grdDocs.HideFieldsSetAsHidden = true;
            this.grdDocs.Language = null;
            this.grdDocs.Location = new System.Drawing.Point(459, 28);
            this.grdDocs.MenuImageList = null;
            this.grdDocs.MultiSelect = false;
            this.grdDocs.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4290549);
            this.grdDocs.NoOrderFields = null;
            this.grdDocs.OrderingColumnDiffColor = false;
            this.grdDocs.ReadOnly = true;
            this.grdDocs.RowHeadersWidth = 55;
            this.grdDocs.RowTemplate.Height = 17;
            this.grdDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDocs.ShowChecks = false;
            this.grdDocs.ShowColProp = false;
            this.grdDocs.ShowExport = true;
            this.grdDocs.ShowZeros = true;
            this.grdDocs.Size = new System.Drawing.Size(95, 37);
            this.grdDocs.StandardTab = true;
            this.grdDocs.TabIndex = 9;
            this.grdDocs.Visible = false;
            this.grdDocs.WrapTitle = false;
            this.grdDocs.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDocs_RowEnter);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.Label8, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.l_Qua, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.Label9, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.l_SelectedPieces, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 28);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(422, 50);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label8.Int1 = 0;
            this.Label8.Location = new System.Drawing.Point(3, 0);
            this.Label8.Name = "Label8";
            this.Label8.pText1 = "";
            this.Label8.pText2 = "";
            this.Label8.pText3 = "";
            this.Label8.Size = new System.Drawing.Size(80, 25);
            this.Label8.TabIndex = 0;
            this.Label8.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2775859);
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label8.UseCompatibleTextRendering = true;
            // 
            // l_Qua
            // 
            this.l_Qua.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l_Qua.ForeColor = System.Drawing.Color.OrangeRed;
            this.l_Qua.Int1 = 0;
            this.l_Qua.Location = new System.Drawing.Point(89, 0);
            this.l_Qua.Name = "l_Qua";
            this.l_Qua.pText1 = "";
            this.l_Qua.pText2 = "";
            this.l_Qua.pText3 = "";
            this.l_Qua.Size = new System.Drawing.Size(330, 25);
            this.l_Qua.TabIndex = 1;
            this.l_Qua.Text = "pLabel2";
            this.l_Qua.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_Qua.UseCompatibleTextRendering = true;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label9.Int1 = 0;
            this.Label9.Location = new System.Drawing.Point(3, 25);
            this.Label9.Name = "Label9";
            this.Label9.pText1 = "";
            this.Label9.pText2 = "";
            this.Label9.pText3 = "";
            this.Label9.Size = new System.Drawing.Size(80, 25);
            this.Label9.TabIndex = 2;
            this.Label9.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2775907);
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label9.UseCompatibleTextRendering = true;
            // 
            // l_SelectedPieces
            // 
            this.l_SelectedPieces.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l_SelectedPieces.ForeColor = System.Drawing.Color.SteelBlue;
            this.l_SelectedPieces.Int1 = 0;
            this.l_SelectedPieces.Location = new System.Drawing.Point(89, 25);
            this.l_SelectedPieces.Name = "l_SelectedPieces";
            this.l_SelectedPieces.pText1 = "";
            this.l_SelectedPieces.pText2 = "";
            this.l_SelectedPieces.pText3 = "";
            this.l_SelectedPieces.Size = new System.Drawing.Size(330, 25);
            this.l_SelectedPieces.TabIndex = 3;
            this.l_SelectedPieces.Text = "pLabel24";
            this.l_SelectedPieces.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_SelectedPieces.UseCompatibleTextRendering = true;
            // 
            // l_Item
            // 
            this.l_Item.ForeColor = System.Drawing.Color.OrangeRed;
            this.l_Item.Int1 = 0;
            this.l_Item.Location = new System.Drawing.Point(12, 9);
            this.l_Item.Name = "l_Item";
            this.l_Item.pText1 = "";
            this.l_Item.pText2 = "";
            this.l_Item.pText3 = "";
            this.l_Item.Size = new System.Drawing.Size(422, 30);
            this.l_Item.TabIndex = 1;
            this.l_Item.Text = "pLabel1";
            this.l_Item.UseCompatibleTextRendering = true;
            // 
            // pPanel8
            // 
            this.pPanel8.BackColor = System.Drawing.Color.Silver;
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 89);
            this.pPanel8.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51930);
            this.pPanel8.Size = new System.Drawing.Size(984, 1);
            this.pPanel8.TabIndex = 0;
            // 
            // pLabel1
            // 
            this.pLabel1.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F, System.Drawing.FontStyle.Bold);
            this.pLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 3);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(414, 18);
            this.pLabel1.TabIndex = 11;
            this.pLabel1.Text = "Prehliadn&u&&  dost&&uoacute;pne stavn&&yacute;&&eacute; &&uacute;seky";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F, System.Drawing.FontStyle.Bold);
            this.pLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(3, 3);
            this.pLabel3.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(422, 18);
            this.pLabel3.TabIndex = 10;
            this.pLabel3.Text = "Sl&&uoacute;&&zcaron;en&&eacute; stavn&&eacute; &&uacute;seky";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.tableLayoutPanel1);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
            this.pnlMain.Size = new System.Drawing.Size(984, 575);
            this.pnlMain.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlTop, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pPanel6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlButtons, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 575);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pGrdAll);
            this.pPanel2.Controls.Add(this.pPanel7);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 90);
            this.pPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(462, 485);
            this.pPanel2.TabIndex = 0;
            // 
            // pGrdAll
            // 
            this.pGrdAll.AllowUserToAddRows = false;
            this.pGrdAll.AllowUserToDeleteRows = false;
            this.pGrdAll.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGrdAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.pGrdAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGrdAll.DefaultCellStyle = dataGridViewCellStyle4;
            this.pGrdAll.DisplayBlobRectangle = true;
            this.pGrdAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGrdAll.GridSettings = this.grsWhite;
            this.pGrdAll.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGrdAll.HiddenFields")));
            this.pGrdAll.HideFieldsSetAsHidden = true;
            this.pGrdAll.Language = null;
            this.pGrdAll.Location = new System.Drawing.Point(0, 73);
            this.pGrdAll.MenuImageList = null;
            this.pGrdAll.MultiSelect = false;
            this.pGrdAll.Name = "pGrdAll";
            this.pGrdAll.NoOrderFields = null;
            this.pGrdAll.OrderingColumnDiffColor = false;
            this.pGrdAll.ReadOnly = true;
            this.pGrdAll.RowHeadersWidth = 21;
            this.pGrdAll.RowTemplate.Height = 17;
            this.pGrdAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pGrdAll.ShowChecks = false;
            this.pGrdAll.ShowColProp = true;
            this.pGrdAll.ShowExport = true;
            this.pGrdAll.ShowZeros = true;
            this.pGrdAll.Size = new System.Drawing.Size(462, 412);
            this.pGrdAll.StandardTab = true;
            this.pGrdAll.TabIndex = 0;
            this.pGrdAll.WrapTitle = false;
            this.pGrdAll.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pGrdAll_OnPropChangeClick);
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel7.Controls.Add(this.pTextBox1);
            this.pPanel7.Controls.Add(this.pLabel2);
            this.pPanel7.Controls.Add(this.pPanel11);
            this.pPanel7.Controls.Add(this.pLabel3);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13785);
            this.pPanel7.Size = new System.Drawing.Size(462, 73);
            this.pPanel7.TabIndex = 3;
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = ((double)(((double)(0.0D)/((double)(0.0D)))));
            this.pTextBox1.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.pTextBox1.Location = new System.Drawing.Point(3, 44);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(294, 22);
            this.pTextBox1.TabIndex = 0;
            this.pTextBox1.Value = "";
            this.pTextBox1.TextChanged += new System.EventHandler(this.pTextBox1_TextChanged);
            // 
            // pLabel2
            // 
            this.pLabel2.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(3, 25);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(180, 18);
            this.pLabel2.TabIndex = 11;
            this.pLabel2.Text = "Fi&ltrir";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pPanel11
            // 
            this.pPanel11.BackColor = System.Drawing.Color.Silver;
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel11.Location = new System.Drawing.Point(0, 72);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(462, 1);
            this.pPanel11.TabIndex = 0;
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.pGridOnlyActual);
            this.pPanel6.Controls.Add(this.pPanel9);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(522, 90);
            this.pPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel6.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51753);
            this.pPanel6.Size = new System.Drawing.Size(462, 485);
            this.pPanel6.TabIndex = 1;
            // 
            // pGridOnlyActual
            // 
            this.pGridOnlyActual.AllowUserToAddRows = false;
            this.pGridOnlyActual.AllowUserToDeleteRows = false;
            this.pGridOnlyActual.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGridOnlyActual.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.pGridOnlyActual.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGridOnlyActual.DefaultCellStyle = dataGridViewCellStyle6;
            this.pGridOnlyActual.DisplayBlobRectangle = true;
            this.pGridOnlyActual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGridOnlyActual.GridSettings = this.grsWhite;
            this.pGridOnlyActual.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGridOnlyActual.HiddenFields")));
            this.pGridOnlyActual.HideFieldsSetAsHidden = true;
            this.pGridOnlyActual.Language = null;
            this.pGridOnlyActual.Location = new System.Drawing.Point(0, 25);
            this.pGridOnlyActual.MenuImageList = null;
            this.pGridOnlyActual.MultiSelect = false;
            this.pGridOnlyActual.Name = "pGridOnlyActual";
            this.pGridOnlyActual.NoOrderFields = null;
            this.pGridOnlyActual.OrderingColumnDiffColor = false;
            this.pGridOnlyActual.ReadOnly = true;
            this.pGridOnlyActual.RowHeadersWidth = 25;
            this.pGridOnlyActual.RowTemplate.Height = 17;
            this.pGridOnlyActual.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pGridOnlyActual.ShowChecks = false;
            this.pGridOnlyActual.ShowColProp = false;
            this.pGridOnlyActual.ShowExport = true;
            this.pGridOnlyActual.ShowZeros = true;
            this.pGridOnlyActual.Size = new System.Drawing.Size(462, 460);
            this.pGridOnlyActual.StandardTab = true;
            this.pGridOnlyActual.TabIndex = 8;
            this.pGridOnlyActual.WrapTitle = false;
            this.pGridOnlyActual.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pGridOnlyActual_OnPropChangeClick);
            // 
            // pPanel9
            // 
            this.pPanel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel9.Controls.Add(this.pLabel1);
            this.pPanel9.Controls.Add(this.pPanel10);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(0, 0);
            this.pPanel9.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52223);
            this.pPanel9.Size = new System.Drawing.Size(462, 25);
            this.pPanel9.TabIndex = 3;
            // 
            // pPanel10
            // 
            this.pPanel10.BackColor = System.Drawing.Color.Silver;
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel10.Location = new System.Drawing.Point(0, 24);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(462, 1);
            this.pPanel10.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSERINS);
            this.pnlButtons.Controls.Add(this.btnSERDEL);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlButtons.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlButtons.Location = new System.Drawing.Point(462, 90);
            this.pnlButtons.Margin = new System.Windows.Forms.Padding(0);
            this.pnlButtons.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73140);
            this.pnlButtons.Size = new System.Drawing.Size(60, 485);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnSERINS
            // 
            this.btnSERINS.BackColor = System.Drawing.Color.Transparent;
            this.btnSERINS.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnSERINS.Checked = false;
            this.btnSERINS.Down = false;
            this.btnSERINS.FlatAppearance.BorderSize = 0;
            this.btnSERINS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSERINS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSERINS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSERINS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSERINS.FormNameToStart = "";
            this.btnSERINS.Image = global::ima.Properties.Resources.Arrow_Right;
            this.btnSERINS.Location = new System.Drawing.Point(2, 72);
            this.btnSERINS.Name = "btnSERINS";
            this.btnSERINS.RightName = "";
            this.btnSERINS.Size = new System.Drawing.Size(54, 22);
            this.btnSERINS.TabIndex = 1;
            this.btnSERINS.Text = "vlo&&zcaron;i&&&&t";
            this.btnSERINS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSERINS.UseVisualStyleBackColor = false;
            this.btnSERINS.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSERDEL
            // 
            this.btnSERDEL.BackColor = System.Drawing.Color.Transparent;
            this.btnSERDEL.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnSERDEL.Checked = false;
            this.btnSERDEL.Down = false;
            this.btnSERDEL.FlatAppearance.BorderSize = 0;
            this.btnSERDEL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSERDEL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSERDEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSERDEL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSERDEL.FormNameToStart = "";
            this.btnSERDEL.Image = global::ima.Properties.Resources.Arrow_Left;
            this.btnSERDEL.Location = new System.Drawing.Point(2, 44);
            this.btnSERDEL.Name = "btnSERDEL";
            this.btnSERDEL.RightName = "";
            this.btnSERDEL.Size = new System.Drawing.Size(54, 22);
            this.btnSERDEL.TabIndex = 0;
            this.btnSERDEL.Text = "o&&dobrat";
            this.btnSERDEL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSERDEL.UseVisualStyleBackColor = false;
            this.btnSERDEL.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // dlgDeliveryLineSerials_Out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1000, 575);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4290566);
            this.SaveSettings = true;
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2776155);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgDeliveryLineDocuments_Out_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgDocumentsForLine_KeyDown);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pGrdAll)).EndInit();
            this.pPanel7.ResumeLayout(false);
            this.pPanel7.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pGridOnlyActual)).EndInit();
            this.pPanel9.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
