/*
 * Shows and saves the header of a simple purchase invoice dialog.
 * dlgPurchaseInvoiceSimple_OnDSClick copies one data row into the form's controls and flags. It
 * also calls FillBankAccountsCombo once a contact is known. When the document date is left, the
 * delivery date, VAT label, tax template and pay day are recalculated from it. Saving a locked
 * invoice writes only a few header fields, and the invoice's lines and payments, inside one
 * transaction that is committed or rolled back. An unlocked invoice goes through CheckIsOkBut. On
 * close, the record is deleted while DelRecOnExit is still true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utils;

namespace ima
{
  public partial class dlgPurchaseInvoiceSimple : Repository.dlgBase
  {
    void dlgPurchaseInvoiceSimple_OnDSClick(System.Data.DataRow rd)
    {
      #region D S C L I C K
      txtDescription.Text = rd[dsField2].ToString();
      // Boolean flags are stored as text and are true only when the text equals GV.gv.TrueText.
      // Any other value, including an empty one, gives false.
      isSignatureOnInvoice = (rd[dsField3].ToString() == GV.gv.TrueText);
      isSignNeeded = (rd[dsField4].ToString() == GV.gv.TrueText);
      IsFromDeliveryLetter = (rd[dsField5].ToString() == GV.gv.TrueText);
      // This is true only when the column's text equals the name of PurchaseInvoiceType.Return and
      // dsField10 is not null.
      isStornofromAnotherInvoice = (rd[dsField6].ToString() == PurchaseInvoiceType.Return.ToString() && rd[dsField10] != DBNull.Value);
      isPartialPayment = rd[dsField8].ToString() == GV.gv.TrueText;

      recIDFromDelLetter = rd[dsField6].ToString();
      txtInvoiceNr.Text = rd[dsField1].ToString();
      txtInvoiceNrTransport.Text = rd[dsField13].ToString();
      Functions.SetComboValue(cmbContact, rd[dsField26]);
      Functions.SetComboValueString(cbPaymentMethod, rd[dsField6]);
      // -1 means no contact. If SelectedValue is null or not an int, the cast throws, the catch
      // keeps -1, and the address and bank account combos are left unfilled.
      int _contID = -1;
      try
      {
        _contID = (int)cmbContact.SelectedValue;
      }
      catch { }
      if (_contID != -1)
      {
        Contact.SetAddressCombo(cmbAddress, _contID, true, false, Contact.AddressType.purchase);
        FillBankAccountsCombo();
      }
      // Dates are stored as ints. A null column leaves the control's current value in place.
      if (rd[dsField14] != DBNull.Value)
        mtxtEntryDate.Value = (int)rd[dsField14];

      if (rd[dsField15] != DBNull.Value)
        mtxtDocDate.Value = (int)rd[dsField15];

      if (rd[dsField16] != DBNull.Value)
        mtxtDeliveryDate.Value = (int)rd[dsField16];

      if (rd[dsField45] != DBNull.Value)
        mtxtPayDay.Value = (int)rd[dsField45];


      // This runs even when _contID stayed -1, so the VAT label is still set for a row without a
      // contact.
      int vatType = FinFunc.GetVatType(mtxtDeliveryDate.Value, _contID);
      lblIncludeVAT.Text = (vatType == 0) ? global::Utils.pLanguageClass.lngMain.TranslateOneValue("[non-vat]") : global::Utils.pLanguageClass.lngMain.TranslateOneValue("[include vat]");

      Functions.SetComboValue(cmbTerms, rd[dsField17]);
      Functions.SetComboValue(cbCashDesk, rd[dsField29]);
      Functions.SetComboValue(cbProject, rd[dsField31]);

      if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
        Functions.SetComboValueString(cbAddrDelAddress, rd[dsField37]);
      
      if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders)
        Functions.SetComboValueString(cmbWorkNumber, rd[dsField38]);
      
      
      txtDocCreator.Text = rd[dsField46].ToString();
      Functions.SetComboValue(cbCurrency, rd[dsField18]);

      void_DSClick_SetDefaultTaxationType();
      otherSuma = rd[dsField47].ToString();

      txtPaymentNotes.Text = rd[dsField32].ToString();

      SysEnums.SetSEComboValue(cbPaymentType, rd[dsField19]);

      txtPayDifference.Text = rd[dsField48].ToString();

      if (rd[dsField20] != DBNull.Value)
      {
        PartialPaymentAmount = Convert.ToDouble(rd[dsField20]);
      }
      if (rd[dsField21] != DBNull.Value)
      {
        PartialPaymentAmountVAT = Convert.ToDouble(rd[dsField21]);
      }
      if (rd[dsField22] != DBNull.Value)
        mTxtAccountability.Text = Functions.MakeDouble(
          Convert.ToDouble(rd[dsField22]), 4);

      if (rd[dsField33] != DBNull.Value)
        cmbAddress.SelectedValue = Convert.ToInt32(rd[dsField33]);
      // An empty VAT rate shows the translated "[none]" text instead of a blank field.
      if (rd[dsField9].ToString() == "")
        mtxtVATRate.Text = pLanguageClass.lngMain.TranslateOneValue("[none]");
      else mtxtVATRate.Text = rd[dsField9].ToString();

      // When the flag is false, the 100% VAT panel and amount are hidden and dsField34 is not
      // read.
      if (global::Utils.gf.GetBoolVal(rd[dsField36]) == false)
      {
        panelForVAT100Items.Visible = false;
        txtVAT100Amount.Visible = false;
      }
      else
      {
        if (rd[dsField34].ToString() == "")
          txtVAT100Amount.Text = pLanguageClass.lngMain.TranslateOneValue("[none]");
        else txtVAT100Amount.Text = rd[dsField34].ToString();
      }


      chkVAT.Checked = rd[dsField49].ToString() == GV.gv.TrueText;
      chkInclVAT.Checked = rd[dsField11].ToString() == GV.gv.TrueText;
      chkPricesWithTaxBeforeDiscount.Checked = rd[dsField12].ToString() == GV.gv.TrueText;

      if (isLockedInvoice == true)
        lblLockedInfo.Text = rd[dsField39].ToString();

      // Foreign-currency amounts are labelled with the chosen currency when the combo's value is
      // above 0, otherwise with the main currency. The S, VATS and T amounts below are always
      // labelled with the main currency.
      string cId = GV.gv.MainCurrency;
      if (Functions.ComboSelValue(cbCurrency) > 0)
        cId = cbCurrency.Text;

      // GetObjValDecimal is given 0 as its default, so a null amount column shows as zero.
      txtAmount.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rd[dsField28], 0));
      lblCurrencyA.Text = cId;

      txtInvoiceAmount.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rd[dsField50], 0));
      lblCurrencyB.Text = cId;

      txtPartialPayment.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rd[dsField20], 0));
      lblCurrencyP.Text = cId;

      mtxtAmountS.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rd[dsField51], 0));
      lblCurrencyS.Text = GV.gv.MainCurrency;

      mtxtAmountVATS.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rd[dsField7], 0));
      lblCurrencyVATS.Text = GV.gv.MainCurrency;

      mtxtTransportTaxS.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rd[dsField21], 0));
      lblCurrencyT.Text = GV.gv.MainCurrency;

      decTransportValNoVAT = FinFunc.GetObjValDouble(rd[dsField20], 0);
      decTransportValVAT = FinFunc.GetObjValDouble(rd[dsField21], 0);

      #region DocNoSet
      // The cast needs a non-null bool column, or it throws. When it is true, the stored number is
      // shown, with the manual flag taken from the number series for the document date. Otherwise
      // a new number is drawn for the year of the entry date.
      if (((bool)rd[dsField23]) == true)
        InvoiceNumber.DisplayExistingNumber(rd[dsField52].ToString(), NoSeriesNew.isManual(NoSeriesNew.DocType.purchaseinvoice, mtxtDocDate.Value, false).isManual);
      else
      {
        InvoiceNumber.NewNumber(global::Utils.gf.IntToDate(mtxtEntryDate.Value).Year);
      }
      #endregion

      Functions.SetComboValue(cbBankAccount, rd[dsField40]);

      // The combo index is the stored value plus one. For example, a stored 0 selects index 1, and
      // an unreadable value (default -1) selects index 0.
      if (rd[dsField41] != DBNull.Value)
        cbTaxTemplate.SelectedIndex = (FinFunc.GetObjValInt(rd[dsField41], -1) + 1);

      chbUseTable.Checked = rd[dsField42].ToString() == GV.gv.TrueText;

      mtxtHandlingCost.Text = Functions.MakeDouble(rd[dsField43]);
      mtxtOtherDeliveryCosts.Text = Functions.MakeDouble(rd[dsField44]);
      #endregion
    }
    #region OtherMethods
    /// <summary>
    /// Rebuilds the bank account list for the selected contact by appending the contact's id to the
    /// bank account query. It then restores the earlier selection, or picks the second entry when
    /// nothing was selected (-1). Any error while selecting, such as a list with fewer than two
    /// entries, is swallowed.
    /// </summary>
    void FillBankAccountsCombo()
    {
      int selVal = Functions.ComboSelValue(cbBankAccount);

      global::Utils.Definitions.TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet(UtilsSQL.SQLContactBanks() + Functions.ComboSelValue(cmbContact));
      DataSet dataSet = dss.dataSet;

      Functions.FillMultiColumnCombo(cbBankAccount, "[NoColon:account]", "[NoColon:Bank name]", dataSet, false, false);
      try
      {
        if (selVal == -1)
          cbBankAccount.SelectedIndex = 1;
        else
          Functions.SetComboValue(cbBankAccount, selVal);
      }
      catch { }
    }
    /// <summary>
    /// Grid layout is stored under the form's name. While DelRecOnExit is still true, the record
    /// recID is deleted. SaveOnlyingDates sets it to false after a successful commit, so a saved
    /// record is kept.
    /// </summary>
    private void dlgPurchaseInvoiceSimple_FormClosing(object sender, FormClosingEventArgs e)
    {
      GridFunctions.SaveGridProperties(c10477cdb3a5534b376dd469833a22afb, this.Name);

      if (DelRecOnExit == true)
      {
        bool dr = Functions.DeleteRecord(recID, true);
      }
    }
    private void cbSupplier_SelectedIndexChanged(object sender, EventArgs e)
    {
      #region cbSup_SelectedIndexChanged
      // Skipped while IsFromSetup is true. After a user changes the supplier, the address, terms
      // and payment notes are cleared, so the previous supplier's values are not kept.
      if (!IsFromSetup)
      {
        try
        {
          cmbAddress.SelectedIndex = -1;
          cmbTerms.SelectedIndex = -1;
          txtPaymentNotes.Clear();
        }
        catch { }
      }
      #endregion
    }
    private void mtxtDocDate_Leave(object sender, EventArgs e)
    {
      // -1 means the date field is empty, and then nothing is recalculated.
      if (mtxtDocDate.Value != -1)
      {
        mtxtDeliveryDate.Value = mtxtDocDate.Value;

        int vatType = FinFunc.GetVatType(mtxtDeliveryDate.Value, Functions.ComboSelValue(cmbContact));
        lblIncludeVAT.Text = (vatType == 0) ? global::Utils.pLanguageClass.lngMain.TranslateOneValue("[non-vat]") : global::Utils.pLanguageClass.lngMain.TranslateOneValue("[include vat]");

        // Calling the grid handler with null arguments recalculates the grid after the delivery
        // date changes. The tax template index uses the same plus-one offset as when loading.
        grid_CellDataChange(null, null);
        cbTaxTemplate.SelectedIndex = FinFunc.GetTaxType(mtxtDocDate.Value, Functions.ComboSelValue(cmbContact)) + 1;

        // The pay day is recalculated only when the due date is counted from the document date
        // (setting 0).
        if (SettingsFromDB.SettMain_DueDateCalcFrom == 0)
        {

          if (payDayEqualsDocDate == true)
            mtxtPayDay.Value = mtxtDocDate.Value;
          else
          {
            // The payment terms formula is split into days, months and years. These are added in
            // that order. For example, 30 days, 0 months and 0 years gives a pay day 30 days after
            // the document date. A days value of -1 leaves the pay day unchanged, and conversion
            // errors are swallowed.
            Formulas.TDateAddition dataAdd = Formulas.IntrepretDateAdditionFormula(paymentTermsFormula);

            if (dataAdd.days != -1)
            {
              try
              {
                DateTime date = global::Utils.gf.IntToDate(mtxtDocDate.Value);
                mtxtPayDay.Value = global::Utils.gf.DateToInt(date.AddDays(dataAdd.days).AddMonths(dataAdd.month).AddYears(dataAdd.years));
              }
              catch { }
            }
          }
        }
      }
    }

    private void btnSaveOnly_Click(object sender, EventArgs e)
    {
      #region btnSaveOnly_Click
      // A locked invoice saves only the limited header fields. Its dialog closes with OK only if
      // that save succeeds.
      if (isLockedInvoice == true)
      {
        if (SaveOnlyingDates() == true)
          DialogResult = DialogResult.OK;
      }
      else
      {
        // Focus is first moved to the invoice number box. The finally block calls Rollback whether
        // CheckIsOkBut succeeds, fails or throws.
        try
        {
          if (txtInvoiceNr.CanFocus)
          {
            bool focus = txtInvoiceNr.Focus();
          }
          if (CheckIsOkBut(true, true, true) == true)
            DialogResult = DialogResult.OK;
        }
        finally
        {
          global::Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
        }
      }
      #endregion
    }
    /// <summary>
    /// Runs inside DBUtils.dbTransaction. The header, then the lines and payments, are updated in
    /// order. UpdatePHRemainingAmount runs before Commit, and on success DelRecOnExit is cleared so
    /// closing keeps the record. Any exception rolls everything back, writes the message to the
    /// log, shows an error and returns false.
    /// </summary>
    bool SaveOnlyingDates()
    {
      DbCommand Cmd = null;
      Cmd = DatabaseUtils.DBUtils.CommandUpdate();
      string headerValuesToReset = "";
      DbCommand addressCmd;

      // These address columns are cleared and the header address is set whenever a delivery
      // place is in use. The selected address is also written to the lines and payments below.
      if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
        headerValuesToReset = ",AddrDelAddress=@AddrDelAddress,AddressDescription='',AddrDelBuildingNumber='',AddrDelFloor='',AddrDelApartment='',AddrDelEntrance=''";

      // recID is put straight into the SQL text. Description and UseTable are always written, and
      // the address fragment is added only when the delivery place setting is on.
      Cmd.CommandText = string.Format(" UPDATE PurchaseInvoices SET Description=@Description,UseTable=@UseTable{1} WHERE recID={0}",
        recID.ToString(),//{0}
        headerValuesToReset //{1}
        );
      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Description", txtDescription.Text));
      // This parameter fills the header address; the address value also reaches the lines and
      // payments through the two later updates.
      if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
        Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@AddrDelAddress", Functions.ComboSelValue(cbAddrDelAddress)));
      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@UseTable", chbUseTable.Checked));


      try
      {
        Cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        int n = Cmd.ExecuteNonQuery();

        // The same command object is reused for both updates. Its parameters are cleared before
        // each so that only the matching address parameter is sent.
        if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
        {
          addressCmd = DatabaseUtils.DBUtils.CommandUpdate();
          addressCmd.CommandText = "UPDATE PurchaseInvoiceLines SET AddressID=@AddressID WHERE PurchaseInvoiceID=" + recID;
          addressCmd.Parameters.Clear();
          addressCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@AddressID", cbAddrDelAddress.SelectedValue));
          addressCmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          addressCmd.ExecuteNonQuery();

          addressCmd.CommandText = "UPDATE PurchaseInvoicePayments SET AddrDelAddressID=@AddrDelAddressID WHERE PurchaseInvoiceID=" + recID;
          addressCmd.Parameters.Clear();
          addressCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@AddrDelAddressID", cbAddrDelAddress.SelectedValue));
          addressCmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          int m = addressCmd.ExecuteNonQuery();
        }

        bool remainingUpdated = Equalization.UpdatePHRemainingAmount(recID);
        // The commit happens only after every update above has run without throwing.
        global::Utils.Definitions.TBaseStruct cs = DatabaseUtils.DBUtils.Commit();
        DelRecOnExit = false;
        return true;
      }
      catch (Exception ex)
      {
        global::Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
        FileUtils.WriteInLogIMA("SaveOnlyingDates \r\n" + ex.Message); ;
        global::Utils.gf.pMessage("[error occurred]",
          MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

        return false;
      }
    }
    #endregion
  }
}
