namespace ima.HotelEvents
{
  public partial class dlgHavsEvent : Repository.dlgBase
  {
    private void btnMoveDown_Click(object sender, System.EventArgs e)
    {
      if (dgvPositions.SelectedRows[0].Index
           == dgvPositions.Rows.Count - 1)
        return;

      DatabaseUtils.DBUtils.RunOneSQLwException(
        string.Format(A.Get_Value(1517256),
        FinFunc.GetObjValInt(dgvPositions
           .MyCurrentRow.Cells[A.Get_Value(1517426)].Value, -1),
        FinFunc.GetObjValInt(dgvPositions
           .Rows[dgvPositions.MyCurrentRow.Index + 1]
           .Cells[A.Get_Value(1383870)].Value, -1), this.recID),
      true);

      DatabaseUtils.DBUtils.RunOneSQLwException(
        string.Format(A.Get_Value(1517445),
        FinFunc.GetObjValInt(dgvPositions
          .MyCurrentRow.Cells[A.Get_Value(1517426)].Value, -1) + 1,
        dgvPositions.CurrentID), true);

      this._Refresh(
            dgvPositions.CurrentID);
    }

    private void btnMoveUp_Click(object sender, System.EventArgs e)
    {
      if (dgvPositions.SelectedRows[0].Index == 0)
        return;

      DatabaseUtils.DBUtils.RunOneSQLwException(
        string.Format(A.Get_Value(1517256),
        FinFunc.GetObjValInt(dgvPositions.MyCurrentRow.Cells[A.Get_Value(1517426)].Value, -1),
        FinFunc.GetObjValInt(dgvPositions.Rows[dgvPositions.MyCurrentRow.Index - 1].Cells[A.Get_Value(1383870)].Value, -1),
        recID), true);

      DatabaseUtils.DBUtils.RunOneSQLwException(
        string.Format(A.Get_Value(1517445),
        FinFunc.GetObjValInt(dgvPositions.MyCurrentRow.Cells[A.Get_Value(1517426)].Value, -1) - 1,
        dgvPositions.CurrentID), true);

      this._Refresh(dgvPositions.CurrentID);
    }

    private void btnAddContact_Click(object sender, System.EventArgs e)
    {
      if (Functions.ComboSelValue(cbxPartner) < 1) return;

      var frm = new dlgContactPersonSimple();

      try
      {
        this.SyncGrid = false;

        if (frm.Setup(-1) == 0)
        {
          frm.partner_id = Functions.ComboSelValue(cbxPartner);

          var dlgRes = frm.ShowDialog();

          if (frm.DialogResult == System.Windows.Forms.DialogResult.OK
             || frm.DataHasBeenChanged)
          {
            this.GetContact();

            Functions.SetComboValue(cbxContact, frm.recID);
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
                   dgvPositions.CurrentID);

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

      frm.tbOwnObs.Text = txtInfo.Text;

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

          txtInfo.Text = frm.tbOwnObs.Text;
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
      this.infoText = dtpDispatchBegin_Date.Value.ToString();
    }

    private void dtpDispatchBegin_Date_Leave(object sender, System.EventArgs e)
    {
      if (infoText != dtpDispatchBegin_Date.Value.ToString())
        dtpDateBegin.Value = dtpDispatchBegin_Date.Value;
    }

    private void dtpRetunrEnd_Date_Enter(object sender, System.EventArgs e)
    {
      this.infoText = dtpRetunrEnd_Date.Value.ToString();
    }

    private void dtpRetunrEnd_Date_Leave(object sender, System.EventArgs e)
    {
      if (infoText != dtpRetunrEnd_Date.Value.ToString())
        dtpDateEnd.Value = dtpRetunrEnd_Date.Value;
    }

    private void dtpDispatchBegin_Time_Enter(object sender, System.EventArgs e)
    {
      this.infoText = dtpDispatchBegin_Time.Value.ToString();
    }

    private void dtpDispatchBegin_Time_Leave(object sender, System.EventArgs e)
    {
      if (infoText != dtpDispatchBegin_Time.Value.ToString())
        dtpTimeBegin.Value = dtpDispatchBegin_Time.Value;
    }

    private void ReturnEndTime_Enter(object sender, System.EventArgs e)
    {
      this.infoText = dtpReturnEnd_Time.Value.ToString();
    }

    private void ReturnEndTime_Leave(object sender, System.EventArgs e)
    {
      if (infoText != dtpReturnEnd_Time.Value.ToString())
        dtpTimeEnd.Value = dtpReturnEnd_Time.Value;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}
