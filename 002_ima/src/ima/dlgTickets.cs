/*
 * Creates and edits one row of the TICKETS table in a dialog with a left-hand menu. For a new
 * ticket, Setup inserts a skeleton row at once, so the file and photo controls have a key. It sets
 * DelRecOnExit so that closing without a successful save deletes that row. GetValuestoControls
 * then loads the row into the controls while isFilling mutes the cascading combo handlers:
 * announcing partner drives the contact users, workplace partner drives the addresses and then the
 * equipment, and invoice payer drives the payer addresses. btnOK_Click validates the input and may
 * assign a number from the series. It then rewrites the row and its history inside one transaction
 * and clears DelRecOnExit.
 */
using System;
using System.Collections.Generic;
using Utils;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Utils.Definitions;
using Repository;
using pComponents;
using pCommon;
using System.Drawing;
using System.Web;


namespace ima
{
    /// <summary>
    /// Dialog built on dlgLeftMenuBase; the caller sets the public Tick_ fields and masterTicketID,
    /// then calls Setup before showing the form.
    /// </summary>
    public class dlgTickets : dlgLeftMenuBase
    {

        /// <summary>
        /// Partner list loaded once in Setup and bound to all three partner combos (announcing,
        /// workplace and invoice payer).
        /// </summary>
        public TDataSetStruct dsPartner;
        private ima.UserControls.ucNoSeries ucNumber;
        private pComponents.pLabel lblMenuGeneral;
        private pComponents.pLabel lblMenuDocument;
        private pComponents.pLabel lblMenuFiles;
        private pComponents.pTabControl tcMain;
        private System.Windows.Forms.TabPage tpGeneral;
        private pComponents.pTextBox tbWorkplaceContact;
        public pComponents.pSpecialDateTimePicker dtpDate;
        private pComponents.pTextBox tbAnnouncerContact;
        private pComponents.pLabel lblDate;
        private pComponents.pLabel lblAnnouncerContact;
        private pComponents.pGroupBox gbAnnouncer;
        private pComponents.pToolStrip tsAnnouncer;
        private System.Windows.Forms.ToolStripDropDownButton ddbAnnouncer;
        private System.Windows.Forms.ToolStripMenuItem miAnnouncerNew;
        private System.Windows.Forms.ToolStripMenuItem miAnnouncerEdit;
        private pComponents.pMultiColumnCombo cmbAnnouncingPartner;
        private pComponents.pLabel lblAnnouncingPartner;
        private pComponents.pGroupBox gbWorkplace;
        private pComponents.pToolStrip tsWorkplace;
        private System.Windows.Forms.ToolStripDropDownButton ddbWorkplace;
        private System.Windows.Forms.ToolStripMenuItem miWorkplaceNew;
        private System.Windows.Forms.ToolStripMenuItem miWorkplaceEdit;
        private pComponents.pMultiColumnCombo cmbWorkplaceAddress;
        private pComponents.pLabel lblWorkplaceAddress;
        private pComponents.pMultiColumnCombo cmbWorkplacePartner;
        private pComponents.pLabel lblWorkplacePartner;
        private pComponents.pLabel lblWorkplaceContact;
        private System.Windows.Forms.TabPage tpDocument;
        private System.Windows.Forms.TabPage tpFiles;
        private ucRichEdit reDocument;
        private ucUploadedFiles ucFiles;
        private pComponents.pLabel lblDescription;
        private pComponents.pTextBox tbBrokenEquipment;
        private pComponents.pTextBox tbDescription;
        private pComponents.pMultiColumnCombo cmbUser;
        private pComponents.pLabel lblUser;
        private pComponents.pLabel lblMenuPhotos;
        private System.Windows.Forms.TabPage tpPhotos;
        private ucUploadedPhotos ucPhotos;
        private pComponents.pMultiColumnCombo cmbTicketNature;
        private pComponents.pLabel lblTicketNature;
        private pComponents.pCheckBox chbApplicantSameAsWorkplace;
        private pComponents.pGroupBox gbEquipment;
        private pComponents.pMultiColumnCombo cmbEquipment;
        private pComponents.pTableLayoutPanel tlpTicketReason;
        private pComponents.pMultiColumnCombo cmbTicketReason;
        private pComponents.pLabel lblTicketReason;
        private pComponents.pLabel lblMenuPublicDocument;
        private System.Windows.Forms.TabPage tpPublicDocument;
        private ucRichEdit rePublicDocument;
        private pComponents.pLabel lblPublicDocument;
        private pComponents.pLabel lblType;
        private pComponents.pComboBox cmbType;
        private pComponents.pLabel lblMenuReport;
        private System.Windows.Forms.TabPage tpReport;
        private pComponents.pLabel lblReportInfo;
        private pComponents.pLabel lblSaleNumber;
        private pComponents.pLabel lblRepairNumber;
        private pComponents.pRadioButton rbReportType1;
        private pComponents.pRadioButton rbReportType0;
        private pComponents.pTextBox tbSaleNumber;
        private pComponents.pTextBox tbRepairNumber;
        private pComponents.pTextBox tbReportInfo;
        private pComponents.pTimePicker tmTime;
        private pComponents.pLabel lblMenuInvoicing;
        private System.Windows.Forms.TabPage tpInvoicing;
        private pComponents.pMultiColumnCombo cmbInvoicePayerAddress;
        private pComponents.pMultiColumnCombo cmbInvoicePayer;
        private pComponents.pLabel lblInvoicePayer;
        private pComponents.pLabel lblInvoicePayerAddress;


        /// <summary>
        /// Key of the edited TICKETS row; -1 means new, and Setup replaces it with the key of the
        /// inserted skeleton row.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed only to SetTitle in dlgTickets_Load.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Address dataset last loaded for the selected workplace partner by
        /// FillWorkplaceAddressCombo.
        /// </summary>
        public DataSet dsWpAddress = null;
        /// <summary>
        /// Address dataset last loaded for the selected invoice payer by
        /// FillInvoicePayerAddressCombo.
        /// </summary>
        public DataSet dsInvoicePayerAddress = null;

        /// <summary>
        /// True while Setup runs; the partner and payer change handlers return early, so
        /// programmatic combo changes do not trigger refills.
        /// </summary>
        bool isFilling = false;


        /// <summary>
        /// Written as TI_MASTER_ID when a new row is inserted and re-read from the row; any value
        /// other than -1 locks the workplace partner, address and the same-as-workplace checkbox.
        /// </summary>
        public int masterTicketID = -1;

        /// <summary>
        /// The Tick_ fields only seed the INSERT for a new ticket; when Setup gets an existing id
        /// they are not read.
        /// </summary>
        public int Tick_AnnouncingPartnerID = -1;

        public int Tick_WorkplacePartnerID = -1;
        public int Tick_WorkplacePartnerAddressID = -1;

        public int Tick_AALID = -1;
        public string Tick_BrokenEquipment = "";
        public bool Tick_ApplicantSameAsWorkplace = false;
        
        //0 - normal, 1 - tech projects
        public int Tick_Type = 0;

        /// <summary>
        /// Designer container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public dlgTickets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// tcMain's own tabs are hidden, so the left menu labels are the only way to switch pages;
        /// Tick_Type 1 also replaces the window title before SetTitle runs.
        /// </summary>
        private void dlgTickets_Load(object sender, EventArgs e)
        {
            this.tcMain.HideTabs = true;

            if (Tick_Type == 1)
                this.Text = pLanguageClass.lngMain.TranslateOneValue("Technické projekty");

            SetTitle(recID,copyID);
            cmbTicketNature.Focus();
        }

        /// <summary>
        /// Returns 0 once the row is loaded into the controls, and -1 when the SELECT reports a
        /// non-zero result or any step throws. On an exception the current transaction is rolled
        /// back and the message is logged. isFilling is reset in the finally block on every path.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                isFilling = true;
                recID = id;

                // One partner dataset serves three combos, so they all list the same partners.
                dsPartner = Functions.GetPartnerListWithNumber(true, true, false);

                Functions.FillMultiColumnCombo(cmbAnnouncingPartner, "prt_PartnerID", "prt_Name", dsPartner.dataSet, false, true);
                Functions.FillMultiColumnCombo(cmbWorkplacePartner, "prt_PartnerID", "prt_Name", dsPartner.dataSet, false, true);
                Functions.FillMultiColumnCombo(cmbInvoicePayer, "prt_PartnerID", "prt_Name", dsPartner.dataSet, false, true);

                Functions.FillMultiColumnCombo(cmbTicketNature,
                "TN_NAME", "TN_DESCRIPTION", "TN_ID");

                Functions.FillMultiColumnCombo(cmbTicketReason,
                "TR_NAME", "TR_DESCRIPTION", "TR_ID");

                // The public document menu entry is shown only to users with
                // User_CanSeeSpecialWorkflowDescription.
                this.lblMenuPublicDocument.Visible = GV.gv.UserData.User_CanSeeSpecialWorkflowDescription;

                // Tick_Type picks the number series: 0 uses tickets, any other value uses
                // techprojects. btnOK_Click makes the same choice when it assigns a number.
                if (Tick_Type == 0)
                    ucNumber.Setup(NoSeriesNew.DocType.tickets);
                else
                    ucNumber.Setup(NoSeriesNew.DocType.techprojects);

