using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Data;
using pComponents;
using System.ComponentModel;
using MySql.Data.MySqlClient;

namespace ima.HotelEvents
{
    public class dlgHAVSJob : Repository.dlgBase
    {
        /// <summary>
        /// Primary key of the job row being edited; -1 means no row yet. Setup replaces it with the
        /// inserted key, and UpdateRecord also assigns it if it is still -1 after an insert.
        /// </summary>
        public int recID = -1;
        #region Atributi
        public pComboBox cbxhelr_name;
        private pLabel lblHotel;
        public pTimePicker dtpStartOfSetup_Time;
        public pSpecialDateTimePicker dtpHandover_Date;
        private pLabel lblHandover;
        public pSpecialDateTimePicker dtpStartOfSetup_Date;
        private pLabel lblStartOfSetup;
        public pTimePicker dtpStartOfEvent_Time;
        public pSpecialDateTimePicker dtpStartOfDismantling_Date;
        private pLabel lblStartOfDismantling;
        public pSpecialDateTimePicker dtpStartOfEvent_Date;
        private pLabel lblStartOfEvent;
        private pPanel pnlItems;
        private pToolStrip tsItems;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbRemove;
        private ToolStripSeparator tssItems;
        private ToolStripButton tsbRefresh;
        private pDBGridViewSimple dtgItems;
        private DataGridViewTextBoxColumn colPkId;
        private DataGridViewImageColumn colDivide;
        private DataGridViewImageColumn colRemark;
        private DataGridViewTextBoxColumn colService;
        private pTextBoxColumn colPriceUnit;
        private pTextBoxColumn colNumberOfUnit;
        private pTextBoxColumn colQuantity;
        private pTextBoxColumn colDiscountPercent;
        private pTextBoxColumn colNumberOfDays;
        private DataGridViewTextBoxColumn colTotalPrice;
        private DataGridViewTextBoxColumn colDiscountTotal;
        private pTextBoxColumn colServiceDescription;
        private pTextBoxColumn colHumiRemark;
        private pLabel lblItemDescription;
        private pTextBox txtItemDescription;
        private pTextBox txtLocation;
        private pLabel lblLocation;
        private pTextBox txtInternNote;
        private pLabel lblInternNote;
        private pTextBox txtCommentForTechnician;
        private pLabel lblCommentForTechnician;
        private pPanel pnlHeader;
        private pPanel pnlTotals;
        private pTableLayoutPanel tlpTotals;
        private pLabel lblCountTotalCaption;
        private pLabel lblCountTotal;
        private pLabel lblGrossTotalCaption;
        private pLabel lblGrossTotal;
        private pLabel lblDiscountCaption;
        private pLabel lblDiscountTotal;
        private pCheckBox chbIsSynchronized;
        private pLabel lblEventStartInfo;
        private pLabel lblSetupInfo;
        public pTimePicker dtpHandover_Time;
        public pTimePicker dtpStartOfDismantling_Time;
        private pToolButton btnAddRoom;
        public pPanel pPanel8;
        public pPanel pPanel6;
        private pTextBox txtDiscount;
        private pLabel lblDiscount;
        #region helpers
        /// <summary>
        /// Integer-encoded event date and time values the caller fills before Setup; SetDuration
        /// shows only those that are not -1.
        /// </summary>
        public int eventStartDate = -1;
        public int eventStartTime = -1;
        public int eventEndDate = -1;
        public int eventEndTime = -1;

        /// <summary>
        /// Parent event key, written as hevj_hev_id on every save and used to read the current
        /// highest item number.
        /// </summary>
        private int evID = -1;
        /// <summary>
        /// Hotel location key that filters the room combo and is passed to the room dialog.
        /// </summary>
        private int hotelID = -1;

        /// <summary>
        /// Price type and currency passed on to the item-group selection dialog; AddItems also uses
        /// curencyID to pick the formatting argument for the day and total cells.
        /// </summary>
        private int priceType = -1;
        private int curencyID = -1;
        /// <summary>
        /// Text of a control from before an edit. It is shared by the grid cell handlers, the
        /// discount box and the setup-date box, so each Enter or BeginEdit overwrites what the
        /// previous one stored.
        /// </summary>
        private string test = "";
        /// <summary>
        /// Passed unchanged to the item-group selection dialog in tsbAdd_Click.
        /// </summary>
        public decimal discount_percent = 0;
        #endregion
        #endregion helpers

        private IContainer components = null;

        /// <summary>
        /// Builds the controls, then assigns the main language object to the grid and translates
        /// the toolbar captions through it.
        /// </summary>
        public dlgHAVSJob()
        {
            InitializeComponent();
            dtgItems.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsItems);
        }

