/*
 * Lays out a resizable dialog with a toolbar holding a refresh button and a linked-documents
 * button above a read-only, full-row-select grid that docks to fill the remaining client area.
 */
namespace ima {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using pComponents;

    /// <summary>
    /// Summary description for dlgOutgoingItemsList_Details
    /// </summary>
    public partial class dlgOutgoingItemsList_Details : Repository.dlgBase {
        private pToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btnLinkedDocs;
        private pDBGridViewSpecial_Ima2 grdMain;
        private System.ComponentModel.IContainer components = null;

    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOutgoingItemsList_Details));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        this.toolStrip1 = new pComponents.pToolStrip();
        this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
        this.btnLinkedDocs = new System.Windows.Forms.ToolStripButton();
        this.grdMain = new pComponents.pDBGridViewSpecial_Ima2();
        this.pPanel1.SuspendLayout();
        this.pPanel3.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
        this.SuspendLayout();
        // 
        // pPanel1
        // 
        this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
        this.pPanel1.Location = new System.Drawing.Point(0, 611);
        this.pPanel1.Size = new System.Drawing.Size(962, 36);
        // 
        // pPanel3
        // 
        this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
        this.pPanel3.Location = new System.Drawing.Point(762, 1);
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
        // toolStrip1
        // 
        this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
        this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
        this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
        this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
        this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.btnLinkedDocs});
        this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
        this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
        this.toolStrip1.Size = new System.Drawing.Size(962, 31);
        this.toolStrip1.TabIndex = 29;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // toolStripButton1
        // 
        this.toolStripButton1.Image = global::ima.Properties.Resources.Refresh;
        this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButton1.Name = "toolStripButton1";
        this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        this.toolStripButton1.Size = new System.Drawing.Size(109, 20);
        this.toolStripButton1.Text = "^TitleRefresh";
        // 
        // btnLinkedDocs
        // 
        this.btnLinkedDocs.Image = global::ima.Properties.Resources.document_new;
        this.btnLinkedDocs.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnLinkedDocs.Name = "btnLinkedDocs";
        this.btnLinkedDocs.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        this.btnLinkedDocs.Size = new System.Drawing.Size(143, 20);
        this.btnLinkedDocs.Text = "Linked Documens";
        this.btnLinkedDocs.Click += new System.EventHandler(this.btnLinkedDocs_Click);
        // 
        // grdMain
        // 
        this.grdMain.AllowUserToAddRows = false;
        this.grdMain.AllowUserToDeleteRows = false;
        this.grdMain.BackgroundColor = System.Drawing.Color.Silver;
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 9F);
        dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
        this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8F);
        dataGridViewCellStyle14.ForeColor = System.Drawing.Color.DimGray;
        dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grdMain.DefaultCellStyle = dataGridViewCellStyle14;
        this.grdMain.DisplayBlobRectangle = true;
        this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdMain.GridSettings = grs;
        this.grdMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMain.HiddenFields")));
        this.grdMain.HideFieldsSetAsHidden = true;
        this.grdMain.Language = null;
        this.grdMain.Location = new System.Drawing.Point(0, 31);
        this.grdMain.MenuImageList = null;
        this.grdMain.MultiSelect = false;
        this.grdMain.Name = "grdMain";
        this.grdMain.NoOrderFields = null;
        this.grdMain.OrderingColumnDiffColor = true;
        this.grdMain.ReadOnly = true;
        this.grdMain.RowTemplate.Height = 17;
        this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.grdMain.ShowChecks = false;
        this.grdMain.ShowColProp = true;
        this.grdMain.ShowExport = true;
        this.grdMain.ShowZeros = true;
        this.grdMain.Size = new System.Drawing.Size(962, 580);
        this.grdMain.StandardTab = true;
        this.grdMain.TabIndex = 30;
        this.grdMain.WrapTitle = false;
        // 
        // dlgOutgoingItemsList_Details
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(962, 647);
        this.ControlBox = true;
        this.Controls.Add(this.grdMain);
        this.Controls.Add(this.toolStrip1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        this.MaximizeBox = true;
        this.Name = "dlgOutgoingItemsList_Details";
        this.SaveSettings = true;
        this.Text = "^TitleInvList_Details";
        this.Controls.SetChildIndex(this.pPanel1, 0);
        this.Controls.SetChildIndex(this.toolStrip1, 0);
        this.Controls.SetChildIndex(this.grdMain, 0);
        this.pPanel1.ResumeLayout(false);
        this.pPanel3.ResumeLayout(false);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    protected override void Dispose(bool disposing) {
    // The container is disposed only on an explicit dispose that has one; the base dispose runs in
    // every case.
    if ((disposing && (this.components != null))) {
        this.components.Dispose();
    }
    base.Dispose(disposing);
}
    }
}
