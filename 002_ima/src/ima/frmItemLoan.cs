/*
 * Builds a loan report for a chosen date range, warehouse and project, and shows it in a grid with
 * a total. Refresh, the toolbar button or F2 all run ReportData. It reads the loan lines, lists
 * their "types" values with ItemLoan, then reads the matching entry documents. Each loan is split
 * into dated periods, and each period is charged price × days × quantity less the discount
 * percent. The result is kept in dsRep for Print, and a one-shot timer started on load repeats the
 * filter layout once the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Repository;
using System.Timers;

namespace ima
{
    /// <summary>
    /// Report form hosted as a child window; all state is the filter controls, the grid and the
    /// dsRep copy.
    /// </summary>
    public class frmItemLoan : frmChildBase 
    {
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel3;
        private pComponents.pLabel lblPeriod;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;
        private ima.UserControls.ucFilterWarehouse filterWarehouse;
        private ima.UserControls.ucFilterItem filterItemA1;
        private pComponents.pDBGridViewSpecial_Ima2 grdList;
        private pComponents.pPanel pPanel4;
        private pComponents.pLabel lblTotal;
        private pComponents.pLabel txtTotal;
        private pComponents.pTextBox txtPrc;
        private pComponents.pLabel lblPrc;
        private pComponents.pLabel lblPercent;
        private pComponents.pButton btnRefresh;
        /// <summary>
        /// Enabled only in frmCardex_Load and disabled on its first tick, so it fires once per
        /// load.
        /// </summary>
        private pComponents.pTimer tmrLimitFct_Init;
        /// <summary>
        /// Stays null until a report has been built, which is how tsbPrint_Click knows there is
        /// nothing to print yet.
        /// </summary>
        private System.Data.DataSet dsRep = null;
        private System.ComponentModel.IContainer components = null;

        #region - Initialization and Termination -

        /// <summary>
        /// Language and toolbar translation must follow InitializeComponent, because the grid and
        /// toolbar do not exist before it runs.
        /// </summary>
        public frmItemLoan()
        {
            InitializeComponent();
            grdList.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemLoan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            tsMain = new pComponents.pToolStrip();
            tsbRefresh = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tsbPrint = new System.Windows.Forms.ToolStripButton();
            pPanel1 = new pComponents.pPanel();
            pPanel2 = new pComponents.pPanel();
            pPanel3 = new pComponents.pPanel();
            filterItemA1 = new ima.UserControls.ucFilterItem();
            filterWarehouse = new ima.UserControls.ucFilterWarehouse();
            lblPeriod = new pComponents.pLabel();
            dtpBegin = new pComponents.pSpecialDateTimePicker();
            dtpEnd = new pComponents.pSpecialDateTimePicker();
            lblBegin = new pComponents.pLabel();
            lblEnd = new pComponents.pLabel();
            pPanel4 = new pComponents.pPanel();
            grdList = new pComponents.pDBGridViewSpecial_Ima2();
            lblTotal = new pComponents.pLabel();
            txtTotal = new pComponents.pLabel();
            lblPrc = new pComponents.pLabel();
            txtPrc = new pComponents.pTextBox();
            lblPercent = new pComponents.pLabel();
            btnRefresh = new pComponents.pButton();
            tmrLimitFct_Init = new pComponents.pTimer(components);
            tsMain.SuspendLayout();
            pPanel1.SuspendLayout();
            pPanel2.SuspendLayout();
            pPanel3.SuspendLayout();
            pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdList).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            imlGridMenu.Images.SetKeyName(0, "grid_menu_0.png");
            imlGridMenu.Images.SetKeyName(1, "grid_menu_1.png");
            imlGridMenu.Images.SetKeyName(2, "grid_menu_2.png");
            imlGridMenu.Images.SetKeyName(3, "grid_menu_3.png");
            imlGridMenu.Images.SetKeyName(4, "grid_menu_4.png");
            // 
            // tsMain
            // 
            tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                tsbRefresh,
                toolStripSeparator1,
                tsbPrint});
            tsMain.Location = new System.Drawing.Point(0, 0);
            tsMain.Name = "tsMain";
            tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            tsMain.Size = new System.Drawing.Size(1069, 31);
            tsMain.TabIndex = 26;
            tsMain.Text = "tsMain";
            // 
            // tsbRefresh
            // 
            tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbRefresh.Name = "tsbRefresh";
            tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbRefresh.Size = new System.Drawing.Size(109, 20);
            tsbRefresh.Text = "Refresh";
            tsbRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbPrint
            // 
            tsbPrint.Image = global::ima.Properties.Resources.Printer;
            tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbPrint.Name = "tsbPrint";
            tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbPrint.Size = new System.Drawing.Size(72, 20);
            tsbPrint.Text = "Print";
            tsbPrint.Click += new System.EventHandler(tsbPrint_Click);
            // 
            // pPanel1
            // 
            pPanel1.Controls.Add(pPanel2);
            pPanel1.Controls.Add(pPanel3);
            pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pPanel1.Location = new System.Drawing.Point(0, 31);
            pPanel1.Name = "pPanel1";
            pPanel1.Padding = new System.Windows.Forms.Padding(3);
            pPanel1.Size = new System.Drawing.Size(1069, 602);
            pPanel1.TabIndex = 27;
            // 
            // pPanel2
            // 
            pPanel2.Controls.Add(grdList);
            pPanel2.Controls.Add(pPanel4);
            pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pPanel2.Location = new System.Drawing.Point(308, 3);
            pPanel2.Name = "pPanel2";
            pPanel2.Size = new System.Drawing.Size(758, 596);
            pPanel2.TabIndex = 1;
            // 
            // pPanel3
            // 
            pPanel3.Controls.Add(filterItemA1);
            pPanel3.Controls.Add(filterWarehouse);
            pPanel3.Controls.Add(lblPeriod);
            pPanel3.Controls.Add(dtpBegin);
            pPanel3.Controls.Add(dtpEnd);
            pPanel3.Controls.Add(lblBegin);
            pPanel3.Controls.Add(lblEnd);
            pPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pPanel3.Location = new System.Drawing.Point(3, 3);
            pPanel3.Name = "pPanel3";
            pPanel3.Size = new System.Drawing.Size(305, 596);
            pPanel3.TabIndex = 0;
            // 
            // filterItemA1
            // 
            filterItemA1.BackColor = System.Drawing.Color.Gainsboro;
            filterItemA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            filterItemA1.Location = new System.Drawing.Point(7, 306);
            filterItemA1.Name = "filterItemA1";
            filterItemA1.Size = new System.Drawing.Size(292, 249);
            filterItemA1.TabIndex = 13;
            // 
            // filterWarehouse
            // 
            filterWarehouse.BackColor = System.Drawing.Color.Gainsboro;
            filterWarehouse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            filterWarehouse.Location = new System.Drawing.Point(7, 88);
            filterWarehouse.Name = "filterWarehouse";
            filterWarehouse.Size = new System.Drawing.Size(292, 212);
            filterWarehouse.TabIndex = 12;
            // 
            // lblPeriod
            // 
            lblPeriod.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPeriod.ForeColor = System.Drawing.Color.Gray;
            lblPeriod.Int1 = 0;
            lblPeriod.Location = new System.Drawing.Point(7, 14);
            lblPeriod.Name = "lblPeriod";
            lblPeriod.pText1 = "";
            lblPeriod.pText2 = "";
            lblPeriod.pText3 = "";
            lblPeriod.Size = new System.Drawing.Size(122, 17);
            lblPeriod.TabIndex = 11;
            lblPeriod.Text = "Period";
            lblPeriod.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpBegin.Location = new System.Drawing.Point(7, 61);
            dtpBegin.Name = "dtpBegin";
            dtpBegin.Size = new System.Drawing.Size(115, 26);
            dtpBegin.TabIndex = 7;
            dtpBegin.UseShortTimeFormat = false;
            dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpEnd.Location = new System.Drawing.Point(154, 61);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new System.Drawing.Size(115, 28);
            dtpEnd.TabIndex = 8;
            dtpEnd.UseShortTimeFormat = false;
            dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            lblBegin.ForeColor = System.Drawing.Color.DarkGray;
            lblBegin.Int1 = 0;
            lblBegin.Location = new System.Drawing.Point(7, 42);
            lblBegin.Name = "lblBegin";
            lblBegin.pText1 = "";
            lblBegin.pText2 = "";
            lblBegin.pText3 = "";
            lblBegin.Size = new System.Drawing.Size(122, 17);
            lblBegin.TabIndex = 9;
            lblBegin.Text = "Begin";
            lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            lblEnd.ForeColor = System.Drawing.Color.DarkGray;
            lblEnd.Int1 = 0;
            lblEnd.Location = new System.Drawing.Point(154, 42);
            lblEnd.Name = "lblEnd";
            lblEnd.pText1 = "";
            lblEnd.pText2 = "";
            lblEnd.pText3 = "";
            lblEnd.Size = new System.Drawing.Size(122, 17);
            lblEnd.TabIndex = 10;
            lblEnd.Text = "End";
            lblEnd.UseCompatibleTextRendering = true;
            // 
            // pPanel4
            // 
            pPanel4.Controls.Add(btnRefresh);
            pPanel4.Controls.Add(lblPercent);
            pPanel4.Controls.Add(txtPrc);
            pPanel4.Controls.Add(lblPrc);
            pPanel4.Controls.Add(txtTotal);
            pPanel4.Controls.Add(lblTotal);
            pPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pPanel4.Location = new System.Drawing.Point(0, 548);
            pPanel4.Name = "pPanel4";
            pPanel4.Size = new System.Drawing.Size(758, 48);
            pPanel4.TabIndex = 0;
            // 
            // grdList
            // 
            grdList.AllowUserToAddRows = false;
            grdList.AllowUserToDeleteRows = false;
            grdList.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdList.DisplayBlobRectangle = true;
            grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            grdList.GridSettings = grs;
            grdList.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("grdList.HiddenFields");
            grdList.HideFieldsSetAsHidden = true;
            grdList.Language = null;
            grdList.Location = new System.Drawing.Point(0, 0);
            grdList.MenuImageList = null;
            grdList.MultiSelect = false;
            grdList.Name = "grdList";
            grdList.NoOrderFields = null;
            grdList.OrderingColumnDiffColor = true;
            grdList.ReadOnly = true;
            grdList.RowTemplate.Height = 17;
            grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdList.ShowChecks = false;
            grdList.ShowColProp = true;
            grdList.ShowExport = true;
            grdList.ShowZeros = true;
            grdList.Size = new System.Drawing.Size(758, 548);
            grdList.TabIndex = 7;
            grdList.WrapTitle = false;
            // 
            // lblTotal
            // 
            lblTotal.ForeColor = System.Drawing.Color.DimGray;
            lblTotal.Int1 = 0;
            lblTotal.Location = new System.Drawing.Point(6, 16);
            lblTotal.Name = "lblTotal";
            lblTotal.pText1 = "";
            lblTotal.pText2 = "";
            lblTotal.pText3 = "";
            lblTotal.Size = new System.Drawing.Size(122, 17);
            lblTotal.TabIndex = 10;
            lblTotal.Text = "Total:";
            lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTotal.UseCompatibleTextRendering = true;
            // 
            // txtTotal
            // 
            txtTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTotal.ForeColor = System.Drawing.Color.DimGray;
            txtTotal.Int1 = 0;
            txtTotal.Location = new System.Drawing.Point(134, 16);
            txtTotal.Name = "txtTotal";
            txtTotal.pText1 = "";
            txtTotal.pText2 = "";
            txtTotal.pText3 = "";
            txtTotal.Size = new System.Drawing.Size(122, 17);
            txtTotal.TabIndex = 11;
            txtTotal.Text = "Total:";
            txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txtTotal.UseCompatibleTextRendering = true;
            // 
            // lblPrc
            // 
            lblPrc.ForeColor = System.Drawing.Color.DimGray;
            lblPrc.Int1 = 0;
            lblPrc.Location = new System.Drawing.Point(262, 16);
            lblPrc.Name = "lblPrc";
            lblPrc.pText1 = "";
            lblPrc.pText2 = "";
            lblPrc.pText3 = "";
            lblPrc.Size = new System.Drawing.Size(122, 17);
            lblPrc.TabIndex = 12;
            lblPrc.Text = "Discount:";
            lblPrc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblPrc.UseCompatibleTextRendering = true;
            // 
            // txtPrc
            // 
            txtPrc.DefaultValue = double.NaN;
            txtPrc.Font = new System.Drawing.Font("Tahoma", 9F);
            txtPrc.FormatValueOnExit = false;
            txtPrc.Location = new System.Drawing.Point(390, 14);
            txtPrc.Name = "txtPrc";
            txtPrc.pColor = System.Drawing.Color.White;
            txtPrc.pFont = new System.Drawing.Font("Tahoma", 9F);
            txtPrc.pNegativeColor = System.Drawing.Color.MistyRose;
            txtPrc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            txtPrc.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            txtPrc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            txtPrc.pText1 = "";
            txtPrc.pText2 = "";
            txtPrc.pText3 = "";
            txtPrc.pType = TEditType.etFloat;
            txtPrc.Size = new System.Drawing.Size(65, 22);
            txtPrc.TabIndex = 13;
            txtPrc.Value = null;
            // 
            // lblPercent
            // 
            lblPercent.ForeColor = System.Drawing.Color.DimGray;
            lblPercent.Int1 = 0;
            lblPercent.Location = new System.Drawing.Point(461, 16);
            lblPercent.Name = "lblPercent";
            lblPercent.pText1 = "";
            lblPercent.pText2 = "";
            lblPercent.pText3 = "";
            lblPercent.Size = new System.Drawing.Size(16, 17);
            lblPercent.TabIndex = 14;
            lblPercent.Text = "%";
            lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblPercent.UseCompatibleTextRendering = true;
            // 
            // btnRefresh
            // 
            btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            btnRefresh.Location = new System.Drawing.Point(506, 13);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(136, 23);
            btnRefresh.TabIndex = 15;
            btnRefresh.Text = "Refresh";
            btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // tmrLimitFct_Init
            // 
            tmrLimitFct_Init.Tick += new System.EventHandler(limitUpdate);
            // 
            // frmItemLoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 633);
            this.Controls.Add(pPanel1);
            this.Controls.Add(tsMain);
            this.Name = "frmItemLoan";
            this.Text = "Item loan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Main_Form_Closing);
            this.Load += new System.EventHandler(frmCardex_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Main_Form_KeyDown);
            this.Resize += new System.EventHandler(frmRestOut_Resize);
            tsMain.ResumeLayout(false);
            tsMain.PerformLayout();
            pPanel1.ResumeLayout(false);
            pPanel2.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            pPanel4.ResumeLayout(false);
            pPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdList).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion - Initialization and Termination -


        #region - Form -


        /// <summary>
        /// Gives both filters an equal half of the panel height less 100, and stacks the item
        /// filter 5 pixels below the warehouse filter. For example, a 602 height gives (602 − 100)
        /// / 2 = 251 each, and with the warehouse filter at top 88 the item filter's top becomes 88
        /// + 251 + 5 = 344.
        /// </summary>
        private void frmRestOut_Resize(object sender, System.EventArgs e)
        {
            filterItemA1.Height = (pPanel1.Height - 100) / 2;
            filterWarehouse.Height = (pPanel1.Height - 100) / 2;
            filterItemA1.Top = filterWarehouse.Top + filterWarehouse.Height + 5;
        }

        /// <summary>
        /// The timer is switched off before the layout call so the tick is handled only once.
        /// </summary>
        private void limitUpdate(object sender, System.EventArgs e)
        {
            tmrLimitFct_Init.Enabled = false;
            frmRestOut_Resize(null, null);
        }
        /// <summary>
        /// The default period runs from January 1 of the server date's year to the server date.
        /// Both are stored as integer dates through gf.DateToInt, which the report later compares
        /// and formats directly into SQL.
        /// </summary>
        private void frmCardex_Load(object sender, System.EventArgs e)
        {
            tmrLimitFct_Init.Enabled = true;
            txtTotal.Text = ""; 
            dtpBegin.Value = gf.DateToInt (new DateTime (GV.gv.ServerDate.date.Year, 1, 1));
            dtpEnd.Value = GV.gv.ServerDate.date_int;
            filterWarehouse.Setup();
            filterItemA1.Setup();
        }
        #endregion - Form -

        #region - Report -
        /// <summary>
        /// Runs two queries and computes rows in memory. If either query fails, the error is only
        /// logged and the grid, total and dsRep keep their previous contents.
        /// </summary>
        private void ReportData()
	    {
		    string strWH = "";
		    string strP = "";
		    // A single combo choice counts only when its ID is above 0. If both radio states were
		    // checked, the selected-list clause would replace the single-ID clause because it is
		    // assigned second.
		    if (filterWarehouse.rbOne.Checked && Functions.ComboSelValue(filterWarehouse.cbx) > 0)
			    strWH = " AND data_title.warehouse_id=" + Functions.ComboSelValue(filterWarehouse.cbx);
		    if (filterWarehouse.rbSel.Checked && filterWarehouse.selectedIDs != "")
			    strWH = string.Format (" AND data_title.warehouse_id IN({0})", filterWarehouse.selectedIDs);
            if (filterItemA1.rbOne.Checked && Functions.ComboSelValue(filterItemA1.cbx) > 0)
			    strP = " AND data_title.project_id=" + Functions.ComboSelValue(filterItemA1.cbx);
		    if (filterItemA1.rbSel.Checked && filterItemA1.selectedIDs != "")
			    strP = string.Format (" AND data_title.project_id IN({0})", filterItemA1.selectedIDs);

		    // Placeholders {0} and {1} take the integer dates and {2} and {3} take the optional
		    // filter clauses, which are empty strings when no filter applies. Only lines with a
		    // positive amount are read, ordered by loan date.
		    string q = "SELECT data_titles2nd.loan_date AS T1_date, data_titles2nd.loan_time AS T1_time, data_title.code AS document_code, data_title.title AS name," +
			    " data_title.product_ss AS mu, data_titles2nd.amount, data_titles2nd.price, data_titles2nd.ikpu," +
				" data_titles2nd.total_sum, data_titles2nd.deliverytime, data_titles2nd.loan_date" +
			    " FROM `data_titles2nd`" +
 				" INNER JOIN data_title on (data_titles2nd.title_id = data_title.title_id)" +
				" WHERE data_titles2nd.loan_date BETWEEN {0} AND {1} AND data_titles2nd.amount > 0 {2} {3}" +
				" ORDER BY data_titles2nd.loan_date, data_title.code, data_title.title";
		    string str = string.Format(q, dtpBegin.Value, dtpEnd.Value, strWH, strP);
		    // A nonzero Result marks a failed query. Its message is appended to the log.
		    Utils.Definitions.TDataSetStruct  ds1 = DBUtils.GetDataSet(str);
		    if (ds1.BasePackage.Result != 0)
		    {
                FileUtils.WriteInLogIMA("Ошибка выполнения запроса." + ds1.BasePackage.LogMessage);
		    }
		    else
		    {
			    // Reads entry documents that have a positive entry date, are not handed over, and
			    // have no delivery document. Ordering by date and time matters because the loop
			    // below consumes them in sequence to split each loan into consecutive periods.
			    string q2 = "SELECT data_doc.entry_date, data_doc.entry_time, data_title.code AS document_code FROM data_doc" +
				    " INNER JOIN data_docs2nd on (data_doc.doc_id = data_docs2nd.doc_id AND data_docs2nd.delivery_doc_id = 0) " +
				    " INNER JOIN data_title on (data_docs2nd.title_id = data_title.title_id)"+
				    " WHERE data_doc.entry_date > 0 AND (data_doc.doc_type_id IN ({0})) AND data_doc.handover=0" +
				    " ORDER BY data_doc.entry_date, data_doc.entry_time, data_title.code";
			    string strIDs = ItemLoan (ds1.dataSet);
			    // An empty list is replaced by NULL so the statement still parses. IN (NULL)
			    // matches no rows.
			    str = string.Format(q2, strIDs == "" ? "NULL" : strIDs, dtpBegin.Value);
		        Utils.Definitions.TDataSetStruct ds2 = DBUtils.GetDataSet(str);
		        if (ds2.BasePackage.Result != 0)
		        {
                    FileUtils.WriteInLogIMA("Ошибка выполнения запроса." + ds2.BasePackage.LogMessage);
                    return;
		        }

                DataSet dsNew = new DataSet();
                DataTable dt = new DataTable();
                dsNew.Tables.Add(dt);
                DataColumn dc = dt.Columns.Add("document_code", typeof(string));
                DataColumn dc1 = dt.Columns.Add("name", typeof(string));
                DataColumn dc2 = dt.Columns.Add("begin", typeof(Int32));
                DataColumn dc3 = dt.Columns.Add("end", typeof(Int32));
                DataColumn dc4 = dt.Columns.Add("days", typeof(Int32));
                DataColumn dc5 = dt.Columns.Add("price", typeof(decimal));
                DataColumn dc6 = dt.Columns.Add("mu", typeof(string));
                DataColumn dc7 = dt.Columns.Add("buy_price", typeof(decimal));
                DataColumn dc8 = dt.Columns.Add("sum", typeof(decimal));
                DataColumn dc9 = dt.Columns.Add("ikpu", typeof(Int32));

                foreach (DataRow dr in ds1.dataSet.Tables[0].Rows)
                {
                    // A missing loan date reads as -1, and like any date before the period start
                    // it is raised to the period start, so charging never counts days before the
                    // range.
                    Int32 begin_date = FinFunc.GetObjValInt(dr["loan_date"], -1);
                    if (begin_date < dtpBegin.Value)
                        begin_date = dtpBegin.Value;

                    int days = 0;
                    decimal DocQty = FinFunc.GetObjValDecimal(dr["amount"], 0);
                    decimal _price = 0;
                    decimal Qty = 0;
                    int _date = 0;

                    DataRow[] rrr = ds2.dataSet.Tables[0].Select(string.Format("document_code='{0}' AND name='{1}'", 
                        dr["types"].ToString().Replace("'", "''"), dr["title"].ToString().Replace("'", "''")));
                    // With no matching entry, a single row runs to the period end, counting both
                    // ends. For example, begin 1 Jan and end 31 Jan give 30 + 1 = 31 days. With
                    // price 2, quantity 3 and discount 10, the sum is 2 × 31 × 3 × 90 / 100 =
                    // 167.4.
                    if (rrr.Length == 0)
                    {
                        DataRow dr1 = dt.NewRow();
                        dr1["document_code"] = dr["deliverytime"];
                        dr1["name"] = dr["name"];
                        dr1["begin"] = begin_date;
                        dr1["end"] = dtpEnd.Value;
                        days = Convert.ToInt32((gf.IntToDate(dtpEnd.Value) - gf.IntToDate(begin_date)).TotalDays + 1);
                        dr1["days"] = days;

                        _price = FinFunc.GetObjValDecimal(dr["price"], 0);
                        dr1["price"] = DocQty;
                        dr1["buy_price"] = _price;
                        dr1["sum"] = _price * days * DocQty * (100 - FinFunc.GetObjValDecimal(txtPrc.Value, 0)) / 100;
                        dr1["mu"] = dr["mu"];
                        dr1["ikpu"] = dr["types"];
                        dt.Rows.Add(dr1);
                        continue;
                    }

                    // Each matched entry closes one period at its entry date, capped at the period
                    // end. The quantity still on loan is then reduced by that entry's quantity,
                    // and the next period starts at the entry date plus one.
                    foreach (DataRow r in rrr)
                    {
                        DataRow dr1 = dt.NewRow();
                        dr1["document_code"] = dr["deliverytime"];
                        dr1["name"] = dr["name"];
                        dr1["begin"] = begin_date;
                        _date = FinFunc.GetObjValInt(r["entry_date"], -1);
                        if (_date > dtpEnd.Value) _date = dtpEnd.Value;
                        dr1["end"] = _date;
                        days = Convert.ToInt32((gf.IntToDate(_date) - gf.IntToDate(begin_date)).TotalDays);
                        days++;
                        dr1["days"] = days;
                        Qty = FinFunc.GetObjValDecimal(r["entry_qty"], 0);
                        _price = FinFunc.GetObjValDecimal(dr["price"], 0);
                        dr1["price"] = DocQty;
                        dr1["buy_price"] = _price;
                        dr1["sum"] = _price * days * DocQty * (100 - FinFunc.GetObjValDecimal(txtPrc.Value, 0)) / 100;
                        dr1["mu"] = dr["mu"];
                        dr1["ikpu"] = r["types"];
                        // A period is kept only when its start is not after its end, so entries
                        // dated before the current start add no row but still reduce the quantity.
                        if (begin_date <= _date) dt.Rows.Add(dr1);
                        DocQty -= Qty;
                        begin_date = FinFunc.GetObjValInt(r["entry_date"], -1) + 1;
                        if (begin_date < dtpBegin.Value) begin_date = dtpBegin.Value;
                    }

                    // Whatever quantity remains after all entries is charged from the last start
                    // to the period end. A zero or negative remainder adds no row.
                    if (DocQty > 0)
                    {
                        DataRow dr2 = dt.NewRow();
                        dr2["document_code"] = dr["deliverytime"];
                        dr2["name"] = dr["name"];
                        dr2["begin"] = begin_date;
                        _date = dtpEnd.Value;
                        dr2["end"] = _date;
                        days = Convert.ToInt32((gf.IntToDate(_date) - gf.IntToDate(begin_date)).TotalDays);
                        days ++;
                        dr2["days"] = days;

                        _price = FinFunc.GetObjValDecimal(dr["price"], 0);
                        dr2["price"] = DocQty;
                        dr2["buy_price"] = _price;
                        dr2["sum"] = _price * days * DocQty * (100 - FinFunc.GetObjValDecimal(txtPrc.Value, 0)) / 100;
                        dr2["mu"] = dr["mu"];
                        dr2["ikpu"] = dr["types"];
                        if (begin_date <= _date) dt.Rows.Add(dr2);
                    }
                }

                // dsRep gets its own copy, separate from the dataset bound to the grid, and that
                // copy is what printing uses.
                dsRep = dsNew.Copy();
                grdList.Setup(dsNew, "", GV.gv.UserData.HeadersMultiline);
                decimal total = 0;
                // The total is summed from the grid's "sum" cells, not from the table. Null cells
                // count as 0.
                foreach (DataGridViewRow dr in grdList.Rows){
                    total += FinFunc.GetObjValDecimal(dr.Cells["sum"].Value, 0);
                }
                txtTotal.Text = Functions.MakeDouble(total).ToString();
            }
	    }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            ReportData();
        }

        /// <summary>
        /// Saves the grid's layout under the form's Name each time the form closes.
        /// </summary>
        private void Main_Form_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grdList, this.Name);
        }
        

        private void Main_Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) btnRefresh_Click(null, null);
        }

        /// <summary>
        /// Does nothing until a report exists. The dialog gets a further copy plus the range, and
        /// its preview is built before it is shown modally.
        /// </summary>
        private void tsbPrint_Click(object sender, System.EventArgs e)
        {
            if (dsRep == null) return;
            dlgRepItemLoan dlg = new ima.dlgRepItemLoan();
            dlg.dsRep = dsRep.Copy();
            dlg.dBegin = dtpBegin.Value; 
            dlg.dEnd = dtpEnd.Value;
            dlg.btnPreview_Click(null, null);
            DialogResult dr = dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// Joins the "types" value of every row with ", ", for example 3 and 7 become "3, 7", and
        /// an empty table gives "". The values are not quoted, so the result only fits a numeric IN
        /// list.
        /// </summary>
        private string ItemLoan(DataSet dst)
        {
            string strR = "";
            foreach (DataRow dr in dst.Tables[0].Rows)
            {
                if (strR == "")
                    strR = dr["types"].ToString();
                else
                    strR = strR + ", " + dr["types"].ToString();
            }
            return strR;
        }

        #endregion - Report -  
    }
}
