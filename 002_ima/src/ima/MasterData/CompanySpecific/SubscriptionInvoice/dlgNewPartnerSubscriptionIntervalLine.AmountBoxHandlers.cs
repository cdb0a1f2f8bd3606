/*
 * Keeps an invoice line's unit prices, VAT and net and gross amounts consistent when one of the
 * editable boxes is entered or left. Each of the four handlers compares the sender box's decimal
 * value with that of c328b2a9910ed04a97f014dd63354287a, and does nothing when they match or while
 * IsFromSetup is set. Otherwise it reads an EU VAT flag from cbxVatKeys and passes a tag for the
 * changed field, plus the text of every amount box, to
 * Repository.Invoice.Calculate.CalcInvoiceLineValues. It then writes each returned value back to
 * its box and calls Recalc. Dispose completes the partial dialog class by releasing the designer's
 * component container.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    public partial class dlgNewPartnerSubscriptionIntervalLine : Repository.dlgBase
    {
        /// <summary>
        /// Handler for a box wired to enter and leave events. Its sender must be a
        /// pComponents.pTextBox, because a failed as-cast gives null and reading .Text on null
        /// throws. Both values are read through FinFunc.GetObjValDecimal with 0 as its second
        /// argument, and only a difference between them leads to a recalculation.
        /// </summary>
        private void eQuantity_LeaveOrEnter(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                // Here IsFromSetup is checked only after the comparison. Either way, a set flag
                // means nothing is calculated or written back.
                if (IsFromSetup)
                    return;

                // The flag is true only when the text read from cbxVatKeys through the Def_VATcode
                // and EuVatKey fields is exactly "20". Any other text, including an empty one,
                // gives false.
                bool hEuVatKey = Functions.GetOneColFromCombo(cbxVatKeys, CurrentCompany.MetaTables.VATKeys.Def_VATcode.Field ,CurrentCompany.MetaTables.VATKeys.EuVatKey.Field) == "20";
                // Arguments are positional: the changed-field tag, then the texts of
                // c77f117344dfa4b14ac53796b9fb323a5, txtPriceNetEur, txtPriceGrossEur,
                // txtVatNumber, txtNetEur, c5fd715dc4c21b699b74233efdb0c7e6e and txtGrossEur, then
                // the EU flag and IsCurrency. Reordering the boxes would feed the wrong values to
                // the calculator.
                Defs.LocalDef.InvoiceAmounts hIA = Repository.Invoice.Calculate.CalcInvoiceLineValues(Defs.LocalDef.InvoiceLineModifiedData.unitcost_gross,
                                                                                                        c77f117344dfa4b14ac53796b9fb323a5.Text,
                                                                                                        txtPriceNetEur.Text,
                                                                                                        txtPriceGrossEur.Text,
                                                                                                        txtVatNumber.Text,
                                                                                                        txtNetEur.Text, 
                                                                                                        c5fd715dc4c21b699b74233efdb0c7e6e.Text,
                                                                                                        txtGrossEur.Text,
                                                                                                        hEuVatKey, IsCurrency);


                // == set back the calculated read-only boxes
                if (hIA.UnitCost_Net != new decimal(-1, -1, -1, true, 0))
                    txtPriceNetEur.Text = Functions.MakeDouble(hIA.UnitCost_Net, DecPlacesHigh);

                // Each result is written back only when it differs from new decimal(-1, -1, -1,
                // true, 0), which is decimal.MinValue. A result equal to that value leaves its
                // box's current text untouched. Unit prices are formatted with DecPlacesHigh
                // decimals and totals with NumberOfDecimals, so the boxes can differ in precision.
                if (hIA.UnitCost_Gross != new decimal(-1, -1, -1, true, 0))
                    txtPriceGrossEur.Text = Functions.MakeDouble(hIA.UnitCost_Gross, DecPlacesHigh);

                if (hIA.Amount_Net != new decimal(-1, -1, -1, true, 0))
                    txtNetEur.Text = Functions.MakeDouble(hIA.Amount_Net, NumberOfDecimals);

                if (hIA.Amount_VAT != new decimal(-1, -1, -1, true, 0))
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(hIA.Amount_VAT, NumberOfDecimals);

                if (hIA.Amount_Gross != new decimal(-1, -1, -1, true, 0))
                    txtGrossEur.Text = Functions.MakeDouble(hIA.Amount_Gross, NumberOfDecimals);

                // Recalc runs only after a real change and after all boxes have been refreshed, so
                // it sees the new values. Entering and leaving a box without editing it triggers
                // no recalculation.
                Recalc();
            }
        }

        /// <summary>
        /// Handler for the gross unit price box. It follows the same compare, calculate and
        /// write-back steps, tagged with unitcost_gross.
        /// </summary>
        private void eUnitCostGross_LeaveOrEnter(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                // A set IsFromSetup flag stops the handler here before any calculation.
                if (IsFromSetup)
                    return;

                // The same "20" test on cbxVatKeys decides the EU VAT flag.
                bool hEuVatKey = Functions.GetOneColFromCombo(cbxVatKeys, CurrentCompany.MetaTables.VATKeys.Def_VATcode.Field ,CurrentCompany.MetaTables.VATKeys.EuVatKey.Field) == "20";
                // The box texts are passed in the same positional order as in the other handlers.
                Defs.LocalDef.InvoiceAmounts hIA = Repository.Invoice.Calculate.CalcInvoiceLineValues(Defs.LocalDef.InvoiceLineModifiedData.unitcost_gross,
                                                                                                        c77f117344dfa4b14ac53796b9fb323a5.Text,
                                                                                                        txtPriceNetEur.Text,
                                                                                                        txtPriceGrossEur.Text,
                                                                                                        txtVatNumber.Text,
                                                                                                        txtNetEur.Text,
                                                                                                        c5fd715dc4c21b699b74233efdb0c7e6e.Text,
                                                                                                        txtGrossEur.Text,
                                                                                                        hEuVatKey, IsCurrency);


                // == set back the calculated read-only boxes
                if (hIA.UnitCost_Net != new decimal(-1, -1, -1, true, 0))
                    txtPriceNetEur.Text = Functions.MakeDouble(hIA.UnitCost_Net, DecPlacesHigh);

                // Values equal to decimal.MinValue are skipped, so their boxes keep the text the
                // user sees.
                if (hIA.UnitCost_Gross != new decimal(-1, -1, -1, true, 0))
                    txtPriceGrossEur.Text = Functions.MakeDouble(hIA.UnitCost_Gross, DecPlacesHigh);

                if (hIA.Amount_Net != new decimal(-1, -1, -1, true, 0))
                    txtNetEur.Text = Functions.MakeDouble(hIA.Amount_Net, NumberOfDecimals);

                if (hIA.Amount_VAT != new decimal(-1, -1, -1, true, 0))
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(hIA.Amount_VAT, NumberOfDecimals);

                if (hIA.Amount_Gross != new decimal(-1, -1, -1, true, 0))
                    txtGrossEur.Text = Functions.MakeDouble(hIA.Amount_Gross, NumberOfDecimals);

                // Recalc follows the write-back, as in the other handlers.
                Recalc();
            }
        }

        /// <summary>
        /// Handler for the VAT amount box. Unlike the first two handlers, it tests IsFromSetup
        /// before the sender is cast or read.
        /// </summary>
        private void eAmountVAT_LeaveOrEnter(object sender, EventArgs e)
        {
            if (IsFromSetup)
            {
                return;
            }
            // Unchanged input, judged as decimals read with 0 as the second argument, skips the
            // whole recalculation.
            if (FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                // The EU VAT flag comes from cbxVatKeys and is true only for the exact text "20".
                bool hEuVatKey = Functions.GetOneColFromCombo(cbxVatKeys, CurrentCompany.MetaTables.VATKeys.Def_VATcode.Field, CurrentCompany.MetaTables.VATKeys.EuVatKey.Field) == "20";
                // The amount_vat tag marks the VAT amount as the changed field. The calculator
                // receives the current text of every box, including the one just edited.
                Defs.LocalDef.InvoiceAmounts hIA = Repository.Invoice.Calculate.CalcInvoiceLineValues(Defs.LocalDef.InvoiceLineModifiedData.amount_vat,
                                                                                                        c77f117344dfa4b14ac53796b9fb323a5.Text,
                                                                                                        txtPriceNetEur.Text,
                                                                                                        txtPriceGrossEur.Text,
                                                                                                        txtVatNumber.Text,
                                                                                                        txtNetEur.Text,
                                                                                                        c5fd715dc4c21b699b74233efdb0c7e6e.Text,
                                                                                                        txtGrossEur.Text,
                                                                                                        hEuVatKey, IsCurrency);


                // == set back the calculated read-only boxes
                if (hIA.UnitCost_Net != new decimal(-1, -1, -1, true, 0))
                    txtPriceNetEur.Text = Functions.MakeDouble(hIA.UnitCost_Net, DecPlacesHigh);

                // The same decimal.MinValue test decides which boxes are overwritten. Unit prices
                // keep DecPlacesHigh decimals.
                if (hIA.UnitCost_Gross != new decimal(-1, -1, -1, true, 0))
                    txtPriceGrossEur.Text = Functions.MakeDouble(hIA.UnitCost_Gross, DecPlacesHigh);

                if (hIA.Amount_Net != new decimal(-1, -1, -1, true, 0))
                    txtNetEur.Text = Functions.MakeDouble(hIA.Amount_Net, NumberOfDecimals);

                if (hIA.Amount_VAT != new decimal(-1, -1, -1, true, 0))
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(hIA.Amount_VAT, NumberOfDecimals);

                if (hIA.Amount_Gross != new decimal(-1, -1, -1, true, 0))
                    txtGrossEur.Text = Functions.MakeDouble(hIA.Amount_Gross, NumberOfDecimals);

                // Recalc runs once, after all five possible write-backs.
                Recalc();
            }
        }

        /// <summary>
        /// Handler for the gross amount box. IsFromSetup is tested first, and the calculation is
        /// tagged with amount_gross.
        /// </summary>
        private void eAmountGross_LeaveOrEnter(object sender, EventArgs e)
        {
            if (IsFromSetup)
                return;

            // The cast to pComponents.pTextBox again assumes this handler is attached only to such
            // boxes.
            if (FinFunc.GetObjValDecimal((sender as pComponents.pTextBox).Text, 0) != FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0))
            {
                bool hEuVatKey = Functions.GetOneColFromCombo(cbxVatKeys, CurrentCompany.MetaTables.VATKeys.Def_VATcode.Field,CurrentCompany.MetaTables.VATKeys.EuVatKey.Field) == "20";
                // The changed-field tag is amount_gross, and the rest of the arguments keep the
                // shared order.
                Defs.LocalDef.InvoiceAmounts hIA = Repository.Invoice.Calculate.CalcInvoiceLineValues(Defs.LocalDef.InvoiceLineModifiedData.amount_gross,
                                                                                                        c77f117344dfa4b14ac53796b9fb323a5.Text,
                                                                                                        txtPriceNetEur.Text,
                                                                                                        txtPriceGrossEur.Text,
                                                                                                        txtVatNumber.Text,
                                                                                                        txtNetEur.Text,
                                                                                                        c5fd715dc4c21b699b74233efdb0c7e6e.Text,
                                                                                                        txtGrossEur.Text,
                                                                                                        hEuVatKey, IsCurrency);


                // == set back the calculated read-only boxes
                if (hIA.UnitCost_Net != new decimal(-1, -1, -1, true, 0))
                    txtPriceNetEur.Text = Functions.MakeDouble(hIA.UnitCost_Net, DecPlacesHigh);

                // Boxes whose result equals decimal.MinValue are left as they are. Totals use
                // NumberOfDecimals.
                if (hIA.UnitCost_Gross != new decimal(-1, -1, -1, true, 0))
                    txtPriceGrossEur.Text = Functions.MakeDouble(hIA.UnitCost_Gross, DecPlacesHigh);

                if (hIA.Amount_Net != new decimal(-1, -1, -1, true, 0))
                    txtNetEur.Text = Functions.MakeDouble(hIA.Amount_Net, NumberOfDecimals);

                if (hIA.Amount_VAT != new decimal(-1, -1, -1, true, 0))
                    c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(hIA.Amount_VAT, NumberOfDecimals);

                if (hIA.Amount_Gross != new decimal(-1, -1, -1, true, 0))
                    txtGrossEur.Text = Functions.MakeDouble(hIA.Amount_Gross, NumberOfDecimals);

                // Recalc is reached only when the value changed and IsFromSetup is false.
                Recalc();
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// always passes the call on to the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer created no container, so the check avoids a
            // null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both paths, so the dialog's own resources are released even
            // when there is no container.
            base.Dispose(disposing);
        }
    }
}
