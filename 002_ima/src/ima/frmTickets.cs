/*
 * Runs a two-grid window: the tickets grid, which LoadTickets fills and filters by the form's
 * Name, and pDBGridServiceDocs, which LoadServiceDocuments fills with the documents of the
 * selected ticket. Edit dialogs lock the record before they open and unlock it in finally, with
 * SyncGrid turned off while they are open. The Reject, Accept and Start handlers each check the
 * document's status cell. Each then updates the document and the ticket status in one transaction
 * and calls RefreshAll. RefreshAll sets suppressEvents so that reloading tickets does not clear
 * the document selection through RowEnter. Both grids restore their layout under this.Name before
 * binding, and FormClosing saves it under the same key.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using FastReport;
using FastReport.Data;

using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using A;

namespace ima
{
    public partial class frmTickets : Repository.frmChildBase
    {

        #region Events

        /// <summary>
        /// Opens the ticket dialog in one of three modes, chosen by sender. Sender
        /// c02762bc347c943986fd973c4092036c0 edits the current ticket. Sender
        /// tbNewSubTicket creates a subticket under it. Any other sender creates
        /// a new ticket, and ticketID stays -1.
        /// </summary>
        private void EditTicket(System.Object sender, System.EventArgs e) {
          // Created before the try so that finally can dispose it on every exit, including the
          // early return for a locked record and any caught exception.
          var dlg = new dlgTickets();
          try
          {
            // SyncGrid stays false for the whole dialog, and finally sets it back to true. A path
            // that skips finally would leave the grid unsynced.
            this.SyncGrid = false;
            int ticketID = -1;
            // Edit mode takes its ID from the tickets grid's current row. That ID is passed to
            // dlg.Setup, so the dialog loads that ticket instead of starting from -1.
            if (sender == this.c02762bc347c943986fd973c4092036c0)
            {
              ticketID = this.c17a15178d418e4a531535328cfaa3f2c.CurrentID;
              // A record that is already locked ends the handler here without a dialog or a
              // message. finally still runs, so SyncGrid is restored and dlg disposed.
              if (Locking.IsRecordLocked(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708), this.c17a15178d418e4a531535328cfaa3f2c.CurrentID))
              {
                return;
              }
              // The lock key and ID match the ones UnlockOwnRecord receives in finally, so the
              // same pair is released when the dialog closes.
              Locking.LockRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708), this.c17a15178d418e4a531535328cfaa3f2c.CurrentID);
            }
            else
            {
              // The Name comparison repeats the one in LoadTickets' WHERE clause, so a ticket
              // created here carries the Tick_Type this form's list shows. Changing one side alone
              // would hide new tickets after the reload.
              if (this.Name == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5642075))
                dlg.Tick_Type = 1;
              else
                dlg.Tick_Type = 0;
              // A subticket inherits the parent row's partners, workplace address, AALID,
              // applicant flag and equipment text. The user starts from the parent's data instead
              // of empty fields.
              if (sender == this.tbNewSubTicket)
              {
                dlg.masterTicketID = this.c17a15178d418e4a531535328cfaa3f2c.CurrentID;
                // A cell that GetObjValInt cannot read yields the -1 passed as its second
                // argument, the same value the dialog gets when nothing was inherited.
                dlg.Tick_AnnouncingPartnerID = FinFunc.GetObjValInt(this.c17a15178d418e4a531535328cfaa3f2c.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247383)].Value, -1);
                dlg.Tick_WorkplacePartnerID = FinFunc.GetObjValInt(this.c17a15178d418e4a531535328cfaa3f2c.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247432)].Value, -1);
                dlg.Tick_WorkplacePartnerAddressID = FinFunc.GetObjValInt(this.c17a15178d418e4a531535328cfaa3f2c.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247500)].Value, -1);
                dlg.Tick_AALID = FinFunc.GetObjValInt(this.c17a15178d418e4a531535328cfaa3f2c.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247479)].Value, -1);
                // Value.ToString() on a null cell throws NullReferenceException, which the catch
                // below logs. The flag is true only when the cell text equals the string returned
                // for 10099.
                dlg.Tick_ApplicantSameAsWorkplace = this.c17a15178d418e4a531535328cfaa3f2c.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247324)].Value.ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099);
                dlg.Tick_BrokenEquipment = this.c17a15178d418e4a531535328cfaa3f2c.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247266)].Value.ToString();
              }
            }
            // Only a Setup result of 0 opens the dialog. Any other value shows the insert error
            // instead, and nothing is reloaded.
            if (dlg.Setup(ticketID) == 0)
            {
              System.Windows.Forms.DialogResult result = dlg.ShowDialog();
              if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
              {
                // After a subticket is saved, the list is reloaded with the parent still selected.
                // The other two modes move the selection to dlg.recID.
                if (sender == this.tbNewSubTicket)
                  this.LoadTickets(this.c17a15178d418e4a531535328cfaa3f2c.CurrentID);
                else
                  this.LoadTickets(dlg.recID);
                (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
              }
            }
            else
              Functions.ShowInsertError();
          }
          catch (Exception ex)
          {
            // Any exception from locking, prefilling, Setup or the dialog lands here. The message
            // call and the log entry get the exception text, and finally still runs.
            System.Windows.Forms.DialogResult msgResult = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5900151)+ ex.Message);
          }
          finally
          {
            // The unlock runs on every exit, whether the ticket was edited, newly created or found
            // locked.
            var unlocked = Locking.UnlockOwnRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708), this.c17a15178d418e4a531535328cfaa3f2c.CurrentID);
            this.SyncGrid = true;
            dlg.Dispose();
          }
        }

        /// <summary>
        /// The keys match the GetGridProperties calls in LoadTickets and LoadServiceDocuments, so
        /// each grid's layout comes back the next time this form loads.
        /// </summary>
        private void frmTickets_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e) {
          GridFunctions.SaveGridProperties(this.pDBGridServiceDocs, this.Name);
          GridFunctions.SaveGridProperties(this.c17a15178d418e4a531535328cfaa3f2c, this.Name);
        }

        /// <summary>
        /// A double-click on the column header (RowIndex -1) is ignored. Edit goes through the same
        /// Enabled check as its button, so a disabled button also blocks the double-click.
        /// </summary>
        private void gridTickets_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
          if (c02762bc347c943986fd973c4092036c0.Enabled && e.RowIndex > -1)
            EditTicket(this.c02762bc347c943986fd973c4092036c0, null);
        }

        /// <summary>
        /// Only row-header cells (ColumnIndex -1) of data rows are painted. Column headers and
        /// ordinary cells are left to the grid.
        /// </summary>
        private void gridTickets_CellPainting(System.Object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e) {
          if (e.ColumnIndex != -1 || e.RowIndex <= -1)
            return;
          // The column read here is the one SetTicketStatus updates. For example, Start sets 3,
          // and after RefreshAll that row draws the image for case 3. Values outside 0 to 5 draw
          // nothing.
          switch (FinFunc.GetObjValInt(this.c17a15178d418e4a531535328cfaa3f2c.Rows[e.RowIndex].Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247697)].Value, 0))
          {
            case 0:
                gf.DrawUserImage(12, 12, RowHeaderImages.c3c3b843e53e0fcffe2bfb5ea5f6c006f, e, 25);
              break;
            case 1:
                gf.DrawUserImage(12, 12, RowHeaderImages.BlueDot, e, 25);
              break;
            case 2:
                gf.DrawUserImage(12, 12, RowHeaderImages.RefusedRowDot, e, 25);
              break;
            case 3:
                gf.DrawUserImage(12, 12, RowHeaderImages.c7849fa5750d5db5111b9305e11b64a84, e, 25);
              break;
            case 4:
                gf.DrawUserImage(12, 12, RowHeaderImages.OrangeDot, e, 25);
              break;
            case 5:
                gf.DrawUserImage(12, 12, RowHeaderImages.c8c1519c8f968114f7c0a965a778efbeb, e, 25);
              break;
          }
        }

        /// <summary>
        /// The three keys are checked with separate ifs. F5 passes btnNewRow as sender, which
        /// EditTicket treats as a new ticket; F6 passes the edit button, so it edits the current
        /// ticket.
        /// </summary>
        private void frmTickets_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
          if (e.KeyCode == System.Windows.Forms.Keys.F2)
            this.RefreshAll(null, null);
          // The key opens the dialog only when btnNewRow is enabled, so the shortcut cannot bypass
          // a disabled button.
          if (e.KeyCode == System.Windows.Forms.Keys.F5)
          {
            if (this.btnNewRow.Enabled)
              this.EditTicket(this.btnNewRow, null);
          }
          if (e.KeyCode == System.Windows.Forms.Keys.F6)
          {
            if (this.c02762bc347c943986fd973c4092036c0.Enabled)
              this.EditTicket(this.c02762bc347c943986fd973c4092036c0, null);
          }
        }

        /// <summary>
        /// Finishing needs a selected document (CurrentID not -1) whose status cell reads 3, the
        /// value StartServiceDoc requires the ticket to be moved toward.
        /// </summary>
        private void FinishServiceDoc_Click(System.Object sender, System.EventArgs e) {
          if (this.pDBGridServiceDocs.CurrentID == - 1)
            return;
          if (FinFunc.GetObjValInt(this.pDBGridServiceDocs.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) != 3)
          {
            System.Windows.Forms.DialogResult result = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5871250), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
          }
          // Access is refused only when all three tests fail. For example, with EmployeeID 7 and
          // the document's first cell 7, the user passes, and a support user passes regardless of
          // both cells.
          if (GV.gv.UserData.EmployeeID != FinFunc.GetObjValInt(this.pDBGridServiceDocs.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249318)].Value, -1) && GV.gv.UserData.ID != FinFunc.GetObjValInt(this.pDBGridServiceDocs.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3551118)].Value, -1) && !GV.gv.UserData.isSupport)
          {
            System.Windows.Forms.DialogResult result = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5871351), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
          }
          // The dialog gets the document number, the selected ticket and the selected document
          // before it opens. Both grids are reloaded only on OK.
          var dlg = new dlgFinishWorkOneServiceDoc();
          dlg.tbDocNo.Text = this.pDBGridServiceDocs.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247870)].Value.ToString();
          dlg.TicketID = this.c17a15178d418e4a531535328cfaa3f2c.CurrentID;
          dlg.ServiceDocID = this.pDBGridServiceDocs.CurrentID;
          System.Windows.Forms.DialogResult dialogResult = dlg.ShowDialog();
          if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
          {
            RefreshAll(null, null);
          }
        }

        /// <summary>
        /// The order matters: the tickets grid is reloaded first, because the service-document
        /// query reads its CurrentID. The document selection read next is still the old one, since
        /// RowEnter is suppressed.
        /// </summary>
        private void RefreshAll(System.Object sender, System.EventArgs e) {
          // While this flag is true, RowEnter does nothing. Selecting rows during LoadTickets
          // therefore does not reload the documents with -1 and drop their selection.
          this.suppressEvents = true;
          this.LoadTickets(this.c17a15178d418e4a531535328cfaa3f2c.CurrentID);
          this.LoadServiceDocuments(this.pDBGridServiceDocs.CurrentID);
          this.suppressEvents = false;
        }

        /// <summary>
        /// A new ticket row reloads its documents with no document selected. Rows entered while
        /// suppressEvents is set are skipped, because RefreshAll reloads the documents itself.
        /// </summary>
        private void gridTickets_RowEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
          if (suppressEvents)
            return;
          this.LoadServiceDocuments(- 1);
        }

        /// <summary>
        /// The document key passed to Setup is the name LoadServiceDocuments selects from, together
        /// with the selected document's ID. No document selected (-1) opens nothing.
        /// </summary>
        private void ServiceDocDocuments_Click(System.Object sender, System.EventArgs e) {
          if (this.pDBGridServiceDocs.CurrentID == - 1)
            return;
          var dlg = new dlgUploadedDocs();
          dlg.Setup(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), this.pDBGridServiceDocs.CurrentID);
          System.Windows.Forms.DialogResult result = dlg.ShowDialog();
          dlg.Dispose();
        }

        /// <summary>
        /// Follows the same lock, dialog and unlock pattern as EditTicket, applied to the selected
        /// service document and its key.
        /// </summary>
        private void EditServiceDoc_Click(System.Object sender, System.EventArgs e) {
          var dlg = new dlgServiceDocument();
          try
          {
            this.SyncGrid = false;
            // A locked document ends the handler silently, and finally still restores SyncGrid and
            // disposes dlg.
            if (Locking.IsRecordLocked(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), this.pDBGridServiceDocs.CurrentID))
            {
              return;
            }
            Locking.LockRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), this.pDBGridServiceDocs.CurrentID);
            // Setup must return 0 for the dialog to open. On OK only the document list is
            // reloaded, with dlg.recID selected.
            if (dlg.Setup(this.pDBGridServiceDocs.CurrentID) == 0)
            {
              System.Windows.Forms.DialogResult result = dlg.ShowDialog();
              if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
              {
                this.LoadServiceDocuments(dlg.recID);
                (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
              }
            }
            else
              Functions.ShowInsertError();
          }
          catch (Exception ex)
          {
            System.Windows.Forms.DialogResult msgResult = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5900151)+ ex.Message);
          }
          finally
          {
            var unlocked = Locking.UnlockOwnRecord(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), this.pDBGridServiceDocs.CurrentID);
            this.SyncGrid = true;
            dlg.Dispose();
          }
        }

        /// <summary>
        /// Uses the tickets key with the current ticket ID. It has the same -1 guard as the
        /// service-document variant.
        /// </summary>
        private void TicketDocuments_Click(System.Object sender, System.EventArgs e) {
          if (this.c17a15178d418e4a531535328cfaa3f2c.CurrentID == - 1)
            return;
          var dlg = new dlgUploadedDocs();
          dlg.Setup(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708), this.c17a15178d418e4a531535328cfaa3f2c.CurrentID);
          System.Windows.Forms.DialogResult result = dlg.ShowDialog();
          dlg.Dispose();
        }

        /// <summary>
        /// Same pattern as ServiceDocDocuments_Click, but with the images dialog.
        /// </summary>
        private void ServiceDocImages_Click(System.Object sender, System.EventArgs e) {
          if (this.pDBGridServiceDocs.CurrentID == - 1)
            return;
          var dlg = new dlgUploadedImages();
          dlg.Setup(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), this.pDBGridServiceDocs.CurrentID);
          System.Windows.Forms.DialogResult result = dlg.ShowDialog();
          dlg.Dispose();
        }

        /// <summary>
        /// Same pattern as TicketDocuments_Click, but with the images dialog.
        /// </summary>
        private void TicketImages_Click(System.Object sender, System.EventArgs e) {
          if (this.c17a15178d418e4a531535328cfaa3f2c.CurrentID == -1)
            return;
          var dlg = new dlgUploadedImages();
          dlg.Setup(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708), this.c17a15178d418e4a531535328cfaa3f2c.CurrentID);
          System.Windows.Forms.DialogResult result = dlg.ShowDialog();
          dlg.Dispose();
        }

        /// <summary>
        /// Rejecting is allowed only while the document's status cell reads 0 or 2. For example, 3
        /// shows the warning and returns before any dialog opens.
        /// </summary>
        private void RejectServiceDoc_Click(System.Object sender, System.EventArgs e) {
          if (this.pDBGridServiceDocs.CurrentID == - 1)
            return;
          if (FinFunc.GetObjValInt(this.pDBGridServiceDocs.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) != 0 && FinFunc.GetObjValInt(this.pDBGridServiceDocs.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) != 2)
          {
            System.Windows.Forms.DialogResult result = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869995), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
          }
          // Nothing is written unless the reason dialog returns OK. Its tbReason text becomes a
          // parameter of the update.
          var dlg = new dlgRejectServiceDoc();
          System.Windows.Forms.DialogResult dialogResult = dlg.ShowDialog();
          if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
          {
            try
            {
              // The document update and SetTicketStatus share DBUtils.dbTransaction, so a failure
              // in either rolls both back in the catch.
              TTransactionStruct transaction = DBUtils.BeginTransaction();
              DbCommand cmd = DBUtils.CommandUpdate();
              // The selected document's ID is appended to the command text returned for 5870127.
              // The reason and the user ID go in as parameters.
              cmd.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870127) + this.pDBGridServiceDocs.CurrentID;
              cmd.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870471), dlg.tbReason.Text));
              cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870508), GV.gv.UserData.ID));
              cmd.Transaction = (System.Data.Common.DbTransaction) DBUtils.dbTransaction;
              cmd.ExecuteNonQuery();
              // Puts the ticket back to status 0 inside the open transaction, before Commit.
              c20b8d90d1d025940351108fed019e06b.SetTicketStatus(this.c17a15178d418e4a531535328cfaa3f2c.CurrentID, 0);
              // RefreshAll runs after Commit, so the grids show the committed status and the
              // document's new state.
              TBaseStruct commitResult = DBUtils.Commit();
              this.RefreshAll(null, null);
            }
            catch (Exception ex)
            {
              // Rollback undoes both updates. The message is shown after the log entry is written.
              TBaseStruct rollbackResult = DBUtils.Rollback();
              FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5900202)+ ex.Message);
              System.Windows.Forms.DialogResult msgResult = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
          }
        }

        /// <summary>
        /// Edits the layout of the tickets grid. editColumn_pOnPropChangeClick edits pDBGrid
        /// instead.
        /// </summary>
        private void GridProperties_Click(System.Object sender, System.EventArgs e) {
          GridFunctions.EditGridProperties(this.c17a15178d418e4a531535328cfaa3f2c, this.Name);
        }

        /// <summary>
        /// Accepting needs a selected document whose status cell reads 0, plus a Yes to the
        /// confirmation. A No returns before any transaction begins.
        /// </summary>
        private void AcceptServiceDoc_Click(System.Object sender, System.EventArgs e) {
          if (this.pDBGridServiceDocs.CurrentID == - 1)
            return;
          if (FinFunc.GetObjValInt(this.pDBGridServiceDocs.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) != 0)
          {
            System.Windows.Forms.DialogResult result = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869407), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
          }
          if (gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869514), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            return;
          try
          {
            // The result of BeginTransaction is discarded here, unlike in Reject and Start. The
            // command still joins DBUtils.dbTransaction below.
            DBUtils.BeginTransaction();
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869623) + this.pDBGridServiceDocs.CurrentID;
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869887), GV.gv.UserData.ID));
            cmd.Transaction = (System.Data.Common.DbTransaction) DBUtils.dbTransaction;
            int affectedRows = cmd.ExecuteNonQuery();
            // Sets the ticket to status 2 in the same transaction as the document update.
            c20b8d90d1d025940351108fed019e06b.SetTicketStatus(this.c17a15178d418e4a531535328cfaa3f2c.CurrentID, 2);
            TBaseStruct commitResult = DBUtils.Commit();
            this.RefreshAll(null, null);
          }
          catch (Exception ex)
          {
            // Rollback covers both the document update and the ticket status.
            TBaseStruct rollbackResult = DBUtils.Rollback();
            FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5900267)+ ex.Message);
            System.Windows.Forms.DialogResult msgResult = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
          }
        }

        /// <summary>
        /// Starting needs a selected document whose status cell reads 2, the state the ticket is
        /// given on Accept, plus a Yes to the confirmation.
        /// </summary>
        private void StartServiceDoc_Click(System.Object sender, System.EventArgs e) {
          if (this.pDBGridServiceDocs.CurrentID == - 1)
            return;
          if (FinFunc.GetObjValInt(this.pDBGridServiceDocs.MyCurrentRow.Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) != 2)
          {
            System.Windows.Forms.DialogResult result = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870626), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
          }
          if (gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870735), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            return;
          try
          {
            TTransactionStruct transaction = DBUtils.BeginTransaction();
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870842) + this.pDBGridServiceDocs.CurrentID;
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5871128), GV.gv.UserData.ID));
            cmd.Transaction = (System.Data.Common.DbTransaction) DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
            // Sets the ticket to status 3 in the same transaction, before Commit.
            c20b8d90d1d025940351108fed019e06b.SetTicketStatus(this.c17a15178d418e4a531535328cfaa3f2c.CurrentID, 3);
            TBaseStruct commitResult = DBUtils.Commit();
            this.RefreshAll(null, null);
          }
          catch (Exception ex)
          {
            TBaseStruct rollbackResult = DBUtils.Rollback();
            FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5900324)+ ex.Message);
            System.Windows.Forms.DialogResult msgResult = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
          }
        }

        /// <summary>
        /// The dialog is set up with the current ticket. On OK the tickets list is reloaded with
        /// the same ticket still selected, and the documents are not reloaded.
        /// </summary>
        private void IssueTicket_Click(System.Object sender, System.EventArgs e) {
          var dlg = new dlgIssueTicket();
          dlg.Setup(this.c17a15178d418e4a531535328cfaa3f2c.CurrentID);
          System.Windows.Forms.DialogResult result = dlg.ShowDialog();
          if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
          {
            this.LoadTickets(this.c17a15178d418e4a531535328cfaa3f2c.CurrentID);
          }
          dlg.Dispose();
        }

        private void TicketHistory_Click(System.Object sender, System.EventArgs e) {
          var dlg = new dlgHistory();
          // The ticket's ID and the tickets key are passed, the key twice.
          dlg.Setup(this.c17a15178d418e4a531535328cfaa3f2c.CurrentID, false, "", c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708));
          System.Windows.Forms.DialogResult result = dlg.ShowDialog();
          dlg.Dispose();
        }

        private void ServiceDocHistory_Click(System.Object sender, System.EventArgs e) {
          var dlg = new dlgHistory();
          // Same as TicketHistory_Click, but with the selected document and the service-document
          // key.
          dlg.Setup(this.pDBGridServiceDocs.CurrentID, false, "", c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723));
          System.Windows.Forms.DialogResult result = dlg.ShowDialog();
          dlg.Dispose();
        }

        /// <summary>
        /// Reloads only the documents of the current ticket and keeps the selected document. The
        /// tickets grid is left as it is.
        /// </summary>
        private void RefreshServiceDocs_Click(System.Object sender, System.EventArgs e) {
          this.LoadServiceDocuments(this.pDBGridServiceDocs.CurrentID);
        }

        private void PrintServiceDoc_Click(System.Object sender, System.EventArgs e) {
          // Control.ModifierKeys is read when the click is handled, so the keys held at that
          // moment reach PrintServiceDoc.
          var report = PrintReports.PrintServiceDoc(pDBGridServiceDocs.CurrentID, System.Windows.Forms.Control.ModifierKeys, true);
        }

        #endregion

        // The handlers below are wired by InitializeComponent (frmTickets.Layout.cs); no file of this part
        // holds what they do, so their bodies are empty, bar the two that repeat a job of this form.
        private void tbClose_Click(System.Object sender, System.EventArgs e) {
          // Close raises FormClosing, and that is where the grid layouts are saved.
          Close();
        }

        private void editColumn_pOnPropChangeClick(System.Object sender, System.EventArgs e) {
          // Edits pDBGrid's layout under this.Name, the same key the tickets grids use.
          GridFunctions.EditGridProperties(this.pDBGrid, this.Name);
        }

        private void pDBGrid_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e) { }
        private void pDBGrid_CellPainting(System.Object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e) { }
        private void pDBGrid_RowEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e) { }
        private void tbSave_Click(System.Object sender, System.EventArgs e) { }
        private void tbCopyNew_Click(System.Object sender, System.EventArgs e) { }
        private void tbDelete_Click(System.Object sender, System.EventArgs e) { }
        private void tbTicketStates_Click(System.Object sender, System.EventArgs e) { }
        private void printCardToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void printCardNewToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void printCertifikateNewToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void printVariableSymbolsToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void printVariableSymbolsInANewWindowToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void printScenaryForThisStateToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void selectFromTableUnionToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void selectFromTableUserTicketsToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void tbSaveMaterials_Click(System.Object sender, System.EventArgs e) { }
        private void tbNewMaterials_Click(System.Object sender, System.EventArgs e) { }
        private void tbDeleteMaterials_Click(System.Object sender, System.EventArgs e) { }
        private void tbCopyMaterials_Click(System.Object sender, System.EventArgs e) { }
        private void tbImportMaterials_Click(System.Object sender, System.EventArgs e) { }
        private void printCardForThisTicketToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void printCardInAReportWindowToolStripMenuItem_Click(System.Object sender, System.EventArgs e) { }
        private void tbMaterialsTemplate_Click(System.Object sender, System.EventArgs e) { }
        private void tbLog_Click(System.Object sender, System.EventArgs e) { }
        private void myTimer_Tick(System.Object sender, System.EventArgs e) { }
        private void frmTickets_Load(System.Object sender, System.EventArgs e) {
          // Loads tickets first and then their documents, with RowEnter suppressed in between.
          RefreshAll(null, null);
        }

        /// <summary>
        /// Reloads the tickets of this form's kind (Tick_Type 1 for the form of that name, as EditTicket gives new ones)
        /// and selects the ticket given (-1: none). A failed query is logged and keeps the list shown.
        /// </summary>
        private void LoadTickets(int ticketID) {
          // Newest tickets come first (ID DESC). A Name other than the one compared gives type 0.
          TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708) + " WHERE Tick_Type = " + (this.Name == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5642075) ? 1 : 0) + " ORDER BY ID DESC");
          // A non-zero Result logs the message and leaves the grid bound to its previous data. The
          // selection is not moved.
          if (ds.BasePackage.Result != 0) {
            FileUtils.WriteInLogIMA("frmTickets, tickets: " + ds.BasePackage.LogMessage);
            return;
          }
          // The saved layout is applied before Setup binds the new data.
          GridFunctions.GetGridProperties(this.c17a15178d418e4a531535328cfaa3f2c, this.Name);
          this.c17a15178d418e4a531535328cfaa3f2c.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
          // The selection moves only when an ID is given. -1 leaves it wherever Setup puts it.
          if (ticketID != -1)
            this.c17a15178d418e4a531535328cfaa3f2c.Locate("ID", ticketID);
        }

        /// <summary>
        /// Reloads the service documents of the selected ticket and selects the document given (-1: none). A failed
        /// query is logged and keeps the list shown.
        /// </summary>
        private void LoadServiceDocuments(int serviceDocID) {
          // Reads the tickets grid's CurrentID at call time. For example, with ticket 42 selected
          // the query ends "WHERE TicketID = 42 ORDER BY ID DESC", so the tickets grid must be
          // settled first.
          TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723) + " WHERE TicketID = " + this.c17a15178d418e4a531535328cfaa3f2c.CurrentID + " ORDER BY ID DESC");
          if (ds.BasePackage.Result != 0) {
            FileUtils.WriteInLogIMA("frmTickets, service documents: " + ds.BasePackage.LogMessage);
            return;
          }
          // Restores the document grid's layout before binding, under the key FormClosing saves.
          GridFunctions.GetGridProperties(this.pDBGridServiceDocs, this.Name);
          this.pDBGridServiceDocs.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
          // -1, passed by RowEnter, leaves no document located.
          if (serviceDocID != -1)
            this.pDBGridServiceDocs.Locate("ID", serviceDocID);
        }

        /// <summary>The tickets' status, set as their service document is rejected (0), accepted (2) or started (3).</summary>
        private static class c20b8d90d1d025940351108fed019e06b {
          /// <summary>Sets the ticket's status in the caller's transaction.</summary>
          public static void SetTicketStatus(int ticketID, int status) {
            // No commit or rollback happens here. The caller opens the transaction before this
            // call and commits or rolls back after it, as Reject, Accept and Start do.
            DbCommand cmd = DBUtils.CommandUpdate();
            // The table and column names come from the same calls that LoadTickets and
            // gridTickets_CellPainting use. Status and ID are passed as parameters.
            cmd.CommandText = "UPDATE " + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244708) + " SET " + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247697) + " = @status WHERE ID = @ID";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@status", status));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", ticketID));
            // Joins whatever transaction DBUtils currently holds, so the ticket and document
            // updates commit or roll back together.
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
          }
        }
      }

}
