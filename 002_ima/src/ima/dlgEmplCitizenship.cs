/*
 * Creates or edits one employee citizenship record, made of a country and a default flag. Setup
 * checks the insert right, fills the country combo and, when given an existing ID, loads that
 * active row. The new-country button adds a country through dlgCountry and selects it. OK checks
 * that a country is chosen, builds an UPDATE or INSERT whose values PutData binds, and saves it in
 * one transaction. emplID is a public field that this code reads but never sets.
 */
namespace ima
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Data.Common;
  using System.Drawing;
  using System.Windows.Forms;
  using DatabaseUtils;
  using FastReport;
  using Repository;
  using Utils;
  using Utils.Definitions;

  public class dlgEmplCitizenship : dlgBase
  {
    private pComponents.pToolButton cmdNewCountry;
    private pComponents.pMultiColumnCombo ccbCountryID;
    private pComponents.pCheckBox chkDefault;

    /// <summary>
    /// recID -1 means a new record; after an insert, btnOK_Click stores the new primary key here.
    /// copyID is only passed to SetTitle.
    /// </summary>
    public int recID         = -1;
    public int copyID        = -1;
    public int emplID        = -1;

    private System.ComponentModel.IContainer components = null;

    public dlgEmplCitizenship() { InitializeComponent(); }

    private void dlgEmplCitizenship_Load(object sender, EventArgs e)
    {
      SetTitle(recID, copyID);
      ccbCountryID.Focus();
    }

    /// <summary>
    /// Returns 0 on success, -3 when the user lacks the insert right, and -1 when the query fails
    /// or throws. The combo is filled before loading, so the stored CountryID can be selected in
    /// it.
    /// </summary>
    public int Setup(int id)
    {
      try
      {
        recID         = id;

        bool Can = Functions.GetRightValue("ЗК-Гражданства", Functions.RightValues.CanInsert);
        if (!Can)
        {
          gf.pMessage("Нямате право на достъп до този прозорец!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return -3;
        }

        Functions.FillMultiColumnCombo(ccbCountryID, Glob.ColEngCountries, Glob.ColBgCountries, Glob.VIColCountries, false, true);

        if (recID == -1) return 0;

        TDataSetStruct struc = new TDataSetStruct();
        struc = DBUtils.GetDataSet(@"SELECT * FROM EmplCitizenship WHERE Status = DBSTAT_ACTIVE AND ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

        if (struc.BasePackage.Result != (int)Constants.DBResult.DB_OK) return -1;

        // If no active row has this ID, Rows[0] throws and the catch logs the error and returns
        // -1.
        DataRow DR = struc.dataSet.Tables[0].Rows[0];
        GetData(DR);
        
        return 0;
      } catch (System.Exception ex) { FileUtils.WriteInLogIMA(@"dlgEmplCititzenship:Setup:Error:" + ex.Message); return -1; }
    }

    void GetData(DataRow DR)
    {
      ccbCountryID.SelectedValue      = FinFunc.GetObjValInt(DR["CountryID"],-1);
      chkDefault.Checked              = gf.GetBoolVal(DR["IsDefault"]);
    }

    private void cmdNewCountry_Click(object sender, EventArgs e)
    {
      dlgCountry frm = new dlgCountry();
      try
      {
        // SyncGrid is switched off while the nested dialog is open; the finally block restores it
        // and disposes the dialog even on failure.
        SyncGrid = false;
        int status = frm.Setup(-1);
        if (status == (int)Constants.DBResult.DB_OK)
        {
          if (frm.ShowDialog() == DialogResult.OK)
          {
            // The list is reloaded first so that the country just added is present when frm.recID
            // is selected.
            Functions.FillMultiColumnCombo(ccbCountryID, Glob.ColEngCountries, Glob.ColBgCountries, Glob.VIColCountries, false, true);
            ccbCountryID.SelectedValue = frm.recID;
          }
        }
        else if (status == -1)
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        gf.pMessage(@"Error #12345", MessageBoxButtons.OK, MessageBoxIcon.Error);
        FileUtils.WriteInLogIMA(@"cmdNewCountry_Click: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        frm.Dispose();
      }
    }

    /// <summary>
    /// Parameters are added in the order of the ? placeholders in both statements: CountryID,
    /// EmplID, UserID, IsDefault. Reordering them would bind values to the wrong columns.
    /// </summary>
    void PutData(ref DbCommand com)
    {
      com.Parameters.Add(DBUtils.GetDBParamInt32("CountryID", Functions.ComboSelValue(ccbCountryID)));
      com.Parameters.Add(DBUtils.GetDBParamInt32("EmplID",    emplID));
      com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UserID", GV.gv.UserData.ID));
      com.Parameters.Add(DBUtils.GetDBParamBool("IsDefault", chkDefault.Checked));
    }
    
    private void btnOK_Click(object sender, EventArgs e)
    {
      // A selected value below 1 means no country is chosen.
      if (Functions.ComboSelValue(ccbCountryID) < 1)
      {
        gf.pMessage(@"Не е избрана държава!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        ccbCountryID.Focus();
        return;
      }

      DbCommand com = null;
      if (recID != -1)
      {
        com = DBUtils.CommandUpdate();
        com.CommandText = @"UPDATE EmplCitizenship SET CountryID = ?, EmplID = ?, UserID = ?, IsDefault = ? WHERE ID = " + recID.ToString();
      } 
      else
      {
        com = DBUtils.CommandInsert();
        com.CommandText = @"INSERT INTO EmplCitizenship (CountryID, EmplID, UserID, IsDefault) VALUES (?, ?, ?, ?)";
      }

      PutData(ref com);

      try
      {
        TTransactionStruct trans = DBUtils.BeginTransaction();
        // When this record is marked default, IsDefault is first cleared on every row with this
        // EmplID, so the row written next is left as the employee's only default.
        if (chkDefault.Checked)
        {
          DBUtils.RunOneSQLwException(@"UPDATE EmplCitizenship SET IsDefault = 0 WHERE EmplID = " + emplID, false);
        }
        com.Transaction = DBUtils.dbTransaction;
        int status = com.ExecuteNonQuery();
        // Only an insert needs the new ID; an edit keeps its recID.
        if (recID == -1)
        {
          recID = DBUtils.ReturnPK("EmplCitizenship", "ID");
        }
        TBaseStruct resTrans = DBUtils.Commit();
      }
      catch (Exception ex)
      {
        // Any failure rolls back, logs and shows an error, then returns without setting
        // DialogResult, so the dialog stays open.
        TBaseStruct resTrans = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("EmplCititzenship: BtnOK: " + ex.Message);
        Functions.ShowInsertError();
        return;
      }
      // The dialog closes with OK only when the save was committed.
      DialogResult = DialogResult.OK;
    }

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplCitizenship));
      this.cmdNewCountry = new pComponents.pToolButton();
      this.ccbCountryID = new pComponents.pMultiColumnCombo();
      this.chkDefault = new pComponents.pCheckBox();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 69);
      this.pPanel1.Size = new System.Drawing.Size(404, 36);
      this.pPanel1.TabIndex = 2;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(204, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      // 
      // cmdNewCountry
      // 
      this.cmdNewCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdNewCountry.BackColor = System.Drawing.Color.Transparent;
      this.cmdNewCountry.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      this.cmdNewCountry.Checked = false;
      this.cmdNewCountry.Down = false;
      this.cmdNewCountry.FlatAppearance.BorderSize = 0;
      this.cmdNewCountry.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      this.cmdNewCountry.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      this.cmdNewCountry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmdNewCountry.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.cmdNewCountry.FormNameToStart = "";
      this.cmdNewCountry.Image = global::ima.Properties.Resources.document_add;
      this.cmdNewCountry.Location = new System.Drawing.Point(374, 12);
      this.cmdNewCountry.Name = "cmdNewCountry";
      this.cmdNewCountry.RightName = "";
      this.cmdNewCountry.Size = new System.Drawing.Size(18, 23);
      this.cmdNewCountry.TabIndex = 93;
      this.cmdNewCountry.TabStop = false;
      this.cmdNewCountry.UseVisualStyleBackColor = true;
      this.cmdNewCountry.Click += new System.EventHandler(this.cmdNewCountry_Click);
      // 
      // ccbCountryID
      // 
      this.ccbCountryID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.ccbCountryID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ccbCountryID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ccbCountryID.columnNames")));
      this.ccbCountryID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.ccbCountryID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ccbCountryID.FormattingEnabled = true;
      this.ccbCountryID.Location = new System.Drawing.Point(8, 13);
      this.ccbCountryID.Name = "ccbCountryID";
      this.ccbCountryID.Size = new System.Drawing.Size(360, 23);
      this.ccbCountryID.TabIndex = 0;
      // 
      // chkDefault
      // 
      this.chkDefault.Location = new System.Drawing.Point(8, 42);
      this.chkDefault.Name = "chkDefault";
      this.chkDefault.Size = new System.Drawing.Size(164, 24);
      this.chkDefault.TabIndex = 1;
      this.chkDefault.UseVisualStyleBackColor = true;
      // 
      // dlgEmplCitizenship
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(404, 105);
      this.ControlBox = true;
      this.Controls.Add(this.chkDefault);
      this.Controls.Add(this.ccbCountryID);
      this.Controls.Add(this.cmdNewCountry);
      this.Name = "dlgEmplCitizenship";
      this.Load += new System.EventHandler(this.dlgEmplCitizenship_Load);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.cmdNewCountry, 0);
      this.Controls.SetChildIndex(this.ccbCountryID, 0);
      this.Controls.SetChildIndex(this.chkDefault, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
