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
      c7bb3630e8ace395eeeca96504c24b9b9.Text = dr["name"].ToString();
      Functions.SetComboValue(c838867bc9d11fa3ac40878356634753e, dr["roadmaps_type_id"]);
      //роут
      if (!cb2c5f905d17b63bbae8e2efb115b4c13)
      {
        // When calc_distance is NULL, the distance field keeps whatever value it already had.
        if (dr["calc_distance"] != DBNull.Value)
	      	c8d9df35e5627617e8e0ee7ee2105bec1 = Convert.ToDouble(dr["calc_distance"]);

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
      c7b6cf5e060fa3c466976c7ad914f085b.Rows.Clear();
      foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
      {
        DataRow drt = c7b6cf5e060fa3c466976c7ad914f085b.NewRow();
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
        c7b6cf5e060fa3c466976c7ad914f085b.Rows.Add(drt);
      }
      
      // The same rule applies here: the stops table is attached to this set only on the first
      // load.
      if (c9f29ed1701f10f3a4fe00b36c89f366e == null)
      {
        c9f29ed1701f10f3a4fe00b36c89f366e = new DataSet();
        c9f29ed1701f10f3a4fe00b36c89f366e.Tables.Add(c7b6cf5e060fa3c466976c7ad914f085b);
      }
      ShowRoad(true, chDate);
      ClearPoints();
      // The first stop row is taken without checking the row count, so at least one stop row is
      // expected here.
      cb1de191dc18e5470d1fb8a3e8eb3e95f.SetData(c7b6cf5e060fa3c466976c7ad914f085b.Rows[0]);
      c5e71a926a8580baf2bcaf6656746718d.Text = cb1de191dc18e5470d1fb8a3e8eb3e95f.Address;
      try
      {
        DateTime date1, date2;
        date1 = global::Utils.gf.DateTimeIntToDateTime(cb1de191dc18e5470d1fb8a3e8eb3e95f.BeginDate, cb1de191dc18e5470d1fb8a3e8eb3e95f.BeginTime);
        date2 = global::Utils.gf.DateTimeIntToDateTime(cb1de191dc18e5470d1fb8a3e8eb3e95f.EndDate, cb1de191dc18e5470d1fb8a3e8eb3e95f.EndTime);
      }
      catch
      { }
      cd2fdec67ff88b1f0e50a31f077a274b0.Text = cb1de191dc18e5470d1fb8a3e8eb3e95f.PartnerName;
      // With a single stop, the first stop is also the last, so the last-stop fields are left
      // untouched and FillIDsOfRecords is not called.
      if (c7b6cf5e060fa3c466976c7ad914f085b.Rows.Count == 1)
      {
        return;
      }
      cea6d7a42f0d1a871fe4dc6154b2e3f26.SetData(c7b6cf5e060fa3c466976c7ad914f085b.Rows[c7b6cf5e060fa3c466976c7ad914f085b.Rows.Count - 1]);
      c8b89119abf47cedc1166d810122bff58.Text = cea6d7a42f0d1a871fe4dc6154b2e3f26.Address;
      try
      {
        DateTime date1, date2;
        date1 = global::Utils.gf.DateTimeIntToDateTime(cea6d7a42f0d1a871fe4dc6154b2e3f26.BeginDate, cea6d7a42f0d1a871fe4dc6154b2e3f26.BeginTime);
        date2 = global::Utils.gf.DateTimeIntToDateTime(cea6d7a42f0d1a871fe4dc6154b2e3f26.EndDate, cea6d7a42f0d1a871fe4dc6154b2e3f26.EndTime);
      }
      catch
      { }
      cf4290492aa629c86aab4fe278244e93c.Text = cea6d7a42f0d1a871fe4dc6154b2e3f26.PartnerName;
      FillIDsOfRecords(chDate);
    }

    private void bSave_Click(object sender, System.EventArgs e)
    {
      // A name made only of spaces is treated as empty.
      if (c7bb3630e8ace395eeeca96504c24b9b9.Text.Trim() == "")
      {
        global::Utils.gf.pMessage(Strings.FillName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        c7bb3630e8ace395eeeca96504c24b9b9.Focus();
        return;
      }
      // Duplicate names are checked only among rows where arc_sign is False, and the current recID
      // is excluded so the route does not clash with itself.
      if (Functions.CheckDuplicateRecords("strain_roadmaps", "pkey", "name", c7bb3630e8ace395eeeca96504c24b9b9.Text, false, 
        recID, "arc_sign = False"))
      {
        c7bb3630e8ace395eeeca96504c24b9b9.Focus();
        return;
      }

      DbCommand db = null;
      db = DatabaseUtils.DBUtils.CommandUpdate();
      db.CommandText = "update strain_roadmaps set name=@name,roadmaps_type_id=@roadmaps_type_id,calc_distance=@calc_distance" +
        " where pkey=" + recID;
      db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", c7bb3630e8ace395eeeca96504c24b9b9.Text));
      db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@roadmaps_type_id", Functions.ComboSelValue(c838867bc9d11fa3ac40878356634753e)));
      db.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@calc_distance", c8d9df35e5627617e8e0ee7ee2105bec1));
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
      if (c7b6cf5e060fa3c466976c7ad914f085b == null)
        return;
      //добавляем новые записи
      DbCommand db = null;
      int count = 0;

      foreach (DataRow dr in c7b6cf5e060fa3c466976c7ad914f085b.Rows)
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
  }
}
