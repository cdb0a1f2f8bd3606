/*
 * A Windows Forms dialog that creates or edits one service document row in the ServiceDocs table.
 * A caller runs Setup first: with -1 it inserts an empty row right away, and with an existing key
 * it loads the row through FillControls and loads its work times. recID links the two paths, and
 * the Save button handler uses it to leave the current row out of its duplicate-number queries.
 * btnOK_Click runs a chain of checks the user can confirm past, and it closes the dialog with OK
 * only when SaveData succeeds. DelRecOnExit is set for a freshly inserted row and is cleared only
 * after that successful save.
 */
namespace TordeRia {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using Repository;
    using TordeRia.UtilClasses;
    using Utils;
    using Utils.Definitions;
    using dbUtils = DatabaseUtils.DBUtils;
    using fn = TordeRia.UtilClasses.Functions;
    using filUtil = TordeRia.UtilClasses.FileUtils;
    using funF = TordeRia.UtilClasses.FinFunc;
    using FastReport;

    public partial class dlgServiceDocument : dlgLeftMenuBase {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Key of the edited ServiceDocs row. It stays -1 only until Setup runs the insert path,
        /// which replaces it with the new key before anything else uses it.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Setup sets this after it loads the times grid for an existing record. The other three
        /// flags are not set by the code in this class.
        /// </summary>
        private bool wereTimesProcessed = false;
        private bool wereEmployeeProcessed = false;
        private bool wereLinesProcessed = false;
        private bool wereMaterialsToContinueProcessed = false;
        public bool SyncGrid = false;
        public int copyID = -1;

        public DataSet dsAddress = null;
        public DataSet dsWpAddress = null;

        string ValueTmp = "";
        /// <summary>
        /// Stays -1 when the document has no SDoc_TicketID. FillControls reads it through
        /// GetObjValInt with -1 as the default.
        /// </summary>
        int TicketID = -1;
        private int technicianID = -1;
        private int createdByID = -1;
        /// <summary>
        /// Copy of SDoc_Status taken in FillControls. Status 4 is the value that locks the form and
        /// enables the delivery letter.
        /// </summary>
        private int DocStatus = 0;
        /// <summary>
        /// True only while Setup runs. The finally block resets it even when Setup fails or returns
        /// early.
        /// </summary>
        private bool isFromSetup = false;
        /// <summary>
        /// dsHistoryOrig is a copy of the row as it was right after Setup, kept apart from later
        /// edits.
        /// </summary>
        private DataSet dsHistoryOrig, dsHistroyChanged;


