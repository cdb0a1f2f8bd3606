/*
 * Edits one row of apphavsreqht. Setup fills the lookup combos. For id -1 it inserts and commits a
 * blank row; for any other id it loads the stored row through LoadRecord. It then sets the buttons
 * and refreshes the positions grid. eventStatus is the shared state: EnableButtons reads it to
 * decide which step button shows and whether the header, Save and New are enabled. The step
 * buttons change it through SetEventStatus, which writes it back to Havs_Hotel_Account_ID. Setup
 * has to run before the form is shown, so that the title set in the Load handler uses the real
 * recID.
 */
#region Using block
using System;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using MySql.Data.MySqlClient;

using GV;
using pComponents;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;
#endregion

namespace ima.HotelEvents
{
    public partial class dlgHavsEvent : dlgBase
    {
        #region Controls
        private ima.UserControls.ucNoSeries ucDocNumber;
        private pTextBox txtSecondDocNumber;
        private pLabel lblSecondDocNumber;
        private pTimePicker dtpTimeEnd;
        public pTimePicker dtpTimeBegin;
        public pSpecialDateTimePicker dtpDateEnd;
        private pLabel lblDateEnd;
        public pSpecialDateTimePicker dtpDateBegin;
        private pLabel lblDateBegin;
        private pMultiColumnCombo cbxPartner;
        private pLabel lblPartner;
        private pMultiColumnCombo cbxManager;
        private pLabel lblManager;
        public pMultiColumnCombo cbxVatKeys;
        private pLabel lblVatKey;
        private pLabel lblResponsable;
        public pComboBox cbxResponsable;
        private pLabel lblCurrency;
        private pLabel lblPriceGross;
        private pComboBox cbxCurrency;
        private pTextBox txtPriceGross;
        private pLabel lblContrLocation;
        public pComboBox cbxContr_Location;
        private pLabel lblLocation;
        private pComboBox cbxLocation;
        private pPanel pnlPositions;
        private pDBGridViewSpecial_Ima2 dgvPositions;
        private pToolStrip tsPositions;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator tsSeparator1;
        private ToolStripButton tsbRefresh;
        private pLabel lblStatus;
        private pButton btnOption;
        private pButton btnBook;
        private pButton btnConfirmed;
        private pLabel lblVariance;
        private pTextBox txtVariance;
        private pLabel lblPriceNetCurrency;
        private pLabel lblPriceNet;
        private pTextBox txtPriceNet;
        private pLabel lblDateOfOrder;
        public pSpecialDateTimePicker dtpDate;
        private pLabel lblDate;
        private pLabel lblContact;
        private pMultiColumnCombo cbxContact;
        private pLabel lblContract;
        private pMultiColumnCombo cbxContract;
        private pToolButton tbtnContract;
        private pTimePicker dtpReturnEnd_Time;
        public pTimePicker dtpDispatchBegin_Time;
        public pSpecialDateTimePicker dtpRetunrEnd_Date;
        private pLabel lblReturnEnd;
        public pSpecialDateTimePicker dtpDispatchBegin_Date;
        private pLabel lblDispatchBegin;
        private ToolStripButton tsbCopy;
        private pMultiColumnCombo cbxConference;
        private pToolButton tbtnConference;
        private pToolButton tbtnContact;
        private pToolButton tbtnPartner;
        private pTextBox txtInfo;
        private pLabel lblInfo;
        private pButton btnSave;
        private pPanel pnlSummary1;
        private pTableLayoutPanel tlpSummary1;
        private pLabel lblSummary1_1;
        private pLabel lblSummary1_2;
        private pLabel lblSummary1_3;
        private pLabel lblSummary1_4;
        private pLabel lblSummary1_5;
        private pLabel lblSummary1_6;
        private pPanel pnlSummary2;
        private pTableLayoutPanel tlpSummary2;
        private pLabel lblSummary2_1;
        private pLabel lblSummary2_2;
        private pLabel lblSummary2_3;
        private pLabel lblSummary2_4;
        private pLabel lblSummary2_5;
        private pLabel lblSummary2_6;
        private pLabel lblSummary2_7;
        private pLabel lblSummary2_8;
        private pPanel pnlSummary3;
        private pTableLayoutPanel tlpSummary3;
        private pLabel lblSummary3_1;
        private pLabel lblSummary3_2;
        private pLabel lblSummary3_3;
        private pLabel lblSummary3_4;
        private pLabel lblSummary3_5;
        private pLabel lblSummary3_6;
        private pLabel lblSummary3_7;
        private pToolButton tbtnResponsable;
        private pPanel pnlHeader;
        private pPanel pnlButtons;
        private pButton btnUnconfirm;
        private ToolStripSeparator tsSeparator2;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbExport;
        private pToolButton tbtnLocation;
        private pCheckBox chkNoCreator;
        private pButton btnRefresh;
        private pTextBox txtManagerName;
        private pLabel lblManagerName;
        private pToolButton tbtnVatKey;
        private pCollapsePanel cpDetails;
        private pPanel pnlDetails;
        private pPanel pnlMain;
        #endregion

