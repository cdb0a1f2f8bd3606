/*
 * Shows a small dialog to create or edit a partner's contact person (first name, surname and
 * mobile number). The caller sets partner_id or recID and then calls Setup, which fills the text
 * boxes from the existing row when recID is set. Clicking OK validates the names and then updates
 * the row or inserts a new one. A new row is linked through the partner's newest
 * tpartner_contactperson_app row, which is created if missing and gets the new id in cpcom_id.
 * recID and DataHasBeenChanged report the outcome back to the caller.
 */
namespace ima.HotelEvents
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using pComponents;
  using MySql.Data.MySqlClient;
  using System.Data;

  using Repository;

  using DatabaseUtils;
  using global::Utils;
  using global::Utils.Definitions;

  public class dlgContactPersonSimple : dlgBase
  {
    
    // ---------------------------------------------
    private pTextBox pTextBox1;

    private pLabel pLabel1;

    private pTextBox pTextBox2;

    private pLabel pLabel2;

    private pTextBox pTextBox3;

    private pLabel pLabel3;

    private IContainer components = null;

    /// <summary>
    /// Read only on the insert path, to find or create the partner's tpartner_contactperson_app
    /// row.
    /// </summary>
    public int partner_id = -1;
    /// <summary>
    /// -1 selects insert mode. After a committed insert it holds the new row's id.
    /// </summary>
    public int recID = -1;
    /// <summary>Set once a save has gone through, so the caller reloads even after a cancel.</summary>
    public bool DataHasBeenChanged = false;

    public dlgContactPersonSimple()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Returns 0 when a row was loaded or recID is -1, and -1 after a warning. The id argument is
    /// not read; the row comes from recID.
    /// </summary>
    public int Setup(int id)
    {

      try
      {

        if (recID != -1)
        {
          TDataSetStruct ds4;
          ds4 = DBUtils.GetDataSet("Select * from tpartner_contactperson where id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
          if (ds4.BasePackage.Result != 0)
          {
            FileUtils.WriteInLogIMA("Setting: : " + ds4.BasePackage.LogMessage);

            DialogResult res = gf.pMessage("Chyba!\n\nSkontrolujte zadané hodnoty.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

            // The dialog is disposed here, so the caller must not show it after -1.
            Dispose();
            return -1;
          }
          else
          {
            // If the query returns no rows, Rows[0] throws and the catch below returns -1.
            DataRow rw = ds4.dataSet.Tables[0].Rows[0];
            ReadValuesToDialog(rw);
          }
        }

        return 0;

      }
      catch (Exception ex)
      {
        FileUtils.WriteInLogIMA("Form Setup: " + ex.Message);
        DialogResult res = gf.pMessage("Chyba!\n\nSkontrolujte zadané hodnoty.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        return -1;
      }
    }

    private void ReadValuesToDialog(DataRow rw)
    {
      pTextBox1.Text = rw["cp_name"].ToString();
      pTextBox3.Text = rw["cp_surname"].ToString();
      pTextBox2.Text = rw["cpcom_mobil"].ToString();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {

      // Both names must be non-blank after trimming; the phone may stay empty. Focus goes to the
      // first field that is blank, first name before surname.
      if ((pTextBox1.Text.Trim() == "") || (pTextBox3.Text.Trim() == ""))
      {
        DialogResult res = gf.pMessage("Pre uloženie musíte vyplniť meno aj priezvisko.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

        if ((pTextBox1.Text.Trim() == ""))
          pTextBox1.Focus();
        else
          pTextBox3.Focus();
        return;
      }

      MySqlCommand cmd = null;
      int cppid = -1;

      if (recID != -1)
      {
        cmd = DBUtils.CommandUpdate();
        cmd.CommandText = "update tpartner_contactperson set cp_name=@cp_name, cp_surname=@cp_surname,cpcom_mobil=@cpcom_mobil where id=" + recID.ToString();
      }
      else
      {

        TDataSetStruct dsMain;
        // Takes only the newest link row for the partner, by date_act.
        dsMain = DBUtils.GetDataSet(string.Format("Select id from tpartner_contactperson_app where partner_id={0} order by date_act desc limit 0,1", partner_id));

        if (dsMain.dataSet.Tables[0].Rows.Count > 0)
          cppid = FinFunc.GetObjValInt(dsMain.dataSet.Tables[0].Rows[0]["id"], -1);

        // When there is no link row, one is inserted with the current time and its key is read
        // back.
        if (cppid == -1)
        {
          DBUtils.RunOneSQLwException(string.Format("INSERT into tpartner_contactperson_app (date_act, partner_id)    VALUES (CURRENT_TIMESTAMP , {0});", partner_id), false);
          cppid = DBUtils.ReturnPK("tpartner_contactperson_app", "id");
        }

        cmd = DBUtils.CommandInsert();
        cmd.CommandText = "INSERT INTO tpartner_contactperson (cp_name, cp_surname, cpcom_mobil) VALUES (@cp_name, @cp_surname, @cpcom_mobil);";

      }

      MySqlParameter p1 = cmd.Parameters.Add(DBUtils.GetDBParamString("@cp_name", pTextBox1.Text));
      MySqlParameter p2 = cmd.Parameters.Add(DBUtils.GetDBParamString("@cp_surname", pTextBox3.Text));
      MySqlParameter p5 = cmd.Parameters.Add(DBUtils.GetDBParamString("@cpcom_mobil", pTextBox2.Text));
      // Kept so that a failed save restores -1, and a second OK press takes the insert path again.
      int origRecID = recID;


      try
      {
        TTransactionStruct s = DBUtils.BeginTransaction();
        // Binds the command to the transaction held in DBUtils, so the link update below commits
        // or rolls back together with it.
        cmd.Transaction = DBUtils.dbTransaction;
        int pId = cmd.ExecuteNonQuery();

        if (recID == -1)
        {          
          // Read right after the insert and before the link update, which writes this id into
          // cpcom_id.
          recID = DBUtils.ReturnPK("tpartner_contactperson", "id");

          DBUtils.RunOneSQLwException(string.Format("Update tpartner_contactperson_app SET cpcom_id={0} WHERE id={1}", recID, cppid),false);
        }

        DBUtils.Commit();
        DelRecOnExit = false;

      }

      catch (Exception ex)
      {
        // On any failure the work is rolled back and logged, and the dialog stays open with no
        // message shown.
        TBaseStruct bs = DBUtils.Rollback();
        recID = origRecID;
        FileUtils.WriteInLogIMA("WriteValues: " + ex.Message);
        return;
      }

      // Reached only after Commit. Setting DialogResult closes a modal form.
      DataHasBeenChanged = true;
      this.DialogResult = DialogResult.OK;

    }

    #region Dispose

    /// <summary>
    /// Frees the designer component container before the base class disposes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion Dispose

    #region Windows Forms Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContactPersonSimple));
      this.pTextBox1 = new pComponents.pTextBox();
      this.pLabel1 = new pComponents.pLabel();
      this.pTextBox2 = new pComponents.pTextBox();
      this.pLabel2 = new pComponents.pLabel();
      this.pTextBox3 = new pComponents.pTextBox();
      this.pLabel3 = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 72);
      this.pPanel1.Size = new System.Drawing.Size(665, 36);
      this.pPanel1.TabIndex = 3;
      // 
      // btnOK
      // 
      this.btnOK.Click += btnOK_Click;
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new System.Drawing.Point(465, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "");
      this.imlGridMenu.Images.SetKeyName(1, "");
      this.imlGridMenu.Images.SetKeyName(2, "");
      this.imlGridMenu.Images.SetKeyName(3, "");
      this.imlGridMenu.Images.SetKeyName(4, "");

      // 
      // pTextBox1
      // 
      this.pTextBox1.BackColor = System.Drawing.Color.White;
      this.pTextBox1.DefaultValue = double.NaN;
      this.pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox1.Location = new System.Drawing.Point(12, 40);
      this.pTextBox1.MaxLength = 255;
      this.pTextBox1.Name = "pTextBox1";
      this.pTextBox1.pColor = System.Drawing.Color.White;
      this.pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
      this.pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
      this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox1.pText1 = "";
      this.pTextBox1.pText2 = "";
      this.pTextBox1.pText3 = "";
      this.pTextBox1.pType = TEditType.etText;
      this.pTextBox1.Size = new System.Drawing.Size(217, 22);
      this.pTextBox1.TabIndex = 0;
      this.pTextBox1.Value = "";
      // 
      // pLabel1
      // 
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(12, 17);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(106, 17);
      this.pLabel1.TabIndex = 17;
      this.pLabel1.Text = "Meno";
      this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // pTextBox2
      // 
      this.pTextBox2.BackColor = System.Drawing.Color.White;
      this.pTextBox2.DefaultValue = double.NaN;
      this.pTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox2.Location = new System.Drawing.Point(452, 40);
      this.pTextBox2.MaxLength = 255;
      this.pTextBox2.Name = "pTextBox2";
      this.pTextBox2.pColor = System.Drawing.Color.White;
      this.pTextBox2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox2.pNegativeColor = System.Drawing.Color.MistyRose;
      this.pTextBox2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
      this.pTextBox2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox2.pText1 = "";
      this.pTextBox2.pText2 = "";
      this.pTextBox2.pText3 = "";
      this.pTextBox2.pType = TEditType.etText;
      this.pTextBox2.Size = new System.Drawing.Size(201, 22);
      this.pTextBox2.TabIndex = 2;
      this.pTextBox2.Value = "";
      // 
      // pLabel2
      // 
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(452, 17);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(100, 17);
      this.pLabel2.TabIndex = 15;
      this.pLabel2.Text = "Telefón";
      this.pLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // pTextBox3
      // 
      this.pTextBox3.BackColor = System.Drawing.Color.White;
      this.pTextBox3.DefaultValue = double.NaN;
      this.pTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox3.Location = new System.Drawing.Point(238, 40);
      this.pTextBox3.MaxLength = 255;
      this.pTextBox3.Name = "pTextBox3";
      this.pTextBox3.pColor = System.Drawing.Color.White;
      this.pTextBox3.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox3.pNegativeColor = System.Drawing.Color.MistyRose;
      this.pTextBox3.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (233)))), ((int) (((byte) (216)))));
      this.pTextBox3.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox3.pText1 = "";
      this.pTextBox3.pText2 = "";
      this.pTextBox3.pText3 = "";
      this.pTextBox3.pType = TEditType.etText;
      this.pTextBox3.Size = new System.Drawing.Size(207, 22);
      this.pTextBox3.TabIndex = 1;
      this.pTextBox3.Value = "";
      // 
      // pLabel3
      // 
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new System.Drawing.Point(238, 17);
      this.pLabel3.Name = "pLabel3";
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new System.Drawing.Size(106, 17);
      this.pLabel3.TabIndex = 16;
      this.pLabel3.Text = "Priezvisko";
      this.pLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // dlgContactPersonSimple
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(665, 108);
      this.ControlBox = true;
      this.Controls.Add(this.pTextBox1);
      this.Controls.Add(this.pLabel1);
      this.Controls.Add(this.pTextBox2);
      this.Controls.Add(this.pLabel2);
      this.Controls.Add(this.pTextBox3);
      this.Controls.Add(this.pLabel3);
      this.Name = "dlgContactPersonSimple";
      this.Text = "Kontaktná osoba";
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pLabel3, 0);
      this.Controls.SetChildIndex(this.pTextBox3, 0);
      this.Controls.SetChildIndex(this.pLabel2, 0);
      this.Controls.SetChildIndex(this.pTextBox2, 0);
      this.Controls.SetChildIndex(this.pLabel1, 0);
      this.Controls.SetChildIndex(this.pTextBox1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion Windows Forms Designer generated code
  }
}
