/*
 * A dialog that creates or edits one row of fin_vat_type, holding a start date, an end date and a
 * type stored as the index of the selected combo item. Setup loads an existing row into the
 * controls and takes a history snapshot. btnOK_Click validates the input, rejects a start date
 * already in use, then in one transaction closes overlapping periods, inserts or updates the row
 * and writes history. Dates are integers compared like 20130101, with -1 meaning no date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using GV;
using DatabaseUtils;
using pComponents;
using Repository;

namespace ima
{
  public class dlgVatType : dlgBase
  {
    
    private pComponents.pComboBox cbxType;
    private pComponents.pLabel pLabel1;
    private pComponents.pLabel pLabel2;
    private pComponents.pSpecialDateTimePicker tdDateFrom;
    private pComponents.pSpecialDateTimePicker tdDateTo;
    private pComponents.pLabel pLabel3;

    /// <summary>
    /// -1 selects the insert path in btnOK_Click; any other value names the row that is updated.
    /// </summary>
    public int RecID = -1;
    /// <summary>
    /// When -1, the overlap update in btnOK_Click touches rows of every partner; otherwise only
    /// rows whose job_num_ID equals this value.
    /// </summary>
    private int mPartnerID = -1;


    private System.ComponentModel.IContainer components = null;

    public dlgVatType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Call this before the dialog is shown, since btnOK_Click relies on RecID, mPartnerID and the
    /// dsHistoryOrig snapshot taken here.
    /// </summary>
    public void Setup( int recID, int partnerID )
    {
      RecID = recID;
      mPartnerID = partnerID;

      if (recID != -1)
      {
        TDataSetStruct bsData = DBUtils.GetDataSet("SELECT * FROM fin_vat_type WHERE fin_vat_type.ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
        // On a failed query it returns early, leaving the controls empty and dsHistoryOrig unset.
        if (bsData.BasePackage.Result != 0) return;
        DataRow dataRow = bsData.dataSet.Tables[0].Rows[0];
        dsHistoryOrig = History.GetOneDataRec( "fin_vat_type", "fin_vat_type.ID", recID ).dataSet.Copy();

        SetupControlContent( dataRow );
      }
    }

    private void SetupControlContent(DataRow dataRow )
    {
      // A NULL column becomes -1, which leaves the picker empty or the combo with no selection.
      tdDateFrom.Value = FinFunc.GetObjValInt( dataRow["date_from"], -1 );
      tdDateTo.Value   = FinFunc.GetObjValInt( dataRow["date_to"],   -1 );
      // The stored type is the item index, so 0 selects the first item and 1 the second.
      cbxType.SelectedIndex = FinFunc.GetObjValInt( dataRow["type"], -1 );
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      // Checks run in order and stop at the first failure, focusing the offending control.
      if (tdDateFrom.Value == -1)
      {
        gf.pMessage("Zadejte datum od !", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        tdDateFrom.Focus();
        return;
      }
      if (tdDateFrom.Value < 20130101)
      {
        DialogResult rslt = gf.pMessage("Platnost od musí být nejméně od roku 2013!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        tdDateFrom.Focus();
        return;
      }
      if (cbxType.SelectedIndex == -1)
      {
        gf.pMessage("Zadejte typ !", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        cbxType.Focus();
        return;
      }

      TDataSetStruct pStructDataSet;
      TBaseStruct bsResult;

      String strSQL;
             
      // Start dates must be unique across all of fin_vat_type, whatever the partner. On edit, the
      // record itself is excluded, so it may keep its own start date.
      strSQL = String.Format("SELECT * FROM fin_vat_type WHERE fin_vat_type.date_from = '{0}' AND fin_vat_type.ID <> ?ID " , tdDateFrom.Value );
      // For a new record RecID is -1, so the ID filter excludes no row.
      pStructDataSet = DBUtils.GetDataSet(strSQL, new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("?ID", RecID) });
      if (pStructDataSet.dataSet.Tables[0].Rows.Count > 0)
      {
        gf.pMessage("Typ DPH pro daný datum je již zaveden. Zvolte jiný!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        return;
      }

      DbCommand cmdCommand = null;

      try
      {
        DBUtils.BeginTransaction();
        DbCommand cmdOverlap = DBUtils.CommandUpdate();
        cmdOverlap.Transaction = DBUtils.dbTransaction;
        // For a start date D, every row with date_from <= D and date_to >= D minus one day gets
        // its date_to overwritten with the fixed value '18991230'.
        if( mPartnerID == -1 )
          cmdOverlap.CommandText = String.Format( @"UPDATE fin_vat_type SET fin_vat_type.date_to = '18991230' WHERE fin_vat_type.date_from <= '{0}' AND fin_vat_type.date_to >= '{1}'", tdDateFrom.Value, gf.DateToInt( gf.IntToDate( tdDateFrom.Value ).AddDays( -1 )) );
        else
          cmdOverlap.CommandText = String.Format( @"UPDATE fin_vat_type SET fin_vat_type.date_to = '18991230' WHERE fin_vat_type.date_from <= '{0}' AND fin_vat_type.date_to >= '{1}' AND job_num_ID='{2}'", tdDateFrom.Value, gf.DateToInt( gf.IntToDate( tdDateFrom.Value ).AddDays( -1 )), mPartnerID );
        cmdOverlap.ExecuteNonQuery();

        // JOB_NUM_ID and USER_DATA_ID are written only on insert; an update leaves them unchanged.
        if (RecID == -1)  // new record
        {
          cmdCommand = DBUtils.CommandInsert();
          cmdCommand.CommandText = "INSERT INTO fin_vat_type " +
                                   "(JOB_NUM_ID, USER_DATA_ID, date_from, date_to, Type) VALUES (?p4,?p5,?p1,?p2,?p3)";
          cmdCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?p4", mPartnerID));
          cmdCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?p5", GV.gv.UserData.ID));
        }
        else
        {
          cmdCommand = DBUtils.CommandUpdate();
          cmdCommand.CommandText = "UPDATE fin_vat_type SET " +
                                   "fin_vat_type.date_from = ?p1, " +
                                   "fin_vat_type.date_to = ?p2, " +
                                   "fin_vat_type.Type = ?p3 " +
                                   "WHERE fin_vat_type.ID = " + RecID.ToString();
        }
        // The overlap UPDATE above runs inside this transaction, so a later rollback undoes it.
        cmdCommand.Parameters.Add(DBUtils.GetDBParamDate("?p1", tdDateFrom.Value));
        // An empty end date is passed on as -1, just as the picker holds it.
        cmdCommand.Parameters.Add(DBUtils.GetDBParamDate("?p2", tdDateTo.Value));
        cmdCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("?p3", cbxType.SelectedIndex));

        cmdCommand.Transaction = DBUtils.dbTransaction;

        int i = cmdCommand.ExecuteNonQuery();

        // History
        dsHistroyChanged = History.GetOneDataRec("fin_vat_type", "fin_vat_type.ID", RecID).dataSet.Copy();
    
        // The row is read again after the write, and history is inserted only when it differs from
        // the snapshot taken in Setup.
        if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
        {
          History.InsertHistoryRecords("fin_vat_type", dsHistoryOrig, dsHistroyChanged, RecID);
        }

        // The dialog closes with OK only after a successful commit; any exception rolls back, logs
        // the message and leaves the dialog open.
        bsResult = DBUtils.Commit();

        DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        DBUtils.Rollback();
        FileUtils.WriteInLogIMA("SAVE记录 faktury : " + ex.Message);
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
    /// pPanel1, pPanel3, btnOK and imlGridMenu are not declared in this class and come from
    /// dlgBase; this is where btnOK gets its Click handler.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVatType));
      this.cbxType = new pComponents.pComboBox();
      this.pLabel1 = new pComponents.pLabel();
      this.pLabel2 = new pComponents.pLabel();
      this.tdDateFrom = new pComponents.pSpecialDateTimePicker();
      this.tdDateTo = new pComponents.pSpecialDateTimePicker();
      this.pLabel3 = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 64);
      this.pPanel1.Size = new System.Drawing.Size(512, 36);
      this.pPanel1.TabIndex = 3;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(312, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "print_var.png");
      this.imlGridMenu.Images.SetKeyName(1, "edit.png");
      this.imlGridMenu.Images.SetKeyName(2, "new.png");
      this.imlGridMenu.Images.SetKeyName(3, "certificate.png");
      this.imlGridMenu.Images.SetKeyName(4, "euro.png");
      // 
      // cbxType
      // 
      this.cbxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxType.FormattingEnabled = true;
      this.cbxType.Items.AddRange(new object[] {
            "základní",
            "snížená"});
      this.cbxType.Location = new System.Drawing.Point(281, 31);
      this.cbxType.Name = "cbxType";
      this.cbxType.SearchValueResetInterval = 2000D;
      this.cbxType.Size = new System.Drawing.Size(224, 22);
      this.cbxType.TabIndex = 2;
      this.cbxType.TranslateIt = true;
      // 
      // pLabel1
      // 
      this.pLabel1.AutoSize = true;
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(281, 9);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(78, 19);
      this.pLabel1.TabIndex = 95;
      this.pLabel1.Text = "základní";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // pLabel2
      // 
      this.pLabel2.AutoSize = true;
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(10, 9);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(60, 19);
      this.pLabel2.TabIndex = 100;
      this.pLabel2.Text = "Od data";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // tdDateFrom
      // 
      this.tdDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
      this.tdDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.tdDateFrom.Location = new System.Drawing.Point(12, 31);
      this.tdDateFrom.Name = "tdDateFrom";
      this.tdDateFrom.Size = new System.Drawing.Size(107, 22);
      this.tdDateFrom.TabIndex = 0;
      this.tdDateFrom.UseShortTimeFormat = false;
      this.tdDateFrom.Value = -1;
      // 
      // tdDateTo
      // 
      this.tdDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
      this.tdDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.tdDateTo.Location = new System.Drawing.Point(132, 31);
      this.tdDateTo.Name = "tdDateTo";
      this.tdDateTo.Size = new System.Drawing.Size(107, 22);
      this.tdDateTo.TabIndex = 1;
      this.tdDateTo.UseShortTimeFormat = false;
      this.tdDateTo.Value = -1;
      // 
      // pLabel3
      // 
      this.pLabel3.AutoSize = true;
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new System.Drawing.Point(130, 9);
      this.pLabel3.Name = "pLabel3";
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new System.Drawing.Size(51, 19);
      this.pLabel3.TabIndex = 102;
      this.pLabel3.Text = "do data";
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // dlgVatType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(512, 100);
      this.ControlBox = true;
      this.Controls.Add(this.tdDateTo);
      this.Controls.Add(this.pLabel3);
      this.Controls.Add(this.tdDateFrom);
      this.Controls.Add(this.pLabel2);
      this.Controls.Add(this.cbxType);
      this.Controls.Add(this.pLabel1);
      this.Name = "dlgVatType";
      this.Text = "základní";
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pLabel1, 0);
      this.Controls.SetChildIndex(this.cbxType, 0);
      this.Controls.SetChildIndex(this.pLabel2, 0);
      this.Controls.SetChildIndex(this.tdDateFrom, 0);
      this.Controls.SetChildIndex(this.pLabel3, 0);
      this.Controls.SetChildIndex(this.tdDateTo, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
