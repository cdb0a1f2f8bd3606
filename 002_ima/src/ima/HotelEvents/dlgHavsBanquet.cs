/*
 * Loads a hotel event row into the banquet dialog's controls and writes the edited values back
 * inside one database transaction. SetFormData fills the controls from a DataRow and from a second
 * query, and it keeps the loaded location, amount and contract id in fields. SaveRecord compares
 * the controls against those fields to decide whether to ask the user, clear the event rows or
 * reset the discounted amount. An event that has no series number yet gets the next number for its
 * date's year after the user confirms it. The event, its contract and each grid row are then
 * updated. Closing the form deletes the record while DelRecOnExit is set, and a successful save
 * clears that flag.
 */
using DatabaseUtils;
using pComponents;
using System;
using System.Data;
using System.Security;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.HotelEvents
{
    public partial class dlgHavsBanquet : Repository.dlgBase
    {
        private pMultiColumnCombo cbxLocation;
        private pMultiColumnCombo cbxActivity;
        private pTextBox txtOperationAmount;
        private pTextBox txtFoodAmount;
        private pComboBox cbxBreakfast;
        private pTextBox txtVatAmount;
        private pComboBox cbxConrt_Administration;
        private pMultiColumnCombo cbxCurrency;
        private pMultiColumnCombo cbxReference;
        private pTimePicker dtpTimeDelevery;
        private pTextBox txtComments;
        private UserControls.ucNoSeries ucNoSeriesHotelEvent;
        private pTextBox txtExRate;
        private pTextBox txtName;
        private pTextBox txtContactInfo;
        private pTextBox txtContactPerson;
        private pDBGridViewSimple dgvEventRows;
        /// <summary>
        /// Set by SetFormData to true when the loaded row has an id above 0.
        /// </summary>
        private bool delRecOnExit;
        /// <summary>
        /// Location id as loaded, or -1 when the row had none. SaveRecord compares the combo's
        /// value against it to detect a location change.
        /// </summary>
        private int location = -1;
        /// <summary>
        /// Recomputed at the start of every SaveRecord call. When true, existing event rows are
        /// deleted before the grid rows are saved.
        /// </summary>
        private bool locationChanged;
        /// <summary>
        /// Contract id read in SetFormData. It picks the my_contract row that SaveRecord updates
        /// with the contact, name and exchange rate.
        /// </summary>
        private int recIDContract = -1;

        /// <summary>
        /// Amount as loaded. A typed amount that differs from it makes SaveRecord offer to reset
        /// the discounted amount.
        /// </summary>
        private decimal prevAmount;
        private int currntContr_Location;
        

        //PROCEDURES
        //**********
        private void SetFormData(DataRow dr)
        {
            // The id goes through GetObjValInt with -1 as the fallback, so a null id leaves the
            // flag false.
            delRecOnExit = FinFunc.GetObjValInt(dr[HotelEventsTable._recID], -1) > 0;

            // No Series 
            if (!gf.IsNullOrDBNull(dr[HotelEventsTable.NoSerieNr])) 
                ucNoSeriesHotelEvent.DisplayExistingNumber(dr[HotelEventsTable.NoSerieNr].ToString(),false);
            else
                ucNoSeriesHotelEvent.NewNumber(gf.IntToDate(dtpDate.Value).Year);

            // Comments
            txtComments.Text = dr[HotelEventsTable.comments].ToString();
            // Each combo is selected by the stored id found in the row.
            Functions.SetComboValue(cbxContr_Location, dr[HotelEventsTable.contr_location_id]);
            Functions.SetComboValue(cbxConrt_Administration, dr[HotelEventsTable.contr_administration_id]);
            
            // The breakfast column is used directly as the item index. A null value falls back to
            // -1, which in WinForms leaves no item selected.
            cbxBreakfast.SelectedIndex = FinFunc.GetObjValInt(dr[HotelEventsTable.breakfast], -1);

           
            Functions.SetComboValue(cbxReference, dr[HotelEventsTable.ReferenceID]);
            Functions.SetComboValue(cbxCurrency, dr[HotelEventsTable.CurrencyID]);
            Functions.SetComboValue(cbxResponsable, dr[HotelEventsTable.ResponsableID]);
            Functions.SetComboValue(cbxVatKeys, dr[HotelEventsTable.VatKeyID]);

            // Pickers hold dates and times as ints. A DBNull column leaves the picker at its
            // current value.
            if (dr[HotelEventsTable.date_begin] != DBNull.Value)
                dtpDateBegin.Value = Convert.ToInt32(dr[HotelEventsTable.date_begin]);
            if (dr[HotelEventsTable.time_begin] != DBNull.Value)
                dtpTimeBegin.Value = Convert.ToInt32(dr[HotelEventsTable.time_begin]);

            if (dr[HotelEventsTable.date_end] != DBNull.Value)
                dtpDateEnd.Value = Convert.ToInt32(dr[HotelEventsTable.date_end]);

            if (dr[HotelEventsTable.delivery_time] != DBNull.Value)
                dtpTimeDelevery.Value = Convert.ToInt32(dr[HotelEventsTable.delivery_time]);
            

            // Amounts are shown as formatted text through MakeDouble and skipped when null.
            if (dr[HotelEventsTable.vat_amount] != DBNull.Value)
                txtVatAmount.Text = Functions.MakeDouble((dr[HotelEventsTable.vat_amount]));
            if (dr[HotelEventsTable.food_amount] != DBNull.Value)
                txtFoodAmount.Text = Functions.MakeDouble((dr[HotelEventsTable.food_amount]));

            // prevAmount is only set when the amount is not null. Otherwise it stays 0, so typing
            // 500 on such an event counts as a change when saving.
            if (dr[HotelEventsTable.Amount] != DBNull.Value)
            {
                txtOperationAmount.Text = Functions.MakeDouble((dr[HotelEventsTable.Amount]));
                prevAmount = FinFunc.GetObjValDecimal(dr[HotelEventsTable.Amount]);
            }



            if (dr[HotelEventsTable.date] != DBNull.Value)
                dtpDate.Value = Convert.ToInt32(dr[HotelEventsTable.date]);

            Functions.SetComboValue(cbxActivity, dr[HotelEventsTable.ActivityID]);
            Functions.SetComboValue(cbxLocation, dr[HotelEventsTable.LocationID]);

            // Remembered for SaveRecord's location check. A null LocationID gives -1, which later
            // suppresses the confirmation prompt.
            location = FinFunc.GetObjValInt(dr[HotelEventsTable.LocationID], -1);
            currntContr_Location = FinFunc.GetObjValInt(dr[HotelEventsTable.contr_administration_id], 0);
            // Re-reads the event by the dialog's recID to get the contact fields, name, exchange
            // rate and contract id, which this method does not take from dr.
            TDataSetStruct ds = DBUtils.GetDataSet("select * from lg_hotelevents where " + HotelEventsTable._recID + "=" + recID);
            // If the query returns no row, Rows[0] throws and the empty catch swallows it. The
            // text boxes keep their text and recIDContract keeps its earlier value.
            try
            {
                DataRow row = ds.dataSet.Tables[0].Rows[0];

                txtContactPerson.Text = row[HotelEventsTable.contact].ToString();
                txtContactInfo.Text = row[HotelEventsTable.contact_info].ToString();
                txtName.Text = row[HotelEventsTable.name].ToString();
                txtExRate.Text = row[HotelEventsTable.ExchangeRate].ToString();
                recIDContract = FinFunc.GetObjValInt(row[HotelEventsTable.contract_id], -1);
            }
            catch
            {
            }
        }

        private void dlgLGastrancelHotelEvents_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the comments box when the dialog opens.
            txtComments.Focus();
        }

        /// <summary>
        /// Runs on every close, including after a successful save. SaveRecord clears DelRecOnExit
        /// so the saved record survives.
        /// </summary>
        private void dlgLGastrancelHotelEvents_FormClosing(object _sender, FormClosingEventArgs e)
        {
            // Delete record on Exit if No values have been set
            if (DelRecOnExit)
                DBUtils.DeleteRecord(HotelEventsTable._Table, HotelEventsTable._recID, recID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal WinForms dialog closes it. A failed save leaves the
            // dialog open.
            if (SaveRecord())
                DialogResult = DialogResult.OK;
        }

        private bool SaveRecord()
        {
            locationChanged = false;
            // Example: location was 5 and the combo now shows 7, so the user must confirm. If
            // location was -1, there is no prompt, but locationChanged still becomes true and the
            // rows are cleared.
            if (location != Functions.ComboSelValue(cbxLocation))
            {
                if (location != -1)
                {
                    // Answering No cancels the save before any transaction starts.
                    if (gf.pMessage("Lägsta acceptabla beteslsebelopp kommer att ändras den och rad för Måltid(Food) beloppen fyllas i.  Vill ni fortsätta?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                        return false;
                }
                locationChanged = true;
            }
            try
            {
                // Every command below attaches DBUtils.dbTransaction. Each early return after this
                // point rolls back first.
                DBUtils.BeginTransaction();

                // *******  Enter event No. from No Series

                TDataSetStruct rows = DBUtils.GetDataSet(@"select * from lg_hotelEvents where lg_hotelEvents_id = " + recID);
                // Numbering only happens when the stored event has no series number yet. A missing
                // event row throws here and ends in the rollback of the catch block.
                if (gf.IsNullOrDBNull(rows.dataSet.Tables[0].Rows[0][HotelEventsTable.NoSerieNr]))
                {
                    NoSeriesNew.StructNoSeries NoSeriesStruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.hotelevent, gf.IntToDate(dtpDate.Value).Year, false);
                    MySql.Data.MySqlClient.MySqlCommand command = DBUtils.CommandUpdate();
                    // Manual series skip the number prompt and the update. They still reach the
                    // guest-group delete below.
                    if (!NoSeriesStruct.isManual)
                    {
                        if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Årets nästa serienummer är") + Environment.NewLine + Environment.NewLine + NoSeriesStruct.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            DBUtils.Rollback();
                            return false;
                        }

                        // Reads the next number a second time after the user answered. If it
                        // changed while the prompt was open, another document took the proposed
                        // number, so the save is abandoned.
                        NoSeriesNew.StructNoSeries NoSeriesStruct1 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.hotelevent, gf.IntToDate(dtpDate.Value).Year, false);
                        if (NoSeriesStruct1.NextNr != NoSeriesStruct.NextNr)
                        {
                            DialogResult result = gf.pMessage("Det har skapats ett nytt nummer under tiden för denna sida har varit öppen, avbryt och börja om", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            DBUtils.Rollback();
                            return false;
                        }

                        // Stores the confirmed number and its series-year id on the event. The
                        // series counter is then advanced to the number just used.
                        command.CommandText = @"update lg_hotelEvents set  " + HotelEventsTable.NoSerieNr + " = @" + HotelEventsTable.NoSerieNr + ", " + HotelEventsTable.NoSerieYearID + "=@" + HotelEventsTable.NoSerieYearID +
                            " where " + HotelEventsTable._recID + " =@hotevid";
                        command.Parameters.Add(DBUtils.GetDBParamString(HotelEventsTable.NoSerieNr, NoSeriesStruct.NextNrStr));
                        command.Parameters.Add(DBUtils.GetDBParamInt32(HotelEventsTable.NoSerieYearID, NoSeriesStruct.NSY_ID));
                        command.Parameters.Add(DBUtils.GetDBParamInt32("hotevid", recID));
                        command.Transaction = DBUtils.dbTransaction;
                        int nR = command.ExecuteNonQuery();

                        // Update Number to next
                        Boolean ok = NoSeriesNew.UpdateOneNoSeriesYear(NoSeriesStruct.NSY_ID, NoSeriesStruct.NextNr);
                    }


                    // Guest-group rows for this event are removed only on this first-numbering
                    // path.
                    command.CommandText = @"delete from my_contract_guest_group where lg_hotelEvents_id = @hotevid";
                    command.Parameters.Clear();
                    command.Parameters.Add(DBUtils.GetDBParamInt32("hotevid", recID));
                    command.Transaction = DBUtils.dbTransaction;
                    int nR1 = command.ExecuteNonQuery();
                }

                // Clearing happens before the grid rows are saved, so the rows written below are
                // the only ones left.
                if (locationChanged)
                    DeleteEventRows();

                MySql.Data.MySqlClient.MySqlCommand commandUpdate = DBUtils.CommandUpdate();
                // Writes all edited header fields to the event. The parameters are named, so the
                // order in which they are added does not matter.
                commandUpdate.CommandText = "Update lh_hotelevents Set " +
                HotelEventsTable.ExUserID + " = @user," +
                HotelEventsTable.ActivityID + " = @activity," +
                HotelEventsTable.LocationID + " = @location," +
                HotelEventsTable.date + " = @date," +
                HotelEventsTable.Amount + " = @" + HotelEventsTable.Amount + "," +
                HotelEventsTable.comments + " = @comment," +
                HotelEventsTable.ReferenceID + " = @reference," +
                HotelEventsTable.CurrencyID + " = @currency," +
                HotelEventsTable.contr_administration_id + " = @" + HotelEventsTable.contr_administration_id + "," +
                HotelEventsTable.ResponsableID + " = @responsable," +
                HotelEventsTable.VatKeyID + " = @vatkey," +
                HotelEventsTable.breakfast + " = @breakfast," +
                HotelEventsTable.date_begin + " = @" + HotelEventsTable.date_begin + "," +
                HotelEventsTable.time_begin + " = @" + HotelEventsTable.time_begin + "," +
                HotelEventsTable.date_end + " = @" + HotelEventsTable.date_end + "," +
                HotelEventsTable.delivery_time + " = @" + HotelEventsTable.delivery_time + "," +
                HotelEventsTable.vat_amount + " = @" + HotelEventsTable.vat_amount + "," +
                HotelEventsTable.food_amount + " = @" + HotelEventsTable.food_amount + "," +
                HotelEventsTable.contr_location_id+"=@"+ HotelEventsTable.contr_location_id +
                " Where " + HotelEventsTable._recID + " = " + recID;

                commandUpdate.Parameters.Clear();
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("user", GV.gv.UserData.ID));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("activity", Functions.ComboSelValue(cbxActivity)));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("location", Functions.ComboSelValue(cbxLocation)));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamDate("date", dtpDate.Value));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("comment", txtComments.Text));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("reference", Functions.ComboSelValue(cbxReference)));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("currency", Functions.ComboSelValue(cbxCurrency)));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("responsable", Functions.ComboSelValue(cbxResponsable)));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("vatkey", Functions.ComboSelValue(cbxVatKeys)));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("breakfast", cbxBreakfast.SelectedIndex));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamDate(HotelEventsTable.date_begin, dtpDateBegin.Value));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamDate(HotelEventsTable.time_begin, dtpTimeBegin.Value));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamDate(HotelEventsTable.date_end, dtpDateEnd.Value));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamDate(HotelEventsTable.delivery_time, dtpTimeDelevery.Value));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(HotelEventsTable.contr_administration_id, Functions.ComboSelValue(cbxConrt_Administration)));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamDecimal(HotelEventsTable.vat_amount, txtVatAmount.Text));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamDecimal(HotelEventsTable.food_amount, txtFoodAmount.Text));
              commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(HotelEventsTable.contr_location_id, Functions.ComboSelValue(cbxContr_Location)));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamDecimal(HotelEventsTable.Amount, txtOperationAmount.Text));
              
                commandUpdate.Transaction = DBUtils.dbTransaction;
                int nRows = commandUpdate.ExecuteNonQuery();

                // When the dialog had no id yet, the key is fetched with ReturnPK so the later
                // statements use it.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(HotelEventsTable._Table, HotelEventsTable._recID);

                string query = "";
                commandUpdate = DBUtils.CommandUpdate();

                // Contact, name and exchange rate are kept on the contract row chosen by
                // recIDContract, not on the event.
                query = @"Update my_contract set
                contact = @contact,
                contact_info = @contact_info,
                name = @name,
                ExchangeRate = @" + HotelEventsTable.ExchangeRate + @"
                where my_contract_id =" + recIDContract;
                
                commandUpdate.CommandText = query;
                commandUpdate.Parameters.Clear();
            
                     
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("contact", txtContactPerson.Text));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("contact_info", txtContactInfo.Text));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("name", txtName.Text));
                // The exchange rate is passed as the raw text of the box.
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString(HotelEventsTable.ExchangeRate, txtExRate.Text));

                commandUpdate.Transaction = DBUtils.dbTransaction;
                int nRows1 = commandUpdate.ExecuteNonQuery();



                // The first grid row whose SaveEventRows returns false rolls back the whole
                // transaction, including the header and number updates above.
                foreach (DataGridViewRow row in dgvEventRows.Rows)
                {
                    if (!SaveEventRows(row))
                    {
                        DBUtils.Rollback();
                        return false;
                    }
                }

           // Compares the typed amount with the loaded one. Example: loaded 1000 and typed 1200
           // brings up the question, while an unchanged 1000 skips it.
           if (prevAmount != FinFunc.GetObjValDecimal(txtOperationAmount.Text))
                {
                    if (gf.pMessage("Rabatten kommer att räknas om det finns rabattkod.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MySql.Data.MySqlClient.MySqlCommand command = DBUtils.CommandUpdate();
                        command.Parameters.Clear();
                        // A Yes answer sets amount_discounted to 0 for this event inside the same
                        // transaction.
                        command.CommandText = string.Format(@"update lh_hotelevents set amount_discounted = 0 where hotevents_id = {0}", recID);
                        command.Parameters.Add(DBUtils.GetDBParamDecimal(HotelEventsTable.Amount, txtOperationAmount.Text));
                        command.Transaction = DBUtils.dbTransaction;
                        int nR = command.ExecuteNonQuery();
                    }
                }


                // After the commit, clearing DelRecOnExit keeps FormClosing from deleting the
                // record.
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
                DBUtils.Commit();
                DelRecOnExit = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception rolls back, writes the message to the IMA log and returns false.
                // The dialog then stays open without an on-screen error from this method.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error" + ex.Message);
                return false;
            }
        }
        
    }
}
