/*
 * Lays out a dialog on top of dlgBase with two dropdown lists and a non-negative decimal count
 * field, and puts its OK button on the inherited bottom panel.
 */
namespace ima {
  public class dlgServiceDocsUsedMaterials : Repository.dlgBase {
    private pComponents.pLabel pLabel9;
    private pComponents.pMultiColumnCombo cmbMaterial;
    private pComponents.pTextBox txtCount;
    private pComponents.pLabel lblCount;
    private pComponents.pLabel pLabel4;
    private pComponents.pMultiColumnCombo cmbFirm;
    private pComponents.pButton btnOk;
    private System.ComponentModel.IContainer components = null;

    public dlgServiceDocsUsedMaterials() {
      InitializeComponent();
    }
    /// <summary>
    /// Releases the designer container only on explicit disposal, then lets the base release its
    /// own controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocsUsedMaterials));
      this.pLabel9 = new pComponents.pLabel();
      this.cmbMaterial = new pComponents.pMultiColumnCombo();
      this.txtCount = new pComponents.pTextBox();
      this.lblCount = new pComponents.pLabel();
      this.pLabel4 = new pComponents.pLabel();
      this.cmbFirm = new pComponents.pMultiColumnCombo();
      this.btnOk = new pComponents.pButton();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Controls.Add(this.btnOk);
      this.pPanel1.Location = new System.Drawing.Point(0, 131);
      this.pPanel1.Size = new System.Drawing.Size(533, 36);
      this.pPanel1.TabIndex = 3;
      this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
      this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
      this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
      this.pPanel1.Controls.SetChildIndex(this.btnOk, 0);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(333, 1);
      this.pPanel3.TabIndex = 1;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "");
      this.imlGridMenu.Images.SetKeyName(1, "");
      this.imlGridMenu.Images.SetKeyName(2, "");
      this.imlGridMenu.Images.SetKeyName(3, "printer.ico");
      this.imlGridMenu.Images.SetKeyName(4, "refresh.ico");
      // 
      // pLabel9
      // 
      this.pLabel9.AutoSize = true;
      this.pLabel9.Int1 = 0;
      this.pLabel9.Location = new System.Drawing.Point(184, 74);
      this.pLabel9.Name = "pLabel9";
      this.pLabel9.pText1 = "";
      this.pLabel9.pText2 = "";
      this.pLabel9.pText3 = "";
      this.pLabel9.Size = new System.Drawing.Size(85, 19);
      this.pLabel9.TabIndex = 140;
      this.pLabel9.Text = "Ед.изм.";
      this.pLabel9.UseCompatibleTextRendering = true;
      // 
      // cmbMaterial
      // 
      this.cmbMaterial.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbMaterial.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbMaterial.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbMaterial.columnNames")));
      this.cmbMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbMaterial.FormattingEnabled = true;
      this.cmbMaterial.Location = new System.Drawing.Point(184, 94);
      this.cmbMaterial.Name = "cmbMaterial";
      this.cmbMaterial.Size = new System.Drawing.Size(104, 23);
      this.cmbMaterial.TabIndex = 2;
      // 
      // txtCount
      // 
      this.txtCount.BackColor = System.Drawing.Color.White;
      this.txtCount.DefaultValue = double.NaN;
      this.txtCount.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtCount.Location = new System.Drawing.Point(12, 94);
      this.txtCount.Name = "txtCount";
      this.txtCount.pAllowNegative = false;
      this.txtCount.pColor = System.Drawing.Color.White;
      this.txtCount.pDecimalPlaces = 4;
      this.txtCount.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCount.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtCount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.txtCount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCount.pText1 = "";
      this.txtCount.pText2 = "";
      this.txtCount.pText3 = "";
      this.txtCount.pType = TEditType.etFloat;
      this.txtCount.Size = new System.Drawing.Size(166, 22);
      this.txtCount.TabIndex = 1;
      this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtCount.UseLocalDecimalPlaces = true;
      this.txtCount.Value = null;
      // 
      // lblCount
      // 
      this.lblCount.AutoSize = true;
      this.lblCount.Int1 = 0;
      this.lblCount.Location = new System.Drawing.Point(12, 74);
      this.lblCount.Name = "lblCount";
      this.lblCount.pText1 = "";
      this.lblCount.pText2 = "";
      this.lblCount.pText3 = "";
      this.lblCount.Size = new System.Drawing.Size(70, 19);
      this.lblCount.TabIndex = 139;
      this.lblCount.Text = "Кол-во";
      this.lblCount.UseCompatibleTextRendering = true;
      // 
      // pLabel4
      // 
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(12, 16);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(481, 17);
      this.pLabel4.TabIndex = 138;
      this.pLabel4.Text = "Название материала";
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // cmbFirm
      // 
      this.cmbFirm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbFirm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbFirm.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbFirm.columnNames")));
      this.cmbFirm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmbFirm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFirm.FormattingEnabled = true;
      this.cmbFirm.Location = new System.Drawing.Point(12, 36);
      this.cmbFirm.Name = "cmbFirm";
      this.cmbFirm.Size = new System.Drawing.Size(508, 23);
      this.cmbFirm.TabIndex = 0;
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(162, 5);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(165, 28);
      this.btnOk.TabIndex = 0;
      this.btnOk.Text = "&Ок";
      this.btnOk.UseVisualStyleBackColor = true;
      // 
      // dlgServiceDocsUsedMaterials
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(533, 167);
      this.ControlBox = true;
      this.Controls.Add(this.pLabel9);
      this.Controls.Add(this.cmbMaterial);
      this.Controls.Add(this.txtCount);
      this.Controls.Add(this.lblCount);
      this.Controls.Add(this.pLabel4);
      this.Controls.Add(this.cmbFirm);
      this.Name = "dlgServiceDocsMaterialsItem";
      this.Text = "Материал для расхода";
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.cmbFirm, 0);
      this.Controls.SetChildIndex(this.pLabel4, 0);
      this.Controls.SetChildIndex(this.lblCount, 0);
      this.Controls.SetChildIndex(this.txtCount, 0);
      this.Controls.SetChildIndex(this.cmbMaterial, 0);
      this.Controls.SetChildIndex(this.pLabel9, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
