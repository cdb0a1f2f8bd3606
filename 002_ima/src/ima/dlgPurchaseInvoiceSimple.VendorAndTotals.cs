/*
 * Handles a purchase invoice dialog's printing, lookup data, invoice totals, vendor selection and
 * editing, document-type switching and payment-method date rules, working on the raPHeader row
 * identified by recID. FillDataSets loads the lookup sets for the form's combos, and the
 * base-currency list gets a blank placeholder row with CodeKey -1 at the top. Picking or editing a
 * vendor runs cbxVendorNo_Leave, which fills the vendor-dependent fields from columns of the
 * vendor combo row. IsFromSetup is shared state: while it is true, several handlers skip their
 * field resets and database writes.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DbUtils = DatabaseUtils.DBUtils;
namespace ima
{
    public partial class dlgPurchaseInvoiceSimple : Repository.dlgBase
    {
        /// <summary>
        /// Validates the invoice, fixes a print layout if none is chosen, then prints the invoice
        /// identified by recID.
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e)
        {
            // Stops here if CheckIsOkBut reports a problem, so nothing is printed and the
            // accounting date stays editable.
            bool bContinue = CheckIsOkBut(true, true, false);
            if (bContinue == false)
                return;

            //Print
            dateTimePickerAccDate.Enabled = false;

            // A layout counts as chosen only when the text is non-empty and differs from the
            // translated "0-Default" entry; otherwise one is built from FixedStrings.Language plus
            // the region combo text.
            bContinue = textBoxLayout.Text.Length > 0 && (textBoxLayout.Text != global::Utils.pLanguageClass.lngMain.TranslateOneValue("0-Default"));
            if (bContinue == false)
                textBoxLayout.Text = FixedStrings.Language + comboBoxRegion.tb.Text;

            // ModifierKeys passes the keys held during the click on to the print routine.
            bool bRet = PrintReports.PrintPurchaseInvoice(recID, false, false, ModifierKeys);

        }

        void buttonCancel_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Loads the lookup data sets for currency, commodity code, VAT key, document type and
        /// unit-of-measure combos before they are bound.
        /// </summary>
        private void FillDataSets()
        {
            FillCurrencyFromBaseCurrency();

            // The same tbBaseCurrencies table as the base-currency list, but with no language
            // filter and no blank row.
            dsCurrency = DatabaseUtils.DBUtils.GetDataSet("SELECT bc_code as 'CodeKey', bc_code as 'Code', bc_descr as 'Description' FROM tbBaseCurrencies");

            // Commodity codes with an empty cm_no are left out.
            dsCommodity = DatabaseUtils.DBUtils.GetDataSet("SELECT cm_no as 'CodeKey', cm_no as 'Code', cm_descr as 'Description' FROM tbIntrastat " +
                    " where cm_no<>''");

            dsVATKeys = FinFunc.GetVATKeys();
            dsDocType = SysEnums.DS_InvoiceDocType(false);

            //unit of measure
            dsIndent26NUmOfDigits = Functions.GetUnitOfMeasureDS();
        }
        /// <summary>
        /// Builds the base-currency list with extra empty VAT columns and puts a blank entry at the
        /// top.
        /// </summary>
        private void FillCurrencyFromBaseCurrency()
        {
            // The CASE compares the user's LanguageID with 'LEK': on a match it yields 1 and every
            // currency row is returned; otherwise it yields 2, the WHERE fails and the table is
            // empty. Single quotes in the ID are doubled so it fits inside the SQL literal.
            dsBaseCurrency =
                DatabaseUtils.DBUtils.GetDataSet(string.Format("select bc_code as 'CodeKey', bc_code as 'Code', bc_descr as 'Description' " +
                " , ''  as 'SpecVAT' , '' as VATs , '' as VatDescription " +
                " , '' as 'Type' , -1 as 'VATsKey' " +
                " from tbBaseCurrencies where 1=(Case '{0}' WHEN 'LEK' THEN 1 ELSE 2 END)", (Convert.ToString(GV.gv.UserData.LanguageID) ?? "").Replace("'", "''")));

            // The blank row is added in both cases, so when the language does not match it is the
            // only entry.
            DataRow dr = dsBaseCurrency.dataSet.Tables[0].NewRow();
            dr["CodeKey"] = -1;
            dr["Code"] = "";
            dr["Description"] = "";
            dr["Type"] = 1;
            // Inserting at index 0 puts the blank row first, ahead of the real currencies.
            dsBaseCurrency.dataSet.Tables[0].Rows.InsertAt(dr, 0);
        }


        /// <summary>
        /// Reads the stored totals of the invoice header, rounds them under the configured rounding
        /// method, shows them in the total boxes, and when calcavg is true writes them back and
        /// recalculates the dependent header amounts.
        /// </summary>
        void CalculateTotAmountsFromDatabase(bool calcavg)
        {
            Defs.LocalDef.InvoiceAmounts amounts = new Defs.LocalDef.InvoiceAmounts();

            try
            {
                // Rows[0] throws if no header row exists for recID; the catch below then only
                // logs, and the boxes keep their previous values.
                DataRow dr = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM raPHeader where InvoiceId=" + recID.ToString()).dataSet.Tables[0].Rows[0];

                amounts.Amount_Net = FinFunc.GetObjValDecimal(dr["Amount Net"], 0M, false);
                amounts.Amount_VAT = FinFunc.GetObjValDecimal(dr["VAT Amount"], 0M, false);
                amounts.Amount_Gross = FinFunc.GetObjValDecimal(dr["Amount Gross"], 0M, false);
                amounts.Amount_Net_LCY = FinFunc.GetObjValDecimal(dr["Amount Net LCY"], 0M, false);
                amounts.Amount_VAT_LCY = FinFunc.GetObjValDecimal(dr["VAT Amount LCY"], 0M, false);
                amounts.Amount_Gross_LCY = FinFunc.GetObjValDecimal(dr["Amount Gross LCY"], 0M, false);

                // Rounding is applied only for the two methods that round the total.
                if ((SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmjusttot.ToString())
                    || (SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmlineandtot.ToString()))
                {
                    // Foreign gross is rounded only when no base currency is selected (value below
                    // 1). LCY gross is always rounded under these methods.
                    if (Functions.ComboSelValue(comboBoxBaseCurrency) < 1)
                        amounts.Amount_Gross = Functions.MyRound(amounts.Amount_Gross);

                    amounts.Amount_Gross_LCY = Functions.MyRound(amounts.Amount_Gross_LCY);
                }
                // The document-currency label is the main currency unless a base currency is
                // selected, in which case its combo text is shown.
                string sLCYCur = GV.gv.MainCurrency;
                if (Functions.ComboSelValue(comboBoxBaseCurrency) > 0)
                    sLCYCur = comboBoxBaseCurrency.Text;

                textBoxNet.Text = Functions.MakeDouble(amounts.Amount_Net);
                textBoxNetCur.Text = sLCYCur;
                textBoxVAT.Text = Functions.MakeDouble(amounts.Amount_VAT);
                textBoxVATCur.Text = sLCYCur;
                textBoxGross.Text = Functions.MakeDouble(amounts.Amount_Gross);
                textBoxGrossCur.Text = sLCYCur;


                textBoxNetLCY.Text = Functions.MakeDouble(amounts.Amount_Net_LCY);
                textBoxNetCurLCY.Text = GV.gv.MainCurrency;
                textBoxVATLCY.Text = Functions.MakeDouble(amounts.Amount_VAT_LCY);
                textBoxVATCurLCY.Text = GV.gv.MainCurrency;
                textBoxGrossLCY.Text = Functions.MakeDouble(amounts.Amount_Gross_LCY);
                textBoxGrossCurLCY.Text = GV.gv.MainCurrency;

                // These fields keep the gross totals as doubles, after any rounding above.
                totAmountGross = Convert.ToDouble(amounts.Amount_Gross);
                totAmountGrossLCY = Convert.ToDouble(amounts.Amount_Gross_LCY);

                //do update headerin
                if (calcavg)
                {
                    // The update runs inside the shared DBUtils transaction assigned below.
                    DbCommand cmdU = DatabaseUtils.DBUtils.CommandUpdate();

                    cmdU.CommandText = "update raPHeader set InvoiceAmount="
                            + "@amt2, [Amount Net LCY]=@amt4"
                            + ", [VAT Amount]=@amt3"
                            + ", [VAT Amount LCY]=@amt5"
                            + ", [Amount Gross]=@amt6"
                            + ", [Amount Gross LCY]=@amt"
                            + ", [RabatAmount]=@amt7"
                            + " where InvoiceId=" + recID;

                    // Each stored amount is rounded to pCommon.cv.DecimalPlaces; for example, with
                    // 2 places, 100.456 becomes 100.46.
                    cmdU.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amt2", Math.Round(amounts.Amount_Net, pCommon.cv.DecimalPlaces)));
                    cmdU.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amt4", Math.Round(amounts.Amount_Net_LCY, pCommon.cv.DecimalPlaces)));
                    cmdU.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amt3", Math.Round(amounts.Amount_VAT, pCommon.cv.DecimalPlaces)));
                    cmdU.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amt5", Math.Round(amounts.Amount_VAT_LCY, pCommon.cv.DecimalPlaces)));
                    cmdU.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amt6", Math.Round(amounts.Amount_Gross, pCommon.cv.DecimalPlaces)));
                    cmdU.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amt", Math.Round(amounts.Amount_Gross_LCY, pCommon.cv.DecimalPlaces)));
                    // RabatAmount is the unrounded LCY remainder gross minus net minus VAT; for
                    // example, 120.00 - 100.00 - 18.00 = 2.00.
                    cmdU.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@amt7", amounts.Amount_Gross_LCY - amounts.Amount_Net_LCY - amounts.Amount_VAT_LCY));

                    cmdU.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    cmdU.ExecuteNonQuery();
                    // After the direct update, the UpdateInvoiceAmounts procedure runs for this
                    // invoice, and then the remaining amount is updated, in that order.
                    DatabaseUtils.DBUtils.RunOneSQLwException("exec UpdateInvoiceAmounts " + recID.ToString(), false);

                    /* Update the remaining amount of the invoice */
                    bool bRet = Equalization.UpdatePHRemainingAmount(recID);
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged; the caller gets no signal and any update already run
                // is not undone here.
                FileUtils.WriteInLogIMA("ERROR in calculating totals: " + ex.Message);
            }
        }

        /*Reads the value from the a ComboBox by some column name*/
        private string ReadValueFromMultiColumnCombo(pComponents.pMulticolumnComboCellValue combo, string colName)
        {
            // Finds the row whose CodeKey, compared as text, matches the selected value, and
            // returns the requested column as text. It returns "" when no row matches, or on any
            // exception such as a null selection or a missing column.
            try
            {
                foreach (DataRow dr in combo.dtDataSource.Rows)
                {
                    if (dr["CodeKey"].ToString() == combo.SelectedValue.ToString())
                    {
                        return dr[colName].ToString();
                    }
                }
                return "";
            }
            catch
            {
                return "";
            }
        }



        /* This is the code to get the VATPer of the row and calculate the discount... */
        decimal ApplicativeRabat_VATPer(DataGridViewRow dgr)
        {
            // Reads the row's rabatPer cell as a percentage and turns it into a fraction, so 15
            // becomes 0.15. A missing or non-numeric value leaves 0.
            decimal retVal = 0;
            try
            {
                retVal = Convert.ToDecimal(dgr.Cells["rabatPer"].Value.ToString()) / 100;
            }
            catch
            {
            }

            // The VAT cell holds a combo value; its selected VAT ID, or -1 if it has none, is used
            // to look up the VAT rate's self-billing flag.
            int gridVAT = FinFunc.GetObjValInt((dgr.Cells["VATs"].Value as pComponents.pMulticolumnComboCellValue).SelectedValue, -1);

            //nese subjekti eshte me autorverim , rabati behet 0
            global::Utils.Definitions.TDataSetStruct autoverim = DatabaseUtils.DBUtils.GetDataSet("SELECT au_prch_selfbilling FROM tbVATRates where vatID=" + gridVAT);
            bool bSelfBill = false;

            // If the lookup returns no row or the column is empty, bSelfBill stays false.
            try
            {
                bSelfBill = autoverim.dataSet.Tables[0].Rows[0]["au_prch_selfbilling"].ToString() == GV.gv.TrueText;
            }
            catch
            {
            }

            // A self-billing VAT rate forces the discount to 0, whatever the row's percentage.
            if (bSelfBill)
                retVal = 0;

            return retVal;
        }

        /*Get the currency´s excange rate*/
        decimal GetCurrencyRate()
        {
            // An empty exchange-rate box gives 1, and so does a value that fails to convert, so
            // callers never get 0 from a blank field.
            decimal retVal = 1;
            if (numericUpDownExcRate.Text.Length == 0)
                return 1;

            try
            {
                retVal = Convert.ToDecimal(numericUpDownExcRate.Value);
            }
            catch
            {
            }
            return retVal;
        }

        /// <summary>
        /// Opens the partner dialog for the vendor currently selected, not a new one, and on OK
        /// reloads the vendor list and the dependent fields.
        /// </summary>
        void buttonNewVendor_Click(object sender, EventArgs e)
        {

            int siptarID = Functions.ComboSelValue(comboBoxVendorNo);
            // Does nothing when no vendor is selected.
            if (siptarID <= 0)
                return;

            MasterData.CompanySpecific.dlgPartnerSimple dlgp = new MasterData.CompanySpecific.dlgPartnerSimple();
            int iret;
            try
            {
                // A partner locked elsewhere is not opened. The finally block still runs on this
                // return.
                if (Locking.IsRecordLocked("Partner", siptarID) == true)
                    return;

                bool bLk = Locking.LockRecord("Partner", siptarID);
                // Setup returning 0 means the dialog is ready; -2 shows a warning message, and any
                // other value shows the generic insert error.
                iret = dlgp.Setup(siptarID);
                if (iret == 0)
                {
                    DialogResult formRes = dlgp.ShowDialog();
                    if (dlgp.DialogResult == DialogResult.OK)
                    {
                        // The vendor combo is refilled from the database so edited values show,
                        // then the edited partner is selected again.
                        Functions.FillMultiColumnCombo(comboBoxVendorNo, "CodeKey", "Description", Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                        comboBoxVendorNo.SelectedValue = dlgp.recID;

                        // Clearing the stored ID makes cbxVendorNo_Leave treat the vendor as
                        // changed and refill its fields, even though the ID is the same.
                        lastVendorNo_VendorLocationID = "";

                        cbxVendorNo_Leave(null, null);     //mbush adresa apo sherbime te tjera me dergu comboen e adreses etj
                        comboBoxVendorNo_Leave_2(null, null);   //mbush terminin e pageses
                    }
                }
                else
                {
                    if (iret == -2)
                        global::Utils.gf.pMessage("Subjekti nuk mund te krijohet pasi kanë ndryshuar nga një perdorues tjetër !", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    else
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult result = global::Utils.gf.pMessage("Ndodhi nje gabim ne save !!!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("ERROR in buttonNewVendor_Click: " + ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return and exceptions: unlocks the
                // partner record, sets SyncGrid and disposes the dialog.
                bool bUnlk = Locking.UnlockOwnRecord("Partner", siptarID);

                SyncGrid = true;
                dlgp.Dispose();
            }
        }

        /// <summary>
        /// Both buttons are enabled by whether a vendor (not a location) is selected.
        /// </summary>
        private void comboBoxVendorLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            int invoiceBranchID = Functions.ComboSelValue(comboBoxVendorNo);
            buttonNewVendorLocation.Enabled = invoiceBranchID > 0;
            buttonNewVendorLocation2.Enabled = invoiceBranchID > 0;
        }

        /// <summary>
        /// Refreshes vendor-dependent fields only when the selected vendor differs from
        /// lastVendorNo_VendorLocationID, so leaving the combo without a change does nothing.
        /// </summary>
        public void cbxVendorNo_Leave(object sender, EventArgs e)
        {
            if (lastVendorNo_VendorLocationID != Functions.ComboSelValue(comboBoxVendorNo).ToString())
            {
                int vendorno = Functions.ComboSelValue(comboBoxVendorNo);
                // The partner's VAT type as of the VAT date chooses the discount mode: type 0
                // gives the first text, any other value the second.
                int partnerVATType = FinFunc.GetVatType(dateTimePickerVatDate.Value, vendorno);

                if (partnerVATType == 0)
                    cbxRabatMenyra.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Rabat per shumice");
                else
                    cbxRabatMenyra.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Rabat per artikull");

                // The address combo and dlgPurchaseInvoice_Leave run before the IsFromSetup check,
                // so they also run while the form is loading.
                Contact.SetAddressCombo(comboBoxVendorLocation, vendorno, true, true, Contact.AddressType.purchase);
                dlgPurchaseInvoice_Leave();
                // While loading, the stored header values are kept instead of being replaced by
                // vendor defaults.
                if (IsFromSetup)
                    return;

                textBoxVendorName.Text = "";
                textBoxVendorNUI.Text = "";
                comboBoxPaymentMethod.SelectedIndex = -1;
                comboBoxFizikJuridik.SelectedIndex = -1;  
                comboBoxBaseCurrency.SelectedIndex = -1;
                isVendorFkPagDhe = false;
                VendorLiabilityAccount = "";

                // Fields stay cleared when no vendor is selected (-1).
                if (vendorno != -1)
                {
                    textBoxVendorName.Text = Functions.GetOneColFromCombo(comboBoxVendorNo, "Description", "CodeKey");
                    textBoxVendorNUI.Text = Functions.GetOneColFromCombo(comboBoxVendorNo, "NUI", "CodeKey");
                    // If the NUI column is empty, the PersonalNoNo column is used instead.
                    if (textBoxVendorNUI.Text == "")
                        textBoxVendorNUI.Text = Functions.GetOneColFromCombo(comboBoxVendorNo, "PersonalNoNo", "CodeKey");   

                    // Each default comes from a column of the vendor combo row; a value that
                    // cannot be read as an int becomes -1.
                    Functions.SetComboValue(comboBoxPaymentMethod, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(comboBoxVendorNo, "ImportExport", "CodeKey"), -1));
                    Functions.SetComboValue(comboBoxFizikJuridik, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(comboBoxVendorNo, "PartnerTypeKey", "CodeKey"), -1));
                    Functions.SetComboValue(comboBoxBaseCurrency, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(comboBoxVendorNo, "PrDrejtperdrejt", "CodeKey"), -1));
                    isVendorFkPagDhe = Functions.GetOneColFromCombo(comboBoxVendorNo, "FkPagDhe", "CodeKey") == GV.gv.TrueText;
                    VendorLiabilityAccount = Functions.GetOneColFromCombo(comboBoxVendorNo, "LiabilityAccount", "CodeKey");
                }
                // The VAT rule index is the tax type plus 1, so tax type 0 selects index 1 and -1
                // selects index 0. This runs even when no vendor is selected.
                comboBoxVatRule.SelectedIndex = FinFunc.GetTaxType(dateTimePickerAccDate.Value, Functions.ComboSelValue(comboBoxVendorNo)) + 1;    
            }
        }

        private void buttonNewVendorLocation_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the chosen document-type class to the header and switches document series, all in
        /// one transaction; skipped while IsFromSetup is true.
        /// </summary>
        void tbNunQmim_Leave(object sender, EventArgs e)
        {
            if (IsFromSetup)
                return;

            try
            {
                // The current combo text is kept in lastVendorNo_VendorLocationID so it can be set
                // back if the transaction fails.
                lastVendorNo_VendorLocationID = Functions.ComboSelText(cbxDocTypeClass);
                DatabaseUtils.DBUtils.BeginTransaction();
                // The enum value is written as a quoted literal, with single quotes doubled.
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("UPDATE raPHeader set DocTypeClassEnum='{0}' where InvoiceId={1}",
                    (Functions.ComboSelValueStr(cbxDocTypeClass) ?? "").Replace("'", "''"), recID), false);

                // Existing raPDVleresuaraCustoms rows for this header are deleted before
                // SwitchToCustomDoc2, inside the same transaction.
                DatabaseUtils.DBUtils.RunOneSQLwException("delete from raPDVleresuaraCustoms where HID=" + recID, false);

                bool bRetvl = SwitchToCustomDoc2(ucDocSeries.CurrentID);

                DatabaseUtils.DBUtils.Commit();

                // Recoloring happens only after a successful commit.
                SetHeaderColorByDocType();
            }
            catch (Exception ex)
            {
                // On failure the whole transaction is rolled back, and the combo is set back with
                // IsFromSetup raised so handlers that check it return early while it changes.
                DatabaseUtils.DBUtils.Rollback();
                IsFromSetup = true;
                Functions.SetComboValueString(cbxDocTypeClass, lastVendorNo_VendorLocationID);
                IsFromSetup = false;
                FileUtils.WriteInLogIMA("ERROR in comboBoxDocType_Leave: " + ex.Message);
            }
        }

        /// <summary>
        /// A storno invoice always gets the goldenrod scheme. Otherwise the color follows the
        /// document-type class, and any other class leaves the current colors as they are.
        /// </summary>
        void SetHeaderColorByDocType()
        {
            if (checkBoxStorno.Checked)
            {
                panelHeader.GradientEndColor = Color.Goldenrod;
                panelHeader.GradientStartColor = Color.Moccasin;
                return;
            }

            switch (Functions.ComboSelValueStr(cbxDocTypeClass))
            {
                case "Invoice":
                    panelHeader.GradientEndColor = Color.SeaGreen;
                    panelHeader.GradientStartColor = Color.YellowGreen;
                    break;
                case "CreditNote":
                    panelHeader.GradientEndColor = Color.DodgerBlue;
                    panelHeader.GradientStartColor = Color.LightBlue;
                    break;
                case "DebitNote":
                    panelHeader.GradientEndColor = Color.OrangeRed;
                    panelHeader.GradientStartColor = Color.PeachPuff;
                    break;
            }
        }

        Defs.LocalDef.InvoiceHeaderAmounts GetInvoiceHeaderAmounts()
        {
            // Both amounts start at 0, so a failed read returns zeros, or only AmountInVAT if the
            // LCY column fails.
            Defs.LocalDef.InvoiceHeaderAmounts amounts = new Defs.LocalDef.InvoiceHeaderAmounts();
            amounts.AmountInVAT = 0;
            amounts.AmountInVAT_LCY = 0;
            try
            {
                global::Utils.Definitions.TDataSetStruct dsHeader = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM raPHeader where InvoiceId=" + recID);
                // A non-zero Result is logged, but reading continues and any exception from the
                // empty data goes to the catch.
                if (dsHeader.BasePackage.Result != 0)
                    FileUtils.WriteInLogIMA("ERROR in reading invoice header: " + dsHeader.BasePackage.LogMessage);

                amounts.AmountInVAT = Convert.ToDecimal(dsHeader.dataSet.Tables[0].Rows[0]["Amount In VAT"]);
                amounts.AmountInVAT_LCY = Convert.ToDecimal(dsHeader.dataSet.Tables[0].Rows[0]["Amount In VAT LCY"]);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ERROR in GetInvoiceHeaderAmounts: " + ex.Message);
            }
            return amounts;
        }

        /// <summary>
        /// Cash payments lock the accounting, VAT and due dates; the VAT date is editable only when
        /// its checkbox is also ticked.
        /// </summary>
        void comboBoxPaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isCash = CashUtils.IsPaymentMethodeCash(Functions.ComboSelValue(comboBoxPaymentMethod));
            dateTimePickerAccDate.Enabled = !isCash;
            dateTimePickerVatDate.Enabled = !isCash && checkBoxVatDate.Checked;
            dateTimePickerDueDate.Enabled = !isCash;

            // While loading, or for non-cash methods, the dates are not touched.
            if (IsFromSetup || !isCash)
                return;

            // For cash, all three dates follow the invoice date, and the VAT rule is recalculated
            // from the new accounting date.
            var oldAccDate = dateTimePickerAccDate.Value;
            dateTimePickerAccDate.Value = dateTimePickerInvoiceDate.Value;
            comboBoxVatRule.SelectedIndex = FinFunc.GetTaxType(dateTimePickerAccDate.Value, Functions.ComboSelValue(comboBoxVendorNo)) + 1;
            dateTimePickerVatDate.Value = dateTimePickerInvoiceDate.Value;
            dateTimePickerDueDate.Value = dateTimePickerInvoiceDate.Value;
            // The accounting-date leave handler runs only when the date actually changed.
            if (oldAccDate != dateTimePickerAccDate.Value)
                dateTimePickerAccDate_Leave(null, null);
        }

    }

}
