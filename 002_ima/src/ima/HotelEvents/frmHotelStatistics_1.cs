/*
 * Shows item statistics for hotel events over a date range in a read-only grid. On load, the two
 * date pickers take stored report dates. If those are unset, they fall back to the first day of
 * the server year and the server date. Read_ then fetches the rows, adds computed sums and a
 * translated VAT label to each, and binds them to the grid. The refresh button and F2 rerun Read_,
 * and the print button hands a copy of the last loaded data to a report dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using global::HotelEvents;


namespace ima.HotelEvents
{
    public partial class frmHotelStatistics_1 : Repository.frmChildBase
    {
        private TDataSetStruct ds;
        /// <summary>
        /// Scratch value reused for every row in Read_; after the loop it holds only the last row's
        /// amount.
        /// </summary>
        private decimal sumWithVat = 0;

        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toLogin;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 dbgList;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblBegin;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private System.ComponentModel.IContainer components = null;

        public frmHotelStatistics_1()
        {
            #region Windows Form Designer generated code
                InitializeComponent();
                #region PFT
                                    
                // Runs after InitializeComponent because the grid and toolstrip must already exist
                // before they can be given the main language.
                dbgList.Language = pLanguageClass.lngMain;                
                pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
                #endregion
            #endregion
        }

      

        private void frmPhotoMyIssuedAccounts_Load(object sender, EventArgs e)
        {

            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            // A value of -1 means no date is set, which is also the designer default for both
            // pickers.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;
           
            Read_();
        }

        

         

        private void Read_()
        {
            // The result is kept in the field so the print button can reuse it without querying
            // again.
            ds = DBUtils.GetDataSet(CM.DisplayHotelEventItemStatistics(dtpBegin.Value, dtpEnd.Value));
            #region results
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow r in ds.dataSet.Tables[0].Rows)
                {
                    
                    // Missing quantity or price count as 0 and a missing VAT type as 1. Example:
                    // quantity 2, price 10, type 1 gives 20; with VAT 20 the net sum is 20 -
                    // 20*20/100 = 16, and a discount of 1 then makes SUM 15.
                    sumWithVat = FinFunc.GetObjValDecimal(r[A.T_ITEM_QTY], 0) * FinFunc.GetObjValDecimal(r[A.T_ITEM_PRICE_PER_ONE], 0) * (decimal)FinFunc.GetObjValInt(r[A.T_ITEM_VAT_TYPE], 1);
                    r["SUM_NO_VAT"] = FinFunc.GetObjValDecimal(sumWithVat, 0) -
                        (FinFunc.GetObjValDecimal(sumWithVat, 0) * FinFunc.GetObjValDecimal(r[A.T_ITEM_VAT], 0)) / 100;
                    r["SUM"] = FinFunc.GetObjValDecimal(r["SUM_NO_VAT"], 0) - FinFunc.GetObjValDecimal(r["SUM_DISCOUNT_SYS"], 0);
                    #region Vat
                    // Codes outside 0 to 3, or a missing code read as -1, leave vat_proc_str
                    // unchanged.
                    switch (FinFunc.GetObjValInt(r["vat_proc"], -1))
                    {
                        case 0:
                            r["vat_proc_str"] = pLanguageClass.lngMain.TranslateOneValue(A.T6);
                            break;
                        case 1:
                            r["vat_proc_str"] = pLanguageClass.lngMain.TranslateOneValue(A.T7);
                            break;
                        case 2:
                            r["vat_proc_str"] = pLanguageClass.lngMain.TranslateOneValue(A.T8);
                            break;
                        case 3:
                            r["vat_proc_str"] = pLanguageClass.lngMain.TranslateOneValue(A.T9);
                            break;
                    }
                    #endregion
                }
            }
            else
            {  
                // On failure the message is logged and the user warned, and the grid is not set up
                // again, so it keeps its previous rows.
                FileUtils.WriteInLogIMA(CM.Error + ds.BasePackage.LogMessage);
                gf.pMessage(A.S6603,  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            #endregion results
            dbgList.Setup(ds.dataSet, "vat_proc", GV.gv.UserData.HeadersMultiline);
        }

        private void toLogin_Click(object sender, EventArgs e)
        {
            Read_();            
        }

        private void frmPhotoMyIssuedAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 does the same as the refresh button.
            if (e.KeyCode == Keys.F2) toLogin_Click(null, null);
        }        

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ItemStatisticsReport dlg = new ItemStatisticsReport();
            dlg.Setup();
            // The report gets a copy, so changes made there do not reach the grid's dataset.
            dlg.retLines = ds.dataSet.Copy();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void ardDGNotes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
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
        /// Builds the toolstrip with refresh and print buttons, a collapsible filter panel holding
        /// both date pickers, and the grid filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHotelStatistics_1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.toLogin = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.dbgList = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblBegin = new System.Windows.Forms.Label();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.toolStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgList)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toLogin,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1172, 31);
            this.toolStrip1.TabIndex = 24;
            this.toolStrip1.Text = "";
            // 
            // toLogin
            // 
            this.toLogin.Image = Properties.Resources.Refresh;
            this.toLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toLogin.Name = "toLogin";
            this.toLogin.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toLogin.Size = new System.Drawing.Size(109, 20);
            this.toLogin.Text = "";
            this.toLogin.Click += new System.EventHandler(this.toLogin_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Properties.Resources.Printer;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(82, 20);
            this.toolStripButton1.Text = "";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dbgList);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1172, 616);
            this.pnlMain.TabIndex = 26;
            // 
            // dbgList
            // 
            this.dbgList.AllowUserToAddRows = false;
            this.dbgList.AllowUserToDeleteRows = false;
            this.dbgList.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgList.DisplayBlobRectangle = true;
            this.dbgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgList.GridSettings = this.grs;
            this.dbgList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgList.HiddenFields")));
            this.dbgList.HideFieldsSetAsHidden = true;
            this.dbgList.Language = null;
            this.dbgList.Location = new System.Drawing.Point(5, 90);
            this.dbgList.MenuImageList = null;
            this.dbgList.MultiSelect = false;
            this.dbgList.Name = "dbgList";
            this.dbgList.NoOrderFields = null;
            this.dbgList.OrderingColumnDiffColor = true;
            this.dbgList.ReadOnly = true;
            this.dbgList.RowTemplate.Height = 17;
            this.dbgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgList.ShowChecks = false;
            this.dbgList.ShowColProp = false;
            this.dbgList.ShowExport = true;
            this.dbgList.ShowZeros = true;
            this.dbgList.Size = new System.Drawing.Size(1162, 521);
            this.dbgList.StandardTab = true;
            this.dbgList.TabIndex = 6;
            this.dbgList.WrapTitle = false;
            this.dbgList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ardDGNotes_CellContentClick);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(5, 85);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(1162, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.lblEnd);
            this.cpFilter.Controls.Add(this.lblBegin);
            this.cpFilter.Controls.Add(this.dtpBegin);
            this.cpFilter.Controls.Add(this.dtpEnd);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 124;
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
            this.cpFilter.Size = new System.Drawing.Size(1162, 80);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = "";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(147, 30);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(55, 15);
            this.lblEnd.TabIndex = 5;
            this.lblEnd.Text = "";
            // 
            // lblBegin
            // 
            this.lblBegin.AutoSize = true;
            this.lblBegin.Location = new System.Drawing.Point(3, 30);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new System.Drawing.Size(65, 15);
            this.lblBegin.TabIndex = 4;
            this.lblBegin.Text = "";
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(5, 48);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(115, 22);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(150, 48);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(115, 24);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // frmHotelStatistics_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 647);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmHotelStatistics_1";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmPhotoMyIssuedAccounts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPhotoMyIssuedAccounts_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgList)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
