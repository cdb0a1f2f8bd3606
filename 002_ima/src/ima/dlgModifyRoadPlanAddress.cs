/*
 * Loads one route address row, chosen by index and planID, into the dialog's controls, lets the
 * user edit its arrival and clear date/time, distance and planned duration, and writes the row
 * back in a transaction on OK. Setup must run after index and planID are set and before the dialog
 * is shown, because Load reads the partner fields that Setup fills. Event date/time plus duration
 * push the clear date/time forward, and editing the clear date/time derives the duration back.
 * Both durations and distance are mirrored into the lblTime and lblDistance labels as formatted
 * text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
  public partial class dlgModifyRoadPlanAddress : Repository.dlgBase
  {
    /// <summary>
    /// Holds -1 until a save fills it from the last identity value of raddresses.
    /// </summary>
    public int recID = -1;
    public int copyID = -1;

    /// <summary>
    /// Together with planID this selects the raddresses row, both in the Setup query and in the
    /// WHERE clause of the UPDATE.
    /// </summary>
    public int index = -1;
    /// <summary>
    /// Read from the automatic column and written back to it as loaded.
    /// </summary>
    public bool iscustomized = false;

    public int planID = -1;
    public int routeID = -1;

    /// <summary>
    /// A value of -1 keeps the partner labels hidden on Load.
    /// </summary>
    public int PartnerID = -1;
    public string PartnerName = "";

    /// <summary>
    /// Set to true only when the user confirms unlocking the address box.
    /// </summary>
    public bool modificationsMade = false;

    public dlgModifyRoadPlanAddress()
    {
      InitializeComponent();
    }

    #region Property distance
    public string distanceStr
    {
      get { return lblDistance.Text; }
      set { lblDistance.Text = value; }
    }
    #endregion

    #region Property time
    /// <summary>
    /// Backed by the label text that holds the formatted duration.
    /// </summary>
    public string timeStr
    {
      get { return lblTime.Text; }
      set { lblTime.Text = value; }
    }
    #endregion

    /// <summary>
    /// Runs after Setup, so PartnerID and PartnerName already reflect the loaded row.
    /// </summary>
    private void dlgModifyRoadPlanAddress_Load(object sender, EventArgs e)
    {
      SetTitle(recID, copyID);
      pEventDate.Focus();

      if (PartnerID == -1)
        lblPartner.Visible = lblPartnerName.Visible = false;
      else
      {
        lblPartner.Visible = lblPartnerName.Visible = true;
        lblPartnerName.Text = PartnerName;
        lblPartn.Text = pLanguageClass.lngMain.TranslateOneValue("dialog_added");
      }
    }

    #region Function Setup
    /// <summary>
    /// Returns 0 on success and -1 when the query reports a nonzero Result or anything throws. When
    /// no row matches, Rows[0] throws, and the catch rolls back and logs.
    /// </summary>
    public int Setup()
    {
      try
      {
        TDataSetStruct dataSet = new TDataSetStruct();

        dataSet = DBUtils.GetDataSet(
          "SELECT raddresses.recID, raddresses.name, raddresses.arrivedate, raddresses.arriveTime, raddresses.plannedtime, raddresses.distance, raddresses.automatic, raddresses.upCoordinate, raddresses.downCoordinate, raddresses.routingPartner_id, raddresses.cleardate, raddresses.cleartime, cmnames.name cmnames_name " +
          "FROM raddresses " +
          "LEFT OUTER JOIN cmnames ON raddresses.routingPartner_id = cmnames.recID " +
          "WHERE `index` = " + index.ToString() + " AND plan_id = " + planID,
          DBUtils.CustomCommandTimeOut_Lock);
        if (dataSet.BasePackage.Result != 0)
          return -1;

        DataRow dr = dataSet.dataSet.Tables[0].Rows[0];

        doTranslate(dr);

        // Calling the Leave handlers with null arguments reformats the labels from the values just
        // loaded. If a conversion fails there, the labels keep the raw column text.
        tbDistance_Leave(null, null);
        tbTime_Leave(null, null);

        return 0;
      }
      catch (Exception exc)
      {
        TBaseStruct bsR = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("dlgModifyRoadPlanAddress=>Setup " + exc.Message);
        return -1;
      }
    }

    /// <summary>
    /// Columns that are null leave their controls at the designer defaults: -1 for the pickers and
    /// null for the text boxes. A missing partner name becomes an empty string.
    /// </summary>
    private void doTranslate(DataRow dr)
    {
      tbAddress.Text = dr["name"].ToString();
      iscustomized = dr["automatic"] != DBNull.Value && gf.GetBoolVal(dr["automatic"]);
      distanceStr = dr["distance"].ToString();
      timeStr = dr["plannedtime"].ToString();
      if (dr["routingPartner_id"] != DBNull.Value)
        PartnerID = Convert.ToInt32(dr["routingPartner_id"]);
      PartnerName = dr["cmnames_name"].ToString();
      if (dr["arriveTime"] != DBNull.Value)
        tbDistance_TranslateValueToControl(dr["arriveTime"]);
      if (dr["plannedtime"] != DBNull.Value)
        tbTime.Value = Convert.ToDouble(dr["plannedtime"]);
      if (dr["arrivedate"] != DBNull.Value)
        pEventDate.Value = Convert.ToInt32(dr["arrivedate"]);
      if (dr["cleardate"] != DBNull.Value)
        pClearDate.Value = Convert.ToInt32(dr["cleardate"]);
      if (dr["arriveTime"] != DBNull.Value)
        pEventTime.Value = Convert.ToInt32(dr["arriveTime"]);
      if (dr["cleartime"] != DBNull.Value)
        pClearTime.Value = Convert.ToInt32(dr["cleartime"]);
    }
    #endregion

    #region Function onBtnOKClick
    /// <summary>
    /// A blank or whitespace-only name shows a warning and keeps the dialog open. Otherwise the row
    /// is updated with parameters, and index appears in both SET and WHERE, so it stays unchanged.
    /// </summary>
    private void onBtnOKClick(object sender, EventArgs e)
    {
      //record must be named
      if (tbAddress.Text.Trim() == "")
      {
        DialogResult dialog = gf.pMessage("X01_address", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        tbAddress.Focus();
      }
      else
      {
        DbCommand dbCommand = null;

        dbCommand = DBUtils.CommandInsert();

        dbCommand.CommandText = "UPDATE raddresses "
          + "SET name=@name "
          + ",`index`=@index "
          + ",automatic=@automatic "
          + ",distance=@distance "
          + ",plannedtime=@plannedtime "
          + ",traveltime=@traveltime "
          + ",arrivedate=@arrivedate "
          + ",cleardate=@cleardate "
          + ",arriveTime=@arriveTime "
          + ",cleartime=@cleartime "
          + ",routingPartner_id=@routingPartner_id "
          + "WHERE `index` = @index AND plan_id = @plan_id";

        dbCommand.Parameters.Add(DBUtils.GetDBParamString("@name", tbAddress.Text));
        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@index", index));
        dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@automatic", iscustomized));
        dbCommand.Parameters.Add(DBUtils.GetDBParamString("@distance", distanceStr));
        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@traveltime", tbDistanceToDecimal()));
        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@plannedtime", tbTime.Text));
        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@plan_id", planID));
        dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@arrivedate", pEventDate.Value));
        dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@cleardate", pClearDate.Value));
        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@arriveTime", pEventTime.Value));
        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@cleartime", pClearTime.Value));
        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@routingPartner_id", PartnerID));

        try
        {
          TTransactionStruct transAct = DBUtils.BeginTransaction();

          TBaseStruct basePackage = DBUtils.RunOneSQL(
            "SELECT 1 FROM raddresses " +
            "WHERE `index` = " + index.ToString() + " AND plan_id = " + planID, true, false);

          dbCommand.Transaction = DBUtils.dbTransaction;
          int retval = dbCommand.ExecuteNonQuery();

          // Only a dialog that started with recID -1 asks the database for the identity value.
          if (recID == -1)
            recID = DBUtils.ReturnPK("@@IDENTITY", "raddresses");

          TBaseStruct bsC = DBUtils.Commit();
          DelRecOnExit = false;
        }
        catch (Exception exc)
        {
          TBaseStruct bsR = DBUtils.Rollback();

          // On a duplicate key the dialog stays open with focus on the name. Any other error is
          // logged, and the dialog still closes with OK.
          if (Functions.IsDuplicate(exc.Message))//duplicate key
          {
            tbAddress.Focus();
            return;
          }
          FileUtils.WriteInLogIMA("dlgModifyRoadPlanAddress=>btnOK_Click " + exc.Message);
        }
        DialogResult = DialogResult.OK;
      }
    }

    /// <summary>
    /// Scales the text box value by 1000, so 12.5 becomes "12500". A null or non-double Value makes
    /// the cast throw, which returns "".
    /// </summary>
    private string tbDistanceToDecimal()
    {
      try
      {
        return ((double)tbDistance.Value * 1000).ToString();
      }
      catch
      {
        return "";
      }
    }

    /// <summary>
    /// Reverses the scaling: 12500 becomes 12.5. Input that cannot be converted empties the box.
    /// </summary>
    private void tbDistance_TranslateValueToControl(object distance)
    {
      try
      {
        tbDistance.Value = Convert.ToDouble(distance) / 1000;
      }
      catch
      {
        tbDistance.Text = "";
      }
    }
    #endregion

    /// <summary>
    /// Needs both event pickers set and a duration in tbTime. Clear = event + tbTime seconds, so an
    /// event at 08:00 with 5400 gives a clear time of 09:30.
    /// </summary>
    private void dtpClearDateTimeChanged(object sender, EventArgs e)
    {
      if (pEventDate.Value != -1 && pEventTime.Value != -1 && tbTime.Text.Trim() != "")
      {
        DateTime dtE = gf.DateTimeIntToDateTime(pEventDate.Value, pEventTime.Value);
        DateTime dtC = dtE.AddSeconds(Convert.ToDouble(tbTime.Value));
        pClearDate.Value = gf.DateToInt(dtC);
        pClearTime.Value = gf.TimeToInt(dtC);
      }
    }

    /// <summary>
    /// Formats tbTime seconds as days, hours and minutes with translated units, showing days and
    /// hours only when they are nonzero. For example, 93780 s gives 1 day, 2 h, 3 min. A null Value
    /// converts to 0 and shows 0 minutes, and conversion errors are swallowed.
    /// </summary>
    private void tbTime_Leave(object sender, EventArgs e)
    {
      try
      {
        if (Convert.ToInt32(tbTime.Value) == -1)
          return;

        TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(tbTime.Value));
        timeStr =
        (ts.Days != 0 ? Math.Abs(ts.Days).ToString() + " " + pLanguageClass.lngMain.TranslateOneValue("day_short") + " " : "") +
        (ts.Hours != 0 ? Math.Abs(ts.Hours).ToString() + " " + pLanguageClass.lngMain.TranslateOneValue("hour_short") + " " : "") +
        Math.Abs(ts.Minutes).ToString() + " " + pLanguageClass.lngMain.TranslateOneValue("minute_short");
      }
      catch
      {
      }
    }

    /// <summary>
    /// Scaling by 1000 and back returns the plain tbDistance value, which is shown with a " km"
    /// suffix.
    /// </summary>
    private void tbDistance_Leave(object sender, EventArgs e)
    {
      try
      {
        distanceStr = Functions.MakeDouble(Convert.ToDouble(tbDistanceToDecimal()) / 1000) + " km";
      }
      catch
      {
      }
    }

    /// <summary>
    /// Needs all four pickers set. The stored duration is the absolute difference, so a clear time
    /// before the event still gives positive seconds. ts is event minus clear, so its parts go
    /// negative in the normal case, which is why Math.Abs is applied.
    /// </summary>
    private void pClear_Date_Time_Leave(object sender, EventArgs e)
    {
      if (pEventDate.Value != -1 && pEventTime.Value != -1 && pClearDate.Value != -1 && pClearTime.Value != -1)
      {
        DateTime dtE = gf.DateTimeIntToDateTime(pEventDate.Value, pEventTime.Value);
        DateTime dtC = gf.DateTimeIntToDateTime(pClearDate.Value, pClearTime.Value);
        TimeSpan ts = dtE.Subtract(dtC);
        double seconds = Math.Abs(dtE.Subtract(dtC).TotalSeconds);
        tbTime.Value = seconds;

        timeStr =
        (ts.Days != 0 ? Math.Abs(ts.Days).ToString() + " " + pLanguageClass.lngMain.TranslateOneValue("day_short") + " " : "") +
        (ts.Hours != 0 ? Math.Abs(ts.Hours).ToString() + " " + pLanguageClass.lngMain.TranslateOneValue("hour_short") + " " : "") +
        Math.Abs(ts.Minutes).ToString() + " " + pLanguageClass.lngMain.TranslateOneValue("minute_short");
      }
    }

    private void tbAddress_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Acts only while the address box is disabled, and enables it only after the user answers Yes.
    /// </summary>
    private void btnAddressEnable_Click(object sender, EventArgs e)
    {
      if (!tbAddress.Enabled)
      {
        if (gf.pMessage("X09_address", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
        {
          modificationsMade = true;

          tbAddress.Enabled = true;
          tbAddress.Focus();
        }
      }
    }
  }
}
