/*
 * Gathers a partner's name, tax number and customer or vendor posting group, and exposes them as
 * public controls. Setup takes the partner's roles, fills both posting-group combos from the
 * database and shows only the controls for those roles. Each small add button opens a
 * posting-group editor. On OK, it reloads the matching combo and selects the new record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Utils;
using pComponents;

namespace ima
{
  public class dlgPartnerReqFields : Repository.dlgBase
  {
    private pLabel pLabel700;
    private pLabel pLabel134;
    private pLabel pLabel702;
    private pToolButton btnInsertCPG;
    private pToolButton btnInsertVPG;
    private pLabel pLabel704;
    private pComponents.pLabel pLabel131;
    private pComponents.pLabel pLabel685;
    public pComponents.pTextBox tbName;
    public pComponents.pComboBox cbxVPG;
    public pComponents.pComboBox cbxCPG;
    public pComponents.pTextBox tbVatRegHun;
    private pComponents.pLabel pLabel701;
    private System.ComponentModel.IContainer components = null;

    #region INIT
    /// <summary>
    /// Constructor
    /// </summary>
    public dlgPartnerReqFields()
    {
      InitializeComponent();
    }
    /// <summary>
    /// The customer posting groups (the ones dlgCustomerPostingGroup adds) and the vendor posting groups
    /// (dlgVendorPostingGroup's) the two combos offer; the calls named a table account_group that no code writes.
    /// </summary>
    public const string SQLCustomerPostingGroups = "SELECT rowID AS ID, Code AS Name FROM tblCustomerPostingGroup WHERE DELETED = 0 ORDER BY Code";
    public const string SQLVendorPostingGroups = "SELECT ID, Name FROM ima_VendorPostingGroups WHERE DELETED = 0 ORDER BY Name";

    /// <summary>
    /// Both combos are filled whatever the roles, so a hidden combo still holds its list. With
    /// isCustomer=true and isVendor=false, only cbxCPG, its label and btnInsertVPG (the button
    /// beside cbxCPG) are shown.
    /// </summary>
    public void Setup(bool isCustomer, bool isVendor)
    {
      Functions.FillCombo(cbxCPG, "ID", "Name", SQLCustomerPostingGroups, false, true);
      Functions.FillCombo(cbxVPG, "ID", "Name", SQLVendorPostingGroups, false, true);
      cbxVPG.Visible = isVendor;
      pLabel134.Visible = isVendor;
      btnInsertCPG.Visible = isVendor;

      cbxCPG.Visible = isCustomer;
      pLabel702.Visible = isCustomer;
      btnInsertVPG.Visible = isCustomer;

      // The tax-number label is shown exactly when isVendor is true.
      pLabel701.Visible = isVendor;
    }
    #endregion INIT

    #region EVENTS
    /// <summary>
    /// Runs when btnInsertVPG, the button beside cbxCPG, is clicked. Setup(-1) returning 0 opens
    /// the customer posting group dialog, -1 shows an insert error, and any other value does
    /// nothing. The finally block restores SyncGrid and disposes the dialog on every path.
    /// </summary>
    private void btnInsertCPG_Click(object sender, EventArgs e)
    {
      dlgCustomerPostingGroup dlgCustomerPostingGroup = new dlgCustomerPostingGroup();
      try
      {
        SyncGrid = false;
        int nRet = dlgCustomerPostingGroup.Setup(-1);
        #region Add works
        if (nRet == 0)
        {
          if (dlgCustomerPostingGroup.ShowDialog() == DialogResult.OK)
          {
            // The combo is refilled before selecting, so the new recID is already among its items
            // when SelectedValue is set.
            Functions.FillCombo(cbxCPG, "ID", "Name", SQLCustomerPostingGroups, false, true);
            cbxCPG.SelectedValue = dlgCustomerPostingGroup.recID;
          }
        }
        else if (nRet == -1)
          Functions.ShowInsertError();
        #endregion Add works
      }
      catch (Exception ex)
      {
        // Only the exception message reaches the log, and the user sees a generic error box.
        DialogResult dlgRes = gf.pMessage("Exception:", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("Exception: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlgCustomerPostingGroup.Dispose();
      }
    }
    /// <summary>
    /// Runs when btnInsertCPG, the button beside cbxVPG, is clicked. It follows the customer
    /// handler but uses the vendor dialog and cbxVPG.
    /// </summary>
    private void btnInsertVPG_Click(object sender, EventArgs e)
    {
      dlgVendorPostingGroup dlgVendorPostingGroup = new dlgVendorPostingGroup();
      try
      {
        SyncGrid = false;
        int nRet = dlgVendorPostingGroup.Setup(-1);
        #region Add works
        if (nRet == 0)
        {
          if (dlgVendorPostingGroup.ShowDialog() == DialogResult.OK)
          {
            Functions.FillCombo(cbxVPG, "ID", "Name", SQLVendorPostingGroups, false, true);
            cbxVPG.SelectedValue = dlgVendorPostingGroup.recID;
          }
        }
        else if (nRet == -1)
          Functions.ShowInsertError();
        #endregion Add works
      }
      catch (Exception ex)
      {
        DialogResult dlgRes = gf.pMessage("Exception:", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("Exception: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlgVendorPostingGroup.Dispose();
      }
    }
    /// <summary>
    /// Setting DialogResult closes the modal dialog with OK. No field is checked here.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }
    private void dlgPartnerReqFields_Load(object sender, EventArgs e)
    {

    }
    #endregion EVENTS

    /// <summary>
    /// Disposes the designer's component container first, then lets the base form release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The handlers are cross-wired: btnInsertCPG's Click goes to btnInsertVPG_Click and
    /// btnInsertVPG's to btnInsertCPG_Click, matching their places beside cbxVPG and cbxCPG. The
    /// inherited Cancel button is hidden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerReqFields));
      this.pLabel700 = new pComponents.pLabel();
      this.pLabel131 = new pComponents.pLabel();
      this.pLabel685 = new pComponents.pLabel();
      this.tbName = new pComponents.pTextBox();
      this.btnInsertCPG = new pComponents.pToolButton();
      this.btnInsertVPG = new pComponents.pToolButton();
      this.cbxVPG = new pComponents.pComboBox();
      this.pLabel134 = new pComponents.pLabel();
      this.cbxCPG = new pComponents.pComboBox();
      this.pLabel702 = new pComponents.pLabel();
      this.tbVatRegHun = new pComponents.pTextBox();
      this.pLabel704 = new pComponents.pLabel();
      this.pLabel701 = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 247);
      this.pPanel1.Size = new System.Drawing.Size(638, 36);
      this.pPanel1.TabIndex = 9;
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(113, 4);
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Image = global::ima.Properties.Resources.Navigation_White_Forward;
      this.btnCancel.Location = new System.Drawing.Point(6, 4);
      this.btnCancel.Text = "&Mégse";
      this.btnCancel.Visible = false;
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(428, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "");
      this.imlGridMenu.Images.SetKeyName(1, "");
      this.imlGridMenu.Images.SetKeyName(2, "Duplicalt");
      this.imlGridMenu.Images.SetKeyName(3, "");
      this.imlGridMenu.Images.SetKeyName(4, "");
      // 
      // pLabel700
      // 
      this.pLabel700.ForeColor = System.Drawing.Color.OrangeRed;
      this.pLabel700.Int1 = 0;
      this.pLabel700.Location = new System.Drawing.Point(12, 9);
      this.pLabel700.Name = "pLabel700";
      this.pLabel700.pText1 = "";
      this.pLabel700.pText2 = "";
      this.pLabel700.pText3 = "";
      this.pLabel700.Size = new System.Drawing.Size(644, 15);
      this.pLabel700.TabIndex = 1;
      this.pLabel700.Text = "Kérjük adjon meg a következő adatokat!";
      this.pLabel700.UseCompatibleTextRendering = true;
      // 
      // pLabel131
      // 
      this.pLabel131.ForeColor = System.Drawing.Color.DarkGray;
      this.pLabel131.Int1 = 0;
      this.pLabel131.Location = new System.Drawing.Point(12, 28);
      this.pLabel131.Name = "pLabel131";
      this.pLabel131.pText1 = "";
      this.pLabel131.pText2 = "";
      this.pLabel131.pText3 = "";
      this.pLabel131.Size = new System.Drawing.Size(614, 33);
      this.pLabel131.TabIndex = 2;
      this.pLabel131.Text = resources.GetString("pLabel131.Text");
      this.pLabel131.UseCompatibleTextRendering = true;
      this.pLabel131.Visible = false;
      // 
      // pLabel685
      // 
      this.pLabel685.Int1 = 0;
      this.pLabel685.Location = new System.Drawing.Point(12, 74);
      this.pLabel685.Name = "pLabel685";
      this.pLabel685.pText1 = "";
      this.pLabel685.pText2 = "";
      this.pLabel685.pText3 = "";
      this.pLabel685.Size = new System.Drawing.Size(187, 17);
      this.pLabel685.TabIndex = 9;
      this.pLabel685.Text = "Partner Név:";
      this.pLabel685.UseCompatibleTextRendering = true;
      // 
      // tbName
      // 
      this.tbName.BackColor = System.Drawing.Color.White;
      this.tbName.DefaultValue = double.NaN;
      this.tbName.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.tbName.ForeColor = System.Drawing.Color.Black;
      this.tbName.Location = new System.Drawing.Point(12, 94);
      this.tbName.MaxLength = 50;
      this.tbName.Name = "tbName";
      this.tbName.pColor = System.Drawing.Color.White;
      this.tbName.pFont = new System.Drawing.Font("Segoe UI", 9F);
      this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbName.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
      this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbName.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
      this.tbName.pText1 = "";
      this.tbName.pText2 = "";
      this.tbName.pText3 = "";
      this.tbName.pType = TEditType.etText;
      this.tbName.Size = new System.Drawing.Size(607, 22);
      this.tbName.TabIndex = 1;
      this.tbName.Value = "";
      // 
      // btnInsertCPG
      // 
      this.btnInsertCPG.BackColor = System.Drawing.Color.Transparent;
      this.btnInsertCPG.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnInsertCPG.Checked = false;
      this.btnInsertCPG.Down = false;
      this.btnInsertCPG.FlatAppearance.BorderSize = 0;
      this.btnInsertCPG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnInsertCPG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnInsertCPG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnInsertCPG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnInsertCPG.FormNameToStart = "";
      this.btnInsertCPG.Image = global::ima.Properties.Resources.document_add;
      this.btnInsertCPG.Location = new System.Drawing.Point(586, 213);
      this.btnInsertCPG.Name = "btnInsertCPG";
      this.btnInsertCPG.RightName = "";
      this.btnInsertCPG.Size = new System.Drawing.Size(18, 23);
      this.btnInsertCPG.TabIndex = 85;
      this.btnInsertCPG.UseVisualStyleBackColor = true;
      this.btnInsertCPG.Click += new System.EventHandler(this.btnInsertVPG_Click);
      // 
      // btnInsertVPG
      // 
      this.btnInsertVPG.BackColor = System.Drawing.Color.Transparent;
      this.btnInsertVPG.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnInsertVPG.Checked = false;
      this.btnInsertVPG.Down = false;
      this.btnInsertVPG.FlatAppearance.BorderSize = 0;
      this.btnInsertVPG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnInsertVPG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnInsertVPG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnInsertVPG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnInsertVPG.FormNameToStart = "";
      this.btnInsertVPG.Image = global::ima.Properties.Resources.document_add;
      this.btnInsertVPG.Location = new System.Drawing.Point(269, 213);
      this.btnInsertVPG.Name = "btnInsertVPG";
      this.btnInsertVPG.RightName = "";
      this.btnInsertVPG.Size = new System.Drawing.Size(18, 23);
      this.btnInsertVPG.TabIndex = 84;
      this.btnInsertVPG.UseVisualStyleBackColor = true;
      this.btnInsertVPG.Click += new System.EventHandler(this.btnInsertCPG_Click);
      // 
      // cbxVPG
      // 
      this.cbxVPG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxVPG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxVPG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxVPG.FormattingEnabled = true;
      this.cbxVPG.Location = new System.Drawing.Point(329, 214);
      this.cbxVPG.Name = "cbxVPG";
      this.cbxVPG.Size = new System.Drawing.Size(251, 22);
      this.cbxVPG.TabIndex = 6;
      this.cbxVPG.TranslateIt = false;
      // 
      // pLabel134
      // 
      this.pLabel134.Int1 = 0;
      this.pLabel134.Location = new System.Drawing.Point(329, 194);
      this.pLabel134.Name = "pLabel134";
      this.pLabel134.pText1 = "";
      this.pLabel134.pText2 = "";
      this.pLabel134.pText3 = "";
      this.pLabel134.Size = new System.Drawing.Size(270, 17);
      this.pLabel134.TabIndex = 81;
      this.pLabel134.Text = "Szállító postázási csoport:";
      this.pLabel134.UseCompatibleTextRendering = true;
      // 
      // cbxCPG
      // 
      this.cbxCPG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxCPG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxCPG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxCPG.FormattingEnabled = true;
      this.cbxCPG.Location = new System.Drawing.Point(12, 214);
      this.cbxCPG.Name = "cbxCPG";
      this.cbxCPG.Size = new System.Drawing.Size(251, 22);
      this.cbxCPG.TabIndex = 5;
      this.cbxCPG.TranslateIt = false;
      // 
      // pLabel702
      // 
      this.pLabel702.Int1 = 0;
      this.pLabel702.Location = new System.Drawing.Point(12, 194);
      this.pLabel702.Name = "pLabel702";
      this.pLabel702.pText1 = "";
      this.pLabel702.pText2 = "";
      this.pLabel702.pText3 = "";
      this.pLabel702.Size = new System.Drawing.Size(187, 17);
      this.pLabel702.TabIndex = 80;
      this.pLabel702.Text = "Vevő postázási csoport:";
      this.pLabel702.UseCompatibleTextRendering = true;
      // 
      // tbVatRegHun
      // 
      this.tbVatRegHun.BackColor = System.Drawing.Color.White;
      this.tbVatRegHun.DefaultValue = double.NaN;
      this.tbVatRegHun.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.tbVatRegHun.ForeColor = System.Drawing.Color.Black;
      this.tbVatRegHun.Location = new System.Drawing.Point(12, 149);
      this.tbVatRegHun.MaxLength = 20;
      this.tbVatRegHun.Name = "tbVatRegHun";
      this.tbVatRegHun.pColor = System.Drawing.Color.White;
      this.tbVatRegHun.pFont = new System.Drawing.Font("Segoe UI", 9F);
      this.tbVatRegHun.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbVatRegHun.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
      this.tbVatRegHun.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbVatRegHun.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
      this.tbVatRegHun.pText1 = "";
      this.tbVatRegHun.pText2 = "";
      this.tbVatRegHun.pText3 = "";
      this.tbVatRegHun.pType = TEditType.etText;
      this.tbVatRegHun.Size = new System.Drawing.Size(185, 22);
      this.tbVatRegHun.TabIndex = 4;
      this.tbVatRegHun.Value = "";
      // 
      // pLabel704
      // 
      this.pLabel704.Int1 = 0;
      this.pLabel704.Location = new System.Drawing.Point(12, 129);
      this.pLabel704.Name = "pLabel704";
      this.pLabel704.pText1 = "";
      this.pLabel704.pText2 = "";
      this.pLabel704.pText3 = "";
      this.pLabel704.Size = new System.Drawing.Size(187, 17);
      this.pLabel704.TabIndex = 89;
      this.pLabel704.Text = "Adószám:";
      this.pLabel704.UseCompatibleTextRendering = true;
      // 
      // pLabel701
      // 
      this.pLabel701.ForeColor = System.Drawing.Color.Firebrick;
      this.pLabel701.Int1 = 0;
      this.pLabel701.Location = new System.Drawing.Point(206, 152);
      this.pLabel701.Name = "pLabel701";
      this.pLabel701.pText1 = "";
      this.pLabel701.pText2 = "";
      this.pLabel701.pText3 = "";
      this.pLabel701.Size = new System.Drawing.Size(329, 23);
      this.pLabel701.TabIndex = 105;
      this.pLabel701.Text = "Szállító kötelező megadni hazai adószámot!";
      this.pLabel701.UseCompatibleTextRendering = true;
      // 
      // dlgPartnerReqFields
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(638, 283);
      this.ControlBox = true;
      this.Controls.Add(this.pLabel701);
      this.Controls.Add(this.tbVatRegHun);
      this.Controls.Add(this.pLabel704);
      this.Controls.Add(this.btnInsertCPG);
      this.Controls.Add(this.btnInsertVPG);
      this.Controls.Add(this.cbxVPG);
      this.Controls.Add(this.pLabel134);
      this.Controls.Add(this.cbxCPG);
      this.Controls.Add(this.pLabel702);
      this.Controls.Add(this.pLabel685);
      this.Controls.Add(this.tbName);
      this.Controls.Add(this.pLabel131);
      this.Controls.Add(this.pLabel700);
      this.Name = "dlgPartnerReqFields";
      this.Text = "Kötelező mezők - Vevő";
      this.Load += new System.EventHandler(this.dlgPartnerReqFields_Load);
      this.Controls.SetChildIndex(this.pLabel700, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pLabel131, 0);
      this.Controls.SetChildIndex(this.tbName, 0);
      this.Controls.SetChildIndex(this.pLabel685, 0);
      this.Controls.SetChildIndex(this.pLabel702, 0);
      this.Controls.SetChildIndex(this.cbxCPG, 0);
      this.Controls.SetChildIndex(this.pLabel134, 0);
      this.Controls.SetChildIndex(this.cbxVPG, 0);
      this.Controls.SetChildIndex(this.btnInsertVPG, 0);
      this.Controls.SetChildIndex(this.btnInsertCPG, 0);
      this.Controls.SetChildIndex(this.pLabel704, 0);
      this.Controls.SetChildIndex(this.tbVatRegHun, 0);
      this.Controls.SetChildIndex(this.pLabel701, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