                // New ticket: the date is set to the server date and ucNumber gets a new number
                // for the server year. A row is then inserted right away, so the later SELECT, the
                // history snapshot and the file and photo controls all have a real TI_ID.
                if (recID == -1)
                {
                    //set new

                    dtpDate.Value = GV.gv.ServerDate.date_int;

                    //vytvorime novy zaznam, zapiseme
                    ucNumber.NewNumber(GV.gv.ServerDate.date.Year);

                    // The insert command is created on the shared data adapter and then used
                    // directly through c.
                    DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
                    DbCommand c = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;


                    c.CommandText = "INSERT INTO TICKETS " +
                    "(TI_MASTER_ID,TI_DATE,TI_TYPE,TI_US_ID,TI_NC_ID1,TI_WP_ID,TI_WPA_ID,TI_AAL_ID,TI_BROKENEQUIPMENT," +
                    "TI_APPLICANT_SAME_AS_WORKPLACE) " +
                    " VALUES (@TI_MASTER_ID,@TI_DATE,@TI_TYPE,@TI_US_ID,@TI_NC_ID1,@TI_WP_ID,@TI_WPA_ID,@TI_AAL_ID,@TI_BROKENEQUIPMENT," +
                    "@TI_APPLICANT_SAME_AS_WORKPLACE)";

                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_MASTER_ID", masterTicketID));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_DATE", dtpDate.Value));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("TI_TYPE", Tick_Type));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_US_ID", GV.gv.UserData.ID));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_NC_ID1", Tick_AnnouncingPartnerID));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_WP_ID", Tick_WorkplacePartnerID));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_WPA_ID", Tick_WorkplacePartnerAddressID));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_AAL_ID", Tick_AALID));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_BROKENEQUIPMENT", Tick_BrokenEquipment));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("TI_APPLICANT_SAME_AS_WORKPLACE", Tick_ApplicantSameAsWorkplace));

                    // ReturnPK is read before Commit, inside the same transaction as the INSERT,
                    // so it reads the new key from that transaction.
                    TTransactionStruct tst = DatabaseUtils.DBUtils.BeginTransaction();
                    c.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int result = c.ExecuteNonQuery();

                    recID = DatabaseUtils.DBUtils.ReturnPK("TICKETS", "TI_ID");

                    DatabaseUtils.DBUtils.Commit();

                    // Marks the skeleton row for deletion in dlgTickets_FormClosing; only a
                    // successful btnOK_Click clears this again.
                    DelRecOnExit = true;
                }


                TDataSetStruct ds = new TDataSetStruct();
                // The row is read fresh, also for a new ticket, so the controls show what the
                // database stored, defaults included.
                ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM TICKETS WHERE TI_ID = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0) return -1;

                // A missing row makes Rows[0] throw; the catch block turns this into -1.
                DataRow dr = ds.dataSet.Tables[0].Rows[0];

                //fill controls
                GetValuestoControls(dr);

                // Snapshot of the row before editing; btnOK_Click compares it with the saved row
                // to decide whether history is written.
                dsHistoryOrig = History.GetOneDataRec("TICKETS", "TI_ID", recID).dataSet.Copy();


                // The file and photo controls are bound to TICKETS and recID only after recID
                // holds a real key.
                ucFiles.Setup("TICKETS", recID, true, false, false, -1, false);

                ucPhotos.Setup("TICKETS", recID);


                return 0;

            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error while getting data from database. " + ex.Message);
                return -1;

            }
            finally
            {
                isFilling = false;
            }
        }

        /// <summary>
        /// Order matters here because each dependent combo is filled from the selection of its
        /// parent. The handlers are muted by isFilling, so each Fill call is made explicitly after
        /// its parent value is set.
        /// </summary>
        void GetValuestoControls(DataRow dr)
        {
                // A number is displayed only when the row already has a stored number.
                if (dr["TI_NUMBER"] != DBNull.Value)
                    ucNumber.DisplayExistingNumber(dr["TI_NUMBER"].ToString(),
                        dr["TI_NSY_ID"] == DBNull.Value);

                // A NULL TI_MASTER_ID becomes -1, which leaves the workplace controls editable
                // further down.
                masterTicketID = FinFunc.GetObjValInt(dr["TI_MASTER_ID"], -1);
             

                if (dr["TI_DATE"] != DBNull.Value)
                    dtpDate.Value = Convert.ToInt32(dr["TI_DATE"]);

                if (dr["TI_TIME"] != DBNull.Value)
                     tmTime.Value = Convert.ToInt32(dr["TI_TIME"]);

                // The announcing partner must be set before FillUserCombo, whose query filters
                // users by this selection.
                Functions.SetComboValue(cmbAnnouncingPartner, dr["TI_NC_ID1"]);

                FillUserCombo();

                Functions.SetComboValue(cmbUser, dr["TI_US_ID"]);

                // Workplace partner and invoice payer are set before their address combos are
                // filled, since both fills read these selections.
                Functions.SetComboValue(cmbWorkplacePartner, dr["TI_WP_ID"]);

                Functions.SetComboValue(cmbInvoicePayer, dr["TI_NC_ID2"]);


                FillWorkplaceAddressCombo();

                FillInvoicePayerAddressCombo();

                Functions.SetComboValue(cmbWorkplaceAddress, dr["TI_WPA_ID"]);

                Functions.SetComboValue(cmbInvoicePayerAddress, dr["TI_TFPayerAddressID"]);

                
                // Equipment is filtered by the workplace address set just above.
                // cmbWorkplaceAddress_SelectedValueChanged has no isFilling check and may already
                // have refilled it; this call makes sure the list matches before TI_AAL_ID is
                // selected.
                FillEquipmentCombo();
                Functions.SetComboValue(cmbEquipment, dr["TI_AAL_ID"]);


                tbBrokenEquipment.Text = dr["TI_BROKENEQUIPMENT"].ToString();
                tbDescription.Text = dr["TI_DESCRIPTION_PUBLIC"].ToString();
                Functions.SetRtfValue(reDocument.rtbDoc, dr["TI_DOCUMENT"]);
                Functions.SetRtfValue(rePublicDocument.rtbDoc, dr["TI_DOCUMENT_PUBLIC"]);
                tbWorkplaceContact.Text = dr["TI_WORKPLACECONTACT"].ToString();
                tbAnnouncerContact.Text = dr["TI_ANNOUNCERCONTACT"].ToString();
                Functions.SetComboValue(cmbTicketNature, dr["TI_TN_ID"]);
                Functions.SetComboValue(cmbTicketReason, dr["TI_TR_ID"]);
                // The flag is compared as text with GV.gv.TrueText.
                chbApplicantSameAsWorkplace.Checked = dr["TI_APPLICANT_SAME_AS_WORKPLACE"].ToString() == GV.gv.TrueText;
                // The workplace partner can be edited only when the applicant differs from the
                // workplace and the ticket has no master.
                cmbWorkplacePartner.Enabled = !chbApplicantSameAsWorkplace.Checked && masterTicketID == -1;
                cmbWorkplaceAddress.Enabled = masterTicketID == -1;
                chbApplicantSameAsWorkplace.Enabled = masterTicketID == -1;
                // TI_TYPE plus one is used as the item index of cmbType. A NULL value selects
                // index 0.
                cmbType.SelectedIndex = FinFunc.GetObjValInt(dr["TI_TYPE"], -1) + 1;


                // A NULL or -1 TI_REPORTTYPE hides the report menu entry. A value of 0 checks
                // rbReportType0 and 1 checks rbReportType1; both radio buttons are disabled, so
                // they only display the value. RP_NUMBER and SA_NUMBER are read from the same row.
                lblMenuReport.Visible = !(FinFunc.GetObjValInt(dr["TI_REPORTTYPE"], -1) == -1);
                if (FinFunc.GetObjValInt(dr["TI_REPORTTYPE"], -1) == -1)
                {
                    //nedefinovany nie je viditelny
                }
                else
                {
                    if (FinFunc.GetObjValInt(dr["TI_REPORTTYPE"], -1) == 0)
                        rbReportType0.Checked = true;
                    if (FinFunc.GetObjValInt(dr["TI_REPORTTYPE"], -1) == 1)
                        rbReportType1.Checked = true;
                    tbReportInfo.Text = dr["TI_REPORTINFO"].ToString();

                    tbRepairNumber.Text = dr["RP_NUMBER"].ToString();
                    tbSaleNumber.Text = dr["SA_NUMBER"].ToString();
                }
          
        }

        /// <summary>
        /// Lists the users whose US_NC_ID equals the selected announcing partner, with the display
        /// name built by EmployeeNameSQL. The partner key is formatted straight into the SQL text.
        /// </summary>
        void FillUserCombo()
        {
            Functions.FillMultiColumnCombo(cmbUser,
                "US_ID",
                "US_NAME",
                string.Format("SELECT US_ID, {0} AS US_NAME FROM USERS WHERE US_NC_ID = {1}",
                    Functions.EmployeeNameSQL("US_FIRSTNAME", "US_NAME", "US_TITLE"),
                    Functions.ComboSelValue(cmbAnnouncingPartner)));
        }

        /// <summary>
        /// Reloads dsWpAddress for the selected workplace partner and rebinds the address combo;
        /// the invoice payer address combo is filled the same way.
        /// </summary>
        void FillWorkplaceAddressCombo()
        {
            dsWpAddress = Contact.PartnerAddressDataSet(Functions.ComboSelValue(cmbWorkplacePartner), true);
            Functions.FillMultiColumnCombo(cmbWorkplaceAddress,
              "WPA_NAME",
              "WPA_ADDRESS",
              dsWpAddress, false, true);
        }

        /// <summary>
        /// Rebinds equipment with a filter on the selected workplace address, e.g. address 15 gives
        /// "AAL_WP_ID = 15".
        /// </summary>
        void FillEquipmentCombo()
        {
            Functions.FillMultiColumnCombo(cmbEquipment,
                "AAL_DEVICE",
                "AAL_DESCRIPTION",
                string.Format("AAL_WP_ID = {0}", Functions.ComboSelValue(cmbWorkplaceAddress)), false, true);
        }

        /// <summary>
        /// A user change of the announcing partner refills the contact users. When the applicant is
        /// the workplace, the workplace partner follows, and its own handler then reloads the
        /// addresses.
        /// </summary>
        private void cmbAnnouncingPartner_SelectedValueChanged(object sender, EventArgs e)
        {
            if (isFilling) return;

            FillUserCombo();

            if (chbApplicantSameAsWorkplace.Checked)
                Functions.SetComboValue(cmbWorkplacePartner, Functions.ComboSelValue(cmbAnnouncingPartner));
        }

        /// <summary>
        /// Ignored during Setup, which calls FillWorkplaceAddressCombo itself after setting the
        /// value.
        /// </summary>
        private void cmbWorkplacePartner_SelectedValueChanged(object sender, EventArgs e)
        {
            if (isFilling)
                return;
            FillWorkplaceAddressCombo();
        }

        /// <summary>
        /// Each menu label's Tag holds the index of its tab page in tcMain (0 General through 6
        /// Invoicing). The pressed colour marks the current page, so clicking it again does
        /// nothing.
        /// </summary>
        private void lblMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // Tag is a string such as "5", which selects tpReport.
                tcMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        /// <summary>
        /// Hover makes the label bold and gives it the hover colour, except for the pressed label.
        /// </summary>
        private void lblMenu_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Leaving a label that is not pressed sets its font back to regular.
        /// </summary>
        private void lblMenu_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Deletes the skeleton row of a new ticket when the dialog closes before a successful save
        /// cleared DelRecOnExit.
        /// </summary>
        private void dlgTickets_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int deleted = DatabaseUtils.DBUtils.DeleteRecord("TICKETS", "TI_ID", recID, false, false, true);
            }
        }

        /// <summary>
        /// Checks the input in order, stopping at the first failure and focusing the control at
        /// fault. Then it may assign a series number and rewrites the whole row. Any early return
        /// leaves the dialog open and DelRecOnExit unchanged.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With an editable number box the number must not be empty, and CheckDuplicateRecords
            // must find no other TICKETS row with the same TI_NUMBER; recID is excluded from that
            // check.
            if (ucNumber.tb.Enabled)
            {
                if (ucNumber.tb.Text.Trim() == "")
                {
                    DialogResult dr = gf.pMessage("Neplatné číslo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucNumber.tb.Focus();
                    return;
                }

                //over duplicity 
                if (Functions.CheckDuplicateRecords("TICKETS", "TI_ID", "TI_NUMBER", ucNumber.tb.Text, recID, ""))
                {
                    ucNumber.tb.Focus();
                    return;
                }
            }

            // The public description (TI_DESCRIPTION_PUBLIC) is required.
            if (tbDescription.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage("Vyplňte popis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbDescription.Focus();
                return;
            }

            // A ticket reason key below 1 counts as not chosen.
            if (Functions.ComboSelValue(cmbTicketReason) < 1)
            {
                DialogResult dr = global::Utils.gf.pMessage("Vyberte povinnú informáciu TI_TR_ID", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTicketReason.Focus();
                return;
            }

            // Reads TI_UPLOADEDFILES and TI_UPLOADEDPHOTOS to decide whether the numbering step
            // runs.
            TDataSetStruct dsTest = DatabaseUtils.DBUtils.GetDataSet(
                     "SELECT TI_UPLOADEDFILES, TI_UPLOADEDPHOTOS FROM TICKETS " +
                     "WHERE TI_ID = " + recID);

            // Numbering runs only when gf.Test0HasOneAndMore returns false for TI_UPLOADEDFILES.
            // The series year comes from the dialog's date, not from the server date.
            if (!gf.Test0HasOneAndMore(dsTest.dataSet.Tables[0].Rows[0]["TI_UPLOADEDFILES"]))
            {
                NoSeriesNew.StructNoSeries NSstruct;
                if (Tick_Type == 0)
                    NSstruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.tickets, global::Utils.gf.IntToDate(dtpDate.Value).Year, false, -2);
                else
                    NSstruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.techprojects, global::Utils.gf.IntToDate(dtpDate.Value).Year, false, -2);


                // One update command is reused for up to two statements below.
                DbCommand c = DatabaseUtils.DBUtils.CommandUpdate();

                // For an automatic series the user must confirm that the record can no longer be
                // edited and gets the number shown; answering No saves nothing.
                if (NSstruct.isManual == false)
                {

                    if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Záznam nebude možné editovať a bude mu pridelené číslo:") +
                                            Environment.NewLine + Environment.NewLine + NSstruct.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    // The next number is read again after the prompt. If it changed while the user
                    // was answering, the save stops and the user is asked to retry, so the number
                    // that was shown is not handed out twice.
                    NoSeriesNew.StructNoSeries s2;
                    if (Tick_Type == 0)
                        s2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.tickets, global::Utils.gf.IntToDate(dtpDate.Value).Year, false, -2);
                    else
                        s2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.techprojects, global::Utils.gf.IntToDate(dtpDate.Value).Year, false, -2);

                    if (s2.NextNr != NSstruct.NextNr)
                    {
                        DialogResult drTestNR = gf.pMessage("Skúste uloženie opäť", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Stores the confirmed number and its series-year id on the ticket.
                    c.CommandText = "UPDATE TICKETS SET TI_NUMBER = @TI_NUMBER, TI_NSY_ID = @TI_NSY_ID " +
                     "WHERE TI_ID  = @TI_ID";

                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_NUMBER", NSstruct.NextNrStr));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("TI_NSY_ID", NSstruct.NSY_ID));
                    c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("TI_ID", recID));

                    c.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int result = c.ExecuteNonQuery();



                    // Advances the series year to the number just used, so the next GetNextNr
                    // returns the following one.
                    bool ret = NoSeriesNew.UpdateOneNoSeriesYear(NSstruct.NSY_ID, NSstruct.NextNr);

                }
                // Runs whether or not a number was assigned. Parameters are cleared first because
                // the command still holds those of the number update.
                c.CommandText = "UPDATE TICKETS SET TI_UP_UPDATE_COMMAND_ID = null " +
    "WHERE TI_ID  = @TI_ID";

                // Clearing is needed because @TI_ID would otherwise already be present on the
                // command.
                c.Parameters.Clear();
                c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("TI_ID", recID));
                c.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                c.ExecuteNonQuery();

            }


            DbCommand command = null;

            command = DatabaseUtils.DBUtils.CommandUpdate();

            // When the number box is editable, the main update also sets TI_UPLOADEDFILES to NULL.
            string setUploadedFiles = "";
            if (ucNumber.tb.Enabled)
                setUploadedFiles = ", TI_UPLOADEDFILES = NULL ";


            // recID fills {0} and the optional TI_UPLOADEDFILES clause fills {1}; every other
            // value is passed as a parameter.
            command.CommandText =
            string.Format("UPDATE TICKETS SET " +
                "TI_AAL_ID = @TI_AAL_ID, " +
                "TI_TR_ID = @TI_TR_ID, " +
                "TI_US_ID = @TI_US_ID, " +
                "TI_WPA_ID = @TI_WPA_ID, " +
                "TI_WP_ID = @TI_WP_ID, " +
                "TI_NUMBER = @TI_NUMBER, " +
                "TI_NC_ID1 = @TI_NC_ID1, " +
                "TI_NC_ID2 = @TI_NC_ID2, " +
                "TI_WORKPLACECONTACT = @TI_WORKPLACECONTACT, " +
                "TI_ANNOUNCERCONTACT = @TI_ANNOUNCERCONTACT, " +
                "TI_DATE = @TI_DATE, " +
                "TI_TIME = @TI_TIME, " +
                "TI_BROKENEQUIPMENT = @TI_BROKENEQUIPMENT, " +
                "TI_DESCRIPTION_PUBLIC = @TI_DESCRIPTION_PUBLIC, " +
                "TI_DOCUMENT = @TI_DOCUMENT, " +
                "TI_DOCUMENT_PUBLIC = @TI_DOCUMENT_PUBLIC, " +
                "TI_APPLICANT_SAME_AS_WORKPLACE = @TI_APPLICANT_SAME_AS_WORKPLACE, " +
                "TI_TN_ID = @TI_TN_ID, " +
                "TI_TFPayerAddressID = @TI_TFPayerAddressID, " +
                "TI_TYPE = @TI_TYPE" +
                " {1} " +
            "WHERE TI_ID  = {0}", this.recID, setUploadedFiles);



            // Each combo's selected key becomes a parameter. TI_DATE is built with GetDBParamDate
            // here, while the INSERT in Setup used an Int32 parameter.
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_NC_ID2", Functions.ComboSelValue(cmbInvoicePayer)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_TFPayerAddressID", Functions.ComboSelValue(cmbInvoicePayerAddress)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_TR_ID", Functions.ComboSelValue(cmbTicketReason)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_AAL_ID", Functions.ComboSelValue(cmbEquipment)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_TN_ID", Functions.ComboSelValue(cmbTicketNature)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_NUMBER", ucNumber.tb.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_NC_ID1", Functions.ComboSelValue(cmbAnnouncingPartner)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_WP_ID", Functions.ComboSelValue(cmbWorkplacePartner)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_WPA_ID", Functions.ComboSelValue(cmbWorkplaceAddress)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_WORKPLACECONTACT", tbWorkplaceContact.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_ANNOUNCERCONTACT", tbAnnouncerContact.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("TI_DATE", dtpDate.Value));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("TI_TIME", tmTime.Value));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_DESCRIPTION_PUBLIC", tbDescription.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TI_US_ID", Functions.ComboSelValue(cmbUser)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_DOCUMENT", reDocument.Rtf));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_DOCUMENT_PUBLIC", rePublicDocument.Rtf));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("TI_BROKENEQUIPMENT", tbBrokenEquipment.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("TI_APPLICANT_SAME_AS_WORKPLACE", chbApplicantSameAsWorkplace.Checked));
            // The cmbType index less one is saved as TI_TYPE; index 0 is the blank item.
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThanMinusOne("TI_TYPE", cmbType.SelectedIndex - 1));


            // The main update, history and column rewrites share one transaction: any exception
            // rolls them all back and leaves the dialog open.
            try
            {
                TTransactionStruct tstemp = DatabaseUtils.DBUtils.BeginTransaction();
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();

                // Setup has already replaced -1 with a real key, so this branch applies only if
                // Setup was not run successfully first.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("TICKETS", "TI_ID");


                // Snapshot after the update, compared with dsHistoryOrig taken in Setup.
                dsHistroyChanged = History.GetOneDataRec("TICKETS", "TI_ID", recID).dataSet.Copy();

                // When IsHistRecNecessary finds a difference, history rows are written. The block
                // below then writes selected columns again one by one wherever the two snapshots
                // differ.
                if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
                {

                    bool hist = History.InsertHistoryRecords("TICKETS", dsHistoryOrig, dsHistroyChanged,
                                    recID);


                    // Both snapshots hold exactly one row for TI_ID = recID; Rows[0] relies on
                    // that.
                    DataRow drO = dsHistoryOrig.Tables[0].Rows[0];
                    DataRow drC = dsHistroyChanged.Tables[0].Rows[0];

                    // Text columns go through UpdateTextColumn as parameters, so quotes in the
                    // text stay out of the SQL.
                    if (drO["TI_BROKENEQUIPMENT"].ToString() != drC["TI_BROKENEQUIPMENT"].ToString())
                        UpdateTextColumn("TI_BROKENEQUIPMENT", drC["TI_BROKENEQUIPMENT"]);

                    if (drO["TI_DESCRIPTION_PUBLIC"].ToString() != drC["TI_DESCRIPTION_PUBLIC"].ToString())
                        UpdateTextColumn("TI_DESCRIPTION_PUBLIC", drC["TI_DESCRIPTION_PUBLIC"]);

                    // The key columns are formatted straight into the SQL, with NULL written out
                    // when the saved value is DBNull. TI_WP_ID, TI_WPA_ID, TI_AAL_ID and TI_US_ID
                    // follow the same pattern.
                    if (drO["TI_NC_ID1"].ToString() != drC["TI_NC_ID1"].ToString())
                    {
                        if (drC["TI_NC_ID1"] != DBNull.Value)
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_NC_ID1 = {0}" +
                            @" WHERE TI_ID = {1}", drC["TI_NC_ID1"], recID), false);
                        else
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_NC_ID1 = NULL" +
                            @" WHERE TI_ID = {0}", recID), false);
                    }

                    if (drO["TI_WP_ID"].ToString() != drC["TI_WP_ID"].ToString())
                    {
                        if (drC["TI_WP_ID"] != DBNull.Value)
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_WP_ID = {0}" +
                            @" WHERE TI_ID = {1}", drC["TI_WP_ID"], recID), false);
                        else
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_WP_ID = NULL" +
                            @" WHERE TI_ID = {0}", recID), false);
                    }

                    if (drO["TI_WPA_ID"].ToString() != drC["TI_WPA_ID"].ToString())
                    {
                        if (drC["TI_WPA_ID"] != DBNull.Value)
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_WPA_ID = {0}" +
                            @" WHERE TI_ID = {1}", drC["TI_WPA_ID"], recID), false);
                        else
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_WPA_ID = NULL" +
                            @" WHERE TI_ID = {0}", recID), false);
                    }

                    // The boolean is written as 1 or 0: a saved value whose text equals
                    // GV.gv.TrueText gives Convert.ToInt32(true) = 1.
                    if (drO["TI_APPLICANT_SAME_AS_WORKPLACE"].ToString() != drC["TI_APPLICANT_SAME_AS_WORKPLACE"].ToString())
                        DatabaseUtils.DBUtils.RunOneSQLwException(
                        String.Format("UPDATE TICKETS SET TI_APPLICANT_SAME_AS_WORKPLACE = {0}" +
                        @" WHERE TI_ID = {1}", Convert.ToInt32(drC["TI_APPLICANT_SAME_AS_WORKPLACE"].ToString() == GV.gv.TrueText), recID), false);


                    if (drO["TI_AAL_ID"].ToString() != drC["TI_AAL_ID"].ToString())
                    {
                        if (drC["TI_AAL_ID"] != DBNull.Value)
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_AAL_ID = {0}" +
                            @" WHERE TI_ID = {1}", drC["TI_AAL_ID"], recID), false);
                        else
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_AAL_ID = NULL" +
                            @" WHERE TI_ID = {0}", recID), false);
                    }

                    if (drO["TI_US_ID"].ToString() != drC["TI_US_ID"].ToString())
                    {
                        if (drC["TI_US_ID"] != DBNull.Value)
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_US_ID = {0}" +
                            @" WHERE TI_ID = {1}", drC["TI_US_ID"], recID), false);
                        else
                            DatabaseUtils.DBUtils.RunOneSQLwException(
                            String.Format("UPDATE TICKETS SET TI_US_ID = NULL" +
                            @" WHERE TI_ID = {0}", recID), false);
                    }
                }

                // Commit happens only after the update and all history steps have succeeded.
                DatabaseUtils.DBUtils.Commit();
                // Keeps dlgTickets_FormClosing from deleting the row that was just saved.
                DelRecOnExit = false;

                // Setting DialogResult closes the modal dialog with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The rollback also undoes the main update. The error is logged, and the user sees
                // a message while the dialog stays open for another try.
                DatabaseUtils.DBUtils.Rollback();


                FileUtils.WriteInLogIMA("While saving record tickets an error occured. " + ex.Message);
                gf.pMessage("Chyba pri ukladaní záznamu. Kontaktujte podporu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes one text column of the current ticket as a string parameter inside the open
        /// transaction. The column name is joined into both the SQL and the parameter name, so
        /// callers pass fixed column names only. A DBNull value is written as an empty string,
        /// because DBNull.ToString() returns "".
        /// </summary>
        void UpdateTextColumn(string column, object value)
        {
            DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE TICKETS SET " + column + " = @" + column + " WHERE TI_ID = @TI_ID";
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(column, value.ToString()));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("TI_ID", recID));
            cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Checking the box locks the workplace partner and copies the announcing partner into it;
        /// unchecking unlocks it. Here the lock ignores masterTicketID, unlike GetValuestoControls.
        /// </summary>
        private void chbApplicantSameAsWorkplace_Click(object sender, EventArgs e)
        {
            cmbWorkplacePartner.Enabled = !chbApplicantSameAsWorkplace.Checked;
            if (!cmbWorkplacePartner.Enabled)
                Functions.SetComboValue(cmbWorkplacePartner, Functions.ComboSelValue(cmbAnnouncingPartner));
        }

        /// <summary>
        /// Refills equipment for the new address on every change, including changes made during
        /// Setup.
        /// </summary>
        private void cmbWorkplaceAddress_SelectedValueChanged(object sender, EventArgs e)
        {
            FillEquipmentCombo();
        }

        /// <summary>
        /// Tab in the ticket nature combo moves focus to the date picker on the General page.
        /// </summary>
        private void cmbTicketNature_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                dtpDate.Focus();
        }
        /// <summary>
        /// Ignored during Setup, which fills the payer addresses itself after the payer is set.
        /// </summary>
        void cmbInvoicePayer_SelectedValueChanged(object sender, EventArgs e)
        {
            //nastavy dsInvoicePayerAddress
            if (isFilling) return;
            FillInvoicePayerAddressCombo();

        }
        /// <summary>
        /// Reloads dsInvoicePayerAddress for the selected invoice payer and rebinds the payer
        /// address combo.
        /// </summary>
        void FillInvoicePayerAddressCombo()
        {
            dsInvoicePayerAddress = Contact.PartnerAddressDataSet(Functions.ComboSelValue(cmbInvoicePayer), true);
            Functions.FillMultiColumnCombo(cmbInvoicePayerAddress,
                "WPA_NAME",
                "WPA_ADDRESS",
                dsInvoicePayerAddress, false, true);

        }

        /// <summary>
        /// Disposes the designer container before the base dialog is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The menu label Tags 0 to 6 match the order of the tab pages added to
        /// tcMain. cmbType lists a blank item, then "Tiket" and "Technický projekt", which the
        /// TI_TYPE plus or minus one mapping depends on. dtpDate and tmTime start at -1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTickets));
            this.ucNumber = new ima.UserControls.ucNoSeries();
            this.lblMenuGeneral = new pComponents.pLabel();
            this.lblMenuDocument = new pComponents.pLabel();
            this.lblMenuFiles = new pComponents.pLabel();
            this.tcMain = new pComponents.pTabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.tmTime = new pComponents.pTimePicker(this.components);
            this.gbEquipment = new pComponents.pGroupBox();
            this.tlpTicketReason = new pComponents.pTableLayoutPanel();
            this.cmbTicketReason = new pComponents.pMultiColumnCombo();
            this.lblTicketReason = new pComponents.pLabel();
            this.cmbEquipment = new pComponents.pMultiColumnCombo();
            this.tbDescription = new pComponents.pTextBox();
            this.lblDescription = new pComponents.pLabel();
            this.tbBrokenEquipment = new pComponents.pTextBox();
            this.chbApplicantSameAsWorkplace = new pComponents.pCheckBox();
            this.tbWorkplaceContact = new pComponents.pTextBox();
            this.dtpDate = new pComponents.pSpecialDateTimePicker();
            this.tbAnnouncerContact = new pComponents.pTextBox();
            this.lblDate = new pComponents.pLabel();
            this.lblAnnouncerContact = new pComponents.pLabel();
            this.gbAnnouncer = new pComponents.pGroupBox();
            this.cmbUser = new pComponents.pMultiColumnCombo();
            this.lblUser = new pComponents.pLabel();
            this.cmbAnnouncingPartner = new pComponents.pMultiColumnCombo();
            this.tsAnnouncer = new pComponents.pToolStrip();
            this.ddbAnnouncer = new System.Windows.Forms.ToolStripDropDownButton();
            this.miAnnouncerNew = new System.Windows.Forms.ToolStripMenuItem();
            this.miAnnouncerEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblAnnouncingPartner = new pComponents.pLabel();
            this.gbWorkplace = new pComponents.pGroupBox();
            this.cmbWorkplaceAddress = new pComponents.pMultiColumnCombo();
            this.cmbWorkplacePartner = new pComponents.pMultiColumnCombo();
            this.tsWorkplace = new pComponents.pToolStrip();
            this.ddbWorkplace = new System.Windows.Forms.ToolStripDropDownButton();
            this.miWorkplaceNew = new System.Windows.Forms.ToolStripMenuItem();
            this.miWorkplaceEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblWorkplaceAddress = new pComponents.pLabel();
            this.lblWorkplacePartner = new pComponents.pLabel();
            this.lblWorkplaceContact = new pComponents.pLabel();
            this.tpDocument = new System.Windows.Forms.TabPage();
            this.reDocument = new ucRichEdit();
            this.tpFiles = new System.Windows.Forms.TabPage();
            this.ucFiles = new ucUploadedFiles();
            this.tpPhotos = new System.Windows.Forms.TabPage();
            this.ucPhotos = new ucUploadedPhotos();
            this.tpPublicDocument = new System.Windows.Forms.TabPage();
            this.lblPublicDocument = new pComponents.pLabel();
            this.rePublicDocument = new ucRichEdit();
            this.tpReport = new System.Windows.Forms.TabPage();
            this.tbReportInfo = new pComponents.pTextBox();
            this.tbSaleNumber = new pComponents.pTextBox();
            this.tbRepairNumber = new pComponents.pTextBox();
            this.lblReportInfo = new pComponents.pLabel();
            this.lblSaleNumber = new pComponents.pLabel();
            this.lblRepairNumber = new pComponents.pLabel();
            this.rbReportType1 = new pComponents.pRadioButton();
            this.rbReportType0 = new pComponents.pRadioButton();
            this.tpInvoicing = new System.Windows.Forms.TabPage();
            this.cmbInvoicePayerAddress = new pComponents.pMultiColumnCombo();
            this.cmbInvoicePayer = new pComponents.pMultiColumnCombo();
            this.lblInvoicePayer = new pComponents.pLabel();
            this.lblInvoicePayerAddress = new pComponents.pLabel();
            this.lblMenuPhotos = new pComponents.pLabel();
            this.cmbTicketNature = new pComponents.pMultiColumnCombo();
            this.lblTicketNature = new pComponents.pLabel();
            this.lblMenuPublicDocument = new pComponents.pLabel();
            this.lblType = new pComponents.pLabel();
            this.cmbType = new pComponents.pComboBox();
            this.lblMenuReport = new pComponents.pLabel();
            this.lblMenuInvoicing = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.gbEquipment.SuspendLayout();
            this.tlpTicketReason.SuspendLayout();
            this.gbAnnouncer.SuspendLayout();
            this.tsAnnouncer.SuspendLayout();
            this.gbWorkplace.SuspendLayout();
            this.tsWorkplace.SuspendLayout();
            this.tpDocument.SuspendLayout();
            this.tpFiles.SuspendLayout();
            this.tpPhotos.SuspendLayout();
            this.tpPublicDocument.SuspendLayout();
            this.tpReport.SuspendLayout();
            this.tpInvoicing.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.lblMenuInvoicing);
            this.pnlLeftMenu.Controls.Add(this.lblMenuReport);
            this.pnlLeftMenu.Controls.Add(this.lblMenuPublicDocument);
            this.pnlLeftMenu.Controls.Add(this.lblMenuPhotos);
            this.pnlLeftMenu.Controls.Add(this.lblMenuFiles);
            this.pnlLeftMenu.Controls.Add(this.lblMenuDocument);
            this.pnlLeftMenu.Controls.Add(this.lblMenuGeneral);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 620);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuGeneral, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuDocument, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuFiles, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuPhotos, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuPublicDocument, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuReport, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuInvoicing, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbType);
            this.pnlTop.Controls.Add(this.lblType);
            this.pnlTop.Controls.Add(this.cmbTicketNature);
            this.pnlTop.Controls.Add(this.lblTicketNature);
            this.pnlTop.Controls.Add(this.ucNumber);
            this.pnlTop.Size = new System.Drawing.Size(718, 55);
            this.pnlTop.Controls.SetChildIndex(this.ucNumber, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblTicketNature, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbTicketNature, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblType, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbType, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tcMain);
            this.pnlCenter.Location = new System.Drawing.Point(200, 55);
            this.pnlCenter.Size = new System.Drawing.Size(718, 564);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 486);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 620);
            this.pPanel1.Size = new System.Drawing.Size(918, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(718, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "copy.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // ucNumber
            // 
            this.ucNumber.Location = new System.Drawing.Point(12, 6);
            this.ucNumber.Name = "ucNumber";
            this.ucNumber.Size = new System.Drawing.Size(234, 43);
            this.ucNumber.TabIndex = 0;
            // 
            // lblMenuGeneral
            // 
            this.lblMenuGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuGeneral.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuGeneral.Int1 = 0;
            this.lblMenuGeneral.Location = new System.Drawing.Point(12, 53);
            this.lblMenuGeneral.Name = "lblMenuGeneral";
            this.lblMenuGeneral.pText1 = "";
            this.lblMenuGeneral.pText2 = "";
            this.lblMenuGeneral.pText3 = "";
            this.lblMenuGeneral.Size = new System.Drawing.Size(147, 15);
            this.lblMenuGeneral.TabIndex = 34;
            this.lblMenuGeneral.Tag = "0";
            this.lblMenuGeneral.Text = "Všeobecné";
            this.lblMenuGeneral.UseCompatibleTextRendering = true;
            this.lblMenuGeneral.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
            this.lblMenuGeneral.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
            this.lblMenuGeneral.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
            // 
            // lblMenuDocument
            // 
            this.lblMenuDocument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuDocument.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuDocument.Int1 = 0;
            this.lblMenuDocument.Location = new System.Drawing.Point(12, 80);
            this.lblMenuDocument.Name = "lblMenuDocument";
            this.lblMenuDocument.pText1 = "";
            this.lblMenuDocument.pText2 = "";
            this.lblMenuDocument.pText3 = "";
            this.lblMenuDocument.Size = new System.Drawing.Size(147, 15);
            this.lblMenuDocument.TabIndex = 35;
            this.lblMenuDocument.Tag = "1";
            this.lblMenuDocument.Text = "Dokument";
            this.lblMenuDocument.UseCompatibleTextRendering = true;
            this.lblMenuDocument.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
            this.lblMenuDocument.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
            this.lblMenuDocument.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
            // 
            // lblMenuFiles
            // 
            this.lblMenuFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuFiles.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuFiles.Int1 = 0;
            this.lblMenuFiles.Location = new System.Drawing.Point(12, 106);
            this.lblMenuFiles.Name = "lblMenuFiles";
            this.lblMenuFiles.pText1 = "";
            this.lblMenuFiles.pText2 = "";
            this.lblMenuFiles.pText3 = "";
            this.lblMenuFiles.Size = new System.Drawing.Size(147, 15);
            this.lblMenuFiles.TabIndex = 36;
            this.lblMenuFiles.Tag = "2";
            this.lblMenuFiles.Text = "Súbory";
            this.lblMenuFiles.UseCompatibleTextRendering = true;
            this.lblMenuFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
            this.lblMenuFiles.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
            this.lblMenuFiles.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpGeneral);
            this.tcMain.Controls.Add(this.tpDocument);
            this.tcMain.Controls.Add(this.tpFiles);
            this.tcMain.Controls.Add(this.tpPhotos);
            this.tcMain.Controls.Add(this.tpPublicDocument);
            this.tcMain.Controls.Add(this.tpReport);
            this.tcMain.Controls.Add(this.tpInvoicing);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Multiline = true;
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(718, 564);
            this.tcMain.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.tmTime);
            this.tpGeneral.Controls.Add(this.gbEquipment);
            this.tpGeneral.Controls.Add(this.chbApplicantSameAsWorkplace);
            this.tpGeneral.Controls.Add(this.tbWorkplaceContact);
            this.tpGeneral.Controls.Add(this.dtpDate);
            this.tpGeneral.Controls.Add(this.tbAnnouncerContact);
            this.tpGeneral.Controls.Add(this.lblDate);
            this.tpGeneral.Controls.Add(this.lblAnnouncerContact);
            this.tpGeneral.Controls.Add(this.gbAnnouncer);
            this.tpGeneral.Controls.Add(this.gbWorkplace);
            this.tpGeneral.Controls.Add(this.lblWorkplaceContact);
            this.tpGeneral.Location = new System.Drawing.Point(4, 24);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(710, 536);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "tpGeneral";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // tmTime
            // 
            this.tmTime.Location = new System.Drawing.Point(147, 29);
            this.tmTime.Name = "tmTime";
            this.tmTime.Size = new System.Drawing.Size(79, 22);
            this.tmTime.TabIndex = 1;
            this.tmTime.Value = -1;
            // 
            // gbEquipment
            // 
            this.gbEquipment.Controls.Add(this.tlpTicketReason);
            this.gbEquipment.Controls.Add(this.cmbEquipment);
            this.gbEquipment.Controls.Add(this.tbDescription);
            this.gbEquipment.Controls.Add(this.lblDescription);
            this.gbEquipment.Controls.Add(this.tbBrokenEquipment);
            this.gbEquipment.Location = new System.Drawing.Point(14, 244);
            this.gbEquipment.Name = "gbEquipment";
            this.gbEquipment.Size = new System.Drawing.Size(685, 283);
            this.gbEquipment.TabIndex = 7;
            this.gbEquipment.TabStop = false;
            this.gbEquipment.Text = "Zariadenie";
            // 
            // tlpTicketReason
            // 
            this.tlpTicketReason.ColumnCount = 2;
            this.tlpTicketReason.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTicketReason.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTicketReason.Controls.Add(this.cmbTicketReason, 1, 0);
            this.tlpTicketReason.Controls.Add(this.lblTicketReason, 0, 0);
            this.tlpTicketReason.Location = new System.Drawing.Point(10, 251);
            this.tlpTicketReason.Name = "tlpTicketReason";
            this.tlpTicketReason.RowCount = 1;
            this.tlpTicketReason.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTicketReason.Size = new System.Drawing.Size(662, 28);
            this.tlpTicketReason.TabIndex = 32;
            // 
            // cmbTicketReason
            // 
            this.cmbTicketReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbTicketReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTicketReason.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbTicketReason.columnNames")));
            this.cmbTicketReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbTicketReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTicketReason.FormattingEnabled = true;
            this.cmbTicketReason.Location = new System.Drawing.Point(114, 3);
            this.cmbTicketReason.Name = "cmbTicketReason";
            this.cmbTicketReason.Size = new System.Drawing.Size(365, 23);
            this.cmbTicketReason.TabIndex = 1;
            // 
            // lblTicketReason
            // 
            this.lblTicketReason.AutoSize = true;
            this.lblTicketReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTicketReason.Int1 = 0;
            this.lblTicketReason.Location = new System.Drawing.Point(3, 0);
            this.lblTicketReason.Name = "lblTicketReason";
            this.lblTicketReason.pText1 = "";
            this.lblTicketReason.pText2 = "";
            this.lblTicketReason.pText3 = "";
            this.lblTicketReason.Size = new System.Drawing.Size(105, 28);
            this.lblTicketReason.TabIndex = 0;
            this.lblTicketReason.Text = "Dôvod";
            this.lblTicketReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTicketReason.UseCompatibleTextRendering = true;
            // 
            // cmbEquipment
            // 
            this.cmbEquipment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbEquipment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEquipment.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbEquipment.columnNames")));
            this.cmbEquipment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbEquipment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEquipment.FormattingEnabled = true;
            this.cmbEquipment.Location = new System.Drawing.Point(10, 19);
            this.cmbEquipment.Name = "cmbEquipment";
            this.cmbEquipment.Size = new System.Drawing.Size(662, 23);
            this.cmbEquipment.TabIndex = 0;
            // 
            // tbDescription
            // 
            this.tbDescription.AcceptsReturn = true;
            this.tbDescription.BackColor = System.Drawing.Color.White;
            this.tbDescription.DefaultValue = double.NaN;
            this.tbDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbDescription.Location = new System.Drawing.Point(10, 95);
            this.tbDescription.MaxLength = 255;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.pColor = System.Drawing.Color.White;
            this.tbDescription.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDescription.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbDescription.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDescription.pText1 = "";
            this.tbDescription.pText2 = "";
            this.tbDescription.pText3 = "";
            this.tbDescription.pType = TEditType.etText;
            this.tbDescription.Size = new System.Drawing.Size(662, 145);
            this.tbDescription.TabIndex = 2;
            this.tbDescription.Value = "";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Int1 = 0;
            this.lblDescription.Location = new System.Drawing.Point(10, 76);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.pText1 = "";
            this.lblDescription.pText2 = "";
            this.lblDescription.pText3 = "";
            this.lblDescription.Size = new System.Drawing.Size(66, 19);
            this.lblDescription.TabIndex = 31;
            this.lblDescription.Text = "Popis";
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // tbBrokenEquipment
            // 
            this.tbBrokenEquipment.BackColor = System.Drawing.Color.White;
            this.tbBrokenEquipment.DefaultValue = double.NaN;
            this.tbBrokenEquipment.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbBrokenEquipment.Location = new System.Drawing.Point(10, 48);
            this.tbBrokenEquipment.MaxLength = 255;
            this.tbBrokenEquipment.Name = "tbBrokenEquipment";
            this.tbBrokenEquipment.pColor = System.Drawing.Color.White;
            this.tbBrokenEquipment.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbBrokenEquipment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBrokenEquipment.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbBrokenEquipment.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbBrokenEquipment.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbBrokenEquipment.pText1 = "";
            this.tbBrokenEquipment.pText2 = "";
            this.tbBrokenEquipment.pText3 = "";
            this.tbBrokenEquipment.pType = TEditType.etText;
            this.tbBrokenEquipment.Size = new System.Drawing.Size(662, 22);
            this.tbBrokenEquipment.TabIndex = 1;
            this.tbBrokenEquipment.Value = "";
            // 
            // chbApplicantSameAsWorkplace
            // 
            this.chbApplicantSameAsWorkplace.Location = new System.Drawing.Point(21, 137);
            this.chbApplicantSameAsWorkplace.Name = "chbApplicantSameAsWorkplace";
            this.chbApplicantSameAsWorkplace.Size = new System.Drawing.Size(404, 24);
            this.chbApplicantSameAsWorkplace.TabIndex = 5;
            this.chbApplicantSameAsWorkplace.Text = "Žiadateľ je zhodný s prevádzkou";
            this.chbApplicantSameAsWorkplace.UseVisualStyleBackColor = true;
            this.chbApplicantSameAsWorkplace.Click += new System.EventHandler(this.chbApplicantSameAsWorkplace_Click);
            // 
            // tbWorkplaceContact
            // 
            this.tbWorkplaceContact.BackColor = System.Drawing.Color.White;
            this.tbWorkplaceContact.DefaultValue = double.NaN;
            this.tbWorkplaceContact.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbWorkplaceContact.Location = new System.Drawing.Point(256, 29);
            this.tbWorkplaceContact.MaxLength = 255;
            this.tbWorkplaceContact.Name = "tbWorkplaceContact";
            this.tbWorkplaceContact.pColor = System.Drawing.Color.White;
            this.tbWorkplaceContact.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbWorkplaceContact.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWorkplaceContact.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbWorkplaceContact.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbWorkplaceContact.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbWorkplaceContact.pText1 = "";
            this.tbWorkplaceContact.pText2 = "";
            this.tbWorkplaceContact.pText3 = "";
            this.tbWorkplaceContact.pType = TEditType.etText;
            this.tbWorkplaceContact.Size = new System.Drawing.Size(198, 22);
            this.tbWorkplaceContact.TabIndex = 2;
            this.tbWorkplaceContact.Value = "";
            // 
            // dtpDate
            // 
            this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDate.Location = new System.Drawing.Point(17, 29);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(110, 22);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.UseShortTimeFormat = false;
            this.dtpDate.Value = -1;
            // 
            // tbAnnouncerContact
            // 
            this.tbAnnouncerContact.BackColor = System.Drawing.Color.White;
            this.tbAnnouncerContact.DefaultValue = double.NaN;
            this.tbAnnouncerContact.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbAnnouncerContact.Location = new System.Drawing.Point(461, 29);
            this.tbAnnouncerContact.MaxLength = 255;
            this.tbAnnouncerContact.Name = "tbAnnouncerContact";
            this.tbAnnouncerContact.pColor = System.Drawing.Color.White;
            this.tbAnnouncerContact.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAnnouncerContact.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAnnouncerContact.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAnnouncerContact.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbAnnouncerContact.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAnnouncerContact.pText1 = "";
            this.tbAnnouncerContact.pText2 = "";
            this.tbAnnouncerContact.pText3 = "";
            this.tbAnnouncerContact.pType = TEditType.etText;
            this.tbAnnouncerContact.Size = new System.Drawing.Size(181, 22);
            this.tbAnnouncerContact.TabIndex = 3;
            this.tbAnnouncerContact.Value = "";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(17, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(77, 19);
            this.lblDate.TabIndex = 27;
            this.lblDate.Text = "Dátum a čas";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // lblAnnouncerContact
            // 
            this.lblAnnouncerContact.AutoSize = true;
            this.lblAnnouncerContact.Int1 = 0;
            this.lblAnnouncerContact.Location = new System.Drawing.Point(461, 8);
            this.lblAnnouncerContact.Name = "lblAnnouncerContact";
            this.lblAnnouncerContact.pText1 = "";
            this.lblAnnouncerContact.pText2 = "";
            this.lblAnnouncerContact.pText3 = "";
            this.lblAnnouncerContact.Size = new System.Drawing.Size(82, 19);
            this.lblAnnouncerContact.TabIndex = 23;
            this.lblAnnouncerContact.Text = "Kontakt ohlasovateľa";
            this.lblAnnouncerContact.UseCompatibleTextRendering = true;
            // 
            // gbAnnouncer
            // 
            this.gbAnnouncer.BackColor = System.Drawing.Color.Beige;
            this.gbAnnouncer.Controls.Add(this.cmbUser);
            this.gbAnnouncer.Controls.Add(this.lblUser);
            this.gbAnnouncer.Controls.Add(this.cmbAnnouncingPartner);
            this.gbAnnouncer.Controls.Add(this.tsAnnouncer);
            this.gbAnnouncer.Controls.Add(this.lblAnnouncingPartner);
            this.gbAnnouncer.Location = new System.Drawing.Point(11, 59);
            this.gbAnnouncer.Name = "gbAnnouncer";
            this.gbAnnouncer.Size = new System.Drawing.Size(685, 72);
            this.gbAnnouncer.TabIndex = 4;
            this.gbAnnouncer.TabStop = false;
            this.gbAnnouncer.Text = "Ohlasovateľ";
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUser.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbUser.columnNames")));
            this.cmbUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(343, 38);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(329, 23);
            this.cmbUser.TabIndex = 1;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Int1 = 0;
            this.lblUser.Location = new System.Drawing.Point(343, 16);
            this.lblUser.Name = "lblUser";
            this.lblUser.pText1 = "";
            this.lblUser.pText2 = "";
            this.lblUser.pText3 = "";
            this.lblUser.Size = new System.Drawing.Size(156, 19);
            this.lblUser.TabIndex = 124;
            this.lblUser.Text = "Kontaktná osoba";
            this.lblUser.UseCompatibleTextRendering = true;
            // 
            // cmbAnnouncingPartner
            // 
            this.cmbAnnouncingPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbAnnouncingPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAnnouncingPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbAnnouncingPartner.columnNames")));
            this.cmbAnnouncingPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbAnnouncingPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnnouncingPartner.FormattingEnabled = true;
            this.cmbAnnouncingPartner.Location = new System.Drawing.Point(6, 38);
            this.cmbAnnouncingPartner.Name = "cmbAnnouncingPartner";
            this.cmbAnnouncingPartner.Size = new System.Drawing.Size(329, 23);
            this.cmbAnnouncingPartner.TabIndex = 0;
            this.cmbAnnouncingPartner.SelectedValueChanged += new System.EventHandler(this.cmbAnnouncingPartner_SelectedValueChanged);
            // 
            // tsAnnouncer
            // 
            this.tsAnnouncer.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAnnouncer.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsAnnouncer.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsAnnouncer.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsAnnouncer.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAnnouncer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbAnnouncer});
            this.tsAnnouncer.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsAnnouncer.Location = new System.Drawing.Point(441, 38);
            this.tsAnnouncer.Name = "tsAnnouncer";
            this.tsAnnouncer.Size = new System.Drawing.Size(21, 25);
            this.tsAnnouncer.TabIndex = 89;
            this.tsAnnouncer.Text = "tsAnnouncer";
            this.tsAnnouncer.Visible = false;
            // 
            // ddbAnnouncer
            // 
            this.ddbAnnouncer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddbAnnouncer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAnnouncerNew,
            this.miAnnouncerEdit});
            this.ddbAnnouncer.Image = ((System.Drawing.Image)(resources.GetObject("ddbAnnouncer.Image")));
            this.ddbAnnouncer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbAnnouncer.Name = "ddbAnnouncer";
            this.ddbAnnouncer.ShowDropDownArrow = false;
            this.ddbAnnouncer.Size = new System.Drawing.Size(19, 20);
            // 
            // miAnnouncerNew
            // 
            this.miAnnouncerNew.Image = ((System.Drawing.Image)(resources.GetObject("miAnnouncerNew.Image")));
            this.miAnnouncerNew.Name = "miAnnouncerNew";
            this.miAnnouncerNew.Size = new System.Drawing.Size(98, 22);
            this.miAnnouncerNew.Text = "Nový";
            // 
            // miAnnouncerEdit
            // 
            this.miAnnouncerEdit.Image = ((System.Drawing.Image)(resources.GetObject("miAnnouncerEdit.Image")));
            this.miAnnouncerEdit.Name = "miAnnouncerEdit";
            this.miAnnouncerEdit.Size = new System.Drawing.Size(98, 22);
            this.miAnnouncerEdit.Text = "Upraviť";
            // 
            // lblAnnouncingPartner
            // 
            this.lblAnnouncingPartner.AutoSize = true;
            this.lblAnnouncingPartner.Int1 = 0;
            this.lblAnnouncingPartner.Location = new System.Drawing.Point(3, 21);
            this.lblAnnouncingPartner.Name = "lblAnnouncingPartner";
            this.lblAnnouncingPartner.pText1 = "";
            this.lblAnnouncingPartner.pText2 = "";
            this.lblAnnouncingPartner.pText3 = "";
            this.lblAnnouncingPartner.Size = new System.Drawing.Size(44, 19);
            this.lblAnnouncingPartner.TabIndex = 17;
            this.lblAnnouncingPartner.Text = "Partner";
            this.lblAnnouncingPartner.UseCompatibleTextRendering = true;
            // 
            // gbWorkplace
            // 
            this.gbWorkplace.BackColor = System.Drawing.Color.Linen;
            this.gbWorkplace.Controls.Add(this.cmbWorkplaceAddress);
            this.gbWorkplace.Controls.Add(this.cmbWorkplacePartner);
            this.gbWorkplace.Controls.Add(this.tsWorkplace);
            this.gbWorkplace.Controls.Add(this.lblWorkplaceAddress);
            this.gbWorkplace.Controls.Add(this.lblWorkplacePartner);
            this.gbWorkplace.Location = new System.Drawing.Point(11, 167);
            this.gbWorkplace.Name = "gbWorkplace";
            this.gbWorkplace.Size = new System.Drawing.Size(685, 71);
            this.gbWorkplace.TabIndex = 6;
            this.gbWorkplace.TabStop = false;
            this.gbWorkplace.Text = "Prevádzka";
            // 
            // cmbWorkplaceAddress
            // 
            this.cmbWorkplaceAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbWorkplaceAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbWorkplaceAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWorkplaceAddress.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbWorkplaceAddress.columnNames")));
            this.cmbWorkplaceAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbWorkplaceAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkplaceAddress.FormattingEnabled = true;
            this.cmbWorkplaceAddress.Location = new System.Drawing.Point(343, 38);
            this.cmbWorkplaceAddress.Name = "cmbWorkplaceAddress";
            this.cmbWorkplaceAddress.Size = new System.Drawing.Size(329, 23);
            this.cmbWorkplaceAddress.TabIndex = 1;
            this.cmbWorkplaceAddress.SelectedValueChanged += new System.EventHandler(this.cmbWorkplaceAddress_SelectedValueChanged);
            // 
            // cmbWorkplacePartner
            // 
            this.cmbWorkplacePartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbWorkplacePartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWorkplacePartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbWorkplacePartner.columnNames")));
            this.cmbWorkplacePartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbWorkplacePartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkplacePartner.FormattingEnabled = true;
            this.cmbWorkplacePartner.Location = new System.Drawing.Point(6, 38);
            this.cmbWorkplacePartner.Name = "cmbWorkplacePartner";
            this.cmbWorkplacePartner.Size = new System.Drawing.Size(329, 23);
            this.cmbWorkplacePartner.TabIndex = 0;
            this.cmbWorkplacePartner.SelectedValueChanged += new System.EventHandler(this.cmbWorkplacePartner_SelectedValueChanged);
            // 
            // tsWorkplace
            // 
            this.tsWorkplace.Dock = System.Windows.Forms.DockStyle.None;
            this.tsWorkplace.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsWorkplace.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsWorkplace.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsWorkplace.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsWorkplace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbWorkplace});
            this.tsWorkplace.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsWorkplace.Location = new System.Drawing.Point(441, 38);
            this.tsWorkplace.Name = "tsWorkplace";
            this.tsWorkplace.Size = new System.Drawing.Size(21, 25);
            this.tsWorkplace.TabIndex = 89;
            this.tsWorkplace.Text = "tsWorkplace";
            this.tsWorkplace.Visible = false;
            // 
            // ddbWorkplace
            // 
            this.ddbWorkplace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddbWorkplace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miWorkplaceNew,
            this.miWorkplaceEdit});
            this.ddbWorkplace.Image = ((System.Drawing.Image)(resources.GetObject("ddbWorkplace.Image")));
            this.ddbWorkplace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbWorkplace.Name = "ddbWorkplace";
            this.ddbWorkplace.ShowDropDownArrow = false;
            this.ddbWorkplace.Size = new System.Drawing.Size(19, 20);
            // 
            // miWorkplaceNew
            // 
            this.miWorkplaceNew.Image = ((System.Drawing.Image)(resources.GetObject("miWorkplaceNew.Image")));
            this.miWorkplaceNew.Name = "miWorkplaceNew";
            this.miWorkplaceNew.Size = new System.Drawing.Size(98, 22);
            this.miWorkplaceNew.Text = "Nový";
            // 
            // miWorkplaceEdit
            // 
            this.miWorkplaceEdit.Image = ((System.Drawing.Image)(resources.GetObject("miWorkplaceEdit.Image")));
            this.miWorkplaceEdit.Name = "miWorkplaceEdit";
            this.miWorkplaceEdit.Size = new System.Drawing.Size(98, 22);
            this.miWorkplaceEdit.Text = "Upraviť";
            // 
            // lblWorkplaceAddress
            // 
            this.lblWorkplaceAddress.AutoSize = true;
            this.lblWorkplaceAddress.Int1 = 0;
            this.lblWorkplaceAddress.Location = new System.Drawing.Point(340, 16);
            this.lblWorkplaceAddress.Name = "lblWorkplaceAddress";
            this.lblWorkplaceAddress.pText1 = "";
            this.lblWorkplaceAddress.pText2 = "";
            this.lblWorkplaceAddress.pText3 = "";
            this.lblWorkplaceAddress.Size = new System.Drawing.Size(48, 19);
            this.lblWorkplaceAddress.TabIndex = 122;
            this.lblWorkplaceAddress.Text = "Adresa";
            this.lblWorkplaceAddress.UseCompatibleTextRendering = true;
            // 
            // lblWorkplacePartner
            // 
            this.lblWorkplacePartner.AutoSize = true;
            this.lblWorkplacePartner.Int1 = 0;
            this.lblWorkplacePartner.Location = new System.Drawing.Point(3, 21);
            this.lblWorkplacePartner.Name = "lblWorkplacePartner";
            this.lblWorkplacePartner.pText1 = "";
            this.lblWorkplacePartner.pText2 = "";
            this.lblWorkplacePartner.pText3 = "";
            this.lblWorkplacePartner.Size = new System.Drawing.Size(44, 19);
            this.lblWorkplacePartner.TabIndex = 17;
            this.lblWorkplacePartner.Text = "Partner";
            this.lblWorkplacePartner.UseCompatibleTextRendering = true;
            // 
            // lblWorkplaceContact
            // 
            this.lblWorkplaceContact.AutoSize = true;
            this.lblWorkplaceContact.Int1 = 0;
            this.lblWorkplaceContact.Location = new System.Drawing.Point(256, 9);
            this.lblWorkplaceContact.Name = "lblWorkplaceContact";
            this.lblWorkplaceContact.pText1 = "";
            this.lblWorkplaceContact.pText2 = "";
            this.lblWorkplaceContact.pText3 = "";
            this.lblWorkplaceContact.Size = new System.Drawing.Size(71, 19);
            this.lblWorkplaceContact.TabIndex = 24;
            this.lblWorkplaceContact.Text = "Kontakt prevádzky";
            this.lblWorkplaceContact.UseCompatibleTextRendering = true;
            // 
            // tpDocument
            // 
            this.tpDocument.Controls.Add(this.reDocument);
            this.tpDocument.Location = new System.Drawing.Point(4, 24);
            this.tpDocument.Name = "tpDocument";
            this.tpDocument.Padding = new System.Windows.Forms.Padding(3);
            this.tpDocument.Size = new System.Drawing.Size(710, 536);
            this.tpDocument.TabIndex = 1;
            this.tpDocument.Text = "tpDocument";
            this.tpDocument.UseVisualStyleBackColor = true;
            // 
            // reDocument
            // 
            this.reDocument.BackColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.reDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reDocument.Location = new System.Drawing.Point(3, 3);
            this.reDocument.Name = "reDocument";
            this.reDocument.Padding = new System.Windows.Forms.Padding(1);
            this.reDocument.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Tahoma;}}\\f0\\fs18\\par}";
            this.reDocument.SelectedText = "";
            this.reDocument.Size = new System.Drawing.Size(704, 530);
            this.reDocument.TabIndex = 3;
            // 
            // tpFiles
            // 
            this.tpFiles.Controls.Add(this.ucFiles);
            this.tpFiles.Location = new System.Drawing.Point(4, 24);
            this.tpFiles.Name = "tpFiles";
            this.tpFiles.Size = new System.Drawing.Size(710, 536);
            this.tpFiles.TabIndex = 2;
            this.tpFiles.Text = "tpFiles";
            this.tpFiles.UseVisualStyleBackColor = true;
            // 
            // ucFiles
            // 
            this.ucFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFiles.Location = new System.Drawing.Point(0, 0);
            this.ucFiles.Name = "ucFiles";
            this.ucFiles.Size = new System.Drawing.Size(710, 536);
            this.ucFiles.TabIndex = 2;
            // 
            // tpPhotos
            // 
            this.tpPhotos.Controls.Add(this.ucPhotos);
            this.tpPhotos.Location = new System.Drawing.Point(4, 24);
            this.tpPhotos.Name = "tpPhotos";
            this.tpPhotos.Size = new System.Drawing.Size(710, 536);
            this.tpPhotos.TabIndex = 3;
            this.tpPhotos.Text = "tpPhotos";
            this.tpPhotos.UseVisualStyleBackColor = true;
            // 
            // ucPhotos
            // 
            this.ucPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPhotos.Location = new System.Drawing.Point(0, 0);
            this.ucPhotos.Margin = new System.Windows.Forms.Padding(0);
            this.ucPhotos.Name = "ucPhotos";
            this.ucPhotos.Size = new System.Drawing.Size(710, 536);
            this.ucPhotos.TabIndex = 1;
            // 
            // tpPublicDocument
            // 
            this.tpPublicDocument.Controls.Add(this.lblPublicDocument);
            this.tpPublicDocument.Controls.Add(this.rePublicDocument);
            this.tpPublicDocument.Location = new System.Drawing.Point(4, 24);
            this.tpPublicDocument.Name = "tpPublicDocument";
            this.tpPublicDocument.Padding = new System.Windows.Forms.Padding(3);
            this.tpPublicDocument.Size = new System.Drawing.Size(710, 536);
            this.tpPublicDocument.TabIndex = 4;
            this.tpPublicDocument.Text = "tpPublicDocument";
            this.tpPublicDocument.UseVisualStyleBackColor = true;
            // 
            // lblPublicDocument
            // 
            this.lblPublicDocument.AutoSize = true;
            this.lblPublicDocument.Int1 = 0;
            this.lblPublicDocument.Location = new System.Drawing.Point(3, 7);
            this.lblPublicDocument.Name = "lblPublicDocument";
            this.lblPublicDocument.pText1 = "";
            this.lblPublicDocument.pText2 = "";
            this.lblPublicDocument.pText3 = "";
            this.lblPublicDocument.Size = new System.Drawing.Size(73, 19);
            this.lblPublicDocument.TabIndex = 20;
            this.lblPublicDocument.Text = "Verejný dokument";
            this.lblPublicDocument.UseCompatibleTextRendering = true;
            // 
            // rePublicDocument
            // 
            this.rePublicDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rePublicDocument.BackColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.rePublicDocument.Location = new System.Drawing.Point(3, 29);
            this.rePublicDocument.Name = "rePublicDocument";
            this.rePublicDocument.Padding = new System.Windows.Forms.Padding(1);
            this.rePublicDocument.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Tahoma;}}\\f0\\fs18\\par}";
            this.rePublicDocument.SelectedText = "";
            this.rePublicDocument.Size = new System.Drawing.Size(704, 504);
            this.rePublicDocument.TabIndex = 4;
            // 
            // tpReport
            // 
            this.tpReport.Controls.Add(this.tbReportInfo);
            this.tpReport.Controls.Add(this.tbSaleNumber);
            this.tpReport.Controls.Add(this.tbRepairNumber);
            this.tpReport.Controls.Add(this.lblReportInfo);
            this.tpReport.Controls.Add(this.lblSaleNumber);
            this.tpReport.Controls.Add(this.lblRepairNumber);
            this.tpReport.Controls.Add(this.rbReportType1);
            this.tpReport.Controls.Add(this.rbReportType0);
            this.tpReport.Location = new System.Drawing.Point(4, 24);
            this.tpReport.Name = "tpReport";
            this.tpReport.Padding = new System.Windows.Forms.Padding(3);
            this.tpReport.Size = new System.Drawing.Size(710, 536);
            this.tpReport.TabIndex = 5;
            this.tpReport.Text = "tpReport";
            this.tpReport.UseVisualStyleBackColor = true;
            // 
            // tbReportInfo
            // 
            this.tbReportInfo.BackColor = System.Drawing.Color.White;
            this.tbReportInfo.DefaultValue = double.NaN;
            this.tbReportInfo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbReportInfo.Location = new System.Drawing.Point(8, 191);
            this.tbReportInfo.Multiline = true;
            this.tbReportInfo.Name = "tbReportInfo";
            this.tbReportInfo.pColor = System.Drawing.Color.White;
            this.tbReportInfo.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbReportInfo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbReportInfo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbReportInfo.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbReportInfo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbReportInfo.pText1 = "";
            this.tbReportInfo.pText2 = "";
            this.tbReportInfo.pText3 = "";
            this.tbReportInfo.pType = TEditType.etText;
            this.tbReportInfo.ReadOnly = true;
            this.tbReportInfo.Size = new System.Drawing.Size(694, 320);
            this.tbReportInfo.TabIndex = 15;
            this.tbReportInfo.Value = "";
            // 
            // tbSaleNumber
            // 
            this.tbSaleNumber.BackColor = System.Drawing.Color.White;
            this.tbSaleNumber.DefaultValue = double.NaN;
            this.tbSaleNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbSaleNumber.Location = new System.Drawing.Point(8, 132);
            this.tbSaleNumber.Name = "tbSaleNumber";
            this.tbSaleNumber.pColor = System.Drawing.Color.White;
            this.tbSaleNumber.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSaleNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSaleNumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSaleNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbSaleNumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSaleNumber.pText1 = "";
            this.tbSaleNumber.pText2 = "";
            this.tbSaleNumber.pText3 = "";
            this.tbSaleNumber.pType = TEditType.etText;
            this.tbSaleNumber.ReadOnly = true;
            this.tbSaleNumber.Size = new System.Drawing.Size(412, 22);
            this.tbSaleNumber.TabIndex = 14;
            this.tbSaleNumber.Value = "";
            // 
            // tbRepairNumber
            // 
            this.tbRepairNumber.BackColor = System.Drawing.Color.White;
            this.tbRepairNumber.DefaultValue = double.NaN;
            this.tbRepairNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbRepairNumber.Location = new System.Drawing.Point(8, 82);
            this.tbRepairNumber.Name = "tbRepairNumber";
            this.tbRepairNumber.pColor = System.Drawing.Color.White;
            this.tbRepairNumber.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbRepairNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbRepairNumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbRepairNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbRepairNumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbRepairNumber.pText1 = "";
            this.tbRepairNumber.pText2 = "";
            this.tbRepairNumber.pText3 = "";
            this.tbRepairNumber.pType = TEditType.etText;
            this.tbRepairNumber.ReadOnly = true;
            this.tbRepairNumber.Size = new System.Drawing.Size(412, 22);
            this.tbRepairNumber.TabIndex = 13;
            this.tbRepairNumber.Value = "";
            // 
            // lblReportInfo
            // 
            this.lblReportInfo.Int1 = 0;
            this.lblReportInfo.Location = new System.Drawing.Point(8, 171);
            this.lblReportInfo.Name = "lblReportInfo";
            this.lblReportInfo.pText1 = "";
            this.lblReportInfo.pText2 = "";
            this.lblReportInfo.pText3 = "";
            this.lblReportInfo.Size = new System.Drawing.Size(343, 17);
            this.lblReportInfo.TabIndex = 12;
            this.lblReportInfo.Text = "Informácie";
            this.lblReportInfo.UseCompatibleTextRendering = true;
            // 
            // lblSaleNumber
            // 
            this.lblSaleNumber.Int1 = 0;
            this.lblSaleNumber.Location = new System.Drawing.Point(8, 112);
            this.lblSaleNumber.Name = "lblSaleNumber";
            this.lblSaleNumber.pText1 = "";
            this.lblSaleNumber.pText2 = "";
            this.lblSaleNumber.pText3 = "";
            this.lblSaleNumber.Size = new System.Drawing.Size(343, 17);
            this.lblSaleNumber.TabIndex = 11;
            this.lblSaleNumber.Text = "Číslo predaja";
            this.lblSaleNumber.UseCompatibleTextRendering = true;
            // 
            // lblRepairNumber
            // 
            this.lblRepairNumber.Int1 = 0;
            this.lblRepairNumber.Location = new System.Drawing.Point(8, 62);
            this.lblRepairNumber.Name = "lblRepairNumber";
            this.lblRepairNumber.pText1 = "";
            this.lblRepairNumber.pText2 = "";
            this.lblRepairNumber.pText3 = "";
            this.lblRepairNumber.Size = new System.Drawing.Size(343, 17);
            this.lblRepairNumber.TabIndex = 9;
            this.lblRepairNumber.Text = "Číslo opravy";
            this.lblRepairNumber.UseCompatibleTextRendering = true;
            // 
            // rbReportType1
            // 
            this.rbReportType1.Enabled = false;
            this.rbReportType1.Location = new System.Drawing.Point(8, 32);
            this.rbReportType1.Name = "rbReportType1";
            this.rbReportType1.Size = new System.Drawing.Size(343, 20);
            this.rbReportType1.TabIndex = 1;
            this.rbReportType1.Text = "Predaj";
            this.rbReportType1.UseVisualStyleBackColor = true;
            // 
            // rbReportType0
            // 
            this.rbReportType0.Checked = true;
            this.rbReportType0.Enabled = false;
            this.rbReportType0.Location = new System.Drawing.Point(8, 6);
            this.rbReportType0.Name = "rbReportType0";
            this.rbReportType0.Size = new System.Drawing.Size(343, 20);
            this.rbReportType0.TabIndex = 0;
            this.rbReportType0.TabStop = true;
            this.rbReportType0.Text = "Oprava";
            this.rbReportType0.UseVisualStyleBackColor = true;
            // 
            // tpInvoicing
            // 
            this.tpInvoicing.Controls.Add(this.cmbInvoicePayerAddress);
            this.tpInvoicing.Controls.Add(this.cmbInvoicePayer);
            this.tpInvoicing.Controls.Add(this.lblInvoicePayer);
            this.tpInvoicing.Controls.Add(this.lblInvoicePayerAddress);
            this.tpInvoicing.Location = new System.Drawing.Point(4, 24);
            this.tpInvoicing.Name = "tpInvoicing";
            this.tpInvoicing.Padding = new System.Windows.Forms.Padding(3);
            this.tpInvoicing.Size = new System.Drawing.Size(710, 536);
            this.tpInvoicing.TabIndex = 6;
            this.tpInvoicing.Text = "tpInvoicing";
            this.tpInvoicing.UseVisualStyleBackColor = true;
            // 
            // cmbInvoicePayerAddress
            // 
            this.cmbInvoicePayerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoicePayerAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbInvoicePayerAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInvoicePayerAddress.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbInvoicePayerAddress.columnNames")));
            this.cmbInvoicePayerAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbInvoicePayerAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoicePayerAddress.FormattingEnabled = true;
            this.cmbInvoicePayerAddress.Location = new System.Drawing.Point(354, 27);
            this.cmbInvoicePayerAddress.Name = "cmbInvoicePayerAddress";
            this.cmbInvoicePayerAddress.Size = new System.Drawing.Size(329, 23);
            this.cmbInvoicePayerAddress.TabIndex = 126;
            // 
            // cmbInvoicePayer
            // 
            this.cmbInvoicePayer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbInvoicePayer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInvoicePayer.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbInvoicePayer.columnNames")));
            this.cmbInvoicePayer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbInvoicePayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoicePayer.FormattingEnabled = true;
            this.cmbInvoicePayer.Location = new System.Drawing.Point(17, 27);
            this.cmbInvoicePayer.Name = "cmbInvoicePayer";
            this.cmbInvoicePayer.Size = new System.Drawing.Size(329, 23);
            this.cmbInvoicePayer.TabIndex = 125;
            this.cmbInvoicePayer.SelectedValueChanged += new System.EventHandler(this.cmbInvoicePayer_SelectedValueChanged);
            // 
            // lblInvoicePayer
            // 
            this.lblInvoicePayer.AutoSize = true;
            this.lblInvoicePayer.Int1 = 0;
            this.lblInvoicePayer.Location = new System.Drawing.Point(14, 10);
            this.lblInvoicePayer.Name = "lblInvoicePayer";
            this.lblInvoicePayer.pText1 = "";
            this.lblInvoicePayer.pText2 = "";
            this.lblInvoicePayer.pText3 = "";
            this.lblInvoicePayer.Size = new System.Drawing.Size(44, 19);
            this.lblInvoicePayer.TabIndex = 127;
            this.lblInvoicePayer.Text = "Partner";
            this.lblInvoicePayer.UseCompatibleTextRendering = true;
            // 
            // lblInvoicePayerAddress
            // 
            this.lblInvoicePayerAddress.AutoSize = true;
            this.lblInvoicePayerAddress.Int1 = 0;
            this.lblInvoicePayerAddress.Location = new System.Drawing.Point(354, 10);
            this.lblInvoicePayerAddress.Name = "lblInvoicePayerAddress";
            this.lblInvoicePayerAddress.pText1 = "";
            this.lblInvoicePayerAddress.pText2 = "";
            this.lblInvoicePayerAddress.pText3 = "";
            this.lblInvoicePayerAddress.Size = new System.Drawing.Size(110, 19);
            this.lblInvoicePayerAddress.TabIndex = 128;
            this.lblInvoicePayerAddress.Text = "Adresa platcu";
            this.lblInvoicePayerAddress.UseCompatibleTextRendering = true;
            // 
            // lblMenuPhotos
            // 
            this.lblMenuPhotos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuPhotos.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuPhotos.Int1 = 0;
            this.lblMenuPhotos.Location = new System.Drawing.Point(12, 130);
            this.lblMenuPhotos.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuPhotos.Name = "lblMenuPhotos";
            this.lblMenuPhotos.pText1 = "";
            this.lblMenuPhotos.pText2 = "";
            this.lblMenuPhotos.pText3 = "";
            this.lblMenuPhotos.Size = new System.Drawing.Size(147, 17);
            this.lblMenuPhotos.TabIndex = 37;
            this.lblMenuPhotos.Tag = "3";
            this.lblMenuPhotos.Text = "Fotografie";
            this.lblMenuPhotos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuPhotos.UseCompatibleTextRendering = true;
            this.lblMenuPhotos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
            this.lblMenuPhotos.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
            this.lblMenuPhotos.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
            // 
            // cmbTicketNature
            // 
            this.cmbTicketNature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbTicketNature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTicketNature.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbTicketNature.columnNames")));
            this.cmbTicketNature.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbTicketNature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTicketNature.FormattingEnabled = true;
            this.cmbTicketNature.Location = new System.Drawing.Point(255, 23);
            this.cmbTicketNature.Name = "cmbTicketNature";
            this.cmbTicketNature.Size = new System.Drawing.Size(292, 23);
            this.cmbTicketNature.TabIndex = 1;
            this.cmbTicketNature.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTicketNature_KeyDown);
            // 
            // lblTicketNature
            // 
            this.lblTicketNature.AutoSize = true;
            this.lblTicketNature.Int1 = 0;
            this.lblTicketNature.Location = new System.Drawing.Point(255, 6);
            this.lblTicketNature.Name = "lblTicketNature";
            this.lblTicketNature.pText1 = "";
            this.lblTicketNature.pText2 = "";
            this.lblTicketNature.pText3 = "";
            this.lblTicketNature.Size = new System.Drawing.Size(95, 19);
            this.lblTicketNature.TabIndex = 19;
            this.lblTicketNature.Text = "Druh";
            this.lblTicketNature.UseCompatibleTextRendering = true;
            // 
            // lblMenuPublicDocument
            // 
            this.lblMenuPublicDocument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuPublicDocument.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuPublicDocument.Int1 = 0;
            this.lblMenuPublicDocument.Location = new System.Drawing.Point(12, 181);
            this.lblMenuPublicDocument.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuPublicDocument.Name = "lblMenuPublicDocument";
            this.lblMenuPublicDocument.pText1 = "";
            this.lblMenuPublicDocument.pText2 = "";
            this.lblMenuPublicDocument.pText3 = "";
            this.lblMenuPublicDocument.Size = new System.Drawing.Size(147, 17);
            this.lblMenuPublicDocument.TabIndex = 38;
            this.lblMenuPublicDocument.Tag = "4";
            this.lblMenuPublicDocument.Text = "Verejný dokument";
            this.lblMenuPublicDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuPublicDocument.UseCompatibleTextRendering = true;
            this.lblMenuPublicDocument.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
            this.lblMenuPublicDocument.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
            this.lblMenuPublicDocument.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Int1 = 0;
            this.lblType.Location = new System.Drawing.Point(553, 6);
            this.lblType.Name = "lblType";
            this.lblType.pText1 = "";
            this.lblType.pText2 = "";
            this.lblType.pText3 = "";
            this.lblType.Size = new System.Drawing.Size(107, 19);
            this.lblType.TabIndex = 21;
            this.lblType.Text = "TI_TYPE";
            this.lblType.UseCompatibleTextRendering = true;
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "",
            "Tiket",
            "Technický projekt"});
            this.cmbType.Location = new System.Drawing.Point(553, 23);
            this.cmbType.Name = "cmbType";
            this.cmbType.SearchValueResetInterval = 2000D;
            this.cmbType.Size = new System.Drawing.Size(134, 23);
            this.cmbType.TabIndex = 22;
            this.cmbType.TranslateIt = true;
            // 
            // lblMenuReport
            // 
            this.lblMenuReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuReport.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuReport.Int1 = 0;
            this.lblMenuReport.Location = new System.Drawing.Point(12, 205);
            this.lblMenuReport.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuReport.Name = "lblMenuReport";
            this.lblMenuReport.pText1 = "";
            this.lblMenuReport.pText2 = "";
            this.lblMenuReport.pText3 = "";
            this.lblMenuReport.Size = new System.Drawing.Size(147, 17);
            this.lblMenuReport.TabIndex = 39;
            this.lblMenuReport.Tag = "5";
            this.lblMenuReport.Text = "Hlásenie";
            this.lblMenuReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuReport.UseCompatibleTextRendering = true;
            this.lblMenuReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
            this.lblMenuReport.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
            this.lblMenuReport.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
            // 
            // lblMenuInvoicing
            // 
            this.lblMenuInvoicing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuInvoicing.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuInvoicing.Int1 = 0;
            this.lblMenuInvoicing.Location = new System.Drawing.Point(12, 155);
            this.lblMenuInvoicing.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuInvoicing.Name = "lblMenuInvoicing";
            this.lblMenuInvoicing.pText1 = "";
            this.lblMenuInvoicing.pText2 = "";
            this.lblMenuInvoicing.pText3 = "";
            this.lblMenuInvoicing.Size = new System.Drawing.Size(147, 17);
            this.lblMenuInvoicing.TabIndex = 40;
            this.lblMenuInvoicing.Tag = "6";
            this.lblMenuInvoicing.Text = "Fakturácia";
            this.lblMenuInvoicing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuInvoicing.UseCompatibleTextRendering = true;
            this.lblMenuInvoicing.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
            this.lblMenuInvoicing.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
            this.lblMenuInvoicing.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
            // 
            // dlgTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 656);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgTickets";
            this.SaveSettings = true;
            this.Text = "TICKETS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTickets_FormClosing);
            this.Load += new System.EventHandler(this.dlgTickets_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tcMain.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.gbEquipment.ResumeLayout(false);
            this.gbEquipment.PerformLayout();
            this.tlpTicketReason.ResumeLayout(false);
            this.tlpTicketReason.PerformLayout();
            this.gbAnnouncer.ResumeLayout(false);
            this.gbAnnouncer.PerformLayout();
            this.tsAnnouncer.ResumeLayout(false);
            this.tsAnnouncer.PerformLayout();
            this.gbWorkplace.ResumeLayout(false);
            this.gbWorkplace.PerformLayout();
            this.tsWorkplace.ResumeLayout(false);
            this.tsWorkplace.PerformLayout();
            this.tpDocument.ResumeLayout(false);
            this.tpFiles.ResumeLayout(false);
            this.tpPhotos.ResumeLayout(false);
            this.tpPublicDocument.ResumeLayout(false);
            this.tpPublicDocument.PerformLayout();
            this.tpReport.ResumeLayout(false);
            this.tpReport.PerformLayout();
            this.tpInvoicing.ResumeLayout(false);
            this.tpInvoicing.PerformLayout();
            this.ResumeLayout(false);

        }

    }

}
