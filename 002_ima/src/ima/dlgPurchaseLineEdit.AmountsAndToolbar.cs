/*
 * Holds the amount calculations and toolbar/link handlers of the purchase line edit dialog.
 * Amounts are kept twice: in the line's currency (txtAmount1–3 for net, VAT and gross) and in
 * local currency (txtTotal1–3, scaled by ExchangeRate). calcAmountsPurchInvoice derives them from
 * the tax combo and either quantity × price or the typed net. The Leave handlers instead hand the
 * edited field to NavExport.InvoiceCalculator and then rebuild the local-currency side with
 * setLCYValues. IsFromSetup and valueAtTimeOfOpen are shared state that decide whether a
 * recalculation runs. The toolbar buttons open modal child dialogs keyed by recID or DLLID and
 * dispose them after they close.
 */
using System;
using System.Windows.Forms;
using pComponents;
using Utils;
using ImaCommonSettings;
using Defs;
using System.Text;
using MySql.Data.MySqlClient;

namespace ima
{
    public partial class dlgPurchaseLineEdit : Repository.dlgBase
    {
        /// <summary>
        /// Recomputes net, VAT and gross in both currencies, writes them to the six amount boxes
        /// and copies them into invLineChangeVataAmount. With recalFromPercent true, VAT comes from
        /// the tax rate; otherwise the VAT already typed in txtAmount2 is kept and only converted.
        /// Example: quantity 3, price 10.50 and a 20% tax row give a net of 31.50 and VAT of 6.30
        /// before MakeDecimalForInvoices adjusts them, so gross is 37.80.
        /// </summary>
        private void calcAmountsPurchInvoice(bool recalFromPercent)
        {
            // Reads the percent column of the selected tax row and turns it into a fraction (20
            // becomes 0.20). An unreadable value falls back to 0.
            decimal percentToUse = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxTax, IMAConsts.VATPROCENT, IMAConsts.REC_ID), new decimal(0), false) / 100;
            // A turnaround tax row forces zero VAT whatever percent the row carries.
            if (Functions.GetOneColFromCombo(cbxTax, IMAConsts.ID_STR, IMAConsts.REC_ID) == IMAConsts.TURNAROUND)
                percentToUse = 0;

            // The checkbox is reset from the database setting on every call, so its state always
            // matches that setting when the rounding flags below read it.
            cbxDecimalsUsage.Checked = SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording;
            decimal Amount_Net;
            decimal Amount_Net_LCY = 0;
            // Net is built from quantity × unit price only when unit data is shown or the unit
            // button is pressed, and never for a simple stock line. Otherwise the net typed in
            // txtAmount1 is used.
            if ((ShowUnitData || tsBtnUseInMU.Checked) && !isSimpleLineForStock)
            {
                decimal purposedQty = FinFunc.GetObjValDecimal(txtQuantity.Text, new decimal(0), false);
                decimal purposedUnitPrice = FinFunc.GetObjValDecimal(txtPrice.Text, new decimal(0), false);

                // Shows the local-currency unit price as price × ExchangeRate, formatted to the
                // price precision.
                txtUnitpriceForSimpleLines_LCCY.Text = Functions.MakeDouble(purposedUnitPrice * ExchangeRate, precisionForPrice);

                // The flag passed is true only when the line is not in foreign currency and the
                // decimals setting is off. The local-currency call below drops the IsCurrency part
                // of that test.
                Amount_Net = Functions.MakeDecimalForInvoices(purposedQty * purposedUnitPrice, (!IsCurrency && !cbxDecimalsUsage.Checked), 1);
                Amount_Net_LCY = Functions.MakeDecimalForInvoices(Amount_Net * ExchangeRate, (!cbxDecimalsUsage.Checked), 1);
            }
            else
            {
                Amount_Net = FinFunc.GetObjValDecimal(txtAmount1.Text, new decimal(0), false);
                Amount_Net = Functions.MakeDecimalForInvoices(Amount_Net, (!IsCurrency && !cbxDecimalsUsage.Checked), 1);
                // On this path the local-currency net is only rounded by MyRound when the invoice
                // rounding method is per line (irmline). Otherwise it keeps the full product of
                // net and rate.
                Amount_Net_LCY = Amount_Net * ExchangeRate;
                if (SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmline.ToString())
                    Amount_Net_LCY = Functions.MyRound(Amount_Net_LCY);
            }