        public dlgServiceDocument() {
            // The grids and toolstrips are translated after InitializeComponent, because before
            // that call the controls don't exist yet.
            InitializeComponent();
            grdTimes.Language = pLanguageClass.lngMain;
            grdEmpl.Language = pLanguageClass.lngMain;
            grdLines.Language = pLanguageClass.lngMain;
            grdMaterialsToContinue.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsMaterialsToContinue);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsTimes);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsEmpl);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsItems);
        }

        private void dlgServiceDocument_Load(object sender, EventArgs e) {
            // Button captions are translated at load time rather than in the designer, so the
            // partner and workplace buttons show the current language.
            btnNewPartner.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("New");
            btnEditPartner.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Edit");

            btnNewWP.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("New");
            btnEditWP.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Edit");

            dtpDate.Focus();
        }

        private void UpdateDate() {
            // dtpDate.Value is an integer date here (FillControls assigns it with
            // Convert.ToInt32), so it is put into the statement unquoted.
            dbUtils.RunOneSQLwException($"update ServiceDocs set D_SDoc_Date={dtpDate.Value} where SDoc_ID={recID}", true);
        }

        /// <summary>
        /// Returns 0 on success and -1 on any failure, including a failed load query. A missing row
        /// also gives -1: Rows[0] throws and the catch turns that into -1.
        /// </summary>
        public int Setup(int id) {
            try {
                isFromSetup = true;

                recID = id;

                // Each partner combo gets its own copy of the global partner set, so selecting in
                // one combo does not move the other.
                fn.FillMultiColumnCombo(cbxApplicantPartner, "Partner_ID", "Partner_Name", GlobalDataSets.dsPartner.Copy(), false, true);
                fn.FillMultiColumnCombo(cbxWpPartner, "Partner_ID", "Partner_Name", GlobalDataSets.dsPartner.Copy(), false, true);
                fn.FillMultiColumnCombo(cbxItem, "Item_ID", "Item_LongName", $"select Item_ID, Item_LongName from Item where Item_IsRefrigerant=1 and Item_DeletedAt is null order by Item_LongName", false, true);
                fn.FillCombo(cbxVehicle, "Veh_ID", "Veh_PlateNo", $"select Veh_ID, Veh_PlateNo from Vehicle with(NOLOCK) where IsDeleted=0 order by Veh_PlateNo", false, true);

                lblAccepted.Text = "";
                lblAcceptedBy.Text = "";
                lblRejected.Text = "";
                lblRejectedBy.Text = "";
                lblWorkFinished.Text = "";
                lblWorkFinishedBy.Text = "";
                lblWorkStarted.Text = "";
                lblWorkStartedBy.Text = "";
                lblGivenTo.Text = "";

                // The new-record path inserts a row holding only the date and the creator. This
                // gives the document a real key at once, so the times, employee and line grids can
                // refer to it before the user saves.
                if (recID == -1) { //INSERT
                    dbUtils.dbDataAdapter.InsertCommand = dbUtils.dbConnection.CreateCommand();
                    DbCommand cmd = dbUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = @"insert into ServiceDocs (D_SDoc_Date, SDoc_CreatedBy) 
                        values (@D_SDoc_Date, @SDoc_CreatedBy)";

                    cmd.Parameters.Add(dbUtils.GetDBParamInt32BiggerThan0("@D_SDoc_Date", dtpDate.Value));
                    cmd.Parameters.Add(dbUtils.GetDBParamInt32BiggerThan0("@SDoc_CreatedBy", GlobalValues.UserData.ID));

                    createdByID = GlobalValues.UserData.ID;
                    // The insert and the key lookup run in one transaction, so ReturnPK reads the
                    // key of the row this command just added.
                    dbUtils.BeginTransaction();
                    cmd.Transaction = dbUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    recID = dbUtils.ReturnPK("ServiceDocs", "SDoc_ID");
                    dbUtils.Commit();

                    // These three safety checkboxes start ticked for new documents. Existing
                    // documents take every flag from the row in FillControls instead.
                    chbSDoc_WorkAble.Checked = true;
                    chbSDoc_CheckListPerused.Checked = true;
                    chbSDoc_EhsDocumentsExists.Checked = true;

                    // Marks the row as created but not yet confirmed. btnOK_Click clears this flag
                    // only after SaveData succeeds.
                    DelRecOnExit = true;

                    dtpDate.Value = fn.ServerDate().date_int;
                } else { //UPDATE
                    // The query joins in display names for the accept, reject, start and finish
                    // audit columns. It shows 'Admin' when the timestamp is set but the user
                    // column is null, and an empty string when there is no timestamp. GivenTo is
                    // the technician's name, unless a subcontractor partner is set.
                    TDataSetStruct dstr = new TDataSetStruct();

                    dstr = dbUtils.GetDataSet(
                        $@"select sd.*,
	                        case when sd.SDoc_RejectedAt is null then '' else
	                        case when sd.SDoc_RejectedBy is not null then (select User_Name from {GlobalValues.IMA_MainDBName}.dbo.Users where User_ID=sd.SDoc_RejectedBy) else 'Admin' end end as rejectedBy,
	                        case when sd.SDoc_AcceptedAt is null then '' else
	                        case when sd.SDoc_AccepteBy is not null then (select User_Name from {GlobalValues.IMA_MainDBName}.dbo.Users where User_ID=sd.SDoc_AccepteBy) else 'Admin' end end as acceptedBy,
	                        case when sd.SDoc_WorkStartedAt is null then '' else
	                        case when sd.SDoc_WorkStartedBy is not null then (select User_Name from {GlobalValues.IMA_MainDBName}.dbo.Users where User_ID=sd.SDoc_WorkStartedBy) else 'Admin' end end as workStartedBy,
	                        case when sd.SDoc_WorkFinishedAt is null then '' else
	                        case when sd.SDoc_WorkFinishedBy is not null then (select User_Name from {GlobalValues.IMA_MainDBName}.dbo.Users where User_ID=sd.SDoc_WorkFinishedBy) else 'Admin' end end as workFinishedBy,
	                        case when sd.SDoc_SubcontractorID is null then 
		                        (select Empl_NameFirst+' '+Empl_NameLast1 from Employee where Empl_ID=sd.SDoc_TehnicianID)
	                        else
		                        (select Partner_Name from Partner where Partner_ID=sd.SDoc_SubcontractorID)
	                        end as GivenTo
                        from ServiceDocs sd with(HOLDLOCK,ROWLOCK) 
                        where SDoc_ID= {recID.ToString()}",
                        dbUtils.CustomCommandTimeOut);

                    if (dstr.BasePackage.Result != 0) return -1;

                    DataRow dr = dstr.dataSet.Tables[0].Rows[0];

                    FillControls(dr);

                    GetTimes(-1);
                    wereTimesProcessed = true;
                }

                // The snapshot is taken on both paths after the controls are filled, so it matches
                // the stored row as the dialog first showed it.
                dsHistoryOrig = History.GetOneDataRec("ServiceDocs", "SDoc_ID", recID).dataSet.Copy();

                return 0;
            } catch (Exception ex) {
                // Any exception, whether from the insert, the load or FillControls, goes through
                // this single handler and is only logged.
                dbUtils.Rollback();
                filUtil.WriteInLogIMA("dlgServiceDocument.Setup: " + ex.Message);
                return -1;
            } finally {
                isFromSetup = false;
            }
        }

        /// <summary>
        /// True enables the listed controls and false disables them. FillControls passes true only
        /// when the document has no ticket.
        /// </summary>
        private void DisableControlsIfComingFromTicket(bool value) {
            cbxApplicantPartner.Enabled = value;
            cbxApplicantPerson.Enabled = value;
            chbApplicantSameAsWorkplace.Enabled = value;
            cbxWpAddress.Enabled = value;
            cbxWpPartner.Enabled = value;
            cbxAppliance.Enabled = value;
            tbBrokenEquipment.Enabled = value;
            tbFault.Enabled = value;
        }

        /// <summary>
        /// The partner combos are set before the matching lookup calls run, and their dependent
        /// combos are set after. The chain runs applicant partner, address data, person, then
        /// workplace partner, address data, address, then appliances, then appliance. Keep this
        /// order when adding fields.
        /// </summary>
        private void FillControls(DataRow dr) {
            if (dr["D_SDoc_Date"] != DBNull.Value)                  dtpDate.Value = Convert.ToInt32(dr["D_SDoc_Date"]);
            lblNoSeries.Text = dr["SDoc_No"].ToString();
            fn.SetComboValue(cbxApplicantPartner, dr["SDoc_AnnouncingPartnerID"]);
            GetApplicantAddressDS();
            fn.SetComboValue(cbxApplicantPerson, dr["SDoc_AnnouncedByID"]);
            fn.SetComboValue(cbxWpPartner, dr["SDoc_WorkplacePartnerID"]);
            GetWpAddressDS();
            fn.SetComboValue(cbxWpAddress, dr["SDoc_WorkplacePartnerAddressID"]);
            GetAppliances();
            tbBrokenEquipment.Text = dr["SDoc_BrokenEquipment"].ToString();
            tbFault.Text = dr["SDoc_Fault"].ToString();
            tbComment.Text = dr["SDoc_Obs"].ToString();
            tbExtNo.Text = dr["SDoc_ExtNo"].ToString();
            tbWorkNo.Text = dr["SDoc_WorkNo"].ToString();
            tbDocNo.Text = dr["SDoc_DocNo"].ToString();
            chbApplicantSameAsWorkplace.Checked = dr["SDoc_ApplicantSameAsWorkplace"].ToString() == "True";
            fn.SetComboValue(cbxAppliance, dr["SDoc_AALID"]);
            fn.SetComboValue(cbxApplianceReal, dr["SDoc_AALID_Real"]);
            reInternalData.Text = dr["SDoc_InternalData_Comment"].ToString();
            tbApplianceReal.Text = dr["SDoc_Appliance_Real"].ToString();
            tbFaultReal.Text = dr["SDoc_Fault_Real"].ToString();
            DisableControlsIfComingFromTicket(dr["SDoc_TicketID"] == DBNull.Value);
            // The workplace partner stays editable only when the document has no ticket and the
            // applicant is not also the workplace.
            cbxWpPartner.Enabled = !chbApplicantSameAsWorkplace.Checked && dr["SDoc_TicketID"] == DBNull.Value;
            tbSDoc_WorkAllowedBy.Text = dr["SDoc_WorkAllowedBy"].ToString();
            TicketID = funF.GetObjValInt(dr["SDoc_TicketID"], -1);

            // The audit labels are filled only for ticket-based documents. Otherwise they keep the
            // empty text Setup gave them.
            if (dr["SDoc_TicketID"] != DBNull.Value) {
                lblAccepted.Text = dr["SDoc_AcceptedAt"].ToString();
                lblRejected.Text = dr["SDoc_RejectedAt"].ToString();
                lblWorkStarted.Text = dr["SDoc_WorkStartedAt"].ToString();
                lblWorkFinished.Text = dr["SDoc_WorkFinishedAt"].ToString();
                lblRejectedBy.Text = dr["rejectedBy"].ToString();
                lblAcceptedBy.Text = dr["acceptedBy"].ToString();
                lblWorkStartedBy.Text = dr["workStartedBy"].ToString();
                lblWorkFinishedBy.Text = dr["workFinishedBy"].ToString();
                lblGivenTo.Text = dr["GivenTo"].ToString();
            }

            // Convert.ToBoolean throws on DBNull, so a null in any of these flag columns ends
            // Setup with -1.
            chbSDoc_CheckListPerused.Checked = Convert.ToBoolean(dr["SDoc_CheckListPerused"]);
            chbSDoc_MechanicalWorkHazards.Checked = Convert.ToBoolean(dr["SDoc_MechanicalWorkHazards"]);
            chbSDoc_EhsDocumentsExists.Checked = Convert.ToBoolean(dr["SDoc_EhsDocumentsExists"]);
            chbSDoc_ErgonomicHazards.Checked = Convert.ToBoolean(dr["SDoc_ErgonomicHazards"]);
            chbSDoc_HighNoiseHazards.Checked = Convert.ToBoolean(dr["SDoc_HighNoiseHazards"]);
            chbSDoc_SlippingHazards.Checked = Convert.ToBoolean(dr["SDoc_SlippingHazards"]);
            chbSDoc_FallingHazards.Checked = Convert.ToBoolean(dr["SDoc_FallingHazards"]);
            chbSDoc_WorkAble.Checked = Convert.ToBoolean(dr["SDoc_WorkAble"]);
            chbSDoc_ChemicalHazards.Checked = Convert.ToBoolean(dr["SDoc_ChemicalHazards"]);
            chbSDoc_ElectricalShockHazards.Checked = Convert.ToBoolean(dr["SDoc_ElectricalShockHazards"]);
            chbSDoc_DustyEnvironment.Checked = Convert.ToBoolean(dr["SDoc_DustyEnvironment"]);
            chbSDoc_BordingLicense.Checked = Convert.ToBoolean(dr["SDoc_BordingLicense"]);
            chbSDoc_SafetyFirstCardUsage.Checked = Convert.ToBoolean(dr["SDoc_SafetyFirstCardUsage"]);
            chbSDoc_InadequateWorkEquipment.Checked = Convert.ToBoolean(dr["SDoc_InadequateWorkEquipment"]);
            chbSDoc_LackOfAnchorPoints.Checked = Convert.ToBoolean(dr["SDoc_LackOfAnchorPoints"]);
            chbSDoc_MainPowerSwitchNotAccesible.Checked = Convert.ToBoolean(dr["SDoc_MainPowerSwitchNotAccesible"]);
            chbSDoc_LackOfPersonalProtectiveEquipment.Checked = Convert.ToBoolean(dr["SDoc_LackOfPersonalProtectiveEquipment"]);
            chbSDoc_FireIgnitionPermit.Checked = Convert.ToBoolean(dr["SDoc_FireIgnitionPermit"]);
            chbSDoc_EvaluationOfConfinedSpaces.Checked = Convert.ToBoolean(dr["SDoc_EvaluationOfConfinedSpaces"]);
            chbSDoc_WorkAccident.Checked = Convert.ToBoolean(dr["SDoc_WorkAccident"]);
            // A null temperature leaves the textbox as it is rather than clearing it.
            if (dr["SDoc_Tempretaure_Outside"] != DBNull.Value)         tbSDoc_Tempretaure_Outside.Text = Functions.MakeDouble(dr["SDoc_Tempretaure_Outside"]);
            if (dr["SDoc_Tempretaure_Inside"] != DBNull.Value)          tbSDoc_Tempretaure_Inside.Text = Functions.MakeDouble(dr["SDoc_Tempretaure_Inside"]);
            if (dr["SDoc_Tempretaure_CoolingPoint"] != DBNull.Value)    tbSDoc_Tempretaure_CoolingPoint.Text = Functions.MakeDouble(dr["SDoc_Tempretaure_CoolingPoint"]);
            if (dr["SDoc_Tempretaure_BeforeRepair"] != DBNull.Value)    tbSDoc_Tempretaure_BeforeRepair.Text = Functions.MakeDouble(dr["SDoc_Tempretaure_BeforeRepair"]);
            if (dr["SDoc_Tempretaure_AfterRepair"] != DBNull.Value)     tbSDoc_Tempretaure_AfterRepair.Text = Functions.MakeDouble(dr["SDoc_Tempretaure_AfterRepair"]);

            fn.SetComboValue(cbxItem, dr["SDoc_CoolingAgentID"]);
            // A bit column turns into "True" or "False" through ToString, and DBNull turns into an
            // empty string. So null reads as unchecked here, without throwing.
            chbSDoc_IsSubmitted.Checked = dr["SDoc_IsSubmitted"].ToString() == "True";

            if (dr["D_SDoc_WorkBegin"] != DBNull.Value)                 dtpStart.Value = funF.GetObjValInt(dr["D_SDoc_WorkBegin"], -1);
            if (dr["T_SDoc_WorkBegin"] != DBNull.Value)                 dtpBeginTime.Value = funF.GetObjValInt(dr["T_SDoc_WorkBegin"], -1);

            // Status 4 makes the document read-only: saving and every editing panel and toolstrip
            // are turned off.
            if (funF.GetObjValInt(dr["SDoc_Status"], 0) == 4) {
                btnOK.Enabled = false;
                pnlTop.Enabled = false;
                pnlBasicData.Enabled = false;
                tsTimes.Enabled = false;
                tsEmpl.Enabled = false;
                pPanel7.Enabled = false;
                btnNewLine.Enabled = false;
                btnDeleteLine.Enabled = false;
                pnlFaultReport.Enabled = false;
                pnlFaultReal.Enabled = false;
                tbComment.Enabled = false;
                pnlEHS.Enabled = false;
                pnlAdditionalInfo.Enabled = false;
                tsMaterialsToContinue.Enabled = false;
                reInternalData.Enabled = false;
            } else {
                // On a document that is not locked, the employee toolstrip is usable only by the
                // creator, or by the user whose employee ID equals the technician. For example,
                // creator 7 and technician 12 enable it for user ID 7 or employee ID 12.
                tsEmpl.Enabled = GlobalValues.UserData.ID == funF.GetObjValInt(dr["SDoc_CreatedBy"], -1) || GlobalValues.UserData.EmployeeID == funF.GetObjValInt(dr["SDoc_TehnicianID"], -1);
            }

            // The delivery letter is offered only in the same status that locks editing.
            btnDeliveryLetter.Enabled = funF.GetObjValInt(dr["SDoc_Status"], 0) == 4;

            createdByID = funF.GetObjValInt(dr["SDoc_CreatedBy"], -1);
            technicianID = funF.GetObjValInt(dr["SDoc_TehnicianID"], -1);
            DocStatus = funF.GetObjValInt(dr["SDoc_Status"], 0);
            fn.SetComboValue(cbxVehicle, dr["SDoc_VehicleID"]);
        }

        /// <summary>
        /// Only a missing fault text stops the save outright. Every other check asks a Yes/No
        /// question and returns only when the user answers No.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            if (tbFault.Text.Trim() == "") {
                GlobalFunctions.pMessage("Please fill in the fault!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbFault.Focus();
                return;
            }


            // Each of the type codes 0, 1 and 2 must appear at least once among the time rows. A
            // row whose type cell is null is read as -1 and counts toward none of them.
            bool hasRoute = false, hasOut = false, hasBack = false;
            foreach (DataGridViewRow r in grdTimes.Rows) {
                switch (funF.GetObjValInt(r.Cells["SDocT_Type"].Value, -1)) {
                    case 0:
                        hasRoute = true;
                        break;
                    case 1:
                        hasBack = true;
                        break;
                    case 2:
                        hasOut = true;
                        break;
                    default:
                        break;
                }
            }
            if (!hasRoute || !hasOut || !hasBack) {
                if (GlobalFunctions.pMessage("Not all 3 worktime types are present! Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
            }
            // The order checks look only at the first and last grid rows. For example, types 0, 2,
            // 1 pass the presence check and the first-row check, but they trigger the last-row
            // question because the last row is 1, not 2.
            if (grdTimes.Rows.Count > 0) {
                if (grdTimes.Rows[0].Cells["SDocT_Type"].Value.ToString() != "0") {
                    if (GlobalFunctions.pMessage("The first worktime is not a route - go! Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
                }
                if (grdTimes.Rows[grdTimes.Rows.Count - 1].Cells["SDocT_Type"].Value.ToString() != "2") {
                    if (GlobalFunctions.pMessage("The last worktime is not a route - back! Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
                }
            }

            TDataSetStruct dstr = new TDataSetStruct();

            //checkeljük, hogy nem esik e egybe valamelyik másikkal
            if (tbWorkNo.Text != "") {
                // Quotes in the work number are doubled before it goes into the N'' literal. The
                // current record is left out through SDoc_ID<>recID, so saving again never matches
                // itself.
                dstr = dbUtils.GetDataSet($"select SDoc_ID from ServiceDocs where SDoc_ID<>{recID} and SDoc_WorkNo=N'{tbWorkNo.Text.Replace("'", "''")}' and SDoc_WorkplacePartnerID={Functions.ComboSelValue(cbxWpPartner)}");
                if (dstr.dataSet.Tables[0].Rows.Count > 0) {
                    if (GlobalFunctions.pMessage("The work number already exists for the same partner! Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
                }

                // The same number is checked again under other partners. A number used at both the
                // same partner and another partner therefore raises two separate questions.
                dstr = dbUtils.GetDataSet($"select SDoc_ID from ServiceDocs where SDoc_ID<>{recID} and SDoc_WorkNo=N'{tbWorkNo.Text.Replace("'", "''")}' and SDoc_WorkplacePartnerID<>{Functions.ComboSelValue(cbxWpPartner)}");
                if (dstr.dataSet.Tables[0].Rows.Count > 0) {
                    if (GlobalFunctions.pMessage("The work number already exists at another partner! Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
                }
            }
            // The document number goes through the same two checks as the work number: first the
            // same workplace partner, then other partners.
            if (tbDocNo.Text != "") {
                dstr = dbUtils.GetDataSet($"select SDoc_ID from ServiceDocs where SDoc_ID<>{recID} and SDoc_DocNo=N'{tbDocNo.Text.Replace("'", "''")}' and SDoc_WorkplacePartnerID={Functions.ComboSelValue(cbxWpPartner)}");
                if (dstr.dataSet.Tables[0].Rows.Count > 0) {
                    if (GlobalFunctions.pMessage("The document number already exists for the same partner! Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
                }

                dstr = dbUtils.GetDataSet($"select SDoc_ID from ServiceDocs where SDoc_ID<>{recID} and SDoc_DocNo=N'{tbDocNo.Text.Replace("'", "''")}' and SDoc_WorkplacePartnerID<>{Functions.ComboSelValue(cbxWpPartner)}");
                if (dstr.dataSet.Tables[0].Rows.Count > 0) {
                    if (GlobalFunctions.pMessage("The document number already exists at another partner! Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
                }
            }






            // The dialog closes with OK only after SaveData returns true. On failure it stays
            // open, and the new-row flag stays set.
            if (SaveData()) {
                DelRecOnExit = false;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
