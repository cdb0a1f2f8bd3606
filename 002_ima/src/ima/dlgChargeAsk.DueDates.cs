/*
 * Event handlers of a charge-request dialog: validating the pay-terms combo opens a partner dialog
 * for the selected id under a record lock, and the document date drives the recalculation of
 * delivery and invoice due dates from the PAYMENTTERMS formula. UcDate_Enter stores the date in
 * LASTDATE and RecalculateDueDates compares against it, so due dates change only when the date
 * really changed. IsFromSetup suppresses this while the dialog is loading.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Xml.Serialization;
using Utils;
using NHunspell;
using System.Resources;
using System.Windows.Forms.DataVisualization.Charting;

namespace ima
{
    public partial class dlgChargeAsk : Repository.dlgBase
    {

        private void UcPayTerms_Validated(System.Object sender, System.EventArgs e)
        {

            int selectedId = Functions.ComboSelValue(UcPayTerms);
            // A zero or negative id means nothing is selected, so no lock is taken and nothing is
            // opened.
            if (!(selectedId > 0))
                return;

            dlgPartner partnerDialog = new dlgPartner();

            try
            {
                // If the record is already locked, nothing is shown, but the finally block still
                // runs.
                if (!Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028), selectedId))
                {
                    Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028), selectedId);
                    int setupResult = partnerDialog.Setup(selectedId);
                    // Result 0 shows the dialog, -2 shows the insert error, and any other value
                    // shows a warning.
                    if (!(setupResult == 0))
                    {
                        if (!(setupResult == -2))
                        {
                            gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45542), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        }
                        else
                            Functions.ShowInsertError();
                    }
                    else
                    {
                        DialogResult dialogResult = partnerDialog.ShowDialog();
                        UcPayTerms_DropDown(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3988168) + ex.Message);
            }
            finally
            {
                // This runs after every try path, including exceptions, so the lock is released
                // and the partner dialog disposed whether or not it was shown.
                Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028), selectedId);
                SyncGrid = true;
                partnerDialog.Dispose();
            }

        }

        private void RecalculateDueDates(System.Object sender, System.EventArgs e)
        {
            Formulas.TDateAddition DateAddition;
            DateTime DocumentDate;

            // Proceeds only when the LASTDATE text stored on entering the field differs from the
            // current date value.
            if (!(LASTDATE != UcDate.Value.ToString()))
                return;

            // This runs before the Enabled check, so the number series is renewed for the date's
            // year even when the date field is disabled.
            ucNoSeriesAskNo.NewNumber(gf.IntToDate(UcDate.Value).Year, -2);
            if (!UcDate.Enabled)
                return;
            
            // A value of -1 means no date is set, so the due dates stay as they are.
            if (!(UcDate.Value == -1))
            {
                DateAddition = Formulas.IntrepretDateAdditionFormula(PAYMENTTERMS);
                // Days of -1 means the formula could not be read, and the due dates are left
                // unchanged.
                if (!(DateAddition.days == -1))
                {
                    try
                    {
                        DocumentDate = gf.IntToDate(UcDate.Value);
                        // Days are added first, then months, then years. For example, Jan 31 with
                        // a one-month formula gives the end of February. If any step throws, both
                        // due dates keep their old values.
                        UcDeliveryDue.Value = gf.DateToInt(DocumentDate.AddDays(DateAddition.days).AddMonths(DateAddition.month).AddYears(DateAddition.years));
                        UcInvoiceDue.Value = gf.DateToInt(DocumentDate.AddDays(DateAddition.days).AddMonths(DateAddition.month).AddYears(DateAddition.years));
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void UcDate_Validated(System.Object sender, System.EventArgs e)
        {
            // While the dialog is loading, stored defaults and due dates are not overwritten.
            if (IsFromSetup)
                return;
            
            SetStoreFromDefaultValues();
            RecalculateDueDates(null, null);
        }

        private void UcDate_DateChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void UcDate_Enter(System.Object sender, System.EventArgs e)
        {
            // Kept as text so that leaving the field with the same date skips the recalculation.
            LASTDATE = UcDate.Value.ToString();
        }


        private void cmdPrint_Click(System.Object sender, System.EventArgs e)
        {
            bool printed = PrintReports.PrintChargeAskInvoice(recID, true, ModifierKeys);
        }

        private void cmdOk_Click(System.Object sender, System.EventArgs e)
        {
            // A result of -1 means the save failed, and the dialog stays open.
            if (Save(true) != -1)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