        /// <summary>
        /// -1 means no row is known yet. Setup replaces it with the given id or with the key of the
        /// newly inserted row, and SetEventStatus and the title both key on it.
        /// </summary>
        public int recID = -1;

        bool dataChanged = false;

        public dlgHavsEvent()
        {
            // Must run first, because the grid and tool strip that the next two lines translate
            // are created here.
            InitializeComponent();
            dgvPositions.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsPositions);
        }

        /// <summary>
        /// Read from the same column as eventStatus, so it is true for every status above 0 and
        /// false for 0 or null.
        /// </summary>
        bool hasHotelAccount = false;
        /// <summary>
        /// Mirrors Havs_Contr_ContactID_2nd, the same value shown in cbxContract; -1 when that
        /// column is null.
        /// </summary>
        int contractID = -1;
        /// <summary>
        /// Set to true at the start of Setup and back to false only on the success path; when Setup
        /// returns through the catch or the early -1, it stays true.
        /// </summary>
        bool isLoading = false;


        #region Setup
        /// <summary>
        /// Decimal copy of Havs_PriceNetto, kept next to the formatted text in txtPriceNet; it
        /// stays 0 for a new event or a null price.
        /// </summary>
        decimal priceNet = 0;
        /// <summary>
        /// 0 for a new event. Otherwise LoadRecord takes it from Havs_Hotel_Account_ID (0 when
        /// null), and SetEventStatus changes it only after its update has been committed.
        /// </summary>
        int eventStatus = 0;
        string infoText = "";

        private IContainer components = null;

