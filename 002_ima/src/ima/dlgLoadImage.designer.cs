using System;
using System.Drawing;
using System.Windows.Forms;
using pComponents;

namespace ima
{
    partial class dlgLoadImage
    {
        private System.ComponentModel.IContainer components = null;
        private pPanel pnlImgContainer;
        private pPanel pnlImgOrigin;
        private pPanel pnlImgShow;        
        public pPictureBox img;
        private pPanel pnlImgShowInfo;
        private pTableLayoutPanel tableLayoutPanel1;
        private pPanel pnlImgActions;
        private pToolButton btnZoom100;
        private pToolButton btnZoomFit;
        private pToolButton btnZoomOut;
        private pToolButton btnZoomIn;
        private pButton btnRemoveImg;
        private pButton btnLoadImage;
        private pLabel lbImgWH;
        private pLabel lblMinImageSizes;
        private pLabel lbRecomImageWH;
        private OpenFileDialog ofdImages;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLoadImage));
            this.pnlImgContainer = new pComponents.pPanel();
            this.pnlImgOrigin = new pComponents.pPanel();
            this.pnlImgShow = new pComponents.pPanel();
            this.img = new pComponents.pPictureBox();
            this.pnlImgShowInfo = new pComponents.pPanel();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.lbImgWH = new pComponents.pLabel();
            this.lblMinImageSizes = new pComponents.pLabel();
            this.lbRecomImageWH = new pComponents.pLabel();
            this.pnlImgActions = new pComponents.pPanel();
            this.btnZoom100 = new pComponents.pToolButton();
            this.btnZoomFit = new pComponents.pToolButton();
            this.btnZoomOut = new pComponents.pToolButton();
            this.btnZoomIn = new pComponents.pToolButton();
            this.btnRemoveImg = new pComponents.pButton();
            this.btnLoadImage = new pComponents.pButton();
            this.ofdImages = new System.Windows.Forms.OpenFileDialog();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlImgContainer.SuspendLayout();
            this.pnlImgOrigin.SuspendLayout();
            this.pnlImgShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img)).BeginInit();
            this.pnlImgShowInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlImgActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 335);
            this.pPanel1.Size = new System.Drawing.Size(516, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(316, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // pnlImgContainer
            // 
            this.pnlImgContainer.Controls.Add(this.pnlImgOrigin);
            this.pnlImgContainer.Controls.Add(this.pnlImgActions);
            this.pnlImgContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImgContainer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlImgContainer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlImgContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlImgContainer.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
            this.pnlImgContainer.Size = new System.Drawing.Size(516, 335);
            this.pnlImgContainer.TabIndex = 4;
            // 
            // pnlImgOrigin
            // 
            this.pnlImgOrigin.Controls.Add(this.pnlImgShow);
            this.pnlImgOrigin.Controls.Add(this.pnlImgShowInfo);
            this.pnlImgOrigin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImgOrigin.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlImgOrigin.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlImgOrigin.Location = new System.Drawing.Point(0, 0);
            this.pnlImgOrigin.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51753);
            this.pnlImgOrigin.Size = new System.Drawing.Size(397, 335);
            this.pnlImgOrigin.TabIndex = 1;
            // 
            // pnlImgShow
            // 
            this.pnlImgShow.AutoScroll = true;
            this.pnlImgShow.Controls.Add(this.img);
            this.pnlImgShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImgShow.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlImgShow.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlImgShow.Location = new System.Drawing.Point(0, 0);
            this.pnlImgShow.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310683);
            this.pnlImgShow.Size = new System.Drawing.Size(397, 270);
            this.pnlImgShow.TabIndex = 1;
            // 
            // img
            // 
            this.img.Location = new System.Drawing.Point(47, 50);
            this.img.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310698);
            this.img.Size = new System.Drawing.Size(150, 150);
            this.img.TabIndex = 1;
            this.img.TabStop = false;
            this.img.SizeChanged += new System.EventHandler(this.img_SizeChanged);
            // 
            // pnlImgShowInfo
            // 
            this.pnlImgShowInfo.Controls.Add(this.tableLayoutPanel1);
            this.pnlImgShowInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlImgShowInfo.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlImgShowInfo.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlImgShowInfo.Location = new System.Drawing.Point(0, 270);
            this.pnlImgShowInfo.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13785);
            this.pnlImgShowInfo.Size = new System.Drawing.Size(397, 65);
            this.pnlImgShowInfo.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lbImgWH, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMinImageSizes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbRecomImageWH, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21569);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.72727F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67.27273F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(397, 65);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lbImgWH
            // 
            this.lbImgWH.AutoSize = true;
            this.lbImgWH.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F, System.Drawing.FontStyle.Bold);
            this.lbImgWH.ForeColor = System.Drawing.Color.Coral;
            this.lbImgWH.Int1 = 0;
            this.lbImgWH.Location = new System.Drawing.Point(207, 21);
            this.lbImgWH.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lbImgWH.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310705);
            this.lbImgWH.pText1 = "";
            this.lbImgWH.pText2 = "";
            this.lbImgWH.pText3 = "";
            this.lbImgWH.Size = new System.Drawing.Size(125, 19);
            this.lbImgWH.TabIndex = 2;
            this.lbImgWH.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310730);
            this.lbImgWH.UseCompatibleTextRendering = true;
            // 
            // lblMinImageSizes
            // 
            this.lblMinImageSizes.AutoSize = true;
            this.lblMinImageSizes.Int1 = 0;
            this.lblMinImageSizes.Location = new System.Drawing.Point(3, 3);
            this.lblMinImageSizes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblMinImageSizes.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312596);
            this.lblMinImageSizes.pText1 = "";
            this.lblMinImageSizes.pText2 = "";
            this.lblMinImageSizes.pText3 = "";
            this.tableLayoutPanel1.SetRowSpan(this.lblMinImageSizes, 2);
            this.lblMinImageSizes.Size = new System.Drawing.Size(192, 62);
            this.lblMinImageSizes.TabIndex = 0;
            this.lblMinImageSizes.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312615);
            this.lblMinImageSizes.UseCompatibleTextRendering = true;
            // 
            // lbRecomImageWH
            // 
            this.lbRecomImageWH.AutoSize = true;
            this.lbRecomImageWH.Int1 = 0;
            this.lbRecomImageWH.Location = new System.Drawing.Point(207, 3);
            this.lbRecomImageWH.Margin = new System.Windows.Forms.Padding(9, 3, 3, 0);
            this.lbRecomImageWH.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13403);
            this.lbRecomImageWH.pText1 = "";
            this.lbRecomImageWH.pText2 = "";
            this.lbRecomImageWH.pText3 = "";
            this.lbRecomImageWH.Size = new System.Drawing.Size(111, 18);
            this.lbRecomImageWH.TabIndex = 1;
            this.lbRecomImageWH.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310730);
            this.lbRecomImageWH.UseCompatibleTextRendering = true;
            // 
            // pnlImgActions
            // 
            this.pnlImgActions.Controls.Add(this.btnZoom100);
            this.pnlImgActions.Controls.Add(this.btnZoomFit);
            this.pnlImgActions.Controls.Add(this.btnZoomOut);
            this.pnlImgActions.Controls.Add(this.btnZoomIn);
            this.pnlImgActions.Controls.Add(this.btnRemoveImg);
            this.pnlImgActions.Controls.Add(this.btnLoadImage);
            this.pnlImgActions.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlImgActions.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlImgActions.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlImgActions.Location = new System.Drawing.Point(397, 0);
            this.pnlImgActions.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(30010);
            this.pnlImgActions.Size = new System.Drawing.Size(119, 335);
            this.pnlImgActions.TabIndex = 0;
            // 
            // btnZoom100
            // 
            this.btnZoom100.BackColor = System.Drawing.Color.Transparent;
            this.btnZoom100.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnZoom100.Checked = false;
            this.btnZoom100.Down = false;
            this.btnZoom100.FlatAppearance.BorderSize = 0;
            this.btnZoom100.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnZoom100.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnZoom100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoom100.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
            this.btnZoom100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnZoom100.FormNameToStart = "";
            this.btnZoom100.Image = global::ima.Properties.Resources.zoom100;
            this.btnZoom100.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnZoom100.Location = new System.Drawing.Point(4, 106);
            this.btnZoom100.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1275704);
            this.btnZoom100.RightName = "";
            this.btnZoom100.Size = new System.Drawing.Size(108, 25);
            this.btnZoom100.TabIndex = 6;
            this.btnZoom100.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1275717);
            this.btnZoom100.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZoom100.UseVisualStyleBackColor = true;
            this.btnZoom100.Click += new System.EventHandler(this.btnZoom100_Click);
            // 
            // btnZoomFit
            // 
            this.btnZoomFit.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomFit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnZoomFit.Checked = false;
            this.btnZoomFit.Down = false;
            this.btnZoomFit.FlatAppearance.BorderSize = 0;
            this.btnZoomFit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnZoomFit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnZoomFit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomFit.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
            this.btnZoomFit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnZoomFit.FormNameToStart = "";
            this.btnZoomFit.Image = global::ima.Properties.Resources.zoomfit;
            this.btnZoomFit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnZoomFit.Location = new System.Drawing.Point(4, 75);
            this.btnZoomFit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1275638);
            this.btnZoomFit.RightName = "";
            this.btnZoomFit.Size = new System.Drawing.Size(108, 25);
            this.btnZoomFit.TabIndex = 5;
            this.btnZoomFit.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1275656);
            this.btnZoomFit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZoomFit.UseVisualStyleBackColor = true;
            this.btnZoomFit.Click += new System.EventHandler(this.btnZoomFit_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomOut.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnZoomOut.Checked = false;
            this.btnZoomOut.Down = false;
            this.btnZoomOut.FlatAppearance.BorderSize = 0;
            this.btnZoomOut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnZoomOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnZoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomOut.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
            this.btnZoomOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnZoomOut.FormNameToStart = "";
            this.btnZoomOut.Image = global::ima.Properties.Resources.zoom_out;
            this.btnZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZoomOut.Location = new System.Drawing.Point(4, 43);
            this.btnZoomOut.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310991);
            this.btnZoomOut.RightName = "";
            this.btnZoomOut.Size = new System.Drawing.Size(108, 25);
            this.btnZoomOut.TabIndex = 4;
            this.btnZoomOut.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311012);
            this.btnZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZoomOut.UseVisualStyleBackColor = true;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomIn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnZoomIn.Checked = false;
            this.btnZoomIn.Down = false;
            this.btnZoomIn.FlatAppearance.BorderSize = 0;
            this.btnZoomIn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnZoomIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomIn.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
            this.btnZoomIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnZoomIn.FormNameToStart = "";
            this.btnZoomIn.Image = global::ima.Properties.Resources.zoom_in;
            this.btnZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZoomIn.Location = new System.Drawing.Point(4, 12);
            this.btnZoomIn.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311029);
            this.btnZoomIn.RightName = "";
            this.btnZoomIn.Size = new System.Drawing.Size(108, 25);
            this.btnZoomIn.TabIndex = 3;
            this.btnZoomIn.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311048);
            this.btnZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZoomIn.UseVisualStyleBackColor = true;
            this.btnZoomIn.Click += new System.EventHandler(this.bntZoomIn_Click);
            // 
            // btnRemoveImg
            // 
            this.btnRemoveImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveImg.Location = new System.Drawing.Point(21, 299);
            this.btnRemoveImg.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311063);
            this.btnRemoveImg.Size = new System.Drawing.Size(87, 23);
            this.btnRemoveImg.TabIndex = 2;
            this.btnRemoveImg.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311080);
            this.btnRemoveImg.UseVisualStyleBackColor = true;
            this.btnRemoveImg.Click += new System.EventHandler(this.btnRemoveImg_Click);
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadImage.Location = new System.Drawing.Point(20, 270);
            this.btnLoadImage.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311115);
            this.btnLoadImage.Size = new System.Drawing.Size(87, 23);
            this.btnLoadImage.TabIndex = 0;
            this.btnLoadImage.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311130);
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // ofdImages
            // 
            this.ofdImages.Filter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311139);
            // 
            // dlgLoadImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 371);
            this.ControlBox = true;
            this.Controls.Add(this.pnlImgContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312829);
            this.SaveSettings = true;
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312854);
            this.Load += new System.EventHandler(this.dlgLoadImage_Load);
            this.Resize += new System.EventHandler(this.dlgLoadImage_Resize);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlImgContainer, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlImgContainer.ResumeLayout(false);
            this.pnlImgOrigin.ResumeLayout(false);
            this.pnlImgShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.img)).EndInit();
            this.pnlImgShowInfo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlImgActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
