/*
 * Edits one vehicle insurance payment, a date and a value, in a modal dialog. The caller calls
 * Setup first with the record id (-1 for a new row) and the owning ids. Setup checks the insert
 * right and, for an existing row, locks it through the stored procedure and fills the controls. On
 * OK, btnOK_Click builds an UPDATE or INSERT and runs it in the shared DBUtils transaction. For a
 * new row it reads back the key, then commits, clears DelRecOnExit and closes with OK. recID
 * decides update versus insert at every step.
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
  public class dlgVehInsurancePayment : dlgBase
  {
    private pComponents.pSpecialDateTimePicker pDate;
    private pComponents.pLabel pLabel3;
    private pComponents.pTextBox pValue;
    private pComponents.pLabel pLabel2;

    /// <summary>
    /// -1 means a new row; after a successful insert it holds the new key, which the caller can
    /// read once the dialog returns OK.
    /// </summary>
    public int recID = -1;
    /// <summary>
    /// Only passed to SetTitle together with recID.
    /// </summary>
    public int copyID = -1;
    public int insuranceID = -1;
    public int purchaseLineID = -1;
    public int loanID = -1;

    private System.ComponentModel.IContainer components = null;

    public dlgVehInsurancePayment()
    {
      InitializeComponent();
    }

    private void dlgInsurancePayment_Load(object sender, EventArgs e)
    {
      SetTitle(recID, copyID);
      pValue.Focus();
    }

    /// <summary>
    /// Returns a retSetupEnum value as int: NoRight when the insert right is missing (even when
    /// editing an existing row), Error on a failed lock or any exception, and Success otherwise.
    /// </summary>
    public int Setup(int id, int InsuranceID, int PurchaseLineID, int LoanID)
    {
        try
        {
            recID = id;
            insuranceID = InsuranceID;
            loanID = LoanID;
            purchaseLineID = PurchaseLineID;

            // The ids are stored before this check, so they stay set even when NoRight is
            // returned.
            if (!Functions.GetRightValue("VehInsurance", Functions.RightValues.CanInsert))
            {
                gf.pMessage("Quem está inserindo as apólices precisa de ter permissões. Informe no SAC.", MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                return (int)retSetupEnum.NoRight;
            }

            if (recID != -1)
            {
                TDataSetStruct dataset = new TDataSetStruct();
                // The id is concatenated into the EXEC text, and the call uses the lock timeout;
                // any nonzero Result counts as failure.
                dataset = DBUtils.GetDataSet(@"EXEC [dbo].[pVehInsurancePayments] @cmd = N'locking', @id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (dataset.BasePackage.Result != 0)
                    return (int)retSetupEnum.Error;

                // Only the first row of the first table is read; an empty result throws and ends
                // in the catch, which returns Error.
                System.Data.DataRow row = dataset.dataSet.Tables[0].Rows[0];
                InitializeComponentData(row);
            }

            return (int)retSetupEnum.Success;
        }
        catch (Exception exc)
        {
            TBaseStruct baseResult = DBUtils.Rollback();
            FileUtils.WriteInLogIMA("dlgVehInsurancePayment.Setup: " + exc.Message);
            return (int)retSetupEnum.Error;
        }
    }

    private void InitializeComponentData(System.Data.DataRow row)
    {
        // A DBNull column leaves the control at its designer default, which is -1 for the date and
        // null for the value.
        if (row["Date"] != System.DBNull.Value)
            pDate.Value = (int)row["Date"];

        if (row["Value"] != System.DBNull.Value)
            pValue.Value = Convert.ToDouble(row["Value"]);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // Only a blank check is made here; the text is converted to a number by GetDBParamDouble.
        if (pValue.Text.Trim() == "")
        {
            gf.pMessage("Tem que indicar um valor.", MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
            pValue.Focus();
            return;
        }

        System.Data.Common.DbCommand cmdDB = null;
        if (recID != -1)
        {
            cmdDB = DBUtils.CommandUpdate();
            cmdDB.CommandText = @"UPDATE tVehInsurancePayments SET Date=@Date, Value=@Value WHERE ID=" + recID.ToString();
        }
        else
        {
            cmdDB = DBUtils.CommandInsert();
            cmdDB.CommandText = @"INSERT INTO tVehInsurancePayments (InsuranceID,LoanID,Date,Value)
                                                VALUES (@InsuranceID,@LoanID,@Date,@Value)";

            // On insert, @LoanID carrying loanID is added further down.
        }

        // The parameters are added after the statement text is chosen, so both branches get the
        // same four.
        cmdDB.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@InsuranceID",insuranceID));
        cmdDB.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LoanID",loanID));
        cmdDB.Parameters.Add(DBUtils.GetDBParamDate("@Date",pDate.Value));
        cmdDB.Parameters.Add(DBUtils.GetDBParamDouble("@Value", pValue.Text));
        
        try
        {
            TTransactionStruct transactionResult = DBUtils.BeginTransaction();
            // The command is bound to the shared DBUtils.dbTransaction, so the statement, ReturnPK
            // and Commit all run in one transaction.
            cmdDB.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
            cmdDB.ExecuteNonQuery();

            if (recID == -1)
                recID = DBUtils.ReturnPK("tVehInsurancePayments", "ID");

            TBaseStruct baseResult = DBUtils.Commit();
            DelRecOnExit = false;
        }
        catch (Exception exc)
        {
            TBaseStruct baseResult = DBUtils.Rollback();
            // On a duplicate, the rollback has already run, and focus goes back to the value with
            // the dialog still open.
            if (Functions.IsDuplicate(exc.Message))
            {
                pValue.Focus();
                return;
            }

            FileUtils.WriteInLogIMA("dlgInsurancePayment.btnOK_Click: " + exc.Message);
            return;
        }

        // Non-duplicate errors are logged and the dialog stays open; OK is returned only after a save.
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehInsurancePayment));
        this.pDate = new pComponents.pSpecialDateTimePicker();
        this.pLabel3 = new pComponents.pLabel();
        this.pValue = new pComponents.pTextBox();
        this.pLabel2 = new pComponents.pLabel();
        this.pPanel1.SuspendLayout();
        this.pPanel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // pPanel1
        // 
        this.pPanel1.Location = new System.Drawing.Point(0, 63);
        this.pPanel1.Size = new System.Drawing.Size(284, 36);
        this.pPanel1.TabIndex = 2;
        // 
        // btnOK
        // 
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // pPanel3
        // 
        this.pPanel3.Location = new System.Drawing.Point(84, 1);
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
        // pDate
        // 
        this.pDate.EditorBackColor = System.Drawing.SystemColors.Window;
        this.pDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
        this.pDate.Location = new System.Drawing.Point(137, 31);
        this.pDate.Name = "pDate";
        this.pDate.Size = new System.Drawing.Size(134, 22);
        this.pDate.TabIndex = 1;
        this.pDate.UseShortTimeFormat = false;
        this.pDate.Value = -1;
        // 
        // pLabel3
        // 
        this.pLabel3.Int1 = 0;
        this.pLabel3.Location = new System.Drawing.Point(137, 9);
        this.pLabel3.Name = "pLabel3";
        this.pLabel3.pText1 = "";
        this.pLabel3.pText2 = "";
        this.pLabel3.pText3 = "";
        this.pLabel3.Size = new System.Drawing.Size(134, 19);
        this.pLabel3.TabIndex = 110;
        this.pLabel3.Text = "Date";
        this.pLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.pLabel3.UseCompatibleTextRendering = true;
        // 
        // pValue
        // 
        this.pValue.BackColor = System.Drawing.Color.White;
        this.pValue.DefaultValue = double.NaN;
        this.pValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.pValue.Location = new System.Drawing.Point(12, 31);
        this.pValue.MaxLength = 150;
        this.pValue.Name = "pValue";
        this.pValue.pAllowNegative = false;
        this.pValue.pColor = System.Drawing.Color.White;
        this.pValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.pValue.pNegativeColor = System.Drawing.Color.MistyRose;
        this.pValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.pValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
        this.pValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.pValue.pText1 = "";
        this.pValue.pText2 = "";
        this.pValue.pText3 = "";
        this.pValue.pType = TEditType.etFloat;
        this.pValue.Size = new System.Drawing.Size(100, 22);
        this.pValue.TabIndex = 0;
        this.pValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.pValue.Value = ((object)(null));
        // 
        // pLabel2
        // 
        this.pLabel2.Int1 = 0;
        this.pLabel2.Location = new System.Drawing.Point(12, 9);
        this.pLabel2.Name = "pLabel2";
        this.pLabel2.pText1 = "";
        this.pLabel2.pText2 = "";
        this.pLabel2.pText3 = "";
        this.pLabel2.Size = new System.Drawing.Size(100, 19);
        this.pLabel2.TabIndex = 112;
        this.pLabel2.Text = "Value";
        this.pLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.pLabel2.UseCompatibleTextRendering = true;
        // 
        // dlgVehInsurancePayment
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 99);
        this.ControlBox = true;
        this.Controls.Add(this.pValue);
        this.Controls.Add(this.pLabel2);
        this.Controls.Add(this.pDate);
        this.Controls.Add(this.pLabel3);
        this.Name = "dlgVehInsurancePayment";
        this.Text = "Insurance Payment";
        this.Load += new System.EventHandler(this.dlgInsurancePayment_Load);
        this.Controls.SetChildIndex(this.pPanel1, 0);
        this.Controls.SetChildIndex(this.pLabel3, 0);
        this.Controls.SetChildIndex(this.pDate, 0);
        this.Controls.SetChildIndex(this.pLabel2, 0);
        this.Controls.SetChildIndex(this.pValue, 0);
        this.pPanel1.ResumeLayout(false);
        this.pPanel3.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

        }
        #endregion
  }
}
