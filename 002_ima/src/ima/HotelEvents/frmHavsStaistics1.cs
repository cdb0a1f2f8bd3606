/*
 * A Windows Forms report screen that lists statistics rows for a date range and an optional group.
 * On load it sets the two date pickers from global settings, or from the server date when those
 * are -1. It then fills the group combo and calls GetData. GetData builds a WHERE fragment from
 * the pickers and the combo, fetches a dataset, fills a computed difference column on each row and
 * binds the grid. The Refresh button and F2 rerun GetData, and Print passes a copy of the last
 * dataset to a dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using Repository;
using pComponents;
using System.Data.OleDb;
using System.Data;
using System.Text.RegularExpressions;

namespace ima.HotelEvents
{
    public class frmHavsStaistics1 : Repository.frmChildBase
    {
        /// <summary>
        /// Holds the result of the latest GetData call; the print handler copies it, so it relies
        /// on Load having run GetData first.
        /// </summary>
        private TDataSetStruct frmEntryAmountReport1_main_DataSet;
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 gvMain;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pLabel lblGroup;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblBegin;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pMultiColumnCombo cmbGroup;
        private System.Windows.Forms.ToolStripButton btnPrt_1;
        private System.ComponentModel.IContainer components = null;

        public frmHavsStaistics1()
        {
            InitializeComponent();
            gvMain.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
        }

        private void frmEntryAmountReport1_Load(object sender, EventArgs e)
        {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value= GV.gv.EntryAmountReportEndDate;
            // -1 marks an unset date, so the range falls back to January 1 of the server's year
            // through the server's current date.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value= GV.gv.ServerDate.date_int;
            Functions.FillMultiColumnCombo(cmbGroup, EventDataBaseStr.HavsStatisticsAdd1[0].AsString(), EventDataBaseStr.HavsStatisticsAdd1[1].AsString(), EventDataBaseStr.HavsStatisticsAdd1[2].AsString());
            GetData();
        }

        private void GetData()
        {
            string sWhere = "";
            // With both dates unset, sWhere stays empty and only the group clause below can
            // filter.
            if (dtpBegin.Value == -1 && dtpEnd.Value == -1)
            {

            }
            else
            {
                // Picks the template by which bounds are set: index 1 for both, 3 for a start date
                // only, 2 for an end date only; each receives the integer date values.
                if (dtpBegin.Value != -1 && dtpEnd.Value != -1)
                {
                    sWhere = string.Format(EventDataBaseStr.HavsStatisticsRepWhereString[1], dtpBegin.Value.ToString(), dtpEnd.Value.ToString());
                }
                else {
                    if (dtpBegin.Value != -1)
                    {
                        sWhere = string.Format(EventDataBaseStr.HavsStatisticsRepWhereString[3], dtpBegin.Value.ToString());
                    }
                    else
                    {
                        sWhere = string.Format(EventDataBaseStr.HavsStatisticsRepWhereString[2], dtpEnd.Value.ToString());
                    }
                }
            }
            // The group clause is added only when the selected value is positive, and it is
            // appended after whatever date fragment was built.
            if (Functions.ComboSelValue(cmbGroup) > 0) sWhere = sWhere + EventDataBaseStr.HavsStatisticsRepWhereString[4].AsString() + Functions.ComboSelValue(cmbGroup).AsString();
            string sSQL = string.Format(EventDataBaseStr.HavsStatisticsRepString[0].AsString(), sWhere);

            frmEntryAmountReport1_main_DataSet = DatabaseUtils.DBUtils.GetDataSet(sSQL);
           
            // Each row's target column gets the first source value minus the second, with 0 passed
            // as the fallback argument; for example 150 and 40 give 110.
            foreach (DataRow row in frmEntryAmountReport1_main_DataSet.dataSet.Tables[0].Rows)
            {
                row[EventDataBaseStr.HavsStatisticsAdd2[0].AsString()] = FinFunc.GetObjValDecimal(row[EventDataBaseStr.HavsStatisticsAdd2[1].AsString()], 0) - FinFunc.GetObjValDecimal(row[EventDataBaseStr.HavsStatisticsAdd2[2].AsString()], 0);
            }
            gvMain.Setup(frmEntryAmountReport1_main_DataSet.dataSet, EventDataBaseStr.HavsStatisticsAdd3.AsString(),GV.gv.UserData.HeadersMultiline);
        }

        private void Owner_LoadRequest(object sender, EventArgs e)
        {
            GetData();
        }

        private void frmEntryAmountReport1_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 reruns the same refresh as the toolbar button; the handler ignores its arguments,
            // so nulls are passed.
            if (e.KeyCode == Keys.F2) Owner_LoadRequest(null, null);
        }


        private void btnPrt_1_Click(object sender, EventArgs e)
        {
            dlgRepHavsStatistics1 dlg = new dlgRepHavsStatistics1();
            dlg.Setup();
            // The dialog gets a DataSet.Copy, so any change it makes does not reach the form's
            // grid data.
            dlg.dsMain = frmEntryAmountReport1_main_DataSet.dataSet.Copy();  
            DialogResult dlgResult = dlg.ShowDialog();
            dlg.Dispose();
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
        /// Both date pickers start at -1 here, which is what lets the Load handler detect them as
        /// unset and apply defaults.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHavsStaistics1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPrt_1 = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.gvMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.cmbGroup = new pComponents.pMultiColumnCombo();
            this.lblGroup = new pComponents.pLabel();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblBegin = new System.Windows.Forms.Label();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.tsMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.cpFilter.SuspendLayout();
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
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.btnPrt_1});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(870, 31);
            this.tsMain.TabIndex = 23;
            this.tsMain.Text = "tsMain";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(109, 20);
            this.btnRefresh.Text = "Refresh (F2)";
            this.btnRefresh.Click += new System.EventHandler(this.Owner_LoadRequest);
            // 
            // btnPrt_1
            // 
            this.btnPrt_1.Image = global::ima.Properties.Resources.Printer;
            this.btnPrt_1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrt_1.Name = "btnPrt_1";
            this.btnPrt_1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPrt_1.Size = new System.Drawing.Size(82, 20);
            this.btnPrt_1.Text = "Print";
            this.btnPrt_1.Visible = false;
            this.btnPrt_1.Click += new System.EventHandler(this.btnPrt_1_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gvMain);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(870, 534);
            this.pnlMain.TabIndex = 25;
            // 
            // gvMain
            // 
            this.gvMain.AllowUserToAddRows = false;
            this.gvMain.AllowUserToDeleteRows = false;
            this.gvMain.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvMain.DisplayBlobRectangle = true;
            this.gvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvMain.GridSettings = this.grs;
            this.gvMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gvMain.HiddenFields")));
            this.gvMain.HideFieldsSetAsHidden = true;
            this.gvMain.Language = null;
            this.gvMain.Location = new System.Drawing.Point(5, 90);
            this.gvMain.MenuImageList = null;
            this.gvMain.MultiSelect = false;
            this.gvMain.Name = "gvMain";
            this.gvMain.NoOrderFields = null;
            this.gvMain.OrderingColumnDiffColor = true;
            this.gvMain.ReadOnly = true;
            this.gvMain.RowTemplate.Height = 17;
            this.gvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMain.ShowChecks = false;
            this.gvMain.ShowColProp = false;
            this.gvMain.ShowExport = true;
            this.gvMain.ShowZeros = true;
            this.gvMain.Size = new System.Drawing.Size(860, 439);
            this.gvMain.StandardTab = true;
            this.gvMain.TabIndex = 6;
            this.gvMain.WrapTitle = false;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(5, 85);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(860, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.cmbGroup);
            this.cpFilter.Controls.Add(this.lblGroup);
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
            this.cpFilter.Size = new System.Drawing.Size(860, 80);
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
            // cmbGroup
            // 
            this.cmbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGroup.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbGroup.columnNames")));
            this.cmbGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(322, 48);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(306, 22);
            this.cmbGroup.TabIndex = 12;
            // 
            // lblGroup
            // 
            this.lblGroup.Int1 = 0;
            this.lblGroup.Location = new System.Drawing.Point(322, 31);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.pText1 = "";
            this.lblGroup.pText2 = "";
            this.lblGroup.pText3 = "";
            this.lblGroup.Size = new System.Drawing.Size(223, 17);
            this.lblGroup.TabIndex = 11;
            this.lblGroup.Text = "Group";
            this.lblGroup.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(147, 30);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(55, 15);
            this.lblEnd.TabIndex = 5;
            this.lblEnd.Text = "Date to";
            // 
            // lblBegin
            // 
            this.lblBegin.AutoSize = true;
            this.lblBegin.Location = new System.Drawing.Point(3, 30);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new System.Drawing.Size(65, 15);
            this.lblBegin.TabIndex = 4;
            this.lblBegin.Text = "Date from";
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
            // frmHavsStaistics1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 565);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Name = "frmHavsStaistics1";
            this.Text = "Statistics";
            this.Load += new System.EventHandler(this.frmEntryAmountReport1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntryAmountReport1_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
