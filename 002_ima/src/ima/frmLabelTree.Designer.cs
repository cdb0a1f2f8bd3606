using AN = A.c7ee50b2e347bc031dc8fa224783a3098;

namespace ima
{
    partial class frmLabelTree
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLabelTree));
            this.tsLabelTree = new pComponents.pToolStrip();
            this.btnAddTree = new System.Windows.Forms.ToolStripButton();
            this.btnAddLabel = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.tv = new ucDraggableTreeView();
            this.tsLabelTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(AN.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, AN.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, AN.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, AN.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, AN.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, AN.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // tsLabelTree
            // 
            this.tsLabelTree.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsLabelTree.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsLabelTree.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsLabelTree.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsLabelTree.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsLabelTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddTree,
            this.btnAddLabel,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnPrint});
            this.tsLabelTree.Location = new System.Drawing.Point(0, 0);
            this.tsLabelTree.Name = AN.ce420cde8c95f58202e4e593abf2d1938(52997);
            this.tsLabelTree.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsLabelTree.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsLabelTree.Size = new System.Drawing.Size(840, 31);
            this.tsLabelTree.TabIndex = 18;
            this.tsLabelTree.Text = AN.ce420cde8c95f58202e4e593abf2d1938(29881);
            // 
            // btnAddTree
            // 
            this.btnAddTree.Image = Properties.Resources.document_add;
            this.btnAddTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddTree.Name = AN.ce420cde8c95f58202e4e593abf2d1938(1350675);
            this.btnAddTree.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddTree.Size = new System.Drawing.Size(94, 20);
            this.btnAddTree.Text = AN.ce420cde8c95f58202e4e593abf2d1938(4212505);
            this.btnAddTree.Click += new System.EventHandler(this.AddTreeNodeEntryClick);
            // 
            // btnAddLabel
            // 
            this.btnAddLabel.Enabled = false;
            this.btnAddLabel.Image = Properties.Resources.document_add;
            this.btnAddLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddLabel.Name = AN.ce420cde8c95f58202e4e593abf2d1938(53002);
            this.btnAddLabel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddLabel.Size = new System.Drawing.Size(93, 20);
            this.btnAddLabel.Text = AN.ce420cde8c95f58202e4e593abf2d1938(4212520);
            this.btnAddLabel.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = AN.ce420cde8c95f58202e4e593abf2d1938(53032);
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(67, 20);
            this.btnEdit.Text = AN.ce420cde8c95f58202e4e593abf2d1938(861);
            this.btnEdit.Click += new System.EventHandler(this.startDeleteClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = AN.ce420cde8c95f58202e4e593abf2d1938(53066);
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(80, 20);
            this.btnDelete.Text = AN.ce420cde8c95f58202e4e593abf2d1938(74305);
            this.btnDelete.Click += new System.EventHandler(this.DoDuplicateSelection);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = AN.ce420cde8c95f58202e4e593abf2d1938(53108);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = AN.ce420cde8c95f58202e4e593abf2d1938(53147);
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(86, 20);
            this.btnRefresh.Text = AN.ce420cde8c95f58202e4e593abf2d1938(74318);
            this.btnRefresh.Click += new System.EventHandler(this.DoDeleteSelection);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = AN.ce420cde8c95f58202e4e593abf2d1938(53193);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Properties.Resources.Printer;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = AN.ce420cde8c95f58202e4e593abf2d1938(72208);
            this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPrint.Size = new System.Drawing.Size(72, 20);
            this.btnPrint.Text = AN.ce420cde8c95f58202e4e593abf2d1938(53265);
            this.btnPrint.Visible = false;
            // 
            // tv
            // 
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.Location = new System.Drawing.Point(0, 31);
            this.tv.Name = AN.ce420cde8c95f58202e4e593abf2d1938(1350632);
            this.tv.Size = new System.Drawing.Size(840, 627);
            this.tv.TabIndex = 19;
            this.tv.pBeforeTreeViewItemDragged += new ucDraggableTreeView.BeforeTreeViewItemDraggedEventHandler(this.AfterTreeViewItemDragged);
            this.tv.pAfterTreeViewItemDragged += new ucDraggableTreeView.AfterTreeViewItemDraggedEventHandler(this.BeforeTreeViewItemDragged);
            // 
            // frmLabelTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 658);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.tsLabelTree);
            this.Name = AN.ce420cde8c95f58202e4e593abf2d1938(4212535);
            this.Text = AN.ce420cde8c95f58202e4e593abf2d1938(3274492);
            this.Activated += new System.EventHandler(this.frmLabelTree_Activated);
            this.Load += new System.EventHandler(this.RefreshClick);
            this.tsLabelTree.ResumeLayout(false);
            this.tsLabelTree.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pToolStrip tsLabelTree;
        private System.Windows.Forms.ToolStripButton btnAddLabel;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private ucDraggableTreeView tv;
        private System.Windows.Forms.ToolStripButton btnAddTree;
        private System.Windows.Forms.ToolStripButton btnEdit;
    }
}
