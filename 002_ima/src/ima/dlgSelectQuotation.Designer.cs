namespace ima {
  partial class dlgSelectQuotation {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectQuotation));
      this.chbQuoSelected = new pComponents.pCheckBox();
      this.pLabel1 = new pComponents.pLabel();
      this.cmbQuotations = new pComponents.pMultiColumnCombo();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 97);
      this.pPanel1.Size = new System.Drawing.Size(550, 36);
      this.pPanel1.TabIndex = 2;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(350, 1);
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
      // chbQuoSelected
      // 
      this.chbQuoSelected.Location = new System.Drawing.Point(12, 64);
      this.chbQuoSelected.Name = "chbQuoSelected";
      this.chbQuoSelected.Size = new System.Drawing.Size(217, 24);
      this.chbQuoSelected.TabIndex = 1;
      this.chbQuoSelected.Text = "1";
      this.chbQuoSelected.UseVisualStyleBackColor = true;
      // 
      // pLabel1
      // 
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(12, 9);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(217, 23);
      this.pLabel1.TabIndex = 2;
      this.pLabel1.Text = "Quotation";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // cmbQuotations
      // 
      this.cmbQuotations.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbQuotations.columnNames")));
      this.cmbQuotations.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmbQuotations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbQuotations.FormattingEnabled = true;
      this.cmbQuotations.Location = new System.Drawing.Point(12, 35);
      this.cmbQuotations.Name = "cmbQuotations";
      this.cmbQuotations.Size = new System.Drawing.Size(521, 23);
      this.cmbQuotations.TabIndex = 0;
      // 
      // dlgSelectQuotation
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(550, 133);
      this.ControlBox = true;
      this.Controls.Add(this.cmbQuotations);
      this.Controls.Add(this.pLabel1);
      this.Controls.Add(this.chbQuoSelected);
      this.Name = "dlgSelectQuotation";
      this.Text = "Quotation";
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.chbQuoSelected, 0);
      this.Controls.SetChildIndex(this.pLabel1, 0);
      this.Controls.SetChildIndex(this.cmbQuotations, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

      private pComponents.pCheckBox chbQuoSelected;
      private pComponents.pLabel pLabel1;
      private pComponents.pMultiColumnCombo cmbQuotations;
  }
}
