using System;
using System.Windows.Forms;
using System.IO;

using Utils;

namespace ima {
    public partial class frmVATReport : Repository.frmChildBase {
        private void c3efa49c24d625bf8c5f6f9e12aa8105b(object sender, global::System.EventArgs e) {
            // The default path is checked on disk before it is shown or stored, so the registry
            // never records a missing default file; if it is missing, the textbox and registry
            // keep their previous values.
            if (File.Exists(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1208072))) {
                cd518753e32882801afa1c87d107991e6.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1208072);
                RegUtils.SetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(786469), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1208072));
            } else {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1208159), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }
        private void c037db9d8b11d48a36ec53ab91e6daa24(object sender, global::System.EventArgs e) {
            // Cancelling the dialog leaves both the textbox and the stored registry value
            // unchanged.
            if (ca1374eed3dc0c43161b01d1130ea532c.ShowDialog() == DialogResult.OK) {
                cd518753e32882801afa1c87d107991e6.Text = ca1374eed3dc0c43161b01d1130ea532c.FileName ;
                RegUtils.SetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(786469), ca1374eed3dc0c43161b01d1130ea532c.FileName);
            }
        }
        private void c60746c27e08d129ddcb7ad3a38c7fc1c(object sender, global::System.EventArgs e) {
            dlgVatReportData dialog = new dlgVatReportData();
            dialog.Setup();
            // The dialog result is not used; the dialog is disposed right after closing because a
            // form shown with ShowDialog is not disposed automatically when it closes.
            DialogResult r = dialog.ShowDialog();
            dialog.Dispose();
        }
        private void c2c42ebf287eb50163ecf9a2869dab500(object sender, global::System.EventArgs e) {
            GridFunctions.EditGridProperties(c64e1f361babeddda69300de29475010f, this.Name);
        }
        private void c1e647befc40aa2f6c6aff0d5fbba6bbf(object sender, global::System.EventArgs e) {
            GridFunctions.EditGridProperties(c48270e64d3e7d0638b9f322984b94cab, this.Name);
        }
        private void c0bf79a7464f24e3a11bce166fff4de3e(object sender, global::System.Windows.Forms.KeyEventArgs e) {
            // F2 runs the main action only while its button is enabled, so the key cannot start it
            // when the button itself could not be clicked.
            if ((e.KeyCode == Keys.F2 && cb0047c9ebc268bd64806b24eceda40c5.Enabled))
                c0148e79f29db63874a1d0edadd648813(null, null);
        }
        protected override void Dispose(bool disposing) {
            // Only managed components are released here, and only when disposing is true, never
            // from a finalizer.
            if (disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null) {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
