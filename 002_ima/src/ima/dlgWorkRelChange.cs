/*
 * Prepares a work-relationship change dialog for one change type before it is shown. Setup stores
 * the record key, change type, EWRID, employee id and start date in fields, and sets a year and
 * month on EarningsDutyHelper.Current. For an existing record it loads the saved row and takes the
 * change type from that row. A switch on the type selects the tab, sizes the window and fills that
 * tab's lookup combos from database queries. Existing records then go to fillForm and a further
 * query, while new records get combos that depend on the seeded date value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using static ima.SysEnums;
using Utils;
using Utils.Definitions;
using Repository;
using A;
namespace ima
{
    public partial class dlgWorkRelChange : dlgBase
    {
        // The change being edited; -1 for a new one, then the key of the saved row.
        public int recID = -1;

        /*==============================================================================================================================*/
        public int Setup(int RecID, seWorkRelChangeTypes TypeOf, int EWRID, int EmplID, int wrStartDate)
        {
            // Stays true for the whole load and is cleared only at the end, so the early error
            // return leaves it true and IsDataLoadFinished unset.
            suppressEvents = true;

            recID = RecID;
            m_changeType = TypeOf;
            workRelStartDate = wrStartDate;
            DateTime dt;

            dt = gf.IntToDate(wrStartDate);
            // The year and month come from the start date unless the server date falls in a later
            // year. For example, a March 2019 start with a June 2024 server date sets 2024 and 6,
            // while a later month in the same year changes nothing.
            if (GV.gv.ServerDate.date.Year > dt.Year) dt = GV.gv.ServerDate.date;
            EarningsDutyHelper.Current.SetYearMonth(dt.Year, dt.Month);

            // Only these three types clear cf66f3ace243790de77f9ed1a94a1b1c0; every other type
            // leaves it as it was.
            if ( m_changeType == seWorkRelChangeTypes.wrctDiscount ||
                 m_changeType == seWorkRelChangeTypes.wrctBan     ||
                 m_changeType == seWorkRelChangeTypes.wrctBenefit )

                cf66f3ace243790de77f9ed1a94a1b1c0 = false;

            // input paraméterekben kapott dolgok
            ewrID = EWRID;
            employeeID = EmplID;

            DataRow dr = null;

            // A new change starts with c4843952c96e73cfcdb5fb0ae807a9829 set to the start date.
            // This must happen before the switch, because the Ban case and the later Benefit and
            // Discount fills take their year from it.
            if (recID == -1) {
                c4843952c96e73cfcdb5fb0ae807a9829.Value = wrStartDate;
            }
            else {
                 TDataSetStruct ds = DBUtils.GetDataSet("select * from earnings_with_duty_work_rel_changes where recid=" + recID);
                 // A nonzero Result is logged and the method returns -1 at once, before any tab is
                 // chosen or any combo filled.
                 if (ds.BasePackage.Result != 0) {
                     FileUtils.WriteInLogIMA("dlgWorkRelChange.Setup() : HIBA : "+ds.BasePackage.LogMessage);
                     return (-1);
                 }
                 // Only the first returned row is read.
                 dr = ds.dataSet.Tables[0].Rows[0];

                 // The stored change_type replaces the TypeOf argument, so for an existing record
                 // the switch below follows the saved row, not the caller.
                 m_changeType = (seWorkRelChangeTypes) System.Convert.ToInt32( dr["change_type"] );
            }

            // Each case picks the tab page, sets the window size and fills only the lookups that
            // page needs. A type with no case keeps the current tab and size.
            switch ( m_changeType ) {
                  case seWorkRelChangeTypes.wrctEmployeeStatus:
                      tcMain.SelectedTab = tpEmployeeStatus;
                      Width = 635;

                      Functions.FillCombo ( m_cmbEmployeeStatus, "EMPLOYEE_STATUS_DEFINITION ESD", "EMPLOYEE_POST_DEFINITION.ROW_ID = EMPLOYEE_POST_DEFINITION.ROW_ID", "SELECT ESD.ROW_ID, concat(ESD.SUPER_STATUS,' ',descript) AS DESCRIPT, *  FROM " + GV.gv.IMA_MainDBName + ".EMPLOYEE_STATUS_DEFINITION ESD LEFT JOIN EMPLOYEE_SUPER_STATUS ESS ON ESS.ROW_ID = ESD.SUPER_STATUS LEFT JOIN EMPLOYEE_PART ON EMPLOYEE_PART.ROW_ID = ESS.EMPLOYEE_PART", false, true);

                      SysEnums.Fill_VentureContributionBase ( cbVentureContributionBase );

                      Functions.FillMultiColumnCombo ( cbOccupationType, "OCCUPATION_TYPES OT", "OT.ROW_ID = OT.ROW_ID",
                          "SELECT OT.ROW_ID, OT.ROW_ID AS ID, OT.DESCRIPT FROM " + GV.gv.IMA_MainDBName + ".OCCUPATION_TYPES OT ", false, true );

                      break;
                  case seWorkRelChangeTypes.wrctFEOR :
                      tcMain.SelectedTab = tpFEOR;
                      Height = 212;
                      Width = 555;
                      Functions.FillCombo(cd73473ee7871dc5ffbea8f82f22fd07d, "BLACKPOINT_KDV KDV", "EMPLOYEE_POST_DEFINITION.ROW_ID = EMPLOYEE_POST_DEFINITION.ROW_ID", "SELECT DISTINCT bp.row_id, CONCAT(bp.ROW_ID,'') ROW_ID1, CONCAT (FIRST_WORK, ' ÉV') FIRST_WORK, CONCAT (MAX_WORK, ' ÉV') MAX_WORK, bp.descript, id_year FROM " + GV.gv.IMA_MainDBName + ".BLACKPOINT_KDV bp", false, true);
                      break;
                  case seWorkRelChangeTypes.wrctJob:
                      tcMain.SelectedTab = tabPageJob;
                      Height = 212;
                      Width = 500;
                      // The Job, Post and Position cases run the same EMPLOYEE_POST_DEFINITION
                      // query, each restricted by ValidityCondition with -1 for both numbers. They
                      // differ only in the TYPE_ value (1, 3 and 4) and in the combo they fill.
                      Functions.FillCombo(cmbJob, "EMPLOYEE_POST_DEFINITION", "EMPLOYEE_POST_DEFINITION.ROW_ID = EMPLOYEE_POST_DEFINITION.ROW_ID", string.Format("SELECT * FROM EMPLOYEE_POST_DEFINITION WHERE TYPE_ = {0} AND {1} order by code", 1, EarningsDutyHelper.ValidityCondition(-1, -1, "")), false, true );
                      break;
                  case seWorkRelChangeTypes.wrctBaseSalary:
                      tcMain.SelectedTab = tpBaseSalary;
                      Height = 300;
                      Width = 500;
                      Functions.FillCombo(c3d9b995483e84a6b30e7152471787358, "TIME_BASES", "TIME_BASES.ROW_ID = TIME_BASES.ROW_ID", "SELECT * FROM TIME_BASES", false, true);
                      SysEnums.Fill_WorkHourBrakedown ( cbWorkHourBreakdown, false, false );
                      break;
                  case seWorkRelChangeTypes.wrctBan :
                      tcMain.SelectedTab = tpBan;
                      Height = 568;
                      Width  = 550;
                      // Both earnings-code lists take the codes linked in EARNINGS_FEES with FEES
                      // = 2, limited by validity for the year of
                      // c4843952c96e73cfcdb5fb0ae807a9829. The second list also drops rows whose
                      // ROW_ID equals ewrID or recID.
                      Functions.FillCombo(ccfaedcf141a3b73a0577cf8a6c2bb8cd, "EMPLOYEE_POST_DEFINITION", "EMPLOYEE_POST_DEFINITION.ROW_ID = EMPLOYEE_POST_DEFINITION.ROW_ID", string.Format("SELECT EARNINGS_CODES.ROW_ID, CONCAT(EARNINGS_CODES.CODE, ' / ', descript) AS DESCRIPT FROM EARNINGS_CODES WHERE ROW_ID IN (SELECT EC_ID FROM EARNINGS_FEES WHERE FEES = {0} AND {1})", 2, EarningsDutyHelper.ValidityCondition(gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value).Year, -1, "")), false, true);
                      Functions.FillCombo ( cbTimeBase, "TIME_BASES", "TIME_BASES.ROW_ID = TIME_BASES.ROW_ID", "SELECT * FROM TIME_BASES", false, true );
                      Functions.FillCombo ( cc66c3eb5f89a720d4b50c2c1e90b949f, "PARENT_EW_RECORDS", "EMPLOYEE_POST_DEFINITION.ROW_ID = EMPLOYEE_POST_DEFINITION.ROW_ID", string.Format("SELECT EARNINGS_CODES.ROW_ID,  CONCAT(EARNINGS_CODES.CODE, ' / ', descript) AS DESCRIPT FROM EARNINGS_CODES WHERE ROW_ID IN (SELECT EC_ID FROM EARNINGS_FEES WHERE FEES = {0} AND {1}) AND EARNINGS_CODES.ROW_ID != {2} AND EARNINGS_CODES.ROW_ID !=  {3}", 2, EarningsDutyHelper.ValidityCondition(gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value).Year, -1, ""), ewrID, recID), false, true );
                      break;
                  case seWorkRelChangeTypes.wrctDiscount :
                      tcMain.SelectedTab = tpDiscount;
                      Height = 250;
                      Width  = 550;
                      break;
                  case seWorkRelChangeTypes.wrctHandicap:
                      // Handicap shares the Discount tab page but uses a smaller window and fills
                      // nothing here.
                      tcMain.SelectedTab = tpDiscount;
                      Height = 130;
                      Width = 500;
                      break;
                  case seWorkRelChangeTypes.wrctSZJA:
                      tcMain.SelectedTab = tabPageIncomeTax;
                      Height = 246;
                      Width = 500;
                      // The second placeholder of this expiry filter is filled with the work
                      // relationship start date.
                      Functions.FillCombo(c64521d2c295ffc538e6be0dad3afae43, "SZJA_TYPES SZJA", "SZJA.ROW_ID = SZJA.ROW_ID", string.Format("SELECT SZJA.ROW_ID, CONCAT(C.EARNING_CODE,' ',EC.DESCRIPT) AS DESCRIPT FROM {0}.SZJA_TYPES SZJA LEFT JOIN EARNINGS_CODES EC ON EC.ROW_ID=SZJA.SZJA_EARNING LEFT JOIN CHIEF_EARNINGS_ALLOCATED C ON C.CED_ID=EC.CED_ID WHERE ( SZJA.EXPIRE_DATE >= {1} OR SZJA.EXPIRE_DATE = 0 )", GV.gv.IMA_MainDBName, workRelStartDate), false, true );
                      break;
                  case seWorkRelChangeTypes.wrctFamilyDiscount:
                      tcMain.SelectedTab = tpFamilyDiscount;
                      Height = 362;
                      Width = 550;
                      SysEnums.Fill_FamilyDiscountStatement ( cbFamilyDiscountStatementType, false, true );
                      break;
                  case seWorkRelChangeTypes.wrctRepairHourlyRate:
                      tcMain.SelectedTab = tpRepairHourlyRate;
                      Height = 200;
                      Width = 500;
                      break;
                  case seWorkRelChangeTypes.wrctPost:
                      tcMain.SelectedTab = tabPagePost;
                      Height = 210;
                      Width = 500;
                      Functions.FillCombo(cf7f2584a8e2a8a142710bceeba43091f, "EMPLOYEE_POST_DEFINITION", "EMPLOYEE_POST_DEFINITION.ROW_ID = EMPLOYEE_POST_DEFINITION.ROW_ID", string.Format("SELECT * FROM EMPLOYEE_POST_DEFINITION WHERE TYPE_ = {0} AND {1} order by code", 3, EarningsDutyHelper.ValidityCondition(-1, -1, "")), false, true);
                      break;
                  case seWorkRelChangeTypes.wrctMaintenanceHourlyRate:
                      tcMain.SelectedTab = tabPageMaintenanceHourlyRate;
                      Height = 200;
                      Width = 500;
                      break;
                  case seWorkRelChangeTypes.wrctDutyHourlyRate:
                      tcMain.SelectedTab = tpDutyHourlyRate;
                      Height = 200;
                      Width = 500;
                      break;
                  case seWorkRelChangeTypes.wrctPosition:
                      // Position reuses tabPagePost, the same page as the Post case, but fills
                      // cbEmployeePost instead of the Post combo.
                      tcMain.SelectedTab = tabPagePost;
                      Height = 212;
                      Width = 500;
                      Functions.FillCombo(cbEmployeePost, "EMPLOYEE_POST_DEFINITION", "EMPLOYEE_POST_DEFINITION.ROW_ID = EMPLOYEE_POST_DEFINITION.ROW_ID", string.Format("SELECT * FROM EMPLOYEE_POST_DEFINITION WHERE TYPE_ = {0} AND {1} order by code", 4, EarningsDutyHelper.ValidityCondition(-1, -1, "")), false, true);
                      break;
                  case seWorkRelChangeTypes.wrctBenefit:
                      tcMain.SelectedTab = tpBenefit;
                      // Benefit starts with the normal payroll tax type checked. Its type combo is
                      // filled further down, and only for new records.
                      rbPayrollBenefitTaxTypeNormal.Checked = true;
                      Height = 380;
                      Width = 500;
                      break;
                  case seWorkRelChangeTypes.wrctSimpleWorkRel :
                      tcMain.SelectedTab = tabPageSimpleWorkRel;
                      SysEnums.Fill_SimpleWorkRelType ( cbSimpleWorkRelType, false, false );
                      // The simple work-relationship type defaults to the first entry of the
                      // filled list.
                      cbSimpleWorkRelType.SelectedIndex = 0;
                      Height = 246;
                      Width = 500;
                      break;
            }

            // For a saved change, fillForm loads the controls from the row read above, and only
            // afterwards is c4843952c96e73cfcdb5fb0ae807a9829 read for the check that follows.
            if (recID != -1) {
                fillForm (dr);

                string cond = "";
                DateTime dt2 = gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value);
                // The check query is built from a Consts template with the employee id, an empty
                // extra condition, and the year and month of that date.
                TDataSetStruct FWcheck = DBUtils.GetDataSet( string.Format(Consts.SELECT_FOGLALKOZTATASI_JOGVISZONY_WHERE, employeeID, cond, dt2.Year, dt2.Month ) );
                // Any returned row sets c608e889f33d36da015fd7ae3203bd3cd to true; no rows leave
                // it unchanged.
                if (FWcheck.dataSet.Tables[0].Rows.Count > 0)
                {
                    c608e889f33d36da015fd7ae3203bd3cd = true ;
                }
                
            }
            else {
                if (m_changeType == seWorkRelChangeTypes.wrctBenefit)
                {
                     // Benefit types are limited to GROUPING_ = 2 and to validity for the year of
                     // the seeded date, sorted by code.
                     string grouping = "GROUPING_ = " + 2;
                     Functions.FillMultiColumnCombo(cadeaa2831854e829d6680d27cb6d9d1f, "EMPLOYEE_POST_DEFINITION", "BENEFIT_TYPES.ROW_ID = BENEFIT_TYPES.ROW_ID", string.Format("SELECT code,descript,is_base,BENEFIT_TYPES.ROW_ID FROM BENEFIT_TYPES WHERE {1} and {2} order by code ", 6, grouping, EarningsDutyHelper.ValidityCondition(gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value).Year, -1, "")), false, true);
                }

                if (m_changeType == seWorkRelChangeTypes.wrctDiscount)
                {
                     // The discount list receives the year of the seeded date, the full value
                     // itself and the work relationship start date; for a new record the first two
                     // both derive from that same start date.
                     int Y = gf.IntToDate(c4843952c96e73cfcdb5fb0ae807a9829.Value).Year;
                     EarningsDutyHelper.FillDiscountCombo ( cf8b0e223e83fe60108ff7035f65d71bb, Y, c4843952c96e73cfcdb5fb0ae807a9829.Value, workRelStartDate );
                }
                // FillVctBase runs only for a new employee status change; a saved one is left to
                // fillForm.
                if (m_changeType == seWorkRelChangeTypes.wrctEmployeeStatus) FillVctBase();
            }
            suppressEvents = false;
            IsDataLoadFinished = true;

            // Returns 0 on success; -1 comes only from a failed load of the saved row.
            return (0);
        }
    }
}
