/*
 * Builds the home page's alert lines from the database and offers two buttons that edit the
 * logged-in user's record. GetExpActiveOrders, GetExpActiveOrders_WH and GetExpActiveOrders_Time
 * each return lines for open orders whose next service falls within a configured distance,
 * working-hours or day window. A threshold of zero turns that check off. FillExpActiveOrders runs
 * as a background worker's DoWork and merges several alert lists, including contract expirations
 * from FillExpirations, into e.Result. OnExpirations then writes those lines into the display on
 * completion. The two click handlers lock the user record, show a dialog and release the lock in
 * every case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using DatabaseUtils;
using System.Net.NetworkInformation;
using Ionic.Zip;
using Repository;

namespace ima
{
    public partial class frmHome : frmChildBase
    {
        /// <summary>
        /// Lists orders whose next service by distance is within
        /// SettingsFromDB.AlertVehServiceDistance; strWhere, when not empty, is spliced as an extra
        /// AND condition into all three union branches.
        /// </summary>
        private List<string> GetExpActiveOrders(string strWhere)
        {
            List<string> expirations = new List<string>();
            if (SettingsFromDB.AlertVehServiceDistance == 0)
                return expirations;

            string stradd = "";
            if (strWhere != "")
                stradd = " and " + strWhere + " ";

            // The three union branches pick orders with their own wheel number, orders without one
            // whose vehicle has a wheel number, and offer-type orders; each branch keeps only rows
            // whose or_km or change period is null or zero.
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(
                    "select ov1.* "
                      + "from open_vouchers ov1 "
                      + "where ov1.or_wheel_number is not null and ov1.or_wheel_number > 0 {0} "
                      + "  and (ov1.or_km is null or ov1.or_km = 0 or or_km_change_period is null or or_km_change_period = 0) " +
                      "union " +
                      "select ov1.* from open_vouchers ov1 " +
                      " join vehicles on veh_code = ov1.or_veh_code and coalesce(vehicles.veh_wheel_number, 0) > 0 " +
                      "where coalesce(ov1.or_wheel_number, 0) = 0 {0}" +
                      "  and " +
                      "  (ov1.or_km is null or ov1.or_km = 0 or or_km_change_period is null or or_km_change_period = 0 )" +
                      " union " + 
                       "select ov1.* from open_vouchers ov1 " +
                      " join vehicles on veh_code = ov1.or_veh_code " +
                      "where coalesce(ov1.offer_type, False) = True {0}" +
                      "  and " +
                      "  (ov1.or_km is null or ov1.or_km = 0 or or_km_change_period is null or or_km_change_period = 0 )",
                    stradd));
            // A failed query is logged and yields an empty list rather than an exception.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR:  frmHomePage load expirations:" + ds.BasePackage.LogMessage);
                return expirations;
            }

            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return expirations;

            foreach (DataRow row in ds.dataSet.Tables[0].Rows) 
            {
                if (row["or_km"] == DBNull.Value)
                    continue;
                // With a wheel number, or_lastservice is treated as the target; for example
                // or_lastservice 30000 and or_km 28500 gives 1500, which alerts if the threshold
                // is at least 1500. A target already passed gives a negative difference and always
                // alerts.
                if((!gf.IsNullOrDBNull(row["or_wheel_number"])))
                {
                    if (row["or_lastservice"] == DBNull.Value)
                        continue;
                    if ((Convert.ToInt32(row["or_lastservice"]) - Convert.ToInt32(row["or_km"])) <= SettingsFromDB.AlertVehServiceDistance )
                        expirations.Add(pLanguageClass.lngMain.TranslateOneValue(5567843) + "," + row["or_number"] + "<br>" + row["or_lastservice"].ToString() + " km");
                }
                else
                {
                    if (row["or_km_change_period"] == DBNull.Value)
                        continue;
                    int km = Convert.ToInt32(row["or_km"]);
                    int period = Convert.ToInt32(row["or_km_change_period"]);
                    if (period == 0)
                        continue;
                    // Rounds up to the next multiple strictly above km using integer division: km
                    // 23500 and period 10000 give 10000 * (2 + 1) = 30000, a gap of 6500. An exact
                    // multiple such as 20000 also gives 30000.
                    int nextService = period * (km / period + 1);
                    if (nextService - km <= SettingsFromDB.AlertVehServiceDistance)
                    {
                        expirations.Add(pLanguageClass.lngMain.TranslateOneValue(5567843) + "," + row["or_number"] + "<br>" + nextService + " km");
                    }
                }

            }
            return expirations;
        }

        /// <summary>
        /// Same selection as GetExpActiveOrders, but compared against
        /// SettingsFromDB.AlertVehServiceWH. The lines carry a translated working-hours suffix
        /// instead of "km".
        /// </summary>
        private List<string> GetExpActiveOrders_WH(string strWhere)
        {
            List<string> expirations = new List<string>();
            if (SettingsFromDB.AlertVehServiceWH == 0)
                return expirations;

            string stradd = "";
            if (strWhere != "")
                stradd = " and " + strWhere + " ";

            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(
                    "select ov1.* "
                    + "from open_vouchers ov1 "
                    + "where ov1.or_wheel_number is not null and ov1.or_wheel_number > 0{0} "
                    + "  and (ov1.or_km is null or ov1.or_km = 0 or or_km_change_period = 0 or or_km_change_period is null) " +
                   "union " +
                      "select ov1.* from open_vouchers ov1 " +
                      " join vehicles on veh_code = ov1.or_veh_code and coalesce(vehicles.veh_wheel_number, 0) > 0 " +
                      "where coalesce(ov1.or_wheel_number, 0) = 0 {0}" +
                      "  and " +
                      "  (ov1.or_km is null or ov1.or_km = 0 or or_km_change_period is null or or_km_change_period = 0 )" +
                      " union " +
                       "select ov1.* from open_vouchers ov1 " +
                      " join vehicles on veh_code = ov1.or_veh_code " +
                      "where coalesce(ov1.offer_type, False) = True {0}" +
                      "  and " +
                      "  (ov1.or_km is null or ov1.or_km = 0 or or_km_change_period is null or or_km_change_period = 0 )",
                    stradd));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR:  frmHomePage load expirations:" + ds.BasePackage.LogMessage);
                return expirations;
            }

            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return expirations;

            foreach (DataRow row in ds.dataSet.Tables[0].Rows)
            {
                if (row["or_km"] == DBNull.Value)
                    continue;
                if ((!gf.IsNullOrDBNull(row["or_wheel_number"])))
                {
                    if (row["or_lastservice"] == DBNull.Value)
                        continue;
                    if ((Convert.ToInt32(row["or_lastservice"]) - Convert.ToInt32(row["or_km"])) <= SettingsFromDB.AlertVehServiceWH)
                        expirations.Add(pLanguageClass.lngMain.TranslateOneValue(5567843) + "," + row["or_number"] + "<br>" + row["or_lastservice"].ToString() + ", " + pLanguageClass.lngMain.TranslateOneValue(1621568));
                }
                else
                {
                    // Without a wheel number, or_lastservice, not or_km_change_period, serves as
                    // the interval. A zero interval is skipped to avoid dividing by zero.
                    if (row["or_lastservice"] == DBNull.Value)
                        continue;
                    int val     = Convert.ToInt32(row["or_km"]);
                    int period  = Convert.ToInt32(row["or_lastservice"]);
                    if (period == 0)
                        continue;
                    // Same next-multiple rounding as the distance check: val 950 with interval 500
                    // gives 500 * (1 + 1) = 1000, a gap of 50.
                    int lastService = period * (val / period + 1);
                    if (lastService - val <= SettingsFromDB.AlertVehServiceWH)
                    {
                        expirations.Add(pLanguageClass.lngMain.TranslateOneValue(5567843) + "," + row["or_number"] + "<br>" + lastService + ", " + pLanguageClass.lngMain.TranslateOneValue(1621568));
                    }
                }

            }
            return expirations;
        }

        /// <summary>
        /// Lists orders whose next service date is within SettingsFromDB.AlertVehServiceTime days.
        /// Dates count from the order's or_opentime, and only rows with a positive or_km are
        /// selected.
        /// </summary>
        private List<string> GetExpActiveOrders_Time(string strWhere)
        {
            List<string> expirations = new List<string>();
            if (SettingsFromDB.AlertVehServiceTime == 0)
                return expirations;

            string stradd = "";
            if (strWhere != "")
                stradd = " and " + strWhere + " ";

            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(
                    "select ov.*,v.veh_regdate from open_vouchers ov "
                     + "left join vehicles v on v.veh_code=ov.or_veh_code "
                     + "where coalesce(or_wheel_number, 0)>0{0} "
                     + "  and (ov.or_km is not null and ov.or_km>0) "
                     + "union "
                     + "select ov.*,v.veh_regdate from open_vouchers ov "
                     + "left join vehicles v on v.veh_code=ov.or_veh_code "
                     + "where coalesce(or_wheel_number, 0)=0{0} "
                     + "  and (coalesce(veh_wheel_number, 0) > 0) "
                     + "  and (ov.or_km is not null and ov.or_km>0) "
                     + "union "
                     + "select ov.*, v.veh_regdate from open_vouchers ov "
                     + "left join vehicles v on v.veh_code=ov.or_veh_code "
                     + "where coalesce(offer_type, False)=True{0} "
                     + "  and (ov.or_km is not null and ov.or_km>0) ",
                     stradd));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR:  frmHomePage load expirations days:" + ds.BasePackage.LogMessage);
                return expirations;
            }

            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return expirations;

            DateTime date = DateTime.MinValue;

            //двойной цикл по индивидуальным заявкам
            foreach (DataRow row in ds.dataSet.Tables[0].Rows)
            {
                // Orders without an open time cannot be dated and are skipped. The stored integer
                // is turned into a DateTime through gf.IntToDate.
                if (row["or_opentime"] == DBNull.Value)
                    continue;
                date = gf.IntToDate(Convert.ToInt32(row["or_opentime"]));
                if (!gf.IsNullOrDBNull(row["or_wheel_number"]))
                {
                    // Issues one extra query per order, fetching the month offsets of the
                    // comservice rows whose id equals the order's wheel number.
                    TDataSetStruct lds = DBUtils.GetDataSet(
                        string.Format("select comservice_xmonth from comservice where comservice_id={0} order by comservice_id desc", row["or_wheel_number"].ToString()));
                    if (lds.dataSet.Tables[0].Rows.Count == 0)
                        continue;

                    //цикл по официальным периодам обслуживания
                    foreach (DataRow lrow in lds.dataSet.Tables[0].Rows)
                    {
                        if (lrow["comservice_xmonth"] == DBNull.Value)
                            continue;
                        // Alerts when the opening date plus the offset in months falls on or
                        // before today plus the alert window. Services already overdue therefore
                        // alert as well.
                        if (GV.gv.ServerDate.date.Date.AddDays(SettingsFromDB.AlertVehServiceTime) >= date.AddMonths(Convert.ToInt32(lrow["comservice_xmonth"])))
                            expirations.Add(pLanguageClass.lngMain.TranslateOneValue(5567843) + "," + row["or_number"] + "<br>" + date.AddMonths(Convert.ToInt32(lrow["comservice_xmonth"])).ToShortDateString());
                    }
                }
                else
                {
                    if (row["or_km_change_period"] == DBNull.Value)
                        continue;
                    DateTime nextserv = date;
                    int period = Convert.ToInt32(row["or_km_change_period"]);
                    // A zero or negative period would make the following loop run forever, so such
                    // rows are skipped.
                    if (period <= 0)
                        continue;
                    // Steps forward in whole periods until reaching or passing the server date.
                    // For example, an order opened ten months ago with a six-month period lands
                    // two months ahead, about 60 days away.
                    while (nextserv < GV.gv.ServerDate.date)
                        nextserv = nextserv.AddMonths(period);
                    if ((nextserv - GV.gv.ServerDate.date).TotalDays <= SettingsFromDB.AlertVehServiceTime)
                        expirations.Add(pLanguageClass.lngMain.TranslateOneValue(5567843) + "," + row["or_number"] + "<br>" + nextserv.ToShortDateString());
                }
            }

            return expirations;
        }
        /// <summary>
        /// DoWork handler: it concatenates the lists in a fixed order (birthday, services, service,
        /// time-based orders, contracts), so that order is the display order. The combined list is
        /// handed to OnExpirations through e.Result.
        /// </summary>
        private void FillExpActiveOrders(object sender, DoWorkEventArgs e)
        {
            List<string> res = FillBirthday();
            res.AddRange(FillExpServices());
            res.AddRange(FillService());
            res.AddRange(FillExpActiveOrders_Time());
            res.AddRange(FillExpirations());
            e.Result = res;
        }

        private List<string> FillExpirations()
        {
            List<string> res = new List<string>();
            // Skipped entirely unless the current user opted in to contract warnings and the
            // configured day count is positive.
            if (!GV.gv.UserData.User_ShowExpiredContractWarning || SettingsFromDB.Sett_ContractExpirationDays <= 0)
                return res;

            // Compares integer-encoded end dates against today plus the warning days. Contracts
            // already past their end therefore appear too, while a zero end time, meaning none
            // set, is excluded.
            TDataSetStruct ds = DBUtils.GetDataSet(
                 string.Format(
                    "select * from contracts " +
                    "where cn_endtime <= {0} and cn_endtime > 0 ", gf.DateToInt(GV.gv.ServerDate.date.AddDays(SettingsFromDB.Sett_ContractExpirationDays)))
                ); 
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR:  frmHomePage load expirations:" + ds.BasePackage.LogMessage);
                return res;
            }

            foreach (DataRow r in ds.dataSet.Tables[0].Rows)
            {
                // Each line is the translated label, contract number, subject and formatted end
                // date, separated by commas.
                res.Add(pLanguageClass.lngMain.TranslateOneValue(5570323) + ", " + r["cn_number"].ToString() + ", " + r["cn_subject"].ToString()
                    + ", " + gf.IntToDateS(Convert.ToInt32(r["cn_endtime"])));
            }
            return res;
        }

        /// <summary>
        /// Completion handler for the background worker. Empty strings are not added or counted, so
        /// the panel c980af49e9a000fe47cee31c9ab0e89e6 becomes visible only when at least one real
        /// line was written.
        /// </summary>
        private void OnExpirations(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                List<string> res = (List<string>)e.Result;
                int n = 0;
                foreach (String str in res)
                {
                    if (str != "")
                    {
                        c0ca265529d01d1edb75ed55a76fc2601.AddLine(str);
                        n++;
                    }
                }
                // A zero-length selection at the end of the text places the caret after the last
                // added line.
                c0ca265529d01d1edb75ed55a76fc2601.re.Select(c0ca265529d01d1edb75ed55a76fc2601.re.Text.Length, 0);
                c980af49e9a000fe47cee31c9ab0e89e6.Visible = n != 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the user dialog for the logged-in user under a record lock. If another lock
        /// exists, it returns silently, but the finally block still runs on that return.
        /// </summary>
        private void bChangeUserDetails_Click(object sender, EventArgs e)
        {
            nsUser.dlgUser luser = new nsUser.dlgUser();
            try
            {
                if (Locking.IsRecordLocked(GV.gv.IMA_MainDBName + DBStruct.UserDBName, GV.gv.UserData.ID))
                {
                    return;
                }

                Locking.LockRecord(GV.gv.IMA_MainDBName + DBStruct.UserDBName, GV.gv.UserData.ID);
                // Setup returns 0 on success; any other value shows the insert error and no
                // dialog.
                int error = (luser.Setup(GV.gv.UserData.ID, true));
                if (error == 0)
                {
                    if (luser.ShowDialog() == DialogResult.OK)
                    {
                        // A changed language takes effect only after a restart, so the user is
                        // asked and Application.Restart is called on Yes.
                        if (luser.LanguageChanged)
                        {
                            if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(5312570) + Environment.NewLine
                                + pLanguageClass.lngMain.TranslateOneValue(5312744), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                            {
                                Application.Restart();
                            }
                        }

                        ((frmMain)ParentForm).InitScreenSaverTimer();
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult dr = gf.pMessage(GV.gv.MessageNames[0], MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(pLanguageClass.lngMain.TranslateOneValue(5570358) + exc.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return. It sets SyncGrid and
                // disposes the dialog created before the try.
                Locking.UnlockOwnRecord(GV.gv.IMA_MainDBName + DBStruct.UserDBName, GV.gv.UserData.ID);
                SyncGrid = true;
                luser.Dispose();
            }
        }

        /// <summary>
        /// Same lock, Setup, dialog and unlock sequence as bChangeUserDetails_Click, for the
        /// password dialog. The dialog's result is not acted on here.
        /// </summary>
        private void bChangeUserPassword_Click(object sender, EventArgs e)
        {
            dlgUserPassword luser = new dlgUserPassword();
            try
            {
                if (Locking.IsRecordLocked(GV.gv.IMA_MainDBName + DBStruct.UserDBName, GV.gv.UserData.ID))
                {
                    return;
                }

                Locking.LockRecord(GV.gv.IMA_MainDBName + DBStruct.UserDBName, GV.gv.UserData.ID);
                int error = (luser.Setup(GV.gv.UserData.ID, true));
                if (error == 0)
                {
                    DialogResult dr = luser.ShowDialog();
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult dr = gf.pMessage(GV.gv.MessageNames[0], MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(pLanguageClass.lngMain.TranslateOneValue(5570419) + exc.Message);
            }
            finally
            {
                // The unlock result is stored but not used further; SyncGrid is set and the dialog
                // disposed on every exit path.
                bool Unlocked = Locking.UnlockOwnRecord(GV.gv.IMA_MainDBName + DBStruct.UserDBName, GV.gv.UserData.ID);
                SyncGrid = true;
                luser.Dispose();
            }
        }
    }

}
