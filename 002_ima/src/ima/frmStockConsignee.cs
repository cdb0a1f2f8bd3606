/*
 * Shows stock transfer movements for one selected partner in a read-only grid, filtered by a
 * period, a zero-deficit option and an actual-stock option. On load, the partner combo is filled
 * and the period is set to the server's current year. Reload checks that a partner is chosen,
 * fetches a dataset through the stock transfers repository, binds it to the grid and re-selects
 * the previous row. The shared noEvent flag makes loading and fetching return early while another
 * load or fetch is in progress. The print and movements-log buttons open dialogs prefilled with
 * the current filter values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Repository;
using Utils;

namespace ima
{
    public class frmStockConsignee : frmChildBase
    {
        private global::System.ComponentModel.IContainer components = null;

        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel3;
        private pComponents.pCollapsePanel cpnFilter;
        private pComponents.pSpecialDateTimePicker dtpStart;
        private pComponents.pLabel pLabel10;
        private pComponents.pLabel pLabel7;
        public pComponents.pComboBox cbxPartner;
        private pComponents.pLabel pLabel20;
        public pComponents.pComboBox cbxWarehouse;
        private pComponents.pTableLayoutPanel pTableLayoutPanel1;
        private pComponents.pPanel pPanel4;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSpecial_Ima21;
        private pComponents.pPanel pPanel14;
        private pComponents.pLabel pLabel22;
        /// <summary>
        /// Holds the most recent result of GetDataSet; LoadData binds the grid to its dataSet after
        /// each successful fetch.
        /// </summary>
        private global::Utils.Definitions.TDataSetStruct dstD;
        private pComponents.pToolStrip pToolStrip1;
        private pComponents.pCheckBox chbShowZeroDeficit;
        private System.Windows.Forms.ToolStripButton btnReload;
        private pComponents.pCheckBox chbDisplayActualStock;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pTableLayoutPanel pTableLayoutPanel2;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel8;
        private pComponents.pLabel pLabel9;
        private pComponents.pLabel pLabel11;
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel pLabel13;
        private pComponents.pLabel pLabel14;
        private pComponents.pLabel pLabel15;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel pLabel17;
        private pComponents.pLabel pLabel18;
        private System.Windows.Forms.ToolStripDropDownButton btnPrintB;
        private System.Windows.Forms.ToolStripMenuItem btnPrintBStockConsignement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnShowMovementsLog;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Re-entrancy guard: while true, LoadData and GetDataSet return without doing anything.
        /// </summary>
        private bool noEvent = false;
        public frmStockConsignee()
        {
            InitializeComponent();

            // Translates the toolbar captions and gives the grid the same language object, so grid
            // menus are translated too.
            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
            dgvSpecial_Ima21.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Wired as this form's Load handler in InitializeComponent.
        /// </summary>
        private void frmProductPrice_Load(object o, EventArgs e)
        {
            // Raised during initialisation so any load triggered by filling the combo or setting
            // the pickers returns early.
            noEvent = true;

            pCollapsePanel1.Collapsed = GV.gv.UserData.CollapsePanels;

            Functions.FillCombo(cbxPartner, "Send to Partner", "Id", Functions.GetPartnerList(true, true).dataSet, false, false);
            // Dates are yyyymmdd integers, so Year*10000 + 101 yields year followed by 0101, i.e.
            // January 1, and Year*10000 + 1231 below yields December 31.
            dtpStart.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
            dtpEnd.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;
           
            noEvent = false;
        }

        /// <summary>
        /// position is a StockTransferMovementsId to re-select after rebinding; -1 skips
        /// relocation.
        /// </summary>
        private void LoadData(int position)
        {
            if (noEvent == true) return;

            // A selected value below 1 is treated as no partner chosen, so nothing is fetched.
            if (Functions.ComboSelValue(cbxPartner) < 1)
            {
                gf.pMessage("Please select a Partner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // GetDataSet returns false only when it is called while noEvent is already set.
            if (GetDataSet() == false) return;

            noEvent = true;

            // The saved column layout is applied before Setup binds the new dataset, keyed by the
            // form name.
            GridFunctions.GetGridProperties(dgvSpecial_Ima21, this.Name);
            dgvSpecial_Ima21.Setup(dstD.dataSet, "StockTransferMovementsId", GV.gv.UserData.HeadersMultiline);

            if (position != -1) dgvSpecial_Ima21.Locate("StockTransferMovementsId", position);

            noEvent = false;
        }

        /// <summary>
        /// Passes -1 as the first argument, then the partner id, both date integers (-1 each in
        /// actual-stock mode), the two checkbox flags and an empty string.
        /// </summary>
        public bool GetDataSet()
        {
            if(noEvent == true) return false;
            noEvent = true;

            dstD = GV.appData.cStock_Transfers.SpRepStockTransferMovements(-1, Functions.ComboSelValue(cbxPartner), dtpStart.Value, dtpEnd.Value, chbShowZeroDeficit.Checked, chbDisplayActualStock.Checked, "");

            noEvent = false;
            return true;
        }

        /// <summary>
        /// Passes the current row id so the same movement stays selected after reloading.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            LoadData(dgvSpecial_Ima21.CurrentID);
        }

        /// <summary>
        /// Stores the grid layout under the form name, matching the key LoadData reads.
        /// </summary>
        private void frmStockConsignee_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(dgvSpecial_Ima21, this.Name);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Copies the screen's filter into the report dialog; in actual-stock mode its date pickers
        /// are locked, as they are here.
        /// </summary>
        private void btnPrintBStockConsignement_Click(object sender, EventArgs e)
        {
            dlgRepStockConsignee dlg = new dlgRepStockConsignee();
            dlg.Setup();

            dlg.dtpStart.Value = dtpStart.Value;
            dlg.dtpEnd.Value = dtpEnd.Value;
            dlg.chbDisplayActualStock.Checked = chbDisplayActualStock.Checked;

            if (chbDisplayActualStock.Checked)
            {
                dlg.dtpEnd.Enabled = false;
                dlg.dtpStart.Enabled = false;               
            }

            // The combo value is converted to an int, with -1 given as the fallback argument.
            dlg.cbxPartner.SelectedValue = FinFunc.GetObjValInt(cbxPartner.SelectedValue, -1);

            dlg.chbShowZeroDeficit.Checked = chbShowZeroDeficit.Checked;

            DialogResult printDlgResult = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void btnShowMovementsLog_Click(object sender, EventArgs e)
        {
            int stockConsigneeId = -1;
            // With an empty grid, -1 is passed as the movement id.
            if (dgvSpecial_Ima21.RowCount > 0)
            {
                stockConsigneeId = Convert.ToInt32(dgvSpecial_Ima21.MyCurrentRow.Cells["StockTransferMovementsId"].Value);
            }            

            dlgConsigneeStockMovements dlg = new dlgConsigneeStockMovements();
            dlg.Setup(stockConsigneeId, Functions.ComboSelValue(cbxPartner), dtpStart.Value, dtpEnd.Value, chbDisplayActualStock.Checked);

            DialogResult printDlgResult = dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// Actual-stock mode disables the period and sets both dates to -1, which is then sent to
        /// the repository call.
        /// </summary>
        private void chbDisplayActualStock_CheckedChanged(object sender, EventArgs e)
        {
            dtpStart.Enabled = !chbDisplayActualStock.Checked;
            dtpEnd.Enabled = !chbDisplayActualStock.Checked;

            if (chbDisplayActualStock.Checked)
            {
                dtpStart.Value = -1;
                dtpEnd.Value = -1;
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
        /// Builds and lays out the controls and connects the Load, FormClosing, Reload, print,
        /// movements-log and checkbox handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockConsignee));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.dgvSpecial_Ima21 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel14 = new pComponents.pPanel();
            this.pLabel22 = new pComponents.pLabel();
            this.pPanel3 = new pComponents.pPanel();
            this.cpnFilter = new pComponents.pCollapsePanel();
            this.chbDisplayActualStock = new pComponents.pCheckBox();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.chbShowZeroDeficit = new pComponents.pCheckBox();
            this.dtpStart = new pComponents.pSpecialDateTimePicker();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.pLabel20 = new pComponents.pLabel();
            this.cbxWarehouse = new pComponents.pComboBox();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.pLabel12 = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.pLabel15 = new pComponents.pLabel();
            this.pLabel16 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btnReload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrintB = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrintBStockConsignement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnShowMovementsLog = new System.Windows.Forms.ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecial_Ima21)).BeginInit();
            this.pPanel14.SuspendLayout();
            this.cpnFilter.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Controls.Add(this.pPanel3);
            this.pPanel1.Controls.Add(this.cpnFilter);
            this.pPanel1.Controls.Add(this.pCollapsePanel1);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(1058, 619);
            this.pPanel1.TabIndex = 28;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pTableLayoutPanel1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(5, 123);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1048, 306);
            this.pPanel2.TabIndex = 7;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 1;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Controls.Add(this.pPanel4, 0, 0);
            this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 2;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(1048, 306);
            this.pTableLayoutPanel1.TabIndex = 1;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.dgvSpecial_Ima21);
            this.pPanel4.Controls.Add(this.pPanel14);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel4.Location = new System.Drawing.Point(3, 3);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(1042, 300);
            this.pPanel4.TabIndex = 0;
            // 
            // dgvSpecial_Ima21
            // 
            this.dgvSpecial_Ima21.AllowUserToAddRows = false;
            this.dgvSpecial_Ima21.AllowUserToDeleteRows = false;
            this.dgvSpecial_Ima21.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSpecial_Ima21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSpecial_Ima21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSpecial_Ima21.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSpecial_Ima21.DisplayBlobRectangle = true;
            this.dgvSpecial_Ima21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSpecial_Ima21.GridSettings = grs;
            this.dgvSpecial_Ima21.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvSpecial_Ima21.HiddenFields")));
            this.dgvSpecial_Ima21.HideFieldsSetAsHidden = true;
            this.dgvSpecial_Ima21.Language = null;
            this.dgvSpecial_Ima21.Location = new System.Drawing.Point(0, 24);
            this.dgvSpecial_Ima21.MenuImageList = null;
            this.dgvSpecial_Ima21.MultiSelect = false;
            this.dgvSpecial_Ima21.Name = "dgvSpecial_Ima21";
            this.dgvSpecial_Ima21.NoOrderFields = null;
            this.dgvSpecial_Ima21.OrderingColumnDiffColor = true;
            this.dgvSpecial_Ima21.ReadOnly = true;
            this.dgvSpecial_Ima21.RowTemplate.Height = 17;
            this.dgvSpecial_Ima21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpecial_Ima21.ShowChecks = false;
            this.dgvSpecial_Ima21.ShowColProp = true;
            this.dgvSpecial_Ima21.ShowExport = true;
            this.dgvSpecial_Ima21.ShowZeros = true;
            this.dgvSpecial_Ima21.Size = new System.Drawing.Size(1042, 276);
            this.dgvSpecial_Ima21.TabIndex = 6;
            this.dgvSpecial_Ima21.WrapTitle = false;
            this.dgvSpecial_Ima21.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // pPanel14
            // 
            this.pPanel14.BackColor = System.Drawing.Color.SteelBlue;
            this.pPanel14.Controls.Add(this.pLabel22);
            this.pPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel14.Location = new System.Drawing.Point(0, 0);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Size = new System.Drawing.Size(1042, 24);
            this.pPanel14.TabIndex = 0;
            // 
            // pLabel22
            // 
            this.pLabel22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel22.ForeColor = System.Drawing.Color.White;
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(4, 4);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(223, 17);
            this.pLabel22.TabIndex = 12;
            this.pLabel22.Text = "pLabel22";
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // pPanel3
            // 
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel3.Location = new System.Drawing.Point(5, 118);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(1048, 5);
            this.pPanel3.TabIndex = 5;
            // 
            // cpnFilter
            // 
            this.cpnFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpnFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpnFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnFilter.Controls.Add(this.chbDisplayActualStock);
            this.cpnFilter.Controls.Add(this.dtpEnd);
            this.cpnFilter.Controls.Add(this.chbShowZeroDeficit);
            this.cpnFilter.Controls.Add(this.dtpStart);
            this.cpnFilter.Controls.Add(this.pLabel10);
            this.cpnFilter.Controls.Add(this.pLabel7);
            this.cpnFilter.Controls.Add(this.cbxPartner);
            this.cpnFilter.Controls.Add(this.pLabel20);
            this.cpnFilter.Controls.Add(this.cbxWarehouse);
            this.cpnFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnFilter.FullHeight = 130;
            this.cpnFilter.FullWidth = 200;
            this.cpnFilter.Int1 = 0;
            this.cpnFilter.Int2 = 0;
            this.cpnFilter.Int3 = 0;
            this.cpnFilter.Int4 = 0;
            this.cpnFilter.Location = new System.Drawing.Point(5, 5);
            this.cpnFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpnFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpnFilter.Name = "cpnFilter";
            this.cpnFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnFilter.Size = new System.Drawing.Size(1048, 113);
            this.cpnFilter.Str1 = null;
            this.cpnFilter.Str2 = null;
            this.cpnFilter.Str3 = null;
            this.cpnFilter.Str4 = null;
            this.cpnFilter.TabIndex = 2;
            this.cpnFilter.Title = "Filter";
            this.cpnFilter.TitleAntiAlias = false;
            this.cpnFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpnFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpnFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // chbDisplayActualStock
            // 
            this.chbDisplayActualStock.Location = new System.Drawing.Point(7, 29);
            this.chbDisplayActualStock.Name = "chbDisplayActualStock";
            this.chbDisplayActualStock.Size = new System.Drawing.Size(264, 23);
            this.chbDisplayActualStock.TabIndex = 135;
            this.chbDisplayActualStock.Text = "Display actual stock";
            this.chbDisplayActualStock.UseVisualStyleBackColor = true;
            this.chbDisplayActualStock.CheckedChanged += new System.EventHandler(this.chbDisplayActualStock_CheckedChanged);
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(134, 83);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(121, 22);
            this.dtpEnd.TabIndex = 134;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // chbShowZeroDeficit
            // 
            this.chbShowZeroDeficit.Location = new System.Drawing.Point(291, 82);
            this.chbShowZeroDeficit.Name = "chbShowZeroDeficit";
            this.chbShowZeroDeficit.Size = new System.Drawing.Size(388, 23);
            this.chbShowZeroDeficit.TabIndex = 132;
            this.chbShowZeroDeficit.Text = "Show zero deficit";
            this.chbShowZeroDeficit.UseVisualStyleBackColor = true;
            // 
            // dtpStart
            // 
            this.dtpStart.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStart.Location = new System.Drawing.Point(7, 83);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(121, 22);
            this.dtpStart.TabIndex = 131;
            this.dtpStart.UseShortTimeFormat = false;
            this.dtpStart.Value = -1;
            // 
            // pLabel10
            // 
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(7, 64);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(121, 17);
            this.pLabel10.TabIndex = 130;
            this.pLabel10.Text = "Period";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(291, 29);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(160, 17);
            this.pLabel7.TabIndex = 129;
            this.pLabel7.Text = "Partner";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(291, 48);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000D;
            this.cbxPartner.Size = new System.Drawing.Size(303, 23);
            this.cbxPartner.TabIndex = 128;
            this.cbxPartner.TranslateIt = true;
            // 
            // pLabel20
            // 
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(934, 29);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(70, 17);
            this.pLabel20.TabIndex = 127;
            this.pLabel20.Text = "Warehouse";
            this.pLabel20.UseCompatibleTextRendering = true;
            this.pLabel20.Visible = false;
            // 
            // cbxWarehouse
            // 
            this.cbxWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWarehouse.FormattingEnabled = true;
            this.cbxWarehouse.Location = new System.Drawing.Point(934, 48);
            this.cbxWarehouse.Name = "cbxWarehouse";
            this.cbxWarehouse.SearchValueResetInterval = 2000D;
            this.cbxWarehouse.Size = new System.Drawing.Size(70, 23);
            this.cbxWarehouse.TabIndex = 126;
            this.cbxWarehouse.TranslateIt = true;
            this.cbxWarehouse.Visible = false;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel2);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pCollapsePanel1.FullHeight = 185;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 429);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(1048, 185);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 13;
            this.pCollapsePanel1.Title = "Legend";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel2.AutoScroll = true;
            this.pTableLayoutPanel2.ColumnCount = 2;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Controls.Add(this.pLabel1, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel2, 0, 1);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel3, 0, 2);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel4, 1, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel5, 1, 1);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel6, 1, 2);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel8, 0, 3);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel9, 1, 3);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel11, 0, 4);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel12, 0, 5);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel13, 0, 6);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel14, 0, 7);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel15, 1, 4);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel16, 1, 5);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel17, 1, 6);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel18, 1, 7);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(10, 27);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 8;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(1031, 148);
            this.pTableLayoutPanel2.TabIndex = 24;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel1.ForeColor = System.Drawing.Color.Gray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(156, 18);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Text = "pLabel1";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel2.ForeColor = System.Drawing.Color.Gray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(3, 18);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(156, 18);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "pLabel2";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel3.ForeColor = System.Drawing.Color.Gray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(3, 36);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(156, 18);
            this.pLabel3.TabIndex = 2;
            this.pLabel3.Text = "pLabel3";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.ForeColor = System.Drawing.Color.Gray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(165, 0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(863, 18);
            this.pLabel4.TabIndex = 4;
            this.pLabel4.Text = "pLabel4";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel5.ForeColor = System.Drawing.Color.Gray;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(165, 18);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(863, 18);
            this.pLabel5.TabIndex = 5;
            this.pLabel5.Text = "pLabel5";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel6.ForeColor = System.Drawing.Color.Gray;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(165, 36);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(863, 18);
            this.pLabel6.TabIndex = 6;
            this.pLabel6.Text = "pLabel6";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(3, 54);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(156, 18);
            this.pLabel8.TabIndex = 10;
            this.pLabel8.Text = "pLabel8";
            this.pLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel9
            // 
            this.pLabel9.AutoSize = true;
            this.pLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(165, 54);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(863, 18);
            this.pLabel9.TabIndex = 11;
            this.pLabel9.Text = "pLabel9";
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel11
            // 
            this.pLabel11.AutoSize = true;
            this.pLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(3, 72);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(156, 18);
            this.pLabel11.TabIndex = 12;
            this.pLabel11.Text = "pLabel11";
            this.pLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLabel12
            // 
            this.pLabel12.AutoSize = true;
            this.pLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(3, 90);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(156, 18);
            this.pLabel12.TabIndex = 13;
            this.pLabel12.Text = "pLabel12";
            this.pLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.AutoSize = true;
            this.pLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(3, 108);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(156, 18);
            this.pLabel13.TabIndex = 14;
            this.pLabel13.Text = "pLabel13";
            this.pLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pLabel14
            // 
            this.pLabel14.AutoSize = true;
            this.pLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(3, 126);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(156, 22);
            this.pLabel14.TabIndex = 15;
            this.pLabel14.Text = "pLabel14";
            this.pLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // pLabel15
            // 
            this.pLabel15.AutoSize = true;
            this.pLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(165, 72);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(863, 18);
            this.pLabel15.TabIndex = 21;
            this.pLabel15.Text = "pLabel15";
            this.pLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.AutoSize = true;
            this.pLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(165, 90);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(863, 18);
            this.pLabel16.TabIndex = 22;
            this.pLabel16.Text = "pLabel16";
            this.pLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.AutoSize = true;
            this.pLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(165, 108);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(863, 18);
            this.pLabel17.TabIndex = 23;
            this.pLabel17.Text = "pLabel17";
            this.pLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.AutoSize = true;
            this.pLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(165, 126);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(863, 22);
            this.pLabel18.TabIndex = 24;
            this.pLabel18.Text = "pLabel18";
            this.pLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReload,
            this.toolStripSeparator1,
            this.btnPrintB,
            this.toolStripSeparator2,
            this.btnExport,
            this.btnPrint,
            this.btnShowMovementsLog});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(1058, 31);
            this.pToolStrip1.TabIndex = 26;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // btnReload
            // 
            this.btnReload.Image = global::ima.Properties.Resources.Refresh;
            this.btnReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReload.Name = "btnReload";
            this.btnReload.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnReload.Size = new System.Drawing.Size(86, 20);
            this.btnReload.Text = "Reload";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnPrintB
            // 
            this.btnPrintB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrintBStockConsignement});
            this.btnPrintB.Image = global::ima.Properties.Resources.Printer;
            this.btnPrintB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintB.Name = "btnPrintB";
            this.btnPrintB.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPrintB.Size = new System.Drawing.Size(96, 20);
            this.btnPrintB.Text = "Print";
            // 
            // btnPrintBStockConsignement
            // 
            this.btnPrintBStockConsignement.Name = "btnPrintBStockConsignement";
            this.btnPrintBStockConsignement.Size = new System.Drawing.Size(159, 22);
            this.btnPrintBStockConsignement.Text = "Stock Consignee";
            this.btnPrintBStockConsignement.Click += new System.EventHandler(this.btnPrintBStockConsignement_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::ima.Properties.Resources.document_up;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnExport.Size = new System.Drawing.Size(121, 20);
            this.btnExport.Text = "Export";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::ima.Properties.Resources.photo_scenery;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPrint.Size = new System.Drawing.Size(136, 20);
            this.btnPrint.Text = "Print";
            // 
            // btnShowMovementsLog
            // 
            this.btnShowMovementsLog.Image = global::ima.Properties.Resources.row_add_after;
            this.btnShowMovementsLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowMovementsLog.Name = "btnShowMovementsLog";
            this.btnShowMovementsLog.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnShowMovementsLog.Size = new System.Drawing.Size(142, 20);
            this.btnShowMovementsLog.Text = "Show movements log";
            this.btnShowMovementsLog.Click += new System.EventHandler(this.btnShowMovementsLog_Click);
            // 
            // frmStockConsignee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 650);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pToolStrip1);
            this.Name = "frmStockConsignee";
            this.Text = "Stock Consignee";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStockConsignee_FormClosing);
            this.Load += new System.EventHandler(this.frmProductPrice_Load);
            this.pPanel1.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecial_Ima21)).EndInit();
            this.pPanel14.ResumeLayout(false);
            this.cpnFilter.ResumeLayout(false);
            this.pCollapsePanel1.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
