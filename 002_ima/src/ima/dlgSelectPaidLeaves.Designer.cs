namespace ima
{
  partial class dlgSelectPaidLeaves
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectPaidLeaves));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.pC = new pComponents.pPanel();
      this.pPanel2 = new pComponents.pPanel();
      this.dbgListing = new pComponents.pDBGridViewSpecial_Ima2();
      this.pH = new System.Windows.Forms.Panel();
      this.tbEmplWR_BaseSickLeave = new pComponents.pTextBox();
      this.plblEmplWR_IncomeTax = new pComponents.pLabel();
      this.tbEmplWR_AdditionalPaidLeave = new pComponents.pTextBox();
      this.tbEmplWR_BasePaidLeave = new pComponents.pTextBox();
      this.pLblEmplWR_AdditionalPaidLeave = new pComponents.pLabel();
      this.pLblEmplWR_BasePaidLeave = new pComponents.pLabel();
      this.plblEmplWR_AnotherIncomeTaxLimit = new pComponents.pLabel();
      this.plblEmplWR_CommissionAmount = new pComponents.pLabel();
      this.pLabel2 = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pC.SuspendLayout();
      this.pPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dbgListing)).BeginInit();
      this.pH.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 412);
      this.pPanel1.Size = new System.Drawing.Size(854, 36);
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new System.Drawing.Point(654, 1);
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
      // pC
      // 
      this.pC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.pC.Controls.Add(this.pPanel2);
      this.pC.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pC.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pC.Location = new System.Drawing.Point(0, 0);
      this.pC.Name = "pC";
      this.pC.Size = new System.Drawing.Size(854, 411);
      this.pC.TabIndex = 1;
      // 
      // pPanel2
      // 
      this.pPanel2.Controls.Add(this.dbgListing);
      this.pPanel2.Controls.Add(this.pH);
      this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel2.Location = new System.Drawing.Point(0, 0);
      this.pPanel2.Name = "pPanel1";
      this.pPanel2.Size = new System.Drawing.Size(854, 411);
      this.pPanel2.TabIndex = 27;
      // 
      // dbgListing
      // 
      this.dbgListing.AllowUserToAddRows = false;
      this.dbgListing.AllowUserToDeleteRows = false;
      this.dbgListing.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Lucida Console", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbgListing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dbgListing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Lucida Console", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbgListing.DefaultCellStyle = dataGridViewCellStyle2;
      this.dbgListing.DisplayBlobRectangle = true;
      this.dbgListing.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dbgListing.GridSettings = this.grsWhite;
      this.dbgListing.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgListing.HiddenFields")));
      this.dbgListing.HideFieldsSetAsHidden = true;
      this.dbgListing.Language = null;
      this.dbgListing.Location = new System.Drawing.Point(0, 121);
      this.dbgListing.MenuImageList = null;
      this.dbgListing.Name = "dbgListing";
      this.dbgListing.NoOrderFields = "SEL";
      this.dbgListing.OrderingColumnDiffColor = false;
      this.dbgListing.ReadOnly = true;
      this.dbgListing.RowTemplate.Height = 17;
      this.dbgListing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dbgListing.ShowChecks = false;
      this.dbgListing.ShowColProp = true;
      this.dbgListing.ShowExport = true;
      this.dbgListing.ShowZeros = true;
      this.dbgListing.Size = new System.Drawing.Size(854, 290);
      this.dbgListing.StandardTab = true;
      this.dbgListing.TabIndex = 7;
      this.dbgListing.WrapTitle = false;
      this.dbgListing.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dbgListing_pOnPropChangeClick);
      this.dbgListing.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgListing_CellClick);
      // 
      // pH
      // 
      this.pH.Controls.Add(this.tbEmplWR_BaseSickLeave);
      this.pH.Controls.Add(this.plblEmplWR_IncomeTax);
      this.pH.Controls.Add(this.tbEmplWR_AdditionalPaidLeave);
      this.pH.Controls.Add(this.tbEmplWR_BasePaidLeave);
      this.pH.Controls.Add(this.pLblEmplWR_AdditionalPaidLeave);
      this.pH.Controls.Add(this.pLblEmplWR_BasePaidLeave);
      this.pH.Controls.Add(this.plblEmplWR_AnotherIncomeTaxLimit);
      this.pH.Controls.Add(this.plblEmplWR_CommissionAmount);
      this.pH.Controls.Add(this.pLabel2);
      this.pH.Dock = System.Windows.Forms.DockStyle.Top;
      this.pH.Location = new System.Drawing.Point(0, 0);
      this.pH.Name = "pH";
      this.pH.Size = new System.Drawing.Size(854, 121);
      this.pH.TabIndex = 8;
      // 
      // tbEmplWR_BaseSickLeave
      // 
      this.tbEmplWR_BaseSickLeave.BackColor = System.Drawing.Color.White;
      this.tbEmplWR_BaseSickLeave.DefaultValue = double.NaN;
      this.tbEmplWR_BaseSickLeave.Font = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_BaseSickLeave.Location = new System.Drawing.Point(320, 27);
      this.tbEmplWR_BaseSickLeave.Name = "tbEmplWR_BaseSickLeave";
      this.tbEmplWR_BaseSickLeave.pColor = System.Drawing.Color.White;
      this.tbEmplWR_BaseSickLeave.pFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_BaseSickLeave.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEmplWR_BaseSickLeave.pNegativeFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_BaseSickLeave.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEmplWR_BaseSickLeave.pReadOnlyFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_BaseSickLeave.pText1 = "";
      this.tbEmplWR_BaseSickLeave.pText2 = "";
      this.tbEmplWR_BaseSickLeave.pText3 = "";
      this.tbEmplWR_BaseSickLeave.pType = TEditType.etInteger;
      this.tbEmplWR_BaseSickLeave.Size = new System.Drawing.Size(121, 22);
      this.tbEmplWR_BaseSickLeave.TabIndex = 38;
      this.tbEmplWR_BaseSickLeave.Text = "15";
      this.tbEmplWR_BaseSickLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbEmplWR_BaseSickLeave.Value = 15;
      // 
      // plblEmplWR_IncomeTax
      // 
      this.plblEmplWR_IncomeTax.BackColor = System.Drawing.Color.Transparent;
      this.plblEmplWR_IncomeTax.Cursor = System.Windows.Forms.Cursors.Default;
      this.plblEmplWR_IncomeTax.ForeColor = System.Drawing.Color.DimGray;
      this.plblEmplWR_IncomeTax.Int1 = 0;
      this.plblEmplWR_IncomeTax.Location = new System.Drawing.Point(447, 30);
      this.plblEmplWR_IncomeTax.Name = "plblEmplWR_IncomeTax";
      this.plblEmplWR_IncomeTax.pText1 = "";
      this.plblEmplWR_IncomeTax.pText2 = "";
      this.plblEmplWR_IncomeTax.pText3 = "";
      this.plblEmplWR_IncomeTax.Size = new System.Drawing.Size(92, 15);
      this.plblEmplWR_IncomeTax.TabIndex = 42;
      this.plblEmplWR_IncomeTax.Tag = "0";
      this.plblEmplWR_IncomeTax.Text = "(дней)";
      this.plblEmplWR_IncomeTax.UseCompatibleTextRendering = true;
      // 
      // tbEmplWR_AdditionalPaidLeave
      // 
      this.tbEmplWR_AdditionalPaidLeave.BackColor = System.Drawing.Color.White;
      this.tbEmplWR_AdditionalPaidLeave.DefaultValue = double.NaN;
      this.tbEmplWR_AdditionalPaidLeave.Font = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_AdditionalPaidLeave.Location = new System.Drawing.Point(12, 85);
      this.tbEmplWR_AdditionalPaidLeave.Name = "tbEmplWR_AdditionalPaidLeave";
      this.tbEmplWR_AdditionalPaidLeave.pColor = System.Drawing.Color.White;
      this.tbEmplWR_AdditionalPaidLeave.pFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_AdditionalPaidLeave.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEmplWR_AdditionalPaidLeave.pNegativeFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_AdditionalPaidLeave.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEmplWR_AdditionalPaidLeave.pReadOnlyFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_AdditionalPaidLeave.pText1 = "";
      this.tbEmplWR_AdditionalPaidLeave.pText2 = "";
      this.tbEmplWR_AdditionalPaidLeave.pText3 = "";
      this.tbEmplWR_AdditionalPaidLeave.pType = TEditType.etInteger;
      this.tbEmplWR_AdditionalPaidLeave.Size = new System.Drawing.Size(121, 22);
      this.tbEmplWR_AdditionalPaidLeave.TabIndex = 39;
      this.tbEmplWR_AdditionalPaidLeave.Text = "0";
      this.tbEmplWR_AdditionalPaidLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbEmplWR_AdditionalPaidLeave.Value = 0;
      // 
      // tbEmplWR_BasePaidLeave
      // 
      this.tbEmplWR_BasePaidLeave.BackColor = System.Drawing.Color.White;
      this.tbEmplWR_BasePaidLeave.DefaultValue = double.NaN;
      this.tbEmplWR_BasePaidLeave.Font = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_BasePaidLeave.Location = new System.Drawing.Point(12, 27);
      this.tbEmplWR_BasePaidLeave.Name = "tbEmplWR_BasePaidLeave";
      this.tbEmplWR_BasePaidLeave.pColor = System.Drawing.Color.White;
      this.tbEmplWR_BasePaidLeave.pFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_BasePaidLeave.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEmplWR_BasePaidLeave.pNegativeFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_BasePaidLeave.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEmplWR_BasePaidLeave.pReadOnlyFont = new System.Drawing.Font("Lucida Console", 9F);
      this.tbEmplWR_BasePaidLeave.pText1 = "";
      this.tbEmplWR_BasePaidLeave.pText2 = "";
      this.tbEmplWR_BasePaidLeave.pText3 = "";
      this.tbEmplWR_BasePaidLeave.pType = TEditType.etInteger;
      this.tbEmplWR_BasePaidLeave.Size = new System.Drawing.Size(121, 22);
      this.tbEmplWR_BasePaidLeave.TabIndex = 37;
      this.tbEmplWR_BasePaidLeave.Text = "20";
      this.tbEmplWR_BasePaidLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbEmplWR_BasePaidLeave.Value = 20;
      // 
      // pLblEmplWR_AdditionalPaidLeave
      // 
      this.pLblEmplWR_AdditionalPaidLeave.BackColor = System.Drawing.Color.Transparent;
      this.pLblEmplWR_AdditionalPaidLeave.Cursor = System.Windows.Forms.Cursors.Default;
      this.pLblEmplWR_AdditionalPaidLeave.ForeColor = System.Drawing.Color.DimGray;
      this.pLblEmplWR_AdditionalPaidLeave.Int1 = 0;
      this.pLblEmplWR_AdditionalPaidLeave.Location = new System.Drawing.Point(141, 88);
      this.pLblEmplWR_AdditionalPaidLeave.Name = "pLblEmplWR_AdditionalPaidLeave";
      this.pLblEmplWR_AdditionalPaidLeave.pText1 = "";
      this.pLblEmplWR_AdditionalPaidLeave.pText2 = "";
      this.pLblEmplWR_AdditionalPaidLeave.pText3 = "";
      this.pLblEmplWR_AdditionalPaidLeave.Size = new System.Drawing.Size(92, 15);
      this.pLblEmplWR_AdditionalPaidLeave.TabIndex = 43;
      this.pLblEmplWR_AdditionalPaidLeave.Tag = "0";
      this.pLblEmplWR_AdditionalPaidLeave.Text = "(дней)";
      this.pLblEmplWR_AdditionalPaidLeave.UseCompatibleTextRendering = true;
      // 
      // pLblEmplWR_BasePaidLeave
      // 
      this.pLblEmplWR_BasePaidLeave.BackColor = System.Drawing.Color.Transparent;
      this.pLblEmplWR_BasePaidLeave.Cursor = System.Windows.Forms.Cursors.Default;
      this.pLblEmplWR_BasePaidLeave.ForeColor = System.Drawing.Color.DimGray;
      this.pLblEmplWR_BasePaidLeave.Int1 = 0;
      this.pLblEmplWR_BasePaidLeave.Location = new System.Drawing.Point(139, 30);
      this.pLblEmplWR_BasePaidLeave.Name = "pLblEmplWR_BasePaidLeave";
      this.pLblEmplWR_BasePaidLeave.pText1 = "";
      this.pLblEmplWR_BasePaidLeave.pText2 = "";
      this.pLblEmplWR_BasePaidLeave.pText3 = "";
      this.pLblEmplWR_BasePaidLeave.Size = new System.Drawing.Size(58, 19);
      this.pLblEmplWR_BasePaidLeave.TabIndex = 44;
      this.pLblEmplWR_BasePaidLeave.Tag = "0";
      this.pLblEmplWR_BasePaidLeave.Text = "(дней)";
      this.pLblEmplWR_BasePaidLeave.UseCompatibleTextRendering = true;
      // 
      // plblEmplWR_AnotherIncomeTaxLimit
      // 
      this.plblEmplWR_AnotherIncomeTaxLimit.BackColor = System.Drawing.Color.Transparent;
      this.plblEmplWR_AnotherIncomeTaxLimit.Cursor = System.Windows.Forms.Cursors.Default;
      this.plblEmplWR_AnotherIncomeTaxLimit.ForeColor = System.Drawing.Color.DimGray;
      this.plblEmplWR_AnotherIncomeTaxLimit.Int1 = 0;
      this.plblEmplWR_AnotherIncomeTaxLimit.Location = new System.Drawing.Point(12, 9);
      this.plblEmplWR_AnotherIncomeTaxLimit.Name = "plblEmplWR_AnotherIncomeTaxLimit";
      this.plblEmplWR_AnotherIncomeTaxLimit.pText1 = "";
      this.plblEmplWR_AnotherIncomeTaxLimit.pText2 = "";
      this.plblEmplWR_AnotherIncomeTaxLimit.pText3 = "";
      this.plblEmplWR_AnotherIncomeTaxLimit.Size = new System.Drawing.Size(284, 15);
      this.plblEmplWR_AnotherIncomeTaxLimit.TabIndex = 48;
      this.plblEmplWR_AnotherIncomeTaxLimit.Tag = "0";
      this.plblEmplWR_AnotherIncomeTaxLimit.Text = "_Отпуск с учётом заполни графика - руководящий";
      this.plblEmplWR_AnotherIncomeTaxLimit.UseCompatibleTextRendering = true;
      // 
      // plblEmplWR_CommissionAmount
      // 
      this.plblEmplWR_CommissionAmount.BackColor = System.Drawing.Color.Transparent;
      this.plblEmplWR_CommissionAmount.Cursor = System.Windows.Forms.Cursors.Default;
      this.plblEmplWR_CommissionAmount.ForeColor = System.Drawing.Color.DimGray;
      this.plblEmplWR_CommissionAmount.Int1 = 0;
      this.plblEmplWR_CommissionAmount.Location = new System.Drawing.Point(12, 67);
      this.plblEmplWR_CommissionAmount.Name = "plblEmplWR_CommissionAmount";
      this.plblEmplWR_CommissionAmount.pText1 = "";
      this.plblEmplWR_CommissionAmount.pText2 = "";
      this.plblEmplWR_CommissionAmount.pText3 = "";
      this.plblEmplWR_CommissionAmount.Size = new System.Drawing.Size(284, 15);
      this.plblEmplWR_CommissionAmount.TabIndex = 47;
      this.plblEmplWR_CommissionAmount.Tag = "0";
      this.plblEmplWR_CommissionAmount.Text = "_Отпуск с учётом заполни графика - отпуск к ведом.";
      this.plblEmplWR_CommissionAmount.UseCompatibleTextRendering = true;
      // 
      // pLabel2
      // 
      this.pLabel2.BackColor = System.Drawing.Color.Transparent;
      this.pLabel2.Cursor = System.Windows.Forms.Cursors.Default;
      this.pLabel2.ForeColor = System.Drawing.Color.DimGray;
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(320, 9);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(284, 15);
      this.pLabel2.TabIndex = 46;
      this.pLabel2.Tag = "0";
      this.pLabel2.Text = "_Отпуск с учётом заполни графика - ОВ";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // dlgSelectPaidLeaves
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(854, 448);
      this.ControlBox = true;
      this.Controls.Add(this.pC);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgSelectPaidLeaves";
      this.SaveSettings = true;
      this.Text = "Quarotra-Pro";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSelectPaidLeaves_FormClosing);
      this.Controls.SetChildIndex(this.pC, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pC.ResumeLayout(false);
      this.pPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dbgListing)).EndInit();
      this.pH.ResumeLayout(false);
      this.pH.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private pComponents.pPanel pC;
    private pComponents.pPanel pPanel2;
    private pComponents.pDBGridViewSpecial_Ima2 dbgListing;
    private System.Windows.Forms.Panel pH;
    private pComponents.pLabel plblEmplWR_AnotherIncomeTaxLimit;
    private pComponents.pLabel plblEmplWR_CommissionAmount;
    private pComponents.pLabel pLabel2;
    public pComponents.pTextBox tbEmplWR_BaseSickLeave;
    private pComponents.pLabel plblEmplWR_IncomeTax;
    public pComponents.pTextBox tbEmplWR_AdditionalPaidLeave;
    public pComponents.pTextBox tbEmplWR_BasePaidLeave;
    private pComponents.pLabel pLblEmplWR_AdditionalPaidLeave;
    private pComponents.pLabel pLblEmplWR_BasePaidLeave;
  }
}
