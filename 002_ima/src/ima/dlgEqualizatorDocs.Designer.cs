namespace ima
{
    partial class dlgEqualizatorDocs
    {
        private pComponents.pToolStrip toolStripEqualizatorDocs;
        private System.Windows.Forms.ToolStripButton btnOpenDoc;
        private pComponents.pDBGridViewSpecial_Ima2 grdDocs;
        private System.Windows.Forms.ToolStripButton btnDeleteEqualization;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEqualizatorDocs));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripEqualizatorDocs = new pComponents.pToolStrip();
            this.btnOpenDoc = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteEqualization = new System.Windows.Forms.ToolStripButton();
            this.grdDocs = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.toolStripEqualizatorDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 524);
            this.pPanel1.Size = new System.Drawing.Size(786, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "סגור";
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(586, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add");
            this.imlGridMenu.Images.SetKeyName(1, "Edit");
            this.imlGridMenu.Images.SetKeyName(2, "Delete");
            this.imlGridMenu.Images.SetKeyName(3, "Refresh");
            this.imlGridMenu.Images.SetKeyName(4, "Print");
            // 
            // toolStripEqualizatorDocs
            // 
            this.toolStripEqualizatorDocs.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStripEqualizatorDocs.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStripEqualizatorDocs.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStripEqualizatorDocs.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripEqualizatorDocs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEqualizatorDocs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenDoc,
            this.btnDeleteEqualization});
            this.toolStripEqualizatorDocs.Location = new System.Drawing.Point(0, 0);
            this.toolStripEqualizatorDocs.Name = "toolStripEqualizatorDocs";
            this.toolStripEqualizatorDocs.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStripEqualizatorDocs.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripEqualizatorDocs.Size = new System.Drawing.Size(786, 31);
            this.toolStripEqualizatorDocs.TabIndex = 5;
            this.toolStripEqualizatorDocs.Text = "pToolStrip1";
            this.toolStripEqualizatorDocs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.equalizatorDocsToolStrip_ItemClicked);
            // 
            // btnOpenDoc
            // 
            this.btnOpenDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDoc.Image")));
            this.btnOpenDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenDoc.Name = "btnOpenDoc";
            this.btnOpenDoc.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnOpenDoc.Size = new System.Drawing.Size(67, 20);
            this.btnOpenDoc.Text = "פתח";
            this.btnOpenDoc.Visible = false;
            this.btnOpenDoc.Click += new System.EventHandler(this.btnOpenDoc_Click);
            // 
            // btnDeleteEqualization
            // 
            this.btnDeleteEqualization.Image = global::ima.Properties.Resources.delete2;
            this.btnDeleteEqualization.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteEqualization.Name = "btnDeleteEqualization";
            this.btnDeleteEqualization.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteEqualization.Size = new System.Drawing.Size(80, 20);
            this.btnDeleteEqualization.Text = "מחק התאמה";
            this.btnDeleteEqualization.Click += new System.EventHandler(this.btnDeleteEqualization_Click);
            // 
            // grdDocs
            // 
            this.grdDocs.AllowUserToAddRows = false;
            this.grdDocs.AllowUserToDeleteRows = false;
            this.grdDocs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDocs.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Arial", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDocs.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grdDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Arial", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDocs.DefaultCellStyle = defaultCellStyle;
            this.grdDocs.DisplayBlobRectangle = true;
            this.grdDocs.GridSettings = this.grs;
            this.grdDocs.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDocs.HiddenFields")));
            this.grdDocs.HideFieldsSetAsHidden = true;
            this.grdDocs.Language = null;
            this.grdDocs.Location = new System.Drawing.Point(0, 32);
            this.grdDocs.MenuImageList = null;
            this.grdDocs.MultiSelect = false;
            this.grdDocs.Name = "grdDocs";
            this.grdDocs.NoOrderFields = "";
            this.grdDocs.OrderingColumnDiffColor = false;
            this.grdDocs.ReadOnly = true;
            this.grdDocs.RowHeadersWidth = 25;
            this.grdDocs.RowTemplate.Height = 17;
            this.grdDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDocs.ShowChecks = false;
            this.grdDocs.ShowColProp = true;
            this.grdDocs.ShowExport = true;
            this.grdDocs.ShowZeros = true;
            this.grdDocs.Size = new System.Drawing.Size(786, 492);
            this.grdDocs.StandardTab = true;
            this.grdDocs.TabIndex = 7;
            this.grdDocs.WrapTitle = false;
            this.grdDocs.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdDocs_pBeforeCellPainting);
            // 
            // dlgEqualizatorDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 560);
            this.ControlBox = true;
            this.Controls.Add(this.grdDocs);
            this.Controls.Add(this.toolStripEqualizatorDocs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgEqualizatorDocs";
            this.SaveSettings = true;
            this.Text = "מסמכי התאמה";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgEqualizatorDocs_FormClosing);
            this.Load += new System.EventHandler(this.dlgEqualizatorDocs_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.toolStripEqualizatorDocs, 0);
            this.Controls.SetChildIndex(this.grdDocs, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.toolStripEqualizatorDocs.ResumeLayout(false);
            this.toolStripEqualizatorDocs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
