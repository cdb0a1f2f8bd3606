using pComponents;
using ima.Properties;

namespace ima
{
    partial class dlgOrderStockSalesLineEdit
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOrderStockSalesLineEdit));
            this.pHead = new pComponents.pPanel();
            this.lbl_Discount = new pComponents.pLabel();
            this.tbDiscount = new pComponents.pTextBox();
            this.lbl_ListPrice = new pComponents.pLabel();
            this.cbxSpendItem = new pComponents.pMultiColumnCombo();
            this.lbl_SpendItem = new pComponents.pLabel();
            this.btnNewSpendItem = new pComponents.pToolButton();
            this.tbRemark = new pComponents.pTextBox();
            this.l_Remark = new pComponents.pLabel();
            this.lbl_AvailableStock = new pComponents.pLabel();
            this.lbl_ItemID = new pComponents.pLabel();
            this.cbxItemID = new pComponents.pMultiColumnCombo();
            this.btnSelectFromItemCatalog = new pComponents.pToolButton();
            this.btnNewItem = new pComponents.pToolButton();
            this.pPrice = new pComponents.pPanel();
            this.lbl_Quantity = new pComponents.pLabel();
            this.cbxVATID = new pComponents.pMultiColumnCombo();
            this.lbl_VAT = new pComponents.pLabel();
            this.lbl_CurrencyCode = new pComponents.pLabel();
            this.cbxQuantity = new pComponents.pTextBox();
            this.cbxUnitOfMeasure = new pComponents.pMultiColumnCombo();
            this.cbxPriceGross = new pComponents.pTextBox();
            this.lbl_Price = new pComponents.pLabel();
            this.lbl_UnitOfMeasure = new pComponents.pLabel();
            this.cbxSpendType = new pComponents.pMultiColumnCombo();
            this.cbxSpendPlace = new pComponents.pMultiColumnCombo();
            this.lbl_SpendPlace = new pComponents.pLabel();
            this.btnNewSpendType = new pComponents.pToolButton();
            this.lbl_SpendType = new pComponents.pLabel();
            this.btnNewSpendPlace = new pComponents.pToolButton();
            this.cbVATIncluded = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pHead.SuspendLayout();
            this.pPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 370);
            this.pPanel1.Size = new System.Drawing.Size(631, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(431, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "day_add.png");
            this.imlGridMenu.Images.SetKeyName(1, "database_view.png");
            this.imlGridMenu.Images.SetKeyName(2, "database_edit.png");
            this.imlGridMenu.Images.SetKeyName(3, "database_delete.png");
            this.imlGridMenu.Images.SetKeyName(4, "database_connect.png");
            // 
            // pHead
            // 
            this.pHead.Controls.Add(this.cbVATIncluded);
            this.pHead.Controls.Add(this.lbl_Discount);
            this.pHead.Controls.Add(this.tbDiscount);
            this.pHead.Controls.Add(this.lbl_ListPrice);
            this.pHead.Controls.Add(this.cbxSpendItem);
            this.pHead.Controls.Add(this.lbl_SpendItem);
            this.pHead.Controls.Add(this.btnNewSpendItem);
            this.pHead.Controls.Add(this.tbRemark);
            this.pHead.Controls.Add(this.l_Remark);
            this.pHead.Controls.Add(this.lbl_AvailableStock);
            this.pHead.Controls.Add(this.lbl_ItemID);
            this.pHead.Controls.Add(this.cbxItemID);
            this.pHead.Controls.Add(this.btnSelectFromItemCatalog);
            this.pHead.Controls.Add(this.btnNewItem);
            this.pHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHead.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pHead.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pHead.Location = new System.Drawing.Point(0, 0);
            this.pHead.Name = "pHead";
            this.pHead.Size = new System.Drawing.Size(631, 210);
            this.pHead.TabIndex = 0;
            // 
            // lbl_Discount
            // 
            this.lbl_Discount.Int1 = 0;
            this.lbl_Discount.Location = new System.Drawing.Point(481, 113);
            this.lbl_Discount.Name = "lbl_Discount";
            this.lbl_Discount.pText1 = "";
            this.lbl_Discount.pText2 = "";
            this.lbl_Discount.pText3 = "";
            this.lbl_Discount.Size = new System.Drawing.Size(119, 17);
            this.lbl_Discount.TabIndex = 143;
            this.lbl_Discount.Text = "lbl_Discount";
            this.lbl_Discount.UseCompatibleTextRendering = true;
            // 
            // tbDiscount
            // 
            this.tbDiscount.BackColor = System.Drawing.Color.White;
            this.tbDiscount.DefaultValue = double.NaN;
            this.tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDiscount.Location = new System.Drawing.Point(481, 133);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.pAllowNegative = false;
            this.tbDiscount.pColor = System.Drawing.Color.White;
            this.tbDiscount.pDecimalPlaces = 4;
            this.tbDiscount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDiscount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDiscount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDiscount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDiscount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDiscount.pText1 = "";
            this.tbDiscount.pText2 = "";
            this.tbDiscount.pText3 = "";
            this.tbDiscount.pType = TEditType.etFloat;
            this.tbDiscount.Size = new System.Drawing.Size(132, 22);
            this.tbDiscount.TabIndex = 5;
            this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDiscount.UseLocalDecimalPlaces = true;
            this.tbDiscount.Value = null;
            this.tbDiscount.Enter += new System.EventHandler(this.tbDiscount_Enter);
            this.tbDiscount.Leave += new System.EventHandler(this.tbDiscount_Leave);
            // 
            // lbl_ListPrice
            // 
            this.lbl_ListPrice.Int1 = 0;
            this.lbl_ListPrice.Location = new System.Drawing.Point(94, 113);
            this.lbl_ListPrice.Name = "lbl_ListPrice";
            this.lbl_ListPrice.pText1 = "";
            this.lbl_ListPrice.pText2 = "";
            this.lbl_ListPrice.pText3 = "";
            this.lbl_ListPrice.Size = new System.Drawing.Size(283, 17);
            this.lbl_ListPrice.TabIndex = 141;
            this.lbl_ListPrice.Text = "label1";
            this.lbl_ListPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_ListPrice.UseCompatibleTextRendering = true;
            // 
            // cbxSpendItem
            // 
            this.cbxSpendItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSpendItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSpendItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendItem.columnNames")));
            this.cbxSpendItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSpendItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSpendItem.FormattingEnabled = true;
            this.cbxSpendItem.Location = new System.Drawing.Point(5, 60);
            this.cbxSpendItem.Name = "cbxSpendItem";
            this.cbxSpendItem.Size = new System.Drawing.Size(383, 23);
            this.cbxSpendItem.TabIndex = 0;
            this.cbxSpendItem.SelectedValueChanged += new System.EventHandler(this.cbxSpendItem_SelectedValueChanged);
            // 
            // lbl_SpendItem
            // 
            this.lbl_SpendItem.Int1 = 0;
            this.lbl_SpendItem.Location = new System.Drawing.Point(5, 42);
            this.lbl_SpendItem.Name = "lbl_SpendItem";
            this.lbl_SpendItem.pText1 = "";
            this.lbl_SpendItem.pText2 = "";
            this.lbl_SpendItem.pText3 = "";
            this.lbl_SpendItem.Size = new System.Drawing.Size(281, 17);
            this.lbl_SpendItem.TabIndex = 139;
            this.lbl_SpendItem.Text = "lbl_SpendItem";
            this.lbl_SpendItem.UseCompatibleTextRendering = true;
            // 
            // btnNewSpendItem
            // 
            this.btnNewSpendItem.BackColor = System.Drawing.Color.Transparent;
            this.btnNewSpendItem.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNewSpendItem.Checked = false;
            this.btnNewSpendItem.Down = false;
            this.btnNewSpendItem.FlatAppearance.BorderSize = 0;
            this.btnNewSpendItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNewSpendItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNewSpendItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSpendItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNewSpendItem.FormNameToStart = "";
            this.btnNewSpendItem.Image = ((System.Drawing.Image)(Resources.document_add));
            this.btnNewSpendItem.Location = new System.Drawing.Point(392, 61);
            this.btnNewSpendItem.Name = "btnNewSpendItem";
            this.btnNewSpendItem.RightName = "";
            this.btnNewSpendItem.Size = new System.Drawing.Size(22, 22);
            this.btnNewSpendItem.TabIndex = 1;
            this.btnNewSpendItem.TabStop = false;
            this.btnNewSpendItem.UseVisualStyleBackColor = false;
            this.btnNewSpendItem.Click += new System.EventHandler(this.btnNewSpendItem_Click);
            // 
            // tbRemark
            // 
            this.tbRemark.BackColor = System.Drawing.Color.White;
            this.tbRemark.DefaultValue = double.NaN;
            this.tbRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemark.Location = new System.Drawing.Point(5, 177);
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.pColor = System.Drawing.Color.White;
            this.tbRemark.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemark.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbRemark.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemark.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbRemark.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemark.pText1 = "";
            this.tbRemark.pText2 = "";
            this.tbRemark.pText3 = "";
            this.tbRemark.pType = TEditType.etText;
            this.tbRemark.Size = new System.Drawing.Size(408, 22);
            this.tbRemark.TabIndex = 6;
            this.tbRemark.Value = "";
            // 
            // l_Remark
            // 
            this.l_Remark.Int1 = 0;
            this.l_Remark.Location = new System.Drawing.Point(5, 159);
            this.l_Remark.Name = "l_Remark";
            this.l_Remark.pText1 = "";
            this.l_Remark.pText2 = "";
            this.l_Remark.pText3 = "";
            this.l_Remark.Size = new System.Drawing.Size(481, 17);
            this.l_Remark.TabIndex = 137;
            this.l_Remark.Text = "label3";
            this.l_Remark.UseCompatibleTextRendering = true;
            // 
            // lbl_AvailableStock
            // 
            this.lbl_AvailableStock.Int1 = 0;
            this.lbl_AvailableStock.Location = new System.Drawing.Point(94, 90);
            this.lbl_AvailableStock.Name = "lbl_AvailableStock";
            this.lbl_AvailableStock.pText1 = "";
            this.lbl_AvailableStock.pText2 = "";
            this.lbl_AvailableStock.pText3 = "";
            this.lbl_AvailableStock.Size = new System.Drawing.Size(283, 17);
            this.lbl_AvailableStock.TabIndex = 134;
            this.lbl_AvailableStock.Text = "label1";
            this.lbl_AvailableStock.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_AvailableStock.UseCompatibleTextRendering = true;
            // 
            // lbl_ItemID
            // 
            this.lbl_ItemID.Int1 = 0;
            this.lbl_ItemID.Location = new System.Drawing.Point(5, 113);
            this.lbl_ItemID.Name = "lbl_ItemID";
            this.lbl_ItemID.pText1 = "";
            this.lbl_ItemID.pText2 = "";
            this.lbl_ItemID.pText3 = "";
            this.lbl_ItemID.Size = new System.Drawing.Size(83, 17);
            this.lbl_ItemID.TabIndex = 1;
            this.lbl_ItemID.Text = "label1";
            this.lbl_ItemID.UseCompatibleTextRendering = true;
            // 
            // cbxItemID
            // 
            this.cbxItemID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxItemID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxItemID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxItemID.columnNames")));
            this.cbxItemID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxItemID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxItemID.FormattingEnabled = true;
            this.cbxItemID.Location = new System.Drawing.Point(5, 133);
            this.cbxItemID.Name = "cbxItemID";
            this.cbxItemID.Size = new System.Drawing.Size(372, 23);
            this.cbxItemID.TabIndex = 2;
            this.cbxItemID.SelectedValueChanged += new System.EventHandler(this.cbxItmeCode_SelectedValueChanged);
            // 
            // btnSelectFromItemCatalog
            // 
            this.btnSelectFromItemCatalog.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectFromItemCatalog.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnSelectFromItemCatalog.Checked = false;
            this.btnSelectFromItemCatalog.Down = false;
            this.btnSelectFromItemCatalog.FlatAppearance.BorderSize = 0;
            this.btnSelectFromItemCatalog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSelectFromItemCatalog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSelectFromItemCatalog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectFromItemCatalog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSelectFromItemCatalog.FormNameToStart = "";
            this.btnSelectFromItemCatalog.Image = ((System.Drawing.Image)(Resources.document_view));
            this.btnSelectFromItemCatalog.Location = new System.Drawing.Point(411, 135);
            this.btnSelectFromItemCatalog.Name = "btnSelectFromItemCatalog";
            this.btnSelectFromItemCatalog.RightName = "";
            this.btnSelectFromItemCatalog.Size = new System.Drawing.Size(22, 22);
            this.btnSelectFromItemCatalog.TabIndex = 4;
            this.btnSelectFromItemCatalog.UseVisualStyleBackColor = false;
            this.btnSelectFromItemCatalog.Click += new System.EventHandler(this.btnSelItem);
            // 
            // btnNewItem
            // 
            this.btnNewItem.BackColor = System.Drawing.Color.Transparent;
            this.btnNewItem.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNewItem.Checked = false;
            this.btnNewItem.Down = false;
            this.btnNewItem.FlatAppearance.BorderSize = 0;
            this.btnNewItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNewItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNewItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNewItem.FormNameToStart = "";
            this.btnNewItem.Image = ((System.Drawing.Image)(Resources.document_add));
            this.btnNewItem.Location = new System.Drawing.Point(383, 134);
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.RightName = "";
            this.btnNewItem.Size = new System.Drawing.Size(22, 22);
            this.btnNewItem.TabIndex = 3;
            this.btnNewItem.UseVisualStyleBackColor = false;
            this.btnNewItem.Click += new System.EventHandler(this.btnInsItemIn);
            // 
            // pPrice
            // 
            this.pPrice.Controls.Add(this.lbl_Quantity);
            this.pPrice.Controls.Add(this.cbxVATID);
            this.pPrice.Controls.Add(this.lbl_VAT);
            this.pPrice.Controls.Add(this.lbl_CurrencyCode);
            this.pPrice.Controls.Add(this.cbxQuantity);
            this.pPrice.Controls.Add(this.cbxUnitOfMeasure);
            this.pPrice.Controls.Add(this.cbxPriceGross);
            this.pPrice.Controls.Add(this.lbl_Price);
            this.pPrice.Controls.Add(this.lbl_UnitOfMeasure);
            this.pPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPrice.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPrice.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPrice.Location = new System.Drawing.Point(0, 210);
            this.pPrice.Name = "pPrice";
            this.pPrice.Size = new System.Drawing.Size(631, 68);
            this.pPrice.TabIndex = 1;
            // 
            // lbl_Quantity
            // 
            this.lbl_Quantity.Int1 = 0;
            this.lbl_Quantity.Location = new System.Drawing.Point(5, 11);
            this.lbl_Quantity.Name = "lbl_Quantity";
            this.lbl_Quantity.pText1 = "";
            this.lbl_Quantity.pText2 = "";
            this.lbl_Quantity.pText3 = "";
            this.lbl_Quantity.Size = new System.Drawing.Size(119, 17);
            this.lbl_Quantity.TabIndex = 105;
            this.lbl_Quantity.Text = "lbl_CurrencyID";
            this.lbl_Quantity.UseCompatibleTextRendering = true;
            // 
            // cbxVATID
            // 
            this.cbxVATID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxVATID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxVATID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxVATID.columnNames")));
            this.cbxVATID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxVATID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVATID.FormattingEnabled = true;
            this.cbxVATID.Location = new System.Drawing.Point(481, 32);
            this.cbxVATID.Name = "cbxVATID";
            this.cbxVATID.Size = new System.Drawing.Size(135, 23);
            this.cbxVATID.TabIndex = 3;
            // 
            // lbl_VAT
            // 
            this.lbl_VAT.Int1 = 0;
            this.lbl_VAT.Location = new System.Drawing.Point(481, 12);
            this.lbl_VAT.Name = "lbl_VAT";
            this.lbl_VAT.pText1 = "";
            this.lbl_VAT.pText2 = "";
            this.lbl_VAT.pText3 = "";
            this.lbl_VAT.Size = new System.Drawing.Size(135, 17);
            this.lbl_VAT.TabIndex = 118;
            this.lbl_VAT.Text = "lbl_VAT";
            this.lbl_VAT.UseCompatibleTextRendering = true;
            // 
            // lbl_CurrencyCode
            // 
            this.lbl_CurrencyCode.Int1 = 0;
            this.lbl_CurrencyCode.Location = new System.Drawing.Point(422, 35);
            this.lbl_CurrencyCode.Name = "lbl_CurrencyCode";
            this.lbl_CurrencyCode.pText1 = "";
            this.lbl_CurrencyCode.pText2 = "";
            this.lbl_CurrencyCode.pText3 = "";
            this.lbl_CurrencyCode.Size = new System.Drawing.Size(37, 17);
            this.lbl_CurrencyCode.TabIndex = 115;
            this.lbl_CurrencyCode.Text = "label5";
            this.lbl_CurrencyCode.UseCompatibleTextRendering = true;
            // 
            // cbxQuantity
            // 
            this.cbxQuantity.BackColor = System.Drawing.Color.White;
            this.cbxQuantity.DefaultValue = double.NaN;
            this.cbxQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbxQuantity.Location = new System.Drawing.Point(5, 31);
            this.cbxQuantity.Name = "cbxQuantity";
            this.cbxQuantity.pAllowNegative = false;
            this.cbxQuantity.pColor = System.Drawing.Color.White;
            this.cbxQuantity.pDecimalPlaces = 4;
            this.cbxQuantity.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbxQuantity.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbxQuantity.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbxQuantity.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbxQuantity.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbxQuantity.pText1 = "";
            this.cbxQuantity.pText2 = "";
            this.cbxQuantity.pText3 = "";
            this.cbxQuantity.pType = TEditType.etFloat;
            this.cbxQuantity.Size = new System.Drawing.Size(132, 22);
            this.cbxQuantity.TabIndex = 0;
            this.cbxQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbxQuantity.UseLocalDecimalPlaces = true;
            this.cbxQuantity.Value = null;
            this.cbxQuantity.Enter += new System.EventHandler(this.cbxQuantity_Enter);
            this.cbxQuantity.Leave += new System.EventHandler(this.cbxQuantity_Leave);
            // 
            // cbxUnitOfMeasure
            // 
            this.cbxUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUnitOfMeasure.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxUnitOfMeasure.columnNames")));
            this.cbxUnitOfMeasure.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnitOfMeasure.FormattingEnabled = true;
            this.cbxUnitOfMeasure.Location = new System.Drawing.Point(143, 31);
            this.cbxUnitOfMeasure.Name = "cbxUnitOfMeasure";
            this.cbxUnitOfMeasure.Size = new System.Drawing.Size(135, 23);
            this.cbxUnitOfMeasure.TabIndex = 1;
            this.cbxUnitOfMeasure.SelectedValueChanged += new System.EventHandler(this.cbxUnitOfMeasure_SelectedValueChanged);
            // 
            // cbxPriceGross
            // 
            this.cbxPriceGross.BackColor = System.Drawing.Color.White;
            this.cbxPriceGross.DefaultValue = double.NaN;
            this.cbxPriceGross.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbxPriceGross.Location = new System.Drawing.Point(284, 32);
            this.cbxPriceGross.Name = "cbxPriceGross";
            this.cbxPriceGross.pAllowNegative = false;
            this.cbxPriceGross.pColor = System.Drawing.Color.White;
            this.cbxPriceGross.pDecimalPlaces = 4;
            this.cbxPriceGross.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbxPriceGross.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbxPriceGross.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbxPriceGross.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbxPriceGross.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbxPriceGross.pText1 = "";
            this.cbxPriceGross.pText2 = "";
            this.cbxPriceGross.pText3 = "";
            this.cbxPriceGross.pType = TEditType.etFloat;
            this.cbxPriceGross.Size = new System.Drawing.Size(132, 22);
            this.cbxPriceGross.TabIndex = 2;
            this.cbxPriceGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbxPriceGross.UseLocalDecimalPlaces = true;
            this.cbxPriceGross.Value = null;
            // 
            // lbl_Price
            // 
            this.lbl_Price.Int1 = 0;
            this.lbl_Price.Location = new System.Drawing.Point(284, 12);
            this.lbl_Price.Name = "lbl_Price";
            this.lbl_Price.pText1 = "";
            this.lbl_Price.pText2 = "";
            this.lbl_Price.pText3 = "";
            this.lbl_Price.Size = new System.Drawing.Size(119, 17);
            this.lbl_Price.TabIndex = 109;
            this.lbl_Price.Text = "label5";
            this.lbl_Price.UseCompatibleTextRendering = true;
            // 
            // lbl_UnitOfMeasure
            // 
            this.lbl_UnitOfMeasure.Int1 = 0;
            this.lbl_UnitOfMeasure.Location = new System.Drawing.Point(143, 11);
            this.lbl_UnitOfMeasure.Name = "lbl_UnitOfMeasure";
            this.lbl_UnitOfMeasure.pText1 = "";
            this.lbl_UnitOfMeasure.pText2 = "";
            this.lbl_UnitOfMeasure.pText3 = "";
            this.lbl_UnitOfMeasure.Size = new System.Drawing.Size(135, 17);
            this.lbl_UnitOfMeasure.TabIndex = 107;
            this.lbl_UnitOfMeasure.Text = "lbl_Title";
            this.lbl_UnitOfMeasure.UseCompatibleTextRendering = true;
            // 
            // cbxSpendType
            // 
            this.cbxSpendType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSpendType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSpendType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendType.columnNames")));
            this.cbxSpendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSpendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSpendType.FormattingEnabled = true;
            this.cbxSpendType.Location = new System.Drawing.Point(5, 308);
            this.cbxSpendType.Name = "cbxSpendType";
            this.cbxSpendType.Size = new System.Drawing.Size(253, 23);
            this.cbxSpendType.TabIndex = 2;
            // 
            // cbxSpendPlace
            // 
            this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
            this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSpendPlace.FormattingEnabled = true;
            this.cbxSpendPlace.Location = new System.Drawing.Point(306, 308);
            this.cbxSpendPlace.Name = "cbxSpendPlace";
            this.cbxSpendPlace.Size = new System.Drawing.Size(253, 23);
            this.cbxSpendPlace.TabIndex = 3;
            // 
            // lbl_SpendPlace
            // 
            this.lbl_SpendPlace.Int1 = 0;
            this.lbl_SpendPlace.Location = new System.Drawing.Point(306, 288);
            this.lbl_SpendPlace.Name = "lbl_SpendPlace";
            this.lbl_SpendPlace.pText1 = "";
            this.lbl_SpendPlace.pText2 = "";
            this.lbl_SpendPlace.pText3 = "";
            this.lbl_SpendPlace.Size = new System.Drawing.Size(253, 17);
            this.lbl_SpendPlace.TabIndex = 178;
            this.lbl_SpendPlace.Text = "Költséghely";
            this.lbl_SpendPlace.UseCompatibleTextRendering = true;
            // 
            // btnNewSpendType
            // 
            this.btnNewSpendType.BackColor = System.Drawing.Color.Transparent;
            this.btnNewSpendType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNewSpendType.Checked = false;
            this.btnNewSpendType.Down = false;
            this.btnNewSpendType.FlatAppearance.BorderSize = 0;
            this.btnNewSpendType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNewSpendType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNewSpendType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSpendType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNewSpendType.FormNameToStart = "";
            this.btnNewSpendType.Image = ((System.Drawing.Image)(Resources.document_add));
            this.btnNewSpendType.Location = new System.Drawing.Point(264, 308);
            this.btnNewSpendType.Name = "btnNewSpendType";
            this.btnNewSpendType.RightName = "";
            this.btnNewSpendType.Size = new System.Drawing.Size(22, 22);
            this.btnNewSpendType.TabIndex = 177;
            this.btnNewSpendType.TabStop = false;
            this.btnNewSpendType.UseVisualStyleBackColor = false;
            this.btnNewSpendType.Click += new System.EventHandler(this.btnNewSpendType_Click);
            // 
            // lbl_SpendType
            // 
            this.lbl_SpendType.Int1 = 0;
            this.lbl_SpendType.Location = new System.Drawing.Point(5, 288);
            this.lbl_SpendType.Name = "lbl_SpendType";
            this.lbl_SpendType.pText1 = "";
            this.lbl_SpendType.pText2 = "";
            this.lbl_SpendType.pText3 = "";
            this.lbl_SpendType.Size = new System.Drawing.Size(253, 17);
            this.lbl_SpendType.TabIndex = 176;
            this.lbl_SpendType.Text = "lbl_SpendType";
            this.lbl_SpendType.UseCompatibleTextRendering = true;
            // 
            // btnNewSpendPlace
            // 
            this.btnNewSpendPlace.BackColor = System.Drawing.Color.Transparent;
            this.btnNewSpendPlace.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNewSpendPlace.Checked = false;
            this.btnNewSpendPlace.Down = false;
            this.btnNewSpendPlace.FlatAppearance.BorderSize = 0;
            this.btnNewSpendPlace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNewSpendPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNewSpendPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSpendPlace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNewSpendPlace.FormNameToStart = "";
            this.btnNewSpendPlace.Image = ((System.Drawing.Image)(Resources.document_add));
            this.btnNewSpendPlace.Location = new System.Drawing.Point(565, 307);
            this.btnNewSpendPlace.Name = "btnNewSpendPlace";
            this.btnNewSpendPlace.RightName = "";
            this.btnNewSpendPlace.Size = new System.Drawing.Size(22, 22);
            this.btnNewSpendPlace.TabIndex = 179;
            this.btnNewSpendPlace.TabStop = false;
            this.btnNewSpendPlace.UseVisualStyleBackColor = false;
            this.btnNewSpendPlace.Click += new System.EventHandler(this.btnNewSpendPlace_Click);
            // 
            // cbVATIncluded
            // 
            this.cbVATIncluded.Location = new System.Drawing.Point(5, 12);
            this.cbVATIncluded.Name = "cbVATIncluded";
            this.cbVATIncluded.Size = new System.Drawing.Size(304, 24);
            this.cbVATIncluded.TabIndex = 144;
            this.cbVATIncluded.Text = "cbVATIncluded";
            this.cbVATIncluded.UseVisualStyleBackColor = true;
            // 
            // dlgOrderStockSalesLineEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 406);
            this.ControlBox = true;
            this.Controls.Add(this.btnNewSpendPlace);
            this.Controls.Add(this.cbxSpendType);
            this.Controls.Add(this.cbxSpendPlace);
            this.Controls.Add(this.lbl_SpendPlace);
            this.Controls.Add(this.btnNewSpendType);
            this.Controls.Add(this.lbl_SpendType);
            this.Controls.Add(this.pPrice);
            this.Controls.Add(this.pHead);
            this.Name = "dlgOrderStockSalesLineEdit";
            this.Text = " ";
            this.Load += new System.EventHandler(this.dlgIncomeLineEdit_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pHead, 0);
            this.Controls.SetChildIndex(this.pPrice, 0);
            this.Controls.SetChildIndex(this.lbl_SpendType, 0);
            this.Controls.SetChildIndex(this.btnNewSpendType, 0);
            this.Controls.SetChildIndex(this.lbl_SpendPlace, 0);
            this.Controls.SetChildIndex(this.cbxSpendPlace, 0);
            this.Controls.SetChildIndex(this.cbxSpendType, 0);
            this.Controls.SetChildIndex(this.btnNewSpendPlace, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pHead.ResumeLayout(false);
            this.pHead.PerformLayout();
            this.pPrice.ResumeLayout(false);
            this.pPrice.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        pPanel pHead;
        pLabel lbl_Discount;
        pTextBox tbDiscount;
        pLabel lbl_ListPrice;
        pMultiColumnCombo cbxSpendItem;
        pLabel lbl_SpendItem;
        pToolButton btnNewSpendItem;
        pTextBox tbRemark;
        pLabel l_Remark;
        pLabel lbl_AvailableStock;
        pLabel lbl_ItemID;
        pMultiColumnCombo cbxItemID;
        pToolButton btnSelectFromItemCatalog;
        pToolButton btnNewItem;
        pPanel pPrice;
        pLabel lbl_Quantity;
        pMultiColumnCombo cbxVATID;
        pLabel lbl_VAT;
        pLabel lbl_CurrencyCode;
        pTextBox cbxQuantity;
        pMultiColumnCombo cbxUnitOfMeasure;
        pTextBox cbxPriceGross;
        pLabel lbl_Price;
        pLabel lbl_UnitOfMeasure;
        pMultiColumnCombo cbxSpendType;
        public pMultiColumnCombo cbxSpendPlace;
        pLabel lbl_SpendPlace;
        pToolButton btnNewSpendType;
        pLabel lbl_SpendType;
        pToolButton btnNewSpendPlace;
        pCheckBox cbVATIncluded;
    }
}