        #region Funkcije
        /// <summary>
        /// Prepares the dialog for record id (-1 for a new job) and returns 0 on success or -1 on
        /// failure. The id and context values are stored first because every later step reads them:
        /// the combo filter, the insert, GetItems and SetDuration.
        /// </summary>
        public int Setup(int id, int eventID, int locationID, int PriceType, int CurencyID)
        {
            recID = id;
            evID = eventID;
            hotelID = locationID;
            priceType = PriceType;
            curencyID = CurencyID;
            lblCountTotal.Text = "";
            lblGrossTotal.Text = "";
            lblDiscountTotal.Text = "";

            try
            {
                // Fills the room combo with rooms of this hotel location whose hidden flag is
                // false.
                Functions.FillCombo(cbxhelr_name, DBConstants.thelr + DBFields.FIELD_ID, DBConstants.thelr_hotel_name,
                    DBConstants.thelr_hotel_location_id + DBFields.FIELD_EQUAL + hotelID + DBConstants.thelr_hidden + DBFields.FIELD_EQUAL + DBConstants.FALSE, false, true);
                // A new job is inserted at once, so items can be attached to a real key.
                // DelRecOnExit then makes the close handler delete it unless a save clears the
                // flag.
                if (recID == -1)
                {
                    MySqlCommand cmdINS;
                    cmdINS = DBUtils.CommandInsert();
                    cmdINS.CommandText = string.Format(DBConstants.hevj_INSERT);
                    // Reads the parent event row for its highest existing item number. The new job
                    // gets that number plus one; for example, a maximum of 3 gives 4, and with the
                    // fallback 0 the first job gets 1.
                    TDataSetStruct t = DBUtils.GetDataSet(DBConstants.hev_pk_id + evID);
                    cmdINS.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBConstants.hevj_hev_id, evID));
                    cmdINS.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBConstants.hevj_item_number
                        , FinFunc.GetObjValInt(t.dataSet.Tables[0].Rows[0][DBConstants.hev_max_hevj_item_number], 0) + 1));
                    DBUtils.BeginTransaction();
                    cmdINS.Transaction = DBUtils.dbTransaction;
                    cmdINS.ExecuteNonQuery();
                    // The new key is read inside the same transaction before Commit.
                    recID = DBUtils.ReturnPK(DBConstants.hevj, DBConstants.hevj_pk_id);
                    DBUtils.Commit();
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct dts = DBUtils.GetDataSet("SELECT * FROM " + DBConstants.hevj + " WHERE " + DBConstants.hevj_pk_id + DBFields.FIELD_EQUAL + recID);
                    // A failed query ends Setup with -1 before any row index is read.
                    if (dts.BasePackage.Result != 0) return -1;
                    DataRow dr = dts.dataSet.Tables[0].Rows[0];
                    SetAllContent(dr);
                }

                GetItems();
                SetDuration();
                return 0;
            }
            catch (Exception msg)
            {
                // Any failure is logged and the transaction is rolled back, and the caller
                // receives -1.
                FileUtils.WriteInLogIMA("dlgHAVSJob 103: " + msg.Message);
                TBaseStruct bt = DBUtils.Rollback();
                return -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the two info labels from the caller-supplied event values. Values equal to -1
        /// become empty text, so with only a start date set the setup label reads the translated
        /// caption, the date and a trailing space. The setup label shows the eventStart pair and
        /// the event-start label shows the eventEnd pair.
        /// </summary>
        private void SetDuration()
        {
            lblEventStartInfo.Text = "";
            lblSetupInfo.Text = "";
            try
            {
                string str = "";
                string et = "";
                if (eventStartDate != -1)
                {
                    str = gf.IntToDateS(eventStartDate);
                }
                if (eventStartTime != -1)
                    et = gf.IntToTime(eventStartTime).ToShortTimeString();

                string from = "";
                string toT = "";
                if (eventEndDate != -1)
                {
                    from = gf.IntToDateS(eventEndDate);
                }
                if (eventEndTime != -1)
                    toT = gf.IntToTime(eventEndTime).ToShortTimeString();

                lblSetupInfo.Text = pLanguageClass.lngMain.TranslateOneValue("'Setup'") + " " + str + " "
                    + et;
                lblEventStartInfo.Text = pLanguageClass.lngMain.TranslateOneValue("'Event start'") + " " + from + " "
                    + toT;
            }
            catch
            { }
        }

        #region UI
        /// <summary>
        /// DelRecOnExit is still true only when Setup inserted the row and no UpdateRecord has
        /// succeeded since, so an abandoned new job is removed.
        /// </summary>
        private void dlgHAVSJob_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int r = DBUtils.DeleteRecord(DBConstants.hevj, DBConstants.hevj_pk_id, recID, false, false, true);
            }
        }

        /// <summary>
        /// Copies a loaded job row into the controls. Date and time pickers are set only for
        /// non-null columns, so null columns keep the designer default of -1.
        /// </summary>
        private void SetAllContent(DataRow dr)
        {

            if (dr[DBConstants.hevj_start_of_setup_date] != DBNull.Value)
                dtpStartOfSetup_Date.Value = FinFunc.GetObjValInt(dr[DBConstants.hevj_start_of_setup_date], -1);

            if (dr[DBConstants.hevj_start_of_setup_time] != DBNull.Value)
                dtpStartOfSetup_Time.Value = FinFunc.GetObjValInt(dr[DBConstants.hevj_start_of_setup_time], -1);


            if (dr[DBConstants.hevj_handover_date] != DBNull.Value)
                dtpHandover_Date.Value = FinFunc.GetObjValInt(dr[DBConstants.hevj_handover_date], -1);

            if (dr[DBConstants.hevj_handover_time] != DBNull.Value)
                dtpHandover_Time.Value = FinFunc.GetObjValInt(dr[DBConstants.hevj_handover_time], -1);


            if (dr[DBConstants.hevj_start_of_event_date] != DBNull.Value)
                dtpStartOfEvent_Date.Value = FinFunc.GetObjValInt(dr[DBConstants.hevj_start_of_event_date], -1);

            if (dr[DBConstants.hevj_start_of_event_time] != DBNull.Value)
                dtpStartOfEvent_Time.Value = FinFunc.GetObjValInt(dr[DBConstants.hevj_start_of_event_time], -1);


            if (dr[DBConstants.hevj_start_of_dismantling_date] != DBNull.Value)
                dtpStartOfDismantling_Date.Value = FinFunc.GetObjValInt(dr[DBConstants.hevj_start_of_dismantling_date], -1);

            if (dr[DBConstants.hevj_start_of_dismantling_time] != DBNull.Value)
                dtpStartOfDismantling_Time.Value = FinFunc.GetObjValInt(dr[DBConstants.hevj_start_of_dismantling_time], -1);


            Functions.SetComboValue(cbxhelr_name, dr[DBConstants.hevj_hotel_equipment_room_id]);

            txtItemDescription.Text = dr[DBConstants.hevj_item_description].ToString();
            txtLocation.Text = dr[DBConstants.hevj_location].ToString();
            txtCommentForTechnician.Text = dr[DBConstants.hevj_comment_for_technician].ToString();
            txtInternNote.Text = dr[DBConstants.hevj_int_note].ToString();
            chbIsSynchronized.Checked = gf.GetBoolVal(dr[DBConstants.hevj_is_synchronized]);

            // The discount box is left untouched when the column is null; a value is formatted
            // with the argument 1 passed to MakeDouble.
            if (dr[DBConstants.hevj_discount_percent] != DBNull.Value) txtDiscount.Text = Functions.MakeDouble(dr[DBConstants.hevj_discount_percent], 1);

        }

        /// <summary>
        /// The dialog closes with OK only when the save succeeds; otherwise it stays open with the
        /// user's input.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (UpdateRecord(true)) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the header and all grid rows. With useTransaction false, the caller has already
        /// opened the transaction and owns its commit or rollback, as txtDiscount_Leave does.
        /// </summary>
        private bool UpdateRecord(bool useTransaction)
        {

            // The setup start must lie at least one hour before the dismantling start. For
            // example, setup at 10:00 and dismantling at 10:30 gives 0.5 hours and the save is
            // refused before any database work.
            if (gf.DateDifferenceInHours(dtpStartOfSetup_Date.Value, dtpStartOfSetup_Time.Value, dtpStartOfDismantling_Date.Value, dtpStartOfDismantling_Time.Value) < 1)
            {
                gf.pMessage("'Start of dismantling' mora biti minimum jedan sat veci od 'Start of setup'", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");

                return false;
            }
            try
            {
                MySqlCommand cmdUPD;
                cmdUPD = DBUtils.CommandUpdate();
                if (useTransaction) { TTransactionStruct trans = DBUtils.BeginTransaction(); }
                string cmdTXTUPDATE = "";
                // Chooses UPDATE by key when a record exists, else INSERT; both take the same
                // parameter set below.
                if (recID != -1)
                {
                    cmdUPD = DBUtils.CommandUpdate();
                    cmdTXTUPDATE = DBConstants.hevj_UPDATE1 + recID;

                }
                else
                {

                    cmdUPD = DBUtils.CommandInsert();
                    cmdTXTUPDATE = DBConstants.hevj_INSERT;
                }

                cmdUPD.CommandText = cmdTXTUPDATE;

                cmdUPD.Parameters.Add(DBUtils.GetDBParamDecimal(DBConstants.hevj_discount_percent, txtDiscount.Text));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamBool(DBConstants.hevj_is_synchronized, chbIsSynchronized.Checked));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamString(DBConstants.hevj_item_description, txtItemDescription.Text));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamString(DBConstants.hevj_location, txtLocation.Text));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamString(DBConstants.hevj_comment_for_technician, txtCommentForTechnician.Text));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamString(DBConstants.hevj_int_note, txtInternNote.Text));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBConstants.hevj_hev_id, evID));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBConstants.hevj_hotel_equipment_room_id, Functions.ComboSelValue(cbxhelr_name)));

                cmdUPD.Parameters.Add(DBUtils.GetDBParamDate(DBConstants.hevj_start_of_setup_date, dtpStartOfSetup_Date.Value));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamDate(DBConstants.hevj_start_of_setup_time, dtpStartOfSetup_Time.Value));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamDate(DBConstants.hevj_handover_date, dtpHandover_Date.Value));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamDate(DBConstants.hevj_handover_time, dtpHandover_Time.Value));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamDate(DBConstants.hevj_start_of_event_date, dtpStartOfEvent_Date.Value));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamDate(DBConstants.hevj_start_of_event_time, dtpStartOfEvent_Time.Value));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamDate(DBConstants.hevj_start_of_dismantling_date, dtpStartOfDismantling_Date.Value));
                cmdUPD.Parameters.Add(DBUtils.GetDBParamDate(DBConstants.hevj_start_of_dismantling_time, dtpStartOfDismantling_Time.Value));

                // The command joins the shared transaction, so the header and item updates commit
                // or roll back together.
                cmdUPD.Transaction = DBUtils.dbTransaction;
                int resultUpd = cmdUPD.ExecuteNonQuery();
                // Once the header is written, the record is no longer deleted on close.
                DelRecOnExit = false;
                if (recID == -1) recID = DBUtils.ReturnPK(DBConstants.hevj, DBConstants.hevj_pk_id);

                // Each grid row is written by key. The first failing row rolls back the whole
                // save, including the header, when this method owns the transaction.
                foreach (DataGridViewRow dr in dtgItems.Rows)
                {
                    if (!UpdateItems(dr))
                    {
                        if (useTransaction)
                        {
                            TBaseStruct ro = DBUtils.Rollback();
                        }
                        return false;
                    }
                }

                if (useTransaction) DBUtils.Commit();

                return true;
            }
            catch (Exception msg)
            {

                if (useTransaction)
                {
                    TBaseStruct tr = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("dlgHAVSJob 385: " + msg.Message);
                gf.pMessage(DBConstants.cDBGen_Message_002, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;

            }
        }

        /// <summary>
        /// Writes one grid row back to its item record, using the key in the hej_pk_id cell, as
        /// part of the caller's open transaction. Numeric and text values are read from the cells'
        /// pTextBoxCellValue text. On error it logs, shows the general message and returns false,
        /// so the caller rolls back.
        /// </summary>
        private bool UpdateItems(DataGridViewRow r)
        {
            try
            {
                MySqlCommand cmdItemUpd;
                cmdItemUpd = DBUtils.CommandUpdate();
                string cmdTXTItemUpd = DBConstants.hej_UPDATE1 + r.Cells[DBConstants.hej_pk_id].Value.ToString();

                cmdItemUpd.CommandText = cmdTXTItemUpd;
                cmdItemUpd.Parameters.Add(DBUtils.GetDBParamDecimal(DBConstants.hej_quantity, (r.Cells[DBConstants.hej_quantity].Value as pTextBoxCellValue).Text));
                cmdItemUpd.Parameters.Add(DBUtils.GetDBParamDecimal(DBConstants.hej_heji_number_of_day, (r.Cells[DBConstants.hej_heji_number_of_day].Value as pTextBoxCellValue).Text));
                cmdItemUpd.Parameters.Add(DBUtils.GetDBParamDecimal(DBConstants.hej_number_of_unit, (r.Cells[DBConstants.hej_number_of_unit].Value as pTextBoxCellValue).Text));
                cmdItemUpd.Parameters.Add(DBUtils.GetDBParamDecimal(DBConstants.hej_price_unit, (r.Cells[DBConstants.hej_price_unit].Value as pTextBoxCellValue).Text));
                cmdItemUpd.Parameters.Add(DBUtils.GetDBParamDecimal(DBConstants.hej_hein_discount_percent, (r.Cells[DBConstants.hej_hein_discount_percent].Value as pTextBoxCellValue).Text));

                cmdItemUpd.Parameters.Add(DBUtils.GetDBParamString(DBConstants.hej_service_description, (r.Cells[DBConstants.hej_service_description].Value as pTextBoxCellValue).Text));
                cmdItemUpd.Parameters.Add(DBUtils.GetDBParamString(DBConstants.hej_humi_remark, (r.Cells[DBConstants.hej_humi_remark].Value as pTextBoxCellValue).Text));

                cmdItemUpd.Transaction = DBUtils.dbTransaction;
                int resultUpd = cmdItemUpd.ExecuteNonQuery();

                return true;
            }

            catch (Exception msg)
            {
                FileUtils.WriteInLogIMA("dlgHAVSJob 473: " + msg.Message);
                DialogResult result_d = gf.pMessage(DBConstants.cDBGen_Message_002, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Reloads the item grid for recID and refreshes the totals. The grid is cleared even when
        /// the query fails, so a failure shows an empty list and zero totals.
        /// </summary>
        public void GetItems()
        {
            lblCountTotal.Text = "";
            lblGrossTotal.Text = "";
            lblDiscountTotal.Text = "";

            string itemSQL = string.Format(DBConstants.hevji_GET1, recID);
            TDataSetStruct ts = DBUtils.GetDataSet(itemSQL);

            dtgItems.Rows.Clear();

            if (ts.BasePackage.Result == 0)
            {
                foreach (DataRow dr1 in ts.dataSet.Tables[0].Rows)
                {

                    // Derives the row total as units × days × quantity, with quantity falling back
                    // to 1. For example, 2 units, 3 days and quantity 1.5 give 9.
                    dr1[DBConstants.hej_total_price_unit_h] = FinFunc.GetObjValDecimal(dr1[DBConstants.hej_number_of_unit])
                        * FinFunc.GetObjValDecimal(dr1[DBConstants.hej_heji_number_of_day])
                        * FinFunc.GetObjValDecimal(dr1[DBConstants.hej_quantity], 1);
                    // Stores the total after the row discount: with total 9 and discount 10, this
                    // gives 9 − 9 × 10 / 100 = 8.1.
                    dr1[DBConstants.hej_discount_col] = FinFunc.GetObjValDecimal(dr1[DBConstants.hej_total_price_unit_h])
                        - FinFunc.GetObjValDecimal(dr1[DBConstants.hej_total_price_unit_h]) * FinFunc.GetObjValDecimal(dr1[DBConstants.hej_hein_discount_percent]) / 100;

                    AddItems(dr1);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("Error element items: " + ts.BasePackage.LogMessage);
            }

            CalculateItemPrice();
        }

        /// <summary>
        /// Sums three figures over all grid rows for the footer labels. The count total is price ×
        /// quantity × units, read from the cell text. The gross and discount labels sum the two
        /// computed columns. For example, rows with computed totals of 9 and 6 give a gross of 15.
        /// </summary>
        private void CalculateItemPrice()
        {
            decimal tp = 0;
            decimal noumb = 0;
            decimal dis = 0;
            foreach (DataGridViewRow dr in dtgItems.Rows)
            {

                tp += FinFunc.GetObjValDecimal((dr.Cells[DBConstants.hej_price_unit].Value as pTextBoxCellValue).Text)
                    * FinFunc.GetObjValDecimal((dr.Cells[DBConstants.hej_quantity].Value as pTextBoxCellValue).Text)
                    * FinFunc.GetObjValDecimal((dr.Cells[DBConstants.hej_number_of_unit].Value as pTextBoxCellValue).Text);
                noumb += FinFunc.GetObjValDecimal(dr.Cells[DBConstants.hej_total_price_unit_h].Value);
                dis += FinFunc.GetObjValDecimal(dr.Cells[DBConstants.hej_discount_col].Value);
            }
            lblCountTotal.Text = Functions.MakeDouble(tp);
            lblGrossTotal.Text = Functions.MakeDouble(noumb);
            lblDiscountTotal.Text = Functions.MakeDouble(dis);
        }

        /// <summary>
        /// Recomputes one row's two computed cells from its edited text. Each value is parsed on
        /// its own, and unparsable text keeps the default: 0 for units, days and discount, 1 for
        /// quantity. For example, units 4, days 2, blank quantity and discount 25 give a total of 8
        /// and a discounted total of 6.
        /// </summary>
        private void CalculateRowPrice(DataGridViewRow r, bool recalculate)
        {
            decimal numberOfUnit = 0;
            decimal numberOfDays = 0;
            decimal discount = 0;
            decimal quantity = 1;
            try
            {
                numberOfUnit = Convert.ToDecimal((r.Cells[DBConstants.hej_number_of_unit].Value as pTextBoxCellValue).Text);
            }
            catch
            { }
            try
            {
                discount = Convert.ToDecimal((r.Cells[DBConstants.hej_hein_discount_percent].Value as pTextBoxCellValue).Text);
            }
            catch
            { }
            try
            {
                numberOfDays = Convert.ToDecimal((r.Cells[DBConstants.hej_heji_number_of_day].Value as pTextBoxCellValue).Text);
            }
            catch
            { }
            try
            {
                quantity = Convert.ToDecimal((r.Cells[DBConstants.hej_quantity].Value as pTextBoxCellValue).Text);
            }
            catch
            { }

            // Both results pass through MakeDecimalForInvoices before being formatted for the grid
            // with 4.
            decimal total = Functions.MakeDecimalForInvoices(numberOfUnit * numberOfDays * quantity, true, 1);
            decimal totalWithDiscount = Functions.MakeDecimalForInvoices(total - total * discount / 100, true, 1);
            r.Cells[DBConstants.hej_total_price_unit_h].Value = Functions.MakeDoubleForGrid(total, 4);
            r.Cells[DBConstants.hej_discount_col].Value = Functions.MakeDoubleForGrid(totalWithDiscount, 4);
        }
        #region Lista D.V
        /// <summary>
        /// Saves first, so the selection dialog works against the stored job and its key. If the
        /// save fails, nothing opens.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            if (UpdateRecord(true) == false) return;
            dlgHAVSSelectItemGroups dlgel = new dlgHAVSSelectItemGroups();
            dlgel.discount_percent = discount_percent;

            // The day count is the number of hours from event start to dismantling start, divided
            // by 24 and rounded up. For example, 30 hours gives 1.25, which becomes 2. Zero or
            // negative spans are raised to 1.
            int new_howLong = (int)System.Math.Ceiling(gf.DateDifferenceInHours(dtpStartOfEvent_Date.Value, dtpStartOfEvent_Time.Value
                    , dtpStartOfDismantling_Date.Value, dtpStartOfDismantling_Time.Value) / 24);
            if (new_howLong < 1) new_howLong = 1;

            int rez = dlgel.Setup(recID, priceType, curencyID, new_howLong);
            DialogResult dlg = dlgel.ShowDialog();
            dlgel.Dispose();

            // The grid is reloaded whatever the dialog returned, so items it added or changed
            // appear.
            GetItems();
            txtItemDescription.Focus();
        }

        

        /// <summary>
        /// Remembers the text of the four numeric columns before editing, so CellEndEdit can skip
        /// recalculation when nothing changed.
        /// </summary>
        private void dtgItems_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == dtgItems.Columns[DBConstants.hej_number_of_unit].Index)
            {
                test = (dtgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
            else if (e.ColumnIndex == dtgItems.Columns[DBConstants.hej_hein_discount_percent].Index)
            {
                test = (dtgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
            else if (e.ColumnIndex == dtgItems.Columns[DBConstants.hej_heji_number_of_day].Index)
            {
                test = (dtgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
            else if (e.ColumnIndex == dtgItems.Columns[DBConstants.hej_quantity].Index)
            {
                test = (dtgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
        }

        /// <summary>
        /// Header and row-header cells arrive with index -1 and are ignored.
        /// </summary>
        private void dtgItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            DataGridViewRow r = dtgItems.Rows[e.RowIndex];
            if (e.ColumnIndex == dtgItems.Columns[DBConstants.hej_number_of_unit].Index
                || e.ColumnIndex == dtgItems.Columns[DBConstants.hej_heji_number_of_day].Index
                || e.ColumnIndex == dtgItems.Columns[DBConstants.hej_hein_discount_percent].Index
                || e.ColumnIndex == dtgItems.Columns[DBConstants.hej_quantity].Index)
            {
                // The row's computed cells are rebuilt only when the text differs from what
                // CellBeginEdit stored. The footer totals below are recomputed after every edit.
                if ((r.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != test)
                {
                    CalculateRowPrice(r, true);
                }
            }
            CalculateItemPrice();
        }

        /// <summary>
        /// Any content click saves the whole record first, so the sub-dialogs and the reload that
        /// follows see current values. A failed save cancels the click.
        /// </summary>
        private void dtgItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (UpdateRecord(true) == false) return;
            DataGridView dg = (DataGridView)sender;
            if (dg.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
            {
                // Column 1 is the divide image column. The item key is read from column 0, and the
                // row's unit count is passed to the divide dialog.
                if (e.ColumnIndex == 1)
                {

                    int heji_id = Convert.ToInt32(dg.CurrentRow.Cells[0].Value);
                    dlgHavsJobDivide dildiv = new dlgHavsJobDivide();
                    dildiv.Setup(heji_id, FinFunc.GetObjValDecimal((dg.CurrentRow.Cells[DBConstants.hej_number_of_unit].Value as pTextBoxCellValue).Text));
                    dildiv.ShowDialog();
                }
                // Column 2 is the remark image column; it opens the remarks dialog for the same
                // item key.
                if (e.ColumnIndex == 2)
                {
                    int heji_id = Convert.ToInt32(dg.CurrentRow.Cells[0].Value);
                    dlgHavsJobItemRemarks dildiv = new dlgHavsJobItemRemarks();
                    dildiv.heji_id = heji_id;
                    dildiv.Setup();
                    DialogResult dlg7 = dildiv.ShowDialog();
                }
                // Reloads after either dialog, so changed units or remarks and the remark icon are
                // shown.
                GetItems();
            }
        }

        private void dtpStartOfSetup_Date_Enter(object sender, EventArgs e)
        {
            // Stores the picker value as text in the shared test field.
            test = dtpStartOfSetup_Date.Value.ToString();
        }

        /// <summary>
        /// Creates a room for this hotel, then refills the combo and selects the new room by the
        /// dialog's recID. SyncGrid is off for the duration and is restored in finally, even on
        /// error.
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            dlgHotelLocationRoom d = new dlgHotelLocationRoom();
            try
            {
                SyncGrid = false;
                int rt = d.Setup(-1, hotelID);
                if (rt == 0)
                {

                    d.ShowDialog();

                    // This refill filters on the hotel location only, without the hidden condition
                    // used in Setup.
                    Functions.FillCombo(cbxhelr_name, DBConstants.thelr + DBFields.FIELD_ID, DBConstants.thelr_hotel_name,
                    DBConstants.thelr_hotel_location_id + DBFields.FIELD_EQUAL + hotelID);
                    Functions.SetComboValue(cbxhelr_name, d.recID);
                }
                else
                {
                    // A non-zero result from the room dialog's Setup shows the insert error and
                    // skips the dialog.
                    Functions.ShowInsertError();
                }
            }
            catch (Exception msg)
            {
                DialogResult dr = gf.pMessage(DBConstants.cDBGen_Message_002, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("dlgHAVSJob 940: " + msg.Message);
            }
            finally
            {
                SyncGrid = true;
                d.Dispose();
            }
        }

        /// <summary>
        /// Stores the discount text before editing, for comparison on Leave.
        /// </summary>
        private void txtDiscount_Enter(object sender, EventArgs e)
        {
            test = txtDiscount.Text;
        }

        private void dtgItems_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }
        #endregion
        #region Lista ISPODO
        /// <summary>
        /// When the job discount text has changed to a value above zero, asks for confirmation,
        /// then saves the record and applies the discount in one transaction. Unparsable text falls
        /// back to -1, and that case, zero and an empty box all return without asking.
        /// </summary>
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            if (test != txtDiscount.Text)
            {
                decimal cdp = FinFunc.GetObjValDecimal(txtDiscount.Text, -1);
                if (cdp <= 0) return;

                if (gf.pMessage(DBConstants.hevj_pMessage1, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    MySqlCommand cmdUPD;
                    cmdUPD = DBUtils.CommandUpdate();
                    cmdUPD.CommandText = string.Format(DBConstants.hevj_UPDATE2, recID);
                    cmdUPD.Parameters.Add(DBUtils.GetDBParamDecimal(DBConstants.hevj_discount_percent, cdp));
                    try
                    {
                        TTransactionStruct ts = DBUtils.BeginTransaction();

                        // UpdateRecord(false) joins this transaction. If it fails, everything is
                        // rolled back and the discount update does not run.
                        if (!UpdateRecord(false))
                        {
                            TBaseStruct tfr = DBUtils.Rollback();
                            return;
                        }

                        cmdUPD.Transaction = DBUtils.dbTransaction;
                        // Runs hevj_UPDATE2 for this job with the new percentage, after the header
                        // and items are saved.
                        int resultUpd = cmdUPD.ExecuteNonQuery();

                        TBaseStruct tts = DBUtils.Commit();
                        // Reloads the grid so item values changed by the update are shown.
                        GetItems();
                    }
                    catch (Exception msg)
                    {
                        TBaseStruct tbs = DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("dlgHAVSJob 100: " + msg.Message);
                        DialogResult dlgres = gf.pMessage(DBConstants.cDBGen_Message_002, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

            }
        }

        /// <summary>
        /// Deletes the item under the grid's current row by its key, then reloads the grid and
        /// totals.
        /// </summary>
        private void tsbRemove_Click(object sender, EventArgs e)
        {
            DBUtils.DeleteRecord(DBConstants.hej, DBConstants.hej_pk_id, dtgItems.MyCurrentRow.Cells[DBConstants.hej_pk_id].Value, true, false, true);
            GetItems();
        }

        private void dlgHAVSJob_Load(object sender, EventArgs e)
        {
            cbxhelr_name.Focus();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            GetItems();
        }
        #endregion

        #endregion
        #region Baza

        /// <summary>
        /// Appends one grid row from a loaded item. The numeric cells are created as typed text
        /// cells, with "" for null columns. The two computed columns come from the values GetItems
        /// stored in the DataRow.
        /// </summary>
        private void AddItems(DataRow dr)
        {

            DataGridViewRow r = null;
            dtgItems.Rows.Add();
            r = dtgItems.Rows[dtgItems.Rows.Count - 1];

            r.Cells[DBConstants.hej_pk_id].Value = dr[DBConstants.hej_pk_id].ToString();
            r.Cells[DBConstants.hej_flag_description].Value = dr[DBConstants.hej_flag_description].ToString();
            // d is 2, or 0 when curencyID is below 1. It is passed to the days cells and to the
            // formatting of both computed totals.
            int d = 2;
            if (curencyID < 1) d = 0;
            if (dr[DBConstants.hej_number_of_unit] != DBNull.Value)
            {
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_number_of_unit], Functions.MakeDouble(FinFunc.GetObjValDouble(dr[DBConstants.hej_number_of_unit], 0)), TEditType.etFloat, false, 50);
            }
            else
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_number_of_unit], "", TEditType.etFloat, false, 50);

            if (dr[DBConstants.hej_hein_discount_percent] != DBNull.Value)
            {
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_hein_discount_percent], Functions.MakeDoubleNoDecimal(FinFunc.GetObjValInt(dr[DBConstants.hej_hein_discount_percent], 0)), TEditType.etInteger, false, 50);
            }
            else
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_hein_discount_percent], "", TEditType.etInteger, false, 50);

            if (dr[DBConstants.hej_heji_number_of_day] != DBNull.Value)
            {
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_heji_number_of_day], Functions.MakeDouble(FinFunc.GetObjValDouble(dr[DBConstants.hej_heji_number_of_day], 0)), TEditType.etFloat, false, 50, d);
            }
            else
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_heji_number_of_day], "", TEditType.etFloat, false, 50, d);

            if (dr[DBConstants.hej_quantity] != DBNull.Value)
            {
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_quantity], Functions.MakeDoubleForGrid(FinFunc.GetObjValDecimal(dr[DBConstants.hej_quantity], 1), 1), TEditType.etFloat, false, 50, 1);
            }
            else
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_quantity], "", TEditType.etFloat, false, 50);

            if (dr[DBConstants.hej_price_unit] != DBNull.Value)
            {
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_price_unit], Functions.MakeDouble(FinFunc.GetObjValDouble(dr[DBConstants.hej_price_unit], 0), 0), TEditType.etFloat, false, 50, 0);
            }
            else
                Functions.AddTextColumnValue(r.Cells[DBConstants.hej_price_unit], "", TEditType.etFloat, false, 50, 0);

            r.Cells[DBConstants.hej_total_price_unit_h].Value = Functions.MakeDoubleForGrid(dr[DBConstants.hej_total_price_unit_h], d);
            r.Cells[DBConstants.hej_discount_col].Value = Functions.MakeDoubleForGrid(dr[DBConstants.hej_discount_col], d);

            Functions.AddTextColumnValue(r.Cells[DBConstants.hej_service_description], dr[DBConstants.hej_service_description].ToString(), TEditType.etText, false, 255, 0);
            Functions.AddTextColumnValue(r.Cells[DBConstants.hej_humi_remark], dr[DBConstants.hej_humi_remark].ToString(), TEditType.etText, false, 255, 0);

            // A row whose service description or remark is not empty gets the green edit icon in
            // the remark column (index 2).
            if (dr[DBConstants.hej_service_description].ToString() != "" || dr[DBConstants.hej_humi_remark].ToString() != "")
            {
                r.Cells[2].Value = ima.Properties.Resources.Edit_new_green;
            }

        }
        #endregion
        #endregion Funkcije


        private void dtpStartOfSetup_Date_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer component container when disposing, then lets the base dialog
        /// dispose.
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
        /// Creates and lays out all controls. It also wires OK to btnOK_Click, the grid's cell
        /// events, the discount box's Enter and Leave, the setup date's Enter and Leave, and the
        /// form's Load and FormClosing. The grid columns are added in the order that the index
        /// checks in dtgItems_CellContentClick depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHAVSJob));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbxhelr_name = new pComponents.pComboBox();
            this.lblHotel = new pComponents.pLabel();
            this.dtpHandover_Time = new pComponents.pTimePicker(this.components);
            this.dtpStartOfSetup_Time = new pComponents.pTimePicker(this.components);
            this.dtpHandover_Date = new pComponents.pSpecialDateTimePicker();
            this.lblHandover = new pComponents.pLabel();
            this.dtpStartOfSetup_Date = new pComponents.pSpecialDateTimePicker();
            this.lblStartOfSetup = new pComponents.pLabel();
            this.dtpStartOfDismantling_Time = new pComponents.pTimePicker(this.components);
            this.dtpStartOfEvent_Time = new pComponents.pTimePicker(this.components);
            this.dtpStartOfDismantling_Date = new pComponents.pSpecialDateTimePicker();
            this.lblStartOfDismantling = new pComponents.pLabel();
            this.dtpStartOfEvent_Date = new pComponents.pSpecialDateTimePicker();
            this.lblStartOfEvent = new pComponents.pLabel();
            this.pnlItems = new pComponents.pPanel();
            this.dtgItems = new pComponents.pDBGridViewSimple();
            this.colPkId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDivide = new System.Windows.Forms.DataGridViewImageColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewImageColumn();
            this.colService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceUnit = new pComponents.pTextBoxColumn();
            this.colNumberOfUnit = new pComponents.pTextBoxColumn();
            this.colQuantity = new pComponents.pTextBoxColumn();
            this.colDiscountPercent = new pComponents.pTextBoxColumn();
            this.colNumberOfDays = new pComponents.pTextBoxColumn();
            this.colTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscountTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServiceDescription = new pComponents.pTextBoxColumn();
            this.colHumiRemark = new pComponents.pTextBoxColumn();
            this.tsItems = new pComponents.pToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbRemove = new System.Windows.Forms.ToolStripButton();
            this.tssItems = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.lblItemDescription = new pComponents.pLabel();
            this.txtItemDescription = new pComponents.pTextBox();
            this.txtLocation = new pComponents.pTextBox();
            this.lblLocation = new pComponents.pLabel();
            this.txtInternNote = new pComponents.pTextBox();
            this.lblInternNote = new pComponents.pLabel();
            this.txtCommentForTechnician = new pComponents.pTextBox();
            this.lblCommentForTechnician = new pComponents.pLabel();
            this.pnlHeader = new pComponents.pPanel();
            this.pPanel8 = new pComponents.pPanel();
            this.txtDiscount = new pComponents.pTextBox();
            this.lblDiscount = new pComponents.pLabel();
            this.btnAddRoom = new pComponents.pToolButton();
            this.lblEventStartInfo = new pComponents.pLabel();
            this.lblSetupInfo = new pComponents.pLabel();
            this.chbIsSynchronized = new pComponents.pCheckBox();
            this.pPanel6 = new pComponents.pPanel();
            this.pnlTotals = new pComponents.pPanel();
            this.tlpTotals = new pComponents.pTableLayoutPanel();
            this.lblCountTotalCaption = new pComponents.pLabel();
            this.lblCountTotal = new pComponents.pLabel();
            this.lblGrossTotalCaption = new pComponents.pLabel();
            this.lblGrossTotal = new pComponents.pLabel();
            this.lblDiscountCaption = new pComponents.pLabel();
            this.lblDiscountTotal = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItems)).BeginInit();
            this.tsItems.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pPanel8.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            this.tlpTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 619);
            this.pPanel1.Size = new System.Drawing.Size(1109, 36);
            this.pPanel1.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(909, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Delete.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Comment.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Add.ico");
            this.imlGridMenu.Images.SetKeyName(3, "iceblock_div.png");
            this.imlGridMenu.Images.SetKeyName(4, "document_edit.png");
            // 
            // cbxhelr_name
            // 
            this.cbxhelr_name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxhelr_name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxhelr_name.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxhelr_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxhelr_name.FormattingEnabled = true;
            this.cbxhelr_name.Location = new System.Drawing.Point(20, 34);
            this.cbxhelr_name.Name = "cbxhelr_name";
            this.cbxhelr_name.SearchValueResetInterval = 2000D;
            this.cbxhelr_name.Size = new System.Drawing.Size(357, 23);
            this.cbxhelr_name.TabIndex = 0;
            this.cbxhelr_name.TranslateIt = false;
            // 
            // lblHotel
            // 
            this.lblHotel.AutoSize = true;
            this.lblHotel.Int1 = 0;
            this.lblHotel.Location = new System.Drawing.Point(20, 13);
            this.lblHotel.Name = "label1";
            this.lblHotel.pText1 = "";
            this.lblHotel.pText2 = "";
            this.lblHotel.pText3 = "";
            this.lblHotel.Size = new System.Drawing.Size(62, 19);
            this.lblHotel.TabIndex = 150;
            this.lblHotel.Text = "HOTEL";
            this.lblHotel.UseCompatibleTextRendering = true;
            // 
            // dtpHandover_Time
            // 
            this.dtpHandover_Time.Location = new System.Drawing.Point(348, 225);
            this.dtpHandover_Time.Name = "dtpHandover_Time";
            this.dtpHandover_Time.Size = new System.Drawing.Size(57, 22);
            this.dtpHandover_Time.TabIndex = 9;
            this.dtpHandover_Time.Value = -1;
            // 
            // dtpStartOfSetup_Time
            // 
            this.dtpStartOfSetup_Time.Location = new System.Drawing.Point(136, 225);
            this.dtpStartOfSetup_Time.Name = "dtpStartOfSetup_Time";
            this.dtpStartOfSetup_Time.Size = new System.Drawing.Size(57, 22);
            this.dtpStartOfSetup_Time.TabIndex = 7;
            this.dtpStartOfSetup_Time.Value = -1;
            // 
            // dtpHandover_Date
            // 
            this.dtpHandover_Date.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpHandover_Date.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpHandover_Date.Location = new System.Drawing.Point(232, 225);
            this.dtpHandover_Date.Name = "dtpHandover_Date";
            this.dtpHandover_Date.Size = new System.Drawing.Size(110, 22);
            this.dtpHandover_Date.TabIndex = 8;
            this.dtpHandover_Date.UseShortTimeFormat = false;
            this.dtpHandover_Date.Value = -1;
            // 
            // lblHandover
            // 
            this.lblHandover.AutoSize = true;
            this.lblHandover.Int1 = 0;
            this.lblHandover.Location = new System.Drawing.Point(232, 205);
            this.lblHandover.Name = "label5";
            this.lblHandover.pText1 = "";
            this.lblHandover.pText2 = "";
            this.lblHandover.pText3 = "";
            this.lblHandover.Size = new System.Drawing.Size(79, 19);
            this.lblHandover.TabIndex = 156;
            this.lblHandover.Text = "HANDOVER";
            this.lblHandover.UseCompatibleTextRendering = true;
            // 
            // dtpStartOfSetup_Date
            // 
            this.dtpStartOfSetup_Date.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartOfSetup_Date.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStartOfSetup_Date.Location = new System.Drawing.Point(20, 225);
            this.dtpStartOfSetup_Date.Name = "dtpStartOfSetup_Date";
            this.dtpStartOfSetup_Date.Size = new System.Drawing.Size(110, 22);
            this.dtpStartOfSetup_Date.TabIndex = 6;
            this.dtpStartOfSetup_Date.UseShortTimeFormat = false;
            this.dtpStartOfSetup_Date.Value = -1;
            this.dtpStartOfSetup_Date.Enter += new System.EventHandler(this.dtpStartOfSetup_Date_Enter);
            this.dtpStartOfSetup_Date.Leave += new System.EventHandler(this.dtpStartOfSetup_Date_Leave);
            // 
            // lblStartOfSetup
            // 
            this.lblStartOfSetup.AutoSize = true;
            this.lblStartOfSetup.Int1 = 0;
            this.lblStartOfSetup.Location = new System.Drawing.Point(20, 205);
            this.lblStartOfSetup.Name = "label9";
            this.lblStartOfSetup.pText1 = "";
            this.lblStartOfSetup.pText2 = "";
            this.lblStartOfSetup.pText3 = "";
            this.lblStartOfSetup.Size = new System.Drawing.Size(93, 19);
            this.lblStartOfSetup.TabIndex = 155;
            this.lblStartOfSetup.Text = "START SETUP";
            this.lblStartOfSetup.UseCompatibleTextRendering = true;
            // 
            // dtpStartOfDismantling_Time
            // 
            this.dtpStartOfDismantling_Time.Location = new System.Drawing.Point(770, 225);
            this.dtpStartOfDismantling_Time.Name = "dtpStartOfDismantling_Time";
            this.dtpStartOfDismantling_Time.Size = new System.Drawing.Size(57, 22);
            this.dtpStartOfDismantling_Time.TabIndex = 12;
            this.dtpStartOfDismantling_Time.Value = -1;
            // 
            // dtpStartOfEvent_Time
            // 
            this.dtpStartOfEvent_Time.Location = new System.Drawing.Point(558, 225);
            this.dtpStartOfEvent_Time.Name = "dtpStartOfEvent_Time";
            this.dtpStartOfEvent_Time.Size = new System.Drawing.Size(57, 22);
            this.dtpStartOfEvent_Time.TabIndex = 10;
            this.dtpStartOfEvent_Time.Value = -1;
            // 
            // dtpStartOfDismantling_Date
            // 
            this.dtpStartOfDismantling_Date.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartOfDismantling_Date.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStartOfDismantling_Date.Location = new System.Drawing.Point(654, 225);
            this.dtpStartOfDismantling_Date.Name = "dtpStartOfDismantling_Date";
            this.dtpStartOfDismantling_Date.Size = new System.Drawing.Size(110, 22);
            this.dtpStartOfDismantling_Date.TabIndex = 11;
            this.dtpStartOfDismantling_Date.UseShortTimeFormat = false;
            this.dtpStartOfDismantling_Date.Value = -1;
            // 
            // lblStartOfDismantling
            // 
            this.lblStartOfDismantling.Int1 = 0;
            this.lblStartOfDismantling.Location = new System.Drawing.Point(654, 205);
            this.lblStartOfDismantling.Name = "label7";
            this.lblStartOfDismantling.pText1 = "";
            this.lblStartOfDismantling.pText2 = "";
            this.lblStartOfDismantling.pText3 = "";
            this.lblStartOfDismantling.Size = new System.Drawing.Size(173, 19);
            this.lblStartOfDismantling.TabIndex = 162;
            this.lblStartOfDismantling.Text = "START OF DISMANTLING";
            this.lblStartOfDismantling.UseCompatibleTextRendering = true;
            // 
            // dtpStartOfEvent_Date
            // 
            this.dtpStartOfEvent_Date.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartOfEvent_Date.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStartOfEvent_Date.Location = new System.Drawing.Point(442, 225);
            this.dtpStartOfEvent_Date.Name = "dtpStartOfEvent_Date";
            this.dtpStartOfEvent_Date.Size = new System.Drawing.Size(110, 22);
            this.dtpStartOfEvent_Date.TabIndex = 10;
            this.dtpStartOfEvent_Date.UseShortTimeFormat = false;
            this.dtpStartOfEvent_Date.Value = -1;
            // 
            // lblStartOfEvent
            // 
            this.lblStartOfEvent.AutoSize = true;
            this.lblStartOfEvent.Int1 = 0;
            this.lblStartOfEvent.Location = new System.Drawing.Point(442, 205);
            this.lblStartOfEvent.Name = "label8";
            this.lblStartOfEvent.pText1 = "";
            this.lblStartOfEvent.pText2 = "";
            this.lblStartOfEvent.pText3 = "";
            this.lblStartOfEvent.Size = new System.Drawing.Size(94, 19);
            this.lblStartOfEvent.TabIndex = 161;
            this.lblStartOfEvent.Text = "START EVENT";
            this.lblStartOfEvent.UseCompatibleTextRendering = true;
            // 
            // pnlItems
            // 
            this.pnlItems.Controls.Add(this.dtgItems);
            this.pnlItems.Controls.Add(this.tsItems);
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlItems.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlItems.Location = new System.Drawing.Point(0, 0);
            this.pnlItems.Name = "pPanel2";
            this.pnlItems.Size = new System.Drawing.Size(1109, 339);
            this.pnlItems.TabIndex = 163;
            // 
            // dtgItems
            // 
            this.dtgItems.AllowUserToAddRows = false;
            this.dtgItems.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPkId,
            this.colDivide,
            this.colRemark,
            this.colService,
            this.colPriceUnit,
            this.colNumberOfUnit,
            this.colQuantity,
            this.colDiscountPercent,
            this.colNumberOfDays,
            this.colTotalPrice,
            this.colDiscountTotal,
            this.colServiceDescription,
            this.colHumiRemark});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItems.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dtgItems.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("C07df75b5ce23b41865afe72199fbc133.HiddenFields")));
            this.dtgItems.Language = null;
            this.dtgItems.Location = new System.Drawing.Point(0, 31);
            this.dtgItems.Name = "dataGridView1";
            this.dtgItems.NormalBackColor = System.Drawing.Color.White;
            this.dtgItems.NormalColor = System.Drawing.Color.Black;
            this.dtgItems.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dtgItems.ReadOnlyColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgItems.RowHeadersWidth = 25;
            this.dtgItems.Size = new System.Drawing.Size(1109, 308);
            this.dtgItems.TabIndex = 1;
            this.dtgItems.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            this.dtgItems.TitleGradientStart = System.Drawing.Color.LightBlue;
            this.dtgItems.WrapTitle = false;
            this.dtgItems.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dtgItems_CellBeginEdit);
            this.dtgItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItems_CellContentClick);
            this.dtgItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItems_CellEndEdit);
            this.dtgItems.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgItems_CellPainting);
            // 
            // colPkId
            // 
            this.colPkId.FillWeight = 130F;
            this.colPkId.HeaderText = "hej_pk_id";
            this.colPkId.Name = "hej_pk_id";
            this.colPkId.Visible = false;
            // 
            // colDivide
            // 
            this.colDivide.HeaderText = "";
            this.colDivide.Image = global::ima.Properties.Resources.SQL_Script_Configuration;
            this.colDivide.Name = "reDivid";
            this.colDivide.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDivide.Width = 25;
            // 
            // colRemark
            // 
            this.colRemark.HeaderText = "";
            this.colRemark.Image = global::ima.Properties.Resources.Edit_new;
            this.colRemark.Name = "reRemark";
            this.colRemark.Width = 25;
            // 
            // colService
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colService.DefaultCellStyle = dataGridViewCellStyle4;
            this.colService.HeaderText = "SERVICE";
            this.colService.Name = "reservice";
            this.colService.ReadOnly = true;
            this.colService.Width = 300;
            // 
            // colPriceUnit
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.colPriceUnit.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPriceUnit.HeaderText = "PRICE UNIT";
            this.colPriceUnit.Name = "hej_price_unit";
            this.colPriceUnit.Width = 130;
            // 
            // colNumberOfUnit
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.colNumberOfUnit.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNumberOfUnit.HeaderText = "NO.UNIT";
            this.colNumberOfUnit.Name = "hej_number_of_unit";
            this.colNumberOfUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colNumberOfUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colNumberOfUnit.Width = 75;
            // 
            // colQuantity
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantity.HeaderText = "QUANT.";
            this.colQuantity.Name = "hej_quantity";
            this.colQuantity.Width = 75;
            // 
            // colDiscountPercent
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.colDiscountPercent.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDiscountPercent.HeaderText = "DISC. %";
            this.colDiscountPercent.Name = "hej_hein_discount_percent";
            this.colDiscountPercent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDiscountPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDiscountPercent.Width = 75;
            // 
            // colNumberOfDays
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.colNumberOfDays.DefaultCellStyle = dataGridViewCellStyle9;
            this.colNumberOfDays.HeaderText = "DAYS";
            this.colNumberOfDays.Name = "heji_number_of_day";
            this.colNumberOfDays.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colNumberOfDays.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colTotalPrice
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotalPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTotalPrice.HeaderText = "total_price_unit_h";
            this.colTotalPrice.Name = "total_price_unit_h";
            this.colTotalPrice.ReadOnly = true;
            // 
            // colDiscountTotal
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDiscountTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDiscountTotal.HeaderText = "discount_col";
            this.colDiscountTotal.Name = "discount_col";
            this.colDiscountTotal.ReadOnly = true;
            // 
            // colServiceDescription
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.colServiceDescription.DefaultCellStyle = dataGridViewCellStyle12;
            this.colServiceDescription.HeaderText = "hej_service_description";
            this.colServiceDescription.Name = "hej_service_description";
            this.colServiceDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colServiceDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colServiceDescription.Width = 150;
            // 
            // colHumiRemark
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.colHumiRemark.DefaultCellStyle = dataGridViewCellStyle13;
            this.colHumiRemark.HeaderText = "hej_humi_remark";
            this.colHumiRemark.Name = "hej_humi_remark";
            this.colHumiRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colHumiRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colHumiRemark.Width = 150;
            // 
            // tsItems
            // 
            this.tsItems.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsItems.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsItems.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsItems.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsItems.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbRemove,
            this.tssItems,
            this.tsbRefresh});
            this.tsItems.Location = new System.Drawing.Point(0, 0);
            this.tsItems.Name = "toolStrip1";
            this.tsItems.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsItems.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsItems.Size = new System.Drawing.Size(1109, 31);
            this.tsItems.TabIndex = 0;
            this.tsItems.Text = "pToolStrip2";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = ((System.Drawing.Image)(resources.GetObject("Cbbd99512215102eaa4b262839900fec5.Image")));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "btnAdd";
            this.tsbAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbAdd.Size = new System.Drawing.Size(71, 20);
            this.tsbAdd.Text = "Crtak";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("C02762bc347c943986fd973c4092036c0.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "toolStripButton2";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(67, 20);
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.Visible = false;
            // 
            // tsbRemove
            // 
            this.tsbRemove.Image = ((System.Drawing.Image)(resources.GetObject("Cc91c151eca7a44782e6830cbdccb1e2c.Image")));
            this.tsbRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemove.Name = "toolStripButton1";
            this.tsbRemove.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRemove.Size = new System.Drawing.Size(80, 20);
            this.tsbRemove.Text = "Remove";
            this.tsbRemove.Click += new System.EventHandler(this.tsbRemove_Click);
            // 
            // tssItems
            // 
            this.tssItems.Name = "toolStripSeparator1";
            this.tssItems.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("Cb0047c9ebc268bd64806b24eceda40c5.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "btnRefresh2";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Refresh";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // lblItemDescription
            // 
            this.lblItemDescription.AutoSize = true;
            this.lblItemDescription.Int1 = 0;
            this.lblItemDescription.Location = new System.Drawing.Point(20, 68);
            this.lblItemDescription.Name = "labelf1";
            this.lblItemDescription.pText1 = "";
            this.lblItemDescription.pText2 = "";
            this.lblItemDescription.pText3 = "";
            this.lblItemDescription.Size = new System.Drawing.Size(101, 19);
            this.lblItemDescription.TabIndex = 164;
            this.lblItemDescription.Text = "ITEM DESCR.:";
            this.lblItemDescription.UseCompatibleTextRendering = true;
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.BackColor = System.Drawing.Color.White;
            this.txtItemDescription.DefaultValue = double.NaN;
            this.txtItemDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtItemDescription.Location = new System.Drawing.Point(20, 86);
            this.txtItemDescription.Name = "txt_item_description";
            this.txtItemDescription.pColor = System.Drawing.Color.White;
            this.txtItemDescription.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtItemDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtItemDescription.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtItemDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtItemDescription.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtItemDescription.pText1 = "";
            this.txtItemDescription.pText2 = "";
            this.txtItemDescription.pText3 = "";
            this.txtItemDescription.pType = TEditType.etText;
            this.txtItemDescription.Size = new System.Drawing.Size(385, 22);
            this.txtItemDescription.TabIndex = 2;
            this.txtItemDescription.Value = "";
            // 
            // txtLocation
            // 
            this.txtLocation.BackColor = System.Drawing.Color.White;
            this.txtLocation.DefaultValue = double.NaN;
            this.txtLocation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocation.Location = new System.Drawing.Point(442, 86);
            this.txtLocation.Name = "txt_location";
            this.txtLocation.pColor = System.Drawing.Color.White;
            this.txtLocation.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocation.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtLocation.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocation.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtLocation.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocation.pText1 = "";
            this.txtLocation.pText2 = "";
            this.txtLocation.pText3 = "";
            this.txtLocation.pType = TEditType.etText;
            this.txtLocation.Size = new System.Drawing.Size(385, 22);
            this.txtLocation.TabIndex = 3;
            this.txtLocation.Value = "";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Int1 = 0;
            this.lblLocation.Location = new System.Drawing.Point(442, 68);
            this.lblLocation.Name = "labelc2";
            this.lblLocation.pText1 = "";
            this.lblLocation.pText2 = "";
            this.lblLocation.pText3 = "";
            this.lblLocation.Size = new System.Drawing.Size(129, 19);
            this.lblLocation.TabIndex = 166;
            this.lblLocation.Text = "LOCATION:";
            this.lblLocation.UseCompatibleTextRendering = true;
            // 
            // txtInternNote
            // 
            this.txtInternNote.BackColor = System.Drawing.Color.White;
            this.txtInternNote.DefaultValue = double.NaN;
            this.txtInternNote.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtInternNote.Location = new System.Drawing.Point(442, 135);
            this.txtInternNote.Name = "txt_intern_note";
            this.txtInternNote.pColor = System.Drawing.Color.White;
            this.txtInternNote.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInternNote.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtInternNote.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInternNote.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtInternNote.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInternNote.pText1 = "";
            this.txtInternNote.pText2 = "";
            this.txtInternNote.pText3 = "";
            this.txtInternNote.pType = TEditType.etText;
            this.txtInternNote.Size = new System.Drawing.Size(385, 22);
            this.txtInternNote.TabIndex = 5;
            this.txtInternNote.Value = "";
            // 
            // lblInternNote
            // 
            this.lblInternNote.AutoSize = true;
            this.lblInternNote.Int1 = 0;
            this.lblInternNote.Location = new System.Drawing.Point(442, 117);
            this.lblInternNote.Name = "labelc3";
            this.lblInternNote.pText1 = "";
            this.lblInternNote.pText2 = "";
            this.lblInternNote.pText3 = "";
            this.lblInternNote.Size = new System.Drawing.Size(147, 19);
            this.lblInternNote.TabIndex = 170;
            this.lblInternNote.Text = "INTERNAL NOTE:";
            this.lblInternNote.UseCompatibleTextRendering = true;
            // 
            // txtCommentForTechnician
            // 
            this.txtCommentForTechnician.BackColor = System.Drawing.Color.White;
            this.txtCommentForTechnician.DefaultValue = double.NaN;
            this.txtCommentForTechnician.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCommentForTechnician.Location = new System.Drawing.Point(20, 135);
            this.txtCommentForTechnician.Name = "txt_comment_for_technician";
            this.txtCommentForTechnician.pColor = System.Drawing.Color.White;
            this.txtCommentForTechnician.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCommentForTechnician.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCommentForTechnician.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCommentForTechnician.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCommentForTechnician.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCommentForTechnician.pText1 = "";
            this.txtCommentForTechnician.pText2 = "";
            this.txtCommentForTechnician.pText3 = "";
            this.txtCommentForTechnician.pType = TEditType.etText;
            this.txtCommentForTechnician.Size = new System.Drawing.Size(385, 22);
            this.txtCommentForTechnician.TabIndex = 4;
            this.txtCommentForTechnician.Value = "";
            // 
            // lblCommentForTechnician
            // 
            this.lblCommentForTechnician.AutoSize = true;
            this.lblCommentForTechnician.Int1 = 0;
            this.lblCommentForTechnician.Location = new System.Drawing.Point(20, 117);
            this.lblCommentForTechnician.Name = "labelc1";
            this.lblCommentForTechnician.pText1 = "";
            this.lblCommentForTechnician.pText2 = "";
            this.lblCommentForTechnician.pText3 = "";
            this.lblCommentForTechnician.Size = new System.Drawing.Size(119, 19);
            this.lblCommentForTechnician.TabIndex = 168;
            this.lblCommentForTechnician.Text = "TECH.COMM.:";
            this.lblCommentForTechnician.UseCompatibleTextRendering = true;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.pPanel8);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pPanel2";
            this.pnlHeader.Size = new System.Drawing.Size(1109, 259);
            this.pnlHeader.TabIndex = 0;
            // 
            // pPanel8
            // 
            this.pPanel8.Controls.Add(this.txtDiscount);
            this.pPanel8.Controls.Add(this.lblDiscount);
            this.pPanel8.Controls.Add(this.txtItemDescription);
            this.pPanel8.Controls.Add(this.txtLocation);
            this.pPanel8.Controls.Add(this.lblHotel);
            this.pPanel8.Controls.Add(this.btnAddRoom);
            this.pPanel8.Controls.Add(this.dtpStartOfDismantling_Date);
            this.pPanel8.Controls.Add(this.lblEventStartInfo);
            this.pPanel8.Controls.Add(this.dtpStartOfEvent_Time);
            this.pPanel8.Controls.Add(this.lblSetupInfo);
            this.pPanel8.Controls.Add(this.lblStartOfDismantling);
            this.pPanel8.Controls.Add(this.chbIsSynchronized);
            this.pPanel8.Controls.Add(this.dtpStartOfDismantling_Time);
            this.pPanel8.Controls.Add(this.dtpStartOfEvent_Date);
            this.pPanel8.Controls.Add(this.txtInternNote);
            this.pPanel8.Controls.Add(this.lblStartOfEvent);
            this.pPanel8.Controls.Add(this.cbxhelr_name);
            this.pPanel8.Controls.Add(this.lblItemDescription);
            this.pPanel8.Controls.Add(this.lblInternNote);
            this.pPanel8.Controls.Add(this.dtpHandover_Time);
            this.pPanel8.Controls.Add(this.lblStartOfSetup);
            this.pPanel8.Controls.Add(this.txtCommentForTechnician);
            this.pPanel8.Controls.Add(this.dtpStartOfSetup_Time);
            this.pPanel8.Controls.Add(this.dtpStartOfSetup_Date);
            this.pPanel8.Controls.Add(this.lblLocation);
            this.pPanel8.Controls.Add(this.lblCommentForTechnician);
            this.pPanel8.Controls.Add(this.dtpHandover_Date);
            this.pPanel8.Controls.Add(this.lblHandover);
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 2);
            this.pPanel8.Name = "pPanel3";
            this.pPanel8.Size = new System.Drawing.Size(1106, 254);
            this.pPanel8.TabIndex = 180;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BackColor = System.Drawing.Color.White;
            this.txtDiscount.DefaultValue = double.NaN;
            this.txtDiscount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDiscount.Location = new System.Drawing.Point(849, 225);
            this.txtDiscount.Name = "txt_Discount";
            this.txtDiscount.pAllowNegative = false;
            this.txtDiscount.pColor = System.Drawing.Color.White;
            this.txtDiscount.pDecimalPlaces = 1;
            this.txtDiscount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDiscount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDiscount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDiscount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtDiscount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDiscount.pText1 = "";
            this.txtDiscount.pText2 = "";
            this.txtDiscount.pText3 = "";
            this.txtDiscount.pType = TEditType.etFloat;
            this.txtDiscount.Size = new System.Drawing.Size(75, 22);
            this.txtDiscount.TabIndex = 13;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.UseLocalDecimalPlaces = true;
            this.txtDiscount.Value = null;
            this.txtDiscount.Enter += new System.EventHandler(this.txtDiscount_Enter);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Int1 = 0;
            this.lblDiscount.Location = new System.Drawing.Point(849, 207);
            this.lblDiscount.Name = "labelc7";
            this.lblDiscount.pText1 = "";
            this.lblDiscount.pText2 = "";
            this.lblDiscount.pText3 = "";
            this.lblDiscount.Size = new System.Drawing.Size(31, 19);
            this.lblDiscount.TabIndex = 181;
            this.lblDiscount.Text = "QUANT.";
            this.lblDiscount.UseCompatibleTextRendering = true;
            this.lblDiscount.Visible = false;
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.BackColor = System.Drawing.Color.Transparent;
            this.btnAddRoom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddRoom.Checked = false;
            this.btnAddRoom.Down = false;
            this.btnAddRoom.FlatAppearance.BorderSize = 0;
            this.btnAddRoom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddRoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddRoom.FormNameToStart = "";
            this.btnAddRoom.Image = global::ima.Properties.Resources.document_add;
            this.btnAddRoom.Location = new System.Drawing.Point(383, 34);
            this.btnAddRoom.Name = "pToolButton1";
            this.btnAddRoom.RightName = "";
            this.btnAddRoom.Size = new System.Drawing.Size(22, 22);
            this.btnAddRoom.TabIndex = 179;
            this.btnAddRoom.UseVisualStyleBackColor = false;
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // lblEventStartInfo
            // 
            this.lblEventStartInfo.AutoSize = true;
            this.lblEventStartInfo.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblEventStartInfo.Int1 = 0;
            this.lblEventStartInfo.Location = new System.Drawing.Point(443, 171);
            this.lblEventStartInfo.Name = "labelf2";
            this.lblEventStartInfo.pText1 = "";
            this.lblEventStartInfo.pText2 = "";
            this.lblEventStartInfo.pText3 = "";
            this.lblEventStartInfo.Size = new System.Drawing.Size(93, 19);
            this.lblEventStartInfo.TabIndex = 172;
            this.lblEventStartInfo.Text = "START SETUP";
            this.lblEventStartInfo.UseCompatibleTextRendering = true;
            // 
            // lblSetupInfo
            // 
            this.lblSetupInfo.AutoSize = true;
            this.lblSetupInfo.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblSetupInfo.Int1 = 0;
            this.lblSetupInfo.Location = new System.Drawing.Point(20, 171);
            this.lblSetupInfo.Name = "labelf3";
            this.lblSetupInfo.pText1 = "";
            this.lblSetupInfo.pText2 = "";
            this.lblSetupInfo.pText3 = "";
            this.lblSetupInfo.Size = new System.Drawing.Size(93, 19);
            this.lblSetupInfo.TabIndex = 171;
            this.lblSetupInfo.Text = "START SETUP";
            this.lblSetupInfo.UseCompatibleTextRendering = true;
            // 
            // chbIsSynchronized
            // 
            this.chbIsSynchronized.Location = new System.Drawing.Point(442, 33);
            this.chbIsSynchronized.Name = "checkBox1";
            this.chbIsSynchronized.Size = new System.Drawing.Size(234, 24);
            this.chbIsSynchronized.TabIndex = 1;
            this.chbIsSynchronized.Text = "Is synchronized";
            this.chbIsSynchronized.UseVisualStyleBackColor = true;
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.pnlItems);
            this.pPanel6.Controls.Add(this.pnlTotals);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 259);
            this.pPanel6.Name = "pPanel5";
            this.pPanel6.Size = new System.Drawing.Size(1109, 360);
            this.pPanel6.TabIndex = 172;
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.tlpTotals);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotals.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTotals.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTotals.Location = new System.Drawing.Point(0, 339);
            this.pnlTotals.Name = "groupBox12";
            this.pnlTotals.Size = new System.Drawing.Size(1109, 21);
            this.pnlTotals.TabIndex = 164;
            // 
            // tlpTotals
            // 
            this.tlpTotals.ColumnCount = 6;
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.Controls.Add(this.lblCountTotalCaption, 0, 0);
            this.tlpTotals.Controls.Add(this.lblCountTotal, 1, 0);
            this.tlpTotals.Controls.Add(this.lblGrossTotalCaption, 2, 0);
            this.tlpTotals.Controls.Add(this.lblGrossTotal, 3, 0);
            this.tlpTotals.Controls.Add(this.lblDiscountCaption, 4, 0);
            this.tlpTotals.Controls.Add(this.lblDiscountTotal, 5, 0);
            this.tlpTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTotals.Location = new System.Drawing.Point(0, 0);
            this.tlpTotals.Name = "tableLayoutPanel3";
            this.tlpTotals.RowCount = 1;
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTotals.Size = new System.Drawing.Size(1109, 21);
            this.tlpTotals.TabIndex = 0;
            // 
            // lblCountTotalCaption
            // 
            this.lblCountTotalCaption.AutoSize = true;
            this.lblCountTotalCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCountTotalCaption.Int1 = 0;
            this.lblCountTotalCaption.Location = new System.Drawing.Point(3, 0);
            this.lblCountTotalCaption.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.lblCountTotalCaption.Name = "label3";
            this.lblCountTotalCaption.pText1 = "";
            this.lblCountTotalCaption.pText2 = "";
            this.lblCountTotalCaption.pText3 = "";
            this.lblCountTotalCaption.Size = new System.Drawing.Size(89, 21);
            this.lblCountTotalCaption.TabIndex = 0;
            this.lblCountTotalCaption.Text = "COUNT TOTAL:";
            this.lblCountTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCountTotalCaption.UseCompatibleTextRendering = true;
            // 
            // lblCountTotal
            // 
            this.lblCountTotal.AutoSize = true;
            this.lblCountTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCountTotal.Int1 = 0;
            this.lblCountTotal.Location = new System.Drawing.Point(105, 0);
            this.lblCountTotal.Name = "label_total_i";
            this.lblCountTotal.pText1 = "";
            this.lblCountTotal.pText2 = "";
            this.lblCountTotal.pText3 = "";
            this.lblCountTotal.Size = new System.Drawing.Size(54, 21);
            this.lblCountTotal.TabIndex = 1;
            this.lblCountTotal.Text = "labelc7";
            this.lblCountTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCountTotal.UseCompatibleTextRendering = true;
            // 
            // lblGrossTotalCaption
            // 
            this.lblGrossTotalCaption.AutoSize = true;
            this.lblGrossTotalCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGrossTotalCaption.Int1 = 0;
            this.lblGrossTotalCaption.Location = new System.Drawing.Point(165, 0);
            this.lblGrossTotalCaption.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.lblGrossTotalCaption.Name = "label22";
            this.lblGrossTotalCaption.pText1 = "";
            this.lblGrossTotalCaption.pText2 = "";
            this.lblGrossTotalCaption.pText3 = "";
            this.lblGrossTotalCaption.Size = new System.Drawing.Size(72, 21);
            this.lblGrossTotalCaption.TabIndex = 2;
            this.lblGrossTotalCaption.Text = "total_price_unit_h";
            this.lblGrossTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGrossTotalCaption.UseCompatibleTextRendering = true;
            // 
            // lblGrossTotal
            // 
            this.lblGrossTotal.AutoSize = true;
            this.lblGrossTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGrossTotal.Int1 = 0;
            this.lblGrossTotal.Location = new System.Drawing.Point(250, 0);
            this.lblGrossTotal.Name = "label_total_r";
            this.lblGrossTotal.pText1 = "";
            this.lblGrossTotal.pText2 = "";
            this.lblGrossTotal.pText3 = "";
            this.lblGrossTotal.Size = new System.Drawing.Size(54, 21);
            this.lblGrossTotal.TabIndex = 3;
            this.lblGrossTotal.Text = "16,481";
            this.lblGrossTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGrossTotal.UseCompatibleTextRendering = true;
            // 
            // lblDiscountCaption
            // 
            this.lblDiscountCaption.AutoSize = true;
            this.lblDiscountCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscountCaption.Int1 = 0;
            this.lblDiscountCaption.Location = new System.Drawing.Point(310, 0);
            this.lblDiscountCaption.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.lblDiscountCaption.Name = "label24";
            this.lblDiscountCaption.pText1 = "";
            this.lblDiscountCaption.pText2 = "";
            this.lblDiscountCaption.pText3 = "";
            this.lblDiscountCaption.Size = new System.Drawing.Size(63, 21);
            this.lblDiscountCaption.TabIndex = 4;
            this.lblDiscountCaption.Text = "DISCOUNT:";
            this.lblDiscountCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiscountCaption.UseCompatibleTextRendering = true;
            // 
            // lblDiscountTotal
            // 
            this.lblDiscountTotal.AutoSize = true;
            this.lblDiscountTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscountTotal.Int1 = 0;
            this.lblDiscountTotal.Location = new System.Drawing.Point(386, 0);
            this.lblDiscountTotal.Name = "label26";
            this.lblDiscountTotal.pText1 = "";
            this.lblDiscountTotal.pText2 = "";
            this.lblDiscountTotal.pText3 = "";
            this.lblDiscountTotal.Size = new System.Drawing.Size(720, 21);
            this.lblDiscountTotal.TabIndex = 5;
            this.lblDiscountTotal.Text = "Discount:";
            this.lblDiscountTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiscountTotal.UseCompatibleTextRendering = true;
            // 
            // dlgHAVSJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 655);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel6);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(860, 39);
            this.Name = "dlgHAVSJob";
            this.SaveSettings = true;
            this.Text = "dlgHAVSJob";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgHAVSJob_FormClosing);
            this.Load += new System.EventHandler(this.dlgHAVSJob_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pPanel6, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlItems.ResumeLayout(false);
            this.pnlItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItems)).EndInit();
            this.tsItems.ResumeLayout(false);
            this.tsItems.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            this.pPanel8.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            this.pnlTotals.ResumeLayout(false);
            this.tlpTotals.ResumeLayout(false);
            this.tlpTotals.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
