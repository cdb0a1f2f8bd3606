using System;
using System.Data;
using System.Data.Common;

namespace ima
{
  public partial class dlgRoadPlan_SimpleStrain : Repository.dlgLeftMenuBase
  {
    //существующая запись
    private void ShowRec(DataRow dr)
    {
      pTextBox1.Text = dr["name"].ToString();
      Functions.SetComboValue(pComboBox1, dr["roadmaps_type_id"]);
      //роут
      if (!isNewRecord)
      {
        // When calc_distance is NULL, the distance field keeps whatever value it already had.
        if (dr["calc_distance"] != DBNull.Value)
	      	calcDistance = Convert.ToDouble(dr["calc_distance"]);

        global::Utils.Definitions.TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM strain_roadmaps_lines where roadmap_id=" + recID + " order by pkey");
        Row_Fill_dt();
        // The grid table is cleared before filling so that reloading does not duplicate cargo
        // lines.
        c1e93ff13627c45ae5d627c31e4843c76.Rows.Clear();
        foreach (DataRow dr1 in dss.dataSet.Tables[0].Rows)
        {
          DataRow drt = c1e93ff13627c45ae5d627c31e4843c76.NewRow();
          drt["content_id"] = dr1["content_id"];
          drt["content_name"] = dr1["content_name"];
          drt["weight"] = dr1["weight"];
          drt["package_type"] = dr1["package_type"];
          drt["package_type_name"] = dr1["package_type_name"];
          drt["package_weight"] = dr1["package_weight"];
          drt["package_count"] = dr1["package_count"];
          c1e93ff13627c45ae5d627c31e4843c76.Rows.Add(drt);
        }
        
        // A DataTable can belong to only one DataSet at a time, so the set is built once and not
        // added to again on a reload.
        if (ca2c7f10bc27696526984fefd1acb4273 == null)
        {
          ca2c7f10bc27696526984fefd1acb4273 = new DataSet();
          ca2c7f10bc27696526984fefd1acb4273.Tables.Add(c1e93ff13627c45ae5d627c31e4843c76);
        }


        ShowList(true);
      }
    }

    //роут
    private void ShowList(bool chDate)
    {
      global::Utils.Definitions.TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM parking where roadmap_id=" + recID + " order by pkey");
      Query_Fill_dt();
      // The stop table is cleared before refilling for the same reason.
      routeAddresses.Rows.Clear();
      foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
      {
        DataRow drt = routeAddresses.NewRow();
        drt["intind"] = dr["intind"];
        drt["isparking"] = dr["isparking"];
        drt["adr"] = dr["adr"];
        drt["partner_type"] = dr["partner_type"];
        drt["latitude"] = dr["latitude"];
        drt["longitude"] = dr["longitude"];
        drt["begin_date"] = dr["begin_date"];
        drt["end_date"] = dr["end_date"];
        drt["begin_time"] = dr["begin_time"];
        drt["end_time"] = dr["end_time"];
        drt["partner_id"] = dr["partner_id"];
        drt["partner_name"] = dr["partner_name"];
        routeAddresses.Rows.Add(drt);
      }
      
      // The same rule applies here: the stops table is attached to this set only on the first
      // load.
      if (routeDataSet == null)
      {
        routeDataSet = new DataSet();
        routeDataSet.Tables.Add(routeAddresses);
      }
      ShowRoad(true, chDate);
      ClearPoints();
      // With no stop rows the stop fields are left untouched; otherwise the first stop row is
      // shown.
      if (routeAddresses.Rows.Count == 0)
      {
        return;
      }
      firstWaypoint.SetData(routeAddresses.Rows[0]);
      pLabel31.Text = firstWaypoint.Address;
      try
      {
        DateTime date1, date2;
        date1 = global::Utils.gf.DateTimeIntToDateTime(firstWaypoint.BeginDate, firstWaypoint.BeginTime);
        date2 = global::Utils.gf.DateTimeIntToDateTime(firstWaypoint.EndDate, firstWaypoint.EndTime);
      }
      catch
      { }
      pLabel35.Text = firstWaypoint.PartnerName;
      // With a single stop, the first stop is also the last, so the last-stop fields are left
      // untouched and FillIDsOfRecords is not called.
      if (routeAddresses.Rows.Count == 1)
      {
        return;
      }
      lastWaypoint.SetData(routeAddresses.Rows[routeAddresses.Rows.Count - 1]);
      pLabel25.Text = lastWaypoint.Address;
      try
      {
        DateTime date1, date2;
        date1 = global::Utils.gf.DateTimeIntToDateTime(lastWaypoint.BeginDate, lastWaypoint.BeginTime);
        date2 = global::Utils.gf.DateTimeIntToDateTime(lastWaypoint.EndDate, lastWaypoint.EndTime);
      }
      catch
      { }
      pLabel7.Text = lastWaypoint.PartnerName;
      FillIDsOfRecords(chDate);
    }

