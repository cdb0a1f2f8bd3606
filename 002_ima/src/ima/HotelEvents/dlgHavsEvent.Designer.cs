namespace ima.HotelEvents
{
  public partial class dlgHavsEvent : Repository.dlgBase
  {
    private void btnMoveDown_Click(object sender, System.EventArgs e)
    {
      if (c10477cdb3a5534b376dd469833a22afb.SelectedRows[0].Index
           == c10477cdb3a5534b376dd469833a22afb.Rows.Count - 1)
        return;

      DatabaseUtils.DBUtils.RunOneSQLwException(
        string.Format(A.Get_Value(1517256),
        FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb
           .MyCurrentRow.Cells[A.Get_Value(1517426)].Value, -1),
        FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb
           .Rows[c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Index + 1]
           .Cells[A.Get_Value(1383870)].Value, -1), this.recID),
      true);

      DatabaseUtils.DBUtils.RunOneSQLwException(
        string.Format(A.Get_Value(1517445),
        FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb
          .MyCurrentRow.Cells[A.Get_Value(1517426)].Value, -1) + 1,
        c10477cdb3a5534b376dd469833a22afb.CurrentID), true);

      this.RefreshGrid(
            c10477cdb3a5534b376dd469833a22afb.CurrentID);
    }

    private void btnMoveUp_Click(object sender, System.EventArgs e)
    {
      if (c10477cdb3a5534b376dd469833a22afb.SelectedRows[0].Index == 0)
        return;

      DatabaseUtils.DBUtils.RunOneSQLwException(
        string.Format(A.Get_Value(1517256),
        FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[A.Get_Value(1517426)].Value, -1),
        FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.Rows[c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Index - 1].Cells[A.Get_Value(1383870)].Value, -1),
        recID), true);

      DatabaseUtils.DBUtils.RunOneSQLwException(
        string.Format(A.Get_Value(1517445),
        FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[A.Get_Value(1517426)].Value, -1) - 1,
        c10477cdb3a5534b376dd469833a22afb.CurrentID), true);

      this.RefreshGrid(c10477cdb3a5534b376dd469833a22afb.CurrentID);
    }

    private void btnAddContact_Click(object sender, System.EventArgs e)
    {
      if (Functions.ComboSelValue(c5ab18f398f3d1e0dd32531f65fb131df) < 1) return;

      var frm = new dlgContactPersonSimple();

      try
      {
        this.SyncGrid = false;

        if (frm.Setup(-1) == 0)
        {
          frm.partner_id = Functions.ComboSelValue(c5ab18f398f3d1e0dd32531f65fb131df);

          var dlgRes = frm.ShowDialog();

          if (frm.DialogResult == System.Windows.Forms.DialogResult.OK
             || frm.DataHasBeenChanged)
          {
            this.GetContact();

            Functions.SetComboValue(c999e77ae8b3e1c9c06b18cf78c08507d, frm.recID);
          }
        }
        else
          Functions.ShowInsertError();
      }
      catch (System.Exception ex)
      {
        global::Utils.gf.pMessage(A.Get_Value(29220),
              global::System.Windows.Forms.MessageBoxButtons.OK,
              global::System.Windows.Forms.MessageBoxIcon.Hand, "");

        FileUtils.WriteInLogIMA(A.Get_Value(1517568) + ex.Message);
      }
      finally
      {
        bool unl = Locking.UnlockOwnRecord(A.Get_Value(191053),
                   c10477cdb3a5534b376dd469833a22afb.CurrentID);

        this.SyncGrid = true;

        frm.Dispose();
      }
    }

    private void btnDelete_Click(object sender, System.EventArgs e)
    {
      var tpDlg = new ima.Home.dlgRedQuestion();

      tpDlg.lbl.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.Get_Value(1517635));

      var dlgRes = tpDlg.ShowDialog();

      if (tpDlg.DialogResult == global::System.Windows.Forms.DialogResult.OK)
      {
        int upd = DatabaseUtils.DBUtils.SetRecordAsDeleted(A.Get_Value(1389212),
        A.Get_Value(1389237), A.Get_Value(1474413), A.Get_Value(1474446),
        GV.gv.UserData.ID.ToString(), recID);

        this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
      }

      tpDlg.Dispose();
    }

    private void btnOwnObservation_Click(object sender, System.EventArgs e)
    {
      dlgHotelEventOwnObservation frm = new dlgHotelEventOwnObservation();

      frm.tbOwnObs.Text = ca5b81f0c851ae745df1d609837922b92.Text;

      var dlgRes = frm.ShowDialog();

      if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
      {
        try
        {
          MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();

          cmd.CommandText = A.Get_Value(1517722) + recID;

          MySql.Data.MySqlClient.MySqlParameter oParam = cmd.Parameters.Add(
                  DatabaseUtils.DBUtils.GetDBParamString(A.Get_Value(1517860), frm.tbOwnObs.Text));

          DatabaseUtils.DBUtils.BeginTransaction();

          cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

          int upd = cmd.ExecuteNonQuery();

          global::Utils.Definitions.TBaseStruct base_str
                 = DatabaseUtils.DBUtils.Commit();

          ca5b81f0c851ae745df1d609837922b92.Text = frm.tbOwnObs.Text;
        }
        catch (System.Exception ex)
        {
          global::Utils.Definitions.TBaseStruct base_str
                                  = DatabaseUtils.DBUtils.Rollback();

          global::Utils.gf.pMessage(A.Get_Value(71783),
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Exclamation, ex.Message);
        }
        finally
        {
          frm.Dispose();
        }
      }
    }

    private void dtpDispatchBegin_Date_Enter(object sender, System.EventArgs e)
    {
      this.ce6d1ae231b87d9643c52c55c63c0ca47 = dtpDispatchBegin_Date.Value.ToString();
    }

    private void dtpDispatchBegin_Date_Leave(object sender, System.EventArgs e)
    {
      if (ce6d1ae231b87d9643c52c55c63c0ca47 != dtpDispatchBegin_Date.Value.ToString())
        dtpDateBegin.Value = dtpDispatchBegin_Date.Value;
    }

    private void dtpRetunrEnd_Date_Enter(object sender, System.EventArgs e)
    {
      this.ce6d1ae231b87d9643c52c55c63c0ca47 = dtpRetunrEnd_Date.Value.ToString();
    }

    private void dtpRetunrEnd_Date_Leave(object sender, System.EventArgs e)
    {
      if (ce6d1ae231b87d9643c52c55c63c0ca47 != dtpRetunrEnd_Date.Value.ToString())
        dtpDateEnd.Value = dtpRetunrEnd_Date.Value;
    }

    private void dtpDispatchBegin_Time_Enter(object sender, System.EventArgs e)
    {
      this.ce6d1ae231b87d9643c52c55c63c0ca47 = dtpDispatchBegin_Time.Value.ToString();
    }

    private void dtpDispatchBegin_Time_Leave(object sender, System.EventArgs e)
    {
      if (ce6d1ae231b87d9643c52c55c63c0ca47 != dtpDispatchBegin_Time.Value.ToString())
        dtpTimeBegin.Value = dtpDispatchBegin_Time.Value;
    }

    private void ReturnEndTime_Enter(object sender, System.EventArgs e)
    {
      this.ce6d1ae231b87d9643c52c55c63c0ca47 = cfac40a60efd1fb78813b8fec7d485529.Value.ToString();
    }

    private void ReturnEndTime_Leave(object sender, System.EventArgs e)
    {
      if (ce6d1ae231b87d9643c52c55c63c0ca47 != cfac40a60efd1fb78813b8fec7d485529.Value.ToString())
        caf3f36d42d8c884f280334ac8ce9ca90.Value = cfac40a60efd1fb78813b8fec7d485529.Value;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
      {
        c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}
