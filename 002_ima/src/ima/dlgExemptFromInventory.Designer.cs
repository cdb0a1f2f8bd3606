namespace ima
{
    partial class dlgExemptFromInventory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgExemptFromInventory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridPartners = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlPartners = new pComponents.pPanel();
            this.tlbPartners = new pComponents.pToolStrip();
            this.btnAddOnePartner = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteOnePartner = new System.Windows.Forms.ToolStripButton();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel4 = new pComponents.pLabel();
            this.pPanel7 = new pComponents.pPanel();
            this.gridWH = new pComponents.pDBGridViewSpecial_Ima2();
            this.tlbWH = new pComponents.pToolStrip();
            this.btnAddOneWH = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteOneWH = new System.Windows.Forms.ToolStripButton();
            this.pPanel5 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPartners)).BeginInit();
            this.pnlPartners.SuspendLayout();
            this.tlbPartners.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWH)).BeginInit();
            this.tlbWH.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 418);
            this.pPanel1.Size = new System.Drawing.Size(738, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.delete2;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(538, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "sortDown.ico");
            // 
            // gridPartners
            // 
            this.gridPartners.AllowUserToAddRows = false;
            this.gridPartners.AllowUserToDeleteRows = false;
            this.gridPartners.BackgroundColor = System.Drawing.Color.Silver;
            this.gridPartners.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPartners.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPartners.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPartners.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridPartners.DisplayBlobRectangle = true;
            this.gridPartners.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPartners.GridSettings = this.grs;
            this.gridPartners.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridPartners.HiddenFields")));
            this.gridPartners.HideFieldsSetAsHidden = true;
            this.gridPartners.Language = null;
            this.gridPartners.Location = new System.Drawing.Point(3, 60);
            this.gridPartners.MenuImageList = null;
            this.gridPartners.MultiSelect = false;
            this.gridPartners.Name = "gridPartners";
            this.gridPartners.NoOrderFields = "PartnerFullName,NIPCode,RODO,PersonalItems";
            this.gridPartners.OrderingColumnDiffColor = true;
            this.gridPartners.ReadOnly = true;
            this.gridPartners.RowHeadersWidth = 25;
            this.gridPartners.RowTemplate.Height = 17;
            this.gridPartners.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPartners.ShowChecks = false;
            this.gridPartners.ShowColProp = true;
            this.gridPartners.ShowExport = true;
            this.gridPartners.ShowZeros = true;
            this.gridPartners.Size = new System.Drawing.Size(357, 349);
            this.gridPartners.TabIndex = 12;
            this.gridPartners.TabStop = false;
            this.gridPartners.WrapTitle = false;
            this.gridPartners.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.gridPartners_pOnPropChangeClick);
            // 
            // pnlPartners
            // 
            this.pnlPartners.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPartners.Controls.Add(this.gridPartners);
            this.pnlPartners.Controls.Add(this.tlbPartners);
            this.pnlPartners.Controls.Add(this.pPanel2);
            this.pnlPartners.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPartners.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPartners.Location = new System.Drawing.Point(372, 3);
            this.pnlPartners.Name = "pPanel1";
            this.pnlPartners.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPartners.Size = new System.Drawing.Size(363, 412);
            this.pnlPartners.TabIndex = 14;
            // 
            // tlbPartners
            // 
            this.tlbPartners.AutoSize = false;
            this.tlbPartners.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlbPartners.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlbPartners.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlbPartners.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlbPartners.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbPartners.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddOnePartner,
            this.btnDeleteOnePartner});
            this.tlbPartners.Location = new System.Drawing.Point(3, 29);
            this.tlbPartners.Name = "tlbPartners";
            this.tlbPartners.Padding = new System.Windows.Forms.Padding(1);
            this.tlbPartners.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlbPartners.Size = new System.Drawing.Size(357, 31);
            this.tlbPartners.TabIndex = 28;
            this.tlbPartners.Text = "pToolStrip2";
            // 
            // btnAddOnePartner
            // 
            this.btnAddOnePartner.Image = global::ima.Properties.Resources.document_add;
            this.btnAddOnePartner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddOnePartner.Name = "btnAddOnePartner";
            this.btnAddOnePartner.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddOnePartner.Size = new System.Drawing.Size(69, 26);
            this.btnAddOnePartner.Text = "Dodaj";
            this.btnAddOnePartner.Click += new System.EventHandler(this.btnAddOnePartner_Click);
            // 
            // btnDeleteOnePartner
            // 
            this.btnDeleteOnePartner.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteOnePartner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteOnePartner.Name = "btnDeleteOnePartner";
            this.btnDeleteOnePartner.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteOnePartner.Size = new System.Drawing.Size(90, 26);
            this.btnDeleteOnePartner.Text = "Usuń wybrane";
            this.btnDeleteOnePartner.Click += new System.EventHandler(this.btnDeleteOnePartner_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pLabel4);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(3, 3);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(357, 26);
            this.pPanel2.TabIndex = 30;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(3, 3);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(105, 19);
            this.pLabel4.TabIndex = 0;
            this.pLabel4.Text = "PARTNERZY";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pPanel7
            // 
            this.pPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel7.Controls.Add(this.gridWH);
            this.pPanel7.Controls.Add(this.tlbWH);
            this.pPanel7.Controls.Add(this.pPanel5);
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(3, 3);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Padding = new System.Windows.Forms.Padding(3);
            this.pPanel7.Size = new System.Drawing.Size(363, 412);
            this.pPanel7.TabIndex = 14;
            // 
            // gridWH
            // 
            this.gridWH.AllowUserToAddRows = false;
            this.gridWH.AllowUserToDeleteRows = false;
            this.gridWH.BackgroundColor = System.Drawing.Color.Silver;
            this.gridWH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridWH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridWH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridWH.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridWH.DisplayBlobRectangle = true;
            this.gridWH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWH.GridSettings = this.grs;
            this.gridWH.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridWH.HiddenFields")));
            this.gridWH.HideFieldsSetAsHidden = true;
            this.gridWH.Language = null;
            this.gridWH.Location = new System.Drawing.Point(3, 60);
            this.gridWH.MenuImageList = null;
            this.gridWH.MultiSelect = false;
            this.gridWH.Name = "gridWH";
            this.gridWH.NoOrderFields = "PartnerFullName,NIPCode,RODO,PersonalItems";
            this.gridWH.OrderingColumnDiffColor = true;
            this.gridWH.ReadOnly = true;
            this.gridWH.RowHeadersWidth = 25;
            this.gridWH.RowTemplate.Height = 17;
            this.gridWH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridWH.ShowChecks = false;
            this.gridWH.ShowColProp = true;
            this.gridWH.ShowExport = true;
            this.gridWH.ShowZeros = true;
            this.gridWH.Size = new System.Drawing.Size(357, 349);
            this.gridWH.TabIndex = 12;
            this.gridWH.TabStop = false;
            this.gridWH.WrapTitle = false;
            this.gridWH.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.gridWH_pOnPropChangeClick);
            // 
            // tlbWH
            // 
            this.tlbWH.AutoSize = false;
            this.tlbWH.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlbWH.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlbWH.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlbWH.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlbWH.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbWH.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddOneWH,
            this.btnDeleteOneWH});
            this.tlbWH.Location = new System.Drawing.Point(3, 29);
            this.tlbWH.Name = "tlbWH";
            this.tlbWH.Padding = new System.Windows.Forms.Padding(1);
            this.tlbWH.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlbWH.Size = new System.Drawing.Size(357, 31);
            this.tlbWH.TabIndex = 28;
            this.tlbWH.Text = "pToolStrip2";
            // 
            // btnAddOneWH
            // 
            this.btnAddOneWH.Image = global::ima.Properties.Resources.document_add;
            this.btnAddOneWH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddOneWH.Name = "btnAddOneWH";
            this.btnAddOneWH.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddOneWH.Size = new System.Drawing.Size(69, 26);
            this.btnAddOneWH.Text = "Dodaj";
            this.btnAddOneWH.Click += new System.EventHandler(this.btnAddOneWH_Click);
            // 
            // btnDeleteOneWH
            // 
            this.btnDeleteOneWH.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteOneWH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteOneWH.Name = "btnDeleteOneWH";
            this.btnDeleteOneWH.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteOneWH.Size = new System.Drawing.Size(90, 26);
            this.btnDeleteOneWH.Text = "Usuń wybrane";
            this.btnDeleteOneWH.Click += new System.EventHandler(this.btnDeleteOneWH_Click);
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.pLabel1);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(3, 3);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(357, 26);
            this.pPanel5.TabIndex = 29;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 3);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(175, 19);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Text = "MAGAZYNY WYŁĄCZONE";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pPanel7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlPartners, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(738, 418);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // dlgExemptFromInventory
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 454);
            this.ControlBox = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgExemptFromInventory";
            this.SaveSettings = true;
            this.Text = "WYŁĄCZONA Z INWENTARYZACJI:";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSelectPartners_FormClosing);
            this.Load += new System.EventHandler(this.dlgExemptFromInventory_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPartners)).EndInit();
            this.pnlPartners.ResumeLayout(false);
            this.tlbPartners.ResumeLayout(false);
            this.tlbPartners.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            this.pPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWH)).EndInit();
            this.tlbWH.ResumeLayout(false);
            this.tlbWH.PerformLayout();
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Data.DataSet dtsP;
        private System.Data.DataSet dtsWH;
        private System.Data.DataSet dtsPAll;
        private pComponents.pDBGridViewSpecial_Ima2 gridPartners;
        private pComponents.pPanel pnlPartners;
        private pComponents.pToolStrip tlbPartners;
        private System.Windows.Forms.ToolStripButton btnAddOnePartner;
        private System.Windows.Forms.ToolStripButton btnDeleteOnePartner;
        private pComponents.pPanel pPanel7;
        private pComponents.pDBGridViewSpecial_Ima2 gridWH;
        private pComponents.pToolStrip tlbWH;
        private System.Windows.Forms.ToolStripButton btnAddOneWH;
        private System.Windows.Forms.ToolStripButton btnDeleteOneWH;
        private pComponents.pPanel pPanel2;
        private pComponents.pLabel pLabel4;
        private pComponents.pPanel pPanel5;
        private pComponents.pLabel pLabel1;
        private pComponents.pTableLayoutPanel tableLayoutPanel1;

    }
}
