/*
 * Shows and edits one YF_ICE record, the emergency contact (name, phone, address) of an employee,
 * in a dialog. Setup must run before the dialog is shown. With id -1 it inserts an empty row for
 * the employee, commits it, takes its key from ReturnPK and sets DelRecOnExit; otherwise it loads
 * the row and fills the text boxes through ReadDS. In both cases it then binds the phone, e-mail
 * and messenger controls to that record key. BtnOK_Click writes the text boxes back in a
 * transaction and clears DelRecOnExit once the commit succeeds.
 */
using Utils;

namespace ima
{
  public class dlgICE : Repository.dlgBase
  {
    private pComponents.pTextBox edtICEPhone;
    private pComponents.pLabel L2;
    private pComponents.pTextBox edtICESurName;
    private pComponents.pLabel L1;
    private pComponents.pTextBox edtICEMiddleName;
    private pComponents.pLabel L3;
    private pComponents.pTextBox edtICEFirstName;
    private pComponents.pLabel L4;
    private pComponents.pTextBox edtICEAddress;
    private pComponents.pLabel L5;
    private System.Windows.Forms.TableLayoutPanel tlpPhoneEmailOther;
    private UserControls.ucPhone ucPhone;
    private UserControls.ucEmail ucEmail;
    private ucMessengerAddress ucMess;

    #region Конструктор ==========================================================================
    public dlgICE()
    {
      InitializeComponent();
    }
    #endregion Конструктор

    #region Данные
    /// <summary>
    /// -1 means no record yet. Setup replaces it with the inserted or loaded key, and the three sub
    /// controls use it as their EmployeeID.
    /// </summary>
    public int recID = -1;
    #endregion Данные

    #region Setup
    /// <summary>
    /// Returns 0 once all controls are filled, or -1 after a failed load (form destroyed) or an
    /// exception (rollback and log). IsDataLoadFinished stays false until the success path ends.
    /// </summary>
    public int Setup(int id, int emplID)
    {
      recID = id;
      IsDataLoadFinished = false;
      try
      {
        if (recID == -1)
        {
          System.Data.Common.DbCommand q;
          q = null;
          DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
          q = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;
          // emplID is an int, so concatenating it can only add digits to the SQL.
          q.CommandText = @"INSERT INTO YF_ICE (ID_Employee) VALUES ("+emplID.ToString()+")";

          Utils.Definitions.TTransactionStruct ts = DatabaseUtils.DBUtils.BeginTransaction();
          q.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          q.ExecuteNonQuery();
          // The new key is read before Commit, while the transaction that made the insert is still
          // open.
          recID = DatabaseUtils.DBUtils.ReturnPK(@"YF_ICE", @"ID");

          DatabaseUtils.DBUtils.Commit();
          // BtnOK_Click sets this back to false only after a successful save.
          DelRecOnExit = true;
        }
        else
        {
          Utils.Definitions.TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet(@"SELECT * FROM YF_ICE WHERE ID=" + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
          // A non-zero Result means the query failed. The message is logged and shown, and the
          // dialog is destroyed before -1 is returned.
          if (dss.BasePackage.Result != 0) 
          {
            FileUtils.WriteInLogIMA("dlgICE: " + dss.BasePackage.LogMessage);
            gf.pMessage("Ошибка доступа Ice!", System.Windows.Forms.MessageBoxButtons.OK,
              System.Windows.Forms.MessageBoxIcon.Exclamation, "");
            DestroyForm();
            return -1;
          }

          // Only the first row is used, since ID is matched exactly.
          System.Data.DataRow dr = dss.dataSet.Tables[0].Rows[0];
          ReadDS(dr);
        }

        // The sub controls are keyed by the ICE record key recID, not by emplID. Each one is then
        // loaded with -1.
        ucPhone.ParentName = this.Name;
        ucPhone.EmployeeID = recID;
        ucPhone.GetPhone(-1);

        ucEmail.EmployeeID = recID;
        ucEmail.GetEmail(-1);

        ucMess.EmployeeID = recID;
        ucMess.GetMessengerAddress(-1);

        IsDataLoadFinished = true;
        return 0;
      }
      catch (System.Exception e)
      {
        // Any exception in Setup reaches this rollback, including exceptions from the sub
        // controls.
        Utils.Definitions.TBaseStruct rs = DatabaseUtils.DBUtils.Rollback();
        FileUtils.WriteInLogIMA("dlgICE: " + e.Message);
        return -1;
      }
    }

    private void ReadDS(System.Data.DataRow dr)
    {
      edtICEPhone.Text = 
        dr["Phone"].ToString();
      edtICESurName.Text =
        dr["Surname"].ToString();
      edtICEMiddleName.Text =
        dr["MiddleName"].ToString();
      edtICEFirstName.Text =
        dr["FirstName"].ToString();
      edtICEAddress.Text =
        dr["Address"].ToString();
    }
    #endregion Setup

    #region WriteBack
    /// <summary>
    /// Saves only when the first-name box holds more than whitespace. Otherwise it warns and moves
    /// focus to that box.
    /// </summary>
    private void BtnOK_Click(object Sender, System.EventArgs e)
    {
      
      if (edtICEFirstName.Text.Trim() == "")
      {
        System.Windows.Forms.DialogResult q = gf.pMessage("Внимание, необходимо ввести как минимум Фамилию!", System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Warning, "");
        if (edtICEFirstName.Text.Trim() == "") edtICEFirstName.Focus();
        else if (edtICEMiddleName.Text.Trim() == "") edtICEMiddleName.Focus();

      }
      else
      {
        System.Data.Common.DbCommand q;
        q = null;
        if (recID != -1)
        {
          q = DatabaseUtils.DBUtils.CommandUpdate();
          // The user's text is passed as parameters, and only the integer key is concatenated into
          // the SQL.
          q.CommandText = @"UPDATE YF_ICE SET " + @" Surname=@Surname, MiddleName=@MiddleName, " +
            @"FirstName = @FirstName , Phone=@Phone, " +
            @"Address = @Address  WHERE ID=" + recID.ToString();
        }
        
        q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Surname", edtICESurName.Text));
        q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("MiddleName", edtICEMiddleName.Text));
        q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("FirstName", edtICEFirstName.Text));
        q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Phone", edtICEPhone.Text));
        q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Address", edtICEAddress.Text));

        try
        {
          Utils.Definitions.TTransactionStruct ts = DatabaseUtils.DBUtils.BeginTransaction();
          q.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          int i = q.ExecuteNonQuery();

          if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("YF_ICE", "ID");

          Utils.Definitions.TBaseStruct rs = DatabaseUtils.DBUtils.Commit();

          // Setting DialogResult closes the modal dialog with OK. On an exception the transaction
          // is rolled back and logged, and the dialog stays open.
          DelRecOnExit = false;
          DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        catch (System.Exception ex)
        {
          DatabaseUtils.DBUtils.Rollback();
          FileUtils.WriteInLogIMA("dlgICE: " + ex.Message);
        }
      }
      
    }

