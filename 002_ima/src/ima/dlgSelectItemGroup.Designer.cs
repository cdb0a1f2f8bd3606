using System;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using pComponents;

namespace ima
{
    partial class dlgSelectItemGroup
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
            this.pnlMain = new pComponents.pPanel();
            this.pnlInner = new pComponents.pPanel();
            this.pnlTree = new pComponents.pPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitter1 = new pComponents.pSplitter();
            this.pnlUploadedImages = new pComponents.pPanel();
            this.pUploadedImage = new pComponents.pPictureBox();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.btnFilterNext = new pComponents.pButton();
            this.btnFilterLoc = new pComponents.pButton();
            this.edFilter = new pComponents.pTextBox();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.TSB_New = new System.Windows.Forms.ToolStripButton();
            this.TSB_Add = new System.Windows.Forms.ToolStripButton();
            this.TSB_Modify = new System.Windows.Forms.ToolStripButton();
            this.TSB_Image = new System.Windows.Forms.ToolStripButton();
            this.TSB_Delete = new System.Windows.Forms.ToolStripButton();
            this.TSB_Refresh = new System.Windows.Forms.ToolStripButton();
            this.pnlTitle = new pComponents.pPanel();
            this.lblTitle = new pComponents.pLabel();
            this.menuStrip1 = new pComponents.pMenuStrip();
            this.mnuKeyF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKeyF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFindNext = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlInner.SuspendLayout();
            this.pnlTree.SuspendLayout();
            this.pnlUploadedImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pUploadedImage)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 517);
            this.pPanel1.Size = new System.Drawing.Size(618, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(418, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlInner);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(6);
            this.pnlMain.Size = new System.Drawing.Size(618, 517);
            this.pnlMain.TabIndex = 7;
            // 
            // pnlInner
            // 
            this.pnlInner.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInner.Controls.Add(this.pnlTree);
            this.pnlInner.Controls.Add(this.splitter1);
            this.pnlInner.Controls.Add(this.pnlUploadedImages);
            this.pnlInner.Controls.Add(this.pnlSpacer);
            this.pnlInner.Controls.Add(this.cpFilter);
            this.pnlInner.Controls.Add(this.toolStrip1);
            this.pnlInner.Controls.Add(this.pnlTitle);
            this.pnlInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInner.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlInner.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlInner.Location = new System.Drawing.Point(6, 6);
            this.pnlInner.Name = "pnlInner";
            this.pnlInner.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlInner.Size = new System.Drawing.Size(606, 505);
            this.pnlInner.TabIndex = 3;
            // 
            // pnlTree
            // 
            this.pnlTree.BackColor = System.Drawing.Color.Silver;
            this.pnlTree.Controls.Add(this.treeView1);
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTree.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTree.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTree.Location = new System.Drawing.Point(3, 112);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Padding = new System.Windows.Forms.Padding(1);
            this.pnlTree.Size = new System.Drawing.Size(603, 236);
            this.pnlTree.TabIndex = 115;
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(1, 1);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(601, 234);
            this.treeView1.TabIndex = 112;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeDoubleClick);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(3, 348);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(603, 4);
            this.splitter1.TabIndex = 116;
            this.splitter1.TabStop = false;
            // 
            // pnlUploadedImages
            // 
            this.pnlUploadedImages.Controls.Add(this.pUploadedImage);
            this.pnlUploadedImages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUploadedImages.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlUploadedImages.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlUploadedImages.Location = new System.Drawing.Point(3, 352);
            this.pnlUploadedImages.Name = "pnlUploadedImages";
            this.pnlUploadedImages.Size = new System.Drawing.Size(603, 150);
            this.pnlUploadedImages.TabIndex = 113;
            this.pnlUploadedImages.Visible = false;
            // 
            // pUploadedImage
            // 
            this.pUploadedImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pUploadedImage.Location = new System.Drawing.Point(0, 0);
            this.pUploadedImage.Name = "pUploadedImage";
            this.pUploadedImage.Size = new System.Drawing.Size(603, 150);
            this.pUploadedImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pUploadedImage.TabIndex = 0;
            this.pUploadedImage.TabStop = false;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(3, 109);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(603, 3);
            this.pnlSpacer.TabIndex = 114;
            // 
            // cpFilter
            // 
            this.cpFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.btnFilterNext);
            this.cpFilter.Controls.Add(this.btnFilterLoc);
            this.cpFilter.Controls.Add(this.edFilter);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 55;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(3, 54);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Size = new System.Drawing.Size(603, 55);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 0;
            this.cpFilter.Title = "Filter";
            this.cpFilter.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // btnFilterNext
            // 
            this.btnFilterNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFilterNext.Image = global::ima.Properties.Resources.Arrow_Left;
            this.btnFilterNext.Location = new System.Drawing.Point(575, 26);
            this.btnFilterNext.Name = "btnFilterNext";
            this.btnFilterNext.Size = new System.Drawing.Size(23, 23);
            this.btnFilterNext.TabIndex = 1;
            this.btnFilterNext.UseVisualStyleBackColor = true;
            this.btnFilterNext.Click += new System.EventHandler(this.btnFilterNext_Click);
            // 
            // btnFilterLoc
            // 
            this.btnFilterLoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterLoc.Image = global::ima.Properties.Resources.document_view;
            this.btnFilterLoc.Location = new System.Drawing.Point(546, 26);
            this.btnFilterLoc.Name = "btnFilterLoc";
            this.btnFilterLoc.Size = new System.Drawing.Size(23, 23);
            this.btnFilterLoc.TabIndex = 1;
            this.btnFilterLoc.UseVisualStyleBackColor = true;
            this.btnFilterLoc.Click += new System.EventHandler(this.btnFilterLoc_Click);
            // 
            // edFilter
            // 
            this.edFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edFilter.BackColor = System.Drawing.Color.White;
            this.edFilter.DefaultValue = double.NaN;
            this.edFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edFilter.Location = new System.Drawing.Point(6, 27);
            this.edFilter.Name = "edFilter";
            this.edFilter.pColor = System.Drawing.Color.White;
            this.edFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFilter.pText1 = "";
            this.edFilter.pText2 = "";
            this.edFilter.pText3 = "";
            this.edFilter.pType = TEditType.etText;
            this.edFilter.Size = new System.Drawing.Size(534, 22);
            this.edFilter.TabIndex = 0;
            this.edFilter.Value = "";
            this.edFilter.TextChanged += new System.EventHandler(this.edFilter_TextChanged);
            this.edFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edFilter_KeyDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GradientBegin = System.Drawing.Color.LightGray;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_New,
            this.TSB_Add,
            this.TSB_Modify,
            this.TSB_Image,
            this.TSB_Delete,
            this.TSB_Refresh});
            this.toolStrip1.Location = new System.Drawing.Point(3, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(603, 30);
            this.toolStrip1.TabIndex = 113;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSB_New
            // 
            this.TSB_New.Image = global::ima.Properties.Resources.document_new;
            this.TSB_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_New.Name = "TSB_New";
            this.TSB_New.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSB_New.Size = new System.Drawing.Size(40, 27);
            this.TSB_New.ToolTipText = "New";
            this.TSB_New.Click += new System.EventHandler(this.TSBT_Click);
            // 
            // TSB_Add
            // 
            this.TSB_Add.Image = global::ima.Properties.Resources.document_add;
            this.TSB_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Add.Name = "TSB_Add";
            this.TSB_Add.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSB_Add.Size = new System.Drawing.Size(40, 27);
            this.TSB_Add.ToolTipText = "Add";
            this.TSB_Add.Click += new System.EventHandler(this.TSBT_Click);
            // 
            // TSB_Modify
            // 
            this.TSB_Modify.Image = global::ima.Properties.Resources.Edit_new;
            this.TSB_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Modify.Name = "TSB_Modify";
            this.TSB_Modify.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSB_Modify.Size = new System.Drawing.Size(40, 27);
            this.TSB_Modify.ToolTipText = "Modify";
            this.TSB_Modify.Click += new System.EventHandler(this.TSBT_Click);
            // 
            // TSB_Image
            // 
            this.TSB_Image.Image = global::ima.Properties.Resources.photo_scenery;
            this.TSB_Image.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Image.Name = "TSB_Image";
            this.TSB_Image.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSB_Image.Size = new System.Drawing.Size(40, 27);
            this.TSB_Image.ToolTipText = "Modify";
            this.TSB_Image.Click += new System.EventHandler(this.upload_cad_Click);
            // 
            // TSB_Delete
            // 
            this.TSB_Delete.Image = global::ima.Properties.Resources.document_delete;
            this.TSB_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Delete.Name = "TSB_Delete";
            this.TSB_Delete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSB_Delete.Size = new System.Drawing.Size(40, 27);
            this.TSB_Delete.ToolTipText = "Delete";
            this.TSB_Delete.Click += new System.EventHandler(this.TSBT_Delete_Click);
            // 
            // TSB_Refresh
            // 
            this.TSB_Refresh.Image = global::ima.Properties.Resources.Refresh;
            this.TSB_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Refresh.Name = "TSB_Refresh";
            this.TSB_Refresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSB_Refresh.Size = new System.Drawing.Size(40, 27);
            this.TSB_Refresh.ToolTipText = "Refresh";
            this.TSB_Refresh.Click += new System.EventHandler(this.TSBT_Refresh_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTitle.GradientStartColor = System.Drawing.Color.LightGray;
            this.pnlTitle.Location = new System.Drawing.Point(3, 3);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTitle.Size = new System.Drawing.Size(603, 21);
            this.pnlTitle.TabIndex = 111;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(597, 15);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Item groups";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKeyF7,
            this.mnuKeyF8,
            this.mnuFindNext});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(618, 24);
            this.menuStrip1.TabIndex = 32;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // mnuKeyF7
            // 
            this.mnuKeyF7.Name = "mnuKeyF7";
            this.mnuKeyF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuKeyF7.Size = new System.Drawing.Size(79, 20);
            this.mnuKeyF7.Text = "F7";
            // 
            // mnuKeyF8
            // 
            this.mnuKeyF8.Name = "mnuKeyF8";
            this.mnuKeyF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuKeyF8.Size = new System.Drawing.Size(75, 20);
            this.mnuKeyF8.Text = "F8";
            // 
            // mnuFindNext
            // 
            this.mnuFindNext.Name = "mnuFindNext";
            this.mnuFindNext.ShortcutKeyDisplayString = "F3";
            this.mnuFindNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuFindNext.Size = new System.Drawing.Size(88, 20);
            this.mnuFindNext.Text = "Find next";
            this.mnuFindNext.Click += new System.EventHandler(this.cmdGridFilterNext_Click);
            // 
            // dlgSelectItemGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 553);
            this.ControlBox = true;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectItemGroup";
            this.SaveSettings = true;
            this.Text = "Select item group";
            this.Load += new System.EventHandler(this.dlgWorkingTime_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlInner.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            this.pnlUploadedImages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pUploadedImage)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlInner;
        private pComponents.pPanel pnlTree;
        private System.Windows.Forms.TreeView treeView1;
        private pComponents.pSplitter splitter1;
        private pComponents.pPanel pnlUploadedImages;
        private pComponents.pPictureBox pUploadedImage;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pButton btnFilterNext;
        private pComponents.pButton btnFilterLoc;
        private pComponents.pTextBox edFilter;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TSB_New;
        private System.Windows.Forms.ToolStripButton TSB_Add;
        private System.Windows.Forms.ToolStripButton TSB_Modify;
        private System.Windows.Forms.ToolStripButton TSB_Image;
        private System.Windows.Forms.ToolStripButton TSB_Delete;
        private System.Windows.Forms.ToolStripButton TSB_Refresh;
        private pComponents.pPanel pnlTitle;
        private pComponents.pLabel lblTitle;
        private pComponents.pMenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuKeyF7;
        private System.Windows.Forms.ToolStripMenuItem mnuKeyF8;
        private System.Windows.Forms.ToolStripMenuItem mnuFindNext;
    }
}
