namespace ima
{
    partial class frmStockPricingSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockPricingSettings));
            this.pPanel1 = new pComponents.pPanel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPictureBox1 = new pComponents.pPictureBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.pLabel12 = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.pLabel15 = new pComponents.pLabel();
            this.pLabel16 = new pComponents.pLabel();
            this.pToolButton1 = new pComponents.pToolButton();
            this.pToolButton2 = new pComponents.pToolButton();
            this.pToolButton3 = new pComponents.pToolButton();
            this.pToolButton4 = new pComponents.pToolButton();
            this.pToolButton5 = new pComponents.pToolButton();
            this.pLabel17 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.pLabel19 = new pComponents.pLabel();
            this.pLabel20 = new pComponents.pLabel();
            this.pLabel21 = new pComponents.pLabel();
            this.pLabel22 = new pComponents.pToolButton();
            this.pToolButton6 = new pComponents.pToolButton();
            this.pLabel23 = new pComponents.pLabel();
            this.pLabel24 = new pComponents.pLabel();
            this.pLabel25 = new pComponents.pLabel();
            this.pLabel26 = new pComponents.pLabel();
            this.pToolButton8 = new pComponents.pToolButton();
            this.pLabel27 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "if_png_256_285654.png");
            this.imlGridMenu.Images.SetKeyName(1, "r7.jpg");
            this.imlGridMenu.Images.SetKeyName(2, "row.jpg");
            this.imlGridMenu.Images.SetKeyName(3, "lock.png");
            this.imlGridMenu.Images.SetKeyName(4, "if_folder-new_118956.png");
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pToolStrip1);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 0);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1110, 31);
            this.pPanel1.TabIndex = 9;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(1110, 31);
            this.pToolStrip1.TabIndex = 7;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(166, 20);
            this.toolStripButton1.Text = "Stock List Price Settings";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton2.Size = new System.Drawing.Size(129, 20);
            this.toolStripButton2.Text = "Discount Settings";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::ima.Properties.Resources.Refresh;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton3.Size = new System.Drawing.Size(145, 20);
            this.toolStripButton3.Text = "Recalucalate Prices";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::ima.Properties.Resources.finalize;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton4.Size = new System.Drawing.Size(134, 20);
            this.toolStripButton4.Text = "Calculate All Prices";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 5;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Controls.Add(this.pPictureBox1, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel2, 1, 2);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel3, 2, 2);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel4, 1, 3);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel1, 2, 3);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel6, 1, 4);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel8, 2, 4);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel10, 1, 5);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel5, 1, 6);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel7, 2, 5);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel9, 2, 6);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel11, 4, 2);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel12, 4, 3);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel13, 4, 4);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel14, 4, 5);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel15, 4, 6);
            this.pTableLayoutPanel1.Controls.Add(this.pToolButton1, 3, 2);
            this.pTableLayoutPanel1.Controls.Add(this.pToolButton2, 3, 3);
            this.pTableLayoutPanel1.Controls.Add(this.pToolButton3, 3, 4);
            this.pTableLayoutPanel1.Controls.Add(this.pToolButton4, 3, 5);
            this.pTableLayoutPanel1.Controls.Add(this.pToolButton5, 3, 6);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel16, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel17, 1, 9);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel18, 1, 10);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel19, 1, 11);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel20, 2, 10);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel21, 2, 11);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel22, 3, 10);
            this.pTableLayoutPanel1.Controls.Add(this.pToolButton6, 3, 11);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel23, 4, 10);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel24, 4, 11);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel25, 1, 7);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel26, 2, 7);
            this.pTableLayoutPanel1.Controls.Add(this.pToolButton8, 3, 7);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel27, 4, 7);
            this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 13;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(1110, 625);
            this.pTableLayoutPanel1.TabIndex = 10;
            // 
            // pPictureBox1
            // 
            this.pPictureBox1.Image = global::ima.Properties.Resources.keszlet;
            this.pPictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pPictureBox1.Name = "pPictureBox1";
            this.pTableLayoutPanel1.SetRowSpan(this.pPictureBox1, 4);
            this.pPictureBox1.Size = new System.Drawing.Size(34, 43);
            this.pPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pPictureBox1.TabIndex = 5;
            this.pPictureBox1.TabStop = false;
            // 
            // pLabel2
            // 
            this.pLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(43, 40);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(224, 28);
            this.pLabel2.TabIndex = 22;
            this.pLabel2.Text = "Stock List Price Settings";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(273, 40);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(58, 28);
            this.pLabel3.TabIndex = 23;
            this.pLabel3.Text = "15 %";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(43, 68);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(224, 28);
            this.pLabel4.TabIndex = 28;
            this.pLabel4.Text = "Profit on Buying Price";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(273, 68);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(58, 28);
            this.pLabel1.TabIndex = 30;
            this.pLabel1.Text = "2 %";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel6.AutoSize = true;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(43, 96);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(224, 28);
            this.pLabel6.TabIndex = 29;
            this.pLabel6.Text = "Min Stock Price Dfference (Down)";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(273, 96);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(58, 28);
            this.pLabel8.TabIndex = 31;
            this.pLabel8.Text = "10 %";
            this.pLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel10.AutoSize = true;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(43, 124);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(224, 33);
            this.pLabel10.TabIndex = 32;
            this.pLabel10.Text = "Min Stock Price Difference (Up)";
            this.pLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pLabel5.AutoSize = true;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(43, 157);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(224, 28);
            this.pLabel5.TabIndex = 33;
            this.pLabel5.Text = "Min Stock Price Recalc Interval";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(273, 124);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(58, 33);
            this.pLabel7.TabIndex = 34;
            this.pLabel7.Text = "1 hour";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel9
            // 
            this.pLabel9.AutoSize = true;
            this.pLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(273, 157);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(58, 28);
            this.pLabel9.TabIndex = 35;
            this.pLabel9.Text = "1 hour";
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel11
            // 
            this.pLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel11.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(377, 40);
            this.pLabel11.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(730, 28);
            this.pLabel11.TabIndex = 36;
            this.pLabel11.Text = "The price list value is a buying price of product derived from this formula: pric" +
                "e input * (1 + profit / percent / 100) * (1 + margin / percent / 100)";
            this.pLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLabel12
            // 
            this.pLabel12.AutoSize = true;
            this.pLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel12.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(377, 68);
            this.pLabel12.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(730, 28);
            this.pLabel12.TabIndex = 37;
            this.pLabel12.Text = "Profit will stay the same as defined.";
            this.pLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.AutoSize = true;
            this.pLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel13.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(377, 96);
            this.pLabel13.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(730, 28);
            this.pLabel13.TabIndex = 38;
            this.pLabel13.Text = "Stock list select query won\'t select items where difference in price is lower tha" +
                "n this value.";
            this.pLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pLabel14
            // 
            this.pLabel14.AutoSize = true;
            this.pLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel14.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(377, 124);
            this.pLabel14.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(730, 33);
            this.pLabel14.TabIndex = 39;
            this.pLabel14.Text = "Stock list select query won\'t select items where difference in price is lower tha" +
                "n this value. In this case margin will be applied.";
            this.pLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // pLabel15
            // 
            this.pLabel15.AutoSize = true;
            this.pLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel15.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(377, 157);
            this.pLabel15.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(730, 28);
            this.pLabel15.TabIndex = 40;
            this.pLabel15.Text = "Recalc below this time is not possible by any formula.";
            this.pLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton1.Checked = false;
            this.pToolButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.History;
            this.pToolButton1.Location = new System.Drawing.Point(337, 43);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(22, 22);
            this.pToolButton1.TabIndex = 103;
            this.pToolButton1.TabStop = false;
            this.pToolButton1.Tag = "BASIC_SETTINGS";
            this.pToolButton1.UseVisualStyleBackColor = true;
            this.pToolButton1.Click += new System.EventHandler(this.frmStockPricingSettings_click);
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton2.Checked = false;
            this.pToolButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = global::ima.Properties.Resources.History;
            this.pToolButton2.Location = new System.Drawing.Point(337, 71);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(22, 22);
            this.pToolButton2.TabIndex = 103;
            this.pToolButton2.TabStop = false;
            this.pToolButton2.Tag = "MARGIN";
            this.pToolButton2.UseVisualStyleBackColor = true;
            this.pToolButton2.Click += new System.EventHandler(this.frmStockPricingSettings_click);
            // 
            // pToolButton3
            // 
            this.pToolButton3.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton3.Checked = false;
            this.pToolButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolButton3.Down = false;
            this.pToolButton3.FlatAppearance.BorderSize = 0;
            this.pToolButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton3.FormNameToStart = "";
            this.pToolButton3.Image = global::ima.Properties.Resources.History;
            this.pToolButton3.Location = new System.Drawing.Point(337, 99);
            this.pToolButton3.Name = "pToolButton3";
            this.pToolButton3.RightName = "";
            this.pToolButton3.Size = new System.Drawing.Size(22, 22);
            this.pToolButton3.TabIndex = 103;
            this.pToolButton3.TabStop = false;
            this.pToolButton3.Tag = "MIN_PRICE_DIFF_DOWN";
            this.pToolButton3.UseVisualStyleBackColor = true;
            this.pToolButton3.Click += new System.EventHandler(this.frmStockPricingSettings_click);
            // 
            // pToolButton4
            // 
            this.pToolButton4.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton4.Checked = false;
            this.pToolButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolButton4.Down = false;
            this.pToolButton4.FlatAppearance.BorderSize = 0;
            this.pToolButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton4.FormNameToStart = "";
            this.pToolButton4.Image = global::ima.Properties.Resources.History;
            this.pToolButton4.Location = new System.Drawing.Point(337, 127);
            this.pToolButton4.Name = "pToolButton4";
            this.pToolButton4.RightName = "";
            this.pToolButton4.Size = new System.Drawing.Size(22, 27);
            this.pToolButton4.TabIndex = 103;
            this.pToolButton4.TabStop = false;
            this.pToolButton4.Tag = "MIN_PRICE_DIFF_UP";
            this.pToolButton4.UseVisualStyleBackColor = true;
            this.pToolButton4.Click += new System.EventHandler(this.frmStockPricingSettings_click);
            // 
            // pToolButton5
            // 
            this.pToolButton5.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton5.Checked = false;
            this.pToolButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolButton5.Down = false;
            this.pToolButton5.FlatAppearance.BorderSize = 0;
            this.pToolButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton5.FormNameToStart = "";
            this.pToolButton5.Image = global::ima.Properties.Resources.History;
            this.pToolButton5.Location = new System.Drawing.Point(337, 160);
            this.pToolButton5.Name = "pToolButton5";
            this.pToolButton5.RightName = "";
            this.pToolButton5.Size = new System.Drawing.Size(22, 22);
            this.pToolButton5.TabIndex = 103;
            this.pToolButton5.TabStop = false;
            this.pToolButton5.Tag = "RECALC_INTERVAL";
            this.pToolButton5.UseVisualStyleBackColor = true;
            this.pToolButton5.Click += new System.EventHandler(this.frmStockPricingSettings_click);
            // 
            // pLabel16
            // 
            this.pLabel16.AutoSize = true;
            this.pLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel16.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(43, 0);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(224, 40);
            this.pLabel16.TabIndex = 108;
            this.pLabel16.Text = "PRICE MARGIN AND PROFIT";
            this.pLabel16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.AutoSize = true;
            this.pLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel17.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(43, 213);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(224, 50);
            this.pLabel17.TabIndex = 109;
            this.pLabel17.Text = "ADVANCED";
            this.pLabel17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.AutoSize = true;
            this.pLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(43, 263);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(224, 28);
            this.pLabel18.TabIndex = 110;
            this.pLabel18.Text = "Discount Can Go Under Buying Price";
            this.pLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // pLabel19
            // 
            this.pLabel19.AutoSize = true;
            this.pLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(43, 291);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(224, 28);
            this.pLabel19.TabIndex = 111;
            this.pLabel19.Text = "Discount Apply Type";
            this.pLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel19.UseCompatibleTextRendering = true;
            // 
            // pLabel20
            // 
            this.pLabel20.AutoSize = true;
            this.pLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(273, 263);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(58, 28);
            this.pLabel20.TabIndex = 112;
            this.pLabel20.Text = "YES";
            this.pLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // pLabel21
            // 
            this.pLabel21.AutoSize = true;
            this.pLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(273, 291);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(58, 28);
            this.pLabel21.TabIndex = 113;
            this.pLabel21.Text = "AFTER";
            this.pLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // pLabel22
            // 
            this.pLabel22.BackColor = System.Drawing.Color.Transparent;
            this.pLabel22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pLabel22.Checked = false;
            this.pLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel22.Down = false;
            this.pLabel22.FlatAppearance.BorderSize = 0;
            this.pLabel22.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pLabel22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pLabel22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pLabel22.FormNameToStart = "";
            this.pLabel22.Image = global::ima.Properties.Resources.History;
            this.pLabel22.Location = new System.Drawing.Point(337, 266);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.RightName = "";
            this.pLabel22.Size = new System.Drawing.Size(22, 22);
            this.pLabel22.TabIndex = 114;
            this.pLabel22.TabStop = false;
            this.pLabel22.Tag = "DISCOUNT_CAN_GO_UNDER";
            this.pLabel22.UseVisualStyleBackColor = true;
            this.pLabel22.Click += new System.EventHandler(this.frmStockPricingSettings_click);
            // 
            // pToolButton6
            // 
            this.pToolButton6.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton6.Checked = false;
            this.pToolButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolButton6.Down = false;
            this.pToolButton6.FlatAppearance.BorderSize = 0;
            this.pToolButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton6.FormNameToStart = "";
            this.pToolButton6.Image = global::ima.Properties.Resources.History;
            this.pToolButton6.Location = new System.Drawing.Point(337, 294);
            this.pToolButton6.Name = "pToolButton6";
            this.pToolButton6.RightName = "";
            this.pToolButton6.Size = new System.Drawing.Size(22, 22);
            this.pToolButton6.TabIndex = 115;
            this.pToolButton6.TabStop = false;
            this.pToolButton6.Tag = "DISCOUNT_APPLY_TYPE";
            this.pToolButton6.UseVisualStyleBackColor = true;
            this.pToolButton6.Click += new System.EventHandler(this.frmStockPricingSettings_click);
            // 
            // pLabel23
            // 
            this.pLabel23.AutoSize = true;
            this.pLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel23.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(365, 263);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(742, 28);
            this.pLabel23.TabIndex = 116;
            this.pLabel23.Text = "If stock price goes under buying price discount, other setting define what is app" +
                "lied as discount price.";
            this.pLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel23.UseCompatibleTextRendering = true;
            // 
            // pLabel24
            // 
            this.pLabel24.AutoSize = true;
            this.pLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel24.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(365, 291);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(742, 28);
            this.pLabel24.TabIndex = 117;
            this.pLabel24.Text = "All price margin and profit apply for discount, after all.";
            this.pLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pLabel25
            // 
            this.pLabel25.AutoSize = true;
            this.pLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel25.Int1 = 0;
            this.pLabel25.Location = new System.Drawing.Point(43, 185);
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.pText1 = "";
            this.pLabel25.pText2 = "";
            this.pLabel25.pText3 = "";
            this.pLabel25.Size = new System.Drawing.Size(224, 28);
            this.pLabel25.TabIndex = 118;
            this.pLabel25.Text = "Price margin apply type";
            this.pLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel25.UseCompatibleTextRendering = true;
            // 
            // pLabel26
            // 
            this.pLabel26.AutoSize = true;
            this.pLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel26.Int1 = 0;
            this.pLabel26.Location = new System.Drawing.Point(273, 185);
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.pText1 = "";
            this.pLabel26.pText2 = "";
            this.pLabel26.pText3 = "";
            this.pLabel26.Size = new System.Drawing.Size(58, 28);
            this.pLabel26.TabIndex = 119;
            this.pLabel26.Text = "BEFORE";
            this.pLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel26.UseCompatibleTextRendering = true;
            // 
            // pToolButton8
            // 
            this.pToolButton8.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton8.Checked = false;
            this.pToolButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolButton8.Down = false;
            this.pToolButton8.FlatAppearance.BorderSize = 0;
            this.pToolButton8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton8.FormNameToStart = "";
            this.pToolButton8.Image = global::ima.Properties.Resources.History;
            this.pToolButton8.Location = new System.Drawing.Point(337, 188);
            this.pToolButton8.Name = "pToolButton8";
            this.pToolButton8.RightName = "";
            this.pToolButton8.Size = new System.Drawing.Size(22, 22);
            this.pToolButton8.TabIndex = 120;
            this.pToolButton8.TabStop = false;
            this.pToolButton8.Tag = "Price margin apply type";
            this.pToolButton8.UseVisualStyleBackColor = true;
            // 
            // pLabel27
            // 
            this.pLabel27.AutoSize = true;
            this.pLabel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel27.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel27.Int1 = 0;
            this.pLabel27.Location = new System.Drawing.Point(377, 185);
            this.pLabel27.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.pLabel27.Name = "pLabel27";
            this.pLabel27.pText1 = "";
            this.pLabel27.pText2 = "";
            this.pLabel27.pText3 = "";
            this.pLabel27.Size = new System.Drawing.Size(730, 28);
            this.pLabel27.TabIndex = 121;
            this.pLabel27.Text = "For existing stock prices.";
            this.pLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel27.UseCompatibleTextRendering = true;
            // 
            // frmStockPricingSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 656);
            this.Controls.Add(this.pTableLayoutPanel1);
            this.Controls.Add(this.pPanel1);
            this.Name = "frmStockPricingSettings";
            this.Text = "Stock Price Policy";
            this.Load += new System.EventHandler(this.frmStockPricingSettings_Load);
            this.pPanel1.ResumeLayout(false);
            this.pPanel1.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private pComponents.pPanel pPanel1;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private pComponents.pTableLayoutPanel pTableLayoutPanel1;
        private pComponents.pPictureBox pPictureBox1;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel8;
        private pComponents.pLabel pLabel10;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel9;
        private pComponents.pLabel pLabel11;
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel pLabel13;
        private pComponents.pLabel pLabel14;
        private pComponents.pLabel pLabel15;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pToolButton pToolButton3;
        private pComponents.pToolButton pToolButton4;
        private pComponents.pToolButton pToolButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel pLabel17;
        private pComponents.pLabel pLabel18;
        private pComponents.pLabel pLabel19;
        private pComponents.pLabel pLabel20;
        private pComponents.pLabel pLabel21;
        private pComponents.pToolButton pLabel22;
        private pComponents.pToolButton pToolButton6;
        private pComponents.pLabel pLabel23;
        private pComponents.pLabel pLabel24;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private pComponents.pLabel pLabel25;
        private pComponents.pLabel pLabel26;
        private pComponents.pToolButton pToolButton8;
        private pComponents.pLabel pLabel27;
    }
}
