namespace ima
{
    partial class dlgUnitConverter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUnitConverter));
            this.c_cbSrcMeasure = new pComponents.pComboBox();
            this.c_lUnitOfMeasure1 = new pComponents.pLabel();
            this.c_cbDstMeasure = new pComponents.pComboBox();
            this.c_lUnitOfMeasure2 = new pComponents.pLabel();
            this.c_tbSrcValue = new pComponents.pTextBox();
            this.c_lValueToConvert = new pComponents.pLabel();
            this.c_tbDstValue = new pComponents.pTextBox();
            this.c_lConvertedValue = new pComponents.pLabel();
            this.c_pgSource = new pComponents.pGroupBox();
            this.c_lMeaPowerSrc = new pComponents.pLabel();
            this.c_lSourceVal = new pComponents.pLabel();
            this.c_cbMeaPowerSrc = new pComponents.pComboBox();
            this.c_pdDestination = new pComponents.pGroupBox();
            this.c_lRatio = new pComponents.pLabel();
            this.c_lDestinationVal = new pComponents.pLabel();
            this.c_cbMeaPowerDst = new pComponents.pComboBox();
            this.c_cbUnitOfMeasurementType = new pComponents.pComboBox();
            this.c_lMeaType = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.c_pgSource.SuspendLayout();
            this.c_pdDestination.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 192);
            this.pPanel1.Size = new System.Drawing.Size(607, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Text = "Izlaz";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(397, 1);
            // 
            // pButton1
            // 
            this.pButton1.Visible = false;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "pencil_16_h.gif");
            this.imlGridMenu.Images.SetKeyName(1, "db_delete_1_h.gif");
            this.imlGridMenu.Images.SetKeyName(2, "input24_h.gif");
            this.imlGridMenu.Images.SetKeyName(3, "recycle2_h.gif");
            this.imlGridMenu.Images.SetKeyName(4, "searchp_h.gif");
            // 
            // c_cbSrcMeasure
            // 
            this.c_cbSrcMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.c_cbSrcMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.c_cbSrcMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_cbSrcMeasure.FormattingEnabled = true;
            this.c_cbSrcMeasure.Location = new System.Drawing.Point(85, 39);
            this.c_cbSrcMeasure.Name = "c_cbSrcMeasure";
            this.c_cbSrcMeasure.Size = new System.Drawing.Size(194, 22);
            this.c_cbSrcMeasure.TabIndex = 1;
            this.c_cbSrcMeasure.TranslateIt = false;
            this.c_cbSrcMeasure.SelectedValueChanged += new System.EventHandler(this.c_cbSrcMeasure_SelectedValueChanged);
            // 
            // c_lUnitOfMeasure1
            // 
            this.c_lUnitOfMeasure1.Int1 = 0;
            this.c_lUnitOfMeasure1.Location = new System.Drawing.Point(85, 18);
            this.c_lUnitOfMeasure1.Name = "c_lUnitOfMeasure1";
            this.c_lUnitOfMeasure1.pText1 = "";
            this.c_lUnitOfMeasure1.pText2 = "";
            this.c_lUnitOfMeasure1.pText3 = "";
            this.c_lUnitOfMeasure1.Size = new System.Drawing.Size(194, 18);
            this.c_lUnitOfMeasure1.TabIndex = 2;
            this.c_lUnitOfMeasure1.Text = "Mjerna jedinica";
            this.c_lUnitOfMeasure1.UseCompatibleTextRendering = true;
            // 
            // c_cbDstMeasure
            // 
            this.c_cbDstMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.c_cbDstMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.c_cbDstMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_cbDstMeasure.FormattingEnabled = true;
            this.c_cbDstMeasure.Location = new System.Drawing.Point(85, 39);
            this.c_cbDstMeasure.Name = "c_cbDstMeasure";
            this.c_cbDstMeasure.Size = new System.Drawing.Size(192, 22);
            this.c_cbDstMeasure.TabIndex = 1;
            this.c_cbDstMeasure.TranslateIt = false;
            this.c_cbDstMeasure.SelectedValueChanged += new System.EventHandler(this.c_cbDstMeasure_SelectedValueChanged);
            // 
            // c_lUnitOfMeasure2
            // 
            this.c_lUnitOfMeasure2.Int1 = 0;
            this.c_lUnitOfMeasure2.Location = new System.Drawing.Point(85, 18);
            this.c_lUnitOfMeasure2.Name = "c_lUnitOfMeasure2";
            this.c_lUnitOfMeasure2.pText1 = "";
            this.c_lUnitOfMeasure2.pText2 = "";
            this.c_lUnitOfMeasure2.pText3 = "";
            this.c_lUnitOfMeasure2.Size = new System.Drawing.Size(192, 18);
            this.c_lUnitOfMeasure2.TabIndex = 2;
            this.c_lUnitOfMeasure2.Text = "Mjerna jedinica";
            this.c_lUnitOfMeasure2.UseCompatibleTextRendering = true;
            // 
            // c_tbSrcValue
            // 
            this.c_tbSrcValue.BackColor = System.Drawing.Color.White;
            this.c_tbSrcValue.DefaultValue = double.NaN;
            this.c_tbSrcValue.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.c_tbSrcValue.Location = new System.Drawing.Point(8, 100);
            this.c_tbSrcValue.Name = "c_tbSrcValue";
            this.c_tbSrcValue.pColor = System.Drawing.Color.White;
            this.c_tbSrcValue.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.c_tbSrcValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.c_tbSrcValue.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.c_tbSrcValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.c_tbSrcValue.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.c_tbSrcValue.pText1 = "";
            this.c_tbSrcValue.pText2 = "";
            this.c_tbSrcValue.pText3 = "";
            this.c_tbSrcValue.pType = TEditType.etFloat;
            this.c_tbSrcValue.Size = new System.Drawing.Size(178, 22);
            this.c_tbSrcValue.TabIndex = 3;
            this.c_tbSrcValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c_tbSrcValue.Value = null;
            this.c_tbSrcValue.TextChanged += new System.EventHandler(this.c_tbSrcValue_TextChanged);
            // 
            // c_lValueToConvert
            // 
            this.c_lValueToConvert.Int1 = 0;
            this.c_lValueToConvert.Location = new System.Drawing.Point(8, 79);
            this.c_lValueToConvert.Name = "c_lValueToConvert";
            this.c_lValueToConvert.pText1 = "";
            this.c_lValueToConvert.pText2 = "";
            this.c_lValueToConvert.pText3 = "";
            this.c_lValueToConvert.Size = new System.Drawing.Size(204, 18);
            this.c_lValueToConvert.TabIndex = 2;
            this.c_lValueToConvert.Text = "Vrijednost za konvertovati";
            this.c_lValueToConvert.UseCompatibleTextRendering = true;
            // 
            // c_tbDstValue
            // 
            this.c_tbDstValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.c_tbDstValue.DefaultValue = double.NaN;
            this.c_tbDstValue.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.c_tbDstValue.Location = new System.Drawing.Point(8, 100);
            this.c_tbDstValue.Name = "c_tbDstValue";
            this.c_tbDstValue.pColor = System.Drawing.Color.White;
            this.c_tbDstValue.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.c_tbDstValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.c_tbDstValue.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.c_tbDstValue.pReadOnly = true;
            this.c_tbDstValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.c_tbDstValue.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.c_tbDstValue.pText1 = "";
            this.c_tbDstValue.pText2 = "";
            this.c_tbDstValue.pText3 = "";
            this.c_tbDstValue.pType = TEditType.etText;
            this.c_tbDstValue.ReadOnly = true;
            this.c_tbDstValue.Size = new System.Drawing.Size(171, 22);
            this.c_tbDstValue.TabIndex = 3;
            this.c_tbDstValue.TabStop = false;
            this.c_tbDstValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c_tbDstValue.Value = "";
            // 
            // c_lConvertedValue
            // 
            this.c_lConvertedValue.Int1 = 0;
            this.c_lConvertedValue.Location = new System.Drawing.Point(8, 79);
            this.c_lConvertedValue.Name = "c_lConvertedValue";
            this.c_lConvertedValue.pText1 = "";
            this.c_lConvertedValue.pText2 = "";
            this.c_lConvertedValue.pText3 = "";
            this.c_lConvertedValue.Size = new System.Drawing.Size(212, 18);
            this.c_lConvertedValue.TabIndex = 2;
            this.c_lConvertedValue.Text = "Vrijednost za konvertovati";
            this.c_lConvertedValue.UseCompatibleTextRendering = true;
            // 
            // c_pgSource
            // 
            this.c_pgSource.Controls.Add(this.c_lMeaPowerSrc);
            this.c_pgSource.Controls.Add(this.c_lUnitOfMeasure1);
            this.c_pgSource.Controls.Add(this.c_tbSrcValue);
            this.c_pgSource.Controls.Add(this.c_lValueToConvert);
            this.c_pgSource.Controls.Add(this.c_lSourceVal);
            this.c_pgSource.Controls.Add(this.c_cbMeaPowerSrc);
            this.c_pgSource.Controls.Add(this.c_cbSrcMeasure);
            this.c_pgSource.Location = new System.Drawing.Point(12, 34);
            this.c_pgSource.Name = "c_pgSource";
            this.c_pgSource.Size = new System.Drawing.Size(285, 142);
            this.c_pgSource.TabIndex = 4;
            this.c_pgSource.TabStop = false;
            this.c_pgSource.Text = "Kategorija i jedinica mjere za konvertovati";
            // 
            // c_lMeaPowerSrc
            // 
            this.c_lMeaPowerSrc.Int1 = 0;
            this.c_lMeaPowerSrc.Location = new System.Drawing.Point(8, 18);
            this.c_lMeaPowerSrc.Name = "c_lMeaPowerSrc";
            this.c_lMeaPowerSrc.pText1 = "";
            this.c_lMeaPowerSrc.pText2 = "";
            this.c_lMeaPowerSrc.pText3 = "";
            this.c_lMeaPowerSrc.Size = new System.Drawing.Size(71, 18);
            this.c_lMeaPowerSrc.TabIndex = 2;
            this.c_lMeaPowerSrc.Text = "Stepen";
            this.c_lMeaPowerSrc.UseCompatibleTextRendering = true;
            // 
            // c_lSourceVal
            // 
            this.c_lSourceVal.Int1 = 0;
            this.c_lSourceVal.Location = new System.Drawing.Point(192, 100);
            this.c_lSourceVal.Name = "c_lSourceVal";
            this.c_lSourceVal.pText1 = "";
            this.c_lSourceVal.pText2 = "";
            this.c_lSourceVal.pText3 = "";
            this.c_lSourceVal.Size = new System.Drawing.Size(87, 33);
            this.c_lSourceVal.TabIndex = 2;
            this.c_lSourceVal.Text = "Vrijednost za konvertovati";
            this.c_lSourceVal.UseCompatibleTextRendering = true;
            // 
            // c_cbMeaPowerSrc
            // 
            this.c_cbMeaPowerSrc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.c_cbMeaPowerSrc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.c_cbMeaPowerSrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_cbMeaPowerSrc.FormattingEnabled = true;
            this.c_cbMeaPowerSrc.Location = new System.Drawing.Point(8, 39);
            this.c_cbMeaPowerSrc.Name = "c_cbMeaPowerSrc";
            this.c_cbMeaPowerSrc.Size = new System.Drawing.Size(71, 22);
            this.c_cbMeaPowerSrc.TabIndex = 1;
            this.c_cbMeaPowerSrc.TranslateIt = false;
            this.c_cbMeaPowerSrc.SelectedValueChanged += new System.EventHandler(this.c_cbMeaPowerSrc_SelectedValueChanged);
            // 
            // c_pdDestination
            // 
            this.c_pdDestination.Controls.Add(this.c_lRatio);
            this.c_pdDestination.Controls.Add(this.c_lUnitOfMeasure2);
            this.c_pdDestination.Controls.Add(this.c_cbDstMeasure);
            this.c_pdDestination.Controls.Add(this.c_tbDstValue);
            this.c_pdDestination.Controls.Add(this.c_lDestinationVal);
            this.c_pdDestination.Controls.Add(this.c_lConvertedValue);
            this.c_pdDestination.Controls.Add(this.c_cbMeaPowerDst);
            this.c_pdDestination.Location = new System.Drawing.Point(310, 34);
            this.c_pdDestination.Name = "c_pdDestination";
            this.c_pdDestination.Size = new System.Drawing.Size(285, 142);
            this.c_pdDestination.TabIndex = 4;
            this.c_pdDestination.TabStop = false;
            this.c_pdDestination.Text = "Kategorija i jedinica mjere u koju se konvertuje";
            // 
            // c_lRatio
            // 
            this.c_lRatio.Int1 = 0;
            this.c_lRatio.Location = new System.Drawing.Point(8, 18);
            this.c_lRatio.Name = "c_lRatio";
            this.c_lRatio.pText1 = "";
            this.c_lRatio.pText2 = "";
            this.c_lRatio.pText3 = "";
            this.c_lRatio.Size = new System.Drawing.Size(71, 18);
            this.c_lRatio.TabIndex = 2;
            this.c_lRatio.Text = "Stepen";
            this.c_lRatio.UseCompatibleTextRendering = true;
            // 
            // c_lDestinationVal
            // 
            this.c_lDestinationVal.Int1 = 0;
            this.c_lDestinationVal.Location = new System.Drawing.Point(186, 100);
            this.c_lDestinationVal.Name = "c_lDestinationVal";
            this.c_lDestinationVal.pText1 = "";
            this.c_lDestinationVal.pText2 = "";
            this.c_lDestinationVal.pText3 = "";
            this.c_lDestinationVal.Size = new System.Drawing.Size(91, 33);
            this.c_lDestinationVal.TabIndex = 2;
            this.c_lDestinationVal.Text = "Vrijednost za konvertovati";
            this.c_lDestinationVal.UseCompatibleTextRendering = true;
            // 
            // c_cbMeaPowerDst
            // 
            this.c_cbMeaPowerDst.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.c_cbMeaPowerDst.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.c_cbMeaPowerDst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_cbMeaPowerDst.FormattingEnabled = true;
            this.c_cbMeaPowerDst.Location = new System.Drawing.Point(8, 39);
            this.c_cbMeaPowerDst.Name = "c_cbMeaPowerDst";
            this.c_cbMeaPowerDst.Size = new System.Drawing.Size(71, 22);
            this.c_cbMeaPowerDst.TabIndex = 1;
            this.c_cbMeaPowerDst.TranslateIt = false;
            this.c_cbMeaPowerDst.SelectedValueChanged += new System.EventHandler(this.c_cbMeaPowerDst_SelectedValueChanged);
            // 
            // c_cbUnitOfMeasurementType
            // 
            this.c_cbUnitOfMeasurementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_cbUnitOfMeasurementType.FormattingEnabled = true;
            this.c_cbUnitOfMeasurementType.Location = new System.Drawing.Point(76, 6);
            this.c_cbUnitOfMeasurementType.Name = "c_cbUnitOfMeasurementType";
            this.c_cbUnitOfMeasurementType.Size = new System.Drawing.Size(519, 22);
            this.c_cbUnitOfMeasurementType.TabIndex = 1;
            this.c_cbUnitOfMeasurementType.TranslateIt = false;
            this.c_cbUnitOfMeasurementType.SelectedIndexChanged += new System.EventHandler(this.c_cbUnitOfMeasurementType_SelectedIndexChanged);
            // 
            // c_lMeaType
            // 
            this.c_lMeaType.Int1 = 0;
            this.c_lMeaType.Location = new System.Drawing.Point(12, 9);
            this.c_lMeaType.Name = "c_lMeaType";
            this.c_lMeaType.pText1 = "";
            this.c_lMeaType.pText2 = "";
            this.c_lMeaType.pText3 = "";
            this.c_lMeaType.Size = new System.Drawing.Size(58, 18);
            this.c_lMeaType.TabIndex = 2;
            this.c_lMeaType.Text = "Kategorija";
            this.c_lMeaType.UseCompatibleTextRendering = true;
            // 
            // dlgUnitConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 228);
            this.ControlBox = true;
            this.Controls.Add(this.c_pgSource);
            this.Controls.Add(this.c_lMeaType);
            this.Controls.Add(this.c_pdDestination);
            this.Controls.Add(this.c_cbUnitOfMeasurementType);
            this.Name = "dlgUnitConverter";
            this.Text = "Konvertor mjernih jedinica!";
            this.Load += new System.EventHandler(this.dlgUnitConverter_Load);
            this.Controls.SetChildIndex(this.c_cbUnitOfMeasurementType, 0);
            this.Controls.SetChildIndex(this.c_pdDestination, 0);
            this.Controls.SetChildIndex(this.c_lMeaType, 0);
            this.Controls.SetChildIndex(this.c_pgSource, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.c_pgSource.ResumeLayout(false);
            this.c_pgSource.PerformLayout();
            this.c_pdDestination.ResumeLayout(false);
            this.c_pdDestination.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private pComponents.pComboBox c_cbSrcMeasure;
        private pComponents.pLabel c_lUnitOfMeasure1;
        private pComponents.pComboBox c_cbDstMeasure;
        private pComponents.pLabel c_lUnitOfMeasure2;
        private pComponents.pTextBox c_tbSrcValue;
        private pComponents.pLabel c_lValueToConvert;
        private pComponents.pTextBox c_tbDstValue;
        private pComponents.pLabel c_lConvertedValue;
        private pComponents.pGroupBox c_pgSource;
        private pComponents.pGroupBox c_pdDestination;
        private pComponents.pComboBox c_cbUnitOfMeasurementType;
        private pComponents.pLabel c_lMeaType;
        private pComponents.pLabel c_lSourceVal;
        private pComponents.pLabel c_lDestinationVal;
        private pComponents.pComboBox c_cbMeaPowerSrc;
        private pComponents.pLabel c_lRatio;
        private pComponents.pLabel c_lMeaPowerSrc;
        private pComponents.pComboBox c_cbMeaPowerDst;
    }
}
