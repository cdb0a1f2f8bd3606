/*
 * Dialog that creates or edits one vehicle type row for a brand. The caller runs Setup with a
 * record id (-1 for new) and a brand id, then shows the form. Setup checks the right, fills the
 * usage-type and fuel-type combos and, for an existing id, copies the row into the fields. OK
 * validates the name, checks for duplicates on new records, builds an insert or update command
 * from the fields and runs it in a transaction. The two tool buttons open child dialogs to add a
 * usage or fuel type, then refill that combo and select the new entry.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;

namespace ima
{
  public class dlgVehType : dlgBase
  {
    /// <summary>
    /// -1 means a new record; after a successful insert it holds the new primary key, so a caller
    /// can read it once the dialog returns OK.
    /// </summary>
    public int recID = -1;
    /// <summary>
    /// Only passed to SetTitle with recID; nothing in this dialog changes it from -1.
    /// </summary>
    public int copyID = -1;

    /// <summary>
    /// Stored by Setup; used as the brand parameter on save and in the duplicate-name query.
    /// </summary>
    public int brandID = -1;

    #region " Windows Form Designer generated code "

    pLabel lblName;
    pTextBox txtName;
    pLabel lNaN1;
    pToolButton btnVehUsageType;
    pComboBox cmbVehUsageType;
    pLabel pLabel1;
    pLabel lblSize;
    pTextBox txtSize;
    pLabel pLabel3;
    pTextBox txtMaxFloorLoad;
    pLabel pLabel4;
    pLabel lNaN2;
    pTextBox txtStartKMsGuarantee;
    pLabel pLabel2;
    pToolButton btnFuelType;
    pComboBox cmbFuelType;
    pTextBox txtCCs;
    pLabel pLabel5;
    pLabel pLabel6;
    private System.ComponentModel.IContainer components = null;

    public dlgVehType()
      : base()
    {
      //This call is required by the Windows Form Designer.
      InitializeComponent();
    }

    /// <summary>
    /// Runs at show time, after Setup has set recID, so the title reflects new versus edit mode.
    /// </summary>
    private void dlgVehType_Load(object sender, EventArgs e)
    {
      SetTitle(recID, copyID);

        //Activar el primer cajillo
      txtName.Focus();
    }

    /// <summary>
    /// Returns 0 when the dialog is ready to show, -3 when the user lacks the right (the message is
    /// already shown), and -1 on a load failure or exception.
    /// </summary>
    public int Setup(int id, int BrandID)
    {
      try
      {
        recID = id;
        brandID = BrandID;

        // The CanInsert right is checked even when an existing id is being edited.
        if (!Functions.GetRightValue(GV.gv.RightCatVehType, Functions.RightValues.CanInsert))
        {
          MessageBoxIcon micon = MessageBoxIcon.Exclamation;
          gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, micon);
          return -3;
        }


        // Fill combos
        Functions.FillCombo(cmbVehUsageType, GV.gv.CatVehicleUsageTypeStructFieldID, GV.gv.CatVehicleUsageTypeStructField, GV.gv.SQLCatVehicleUsageTypeCombo, false, true);

        Functions.FillCombo(cmbFuelType, GV.gv.VehFuelTypeStructFieldID, GV.gv.VehFuelTypeStructField, GV.gv.SQLVehFuelType, false, true);

        // New records skip loading, so the fields keep their designer defaults.
        if (recID != -1)
        {
            // The id is appended to the end of the select text.
            TDataSetStruct dsStruct = DBUtils.GetDataSet(GV.gv.VehTypeTableSQL + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
            
            if (dsStruct.BasePackage.Result != 0)
                return -1;

            // If no row comes back, indexing Rows[0] throws and the catch below returns -1.
            DataRow dr = dsStruct.dataSet.Tables[0].Rows[0];
            
            FillFields(dr);
        }

        return 0;
      }
      catch (Exception ex)
      {
        // Any failure rolls back the shared transaction before logging.
        TBaseStruct Base = DBUtils.Rollback();
        FileUtils.WriteInLogIMA(GV.gv.DialogSaveChangesError + ex.Message);
        return -1;
      }
    }

    private void FillFields(DataRow dr)
    {
      // General
      txtName.Text = dr[GV.gv.VehTypeStructFieldName].ToString();
      // The max floor load column name is the same constant used for its parameter on save.
      txtMaxFloorLoad.Text = dr[GV.gv.CatVehicleUsageTypeMaxFloorLoadField].ToString();
      txtSize.Text = dr[GV.gv.VehTypeStructFieldSize].ToString();
      txtStartKMsGuarantee.Text = dr[GV.gv.VehTypeStructFieldStartKMsGuarantee].ToString();
      Functions.SetComboValue(cmbVehUsageType, dr[GV.gv.VehTypeStructFieldVehUsageTypeID]);
      Functions.SetComboValue(cmbFuelType, dr[GV.gv.VehTypeStructFieldFuelTypeID]);
      if (dr[GV.gv.VehTypeStructFieldCCs] != System.DBNull.Value)
        txtCCs.Value = Convert.ToDouble(dr[GV.gv.VehTypeStructFieldCCs]);
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      // Trimming makes a whitespace-only name count as empty.
      if (txtName.Text.Trim() == "")
      {
        MessageBoxIcon micon = MessageBoxIcon.Exclamation;
        gf.pMessage(GV.gv.DialogSaveNeedsName, MessageBoxButtons.OK, micon);
        txtName.Focus();
        return;
      }

      // Only new records are checked; single quotes are doubled before the name is formatted into
      // the SQL, so O'Neil becomes O''Neil. If reading the result throws, the catch ignores it and
      // the save goes on.
      if (recID == -1) //Check if already exists
      {
          TDataSetStruct Struct = DBUtils.GetDataSet(String.Format(GV.gv.SQLDuplicateVehTypes, txtName.Text.Trim().Replace("'", "''"), brandID.ToString()));
          try
          {
              if (Struct.dataSet.Tables[0].Rows.Count > 0)
              {
                  MessageBoxIcon micon = MessageBoxIcon.Exclamation;
                  gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, micon);
                  txtName.Focus();
                  return;
              }
          }
          catch { }
      }

      DbCommand dbCommand = null;

      // Updates append recID to the update text; inserts use the text as is.
      if (recID != -1)
      {
        dbCommand = DBUtils.CommandUpdate();
        dbCommand.CommandText = GV.gv.VehTypeTableUpdate + recID.ToString();
      }
      else
      {
        dbCommand = DBUtils.CommandInsert();
        dbCommand.CommandText = GV.gv.VehTypeTableInsert;
      }

      // Campos de texto
      dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(GV.gv.VehTypeStructFieldBrandID, brandID));
      // Numeric boxes hand their raw text to the parameter helpers; the combos hand their selected
      // value.
      dbCommand.Parameters.Add(DBUtils.GetDBParamString(GV.gv.VehTypeStructFieldName, txtName.Text));
      dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(GV.gv.CatVehicleUsageTypeMaxFloorLoadField, txtMaxFloorLoad.Text));
      dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(GV.gv.VehTypeStructFieldStartKMsGuarantee, txtStartKMsGuarantee.Text));
      dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(GV.gv.VehTypeStructFieldVehUsageTypeID, Functions.ComboSelValue(cmbVehUsageType)));
      dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(GV.gv.VehTypeStructFieldFuelTypeID, Functions.ComboSelValue(cmbFuelType)));
      dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(GV.gv.VehTypeStructFieldSize, txtSize.Text));
      dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(GV.gv.VehTypeStructFieldCCs, txtCCs.Text));

      try
      {
        TTransactionStruct ts = DBUtils.BeginTransaction();

        // The command must be bound to the transaction just opened, or it would run outside it.
        dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;

        int Result = dbCommand.ExecuteNonQuery();

        // The new key is read inside the same transaction, before the commit.
        if (recID == -1)
          recID = DBUtils.ReturnPK("vehicletypes", GV.gv.VehTypeTableSQLIDField);

        TBaseStruct Base = DBUtils.Commit();

        // Cleared only after a successful commit.
        DelRecOnExit = false;
      }

      catch (Exception ex)
      {
        TBaseStruct Base = DBUtils.Rollback();

        // A duplicate-key error leaves the dialog open with focus on the name; nothing is logged
        // here.
        if (Functions.IsDuplicate(ex.Message))
        {
          txtName.Focus();
          return;
        }

        FileUtils.WriteInLogIMA(GV.gv.VehTypeTableException + ex.Message);
        Functions.ShowInsertError();
        return;
      }

      // Reached only after a commit; setting DialogResult closes the modal form.
      DialogResult = DialogResult.OK;
    }

    private void newVehUsageType_Click(object sender, EventArgs e)
    {
      dlgVehUsageType dlg = new dlgVehUsageType();

      try
      {
        // Turned off while the child dialog is open and restored in finally, even if an exception
        // is thrown.
        SyncGrid = false;

        // The child opens in new-record mode; results other than 0 and -1 show nothing here.
        int Res = dlg.Setup(-1);

        if (Res == 0)
        {
          dlg.ShowDialog();

          if (dlg.DialogResult == DialogResult.OK)
          {
            Functions.FillCombo(cmbVehUsageType, GV.gv.CatVehicleUsageTypeStructFieldID, GV.gv.CatVehicleUsageTypeStructField, GV.gv.SQLCatVehicleUsageTypeCombo, false, true);

            // The combo is refilled first so the child's new recID exists in the list before it is
            // selected.
            cmbVehUsageType.SelectedValue = dlg.recID;
          }
        }
        else
          if (Res == -1)
            Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        MessageBoxIcon micon = MessageBoxIcon.Error;
        gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, micon);

        FileUtils.WriteInLogIMA(GV.gv.dlgVehTypeExceptionNew + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    private void btnFuelType_Click(object sender, EventArgs e)
    {
      dlgVehFuelType dlg = new dlgVehFuelType();

      try
      {
        SyncGrid = false;

        int Res = dlg.Setup(-1);

        if (Res == 0)
        {
          dlg.ShowDialog();

          if (dlg.DialogResult == DialogResult.OK)
          {
            Functions.FillCombo(cmbFuelType, GV.gv.VehFuelTypeStructFieldID, GV.gv.VehFuelTypeStructField, GV.gv.SQLVehFuelType, false, true);

            // Same refill-then-select order as the usage-type handler, here using SetComboValue.
            Functions.SetComboValue(cmbFuelType, dlg.recID);
          }
        }
        else
          if (Res == -1)
            Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        MessageBoxIcon micon = MessageBoxIcon.Error;
        gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, micon);

        FileUtils.WriteInLogIMA(GV.gv.dlgVehTypeExceptionFuel + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Disposes the designer container, then lets the base form dispose its own parts.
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
    /// Besides layout, this wires OK to btnSave_Click, the two tool buttons to their handlers and
    /// Load to dlgVehType_Load.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehType));
      this.lblName = new pComponents.pLabel();
      this.txtName = new pComponents.pTextBox();
      this.lNaN1 = new pComponents.pLabel();
      this.btnVehUsageType = new pComponents.pToolButton();
      this.cmbVehUsageType = new pComponents.pComboBox();
      this.pLabel1 = new pComponents.pLabel();
      this.lblSize = new pComponents.pLabel();
      this.txtSize = new pComponents.pTextBox();
      this.pLabel3 = new pComponents.pLabel();
      this.txtMaxFloorLoad = new pComponents.pTextBox();
      this.pLabel4 = new pComponents.pLabel();
      this.lNaN2 = new pComponents.pLabel();
      this.txtStartKMsGuarantee = new pComponents.pTextBox();
      this.pLabel2 = new pComponents.pLabel();
      this.btnFuelType = new pComponents.pToolButton();
      this.cmbFuelType = new pComponents.pComboBox();
      this.txtCCs = new pComponents.pTextBox();
      this.pLabel5 = new pComponents.pLabel();
      this.pLabel6 = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 251);
      this.pPanel1.Size = new System.Drawing.Size(387, 36);
      this.pPanel1.TabIndex = 7;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(177, 1);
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
      // lblName
      // 
      this.lblName.Int1 = 0;
      this.lblName.Location = new System.Drawing.Point(12, 9);
      this.lblName.Name = "lblName";
      this.lblName.pText1 = "";
      this.lblName.pText2 = "";
      this.lblName.pText3 = "";
      this.lblName.Size = new System.Drawing.Size(330, 15);
      this.lblName.TabIndex = 3;
      this.lblName.Text = "Name";
      this.lblName.UseCompatibleTextRendering = true;
      // 
      // txtName
      // 
      this.txtName.BackColor = System.Drawing.Color.White;
      this.txtName.DefaultValue = double.NaN;
      this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.Location = new System.Drawing.Point(12, 27);
      this.txtName.MaxLength = 225;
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
      this.txtName.Size = new System.Drawing.Size(330, 22);
      this.txtName.TabIndex = 0;
      this.txtName.Value = "";
      // 
      // lNaN1
      // 
      this.lNaN1.Int1 = 0;
      this.lNaN1.Location = new System.Drawing.Point(12, 61);
      this.lNaN1.Name = "lNaN1";
      this.lNaN1.pText1 = "";
      this.lNaN1.pText2 = "";
      this.lNaN1.pText3 = "";
      this.lNaN1.Size = new System.Drawing.Size(152, 16);
      this.lNaN1.TabIndex = 97;
      this.lNaN1.Text = "Usage type";
      this.lNaN1.UseCompatibleTextRendering = true;
      // 
      // btnVehUsageType
      // 
      this.btnVehUsageType.BackColor = System.Drawing.Color.Transparent;
      this.btnVehUsageType.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      this.btnVehUsageType.Checked = false;
      this.btnVehUsageType.Down = false;
      this.btnVehUsageType.FlatAppearance.BorderSize = 0;
      this.btnVehUsageType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      this.btnVehUsageType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      this.btnVehUsageType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnVehUsageType.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.btnVehUsageType.FormNameToStart = "";
      this.btnVehUsageType.Image = ((System.Drawing.Image)(resources.GetObject("btnVehUsageType.Image")));
      this.btnVehUsageType.Location = new System.Drawing.Point(195, 79);
      this.btnVehUsageType.Name = "btnVehUsageType";
      this.btnVehUsageType.RightName = "";
      this.btnVehUsageType.Size = new System.Drawing.Size(18, 23);
      this.btnVehUsageType.TabIndex = 96;
      this.btnVehUsageType.TabStop = false;
      this.btnVehUsageType.Tag = "New";
      this.btnVehUsageType.UseVisualStyleBackColor = true;
      this.btnVehUsageType.Click += new System.EventHandler(this.newVehUsageType_Click);
      // 
      // cmbVehUsageType
      // 
      this.cmbVehUsageType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbVehUsageType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbVehUsageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbVehUsageType.FormattingEnabled = true;
      this.cmbVehUsageType.Location = new System.Drawing.Point(12, 80);
      this.cmbVehUsageType.Name = "cmbVehUsageType";
      this.cmbVehUsageType.Size = new System.Drawing.Size(177, 22);
      this.cmbVehUsageType.TabIndex = 1;
      this.cmbVehUsageType.TranslateIt = false;
      // 
      // pLabel1
      // 
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(298, 83);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(25, 16);
      this.pLabel1.TabIndex = 98;
      this.pLabel1.Text = "m3";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // lblSize
      // 
      this.lblSize.Int1 = 0;
      this.lblSize.Location = new System.Drawing.Point(219, 64);
      this.lblSize.Name = "lblSize";
      this.lblSize.pText1 = "";
      this.lblSize.pText2 = "";
      this.lblSize.pText3 = "";
      this.lblSize.Size = new System.Drawing.Size(136, 16);
      this.lblSize.TabIndex = 100;
      this.lblSize.Text = "Size";
      this.lblSize.UseCompatibleTextRendering = true;
      // 
      // txtSize
      // 
      this.txtSize.BackColor = System.Drawing.Color.White;
      this.txtSize.DefaultValue = double.NaN;
      this.txtSize.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtSize.Location = new System.Drawing.Point(219, 80);
      this.txtSize.MaxLength = 100;
      this.txtSize.Name = "txtSize";
      this.txtSize.pAllowNegative = false;
      this.txtSize.pColor = System.Drawing.Color.White;
      this.txtSize.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtSize.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtSize.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtSize.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtSize.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtSize.pText1 = "";
      this.txtSize.pText2 = "";
      this.txtSize.pText3 = "";
      this.txtSize.pType = TEditType.etInteger;
      this.txtSize.Size = new System.Drawing.Size(73, 22);
      this.txtSize.TabIndex = 2;
      this.txtSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtSize.Value = null;
      // 
      // pLabel3
      // 
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new System.Drawing.Point(12, 114);
      this.pLabel3.Name = "pLabel3";
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new System.Drawing.Size(118, 29);
      this.pLabel3.TabIndex = 103;
      this.pLabel3.Text = "Max. floor load";
      this.pLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // txtMaxFloorLoad
      // 
      this.txtMaxFloorLoad.BackColor = System.Drawing.Color.White;
      this.txtMaxFloorLoad.DefaultValue = double.NaN;
      this.txtMaxFloorLoad.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtMaxFloorLoad.Location = new System.Drawing.Point(12, 146);
      this.txtMaxFloorLoad.MaxLength = 100;
      this.txtMaxFloorLoad.Name = "txtMaxFloorLoad";
      this.txtMaxFloorLoad.pAllowNegative = false;
      this.txtMaxFloorLoad.pColor = System.Drawing.Color.White;
      this.txtMaxFloorLoad.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtMaxFloorLoad.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtMaxFloorLoad.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtMaxFloorLoad.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtMaxFloorLoad.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtMaxFloorLoad.pText1 = "";
      this.txtMaxFloorLoad.pText2 = "";
      this.txtMaxFloorLoad.pText3 = "";
      this.txtMaxFloorLoad.pType = TEditType.etInteger;
      this.txtMaxFloorLoad.Size = new System.Drawing.Size(73, 22);
      this.txtMaxFloorLoad.TabIndex = 3;
      this.txtMaxFloorLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtMaxFloorLoad.Value = null;
      // 
      // pLabel4
      // 
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(215, 152);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(21, 16);
      this.pLabel4.TabIndex = 106;
      this.pLabel4.Text = "Km";
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // lNaN2
      // 
      this.lNaN2.Int1 = 0;
      this.lNaN2.Location = new System.Drawing.Point(136, 128);
      this.lNaN2.Name = "lNaN2";
      this.lNaN2.pText1 = "";
      this.lNaN2.pText2 = "";
      this.lNaN2.pText3 = "";
      this.lNaN2.Size = new System.Drawing.Size(149, 16);
      this.lNaN2.TabIndex = 105;
      this.lNaN2.Text = "Guarantee start";
      this.lNaN2.UseCompatibleTextRendering = true;
      // 
      // txtStartKMsGuarantee
      // 
      this.txtStartKMsGuarantee.BackColor = System.Drawing.Color.White;
      this.txtStartKMsGuarantee.DefaultValue = double.NaN;
      this.txtStartKMsGuarantee.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtStartKMsGuarantee.FormatValueOnExit = false;
      this.txtStartKMsGuarantee.Location = new System.Drawing.Point(136, 146);
      this.txtStartKMsGuarantee.MaxLength = 100;
      this.txtStartKMsGuarantee.Name = "txtStartKMsGuarantee";
      this.txtStartKMsGuarantee.pAllowNegative = false;
      this.txtStartKMsGuarantee.pColor = System.Drawing.Color.White;
      this.txtStartKMsGuarantee.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtStartKMsGuarantee.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtStartKMsGuarantee.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtStartKMsGuarantee.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtStartKMsGuarantee.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtStartKMsGuarantee.pText1 = "";
      this.txtStartKMsGuarantee.pText2 = "";
      this.txtStartKMsGuarantee.pText3 = "";
      this.txtStartKMsGuarantee.pType = TEditType.etInteger;
      this.txtStartKMsGuarantee.Size = new System.Drawing.Size(73, 22);
      this.txtStartKMsGuarantee.TabIndex = 4;
      this.txtStartKMsGuarantee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtStartKMsGuarantee.Value = null;
      // 
      // pLabel2
      // 
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(8, 190);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(153, 16);
      this.pLabel2.TabIndex = 109;
      this.pLabel2.Text = "Fuel type";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // btnFuelType
      // 
      this.btnFuelType.BackColor = System.Drawing.Color.Transparent;
      this.btnFuelType.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      this.btnFuelType.Checked = false;
      this.btnFuelType.Down = false;
      this.btnFuelType.FlatAppearance.BorderSize = 0;
      this.btnFuelType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      this.btnFuelType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      this.btnFuelType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnFuelType.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.btnFuelType.FormNameToStart = "";
      this.btnFuelType.Image = ((System.Drawing.Image)(resources.GetObject("btnFuelType.Image")));
      this.btnFuelType.Location = new System.Drawing.Point(191, 210);
      this.btnFuelType.Name = "btnFuelType";
      this.btnFuelType.RightName = "";
      this.btnFuelType.Size = new System.Drawing.Size(18, 23);
      this.btnFuelType.TabIndex = 108;
      this.btnFuelType.TabStop = false;
      this.btnFuelType.Tag = "New";
      this.btnFuelType.UseVisualStyleBackColor = true;
      this.btnFuelType.Click += new System.EventHandler(this.btnFuelType_Click);
      // 
      // cmbFuelType
      // 
      this.cmbFuelType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbFuelType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbFuelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFuelType.FormattingEnabled = true;
      this.cmbFuelType.Location = new System.Drawing.Point(8, 209);
      this.cmbFuelType.Name = "cmbFuelType";
      this.cmbFuelType.Size = new System.Drawing.Size(178, 22);
      this.cmbFuelType.TabIndex = 5;
      this.cmbFuelType.TranslateIt = false;
      // 
      // txtCCs
      // 
      this.txtCCs.BackColor = System.Drawing.Color.White;
      this.txtCCs.DefaultValue = double.NaN;
      this.txtCCs.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtCCs.Location = new System.Drawing.Point(215, 211);
      this.txtCCs.MaxLength = 100;
      this.txtCCs.Name = "txtCCs";
      this.txtCCs.pAllowNegative = false;
      this.txtCCs.pColor = System.Drawing.Color.White;
      this.txtCCs.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCCs.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtCCs.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCCs.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtCCs.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCCs.pText1 = "";
      this.txtCCs.pText2 = "";
      this.txtCCs.pText3 = "";
      this.txtCCs.pType = TEditType.etFloat;
      this.txtCCs.Size = new System.Drawing.Size(73, 22);
      this.txtCCs.TabIndex = 6;
      this.txtCCs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtCCs.Value = null;
      // 
      // pLabel5
      // 
      this.pLabel5.Int1 = 0;
      this.pLabel5.Location = new System.Drawing.Point(215, 179);
      this.pLabel5.Name = "pLabel5";
      this.pLabel5.pText1 = "";
      this.pLabel5.pText2 = "";
      this.pLabel5.pText3 = "";
      this.pLabel5.Size = new System.Drawing.Size(136, 29);
      this.pLabel5.TabIndex = 100;
      this.pLabel5.Text = "Engine capacity";
      this.pLabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.pLabel5.UseCompatibleTextRendering = true;
      // 
      // pLabel6
      // 
      this.pLabel6.Int1 = 0;
      this.pLabel6.Location = new System.Drawing.Point(294, 214);
      this.pLabel6.Name = "pLabel6";
      this.pLabel6.pText1 = "";
      this.pLabel6.pText2 = "";
      this.pLabel6.pText3 = "";
      this.pLabel6.Size = new System.Drawing.Size(70, 16);
      this.pLabel6.TabIndex = 98;
      this.pLabel6.Text = "cc";
      this.pLabel6.UseCompatibleTextRendering = true;
      // 
      // dlgVehType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(387, 287);
      this.ControlBox = true;
      this.Controls.Add(this.pLabel2);
      this.Controls.Add(this.btnFuelType);
      this.Controls.Add(this.cmbFuelType);
      this.Controls.Add(this.pLabel4);
      this.Controls.Add(this.lNaN2);
      this.Controls.Add(this.txtStartKMsGuarantee);
      this.Controls.Add(this.pLabel3);
      this.Controls.Add(this.txtMaxFloorLoad);
      this.Controls.Add(this.pLabel6);
      this.Controls.Add(this.pLabel1);
      this.Controls.Add(this.pLabel5);
      this.Controls.Add(this.txtCCs);
      this.Controls.Add(this.lblSize);
      this.Controls.Add(this.txtSize);
      this.Controls.Add(this.lNaN1);
      this.Controls.Add(this.btnVehUsageType);
      this.Controls.Add(this.cmbVehUsageType);
      this.Controls.Add(this.lblName);
      this.Controls.Add(this.txtName);
      this.Name = "dlgVehType";
      this.Text = "Vehicle type";
      this.Load += new System.EventHandler(this.dlgVehType_Load);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.txtName, 0);
      this.Controls.SetChildIndex(this.lblName, 0);
      this.Controls.SetChildIndex(this.cmbVehUsageType, 0);
      this.Controls.SetChildIndex(this.btnVehUsageType, 0);
      this.Controls.SetChildIndex(this.lNaN1, 0);
      this.Controls.SetChildIndex(this.txtSize, 0);
      this.Controls.SetChildIndex(this.lblSize, 0);
      this.Controls.SetChildIndex(this.txtCCs, 0);
      this.Controls.SetChildIndex(this.pLabel5, 0);
      this.Controls.SetChildIndex(this.pLabel1, 0);
      this.Controls.SetChildIndex(this.pLabel6, 0);
      this.Controls.SetChildIndex(this.txtMaxFloorLoad, 0);
      this.Controls.SetChildIndex(this.pLabel3, 0);
      this.Controls.SetChildIndex(this.txtStartKMsGuarantee, 0);
      this.Controls.SetChildIndex(this.lNaN2, 0);
      this.Controls.SetChildIndex(this.pLabel4, 0);
      this.Controls.SetChildIndex(this.cmbFuelType, 0);
      this.Controls.SetChildIndex(this.btnFuelType, 0);
      this.Controls.SetChildIndex(this.pLabel2, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
