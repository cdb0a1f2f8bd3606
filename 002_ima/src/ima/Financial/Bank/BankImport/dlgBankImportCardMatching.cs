/*
 * Shows bank rows and proposed invoices in two grids so the user can mark each row for the
 * matching. Both grids keep that mark in a column named CHECKED: clicking any cell of a row flips
 * it, the row header draws a green check or a red cross from it, and two toolbar buttons set it on
 * every row of both grids. The grids are public fields, and the invoice panel is shown only if
 * hasHasGroupedRecords is true when the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Repository;
using Utils;
using System.Collections.Specialized;
using pComponents;

namespace ima.Financial.Bank.BankImport
{
    public class dlgBankImportCardMatching : dlgBase
    {
        public dlgBankImportCardMatching()
        {
            // InitializeComponent sets both grids' Language to null, so the language has to be
            // assigned after it or it would be cleared.
            InitializeComponent();
            grdBank.Language = pLanguageClass.lngMain;
            grdGroupedInvoices.Language = pLanguageClass.lngMain;
        }

        private void grdBank_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a column-header click, which has no CHECKED cell to toggle.
            if (e.RowIndex > -1)
            {
                // The unboxing cast needs the CHECKED cell to already hold a bool; a null value
                // would throw.
                DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)grdBank.Rows[e.RowIndex].Cells["CHECKED"];
                ch.Value = !(bool)ch.Value;
            }
        }        

        private void grdBank_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column -1 is the row header and row -1 the column header, so only data-row headers
            // get the image that shows the CHECKED state.
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                if (gf.GetBoolVal(grdBank.Rows[e.RowIndex].Cells["CHECKED"].Value))
                    gf.DrawUserImage(12, 12, Properties.Resources.checkmarkBigGreen, e, 25);
                else
                    gf.DrawUserImage(12, 12, Properties.Resources.RedCross, e, 25);
            }
        }

        private void grdBank_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {            
        }

        private void grdBank_MouseUp(object sender, MouseEventArgs e)
        {            
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it with OK.
            DialogResult = DialogResult.OK;
        }
        

        protected override void Dispose(bool disposing)
        {
            // components starts as null and is not assigned in InitializeComponent, so the check
            // skips disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankImportCardMatching));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ss_BottomPanel = new pComponents.pPanel();
            this.pLabel9 = new pComponents.pLabel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pPanel2 = new pComponents.pPanel();
            this.pnlNoImportLegend = new pComponents.pPanel();
            this.grdBank = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.pictToggleCheck = new System.Windows.Forms.ToolStripButton();
            this.pictUnCheck = new System.Windows.Forms.ToolStripButton();
            this.pnlBankGrid = new pComponents.pPanel();
            this.pnlGroupdSalesInvoices = new pComponents.pPanel();
            this.grdGroupedInvoices = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel4 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.ss_BottomPanel.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBank)).BeginInit();
            this.pToolStrip1.SuspendLayout();
            this.pnlBankGrid.SuspendLayout();
            this.pnlGroupdSalesInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroupedInvoices)).BeginInit();
            this.pPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 613);
            this.pPanel1.Size = new System.Drawing.Size(970, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(770, 1);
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
            // ss_BottomPanel
            // 
            this.ss_BottomPanel.Controls.Add(this.pLabel9);
            this.ss_BottomPanel.Controls.Add(this.pTableLayoutPanel1);
            this.ss_BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ss_BottomPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.ss_BottomPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.ss_BottomPanel.Location = new System.Drawing.Point(0, 555);
            this.ss_BottomPanel.Name = "ss_BottomPanel";
            this.ss_BottomPanel.Size = new System.Drawing.Size(970, 58);
            this.ss_BottomPanel.TabIndex = 1;
            // 
            // pLabel9
            // 
            this.pLabel9.AutoSize = true;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(3, 28);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(216, 19);
            this.pLabel9.TabIndex = 22;
            this.pLabel9.Text = "Selezionare le righe da considerare come Prelevamenti/Accrediti";
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel1.ColumnCount = 13;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.Controls.Add(this.pLabel4, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel7, 2, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel2, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pnlNoImportLegend, 3, 0);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(970, 22);
            this.pTableLayoutPanel1.TabIndex = 21;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(3, 0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(206, 22);
            this.pLabel4.TabIndex = 17;
            this.pLabel4.Text = "Righe banca da importare automaticamente";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(235, 0);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(219, 22);
            this.pLabel7.TabIndex = 18;
            this.pLabel7.Text = "Righe banca da non importare automaticamente";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(215, 3);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(14, 16);
            this.pPanel2.TabIndex = 21;
            // 
            // pnlNoImportLegend
            // 
            this.pnlNoImportLegend.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlNoImportLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoImportLegend.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlNoImportLegend.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlNoImportLegend.Location = new System.Drawing.Point(460, 3);
            this.pnlNoImportLegend.Name = "pPanel3";
            this.pnlNoImportLegend.Size = new System.Drawing.Size(14, 16);
            this.pnlNoImportLegend.TabIndex = 10;
            // 
            // grdBank
            // 
            this.grdBank.AllowUserToAddRows = false;
            this.grdBank.AllowUserToDeleteRows = false;
            this.grdBank.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBank.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBank.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdBank.DisplayBlobRectangle = true;
            this.grdBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBank.GridSettings = grsWhite;
            this.grdBank.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdBank.HiddenFields")));
            this.grdBank.HideFieldsSetAsHidden = true;
            this.grdBank.Language = null;
            this.grdBank.Location = new System.Drawing.Point(0, 0);
            this.grdBank.MenuImageList = null;
            this.grdBank.MultiSelect = false;
            this.grdBank.Name = "grdBank";
            this.grdBank.NoOrderFields = "CHECKED";
            this.grdBank.OrderingColumnDiffColor = false;
            this.grdBank.ReadOnly = true;
            this.grdBank.RowHeadersWidth = 55;
            this.grdBank.RowTemplate.Height = 17;
            this.grdBank.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBank.ShowChecks = false;
            this.grdBank.ShowColProp = false;
            this.grdBank.ShowExport = true;
            this.grdBank.ShowZeros = false;
            this.grdBank.Size = new System.Drawing.Size(970, 334);
            this.grdBank.StandardTab = true;
            this.grdBank.TabIndex = 9;
            this.grdBank.WrapTitle = false;
            this.grdBank.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBank_CellClick);
            this.grdBank.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdBank_CellMouseUp);
            this.grdBank.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdBank_CellPainting);
            this.grdBank.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdBank_MouseUp);
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pictToggleCheck,
            this.pictUnCheck});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(970, 31);
            this.pToolStrip1.TabIndex = 15;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // pictToggleCheck
            // 
            this.pictToggleCheck.Image = global::ima.Properties.Resources.check;
            this.pictToggleCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pictToggleCheck.Name = "pictToggleCheck";
            this.pictToggleCheck.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pictToggleCheck.Size = new System.Drawing.Size(171, 20);
            this.pictToggleCheck.Text = "Seleziona tutte le righe";
            this.pictToggleCheck.Click += new System.EventHandler(this.pictToggleCheck_Click);
            // 
            // pictUnCheck
            // 
            this.pictUnCheck.Image = global::ima.Properties.Resources.Uncheck;
            this.pictUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pictUnCheck.Name = "pictUnCheck";
            this.pictUnCheck.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pictUnCheck.Size = new System.Drawing.Size(186, 20);
            this.pictUnCheck.Text = "Deseleziona tutte le righe";
            this.pictUnCheck.Click += new System.EventHandler(this.pict_SelectUnCheckAll_Click);
            // 
            // pnlBankGrid
            // 
            this.pnlBankGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBankGrid.Controls.Add(this.grdBank);
            this.pnlBankGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlBankGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlBankGrid.Location = new System.Drawing.Point(0, 31);
            this.pnlBankGrid.Name = "pPanel1";
            this.pnlBankGrid.Size = new System.Drawing.Size(970, 334);
            this.pnlBankGrid.TabIndex = 16;
            // 
            // pnlGroupdSalesInvoices
            // 
            this.pnlGroupdSalesInvoices.Controls.Add(this.grdGroupedInvoices);
            this.pnlGroupdSalesInvoices.Controls.Add(this.pPanel4);
            this.pnlGroupdSalesInvoices.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroupdSalesInvoices.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGroupdSalesInvoices.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGroupdSalesInvoices.Location = new System.Drawing.Point(0, 365);
            this.pnlGroupdSalesInvoices.Name = "pnlGroupdSalesInvoices";
            this.pnlGroupdSalesInvoices.Size = new System.Drawing.Size(970, 190);
            this.pnlGroupdSalesInvoices.TabIndex = 17;
            // 
            // grdGroupedInvoices
            // 
            this.grdGroupedInvoices.AllowUserToAddRows = false;
            this.grdGroupedInvoices.AllowUserToDeleteRows = false;
            this.grdGroupedInvoices.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGroupedInvoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdGroupedInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGroupedInvoices.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdGroupedInvoices.DisplayBlobRectangle = true;
            this.grdGroupedInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroupedInvoices.GridSettings = grsWhite;
            this.grdGroupedInvoices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdGroupedInvoices.HiddenFields")));
            this.grdGroupedInvoices.HideFieldsSetAsHidden = true;
            this.grdGroupedInvoices.Language = null;
            this.grdGroupedInvoices.Location = new System.Drawing.Point(0, 30);
            this.grdGroupedInvoices.MenuImageList = null;
            this.grdGroupedInvoices.MultiSelect = false;
            this.grdGroupedInvoices.Name = "grdGroupedInvoices";
            this.grdGroupedInvoices.NoOrderFields = "CHECKED";
            this.grdGroupedInvoices.OrderingColumnDiffColor = false;
            this.grdGroupedInvoices.ReadOnly = true;
            this.grdGroupedInvoices.RowHeadersWidth = 55;
            this.grdGroupedInvoices.RowTemplate.Height = 17;
            this.grdGroupedInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGroupedInvoices.ShowChecks = false;
            this.grdGroupedInvoices.ShowColProp = false;
            this.grdGroupedInvoices.ShowExport = true;
            this.grdGroupedInvoices.ShowZeros = false;
            this.grdGroupedInvoices.Size = new System.Drawing.Size(970, 160);
            this.grdGroupedInvoices.StandardTab = true;
            this.grdGroupedInvoices.TabIndex = 10;
            this.grdGroupedInvoices.WrapTitle = false;
            this.grdGroupedInvoices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGroupedInvoices_CellClick);
            this.grdGroupedInvoices.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdGroupedInvoices_CellPainting);
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.pLabel1);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(970, 30);
            this.pPanel4.TabIndex = 0;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 4);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(459, 23);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Text = "Fatture proposte per il match";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgBankImportCardMatching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 649);
            this.ControlBox = true;
            this.Controls.Add(this.pnlGroupdSalesInvoices);
            this.Controls.Add(this.pnlBankGrid);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.ss_BottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgBankImportCardMatching";
            this.SaveSettings = true;
            this.Text = "Collegamento schede bancarie";
            this.Load += new System.EventHandler(this.dlgBankImportCardMatching_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.ss_BottomPanel, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.pnlBankGrid, 0);
            this.Controls.SetChildIndex(this.pnlGroupdSalesInvoices, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ss_BottomPanel.ResumeLayout(false);
            this.ss_BottomPanel.PerformLayout();
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBank)).EndInit();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pnlBankGrid.ResumeLayout(false);
            this.pnlGroupdSalesInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGroupedInvoices)).EndInit();
            this.pPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private pPanel ss_BottomPanel;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pLabel pLabel4;
        private pLabel pLabel7;
        private pPanel pPanel2;
        private pPanel pnlNoImportLegend;
        public pDBGridViewSpecial_Ima2 grdBank;
        private pToolStrip pToolStrip1;
        private ToolStripButton pictToggleCheck;
        private ToolStripButton pictUnCheck;
        private pLabel pLabel9;
        private pPanel pnlBankGrid;
        public pDBGridViewSpecial_Ima2 grdGroupedInvoices;
        private pPanel pPanel4;
        private pLabel pLabel1;
        public pPanel pnlGroupdSalesInvoices;                       

        /// <summary>
        /// Read only in the Load handler, so it takes effect only if set before the dialog is
        /// shown.
        /// </summary>
        public bool hasHasGroupedRecords = false;

        private System.ComponentModel.IContainer components = null;

        private void grdGroupedInvoices_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Same header painting as the bank grid, keyed on this grid's CHECKED value.
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                if (gf.GetBoolVal(grdGroupedInvoices.Rows[e.RowIndex].Cells["CHECKED"].Value))
                    gf.DrawUserImage(12, 12, Properties.Resources.checkmarkBigGreen, e, 25);
                else
                    gf.DrawUserImage(12, 12, Properties.Resources.RedCross, e, 25);
            }          
        }       

        private void pictToggleCheck_Click(object sender, EventArgs e)
        {
            // Marks every bank row and then every invoice row, whether or not the invoice panel is
            // visible.
            foreach (DataGridViewRow row in grdBank.Rows)
            {
                DataGridViewCell cell = row.Cells["CHECKED"];
                cell.Value = true;
                grdBank.Invalidate();
            }
            foreach (DataGridViewRow row in grdGroupedInvoices.Rows)
            {
                DataGridViewCell cell = row.Cells["CHECKED"];
                cell.Value = true;
                grdGroupedInvoices.Invalidate();
            }
        }

        private void pict_SelectUnCheckAll_Click(object sender, EventArgs e)
        {
            // Clears the mark on every row of both grids.
            foreach (DataGridViewRow row in grdBank.Rows)
            {
                DataGridViewCell cell = row.Cells["CHECKED"];
                cell.Value = false;
                grdBank.Invalidate();
            }
            foreach (DataGridViewRow row in grdGroupedInvoices.Rows)
            {
                DataGridViewCell cell = row.Cells["CHECKED"];
                cell.Value = false;
                grdGroupedInvoices.Invalidate();
            }
        }

        private void grdGroupedInvoices_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same toggle as the bank grid; a column-header click is ignored.
            if (e.RowIndex > -1)
            {
                DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)grdGroupedInvoices.Rows[e.RowIndex].Cells["CHECKED"];
                ch.Value = !(bool)ch.Value;
            }
        }

        private void dlgBankImportCardMatching_Load(object sender, EventArgs e)
        {
            // When hidden, the invoice rows can still be changed by the two toolbar buttons.
            pnlGroupdSalesInvoices.Visible = hasHasGroupedRecords;
        }
    }
}