            decimal Amount_VAT = 0;
            decimal Amount_VAT_LCY = 0;
            if (recalFromPercent)
            {
                Amount_VAT = Functions.MakeDecimalForInvoices(Amount_Net * percentToUse, (!IsCurrency && !cbxDecimalsUsage.Checked), 1);
                // The local-currency VAT is computed from the document-currency net times the
                // rate, not from Amount_Net_LCY. The two rounded figures can therefore differ
                // slightly from Amount_Net_LCY × percent.
                Amount_VAT_LCY = Functions.MakeDecimalForInvoices(Amount_Net * percentToUse * ExchangeRate, (!cbxDecimalsUsage.Checked), 1);
            }
            else
            {
                Amount_VAT = FinFunc.GetObjValDecimal(txtAmount2.Text, new decimal(0), false);
                // Typed VAT is converted without any rounding call.
                Amount_VAT_LCY = Amount_VAT * ExchangeRate;
            }

            // Gross in each currency is the sum of the unformatted net and VAT, not of the
            // formatted text.
            txtAmount1.Text = Functions.MakeDouble(Amount_Net, precisionForAmounts);
            txtAmount2.Text = Functions.MakeDouble(Amount_VAT, precisionForAmounts);
            
            txtAmount3.Text = Functions.MakeDouble(Amount_Net + Amount_VAT, precisionForAmounts);
            txtTotal1.Text = Functions.MakeDouble(Amount_Net_LCY, precisionForAmounts);
            
            txtTotal2.Text = Functions.MakeDouble(Amount_VAT_LCY, precisionForAmounts);
            txtTotal3.Text = Functions.MakeDouble(Amount_Net_LCY + Amount_VAT_LCY, precisionForAmounts);

            // Mirrors the displayed figures into invLineChangeVataAmount, so code reading that
            // object sees the same numbers the user sees.
            invLineChangeVataAmount.Amount_Net = Amount_Net;

