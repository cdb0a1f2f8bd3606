namespace ima.HotelEvents
{
    using pComponents;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public partial class dlgHotelLocationDifferentHeaderData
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgHotelLocationDifferentHeaderData));
            this.tbCompanyName = new pTextBox();
            this.lblCompanyName = new pLabel();
            this.pPanel5 = new pPanel();
            this.pPanel6 = new pPanel();
            this.pPanel7 = new pPanel();
            this.imgCompanyImage = new pPictureBox();
            this.panel1 = new pPanel();
            this.lblFilename = new pLabel();
            this.label2 = new pLabel();
            this.lblImageText = new pLabel();
            this.pPanel8 = new pPanel();
            this.btnZoomIn = new pToolButton();
            this.btnZoomFit = new pToolButton();
            this.btnNoZoom = new pToolButton();
            this.btnImageZoomOut = new pToolButton();
            this.btnRemovePhoto = new pButton();
            this.btnSavePhoto = new pButton();
            this.btnChangePhoto = new pButton();
            this.openFileDialog1 = new OpenFileDialog();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pPanel7.SuspendLayout();
            ((ISupportInitialize)(this.imgCompanyImage)).BeginInit();
            this.panel1.SuspendLayout();
            this.pPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 654);
            this.pPanel1.Size = new System.Drawing.Size(919, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(719, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "delete.gif");
            this.imlGridMenu.Images.SetKeyName(1, "props.gif");
            this.imlGridMenu.Images.SetKeyName(2, "modify.gif");
            this.imlGridMenu.Images.SetKeyName(3, "insert.gif");
            this.imlGridMenu.Images.SetKeyName(4, "hook1.gif");
            // 
            // tbCompanyName
            // 
            this.tbCompanyName.BackColor = System.Drawing.Color.White;
            this.tbCompanyName.DefaultValue = System.Double.NaN;
            this.tbCompanyName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyName.Location = new System.Drawing.Point(12, 36);
            this.tbCompanyName.Name = "tbCompanyName";
            this.tbCompanyName.pColor = System.Drawing.Color.White;
            this.tbCompanyName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCompanyName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCompanyName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCompanyName.pText1 = "";
            this.tbCompanyName.pText2 = "";
            this.tbCompanyName.pText3 = "";
            this.tbCompanyName.pType = TEditType.etText;
            this.tbCompanyName.Size = new System.Drawing.Size(551, 22);
            this.tbCompanyName.TabIndex = 0;
            this.tbCompanyName.Value = "";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Int1 = 0;
            this.lblCompanyName.Location = new System.Drawing.Point(12, 16);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.pText1 = "";
            this.lblCompanyName.pText2 = "";
            this.lblCompanyName.pText3 = "";
            this.lblCompanyName.Size = new System.Drawing.Size(301, 17);
            this.lblCompanyName.TabIndex = 75;
            this.lblCompanyName.Text = "Firma Unvanı";
            this.lblCompanyName.UseCompatibleTextRendering = true;
            // 
            // pPanel5
            // 
            this.pPanel5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)) | AnchorStyles.Right;
            this.pPanel5.Controls.Add(this.pPanel6);
            this.pPanel5.Controls.Add(this.pPanel8);
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 71);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(919, 583);
            this.pPanel5.TabIndex = 76;
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.pPanel7);
            this.pPanel6.Controls.Add(this.panel1);
            this.pPanel6.Dock = DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(800, 583);
            this.pPanel6.TabIndex = 1;
            // 
            // pPanel7
            // 
            this.pPanel7.AutoScroll = true;
            this.pPanel7.Controls.Add(this.imgCompanyImage);
            this.pPanel7.Dock = DockStyle.Fill;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(800, 528);
            this.pPanel7.TabIndex = 0;
            // 
            // imgCompanyImage
            // 
            this.imgCompanyImage.Location = new System.Drawing.Point(47, 50);
            this.imgCompanyImage.Name = "imgCompanyImage";
            this.imgCompanyImage.Size = new System.Drawing.Size(100, 50);
            this.imgCompanyImage.TabIndex = 1;
            this.imgCompanyImage.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblFilename);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblImageText);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panel1.Location = new System.Drawing.Point(0, 528);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 55);
            this.panel1.TabIndex = 0;
            // 
            // lblFilename
            // 
            this.lblFilename.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblFilename.ForeColor = System.Drawing.Color.Coral;
            this.lblFilename.Int1 = 0;
            this.lblFilename.Location = new System.Drawing.Point(481, 20);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.pText1 = "";
            this.lblFilename.pText2 = "";
            this.lblFilename.pText3 = "";
            this.lblFilename.Size = new System.Drawing.Size(124, 16);
            this.lblFilename.TabIndex = 2;
            this.lblFilename.Text = "label2";
            this.lblFilename.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(481, 4);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(186, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // lblImageText
            // 
            this.lblImageText.Int1 = 0;
            this.lblImageText.Location = new System.Drawing.Point(11, 4);
            this.lblImageText.Name = "lblImageText";
            this.lblImageText.pText1 = "";
            this.lblImageText.pText2 = "";
            this.lblImageText.pText3 = "";
            this.lblImageText.Size = new System.Drawing.Size(390, 42);
            this.lblImageText.TabIndex = 0;
            this.lblImageText.Text = "Lbl_Grid1 Lbl_Grid2\r\nLbl_Grid3 Lbl_Grid4 Lbl_Grid5";
            this.lblImageText.UseCompatibleTextRendering = true;
            // 
            // pPanel8
            // 
            this.pPanel8.Controls.Add(this.btnZoomIn);
            this.pPanel8.Controls.Add(this.btnZoomFit);
            this.pPanel8.Controls.Add(this.btnNoZoom);
            this.pPanel8.Controls.Add(this.btnImageZoomOut);
            this.pPanel8.Controls.Add(this.btnRemovePhoto);
            this.pPanel8.Controls.Add(this.btnSavePhoto);
            this.pPanel8.Controls.Add(this.btnChangePhoto);
            this.pPanel8.Dock = DockStyle.Right;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(800, 0);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(119, 583);
            this.pPanel8.TabIndex = 0;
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
            this.btnZoomIn.FlatStyle = FlatStyle.Flat;
            this.btnZoomIn.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnZoomIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnZoomIn.FormNameToStart = "";
            this.btnZoomIn.Image = global::ima.Properties.Resources.zoom100;
            this.btnZoomIn.ImageAlign = ContentAlignment.TopLeft;
            this.btnZoomIn.Location = new Point(4, 106);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.RightName = "";
            this.btnZoomIn.Size = new Size(108, 25);
            this.btnZoomIn.TabIndex = 6;
            this.btnZoomIn.Text = "100 %";
            this.btnZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnZoomIn.UseVisualStyleBackColor = true;
            this.btnZoomIn.Click += new System.EventHandler(this.btnNoZoom_Click);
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
            this.btnZoomFit.FlatStyle = FlatStyle.Flat;
            this.btnZoomFit.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnZoomFit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnZoomFit.FormNameToStart = "";
            this.btnZoomFit.Image = global::ima.Properties.Resources.zoomfit;
            this.btnZoomFit.ImageAlign = ContentAlignment.TopLeft;
            this.btnZoomFit.Location = new Point(4, 75);
            this.btnZoomFit.Name = "btnZoomFit";
            this.btnZoomFit.RightName = "";
            this.btnZoomFit.Size = new Size(108, 25);
            this.btnZoomFit.TabIndex = 5;
            this.btnZoomFit.Text = "Sığdır";
            this.btnZoomFit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnZoomFit.UseVisualStyleBackColor = true;
            this.btnZoomFit.Click += new System.EventHandler(this.btnZoomFit_Click);
            // 
            // btnNoZoom
            // 
            this.btnNoZoom.BackColor = System.Drawing.Color.Transparent;
            this.btnNoZoom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNoZoom.Checked = false;
            this.btnNoZoom.Down = false;
            this.btnNoZoom.FlatAppearance.BorderSize = 0;
            this.btnNoZoom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNoZoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNoZoom.FlatStyle = FlatStyle.Flat;
            this.btnNoZoom.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnNoZoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNoZoom.FormNameToStart = "";
            this.btnNoZoom.Image = global::ima.Properties.Resources.zoom_out;
            this.btnNoZoom.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNoZoom.Location = new Point(4, 43);
            this.btnNoZoom.Name = "btnNoZoom";
            this.btnNoZoom.RightName = "";
            this.btnNoZoom.Size = new Size(108, 25);
            this.btnNoZoom.TabIndex = 4;
            this.btnNoZoom.Text = "Ayarsız";
            this.btnNoZoom.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnNoZoom.UseVisualStyleBackColor = true;
            this.btnNoZoom.Click += new System.EventHandler(this.btnImageZoomOut_Click);
            // 
            // btnImageZoomOut
            // 
            this.btnImageZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.btnImageZoomOut.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnImageZoomOut.Checked = false;
            this.btnImageZoomOut.Down = false;
            this.btnImageZoomOut.FlatAppearance.BorderSize = 0;
            this.btnImageZoomOut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnImageZoomOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnImageZoomOut.FlatStyle = FlatStyle.Flat;
            this.btnImageZoomOut.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnImageZoomOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnImageZoomOut.FormNameToStart = "";
            this.btnImageZoomOut.Image = global::ima.Properties.Resources.zoom_in;
            this.btnImageZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnImageZoomOut.Location = new Point(4, 12);
            this.btnImageZoomOut.Name = "btnImageZoomOut";
            this.btnImageZoomOut.RightName = "";
            this.btnImageZoomOut.Size = new Size(108, 25);
            this.btnImageZoomOut.TabIndex = 3;
            this.btnImageZoomOut.Text = "Büyüt";
            this.btnImageZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnImageZoomOut.UseVisualStyleBackColor = true;
            this.btnImageZoomOut.Click += new System.EventHandler(this.btnImageZoomIn_Click);
            // 
            // btnRemovePhoto
            // 
            this.btnRemovePhoto.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnRemovePhoto.Location = new System.Drawing.Point(21, 547);
            this.btnRemovePhoto.Name = "btnRemovePhoto";
            this.btnRemovePhoto.Size = new Size(87, 23);
            this.btnRemovePhoto.TabIndex = 2;
            this.btnRemovePhoto.Text = "Fotoğrafı Çıkar";
            this.btnRemovePhoto.UseVisualStyleBackColor = true;
            this.btnRemovePhoto.Click += new System.EventHandler(this.btnRemovePhoto_Click);
            // 
            // btnSavePhoto
            // 
            this.btnSavePhoto.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnSavePhoto.Location = new System.Drawing.Point(21, 518);
            this.btnSavePhoto.Name = "btnSavePhoto";
            this.btnSavePhoto.Size = new Size(87, 23);
            this.btnSavePhoto.TabIndex = 1;
            this.btnSavePhoto.Text = "Kaydet";
            this.btnSavePhoto.UseVisualStyleBackColor = true;
            this.btnSavePhoto.Click += new System.EventHandler(this.btnSavePhoto_Click);
            // 
            // btnChangePhoto
            // 
            this.btnChangePhoto.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnChangePhoto.Location = new System.Drawing.Point(21, 489);
            this.btnChangePhoto.Name = "btnChangePhoto";
            this.btnChangePhoto.Size = new Size(87, 23);
            this.btnChangePhoto.TabIndex = 0;
            this.btnChangePhoto.Text = "Fotoğraf Değiştir";
            this.btnChangePhoto.UseVisualStyleBackColor = true;
            this.btnChangePhoto.Click += new System.EventHandler(this.btnChangePhoto_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Bütün Dosyalar|*.*|\r\nJpg Dosyaları|*.jpg;*.jpeg|\r\nGif Dosyaları|*.gif|\r\nPng Dosyaları" +
    "|*.png|\r\nBitmap Dosyaları|*.bmp";
            // 
            // dlgHotelLocationDifferentHeaderData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 690);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel5);
            this.Controls.Add(this.tbCompanyName);
            this.Controls.Add(this.lblCompanyName);
            this.Name = "dlgHotelLocationDifferentHeaderData";
            this.Text = "Firma Deseti";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblCompanyName, 0);
            this.Controls.SetChildIndex(this.tbCompanyName, 0);
            this.Controls.SetChildIndex(this.pPanel5, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            this.pPanel7.ResumeLayout(false);
            ((ISupportInitialize)(this.imgCompanyImage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public pTextBox tbCompanyName;
        private pLabel lblCompanyName;
        private pPanel pPanel5;
        private pPanel pPanel6;
        private pPanel pPanel7;
        private pPictureBox imgCompanyImage;
        private pPanel panel1;
        private pLabel lblFilename;
        private pLabel label2;
        private pLabel lblImageText;
        private pPanel pPanel8;
        private pToolButton btnZoomIn;
        private pToolButton btnZoomFit;
        private pToolButton btnNoZoom;
        private pToolButton btnImageZoomOut;
        private pButton btnRemovePhoto;
        private pButton btnSavePhoto;
        private pButton btnChangePhoto;
        private OpenFileDialog openFileDialog1;
        public int recID = -1;
        public bool IsFromSetup = false;
        public Size OriginalSize = new Size(0, 0);
    }
}