    private void bSave_Click(object sender, System.EventArgs e)
    {
      // A name made only of spaces is treated as empty.
      if (pTextBox1.Text.Trim() == "")
      {
        global::Utils.gf.pMessage(Strings.FillName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        pTextBox1.Focus();
        return;
      }
      // Duplicate names are checked only among rows where arc_sign is False, and the current recID
      // is excluded so the route does not clash with itself.
      if (Functions.CheckDuplicateRecords("strain_roadmaps", "pkey", "name", pTextBox1.Text, false, 
        recID, " AND arc_sign = False"))
      {
        pTextBox1.Focus();
        return;
      }

      DbCommand db = null;
      db = DatabaseUtils.DBUtils.CommandUpdate();
      db.CommandText = "update strain_roadmaps set name=@name,roadmaps_type_id=@roadmaps_type_id,calc_distance=@calc_distance" +
        " where pkey=" + recID;
      db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", pTextBox1.Text));
      db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@roadmaps_type_id", Functions.ComboSelValue(pComboBox1)));
      db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@calc_distance", calcDistance));
      try
      {
        DatabaseUtils.DBUtils.BeginTransaction();
        // The command joins the transaction opened on the line above; the update has to run inside
        // it to be rolled back on failure.
        db.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        int cnt = db.ExecuteNonQuery();

        // Stops and cargo lines are written after the header update and inside the same
        // transaction. Any exception rolls back all three parts together.
        FillIDsOfRecords();
        Row_Update_dt();

        DatabaseUtils.DBUtils.Commit();
        // This is cleared only after a successful commit. After a failed save the flag keeps its
        // earlier value.
        DelRecOnExit = false;
        DialogResult = System.Windows.Forms.DialogResult.OK;
      }
      catch (Exception ex)
      {
        // The exception message is written to the log after the rollback, and the dialog stays
        // open.
        DatabaseUtils.DBUtils.Rollback();
        Functions.ShowInsertError();
        FileUtils.WriteInLogIMA("dlgRoadPlan_SimpleStrain_save: " + ex.Message);
      }
    }
    private void Row_Update_dt()
    {
      // Cargo lines are replaced wholesale. All existing lines for the route are removed first,
      // then each grid row is inserted.
      DatabaseUtils.DBUtils.RunOneSQL("delete from strain_roadmaps_lines where roadmap_id=" + recID, true, false);
      if (c1e93ff13627c45ae5d627c31e4843c76 != null)
      {
        DbCommand db = null;
        foreach (DataRow dr in c1e93ff13627c45ae5d627c31e4843c76.Rows)
        {
          db = DatabaseUtils.DBUtils.CommandInsert();
          db.CommandText = "insert into strain_roadmaps_lines (roadmap_id,content_id,content_name,weight" +
            ",package_type,package_type_name,package_weight,package_count) values" +
            " (@roadmap_id,@content_id,@content_name,@weight,@package_type,@package_type_name" +
            ",@package_weight,@package_count)";

          db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@roadmap_id", recID));
          db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@content_id", dr["content_id"]));
          db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@content_name", dr["content_name"]));
          db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThanMinusOne("@weight", dr["weight"]));
          db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@package_type", dr["package_type"]));
          db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@package_type_name", dr["package_type_name"]));
          db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@package_weight", dr["package_weight"]));
          db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@package_count", dr["package_count"]));
          // Each insert must be enlisted in the open transaction so it commits or rolls back with
          // the route update.
          db.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          int cnt = db.ExecuteNonQuery();
        }
      }
    }
    private void FillIDsOfRecords()
    {
      //очищаем таблицу
      DatabaseUtils.DBUtils.RunOneSQL("delete from parking where roadmap_id=" + recID, true, false);

      // If the table is null, the delete above still stands, so the route is saved with no stops.
      if (routeAddresses == null)
        return;
      //добавляем новые записи
      DbCommand db = null;
      int count = 0;

      foreach (DataRow dr in routeAddresses.Rows)
      {
        db = DatabaseUtils.DBUtils.CommandInsert();
        db.CommandText = "insert into parking (intind,roadmap_id,pkey,isparking,adr,begin_date,end_date,begin_time" +
          ",end_time,latitude,longitude,partner_id,partner_type) values" +
          " (@intind,@roadmap_id,@pkey,@isparking,@adr,@begin_date,@end_date,@begin_time,@end_time" +
          ",@latitude,@longitude,@partner_id,@partner_type)";

        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@roadmap_id", recID));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@intind", dr["intind"]));
        // Stop keys are renumbered 0, 1, 2… in grid order on every save, so three stops get pkey
        // 0, 1 and 2. ShowList reads them back "order by pkey", so the order the user arranged is
        // the order that is reloaded.
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThanMinusOne("@pkey", count++));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@isparking", dr["isparking"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@adr", dr["adr"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@partner_type", dr["partner_type"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@latitude", dr["latitude"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@longitude", dr["longitude"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@begin_date", dr["begin_date"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@end_date", dr["end_date"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThanMinusOne("@begin_time", dr["begin_time"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThanMinusOne("@end_time", dr["end_time"]));
        db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@partner_id",
          dr["partner_id"].ToString() == "" ? -1 : Convert.ToInt32(dr["partner_id"])));
        db.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        db.ExecuteNonQuery();
      }
    }

    // ---------------------------------------------------------------------------------------
    // The members the pieces use that no piece declares, written from their uses: the record,
    // the stop and cargo tables with their data sets, the first and last stop, the flags of
    // the map, Setup for the list form (frmRoadPlanSimpleStrain) and the Designer's handlers.
    // ---------------------------------------------------------------------------------------

    /// <summary>The strain route (strain_roadmaps.pkey) the dialog edits; set by Setup.</summary>
    public int recID = -1;

    private System.ComponentModel.IContainer components = null;

    /// <summary>The stops of the route (parking rows, and the addresses added from the map menus).</summary>
    private DataTable routeAddresses;
    private DataSet routeDataSet;
    /// <summary>The cargo lines of the route (strain_roadmaps_lines).</summary>
    private DataTable c1e93ff13627c45ae5d627c31e4843c76;
    private DataSet ca2c7f10bc27696526984fefd1acb4273;
    /// <summary>The first and the last stop, shown in the left and right boxes.</summary>
    private WaypointData firstWaypoint = new WaypointData();
    private WaypointData lastWaypoint = new WaypointData();
    /// <summary>Per stop, in row order: its customer id and its country (CheckWaypointData).</summary>
    private System.Collections.Generic.List<string> c85919d5715d97dd776bcf658582e97ab;
    private System.Collections.Generic.List<string> c2219e87313053d5fd67338cca133d303;
    /// <summary>True while the record is a new one that Setup has just inserted.</summary>
    private bool isNewRecord = false;
    /// <summary>True when a menu of the start (left) box is used, false for the end (right) box.</summary>
    private bool isStartBoxMenu = false;
    /// <summary>Set by the add handlers: the map places a marker for every stop before the route.</summary>
    private bool addMarkers = false;
    /// <summary>Set when the map's script has answered (JSDelay waits for it).</summary>
    private bool c9bc9ac509458a3757dd6e103aacb5ca7 = false;
    /// <summary>The route's computed distance (strain_roadmaps.calc_distance).</summary>
    private double calcDistance = 0;

    /// <summary>The road map types the type combo offers (the road plan groups).</summary>
    public const string SQLRoadmapTypes = "SELECT ID, Name FROM RoadPlanGroup ORDER BY Name";

    public dlgRoadPlan_SimpleStrain()
    {
      InitializeComponent();
      // The left box's menu works on the first stop, the right box's on the last one.
      foreach (System.Windows.Forms.ToolStripItem it in toolStripDropDownButton3.DropDownItems) it.Tag = "START";
      foreach (System.Windows.Forms.ToolStripItem it in toolStripDropDownButton2.DropDownItems) it.Tag = "END";
      // Editing a box's address needs that stop: the edit items follow it when a menu opens.
      toolStripDropDownButton3.DropDownOpening += new EventHandler(PrevRecordToolStripMenuItem_Click);
      toolStripDropDownButton2.DropDownOpening += new EventHandler(NextRecordToolStripMenuItem_Click);
      gridInterSubstations.Language = global::Utils.pLanguageClass.lngMain;
    }

    /// <summary>
    /// Opens route id, or a new route for -1 (a strain_roadmaps row is inserted at once, and
    /// deleted again when the dialog is left without saving). Returns 0, or -1 when the route
    /// can't be read or inserted (logged).
    /// </summary>
    public int Setup(int id)
    {
      try
      {
        recID = id;
        Functions.FillCombo(pComboBox1, "ID", "Name", SQLRoadmapTypes, false, true);
        Query_Fill_dt();
        Row_Fill_dt();
        if (recID == -1)
        {
          isNewRecord = true;
          DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
          cmd.CommandText = "INSERT INTO strain_roadmaps (name, arc_sign) VALUES (@name, 0)";
          cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", ""));
          DatabaseUtils.DBUtils.BeginTransaction();
          cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          cmd.ExecuteNonQuery();
          recID = DatabaseUtils.DBUtils.ReturnPK("strain_roadmaps", "pkey");
          DatabaseUtils.DBUtils.Commit();
          DelRecOnExit = true;
        }
        else
        {
          global::Utils.Definitions.TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM strain_roadmaps WHERE pkey=" + recID, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
          if (dss.BasePackage.Result != 0 || dss.dataSet.Tables[0].Rows.Count == 0)
            return -1;
          ShowRec(dss.dataSet.Tables[0].Rows[0]);
        }
        return 0;
      }
      catch (Exception ex)
      {
        DatabaseUtils.DBUtils.Rollback();
        FileUtils.WriteInLogIMA("dlgRoadPlan_SimpleStrain.Setup: " + ex.Message);
        return -1;
      }
    }

    /// <summary>Creates the cargo table (the columns of strain_roadmaps_lines) once.</summary>
    private void Row_Fill_dt()
    {
      if (c1e93ff13627c45ae5d627c31e4843c76 != null) return;
      c1e93ff13627c45ae5d627c31e4843c76 = new DataTable("strain_roadmaps_lines");
      c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("content_id", typeof(string));
      c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("content_name", typeof(string));
      c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("weight", typeof(int));
      c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("package_type", typeof(string));
      c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("package_type_name", typeof(string));
      c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("package_weight", typeof(decimal));
      c1e93ff13627c45ae5d627c31e4843c76.Columns.Add("package_count", typeof(decimal));
    }

    /// <summary>
    /// Creates the stop table once: the parking columns ShowList copies, the leg columns
    /// WaypointData reads (dRoadMap) and the columns the address menus fill (InitDataTable's).
    /// </summary>
    private void Query_Fill_dt()
    {
      if (routeAddresses != null) return;
      DataTable t = new DataTable("parking");
      t.Columns.Add("intind", typeof(string));
      t.Columns.Add("isparking", typeof(bool));
      t.Columns.Add("adr", typeof(string));
      t.Columns.Add("partner_type", typeof(string));
      t.Columns.Add("latitude", typeof(double));
      t.Columns.Add("longitude", typeof(double));
      t.Columns.Add("begin_date", typeof(int));
      t.Columns.Add("end_date", typeof(int));
      t.Columns.Add("begin_time", typeof(int));
      t.Columns.Add("end_time", typeof(int));
      t.Columns.Add("partner_id", typeof(int));
      t.Columns.Add("partner_name", typeof(string));
      t.Columns.Add("wp_time", typeof(string));
      t.Columns.Add("wp_distance", typeof(string));
      t.Columns.Add("distance", typeof(double));
      t.Columns.Add("routing_time", typeof(double));
      t.Columns.Add("CustomerAddress", typeof(string));
      t.Columns.Add("Address", typeof(string));
      t.Columns.Add("arrived", typeof(bool));
      t.Columns.Add("city", typeof(string));
      t.Columns.Add("street", typeof(string));
      t.Columns.Add("SuperID", typeof(string));
      t.Columns.Add("startcountry", typeof(string));
      t.Columns.Add("stevilka", typeof(string));
      t.Columns.Add("datum", typeof(string));
      routeAddresses = t;
    }

    /// <summary>
    /// Shows the route: a stop read from parking gives its address (adr) to the map's Address;
    /// the first and last stop fill their boxes, and with show the map draws the route.
    /// </summary>
    private void ShowRoad(bool show, bool chDate)
    {
      foreach (DataRow r in routeAddresses.Rows)
      {
        if (r.RowState == DataRowState.Deleted) continue;
        if (r["Address"] == DBNull.Value || r["Address"].ToString() == "")
          r["Address"] = r["adr"];
        if (r["adr"] == DBNull.Value || r["adr"].ToString() == "")
          r["adr"] = r["Address"];
      }
      if (show)
      {
        addMarkers = true;
        RefreshMap(null, null);
        addMarkers = false;
      }
    }

    /// <summary>Empties the first and last stop and their boxes.</summary>
    private void ClearPoints()
    {
      firstWaypoint.ClearData();
      lastWaypoint.ClearData();
      pLabel31.Text = ""; pLabel35.Text = "";
      pLabel25.Text = ""; pLabel7.Text = "";
    }

    /// <summary>
    /// Numbers the stops 1, 2, 3 … in table order (intind), as FillIDsOfRecords() saves them;
    /// chDate: the first stop's begin and the last stop's end date become the boxes' dates too.
    /// </summary>
    private void FillIDsOfRecords(bool chDate)
    {
      int n = 1;
      foreach (DataRow r in routeAddresses.Rows)
      {
        if (r.RowState == DataRowState.Deleted) continue;
        r["intind"] = (n++).ToString();
      }
      if (chDate)
      {
        firstWaypoint.SetData(FirstRow());
        DataRow last = LastRow();
        if (last != null) lastWaypoint.SetData(last);
      }
    }

    private DataRow FirstRow()
    {
      foreach (DataRow r in routeAddresses.Rows)
        if (r.RowState != DataRowState.Deleted) return r;
      return null;
    }

    private DataRow LastRow()
    {
      DataRow last = null;
      foreach (DataRow r in routeAddresses.Rows)
        if (r.RowState != DataRowState.Deleted) last = r;
      return last;
    }

    /// <summary>
    /// After stops were added or edited: the first and last stop and their boxes follow the
    /// table (the map itself is redrawn by RefreshMap(object, EventArgs)).
    /// </summary>
    private void RefreshMap()
    {
      ShowRoad(false, false);
      ClearPoints();
      DataRow first = FirstRow(), last = LastRow();
      if (first == null) return;
      firstWaypoint.SetData(first);
      pLabel31.Text = firstWaypoint.Address;
      pLabel35.Text = firstWaypoint.PartnerName;
      if (last == first) return;
      lastWaypoint.SetData(last);
      pLabel25.Text = lastWaypoint.Address;
      pLabel7.Text = lastWaypoint.PartnerName;
    }

    /// <summary>Reloads the corrections of the route, with the cursor on correction id.</summary>
    private void refreshDataOnScreen(int id)
    {
      fill(id);
    }

    /// <summary>Soft-deletes one correction: it is stamped with the user who deleted it.</summary>
    public static int DeleteCorrection(int correctionID, int userID)
    {
      return DatabaseUtils.DBUtils.RunOneSQL("UPDATE strainroutes_simple_correction SET deleted = 1, deleted_user_id = " + userID +
        " WHERE id = " + correctionID, true, false).Result;
    }

    /// <summary>Texts by key, in the user's language.</summary>
    private static class LANG
    {
      public static string LNG(string key) { return global::Utils.pLanguageClass.lngMain.TranslateOneValue(key); }
    }

    /// <summary>The values WaypointData reads from a stop row.</summary>
    public enum khWaypoints { Address, partner_name, WpTime, WpDistance, Distance, RoutingTime, w_BeginDate, w_EndDate, w_BeginTime, w_EndTime, partner_id }

    /// <summary>The stop table's column of each WaypointData value.</summary>
    public static class dRoadMap
    {
      public static string GetColumnName(khWaypoints k)
      {
        switch (k)
        {
          case khWaypoints.Address: return "adr";
          case khWaypoints.partner_name: return "partner_name";
          case khWaypoints.WpTime: return "wp_time";
          case khWaypoints.WpDistance: return "wp_distance";
          case khWaypoints.Distance: return "distance";
          case khWaypoints.RoutingTime: return "routing_time";
          case khWaypoints.w_BeginDate: return "begin_date";
          case khWaypoints.w_EndDate: return "end_date";
          case khWaypoints.w_BeginTime: return "begin_time";
          case khWaypoints.w_EndTime: return "end_time";
          default: return "partner_id";
        }
      }
    }

    #region Designer handlers

    private void dlgRoadPlan_Load(object sender, EventArgs e)
    {
      SetTitle(recID, -1);
      pTabPage1.Text = pCollapsePanel1.Title;
      pTabPage2.Text = pLabel38.Text;
      pTextBox1.Focus();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      bSave_Click(sender, e);
    }

    private void dlg_FormClosed(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      pButtonBaseActions_FormClosing(sender, e);
    }

    private void pTabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      tcMainInfo_SelectedIndexChanged(sender, e);
    }

    private void pToolButton18_Click(object sender, EventArgs e)
    {
      toolChooseGroup_Click(sender, e);
    }

    /// <summary>"Select all" of a box: addresses chosen from the partners' list.</summary>
    private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
    {
      miFromPartner_Click(sender, e);
    }

    /// <summary>The second item of a box: its (first or last) address edited by hand.</summary>
    private void copyToolStripMenuItem_Click(object sender, EventArgs e)
    {
      miHereAddress_Click_1(sender, e);
    }

    /// <summary>The third item of a box: an address typed by hand.</summary>
    private void exportXMLToolStripMenuItem_Click(object sender, EventArgs e)
    {
      miHereAddress_Click(sender, e);
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      _button(sender, e);
    }

    private void btnCancelEditInterGrid_Click(object sender, EventArgs e)
    {
      _deletecorrection(sender, e);
    }

    private void gridInterSubstations_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      Grid_OnCellDoubleClick(sender, e);
    }

    private void ditedInterSubstationChanged(object sender, EventArgs e)
    {
      but_editGrid_Click(sender, e);
    }

    /// <summary>
    /// The left menu: "Фильтр" shows only the corrections of the group chosen in the type
    /// combo, "Сбросить" shows all of them again.
    /// </summary>
    private void pLabel24_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      SetAllbtnLabelsUp();
      pComponents.pLabel l = (pComponents.pLabel)sender;
      l.ForeColor = GV.gv.DlgLeftNavigationPressed;
      pTabControl1.SelectedTab = pTabPage2;
      int group = Functions.ComboSelValue(pComboBox1);
      if (sender == pLabel24 && group != -1)
        gridInterSubstations.SetFilter("skupina = " + group, true);
      else
        gridInterSubstations.SetFilter("", false);
    }

    private void pLabel24_MouseEnter(object sender, EventArgs e)
    {
      pComponents.pLabel l = (pComponents.pLabel)sender;
      if (l.ForeColor != GV.gv.DlgLeftNavigationPressed)
      {
        l.Font = new System.Drawing.Font(l.Font, System.Drawing.FontStyle.Bold);
        l.ForeColor = GV.gv.DlgLeftNavigationOver;
      }
    }

    private void pLabel24_MouseLeave(object sender, EventArgs e)
    {
      pComponents.pLabel l = (pComponents.pLabel)sender;
      l.Font = new System.Drawing.Font(l.Font, System.Drawing.FontStyle.Regular);
    }

    #endregion
  }
}
