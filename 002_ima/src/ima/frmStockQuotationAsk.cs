/*
 * Shows quotation asks in a grid loaded from one dataset query and filters it by the column picked
 * in SearchPickUp and the text in SearchTxt. New and Copy both ask for a proposal date, take the
 * next number from NoSeriesNew, insert a row and advance the number series in one transaction, and
 * then open dlgStockQuotationAsk on the new ID. Edit locks the current record before opening the
 * same dialog. New, Edit and Copy all end in a finally block that unlocks dlg.recID, sets SyncGrid
 * back to true and disposes the dialog. After a dialog closes, Refresh_Grid reloads the data and
 * moves back to the record. Grid layout is read under the form's Name on each successful load and
 * saved under the same key on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using System.Data.Common;
using NHunspell;
using PdfSharp.Pdf;
using GV;
using pComponents;

namespace ima
{
  /// <summary>
  /// A class to represent all functions of Quotation Asks
  /// </summary>
  public class frmStockQuotationAsk : Repository.frmChildBase
  {
    /// <summary>
    /// 'Create New' ToolStrip Button.
    /// </summary>
    private System.Windows.Forms.ToolStripButton CreateNewTSB;
    /// <summary>
    /// 'Edit' ToolStrip Button .
    /// </summary>
    private System.Windows.Forms.ToolStripButton EditTSB;
    /// <summary>
    /// 'Delete' ToolStrip Button.
    /// </summary>
    private System.Windows.Forms.ToolStripButton DeleteTSB;
    /// <summary>
    /// 'Copy' ToolStrip Button.
    /// </summary>
    private System.Windows.Forms.ToolStripButton CopyTSB;
    /// <summary>
    /// ToolStip Separator
    /// </summary>
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    /// <summary>
    /// ToolStip Separator
    /// </summary>
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    /// <summary>
    /// 'Refresh' ToolStrip Button Set.
    /// </summary>
    private System.Windows.Forms.ToolStripButton RefreshTSB;
    private ToolStripSeparator toolStripSeparator6;
    /// <summary>
    /// 'Print' ToolStrip Button.
    /// </summary>
    private ToolStripDropDownButton PrintTSDdB;
    private pCollapsePanel pCollapsePanel1;
    private pLabel pLabel2;
    private pLabel pLabel1;
    /// <summary>
    /// Free-text filter; every keystroke re-filters the grid through SearchTxt_TextChanged.
    /// </summary>
    private pTextBox SearchTxt;
    /// <summary>
    /// Column picker for the filter; its text is mapped to a database column name, and clicking a
    /// column header selects the item with that column's index.
    /// </summary>
    private pComboBox SearchPickUp;
    /// <summary>
    /// A Panel that contains the Grid View.
    /// </summary>
    private pPanel pnlDBGridView;
    private pToolStrip ToolStrip;
    private System.Windows.Forms.ToolStripButton btnAttachments;
    private ToolStripMenuItem printToolStripMenuItem;
    private ToolStripMenuItem cOLUMNNAMESToolStripMenuItem;
    /// <summary>
    /// Sits on a menu strip that is never shown, so only its F3 shortcut reaches it; it moves focus
    /// to the search box.
    /// </summary>
    private ToolStripMenuItem goToNextRecForNoWarehouseFilesToolStripMenuItem;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Read-only, single-select, full-row grid; its CurrentID is the record key that every toolbar
    /// action works on.
    /// </summary>
    private pDBGridViewSpecial_Ima2 Grid;
    private pPanel pnlGridHolder;
    private pMenuStrip pMenuStrip1;
    private ToolStripMenuItem selectionToolStripMenuItem;
    private pCollapsePanel pnlGridBorders;
    private pTableLayoutPanel pnlGridFooter;
    private pPanel pnlRecID;
    private pLabel lblRecID;
    private pPanel pnlPreview;
    private pPanel pnlSpacer;

    /// <summary>
    /// Grid.Language is set after InitializeComponent because the designer code sets it to null.
    /// </summary>
    public frmStockQuotationAsk()
    {
      InitializeComponent();
      Grid.Language = pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStrip(ToolStrip);
    }

    private void goToNextRecForNoWarehouseFilesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SearchTxt.Focus();
    }
    /// <summary>
    /// Reloads the whole query into the grid; CurrentID -1 means no record is relocated. If the
    /// load fails, the grid keeps its old rows and only a log line is written. The button states
    /// are still recomputed in both cases.
    /// </summary>
    private void Refresh_Grid(int CurrentID)
    {
      TDataSetStruct DS = DBUtils.GetDataSet(FV.Qry_StockQuotation_Ask);
      if (DS.BasePackage.Result == 0)
      {
        // Column layout must be applied before Setup binds the new dataset.
        GridFunctions.GetGridProperties(Grid, this.Name);
        Grid.Setup(DS.dataSet, C.ID_KeyField_StockQuotation_Asks, gv.UserData.HeadersMultiline);
        // Setup replaces the data, so the current search text and column are applied again to the
        // fresh rows.
        SearchTxt_TextChanged(null, null);
        // Filled after Setup because the combo's items come from the grid's columns.
        GridFunctions.PopulateFilterCombo(Grid, SearchPickUp);
        // For example, a refresh while record 57 is selected passes 57, and the grid moves back to
        // that row if it is still there after filtering.
        if (CurrentID != -1)
          Grid.Locate(C.ID_KeyField_StockQuotation_Asks, CurrentID);
      }
      else
      {
        FileUtils.WriteInLogIMA(FV.log_Qry_StockQuotation_Ask + DS.BasePackage.LogMessage);
      }
      // Edit, Copy and Delete also need at least one row, so an empty result disables them even
      // with full rights.
      CreateNewTSB.Enabled = gv.pageRight.canInsert;
      EditTSB.Enabled = gv.pageRight.canEdit && Grid.Rows.Count > 0;
      CopyTSB.Enabled = gv.pageRight.canEdit && Grid.Rows.Count > 0;
      DeleteTSB.Enabled = gv.pageRight.canDelete && Grid.Rows.Count > 0;
      Grid.Focus();
    }



    private void frmStockQuotationAsk_Load(object sender, EventArgs e)
    {
      // The legend panel starts collapsed on each open.
      pnlGridBorders.Collapsed = true;
      printToolStripMenuItem.Text = pLanguageClass.lngMain.TranslateOneValue(printToolStripMenuItem.Text);
      // First load; there is no earlier row to return to.
      Refresh_Grid(-1);
    }

    private void frmStockQuotationAsk_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // Saved under this.Name, the same key Refresh_Grid and Grid_pOnPropChangeClick use, so the
      // layout comes back on the next open.
      GridFunctions.SaveGridProperties(Grid, this.Name);
    }
    private void Grid_pOnPropChangeClick(object sender, EventArgs e)
    {
      GridFunctions.EditGridProperties(Grid, this.Name);
      // Column properties may have changed, so the filter combo is rebuilt to match.
      GridFunctions.PopulateFilterCombo(Grid, SearchPickUp);
    }
    private void RefreshTSB_Click(object sender, EventArgs e)
    {
      // Passing the current ID keeps the selected row across the reload.
      Refresh_Grid(Grid.CurrentID);
    }
    private void SearchTxt_TextChanged(object sender, EventArgs e)
    {
      // Runs on keystrokes and also directly from Refresh_Grid with null arguments; it reads only
      // the two controls, never sender or e.
      Grid.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(Grid, SearchPickUp.Text), SearchTxt.Text), true);
    }


    /// <summary>
    /// Order of checks: empty grid, VAT rule, lock, user confirmation, then the transactional
    /// delete.
    /// </summary>
    private void DeleteTSB_Click(object sender, EventArgs e)
    {
      if (Grid.Rows.Count==0)
            return;
      // A row whose VAT cell is set and whose intVATNumber is non-empty may be deleted only if it
      // is the last ID used. For example, with last ID 120 and current row 118 the warning is
      // shown and nothing is deleted.
      if (Grid.MyCurrentRow.Cells[C.ID_VAT].Value!=DBNull.Value && Grid.MyCurrentRow.Cells["intVATNumber"].Value.ToString().Length>0)
      {
        TDataSetStruct DS1 = DBUtils.GetDataSet(FV.Qry_StockQuotation_Ask_LastIDUsed);
        int LastID = -1;
        // If the last-ID query returns nothing readable, the exception is swallowed and LastID
        // stays -1. No real ID matches -1, so the delete is refused.
        try
        {
          LastID = Convert.ToInt32(DS1.dataSet.Tables[0].Rows[0][C.ResultField]);
        }
        catch { }
        if (Grid.CurrentID != LastID)
        {
          gf.pMessage(C.DeleteOnlyLastRecord, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
          return;
        }
      }
      // A record locked elsewhere is skipped without a message here.
      if (Locking.IsRecordLocked(C.Tbl_StockQuotationAsks, Grid.CurrentID))
        return;
      if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes)
        return;
      try
      {
        DBUtils.BeginTransaction();
        int Result = DBUtils.DeleteRecord(C.Tbl_StockQuotationAsks, C.ID_KeyField_StockQuotation_Asks, Grid.CurrentID, false, false, false);
        TBaseStruct Pack = DBUtils.Commit();
        // Refreshes with -1 because the deleted row cannot be relocated.
        Refresh_Grid(-1);
      }
      catch (Exception ex)
      {
        // Any failure in delete or commit rolls the transaction back, logs the message and warns
        // the user.
        TBaseStruct Pack = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("\r\nDeleting Stock Quotation Asks: " + ex.Message);
        DialogResult drw = gf.pMessage("Error occured while deleting records!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
      }
    }
    /// <summary>
    /// Serves both New and Edit: EditTSB.Click is wired here, and Grid_CellDoubleClick calls it
    /// with EditTSB as sender. The sender decides between locking an existing record and creating a
    /// new one. The finally block runs on the early returns inside try as well.
    /// </summary>
    private void CreateNewTSB_Click(object sender, EventArgs e)
    {
      dlgStockQuotationAsk dlg = new dlgStockQuotationAsk();
      try
      {
        SyncGrid = false;
        int RecID = -1;
        // Edit path: stop if the record is locked, otherwise lock it and open it by its current
        // ID.
        if (sender == EditTSB)
        {
          if (Locking.IsRecordLocked(C.Tbl_StockQuotationAsks, Grid.CurrentID))
            return;
          Locking.LockRecord(C.Tbl_StockQuotationAsks, Grid.CurrentID);
          RecID = Grid.CurrentID;
        }
        else
        {
          // New path: the date dialog starts at the server date, and its year selects the number
          // series year.
          dlgGetOneDate dlgy = new dlgGetOneDate();
          dlgy.lbl.Text = pLanguageClass.lngMain.TranslateOneValue("Proposal date");
          dlgy.dtp.Value = gv.ServerDate.date_int;
          dlgy.ShowDialog();
          if (dlgy.DialogResult != DialogResult.OK)
            return;
          NoSeriesNew.StructNoSeries NoSeries = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.quotationask, gf.IntToDate(dlgy.dtp.Value).Year, true, -2);
          // For a non-manual series the user confirms the number first; answering No creates
          // nothing.
          if (!NoSeries.isManual)
          {
            if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Next number would be:") + Environment.NewLine + Environment.NewLine + NoSeries.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
              return;
          }

          // The number is read again after the confirmation. If it moved while the message box was
          // open, for example 15 shown but 16 now next, creation is abandoned with a warning
          // instead of inserting with a stale number.
          NoSeriesNew.StructNoSeries NoSeries2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.quotationask, gf.IntToDate(dlgy.dtp.Value).Year, true, -2);
          if (NoSeries2.NextNr != NoSeries.NextNr)
          {
            gf.pMessage(C.QuotationAskTimeMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            return;
          }

          // CreateRecord returns -1 on failure, and that -1 goes straight to dlg.Setup.
          RecID = CreateRecord(NoSeries, dlgy.dtp.Value);
        }
        // Setup result 0 opens the dialog, -2 shows the duplicate message, and any other value
        // shows the insert error.
        int Result = dlg.Setup(RecID);
        if (Result == 0)
        {
          if (dlg.ShowDialog() == DialogResult.OK)
          {
            // When the dialog produced an order, the Stock Orders child form is opened through the
            // MDI parent and focused on that order before this grid refreshes.
            if (dlg.MadeOrder)
            {
              ((frmMain)this.MdiParent).StartChildForm("ima.frmStockOrder", "Stock Orders");
              (((frmMain)this.MdiParent).ActiveMdiChild as frmStockOrder).FocusOn(dlg.orderID);
            }
            Refresh_Grid(dlg.recID);
          }
        }
        else if (Result == -2)
        {
          DialogResult drw = gf.pMessage(C.DuplicateExcpMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult drw = gf.pMessage(C.WeSorry, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("\r\nError: " + ex.Message);
      }
      finally
      {
        Locking.UnlockOwnRecord(C.Tbl_StockQuotationAsks, dlg.recID);
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Creates a new quotation request, inserts it into the database and return the ID of the request.
    /// </summary>
    private int CreateRecord(NoSeriesNew.StructNoSeries NoSeries, int Date)
    {
      // Set only once BeginTransaction has run, so a failure while building parameters does not
      // roll back a transaction that was never opened.
      bool TranOpen = false;
      try
      {
        DbCommand Comm = DBUtils.CommandInsert();
        // A manual series uses the query without number parameters. Otherwise the number text and
        // series ID are added as par2 and par1.
        if (NoSeries.isManual)
          Comm.CommandText = C.Qry_QuotationAsk;
        else
          Comm.CommandText = C.Qry_QuotationAskCustomNo;
        int NSY_IDPA = -1;
        int NumberPA = -1;
        if (!NoSeries.isManual)
        {
          NumberPA = Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par2, NoSeries.NextNrStr));
          NSY_IDPA = Comm.Parameters.Add(DBUtils.GetDBParamInt32(C.Prm_par1, NoSeries.NSY_ID));
        }
        // Current user, linked employee and the chosen date, which is held as an int, are bound
        // for both query variants.
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par8, gv.UserData.ID));
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par20, Functions.GetLinkedEmployeeToUser()));
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par13, Date));

        TTransactionStruct Tran = DBUtils.BeginTransaction();
        TranOpen = true;

        // Enlisting the command puts the insert and the number series update in one commit, so a
        // failure leaves neither behind.
        Comm.Transaction = DBUtils.dbTransaction;
        int A = Comm.ExecuteNonQuery();
        // The new key is read after the insert, inside the same transaction.
        int ID = DBUtils.ReturnPK(C.Tbl_StockQuotationAsks, C.ID_KeyField_StockQuotation_Asks);
        // The series is advanced only when a series row exists (NSY_ID > 0).
        if (NoSeries.NSY_ID > 0)
        {
          bool Result3 = NoSeriesNew.UpdateOneNoSeriesYear(NoSeries.NSY_ID, NoSeries.NextNr);
        }

        TBaseStruct Pack = DBUtils.Commit();

        return ID;
      }
      catch (Exception ex)
      {
        if (TranOpen)
          DBUtils.Rollback();
        FileUtils.WriteInLogIMA("\r\nError: " + ex.Message);
        // -1 signals failure to the caller; the details go only to the log.
        return -1;
      }

    }

    private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header cells (index -1) are ignored, so only a double click on a data cell opens Edit.
      if (gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
        CreateNewTSB_Click(EditTSB, null);
    }

    private void CopyTSB_Click(object sender, EventArgs e)
    {
      if (Grid.Rows.Count == 0)
        return;
      dlgStockQuotationAsk dlg = new dlgStockQuotationAsk();
      try
      {
        SyncGrid = false;
        // -1 covers both a cancelled copy and a failed copy; CopyQuotationAsk has already informed
        // the user about failures.
        int RecID = CopyQuotationAsk(Grid.CurrentID);
        if (RecID == -1)
          return;
        // The new copy is locked before the dialog opens.
        Locking.LockRecord(C.Tbl_StockQuotationAsks, RecID);
        int Result = dlg.Setup(RecID);
        if (Result == 0)
        {
          dlg.DelRecOnExit = true;
          dlg.ShowDialog();
          // Unlike New and Edit, the grid refreshes whatever result the dialog returns.
          Refresh_Grid(dlg.recID);
        }
        else if (Result == -2)
        {
          DialogResult drw = gf.pMessage(C.DuplicateExcpMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        gf.pMessage(C.WeSorry, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("\r\nCopying Stock Quotation Ask: " + ex.Message);
      }
      finally
      {
        Locking.UnlockOwnRecord(C.Tbl_StockQuotationAsks, dlg.recID);
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    private void PrintTSB_Click(object sender, EventArgs e)
    {
      if (Grid.Rows.Count == 0)
        return;
      // The modifier keys held at the moment of the click are passed along with the record ID.
      bool OK = PrintReports.PrintQuotationAsk(Grid.CurrentID, Control.ModifierKeys);
    }

    private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      try
      {
        // Only row header cells of data rows are painted; there, a non-empty AttachedFiles value
        // draws the attachment icon.
        if (e.ColumnIndex == -1 && e.RowIndex > -1)
        {
          if (Grid.Rows[e.RowIndex].Cells["AttachedFiles"].Value.ToString() != "")
          {
            gf.DrawUserImage(12, 12, Properties.Resources.AttachFile, e, 25);
          }
        }
      }
      catch { }
    }
    private void btnAttachments_Click(object sender, EventArgs e)
    {
      // -1 means there is no current row.
      if (Grid.CurrentID == -1)
        return;
      dlgUploadedDocs dlgUD = new dlgUploadedDocs();
      dlgUD.Setup(C.Tbl_StockQuotationAsks, Grid.CurrentID);
      dlgUD.ShowDialog();
      dlgUD.Dispose();
    }
    /// <summary>
    /// Public and static, so it can be called outside this form. It returns the new record ID or
    /// -1. Unlike CreateNewTSB_Click, it does not read the number a second time after the
    /// confirmation.
    /// </summary>
    public static int CopyQuotationAsk(int FromID)
    {
      try
      {
        dlgGetOneDate dlgy = new dlgGetOneDate();
        dlgy.lbl.Text = pLanguageClass.lngMain.TranslateOneValue("Proposal date");
        dlgy.dtp.Value = gv.ServerDate.date_int;
        DialogResult dr = dlgy.ShowDialog();
        if (dlgy.DialogResult != DialogResult.OK)
          return -1;

        NoSeriesNew.StructNoSeries NoSeries = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.quotationask, gf.IntToDate(dlgy.dtp.Value).Year, true, -2);
        if (!NoSeries.isManual)
        {
          if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Next number would be:") + Environment.NewLine + Environment.NewLine + NoSeries.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
            return -1;
        }

        System.Data.Common.DbCommand Comm = null;
        // The transaction is opened before the source row is read. Every failure below, including
        // a missing source row at Rows[0], lands in the catch and is rolled back.
        TTransactionStruct TraP = DBUtils.BeginTransaction();

        Comm = DBUtils.CommandInsert();

        Comm.Transaction = DBUtils.dbTransaction;
        // The source ID is appended directly to the query text.
        string sql = C.QueryGetsStockQuotaionAsk + FromID.ToString();
        TDataSetStruct DS5 = DBUtils.GetDataSet(sql);
        if (DS5.BasePackage.Result != 0)
          throw new System.ApplicationException(DS5.BasePackage.LogMessage);
        DataRow Ro = DS5.dataSet.Tables[0].Rows[0];
        Comm.CommandText = C.Qry_InsertStockQuotationAskCopy;
        // Series ID and number are always bound here, whether the series is manual or not.
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par1, NoSeries.NSY_ID));
        Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par2, NoSeries.NextNrStr));
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par3, Ro[C.ID_FirmTable_Client]));
        Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par4, Ro[C.Stk_Quot_Ask_ClC]));
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par5, Ro[C.Stk_Quot_Ask_ID_Quot]));
        Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par6, Ro[C.Stk_Quot_Ask_Marg]));
        Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par7, Ro[C.Stk_Quot_Ask_Proj]));
        Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par10, Ro[C.Stk_Quot_Ask_Note1]));
        Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par11, Ro[C.Stk_Quot_Ask_Note2]));
        Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par12, Ro[C.Stk_Quot_Ask_ClNote]));
        // Date par13 takes the newly chosen proposal date and par14 is left null; par19 records
        // the current user. The other fields are copied from the source row.
        Comm.Parameters.Add(DBUtils.GetDBParamDate(C.Prm_par13, (object)dlgy.dtp.Value));
        Comm.Parameters.Add(DBUtils.GetDBParamDateTime(C.Prm_par14, DBNull.Value));
        Comm.Parameters.Add(DBUtils.GetDBParamBool(C.Prm_par15, Ro["bDeliverTrans"]));
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par16, Ro["ID_Stock_Projects"]));
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par17, Ro["IDManager"]));
        Comm.Parameters.Add(DBUtils.GetDBParamString(C.Prm_par18, Ro["Emp_Text"]));
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par19, gv.UserData.ID));
        Comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.Prm_par20, Ro[C.Stk_Quot_Ask_ID_vert]));
        int A = Comm.ExecuteNonQuery();

        int RecID = DBUtils.ReturnPK(C.Tbl_StockQuotationAsks, C.ID_KeyField_StockQuotation_Asks);

        Comm.Parameters.Clear();
        // The second statement is built from both IDs. For a copy of record 40 that creates record
        // 41, the text is the first constant, then 41, then the second constant, then 40.
        Comm.CommandText = C.Qry_StockQuotationAskUpdLinkForCopy1 + RecID.ToString() + C.Qry_StockQuotationAskUpdLinkForCopy2 + FromID.ToString();
        Comm.ExecuteNonQuery();

        // As in CreateRecord, the series is advanced only for a real series row, inside the same
        // transaction.
        if (NoSeries.NSY_ID > 0)
        {
          bool Result3 = NoSeriesNew.UpdateOneNoSeriesYear(NoSeries.NSY_ID, NoSeries.NextNr);
        }

        DBUtils.Commit();

        return RecID;

      }
      catch (Exception ex)
      {
        TBaseStruct Pack = DBUtils.Rollback();
        // Errors with the message "Manual_Exception!" are rolled back without a message box or log
        // entry.
        if (ex.Message != "Manual_Exception!")
        {
          DialogResult drw = gf.pMessage(C.WeSorry, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
          FileUtils.WriteInLogIMA("\r\nCopying Quotation Check Req: " + ex.Message);
        }
        return -1;
      }
    }

    private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        // A click on a column header (row -1) makes that column the search column by index. An
        // index the combo lacks throws, and the exception is ignored.
        if (e.RowIndex == -1 && e.ColumnIndex > -1)
        {
          SearchPickUp.SelectedIndex = e.ColumnIndex;
        }
      }
      catch { }
    }

    protected override void Dispose(bool disposing)
    {
      // Releases the designer's component container before the base form disposes its controls.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout, docking and event wiring. The Edit button shares the New handler, the
    /// print menu item calls PrintTSB_Click, and Grid.Language is left null until the constructor
    /// sets it.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockQuotationAsk));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.pnlDBGridView = new pPanel();
      this.pnlGridHolder = new pPanel();
      this.Grid = new pDBGridViewSpecial_Ima2();
      this.pnlGridBorders = new pCollapsePanel();
      this.pnlGridFooter = new pTableLayoutPanel();
      this.pnlPreview = new pPanel();
      this.lblRecID = new pLabel();
      this.pnlRecID = new pPanel();
      this.pnlSpacer = new pPanel();
      this.pCollapsePanel1 = new pCollapsePanel();
      this.pLabel2 = new pLabel();
      this.pLabel1 = new pLabel();
      this.SearchTxt = new pTextBox();
      this.SearchPickUp = new pComboBox();
      this.pMenuStrip1 = new pMenuStrip();
      this.selectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.cOLUMNNAMESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.goToNextRecForNoWarehouseFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.CreateNewTSB = new System.Windows.Forms.ToolStripButton();
      this.EditTSB = new System.Windows.Forms.ToolStripButton();
      this.DeleteTSB = new System.Windows.Forms.ToolStripButton();
      this.CopyTSB = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.RefreshTSB = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.PrintTSDdB = new System.Windows.Forms.ToolStripDropDownButton();
      this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.btnAttachments = new System.Windows.Forms.ToolStripButton();
      this.ToolStrip = new pToolStrip();
      this.pnlDBGridView.SuspendLayout();
      this.pnlGridHolder.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
      this.pnlGridBorders.SuspendLayout();
      this.pnlGridFooter.SuspendLayout();
      this.pCollapsePanel1.SuspendLayout();
      this.pMenuStrip1.SuspendLayout();
      this.ToolStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "image0");
      this.imlGridMenu.Images.SetKeyName(1, "image1");
      this.imlGridMenu.Images.SetKeyName(2, "image2");
      this.imlGridMenu.Images.SetKeyName(3, "image3");
      this.imlGridMenu.Images.SetKeyName(4, "image4");
      // 
      // pnlDBGridView
      // 
      this.pnlDBGridView.Controls.Add(this.pnlGridHolder);
      this.pnlDBGridView.Controls.Add(this.pnlSpacer);
      this.pnlDBGridView.Controls.Add(this.pCollapsePanel1);
      this.pnlDBGridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDBGridView.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlDBGridView.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlDBGridView.Location = new System.Drawing.Point(0, 31);
      this.pnlDBGridView.Name = "pnlDBGridView";
      this.pnlDBGridView.Padding = new System.Windows.Forms.Padding(5);
      this.pnlDBGridView.Size = new System.Drawing.Size(985, 571);
      this.pnlDBGridView.TabIndex = 25;
      // 
      // pnlGridHolder
      // 
      this.pnlGridHolder.Controls.Add(this.Grid);
      this.pnlGridHolder.Controls.Add(this.pnlGridBorders);
      this.pnlGridHolder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGridHolder.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlGridHolder.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlGridHolder.Location = new System.Drawing.Point(5, 89);
      this.pnlGridHolder.Name = "pnlGridHolder";
      this.pnlGridHolder.Size = new System.Drawing.Size(975, 477);
      this.pnlGridHolder.TabIndex = 10;
      // 
      // Grid
      // 
      this.Grid.AllowUserToAddRows = false;
      this.Grid.AllowUserToDeleteRows = false;
      this.Grid.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.Grid.DefaultCellStyle = dataGridViewCellStyle2;
      this.Grid.DisplayBlobRectangle = true;
      this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid.GridSettings = this.grsWhite;
      this.Grid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.HiddenFields")));
      this.Grid.HideFieldsSetAsHidden = true;
      this.Grid.Language = null;
      this.Grid.Location = new System.Drawing.Point(0, 0);
      this.Grid.MenuImageList = null;
      this.Grid.MultiSelect = false;
      this.Grid.Name = "Grid";
      this.Grid.NoOrderFields = null;
      this.Grid.OrderingColumnDiffColor = false;
      this.Grid.ReadOnly = true;
      this.Grid.RowHeadersWidth = 55;
      this.Grid.RowTemplate.Height = 17;
      this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid.ShowChecks = false;
      this.Grid.ShowColProp = true;
      this.Grid.ShowExport = true;
      this.Grid.ShowZeros = true;
      this.Grid.Size = new System.Drawing.Size(975, 421);
      this.Grid.TabIndex = 6;
      this.Grid.WrapTitle = false;
      this.Grid.pOnPropChangeClick += new TMenuClickEvent(this.Grid_pOnPropChangeClick);
      this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellClick);
      this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
      this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_CellPainting);
      // 
      // pnlGridBorders
      // 
      this.pnlGridBorders.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      this.pnlGridBorders.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      this.pnlGridBorders.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      this.pnlGridBorders.Controls.Add(this.pnlGridFooter);
      this.pnlGridBorders.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlGridBorders.FullHeight = 56;
      this.pnlGridBorders.FullWidth = 200;
      this.pnlGridBorders.Int1 = 0;
      this.pnlGridBorders.Int2 = 0;
      this.pnlGridBorders.Int3 = 0;
      this.pnlGridBorders.Int4 = 0;
      this.pnlGridBorders.Location = new System.Drawing.Point(0, 421);
      this.pnlGridBorders.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      this.pnlGridBorders.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      this.pnlGridBorders.Name = "pnlGridBorders";
      this.pnlGridBorders.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      this.pnlGridBorders.Size = new System.Drawing.Size(975, 56);
      this.pnlGridBorders.Str1 = null;
      this.pnlGridBorders.Str2 = null;
      this.pnlGridBorders.Str3 = null;
      this.pnlGridBorders.Str4 = null;
      this.pnlGridBorders.TabIndex = 7;
      this.pnlGridBorders.Title = "Legend";
      this.pnlGridBorders.TitleAntiAlias = false;
      this.pnlGridBorders.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pnlGridBorders.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.pnlGridBorders.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      this.pnlGridBorders.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      // 
      // pnlGridFooter
      // 
      this.pnlGridFooter.ColumnCount = 8;
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.pnlGridFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.pnlGridFooter.Controls.Add(this.pnlPreview, 2, 0);
      this.pnlGridFooter.Controls.Add(this.lblRecID, 1, 0);
      this.pnlGridFooter.Controls.Add(this.pnlRecID, 3, 0);
      this.pnlGridFooter.Location = new System.Drawing.Point(8, 29);
      this.pnlGridFooter.Margin = new System.Windows.Forms.Padding(0);
      this.pnlGridFooter.Name = "pnlGridFooter";
      this.pnlGridFooter.RowCount = 1;
      this.pnlGridFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.pnlGridFooter.Size = new System.Drawing.Size(912, 21);
      this.pnlGridFooter.TabIndex = 20;
      // 
      // pnlPreview
      // 
      this.pnlPreview.BackColor = System.Drawing.Color.PaleGoldenrod;
      this.pnlPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlPreview.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlPreview.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlPreview.Location = new System.Drawing.Point(72, 3);
      this.pnlPreview.Name = "pnlPreview";
      this.pnlPreview.Size = new System.Drawing.Size(16, 15);
      this.pnlPreview.TabIndex = 10;
      // 
      // lblRecID
      // 
      this.lblRecID.AutoSize = true;
      this.lblRecID.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblRecID.Int1 = 0;
      this.lblRecID.Location = new System.Drawing.Point(3, 0);
      this.lblRecID.Name = "lblRecID";
      this.lblRecID.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.lblRecID.pText1 = "";
      this.lblRecID.pText2 = "";
      this.lblRecID.pText3 = "";
      this.lblRecID.Size = new System.Drawing.Size(63, 21);
      this.lblRecID.TabIndex = 11;
      this.lblRecID.Text = "Legend:";
      this.lblRecID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRecID.UseCompatibleTextRendering = true;
      // 
      // pnlRecID
      // 
      this.pnlRecID.BackColor = System.Drawing.Color.DarkGray;
      this.pnlRecID.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRecID.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlRecID.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlRecID.Location = new System.Drawing.Point(107, 3);
      this.pnlRecID.Name = "pnlRecID";
      this.pnlRecID.Size = new System.Drawing.Size(1, 15);
      this.pnlRecID.TabIndex = 26;
      // 
      // pnlSpacer
      // 
      this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
      this.pnlSpacer.Name = "pnlSpacer";
      this.pnlSpacer.Size = new System.Drawing.Size(975, 5);
      this.pnlSpacer.TabIndex = 5;
      // 
      // pCollapsePanel1
      // 
      this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      this.pCollapsePanel1.Controls.Add(this.pLabel2);
      this.pCollapsePanel1.Controls.Add(this.pLabel1);
      this.pCollapsePanel1.Controls.Add(this.SearchTxt);
      this.pCollapsePanel1.Controls.Add(this.SearchPickUp);
      this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.pCollapsePanel1.FullHeight = 79;
      this.pCollapsePanel1.FullWidth = 200;
      this.pCollapsePanel1.Int1 = 0;
      this.pCollapsePanel1.Int2 = 0;
      this.pCollapsePanel1.Int3 = 0;
      this.pCollapsePanel1.Int4 = 0;
      this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
      this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      this.pCollapsePanel1.Name = "pCollapsePanel1";
      this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      this.pCollapsePanel1.Size = new System.Drawing.Size(975, 79);
      this.pCollapsePanel1.Str1 = null;
      this.pCollapsePanel1.Str2 = null;
      this.pCollapsePanel1.Str3 = null;
      this.pCollapsePanel1.Str4 = null;
      this.pCollapsePanel1.TabIndex = 2;
      this.pCollapsePanel1.Title = "Search";
      this.pCollapsePanel1.TitleAntiAlias = false;
      this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      // 
      // pLabel2
      // 
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(185, 29);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(172, 17);
      this.pLabel2.TabIndex = 17;
      this.pLabel2.Text = "Search text";
      this.pLabel2.UseCompatibleTextRendering = true;
      this.pLabel2.Visible = false;
      // 
      // pLabel1
      // 
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(7, 29);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(172, 17);
      this.pLabel1.TabIndex = 16;
      this.pLabel1.Text = "Search in";
      this.pLabel1.UseCompatibleTextRendering = true;
      this.pLabel1.Visible = false;
      // 
      // SearchTxt
      // 
      this.SearchTxt.BackColor = System.Drawing.Color.White;
      this.SearchTxt.DefaultValue = double.NaN;
      this.SearchTxt.Font = new System.Drawing.Font("Tahoma", 9F);
      this.SearchTxt.Location = new System.Drawing.Point(185, 49);
      this.SearchTxt.Name = "SearchTxt";
      this.SearchTxt.pColor = System.Drawing.Color.White;
      this.SearchTxt.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.SearchTxt.pNegativeColor = System.Drawing.Color.MistyRose;
      this.SearchTxt.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.SearchTxt.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.SearchTxt.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.SearchTxt.pText1 = "";
      this.SearchTxt.pText2 = "";
      this.SearchTxt.pText3 = "";
      this.SearchTxt.pType = TEditType.etText;
      this.SearchTxt.Size = new System.Drawing.Size(172, 22);
      this.SearchTxt.TabIndex = 3;
      this.SearchTxt.Value = "";
      this.SearchTxt.TextChanged += new System.EventHandler(this.SearchTxt_TextChanged);
      // 
      // SearchPickUp
      // 
      this.SearchPickUp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.SearchPickUp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.SearchPickUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SearchPickUp.FormattingEnabled = true;
      this.SearchPickUp.Location = new System.Drawing.Point(7, 49);
      this.SearchPickUp.Name = "SearchPickUp";
      this.SearchPickUp.SearchValueResetInterval = 2000D;
      this.SearchPickUp.Size = new System.Drawing.Size(172, 23);
      this.SearchPickUp.TabIndex = 2;
      this.SearchPickUp.TranslateIt = true;
      // 
      // pMenuStrip1
      // 
      this.pMenuStrip1.AllowMerge = false;
      this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectionToolStripMenuItem,
            this.cOLUMNNAMESToolStripMenuItem,
            this.goToNextRecForNoWarehouseFilesToolStripMenuItem});
      this.pMenuStrip1.Location = new System.Drawing.Point(0, 31);
      this.pMenuStrip1.Name = "pMenuStrip1";
      this.pMenuStrip1.Size = new System.Drawing.Size(985, 24);
      this.pMenuStrip1.TabIndex = 26;
      this.pMenuStrip1.Text = "pMenuStrip1";
      this.pMenuStrip1.Visible = false;
      // 
      // selectionToolStripMenuItem
      // 
      this.selectionToolStripMenuItem.Name = "selectionToolStripMenuItem";
      this.selectionToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
      this.selectionToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
      this.selectionToolStripMenuItem.Text = "Selection";
      // 
      // cOLUMNNAMESToolStripMenuItem
      // 
      this.cOLUMNNAMESToolStripMenuItem.Name = "cOLUMNNAMESToolStripMenuItem";
      this.cOLUMNNAMESToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
      this.cOLUMNNAMESToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
      this.cOLUMNNAMESToolStripMenuItem.Text = "COLUMN NAMES";
      // 
      // goToNextRecForNoWarehouseFilesToolStripMenuItem
      // 
      this.goToNextRecForNoWarehouseFilesToolStripMenuItem.Name = "goToNextRecForNoWarehouseFilesToolStripMenuItem";
      this.goToNextRecForNoWarehouseFilesToolStripMenuItem.ShortcutKeyDisplayString = "F3";
      this.goToNextRecForNoWarehouseFilesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
      this.goToNextRecForNoWarehouseFilesToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
      this.goToNextRecForNoWarehouseFilesToolStripMenuItem.Text = "Search";
      this.goToNextRecForNoWarehouseFilesToolStripMenuItem.Click += new System.EventHandler(this.goToNextRecForNoWarehouseFilesToolStripMenuItem_Click);
      // 
      // CreateNewTSB
      // 
      this.CreateNewTSB.Image = Properties.Resources.document_add;
      this.CreateNewTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.CreateNewTSB.Name = "CreateNewTSB";
      this.CreateNewTSB.Size = new System.Drawing.Size(51, 20);
      this.CreateNewTSB.Text = "New";
      this.CreateNewTSB.Click += new System.EventHandler(this.CreateNewTSB_Click);
      // 
      // EditTSB
      // 
      this.EditTSB.Image = ((System.Drawing.Image)(resources.GetObject("EditTSB.Image")));
      this.EditTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.EditTSB.Name = "EditTSB";
      this.EditTSB.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.EditTSB.Size = new System.Drawing.Size(67, 20);
      this.EditTSB.Text = "Edit";
      this.EditTSB.Click += new System.EventHandler(this.CreateNewTSB_Click);
      // 
      // DeleteTSB
      // 
      this.DeleteTSB.Image = Properties.Resources.document_delete;
      this.DeleteTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.DeleteTSB.Name = "DeleteTSB";
      this.DeleteTSB.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.DeleteTSB.Size = new System.Drawing.Size(80, 20);
      this.DeleteTSB.Text = "Delete";
      this.DeleteTSB.Click += new System.EventHandler(this.DeleteTSB_Click);
      // 
      // CopyTSB
      // 
      this.CopyTSB.Image = Properties.Resources.document_new;
      this.CopyTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.CopyTSB.Name = "CopyTSB";
      this.CopyTSB.Size = new System.Drawing.Size(55, 20);
      this.CopyTSB.Text = "Copy";
      this.CopyTSB.Click += new System.EventHandler(this.CopyTSB_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
      // 
      // RefreshTSB
      // 
      this.RefreshTSB.Image = Properties.Resources.Refresh;
      this.RefreshTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.RefreshTSB.Name = "RefreshTSB";
      this.RefreshTSB.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.RefreshTSB.Size = new System.Drawing.Size(86, 20);
      this.RefreshTSB.Text = "Refresh";
      this.RefreshTSB.Click += new System.EventHandler(this.RefreshTSB_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
      // 
      // PrintTSDdB
      // 
      this.PrintTSDdB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem});
      this.PrintTSDdB.Image = Properties.Resources.Printer;
      this.PrintTSDdB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.PrintTSDdB.Name = "PrintTSDdB";
      this.PrintTSDdB.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.PrintTSDdB.Size = new System.Drawing.Size(81, 20);
      this.PrintTSDdB.Text = "Print";
      // 
      // printToolStripMenuItem
      // 
      this.printToolStripMenuItem.Name = "printToolStripMenuItem";
      this.printToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
      this.printToolStripMenuItem.Text = "Quotation Asks";
      this.printToolStripMenuItem.Click += new System.EventHandler(this.PrintTSB_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
      // 
      // btnAttachments
      // 
      this.btnAttachments.Image = Properties.Resources.Document_Web;
      this.btnAttachments.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAttachments.Name = "btnAttachments";
      this.btnAttachments.Size = new System.Drawing.Size(101, 20);
      this.btnAttachments.Text = "Attachments";
      this.btnAttachments.Click += new System.EventHandler(this.btnAttachments_Click);
      // 
      // ToolStrip
      // 
      this.ToolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
      this.ToolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.ToolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.ToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
      this.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateNewTSB,
            this.EditTSB,
            this.DeleteTSB,
            this.CopyTSB,
            this.toolStripSeparator1,
            this.RefreshTSB,
            this.toolStripSeparator5,
            this.PrintTSDdB,
            this.toolStripSeparator6,
            this.btnAttachments});
      this.ToolStrip.Location = new System.Drawing.Point(0, 0);
      this.ToolStrip.Name = "ToolStrip";
      this.ToolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.ToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.ToolStrip.Size = new System.Drawing.Size(985, 31);
      this.ToolStrip.TabIndex = 23;
      this.ToolStrip.Text = "ToolStrip";
      // 
      // frmStockQuotationAsk
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(985, 602);
      this.Controls.Add(this.pMenuStrip1);
      this.Controls.Add(this.pnlDBGridView);
      this.Controls.Add(this.ToolStrip);
      this.Name = "frmStockQuotationAsk";
      this.Text = "Quotation Asks";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStockQuotationAsk_FormClosing);
      this.Load += new System.EventHandler(this.frmStockQuotationAsk_Load);
      this.pnlDBGridView.ResumeLayout(false);
      this.pnlGridHolder.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
      this.pnlGridBorders.ResumeLayout(false);
      this.pnlGridFooter.ResumeLayout(false);
      this.pnlGridFooter.PerformLayout();
      this.pCollapsePanel1.ResumeLayout(false);
      this.pCollapsePanel1.PerformLayout();
      this.pMenuStrip1.ResumeLayout(false);
      this.pMenuStrip1.PerformLayout();
      this.ToolStrip.ResumeLayout(false);
      this.ToolStrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    // The queries, parameter, table and column names and the texts of this list: no file holds
    // them, so each gives its own name.
    private static class C
    {
      /// <summary>
      /// Query texts, table, column and parameter names and message keys that the handlers pass to
      /// DBUtils, the grid and the message box calls.
      /// </summary>
      public const string DeleteOnlyLastRecord = "DeleteOnlyLastRecord";
      public const string DuplicateExcpMsg = "DuplicateExcpMsg";
      public const string ID_FirmTable_Client = "ID_FirmTable_Client";
      public const string ID_KeyField_StockQuotation_Asks = "ID_KeyField_StockQuotation_Asks";
      public const string ID_VAT = "ID_VAT";
      public const string Prm_par1 = "Prm_par1";
      public const string Prm_par10 = "Prm_par10";
      public const string Prm_par11 = "Prm_par11";
      public const string Prm_par12 = "Prm_par12";
      public const string Prm_par13 = "Prm_par13";
      public const string Prm_par14 = "Prm_par14";
      public const string Prm_par15 = "Prm_par15";
      public const string Prm_par16 = "Prm_par16";
      public const string Prm_par17 = "Prm_par17";
      public const string Prm_par18 = "Prm_par18";
      public const string Prm_par19 = "Prm_par19";
      public const string Prm_par2 = "Prm_par2";
      public const string Prm_par20 = "Prm_par20";
      public const string Prm_par3 = "Prm_par3";
      public const string Prm_par4 = "Prm_par4";
      public const string Prm_par5 = "Prm_par5";
      public const string Prm_par6 = "Prm_par6";
      public const string Prm_par7 = "Prm_par7";
      public const string Prm_par8 = "Prm_par8";
      public const string Qry_InsertStockQuotationAskCopy = "Qry_InsertStockQuotationAskCopy";
      public const string Qry_QuotationAsk = "Qry_QuotationAsk";
      public const string Qry_QuotationAskCustomNo = "Qry_QuotationAskCustomNo";
      /// <summary>
      /// Used together with UpdLinkForCopy2: the new ID is inserted between them and the source ID
      /// is appended at the end.
      /// </summary>
      public const string Qry_StockQuotationAskUpdLinkForCopy1 = "Qry_StockQuotationAskUpdLinkForCopy1";
      public const string Qry_StockQuotationAskUpdLinkForCopy2 = "Qry_StockQuotationAskUpdLinkForCopy2";
      public const string QueryGetsStockQuotaionAsk = "QueryGetsStockQuotaionAsk";
      public const string QuotationAskTimeMessage = "QuotationAskTimeMessage";
      public const string ResultField = "ResultField";
      public const string Stk_Quot_Ask_ClC = "Stk_Quot_Ask_ClC";
      public const string Stk_Quot_Ask_ClNote = "Stk_Quot_Ask_ClNote";
      public const string Stk_Quot_Ask_ID_Quot = "Stk_Quot_Ask_ID_Quot";
      public const string Stk_Quot_Ask_ID_vert = "Stk_Quot_Ask_ID_vert";
      public const string Stk_Quot_Ask_Marg = "Stk_Quot_Ask_Marg";
      public const string Stk_Quot_Ask_Note1 = "Stk_Quot_Ask_Note1";
      public const string Stk_Quot_Ask_Note2 = "Stk_Quot_Ask_Note2";
      public const string Stk_Quot_Ask_Proj = "Stk_Quot_Ask_Proj";
      public const string Tbl_StockQuotationAsks = "Tbl_StockQuotationAsks";
      public const string WeSorry = "WeSorry";
    }

    private static class FV
    {
      /// <summary>
      /// Main list query, the last-used-ID query for the delete rule, and the log prefix written
      /// when the list fails to load.
      /// </summary>
      public const string Qry_StockQuotation_Ask = "Qry_StockQuotation_Ask";
      public const string Qry_StockQuotation_Ask_LastIDUsed = "Qry_StockQuotation_Ask_LastIDUsed";
      public const string log_Qry_StockQuotation_Ask = "log_Qry_StockQuotation_Ask";
    }
  }
}
