namespace ima
{
    partial class frmItemsToOrder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemsToOrder));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlsMain = new pComponents.pToolStrip();
            this.tsbDocuments = new System.Windows.Forms.ToolStripButton();
            this.reloadButton1 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1 = new pComponents.pPanel();
            this.grdTransactions = new pComponents.pDBGridViewSpecial_Ima2();
            this.gradientPanel2 = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.rbPasibaiges = new pComponents.pCheckBox();
            this.rbIvykdytus = new pComponents.pCheckBox();
            this.rbAktyvus = new pComponents.pCheckBox();
            this.tmrOpening = new pComponents.pTimer(this.components);
            this.tsbPrintBarCodes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDocumentOf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUploadedImages = new System.Windows.Forms.ToolStripMenuItem();
            this.ddbVendorsInvoices = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbInsert = new System.Windows.Forms.ToolStripButton();
            this.tlsMain.SuspendLayout();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransactions)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "column_delete.ico");
            this.imlGridMenu.Images.SetKeyName(1, "column_hide.ico");
            this.imlGridMenu.Images.SetKeyName(2, "arrow_rotate_clockwise.ico");
            this.imlGridMenu.Images.SetKeyName(3, "sum.ico");
            this.imlGridMenu.Images.SetKeyName(4, "pencil.ico");
            // 
            // tlsMain
            // 
            this.tlsMain.CanOverflow = false;
            this.tlsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInsert,
            this.tsbEdit,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbDocuments,
            this.toolStripSeparator2,
            this.ddbVendorsInvoices,
            this.toolStripSeparator3,
            this.reloadButton1,
            this.tsbPrintBarCodes});
            this.tlsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tlsMain.Location = new System.Drawing.Point(0, 0);
            this.tlsMain.Name = "tlsMain";
            this.tlsMain.Padding = new System.Windows.Forms.Padding(2);
            this.tlsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlsMain.Size = new System.Drawing.Size(926, 30);
            this.tlsMain.TabIndex = 29;
            this.tlsMain.Text = "pToolStrip1";
            // 
            // tsbDocuments
            // 
            this.tsbDocuments.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbDocuments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDocuments.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbDocuments.Name = "tsbDocuments";
            this.tsbDocuments.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbDocuments.Size = new System.Drawing.Size(120, 23);
            this.tsbDocuments.Text = "Redaguoti kvitą";
            this.tsbDocuments.Click += new System.EventHandler(this.tsbDocuments_Click);
            // 
            // reloadButton1
            // 
            this.reloadButton1.Image = global::ima.Properties.Resources.Refresh;
            this.reloadButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reloadButton1.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.reloadButton1.Name = "reloadButton1";
            this.reloadButton1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.reloadButton1.Size = new System.Drawing.Size(89, 23);
            this.reloadButton1.Text = "Atnaujinti";
            this.reloadButton1.Click += new System.EventHandler(this.tsbbReport_Click);
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.grdTransactions);
            this.gradientPanel1.Controls.Add(this.gradientPanel2);
            this.gradientPanel1.Controls.Add(this.cpFilter);
            this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.gradientPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.gradientPanel1.Location = new System.Drawing.Point(0, 30);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.gradientPanel1.Size = new System.Drawing.Size(926, 486);
            this.gradientPanel1.TabIndex = 30;
            // 
            // grdTransactions
            // 
            this.grdTransactions.AllowUserToAddRows = false;
            this.grdTransactions.AllowUserToDeleteRows = false;
            this.grdTransactions.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTransactions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdTransactions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTransactions.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdTransactions.DisplayBlobRectangle = true;
            this.grdTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTransactions.GridSettings = grs;
            this.grdTransactions.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdTransactions.HiddenFields")));
            this.grdTransactions.HideFieldsSetAsHidden = true;
            this.grdTransactions.Language = null;
            this.grdTransactions.Location = new System.Drawing.Point(6, 72);
            this.grdTransactions.MenuImageList = null;
            this.grdTransactions.MultiSelect = false;
            this.grdTransactions.Name = "grdTransactions";
            this.grdTransactions.NoOrderFields = null;
            this.grdTransactions.OrderingColumnDiffColor = false;
            this.grdTransactions.ReadOnly = true;
            this.grdTransactions.RowHeadersWidth = 60;
            this.grdTransactions.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdTransactions.RowTemplate.Height = 17;
            this.grdTransactions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTransactions.ShowChecks = false;
            this.grdTransactions.ShowColProp = false;
            this.grdTransactions.ShowExport = true;
            this.grdTransactions.ShowZeros = false;
            this.grdTransactions.Size = new System.Drawing.Size(914, 408);
            this.grdTransactions.StandardTab = true;
            this.grdTransactions.TabIndex = 1;
            this.grdTransactions.WrapTitle = false;
            // 
            // gradientPanel2
            // 
            this.gradientPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.gradientPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.gradientPanel2.Location = new System.Drawing.Point(6, 69);
            this.gradientPanel2.Name = "gradientPanel2";
            this.gradientPanel2.Size = new System.Drawing.Size(914, 3);
            this.gradientPanel2.TabIndex = 30;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.rbPasibaiges);
            this.cpFilter.Controls.Add(this.rbIvykdytus);
            this.cpFilter.Controls.Add(this.rbAktyvus);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 63;
            this.cpFilter.FullWidth = 134;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(6, 6);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Size = new System.Drawing.Size(914, 63);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 0;
            this.cpFilter.Title = "Filtras ir ataskaitos / dokumentai";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // rbPasibaiges
            // 
            this.rbPasibaiges.Location = new System.Drawing.Point(346, 32);
            this.rbPasibaiges.Name = "rbPasibaiges";
            this.rbPasibaiges.Size = new System.Drawing.Size(146, 24);
            this.rbPasibaiges.TabIndex = 13;
            this.rbPasibaiges.Text = "Pasibaigę kvitai";
            this.rbPasibaiges.UseVisualStyleBackColor = true;
            // 
            // rbIvykdytus
            // 
            this.rbIvykdytus.Location = new System.Drawing.Point(181, 32);
            this.rbIvykdytus.Name = "rbIvykdytus";
            this.rbIvykdytus.Size = new System.Drawing.Size(146, 24);
            this.rbIvykdytus.TabIndex = 12;
            this.rbIvykdytus.Text = "Vykdomi kvitai";
            this.rbIvykdytus.UseVisualStyleBackColor = true;
            // 
            // rbAktyvus
            // 
            this.rbAktyvus.Location = new System.Drawing.Point(19, 32);
            this.rbAktyvus.Name = "rbAktyvus";
            this.rbAktyvus.Size = new System.Drawing.Size(146, 24);
            this.rbAktyvus.TabIndex = 11;
            this.rbAktyvus.Text = "Aktyvūs kvitai";
            this.rbAktyvus.UseVisualStyleBackColor = true;
            // 
            // tmrOpening
            // 
            this.tmrOpening.Tick += new System.EventHandler(this.tsbbReloadClick);
            // 
            // tsbPrintBarCodes
            // 
            this.tsbPrintBarCodes.Image = global::ima.Properties.Resources.serials_enabled;
            this.tsbPrintBarCodes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintBarCodes.Name = "tsbPrintBarCodes";
            this.tsbPrintBarCodes.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbPrintBarCodes.Size = new System.Drawing.Size(98, 23);
            this.tsbPrintBarCodes.Text = "Spausdinti kodus";
            this.tsbPrintBarCodes.Click += new System.EventHandler(this.tsbPrintBarCodes_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsmiDocumentOf
            // 
            this.tsmiDocumentOf.Image = global::ima.Properties.Resources.Document_Web;
            this.tsmiDocumentOf.Name = "tsmiDocumentOf";
            this.tsmiDocumentOf.Size = new System.Drawing.Size(163, 22);
            this.tsmiDocumentOf.Text = "Dokumentas";
            this.tsmiDocumentOf.Click += new System.EventHandler(this.tsbUploadedDocuments_Click);
            // 
            // tsmiUploadedImages
            // 
            this.tsmiUploadedImages.Image = global::ima.Properties.Resources.photo_scenery;
            this.tsmiUploadedImages.Name = "tsmiUploadedImages";
            this.tsmiUploadedImages.Size = new System.Drawing.Size(163, 22);
            this.tsmiUploadedImages.Text = "Prisegtos nuotraukos";
            this.tsmiUploadedImages.Click += new System.EventHandler(this.tsbUploadedImages_Click);
            // 
            // ddbVendorsInvoices
            // 
            this.ddbVendorsInvoices.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDocumentOf,
            this.tsmiUploadedImages});
            this.ddbVendorsInvoices.Image = global::ima.Properties.Resources.Document_Web;
            this.ddbVendorsInvoices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbVendorsInvoices.Name = "ddbVendorsInvoices";
            this.ddbVendorsInvoices.Size = new System.Drawing.Size(110, 20);
            this.ddbVendorsInvoices.Text = "Dokumentas";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbDelete.Size = new System.Drawing.Size(60, 23);
            this.tsbDelete.Text = "Trinti";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDeleteClick);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbEdit.Size = new System.Drawing.Size(70, 23);
            this.tsbEdit.Text = "Redaguoti";
            this.tsbEdit.Click += new System.EventHandler(this.ItemInsertDelete_Click);
            // 
            // tsbInsert
            // 
            this.tsbInsert.Image = global::ima.Properties.Resources.document_add;
            this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInsert.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbInsert.Name = "tsbInsert";
            this.tsbInsert.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbInsert.Size = new System.Drawing.Size(74, 23);
            this.tsbInsert.Text = "Įvesti";
            this.tsbInsert.Click += new System.EventHandler(this.ItemInsertDelete_Click);
            // 
            // frmItemsToOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 516);
            this.Controls.Add(this.gradientPanel1);
            this.Controls.Add(this.tlsMain);
            this.Name = "frmItemsToOrder";
            this.Text = "tmItems";
            this.Load += new System.EventHandler(this.frmDummy_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grd1_KeyDown);
            this.tlsMain.ResumeLayout(false);
            this.tlsMain.PerformLayout();
            this.gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTransactions)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pToolStrip tlsMain;
        private System.Windows.Forms.ToolStripButton reloadButton1;
        private pComponents.pPanel gradientPanel1;
        private pComponents.pDBGridViewSpecial_Ima2 grdTransactions;
        private pComponents.pPanel gradientPanel2;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pTimer tmrOpening;
        private pComponents.pCheckBox rbPasibaiges;
        private pComponents.pCheckBox rbIvykdytus;
        private pComponents.pCheckBox rbAktyvus;
        private System.Windows.Forms.ToolStripButton tsbDocuments;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbInsert;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton ddbVendorsInvoices;
        private System.Windows.Forms.ToolStripMenuItem tsmiDocumentOf;
        private System.Windows.Forms.ToolStripMenuItem tsmiUploadedImages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbPrintBarCodes;
    }
}
