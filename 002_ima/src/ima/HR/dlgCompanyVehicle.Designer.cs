using System.Windows.Forms;
using ima;
using System;
using pComponents;
using Utils;
namespace ima.HR { 
public partial class dlgCompanyVehicle : Repository.dlgBase
  {
  private System.Collections.Generic.List<Control> lstControles;
	private pToolButton btnAddCatVeh;
	private pToolButton btnAddBrand;
	private pComboBox cboBrand;
	private pComboBox cboCatVeh;
	private pLabel pLabel6;
	private pLabel pLabel8;
	private pLabel pLabel9;
	private pTextBox txtAsset;
	private pLabel pLabel2;
	private pLabel pLabel10;
	private pLabel pLabel11;
	private pTextBox txtDescription;
	private pTextBox txtPlate;
	private System.ComponentModel.IContainer components=null;

protected override void Dispose(bool disposing)
{
if ((disposing == true) && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCompanyVehicle));
this.btnAddCatVeh = new pComponents.pToolButton();
this.btnAddBrand = new pComponents.pToolButton();
this.cboBrand = new pComponents.pComboBox();
this.cboCatVeh = new pComponents.pComboBox();
this.pLabel6 = new pComponents.pLabel();
this.pLabel8 = new pComponents.pLabel();
this.pLabel9 = new pComponents.pLabel();
this.txtAsset = new pComponents.pTextBox();
this.pLabel2 = new pComponents.pLabel();
this.pLabel10 = new pComponents.pLabel();
this.pLabel11 = new pComponents.pLabel();
this.txtDescription = new pComponents.pTextBox();
this.txtPlate = new pComponents.pTextBox();
this.pPanel1.SuspendLayout();
this.pPanel3.SuspendLayout();
this.SuspendLayout();
// 
// pPanel1
// 
this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
this.pPanel1.Location = new System.Drawing.Point(0, 154);
this.pPanel1.Size = new System.Drawing.Size(602, 36);
this.pPanel1.TabIndex = 8;
// 
// btnOK
// 
this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
// 
// pPanel3
// 
this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
this.pPanel3.Location = new System.Drawing.Point(402, 1);
this.pPanel3.TabIndex = 0;
// 
// imlGridMenu
// 
this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
this.imlGridMenu.Images.SetKeyName(0, "report.gif");
this.imlGridMenu.Images.SetKeyName(1, "report-excel.gif");
this.imlGridMenu.Images.SetKeyName(2, "report-text.gif");
this.imlGridMenu.Images.SetKeyName(3, "Grid_Version.ico");
this.imlGridMenu.Images.SetKeyName(4, "adjustColumn.ico");
// 
// btnAddCatVeh
// 
this.btnAddCatVeh.BackColor = System.Drawing.Color.Transparent;
this.btnAddCatVeh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
this.btnAddCatVeh.Checked = false;
this.btnAddCatVeh.Down = false;
this.btnAddCatVeh.Enabled = false;
this.btnAddCatVeh.FlatAppearance.BorderSize = 0;
this.btnAddCatVeh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
this.btnAddCatVeh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
this.btnAddCatVeh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.btnAddCatVeh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
this.btnAddCatVeh.FormNameToStart = "";
this.btnAddCatVeh.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCatVeh.Image")));
this.btnAddCatVeh.Location = new System.Drawing.Point(571, 30);
this.btnAddCatVeh.Name = "btnAddCatVeh";
this.btnAddCatVeh.RightName = "";
this.btnAddCatVeh.Size = new System.Drawing.Size(18, 23);
this.btnAddCatVeh.TabIndex = 4;
this.btnAddCatVeh.TabStop = false;
this.btnAddCatVeh.Tag = "K0004";
this.btnAddCatVeh.UseVisualStyleBackColor = true;
this.btnAddCatVeh.Click += new System.EventHandler(this.btnAddCatVeh_Click);
// 
// btnAddBrand
// 
this.btnAddBrand.BackColor = System.Drawing.Color.Transparent;
this.btnAddBrand.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
this.btnAddBrand.Checked = false;
this.btnAddBrand.Down = false;
this.btnAddBrand.FlatAppearance.BorderSize = 0;
this.btnAddBrand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
this.btnAddBrand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
this.btnAddBrand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.btnAddBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
this.btnAddBrand.FormNameToStart = "";
this.btnAddBrand.Image = ((System.Drawing.Image)(resources.GetObject("btnAddBrand.Image")));
this.btnAddBrand.Location = new System.Drawing.Point(371, 30);
this.btnAddBrand.Name = "btnAddBrand";
this.btnAddBrand.RightName = "";
this.btnAddBrand.Size = new System.Drawing.Size(18, 23);
this.btnAddBrand.TabIndex = 2;
this.btnAddBrand.TabStop = false;
this.btnAddBrand.Tag = "K0004";
this.btnAddBrand.UseVisualStyleBackColor = true;
this.btnAddBrand.Click += new System.EventHandler(this.btnAddBrand_Click);
// 
// cboBrand
// 
this.cboBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
this.cboBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cboBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
this.cboBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cboBrand.FormattingEnabled = true;
this.cboBrand.Location = new System.Drawing.Point(412, 31);
this.cboBrand.Name = "cboBrand";
this.cboBrand.SearchValueResetInterval = 2000D;
this.cboBrand.Size = new System.Drawing.Size(153, 23);
this.cboBrand.TabIndex = 3;
this.cboBrand.Tag = "K0004";
this.cboBrand.TranslateIt = false;
this.cboBrand.SelectedValueChanged += new System.EventHandler(this.cboBrand_SelectedValueChanged);
// 
// cboCatVeh
// 
this.cboCatVeh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
this.cboCatVeh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cboCatVeh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
this.cboCatVeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cboCatVeh.FormattingEnabled = true;
this.cboCatVeh.Location = new System.Drawing.Point(184, 31);
this.cboCatVeh.Name = "cboCatVeh";
this.cboCatVeh.SearchValueResetInterval = 2000D;
this.cboCatVeh.Size = new System.Drawing.Size(181, 23);
this.cboCatVeh.TabIndex = 1;
this.cboCatVeh.Tag = "K0004";
this.cboCatVeh.TranslateIt = false;
this.cboCatVeh.SelectedValueChanged += new System.EventHandler(this.cboCatVeh_SelectedValueChanged);
// 
// pLabel6
// 
this.pLabel6.Int1 = 0;
this.pLabel6.Location = new System.Drawing.Point(412, 12);
this.pLabel6.Name = "pLabel6";
this.pLabel6.pText1 = "";
this.pLabel6.pText2 = "";
this.pLabel6.pText3 = "";
this.pLabel6.Size = new System.Drawing.Size(153, 16);
this.pLabel6.TabIndex = 96;
this.pLabel6.Text = "K0004";
this.pLabel6.UseCompatibleTextRendering = true;
// 
// pLabel8
// 
this.pLabel8.Int1 = 0;
this.pLabel8.Location = new System.Drawing.Point(183, 12);
this.pLabel8.Name = "pLabel8";
this.pLabel8.pText1 = "";
this.pLabel8.pText2 = "";
this.pLabel8.pText3 = "";
this.pLabel8.Size = new System.Drawing.Size(153, 16);
this.pLabel8.TabIndex = 97;
this.pLabel8.Text = "K0004";
this.pLabel8.UseCompatibleTextRendering = true;
// 
// pLabel9
// 
this.pLabel9.Int1 = 0;
this.pLabel9.Location = new System.Drawing.Point(12, 12);
this.pLabel9.Name = "pLabel9";
this.pLabel9.pText1 = "";
this.pLabel9.pText2 = "";
this.pLabel9.pText3 = "";
this.pLabel9.Size = new System.Drawing.Size(153, 16);
this.pLabel9.TabIndex = 98;
this.pLabel9.Text = "vh_code";
this.pLabel9.UseCompatibleTextRendering = true;
// 
// txtAsset
// 
this.txtAsset.BackColor = System.Drawing.Color.White;
this.txtAsset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtAsset.DefaultValue = double.NaN;
this.txtAsset.Font = new System.Drawing.Font("Segoe UI", 9F);
this.txtAsset.Location = new System.Drawing.Point(12, 31);
this.txtAsset.MaxLength = 50;
this.txtAsset.Name = "txtAsset";
this.txtAsset.pColor = System.Drawing.Color.White;
this.txtAsset.pFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtAsset.pNegativeColor = System.Drawing.Color.MistyRose;
this.txtAsset.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtAsset.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.txtAsset.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtAsset.pText1 = "";
this.txtAsset.pText2 = "";
this.txtAsset.pText3 = "";
this.txtAsset.pType = TEditType.etText;
this.txtAsset.Size = new System.Drawing.Size(153, 22);
this.txtAsset.TabIndex = 0;
this.txtAsset.Tag = "vh_code";
this.txtAsset.Value = "";
// 
// pLabel2
// 
this.pLabel2.Int1 = 0;
this.pLabel2.Location = new System.Drawing.Point(258, 106);
this.pLabel2.Name = "pLabel2";
this.pLabel2.pText1 = "";
this.pLabel2.pText2 = "";
this.pLabel2.pText3 = "";
this.pLabel2.Size = new System.Drawing.Size(23, 16);
this.pLabel2.TabIndex = 7;
this.pLabel2.Text = "K0004";
this.pLabel2.UseCompatibleTextRendering = true;
// 
// pLabel10
// 
this.pLabel10.Int1 = 0;
this.pLabel10.Location = new System.Drawing.Point(184, 82);
this.pLabel10.Name = "pLabel10";
this.pLabel10.pText1 = "";
this.pLabel10.pText2 = "";
this.pLabel10.pText3 = "";
this.pLabel10.Size = new System.Drawing.Size(197, 16);
this.pLabel10.TabIndex = 104;
this.pLabel10.Text = "K0285";
this.pLabel10.UseCompatibleTextRendering = true;
// 
// pLabel11
// 
this.pLabel11.Int1 = 0;
this.pLabel11.Location = new System.Drawing.Point(12, 69);
this.pLabel11.Name = "pLabel11";
this.pLabel11.pText1 = "";
this.pLabel11.pText2 = "";
this.pLabel11.pText3 = "";
this.pLabel11.Size = new System.Drawing.Size(153, 28);
this.pLabel11.TabIndex = 101;
this.pLabel11.Text = "vh_description";
this.pLabel11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
this.pLabel11.UseCompatibleTextRendering = true;
// 
// txtDescription
// 
this.txtDescription.BackColor = System.Drawing.Color.White;
this.txtDescription.DefaultValue = double.NaN;
this.txtDescription.Font = new System.Drawing.Font("Segoe UI", 9F);
this.txtDescription.Location = new System.Drawing.Point(12, 100);
this.txtDescription.MaxLength = 255;
this.txtDescription.Name = "txtDescription";
this.txtDescription.pColor = System.Drawing.Color.White;
this.txtDescription.pFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtDescription.pNegativeColor = System.Drawing.Color.MistyRose;
this.txtDescription.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.txtDescription.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtDescription.pText1 = "";
this.txtDescription.pText2 = "";
this.txtDescription.pText3 = "";
this.txtDescription.pType = TEditType.etText;
this.txtDescription.Size = new System.Drawing.Size(153, 22);
this.txtDescription.TabIndex = 5;
this.txtDescription.Tag = "vh_description";
this.txtDescription.Value = "";
// 
// txtPlate
// 
this.txtPlate.BackColor = System.Drawing.Color.White;
this.txtPlate.DefaultValue = double.NaN;
this.txtPlate.Font = new System.Drawing.Font("Segoe UI", 9F);
this.txtPlate.Location = new System.Drawing.Point(184, 100);
this.txtPlate.MaxLength = 100;
this.txtPlate.Name = "txtPlate";
this.txtPlate.pAllowNegative = false;
this.txtPlate.pColor = System.Drawing.Color.White;
this.txtPlate.pFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtPlate.pNegativeColor = System.Drawing.Color.MistyRose;
this.txtPlate.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtPlate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.txtPlate.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
this.txtPlate.pText1 = "";
this.txtPlate.pText2 = "";
this.txtPlate.pText3 = "";
this.txtPlate.pType = TEditType.etInteger;
this.txtPlate.Size = new System.Drawing.Size(68, 22);
this.txtPlate.TabIndex = 6;
this.txtPlate.Tag = "K0285";
this.txtPlate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.txtPlate.Value = null;
// 
// dlgCompanyVehicle
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(602, 190);
this.ControlBox = true;
this.Controls.Add(this.pLabel2);
this.Controls.Add(this.pLabel10);
this.Controls.Add(this.txtPlate);
this.Controls.Add(this.txtDescription);
this.Controls.Add(this.pLabel11);
this.Controls.Add(this.btnAddCatVeh);
this.Controls.Add(this.btnAddBrand);
this.Controls.Add(this.cboBrand);
this.Controls.Add(this.cboCatVeh);
this.Controls.Add(this.pLabel6);
this.Controls.Add(this.pLabel8);
this.Controls.Add(this.pLabel9);
this.Controls.Add(this.txtAsset);
this.Name = "dlgCompanyVehicle";
this.Text = "K0004";
this.Load += new System.EventHandler(this.dlgCompanyVehicle_Load);
this.Controls.SetChildIndex(this.pPanel1, 0);
this.Controls.SetChildIndex(this.txtAsset, 0);
this.Controls.SetChildIndex(this.pLabel9, 0);
this.Controls.SetChildIndex(this.pLabel8, 0);
this.Controls.SetChildIndex(this.pLabel6, 0);
this.Controls.SetChildIndex(this.cboCatVeh, 0);
this.Controls.SetChildIndex(this.cboBrand, 0);
this.Controls.SetChildIndex(this.btnAddBrand, 0);
this.Controls.SetChildIndex(this.btnAddCatVeh, 0);
this.Controls.SetChildIndex(this.pLabel11, 0);
this.Controls.SetChildIndex(this.txtDescription, 0);
this.Controls.SetChildIndex(this.txtPlate, 0);
this.Controls.SetChildIndex(this.pLabel10, 0);
this.Controls.SetChildIndex(this.pLabel2, 0);
this.pPanel1.ResumeLayout(false);
this.pPanel3.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();

}
}
}
