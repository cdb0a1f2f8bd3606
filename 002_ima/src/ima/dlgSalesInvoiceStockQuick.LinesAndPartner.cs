/*
 * Builds stock movements for the quick sales invoice dialog and handles its line, partner,
 * discount and comment buttons. CreateLine reads every t_stock row for a line's stockID and writes
 * one stock movement line per row under a given record. For each line it writes, it marks a
 * t_LogFromClient row valid with the new line id. CreateLineX instead creates a fresh stock
 * movement header with a single line, and rolls back on failure. Partner buttons refill cbxPartner
 * from PartnerUtils.GetPartnerList or a t_Partner query and then select the wanted id.
 * Dialog-opening handlers set SyncGrid false and restore it in their finally blocks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using DatabaseUtils;
using Utils;
using Utils.Definitions;


using pComponents;

using Repository;

using ima.MasterData.CompanySpecific;
using ima.NavDataExport;

namespace ima
{
  /// <summary>
  /// Summary description for dlgSalesInvoiceStockQuick.
  /// </summary>
  public partial class dlgSalesInvoiceStockQuick : dlgBase
  {
    /// <summary>
    /// Returns false as soon as the t_stock query fails or any movement line comes back as -1;
    /// lines already written in earlier passes are not undone here. Each t_stock row yields a line
    /// with quantity 1, the row's dimension and VAT ids (each -1 when null), and DR's subTotalInHUF
    /// in all four amount slots. When the query returns no rows, nothing is written and the result
    /// is true.
    /// </summary>
    private bool CreateLine(DataRow DR, int RecID, int WarehouseID, int SignSource)
    {
        int itemID = Convert.ToInt32(DR["stockID"]);
        // Loads every t_stock row whose unitID equals the line's stockID; an item with three such
        // rows produces three movement lines.
        TDataSetStruct LogStruct = DBUtils.GetDataSet("SELECT * from t_stock where unitID = " + itemID);
        if (LogStruct.BasePackage.Result != 0)
        {
            FileUtils.WriteInLogIMA("A termék negatív készletreellenőrzésénél HIBA! : " + LogStruct.BasePackage.LogMessage);
            return false;
        }
        int newLineID;
        foreach (DataRow curDR in LogStruct.dataSet.Tables[0].Rows)
        {
            newLineID = StockFunctions.StockMovementLine(Convert.ToInt32(curDR["id"]), RecID, WarehouseID, SignSource, 1, -1, new decimal(1), DR["discountPercent"], DR["subTotalInHUF"], DR["subTotalInHUF"], DR["subTotalInHUF"], DR["subTotalInHUF"], -1, itemID, FinFunc.GetObjValInt(curDR["dimension1ID"], -1), FinFunc.GetObjValInt(curDR["dimension2ID"], -1), -1, "", FinFunc.GetObjValInt(curDR["VATID"], -1), cea1172378a7050b2bc02a5da8f9b1591.Value, Functions.ComboSelValue(cbxPartner), false);

            // A -1 line id means the insert failed, so the method stops before touching
            // t_LogFromClient for that row.
            if (newLineID == -1) return false;

            // Marks the t_LogFromClient row whose id is the t_stock row's id as valid and links it
            // to the new movement line through ToNavID.
            TBaseStruct UpdateStruct = DBUtils.RunOneSQL("Update t_LogFromClient set isValid = 1,  " +
                        " ToNavID = " + newLineID +
                        " where id = " + Convert.ToInt32(curDR["id"]), false, false);
        }
        return true;
    }
    /// <summary>
    /// Creates one stock movement header from the row's partner, work number, truck number and
    /// description, then a single line under it. For a 'db' unit the row is refused with a warning
    /// unless MyQuantity equals sumQuantity, with nulls read as 0. For example, 5 against 4 returns
    /// false here before anything is written.
    /// </summary>
    private bool CreateLineX(DataRow DR)
    {
        int Difference = 0;
        if (DR["pieceUnitName"].ToString() == "db")
        {
            int AllPieces = FinFunc.GetObjValInt(DR["MyQuantity"], 0);
            int AllSubPieces = FinFunc.GetObjValInt(DR["sumQuantity"], 0);
            if (AllPieces != AllSubPieces)
            {
                DialogResult dlgRes = gf.pMessage("Tételsor nem számolható!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        //Készlet módosítás.

        int NewStockHeader = StockFunctions.StockMovementHeader(WarehouseID, Convert.ToInt32(DR["partnerID"]), DR["workNumber"], DR["truckNumber"], cbxPartner.SelectedValue, -1, -1, DR["description"], cea1172378a7050b2bc02a5da8f9b1591.Value,false);

        // A -1 header id means the header insert failed, so the rollback and warning come before
        // any line is attempted.
        if (NewStockHeader == -1) {
            DBUtils.Rollback();
            DialogResult dlgRes = gf.pMessage("Sikertelen mentés! A bizonylat nem készült el!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        } else 
        {                             
            // The header goes in the record argument's place and the warehouse id in the
            // warehouse argument's; the quantity defaults to 0 when MyQuantity is null.
            int NewLine = StockFunctions.StockMovementLine(-1, NewStockHeader, WarehouseID, 0, 0, -1, FinFunc.GetObjValDecimal(DR["MyQuantity"], new decimal(0), false), DR["discountPercent"], DR["subTotalInHUF"], DR["subTotalInHUF"], DR["subTotalInHUF"], DR["subTotalInHUF"], -1, Convert.ToInt32(DR["stockID"]), -1, -1, -1, "",
                Convert.ToInt32(DR["stockID"]), cea1172378a7050b2bc02a5da8f9b1591.Value, Functions.ComboSelValue(cbxPartner), false);
            if (NewLine == -1)
            {
               TBaseStruct resSP = DBUtils.Rollback();
               DialogResult dlgRes = gf.pMessage("Sikertelen mentés! A bizonylat nem készült el!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
            } else 
            {
               // Unlike in CreateLine, the third argument here is true, and the t_LogFromClient
               // row is selected by the line's stockID.
               TBaseStruct UpdateStruct = DBUtils.RunOneSQL("Update t_LogFromClient set isValid = 1,  " +
                            " ToNavID = " + NewLine +
                            " where id = " + Convert.ToInt32(DR["stockID"]), true, false);
            }
        }

        return true;
    }
    /// <summary>
    /// Deletes the grid's current record inside one transaction: first the t_StockMovement row when
    /// isForStock is set, then the t_SalesLine row with the same id. Only a zero result from the
    /// sales-line delete commits and refreshes the grid. Otherwise the user is warned, other errors
    /// are logged, and the transaction is rolled back.
    /// </summary>
    private void btnDelete(object sender, System.EventArgs e)
    {
        DataGridViewRow curDR = grd.MyCurrentRow;
        {
          if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
        }

        try
        {

            TTransactionStruct ts = DBUtils.BeginTransaction();
            TBaseStruct res = new TBaseStruct();
            if (isForStock == true)
            {
                // This delete throws on failure, which jumps to the catch block and its rollback.
                DBUtils.RunOneSQLwException("Delete from t_StockMovement where id = "+grd.CurrentID, false);
            }
            res = DBUtils.RunOneSQL("Delete from t_SalesLine where id = " + grd.CurrentID, false, false);
            if (res.Result == 0) //nincs hiba, refresh kell.
            {
                res = DBUtils.Commit();

                bool IsRec = RefreshRecords(-1, true);
            }
            else //Van a lekérdezésben hiba
            {
                // The database error text is matched to tell a referenced parent row apart from
                // other failures, which get logged instead.
                if (res.LogMessage.Contains("Cannot delete a parent row"))
                    gf.pMessage("Bizonylat AFA, vagy készletlap kiegyenlít!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                  FileUtils.WriteInLogIMA("Hiba adattörlésnél! " + res.LogMessage);
                  DialogResult dlgRes = gf.pMessage(GV.gv.DeleteError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                res = DBUtils.Rollback();

            }
        }
        catch (Exception xec)
        {
            // Exceptions are only logged and rolled back here; the user sees no message.
            TBaseStruct res = DBUtils.Rollback();
            FileUtils.WriteInLogIMA("Hiba adattörlésnél! " + xec.Message);
        }
    }
    /// <summary>
    /// Edits the text held in c374c98e176c77cc2bb8fa11123a58413. The box is read-only while
    /// c7cfdb51f9b06f677da3a7b0afbade0b4 is true, and the text is stored back only on OK.
    /// </summary>
    private void btnComment_Click(object sender, System.EventArgs e)
    {
        dlgPurchaseInvoiceComment dlg = new dlgPurchaseInvoiceComment();
        dlg.tb.Text = c374c98e176c77cc2bb8fa11123a58413;
        if (c7cfdb51f9b06f677da3a7b0afbade0b4 == true) dlg.tb.ReadOnly = true;
        DialogResult dlgRes = dlg.ShowDialog();
        if (dlg.DialogResult == DialogResult.OK)
        {
            c374c98e176c77cc2bb8fa11123a58413 = dlg.tb.Text;
        }
        dlg.Dispose();
    }
    private void btnDiscount_Click(object sender, System.EventArgs e)
    {
        doDiscount(false);
    }
    /// <summary>
    /// With forCurrentLine false the discount dialog gets -1 as its line id, so Setup works from
    /// the record id alone; true passes the grid's current id. A nonzero Setup result shows an
    /// insert error instead of the dialog. An OK result refreshes the grid at the dialog's recID.
    /// </summary>
    private void doDiscount(bool forCurrentLine)
    {
        dlgSalesLineDiscount dlg = new dlgSalesLineDiscount();
        try
        {
            SyncGrid = false;
            int LineID = -1;
            if (forCurrentLine)
            {
                LineID = grd.CurrentID;
            }
            dlg.IsForStock = isForStock;
            dlg.PostingDate = cea1172378a7050b2bc02a5da8f9b1591.Value;
            dlg.IsCurrency = false;
            dlg.ExchangeRate = 1;
            Functions.FillMultiColumnCombo(dlg.cbxWorkNumber, "cps_work_Number", "number", CachedLists.WorkNumbers.dataSet.Copy(), false, true);
            // Preselects the work number of the grid's current row, so this line reads the current
            // row even when the whole record is discounted.
            Functions.SetComboValue(dlg.cbxWorkNumber, grd.MyCurrentRow.Cells["workNumber"].Value);
            if (dlg.Setup(LineID, recID) == 0)
            {
                DialogResult dlgRes = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                    RefreshRecords(dlg.recID, true);
            }
            else
            {
                Functions.ShowInsertError();
            };
            
        }
        catch (Exception xec)
        {

            DialogResult dlgRes2 = gf.pMessage(GV.gv.DatabaseError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            FileUtils.WriteInLogIMA("Hiba adatrögzítésnél! (Gomb:" + this.GetType().Name + "," + MethodInfo.GetCurrentMethod().Name + "): " + xec.Message);
        }
        finally
        {
            // Runs after an exception too, releasing the t_SalesHeader lock for the grid's current
            // id and restoring SyncGrid.
            Locking.UnlockOwnRecord("t_SalesHeader", grd.CurrentID);
            SyncGrid = true;
            dlg.Dispose();
        }
    }
    /// <summary>
    /// Copies dDoc's value into cb3690421d2c531b5adc687b7fe286409,
    /// cea1172378a7050b2bc02a5da8f9b1591 and dDue, overwriting whatever those held.
    /// </summary>
    private void tpDatum_ValueChanged(object sender, System.EventArgs e)
    {
        cb3690421d2c531b5adc687b7fe286409.Value = dDoc.Value;
        cea1172378a7050b2bc02a5da8f9b1591.Value = dDoc.Value;
        dDue.Value = dDoc.Value;
    }
    private void RefreshPartner(object sender, EventArgs e)
    {

        // The selection is read before the refill and written back afterwards, because refilling
        // replaces the combo's items.
        int TempComboValue = Functions.ComboSelValue(cbxPartner);
        Functions.FillMultiColumnCombo(cbxPartner, "View_CPS_Partner_Customer", "View_CPS_Partner_Customer_Columns", PartnerUtils.GetPartnerList().dataSet.Copy(), false, true);
        Functions.SetComboValue(cbxPartner, TempComboValue);

    }
    /// <summary>
    /// Opens an empty partner dialog preset to the customer type; on OK the partner list is
    /// reloaded and the new record's id is selected. A Setup result of -2 reports an existing
    /// partner and -1 an insert error.
    /// </summary>
    private void btnPartAdd_Click(object sender, EventArgs e)
    {
        dlgPartnerSimple dlg = new dlgPartnerSimple();
        try
        {
            SyncGrid = false;
            int res = dlg.Setup(-1);
            // Set only after Setup(-1) has already run.
            dlg.disableManualAddress = true;
            if (res == 0)
            {
                dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();
                DialogResult dlgRes = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    cbxPartner.FillMultiColumnCombo("View_CPS_Partner_Customer", "View_CPS_Partner_Customer_Columns", PartnerUtils.GetPartnerList().dataSet.Copy(), false, true);
                    cbxPartner.SelectedValue = dlg.recID;
                }
            }
            else
            {
                if (res == -2)
                {
                    DialogResult dlgRes = gf.pMessage(GV.gv.PartnerAlreadyExist, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                     if (res == -1)
                         Functions.ShowInsertError();
            }
        }
        catch (Exception xec)
        {
            DialogResult dlgRes = gf.pMessage(GV.gv.DatabaseError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            FileUtils.WriteInLogIMA("Hiba adatrögzítésnél! (Gomb:" + this.GetType().Name + "," + MethodInfo.GetCurrentMethod().Name + "): " + xec.Message);
        }
        finally
        {
            SyncGrid = true;
            dlg.Dispose();
        }
    }
    /// <summary>
    /// Returns at once when no partner is selected (id 0 or less) or when the partner record is
    /// locked. Otherwise the lock is taken before Setup and released in finally. Any nonzero Setup
    /// result other than -2 shows an insert error.
    /// </summary>
    private void btnPartMod_Click(object sender, EventArgs e)
    {
        int PartID = Functions.ComboSelValue(cbxPartner);
        if(PartID <= 0) 
        {
          return;
        }
        dlgPartnerSimple dlg = new dlgPartnerSimple();
        try
        {
            // Returning here still runs the finally block, which calls UnlockOwnRecord for this
            // partner.
            if (Locking.IsRecordLocked("t_Partner", PartID)) return;
            bool IsDone = Locking.LockRecord("t_Partner", PartID);
            int res = dlg.Setup(PartID);
            
            if (res == 0)
            {
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    cbxPartner.FillMultiColumnCombo("View_CPS_Partner_Customer", "View_CPS_Partner_Customer_Columns", PartnerUtils.GetPartnerList().dataSet.Copy(), false, true);
                    cbxPartner.SelectedValue = dlg.recID;
                }
            }
            else
            {
                if (res == -2)
                {
                    DialogResult dlgRes = gf.pMessage(GV.gv.PartnerAlreadyExist, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                     Functions.ShowInsertError();
            }
        }
        catch (Exception xec)
        {
            DialogResult dlgRes = gf.pMessage(GV.gv.DatabaseError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            FileUtils.WriteInLogIMA("Hiba adatrögzítésnél! (Gomb:" + this.GetType().Name + "," + MethodInfo.GetCurrentMethod().Name + "): " + xec.Message);
        }
        finally
        {
            bool IsDone2 = Locking.UnlockOwnRecord("t_Partner", PartID);
            SyncGrid = true;
            dlg.Dispose();
        }
    }
    private void edPartner_TextChanged(object sender, System.EventArgs e)
    {
        // While cccd66f41f34ed34688b4fa77bde65d24 is true the handler does nothing; otherwise the
        // address of the id selected in c697055cba67c8c4c0c46b78c36c43bb0 is formatted into
        // c458ec4700482b5f8271c5872eeda012b.
        if (cccd66f41f34ed34688b4fa77bde65d24) return;
        int PartID = Functions.ComboSelValue(c697055cba67c8c4c0c46b78c36c43bb0);
        Contact.ReturnedAddress retAdr = Contact.GetAddress(PartID);
        c458ec4700482b5f8271c5872eeda012b.Text = Contact.FormatAddressWithSpaces(retAdr, false, true);
    }
    private void dlgSalesInvoiceStockQuick_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
    }
    private void btnGridProperties_Click(object sender, EventArgs e)
    {
        GridFunctions.EditGridProperties(grd, this.Name);
    }
    private void btnNavMessages_Click(object sender, EventArgs e)
    {
        dlgNavMessages dlg = new dlgNavMessages();
        dlg.Setup(recID);
        dlg.ShowDialog();
    }
    private void tbInvNumber_TextChanged(object sender, EventArgs e)
    {
    }
    private void btnLookUpCustomer_Click(object sender, EventArgs e)
    {
        dlgFindPartner dlg = new dlgFindPartner();
        dlg.Setup();
        DialogResult dlgRes = dlg.ShowDialog();
        if (dlg.DialogResult == DialogResult.OK)
        {
            // The id passed on is the current row of the search dialog's grid.
            PerformDoFind(dlg.grd.CurrentID);
        }
        else return;

        dlg.Dispose();

    }
    /// <summary>
    /// Reloads cbxPartner with partners of type 1 or 3. When SearchedComboValue is not -1, an OR
    /// clause also adds that id, so a found partner of another type is still listed. For -1 the
    /// clause is empty.
    /// </summary>
    private void PerformDoFind(int SearchedComboValue)
    {
        string SearchedID = "";
        if (SearchedComboValue != -1) SearchedID = " or id = " + SearchedComboValue;

        string MyQ = string.Format(@"SELECT * from (SELECT id, code, name, bankAccount, country,   address, account FROM  t_Partner where partnerType = 1 or partnerType = 3 {2}) P", SysEnums.sePartnerType.both.ToString(), SysEnums.sePartnerType.customer.ToString(), SearchedID);
        TDataSetStruct resComp = DBUtils.GetDataSet(MyQ);
        if (resComp.BasePackage.Result == 0)
        {
            Functions.FillMultiColumnCombo(cbxPartner, "View_CPS_Partner_Customer", "View_CPS_Partner_Customer_Columns", resComp.dataSet.Copy(), false, true);
            // Selects the found partner; when that fails the exception is logged and the
            // selection stays as it is.
            try { Functions.SetComboValue(cbxPartner, SearchedComboValue); }
            catch (Exception xec) { FileUtils.WriteInLogIMA("Hibás keresés feltétel! : " + xec.Message); }
        }
        else FileUtils.WriteInLogIMA("Hibás keresés feltétel! : " + resComp.BasePackage.LogMessage);
    }
    private void TimerEvent(object sender, System.EventArgs e)
    {
      
      // Disables the timer so the handler does not fire again until the timer is restarted. It
      // then re-enables the form and moves focus to tbItemCode.
      c42fb70a12b8fdb23df91ad457ee0a920.Enabled = false;
      Enabled          = true;
      tbItemCode.Focus();
      bool c           = tbItemCode.Focus();
      
    }

    /// <summary>
    /// Disposes the components container only when disposing is true, then lets the base dialog
    /// release its own resources.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if (components != null) 
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }
  }
}
