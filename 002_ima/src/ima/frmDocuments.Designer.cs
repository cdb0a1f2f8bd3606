namespace ima
{
    partial class frmDocuments
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocuments));
            this.splitContainer1 = new pComponents.pSplitContainer();
            this.pnlTree = new pComponents.pPanel();
            this.ucDraggableTreeView = new ucDraggableTreeView();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.stripBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.stripBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.stripBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.stripBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.stripBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlFiles = new pComponents.pPanel();
            this.ucUploadedFiles1 = new ucUploadedFiles();
            this.stripBtnHistory = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlTree.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add");
            this.imlGridMenu.Images.SetKeyName(1, "edit");
            this.imlGridMenu.Images.SetKeyName(2, "delete");
            this.imlGridMenu.Images.SetKeyName(3, "refresh");
            this.imlGridMenu.Images.SetKeyName(4, "print");
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Gray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pnlTree);
            this.splitContainer1.Panel2.Controls.Add(this.pnlFiles);
            this.splitContainer1.Size = new System.Drawing.Size(1044, 670);
            this.splitContainer1.SplitterDistance = 348;
            this.splitContainer1.TabIndex = 0;
            // 
            // pnlTree
            // 
            this.pnlTree.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTree.Controls.Add(this.ucDraggableTreeView);
            this.pnlTree.Controls.Add(this.toolStrip1);
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTree.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTree.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTree.Location = new System.Drawing.Point(0, 0);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Size = new System.Drawing.Size(348, 670);
            this.pnlTree.TabIndex = 0;
            // 
            // ucDraggableTreeView
            // 
            this.ucDraggableTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDraggableTreeView.Location = new System.Drawing.Point(0, 31);
            this.ucDraggableTreeView.Name = "ucDraggableTreeView";
            this.ucDraggableTreeView.Size = new System.Drawing.Size(348, 639);
            this.ucDraggableTreeView.TabIndex = 20;
            this.ucDraggableTreeView.pBeforeTreeViewItemDragged += new ucDraggableTreeView.BeforeTreeViewItemDraggedEventHandler(this.update_restricted_directory);
            this.ucDraggableTreeView.pAfterTreeViewItemDragged += new ucDraggableTreeView.AfterTreeViewItemDraggedEventHandler(this.update_parent_id);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripBtnAdd,
            this.stripBtnEdit,
            this.stripBtnDelete,
            this.stripBtnHistory,
            this.toolStripSeparator1,
            this.stripBtnRefresh,
            this.toolStripSeparator2,
            this.stripBtnPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(348, 31);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // stripBtnAdd
            // 
            this.stripBtnAdd.Image = global::ima.Properties.Resources.document_add;
            this.stripBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripBtnAdd.Name = "stripBtnAdd";
            this.stripBtnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.stripBtnAdd.Size = new System.Drawing.Size(94, 20);
            this.stripBtnAdd.Text = "New folder";
            this.stripBtnAdd.Click += new System.EventHandler(this.stripBtnNewFolderClick);
            // 
            // stripBtnEdit
            // 
            this.stripBtnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.stripBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripBtnEdit.Name = "stripBtnEdit";
            this.stripBtnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.stripBtnEdit.Size = new System.Drawing.Size(67, 20);
            this.stripBtnEdit.Text = "Edit";
            this.stripBtnEdit.Click += new System.EventHandler(this.stripBtnNewFolderClick);
            // 
            // stripBtnDelete
            // 
            this.stripBtnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.stripBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripBtnDelete.Name = "stripBtnDelete";
            this.stripBtnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.stripBtnDelete.Size = new System.Drawing.Size(80, 20);
            this.stripBtnDelete.Text = "Delete";
            this.stripBtnDelete.Click += new System.EventHandler(this.stripBtnDeleteClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // stripBtnRefresh
            // 
            this.stripBtnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.stripBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripBtnRefresh.Name = "stripBtnRefresh";
            this.stripBtnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.stripBtnRefresh.Size = new System.Drawing.Size(86, 20);
            this.stripBtnRefresh.Text = "Refresh";
            this.stripBtnRefresh.Click += new System.EventHandler(this.stripBtnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // stripBtnPrint
            // 
            this.stripBtnPrint.Image = global::ima.Properties.Resources.Printer;
            this.stripBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripBtnPrint.Name = "stripBtnPrint";
            this.stripBtnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.stripBtnPrint.Size = new System.Drawing.Size(72, 20);
            this.stripBtnPrint.Text = "Print";
            this.stripBtnPrint.Visible = false;
            // 
            // pnlFiles
            // 
            this.pnlFiles.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFiles.Controls.Add(this.ucUploadedFiles1);
            this.pnlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFiles.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlFiles.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlFiles.Location = new System.Drawing.Point(0, 0);
            this.pnlFiles.Name = "pnlFiles";
            this.pnlFiles.Size = new System.Drawing.Size(692, 670);
            this.pnlFiles.TabIndex = 0;
            // 
            // ucUploadedFiles1
            // 
            this.ucUploadedFiles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUploadedFiles1.Location = new System.Drawing.Point(0, 0);
            this.ucUploadedFiles1.Name = "ucUploadedFiles1";
            this.ucUploadedFiles1.Size = new System.Drawing.Size(692, 670);
            this.ucUploadedFiles1.TabIndex = 2;
            // 
            // stripBtnHistory
            // 
            this.stripBtnHistory.Image = global::ima.Properties.Resources.History;
            this.stripBtnHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripBtnHistory.Name = "stripBtnHistory";
            this.stripBtnHistory.Size = new System.Drawing.Size(65, 20);
            this.stripBtnHistory.Text = "History";
            this.stripBtnHistory.Click += new System.EventHandler(this.stripBtnHistory_Click);
            // 
            // frmDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 670);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmDocuments";
            this.Text = "documents_tree_node_history";
            this.Load += new System.EventHandler(this.frmDocuments_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            this.pnlTree.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlFiles.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private pComponents.pSplitContainer splitContainer1;
        private pComponents.pPanel pnlTree;
        private pComponents.pPanel pnlFiles;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton stripBtnAdd;
        private System.Windows.Forms.ToolStripButton stripBtnEdit;
        private System.Windows.Forms.ToolStripButton stripBtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton stripBtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton stripBtnPrint;
        private ucDraggableTreeView ucDraggableTreeView;
        private ucUploadedFiles ucUploadedFiles1;
        private System.Windows.Forms.ToolStripButton stripBtnHistory;
    }
}
