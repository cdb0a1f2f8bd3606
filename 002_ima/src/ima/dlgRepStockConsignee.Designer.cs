namespace ima
{
    partial class dlgRepStockConsignee : global::Repository.dlgRepPreview
    {


        private pComponents.pLabel lblStart;
        private pComponents.pLabel lblPartner;
        public pComponents.pComboBox cbxPartner;
        private pComponents.pLabel lblWarehouse;
        public pComponents.pComboBox cbxWarehouse;
        private pComponents.pButton btnPreview;

        public global::pComponents.pSpecialDateTimePicker dtpStart;
        public global::pComponents.pCheckBox chbShowInventDataDate;
        public global::pComponents.pCheckBox chbShowZeroDeficit;
        public global::pComponents.pCheckBox chbDisplayActualStock;
        private System.ComponentModel.IContainer components = null;
        private global::pComponents.pLabel lblOrderBy;
        public global::pComponents.pComboBox cbxOrderBy;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepStockConsignee));
            dtpStart = new global::pComponents.pSpecialDateTimePicker();
            lblStart = new global::pComponents.pLabel();
            lblPartner = new global::pComponents.pLabel();
            cbxPartner = new global::pComponents.pComboBox();
            lblWarehouse = new global::pComponents.pLabel();
            cbxWarehouse = new global::pComponents.pComboBox();
            btnPreview = new global::pComponents.pButton();
            chbShowInventDataDate = new global::pComponents.pCheckBox();
            chbShowZeroDeficit = new global::pComponents.pCheckBox();
            dtpEnd = new global::pComponents.pSpecialDateTimePicker();
            chbDisplayActualStock = new global::pComponents.pCheckBox();
            lblOrderBy = new global::pComponents.pLabel();
            cbxOrderBy = new global::pComponents.pComboBox();
            chbDisplayInternalReport = new global::pComponents.pCheckBox();
            pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(imgRepPrevBottom)).BeginInit();
            pnlRepPrevMain.SuspendLayout();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // reppreview
            // 
            reppreview.Location = new System.Drawing.Point(313, 0);
            reppreview.Size = new System.Drawing.Size(809, 637);
            // 
            // pnlLeftMenu
            // 
            pnlLeftMenu.Controls.Add(chbDisplayInternalReport);
            pnlLeftMenu.Controls.Add(lblOrderBy);
            pnlLeftMenu.Controls.Add(cbxOrderBy);
            pnlLeftMenu.Controls.Add(chbDisplayActualStock);
            pnlLeftMenu.Controls.Add(dtpEnd);
            pnlLeftMenu.Controls.Add(chbShowZeroDeficit);
            pnlLeftMenu.Controls.Add(btnPreview);
            pnlLeftMenu.Controls.Add(chbShowInventDataDate);
            pnlLeftMenu.Controls.Add(lblWarehouse);
            pnlLeftMenu.Controls.Add(cbxWarehouse);
            pnlLeftMenu.Controls.Add(lblPartner);
            pnlLeftMenu.Controls.Add(cbxPartner);
            pnlLeftMenu.Controls.Add(dtpStart);
            pnlLeftMenu.Controls.Add(lblStart);
            pnlLeftMenu.Size = new System.Drawing.Size(305, 637);
            pnlLeftMenu.Controls.SetChildIndex(chbShowPrintedAtFromRepository, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblStart, 0);
            pnlLeftMenu.Controls.SetChildIndex(dtpStart, 0);
            pnlLeftMenu.Controls.SetChildIndex(cbxPartner, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblPartner, 0);
            pnlLeftMenu.Controls.SetChildIndex(cbxWarehouse, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblWarehouse, 0);
            pnlLeftMenu.Controls.SetChildIndex(imgRepPrevBottom, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbShowInventDataDate, 0);
            pnlLeftMenu.Controls.SetChildIndex(btnPreview, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbShowZeroDeficit, 0);
            pnlLeftMenu.Controls.SetChildIndex(dtpEnd, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbDisplayActualStock, 0);
            pnlLeftMenu.Controls.SetChildIndex(cbxOrderBy, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblOrderBy, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbDisplayInternalReport, 0);
            // 
            // imgRepPrevBottom
            // 
            imgRepPrevBottom.Location = new System.Drawing.Point(0, 418);
            imgRepPrevBottom.Size = new System.Drawing.Size(305, 219);
            // 
            // pnlRepPrevMain
            // 
            pnlRepPrevMain.Size = new System.Drawing.Size(1145, 637);
            // 
            // as1
            // 
            as1.Location = new System.Drawing.Point(1122, 0);
            as1.Size = new System.Drawing.Size(23, 637);
            // 
            // btnEmail
            // 
            btnEmail.Location = new System.Drawing.Point(768, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 200);
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 637);
            pPanel1.Size = new System.Drawing.Size(1145, 36);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(519, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "NEW_ROW.ico");
            imlGridMenu.Images.SetKeyName(1, "DEL_ROW.ico");
            imlGridMenu.Images.SetKeyName(2, "ALL_SEL.ico");
            imlGridMenu.Images.SetKeyName(3, "FAV_ROW.ico");
            imlGridMenu.Images.SetKeyName(4, "UNFAV_ROW.ico");
            // 
            // dtpStart
            // 
            dtpStart.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpStart.Kind = global::pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpStart.Location = new System.Drawing.Point(12, 69);
            dtpStart.Name = "dtpStart";
            dtpStart.Size = new System.Drawing.Size(121, 22);
            dtpStart.TabIndex = 133;
            dtpStart.UseShortTimeFormat = false;
            dtpStart.Value = -1;
            // 
            // lblStart
            // 
            lblStart.ForeColor = System.Drawing.Color.WhiteSmoke;
            lblStart.Int1 = 0;
            lblStart.Location = new System.Drawing.Point(12, 50);
            lblStart.Name = "lblStart";
            lblStart.pText1 = "";
            lblStart.pText2 = "";
            lblStart.pText3 = "";
            lblStart.Size = new System.Drawing.Size(121, 17);
            lblStart.TabIndex = 132;
            lblStart.Text = "Z<started at>";
            lblStart.UseCompatibleTextRendering = true;
            // 
            // lblPartner
            // 
            lblPartner.ForeColor = System.Drawing.Color.WhiteSmoke;
            lblPartner.Int1 = 0;
            lblPartner.Location = new System.Drawing.Point(12, 99);
            lblPartner.Name = "lblPartner";
            lblPartner.pText1 = "";
            lblPartner.pText2 = "";
            lblPartner.pText3 = "";
            lblPartner.Size = new System.Drawing.Size(160, 17);
            lblPartner.TabIndex = 135;
            lblPartner.Text = "Partner";
            lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxPartner.FormattingEnabled = true;
            cbxPartner.Location = new System.Drawing.Point(12, 118);
            cbxPartner.Name = "cbxPartner";
            cbxPartner.SearchValueResetInterval = 2000D;
            cbxPartner.Size = new System.Drawing.Size(287, 22);
            cbxPartner.TabIndex = 134;
            cbxPartner.TranslateIt = false;
            // 
            // lblWarehouse
            // 
            lblWarehouse.ForeColor = System.Drawing.Color.WhiteSmoke;
            lblWarehouse.Int1 = 0;
            lblWarehouse.Location = new System.Drawing.Point(12, 147);
            lblWarehouse.Name = "lblWarehouse";
            lblWarehouse.pText1 = "";
            lblWarehouse.pText2 = "";
            lblWarehouse.pText3 = "";
            lblWarehouse.Size = new System.Drawing.Size(223, 17);
            lblWarehouse.TabIndex = 137;
            lblWarehouse.Text = "ReceiptNote.Warehouse";
            lblWarehouse.UseCompatibleTextRendering = true;
            lblWarehouse.Visible = false;
            // 
            // cbxWarehouse
            // 
            cbxWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxWarehouse.FormattingEnabled = true;
            cbxWarehouse.Location = new System.Drawing.Point(12, 166);
            cbxWarehouse.Name = "cbxWarehouse";
            cbxWarehouse.SearchValueResetInterval = 2000D;
            cbxWarehouse.Size = new System.Drawing.Size(287, 22);
            cbxWarehouse.TabIndex = 136;
            cbxWarehouse.TranslateIt = false;
            cbxWarehouse.Visible = false;
            // 
            // btnPreview
            // 
            btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPreview.ForeColor = System.Drawing.Color.DimGray;
            btnPreview.Location = new System.Drawing.Point(199, 365);
            btnPreview.Name = "buttonPreview";
            btnPreview.Size = new System.Drawing.Size(100, 27);
            btnPreview.TabIndex = 138;
            btnPreview.Text = "P<Preview>";
            btnPreview.UseVisualStyleBackColor = true;
            btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // chbShowInventDataDate
            // 
            chbShowInventDataDate.ForeColor = System.Drawing.Color.WhiteSmoke;
            chbShowInventDataDate.Location = new System.Drawing.Point(12, 224);
            chbShowInventDataDate.Name = "chbShowInventDataDate";
            chbShowInventDataDate.Size = new System.Drawing.Size(287, 24);
            chbShowInventDataDate.TabIndex = 140;
            chbShowInventDataDate.Text = "Vy<Display warehouse actuall State at the end of the period>";
            chbShowInventDataDate.UseVisualStyleBackColor = true;
            // 
            // chbShowZeroDeficit
            // 
            chbShowZeroDeficit.ForeColor = System.Drawing.Color.WhiteSmoke;
            chbShowZeroDeficit.Location = new System.Drawing.Point(12, 254);
            chbShowZeroDeficit.Name = "chbShowZeroDeficit";
            chbShowZeroDeficit.Size = new System.Drawing.Size(287, 23);
            chbShowZeroDeficit.TabIndex = 141;
            chbShowZeroDeficit.Text = "Vy<Display records with zero deficit>";
            chbShowZeroDeficit.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpEnd.Kind = global::pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpEnd.Location = new System.Drawing.Point(154, 69);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new System.Drawing.Size(121, 22);
            dtpEnd.TabIndex = 143;
            dtpEnd.UseShortTimeFormat = false;
            dtpEnd.Value = -1;
            // 
            // chbDisplayActualStock
            // 
            chbDisplayActualStock.ForeColor = System.Drawing.Color.WhiteSmoke;
            chbDisplayActualStock.Location = new System.Drawing.Point(12, 22);
            chbDisplayActualStock.Name = "chbDisplayActualStock";
            chbDisplayActualStock.Size = new System.Drawing.Size(264, 23);
            chbDisplayActualStock.TabIndex = 144;
            chbDisplayActualStock.Text = "Vy<Display actual consignee stock>";
            chbDisplayActualStock.UseVisualStyleBackColor = true;
            chbDisplayActualStock.CheckedChanged += new System.EventHandler(this.chbDisplayActualStock_CheckedChanged);
            // 
            // lblOrderBy
            // 
            lblOrderBy.ForeColor = System.Drawing.Color.WhiteSmoke;
            lblOrderBy.Int1 = 0;
            lblOrderBy.Location = new System.Drawing.Point(12, 279);
            lblOrderBy.Name = "lblOrderBy";
            lblOrderBy.pText1 = "";
            lblOrderBy.pText2 = "";
            lblOrderBy.pText3 = "";
            lblOrderBy.Size = new System.Drawing.Size(160, 17);
            lblOrderBy.TabIndex = 146;
            lblOrderBy.Text = "In.OrderBy";
            lblOrderBy.UseCompatibleTextRendering = true;
            // 
            // cbxOrderBy
            // 
            cbxOrderBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxOrderBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxOrderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxOrderBy.FormattingEnabled = true;
            cbxOrderBy.Items.AddRange(new object[] { "Inventory.EnterStock", "LWKN.traveller_info" });
            cbxOrderBy.Location = new System.Drawing.Point(12, 298);
            cbxOrderBy.Name = "cbxOrderBy";
            cbxOrderBy.SearchValueResetInterval = 2000D;
            cbxOrderBy.Size = new System.Drawing.Size(287, 22);
            cbxOrderBy.TabIndex = 145;
            cbxOrderBy.TranslateIt = true;
            // 
            // chbDisplayInternalReport
            // 
            chbDisplayInternalReport.ForeColor = System.Drawing.Color.WhiteSmoke;
            chbDisplayInternalReport.Location = new System.Drawing.Point(12, 326);
            chbDisplayInternalReport.Name = "chbDisplayInternalReport";
            chbDisplayInternalReport.Size = new System.Drawing.Size(287, 23);
            chbDisplayInternalReport.TabIndex = 147;
            chbDisplayInternalReport.Text = "Y<Display internal report>";
            chbDisplayInternalReport.UseVisualStyleBackColor = true;
            // 
            // dlgRepStockConsignee
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1145, 673);
            Name = "dlgRepStockConsignee";
            Text = "S<Purchase pausabil orders repository>";
            pnlLeftMenu.ResumeLayout(false);
            pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(imgRepPrevBottom)).EndInit();
            pnlRepPrevMain.ResumeLayout(false);
            pnlRepPrevMain.PerformLayout();
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ResumeLayout(false);

        }

        public global::pComponents.pSpecialDateTimePicker dtpEnd;
        public global::pComponents.pCheckBox chbDisplayInternalReport;
    }
}
