/*
 * Lets the user pick one date of a hotel event and move it to a new date, shifting every date of
 * the event and of its lines by the same number of days. setup reads d1–d4 from the phEvents row
 * and from each of its event lines, adds each distinct date to the list once, and stores the event
 * id. btnOK_Click later uses that id. It takes the day gap between the selected date and the
 * picker value, then updates the event row and every event line inside one transaction. It commits
 * on success and rolls back on any exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pCommon;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima.HotelEvents
{
  /// <summary>
  /// Summary description for dlgChangeEventDates.
  /// </summary>
  public class dlgChangeEventDates : dlgBase
  {
    #region Private variable definitions
    private CheckedListBox clbDates;
    private Label lblDateToMove;
    private Label lblMoveTo;
    private pSpecialDateTimePicker dtpMoveTo;
    /// <summary>
    /// Stays -1 until setup stores the id; btnOK_Click builds both UPDATE statements from it.
    /// </summary>
    private int eventId = -1;
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Common dialog code
    public dlgChangeEventDates()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }
    /// <summary>
    /// Returns true once the list is filled. If any exception occurs, it shows a warning and
    /// returns false, so the caller can skip showing the dialog. For example, Rows[0] throws when
    /// no phEvents row has this id.
    /// </summary>
    public bool setup(int event_id)
    {
      try
      {
        // Removes the placeholder dates that InitializeComponent puts in the list.
        clbDates.Items.Clear();
        eventId = event_id; // to know which event to update
        // Holds the display strings already added, so duplicates are detected by text. If d1 and
        // d2 give the same date string, only the d1 item is added.
        List<string> xDates = new List<string> { };
        DataRow rowEvent = DBUtils.GetDataSet("SELECT d1,d2,d3,d4 FROM phEvents WHERE id=" + event_id).dataSet.Tables[0].Rows[0];
        // prepare date list
        NewCheckboxListItem xitem = new NewCheckboxListItem();
        // Tag keeps the raw integer date, with 0 passed as the fallback; btnOK_Click converts this
        // Tag, not the shown text, into the date to move.
        xitem.Tag = FinFunc.GetObjValInt(rowEvent["d1"], 0);
        xitem.Text = gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d1"], 0));
        clbDates.Items.Add(xitem);
        xDates.Add(gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d1"], 0)));
        if (!xDates.Contains(gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d2"], 0))))
        {
          xitem = new NewCheckboxListItem();
          xitem.Tag = FinFunc.GetObjValInt(rowEvent["d2"], 0);
          xitem.Text = gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d2"], 0));
          clbDates.Items.Add(xitem);
          xDates.Add(gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d2"], 0)));
        }
        if (!xDates.Contains(gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d3"], 0))))
        {
          xitem = new NewCheckboxListItem();
          xitem.Tag = FinFunc.GetObjValInt(rowEvent["d3"], 0);
          xitem.Text = gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d3"], 0));
          clbDates.Items.Add(xitem);
          xDates.Add(gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d3"], 0)));
        }
        if (!xDates.Contains(gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d4"], 0))))
        {
          xitem = new NewCheckboxListItem();
          xitem.Tag = FinFunc.GetObjValInt(rowEvent["d4"], 0);
          xitem.Text = gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d4"], 0));
          clbDates.Items.Add(xitem);
          xDates.Add(gf.IntToDateS(FinFunc.GetObjValInt(rowEvent["d4"], 0)));
        }
        // Each line's four dates go through the same text check, so the list ends up as the
        // distinct dates of the event and all its lines, in first-seen order.
        foreach (DataRow xRowEventLine in DBUtils.GetDataSet("SELECT d1,d2,d3,d4 FROM phEventlines WHERE event_id=" + event_id).dataSet.Tables[0].Rows)
        {
          if (!xDates.Contains(gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d1"], 0))))
          {
            xitem = new NewCheckboxListItem();
            xitem.Tag = FinFunc.GetObjValInt(xRowEventLine["d1"], 0);
            xitem.Text = gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d1"], 0));
            clbDates.Items.Add(xitem);
            xDates.Add(gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d1"], 0)));
          }
          if (!xDates.Contains(gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d2"], 0))))
          {
            xitem = new NewCheckboxListItem();
            xitem.Tag = FinFunc.GetObjValInt(xRowEventLine["d2"], 0);
            xitem.Text = gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d2"], 0));
            clbDates.Items.Add(xitem);
            xDates.Add(gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d2"], 0)));
          }
          if (!xDates.Contains(gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d3"], 0))))
          {
            xitem = new NewCheckboxListItem();
            xitem.Tag = FinFunc.GetObjValInt(xRowEventLine["d3"], 0);
            xitem.Text = gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d3"], 0));
            clbDates.Items.Add(xitem);
            xDates.Add(gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d3"], 0)));
          }
          if (!xDates.Contains(gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d4"], 0))))
          {
            xitem = new NewCheckboxListItem();
            xitem.Tag = FinFunc.GetObjValInt(xRowEventLine["d4"], 0);
            xitem.Text = gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d4"], 0));
            clbDates.Items.Add(xitem);
            xDates.Add(gf.IntToDateS(FinFunc.GetObjValInt(xRowEventLine["d4"], 0)));
          }
        }
        if (clbDates.Items.Count == 0)
          return false;
        return true;
      }
      catch (Exception E)
      {
        gf.pMessage("An unexpected error occurred!", MessageBoxButtons.OK, MessageBoxIcon.Warning, E.Message);
        return false;
      }
    }
    #endregion

    #region event handlers code
    void btnOK_Click(object sender, EventArgs e)
    {
      // Only the highlighted SelectedItem is moved; with CheckOnClick, a click both selects and
      // checks an item, and other checked items are ignored.
      if (clbDates.SelectedIndex == -1)
      {
        DialogResult dr = gf.pMessage("No date selected to move!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
      }
      else if (dtpMoveTo.Value == -1)
      {
        // The picker starts at -1, so this branch runs until the user picks a target date.
        DialogResult dr = gf.pMessage("No date given where to move to!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
      }
      else
      {
        // The shift is the target minus the selected date in whole days. For example, selected
        // 01-01-2013 and target 05-01-2013 give 4, so every stored date moves 4 days later; an
        // earlier target gives a negative shift.
        int xi_DaysDifference = FinFunc.GetObjValInt((gf.IntToDate(dtpMoveTo.Value) - gf.IntToDate(((NewCheckboxListItem)(clbDates.SelectedItem)).Tag)).TotalDays, 0);
        try
        {
          // Start transaction
          TTransactionStruct xTransactionStruct = DBUtils.BeginTransaction();

          // shift the event dates
          TDataSetStruct xDataSetStruct = DBUtils.GetDataSet("SELECT d1,d2,d3,d4 FROM phEvents WHERE id=" + eventId);
          // The shift is added to the values stored in the database, not to the list text, so all
          // four dates keep their spacing.
          DataRow xDataRow = xDataSetStruct.dataSet.Tables[0].Rows[0];
          MySqlCommand xMySqlCommand = DBUtils.CommandUpdate();
          xMySqlCommand.CommandText = @"UPDATE phEvents SET d1=?d1,d2=?d2,d3=?d3,d4=?d4 WHERE id=" + eventId;
          xMySqlCommand.Parameters.Clear();
          MySqlParameter xMySqlParameter = null;
          // The parameters are bound by name, so adding d2 before d1 does not change which column
          // gets which value.
          xMySqlParameter = xMySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("?d2", gf.DateToInt(gf.IntToDate(xDataRow["d2"]).AddDays(xi_DaysDifference))));
          xMySqlParameter = xMySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("?d1", gf.DateToInt(gf.IntToDate(xDataRow["d1"]).AddDays(xi_DaysDifference))));
          xMySqlParameter = xMySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("?d3", gf.DateToInt(gf.IntToDate(xDataRow["d3"]).AddDays(xi_DaysDifference))));
          xMySqlParameter = xMySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("?d4", gf.DateToInt(gf.IntToDate(xDataRow["d4"]).AddDays(xi_DaysDifference))));
          // Binds the update to the transaction begun above, so the commit or rollback covers it.
          xMySqlCommand.Transaction = DBUtils.dbTransaction;
          int xi_RowsAffected = xMySqlCommand.ExecuteNonQuery();

          // Each event line is updated by its own id with the same day shift, so line dates stay
          // aligned with the shifted event dates.
          xDataSetStruct = DBUtils.GetDataSet("SELECT id,event_id,d1,d2,d3,d4 FROM phEventLines WHERE event_id=" + eventId);
          foreach (DataRow xRow in xDataSetStruct.dataSet.Tables[0].Rows)
          {
            xMySqlCommand = DBUtils.CommandUpdate();
            xMySqlCommand.CommandText = @"UPDATE phEventLines SET d1=?d1_new,d2=?d2_new,d3=?d3_new,d4=?d4_new WHERE id=" + FinFunc.GetObjValInt(xRow["id"], -1);
            xMySqlParameter = xMySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("?d1_new", gf.DateToInt(gf.IntToDate(xRow["d1"]).AddDays(xi_DaysDifference))));
            xMySqlParameter = xMySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("?d2_new", gf.DateToInt(gf.IntToDate(xRow["d2"]).AddDays(xi_DaysDifference))));
            xMySqlParameter = xMySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("?d3_new", gf.DateToInt(gf.IntToDate(xRow["d3"]).AddDays(xi_DaysDifference))));
            xMySqlParameter = xMySqlCommand.Parameters.Add(DBUtils.GetDBParamDate("?d4_new", gf.DateToInt(gf.IntToDate(xRow["d4"]).AddDays(xi_DaysDifference))));
            xMySqlCommand.Transaction = DBUtils.dbTransaction;
            xi_RowsAffected = xMySqlCommand.ExecuteNonQuery();
          }

          // all done
          TBaseStruct xBaseStructCommit = DBUtils.Commit();
          // This is set only after the commit, so the caller sees OK only when both the event and
          // its lines were shifted.
          DialogResult = DialogResult.OK;
        }
        catch (Exception E)
        {
          // Undoes the event and line updates made so far; DialogResult stays unset, so the dialog
          // remains open for another try.
          TBaseStruct xBaseStructRollback = DBUtils.Rollback();
          gf.pMessage("Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning, E.Message);
        }
      }
    }
    #endregion
    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on an explicit Dispose, not from the finalizer path.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support
    /// </summary>
    void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgChangeEventDates));
      clbDates = new CheckedListBox();
      lblDateToMove = new Label();
      lblMoveTo = new Label();
      dtpMoveTo = new pSpecialDateTimePicker();
      pPanel1.SuspendLayout();
      pPanel3.SuspendLayout();
      SuspendLayout();
      // 
      // pPanel1
      // 
      pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      pPanel1.Location = new System.Drawing.Point(0, 229);
      pPanel1.Size = new System.Drawing.Size(342, 36);
      // 
      // btnOK
      // 
      btnOK.Click += btnOK_Click;
      // 
      // pPanel3
      // 
      pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      pPanel3.Location = new System.Drawing.Point(142, 1);
      // 
      // imlGridMenu
      // 
      imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      imlGridMenu.Images.SetKeyName(0, "");
      imlGridMenu.Images.SetKeyName(1, "");
      imlGridMenu.Images.SetKeyName(2, "");
      imlGridMenu.Images.SetKeyName(3, "");
      imlGridMenu.Images.SetKeyName(4, "");
      // 
      // clbDates
      // 
      clbDates.CheckOnClick = true;
      clbDates.FormattingEnabled = true;
      clbDates.Items.AddRange(new object[] {
            "01-01-2013",
            "07-01-2013",
            "13-01-2013",
            "19-01-2013"});
      clbDates.Location = new System.Drawing.Point(22, 54);
      clbDates.Name = "clbDates";
      clbDates.Size = new System.Drawing.Size(120, 157);
      clbDates.TabIndex = 2;
      // 
      // lblDateToMove
      // 
      lblDateToMove.AutoSize = true;
      lblDateToMove.Location = new System.Drawing.Point(19, 31);
      lblDateToMove.Name = "lblDateToMove";
      lblDateToMove.Size = new System.Drawing.Size(84, 14);
      lblDateToMove.TabIndex = 3;
      lblDateToMove.Text = "Date to be moved";
      // 
      // lblMoveTo
      // 
      lblMoveTo.AutoSize = true;
      lblMoveTo.Location = new System.Drawing.Point(192, 31);
      lblMoveTo.Name = "lblMoveTo";
      lblMoveTo.Size = new System.Drawing.Size(58, 14);
      lblMoveTo.TabIndex = 4;
      lblMoveTo.Text = "Move to ...";
      // 
      // dtpMoveTo
      // 
      dtpMoveTo.EditorBackColor = System.Drawing.SystemColors.Window;
      dtpMoveTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      dtpMoveTo.Location = new System.Drawing.Point(195, 54);
      dtpMoveTo.Name = "dtpMoveTo";
      dtpMoveTo.Size = new System.Drawing.Size(119, 23);
      dtpMoveTo.TabIndex = 5;
      dtpMoveTo.UseShortTimeFormat = false;
      dtpMoveTo.Value = -1;
      // 
      // dlgChangeEventDates
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(342, 265);
      ControlBox = true;
      Controls.Add(dtpMoveTo);
      Controls.Add(lblMoveTo);
      Controls.Add(lblDateToMove);
      Controls.Add(clbDates);
      Name = "dlgChangeEventDates";
      Text = "Change dates of event";
      Controls.SetChildIndex(pPanel1, 0);
      Controls.SetChildIndex(clbDates, 0);
      Controls.SetChildIndex(lblDateToMove, 0);
      Controls.SetChildIndex(lblMoveTo, 0);
      Controls.SetChildIndex(dtpMoveTo, 0);
      pPanel1.ResumeLayout(false);
      pPanel3.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
  }
}
