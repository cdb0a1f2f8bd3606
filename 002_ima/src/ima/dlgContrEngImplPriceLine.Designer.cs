namespace ima
{
    partial class dlgContrEngImplPriceLine
    {
        /// <summary>
        ///  Required designer variable.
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContrEngImplPriceLine));
            this.pLabel0 = new pComponents.pLabel();
            this.dBLTitle = new pComponents.pTextBox();
            this.pNumberQty = new pComponents.pTextBox();
            this.pLabel8 = new pComponents.pLabel();
            this.pMultiColumnComboUnit = new pComponents.pMultiColumnCombo();
            this.pLabel12 = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.pNumberPercent = new pComponents.pTextBox();
            this.pLabel19 = new pComponents.pLabel();
            this.pMultiColumnCombo1 = new pComponents.pMultiColumnCombo();
            this.pNumberTotal = new pComponents.pTextBox();
            this.pLabel20 = new pComponents.pLabel();
            this.pPanelCurrency = new pComponents.pPanel();
            this.ccbCurrency = new pComponents.pMultiColumnCombo();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanelCurrency.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 174);
            this.pPanel1.Size = new System.Drawing.Size(432, 36);
            this.pPanel1.TabIndex = 6;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(232, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel0
            // 
            this.pLabel0.Int1 = 0;
            this.pLabel0.Location = new System.Drawing.Point(0, 0);
            this.pLabel0.Name = "pLabel0";
            this.pLabel0.pText1 = "";
            this.pLabel0.pText2 = "";
            this.pLabel0.pText3 = "";
            this.pLabel0.Size = new System.Drawing.Size(160, 16);
            this.pLabel0.TabIndex = 116;
            this.pLabel0.Text = "Название";
            this.pLabel0.UseCompatibleTextRendering = true;
            // 
            // dBLTitle
            // 
            this.dBLTitle.BackColor = System.Drawing.Color.White;
            this.dBLTitle.DefaultValue = double.NaN;
            this.dBLTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.dBLTitle.Location = new System.Drawing.Point(0, 19);
            this.dBLTitle.MaxLength = 255;
            this.dBLTitle.Name = "dBLTitle";
            this.dBLTitle.pAllowNegative = false;
            this.dBLTitle.pColor = System.Drawing.Color.White;
            this.dBLTitle.pFont = new System.Drawing.Font("Verdana", 9F);
            this.dBLTitle.pNegativeColor = System.Drawing.Color.MistyRose;
            this.dBLTitle.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.dBLTitle.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dBLTitle.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.dBLTitle.pText1 = "";
            this.dBLTitle.pText2 = "";
            this.dBLTitle.pText3 = "";
            this.dBLTitle.pType = TEditType.etText;
            this.dBLTitle.Size = new System.Drawing.Size(412, 22);
            this.dBLTitle.TabIndex = 0;
            this.dBLTitle.Value = "";
            // 
            // pNumberQty
            // 
            this.pNumberQty.BackColor = System.Drawing.Color.White;
            this.pNumberQty.DefaultValue = double.NaN;
            this.pNumberQty.Font = new System.Drawing.Font("Verdana", 9F);
            this.pNumberQty.Location = new System.Drawing.Point(291, 142);
            this.pNumberQty.MaxLength = 255;
            this.pNumberQty.Name = "pNumberQty";
            this.pNumberQty.pAllowNegative = false;
            this.pNumberQty.pColor = System.Drawing.Color.White;
            this.pNumberQty.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberQty.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pNumberQty.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberQty.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pNumberQty.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberQty.pText1 = "";
            this.pNumberQty.pText2 = "";
            this.pNumberQty.pText3 = "";
            this.pNumberQty.pType = TEditType.etFloat;
            this.pNumberQty.Size = new System.Drawing.Size(133, 22);
            this.pNumberQty.TabIndex = 5;
            this.pNumberQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pNumberQty.Value = null;
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(291, 123);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(133, 16);
            this.pLabel8.TabIndex = 116;
            this.pLabel8.Text = "Количество";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pMultiColumnComboUnit
            // 
            this.pMultiColumnComboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnComboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnComboUnit.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnComboUnit.columnNames")));
            this.pMultiColumnComboUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnComboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnComboUnit.FormattingEnabled = true;
            this.pMultiColumnComboUnit.Location = new System.Drawing.Point(12, 141);
            this.pMultiColumnComboUnit.Name = "pMultiColumnComboUnit";
            this.pMultiColumnComboUnit.Size = new System.Drawing.Size(263, 23);
            this.pMultiColumnComboUnit.TabIndex = 4;
            // 
            // pLabel12
            // 
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(12, 123);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(208, 15);
            this.pLabel12.TabIndex = 118;
            this.pLabel12.Text = "Единица измерения";
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(151, 63);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(134, 16);
            this.pLabel13.TabIndex = 116;
            this.pLabel13.Text = "Валюта";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pNumberPercent
            // 
            this.pNumberPercent.BackColor = System.Drawing.Color.White;
            this.pNumberPercent.DefaultValue = double.NaN;
            this.pNumberPercent.Font = new System.Drawing.Font("Verdana", 9F);
            this.pNumberPercent.Location = new System.Drawing.Point(12, 84);
            this.pNumberPercent.MaxLength = 255;
            this.pNumberPercent.Name = "pNumberPercent";
            this.pNumberPercent.pAllowNegative = false;
            this.pNumberPercent.pColor = System.Drawing.Color.White;
            this.pNumberPercent.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberPercent.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pNumberPercent.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberPercent.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pNumberPercent.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberPercent.pText1 = "";
            this.pNumberPercent.pText2 = "";
            this.pNumberPercent.pText3 = "";
            this.pNumberPercent.pType = TEditType.etFloat;
            this.pNumberPercent.Size = new System.Drawing.Size(133, 22);
            this.pNumberPercent.TabIndex = 1;
            this.pNumberPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pNumberPercent.Value = null;
            this.pNumberPercent.TextChanged += new System.EventHandler(this.pNumberPercent_TextChanged);
            // 
            // pLabel19
            // 
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(12, 65);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(133, 16);
            this.pLabel19.TabIndex = 116;
            this.pLabel19.Text = "Процент";
            this.pLabel19.UseCompatibleTextRendering = true;
            // 
            // pMultiColumnCombo1
            // 
            this.pMultiColumnCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo1.columnNames")));
            this.pMultiColumnCombo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo1.FormattingEnabled = true;
            this.pMultiColumnCombo1.Location = new System.Drawing.Point(151, 83);
            this.pMultiColumnCombo1.Name = "pMultiColumnCombo1";
            this.pMultiColumnCombo1.Size = new System.Drawing.Size(131, 23);
            this.pMultiColumnCombo1.TabIndex = 2;
            // 
            // pNumberTotal
            // 
            this.pNumberTotal.BackColor = System.Drawing.Color.White;
            this.pNumberTotal.DefaultValue = double.NaN;
            this.pNumberTotal.Font = new System.Drawing.Font("Verdana", 9F);
            this.pNumberTotal.Location = new System.Drawing.Point(291, 84);
            this.pNumberTotal.MaxLength = 255;
            this.pNumberTotal.Name = "pNumberTotal";
            this.pNumberTotal.pAllowNegative = false;
            this.pNumberTotal.pColor = System.Drawing.Color.White;
            this.pNumberTotal.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberTotal.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pNumberTotal.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberTotal.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pNumberTotal.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pNumberTotal.pText1 = "";
            this.pNumberTotal.pText2 = "";
            this.pNumberTotal.pText3 = "";
            this.pNumberTotal.pType = TEditType.etFloat;
            this.pNumberTotal.Size = new System.Drawing.Size(133, 22);
            this.pNumberTotal.TabIndex = 3;
            this.pNumberTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pNumberTotal.Value = null;
            this.pNumberTotal.TextChanged += new System.EventHandler(this.pNumberTotal_TextChanged);
            // 
            // pLabel20
            // 
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(291, 65);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(133, 16);
            this.pLabel20.TabIndex = 116;
            this.pLabel20.Text = "Итог";
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // pPanelCurrency
            // 
            this.pPanelCurrency.Controls.Add(this.ccbCurrency);
            this.pPanelCurrency.Controls.Add(this.pLabel1);
            this.pPanelCurrency.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelCurrency.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelCurrency.Location = new System.Drawing.Point(12, 8);
            this.pPanelCurrency.Name = "pPanel1";
            this.pPanelCurrency.Size = new System.Drawing.Size(412, 48);
            this.pPanelCurrency.TabIndex = 0;
            this.pPanelCurrency.Visible = false;
            // 
            // ccbCurrency
            // 
            this.ccbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ccbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ccbCurrency.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ccbCurrency.columnNames")));
            this.ccbCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbCurrency.FormattingEnabled = true;
            this.ccbCurrency.Location = new System.Drawing.Point(3, 19);
            this.ccbCurrency.Name = "ccbCurrency";
            this.ccbCurrency.Size = new System.Drawing.Size(405, 23);
            this.ccbCurrency.TabIndex = 4;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(0, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(30, 19);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "ID:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pLabel0);
            this.pPanel2.Controls.Add(this.dBLTitle);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(12, 9);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(412, 47);
            this.pPanel2.TabIndex = 0;
            this.pPanel2.Visible = false;
            // 
            // dlgContrEngImplPriceLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 210);
            this.ControlBox = true;
            this.Controls.Add(this.pMultiColumnCombo1);
            this.Controls.Add(this.pMultiColumnComboUnit);
            this.Controls.Add(this.pLabel12);
            this.Controls.Add(this.pLabel20);
            this.Controls.Add(this.pLabel19);
            this.Controls.Add(this.pLabel13);
            this.Controls.Add(this.pNumberTotal);
            this.Controls.Add(this.pNumberPercent);
            this.Controls.Add(this.pLabel8);
            this.Controls.Add(this.pNumberQty);
            this.Controls.Add(this.pPanelCurrency);
            this.Controls.Add(this.pPanel2);
            this.Name = "dlgContrEngImplPriceLine";
            this.Text = "Название";
            this.Load += new System.EventHandler(this.dlgContrEngImplPriceLine_Load);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.pPanelCurrency, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pNumberQty, 0);
            this.Controls.SetChildIndex(this.pLabel8, 0);
            this.Controls.SetChildIndex(this.pNumberPercent, 0);
            this.Controls.SetChildIndex(this.pNumberTotal, 0);
            this.Controls.SetChildIndex(this.pLabel13, 0);
            this.Controls.SetChildIndex(this.pLabel19, 0);
            this.Controls.SetChildIndex(this.pLabel20, 0);
            this.Controls.SetChildIndex(this.pLabel12, 0);
            this.Controls.SetChildIndex(this.pMultiColumnComboUnit, 0);
            this.Controls.SetChildIndex(this.pMultiColumnCombo1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanelCurrency.ResumeLayout(false);
            this.pPanelCurrency.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private pComponents.pLabel pLabel0;
        private pComponents.pTextBox dBLTitle;
        private pComponents.pTextBox pNumberQty;
        private pComponents.pLabel pLabel8;
        private pComponents.pMultiColumnCombo pMultiColumnComboUnit;
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel pLabel13;
        private pComponents.pTextBox pNumberPercent;
        private pComponents.pLabel pLabel19;
        private pComponents.pMultiColumnCombo pMultiColumnCombo1;
        private pComponents.pTextBox pNumberTotal;
        private pComponents.pLabel pLabel20;
        private pComponents.pPanel pPanelCurrency;
        private pComponents.pLabel pLabel1;
        private pComponents.pPanel pPanel2;
        private pComponents.pMultiColumnCombo ccbCurrency;
    }
}
