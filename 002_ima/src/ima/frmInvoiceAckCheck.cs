/*
 * Shows the 200 most recently inserted rows of an invoice acknowledgement check table in a
 * read-only grid. On load and on the refresh button, DisplayData runs the query and divides three
 * time columns by 86400 in place. It then reads the saved grid layout, binds the rows by q_ID and
 * reselects a row. The edit button, or a double-click on a data cell, opens a dialog for the
 * current row's ID. The grid layout is saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class frmInvoiceAckCheck : Repository.frmChildBase
    {
        pComponents.pToolStrip toolStrip;
        private ToolStripButton menAdd, menEdit, menNew, menRepair, menRefresh, menClose, menPrint;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;

        private pComponents.pPanel PanelMain;
        private pComponents.pDBGridViewSpecial_Ima2 grid;
        private pComponents.pPanel pPanel8;
        private pComponents.pCollapsePanel PanPodminky;
        private pComponents.pLabel label7;
        private pComponents.pLabel label1;
        private pComponents.pTextBox txtSearch;
        private pComponents.pComboBox cmbFields;

        public frmInvoiceAckCheck()
        {
            InitializeComponent();
            grid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip);
        }

        private void DisplayData(Int32 GotoID)
        {
            // The catalog text comes first, on its own line, ahead of the SELECT. Ordering by
            // TimeInserted descending with limit 0,200 keeps only the newest 200 rows.
            String strSQL = String.Format("{0}" + Environment.NewLine +
                "SELECT * FROM {1}_invoice_ack_check ORDER BY TimeInserted DESC limit 0,200", GV.gv.DataCatalog_Current, GV.gv.IMA_MainDBName);

            TDataSetStruct cExecute = DBUtils.GetDataSet(strSQL);
            if (cExecute.BasePackage.Result == TDBBasePackageResults.cResultOK)
            {
                foreach (System.Data.DataRow r in cExecute.dataSet.Tables[0].Rows)
                {
                    // Each value is divided by 86400 in the bound table itself, so a stored 43200
                    // shows as 0.5. With grs.DecimalPlaces at 4, such fractions keep four places.
                    r["timetest"] = FinFunc.GetObjValDecimal(r["timetest"], 0, false) / 86400;
                    r["timetest2"] = FinFunc.GetObjValDecimal(r["timetest2"], 0, false) / 86400;
                    r["timetest3"] = FinFunc.GetObjValDecimal(r["timetest3"], 0, false) / 86400;
                }
                // The layout is stored under the form's Name. It is read here before Setup binds
                // the data, and the closing handler writes it back under the same key.
                GridFunctions.GetGridProperties(grid, Name);
                grid.Setup(cExecute.dataSet, "q_ID", GV.gv.UserData.HeadersMultiline);
                // A GotoID of -1 skips locating: load passes -1, while refresh passes the current
                // ID to keep the same record selected.
                if (GotoID != -1) grid.Locate("q_ID", GotoID);
            }
            else
                FileUtils.WriteInLogIMA("neco se stalo Patchold.pOldRepair - " + cExecute.BasePackage.LogMessage);

            bool bp = grid.Focus();
        }

        private void frmParametrized_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grid, Name);
        }

        private void frmParametrized_Load(object sender, EventArgs e)
        {
            grs.DecimalPlaces = 4;
            DisplayData(-1);
        }

        private void ac_PanRoundsFilter_Execute(object sender, EventArgs e)
        {
            DisplayData(grid.CurrentID);
        }

        private void menEdit_Click(object sender, EventArgs e)
        {
            dlgInvoiceAckCheck dg = new dlgInvoiceAckCheck();
            dg.Setup(grid.CurrentID);
            // ShowDialog does not dispose the form, so the dialog is disposed explicitly once it
            // closes.
            DialogResult dr = dg.ShowDialog();
            dg.Dispose();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so this guard lets only clicks on data cells open the
            // editor.
            if (e.ColumnIndex > -1 && e.RowIndex > -1) menEdit_Click(menEdit, null);
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceAckCheck));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new pComponents.pToolStrip();
            this.menAdd = new System.Windows.Forms.ToolStripButton();
            this.menEdit = new System.Windows.Forms.ToolStripButton();
            this.menNew = new System.Windows.Forms.ToolStripButton();
            this.menRepair = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menPrint = new System.Windows.Forms.ToolStripButton();
            this.PanelMain = new pComponents.pPanel();
            this.grid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel8 = new pComponents.pPanel();
            this.PanPodminky = new pComponents.pCollapsePanel();
            this.label7 = new pComponents.pLabel();
            this.label1 = new pComponents.pLabel();
            this.txtSearch = new pComponents.pTextBox();
            this.cmbFields = new pComponents.pComboBox();
            this.toolStrip.SuspendLayout();
            this.PanelMain.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.PanPodminky.SuspendLayout();
            this.SuspendLayout();
            // 
            // grs
            // 
            this.grs.DecimalPlaces = 4;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Zoom_Up.png");
            this.imlGridMenu.Images.SetKeyName(1, "Zoom_Down.png");
            this.imlGridMenu.Images.SetKeyName(2, "wordpad_doc.png");
            this.imlGridMenu.Images.SetKeyName(3, "Envelope.png");
            this.imlGridMenu.Images.SetKeyName(4, "excel_xls.png");
            // 
            // toolStrip
            // 
            this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menAdd,
            this.menEdit,
            this.menNew,
            this.menRepair,
            this.toolStripSeparator1,
            this.menRefresh,
            this.toolStripSeparator2,
            this.menPrint});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(1053, 31);
            this.toolStrip.TabIndex = 26;
            this.toolStrip.Text = "toolStrip1";
            // 
            // menAdd
            // 
            this.menAdd.Image = global::ima.Properties.Resources.document_add;
            this.menAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menAdd.Name = "menAdd";
            this.menAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.menAdd.Size = new System.Drawing.Size(71, 20);
            this.menAdd.Text = "Přidat";
            this.menAdd.Visible = false;
            // 
            // menEdit
            // 
            this.menEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.menEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menEdit.Name = "menEdit";
            this.menEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.menEdit.Size = new System.Drawing.Size(67, 20);
            this.menEdit.Text = "Upravit";
            this.menEdit.Click += new System.EventHandler(this.menEdit_Click);
            // 
            // menNew
            // 
            this.menNew.Image = global::ima.Properties.Resources.document_delete;
            this.menNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menNew.Name = "menNew";
            this.menNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.menNew.Size = new System.Drawing.Size(80, 20);
            this.menNew.Text = "Odstranit";
            this.menNew.Visible = false;
            // 
            // menRepair
            // 
            this.menRepair.Image = global::ima.Properties.Resources.document_new;
            this.menRepair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menRepair.Name = "menRepair";
            this.menRepair.Size = new System.Drawing.Size(55, 20);
            this.menRepair.Text = "Opravit";
            this.menRepair.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator1.Visible = false;
            // 
            // menRefresh
            // 
            this.menRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.menRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menRefresh.Name = "menRefresh";
            this.menRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.menRefresh.Size = new System.Drawing.Size(86, 20);
            this.menRefresh.Text = "Obnovit";
            this.menRefresh.Click += new System.EventHandler(this.ac_PanRoundsFilter_Execute);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator2.Visible = false;
            // 
            // menPrint
            // 
            this.menPrint.Image = global::ima.Properties.Resources.Printer;
            this.menPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menPrint.Name = "menPrint";
            this.menPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.menPrint.Size = new System.Drawing.Size(72, 20);
            this.menPrint.Text = "Tisknout";
            this.menPrint.Visible = false;
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.grid);
            this.PanelMain.Controls.Add(this.pPanel8);
            this.PanelMain.Controls.Add(this.PanPodminky);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.PanelMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.PanelMain.Location = new System.Drawing.Point(0, 31);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Padding = new System.Windows.Forms.Padding(5);
            this.PanelMain.Size = new System.Drawing.Size(1053, 639);
            this.PanelMain.TabIndex = 28;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.DisplayBlobRectangle = true;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridSettings = this.grs;
            this.grid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid.HiddenFields")));
            this.grid.HideFieldsSetAsHidden = true;
            this.grid.Language = null;
            this.grid.Location = new System.Drawing.Point(5, 89);
            this.grid.MenuImageList = null;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.NoOrderFields = null;
            this.grid.OrderingColumnDiffColor = true;
            this.grid.ReadOnly = true;
            this.grid.RowTemplate.Height = 17;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowChecks = false;
            this.grid.ShowColProp = true;
            this.grid.ShowExport = true;
            this.grid.ShowZeros = true;
            this.grid.Size = new System.Drawing.Size(1043, 545);
            this.grid.TabIndex = 6;
            this.grid.WrapTitle = false;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            // 
            // pPanel8
            // 
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(5, 84);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(1043, 5);
            this.pPanel8.TabIndex = 5;
            // 
            // PanPodminky
            // 
            this.PanPodminky.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.PanPodminky.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.PanPodminky.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.PanPodminky.Controls.Add(this.label7);
            this.PanPodminky.Controls.Add(this.label1);
            this.PanPodminky.Controls.Add(this.txtSearch);
            this.PanPodminky.Controls.Add(this.cmbFields);
            this.PanPodminky.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanPodminky.FullHeight = 79;
            this.PanPodminky.FullWidth = 200;
            this.PanPodminky.Int1 = 0;
            this.PanPodminky.Int2 = 0;
            this.PanPodminky.Int3 = 0;
            this.PanPodminky.Int4 = 0;
            this.PanPodminky.Location = new System.Drawing.Point(5, 5);
            this.PanPodminky.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.PanPodminky.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.PanPodminky.Name = "PanPodminky";
            this.PanPodminky.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.PanPodminky.Size = new System.Drawing.Size(1043, 79);
            this.PanPodminky.Str1 = null;
            this.PanPodminky.Str2 = null;
            this.PanPodminky.Str3 = null;
            this.PanPodminky.Str4 = null;
            this.PanPodminky.TabIndex = 2;
            this.PanPodminky.Title = "Přehled výsledků hledání";
            this.PanPodminky.TitleAntiAlias = false;
            this.PanPodminky.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanPodminky.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.PanPodminky.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.PanPodminky.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.PanPodminky.Visible = false;
            // 
            // label7
            // 
            this.label7.Int1 = 0;
            this.label7.Location = new System.Drawing.Point(234, 29);
            this.label7.Name = "label7";
            this.label7.pText1 = "";
            this.label7.pText2 = "";
            this.label7.pText3 = "";
            this.label7.Size = new System.Drawing.Size(223, 17);
            this.label7.TabIndex = 9;
            this.label7.Text = "label7";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(5, 29);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(223, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "label1";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.DefaultValue = double.NaN;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Location = new System.Drawing.Point(234, 46);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.pColor = System.Drawing.Color.White;
            this.txtSearch.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtSearch.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pText1 = "";
            this.txtSearch.pText2 = "";
            this.txtSearch.pText3 = "";
            this.txtSearch.pType = TEditType.etText;
            this.txtSearch.Size = new System.Drawing.Size(209, 22);
            this.txtSearch.TabIndex = 7;
            this.txtSearch.Value = "";
            // 
            // cmbFields
            // 
            this.cmbFields.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFields.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFields.FormattingEnabled = true;
            this.cmbFields.Location = new System.Drawing.Point(5, 46);
            this.cmbFields.Name = "cmbFields";
            this.cmbFields.Size = new System.Drawing.Size(209, 23);
            this.cmbFields.TabIndex = 6;
            this.cmbFields.TranslateIt = true;
            // 
            // frmInvoiceAckCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 670);
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.toolStrip);
            this.Name = "frmInvoiceAckCheck";
            this.Text = "frmInvoiceEmailSent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmParametrized_FormClosing);
            this.Load += new System.EventHandler(this.frmParametrized_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.PanelMain.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.PanPodminky.ResumeLayout(false);
            this.PanPodminky.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
