/*
 * Event handlers and helpers for a delivery letter dialog that open child dialogs from a grid row
 * or a combo selection, edit comment and footer text, and decide whether the default series counts
 * as draft. Most handlers read an id with Functions.ComboSelValue and stop when it is not
 * positive. Partner editing locks the record before opening the dialog, and its finally block
 * unlocks it and sets SyncGrid. Each child dialog is disposed after it closes.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using Utils;

namespace daltavo {
    public partial class dlgDeliveryLetter : Repository.dlgBase {

        private void kfpesShowHistory_Click(object sender, EventArgs e) {}

        /// <summary>
        /// A missing or unreadable line id becomes -1 and ends the call here; when either flag is
        /// set, the read-only history dialog opens instead of the editable link dialog.
        /// </summary>
        private void xOpenStockLinkForm(DataGridViewRow _dr) {
            int lDeliveryLine = FinFunc.GetObjValInt(_dr.Cells[ccDeliveryLineID.Name].Value, -1);
            if (lDeliveryLine == -1) return;
            if (c7cfdb51f9b06f677da3a7b0afbade0b4 || ca9d343ed7866b11f35c6d5182dafc609) {
                dlgDeliveryLineStockLink_History lF = new dlgDeliveryLineStockLink_History();
                lF.Setup(lDeliveryLine, -1);
                lF.ShowDialog();
                lF.Dispose();
            } else {
                dlgDeliveryLineStockLink lF = new dlgDeliveryLineStockLink();
                // The current combo selection is passed through as the last Setup argument.
                lF.Setup(lDeliveryLine, -1, -1, true, Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed));
                lF.ShowDialog();
                lF.Dispose();
            }
        }

        private void xShowAType(DataGridViewRow _dr, bool _IsChecked) {
        }

        private void xcbCenterOperations_OnSelect(object sender, EventArgs e) {
            int o = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);

            if (o <= 0) return;

            dlgPartner lF = new dlgPartner();
            try {
                // When the record is already locked this returns at once, but the finally block
                // still runs its unlock, SyncGrid and Dispose steps.
                if (Locking.IsRecordLocked("tpartner", o)) return;
                Locking.LockRecord("tpartner", o);
                int mRes = lF.Setup(o);
                if (mRes == 0) {
                    lF.ShowDialog();
                    // Runs kbDetails_Click with null arguments only after the dialog closes and
                    // only when Setup returned 0.
                    kbDetails_Click(null, null);
                } else if (mRes == -2) {
                    // A Setup result of -2 shows a warning message; any other non-zero result
                    // falls through to ShowInsertError.
                    DialogResult x = gf.pMessage(LngARMsgBox(44821), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                } else Functions.ShowInsertError();
            } catch (Exception ex) {
                DialogResult x = gf.pMessage(mcStrings_MiscError[mcmainlanguage], MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLoobsaVel("Error:" + ex.Message);
            } finally {
                Locking.UnlockOwnRecord("tpartner", o);
                SyncGrid = true;
                lF.Dispose();
            }
        }
        
        private void xcbAgent_OnSelect(object sender, EventArgs e) {
            int o = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);

            // Enabled only for a positive selection, so 0 or -1 disables the button.
            c96922c5ee72f968d9ad6d72dc85a7124.Enabled = (o>0);
        }

        private void xlblcomments_Click(object sender, EventArgs e) {
            dlgPurchaseInvoiceComment lF = new dlgPurchaseInvoiceComment();
            lF.Text = pLanguageClass.lngMain.TranslateOneValue("tComments");
            lF.lblComment.Text = pLanguageClass.lngMain.TranslateOneValue("tComments");
            lF.tb.Text = c374c98e176c77cc2bb8fa11123a58413;
            DialogResult x = lF.ShowDialog();
            // Only OK copies the edited text back, so cancelling keeps the previous comment.
            if (lF.DialogResult == DialogResult.OK) {
                c374c98e176c77cc2bb8fa11123a58413 = lF.tb.Text;
            }
            lF.Dispose();
        }

        private void xkbtn_footertxt_Click(object sender, EventArgs e) {
            // The footer dialog opens only for a positive selection, with its text loaded from
            // GetInvoiceFooter for that id.
            if (Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216) > 0) {
                dlgInvoiceFooterText lF = new dlgInvoiceFooterText();
                lF.IsFromDeliveryLetter = true;
                lF.tb.Text = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216));
                lF.ShowDialog();
                lF.Dispose();
            }
        }

        private bool mDefSeriesIsDraft() {
            try {
                if (cfccb39fccf9cca68a6c8d8b2996369c3) {
                    return false;
                } else {
                    // With no series selected this returns true; otherwise it returns true only
                    // when the SeriesType column equals "D".
                    if (Functions.ComboSelValue(c89688c4788384cac16a10043b4f5b389) <= 0) return true;
                    return (Functions.GetOneColFromCombo(c89688c4788384cac16a10043b4f5b389, "SeriesType", "tcode") == "D");
                }
            } catch (Exception ex) {
                FileUtils.WriteInLoobsaVel(this.Name + ": mDefSeriesIsDraft - " + ex.Message);
                // Any exception is logged with the form name and treated as draft.
                return true;
            }
        }
    }
}
