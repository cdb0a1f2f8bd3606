/*
 * Handles the sales line dialog's document section and its amount fields. Checking cancellation
 * disables and clears the document panels; the delivery type, spend place, pay document and
 * invoice link controls refill or show related lists and dialogs. Leaving quantity, unit price,
 * gross cost or net amount recalculates the line through InvoiceCalc.CalculateAmounts and then
 * converts the results to foreign amounts in ChangeFAmounts. The Enter handler stores the field's
 * text in sSumTrade, and each Leave handler recalculates only when the new value differs from it.
 * While IsFromSetup is true, most handlers skip their work.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using pLang = Utils.pLanguageClass;

using TBaseStruct = Utils.Definitions.TBaseStruct;

namespace ima
{
    public partial class dlgSalesLineEdit : dlgBase
    {
        private void CancelDocuments_CheckedChanged(object sender, EventArgs e)
        {
            // The document type, both dates and their label are hidden whenever cancellation is
            // checked and shown again when it is cleared.
            cbxDocType.Visible = !CancelDocuments.Checked;
            CreateDate.Visible = !CancelDocuments.Checked;
            lblUpd1.Visible = !CancelDocuments.Checked;
            CreateDate1.Visible = !CancelDocuments.Checked;

            if (CancelDocuments.Checked)
            {
                // The code and title are saved here because the loop below blanks every pTextBox
                // in the panels, and these two are written back afterwards.
                string sCode = tbxCode.Text;
                string sTitle = tbxInvTitle.Text;

			    foreach (Control panel in pnlDocuments.Controls)
			    {

                    // Only direct pPanel children of pnlDocuments are processed; their own child
                    // controls are visited one level deep.
                    if (!(panel is pComponents.pPanel))
                        continue;

                    foreach (Control ctrl in panel.Controls)
                    {
                        if (ctrl is pComponents.pTextBox)
                            (ctrl as pComponents.pTextBox).Text = "";
                        try
                        {
                            // Resetting a multi-column combo to -1 is wrapped in an empty catch,
                            // so a combo that rejects the reset is left as it is and the loop
                            // continues.
                            if (ctrl is pComponents.pMultiColumnCombo)
                            {
                                (ctrl as pComponents.pMultiColumnCombo).SelectedIndex = -1;
                            }
                        }
                        catch { }
                        // Labels stay enabled so the panels still show their captions; every other
                        // control in the panels is disabled.
                        if (!(ctrl is pComponents.pLabel))
                            ctrl.Enabled = false;
                    }
				}
                tbxPricePerUnit.Clear();
                tbxPricePerUnit.Enabled = false;

                tbxClcAmountNetForeign.Clear();
                tbxClcAmountNetForeign.Enabled = false;

                // The code and title boxes are re-enabled and refilled after the loop so the user
                // can still identify the cancelled line.
                tbxCode.Enabled = true;
                tbxCode.Text = sCode;

                tbxInvTitle.Enabled = true;
                tbxInvTitle.Text = sTitle;

                tbxCode.Focus();
                // The cancellation box itself is re-enabled so it can be unchecked again if the
                // loop disabled it.
                CancelDocuments.Enabled = true;
            }
            else
            {
			    foreach (Control panel in pnlDocuments.Controls)
			    {
                    if (!(panel is pComponents.pPanel))
                        continue;
                    foreach (Control ctrl in panel.Controls)
                    {
                        if (ctrl is pComponents.pLabel)
                            continue;
                        // A control whose name contains this marker stays disabled when the panels
                        // are enabled again; all other non-label controls are enabled.
                        if (!ctrl.Name.Contains("f1c7bb5c3_b1fc_41be_b425_b6500f62cfac"))
                            ctrl.Enabled = true;
                    }
			    }

                // The combos are reset to their defaults, because the cancellation branch emptied
                // them.
                DocumentDefaultsCombos();
                tbxPricePerUnit.Enabled = true;
                tbxGrossCost.Enabled = true;
            }
        }

        private void cbxDelivType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delivery letter box is enabled only when the selected delivery type row has
            // clType "ctString"; the cancel box needs the opposite plus a document type whose text
            // matches the translated "Cancellation".
            DeliveryLetter.Enabled = Func.GetOneColFromCombo(cbxDelivType, "clType", "clID") == "ctString";
            CancelDelivLetter.Enabled = !DeliveryLetter.Enabled && Func.ComboSelText(cbxDocType) == pLang.lngMain.TranslateOneValue("Cancellation");

            pComponents.pCheckBox t = chkCancelDeliveryLetter;
            bool ao;
            if (IsForStock)
            {
                // For stock lines, the cancel-delivery-letter box is shown only when the document
                // is not a cancellation; for other lines it is always hidden.
                ao = Func.ComboSelText(cbxDocType) != pLang.lngMain.TranslateOneValue("Cancellation");
            }
            else
                ao = false;

            t.Visible = ao;
            // For stock lines, a cancellation shows only the invoice date, and any other document
            // type shows the pay document, project and include-in-pay-doc controls instead;
            // outside stock all four stay hidden.
            chkIncludeInPayDoc.Visible = IsForStock && Func.ComboSelText(cbxDocType) != pLang.lngMain.TranslateOneValue("Cancellation");
            tbxInvDate.Visible = IsForStock && Func.ComboSelText(cbxDocType) == pLang.lngMain.TranslateOneValue("Cancellation");
            tbxProjects.Visible = IsForStock && Func.ComboSelText(cbxDocType) != pLang.lngMain.TranslateOneValue("Cancellation");
            cbxPayDocs.Visible = IsForStock && Func.ComboSelText(cbxDocType) != pLang.lngMain.TranslateOneValue("Cancellation");

            bool b = !IsFromSetup;

            if (!b)
            {
            }
            else
            {
                b = !IsForStock;
                if (!b)
                {
                    b = Func.ComboSelText(cbxDocType) != pLang.lngMain.TranslateOneValue("Cancellation");
                    if (!b)
                    {
                        // For a stock cancellation the list holds incoming letters, with -1 in
                        // place of the warehouse.
                        Func.FillMultiColumnCombo(cbxDelivType, "clID", "clValue", DeliveryLetterData.GetDeliveryLetters(SysEnums.seDeliveryLetterType.dlt_in, -1, -1, recID, -1).dataSet, false, false);                        
                    }
                    else
                    {
                        // Other stock documents get outgoing letters limited to the line's
                        // WarehouseID; both fills pass recID.
                        Func.FillMultiColumnCombo(cbxDelivType, "clID", "clValue", DeliveryLetterData.GetDeliveryLetters(SysEnums.seDeliveryLetterType.dlt_out, WarehouseID, -1, recID, -1).dataSet, false, false);

                    }
                }
            }
        }

        private void sNewSpendPlace_Click(object sender, EventArgs e)
        {
            dlgSpendPlace dlg = new dlgSpendPlace();
            try
            {
                // Setup returns 0 on success; any other value skips the dialog and shows the
                // insert error instead.
                bool b = !(dlg.Setup(-1) == 0);
                if (!b)
                {
                    DialogResult dr = dlg.ShowDialog();
                    b = !(dlg.DialogResult == DialogResult.OK);
                    if (!b)
                    {
                        // On OK the spend place combo is refilled from a copy of the lookup data
                        // set, and the new record is selected by the dialog's recID.
                        Func.FillMultiColumnCombo(cbxSpendPlace, "cspn_code", "cspn_name", LookupData.SpendPlaces.dataSet.Copy(), false, true);
                        Func.SetComboValue(cbxSpendPlace, dlg.recID);
                    }
                }
                else
                    Func.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception shows a message and writes the error to the log; the finally block
                // disposes the dialog on every path.
                DialogResult dr = gf.pMessage("Could not add the spend place.", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("dlgSalesLineEdit: " + ex.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        private void chkIncludeInPayDoc_CheckedChanged(object sender, EventArgs e)
        {
            bool b = !IsFromSetup;

            if (!b)
            {
            }
            else
            {
                // The pay document combo is enabled exactly when the include box is checked, and
                // unchecking it also clears its selection.
                cbxPayDocs.Enabled = chkIncludeInPayDoc.Checked;
                b = cbxPayDocs.Enabled;

                if (!b)
                    cbxPayDocs.SelectedIndex = -1;

                // b is false only when the combo is enabled and its value is below 1, that is,
                // nothing valid is selected; in that case iuRecID becomes the default.
                b = !cbxPayDocs.Enabled || !(Func.ComboSelValue(cbxPayDocs) < 1);

                if (!b)
                    Func.SetComboValue(cbxPayDocs, iuRecID);
            }
        }

        private void lLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dlgServiceDocDllInvoiceLink dlg = new dlgServiceDocDllInvoiceLink();

            // The link dialog opens only when Setup returns 0 for this record and iuRecID; it is
            // disposed either way.
            if (dlg.Setup(recID, -1, iuRecID) == 0)
            {
                DialogResult dr = dlg.ShowDialog();
            }

            dlg.Dispose();
        }

        private void ChangeFAmounts()
        {
            // Each local value is converted with ExchangeRate. Unit prices are formatted with
            // sAmounts and amounts with sAmountsLocal.
            tbxClcAmountNetForeign.Text = Func.MakeDouble(Func.MakeDecimalForInvoices(tbxPricePerUnit.Text, true, ExchangeRate), sAmounts);
            tbxClcAmountGrossForeign.Text = Func.MakeDouble(Func.MakeDecimalForInvoices(tbxGrossCost.Text, true, ExchangeRate), sAmounts);
            tbxAmountNetForeign.Text = Func.MakeDouble(Func.MakeDecimalForInvoices(tbxNetAmount.Text, true, ExchangeRate), sAmountsLocal);
            tbxAmountVatForeign.Text = Func.MakeDouble(Func.MakeDecimalForInvoices(tbxVatAmount.Text, true, ExchangeRate), sAmountsLocal);
            // The foreign total adds the foreign net and VAT just written above, parsed with rate
            // 1 so they are not converted a second time; it must run after those two lines.
            tbxAmountTotalForeign.Text = Func.MakeDouble(Func.MakeDecimalForInvoices(tbxAmountNetForeign.Text, true, 1) + Func.MakeDecimalForInvoices(tbxAmountVatForeign.Text, true, 1), sAmountsLocal);
        }

        private void tbxQuantity_Leave(object sender, EventArgs e)
        {
            bool b = !IsFromSetup;

            if (!b)
            {
                return;
            }

            // The quantity is compared with the value saved on Enter, so leaving without a numeric
            // change does not recalculate.
            if (FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0, false) !=
                FinFunc.GetObjValDecimal(sSumTrade, 0, false))
            {
                // The quantity change is passed with the amount_net flag, the same flag
                // tbxNetAmount_Leave uses.
                Defs.LocalDef.InvoiceAmounts amounts = InvoiceCalc.CalculateAmounts(Defs.LocalDef.InvoiceLineModifiedData.amount_net, tbxQuantity.Text,
                    tbxPricePerUnit.Text, tbxGrossCost.Text, tbxVatPercent.Text,
                    tbxNetAmount.Text, tbxVatAmount.Text, tbxTotalAmount.Text,
                    Func.GetOneColFromCombo(cbxVatKeys, "clType", "clID") == "ctString", IsCurrency);

                // decimal.MinValue marks a result that was not computed, so that field keeps its
                // current text; this pattern repeats in every recalculation below.
                if (amounts.UnitCost_Net != decimal.MinValue)
                    tbxPricePerUnit.Text = Func.MakeDouble(amounts.UnitCost_Net, sAmounts);
                if (amounts.UnitCost_Gross != decimal.MinValue)
                    tbxGrossCost.Text = Func.MakeDouble(amounts.UnitCost_Gross, sAmounts);

                if (amounts.Amount_Net != decimal.MinValue)
                    tbxNetAmount.Text = Func.MakeDouble(amounts.Amount_Net, sAmountsLocal);
                if (amounts.Amount_VAT != decimal.MinValue)
                    tbxVatAmount.Text = Func.MakeDouble(amounts.Amount_VAT, sAmountsLocal);
                if (amounts.Amount_Gross != decimal.MinValue)
                    tbxTotalAmount.Text = Func.MakeDouble(amounts.Amount_Gross, sAmountsLocal);

                ChangeFAmounts();
            }
        }


        private void vw_cbxVatKeys_SelectedIndexChanged(object sender, EventArgs e)// vw_cbxVatKeys_SelectedIndexChanged
        {
            bool b = !IsFromSetup;

            if (!b)
            {
            }
            else
            {
                // The VAT percent box takes the selected key's Rate, and cbxInvVatCode is set to
                // its Code, before the amounts are recomputed from the unit net price.
                tbxVatPercent.Text   = Func.MakeDouble(Func.GetOneColFromCombo(cbxVatKeys, "Rate",      "clID"), sVatPercent);
                Func.SetComboValue(cbxInvVatCode, Func.GetOneColFromCombo(cbxVatKeys, "Code", "clID"));
                ChangeAmounts(true);
            }
        }

        private void ChangeAmounts(bool cc)
        {
            bool b = !IsFromSetup;
            if (b)
            {
                // Recomputation treats the net unit price as the value that changed. The VAT key's
                // clType "ctString" flag and IsCurrency are passed on so CalculateAmounts can
                // apply them.
                Defs.LocalDef.InvoiceAmounts amounts = InvoiceCalc.CalculateAmounts(Defs.LocalDef.InvoiceLineModifiedData.unitcost_net, tbxQuantity.Text,
                    tbxPricePerUnit.Text, tbxGrossCost.Text, tbxVatPercent.Text,
                    tbxNetAmount.Text, tbxVatAmount.Text, tbxTotalAmount.Text,
                    Func.GetOneColFromCombo(cbxVatKeys, "clType", "clID") == "ctString", IsCurrency);

                    if (amounts.UnitCost_Net != decimal.MinValue)
                        tbxPricePerUnit.Text = Func.MakeDouble(amounts.UnitCost_Net, sAmounts);
                    if (amounts.UnitCost_Gross != decimal.MinValue)
                        tbxGrossCost.Text = Func.MakeDouble(amounts.UnitCost_Gross, sAmounts);

                    if (amounts.Amount_Net != decimal.MinValue)
                        tbxNetAmount.Text = Func.MakeDouble(amounts.Amount_Net, sAmountsLocal);
                    if (amounts.Amount_VAT != decimal.MinValue)
                        tbxVatAmount.Text = Func.MakeDouble(amounts.Amount_VAT, sAmountsLocal);
                    if (amounts.Amount_Gross != decimal.MinValue)
                        tbxTotalAmount.Text = Func.MakeDouble(amounts.Amount_Gross, sAmountsLocal);

                    ChangeFAmounts();
            }
        }

        private void tbxAmount_Enter(object sender, EventArgs e)
        {
            // Saves the field's text on entry; the Leave and Enter handlers compare against this
            // to detect a real change.
            sSumTrade = (sender as pComponents.pTextBox).Text;
        }

        private void tbxPricePerUnit_Leave(object sender, EventArgs e)
        {
            // Unlike the other Leave handlers, this one does not check IsFromSetup here;
            // ChangeAmounts does that check itself.
            if (FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0, false) !=
                FinFunc.GetObjValDecimal(sSumTrade, 0, false))
            {
                ChangeAmounts(false);

                // The delivery letter steps below run only for stock lines and only when the event
                // came from the quantity box.
                bool a1 = !IsForStock || sender != (object)tbxQuantity;

                if (a1)
                {
                    return;
                }
                // A delivery type whose clType is "ctString" renews the existing letter
                // transaction; any other type saves a new transaction for the line.
                a1 = !(Func.GetOneColFromCombo(cbxDelivType, "clType", "clID") == "ctString");
                if (!a1)
                {
                    RenewTrnOnDelLetter();
                }
                else
                {             
                    TBaseStruct cm = DBUtils.RunOneSQL("trn_id" + recID, true);
                    decimal qty = FinFunc.GetObjValDecimal(tbxQuantity.Text, 0, false);
                    decimal rate = FinFunc.GetObjValDecimal(Func.GetOneColFromCombo(cbxTrnUnits, "unpa_default_rate", "clType"), 1, false);
                    decimal conv = FinFunc.GetObjValDecimal(Func.GetOneColFromCombo(cbxTrnUnits, "unpa_default_conv_factor", "clType"), 0, false);

                    // The quantity is converted with the selected unit's default rate and
                    // conversion factor; for example, 4 units at rate 2.5 with factor 0 gives 10.
                    qty = qty * rate + conv;

                    // The selected delivery letter ID falls back to -1 when nothing usable is
                    // selected, and the cancel box's state is saved with the transaction.
                    DeliveryLetterData.SaveLetterTransaction(-1, recID, qty, FinFunc.GetObjValInt(cbxDelivType.SelectedValue, -1), WarehouseID, chkCancelDeliveryLetter.Checked, false, -1);
                }
            }
        }

        private void tbxPricePerUnit_Enter(object sender, EventArgs e)
        {
            // The focused field's text is compared with the value saved in sSumTrade, and the
            // amounts are recomputed from the unit net price only if they differ numerically.
            if (FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0, false) !=
                FinFunc.GetObjValDecimal(sSumTrade, 0, false))
            {
                ChangeAmounts(true);
            }
        }

        private void tbxGrossCost_Leave(object sender, EventArgs e)
        {
            bool b; Defs.LocalDef.InvoiceAmounts amounts;

            if (FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0, false) !=
                FinFunc.GetObjValDecimal(sSumTrade, 0, false))
            {
                // The IsFromSetup check comes after the change test here, so an unchanged value
                // returns without looking at the flag.
                b = !IsFromSetup;

                if (!b)
                {
                    return;
                }

                // The gross unit price is the changed input, so the net price and totals are
                // derived from it and the VAT percent.
                amounts = InvoiceCalc.CalculateAmounts(Defs.LocalDef.InvoiceLineModifiedData.unitcost_gross, tbxQuantity.Text,
                    tbxPricePerUnit.Text, tbxGrossCost.Text, tbxVatPercent.Text,
                    tbxNetAmount.Text, tbxVatAmount.Text, tbxTotalAmount.Text,
                    Func.GetOneColFromCombo(cbxVatKeys, "clType", "clID") == "ctString", IsCurrency);

                if (amounts.UnitCost_Net != decimal.MinValue)
                    tbxPricePerUnit.Text = Func.MakeDouble(amounts.UnitCost_Net, sAmounts);
                if (amounts.UnitCost_Gross != decimal.MinValue)
                    tbxGrossCost.Text = Func.MakeDouble(amounts.UnitCost_Gross, sAmounts);

                if (amounts.Amount_Net != decimal.MinValue)
                    tbxNetAmount.Text = Func.MakeDouble(amounts.Amount_Net, sAmountsLocal);
                if (amounts.Amount_VAT != decimal.MinValue)
                    tbxVatAmount.Text = Func.MakeDouble(amounts.Amount_VAT, sAmountsLocal);
                if (amounts.Amount_Gross != decimal.MinValue)
                    tbxTotalAmount.Text = Func.MakeDouble(amounts.Amount_Gross, sAmountsLocal);

                ChangeFAmounts();
            }
        }

        /// <summary>
        /// A changed net amount is passed to CalculateAmounts as the net amount being modified.
        /// </summary>
        private void tbxNetAmount_Leave(object sender, EventArgs e)
        {
            bool b = !IsFromSetup;

            if (!b)
            {
                return;
            }

            // b is true when the net amount is numerically unchanged since entry, and then nothing
            // is recalculated.
            b = !(FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0, false) !=
                  FinFunc.GetObjValDecimal(sSumTrade, 0, false));

            if (!b)

            {
                // amount_net is the modified-data flag used here. The other fields are derived
                // from it.
                Defs.LocalDef.InvoiceAmounts amounts = InvoiceCalc.CalculateAmounts(Defs.LocalDef.InvoiceLineModifiedData.amount_net, tbxQuantity.Text,
                    tbxPricePerUnit.Text, tbxGrossCost.Text, tbxVatPercent.Text,
                    tbxNetAmount.Text, tbxVatAmount.Text, tbxTotalAmount.Text,
                    Func.GetOneColFromCombo(cbxVatKeys, "clType", "clID") == "ctString", IsCurrency);

                if (amounts.UnitCost_Net != decimal.MinValue)
                    tbxPricePerUnit.Text = Func.MakeDouble(amounts.UnitCost_Net, sAmounts);
                if (amounts.UnitCost_Gross != decimal.MinValue)
                    tbxGrossCost.Text = Func.MakeDouble(amounts.UnitCost_Gross, sAmounts);

                if (amounts.Amount_Net != decimal.MinValue)
                    tbxNetAmount.Text = Func.MakeDouble(amounts.Amount_Net, sAmountsLocal);
                if (amounts.Amount_VAT != decimal.MinValue)
                    tbxVatAmount.Text = Func.MakeDouble(amounts.Amount_VAT, sAmountsLocal);
                if (amounts.Amount_Gross != decimal.MinValue)
                    tbxTotalAmount.Text = Func.MakeDouble(amounts.Amount_Gross, sAmountsLocal);

                ChangeFAmounts();
            }


        }
    }
}
