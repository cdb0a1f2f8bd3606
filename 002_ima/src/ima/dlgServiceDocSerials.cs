/*
 * Lets the user link serial-numbered items to one service document line and unlink them, moving
 * rows between two grids. Setup stores the line, item and warehouse IDs and must run before the
 * buttons are used, because both loaders and both click handlers build their SQL from those
 * fields. GetSerialsActual fills grsSerialsAvailable with the serials already linked to the line.
 * GetSerialsNew fills grsSerialsByDoc with the unlinked serials. Each button rewrites sdocl_ID on
 * one serialitem row, then reloads both grids and keeps the moved row selected on its new side.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using FastReport;

using Utils;

using DatabaseUtils;
using Utils.Definitions;

using System.Collections.Specialized;

namespace ima
{
    public class dlgServiceDocSerials : Repository.dlgBase
    {
        private pComponents.pPanel pPanel4;
        private pComponents.pTableLayoutPanel pTableLayoutPanel4;
        private pComponents.pPanel pPanel6;
        private pComponents.pDBGridViewSpecial_Ima2 grsSerialsByDoc;
        public pComponents.pPanel pPanel7;
        private pComponents.pPanel pPanel8;
        private pComponents.pLabel pLabel7;
        public pComponents.pPanel pnlTop;
        private pComponents.pTableLayoutPanel pTableLayoutPanel2;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel5;
        private pComponents.pPanel pPanel5;
        private pComponents.pPanel pPanel2;
        private pComponents.pDBGridViewSpecial_Ima2 grsSerialsAvailable;
        public pComponents.pPanel pPanel9;
        private pComponents.pLabel pLabel6;
        private pComponents.pPanel pPanel10;
        private pComponents.pPanel pPanel11;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pToolButton pToolButton1;

        /// <summary>
        /// These stay -1 until Setup runs, and their values go straight into the SQL text.
        /// </summary>
        private int m_sdocl_ID = -1;
        private int m_item_ID = -1;
        private int m_warehouse_ID = -1;


        private System.ComponentModel.IContainer components = null;
        
        public dlgServiceDocSerials()
        {
            InitializeComponent();
            // The designer leaves Language null on both grids, so it is set here, after
            // InitializeComponent has created them.
            grsSerialsAvailable.Language = pLanguageClass.lngMain;
            grsSerialsByDoc.Language = pLanguageClass.lngMain;
        }

        public void Setup(string ItemName, double Quantity, int sdocl_ID, int itemID, int warehouseID)
        {
            m_sdocl_ID = sdocl_ID;
            m_warehouse_ID = warehouseID;
            pLabel5.Text = ItemName;
            m_item_ID = itemID;
            // This label is cleared here and refilled by GetSerialsActual with the linked row
            // count, so it stays empty if that load fails.
            pLabel4.Text = "";
            pLabel2.Text = Functions.MakeDouble(Quantity, 0);

            GetSerialsActual(-1);
            GetSerialsNew(-1);
        }


        /// <summary>
        /// SelectPos is a serialitem_id to reselect after loading, or -1 for none. When the result
        /// is nonzero, only a log entry is written and the grid keeps its previous contents.
        /// </summary>
        private void GetSerialsActual(int SelectPos)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(String.Format(@"SELECT * FROM servicedocserials WHERE sdocl_ID={0} ORDER BY serialItemSerial;", m_sdocl_ID));

            if (ds.BasePackage.Result == 0)
            {
                foreach (System.Data.DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    // The stored date is an integer, and each one is replaced in its own cell with
                    // dd.MM.yyyy text before binding.
                    dr["serialitem_date"] = gf.IntToDate(Convert.ToInt32(dr["serialitem_date"])).ToString("dd.MM.yyyy");
                }
                
                // The grid is keyed on serialitem_id, the same column that Locate searches below.
                grsSerialsAvailable.Setup(ds.dataSet, "serialitem_id", GV.gv.UserData.HeadersMultiline);
                grsSerialsAvailable.Columns["serialitem_date"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grsSerialsAvailable.Columns["serialItemSerial"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grsSerialsAvailable.Columns["description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grsSerialsAvailable.Columns["username"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grsSerialsAvailable.Columns["UnitName"].Width = 70;
                
                // The number of linked serials appears next to the document quantity in pLabel2,
                // so the two can be compared.
                pLabel4.Text = grsSerialsAvailable.RowCount.ToString();
                if (SelectPos != -1) grsSerialsAvailable.Locate("serialitem_id", SelectPos);
            }
            else
            {
                FileUtils.WriteInLogIMA("GetSerialsActual Error: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Unlike GetSerialsActual, this leaves the dates as loaded and does not update the count
        /// label.
        /// </summary>
        private void GetSerialsNew(int SelectPos)
        {
            TDataSetStruct ds = DBFunctions.GetDataSerialsNotSet(m_warehouse_ID, m_item_ID);

            if (ds.BasePackage.Result == 0)
            {
                grsSerialsByDoc.Setup(ds.dataSet, "serialitem_id", GV.gv.UserData.HeadersMultiline);
                grsSerialsByDoc.Columns["serialitem_date"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grsSerialsByDoc.Columns["serialItemSerial"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grsSerialsByDoc.Columns["description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grsSerialsByDoc.Columns["username"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grsSerialsByDoc.Columns["UnitName"].Width = 70;

                if (SelectPos != -1) grsSerialsByDoc.Locate("serialitem_id", SelectPos);
            }
            else
            {
                FileUtils.WriteInLogIMA("GetSerialsNew Error: " + ds.BasePackage.LogMessage);
            }
        }


        //********************************************************************************************

        //Добавить новый серийник

        //********************************************************************************************
        private void BtnAddSerial_Click(object sender, EventArgs e)
        {
            // -1 means no row is selected, so nothing is moved.
            if (grsSerialsByDoc.CurrentID == -1) return;

            try
            {
                // Linking only points the serialitem row at this line. If this throws, the reloads
                // are skipped and both grids stay as they were.
                DBUtils.RunOneSQLwException(string.Format(@"UPDATE serialitem SET sdocl_ID={0} WHERE serialitem_id = {1};", m_sdocl_ID, grsSerialsByDoc.CurrentID), true);
                // CurrentID is read here, before GetSerialsNew rebinds grsSerialsByDoc and changes
                // its current row. The moved serial is then selected in the linked grid.
                GetSerialsActual(grsSerialsByDoc.CurrentID);
                GetSerialsNew(-1);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Add Serial Error: " + ex.Message);
            }
        }


        //********************************************************************************************

        //Удалить серийник

        //********************************************************************************************
        private void BtnDelSerial_Click(object sender, EventArgs e)
        {
            if (grsSerialsAvailable.CurrentID == -1) return;
            // Setting sdocl_ID to NULL returns the serial to the unlinked set.
            TBaseStruct bs = DBUtils.RunOneSQL(string.Format(@"UPDATE serialitem SET sdocl_ID=NULL WHERE serialitem_id = {0};", grsSerialsAvailable.CurrentID), false, true);
            // The order matches the add handler: the ID is taken from grsSerialsAvailable before
            // GetSerialsActual reloads it, and the serial is reselected in the unlinked grid.
            GetSerialsNew(grsSerialsAvailable.CurrentID);
            GetSerialsActual(-1);
        }

        /// <summary>
        /// Disposes the designer's component container first, then lets the base dialog release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocSerials));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel4 = new pComponents.pPanel();
            this.pTableLayoutPanel4 = new pComponents.pTableLayoutPanel();
            this.pPanel6 = new pComponents.pPanel();
            this.grsSerialsByDoc = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel7 = new pComponents.pPanel();
            this.pPanel8 = new pComponents.pPanel();
            this.pLabel7 = new pComponents.pLabel();
            this.pnlTop = new pComponents.pPanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.pPanel5 = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.grsSerialsAvailable = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel9 = new pComponents.pPanel();
            this.pLabel6 = new pComponents.pLabel();
            this.pPanel10 = new pComponents.pPanel();
            this.pPanel11 = new pComponents.pPanel();
            this.pToolButton2 = new pComponents.pToolButton();
            this.pToolButton1 = new pComponents.pToolButton();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pTableLayoutPanel4.SuspendLayout();
            this.pPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grsSerialsByDoc)).BeginInit();
            this.pPanel7.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grsSerialsAvailable)).BeginInit();
            this.pPanel9.SuspendLayout();
            this.pPanel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 489);
            pPanel1.Size = new System.Drawing.Size(785, 36);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(585, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "");
            imlGridMenu.Images.SetKeyName(1, "");
            imlGridMenu.Images.SetKeyName(2, "");
            imlGridMenu.Images.SetKeyName(3, "");
            imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.pTableLayoutPanel4);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(785, 489);
            this.pPanel4.TabIndex = 4;
            // 
            // pTableLayoutPanel4
            // 
            this.pTableLayoutPanel4.ColumnCount = 3;
            this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel4.Controls.Add(this.pPanel6, 0, 1);
            this.pTableLayoutPanel4.Controls.Add(this.pnlTop, 0, 0);
            this.pTableLayoutPanel4.Controls.Add(this.pPanel2, 2, 1);
            this.pTableLayoutPanel4.Controls.Add(this.pPanel11, 1, 1);
            this.pTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel4.Name = "pTableLayoutPanel4";
            this.pTableLayoutPanel4.RowCount = 2;
            this.pTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.pTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel4.Size = new System.Drawing.Size(785, 489);
            this.pTableLayoutPanel4.TabIndex = 0;
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.grsSerialsByDoc);
            this.pPanel6.Controls.Add(this.pPanel7);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 90);
            this.pPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(380, 399);
            this.pPanel6.TabIndex = 0;
            // 
            // grsSerialsByDoc
            // 
            this.grsSerialsByDoc.AllowUserToAddRows = false;
            this.grsSerialsByDoc.AllowUserToDeleteRows = false;
            this.grsSerialsByDoc.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grsSerialsByDoc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grsSerialsByDoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grsSerialsByDoc.DefaultCellStyle = dataGridViewCellStyle2;
            this.grsSerialsByDoc.DisplayBlobRectangle = true;
            this.grsSerialsByDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grsSerialsByDoc.GridSettings = grsWhite;
            this.grsSerialsByDoc.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grsSerialsByDoc.HiddenFields")));
            this.grsSerialsByDoc.HideFieldsSetAsHidden = true;
            this.grsSerialsByDoc.Language = null;
            this.grsSerialsByDoc.Location = new System.Drawing.Point(0, 25);
            this.grsSerialsByDoc.MenuImageList = null;
            this.grsSerialsByDoc.MultiSelect = false;
            this.grsSerialsByDoc.Name = "grsSerialsByDoc";
            this.grsSerialsByDoc.NoOrderFields = null;
            this.grsSerialsByDoc.OrderingColumnDiffColor = false;
            this.grsSerialsByDoc.ReadOnly = true;
            this.grsSerialsByDoc.RowHeadersWidth = 21;
            this.grsSerialsByDoc.RowTemplate.Height = 17;
            this.grsSerialsByDoc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grsSerialsByDoc.ShowChecks = false;
            this.grsSerialsByDoc.ShowColProp = false;
            this.grsSerialsByDoc.ShowExport = true;
            this.grsSerialsByDoc.ShowZeros = true;
            this.grsSerialsByDoc.Size = new System.Drawing.Size(380, 374);
            this.grsSerialsByDoc.TabIndex = 8;
            this.grsSerialsByDoc.WrapTitle = false;
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel7.Controls.Add(this.pPanel8);
            this.pPanel7.Controls.Add(this.pLabel7);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(380, 25);
            this.pPanel7.TabIndex = 3;
            // 
            // pPanel8
            // 
            this.pPanel8.BackColor = System.Drawing.Color.Silver;
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 24);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(380, 1);
            this.pPanel8.TabIndex = 0;
            // 
            // pLabel7
            // 
            this.pLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(3, 3);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(422, 18);
            this.pLabel7.TabIndex = 10;
            this.pLabel7.Text = "Список серийных номеров для списания";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.OldLace;
            this.pTableLayoutPanel4.SetColumnSpan(this.pnlTop, 3);
            this.pnlTop.Controls.Add(this.pTableLayoutPanel2);
            this.pnlTop.Controls.Add(this.pLabel5);
            this.pnlTop.Controls.Add(this.pPanel5);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(785, 90);
            this.pnlTop.TabIndex = 2;
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.ColumnCount = 2;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Controls.Add(this.pLabel1, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel2, 1, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel3, 0, 1);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel4, 1, 1);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(12, 28);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 2;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(422, 50);
            this.pTableLayoutPanel2.TabIndex = 2;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(80, 25);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Text = "Товар:";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(89, 0);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(330, 25);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "pLabel3";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(3, 25);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(80, 25);
            this.pLabel3.TabIndex = 2;
            this.pLabel3.Text = "Сходится:";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.ForeColor = System.Drawing.Color.SteelBlue;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(89, 25);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(330, 25);
            this.pLabel4.TabIndex = 3;
            this.pLabel4.Text = "-";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 9);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(422, 30);
            this.pLabel5.TabIndex = 1;
            this.pLabel5.Text = "pLabel1";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.Silver;
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 89);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(785, 1);
            this.pPanel5.TabIndex = 0;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.grsSerialsAvailable);
            this.pPanel2.Controls.Add(this.pPanel9);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(405, 90);
            this.pPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(380, 399);
            this.pPanel2.TabIndex = 1;
            // 
            // grsSerialsAvailable
            // 
            this.grsSerialsAvailable.AllowUserToAddRows = false;
            this.grsSerialsAvailable.AllowUserToDeleteRows = false;
            this.grsSerialsAvailable.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grsSerialsAvailable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grsSerialsAvailable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grsSerialsAvailable.DefaultCellStyle = dataGridViewCellStyle4;
            this.grsSerialsAvailable.DisplayBlobRectangle = true;
            this.grsSerialsAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grsSerialsAvailable.GridSettings = grsWhite;
            this.grsSerialsAvailable.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grsSerialsAvailable.HiddenFields")));
            this.grsSerialsAvailable.HideFieldsSetAsHidden = true;
            this.grsSerialsAvailable.Language = null;
            this.grsSerialsAvailable.Location = new System.Drawing.Point(0, 25);
            this.grsSerialsAvailable.MenuImageList = null;
            this.grsSerialsAvailable.MultiSelect = false;
            this.grsSerialsAvailable.Name = "grsSerialsAvailable";
            this.grsSerialsAvailable.NoOrderFields = null;
            this.grsSerialsAvailable.OrderingColumnDiffColor = false;
            this.grsSerialsAvailable.ReadOnly = true;
            this.grsSerialsAvailable.RowHeadersWidth = 25;
            this.grsSerialsAvailable.RowTemplate.Height = 17;
            this.grsSerialsAvailable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grsSerialsAvailable.ShowChecks = false;
            this.grsSerialsAvailable.ShowColProp = false;
            this.grsSerialsAvailable.ShowExport = true;
            this.grsSerialsAvailable.ShowZeros = true;
            this.grsSerialsAvailable.Size = new System.Drawing.Size(380, 374);
            this.grsSerialsAvailable.TabIndex = 8;
            this.grsSerialsAvailable.WrapTitle = false;
            // 
            // pPanel9
            // 
            this.pPanel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel9.Controls.Add(this.pLabel6);
            this.pPanel9.Controls.Add(this.pPanel10);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(0, 0);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(380, 25);
            this.pPanel9.TabIndex = 3;
            // 
            // pLabel6
            // 
            this.pLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel6.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(3, 3);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(414, 18);
            this.pLabel6.TabIndex = 11;
            this.pLabel6.Text = "Доступно для списания";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pPanel10
            // 
            this.pPanel10.BackColor = System.Drawing.Color.Silver;
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel10.Location = new System.Drawing.Point(0, 24);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(380, 1);
            this.pPanel10.TabIndex = 0;
            // 
            // pPanel11
            // 
            this.pPanel11.Controls.Add(this.pToolButton2);
            this.pPanel11.Controls.Add(this.pToolButton1);
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel11.Location = new System.Drawing.Point(380, 90);
            this.pPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(25, 399);
            this.pPanel11.TabIndex = 2;
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton2.Checked = false;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = global::ima.Properties.Resources.Arrow_Right;
            this.pToolButton2.Location = new System.Drawing.Point(2, 72);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(22, 22);
            this.pToolButton2.TabIndex = 1;
            this.pToolButton2.UseVisualStyleBackColor = false;
            this.pToolButton2.Click += new System.EventHandler(this.BtnDelSerial_Click);
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.Arrow_Left;
            this.pToolButton1.Location = new System.Drawing.Point(2, 44);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(22, 22);
            this.pToolButton1.TabIndex = 0;
            this.pToolButton1.UseVisualStyleBackColor = false;
            this.pToolButton1.Click += new System.EventHandler(this.BtnAddSerial_Click);
            // 
            // dlgServiceDocSerials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 525);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgServiceDocSerials";
            this.SaveSettings = true;
            this.Text = "Партии товара";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel4, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pTableLayoutPanel4.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grsSerialsByDoc)).EndInit();
            this.pPanel7.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grsSerialsAvailable)).EndInit();
            this.pPanel9.ResumeLayout(false);
            this.pPanel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
