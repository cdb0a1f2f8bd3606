/*
 * Copies an existing invoice record, identified by recID, into a new invoice and then opens the
 * new one for editing. CreateNewRecord reads the source header and calls an insert procedure with
 * its values. It then copies each source item and links each source item to its copy. Next it runs
 * an update on the source record and commits before the follow-up dialog opens. The button
 * handlers share this dialog's state: a delete-on-exit flag, a comment string edited in a pop-up,
 * and a partner combo that is refilled after a partner is added.
 */
using System;

using System.Windows.Forms;

using DatabaseUtils;

using pComponents;
using Repository;
using Utils;
using Utils.Definitions;


namespace ima
{
  public partial class dlgChargeAsk : dlgBase
  {
    /// <summary>
    /// Returns -1 when no department is selected, when the user answers No, or when any step up to
    /// the commit throws (after a rollback). Otherwise it returns 0, even if the follow-up dialog
    /// reports an error. The flag is sent unchanged as pn_asEntryBalance.
    /// </summary>
    int CreateNewRecord(bool primaryOrSecondary)
    {
      // A result of -1 means nothing is selected in the department combo. The check runs before
      // any transaction is opened, so there is nothing to roll back.
      if (Functions.ComboSelValue(c34294fcc17b6cc6d7680da5e7b5b2a6b) == -1)
			{
        DialogResult dr1 = gf.pMessage(lng_Messages.mes_PlsSelectDepartment, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return -1;
      }

      if (gf.pMessage(lng_Title.mes_AskPreparePurchaseInvoice, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
          DialogResult.No)
        return -1;

      // Everything from here to the commit runs in this transaction. The outer catch rolls it back
      // if any step throws.
      TTransactionStruct setRecordStruct = DBUtils.BeginTransaction();

      try
      {
        var cmd = DBUtils.CommandInsert();

        cmd.CommandText =
          "test_Invoice_Add_2.znojma";
        // The source header is read with the selectAll text plus recID. Rows[0] throws if no row
        // comes back, and that exception also ends in the rollback.
        string selectCmd = DBUtils.dbSQLCommands["selectAll"] + this.recID;

        TDataSetStruct dataStruct = DBUtils.GetDataSet(selectCmd);
        // A nonzero Result is turned into an exception so that a failed read goes through the same
        // rollback path as a failed insert.
        if (dataStruct.BasePackage.Result != 0) throw new ApplicationException(dataStruct.BasePackage.LogMessage);
        var inv = dataStruct.dataSet.Tables[0].Rows[0];

        cmd.Parameters.Add(DBUtils.GetDBParamBool("pn_asEntryBalance", primaryOrSecondary));
        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pn_DepartmentID", Functions.ComboSelValue(c34294fcc17b6cc6d7680da5e7b5b2a6b)));
        // The source row's FC_ID column is sent as the caller id here and again below as
        // pn_fc_RecID. The source number is sent both as pc_CallerFC_Number and as pc_fc_Number.
        var pn_fc_ID = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pn_Caller_fc_ID", inv[SC.FA.FC_ID]));
        var pc_FC_Number = cmd.Parameters.Add(
          DBUtils.GetDBParamString("pc_CallerFC_Number", inv[SC.FA.FA_Number]));
        var pn_fa_ID = cmd.Parameters.Add(
          DBUtils.GetDBParamInt32BiggerThan0("pn_Caller_fa_ID", this.recID));
        cmd.Parameters.Add(DBUtils.GetDBParamString("pc_vt_Code", "CHARGE"));
        var pd_fc_DateFC = cmd.Parameters.Add(
          DBUtils.GetDBParamInt32BiggerThan0("pn_fc_RecID", inv[SC.FA.FC_ID]));
        cmd.Parameters.Add(DBUtils.GetDBParamInt32("pn_EmployeeID",
                                                   inv[SC.Employee.Employee_ID]));
        cmd.Parameters.Add(DBUtils.GetDBParamString("pc_UserCode",
            inv[SC.FC.fc_LastUser]));
        cmd.Parameters.Add(DBUtils.GetDBParamDate("pd_fc_DateFC",
            inv[SC.FA.DateFa]));
        cmd.Parameters.Add(DBUtils.GetDBParamDate("pd_fc_DateVatFC",
            inv[SC.FA.DateTax]));
        cmd.Parameters.Add(DBUtils.GetDBParamDate("pd_fc_DateSplatnostFC",
            inv[SC.FC.fc_DateExp]));
        cmd.Parameters.Add(DBUtils.GetDBParamDate("pd_fc_DateReceipt",
            inv["fc_datum_prijeti"]));
        var pn_fc_cm_ID = cmd.Parameters.Add(
          DBUtils.GetDBParamInt32("pn_fc_cm_ID", inv[SC.FC.fc_CurrencyID]));
        cmd.Parameters.Add(DBUtils.GetDBParamString("pc_fc_VarSymbol",
            inv["fc_varsymbol"]));
        cmd.Parameters.Add(
          DBUtils.GetDBParamInt32("pn_fc_Partn_ID", inv["dodavatel_id"]));
        cmd.Parameters.Add(
          DBUtils.GetDBParamInt32("pn_fc_pa_ID", inv["fc_pa_id"]));
        var pc_fc_Number = cmd.Parameters.Add(
          DBUtils.GetDBParamString("pc_fc_Number",
              inv[SC.FA.FA_Number]));
        cmd.Parameters.Add(
          DBUtils.GetDBParamString("pc_fc_Partn_TAX_AddNumber", inv["partn_tax_addnumber"]));

        // The external number is always sent empty rather than copied from the source.
        cmd.Parameters.Add(DBUtils.GetDBParamString("pc_fc_Number_Ext", string.Empty));
        cmd.Parameters.Add(DBUtils.GetDBParamString("pc_fc_Partn_TAX_Number",
            inv[SC.Partner.Partn_TAX_Number]));
        // This total is passed as a string and without iiDec. The same SumTotalPrice column also
        // feeds pn_fc_SumTotalFinalPrice and pn_fc_PaymentToPay below.
        cmd.Parameters.Add(DBUtils.GetDBParamDouble("pn_fc_SumTotalPrice",
            inv[SC.FC.SumTotalPrice].ToString()));
        // The value 1 is passed as the last argument of every following GetDBParamDouble call, so
        // those amounts share one setting.
        int iiDec = 1;
        cmd.Parameters.Add(DBUtils.GetDBParamDouble("pn_fc_AlreadyDepositSum",
                                                    inv["prijem"], iiDec));
        cmd.Parameters.Add(
          DBUtils.GetDBParamDouble("pn_fc_SumTotalPriceWithDPH", inv["celkem"], iiDec));
        cmd.Parameters.Add(DBUtils.GetDBParamDouble("pn_fc_SumTotalRounding",
                                                    inv["zaokrouhleni"], iiDec));
        cmd.Parameters.Add(DBUtils.GetDBParamDouble("pn_fc_SumTotalVAT_BasePrice",
                                                    inv[SC.FA.SumTotalVAT_BasePrice], iiDec));
        cmd.Parameters.Add(DBUtils.GetDBParamDouble("pn_fc_SumTotalFactoryPrice",
                                                    inv[SC.FA.SumTotalFactoryPrice], iiDec));
        cmd.Parameters.Add(DBUtils.GetDBParamDouble("pn_fc_SumTotalVAT",
                                                    inv[SC.FA.SumTotalVAT], iiDec));
        cmd.Parameters.Add(DBUtils.GetDBParamDouble("pn_fc_SumTotalFinalPrice",
                                                    inv[SC.FC.SumTotalPrice], iiDec));
        var pnPaymentToPay = cmd.Parameters.Add(
          DBUtils.GetDBParamDouble("pn_fc_PaymentToPay", inv[SC.FC.SumTotalPrice], iiDec));

        cmd.Parameters.Add(DBUtils.GetDBParamBool("pn_fc_fromExport", false));
        cmd.Parameters.Add(
          DBUtils.GetDBParamInt32BiggerThan0("pn_fc_fp_ID", inv[SC.FA.fa_fp_ID]));
        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pn_fc_fs_ID",
                                                              inv[SC.FA.FS_ID]));
        cmd.Parameters.Add(
          DBUtils.GetDBParamInt32BiggerThan0("pn_fc_rs_ID", inv[SC.FC.fc_rs_ID]));
        cmd.Parameters.Add(
          DBUtils.GetDBParamInt32BiggerThan0("pn_fc_ss_ID", inv[SC.FC.fc_ss_ID]));
        var pc_fc_fp0_Name = cmd.Parameters.Add(DBUtils.GetDBParamString("pc_fc_fp0_Name",
            inv[SC.FC.fc_FirmName]));
        var pc_fc_Partn_Addr = cmd.Parameters.Add(DBUtils.GetDBParamString("pc_fc_Partn_Addr",
            inv[SC.FA.Adresa]));

        // The command is enlisted in the transaction started above. Without this, the insert would
        // not be undone by the rollback.
        cmd.Transaction = DBUtils.dbTransaction;

        int returnOfSet = cmd.ExecuteNonQuery();




        // The key of the header just inserted is read back from fc_id in vse_fc_prirustek_faktury.
        // It becomes the parent of every copied item and the record that the follow-up dialog
        // opens.
        int field_pkid = DBUtils.ReturnPK("fc_id", "vse_fc_prirustek_faktury");

        // The source items are read with the selectList text plus recID. If the list is empty, the
        // loop is skipped and the new header is kept without items.
        TDataSetStruct dataStruct2 = DBUtils.GetDataSet(DBUtils.dbSQLCommands["selectList"] + this.recID);
        if (dataStruct2.BasePackage.Result != 0) throw new ApplicationException(dataStruct2.BasePackage.LogMessage);

        {
          

          // The same command object is reused for each item. Changing CommandText and clearing
          // Parameters keeps the header parameters, or the previous item's parameters, from being
          // sent again.
          foreach (System.Data.DataRow packet_items_row in dataStruct2.dataSet.Tables[0].Rows)
          {
            // The source item id is captured before the insert so the new item can be linked back
            // to it afterwards.
            int sourceItemID = Convert.ToInt32(packet_items_row["fap_id"]);
            cmd.CommandText = "test_Invoice_AddItem_2.znojma";

            cmd.Parameters.Clear();

            // Every copied item is attached to the new header key read back above, not to the
            // source header.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("pn_Caller_fc_ID", (object)field_pkid));
            cmd.Parameters.Add(DBUtils.GetDBParamString("pc_CallerFCPolozky_Sorter", packet_items_row[SC.FAItems.FAPolozky_Sorter]));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pn_io_ID", packet_items_row[SC.FAItems.IO_ID]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_PriceQuantity", packet_items_row[SC.FAItems.PriceItemCount]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_Price", packet_items_row[SC.FAItems.PriceItem]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_VAT_Rate", packet_items_row[SC.FAItems.fapDPH]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_ItemFactory_Price", packet_items_row[SC.FAItems.ItemFactoryPrice]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_ItemMarji_Price", packet_items_row[SC.FAItems.ItemMarjiPrice]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_BasePrice", packet_items_row[SC.FAItems.fa_Sazba]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_StornoRate", packet_items_row["fap_storno"]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_FinalPrice", packet_items_row[SC.FAItems.fa_Castka]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_FinalVAT_Price", packet_items_row[SC.FAItems.FinalVAT_Price]));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("pn_fp_FinalFactory_Price", packet_items_row[SC.FAItems.FinalFactory_Price]));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pn_ss_ID", packet_items_row["ss_id"]));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("pn_fp_Deleted", packet_items_row["fap_deleted"]));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pn_st_ID", packet_items_row["st_id"]));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pn_fp_mj_ID", packet_items_row["mj_id"]));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pn_fp_Parent_ID", packet_items_row["fap_parent_id"]));
            cmd.Parameters.Add(DBUtils.GetDBParamString("pc_Job1", packet_items_row[SC.FAItems.fapJob]));
            int ii = cmd.ExecuteNonQuery();
            // The new item's key is read back from fcp_id in vse_fcp_polozky. update_ItemLink is
            // then formatted with the source id as {0} and the new id as {1}. The returned
            // TBaseStruct is not examined here, so the loop continues whatever it reports.
            int newItemID = DBUtils.ReturnPK("fcp_id", "vse_fcp_polozky");
            TBaseStruct linkStruct = DBUtils.RunOneSQL(string.Format(DBUtils.dbSQLCommands["update_ItemLink"], sourceItemID, newItemID), false, false);
          }
        }

        // A fresh command carries the update_FaFromFC text plus recID, so this statement targets
        // the source record. The current user's id is passed as pn_Caller_UserID.
        cmd = DBUtils.CommandInsert();
        cmd.CommandText = DBUtils.dbSQLCommands["update_FaFromFC"] + this.recID.ToString();
        cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("pn_Caller_UserID", GV.gv.UserData.ID));

        // The update runs under DBUtils.dbTransaction and is then committed together with the
        // inserts. From this point the new invoice stays in the database even if the dialog below
        // fails.
        setRecordStruct = DBUtils.BeginTransaction();
        cmd.Transaction = DBUtils.dbTransaction;
        int setOfRecords = cmd.ExecuteNonQuery();
        DBUtils.Commit();
        TBaseStruct recordStruct = DBUtils.Commit();

        // Exceptions from the follow-up dialog are caught and logged locally. They therefore never
        // reach the outer catch, and the committed copy is not rolled back.
        dlgSalesInvoiceSimple dlg = new dlgSalesInvoiceSimple();
        try
        {
          // Grid syncing is turned off while the dialog is open. The finally block turns it back
          // on and disposes the dialog on every path.
          SyncGrid = false;
          
          int returnValue = -1;
          bool xSchedule = false;
          bool a2a = false;
          bool haveDNS = false;
          // isActiveSales is true when the other combo's selected value is greater than 0. The
          // remaining Setup arguments are fixed: three false flags and an empty where string.
          bool isActiveSales = Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0;
          string where = "";

          returnValue = dlg.Setup(field_pkid, xSchedule, a2a, isActiveSales, haveDNS, where);


          // Setup returns 0 when the dialog can be shown and -2 when the record is not found. Any
          // other value is treated as an insert error.
          if (returnValue == 0) dlg.ShowDialog();
          else if (returnValue == -2) gf.pMessage(lng_Messages.mes_NoRecord, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          else Functions.ShowInsertError();
        }
        catch (Exception ex)
        {
          DialogResult dr = gf.pMessage(lng_Messages.mes_exceptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          FileUtils.FileUtils.WriteInLogIMA("dlgChargeAsk.btnOK_Click: " + ex.Message);
        }
        finally
        {
          SyncGrid = true;
          dlg.Dispose();
        }

        return 0;
      } //-- end of try
      catch (Exception ex)
      {
        // The rollback undoes the header, item and link work done since BeginTransaction. The
        // error is then logged and shown, and -1 is returned.
        TBaseStruct resBaStruct = DBUtils.Rollback();
        FileUtils.FileUtils.WriteInLogIMA("dlgChargeAsk.btnOK_Click: " + ex.Message);
        DialogResult dr = gf.pMessage(lng_Messages.mes_exceptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return -1;
      } //-- end of catch
    }//--! end of CreateNewRecord
    
    /// <summary>
    /// Cancelling marks the record for deletion on exit, but only when the field
    /// c0bf826b362eb6167ecf9bf308771a463 is true.
    /// </summary>
    void btnCancel_Click(object sender, EventArgs e)
    {
      if (c0bf826b362eb6167ecf9bf308771a463) DelRecOnExit = true;
    }

    void btnComment_Click(object sender, EventArgs e)
    {
      //pokud je uz komentar vyplneny, je mozne ho editovat
      dlgPurchaseInvoiceComment dic = new ima.dlgPurchaseInvoiceComment();
      // The pop-up is filled with the stored comment, so an existing comment is edited rather than
      // replaced by an empty one.
      dic.tb.Text = c374c98e176c77cc2bb8fa11123a58413;
      dic.Text = pLanguageClass.lngMain.TranslateOneValue(lng_Messages.mesDoYouWantToAddCommentHint);
      dic.lblComment.Text = pLanguageClass.lngMain.TranslateOneValue(lng_Messages.mesDoYouWantToAddCommentHint);

      DialogResult dr = dic.ShowDialog();

      // Only OK writes the text back. Closing the pop-up any other way leaves the stored comment
      // unchanged.
      if (dic.DialogResult == DialogResult.OK)
      {
        c374c98e176c77cc2bb8fa11123a58413 = dic.tb.Text;
      }
      dic.Dispose();
    }

    void btnAddCustomer_Click(object sender, EventArgs e)
    {
      // Setup(-1) prepares the partner dialog for a new record. Its return codes are handled as in
      // the invoice dialog: 0 shows it, -2 means no record, -1 is an insert error.
      dlgPartner frmInsert = new dlgPartner();
      try
      {
        SyncGrid = false;
        int returnValue = frmInsert.Setup(-1);

        if (returnValue == 0)
        {
          // The partner type is preset to vendor before the dialog is shown.
          frmInsert.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();

          DialogResult dr = frmInsert.ShowDialog();
          // The partner combo is refilled after the dialog closes, whatever button closed it, so a
          // newly saved partner is in the list before it is selected by frmInsert.recID.
          Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, SC.Partner.List_Column_Name, SC.Partner.List_Value_Member, Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
          cc816fbda9b4448bc4120b1d95ad47115.SelectedValue = frmInsert.recID;
        }
        else if(returnValue == -2) gf.pMessage(lng_Messages.mes_NoRecord, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        else if (returnValue == -1) Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult dr = gf.pMessage(lng_Messages.mes_exceptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        FileUtils.FileUtils.WriteInLogIMA("dlgChargeAsk.btnAdd_Click: " + ex.Message);
      }
      finally
      {
        // SyncGrid is restored and the partner dialog disposed even when Setup or ShowDialog
        // throws.
        SyncGrid = true;
        frmInsert.Dispose();
      }
    }
  } //-- end of class dlgChargeAsk
}
