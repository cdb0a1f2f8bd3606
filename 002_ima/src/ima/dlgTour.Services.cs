/*
 * Event handlers for a tour list dialog that add, edit, soft-delete and reload the services in the
 * dbTours grid. Adding and editing share bnext_Click, and the sender decides which one happens:
 * bmodify, also passed by a double-click on a data cell, locks the current record and edits it,
 * while any other sender creates a new one. Grid syncing stays off while the edit dialog is open.
 */
using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using FastReport;

namespace ima
{
    public partial class dlgTour : Repository.dlgLeftMenuBase
    {
        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);//disposizione "dialog"
        }

        /// <summary>
        /// recordID stays -1 for a new record and becomes the current row's ID only on the bmodify
        /// path. After OK, the list reloads with the dialog's recID.
        /// </summary>
        private void bnext_Click(object sender, EventArgs e)
        {
            string tablename = GV.gv.TableOrganizedService; ;
            dlgTourService wnd = new dlgTourService();

            try
            {
                int recordID = -1;

                // The finally block turns syncing back on and disposes the dialog on every exit,
                // even the early return when the record is already locked.
                this.SyncGrid = false;

                //lock
                if (sender == bmodify)
                {
                    if (Locking.IsRecordLocked(tablename, dbTours.CurrentID))
                        return;

                    Locking.LockRecord(tablename, dbTours.CurrentID);
                    recordID = dbTours.CurrentID;
                }

                // A nonzero result from Setup means the dialog could not be prepared, so the
                // insert error is shown instead.
                if (wnd.Setup(recordID, recID) == 0)
                {
                    wnd.ShowDialog();
                    if (wnd.DialogResult == DialogResult.OK)
                        RefreshData(wnd.recID);
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(ima.Resource.ErrorLoadingList, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("pacCaparreDB.bnext_Click : " + ex.Message);
            }

            finally
            {
                Locking.UnlockOwnRecord(tablename, dbTours.CurrentID);
                this.SyncGrid = true;
                wnd.Dispose();
            }
        }

        private void bdelete_Click(object sender, EventArgs e)
        {
            //lock
            if (Locking.IsRecordLocked(GV.gv.TableOrganizedService, dbTours.CurrentID))
                return;
            
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // The record is marked as deleted together with the current user's ID, rather than
                // being removed.
                int retVal = DBUtils.SetRecordAsDeleted(GV.gv.TableOrganizedService, GV.gv.c_ViaggiTable, GV.gv.c_Field_Associatedid, c_Value_Tour, GV.gv.UserData.ID.ToString(), dbTours.CurrentID);
                RefreshData(-1);
            }
        }

        private void DbGridDati_Cell_Double_Click(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so only data cells open the edit dialog.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                bnext_Click(bmodify, null);
        }

        private void bedit_list_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dbTours, this.Name);
        }

        private void brefresh_Click(object sender, EventArgs e)
        {
            RefreshData(dbTours.CurrentID);
        }
    }
}