    #endregion WriteBack


    #region Clean Up =================================================================================
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // components is released only when disposing is true, and the base class is always disposed.
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code =========================================================
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgICE));
      this.edtICEPhone = new pComponents.pTextBox();
      this.L2 = new pComponents.pLabel();
      this.edtICESurName = new pComponents.pTextBox();
      this.L1 = new pComponents.pLabel();
      this.edtICEMiddleName = new pComponents.pTextBox();
      this.L3 = new pComponents.pLabel();
      this.edtICEFirstName = new pComponents.pTextBox();
      this.L4 = new pComponents.pLabel();
      this.edtICEAddress = new pComponents.pTextBox();
      this.L5 = new pComponents.pLabel();
      this.tlpPhoneEmailOther = new System.Windows.Forms.TableLayoutPanel();
      this.ucPhone = new ima.UserControls.ucPhone();
      this.ucEmail = new ima.UserControls.ucEmail();
      this.ucMess = new ucMessengerAddress();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.tlpPhoneEmailOther.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 361);
      this.pPanel1.Size = new System.Drawing.Size(946, 36);
      this.pPanel1.TabIndex = 6;
      // 
      // BtnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(746, 1);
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
      // edtICEPhone
      // 
      this.edtICEPhone.BackColor = System.Drawing.Color.White;
      this.edtICEPhone.DefaultValue = double.NaN;
      this.edtICEPhone.Font = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEPhone.Location = new System.Drawing.Point(833, 34);
      this.edtICEPhone.MaxLength = 5;
      this.edtICEPhone.Name = "edtICEPhone";
      this.edtICEPhone.pColor = System.Drawing.Color.White;
      this.edtICEPhone.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEPhone.pNegativeColor = System.Drawing.Color.MistyRose;
      this.edtICEPhone.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEPhone.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.edtICEPhone.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEPhone.pText1 = "";
      this.edtICEPhone.pText2 = "";
      this.edtICEPhone.pText3 = "";
      this.edtICEPhone.pType = TEditType.etText;
      this.edtICEPhone.Size = new System.Drawing.Size(108, 22);
      this.edtICEPhone.TabIndex = 4;
      this.edtICEPhone.Value = "";
      // 
      // L2
      // 
      this.L2.Int1 = 0;
      this.L2.Location = new System.Drawing.Point(833, 15);
      this.L2.Name = "L2";
      this.L2.pText1 = "";
      this.L2.pText2 = "";
      this.L2.pText3 = "";
      this.L2.Size = new System.Drawing.Size(108, 16);
      this.L2.TabIndex = 10;
      this.L2.Text = "Телефон";
      this.L2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.L2.UseCompatibleTextRendering = true;
      // 
      // edtICESurName
      // 
      this.edtICESurName.BackColor = System.Drawing.Color.White;
      this.edtICESurName.DefaultValue = double.NaN;
      this.edtICESurName.Font = new System.Drawing.Font("Tahoma", 9F);
      this.edtICESurName.Location = new System.Drawing.Point(587, 34);
      this.edtICESurName.MaxLength = 255;
      this.edtICESurName.Name = "edtICESurName";
      this.edtICESurName.pColor = System.Drawing.Color.White;
      this.edtICESurName.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICESurName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.edtICESurName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICESurName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.edtICESurName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICESurName.pText1 = "";
      this.edtICESurName.pText2 = "";
      this.edtICESurName.pText3 = "";
      this.edtICESurName.pType = TEditType.etText;
      this.edtICESurName.Size = new System.Drawing.Size(241, 22);
      this.edtICESurName.TabIndex = 3;
      this.edtICESurName.Value = "";
      // 
      // L1
      // 
      this.L1.Int1 = 0;
      this.L1.Location = new System.Drawing.Point(587, 11);
      this.L1.Name = "L1";
      this.L1.pText1 = "";
      this.L1.pText2 = "";
      this.L1.pText3 = "";
      this.L1.Size = new System.Drawing.Size(101, 17);
      this.L1.TabIndex = 11;
      this.L1.Text = "Фамилия";
      this.L1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.L1.UseCompatibleTextRendering = true;
      // 
      // edtICEMiddleName
      // 
      this.edtICEMiddleName.BackColor = System.Drawing.Color.White;
      this.edtICEMiddleName.DefaultValue = double.NaN;
      this.edtICEMiddleName.Font = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEMiddleName.Location = new System.Drawing.Point(335, 34);
      this.edtICEMiddleName.MaxLength = 255;
      this.edtICEMiddleName.Name = "edtICEMiddleName";
      this.edtICEMiddleName.pColor = System.Drawing.Color.White;
      this.edtICEMiddleName.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEMiddleName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.edtICEMiddleName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEMiddleName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.edtICEMiddleName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEMiddleName.pText1 = "";
      this.edtICEMiddleName.pText2 = "";
      this.edtICEMiddleName.pText3 = "";
      this.edtICEMiddleName.pType = TEditType.etText;
      this.edtICEMiddleName.Size = new System.Drawing.Size(246, 22);
      this.edtICEMiddleName.TabIndex = 2;
      this.edtICEMiddleName.Value = "";
      // 
      // L3
      // 
      this.L3.Int1 = 0;
      this.L3.Location = new System.Drawing.Point(335, 11);
      this.L3.Name = "L3";
      this.L3.pText1 = "";
      this.L3.pText2 = "";
      this.L3.pText3 = "";
      this.L3.Size = new System.Drawing.Size(106, 17);
      this.L3.TabIndex = 8;
      this.L3.Text = "Отчество";
      this.L3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.L3.UseCompatibleTextRendering = true;
      // 
      // edtICEFirstName
      // 
      this.edtICEFirstName.BackColor = System.Drawing.Color.White;
      this.edtICEFirstName.DefaultValue = double.NaN;
      this.edtICEFirstName.Font = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEFirstName.Location = new System.Drawing.Point(70, 34);
      this.edtICEFirstName.MaxLength = 255;
      this.edtICEFirstName.Name = "edtICEFirstName";
      this.edtICEFirstName.pColor = System.Drawing.Color.White;
      this.edtICEFirstName.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEFirstName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.edtICEFirstName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEFirstName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.edtICEFirstName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEFirstName.pText1 = "";
      this.edtICEFirstName.pText2 = "";
      this.edtICEFirstName.pText3 = "";
      this.edtICEFirstName.pType = TEditType.etText;
      this.edtICEFirstName.Size = new System.Drawing.Size(261, 22);
      this.edtICEFirstName.TabIndex = 1;
      this.edtICEFirstName.Value = "";
      // 
      // L4
      // 
      this.L4.Int1 = 0;
      this.L4.Location = new System.Drawing.Point(70, 11);
      this.L4.Name = "L4";
      this.L4.pText1 = "";
      this.L4.pText2 = "";
      this.L4.pText3 = "";
      this.L4.Size = new System.Drawing.Size(106, 17);
      this.L4.TabIndex = 6;
      this.L4.Text = "Имя";
      this.L4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.L4.UseCompatibleTextRendering = true;
      // 
      // edtICEAddress
      // 
      this.edtICEAddress.BackColor = System.Drawing.Color.White;
      this.edtICEAddress.DefaultValue = double.NaN;
      this.edtICEAddress.Font = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEAddress.Location = new System.Drawing.Point(7, 34);
      this.edtICEAddress.MaxLength = 5;
      this.edtICEAddress.Name = "edtICEAddress";
      this.edtICEAddress.pColor = System.Drawing.Color.White;
      this.edtICEAddress.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEAddress.pNegativeColor = System.Drawing.Color.MistyRose;
      this.edtICEAddress.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.edtICEAddress.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.edtICEAddress.pText1 = "";
      this.edtICEAddress.pText2 = "";
      this.edtICEAddress.pText3 = "";
      this.edtICEAddress.pType = TEditType.etText;
      this.edtICEAddress.Size = new System.Drawing.Size(57, 22);
      this.edtICEAddress.TabIndex = 0;
      this.edtICEAddress.Value = "";
      // 
      // L5
      // 
      this.L5.Int1 = 0;
      this.L5.Location = new System.Drawing.Point(7, 11);
      this.L5.Name = "L5";
      this.L5.pText1 = "";
      this.L5.pText2 = "";
      this.L5.pText3 = "";
      this.L5.Size = new System.Drawing.Size(57, 17);
      this.L5.TabIndex = 9;
      this.L5.Text = "адрес";
      this.L5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.L5.UseCompatibleTextRendering = true;
      // 
      // tlpPhoneEmailOther
      // 
      this.tlpPhoneEmailOther.ColumnCount = 3;
      this.tlpPhoneEmailOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tlpPhoneEmailOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tlpPhoneEmailOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.tlpPhoneEmailOther.Controls.Add(this.ucPhone, 0, 0);
      this.tlpPhoneEmailOther.Controls.Add(this.ucEmail, 1, 0);
      this.tlpPhoneEmailOther.Controls.Add(this.ucMess, 2, 0);
      this.tlpPhoneEmailOther.Location = new System.Drawing.Point(3, 62);
      this.tlpPhoneEmailOther.Name = "tlpPhoneEmailOther";
      this.tlpPhoneEmailOther.RowCount = 1;
      this.tlpPhoneEmailOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpPhoneEmailOther.Size = new System.Drawing.Size(941, 296);
      this.tlpPhoneEmailOther.TabIndex = 5;
      // 
      // ucPhone
      // 
      this.ucPhone.BackColor = System.Drawing.Color.Transparent;
      this.ucPhone.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucPhone.Location = new System.Drawing.Point(3, 3);
      this.ucPhone.Name = "ucPhone";
      this.ucPhone.Size = new System.Drawing.Size(276, 290);
      this.ucPhone.TabIndex = 0;
      // 
      // ucEmail
      // 
      this.ucEmail.BackColor = System.Drawing.Color.Transparent;
      this.ucEmail.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucEmail.Location = new System.Drawing.Point(285, 3);
      this.ucEmail.Name = "ucEmail";
      this.ucEmail.Size = new System.Drawing.Size(276, 290);
      this.ucEmail.TabIndex = 1;
      // 
      // ucMess
      // 
      this.ucMess.BackColor = System.Drawing.Color.Transparent;
      this.ucMess.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucMess.Location = new System.Drawing.Point(567, 3);
      this.ucMess.Name = "ucMess";
      this.ucMess.Size = new System.Drawing.Size(371, 290);
      this.ucMess.TabIndex = 2;      
      // 
      // dlgICE
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(946, 397);
      this.ControlBox = true;
      this.Controls.Add(this.tlpPhoneEmailOther);
      this.Controls.Add(this.edtICEPhone);
      this.Controls.Add(this.L2);
      this.Controls.Add(this.edtICESurName);
      this.Controls.Add(this.L1);
      this.Controls.Add(this.edtICEMiddleName);
      this.Controls.Add(this.L3);
      this.Controls.Add(this.edtICEFirstName);
      this.Controls.Add(this.L4);
      this.Controls.Add(this.edtICEAddress);
      this.Controls.Add(this.L5);
      this.Name = "dlgICE";
      this.Text = "\"ICE\" ( In Case of Emergency ) Параметры";
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.L5, 0);
      this.Controls.SetChildIndex(this.edtICEAddress, 0);
      this.Controls.SetChildIndex(this.L4, 0);
      this.Controls.SetChildIndex(this.edtICEFirstName, 0);
      this.Controls.SetChildIndex(this.L3, 0);
      this.Controls.SetChildIndex(this.edtICEMiddleName, 0);
      this.Controls.SetChildIndex(this.L1, 0);
      this.Controls.SetChildIndex(this.edtICESurName, 0);
      this.Controls.SetChildIndex(this.L2, 0);
      this.Controls.SetChildIndex(this.edtICEPhone, 0);
      this.Controls.SetChildIndex(this.tlpPhoneEmailOther, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.tlpPhoneEmailOther.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    #endregion Clean Up
  }
}
