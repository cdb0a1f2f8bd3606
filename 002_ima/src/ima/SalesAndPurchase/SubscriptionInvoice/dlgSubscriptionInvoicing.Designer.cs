namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    partial class dlgSubscriptionInvoicing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSubscriptionInvoicing));
            this.dtpDocDate = new pComponents.pSpecialDateTimePicker();
            this.lblDocDate = new pComponents.pLabel();
            this.dtpd_sir_date_invoiced = new pComponents.pSpecialDateTimePicker();
            this.lblDateInvoiced = new pComponents.pLabel();
            this.cbxFerquency = new pComponents.pComboBox();
            this.lblFrequency = new pComponents.pLabel();
            this.dtpVATFulfillment = new pComponents.pSpecialDateTimePicker();
            this.lblVATFulfillment = new pComponents.pLabel();
            this.dtpPosting = new pComponents.pSpecialDateTimePicker();
            this.lblPosting = new pComponents.pLabel();
            this.cbxPaymentCode = new pComponents.pComboBox();
            this.lblPaymentCode = new pComponents.pLabel();
            this.lblPaymentHeader = new pComponents.pLabel();
            this.lblInvoiceFooter = new pComponents.pLabel();
            this.cbxInvoiceFooter = new pComponents.pMultiColumnCombo();
            this.rbPaymentAfter = new pComponents.pRadioButton();
            this.rbPaymentInAdvance = new pComponents.pRadioButton();
            this.cbxPayTerms = new pComponents.pComboBox();
            this.lblPayTerms = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 304);
            this.pPanel1.Size = new System.Drawing.Size(452, 36);
            this.pPanel1.TabIndex = 12;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(252, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // dtpDocDate
            // 
            this.dtpDocDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDocDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDocDate.Location = new System.Drawing.Point(12, 213);
            this.dtpDocDate.Name = "dtpDocDate";
            this.dtpDocDate.Size = new System.Drawing.Size(128, 22);
            this.dtpDocDate.TabIndex = 7;
            this.dtpDocDate.UseShortTimeFormat = false;
            this.dtpDocDate.Value = -1;
            this.dtpDocDate.Enter += new System.EventHandler(this.dtpDocDate_Enter);
            this.dtpDocDate.Leave += new System.EventHandler(this.dtpDocDate_Leave);
            // 
            // lblDocDate
            // 
            this.lblDocDate.Int1 = 0;
            this.lblDocDate.Location = new System.Drawing.Point(12, 195);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.pText1 = "";
            this.lblDocDate.pText2 = "";
            this.lblDocDate.pText3 = "";
            this.lblDocDate.Size = new System.Drawing.Size(128, 17);
            this.lblDocDate.TabIndex = 47;
            this.lblDocDate.Text = "Document date";
            this.lblDocDate.UseCompatibleTextRendering = true;
            // 
            // dtpd_sir_date_invoiced
            // 
            this.dtpd_sir_date_invoiced.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpd_sir_date_invoiced.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpd_sir_date_invoiced.Location = new System.Drawing.Point(12, 28);
            this.dtpd_sir_date_invoiced.Name = "dtpd_sir_date_invoiced";
            this.dtpd_sir_date_invoiced.Size = new System.Drawing.Size(128, 22);
            this.dtpd_sir_date_invoiced.TabIndex = 0;
            this.dtpd_sir_date_invoiced.UseShortTimeFormat = false;
            this.dtpd_sir_date_invoiced.Value = -1;
            // 
            // lblDateInvoiced
            // 
            this.lblDateInvoiced.Int1 = 0;
            this.lblDateInvoiced.Location = new System.Drawing.Point(12, 10);
            this.lblDateInvoiced.Name = "lblDateInvoiced";
            this.lblDateInvoiced.pText1 = "";
            this.lblDateInvoiced.pText2 = "";
            this.lblDateInvoiced.pText3 = "";
            this.lblDateInvoiced.Size = new System.Drawing.Size(128, 17);
            this.lblDateInvoiced.TabIndex = 49;
            this.lblDateInvoiced.Text = "Date";
            this.lblDateInvoiced.UseCompatibleTextRendering = true;
            // 
            // cbxFerquency
            // 
            this.cbxFerquency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxFerquency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxFerquency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxFerquency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFerquency.FormattingEnabled = true;
            this.cbxFerquency.Location = new System.Drawing.Point(173, 27);
            this.cbxFerquency.Name = "cbxFerquency";
            this.cbxFerquency.SearchValueResetInterval = 2000D;
            this.cbxFerquency.Size = new System.Drawing.Size(121, 23);
            this.cbxFerquency.TabIndex = 1;
            this.cbxFerquency.TranslateIt = false;
            // 
            // lblFrequency
            // 
            this.lblFrequency.Int1 = 0;
            this.lblFrequency.Location = new System.Drawing.Point(173, 7);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.pText1 = "";
            this.lblFrequency.pText2 = "";
            this.lblFrequency.pText3 = "";
            this.lblFrequency.Size = new System.Drawing.Size(112, 17);
            this.lblFrequency.TabIndex = 51;
            this.lblFrequency.Text = "Frequency of repeat";
            this.lblFrequency.UseCompatibleTextRendering = true;
            // 
            // dtpVATFulfillment
            // 
            this.dtpVATFulfillment.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpVATFulfillment.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpVATFulfillment.Location = new System.Drawing.Point(284, 84);
            this.dtpVATFulfillment.Name = "dtpVATFulfillment";
            this.dtpVATFulfillment.Size = new System.Drawing.Size(128, 22);
            this.dtpVATFulfillment.TabIndex = 9;
            this.dtpVATFulfillment.TabStop = false;
            this.dtpVATFulfillment.UseShortTimeFormat = false;
            this.dtpVATFulfillment.Value = -1;
            this.dtpVATFulfillment.Visible = false;
            // 
            // lblVATFulfillment
            // 
            this.lblVATFulfillment.Int1 = 0;
            this.lblVATFulfillment.Location = new System.Drawing.Point(282, 66);
            this.lblVATFulfillment.Name = "lblVATFulfillment";
            this.lblVATFulfillment.pText1 = "";
            this.lblVATFulfillment.pText2 = "";
            this.lblVATFulfillment.pText3 = "";
            this.lblVATFulfillment.Size = new System.Drawing.Size(128, 17);
            this.lblVATFulfillment.TabIndex = 56;
            this.lblVATFulfillment.Text = "VAT fulfillment date";
            this.lblVATFulfillment.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblVATFulfillment.UseCompatibleTextRendering = true;
            this.lblVATFulfillment.Visible = false;
            // 
            // dtpPosting
            // 
            this.dtpPosting.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpPosting.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpPosting.Location = new System.Drawing.Point(192, 213);
            this.dtpPosting.Name = "dtpPosting";
            this.dtpPosting.Size = new System.Drawing.Size(128, 22);
            this.dtpPosting.TabIndex = 8;
            this.dtpPosting.UseShortTimeFormat = false;
            this.dtpPosting.Value = -1;
            this.dtpPosting.Enter += new System.EventHandler(this.dtpPosting_Enter);
            this.dtpPosting.Leave += new System.EventHandler(this.dtpPosting_Leave);
            // 
            // lblPosting
            // 
            this.lblPosting.Int1 = 0;
            this.lblPosting.Location = new System.Drawing.Point(192, 195);
            this.lblPosting.Name = "lblPosting";
            this.lblPosting.pText1 = "";
            this.lblPosting.pText2 = "";
            this.lblPosting.pText3 = "";
            this.lblPosting.Size = new System.Drawing.Size(220, 17);
            this.lblPosting.TabIndex = 55;
            this.lblPosting.Text = "Posting date";
            this.lblPosting.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblPosting.UseCompatibleTextRendering = true;
            // 
            // cbxPaymentCode
            // 
            this.cbxPaymentCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPaymentCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPaymentCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPaymentCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPaymentCode.FormattingEnabled = true;
            this.cbxPaymentCode.Location = new System.Drawing.Point(12, 157);
            this.cbxPaymentCode.Name = "cbxPaymentCode";
            this.cbxPaymentCode.SearchValueResetInterval = 2000D;
            this.cbxPaymentCode.Size = new System.Drawing.Size(150, 23);
            this.cbxPaymentCode.TabIndex = 5;
            this.cbxPaymentCode.TranslateIt = false;
            // 
            // lblPaymentCode
            // 
            this.lblPaymentCode.Int1 = 0;
            this.lblPaymentCode.Location = new System.Drawing.Point(12, 139);
            this.lblPaymentCode.Name = "lblPaymentCode";
            this.lblPaymentCode.pText1 = "";
            this.lblPaymentCode.pText2 = "";
            this.lblPaymentCode.pText3 = "";
            this.lblPaymentCode.Size = new System.Drawing.Size(150, 15);
            this.lblPaymentCode.TabIndex = 92;
            this.lblPaymentCode.Text = "Payment code";
            this.lblPaymentCode.UseCompatibleTextRendering = true;
            // 
            // lblPaymentHeader
            // 
            this.lblPaymentHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPaymentHeader.Int1 = 0;
            this.lblPaymentHeader.Location = new System.Drawing.Point(12, 119);
            this.lblPaymentHeader.Name = "lblPaymentHeader";
            this.lblPaymentHeader.pText1 = "";
            this.lblPaymentHeader.pText2 = "";
            this.lblPaymentHeader.pText3 = "";
            this.lblPaymentHeader.Size = new System.Drawing.Size(128, 17);
            this.lblPaymentHeader.TabIndex = 95;
            this.lblPaymentHeader.Text = "Payment";
            this.lblPaymentHeader.UseCompatibleTextRendering = true;
            // 
            // lblInvoiceFooter
            // 
            this.lblInvoiceFooter.Int1 = 0;
            this.lblInvoiceFooter.Location = new System.Drawing.Point(12, 254);
            this.lblInvoiceFooter.Name = "lblInvoiceFooter";
            this.lblInvoiceFooter.pText1 = "";
            this.lblInvoiceFooter.pText2 = "";
            this.lblInvoiceFooter.pText3 = "";
            this.lblInvoiceFooter.Size = new System.Drawing.Size(311, 14);
            this.lblInvoiceFooter.TabIndex = 99;
            this.lblInvoiceFooter.Text = "Footer";
            this.lblInvoiceFooter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInvoiceFooter.UseCompatibleTextRendering = true;
            // 
            // cbxInvoiceFooter
            // 
            this.cbxInvoiceFooter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxInvoiceFooter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxInvoiceFooter.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxInvoiceFooter.columnNames")));
            this.cbxInvoiceFooter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxInvoiceFooter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInvoiceFooter.FormattingEnabled = true;
            this.cbxInvoiceFooter.Location = new System.Drawing.Point(12, 271);
            this.cbxInvoiceFooter.Name = "cbxInvoiceFooter";
            this.cbxInvoiceFooter.Size = new System.Drawing.Size(427, 23);
            this.cbxInvoiceFooter.TabIndex = 11;
            // 
            // rbPaymentAfter
            // 
            this.rbPaymentAfter.Location = new System.Drawing.Point(12, 86);
            this.rbPaymentAfter.Name = "rbPaymentAfter";
            this.rbPaymentAfter.Size = new System.Drawing.Size(319, 24);
            this.rbPaymentAfter.TabIndex = 3;
            this.rbPaymentAfter.Text = "Payment in arrears";
            this.rbPaymentAfter.UseVisualStyleBackColor = true;
            // 
            // rbPaymentInAdvance
            // 
            this.rbPaymentInAdvance.Checked = true;
            this.rbPaymentInAdvance.Location = new System.Drawing.Point(12, 56);
            this.rbPaymentInAdvance.Name = "rbPaymentInAdvance";
            this.rbPaymentInAdvance.Size = new System.Drawing.Size(319, 24);
            this.rbPaymentInAdvance.TabIndex = 2;
            this.rbPaymentInAdvance.TabStop = true;
            this.rbPaymentInAdvance.Text = "Payment in advance";
            this.rbPaymentInAdvance.UseVisualStyleBackColor = true;
            // 
            // cbxPayTerms
            // 
            this.cbxPayTerms.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPayTerms.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPayTerms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPayTerms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayTerms.FormattingEnabled = true;
            this.cbxPayTerms.Location = new System.Drawing.Point(192, 157);
            this.cbxPayTerms.Name = "cbxPayTerms";
            this.cbxPayTerms.SearchValueResetInterval = 2000D;
            this.cbxPayTerms.Size = new System.Drawing.Size(128, 23);
            this.cbxPayTerms.TabIndex = 6;
            this.cbxPayTerms.TranslateIt = false;
            this.cbxPayTerms.SelectedValueChanged += new System.EventHandler(this.cbxPayTerms_SelectedValueChanged);
            // 
            // lblPayTerms
            // 
            this.lblPayTerms.Int1 = 0;
            this.lblPayTerms.Location = new System.Drawing.Point(192, 139);
            this.lblPayTerms.Name = "lblPayTerms";
            this.lblPayTerms.pText1 = "";
            this.lblPayTerms.pText2 = "";
            this.lblPayTerms.pText3 = "";
            this.lblPayTerms.Size = new System.Drawing.Size(128, 15);
            this.lblPayTerms.TabIndex = 93;
            this.lblPayTerms.Text = "Payment terms";
            this.lblPayTerms.UseCompatibleTextRendering = true;
            // 
            // dlgSubscriptionInvoicing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 340);
            this.ControlBox = true;
            this.Controls.Add(this.rbPaymentAfter);
            this.Controls.Add(this.rbPaymentInAdvance);
            this.Controls.Add(this.lblInvoiceFooter);
            this.Controls.Add(this.cbxInvoiceFooter);
            this.Controls.Add(this.lblPaymentHeader);
            this.Controls.Add(this.cbxPaymentCode);
            this.Controls.Add(this.lblPayTerms);
            this.Controls.Add(this.cbxPayTerms);
            this.Controls.Add(this.lblPaymentCode);
            this.Controls.Add(this.dtpVATFulfillment);
            this.Controls.Add(this.lblVATFulfillment);
            this.Controls.Add(this.dtpPosting);
            this.Controls.Add(this.lblPosting);
            this.Controls.Add(this.cbxFerquency);
            this.Controls.Add(this.lblFrequency);
            this.Controls.Add(this.dtpd_sir_date_invoiced);
            this.Controls.Add(this.lblDateInvoiced);
            this.Controls.Add(this.dtpDocDate);
            this.Controls.Add(this.lblDocDate);
            this.Name = "dlgSubscriptionInvoicing";
            this.Text = "Subscription invoicing";
            this.Controls.SetChildIndex(this.lblDocDate, 0);
            this.Controls.SetChildIndex(this.dtpDocDate, 0);
            this.Controls.SetChildIndex(this.lblDateInvoiced, 0);
            this.Controls.SetChildIndex(this.dtpd_sir_date_invoiced, 0);
            this.Controls.SetChildIndex(this.lblFrequency, 0);
            this.Controls.SetChildIndex(this.cbxFerquency, 0);
            this.Controls.SetChildIndex(this.lblPosting, 0);
            this.Controls.SetChildIndex(this.dtpPosting, 0);
            this.Controls.SetChildIndex(this.lblVATFulfillment, 0);
            this.Controls.SetChildIndex(this.dtpVATFulfillment, 0);
            this.Controls.SetChildIndex(this.lblPaymentCode, 0);
            this.Controls.SetChildIndex(this.cbxPayTerms, 0);
            this.Controls.SetChildIndex(this.lblPayTerms, 0);
            this.Controls.SetChildIndex(this.cbxPaymentCode, 0);
            this.Controls.SetChildIndex(this.lblPaymentHeader, 0);
            this.Controls.SetChildIndex(this.cbxInvoiceFooter, 0);
            this.Controls.SetChildIndex(this.lblInvoiceFooter, 0);
            this.Controls.SetChildIndex(this.rbPaymentInAdvance, 0);
            this.Controls.SetChildIndex(this.rbPaymentAfter, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private pComponents.pLabel lblDocDate;
        private pComponents.pLabel lblDateInvoiced;
        private pComponents.pLabel lblFrequency;
        private pComponents.pLabel lblVATFulfillment;
        private pComponents.pLabel lblPosting;
        private pComponents.pLabel lblPaymentCode;
        private pComponents.pLabel lblPaymentHeader;
        private pComponents.pLabel lblInvoiceFooter;
        private pComponents.pLabel lblPayTerms;
        public pComponents.pSpecialDateTimePicker dtpDocDate;
        public pComponents.pSpecialDateTimePicker dtpd_sir_date_invoiced;
        public pComponents.pComboBox cbxFerquency;
        public pComponents.pSpecialDateTimePicker dtpVATFulfillment;
        public pComponents.pSpecialDateTimePicker dtpPosting;
        public pComponents.pComboBox cbxPaymentCode;
        public pComponents.pMultiColumnCombo cbxInvoiceFooter;
        public pComponents.pComboBox cbxPayTerms;
        public pComponents.pRadioButton rbPaymentAfter;
        public pComponents.pRadioButton rbPaymentInAdvance;
    }
}