        /// <summary>
        /// Returns 0 when the dialog is ready. It returns -1 when the edit query reports a nonzero
        /// result, or when anything inside the try throws, in which case the error is logged and a
        /// rollback is issued. GetContact runs before the try, so its exceptions are not caught
        /// here.
        /// </summary>
        public int Setup(int id)
        {
            recID = id;

            GetContact();
            try
            {
                MySqlCommand command;
                TDataSetStruct dsStruct;
                DataRow dr;

                isLoading = true;

                // One partner list is fetched and bound to both cbxPartner and cbxManager, so both
                // combos offer the same entries.
                TDataSetStruct dsStructEmpCustPartner = Functions.GetPartnerListWithNumber(false, true, true);

                Functions.FillMultiColumnCombo(cbxPartner, "PartnerID", "Partner_Descr_Code", dsStructEmpCustPartner.dataSet, false, true);
                Functions.FillMultiColumnCombo(cbxManager, "PartnerID", "Partner_Descr_Code", dsStructEmpCustPartner.dataSet, false, true);

                // The cached currency and VAT key DataSets are bound through Copy(), so the combos
                // work on their own tables and not on the cache's.
                Functions.FillCombo(cbxCurrency, "CurrencyID", "Currency_CurrencyKey", DataCache.Currencies.dataSet.Copy(), false, true);
                Functions.FillCombo(cbxResponsable, "Partner_1_ID", "EmployeeName_ForComboBox", string.Format(gc.EmployeeComboSQLformat(null, false), ""), false, true);
                // Lists only locations of the current gv.Mand with Loca_ContrID 3 and country DE,
                // sorted by zip; the zip is what the combo displays.
                Functions.FillCombo(cbxContr_Location, "Contr_LocationID", "Location_Name3_ID", "select Location_ID as Contr_LocationID, Loca_Zip as Location_Name3_ID, Loca_Zip as Location_Name3_IDD " +
"from location where Loca_PraxID = " + GV.gv.Mand + " and Loca_ContrID = 3 and Loca_Country = 'DE' order by Loca_Zip", false, false);

                Functions.FillMultiColumnCombo(cbxVatKeys, "VatKeyID", "VatKey_ID_Descr", DataCache.VatKeys.dataSet.Copy(), false, true);
                // Lists the contract ids of account IMA_MainDBName with Contr_ApplID 126; value
                // and display are the same column.
                Functions.FillMultiColumnCombo(cbxContract, "Contr_ContractID", "Contr_ContractID", string.Format("Select Contr_ContractID from contract where Contr_ApplID = 126 and Contr_AccountID = {0}", GV.gv.IMA_MainDBName), false, true);

                // The number series is prepared before either branch, because the new branch and
                // LoadRecord both ask it for a number.
                ucDocNumber.Setup(NoSeriesNew.DocType.hotelevent);

                if (recID == -1)
                {
                    #region New
                    // The insert sets only the creator, so every other column starts at its table
                    // default until the user saves.
                    DBUtils.BeginTransaction();

                    command = DBUtils.CommandInsert();
                    command.CommandText = string.Format(@"
INSERT INTO apphavsreqht (Havs_CreatedBy_ID)
VALUES (?Havs_CreatedBy_ID);");
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Havs_CreatedBy_ID", GV.gv.UserData.ID));
                    command.Transaction = DBUtils.dbTransaction;
                    int ar = command.ExecuteNonQuery();

                    recID = DBUtils.ReturnPK("apphavsreqht", "Havs_ID");

                    // Stamps the modification time on the freshly inserted row, addressed by the
                    // key that ReturnPK just returned.
                    DBUtils.RunOneSQLwException(string.Format(@"Update apphavsreqht Set Havs_Date_Modified = NOW() where Havs_ID = {0}", recID), false);
                    DBUtils.RunOneSQLwException(string.Format(@"Update apphavsreqht Set Havs_Modified_Employee_ID = {0} where Havs_ID = {0}", recID), false);

                    // The row is committed before the user has entered anything, so it exists in
                    // the table while the dialog is open.
                    TBaseStruct commit = DBUtils.Commit();

                    DelRecOnExit = true;

                    ucDocNumber.NewNumber(GV.gv.ServerDate.date.Year, -2);

                    // The pickers take the server date in its integer form, the same form
                    // LoadRecord passes through Convert.ToInt32 for stored dates.
                    dtpDate.Value = GV.gv.ServerDate.date_int;
                    dtpDateBegin.Value = GV.gv.ServerDate.date_int;
                    dtpDateEnd.Value = GV.gv.ServerDate.date_int;

                    // Defaults for a new event: the responsible employee is the one linked to the
                    // user, both partner and manager are the partner linked to the user, and the
                    // VAT key comes from the hotel-event setting.
                    Functions.SetComboValue(cbxResponsable, Functions.GetLinkedEmployeeToUser());
                    Functions.SetComboValue(cbxPartner, Functions.GetLinkedPartnerToUser());
                    Functions.SetComboValue(cbxManager, Functions.GetLinkedPartnerToUser());
                    Functions.SetComboValue(cbxVatKeys, SettingsFromDB.Sett_DefaultVatKeyHotelEvents);
                    #endregion
                }
                else
                {
                    #region Edit
                    // Besides the event row, this reads the creator's and modifier's names and the
                    // manager's surname, the last only for employees of account IMA_MainDBName.
                    // Rows with Havs_Show_In_DispoTool = 2 are excluded, so such an id yields no
                    // row: Rows[0] then throws, and the catch turns that into -1.
                    dsStruct = DBUtils.GetDataSet(@"
SELECT em.Mitarbeiter_Nachname, em.Mitarbeiter_Vorname, em.Mitarbeiter_Loginname, a.Havs_Show_In_DispoTool, a.Havs_ID, a.Havs_Doc_Number, a.Havs_Hotel_Account_ID, a.Havs_2nd_Doc_Number, a.Havs_Date_of_Order, 
a.Havs_Contractor_Account_ID, a.Havs_2ndConractor_Account_ID, a.Havs_Contr_ContactID, a.Havs_Contr_ContactID_2nd, a.Havs_Contr_LocationID, 
a.Havs_Partner_1_ID, a.Havs_Manager_1_ID, a.Havs_Manager_2_ID, a.Havs_Manager_3_ID, a.Havs_Long_Description, a.Havs_Short_Description, 
a.Havs_Datetime_EventBegin, a.Havs_Datetime_Event_End, a.Havs_Date_Goods_Present, a.Havs_Date_Checkin_Rooms, a.Havs_Conference_Start_Date, 
a.Havs_Rondtime, a.Havs_Date_Checkout_Rooms, a.Havs_Conference_End_Date, a.Havs_VatKeyID, a.Havs_PriceNetto,a.Havs_PriceBrutto, 
a.Havs_Variance_of_change, ifnull(a.Havs_CancelDays,7) as 'Havs_CancelDays', a.Havs_CancelBeforeDate, 
a.Havs_InternalInfo, a.Havs_ExternalInfo,a.Havs_Date_Created, pers.Mitarbeiter_Nachname AS Havs_CreatedBy_Lastname, pers.Mitarbeiter_Vorname AS Havs_CreatedBy_Vorname, a.Havs_CreatedBy_ID,
a.Havs_Date_Modified, pers2.Mitarbeiter_Nachname AS Havs_ModifiedBy_Lastname, pers2.Mitarbeiter_Vorname AS Havs_ModifiedBy_Vorname, a.Havs_Modified_Employee_ID,
IFNULL(a22.Article_Text1,0) as 'created', IFNULL(a22.Article_Text2,0) as 'modified',
a.Havs_Location_ID, Havs_Contr_LocationID2, a.Havs_Conference
FROM apphavsreqht a 
left outer join contr34 A22 ON A.Havs_Contr_ContactID = A22.ContrSub_ID and A.Havs_Contractor_Account_ID = A22.Contr_AccountID and A22.Contr_AccountID = " + GV.gv.IMA_MainDBName + @"
left outer join mitarbeiter pers on a.Havs_CreatedBy_ID = pers.Mitarbeiter_ID
left outer join mitarbeiter pers2 on a.Havs_Modified_Employee_ID = pers2.Mitarbeiter_ID
LEFT OUTER JOIN mitarbeiter em ON (em.Mitarbeiter_Accountnr = " + GV.gv.IMA_MainDBName + @" AND em.Mitarbeiter_ID = a.Havs_Manager_1_ID) 
where a.Havs_Show_In_DispoTool <> 2 and Havs_ID = " + recID);

                    if (dsStruct.BasePackage.Result != 0) return -1;

                    dr = dsStruct.dataSet.Tables[0].Rows[0];

                    // LoadRecord also sets eventStatus, which EnableButtons reads just below.
                    LoadRecord(dr);
                    #endregion
                }

                // For a new event eventStatus is still 0, so only the Book button shows and
                // editing stays enabled.
                EnableButtons();
                _Refresh(-1);

                isLoading = false;
                return 0;
            }
            catch (Exception e)
            {
                // The rollback is also issued on the edit path, where this method did not begin a
                // transaction.
                FileUtils.WriteInLogIMA("dlgHavsEvent new/edit: " + e.Message);
                DBUtils.Rollback();
                return -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Traced by status: at 0 only Book shows; at 1 only Option shows; at 2 Confirmed and
        /// Unconfirm show, but only to holders of the right or to support, and Save, the header and
        /// New are disabled; at 3 none of the four step buttons shows and editing stays disabled.
        /// </summary>
        void EnableButtons()
        {
            btnBook.Visible = eventStatus == 0;
            btnOption.Visible = eventStatus == 1;

            bool thisUserReoponsable = false;
            // Sums Anw_ID over the user-rights rows with Popt_ID 231005, and any nonzero sum
            // grants the right. With no matching rows Compute returns DBNull, Convert.ToInt32
            // throws on it, and the empty catch leaves the flag false.
            try { thisUserReoponsable = !(Convert.ToInt32(gv.dtUserRights.Compute("sum(Anw_ID)", "Popt_ID = 231005")) == 0); }
            catch { }
            btnUnconfirm.Visible = btnConfirmed.Visible = eventStatus == 2 && (thisUserReoponsable || gv.UserData.isSupport);

            btnSave.Enabled = eventStatus < 2;
            pnlHeader.Enabled = eventStatus < 2;
            tsbNew.Enabled = eventStatus < 2;
        }

        /// <summary>
        /// Copies one query row into the controls. Columns that are guarded against null leave the
        /// control's current value in place, so a null date keeps whatever the picker already
        /// showed.
        /// </summary>
        void LoadRecord(DataRow Tab0)
        {
            hasHotelAccount = (FinFunc.GetObjValInt(Tab0["Havs_Hotel_Account_ID"], -1) > 0);

            // A stored number is displayed as it is; only a booking without one gets a new number,
            // made from dtpDate's year, which at this point is still the value from before
            // Havs_Datetime_EventBegin is loaded below.
            if (!gf.IsNullOrDBNull(Tab0["Havs_Doc_Number"])) ucDocNumber.DisplayExistingNumber(Tab0["Havs_Doc_Number"].ToString(), false);
            else ucDocNumber.NewNumber(gf.IntToDate(dtpDate.Value).Year, -2);

            // DBNull.ToString() gives an empty string, so a null second number simply clears the
            // box; the same holds for txtInfo and txtManagerName.
            txtSecondDocNumber.Text = Tab0["Havs_2nd_Doc_Number"].ToString();

            // The site combo is driven by Havs_Contr_LocationID2, and the currency combo by
            // Havs_2ndConractor_Account_ID.
            Functions.SetComboValue(cbxContr_Location, Tab0["Havs_Contr_LocationID2"]);
            Functions.SetComboValue(cbxCurrency, Tab0["Havs_2ndConractor_Account_ID"]);
            // The stored value is used as a list position, not as a key; null becomes -1, which
            // clears the selection.
            cbxLocation.SelectedIndex = FinFunc.GetObjValInt(Tab0["Havs_Location_ID"], -1);

            Functions.SetComboValue(cbxPartner, Tab0["Havs_Partner_1_ID"]);
            Functions.SetComboValue(cbxManager, Tab0["Havs_Manager_1_ID"]);

            // The responsible employee is stored in Havs_Manager_2_ID, while cbxManager uses
            // Havs_Manager_1_ID.
            Functions.SetComboValue(cbxResponsable, Tab0["Havs_Manager_2_ID"]);

            Functions.SetComboValue(cbxVatKeys, Tab0["Havs_VatKeyID"]);

            // Begin date and time come from the conference start and check-in columns, and end
            // date and time from the event end and conference end columns, each already in the
            // pickers' integer form.
            if (!gf.IsNullOrDBNull(Tab0["Havs_Conference_Start_Date"])) dtpDateBegin.Value = Convert.ToInt32(Tab0["Havs_Conference_Start_Date"]);
            if (!gf.IsNullOrDBNull(Tab0["Havs_Date_Checkin_Rooms"])) dtpTimeBegin.Value = Convert.ToInt32(Tab0["Havs_Date_Checkin_Rooms"]);

            if (!gf.IsNullOrDBNull(Tab0["Havs_Datetime_Event_End"])) dtpDateEnd.Value = Convert.ToInt32(Tab0["Havs_Datetime_Event_End"]);
            if (!gf.IsNullOrDBNull(Tab0["Havs_Conference_End_Date"])) dtpTimeEnd.Value = Convert.ToInt32(Tab0["Havs_Conference_End_Date"]);

            if (!gf.IsNullOrDBNull(Tab0["Havs_PriceBrutto"])) txtPriceGross.Text = Functions.MakeDouble(Tab0["Havs_PriceBrutto"]);
            if (!gf.IsNullOrDBNull(Tab0["Havs_Variance_of_change"])) txtVariance.Text = Functions.MakeDouble(Tab0["Havs_Variance_of_change"]);
            // Price columns go through MakeDouble for display; only the net price is also kept as
            // a decimal in priceNet.
            if (!gf.IsNullOrDBNull(Tab0["Havs_PriceNetto"])) { txtPriceNet.Text = Functions.MakeDouble(Tab0["Havs_PriceNetto"]); priceNet = FinFunc.GetObjValDecimal(Tab0["Havs_PriceNetto"], 0, false); }

            if (!gf.IsNullOrDBNull(Tab0["Havs_Datetime_EventBegin"])) dtpDate.Value = Convert.ToInt32(Tab0["Havs_Datetime_EventBegin"]);

            // Selects by the stored object itself, so it takes effect only when the list holds an
            // item equal to that value.
            if (!gf.IsNullOrDBNull(Tab0["Havs_Conference"])) cbxConference.SelectedItem = Tab0["Havs_Conference"];

            //Contact
            Functions.SetComboValue(cbxContact, Tab0["Havs_Contr_ContactID"]);
            // The contract combo and contractID both read Havs_Contr_ContactID_2nd, so they start
            // out in agreement.
            Functions.SetComboValue(cbxContract, Tab0["Havs_Contr_ContactID_2nd"]);
            contractID = FinFunc.GetObjValInt(Tab0["Havs_Contr_ContactID_2nd"], -1);

            // The dispatch pickers read the goods-present and order-date columns; the return
            // pickers read the check-out and round-time columns.
            if (!gf.IsNullOrDBNull(Tab0["Havs_Date_Goods_Present"])) dtpDispatchBegin_Date.Value = Convert.ToInt32(Tab0["Havs_Date_Goods_Present"]);
            if (!gf.IsNullOrDBNull(Tab0["Havs_Date_of_Order"])) dtpDispatchBegin_Time.Value = Convert.ToInt32(Tab0["Havs_Date_of_Order"]);
            if (!gf.IsNullOrDBNull(Tab0["Havs_Date_Checkout_Rooms"])) dtpRetunrEnd_Date.Value = Convert.ToInt32(Tab0["Havs_Date_Checkout_Rooms"]);
            if (!gf.IsNullOrDBNull(Tab0["Havs_Rondtime"])) dtpReturnEnd_Time.Value = Convert.ToInt32(Tab0["Havs_Rondtime"]);

            txtInfo.Text = Tab0["Havs_ExternalInfo"].ToString();

            //others
            eventStatus = FinFunc.GetObjValInt(Tab0["Havs_Hotel_Account_ID"], 0);
            // Checked exactly when the row has no creator id.
            chkNoCreator.Checked = gf.IsNullOrDBNull(Tab0["Havs_CreatedBy_ID"]);
            // Filled only when the manager is an employee of account IMA_MainDBName; otherwise the
            // join yields null and the box stays empty.
            txtManagerName.Text = Tab0["Mitarbeiter_Nachname"].ToString();
        }
        #endregion

        #region Methods (private)
        private void lblSecondDocNumber_Click(object sender, EventArgs e)
        {
            // Clicking the label moves focus to its text box; whether focus succeeded is ignored.
            bool b = txtSecondDocNumber.Focus();
        }

        /// <summary>1 once the event is deleted: the dialog is then read-only.</summary>
        private int c16aaf4d6ae641d5717d1a1bf30a22ffc = 0;

        private void dlgHavsEvent_Load(object sender, EventArgs e)
        {
            // Reads recID when the form loads, so Setup must have set it by then; otherwise the
            // title is built from -1.
            SetTitle(recID, -1);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes the current position id, so the grid can return to the same row after
            // reloading.
            _Refresh(dgvPositions.CurrentID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveRecord(true);
        }

        // The booking steps: booked (1), optioned (2, the header and new positions are locked),
        // confirmed (3); unconfirming takes an optioned event back to booked.
        private void btnBook_Click(object sender, EventArgs e)
        {
            SetEventStatus(1);
        }

        private void btnOption_Click(object sender, EventArgs e)
        {
            SetEventStatus(2);
        }

        private void btnConfirmed_Click(object sender, EventArgs e)
        {
            SetEventStatus(3);
        }

        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            SetEventStatus(1);
        }

        /// <summary>Stores the event's status (Havs_Hotel_Account_ID, which LoadRecord reads) and shows its buttons.</summary>
        private void SetEventStatus(int newStatus)
        {
            // The update also stamps the modification time and user. The parameters are built
            // outside the try, so a failure there is not caught or logged here.
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE apphavsreqht SET Havs_Hotel_Account_ID = @status, Havs_Date_Modified = NOW(), Havs_Modified_Employee_ID = @user WHERE Havs_ID = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@status", newStatus));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@user", GV.gv.UserData.ID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                DBUtils.Commit();
                // Updated only after the commit. A failed update therefore leaves both the field
                // and the buttons as they were; for example, Option on status 1 makes it 2, which
                // hides Book and Option and locks the header.
                eventStatus = newStatus;
                EnableButtons();
            }
            catch (Exception ex)
            {
                // Failures are only written to the log; no message is shown.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgHavsEvent.SetEventStatus: " + ex.Message);
            }
        }

        /// <summary>Before a position or offer is made the event must be complete and saved; false when it is not.</summary>
        private bool CheckHavsControls(bool save)
        {
            // With save false this returns true without saving; with save true the result is
            // whatever SaveRecord(true) reports.
            return !save || SaveRecord(true);
        }

        /// <summary>Shows the event's state after its postings were turned into an offer.</summary>
        private void Refresh_Date()
        {
            // The buttons are set first, then the grid is reloaded, keeping the current position.
            EnableButtons();
            _Refresh(dgvPositions.CurrentID);
        }

        /// <summary>Saves the event as it stands, inside the caller's transaction, before its template text is edited.</summary>
        private void SaveActualContactTemplate()
        {
            // Unlike the Save button, this passes false to SaveRecord.
            SaveRecord(false);
        }

        /// <summary>A deleted event can no longer be changed.</summary>
        private void ApplyReadOnlyProperties()
        {
            // Only the value 1 disables editing; the initial 0 and any other value leave
            // everything enabled.
            bool editable = c16aaf4d6ae641d5717d1a1bf30a22ffc != 1;
            pnlHeader.Enabled = editable;
            tsPositions.Enabled = editable;
            btnSave.Enabled = editable;
            // This enables pnlHeader and btnSave without checking eventStatus, so whichever of
            // this method and EnableButtons runs last decides their state.
            btnOK.Enabled = editable;
        }

        // The designer wires these; no piece holds what they do.
        private void cbxCaseResponsele_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void cbxWorkType_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void pDBGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void pLabel5_Click(object sender, EventArgs e)
        {
        }

        private void pLabel32_Click(object sender, EventArgs e)
        {
        }

        private void pLabel33_Click(object sender, EventArgs e)
        {
        }

        /// <summary>The messages of the event's functions and sessions.</summary>
        private static class Resources
        {
            /// <summary>
            /// Texts for confirmation and error prompts, kept as compile-time constants.
            /// </summary>
            public static class Message
            {
                public const string HotelEvent_NeedReload = "A rendezvény adatai megváltoztak. Elmenti és betölti a sablont?";
                public const string ConfirmDeleteCheck = "Biztosan törli a kijelölt sort?";
                public const string Error = "Hiba történt.";
                public const string ErrorProcess = "Hiba a feldolgozás során.";
                public const string HotelEvent_DeleteDenided = "A rendezvény nem törölhető.";
                public const string HotelEvent_EventRemove = "A rendezvény munkamenetei felülíródnak. Folytatja?";
            }
        }

        /// <summary>The table of the event's save (HHE_FORMDEF) and its queries.</summary>
        private static class view_HHE_FormDefKeys
        {
            public const string TableName = "HHE_FORMDEF";
            public const string keyName = "HHE_ID";
            public const string HHE_DocumentNr = "HHE_DocumentNr";
            /// <summary>
            /// Ends with "= " so the caller appends the key; for example, with id 5 the query reads
            /// SELECT * FROM HHE_FORMDEF WHERE HHE_ID = 5.
            /// </summary>
            public const string SelectAll = "SELECT * FROM HHE_FORMDEF WHERE HHE_ID = ";
        }
        #endregion
    }
}
