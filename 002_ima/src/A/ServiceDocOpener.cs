/*
 * Opens one of three modal service document dialogs for a document ID, guarding each with a record
 * lock. Each method follows the same sequence: check IsRecordLocked, take LockRecord, run
 * Setup(docId), show the dialog, map its result to a status code, and in finally call
 * UnlockOwnRecord and dispose the dialog. All three pass the same first argument to the locking
 * calls, so a document open in any of these dialogs blocks the others. The methods differ only in
 * the dialog type, the showEmployees flag, and the status codes they return for a held lock and
 * for a failed setup.
 */
using System;
using System.Windows.Forms;
using ima;

namespace A {
    /// <summary>
    /// Opens service document dialogs with record locking
    /// </summary>
    class ServiceDocOpener {
        /// <summary>
        /// All members are static, so this constructor has no state to set.
        /// </summary>
        public ServiceDocOpener() { }
        /// <summary>
        /// Opens additional service document in new dialog
        /// 
        /// Status[Returns]: 0 - success, 1 - already opened or cancelled, 2 - error, 
        /// </summary>
        public static Int32 OpenServiceDocAdditional(Int32 docId) {
            // The dialog is created before try so that finally can dispose it on every exit path,
            // including the early return when the lock is held.
            dlgServiceDocAdditional dialog = new dlgServiceDocAdditional();
            try {
                // A held lock yields 1 here, whereas the other two openers yield 2 for the same
                // case, so callers must read the codes per method.
                if (ima.Locking.IsRecordLocked(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId)) {
                    return 1;
                } 
                // The lock is taken before Setup, so the record stays locked while the dialog
                // loads and edits it; the finally block releases it.
                ima.Locking.LockRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId);
                // Only this opener sets showEmployees, and it is set before Setup runs.
                dialog.showEmployees = true;
                if (dialog.Setup(docId) == 0) {
                    DialogResult result = dialog.ShowDialog();
                    // Any result other than OK, for example Cancel or closing the window, yields
                    // 1.
                    if (dialog.DialogResult == DialogResult.OK) return 0;
                    else return 1;
                } else {
                    // A nonzero Setup result shows the insert error and yields 2 without showing
                    // the dialog.
                    ima.Functions.ShowInsertError();
                    return 2;
                }
            } catch (Exception ex) {
                // Exceptions from locking, setup or the dialog show a message, write the exception
                // text to the log after a prefix specific to this method, and yield 2.
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2831780) + ex.Message);
                return 2;
            } finally {
                // Runs after every return above, so the record is unlocked and the dialog disposed
                // whether the user confirmed, cancelled or an exception occurred.
                ima.Locking.UnlockOwnRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId);
                dialog.Dispose();
            }
        }
        /// <summary>
        /// Opens simplified service document in new dialog
        /// 
        /// Status[Returns]: 0 - success, 1 - cancelled or setup failed, 2 - already opened or error, 
        /// </summary>
        public static Int32 OpenServiceDocSimplified(Int32 docId) {
            dlgServiceDocSimplified dialog = new dlgServiceDocSimplified();
            try {
                if (ima.Locking.IsRecordLocked(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId)) {
                    // In this opener a held lock yields 2, the same code as an error.
                    return 2;
                } 
                bool locked = ima.Locking.LockRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId);
                if (dialog.Setup(docId) == 0) {
                    DialogResult result = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK) return 0;
                    else return 1;
                } else {
                    ima.Functions.ShowInsertError();
                    // Unlike the other openers, a failed Setup yields 1 here, so callers cannot
                    // tell it apart from a cancel.
                    return 1;
                }
            } catch (Exception ex) {
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2831849) + ex.Message);
                return 2;
            } finally {
                bool unlocked = ima.Locking.UnlockOwnRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId);
                dialog.Dispose();
            }
        }
        /// <summary>
        /// Opens service document in new dialog
        /// 
        /// Status[Returns]: 0 - success, 1 - cancelled, 2 - already opened or error, 
        /// </summary>
        public static Int32 OpenServiceDocument(Int32 docId) {
            dlgServiceDocument dialog = new dlgServiceDocument();
            try {
                if (ima.Locking.IsRecordLocked(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId)) {
                    return 2;
                } 
                bool locked = ima.Locking.LockRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId);
                if (dialog.Setup(docId) == 0) {
                    DialogResult result = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK) return 0;
                    else return 1;
                } else {
                    ima.Functions.ShowInsertError();
                    // Here a held lock and a failed Setup both yield 2.
                    return 2;
                }
            } catch (Exception ex) {
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2831918) + ex.Message);
                return 2;
            } finally {
                bool unlocked = ima.Locking.UnlockOwnRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), docId);
                dialog.Dispose();
            }
        }
    }
}
