/*
 * Handles the VAT report form's input-file choice, grid settings, keyboard shortcut and disposal.
 * A path taken either from a fixed lookup value or from the open-file dialog is shown in txtPath
 * and written to the same registry value, so the last choice from either route wins.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Utils;

namespace ima {
    public partial class frmVATReport : Repository.frmChildBase {
        private void c3efa49c24d625bf8c5f6f9e12aa8105b(object sender, global::System.EventArgs e) {
            // The path is accepted only if the file exists; otherwise a warning is shown and
            // neither the text box nor the registry changes.
            if (File.Exists(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1208072))) {
                txtPath.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1208072);
                RegUtils.SetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(786469), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1208072));
            } else {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1208159), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }
        private void btnFolder_Click(object sender, global::System.EventArgs e) {
            // Cancelling the dialog leaves the text box and the registry untouched.
            if (ofdFile.ShowDialog() == DialogResult.OK) {
                txtPath.Text = ofdFile.FileName ;
                RegUtils.SetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(786469), ofdFile.FileName);
            }
        }
        private void c60746c27e08d129ddcb7ad3a38c7fc1c(object sender, global::System.EventArgs e) {
            dlgVatReportData dialog = new dlgVatReportData();
            dialog.Setup();
            DialogResult r = dialog.ShowDialog();
            // A form shown modally is not disposed when it closes, so it is released here.
            dialog.Dispose();
        }
        private void grdPage4_pOnPropChangeClick(object sender, global::System.EventArgs e) {
            // The grid settings are tied to this form's name.
            GridFunctions.EditGridProperties(grdPage4, this.Name);
        }
        private void grdPage3_pOnPropChangeClick(object sender, global::System.EventArgs e) {
            GridFunctions.EditGridProperties(grdPage3, this.Name);
        }
        private void frmVATReport_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e) {
            // The refresh handler is called with a null sender and null arguments, so it must not
            // rely on either.
            if ((e.KeyCode == Keys.F2 && tsbRefresh.Enabled))
                tsbRefresh_Click(null, null);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
