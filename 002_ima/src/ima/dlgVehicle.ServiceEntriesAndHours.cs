/*
 * Manages the service part of the vehicle dialog. It covers required-service rows, the invoices
 * (payments) for a selected service row, the vehicle's service work-hour rows and the payments for
 * a selected work-hour row. Selecting a row in a parent grid reloads its dependent payment grid
 * from the database. The add/edit handlers pick edit mode when the sender is the edit item, lock
 * that record, and open a modal dialog. They reload the grid on OK and always release the lock and
 * restore SyncGrid in finally. Attachments are opened read-only through dlgUploadedDocs using the
 * row's XFilesGUID.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
  public partial class dlgVehicle : dlgLeftMenuBase
  {
    /// <summary>
    /// vlozeni
    /// </summary>
    private void mnuInsertService_Click(object sender, EventArgs e)
    {
      // The dialog is created before try so that finally can dispose it on every path, including
      // the early return when the record is locked.
      dlgVehServcieTime dlg = new dlgVehServcieTime();
      try
      {
        // SyncGrid stays false while the modal dialog is open, and finally sets it back to true
        // even after an exception or early return.
        SyncGrid = false;
        int currentID = -1;
        // Only the sender c27e9e6c603e15eb93bee9e7d95ec711d means edit. Any other sender leaves
        // currentID at -1, which Setup receives as a new record. The double-click handler passes
        // this same object to reach the edit path.
        if (sender == c27e9e6c603e15eb93bee9e7d95ec711d)
        {
          // The return here still runs the finally block, so SyncGrid is restored and the dialog
          // disposed.
          if (Locking.IsRecordLocked("TableVehService", c9cce32bdd6a55ad4c973bd876350e889.CurrentID)) return;
          Locking.LockRecord("TableVehService", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
          currentID = c9cce32bdd6a55ad4c973bd876350e889.CurrentID;
        }

        // Setup must return 0 before the dialog is shown. Any other value skips the dialog and
        // shows the insert error instead.
        if (dlg.Setup(currentID, recID) == 0)
        {
          dlg.ShowDialog();
          if (dlg.DialogResult == DialogResult.OK)
          {
            // The dialog's recID is passed so the refresh can target the saved row.
            vehRequiredService_Refresh(dlg.recID);
          }
        }
        else
        {
          Functions.ShowInsertError();
        }
      }
      catch (Exception exception)
      {
        DialogResult result = gf.pMessage(GV.gv.ErrorMeesageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        FileUtils.WriteInLogIMA("mnuInsertService_Click " + exception.Message);
      }
      finally
      {
        // This runs for inserts too, where it releases the grid's current ID even though nothing
        // was locked on that path.
        Locking.UnlockOwnRecord("TableVehService", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// zmazat
    /// </summary>
    private void mnuDeleteService_Click(object sender, EventArgs e)
    {
      //ak je zaznam zamknuty
      if (Locking.IsRecordLocked("TableVehService", c9cce32bdd6a55ad4c973bd876350e889.CurrentID))
        return;

      // The record is deleted only on Yes. The grid is then reloaded with -1 whatever DeleteRecord
      // returns, so no row is relocated.
      if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        int iRet = DBUtils.DeleteRecord("TableVehService", "VehServiceID", c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
        vehRequiredService_Refresh(-1);
      }
    }

    /// <summary>
    /// double click
    /// </summary>
    private void pDBGridViewSpecial_ima2_Spotreba_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Double-click edits only while the edit item is enabled, so an empty grid never opens the
      // dialog.
      if (c27e9e6c603e15eb93bee9e7d95ec711d.Enabled) mnuInsertService_Click(c27e9e6c603e15eb93bee9e7d95ec711d, null);
    }

    private void pDBGridViewSpecial_ima2_Service_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      // IDs of 0 or below skip the reload, so the payment grid keeps whatever it last showed.
      if (c9cce32bdd6a55ad4c973bd876350e889.CurrentID > 0) VehicleLoadServicePayment(-1);
    }

    /// <summary>
    /// nacitanie zaznamov
    /// </summary>
    private void VehicleLoadServicePayment(int currentID)
    {
      // Payments are filtered by the selected service row, not by the currentID parameter, which
      // is used only for Locate. The LEFT JOIN keeps payments without an attachment (their
      // XFilesStatus is then null), and DESC lists the newest ID first.
      TDataSetStruct ds = DBUtils.GetDataSet(String.Format(@"
          SELECT VehServicePaymentID, VehServiceVehID, VehServicePaymentCustomerID, VehServicePaymentPrintShortened,
            VehServicePaymentCompanyName, VehServicePaymentAccount, VehServicePaymentOrderNumber, VehServicePaymentAccountNumber, 
            VehServicePaymentDateIssue, VehServicePaymentDateTaxable, 
            VehServicePaymentDateDue, VehServicePaymentText, VehServicePaymentTextItalic, VehServicePaymentPercVAT, VehServicePaymentPriceExclVAT, 
            VehServicePaymentPriceVAT, VehServicePaymentPriceInclVAT, VehServiceBilledHours, VehServiceTimeRate, TableVehServicePayment.XFilesGUID, XFilesStatus,
            VehServicePaymentCreatedWho, VehServicePaymentCreatedWhen, VehServicePaymentModifiedWho, VehServicePaymentModifiedWhen,
            VehServicePaymentCreatedWhoFullName, VehServicePaymentModifiedWhoFullName,
            VehServicePaymentBankName, VehServicePaymentBankCode, VehServicePaymentIBAN, VehServicePaymentSWIFT,
            VehServicePaymentCompanyStreet, VehServicePaymentCompanyABC, VehServicePaymentCompanyCity, VehServicePaymentCompanyZIP, 
            VehServicePaymentCompanyCountryID, VehServicePaymentCompanyICO, VehServicePaymentCompanyDIC, VehServicePaymentCompanyICDPH
          FROM TableVehServicePayment
            LEFT JOIN TableXFiles      ON XFilesGUID = VehServicePaymentXFilesGUID AND XFilesTableName = 'TableVehServicePayment'
          WHERE VehServiceID = {0}
          ORDER BY VehServicePaymentID DESC"
        , c9cce32bdd6a55ad4c973bd876350e889.CurrentID
        ));
      // A Result of 0 means the query succeeded. Otherwise Setup is skipped and only the log
      // message is written, while the button states below are still recomputed.
      if (ds.BasePackage.Result == 0)
      {
        GridFunctions.GetGridProperties(grdServicePayment, this.Name);
        grdServicePayment.Setup(ds.dataSet, "VehServicePaymentID", GV.gv.UserData.HeadersMultiline);
        // -1 means that no row is reselected. Any other value moves the grid to that payment ID.
        if (currentID != -1) grdServicePayment.Locate("VehServicePaymentID", currentID);
      }
      else
      {
        FileUtils.WriteInLogIMA("VehicleLoadSpotreba fyzdoc BasePackage.LogMessage=" + ds.BasePackage.LogMessage);
      }

      // Adding needs at least one service row, while editing and deleting need a payment row. For
      // example, 3 service rows and 0 payments enable only Add.
      tbServicePaymentAdd.Enabled = c9cce32bdd6a55ad4c973bd876350e889.Rows.Count > 0;
      tbServicePaymentEdit.Enabled = grdServicePayment.Rows.Count > 0;
      tbServicePaymentDelete.Enabled = grdServicePayment.Rows.Count > 0;
    }

    /// <summary>
    /// CellClick
    /// </summary>
    private void pDBGridViewSpecial_ima2_ServicePayment_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header clicks report -1 for the row or column and are ignored.
      if (e.ColumnIndex > -1 && e.RowIndex > -1)
      {
        if (e.ColumnIndex == grdServicePayment.Columns["XFilesStatus"].Index)
        {
          // An empty GUID opens nothing. A non-empty one is converted with Convert.ToInt32, so it
          // has to be numeric text.
          if (grdServicePayment.Rows[e.RowIndex].Cells["XFilesGUID"].Value.ToString() != String.Empty)
          {
            if (grdServicePayment.CurrentID == -1) return;
            dlgUploadedDocs dlg = new dlgUploadedDocs();
            dlg.CanChange = false;
            dlg.Setup("TableVehServicePayment", Convert.ToInt32(grdServicePayment.Rows[e.RowIndex].Cells["XFilesGUID"].Value.ToString()));
            DialogResult dr = dlg.ShowDialog();
            dlg.Dispose();
            // The grid is reloaded with the current ID so the same payment stays selected while
            // the status column is refreshed.
            VehicleLoadServicePayment(grdServicePayment.CurrentID);
          }
        }
        else
        {
          // Any other data cell edits that payment. Passing tbServicePaymentEdit as the sender
          // makes mnuServicePayment_Click take its edit path.
          mnuServicePayment_Click(tbServicePaymentEdit, null);
        }
      }
    }

    private void mnuServicePayment_Click(object sender, EventArgs e)
    {
      // Without a selected service row there is no parent for a payment.
      if (c9cce32bdd6a55ad4c973bd876350e889.CurrentID == -1)
        return;

      string lockTable = "TableVehServicePayment";
      dlgVehServicePayment dlg = new dlgVehServicePayment();
      try
      {
        SyncGrid = false;
        int currentID = -1;
        // Only tbServicePaymentEdit edits. Any other sender inserts with currentID -1.
        if (sender == tbServicePaymentEdit)
        {
          if (Locking.IsRecordLocked(lockTable, grdServicePayment.CurrentID)) return;
          bool bl = Locking.LockRecord(lockTable, grdServicePayment.CurrentID);
          currentID = grdServicePayment.CurrentID;
        }

        // The arguments are the payment ID (-1 for new), the parent service row's ID, -1, and the
        // table name. A nonzero return shows the insert error.
        if (dlg.Setup(currentID, c9cce32bdd6a55ad4c973bd876350e889.CurrentID, -1, "TableVehService") == 0)
        {
          DialogResult result = dlg.ShowDialog();
          if (dlg.DialogResult == DialogResult.OK)
          {
            // The saved recID is passed so Locate reselects the row that was just written.
            VehicleLoadServicePayment(dlg.recID);
          }
        }
        else
        {
          Functions.ShowInsertError();
        }
      }
      catch (Exception exception)
      {
        DialogResult result = gf.pMessage(GV.gv.ErrorMeesageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        FileUtils.WriteInLogIMA("mnuServicePayment_Click " + exception.Message);
      }
      finally
      {
        // The lock is released on the grid's current ID, which is the row locked above as long as
        // the selection has not moved.
        Locking.UnlockOwnRecord(lockTable, grdServicePayment.CurrentID);
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// vymazat platbu za servis
    /// </summary>
    private void mnuDeleteServicePayment_Click(object sender, EventArgs e)
    {
      // -1 means that no payment row is selected.
      if (grdServicePayment.CurrentID == -1)
        return;

      //ak je zaznam zamknuty
      const string lockTable = "TableVehServicePayment";
      if (Locking.IsRecordLocked(lockTable, grdServicePayment.CurrentID))
        return;

      if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        int iRet = DBUtils.DeleteRecord(lockTable, "VehServicePaymentID", grdServicePayment.CurrentID, false, true, true);
        // -1 reloads without reselecting, since the deleted row is gone.
        VehicleLoadServicePayment(-1);
      }
    }

    private void mnuServicePaymentGridProperties_Click(object sender, EventArgs e)
    {
      GridFunctions.EditGridProperties(grdServicePayment, this.Name);
    }

    private void pDBGridViewSpecial_ima2_ServicePayment_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      try
      {
        // Only data rows of the XFilesStatus column are custom-painted. Headers (RowIndex -1) and
        // other columns keep default painting.
        if (e.ColumnIndex == grdServicePayment.Columns["XFilesStatus"].Index && e.RowIndex > -1)
        {
          try
          {
            // A status above 0 draws the icon. A DBNull status from the LEFT JOIN makes
            // Convert.ToInt32 throw, and the empty catch lets the cell paint normally.
            if (Convert.ToInt32(grdServicePayment.Rows[e.RowIndex].Cells["XFilesStatus"].Value) > 0)
            {
              // This centres the icon in the cell. For a cell 101 wide and an icon 16 wide, 50.5 -
              // 8 = 42.5, and Convert.ToInt32 rounds that to even, giving 42.
              int offsetX = Convert.ToInt32(e.CellBounds.Width / 2f - Properties.Resources.Document_Web_short.Width / 2f);
              int offsetY = Convert.ToInt32(e.CellBounds.Height / 2f - Properties.Resources.Document_Web_short.Height / 2f);
              e.Graphics.DrawImage(Properties.Resources.Document_Web_short, e.CellBounds.X + offsetX, e.CellBounds.Y + offsetY,
                Properties.Resources.Document_Web_short.Width, Properties.Resources.Document_Web_short.Height);
              // Handled = true suppresses default painting, so the icon replaces the cell's
              // number. Cells with status 0 still show their value.
              e.Handled = true;
            }
          }
          catch
          { }
        }
      }
      catch
      { }
    }

    private void mnuAddMultipleReqServ_Click(object sender, EventArgs e)
    {
      dlgAddMultipleReqServ dlg = new dlgAddMultipleReqServ();

      // If the user cancels, nothing is inserted.
      dlg.Setup(pLanguageClass.lngMain.TranslateOneValue("Výkon"));
      if (dlg.ShowDialog() != DialogResult.OK) return;

      try
      {
        // All generated rows are inserted in one transaction, so the rollback in catch discards
        // every row if any insert fails.
        TTransactionStruct transaction = DBUtils.BeginTransaction();

        foreach (dlgAddMultipleReqServ.RequiredService service in dlg.generatedInterval)
        {
          DbCommand dbCommand = DBUtils.CommandInsert();
          // Each command is bound to DBUtils.dbTransaction rather than to the returned struct.
          dbCommand.Transaction = DBUtils.dbTransaction;

          dbCommand.CommandText =
            "INSERT INTO TableVehRequiredService (VehservReqVehID, VehservIntervalHours, VehservHoursNextService, " +
                                                "VehservHoursRequiredLastService) VALUES (" +
            "?VehservReqVehID, " +
            "?VehservIntervalHours, " +
            "?VehservHoursNextService, " +
            "?VehservHoursRequiredLastService);";

          // Every generated row gets this form's recID as its vehicle, plus its own interval,
          // required hours and done hours.
          dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("VehservReqVehID", recID)); 
          dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("VehservIntervalHours", service.interval));
          dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("VehservHoursNextService", service.required));
          dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("VehservHoursRequiredLastService", service.done));

          int affachedRows = dbCommand.ExecuteNonQuery();
        }

        TBaseStruct commit = DBUtils.Commit();
        // The refresh runs only after a commit, and it passes the required-service grid's current
        // ID.
        vehRequiredService_Refresh(c9cce32bdd6a55ad4c973bd876350e889.CurrentID);
      }
      catch (Exception ex)
      {
        TBaseStruct rollback = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("mnuAddMultipleReqServ_Click " + ex.Message);
        Functions.ShowInsertError();
      }
    }

    /// <summary>
    /// preklik na scan(prilohu) pri fakture
    /// </summary>
    private void mnuGoToScannVehService_Click(Object sender, EventArgs e)
    {
      // -1 means that no payment row is selected.
      if (grdServicePayment.CurrentID == -1) return;
      dlgUploadedDocs dlg = new dlgUploadedDocs();
      dlg.CanChange = false;
      // Uses the current row's GUID and, like the cell click handler, does nothing when it is
      // empty.
      if (grdServicePayment.MyCurrentRow.Cells["XFilesGUID"].Value.ToString() == String.Empty) { dlg.Dispose(); return; }
      dlg.Setup("TableVehServicePayment", Convert.ToInt32(grdServicePayment.MyCurrentRow.Cells["XFilesGUID"].Value.ToString()));
      DialogResult dr = dlg.ShowDialog();
      dlg.Dispose();
      // Reloading with the current ID keeps the selection and refreshes the attachment status.
      VehicleLoadServicePayment(grdServicePayment.CurrentID);
    }

    /// <summary>
    /// Tlac faktury
    /// </summary>
    private void mnuPrintPayment(Object sender, EventArgs e)
    {
      if (grdServicePayment.CurrentID == -1) return;

      // If the cell is missing, null or not a bool, the cast throws and the invoice prints
      // full-length, because this default of false remains.
      bool shortened = false;
      try
      {
        shortened = (bool)grdServicePayment.MyCurrentRow.Cells["VehServicePaymentPrintShortened"].Value;
      }
      catch
      { }

      // The current keyboard modifier state is passed along with the payment ID and the shortened
      // flag.
      bool ret = PrintReports.PrintPurchaseInvoice(grdServicePayment.CurrentID, shortened, false, ModifierKeys);
    }

    /// <summary>
    /// nacitanie zaznamov
    /// </summary>
    private void VehicleLoadServiceWorkHours(int currentID)
    {
      // All work-hour rows of this vehicle are loaded regardless of grid selection, and without an
      // ORDER BY. currentID is used only for Locate.
      TDataSetStruct ds = DBUtils.GetDataSet(@"
        SELECT  *
          FROM  TableVehServiceWorkHours
          WHERE VehSerWorkHourVehID = " + recID
        );

      if (ds.BasePackage.Result == 0)
      {
        c0601dca54e4b21312dd217783e4cbc14.Setup(ds.dataSet, "VehSerWorkHourID", GV.gv.UserData.HeadersMultiline);
        // These three column names must be in the SELECT * result, because the name indexer
        // returns null for an unknown column. Fill makes them share the leftover width.
        c0601dca54e4b21312dd217783e4cbc14.Columns["VehSerWorkHourPaymentDateTaxable"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        c0601dca54e4b21312dd217783e4cbc14.Columns["VehSerWorkHourPaymentNote"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        c0601dca54e4b21312dd217783e4cbc14.Columns["VehSerWorkHourPaymentCompanyName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        if (currentID != -1) c0601dca54e4b21312dd217783e4cbc14.Locate("VehSerWorkHourID", currentID);
      }
      else
      {
        FileUtils.WriteInLogIMA("VehicleLoadServiceWorkHours BasePackage.LogMessage=" + ds.BasePackage.LogMessage);
      }

      // The edit and delete items need at least one work-hour row. The edit item is the sender
      // that selects edit mode in the handler below.
      c3841cba1eb49affe611bcd2498558b9d.Enabled = c0601dca54e4b21312dd217783e4cbc14.Rows.Count > 0;
      c45115844e919ddc37e718a998cd570c7.Enabled = c0601dca54e4b21312dd217783e4cbc14.Rows.Count > 0;
    }

    /// <summary>
    /// vlozeni
    /// </summary>
    private void mnuVehicleServiceWorkHour_Click(object sender, EventArgs e)
    {
      dlgVehServiceWorkHour dlg = new dlgVehServiceWorkHour();
      try
      {
        SyncGrid = false;
        int currentID = -1;
        // Sending c3841cba1eb49affe611bcd2498558b9d means edit. Any other sender inserts a new
        // work-hour row with currentID -1.
        if (sender == c3841cba1eb49affe611bcd2498558b9d)
        {
          if (Locking.IsRecordLocked("TableVehServiceWorkHours", c0601dca54e4b21312dd217783e4cbc14.CurrentID)) return;
          Locking.LockRecord("TableVehServiceWorkHours", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
          currentID = c0601dca54e4b21312dd217783e4cbc14.CurrentID;
        }

        // The work-hour row is tied to this form's recID. A nonzero return skips the dialog.
        if (dlg.Setup(currentID, recID) == 0)
        {
          DialogResult result = dlg.ShowDialog();
          if (dlg.DialogResult == DialogResult.OK)
          {
            VehicleLoadServiceWorkHours(dlg.recID);
          }
        }
        else
        {
          Functions.ShowInsertError();
        }
      }
      catch (Exception exception)
      {
        DialogResult result = gf.pMessage(GV.gv.ErrorMeesageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        FileUtils.WriteInLogIMA("mnuVehicleServiceWorkHour_Click " + exception.Message);
      }
      finally
      {
        // This runs on every path, including the early return when the record is locked and the
        // insert path.
        Locking.UnlockOwnRecord("TableVehServiceWorkHours", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// zmazat
    /// </summary>
    private void mnuVehicleServiceWorkHourDelete_Click(object sender, EventArgs e)
    {
      //ak je zaznam zamknuty
      if (Locking.IsRecordLocked("TableVehServiceWorkHours", c0601dca54e4b21312dd217783e4cbc14.CurrentID))
        return;

      if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        // After the delete, the grid is reloaded with -1 regardless of iRet.
        int iRet = DBUtils.DeleteRecord("TableVehServiceWorkHours", "VehSerWorkHourID", c0601dca54e4b21312dd217783e4cbc14.CurrentID);
        VehicleLoadServiceWorkHours(-1);
      }
    }

    /// <summary>
    /// double click
    /// </summary>
    private void pDBGridViewSpecial_ima2_Spotreba_time_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Double-click edits only while the edit item is enabled, that is, when the grid has rows.
      if (c3841cba1eb49affe611bcd2498558b9d.Enabled) mnuVehicleServiceWorkHour_Click(c3841cba1eb49affe611bcd2498558b9d, null);
    }

    private void pDBGridViewSpecial_ima2_ServiceWorkHourPayment_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      // Only positive IDs reload the dependent payment grid.
      if (c0601dca54e4b21312dd217783e4cbc14.CurrentID > 0) VehicleLoadServiceWorkHoursPayment(-1);
    }

    /// <summary>
    /// nacitanie zaznamov
    /// </summary>
    private void VehicleLoadServiceWorkHoursPayment(int currentID)
    {
      // The query filters on the selected work-hour row. The join with TableXFiles supplies the
      // XFilesStatus and XFilesGUID columns that the cell click handler reads.
      TDataSetStruct ds = DBUtils.GetDataSet(String.Format(@"
        SELECT *
          FROM TableVehServiceWorkHoursPayment LEFT JOIN TableXFiles ON XFilesGUID = VehSerWorkHPayXFilesGUID AND XFilesTableName = 'TableVehServiceWorkHoursPayment'
                   WHERE VehSerWorkHPayVehSerWorkHID = {0} 
          ORDER BY VehSerWorkHPayID DESC "
        , c0601dca54e4b21312dd217783e4cbc14.CurrentID
        ));

      if (ds.BasePackage.Result == 0)
      {
        GridFunctions.GetGridProperties(grdWorkHourPayments, this.Name);
        // This grid's key column is VehSerWorkHPayID, so that name must be in the SELECT *
        // result for Setup and Locate to find it.
        grdWorkHourPayments.Setup(ds.dataSet, "VehSerWorkHPayID", GV.gv.UserData.HeadersMultiline);
        if (currentID != -1) grdWorkHourPayments.Locate("VehSerWorkHPayID", currentID);
      }
      else
      {
        FileUtils.WriteInLogIMA("VehicleLoadServiceWorkHoursPayment xxx BasePackage.LogMessage=" + ds.BasePackage.LogMessage);
      }

      // As with service payments, Add needs a parent work-hour row, while Edit and Delete need a
      // payment row.
      tbWorkHourPaymentAdd.Enabled = c0601dca54e4b21312dd217783e4cbc14.Rows.Count > 0;
      tbWorkHourPaymentEdit.Enabled = grdWorkHourPayments.Rows.Count > 0;
      tbWorkHourPaymentDelete.Enabled = grdWorkHourPayments.Rows.Count > 0;
    }

    /// <summary>
    /// CellClick
    /// </summary>
    private void pDBGridViewSpecial_ima2_ServiceWorkHourPayment_Time_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header clicks report -1 for the row or column and are ignored.
      if (e.ColumnIndex > -1 && e.RowIndex > -1)
      {
        if (e.ColumnIndex == grdWorkHourPayments.Columns["XFilesStatus"].Index)
        {
          if (grdWorkHourPayments.Rows[e.RowIndex].Cells["XFilesGUID"].Value.ToString() != String.Empty)
          {
            if (grdWorkHourPayments.CurrentID == -1) return;
            dlgUploadedDocs dlg = new dlgUploadedDocs();
            dlg.CanChange = false;
            dlg.Setup("TableVehServiceWorkHoursPayment", Convert.ToInt32(grdWorkHourPayments.Rows[e.RowIndex].Cells["XFilesGUID"].Value.ToString()));
            DialogResult dr = dlg.ShowDialog();
            dlg.Dispose();
            VehicleLoadServiceWorkHoursPayment(grdWorkHourPayments.CurrentID);
          }
        }
        else
        {
          // Other data cells pass tbWorkHourPaymentEdit as the sender, as the service payment grid
          // does with its own edit item.
          AddEditServicePayment_Click(tbWorkHourPaymentEdit, null);
        }
      }
    }
  }
}
