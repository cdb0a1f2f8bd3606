namespace ima
{
    partial class dlgChangeStockPrice
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgChangeStockPrice));
            this.lblItem = new pComponents.pLabel();
            this.txtNewPrice = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.cmbPriceList = new pComponents.pMultiColumnCombo();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.txtNewUnitPrice = new pComponents.pTextBox();
            this.chkModifyOnOtherPriceLists = new pComponents.pCheckBox();
            this.chkModifyAllPrices = new pComponents.pCheckBox();
            this.pLabel13 = new pComponents.pLabel();
            this.cmbUnitOfMeasure = new pComponents.pMultiColumnCombo();
            this.pLabel9 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 230);
            this.pPanel1.Size = new System.Drawing.Size(377, 36);
            this.pPanel1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(177, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "EditIcon");
            this.imlGridMenu.Images.SetKeyName(1, "RemoveIcon");
            this.imlGridMenu.Images.SetKeyName(2, "NewIcon");
            this.imlGridMenu.Images.SetKeyName(3, "LockWaitingIcon");
            this.imlGridMenu.Images.SetKeyName(4, "LockProcessIcon");
            // 
            // lblItem
            // 
            this.lblItem.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblItem.Int1 = 0;
            this.lblItem.Location = new System.Drawing.Point(12, 9);
            this.lblItem.Name = "lblItem";
            this.lblItem.pText1 = "";
            this.lblItem.pText2 = "";
            this.lblItem.pText3 = "";
            this.lblItem.Size = new System.Drawing.Size(491, 37);
            this.lblItem.TabIndex = 1;
            this.lblItem.Text = "pLabel1";
            this.lblItem.UseCompatibleTextRendering = true;
            // 
            // txtNewPrice
            // 
            this.txtNewPrice.BackColor = System.Drawing.Color.White;
            this.txtNewPrice.DefaultValue = double.NaN;
            this.txtNewPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNewPrice.Location = new System.Drawing.Point(207, 68);
            this.txtNewPrice.Name = "txtNewPrice";
            this.txtNewPrice.pColor = System.Drawing.Color.White;
            this.txtNewPrice.pDecimalPlaces = 4;
            this.txtNewPrice.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNewPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNewPrice.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNewPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNewPrice.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNewPrice.pText1 = "";
            this.txtNewPrice.pText2 = "";
            this.txtNewPrice.pText3 = "";
            this.txtNewPrice.pType = TEditType.etFloat;
            this.txtNewPrice.Size = new System.Drawing.Size(154, 22);
            this.txtNewPrice.TabIndex = 1;
            this.txtNewPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPrice.UseLocalDecimalPlaces = true;
            this.txtNewPrice.Value = null;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(207, 48);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(144, 17);
            this.pLabel5.TabIndex = 4;
            this.pLabel5.Text = "Nouveau prix/Quantité de base";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // cmbPriceList
            // 
            this.cmbPriceList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPriceList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPriceList.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPriceList.columnNames")));
            this.cmbPriceList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPriceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceList.FormattingEnabled = true;
            this.cmbPriceList.Location = new System.Drawing.Point(12, 124);
            this.cmbPriceList.Name = "cmbPriceList";
            this.cmbPriceList.Size = new System.Drawing.Size(267, 23);
            this.cmbPriceList.TabIndex = 2;
            this.cmbPriceList.SelectedValueChanged += new System.EventHandler(this.cmbUnitOfMeasure_SelectedValueChanged);
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 105);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(168, 16);
            this.pLabel3.TabIndex = 144;
            this.pLabel3.Text = "Liste de prix";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(285, 105);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(71, 17);
            this.pLabel6.TabIndex = 174;
            this.pLabel6.Text = "Prix unitaire";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // txtNewUnitPrice
            // 
            this.txtNewUnitPrice.BackColor = System.Drawing.Color.White;
            this.txtNewUnitPrice.DefaultValue = double.NaN;
            this.txtNewUnitPrice.Enabled = false;
            this.txtNewUnitPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNewUnitPrice.Location = new System.Drawing.Point(285, 124);
            this.txtNewUnitPrice.Name = "txtNewUnitPrice";
            this.txtNewUnitPrice.pAllowNegative = false;
            this.txtNewUnitPrice.pColor = System.Drawing.Color.White;
            this.txtNewUnitPrice.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNewUnitPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNewUnitPrice.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNewUnitPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNewUnitPrice.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNewUnitPrice.pText1 = "";
            this.txtNewUnitPrice.pText2 = "";
            this.txtNewUnitPrice.pText3 = "";
            this.txtNewUnitPrice.pType = TEditType.etFloat;
            this.txtNewUnitPrice.Size = new System.Drawing.Size(76, 22);
            this.txtNewUnitPrice.TabIndex = 3;
            this.txtNewUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewUnitPrice.Value = null;
            // 
            // chkModifyOnOtherPriceLists
            // 
            this.chkModifyOnOtherPriceLists.Checked = true;
            this.chkModifyOnOtherPriceLists.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkModifyOnOtherPriceLists.Location = new System.Drawing.Point(12, 163);
            this.chkModifyOnOtherPriceLists.Name = "chkModifyOnOtherPriceLists";
            this.chkModifyOnOtherPriceLists.Size = new System.Drawing.Size(393, 20);
            this.chkModifyOnOtherPriceLists.TabIndex = 4;
            this.chkModifyOnOtherPriceLists.Text = "Changer ce prix sur ...";
            this.chkModifyOnOtherPriceLists.UseVisualStyleBackColor = true;
            this.chkModifyOnOtherPriceLists.CheckedChanged += new System.EventHandler(this.chkModifyOnOtherPriceLists_CheckedChanged);
            // 
            // chkModifyAllPrices
            // 
            this.chkModifyAllPrices.Location = new System.Drawing.Point(12, 189);
            this.chkModifyAllPrices.Name = "chkModifyAllPrices";
            this.chkModifyAllPrices.Size = new System.Drawing.Size(393, 20);
            this.chkModifyAllPrices.TabIndex = 5;
            this.chkModifyAllPrices.Text = "Changer ce prix pour toutes les unités";
            this.chkModifyAllPrices.UseVisualStyleBackColor = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(26, 47);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(133, 17);
            this.pLabel13.TabIndex = 178;
            this.pLabel13.Text = "Unité de mesure";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // cmbUnitOfMeasure
            // 
            this.cmbUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnitOfMeasure.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbUnitOfMeasure.columnNames")));
            this.cmbUnitOfMeasure.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitOfMeasure.Enabled = false;
            this.cmbUnitOfMeasure.FormattingEnabled = true;
            this.cmbUnitOfMeasure.Location = new System.Drawing.Point(26, 67);
            this.cmbUnitOfMeasure.Name = "cmbUnitOfMeasure";
            this.cmbUnitOfMeasure.Size = new System.Drawing.Size(158, 23);
            this.cmbUnitOfMeasure.TabIndex = 0;
            // 
            // pLabel9
            // 
            this.pLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(12, 71);
            this.pLabel9.Name = "pLabel1";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(8, 17);
            this.pLabel9.TabIndex = 179;
            this.pLabel9.Text = ">";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // dlgChangeStockPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 266);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.pLabel13);
            this.Controls.Add(this.cmbUnitOfMeasure);
            this.Controls.Add(this.chkModifyAllPrices);
            this.Controls.Add(this.chkModifyOnOtherPriceLists);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.txtNewUnitPrice);
            this.Controls.Add(this.cmbPriceList);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.txtNewPrice);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.lblItem);
            this.Name = "dlgChangeStockPrice";
            this.Text = "Change Stock price";
            this.Load += new System.EventHandler(this.dlgChangeStockPrice_Load);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.txtNewPrice, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.cmbPriceList, 0);
            this.Controls.SetChildIndex(this.txtNewUnitPrice, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.chkModifyOnOtherPriceLists, 0);
            this.Controls.SetChildIndex(this.chkModifyAllPrices, 0);
            this.Controls.SetChildIndex(this.cmbUnitOfMeasure, 0);
            this.Controls.SetChildIndex(this.pLabel13, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pLabel lblItem;
        private pComponents.pTextBox txtNewPrice;
        private pComponents.pLabel pLabel5;
        private pComponents.pMultiColumnCombo cmbPriceList;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel6;
        private pComponents.pTextBox txtNewUnitPrice;
        private pComponents.pCheckBox chkModifyOnOtherPriceLists;
        private pComponents.pCheckBox chkModifyAllPrices;
        private pComponents.pLabel pLabel13;
        private pComponents.pMultiColumnCombo cmbUnitOfMeasure;
        private pComponents.pLabel pLabel9;
    }
}
