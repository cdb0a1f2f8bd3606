/*
 * Builds and previews a stock report for one chosen user. Setup loads the user list and the filter
 * control. FillTableWithData turns the filter settings into SQL and in-memory filters over the
 * warehouses that user has rights to. The preview button feeds the resulting DataSet to a
 * FastReport template shown in the embedded preview. Filter changes have no effect until the
 * button is pressed again.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DatabaseUtils;
using Utils;

namespace ima

{
  public partial class dlgRepStockByUser :Repository.dlgRepPreview
  {
    public dlgRepStockByUser()
    {
      InitializeComponent();
    }
    /// <summary>
    /// The constructor does not call this, so the combo and filter stay empty until it runs.
    /// Stopped users are listed only when their ID equals GV.gv.DataCatalog_Current. Users without
    /// CanSeeAllStock stay fixed on their own ID.
    /// </summary>
    public  void Setup()
    {
      Functions.FillCombo( cbxUsers,gf.MainDB(117,0),"",string.Format("select ID, CONCAT(UserName ,' ( '  , FirstName , ' ' , LastName , ' )' )   from {0}.users where (!fStopped OR ID={1}) ORDER BY 1",GV.gv.IMA_MainDBName,GV.gv.DataCatalog_Current ),false,false);
      Functions.SetComboValue(cbxUsers, GV.gv.UserData.ID);

      ucUserStockFilter1.Setup();
      if (!GV.gv.UserData.CanSeeAllStock)
      {
        cbxUsers.Enabled = false;
      }
    }
    private DataSet FillTableWithData()
    {

      // Unless closed items are shown, rows with a stored quantity of exactly zero are dropped in
      // SQL.
      string sWhereClosedStock = "AND wi.QUANT !=0 ";
      if (ucUserStockFilter1.chbDisplayClosedItems.Checked) sWhereClosedStock = "";
      string sWhereClosedWarehouse;
      sWhereClosedWarehouse = "";
      // Stock type 0 adds no condition, 1 keeps warehouses with no parent warehouse, and any
      // higher index keeps only warehouses that have one.
      if (ucUserStockFilter1.cbxStockType.SelectedIndex > 0)
      {
        if (ucUserStockFilter1.cbxStockType.SelectedIndex == 1)
          sWhereClosedWarehouse = " AND w2.ID is NULL ";
        else
          sWhereClosedWarehouse = " AND NOT w2.ID is NULL ";
      }

      string sWhereStockFilter;
      sWhereStockFilter = "";
      // A partner selection above zero restricts rows to partners whose FILTERID matches it.
      if (Functions.ComboSelValue(ucUserStockFilter1.cbxPartner) > 0)
        sWhereStockFilter = " AND P.FILTERID = " + Functions.ComboSelValue(ucUserStockFilter1.cbxPartner);


      // {0} picks the language column, so LanguageID 2 reads LOCAL2. {1} is the selected user,
      // limiting rows to warehouses where that user's permission level is at least 10. Fragments
      // {4}{2}{3} follow the fixed conditions.
      var script = string.Format(
          "SELECT g.LOCAL{0} AS CATEGORY,c.LOCAL{0} AS SUBCATEGORY,uom.LOCAL{0} AS MEASUREUNITNAME,U.ID,U.NAME AS ITEMTITLE,W.NAME AS WAREHOUSENAME,W.ID AS WAREHOUSEID,w2.NAME as oldwarehousename,uom.SYMBOL AS MEASUREUNITSYMBOL,ROUND(wi.QUANT,uom.DIGITS) AS STOCKQUANT,wi.LASTMOVEMENT AS LASTMOVEMENT,wi.TOTALSALES as TOTALSALES,wi.TOTALPURCHASES as TOTALPURCHASES,wi.TOTALSTOCKADJUSTMENTS as TOTALSTOCKADJUSTMENTS,wi.TOTALINCOMINGTRANSFERS as TOTALINCOMINGTRANSFERS,wi.TOTALOUTGOINGTRANSFERS as TOTALOUTGOINGTRANSFERS,wi.TOTALPRODUCTION as TOTALPRODUCTION,wi.TOTALORDERSBALANCE as TOTALORDERSBALANCE,e.VALUE as PARAMFILLABLEQUANT,wi.item_description as DESCRIPTION,wi.item_code as CODE"
          + ",uom.DIGITS AS MEASUREUNITDIGITS FROM warehouse_items wi" +
          " INNER JOIN ITEMS u on wi.item_id=u.id " +
          " INNER JOIN ITEM_GROUPS c ON u.category_id=c.id" +
          " INNER JOIN ITEM_GROUPS g ON c.parent_id=g.id" +
          " INNER JOIN measure_units uom ON u.measure_unit_id=uom.id" +
          " INNER JOIN warehouses as w on wi.warehouse_id=w.id" +
          " LEFT JOIN warehouses as w2 on w.parent_id=w2.id" +
          " LEFT JOIN warehousepartners as wp on w.id=wp.warehouse_id and subcategory=0" +
          " LEFT JOIN partners as p on wp.partner_id=p.id" +
          " LEFT JOIN extrafieldsdata e ON e.parentid=u.id and e.extrafieldid=21  and e.subcategory=0" +

          " where w.erased=0 and w.purchaseswarehouse=0 {4}{2}{3} and not wi.item_erased" +
          " AND w.ID in (select resourceparentid from acl_permissions where resourcecategoryid=" + Convert.ToInt32(Functions.eResourcesCategories.reWarehouse) +
          " and permissionslevel>=10 and userid={1} ) ORDER BY 1",
          GV.gv.UserData.LanguageID, Functions.ComboSelValue(cbxUsers), sWhereClosedStock, sWhereClosedWarehouse, sWhereStockFilter);


      Utils.Definitions.TDataSetStruct result = DBUtils.GetDataSet(script);
      // A failed query is only logged; the code still goes on to read the returned dataset.
      if (result.BasePackage.Result != Utils.Definitions.eResult.OK)
      {
        FileUtils.WriteInLogIMA("Error en reporte stock:" + result.BasePackage.LogMessage);
      }


      // Single quotes are doubled for the DataView expression, so O'Neil becomes 'O''Neil'. An
      // empty box gives '%%', which keeps every non-null title.
      string strFilter = string.Format("ITEMTITLE like '%{0}%'", ucUserStockFilter1.tbFilter.Text.Replace("'", "''"));

      DataView view1 = new DataView(result.dataSet.Tables[0],
              strFilter,
              "",
              DataViewRowState.CurrentRows);

      DataTable table1 = view1.ToTable();

      string sPattern = Functions.RepDecPoints(GV.gv.UserData.ID);

      // Added as a string column and filled per row, so the report can format each quantity with
      // its unit's own number of digits.
      table1.Columns.Add("ROUNDFMT");

      foreach (DataRow DRow in table1.Rows)
      {
        DRow["ROUNDFMT"] = Utils.gf.FormatDecimalQuantityByPattern(sPattern, Convert.ToInt32(DRow["MEASUREUNITDIGITS"]));
      }

      DataSet dataSet1 = new DataSet();
      // This second filter works on the rounded STOCKQUANT. A stored quantity of 0.004 with DIGITS
      // 2 passes the SQL check but rounds to 0, so it is removed here unless zero quantities are
      // shown.
      if (!ucUserStockFilter1.chbDisplayZeroQuant.Checked)
      {
        DataView view2 = new DataView(table1,
              "STOCKQUANT<>0",
              "",
              DataViewRowState.CurrentRows);
        dataSet1.Tables.Add(view2.ToTable());
      }
      else dataSet1.Tables.Add(table1);

      return dataSet1;
    }

    private void btnPreview_Click(object sender, EventArgs e)
    {
      dlgLoadDataMsg Msg = new dlgLoadDataMsg();
      try
      {
        // Refresh paints the message before the blocking query starts.
        Msg.Show();
        Msg.Refresh();
        DataSet dataSet1 = this.FillTableWithData();
        if (dataSet1 == null)
        {
          System.Windows.Forms.DialogResult dr = gf.pMessage("No hay datos para mostrar el reporte", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
          return;
        }

        FastReport.Report report1 = new FastReport.Report();
        // Pointing Preview at the embedded control makes Show render inside this form.
        report1.Preview = reppreview;
        report1.Load(Functions.ReportPath() + @"user-stock\user_stock.frx");
        report1.RegisterData(dataSet1,"DataSet");
        report1.SetParameterValue("PARAM_USERNAME", Functions.ComboSelValueItem(cbxUsers));
        report1.SetParameterValue("PARAM_SHOW_AMOUNTS", ucUserStockFilter1.chbShowAmounts.Checked);
        report1.SetParameterValue("PARAM_SHOW_FILLABLE_COLUMN", ucUserStockFilter1.chbShowFillableColumn.Checked);
        report1.SetParameterValue("PARAM_WAREHOUSE", Functions.ComboSelValueItem(ucUserStockFilter1.cbxWarehouse));
        report1.SetParameterValue("PARAM_PARTNER", Functions.ComboSelValueItem(ucUserStockFilter1.cbxPartner));
        report1.SetParameterValue("PARAM_TYPE", Functions.ComboSelText(ucUserStockFilter1.cbxStockType));
        report1.SetParameterValue("PARAM_DISPLAY_ZERO_QUANT", ucUserStockFilter1.chbDisplayZeroQuant.Checked);
        report1.SetParameterValue("PARAM_DISPLAY_CLOSED_ITEMS", ucUserStockFilter1.chbDisplayClosedItems.Checked);
        report1.SetParameterValue("PARAM_SHOW_PRINTED_DATE", ucUserStockFilter1.chbShowPrintedAtFromUcFilter.Checked);

        Msg.Close();

        // Holding Ctrl while clicking opens the report designer instead, but only after the
        // password dialog returns OK.
        if (Control.ModifierKeys == Keys.Control)
        {
          dlgReportPassword f = new dlgReportPassword();
          DialogResult dr = f.ShowDialog();
          if (f.DialogResult == DialogResult.OK)
          {
            bool b = report1.Design();
          }
        }
        else
        {
          report1.Show();
        }


      }
      finally
      {
        Msg.Dispose();
      }

    }
  private void  cbxWarehouse_SelectedIndexChanged( Object sender, EventArgs e)
    {
      // This handler is wired to the form's Load event. The warehouse combo is forced to its first
      // entry and locked, so warehouse scope comes only from the user's permissions in the query.
      // PARAM_WAREHOUSE then shows that first entry.
      ucUserStockFilter1.cbxWarehouse.SelectedIndex = 0;
      ucUserStockFilter1.cbxWarehouse.Enabled = false;
    }

    /// <summary>
    /// Left empty, so changing a filter does not rebuild the report; only the preview button does.
    /// </summary>
    private void ucRepStockFilter1_pFilterChanged(object sender, EventArgs e)
    {

    }
  
}
}