            invLineChangeVataAmount.Amount_Net_LCY = Amount_Net_LCY;
            invLineChangeVataAmount.Amount_VAT = Amount_VAT;
            invLineChangeVataAmount.Amount_VAT_LCY = Amount_VAT_LCY;
            invLineChangeVataAmount.Amount_Gross= Amount_Net + Amount_VAT;
            invLineChangeVataAmount.Amount_Gross_LCY= Amount_Net_LCY + Amount_VAT_LCY;
        }
              
        private void tsBtnExpenseEqualization_Click(object sender, EventArgs e)
        {
            dlgPurchaseInvoiceAddExpense dlg = new dlgPurchaseInvoiceAddExpense();
            // Passes the line id, the local-currency gross parsed from txtTotal3 (0 if
            // unreadable), the posting date and the item number.
            int retCode = dlg.Setup(recID, FinFunc.GetObjValDouble(txtTotal3.Text, 0), PostingDate, txtItemNo.Text);
            DialogResult dlgRes =  dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tsBtnJobDivEqualization_Click(object sender, EventArgs e)
        {
            dlgHavsJobDivide dlg = new dlgHavsJobDivide();
            // PLID must be assigned before Setup is called, because Setup runs with whatever
            // properties are already set.
            dlg.PLID = recID;
            dlg.CountsInStatistics = true;
            dlg.Setup();
            DialogResult dlgRes = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tsBtnEquelizationEx_Click(object sender, EventArgs e)
        {
            dlgEIESelectrecord dlg = new dlgEIESelectrecord();
            int retCode = dlg.Setup(-1, -1, recID, -1, -1, Functions.ComboSelValue(cbxPartner));
            // The initial amount is assigned after Setup, so it is taken from the local-currency
            // gross and not from anything Setup loads.
            dlg.InitalAmount = FinFunc.GetObjValDecimal(txtTotal3.Text, new decimal(0), false);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tsBtnDeliveryLineSerials_Click(object sender, EventArgs e)
        {
            // Serials are only handled when the selected item's DESCR column equals OUT_SALE.
            if (Functions.GetOneColFromCombo(cbxItem, IMAConsts.DESCR, IMAConsts.REC_ID) == IMAConsts.OUT_SALE)
            {
                tsBtnDeliveryLineSerials_ProcessWindow();
            }
        }

        /// <summary>
        /// Chooses which serial-number dialog to open. A zero or unreadable quantity only shows a
        /// warning. A history line opens the read-only history view, keyed by DLLID when one exists
        /// and by recID otherwise. A live line without DLLID opens the in-dialog when the type
        /// combo shows the translated IN_INSERT text, and the out-dialog otherwise. A live line
        /// with a DLLID opens the history view.
        /// </summary>
        private void tsBtnDeliveryLineSerials_ProcessWindow()
        {
            if (FinFunc.GetObjValDouble(txtQuantity.Text, 0) == 0)
            {
                DialogResult dlgRs = gf.pMessage(IMA_Langs.ser_msgQtyZero, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (IsHistory)
                {
                    dlgDeliveryLineSerials_History dlg = new dlgDeliveryLineSerials_History();
                    if (DLLID == -1)
                        dlg.Setup(-1, recID, -1, Defs.SysEnums.seDeliveryLetterType.dlt_in);
                    else
                        dlg.Setup(DLLID, -1, -1, Defs.SysEnums.seDeliveryLetterType.dlt_in);

                    DialogResult dlgRes = dlg.ShowDialog();
                    dlg.Dispose();
                }
                else
                {
                    if (DLLID == -1)
                    {
                        // Compares the displayed combo text with the translated label, so the
                        // match depends on the current language table.
                        if (Functions.ComboSelText(cbxType) == IMA_Langs.lngMain.TranslateOneValue(IMAConsts.IN_INSERT))
                        {
                            dlgDeliveryLineSerials_In dlg = new dlgDeliveryLineSerials_In();
                            if (IsHistory)
                            {
                                dlg.btnNew.Enabled = false;
                                dlg.btnEdit.Enabled = false;
                                dlg.btnDelete.Enabled = false;
                            }

                            dlg.Setup(txtItemNo.Text,
                                    FinFunc.GetObjValDouble(txtQuantity.Text, 0),
                                    -1,
                                    Functions.ComboSelValue(cbxItem),
                                    recID,
                                    -1);
                            DialogResult dlgRes = dlg.ShowDialog();
                            dlg.Dispose();
                        }
                        else
                        {
                            dlgDeliveryLineSerials_Out dlg = new dlgDeliveryLineSerials_Out();
                            dlg.IsForPersonalUse = false;
                            dlg.Setup(txtItemNo.Text,
                                FinFunc.GetObjValDouble(txtQuantity.Text, 0),
                                -1,
                                -1,
                                Functions.ComboSelValue(cbxItem),
                                documentNo,
                                recID);
                            // InOutType is set after Setup, just before the dialog is shown.
                            dlg.InOutType = Defs.SysEnums.seDeliveryLetterType.dlt_out;
                            dlg.ShowDialog();
                            dlg.Dispose();
                        }
                    }
                    else
                    {
                        dlgDeliveryLineSerials_History dlg = new dlgDeliveryLineSerials_History();
                        dlg.Setup(DLLID, -1, -1, Defs.SysEnums.seDeliveryLetterType.dlt_in);
                        dlg.ShowDialog();
                        dlg.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the sender's current text in valueAtTimeOfOpen, the value the Leave handlers
        /// compare against to decide whether anything changed.
        /// </summary>
        private void values_ValueChanged(object sender, EventArgs e)
        {
            valueAtTimeOfOpen = (sender as pTextBox).Text;
        }

        private void controls_Leave(object sender, EventArgs e)
        {
            // Recalculates only when the text differs from the stored value. Leaving an unchanged
            // box does nothing.
            if ((sender as pTextBox).Text != valueAtTimeOfOpen)
            {
                recalcAmountsFromUnitCost();

                // Leaving a changed quantity on an OUT_SALE item reopens the serials window so the
                // serials can match the new quantity.
                if (sender== txtQuantity)
                {
                    if(Functions.GetOneColFromCombo(cbxItem, IMAConsts.DESCR, IMAConsts.REC_ID) == IMAConsts.OUT_SALE)
                        tsBtnDeliveryLineSerials_ProcessWindow();
                }
            }
        }

        /// <summary>
        /// Treats the left box as a VAT change and lets InvoiceCalculator rebuild the other amounts
        /// from it. This is skipped while IsFromSetup is set, so loading the form does not trigger
        /// a recalculation.
        /// </summary>
        private void amounts_Leave(object sender, EventArgs e)
        {
            if (IsFromSetup) return;
            if ((sender as pTextBox).Text != valueAtTimeOfOpen)
            {
                Defs.LocalDef.InvoiceAmounts amounts = NavExport.InvoiceCalculator.InvCaclulations(LocalDef.InvoiceLineModifiedData.amount_vat,
                    txtQuantity.Text,
                    txtPrice.Text,
                    null,
                    txtTaxRate.Text,
                    txtAmount1.Text, 
                    txtAmount2.Text,
                    txtAmount3.Text,
                    Functions.GetOneColFromCombo(cbxTax, IMAConsts.ID_STR, IMAConsts.REC_ID) == IMAConsts.TURNAROUND,
                    IsCurrency
                    );

                // decimal.MinValue marks a figure the calculator did not produce, and that box
                // keeps its current text. The local-currency boxes are rebuilt afterwards from
                // whatever the document-currency boxes now hold.
                if (amounts.UnitCost_Net != decimal.MinValue) txtPrice.Text = Functions.MakeDouble(amounts.UnitCost_Net, precisionForPrice);
                if (amounts.Amount_Net != decimal.MinValue) txtAmount1.Text = Functions.MakeDouble(amounts.Amount_Net, precisionForAmounts);
                if (amounts.Amount_VAT != decimal.MinValue) txtAmount2.Text = Functions.MakeDouble(amounts.Amount_VAT, precisionForAmounts);
                if (amounts.Amount_Gross != decimal.MinValue) txtAmount3.Text = Functions.MakeDouble(amounts.Amount_Gross, precisionForAmounts);
                setLCYValues();
            }
        }

        /// <summary>
        /// Same flow as amounts_Leave, but tells the calculator that the unit cost (or quantity)
        /// changed, so net, VAT and gross follow from quantity × price.
        /// </summary>
        private void recalcAmountsFromUnitCost()
        {
            if (IsFromSetup) return;

            Defs.LocalDef.InvoiceAmounts amounts = NavExport.InvoiceCalculator.InvCaclulations(LocalDef.InvoiceLineModifiedData.unitcost_net,
                txtQuantity.Text,
                txtPrice.Text,
                null,
                txtTaxRate.Text,
                txtAmount1.Text,
                txtAmount2.Text,
                txtAmount3.Text,
                Functions.GetOneColFromCombo(cbxTax, IMAConsts.ID_STR, IMAConsts.REC_ID) == IMAConsts.TURNAROUND,
                IsCurrency
                );

            if (amounts.UnitCost_Net != decimal.MinValue) txtPrice.Text = Functions.MakeDouble(amounts.UnitCost_Net, precisionForPrice);
            if (amounts.Amount_Net != decimal.MinValue) txtAmount1.Text = Functions.MakeDouble(amounts.Amount_Net, precisionForAmounts);
            if (amounts.Amount_VAT != decimal.MinValue) txtAmount2.Text = Functions.MakeDouble(amounts.Amount_VAT, precisionForAmounts);
            if (amounts.Amount_Gross != decimal.MinValue) txtAmount3.Text = Functions.MakeDouble(amounts.Amount_Gross, precisionForAmounts);
            setLCYValues();
        }

        /// <summary>
        /// Rebuilds the local-currency boxes from the document-currency text, passing ExchangeRate
        /// as the third argument. Total3 is summed from the text just written to Total1 and Total2
        /// (factor 1), so those two must be set first. The gross then always equals the two
        /// displayed parts.
        /// </summary>
        private void setLCYValues()
        {
            txtUnitpriceForSimpleLines_LCCY.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(txtPrice.Text, true, ExchangeRate), precisionForPrice);
            txtTotal1.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(txtAmount1.Text, true, ExchangeRate), precisionForAmounts);
            txtTotal2.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(txtAmount2.Text, true, ExchangeRate), precisionForAmounts);
            txtTotal3.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(txtTotal1.Text, true, 1) + Functions.MakeDecimalForInvoices(txtTotal2.Text, true, 1), precisionForAmounts);
        }

        /// <summary>
        /// Tells the calculator that the gross was edited, so it can work back to net, VAT and unit
        /// cost.
        /// </summary>
        private void AmountGross_Leave(object sender, EventArgs e)
        {
            if ((sender as pTextBox).Text != valueAtTimeOfOpen)
            {
                Defs.LocalDef.InvoiceAmounts amounts = NavExport.InvoiceCalculator.InvCaclulations(LocalDef.InvoiceLineModifiedData.amount_gross,
                    txtQuantity.Text,
                    txtPrice.Text,
                    null,
                    txtTaxRate.Text,
                    txtAmount1.Text,
                    txtAmount2.Text,
                    txtAmount3.Text,
                    Functions.GetOneColFromCombo(cbxTax, IMAConsts.ID_STR, IMAConsts.REC_ID) == IMAConsts.TURNAROUND,
                    IsCurrency
                    );

                if (amounts.UnitCost_Net != decimal.MinValue) txtPrice.Text = Functions.MakeDouble(amounts.UnitCost_Net, precisionForPrice);
                if (amounts.Amount_Net != decimal.MinValue) txtAmount1.Text = Functions.MakeDouble(amounts.Amount_Net, precisionForAmounts);
                if (amounts.Amount_VAT != decimal.MinValue) txtAmount2.Text = Functions.MakeDouble(amounts.Amount_VAT, precisionForAmounts);
                if (amounts.Amount_Gross != decimal.MinValue) txtAmount3.Text = Functions.MakeDouble(amounts.Amount_Gross, precisionForAmounts);

                setLCYValues();
            }
        }

        private void tsBtnStock_Click(object sender, EventArgs e)
        {
            // Invoice-type lines have no stock link, and with no item selected (-1) there is
            // nothing to link.
            if (Functions.ComboSelText(cbxType) == IMA_Langs.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()))
                return;

            if (Functions.ComboSelValue(cbxItem) == -1)
            {
                return;
            }
            else
            {
                // History lines only get the read-only link view, keyed by DLLID when present and
                // by recID otherwise.
                if (IsHistory)
                {
                    dlgDeliveryLineStockLink_History dlg = new dlgDeliveryLineStockLink_History();
                    if (DLLID == -1)
                        dlg.Setup(-1, recID);
                    else
                        dlg.Setup(DLLID, -1);
                    
                    DialogResult dlgRes = dlg.ShowDialog();
                    dlg.Dispose();
                }
                else
                {
                    // Runs on the non-history path before either link dialog is shown, so the
                    // dialog works against the line state this call leaves.
                    createModifyPurchLineWithDiff();

                    if (DLLID == -1)
                    {
                        dlgDeliveryLineStockLink dlg = new dlgDeliveryLineStockLink();
                        dlg.Setup(-1, -1, recID, true, documentNo);
                        DialogResult dlgRes = dlg.ShowDialog();
                        dlg.Dispose();
                    }
                    else
                    {
                        dlgDeliveryLineStockLink_History dlg = new dlgDeliveryLineStockLink_History();
                        dlg.Setup(DLLID, -1);
                        DialogResult dlgRes = dlg.ShowDialog();
                        dlg.Dispose();
                    }
                }
            }
        }

        private void chbxIsStockLine_CheckedChanged(object sender, EventArgs e)
        {
            // Layout is suspended so that the several visibility changes and panel refills are
            // applied in one pass.
            this.SuspendLayout();
            // The tables and serials buttons show only for stock lines of credit-entry or storno
            // type. The add-row and script buttons show only for stock lines of invoice type.
            tsbTables.Visible = IsForStock && (Functions.ComboSelText(cbxType) == IMA_Langs.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.creditentr.ToString()) 
                                                    || Functions.ComboSelText(cbxType) == IMA_Langs.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.storno.ToString()));
            tsbSerials.Visible = IsForStock && (Functions.ComboSelText(cbxType) == IMA_Langs.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.storno.ToString()) 
                                                    || Functions.ComboSelText(cbxType) == IMA_Langs.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.creditentr.ToString()));
            
            tsbAddRow.Visible = IsForStock && Functions.ComboSelText(cbxType) == IMA_Langs.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString());
            tsbScript.Visible = IsForStock && Functions.ComboSelText(cbxType) == IMA_Langs.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString());

            // During setup only the button visibility is changed. Panels and stock-group data are
            // refreshed only for user-driven changes.
            if (!IsFromSetup)
            {
                fillPanelsItermsVisibility();

                if (IsForStock)
                {
                    changeDataForPurchaseLineWhenStockGroupChanged();
                }
            }
            this.ResumeLayout();
        }

        private void linkLabelLinkedPartners_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // -1 from the combo means no item is selected.
            if (Functions.ComboSelValue(cbxItem) == -1)
            {
                //не е избрана стока
                return;
            }

            dlgItemPartnerLink dlg = new dlgItemPartnerLink();
            try
            {
                // The dialog is only shown when Setup reports OK; any other result shows the
                // insert error instead.
                if (dlg.Setup(-1, Functions.ComboSelValue(cbxItem)) == FormMessage.OK)
                {
                    DialogResult dlgRes = dlg.ShowDialog();
                }
                else //грешка при инициализацията на формата
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and logged with its message. The finally
                // block still disposes the dialog.
                DialogResult dlgRes = gf.pMessage(IMA_Langs.msg_Exception, MessageBoxButtons.OK, MessageBoxIcon.Error);

                FileUtils.WriteInLogIMA("Exception: " + ex.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        private void linkLabelOpenStgitem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string tableName = IMAConsts.TBL_STGITEM;

            // Item ids of 0 or below are treated as no selection.
            if (Functions.ComboSelValue(cbxItem) <= 0)
            {
                //не е избрана стока
                return;
            }

            dlgItemNew dlg = new dlgItemNew();
            try
            {
                // A record that is already locked ends the handler. Because this return is inside
                // try, the finally block still runs.
                if (Locking.IsRecordLocked(tableName, Functions.ComboSelValue(cbxItem)))
                    return;

                bool loc = Locking.LockRecord(tableName, Functions.ComboSelValue(cbxItem));

                if (dlg.Setup(Functions.ComboSelValue(cbxItem), -1, true, -1) == FormMessage.OK)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // IsFromSetup is raised while the item data is reloaded so the combo and
                        // amount handlers do not recalculate. The item and operation-group
                        // selections are saved before the reload and restored after it.
                        IsFromSetup = true;

                        int selVal = Functions.ComboSelValue(cbxItem);
                        int OGID = Functions.ComboSelValue(cbxOperationGroup);
                        changeDataForPurchaseLineWhenStockGroupChanged();
                        Functions.SetComboValue(cbxItem, selVal);
                        Functions.SetComboValue(cbxOperationGroup, OGID);
                        IsFromSetup = false;
                    }
                }
                else //грешка при инициализацията на формата
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgRes = gf.pMessage(IMA_Langs.msg_Exception, MessageBoxButtons.OK, MessageBoxIcon.Error);

                FileUtils.WriteInLogIMA("Exception: " + ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return and exceptions, so the lock
                // attempt is always followed by an unlock and the dialog is always disposed.
                Locking.UnlockOwnRecord(tableName, Functions.ComboSelValue(cbxItem));
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Shared handler for fields that change the tax basis. It recomputes VAT from the percent
        /// unless the form is being set up.
        /// </summary>
        private void recalcAmounts_Changed(object sender, EventArgs e)
        {
            if (!IsFromSetup)
                calcAmountsPurchInvoice(true);
        }

        private void btnAddSpendPlace_Click(object sender, EventArgs e)
        {
            dlgSpendPlace dlg = new dlgSpendPlace();
            try
            {
                if (dlg.Setup(-1) == FormMessage.OK)
                {
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // After a new spend place is saved, the combo is refilled from a copy of
                        // the current SpendPlaceData set, using two string-table entries as column
                        // settings. The new record is then selected by the dialog's recID.
                        Functions.FillMultiColumnCombo(cbxSpendPlace,
                            NavExport.StringTable.GetString(167901),
                            NavExport.StringTable.GetString(167922),
                            NavExport.DataAccess.SpendPlaceData.dataSet.Copy(),
                            false,
                            true);
                        Functions.SetComboValue(cbxSpendPlace, dlg.recID);
                    }
                }
                else //грешка при инициализацията на формата
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(IMA_Langs.msg_Exception, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The log line begins with a string-table entry followed by the exception message.
                FileUtils.WriteInLogIMA(NavExport.StringTable.GetString(2303872) + ex.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }
    }
}
