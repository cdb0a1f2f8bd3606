/*
 * Inventory form logic that loads three linked grids: dbgMaster holds the inventories, dbgDetails
 * the sectors of the selected inventory, and dbgSector the stocks for those sectors. When the
 * master row changes, the grids reload in a fixed order: ShowSectors first, then ShowStocks (which
 * reads the IDs now in dbgDetails), then ShowDetails. Approve and finish each run one update
 * inside a DBUtils transaction, commit, and refresh the master at the same ID; on any exception
 * they roll back and log. The row-header painting and the current-row colour both test
 * SUR_NotNull, then Transit, then SEC_NotNull, in that order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using pComponents;

namespace ima
{
  public partial class frmStockInventory : Repository.frmChildBase
  {
    /// <summary>
    /// Runs two queries and keeps a sector row only if the second query has rows whose ParID equals
    /// that sector's column 2. Column 3 is overwritten with the ID string of the matching rows, and
    /// rows left with an empty string are deleted before the table is copied out.
    /// </summary>
    private System.Data.DataTable CreateSectorTableForEdit(string SC_RefSID, string SEC_ID, string SC_ProdCode, string SC_CatIDCache, string SUR_AmountReal)
    {
      TDataSetStruct DataSet;

      // SC_RefSID is inserted as the table qualifier of SC_Active, not as a value.
      string WhereActive = "WHERE " + SC_RefSID + ".SC_Active <> 0";
      string whereSector = "";
      // A null or empty category cache leaves whereSector empty, so neither query filters by
      // category; otherwise LIKE '%...%' matches the escaped value anywhere in CAT_ParentIDCache.
      if ((SC_CatIDCache != "") && (SC_CatIDCache != null))
        whereSector = " CAT_ParentIDCache LIKE '%" + MySqlHelper.EscapeString(SC_CatIDCache) + "%'";

      string txt = string.Format(global::Utils.pConstants.cInventorySectorsSelect,
                                 GV.gv.UserData.LanguageID,
                                 WhereActive,
                                 whereSector,
                                 SUR_AmountReal);

      DataSet = DatabaseUtils.DBUtils.GetDataSet(txt);
      // A failed first query is only logged; the code below still reads DataSet.
      if (DataSet.BasePackage.Result != 0)
      {
        FileUtils.WriteInLogIMA(p.LogMessage + DataSet.BasePackage.LogMessage);
      }

      // An empty code gives an empty condition; a code of "5" gives "SUR_ProdID<>5", which
      // excludes that product from the second query.
      string Prod_ID = (SC_ProdCode == "") ? "" : "SUR_ProdID<>" + SC_ProdCode;
      string Sec_ID = (SEC_ID == "") ? "" : "SEC_ID<>" + SEC_ID;

      txt = string.Format(global::Utils.pConstants.cInventorySectorsSelect2,
                          SC_RefSID,
                          Prod_ID,
                          Sec_ID,
                          whereSector);

      TDataSetStruct DataSet2 = DatabaseUtils.DBUtils.GetDataSet(txt);

      // One view over the second result set is reused for every row; only its RowFilter changes
      // per sector.
      DataView DaView = new DataView(DataSet2.dataSet.Tables[0], "", "", DataViewRowState.CurrentRows);
      foreach (DataRow myRow in DataSet.dataSet.Tables[0].Rows)
      {
        // For example, a sector row whose column 2 is 7 gets the filter "ParID=7", so column 3
        // lists the IDs of rows under parent 7.
        DaView.RowFilter = "ParID=" + myRow[2].ToString();
        myRow[3] = Functions.GetAllIDString(DaView, "ParID");

        if (myRow[3].ToString() == "")
          myRow.Delete();
      }

      // The CurrentRows state leaves out rows marked deleted above, so ToTable copies only the
      // sectors that got a non-empty ID list.
      DataView DaView2 = new DataView(DataSet.dataSet.Tables[0], "", "", DataViewRowState.CurrentRows);

      return DaView2.ToTable();
    }

    /// <summary>
    /// Asks for confirmation and needs a selected detail row. It resets the real amounts for that
    /// detail ID, then runs the second statement only when the first query returns no rows for the
    /// row's SEC_ID.
    /// </summary>
    private void tbRecalculate_Click(object sender, System.EventArgs e)
    {
      if (gf.pMessage(global::Utils.pConstants.cInventoryCheckAll, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes) return;

      if (dbgDetails.CurrentID == -1) return;

      // The CurrentID check above ensures there is a current row before SelectedRows[0] is read.
      int SpearSecID = System.Convert.ToInt32(dbgDetails.SelectedRows[0].Cells["SEC_ID"].Value);

      TBaseStruct b = DatabaseUtils.DBUtils.RunOneSQL(global::Utils.pConstants.cInventoryResetReal + dbgDetails.CurrentID, true, true);

      TDataSetStruct DataSet = DatabaseUtils.DBUtils.GetDataSet(global::Utils.pConstants.cInventoryRecalculateSelect1 + SpearSecID);
      if (DataSet.dataSet.Tables[0].Rows.Count == 0)
      {
        TBaseStruct a = DatabaseUtils.DBUtils.RunOneSQL(global::Utils.pConstants.cInventoryRecalculateSelect2 + SpearSecID, true, true);
      }

      // ShowSectors must come before ShowStocks, because ShowStocks builds its ID list from the
      // rows in dbgDetails.
      ShowSectors();
      ShowStocks(-1);
      ShowDetails();
    }

    /// <summary>
    /// LocateID of -1 means the stock grid is reloaded without moving to a row; any other value is
    /// looked up in the cInventoryStocksID column after reload.
    /// </summary>
    private void ShowStocks(int LocateID)
    {
      tbSectorFilter.Text = "";
      string IDs = Functions.GetAllIDString(dbgDetails, "ID");

      // With no sector rows the stock grid is emptied and no query is sent.
      if (IDs == "")
      {
        dbgSector.DataSource = null;
        return;
      }

      string txt = string.Format(global::Utils.pConstants.cInventoryStocksSelect, GV.gv.UserData.LanguageID, IDs);
      TDataSetStruct DataSet = DatabaseUtils.DBUtils.GetDataSet(txt);
      if (DataSet.BasePackage.Result == 0)
      {
        // Each row's lookup column is filled with the text looked up by the lookup name and the
        // row's integer ID; a DBNull ID would make Convert.ToInt32 throw.
        foreach (DataRow myRow in DataSet.dataSet.Tables[0].Rows)
          myRow[global::Utils.pConstants.cInventoryStocksLookupColumn] = LookupFunctions.GetLookupText(global::Utils.pConstants.cInventoryStocksLookupName,
                                                                                                      System.Convert.ToInt32(myRow[global::Utils.pConstants.cInventoryStocksLookupID]));

        // Saved grid properties are read before Setup binds the new data set.
        GridFunctions.GetGridProperties(dbgSector, this.Name);
        dbgSector.Setup(DataSet.dataSet, global::Utils.pConstants.cInventoryStocksID, GV.gv.UserData.HeadersMultiline);
        // Both header columns get the same translated text.
        dbgSector.Columns[global::Utils.pConstants.cInventoryStocksHeaderColumn1].HeaderText = global::Utils.pLanguageClass.lngMain.TranslateOneValue(global::Utils.pConstants.cInventoryStocksHeaderText);
        dbgSector.Columns[global::Utils.pConstants.cInventoryStocksHeaderColumn2].HeaderText = global::Utils.pLanguageClass.lngMain.TranslateOneValue(global::Utils.pConstants.cInventoryStocksHeaderText);

        if (LocateID != -1)
          dbgSector.Locate(global::Utils.pConstants.cInventoryStocksID, LocateID);
      }
      else
      {
        FileUtils.WriteInLogIMA(p.LogMessage + DataSet.BasePackage.LogMessage);
      }
    }

    private void ShowSectors()
    {
      TDataSetStruct DataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format(global::Utils.pConstants.cInventorySectorSelect + dbgMaster.CurrentID));
      if (DataSet.BasePackage.Result == 0)
      {
        GridFunctions.GetGridProperties(dbgDetails, this.Name);
        dbgDetails.Setup(DataSet.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
        // The InrefTransitSec column takes up the remaining width of the grid.
        dbgDetails.Columns["InrefTransitSec"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      }
      else
      {
        FileUtils.WriteInLogIMA(p.LogMessage + DataSet.BasePackage.LogMessage);
      }
    }

    private void dbgMaster_CurrentChanged(object sender, EventArgs e)
    {
      ShowSectors();
      ShowStocks(-1);
      ShowDetails();
    }

    /// <summary>
    /// The report dialog is set up with the current inventory ID only and is disposed once its
    /// modal loop ends.
    /// </summary>
    private void ShowReportClick(object sender, EventArgs e)
    {
      dlgRepStockInventory drsi = new dlgRepStockInventory();

      string strProdIDs = Functions.GetAllIDString(dbgDetails, "SEC_ID");
      drsi.Setup(dbgMaster.CurrentID);
      drsi.ShowDialog();
      drsi.Dispose();
    }

    private void mnFrmGridClick(object sender, EventArgs e)
    {
      GridFunctions.EditGridProperties(dbgMaster, this.Name);
    }

    private void mnDisplayGridClick(object sender, EventArgs e)
    {
      GridFunctions.EditGridProperties(dbgDetails, this.Name);
    }

    /// <summary>
    /// Needs a current stock row. It passes every sector ID to the dialog, then reloads the stocks
    /// whatever the dialog result was and returns to the stock row that was current before.
    /// </summary>
    private void tbRealAmountsClick(object sender, EventArgs e)
    {
      if (dbgSector.CurrentID == -1) return;

      String IDs = Functions.GetAllIDString(dbgDetails, "ID");

      dlgInventoryRealAmounts drsa = new dlgInventoryRealAmounts();
      drsa.Setup(IDs);
      DialogResult Result = drsa.ShowDialog();

      ShowStocks(dbgSector.CurrentID);

      drsa.Dispose();
    }

    /// <summary>
    /// RowIndex &gt; -1 skips the header row. If both buttons are enabled, both actions run in
    /// turn.
    /// </summary>
    private void dbgDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex > -1)
      {
        if (tbRealAmounts.Enabled == true) tbRealAmountsClick(null, null);
        if (tbChange.Enabled == true) tbChangeClick(tbChange, null);
      }
    }

    /// <summary>
    /// Needs rows in both detail grids and a current inventory, plus a Yes answer, before the
    /// approve update runs with the user's ID and the inventory ID.
    /// </summary>
    private void tbApproveClick(object sender, EventArgs e)
    {
      if (dbgDetails.Rows.Count == 0) return;
      if (dbgSector.Rows.Count == 0) return;
      if (dbgMaster.CurrentID == -1) return;
      if (gf.pMessage(global::Utils.pConstants.cInventoryApprove, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes)
        return;

      System.Data.Common.DbCommand com;
      try
      {
        TTransactionStruct ts = DBUtils.BeginTransaction();
        com = DBUtils.CommandUpdate();
        // The command is enlisted in the open transaction so that Rollback in the catch block also
        // undoes this update.
        com.Transaction = DBUtils.dbTransaction;

        com.CommandText = string.Format(global::Utils.pConstants.cInventoryApproveReal,
                                          GV.gv.UserData.ID,
                                          dbgMaster.CurrentID);

        com.ExecuteNonQuery();
        DBUtils.Commit();

        RefreshMaster(dbgMaster.CurrentID);
      }
      catch (Exception ex)
      {
        // Zlyhanie transakcie, rušíme
        TBaseStruct b = DBUtils.Rollback();
        Functions.ShowInsertError();

        FileUtils.WriteInLogIMA(p.LogMessageAlt + ex.Message);
      }
    }

    /// <summary>
    /// Same preconditions as approve, plus a count query: a failed query is logged and stops the
    /// finish, and a count above zero asks a second question showing the count.
    /// </summary>
    private void tbFinishClick(object sender, EventArgs e)
    {
      if (dbgDetails.Rows.Count == 0) return;
      if (dbgSector.Rows.Count == 0) return;
      if (dbgMaster.CurrentID == -1) return;
      if (gf.pMessage(global::Utils.pConstants.cInventoryFinish, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes)
        return;

      TDataSetStruct DataSet = DatabaseUtils.DBUtils.GetDataSet(global::Utils.pConstants.cInventoryFinishCount + dbgMaster.CurrentID);
      if (DataSet.BasePackage.Result != 0)
      {
        FileUtils.WriteInLogIMA(p.LogMessage + DataSet.BasePackage.LogMessage);
        return;
      }

      // The count is read from the first row of the result, so the query is expected to return one
      // row.
      int Count = System.Convert.ToInt32(DataSet.dataSet.Tables[0].Rows[0][global::Utils.pConstants.cInventoryFinishCountColumn]);
      string Msg = string.Format(global::Utils.pLanguageClass.lngMain.TranslateOneValue(global::Utils.pConstants.cInventoryFinishWarning), Count);
      if (Count > 0)
      {
        if (gf.pMessage(Msg, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") != DialogResult.Yes)
          return;
      }

      System.Data.Common.DbCommand com;
      try
      {
        TTransactionStruct ts = DBUtils.BeginTransaction();
        com = DBUtils.CommandUpdate();
        com.Transaction = DBUtils.dbTransaction;

        com.CommandText = string.Format(global::Utils.pConstants.cInventoryFinishUpdate,
                                          GV.gv.UserData.ID,
                                          dbgMaster.CurrentID);

        int Rows = com.ExecuteNonQuery();
        TBaseStruct b1 = DBUtils.Commit();

        RefreshMaster(dbgMaster.CurrentID);
      }
      catch (Exception ex)
      {
        // Zlyhanie transakcie, rušíme
        DBUtils.Rollback();
        Functions.ShowInsertError();

        FileUtils.WriteInLogIMA(p.LogMessageAlt + ex.Message);
      }
    }

    /// <summary>
    /// Only the details grid is reloaded; the master and sector grids are left as they are.
    /// </summary>
    private void dbgCalc_CurrentChanged(object sender, EventArgs e)
    {
      ShowDetails();
    }

    /// <summary>
    /// Paints only row header cells of data rows (ColumnIndex -1, RowIndex above -1), using values
    /// from dbgMaster. The first non-null of SUR_NotNull, Transit and SEC_NotNull picks the icon;
    /// if all three are null, nothing extra is drawn. Any exception is ignored, so the header keeps
    /// its normal painting.
    /// </summary>
    private void dbgDisplay_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      if ((e.ColumnIndex == -1) && (e.RowIndex > -1)) // na samotny riadok
      {
        try
        {
          if (dbgMaster.Rows[e.RowIndex].Cells["SUR_NotNull"].Value != DBNull.Value)
            global::Utils.gf.DrawUserImage(12, 12, global::Utils.pConstants.StrSumar1, e, 15);
          else
            if (dbgMaster.Rows[e.RowIndex].Cells["Transit"].Value != DBNull.Value)
              global::Utils.gf.DrawUserImage(12, 12, global::Utils.pConstants.StrSumar2, e, 15);
            else
              if (dbgMaster.Rows[e.RowIndex].Cells["SEC_NotNull"].Value != DBNull.Value)
                global::Utils.gf.DrawUserImage(12, 12, global::Utils.pConstants.StrSumar3, e, 15);
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// Uses the same SUR_NotNull, Transit, SEC_NotNull order as the header icons to set the
    /// master's highlight colour; the colour falls back to white when all three are DBNull.
    /// </summary>
    private void dbgDisplay_CurrentRowChanged(object caller, int currentrow, int currentcell, DataGridViewRow currentrowdata)
    {
      if (currentrowdata.Cells["SUR_NotNull"].Value != DBNull.Value)
        dbgMaster.SpecialBackColor = global::Utils.pConstants.ColorRefSector;
      else
        if (currentrowdata.Cells["Transit"].Value != DBNull.Value)
          dbgMaster.SpecialBackColor = global::Utils.pConstants.ColorRefTransit;
        else
          if (currentrowdata.Cells["SEC_NotNull"].Value != DBNull.Value)
            dbgMaster.SpecialBackColor = global::Utils.pConstants.ColorRefCurrent;
          else
            dbgMaster.SpecialBackColor = Color.White;
    }

  }
}
