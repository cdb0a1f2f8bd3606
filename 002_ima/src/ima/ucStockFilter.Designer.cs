namespace ima
{
    partial class ucStockFilter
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
            this.lblPartner = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.cbxStockType = new pComponents.pComboBox();
            this.lblStockType = new pComponents.pLabel();
            this.chbDisplayClosedItems = new pComponents.pCheckBox();
            this.btnSearch = new pComponents.pButton();
            this.lblFilter = new pComponents.pLabel();
            this.tbFilter = new pComponents.pTextBox();
            this.lblWarehouse = new pComponents.pLabel();
            this.cbxWarehouse = new pComponents.pComboBox();
            this.chbDisplayZeroQuant = new pComponents.pCheckBox();
            this.pCheckBox1 = new pComponents.pCheckBox();
            this.SuspendLayout();
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(169, 52);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(160, 17);
            this.lblPartner.TabIndex = 125;
            this.lblPartner.Text = "Partner";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(169, 71);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000D;
            this.cbxPartner.Size = new System.Drawing.Size(265, 21);
            this.cbxPartner.TabIndex = 124;
            this.cbxPartner.TranslateIt = false;
            this.cbxPartner.SelectedValueChanged += new System.EventHandler(this.cbxPartner_SelectedValueChanged);
            // 
            // cbxStockType
            // 
            this.cbxStockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStockType.FormattingEnabled = true;
            this.cbxStockType.Location = new System.Drawing.Point(3, 71);
            this.cbxStockType.Name = "cbxStockType";
            this.cbxStockType.SearchValueResetInterval = 2000D;
            this.cbxStockType.Size = new System.Drawing.Size(160, 21);
            this.cbxStockType.TabIndex = 123;
            this.cbxStockType.TranslateIt = true;
            this.cbxStockType.SelectedIndexChanged += new System.EventHandler(this.cbxStockType_SelectedIndexChanged);
            // 
            // lblStockType
            // 
            this.lblStockType.Int1 = 0;
            this.lblStockType.Location = new System.Drawing.Point(3, 52);
            this.lblStockType.Name = "lblStockType";
            this.lblStockType.pText1 = "";
            this.lblStockType.pText2 = "";
            this.lblStockType.pText3 = "";
            this.lblStockType.Size = new System.Drawing.Size(160, 17);
            this.lblStockType.TabIndex = 122;
            this.lblStockType.Text = "Stock type";
            this.lblStockType.UseCompatibleTextRendering = true;
            // 
            // chbDisplayClosedItems
            // 
            this.chbDisplayClosedItems.Location = new System.Drawing.Point(448, 31);
            this.chbDisplayClosedItems.Name = "chbDisplayClosedItems";
            this.chbDisplayClosedItems.Size = new System.Drawing.Size(281, 19);
            this.chbDisplayClosedItems.TabIndex = 121;
            this.chbDisplayClosedItems.Text = "Display closed items";
            this.chbDisplayClosedItems.UseVisualStyleBackColor = true;
            this.chbDisplayClosedItems.CheckedChanged += new System.EventHandler(this.chbDisplayClosedItems_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ima.Properties.Resources.document_view;
            this.btnSearch.Location = new System.Drawing.Point(735, 72);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(99, 23);
            this.btnSearch.TabIndex = 120;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnListConfigs_Click);
            // 
            // lblFilter
            // 
            this.lblFilter.Int1 = 0;
            this.lblFilter.Location = new System.Drawing.Point(448, 53);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.pText1 = "";
            this.lblFilter.pText2 = "";
            this.lblFilter.pText3 = "";
            this.lblFilter.Size = new System.Drawing.Size(223, 17);
            this.lblFilter.TabIndex = 119;
            this.lblFilter.Text = "Filter";
            this.lblFilter.UseCompatibleTextRendering = true;
            // 
            // tbFilter
            // 
            this.tbFilter.BackColor = System.Drawing.Color.White;
            this.tbFilter.DefaultValue = double.NaN;
            this.tbFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbFilter.Location = new System.Drawing.Point(448, 72);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.pColor = System.Drawing.Color.White;
            this.tbFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFilter.pText1 = "";
            this.tbFilter.pText2 = "";
            this.tbFilter.pText3 = "";
            this.tbFilter.pType = TEditType.etText;
            this.tbFilter.Size = new System.Drawing.Size(281, 22);
            this.tbFilter.TabIndex = 118;
            this.tbFilter.Value = "";
            this.tbFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFilter_KeyDown);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Int1 = 0;
            this.lblWarehouse.Location = new System.Drawing.Point(3, 3);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.pText1 = "";
            this.lblWarehouse.pText2 = "";
            this.lblWarehouse.pText3 = "";
            this.lblWarehouse.Size = new System.Drawing.Size(90, 17);
            this.lblWarehouse.TabIndex = 116;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.UseCompatibleTextRendering = true;
            // 
            // cbxWarehouse
            // 
            this.cbxWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWarehouse.FormattingEnabled = true;
            this.cbxWarehouse.Location = new System.Drawing.Point(3, 22);
            this.cbxWarehouse.Name = "cbxWarehouse";
            this.cbxWarehouse.SearchValueResetInterval = 2000D;
            this.cbxWarehouse.Size = new System.Drawing.Size(431, 21);
            this.cbxWarehouse.TabIndex = 115;
            this.cbxWarehouse.TranslateIt = true;
            this.cbxWarehouse.SelectedValueChanged += new System.EventHandler(this.cbxWarehouse_SelectedValueChanged);
            // 
            // chbDisplayZeroQuant
            // 
            this.chbDisplayZeroQuant.Location = new System.Drawing.Point(448, 7);
            this.chbDisplayZeroQuant.Name = "chbDisplayZeroQuant";
            this.chbDisplayZeroQuant.Size = new System.Drawing.Size(281, 19);
            this.chbDisplayZeroQuant.TabIndex = 117;
            this.chbDisplayZeroQuant.Text = "Display zero quantity";
            this.chbDisplayZeroQuant.UseVisualStyleBackColor = true;
            this.chbDisplayZeroQuant.CheckedChanged += new System.EventHandler(this.chbDisplayZeroQuant_CheckedChanged);
            // 
            // pCheckBox1
            // 
            this.pCheckBox1.Location = new System.Drawing.Point(153, 1);
            this.pCheckBox1.Name = "pCheckBox1";
            this.pCheckBox1.Size = new System.Drawing.Size(281, 19);
            this.pCheckBox1.TabIndex = 126;
            this.pCheckBox1.Text = "pCheckBox1";
            this.pCheckBox1.UseVisualStyleBackColor = true;
            this.pCheckBox1.Visible = false;
            // 
            // ucStockFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pCheckBox1);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.cbxPartner);
            this.Controls.Add(this.cbxStockType);
            this.Controls.Add(this.lblStockType);
            this.Controls.Add(this.chbDisplayClosedItems);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.tbFilter);
            this.Controls.Add(this.chbDisplayZeroQuant);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.cbxWarehouse);
            this.Name = "ucStockFilter";
            this.Size = new System.Drawing.Size(841, 98);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pLabel lblPartner;
        private pComponents.pLabel lblStockType;
        private pComponents.pLabel lblFilter;
        private pComponents.pLabel lblWarehouse;
        public pComponents.pComboBox cbxPartner;
        public pComponents.pComboBox cbxStockType;
        public pComponents.pCheckBox chbDisplayClosedItems;
        public pComponents.pButton btnSearch;
        public pComponents.pTextBox tbFilter;
        public pComponents.pComboBox cbxWarehouse;
        public pComponents.pCheckBox chbDisplayZeroQuant;
        public pComponents.pCheckBox pCheckBox1;
    }
}
