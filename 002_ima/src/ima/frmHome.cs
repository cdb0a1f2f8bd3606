/*
 * Builds the home form's notice texts for the signed-in user: accountant task reminders, a license
 * database warning, identity card expiry, vehicle registration, technical inspection, repair and
 * insurance deadlines, and birthdays. Most notice methods follow one pattern: a zero setting or
 * missing input returns an empty list, then a query runs through DBUtils.GetDataSet, stored
 * integer dates are turned into DateTime by gf.IntToDate, and each date is compared with
 * GV.gv.ServerDate plus a look-ahead in days. AnnouncementCheckRZ gathers the user's linked
 * employee IDs into a comma-separated string and hands it to every vehicle check, where an empty
 * string means no filter. The methods keep no state of their own; they read the global user data
 * and SettingsFromDB.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class frmHome: Repository.frmChildBase
    {


        #region private function
        /// <summary>
        /// Gives one notice for each of the user's tasks whose last run plus its period has reached
        /// the server date; a task stays announced on every later day until its last-run date
        /// moves.
        /// </summary>
        private List<string> AnnouncementAccountantTasks()
        {
            List<string> ret = new List<string>();
            // Non-accountants get an empty list before any query runs.
            if (!GV.gv.UserData.IsAccountant) return ret;

            try
            {
                // A support user gets no reminders, even when also flagged as an accountant.
                if (GV.gv.UserData.isSupport) return ret;

                TDataSetStruct dataSetTasks = DBUtils.GetDataSet("SELECT * FROM [AccountantTasks] WHERE [id_user] = " + GV.gv.UserData.ID);
                // A failed task query is logged, and the list comes back empty.
                if (dataSetTasks.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("AnnouncementAccountantTasks: " + dataSetTasks.BasePackage.LogMessage); return ret; }
                if (dataSetTasks.dataSet.Tables[0].Rows.Count == 0) return ret;

                foreach (DataRow taskRow in dataSetTasks.dataSet.Tables[0].Rows)
                {
                    TDataSetStruct dataSetLastRun = DBUtils.GetDataSet("SELECT * FROM [AccountantTasksLastRun] WHERE [id_task] = " + taskRow["id_task"].ToString());
                    // A task with no last-run row, or whose lookup fails, is never announced,
                    // because the due day is counted only from a last run.
                    if (dataSetLastRun.BasePackage.Result != 0) continue;
                    if (dataSetLastRun.dataSet.Tables[0].Rows.Count <= 0) continue;

                    Formulas.TDateAddition addition = Formulas.IntrepretDateAdditionFormula(taskRow["Period"].ToString());
                    // A period that adds nothing would make the due day equal the last run, which
                    // is always on or before today, so such tasks are skipped instead of being
                    // announced forever.
                    if (addition.days + addition.month + addition.years <= 0) continue;

                    // Only the first last-run row is used.
                    DateTime nextRun = gf.IntToDate(Convert.ToInt32(dataSetLastRun.dataSet.Tables[0].Rows[0]["LastRunDate"]));
                    // Days are added first, then months, then years; AddMonths clamps to the
                    // month's end, so a last run on the 31st with a one-month period falls due on
                    // the 30th of a 30-day month.
                    nextRun = nextRun.AddDays(addition.days).AddMonths(addition.month).AddYears(addition.years);
                    // The task is announced on its due day and on every later day until it runs
                    // again.
                    if (nextRun <= GV.gv.ServerDate.date.Date)
                    {
                        ret.Add(pLanguageClass.lngMain.TranslateOneValue("Upozornění na pravidelnou úlohu") + " " + taskRow["Name"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, but the notices collected before it are still
                // returned.
                FileUtils.WriteInLogIMA("AnnouncementAccountantTasks: " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Gives exactly one notice while the license could not be read from the main database,
        /// stating how many days the local license stays valid, and no notice otherwise.
        /// </summary>
        private List<string> AnnouncementCheckLicenseSpec()
        {
            List<string> ret = new List<string>();
            if(!GV.gv.CantReadLicenseFrommainDB) return ret;

            ret.Add(pLanguageClass.lngMain.TranslateOneValue("Nedostupná licenční databáze")
                    + ": " + GV.gv.LocalLicenseValidForDays +" "
                    + pLanguageClass.lngMain.TranslateOneValue("dní lhůta platnosti"));

            return ret;
        }


        /// <summary>
        /// NotifyOnIDCardExpire is a look-ahead in days, and zero turns the check off; only the
        /// first employee linked to the user is checked.
        /// </summary>
        private List<string> AnnouncementIdCardExpire() //dokladu totoznosti
        {

            List<string> ret = new List<string>();
            if (GV.gv.UserData.NotifyOnIDCardExpire == 0) return ret;

            TDataSetStruct dataSetABC = DBUtils.GetDataSet(string.Format(FormulasForDBMSSQL.selectLinkedEmployeeToUser, GV.gv.UserData.ID)

                );

            DateTime dtime = DateTime.MinValue;
            // A user with no linked employee, or one whose card has no expiry, gets no notice.
            if (dataSetABC.dataSet.Tables[0].Rows.Count == 0) return ret;
            if (dataSetABC.dataSet.Tables[0].Rows[0]["IdentificationCardExpire"] == System.DBNull.Value) return ret;
            dtime = gf.IntToDate(Convert.ToInt32(dataSetABC.dataSet.Tables[0].Rows[0]["IdentificationCardExpire"]));
            // The comparison is inclusive and also catches cards that have already expired: with
            // 30 days, a card expiring exactly 30 days from today, or last week, gives a notice.
            if (GV.gv.ServerDate.date.Date.AddDays(GV.gv.UserData.NotifyOnIDCardExpire) >= dtime)
            {
                ret.Add(string.Format(pLanguageClass.lngMain.TranslateOneValue("Doklad totožnosti zaměstnance {0} ({1}) má končící platnost"), dataSetABC.dataSet.Tables[0].Rows[0]["LastName"], dtime.ToShortDateString()));
            }
            return ret;
        }


        /// <summary>
        /// Shows in the label the id_count_dlg_parkings value of the first employee row, read
        /// through FinFunc.GetObjValInt with 0 as its second argument; the query's {0} is the value
        /// of Functions.GetLinkedEmployeeToUser rather than the user ID.
        /// </summary>
        private void LabelCountPresentEmployeesSetText()
        {
            var dataSetABC = DBUtils.GetDataSet(string.Format(FormulasForDBMSSQL.selectLinkedEmployeeToUser, Functions.GetLinkedEmployeeToUser())

            );
            // Any failure, for example a missing row, is swallowed, and the label keeps its
            // previous text.
            try
            {
                lb_AccountedItemsCount.Text = pLanguageClass.lngMain.TranslateOneValue("Kolik osob odbavil") + ": " +  FinFunc.GetObjValInt(dataSetABC.dataSet.Tables[0].Rows[0]["id_count_dlg_parkings"], 0);
 
                         
            
            }catch{}

        }
        #endregion

        /// <summary>
        /// Pauses the timer while the count dialog is open, so that ticks during the modal dialog
        /// cannot stack up more dialogs, and restarts it after the dialog closes.
        /// </summary>
        private void tmCounterFormShow_Tick(object sender, EventArgs e)
        {
            // When the sender is not a Forms timer, the dialog is still shown, but nothing is
            // stopped or restarted.
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            if (timer != null) timer.Stop();
            dlgAccountedItemsCount frm = new dlgAccountedItemsCount();

            DialogResult result = frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
            if (timer != null) timer.Start();
        }


        /// <summary>
        //  Vyparavi hlášky pro zaměstnance o vypršelé validaci RZ
        /// </summary>
        /// <returns></returns>
        private List<string> AnnouncementCheckRZ() //validace RZ
        {
            List<string> ret = new List<string>();


            // Reads the employees linked to the user ID; their employeesID values, aliased
            // Linked_To_Employee, become the filter.
            TDataSetStruct preDataSetABC = DBUtils.GetDataSet(
                    String.Format(FormulasForDBMSSQL.selectLinkedEmployeeToUser,GV.gv.UserData.ID));

            string ids = String.Empty;

            //Nemám administrátorské práva……
            if (!GV.gv.UserData.isCarParkManager && preDataSetABC.dataSet.Tables[0].Rows.Count == 0)
                return ret;

            // Car park managers keep an empty ID string, so every check below covers all records;
            // for the others, rows with IDs 4 and 9 build "4,9," which the trim turns into "4,9".
            if (!GV.gv.UserData.isCarParkManager)
            {
                //Zjisti do promene Linked_To_Employee odkaz na OsobaId 

                foreach (DataRow preRow in preDataSetABC.dataSet.Tables[0].Rows)
                    ids += preRow["Linked_To_Employee"] + ",";

                //Odeber koncovou carku
                ids = ids.TrimEnd(',');
            }

            // The notices come out in this order: employee car registrations, association car
            // registrations, association registrations, mandatory insurance, casco insurance,
            // repairs, then technical inspection.
            ret.AddRange(FromEmployeeCar(ids));
            ret.AddRange(FromAssociationCar(ids));
            ret.AddRange(FromAssociation(ids));
            ret.AddRange(FromSpz(SysEnums.seAssuranceType.mandatory, ids));
            ret.AddRange(FromSpz(SysEnums.seAssuranceType.casco, ids));
            ret.AddRange(FromCarService(ids));
            ret.AddRange(FromCar(ids));

            return ret;
        }

        /// <summary>
        /// Lists the cars, filtered by id_magcards_cards when IDs are given, then re-reads each car
        /// by id_deposit_cards_owns and checks the inspection date from the first row;
        /// AlertVehTechnicalInspection is the look-ahead in days, and zero turns it off.
        /// </summary>
        private List<string> FromCar(string ascnIDList)
        {

            List<string> ret = new List<string>();
            if (SettingsFromDB.AlertVehTechnicalInspection == 0) return ret;

            TDataSetStruct dataSetABC;

            string whereCondition = "";
            // With an empty list the condition stays empty, and the template's "WHERE 1 = 1" then
            // matches every car.
            if (ascnIDList != "")
                whereCondition = "and [id_magcards_cards] IN(" + ascnIDList + ")";

            dataSetABC = DBUtils.GetDataSet(string.Format(FormulasForDBMSSQL.selectCarWhereSearchCondition, whereCondition)
              
                );
            if (dataSetABC.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("FromCar: " + dataSetABC.BasePackage.LogMessage); return ret; }
            if (dataSetABC.dataSet.Tables[0].Rows.Count == 0) return ret;

            DateTime dtime = DateTime.MinValue;
            foreach (DataRow itemrow in dataSetABC.dataSet.Tables[0].Rows)
            {

                var dataSet = DBUtils.GetDataSet(string.Format(FormulasForDBMSSQL.selectCarWhereSearchCondition, "and id_deposit_cards_owns = " + itemrow["id_deposit_cards_owns"].ToString()));
                if (dataSet.dataSet.Tables[0].Rows.Count == 0) { continue; }
                // A car without an inspection date is skipped.
                if (dataSet.dataSet.Tables[0].Rows[0]["TechInspectExpDate"] == System.DBNull.Value) { continue; }
                dtime = gf.IntToDate(Convert.ToInt32(dataSet.dataSet.Tables[0].Rows[0]["TechInspectExpDate"]));
                // With 14 days, an inspection expiring within the next 14 days, or one already
                // past, gives a notice; the car name comes from the outer row.
                if (GV.gv.ServerDate.date.Date.AddDays(SettingsFromDB.AlertVehTechnicalInspection) >= dtime)
                {
                    ret.Add(string.Format(
                        pLanguageClass.lngMain.TranslateOneValue("Vozidlo {0} má propadlou STK do {1}"),
                        itemrow["MarkType"], dtime.ToShortDateString()));
                }
            }
            return ret;
        }

        /// <summary>
        /// Reports repairs that exceed AlertVehFix, the allowed number of days at the repair shop;
        /// zero turns the check off.
        /// </summary>
        private List<string> FromCarService(string ascnIDList)
        {
            List<string> ret = new List<string>();
            if (SettingsFromDB.AlertVehFix == 0) return ret;

            string searchCondition = string.Empty;
            // The repair template has no "1 = 1", so this condition follows WHERE directly and
            // starts without "and".
            if (ascnIDList != String.Empty)
                searchCondition = " id_employee IN(" + ascnIDList + ")";

            var dataSetABC = DBUtils.GetDataSet(
                string.Format(FormulasForDBMSSQL.selectRepairs_CarByWhereSearchCondition, searchCondition)
                );
            if (dataSetABC.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("FromCarService: " + dataSetABC.BasePackage.LogMessage); return ret; }
            if (dataSetABC.dataSet.Tables[0].Rows.Count == 0) return ret;

            foreach (DataRow itemrow in dataSetABC.dataSet.Tables[0].Rows)
            {
                // A repair missing either its sent date or its last service date is skipped.
                if (itemrow["DateSentService"] == System.DBNull.Value || itemrow["LastServiceDate"] == System.DBNull.Value) { continue; }
                // The difference is taken directly on the stored integers, not on converted dates;
                // for example, 20 minus 5 is 15, which exceeds a limit of 10.
                if (Convert.ToInt32(itemrow["LastServiceDate"]) - Convert.ToInt32(itemrow["DateSentService"]) > SettingsFromDB.AlertVehFix)
                {
                    // The text appends the untranslated car ID in parentheses, the car name and
                    // the raw LastServiceDate value.
                    ret.Add(pLanguageClass.lngMain.TranslateOneValue("Vozidlo má odeslání na opravu déle než povolený počet dní")
                        + " (" + itemrow["id_car"] + ") "
                        + itemrow["MarkType"] + " - "
                        + itemrow["LastServiceDate"].ToString() + ".");
                }
            }
            return ret;
        }

        /// <summary>
        /// Checks one insurance kind for each listed car; it runs only while AlertVehServiceTime is
        /// non-zero, while the look-ahead days come from AlertVehInsurance.
        /// </summary>
        private List<string> FromSpz(SysEnums.seAssuranceType seAssuranceType, string ascnIDList)
        {
            List<string> ret = new List<string>();
            if (SettingsFromDB.AlertVehServiceTime == 0) return ret;

            string searchCondition = string.Empty;
            if (ascnIDList != String.Empty)
                searchCondition = "and [id_magcards_cards] IN(" + ascnIDList + ")";

            TDataSetStruct daSet = DBUtils.GetDataSet(
                string.Format(FormulasForDBMSSQL.selectCarWhereSearchCondition, searchCondition)
            );

            if (daSet.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("FromSpz: " + daSet.BasePackage.LogMessage);
                return ret;
            }

            if (daSet.dataSet.Tables[0].Rows.Count == 0) return ret;

            foreach (DataRow itemrow in daSet.dataSet.Tables[0].Rows)
            {
                
                // The insurance query sorts by DateStart newest first, and only the first row, the
                // latest policy, is used.
                var dataSetABC = DBUtils.GetDataSet(
                    string.Format(FormulasForDBMSSQL.selectAssurance_Car, itemrow["id_deposit_cards_owns"].ToString(),
                    seAssuranceType.ToString())                    
                    );

                if (dataSetABC.dataSet.Tables[0].Rows.Count == 0)
                { 
                    continue; 
                }

                // All four fields are needed to compute the expiry, so a policy missing any of
                // them is skipped.
                if (dataSetABC.dataSet.Tables[0].Rows[0]["DateStart"] == System.DBNull.Value
                    || dataSetABC.dataSet.Tables[0].Rows[0]["PeriodOfValidity"] == System.DBNull.Value
                    || dataSetABC.dataSet.Tables[0].Rows[0]["Extension"] == System.DBNull.Value
                    || dataSetABC.dataSet.Tables[0].Rows[0]["DateOfExpiry"] == System.DBNull.Value)
                { 
                    continue; }



                if (GV.gv.ServerDate.date.Date.AddDays(SettingsFromDB.AlertVehInsurance) >= CalculateDateExpiryAssurance(dataSetABC.dataSet.Tables[0].Rows[0]))
                {
                    // The kind chooses the message; the expiry is computed again for the text.
                    if (seAssuranceType == SysEnums.seAssuranceType.mandatory)
                    {
                        ret.Add(pLanguageClass.lngMain.TranslateOneValue("Vozidlo má propadlé povinné pojištění")
                            + ": " + itemrow["MarkType"] + " - "
                            + CalculateDateExpiryAssurance(dataSetABC.dataSet.Tables[0].Rows[0]).ToShortDateString());
                    }
                    else
                    {
                        ret.Add(pLanguageClass.lngMain.TranslateOneValue("Vozidlo má propadlé havarijní pojištění")
                            + ": " + itemrow["MarkType"] + " - "
                            + CalculateDateExpiryAssurance(dataSetABC.dataSet.Tables[0].Rows[0]).ToShortDateString());
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Expiry = DateStart plus DateOfExpiry / Extension times the months of the period (Mesic
        /// 1, Kvartal 3, Pololeti 6, Rok 12, anything else 0); for example, 4 / 2 × 3 for Kvartal
        /// gives 6 months after the start.
        /// </summary>
        private DateTime CalculateDateExpiryAssurance(DataRow item)
        {
            try
            {
                string PeriodOfValidity = item["PeriodOfValidity"].ToString();
                double Extension = Convert.ToDouble(item["Extension"]);
                double DateOfExpiry = Convert.ToDouble(item["DateOfExpiry"]);
                DateTime DateStart = gf.IntToDate(Convert.ToInt32(item["DateStart"]));

                double ValueDoplnenie = 0;
                double TheResult = 0;
                // An unknown period adds zero months, so the expiry equals DateStart.
                switch (PeriodOfValidity)
                {
                    case "Mesic":
                        {
                            ValueDoplnenie = 1;
                            break;
                        }
                    case "Kvartal":
                        {
                            ValueDoplnenie = 3;
                            break;
                        }
                    case "Pololeti":
                        {
                            ValueDoplnenie = 6;
                            break;
                        }
                    case "Rok":
                        {
                            ValueDoplnenie = 12;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                // A zero Extension makes the double division infinite or NaN, and the conversion
                // below then throws, which ends in the catch.
                TheResult = (double)DateOfExpiry / Extension * ValueDoplnenie;

                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // one, so 2.5 months adds 2 and 3.5 adds 4.
                return DateStart.AddMonths(Convert.ToInt32(TheResult));
            }
            catch
            {
                // Any bad or null field gives DateTime.MinValue.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// The queries of the notices: the employees linked to a user ({0}: the user's, or the linked employee's, ID),
        /// the cars ({0}: a further condition starting with "and"), the cars sent to repair ({0}: the condition) and a
        /// car's insurance of a kind ({0}: the car, {1}: the kind's name).
        /// </summary>
        private static class FormulasForDBMSSQL
        {
            public const string selectLinkedEmployeeToUser = "SELECT e.*, e.employeesID AS Linked_To_Employee FROM employees e WHERE e.LinkedUserID = {0}";
            /// <summary>
            /// "1 = 1" lets the appended condition be empty or start with "and".
            /// </summary>
            public const string selectCarWhereSearchCondition = "SELECT * FROM cars WHERE 1 = 1 {0}";
            public const string selectRepairs_CarByWhereSearchCondition = "SELECT r.*, c.MarkType FROM car_repairs r LEFT JOIN cars c ON c.id_deposit_cards_owns = r.id_car WHERE {0}";
            /// <summary>
            /// The kind is inserted in quotes as the enum member's name, as produced by ToString in
            /// FromSpz.
            /// </summary>
            public const string selectAssurance_Car = "SELECT * FROM car_assurance WHERE id_car = {0} AND AssuranceType = '{1}' ORDER BY DateStart DESC";
        }

        /// <summary>The users' table, after the main database's name, as the user record is locked.</summary>
        private static class DBStruct
        {
            public const string UserDBName = ".users";
        }

        /// <summary>
        /// The notices of the validity of the vehicles' registrations (RZ) that end within the inspection alert's days:
        /// of the employees' own cars, of the association's cars and of the associations themselves; the employees' IDs
        /// (comma-separated) limit them, an empty list does not.
        /// </summary>
        private List<string> FromEmployeeCar(string ascnIDList)
        {
            // The query leaves out rows whose ValidTo is 0, so unset dates never reach the date
            // conversion.
            return RegistrationNotices("SELECT MarkType AS Name, ValidTo FROM employee_cars WHERE ValidTo > 0" + (ascnIDList != "" ? " AND id_employee IN(" + ascnIDList + ")" : ""),
                "Soukromé vozidlo zaměstnance {0} má končící platnost RZ ({1})");
        }

        private List<string> FromAssociationCar(string ascnIDList)
        {
            return RegistrationNotices("SELECT MarkType AS Name, ValidTo FROM association_cars WHERE ValidTo > 0" + (ascnIDList != "" ? " AND id_employee IN(" + ascnIDList + ")" : ""),
                "Vozidlo sdružení {0} má končící platnost RZ ({1})");
        }

        private List<string> FromAssociation(string ascnIDList)
        {
            return RegistrationNotices("SELECT Name, ValidTo FROM associations WHERE ValidTo > 0" + (ascnIDList != "" ? " AND id_employee IN(" + ascnIDList + ")" : ""),
                "Sdružení {0} má končící platnost RZ ({1})");
        }

        /// <summary>
        /// Shares the AlertVehTechnicalInspection switch and look-ahead with FromCar; a failed
        /// query is logged under the AnnouncementCheckRZ tag and returns an empty list.
        /// </summary>
        private List<string> RegistrationNotices(string sql, string text)
        {
            List<string> ret = new List<string>();
            if (SettingsFromDB.AlertVehTechnicalInspection == 0) return ret;
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("AnnouncementCheckRZ: " + ds.BasePackage.LogMessage); return ret; }
            foreach (DataRow row in ds.dataSet.Tables[0].Rows)
            {
                DateTime validTo = gf.IntToDate(Convert.ToInt32(row["ValidTo"]));
                if (GV.gv.ServerDate.date.Date.AddDays(SettingsFromDB.AlertVehTechnicalInspection) >= validTo)
                    ret.Add(string.Format(pLanguageClass.lngMain.TranslateOneValue(text), row["Name"], validTo.ToShortDateString()));
            }
            return ret;
        }

        /// <summary>The employees whose birthday is today, one notice each.</summary>
        private List<string> FillBirthday()
        {
            List<string> ret = new List<string>();
            // BirthDate's last four digits are compared with month × 100 + day; for month 3 and
            // day 5 that is 305, which matches any BirthDate ending in 0305, and rows with 0 are
            // excluded.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT FirstName, LastName FROM employees WHERE BirthDate > 0 AND MOD(BirthDate, 10000) = " + (GV.gv.ServerDate.date.Month * 100 + GV.gv.ServerDate.date.Day) + " ORDER BY LastName, FirstName");
            if (ds.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("ERROR:  frmHomePage load birthdays:" + ds.BasePackage.LogMessage); return ret; }
            foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                ret.Add(pLanguageClass.lngMain.TranslateOneValue("Narozeniny") + ", " + (row["FirstName"] + " " + row["LastName"]).Trim());
            return ret;
        }

        /// <summary>The open orders' services due by distance.</summary>
        private List<string> FillExpServices()
        {
            return GetExpActiveOrders("");
        }

        /// <summary>The open orders' services due by working hours.</summary>
        private List<string> FillService()
        {
            return GetExpActiveOrders_WH("");
        }

        /// <summary>The open orders' services due by time.</summary>
        private List<string> FillExpActiveOrders_Time()
        {
            return GetExpActiveOrders_Time("");
        }

        /// <summary>After the messages are reloaded, the read button follows the selected message.</summary>
        private void c7ba2ca326af7cc320e32e686728c2e84()
        {
            UpdateReadButton();
        }

        // The handlers below are wired by InitializeComponent (frmHome.Layout.cs);
        // no file of this part holds what they do, so their bodies are empty.
        private void tsbLabelSheet_Click(object sender, EventArgs e) { }
        private void tsbPhotoId_Click(object sender, EventArgs e) { }
        private void tsbStatistics_Click(object sender, EventArgs e) { }
        private void tsbAdministration_Click(object sender, EventArgs e) { }
        private void tsbChangeUser_Click(object sender, EventArgs e) { }
        private void grs_Paint(object sender, PaintEventArgs e) { }
        private void tmrRefresh_Tick(object sender, EventArgs e) { }
        private void btnReject_Click(object sender, EventArgs e) { }
        private void btnApprovePhoto_Click(object sender, EventArgs e) { }
        private void lblCaptureFilter_Click(object sender, EventArgs e) { }
        private void lblSupplierProduct_Click(object sender, EventArgs e) { }
        private void chkIncludeConfirmed_CheckedChanged(object sender, EventArgs e) { }
        private void grsGrid_pBeforeCellPainting(object sender, int Row, int Column, DataGridViewRow CurrentRow) { }
        private void grsGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }
        private void grsGrid_RowEnter(object sender, DataGridViewCellEventArgs e) { }
        private void tsbEdit_Click(object sender, EventArgs e) { }
        private void tsbDisapprove_Click(object sender, EventArgs e) { }
        private void tsbRefresh_Click(object sender, EventArgs e) { }
        private void btnEditarFoto_Click(object sender, EventArgs e) { }
        private void frmHome_Activated(object sender, EventArgs e) { }
        private void frmHome_ResizeBegin(object sender, EventArgs e) { }
        private void frmHome_ResizeEnd(object sender, EventArgs e) { }
    }
}
