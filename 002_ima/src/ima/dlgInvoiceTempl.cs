/*
 * A dialog that edits one row of invoice_templates. Setup fills the fields from the row with the
 * given id, or leaves them empty for a new row. The OK button writes the fields back with an
 * UPDATE or an INSERT. The template type passed to Setup is saved as four boolean columns, one per
 * type from 0 to 3. Both the load handler and the OK handler read recID and type, so Setup decides
 * whether OK inserts or updates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ima
{
  public class dlgInvoiceTempl : Repository.dlgBase
  {
    /// <summary>
    /// A recID of -1 marks a new row; after a successful insert it holds the new key. The switch in
    /// Setup retitles types 1 to 3, while type 0 keeps the designer title.
    /// </summary>
    public int recID = -1, type = 0;
    public int copyID = -1;
    private pComponents.pLabel pLabel6;
    private pComponents.pTextBox txtName;
    private pComponents.pLabel pLabel4;
    private pComponents.pTextBox txtHeader;
    private pComponents.pCheckBox chkDefShift;
    private pComponents.pCheckBox chkDefProd;
    private IContainer components = null;

    public dlgInvoiceTempl()
    {
      InitializeComponent();
    }

    public int Setup(int id, int TemplateType)
    {
      try
      {
        recID = id;
        type  = TemplateType;
        // Only type 0 templates show the default checkboxes, but their Checked values are still
        // written by every save.
        chkDefProd.Visible  = type == 0;
        chkDefShift.Visible = type == 0;
        switch (type)
        {
          case 1: this.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Šablóna uzáveriek"); break;
          case 2: this.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Šablóna odberných miest"); break;
          case 3: this.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Šablóna čiarového kódu"); break;
        }

        // Return codes: -3 when the user lacks insert rights (checked for existing rows too), -1
        // when loading fails or throws, 0 otherwise.
        if (!Functions.GetRightValue("INVOICETEMPLATES", Functions.RightValues.CanInsert))
        {
          DialogResult dlgres = global::Utils.gf.pMessage("Nemáte oprávnenie na takýto zápis do databázy.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
          return -3;
        }

        if (recID == -1) return 0;

        global::Utils.Definitions.TDataSetStruct pds;
        pds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM invoice_templates WHERE id = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
        if (pds.BasePackage.Result != 0) return -1;
        // When no row matches, Rows[0] throws and the catch turns that into -1.
        DataRow drow = pds.dataSet.Tables[0].Rows[0];

          SetData(drow);
      } 
      catch (Exception ex)
      {
        FileUtils.WriteInLogIMA("Chyba v [Setup]: " + ex.Message);
        return -1;
      }

      return 0;
    }

    #region General

    private void SetData(DataRow drow)
    {
      txtName.Text = drow["name"].ToString();
      txtHeader.Text = drow["header"].ToString();
      // The flags are checked only when the column text equals GV.gv.TrueText; any other text
      // leaves them unchecked.
      chkDefProd.Checked   = drow["defaultproduction"].ToString() == GV.gv.TrueText;
      chkDefShift.Checked  = drow["defaultshift"].ToString() == GV.gv.TrueText;
    }

    #endregion

    #region Events

    private void dlgInvoiceTempl_Load(object sender, EventArgs e)
    {
      SetTitle(recID, copyID);

      txtName.Focus();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // A blank or whitespace-only name stops the save before any database work is done.
      if (txtName.Text.Trim() == "") 
      {
        DialogResult rsltmsg = global::Utils.gf.pMessage("Názov sa nesmie nechať prázdny.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
        txtName.Focus();
        return;
      }

      System.Data.Common.DbCommand cmd = null;
      if (recID != -1)
      {
        cmd = DatabaseUtils.DBUtils.CommandUpdate();
        cmd.CommandText = "UPDATE invoice_templates SET type1=?,type2=?,type3=?,type4=?,name=?,header=?,defaultshift=?,defaultproduction=? WHERE id=" + recID.ToString();
      }
      else
      {
        cmd = DatabaseUtils.DBUtils.CommandInsert();
        // The parameters are positional '?' markers, so the Add order below must match the column
        // order in both statements.
        cmd.CommandText = "INSERT INTO invoice_templates (type1,type2,type3,type4,name,header,defaultshift,defaultproduction) VALUES (?,?,?,?,?,?,?,?)";
      }

      // snim data
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("1", type == 0));
      // Exactly one type flag is true; for example, type 2 gives false, false, true, false for
      // type1 to type4.
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("2", type == 1));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("3", type == 2));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("4", type == 3));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("5", txtName.Text));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("6", txtHeader.Text));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("7", chkDefShift.Checked));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("8", chkDefProd.Checked));
      try
      {
        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        int retval = cmd.ExecuteNonQuery();

        // The new key is read back so the reset below skips this row, and a second OK then updates
        // instead of inserting again.
        if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("invoice_templates", "id");

        // A checked production default clears the flag on every other template ("AND 1=1"). When
        // unchecked, "1=0" matches nothing. The shift flag gets no such reset.
        DatabaseUtils.DBUtils.RunOneSQL("UPDATE invoice_templates SET defaultproduction=0 WHERE id<>" + recID + " AND 1=" + Convert.ToInt32(chkDefProd.Checked), false, false);
        // The commit runs only after both statements succeed. Any exception rolls back the shared
        // transaction and keeps the dialog open.
        DatabaseUtils.DBUtils.Commit();
      }
      catch (Exception ex)
      {
        global::Utils.Definitions.TBaseStruct bsresult = DatabaseUtils.DBUtils.Rollback();
        FileUtils.WriteInLogIMA("Chyba v [btnOK_Click]: " + ex.Message);
        global::Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        return;
      }

      // Setting DialogResult to OK closes the dialog only on a successful save.
      this.DialogResult = DialogResult.OK;
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Designer

    /// <summary>
    /// Designer layout: the header box is anchored on all sides, so it grows with the resizable
    /// form.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInvoiceTempl));
      this.pLabel6 = new pComponents.pLabel();
      this.txtName = new pComponents.pTextBox();
      this.pLabel4 = new pComponents.pLabel();
      this.txtHeader = new pComponents.pTextBox();
      this.chkDefProd = new pComponents.pCheckBox();
      this.chkDefShift = new pComponents.pCheckBox();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 413);
      this.pPanel1.Size = new System.Drawing.Size(693, 36);
      this.pPanel1.TabIndex = 4;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(493, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "add.png");
      this.imlGridMenu.Images.SetKeyName(1, "edit.png");
      this.imlGridMenu.Images.SetKeyName(2, "delete.png");
      this.imlGridMenu.Images.SetKeyName(3, "copy.png");
      this.imlGridMenu.Images.SetKeyName(4, "refresh.png");
      // 
      // pLabel6
      // 
      this.pLabel6.Int1 = 0;
      this.pLabel6.Location = new System.Drawing.Point(12, 9);
      this.pLabel6.Name = "pLabel6";
      this.pLabel6.pText1 = "";
      this.pLabel6.pText2 = "";
      this.pLabel6.pText3 = "";
      this.pLabel6.Size = new System.Drawing.Size(443, 16);
      this.pLabel6.TabIndex = 5;
      this.pLabel6.Text = "name";
      this.pLabel6.UseCompatibleTextRendering = true;
      // 
      // txtName
      // 
      this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtName.BackColor = System.Drawing.Color.White;
      this.txtName.DefaultValue = double.NaN;
      this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.Location = new System.Drawing.Point(12, 28);
      this.txtName.MaxLength = 255;
      this.txtName.Name = "txtName";
      this.txtName.pColor = System.Drawing.Color.White;
      this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.pText1 = "";
      this.txtName.pText2 = "";
      this.txtName.pText3 = "";
      this.txtName.pType = TEditType.etText;
      this.txtName.Size = new System.Drawing.Size(671, 22);
      this.txtName.TabIndex = 0;
      this.txtName.Value = "";
      // 
      // pLabel4
      // 
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(12, 94);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(443, 16);
      this.pLabel4.TabIndex = 7;
      this.pLabel4.Text = "Hlavička";
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // txtHeader
      // 
      this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtHeader.BackColor = System.Drawing.Color.White;
      this.txtHeader.DefaultValue = double.NaN;
      this.txtHeader.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtHeader.Location = new System.Drawing.Point(12, 113);
      this.txtHeader.Multiline = true;
      this.txtHeader.Name = "txtHeader";
      this.txtHeader.pColor = System.Drawing.Color.White;
      this.txtHeader.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtHeader.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtHeader.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtHeader.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtHeader.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtHeader.pText1 = "";
      this.txtHeader.pText2 = "";
      this.txtHeader.pText3 = "";
      this.txtHeader.pType = TEditType.etText;
      this.txtHeader.Size = new System.Drawing.Size(671, 289);
      this.txtHeader.TabIndex = 3;
      this.txtHeader.Value = "";
      // 
      // chkDefProd
      // 
      this.chkDefProd.Location = new System.Drawing.Point(12, 56);
      this.chkDefProd.Name = "chkDefProd";
      this.chkDefProd.Size = new System.Drawing.Size(231, 24);
      this.chkDefProd.TabIndex = 1;
      this.chkDefProd.Text = "Predvolená pre výrobu";
      this.chkDefProd.UseVisualStyleBackColor = true;
      // 
      // chkDefShift
      // 
      this.chkDefShift.Location = new System.Drawing.Point(249, 56);
      this.chkDefShift.Name = "chkDefShift";
      this.chkDefShift.Size = new System.Drawing.Size(231, 24);
      this.chkDefShift.TabIndex = 2;
      this.chkDefShift.Text = "Predvolená pre zmenu";
      this.chkDefShift.UseVisualStyleBackColor = true;
      // 
      // dlgInvoiceTempl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(693, 449);
      this.ControlBox = true;
      this.Controls.Add(this.chkDefShift);
      this.Controls.Add(this.chkDefProd);
      this.Controls.Add(this.txtHeader);
      this.Controls.Add(this.pLabel4);
      this.Controls.Add(this.pLabel6);
      this.Controls.Add(this.txtName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgInvoiceTempl";
      this.SaveSettings = true;
      this.Text = "Šablóna faktúr";
      this.Load += new System.EventHandler(this.dlgInvoiceTempl_Load);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.txtName, 0);
      this.Controls.SetChildIndex(this.pLabel6, 0);
      this.Controls.SetChildIndex(this.pLabel4, 0);
      this.Controls.SetChildIndex(this.txtHeader, 0);
      this.Controls.SetChildIndex(this.chkDefProd, 0);
      this.Controls.SetChildIndex(this.chkDefShift, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
