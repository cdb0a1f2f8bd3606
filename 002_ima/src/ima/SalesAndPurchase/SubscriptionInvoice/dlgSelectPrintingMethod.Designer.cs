namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    partial class dlgSelectPrintingMethod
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectPrintingMethod));
            this.rbAllInvInSameFile = new pComponents.pRadioButton();
            this.rbAllInvInSeppFile = new pComponents.pRadioButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.rbInvoiceID = new pComponents.pRadioButton();
            this.rbInvoiceDocNo = new pComponents.pRadioButton();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 205);
            this.pPanel1.Size = new System.Drawing.Size(438, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(238, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Ok");
            this.imlGridMenu.Images.SetKeyName(1, "Cancel");
            this.imlGridMenu.Images.SetKeyName(2, "Filter");
            this.imlGridMenu.Images.SetKeyName(3, "Refresh");
            this.imlGridMenu.Images.SetKeyName(4, "New");
            // 
            // rbAllInvInSameFile
            // 
            this.rbAllInvInSameFile.Checked = true;
            this.rbAllInvInSameFile.Location = new System.Drawing.Point(12, 26);
            this.rbAllInvInSameFile.Name = "rbAllInvInSameFile";
            this.rbAllInvInSameFile.Size = new System.Drawing.Size(304, 24);
            this.rbAllInvInSameFile.TabIndex = 1;
            this.rbAllInvInSameFile.TabStop = true;
            this.rbAllInvInSameFile.Text = "All invoices in the same file";
            this.rbAllInvInSameFile.UseVisualStyleBackColor = true;
            this.rbAllInvInSameFile.CheckedChanged += new System.EventHandler(this.rbAllInvInSameFile_CheckedChanged);
            // 
            // rbAllInvInSeppFile
            // 
            this.rbAllInvInSeppFile.Location = new System.Drawing.Point(12, 53);
            this.rbAllInvInSeppFile.Name = "rbAllInvInSeppFile";
            this.rbAllInvInSeppFile.Size = new System.Drawing.Size(304, 24);
            this.rbAllInvInSeppFile.TabIndex = 2;
            this.rbAllInvInSeppFile.Text = "All invoices in a separate file";
            this.rbAllInvInSeppFile.UseVisualStyleBackColor = true;
            this.rbAllInvInSeppFile.CheckedChanged += new System.EventHandler(this.rbAllInvInSameFile_CheckedChanged);
            // 
            // pLabel1
            // 
            this.pLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 8);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(319, 17);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Printing Method";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(24, 116);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(319, 17);
            this.pLabel2.TabIndex = 6;
            this.pLabel2.Text = "Click invoice number to open";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // rbInvoiceID
            // 
            this.rbInvoiceID.Location = new System.Drawing.Point(24, 162);
            this.rbInvoiceID.Name = "rbInvoiceID";
            this.rbInvoiceID.Size = new System.Drawing.Size(304, 24);
            this.rbInvoiceID.TabIndex = 5;
            this.rbInvoiceID.Text = "Invoice ID";
            this.rbInvoiceID.UseVisualStyleBackColor = true;
            // 
            // rbInvoiceDocNo
            // 
            this.rbInvoiceDocNo.Checked = true;
            this.rbInvoiceDocNo.Location = new System.Drawing.Point(24, 135);
            this.rbInvoiceDocNo.Name = "rbInvoiceDocNo";
            this.rbInvoiceDocNo.Size = new System.Drawing.Size(304, 24);
            this.rbInvoiceDocNo.TabIndex = 4;
            this.rbInvoiceDocNo.TabStop = true;
            this.rbInvoiceDocNo.Text = "Invoice Number";
            this.rbInvoiceDocNo.UseVisualStyleBackColor = true;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.pLabel1);
            this.pPanel4.Controls.Add(this.rbAllInvInSameFile);
            this.pPanel4.Controls.Add(this.rbAllInvInSeppFile);
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(12, 12);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(376, 84);
            this.pPanel4.TabIndex = 7;
            // 
            // dlgSelectPrintingMethod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 241);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel4);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.rbInvoiceID);
            this.Controls.Add(this.rbInvoiceDocNo);
            this.Name = "dlgSelectPrintingMethod";
            this.Text = "Select Printing Method";
            this.Load += new System.EventHandler(this.dlgSelectPrintingMethod_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbInvoiceDocNo, 0);
            this.Controls.SetChildIndex(this.rbInvoiceID, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pPanel4, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public pComponents.pRadioButton rbAllInvInSameFile;
        public pComponents.pRadioButton rbAllInvInSeppFile;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        public pComponents.pRadioButton rbInvoiceID;
        public pComponents.pRadioButton rbInvoiceDocNo;
        private pComponents.pPanel pPanel4;

    }
}
