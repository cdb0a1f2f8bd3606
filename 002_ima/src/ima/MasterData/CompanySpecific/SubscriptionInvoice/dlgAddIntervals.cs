/*
 * A Windows Forms dialog that adds subscription invoicing rows to one contract. When OK is
 * clicked, it loads the contract row for contract_id and reads its interval_id and start_date. It
 * then inserts as many rows as numInterval asks for, all inside one transaction, each with a start
 * date a multiple of a month step past the contract's start. Read or commit failures show a
 * message and leave the dialog open, and exceptions roll the transaction back.
 */
using System;
using System.Windows.Forms;

using Utils; 
using Utils.Definitions;  
using DatabaseUtils;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
  public class dlgAddIntervals : Repository.dlgBase
  {   
    private System.Windows.Forms.NumericUpDown numInterval;
    private System.Windows.Forms.Label lblInterval;
    /// <summary>
    /// The caller must set this before OK is clicked; if no contract row matches, OK returns
    /// silently and the dialog stays open.
    /// </summary>
    public int contract_id = -1;

    private System.ComponentModel.IContainer components = null;

    public dlgAddIntervals( )
    {
      InitializeComponent();             
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      TDataSetStruct LDataSetStruct = DBUtils.GetDataSet("SELECT * FROM core_contract WHERE contract_id = " + contract_id.ToString());
      
      if (LDataSetStruct.BasePackage.Result != 0)
      {
        DialogResult LDlgResult = gf.pMessage(StringConsts.INFORMATION_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, LDataSetStruct.BasePackage.LogMessage);
        return;
      }

      if (LDataSetStruct.dataSet.Tables[0].Rows.Count == 0)
        return;
              
      System.Data.Common.DbCommand LDbCommand = DBUtils.CommandInsert();
      // The contract id is formatted into the insert text once; only the start date parameter
      // changes per row.
      LDbCommand.CommandText = string.Format(StringConsts.INSERT_SUBSCRIPTION_INTERVAL, contract_id);
      int LInterval = FinFunc.GetObjValInt(LDataSetStruct.dataSet.Tables[0].Rows[0]["interval_id"], 0);
      // start_date is held as an integer and round-tripped through gf.IntToDate and gf.DateToInt
      // when steps are added.
      int LStartDate = FinFunc.GetObjValInt(LDataSetStruct.dataSet.Tables[0].Rows[0]["start_date"], 0);


      try
      {
        TTransactionStruct LTransactionStruct = DBUtils.BeginTransaction();
        // interval_id picks the month step: 0 gives 1, 1 gives 3, 2 gives 6 and 3 gives 12. For
        // example, interval 1 with a count of 4 inserts dates 3, 6, 9 and 12 months after the
        // start. Any other value inserts nothing but still commits and closes with OK.
        switch (LInterval)
        {
          case 0:
            // The counter starts at 1, so the contract's own start date is never inserted; a count
            // of 0 inserts nothing.
            for (int LCounter = 1; LCounter <= FinFunc.GetObjValInt(numInterval.Value, 1); LCounter++)
            {              
              // The same command object is reused for every row, so the previous row's parameter
              // must be cleared first.
              LDbCommand.Parameters.Clear();
              LDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBFieldConsts.FLD_CORE_SUBSCRIPTION_START_DATE, gf.DateToInt(gf.IntToDate(LStartDate).AddMonths(LCounter))));
              // Binds each insert to the transaction opened above so that Rollback can undo them
              // together.
              LDbCommand.Transaction = DBUtils.dbTransaction;
              int LResult = LDbCommand.ExecuteNonQuery();              
            }
            break;
          case 1:
            for (int LCounter = 1; LCounter <= FinFunc.GetObjValInt(numInterval.Value, 1); LCounter++)
            {              
              LDbCommand.Parameters.Clear();              
              LDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBFieldConsts.FLD_CORE_SUBSCRIPTION_START_DATE, gf.DateToInt(gf.IntToDate(LStartDate).AddMonths(LCounter * 3))));
              LDbCommand.Transaction = DBUtils.dbTransaction;              
              LDbCommand.ExecuteNonQuery();  
            }
            break;
          case 2:
            for (int LCounter = 1; LCounter <= FinFunc.GetObjValInt(numInterval.Value, 1); LCounter++)
            {              
              LDbCommand.Parameters.Clear();              
              LDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBFieldConsts.FLD_CORE_SUBSCRIPTION_START_DATE, gf.DateToInt(gf.IntToDate(LStartDate).AddMonths(LCounter * 6))));
              LDbCommand.Transaction = DBUtils.dbTransaction;              
              int LResult = LDbCommand.ExecuteNonQuery();  
            }
            break;
          case 3:
            for (int LCounter = 1; LCounter <= FinFunc.GetObjValInt(numInterval.Value, 1); LCounter++)
            {              
              LDbCommand.Parameters.Clear();              
              LDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBFieldConsts.FLD_CORE_SUBSCRIPTION_START_DATE, gf.DateToInt(gf.IntToDate(LStartDate).AddMonths(LCounter * 12))));
              LDbCommand.Transaction = DBUtils.dbTransaction;              
              int LResult = LDbCommand.ExecuteNonQuery();  
            }            
            break;
        }
        TBaseStruct LBaseStruct = DBUtils.Commit();
        // A failed commit only shows the message; no rollback is issued here.
        if (LBaseStruct.Result != 0)
        {
          DialogResult LDlgResult = gf.pMessage(StringConsts.INFORMATION_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, LBaseStruct.LogMessage);
          return;
        }
        DialogResult = DialogResult.OK;
      }
      catch (Exception LException)
      {
        // Undoes every row inserted so far in this click.
        DBUtils.Rollback();
        DialogResult LDlgResult = gf.pMessage(StringConsts.INFORMATION_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, LException.Message);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// numInterval keeps the NumericUpDown defaults, so the count entered ranges from 0 to 100.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAddIntervals));
      this.numInterval = new System.Windows.Forms.NumericUpDown();
      this.lblInterval = new System.Windows.Forms.Label();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 70);
      this.pPanel1.Size = new System.Drawing.Size(291, 36);
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new System.Drawing.Point(91, 1);
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "first.bmp");
      this.imlGridMenu.Images.SetKeyName(1, "previous.bmp");
      this.imlGridMenu.Images.SetKeyName(2, "next.bmp");
      this.imlGridMenu.Images.SetKeyName(3, "last.bmp");
      this.imlGridMenu.Images.SetKeyName(4, "tg_on_1.bmp");
      // 
      // numInterval
      // 
      this.numInterval.Location = new System.Drawing.Point(32, 29);
      this.numInterval.Name = "numInterval";
      this.numInterval.Size = new System.Drawing.Size(78, 22);
      this.numInterval.TabIndex = 1;
      this.numInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;      
      // 
      // lblInterval
      // 
      this.lblInterval.AutoSize = true;
      this.lblInterval.Location = new System.Drawing.Point(29, 10);
      this.lblInterval.Name = "lblInterval";
      this.lblInterval.Size = new System.Drawing.Size(153, 14);
      this.lblInterval.TabIndex = 0;
      this.lblInterval.Text = "Od prve fakture generisati:";
      // 
      // dlgAddIntervals
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(291, 106);
      this.ControlBox = true;
      this.Controls.Add(this.numInterval);
      this.Controls.Add(this.lblInterval);
      this.Name = "dlgAddIntervals";     
      this.Text = "Dodavanje fakturisanja";      
      this.Controls.SetChildIndex(this.lblInterval, 0);
      this.Controls.SetChildIndex(this.numInterval, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
