namespace ima
{
    partial class dlgRecalcStockListPriceQuestion : Repository.dlgBase
    {
        private pComponents.pCheckBox pCheckBox1;
        private pComponents.pLabel pLabel1;
        private pComponents.pCheckBox pCheckBox2;
        private pComponents.pRadioButton pRadioButton1;
        private pComponents.pRadioButton pRadioButton2;
        private pComponents.pRadioButton pRadioButton3;
        private pComponents.pRadioButton pRadioButton4;
        private pComponents.pRadioButton pRadioButton5;
        private pComponents.pMultiColumnCombo pMultiColumnCombo1;
        private pComponents.pLabel pLabel11;
        private pComponents.pLinkLabel pLinkLabel2;
        private pComponents.pMultiColumnCombo pMultiColumnCombo3;
        private pComponents.pMultiColumnCombo pMultiColumnCombo2;
        private pComponents.pCollapsePanel pCollapsePanel2;
        private pComponents.pCollapsePanel pCollapsePanel4;
        private pComponents.pRadioButton pRadioButton9;
        private pComponents.pRadioButton pRadioButton10;
        private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker1;
        private pComponents.pTimer pTimer1;
        private pComponents.pLabel pLabel2;

        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRecalcStockListPriceQuestion));
            this.pCheckBox1 = new pComponents.pCheckBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pCheckBox2 = new pComponents.pCheckBox();
            this.pRadioButton1 = new pComponents.pRadioButton();
            this.pRadioButton2 = new pComponents.pRadioButton();
            this.pRadioButton3 = new pComponents.pRadioButton();
            this.pRadioButton4 = new pComponents.pRadioButton();
            this.pRadioButton5 = new pComponents.pRadioButton();
            this.pMultiColumnCombo1 = new pComponents.pMultiColumnCombo();
            this.pLabel11 = new pComponents.pLabel();
            this.pLinkLabel2 = new pComponents.pLinkLabel();
            this.pMultiColumnCombo3 = new pComponents.pMultiColumnCombo();
            this.pMultiColumnCombo2 = new pComponents.pMultiColumnCombo();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.pCollapsePanel4 = new pComponents.pCollapsePanel();
            this.pSpecialDateTimePicker1 = new pComponents.pSpecialDateTimePicker();
            this.pRadioButton9 = new pComponents.pRadioButton();
            this.pRadioButton10 = new pComponents.pRadioButton();
            this.pTimer1 = new pComponents.pTimer(this.components);
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pCollapsePanel2.SuspendLayout();
            this.pCollapsePanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 561);
            this.pPanel1.Size = new System.Drawing.Size(533, 36);
            this.btnOK.Click += new System.EventHandler(this.pOKButton1_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(333, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "circle.ico");
            this.imlGridMenu.Images.SetKeyName(1, "pencil.ico");
            this.imlGridMenu.Images.SetKeyName(2, "cross.ico");
            this.imlGridMenu.Images.SetKeyName(3, "disk.ico");
            this.imlGridMenu.Images.SetKeyName(4, "alert.ico");
            // 
            // pCheckBox1
            // 
            this.pCheckBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.pCheckBox1.Location = new System.Drawing.Point(26, 531);
            this.pCheckBox1.Name = "pCheckBox1";
            this.pCheckBox1.Size = new System.Drawing.Size(393, 24);
            this.pCheckBox1.TabIndex = 1;
            this.pCheckBox1.Text = "All types of quantities, summed by shops";
            this.pCheckBox1.UseVisualStyleBackColor = true;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(26, 494);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(494, 34);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Service is not relevant for summing quantities from all shops: units of measureme" +
                "nt, all other items";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pCheckBox2
            // 
            this.pCheckBox2.ForeColor = System.Drawing.Color.OrangeRed;
            this.pCheckBox2.Location = new System.Drawing.Point(26, 461);
            this.pCheckBox2.Name = "pCheckBox2";
            this.pCheckBox2.Size = new System.Drawing.Size(393, 24);
            this.pCheckBox2.TabIndex = 4;
            this.pCheckBox2.Text = "Create the missing StockLists";
            this.pCheckBox2.UseVisualStyleBackColor = true;
            // 
            // pRadioButton1
            // 
            this.pRadioButton1.Checked = true;
            this.pRadioButton1.Location = new System.Drawing.Point(14, 32);
            this.pRadioButton1.Name = "pRadioButton1";
            this.pRadioButton1.Size = new System.Drawing.Size(409, 19);
            this.pRadioButton1.TabIndex = 5;
            this.pRadioButton1.TabStop = true;
            this.pRadioButton1.Text = "General (no filter)";
            this.pRadioButton1.UseVisualStyleBackColor = true;
            this.pRadioButton1.CheckedChanged += new System.EventHandler(this.pLinkLabel2_LinkClicked);
            // 
            // pRadioButton2
            // 
            this.pRadioButton2.Location = new System.Drawing.Point(14, 111);
            this.pRadioButton2.Name = "pRadioButton2";
            this.pRadioButton2.Size = new System.Drawing.Size(409, 19);
            this.pRadioButton2.TabIndex = 6;
            this.pRadioButton2.TabStop = true;
            this.pRadioButton2.Text = "Item group";
            this.pRadioButton2.UseVisualStyleBackColor = true;
            this.pRadioButton2.CheckedChanged += new System.EventHandler(this.pLinkLabel2_LinkClicked);
            // 
            // pRadioButton3
            // 
            this.pRadioButton3.Location = new System.Drawing.Point(14, 57);
            this.pRadioButton3.Name = "pRadioButton3";
            this.pRadioButton3.Size = new System.Drawing.Size(409, 19);
            this.pRadioButton3.TabIndex = 7;
            this.pRadioButton3.TabStop = true;
            this.pRadioButton3.Text = "PriceList";
            this.pRadioButton3.UseVisualStyleBackColor = true;
            this.pRadioButton3.CheckedChanged += new System.EventHandler(this.pLinkLabel2_LinkClicked);
            // 
            // pRadioButton4
            // 
            this.pRadioButton4.Location = new System.Drawing.Point(14, 179);
            this.pRadioButton4.Name = "pRadioButton4";
            this.pRadioButton4.Size = new System.Drawing.Size(409, 19);
            this.pRadioButton4.TabIndex = 8;
            this.pRadioButton4.TabStop = true;
            this.pRadioButton4.Text = "StockList";
            this.pRadioButton4.UseVisualStyleBackColor = true;
            this.pRadioButton4.CheckedChanged += new System.EventHandler(this.pLinkLabel2_LinkClicked);
            // 
            // pRadioButton5
            // 
            this.pRadioButton5.Location = new System.Drawing.Point(14, 229);
            this.pRadioButton5.Name = "pRadioButton5";
            this.pRadioButton5.Size = new System.Drawing.Size(409, 19);
            this.pRadioButton5.TabIndex = 9;
            this.pRadioButton5.TabStop = true;
            this.pRadioButton5.Text = "Shop";
            this.pRadioButton5.UseVisualStyleBackColor = true;
            this.pRadioButton5.CheckedChanged += new System.EventHandler(this.pLinkLabel2_LinkClicked);
            // 
            // pMultiColumnCombo1
            // 
            this.pMultiColumnCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo1.columnNames")));
            this.pMultiColumnCombo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo1.FormattingEnabled = true;
            this.pMultiColumnCombo1.Location = new System.Drawing.Point(14, 80);
            this.pMultiColumnCombo1.Name = "pMultiColumnCombo1";
            this.pMultiColumnCombo1.Size = new System.Drawing.Size(481, 23);
            this.pMultiColumnCombo1.TabIndex = 10;
            // 
            // pLabel11
            // 
            this.pLabel11.AutoSize = true;
            this.pLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(46, 157);
            this.pLabel11.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(73, 19);
            this.pLabel11.TabIndex = 98;
            this.pLabel11.Tag = "";
            this.pLabel11.Text = "not selected";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLinkLabel2
            // 
            this.pLinkLabel2.AssociatedControl = null;
            this.pLinkLabel2.AutoSize = true;
            this.pLinkLabel2.LinkColor = System.Drawing.Color.RoyalBlue;
            this.pLinkLabel2.Location = new System.Drawing.Point(43, 133);
            this.pLinkLabel2.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.pLinkLabel2.Name = "pLinkLabel2";
            this.pLinkLabel2.Size = new System.Drawing.Size(105, 14);
            this.pLinkLabel2.TabIndex = 97;
            this.pLinkLabel2.TabStop = true;
            this.pLinkLabel2.Text = "select one or more";
            this.pLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.pLinkLabel1_LinkClicked);
            // 
            // pMultiColumnCombo3
            // 
            this.pMultiColumnCombo3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo3.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo3.columnNames")));
            this.pMultiColumnCombo3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo3.FormattingEnabled = true;
            this.pMultiColumnCombo3.Items.AddRange(new object[] {
            "Value1",
            "Value2"});
            this.pMultiColumnCombo3.Location = new System.Drawing.Point(14, 200);
            this.pMultiColumnCombo3.Name = "pMultiColumnCombo3";
            this.pMultiColumnCombo3.Size = new System.Drawing.Size(481, 23);
            this.pMultiColumnCombo3.TabIndex = 99;
            // 
            // pMultiColumnCombo2
            // 
            this.pMultiColumnCombo2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo2.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo2.columnNames")));
            this.pMultiColumnCombo2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo2.FormattingEnabled = true;
            this.pMultiColumnCombo2.Location = new System.Drawing.Point(14, 254);
            this.pMultiColumnCombo2.Name = "pMultiColumnCombo2";
            this.pMultiColumnCombo2.Size = new System.Drawing.Size(481, 23);
            this.pMultiColumnCombo2.TabIndex = 100;
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Controls.Add(this.pRadioButton1);
            this.pCollapsePanel2.Controls.Add(this.pMultiColumnCombo2);
            this.pCollapsePanel2.Controls.Add(this.pRadioButton2);
            this.pCollapsePanel2.Controls.Add(this.pMultiColumnCombo3);
            this.pCollapsePanel2.Controls.Add(this.pRadioButton3);
            this.pCollapsePanel2.Controls.Add(this.pLabel11);
            this.pCollapsePanel2.Controls.Add(this.pRadioButton4);
            this.pCollapsePanel2.Controls.Add(this.pLinkLabel2);
            this.pCollapsePanel2.Controls.Add(this.pRadioButton5);
            this.pCollapsePanel2.Controls.Add(this.pMultiColumnCombo1);
            this.pCollapsePanel2.FullHeight = 100;
            this.pCollapsePanel2.FullWidth = 200;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(12, 12);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Size = new System.Drawing.Size(508, 284);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 101;
            this.pCollapsePanel2.Title = "Only for selected (recommended)";
            this.pCollapsePanel2.TitleAntiAlias = false;
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.White;
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pCollapsePanel4
            // 
            this.pCollapsePanel4.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel4.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel4.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel4.Controls.Add(this.pSpecialDateTimePicker1);
            this.pCollapsePanel4.Controls.Add(this.pRadioButton9);
            this.pCollapsePanel4.Controls.Add(this.pRadioButton10);
            this.pCollapsePanel4.FullHeight = 100;
            this.pCollapsePanel4.FullWidth = 200;
            this.pCollapsePanel4.Int1 = 0;
            this.pCollapsePanel4.Int2 = 0;
            this.pCollapsePanel4.Int3 = 0;
            this.pCollapsePanel4.Int4 = 0;
            this.pCollapsePanel4.Location = new System.Drawing.Point(12, 302);
            this.pCollapsePanel4.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel4.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel4.Name = "pCollapsePanel4";
            this.pCollapsePanel4.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel4.Size = new System.Drawing.Size(508, 119);
            this.pCollapsePanel4.Str1 = null;
            this.pCollapsePanel4.Str2 = null;
            this.pCollapsePanel4.Str3 = null;
            this.pCollapsePanel4.Str4 = null;
            this.pCollapsePanel4.TabIndex = 102;
            this.pCollapsePanel4.Title = "Stock date/time";
            this.pCollapsePanel4.TitleAntiAlias = false;
            this.pCollapsePanel4.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel4.TitleFontColor = System.Drawing.Color.White;
            this.pCollapsePanel4.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel4.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pSpecialDateTimePicker1
            // 
            this.pSpecialDateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pSpecialDateTimePicker1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pSpecialDateTimePicker1.Location = new System.Drawing.Point(14, 58);
            this.pSpecialDateTimePicker1.Name = "pSpecialDateTimePicker1";
            this.pSpecialDateTimePicker1.Size = new System.Drawing.Size(105, 22);
            this.pSpecialDateTimePicker1.TabIndex = 103;
            this.pSpecialDateTimePicker1.UseShortTimeFormat = false;
            this.pSpecialDateTimePicker1.Value = -1;
            // 
            // pRadioButton9
            // 
            this.pRadioButton9.Location = new System.Drawing.Point(14, 90);
            this.pRadioButton9.Name = "pRadioButton9";
            this.pRadioButton9.Size = new System.Drawing.Size(409, 19);
            this.pRadioButton9.TabIndex = 102;
            this.pRadioButton9.TabStop = true;
            this.pRadioButton9.Text = "Enter date and time";
            this.pRadioButton9.UseVisualStyleBackColor = true;
            // 
            // pRadioButton10
            // 
            this.pRadioButton10.Checked = true;
            this.pRadioButton10.Location = new System.Drawing.Point(14, 33);
            this.pRadioButton10.Name = "pRadioButton10";
            this.pRadioButton10.Size = new System.Drawing.Size(409, 19);
            this.pRadioButton10.TabIndex = 101;
            this.pRadioButton10.TabStop = true;
            this.pRadioButton10.Text = "Current date and time";
            this.pRadioButton10.UseVisualStyleBackColor = true;
            this.pRadioButton10.CheckedChanged += new System.EventHandler(this.pRadioButton10_CheckedChanged);
            // 
            // pTimer1
            // 
            this.pTimer1.Tick += new System.EventHandler(this.DlgCreditDiscountPackage_Shown);
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(26, 427);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(494, 34);
            this.pLabel2.TabIndex = 103;
            this.pLabel2.Text = "Price recount may take a significant time over large/many selected lists.";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgRecalcStockListPriceQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 597);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pCollapsePanel4);
            this.Controls.Add(this.pCollapsePanel2);
            this.Controls.Add(this.pCheckBox2);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pCheckBox1);
            this.Name = "dlgRecalcStockListPriceQuestion";
            this.Text = "Do you want to start prices recalculation for selected Stocklist?";
            this.Load += new System.EventHandler(this.RecalcStockListPriceQuestion_Load);
            this.Controls.SetChildIndex(this.pCheckBox1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pCheckBox2, 0);
            this.Controls.SetChildIndex(this.pCollapsePanel2, 0);
            this.Controls.SetChildIndex(this.pCollapsePanel4, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pCollapsePanel2.ResumeLayout(false);
            this.pCollapsePanel2.PerformLayout();
            this.pCollapsePanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
