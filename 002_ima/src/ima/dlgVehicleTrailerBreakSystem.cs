/*
 * Edits the Description of one trailer break system row in a modal dialog. Setup must run before
 * the dialog is shown. It checks the insert right and, for an existing id, locks the row through
 * the stored procedure and copies Description into the text box. On OK, btnOK_Click requires a
 * non-blank name and picks an UPDATE or INSERT from recID. It runs the statement in the shared
 * DBUtils transaction and reads back the new key for inserts. Only after Commit does it clear
 * DelRecOnExit and close with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
  public class dlgVehicleTrailerBreakSystem : dlgBase
  {
      private pComponents.pLabel pLabel1;
      private pComponents.pTextBox pDescription;
      /// <summary>
      /// -1 means a new row; after an insert it holds the key returned by ReturnPK.
      /// </summary>
      public int recID = -1;
      public int copyID = -1;

    private System.ComponentModel.IContainer components = null;

    public dlgVehicleTrailerBreakSystem()
    {
      InitializeComponent();
    }

    private void dlgVehicleTrailerBreakSystem_Load(object sender, EventArgs e)
    {
      SetTitle(recID, copyID);
      pDescription.Focus();
    }

    /// <summary>
    /// Returns NoRight when the insert right is missing (also for edits), Error on a failed lock or
    /// exception, and Success otherwise.
    /// </summary>
    public int Setup(int id)
    {
        try
        {
            recID = id;

            if (!Functions.GetRightValue("PT_TrailerBreakSystem", Functions.RightValues.CanInsert))
            {
                gf.pMessage("Quem está inserindo trailer break system precisa de ter permissões. Informe no SAC.", MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                return (int)retSetupEnum.NoRight;
            }

            if (recID != -1)
            {
                TDataSetStruct dataset = new TDataSetStruct();
                // Locks the row under the lock timeout; a nonzero Result returns Error without
                // filling the box.
                dataset = DBUtils.GetDataSet(@"EXEC [dbo].[pPT_TrailerBreakSystem] @cmd = N'locking', @id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (dataset.BasePackage.Result != 0)
                    return (int)retSetupEnum.Error;

                // An empty result set throws here and is logged by the catch, which returns Error.
                System.Data.DataRow row = dataset.dataSet.Tables[0].Rows[0];
                InitializeComponentData(row);
            }

            return (int)retSetupEnum.Success;
        }
        catch (Exception exc)
        {
            FileUtils.WriteInLogIMA("dlgVehTrailerBreak.Setup: " + exc.Message);
            return (int)retSetupEnum.Error;
        }
    }

    private void InitializeComponentData(System.Data.DataRow row)
    {
        // DBNull converts to an empty string, so a null Description shows as a blank box.
        pDescription.Text = row["Description"].ToString();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // Trim rejects names of only spaces, but the untrimmed text is what gets saved.
        if (pDescription.Text.Trim() == "")
        {
            gf.pMessage("Tem que indicar um nome.", MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
            pDescription.Focus();
            return;
        }

        System.Data.Common.DbCommand cmdDB = null;
        if (recID != -1)
        {
            cmdDB = DBUtils.CommandUpdate();
            cmdDB.CommandText = @"UPDATE tPT_TrailerBreakSystem SET Description=@Description WHERE ID=" + recID.ToString();
        }
        else
        {
            cmdDB = DBUtils.CommandInsert();
            cmdDB.CommandText = @"INSERT INTO tPT_TrailerBreakSystem (Description) VALUES (@Description)";
        }

        cmdDB.Parameters.Add(DBUtils.GetDBParamString("@Description", pDescription.Text));

        try
        {
            TTransactionStruct transactionResult = DBUtils.BeginTransaction();
            // Binding to DBUtils.dbTransaction keeps the write, ReturnPK and Commit in one
            // transaction.
            cmdDB.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
            cmdDB.ExecuteNonQuery();

            if (recID == -1)
                recID = DBUtils.ReturnPK("tPT_TrailerBreakSystem", "ID");

            TBaseStruct baseResult = DBUtils.Commit();
            DelRecOnExit = false;
        }
        catch (Exception exc)
        {
            TBaseStruct baseResult = DBUtils.Rollback();
            // A duplicate name is rolled back and refocused silently, with the dialog left open
            // for correction.
            if (Functions.IsDuplicate(exc.Message))
            {
                pDescription.Focus();
                return;
            }

            FileUtils.WriteInLogIMA("dlgVehTrailerBreak.btnOK_Click: " + exc.Message);
            return;
        }

        // Failures other than duplicates are logged and the dialog stays open; only a successful save closes it with OK.
        this.DialogResult = DialogResult.OK;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehicleTrailerBreakSystem));
        this.pLabel1 = new pComponents.pLabel();
        this.pDescription = new pComponents.pTextBox();
        this.pPanel1.SuspendLayout();
        this.pPanel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // pPanel1
        // 
        this.pPanel1.Location = new System.Drawing.Point(0, 64);
        this.pPanel1.Size = new System.Drawing.Size(356, 36);
        this.pPanel1.TabIndex = 1;
        // 
        // btnOK
        // 
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // pPanel3
        // 
        this.pPanel3.Location = new System.Drawing.Point(146, 1);
        this.pPanel3.TabIndex = 0;
        // 
        // imlGridMenu
        // 
        this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
        this.imlGridMenu.Images.SetKeyName(0, "Add.bmp");
        this.imlGridMenu.Images.SetKeyName(1, "Copy.bmp");
        this.imlGridMenu.Images.SetKeyName(2, "Find.bmp");
        this.imlGridMenu.Images.SetKeyName(3, "Edit.bmp");
        this.imlGridMenu.Images.SetKeyName(4, "Delete.bmp");
        // 
        // pLabel1
        // 
        this.pLabel1.Int1 = 0;
        this.pLabel1.Location = new System.Drawing.Point(12, 9);
        this.pLabel1.Name = "pLabel1";
        this.pLabel1.pText1 = "";
        this.pLabel1.pText2 = "";
        this.pLabel1.pText3 = "";
        this.pLabel1.Size = new System.Drawing.Size(330, 15);
        this.pLabel1.TabIndex = 7;
        this.pLabel1.Text = "Name";
        this.pLabel1.UseCompatibleTextRendering = true;
        // 
        // pDescription
        // 
        this.pDescription.BackColor = System.Drawing.Color.White;
        this.pDescription.DefaultValue = double.NaN;
        this.pDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.pDescription.Location = new System.Drawing.Point(12, 27);
        this.pDescription.MaxLength = 225;
        this.pDescription.Name = "pDescription";
        this.pDescription.pColor = System.Drawing.Color.White;
        this.pDescription.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.pDescription.pNegativeColor = System.Drawing.Color.MistyRose;
        this.pDescription.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.pDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
        this.pDescription.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.pDescription.pText1 = "";
        this.pDescription.pText2 = "";
        this.pDescription.pText3 = "";
        this.pDescription.pType = TEditType.etText;
        this.pDescription.Size = new System.Drawing.Size(330, 22);
        this.pDescription.TabIndex = 0;
        this.pDescription.Value = "";
        // 
        // dlgVehicleTrailerBreakSystem
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(356, 100);
        this.ControlBox = true;
        this.Controls.Add(this.pLabel1);
        this.Controls.Add(this.pDescription);
        this.Name = "dlgVehicleTrailerBreakSystem";
        this.Text = "Trailer Break System";
        this.Load += new System.EventHandler(this.dlgVehicleTrailerBreakSystem_Load);
        this.Controls.SetChildIndex(this.pPanel1, 0);
        this.Controls.SetChildIndex(this.pDescription, 0);
        this.Controls.SetChildIndex(this.pLabel1, 0);
        this.pPanel1.ResumeLayout(false);
        this.pPanel3.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

        }
        #endregion
  }
}
