/*
 * Shows the stock value for the date picked in pDateTimePicker1 by loading a dataset for that
 * date, dropping rows whose value column is zero, and filling a barcode text column for each
 * remaining row. The data is then bound to the grid, and a total is written to pLabel6. Load sets
 * the date and arms the timer, and the first tick does the initial load. Refresh by button or F2
 * reloads and reselects the current row. Typing in the filter box refilters the grid and
 * recomputes the total. Print sends the rows currently shown in the grid to the report dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using pCommon;
using Utils;
using Utils.Definitions;
using Repository;
using DatabaseUtils;

namespace ima {
  public partial class frmStockValueOnGivenDate: frmChildBase {

    #region Initialization
    public frmStockValueOnGivenDate() {
      InitializeComponent();
      dbgDataGridView.Language = pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStripNew(tlsMain);
    }
    private void frmStockValueOnGivenDate_Load(object sender, EventArgs e) {
      pDateTimePicker1.Value = GV.gv.ServerDate.date_int;
      pLabel6.Text = "";
      tmrTimer1.Enabled = true;
    }
    private void tmrTimer1_Tick(object sender, EventArgs e) {
      // Disabling first makes the tick one-shot, so GetData runs once after Load and not on every
      // interval.
      tmrTimer1.Enabled = false;
      GetData(-1);
      pDateTimePicker1.Focus();
    }
    #endregion
    /// <summary>
    /// StartID -1 means no row to reselect; any other value is looked up in the key column after
    /// the grid is rebound.
    /// </summary>
    private void GetData(int StartID) {
      // The query receives the user's language ID and the picker's date value as its format
      // arguments.
      String QueryString = String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2895031), GV.gv.UserData.LanguageID, pDateTimePicker1.Value);
      dsDataSetStruct = DatabaseUtils.DBUtils.GetDataSet(QueryString);
      if(dsDataSetStruct.BasePackage.Result == 0) {
        foreach(DataRow dr1 in dsDataSetStruct.dataSet.Tables[0].Rows) {
          // Delete only marks the row; the RowState check below keeps the next line from writing
          // into a deleted row, which would throw.
          if(FinFunc.GetObjValDecimal(dr1[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2789931)], 0, false) == 0) dr1.Delete(); //varibase = 0, skal ikke tas med
          if(dr1.RowState != DataRowState.Deleted) dr1[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983569)] = BarcodeUtils.GetBarcodeText(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244680), Convert.ToInt32(dr1[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607823)]));
        }
        GridFunctions.GetGridProperties(dbgDataGridView, Name);
        dbgDataGridView.Setup(dsDataSetStruct.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607823), GV.gv.UserData.HeadersMultiline);
        // Rebuilt after each reload because the column list comes from the newly bound data.
        GridFunctions.PopulateFilterCombo(dbgDataGridView, cmbColumnNames);
        if(StartID != -1) dbgDataGridView.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607823), StartID);
        CheckInventoryValue();
      }
      else {
        // On failure the grid keeps its previous contents and the error goes only to the log.
        FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2898337) + dsDataSetStruct.BasePackage.LogMessage);
        return;
      }
    }
    #region Button events
    private void tlbShow_Click(object sender, EventArgs e) {
      GetData(dbgDataGridView.CurrentID);
    }
    private void frmStockValueOnGivenDate_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.F2) tlbShow_Click(null, null);
    }
    private void tlbPrint_Click(object sender, EventArgs e) {
      dlgRepStockValueOnGivenDate rep = new dlgRepStockValueOnGivenDate();
      DataSet ds = new DataSet();
      BindingSource pl = (BindingSource) dbgDataGridView.DataSource;
      DataTable dt = (DataTable) pl.DataSource;
      // ToTable copies just the rows visible through the view's current filter and sort, so the
      // report matches the grid.
      DataTable Tmp = dt.DefaultView.ToTable();
      ds.Tables.Add(Tmp);
      rep.dsMain = ds.Copy();
      rep.DateOfReport = pDateTimePicker1.Value;
      rep.Setup();
      DialogResult dlgDialogResult = rep.ShowDialog();
      rep.Dispose();
    }
    private void dbgDataGridView_pOnPropChangeClick(object sender, EventArgs e) {
      GridFunctions.PopulateFilterCombo(dbgDataGridView, cmbColumnNames);
    }

    private void pTextBox1_TextChanged(object sender, EventArgs e) {
      // Each text change refilters on the column chosen in the combo, then the total is recomputed
      // over the remaining rows.
      dbgDataGridView.SetFilter(
        GridFunctions.SetGridFilterString(
        GridFunctions.ReturnColumnDBName(dbgDataGridView, cmbColumnNames.Text),
        pTextBox1.Text), true);

      CheckInventoryValue();
    }



    #endregion
    private void CheckInventoryValue() {
      decimal InventoryValue = 0;
      // Iterates the grid's rows, so after filtering only the visible rows count; with no rows the
      // total stays 0.
      foreach(DataGridViewRow rw in dbgDataGridView.Rows) {
        InventoryValue += FinFunc.GetObjValDecimal(rw.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2898412)].Value, 0, false);
      }
      pLabel6.Text = Functions.MakeDouble(InventoryValue) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + GV.gv.MainCurrency;
    }
  }
}
