/*
 * Saves the service-document dialog and manages its time segments and employee list. SaveData
 * writes every field of the form into the ServiceDocs row for recID inside one shared DBUtils
 * transaction, then refreshes the start time and writes history rows before committing. GetTimes
 * reloads the ServiceDocs_Times grid and then calls GetTimesForlastDoc, which fills a text box
 * with the segments of the same technician's latest other document from the last two days. The
 * new, edit and delete handlers for time segments refuse to run once the document has been
 * processed in working times, and reload the grid after a change. GetEmpls fills the employee grid
 * for the same recID.
 */
using TordeRia.UtilClasses;
using System;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Data.Odbc;
using System.Data;
using System.Transactions;

namespace TordeRia
{
    public partial class dlgServiceDocument : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Builds one parameterised update of the ServiceDocs row, runs it inside a transaction
        /// together with the start-time refresh and the history write, and returns true after
        /// commit or false after rollback. In the format string, {0} is recID and {1} is Prefix.
        /// </summary>
        private bool SaveData()
        {
            System.Data.Common.DbCommand dbc = null;

            // The command is only prepared here; it is attached to the transaction and run in the
            // try block below.
            dbc = DBUtils.CommandUpdate();

            // Prefix is placed verbatim between "set" and the first assignment. Any text put there
            // must therefore be complete column assignments that end with a comma.
            string Prefix = "";
            // recID is formatted straight into the where clause, so only the row with that SDoc_ID
            // is changed. Every @name in the statement needs a matching parameter among those
            // added below.
            dbc.CommandText = string.Format(@"update ServiceDocs set {1} D_SDoc_Date=@D_SDoc_Date,
                    SDoc_AnnouncingPartnerID=@SDoc_AnnouncingPartnerID, 
                    SDoc_BrokenEquipment=@SDoc_BrokenEquipment, SDoc_ApplicantSameAsWorkplace=@SDoc_ApplicantSameAsWorkplace,
	                SDoc_Fault=@SDoc_Fault, SDoc_Obs=@SDoc_Obs, SDoc_AnnouncedByID=@SDoc_AnnouncedByID,
                    SDoc_ExtNo=@SDoc_ExtNo, SDoc_WorkNo=@SDoc_WorkNo, SDoc_WorkplacePartnerID=@SDoc_WorkplacePartnerID,
                    SDoc_WorkplacePartnerAddressID=@SDoc_WorkplacePartnerAddressID, SDoc_DocNo=@SDoc_DocNo,
                    SDoc_AALID=@SDoc_AALID, SDoc_AALID_Real=@SDoc_AALID_Real, SDoc_Appliance_Real=@SDoc_Appliance_Real,
                    SDoc_Fault_Real=@SDoc_Fault_Real, SDoc_WorkAllowedBy=@SDoc_WorkAllowedBy, 
                    SDoc_WorkAble=@SDoc_WorkAble,
                    SDoc_FallingHazards=@SDoc_FallingHazards,
                    SDoc_MechanicalWorkHazards=@SDoc_MechanicalWorkHazards,
                    SDoc_EhsDocumentsExists=@SDoc_EhsDocumentsExists,
                    SDoc_ErgonomicHazards=@SDoc_ErgonomicHazards,
                    SDoc_HighNoiseHazards=@SDoc_HighNoiseHazards,
                    SDoc_CheckListPerused=@SDoc_CheckListPerused,
                    SDoc_SlippingHazards=@SDoc_SlippingHazards,
                    SDoc_DustyEnvironment=@SDoc_DustyEnvironment,
                    SDoc_ElectricalShockHazards=@SDoc_ElectricalShockHazards,
                    SDoc_ChemicalHazards=@SDoc_ChemicalHazards,
                    SDoc_BordingLicense=@SDoc_BordingLicense,
                    SDoc_SafetyFirstCardUsage=@SDoc_SafetyFirstCardUsage,
                    SDoc_InadequateWorkEquipment=@SDoc_InadequateWorkEquipment,
                    SDoc_LackOfAnchorPoints=@SDoc_LackOfAnchorPoints,
                    SDoc_MainPowerSwitchNotAccesible=@SDoc_MainPowerSwitchNotAccesible,
                    SDoc_LackOfPersonalProtectiveEquipment=@SDoc_LackOfPersonalProtectiveEquipment,
                    SDoc_FireIgnitionPermit=@SDoc_FireIgnitionPermit,
                    SDoc_EvaluationOfConfinedSpaces=@SDoc_EvaluationOfConfinedSpaces,
                    SDoc_WorkAccident=@SDoc_WorkAccident,
                    SDoc_Tempretaure_Outside=@SDoc_Tempretaure_Outside,
                    SDoc_Tempretaure_Inside=@SDoc_Tempretaure_Inside,
                    SDoc_Tempretaure_CoolingPoint=@SDoc_Tempretaure_CoolingPoint,
                    SDoc_Tempretaure_BeforeRepair=@SDoc_Tempretaure_BeforeRepair,
                    SDoc_Tempretaure_AfterRepair=@SDoc_Tempretaure_AfterRepair,
                    SDoc_CoolingAgentID=@SDoc_CoolingAgentID, SDoc_InternalData_Comment=@SDoc_InternalData_Comment,
                    SDoc_IsSubmitted=@SDoc_IsSubmitted, D_SDoc_WorkBegin=@D_SDoc_WorkBegin, T_SDoc_WorkBegin=@T_SDoc_WorkBegin,
                    SDoc_VehicleID=@SDoc_VehicleID
                    where SDoc_ID={0}", recID, Prefix);

            // Combo-box selections are read with Functions.ComboSelValue and passed to
            // GetDBParamInt32BiggerThan0. The same pair is used for every id column below:
            // vehicle, appliance, partners, announcer, address and cooling agent.
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDoc_VehicleID", Functions.ComboSelValue(cbxVehicle)));
            // The work-begin date and time come from two separate pickers, dtpStart and
            // dtpBeginTime, and are stored in the separate D_ and T_ columns.
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@D_SDoc_WorkBegin", dtpStart.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@T_SDoc_WorkBegin", dtpBeginTime.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_IsSubmitted", chbSDoc_IsSubmitted.Checked));
            // The five temperatures are passed as the raw text-box text; turning that text into a
            // decimal is left to GetDBParamDecimal.
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@SDoc_Tempretaure_Outside", tbSDoc_Tempretaure_Outside.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@SDoc_Tempretaure_Inside", tbSDoc_Tempretaure_Inside.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@SDoc_Tempretaure_CoolingPoint", tbSDoc_Tempretaure_CoolingPoint.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@SDoc_Tempretaure_BeforeRepair", tbSDoc_Tempretaure_BeforeRepair.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamDecimal("@SDoc_Tempretaure_AfterRepair", tbSDoc_Tempretaure_AfterRepair.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_InternalData_Comment", reInternalData.Text));

            // Each safety checkbox in this block maps to one column of the same name in the
            // update.
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_BordingLicense", chbSDoc_BordingLicense.Checked));  
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_SafetyFirstCardUsage", chbSDoc_SafetyFirstCardUsage.Checked));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_InadequateWorkEquipment", chbSDoc_InadequateWorkEquipment.Checked));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_LackOfAnchorPoints", chbSDoc_LackOfAnchorPoints.Checked));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_MainPowerSwitchNotAccesible", chbSDoc_MainPowerSwitchNotAccesible.Checked));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_LackOfPersonalProtectiveEquipment", chbSDoc_LackOfPersonalProtectiveEquipment.Checked));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_FireIgnitionPermit", chbSDoc_FireIgnitionPermit.Checked));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_EvaluationOfConfinedSpaces", chbSDoc_EvaluationOfConfinedSpaces.Checked));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_WorkAccident", chbSDoc_WorkAccident.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_WorkAble", chbSDoc_WorkAble.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_FallingHazards", chbSDoc_FallingHazards.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_MechanicalWorkHazards", chbSDoc_MechanicalWorkHazards.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_EhsDocumentsExists", chbSDoc_EhsDocumentsExists.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_ErgonomicHazards", chbSDoc_ErgonomicHazards.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_HighNoiseHazards", chbSDoc_HighNoiseHazards.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_CheckListPerused", chbSDoc_CheckListPerused.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_SlippingHazards", chbSDoc_SlippingHazards.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_DustyEnvironment", chbSDoc_DustyEnvironment.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_ElectricalShockHazards", chbSDoc_ElectricalShockHazards.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_ChemicalHazards", chbSDoc_ChemicalHazards.Checked));       
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_WorkAllowedBy", tbSDoc_WorkAllowedBy.Text));

            // The "real" appliance and fault are stored next to the announced ones (SDoc_AALID,
            // SDoc_Fault), so both versions are kept in the row.
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_Appliance_Real", tbApplianceReal.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_Fault_Real", tbFaultReal.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDoc_AALID_Real", Functions.ComboSelValue(cbxApplianceReal)));

            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDoc_AALID", Functions.ComboSelValue(cbxAppliance)));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@SDoc_ApplicantSameAsWorkplace", chbApplicantSameAsWorkplace.Checked)); 
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_No", "")); 
            // The document date comes from dtpDate and goes through the date helper, unlike the
            // work-begin pickers above.
            dbc.Parameters.Add(DBUtils.GetDBParamDate("@D_SDoc_Date", dtpDate.Value)); 
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDoc_AnnouncingPartnerID", Functions.ComboSelValue(cbxApplicantPartner)));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDoc_AnnouncedByID", Functions.ComboSelValue(cbxApplicantPerson)));
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_BrokenEquipment", tbBrokenEquipment.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_Fault", tbFault.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_Obs", tbComment.Text)); 
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_ExtNo", tbExtNo.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_WorkNo", tbWorkNo.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDoc_WorkplacePartnerID", Functions.ComboSelValue(cbxWpPartner)));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDoc_WorkplacePartnerAddressID", Functions.ComboSelValue(cbxWpAddress)));
            dbc.Parameters.Add(DBUtils.GetDBParamString("@SDoc_DocNo", tbDocNo.Text));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDoc_CoolingAgentID", Functions.ComboSelValue(cbxItem)));

            // The update, the start-time refresh and the history insert share one transaction, so
            // a failure in any of them rolls back all three.
            try
            {
                // BeginTransaction puts the transaction into the shared DBUtils.dbTransaction, and
                // the command must be attached to it before it is executed.
                DatabaseUtils.DBUtils.BeginTransaction();
                dbc.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                dbc.ExecuteNonQuery();

                // When recID is still -1, it is replaced by the key that ReturnPK gives for
                // ServiceDocs, so the start-time and history steps use a real id.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("ServiceDocs", "SDoc_ID");

                // Runs after the update and inside the same transaction, so it works on the values
                // just written.
                ServiceDocs.UpdateStartTime(recID);

                // The saved row is read back and its DataSet copied into dsHistroyChanged. History
                // rows are inserted only when IsHistRecNecessary reports a difference from
                // dsHistoryOrig.
                dsHistroyChanged = History.GetOneDataRec("ServiceDocs", "SDoc_ID", recID).dataSet.Copy();
                if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
                {
                    History.InsertHistoryRecords("ServiceDocs", dsHistoryOrig, dsHistroyChanged, recID);
                }
                // The commit comes only after the history rows are written; returning true tells
                // the caller the save succeeded.
                DatabaseUtils.DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above rolls the transaction back and writes the
                // message to the log. The method returns false without showing the user anything.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgServiceDocument.btnOK_Click: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// When DelRecOnExit is set, the ServiceDocs row for recID is deleted on every close of the
        /// form, whatever button or path caused it.
        /// </summary>
        private void dlgServiceDocument_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
                DatabaseUtils.DBUtils.DeleteRecord("ServiceDocs", "SDoc_ID", recID, false, false, true);
        }

        private void dtpDate_Enter(object sender, EventArgs e)
        {
            // Keeps the date text from the moment the picker gains focus in ValueTmp, so other
            // handlers can see the value it had before editing.
            ValueTmp = dtpDate.Value.ToString();
        }

        /// <summary>
        /// Reloads the time segments of the current document, sorted by begin date and then begin
        /// time. Types 0, 1 and 2 are turned into the keys route_go, worktime and route_back by the
        /// CASE expression; any other type gives a null Type. When locateID is not -1, the grid is
        /// moved to that SDocT_ID after the reload.
        /// </summary>
        void GetTimes(int locateID)
        {
            string strSQL = string.Format(@"select D_SDocT_Begin, T_SDocT_Begin, D_SDocT_End, T_SDocT_End, 
                case SDocT_Type
	                when 0 then 'route_go'
	                when 1 then 'worktime'
	                when 2 then 'route_back'
                end as Type, SDocT_Desc, SDocT_Distance, SDocT_ID, SDocT_Type
                from ServiceDocs_Times
                where SDocT_SDocID={0}
                order by D_SDocT_Begin, T_SDocT_Begin", recID);
            TDataSetStruct ds = DBUtils.GetDataSet(strSQL);

            if (ds.BasePackage.Result == (int)ErrorCodes.SQLExecuteCode.Success)
            {
                foreach (DataRow r in ds.dataSet.Tables[0].Rows)
                {
                    // The key is translated in the DataRow before Setup, so the grid shows the
                    // translated text while SDocT_Type keeps the raw number.
                    r["Type"] = pLanguageClass.lngMain.TranslateOneValue(r["Type"].ToString());
                }

                grdTimes.Setup(ds.dataSet, "SDocT_ID", GlobalValues.UserData.HeadersMultiline);

                if (locateID != -1)
                    grdTimes.Locate("SDocT_ID", locateID);

                // The last-document summary is refreshed only when the segments loaded
                // successfully; on failure only the log entry is written.
                GetTimesForlastDoc();
            }
            else
            {
                FileUtils.WriteInLogIMA("frmAddServiceDocs.GetTimes: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Serves both "new" and "edit". When sender is btnEditTime, the current grid row is
        /// edited; otherwise a new segment starts with id -1. For a new segment with an empty grid,
        /// the dialog date is the document date. Otherwise the dialog date and from-time are the
        /// end date and end time of the last grid row, so the new segment continues where the
        /// latest one ended.
        /// </summary>
        private void btnNewTime_Click(object sender, EventArgs e)
        {
            if (TordeRia.UtilClasses.WorkflowUtils.IsSDocEmployeProcessedInWorkingTimes(recID, null))
            {
                GlobalFunctions.pMessage("The operation is invalid because the record was already processed in the working times!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            UpdateDate();

            dlgServiceDocumentTime dlg = new dlgServiceDocumentTime();
            try
            {
                // SyncGrid stays false while the time dialog is open and is set back to true in
                // finally, even when an error occurs.
                SyncGrid = false;

                int id = -1;

                if (sender == btnEditTime)
                {
                    id = grdTimes.CurrentID;
                }
                else
                {
                    if (grdTimes.Rows.Count == 0)
                        dlg.dtpDate.Value = dtpDate.Value;
                    else
                    {
                        // The rows are sorted by begin date and time, so the last row is the
                        // segment that begins latest. Its stored end values are read with
                        // GetObjValInt.
                        dlg.dtpDate.Value = FinFunc.GetObjValInt(grdTimes.Rows[grdTimes.Rows.Count - 1].Cells["D_SDocT_End"].Value);
                        dlg.dtpFrom.Value = FinFunc.GetObjValInt(grdTimes.Rows[grdTimes.Rows.Count - 1].Cells["T_SDocT_End"].Value);
                    }
                }
                // The dialog is shown only when Setup returns Success; otherwise the insert-error
                // message appears. After OK, the grid is reloaded and moved to the record the
                // dialog saved.
                if ((dlg.Setup(id, recID) == (int)ErrorCodes.SQLExecuteCode.Success))
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        GetTimes(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Errors thrown while setting up or showing the time dialog are reported to the
                // user and also logged.
                GlobalFunctions.pMessage("Error inserting / editing data!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("frmAddServiceDocs.btnNewTime_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                // The dialog is disposed in finally, so every path that creates it also releases
                // it.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Uses the same working-times guard as btnNewTime_Click. After the user confirms, it
        /// deletes the current segment, runs UpdateDate, reruns UpdateStartTime as SaveData does,
        /// and reloads the grid.
        /// </summary>
        private void btnDeleteTime_Click(object sender, EventArgs e)
        {
            if (TordeRia.UtilClasses.WorkflowUtils.IsSDocEmployeProcessedInWorkingTimes(recID, null))
            {
                GlobalFunctions.pMessage("The operation is invalid because the record was already processed in the working times!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (GlobalFunctions.pMessage(GlobalValues.DeleteMessage, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
                        DialogResult.Yes)
            {
                DBUtils.DeleteRecord("ServiceDocs_Times", "SDocT_ID", grdTimes.CurrentID, false, true, true);
                UpdateDate();
                ServiceDocs.UpdateStartTime(recID);
                // Passes null arguments because the refresh handler ignores them and only reloads
                // through GetTimes.
                btnRefreshTime_Click(null, null);
            }
        }
        /// <summary>
        /// Reloads the time grid and tries to keep the current row by passing its SDocT_ID as
        /// locateID.
        /// </summary>
        private void btnRefreshTime_Click(object sender, EventArgs e)
        {
            GetTimes(grdTimes.CurrentID);
        }
        /// <summary>
        /// A double-click on the header row has RowIndex -1 and is ignored. A double-click on a
        /// data row opens the edit path by passing btnEditTime as the sender.
        /// </summary>
        private void grdTimes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                btnNewTime_Click(btnEditTime, null);

        }

        /// <summary>
        /// Shows, one line per segment, the times of this technician's most recent other service
        /// document dated on or after the server date minus two days. For example, with a server
        /// date of the 10th, the limit is the 8th, turned into an int by DateToInt. When no such
        /// document exists, the subquery gives no id, no rows come back, and the text box stays
        /// empty.
        /// </summary>
        void GetTimesForlastDoc()
        {
            string strSQL = string.Format(@"select D_SDocT_Begin, T_SDocT_Begin, D_SDocT_End, T_SDocT_End, 
                case SDocT_Type
	                when 0 then 'route_go'
	                when 1 then 'worktime'
	                when 2 then 'route_back'
                end as Type, SDocT_Desc, SDocT_Distance, SDocT_ID, SDocT_Type
                from ServiceDocs_Times
                where SDocT_SDocID=(select top 1 SDoc_ID from ServiceDocs where SDoc_TehnicianID={0} and D_SDoc_Date>={1} and SDoc_ID<>{2} order by D_SDoc_Date desc)
                order by D_SDocT_Begin, T_SDocT_Begin", technicianID, GlobalFunctions.DateToInt(Functions.ServerDate().date.AddDays(-2)), recID);
            TDataSetStruct ds = DBUtils.GetDataSet(strSQL);

            // The text box is cleared first, so a failed query or an empty result leaves nothing
            // from the previous document.
            tbLastServiceDocMax48H.Clear();
            if (ds.BasePackage.Result == (int)ErrorCodes.SQLExecuteCode.Success)
            {
                foreach (DataRow r in ds.dataSet.Tables[0].Rows)
                {
                    r["Type"] = pLanguageClass.lngMain.TranslateOneValue(r["Type"].ToString());
                    // A line break is added only before the second and later entries, so there is
                    // none at the start or end.
                    if (tbLastServiceDocMax48H.Text != "")
                        tbLastServiceDocMax48H.Text += Environment.NewLine;
                    // Each line reads "type - begin date begin time - end date end time", with the
                    // int date and time columns converted for display.
                    tbLastServiceDocMax48H.Text += r["Type"].ToString() + " - " +
                        GlobalFunctions.IntToDateS(FinFunc.GetObjValInt(r["D_SDocT_Begin"])) + " " +
                        GlobalFunctions.IntToTime(FinFunc.GetObjValInt(r["T_SDocT_Begin"])).ToShortTimeString() + " - " +
                        GlobalFunctions.IntToDateS(FinFunc.GetObjValInt(r["D_SDocT_End"])) + " " +
                        GlobalFunctions.IntToTime(FinFunc.GetObjValInt(r["T_SDocT_End"])).ToShortTimeString();
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("frmAddServiceDocs.GetTimesForlastDoc: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Works like GetTimesForlastDoc but also requires the earlier document to have the same
        /// announcing partner as the one selected in cbxApplicantPartner. Its result goes to
        /// tbLastServiceDocSameClientMax48H instead.
        /// </summary>
        void GetTimesForlastDocForSamePartner()
        {
            string strSQL = string.Format(@"select D_SDocT_Begin, T_SDocT_Begin, D_SDocT_End, T_SDocT_End, 
                case SDocT_Type
	                when 0 then 'route_go'
	                when 1 then 'worktime'
	                when 2 then 'route_back'
                end as Type, SDocT_Desc, SDocT_Distance, SDocT_ID, SDocT_Type
                from ServiceDocs_Times
                where SDocT_SDocID=(select top 1 SDoc_ID from ServiceDocs where SDoc_TehnicianID={0} and D_SDoc_Date>={1} and SDoc_ID<>{2} and SDoc_AnnouncingPartnerID={3} order by D_SDoc_Date desc)
                order by D_SDocT_Begin, T_SDocT_Begin", technicianID, GlobalFunctions.DateToInt(Functions.ServerDate().date.AddDays(-2)), recID, Functions.ComboSelValue(cbxApplicantPartner));
            TDataSetStruct ds = DBUtils.GetDataSet(strSQL);

            tbLastServiceDocSameClientMax48H.Clear();
            if (ds.BasePackage.Result == (int)ErrorCodes.SQLExecuteCode.Success)
            {
                foreach (DataRow r in ds.dataSet.Tables[0].Rows)
                {
                    r["Type"] = pLanguageClass.lngMain.TranslateOneValue(r["Type"].ToString());
                    if (tbLastServiceDocSameClientMax48H.Text != "")
                        tbLastServiceDocSameClientMax48H.Text += Environment.NewLine;
                    tbLastServiceDocSameClientMax48H.Text += r["Type"].ToString() + " - " +
                        GlobalFunctions.IntToDateS(FinFunc.GetObjValInt(r["D_SDocT_Begin"])) + " " +
                        GlobalFunctions.IntToTime(FinFunc.GetObjValInt(r["T_SDocT_Begin"])).ToShortTimeString() + " - " +
                        GlobalFunctions.IntToDateS(FinFunc.GetObjValInt(r["D_SDocT_End"])) + " " +
                        GlobalFunctions.IntToTime(FinFunc.GetObjValInt(r["T_SDocT_End"])).ToShortTimeString();
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("frmAddServiceDocs.GetTimesForlastDocForSamePartner: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Loads the employees linked to the current document into grdEmpl. The left join keeps a
        /// link row even when no matching Employee exists. The name expression built by
        /// EmployeeNameSQL is aliased ColleagueName, and that column is set to fill the grid's
        /// width.
        /// </summary>
        void GetEmpls(int locateID)
        {
            var strSQL = string.Format(@"select {0}, SDocE_IsTehnician, SDocE_ID, SDocE_EmplID from ServiceDocs_Empl 
                left join Employee e on e.Empl_ID=SDocE_EmplID where SDocE_SDocID={1}", TordeRia.UtilClasses.Functions.EmployeeNameSQL("e", "ColleagueName"), recID);
            TDataSetStruct ds = DBUtils.GetDataSet(strSQL);

            if (ds.BasePackage.Result == (int)ErrorCodes.SQLExecuteCode.Success)
            {
                grdEmpl.Setup(ds.dataSet, "SDocE_ID", GlobalValues.UserData.HeadersMultiline);
                grdEmpl.Columns["ColleagueName"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

                // As in GetTimes, -1 leaves the grid where Setup put it; any other value selects
                // that SDocE_ID.
                if (locateID != -1)
                    grdEmpl.Locate("SDocE_ID", locateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgServiceDoc.GetEmpls: " + ds.BasePackage.LogMessage);
            }
        }
    }
}
