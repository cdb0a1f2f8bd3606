/*
 * Saves a hotel-event record from this dialog's controls into HHE_FORMDEF, and deletes that record
 * when the dialog closes while DelRecOnExit is still set. The OK button calls SaveRecord.
 * SaveRecord checks the required fields in a fixed order and may ask whether to refresh customer
 * data and per-diem rows. It then assigns a number-series document number when the stored one is
 * missing, and writes every edit field in one update. With UseTransaction true, all these writes
 * share DBUtils' transaction, which is committed at the end and rolled back on a refusal or an
 * exception, and a successful save clears DelRecOnExit so closing keeps the row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;
using GV;

using pComponents;

namespace ima.HotelEvents
{
    public partial class dlgHavsEvent : dlgBase
    {
        /// <summary>
        /// Runs on every close, whether by OK, Cancel or the window's close box; while DelRecOnExit
        /// is true the row with key recID is deleted, so the row survives only after a save has
        /// cleared the flag.
        /// </summary>
        private void dlgHavsEvent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int brs1 = DBUtils.DeleteRecord(view_HHE_FormDefKeys.TableName, view_HHE_FormDefKeys.keyName, recID, false, false, true);
            }
        }

        /// <summary>
        /// Only a successful save sets DialogResult to OK, which closes a modally shown dialog; on
        /// failure the dialog stays open with focus on the control that failed its check, or after
        /// the error was logged.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (SaveRecord(true))
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns true only when every write went through. With UseTransaction false the caller
        /// must already have begun the DBUtils transaction and must commit or roll it back itself,
        /// because every rollback here is then skipped.
        /// </summary>
        private bool SaveRecord(bool UseTransaction = true)
        {
            //Kolla 
            if (dtpDate.Value == -1)
            {
                // A picker Value of -1 marks an empty date or time. The checks stop at the first
                // failure, so the user sees one warning at a time and focus lands on that control.
                gf.pMessage(500021, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDate.Focus();
                return false;
            }
            // Only an exactly empty string fails; text of spaces passes.
            if (txtSecondDocNumber.Text == "")
            {
                gf.pMessage(560107, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSecondDocNumber.Focus();
                return false;
            }
            // A selected value of 0 or below counts as no choice, for both this combo and the
            // partner combo.
            if (Functions.ComboSelValue(cbxContr_Location) <= 0)
            {
                gf.pMessage(560108, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxContr_Location.Focus();
                return false;
            }
            if (Functions.ComboSelValue(cbxPartner) <= 0)
            {
                gf.pMessage(560109, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxPartner.Focus();
                return false;
            }
            if (dtpDateBegin.Value == -1)
            {
                gf.pMessage(560110, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDateBegin.Focus();
                return false;
            }
            if (dtpTimeBegin.Value == -1)
            {
                gf.pMessage(560111, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpTimeBegin.Focus();
                return false;
            }
            if (dtpDateEnd.Value == -1)
            {
                gf.pMessage(560112, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDateEnd.Focus();
                return false;
            }
            if (dtpTimeEnd.Value == -1)
            {
                gf.pMessage(560113, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpTimeEnd.Focus();
                return false;
            }

            // Reset on every attempt, so customer data is refreshed only when the contract combo
            // differs from contractID at the time of this save.
            dataChanged = false;
            // Example: contractID 12 and combo value 15 prompts the user, and No aborts before any
            // transaction is opened, so nothing needs rolling back. With contractID -1 the refresh
            // is set without asking.
            if (contractID != Functions.ComboSelValue(cbxContract)) //Ändrats zákaznický údaje
            {
                if (contractID != -1)
                {
                    if (gf.pMessage(251152, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No) //Aktualizovat zákaznický údaje ?
                        return false;

                    dataChanged = true;
                } else dataChanged = true;
            }

            try
            {
                // From here every command is bound to DBUtils.dbTransaction, so with
                // UseTransaction false the writes join the caller's transaction.
                if (UseTransaction)
                    DBUtils.BeginTransaction();

                // The text is parsed with a default of 0, so an empty or non-numeric field
                // compares as 0. If the user answers No, the PerDiem rows stay as they are, but
                // the same text is still written to AlternatePriceByPerson further down.
                if (priceNet != FinFunc.GetObjValDecimal(txtPriceNet.Text, 0)) //Ändrar dagarvode
                {
                    if (gf.pMessage(560427, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MySqlCommand com1 = DBUtils.CommandUpdate();
                        // Sets PerDiem on every HHE_PERSTIM row tied to this event.
                        com1.CommandText = string.Format(@"update HHE_PERSTIM set PerDiem = @NewValue
                                                            where  HHE_ID  = {0}", recID);
                        com1.Parameters.Add(DBUtils.GetDBParamDecimal("NewValue", txtPriceNet.Text));
                        com1.Transaction = DBUtils.dbTransaction;
                        com1.ExecuteNonQuery();
                    }
                }

                // Reloads the stored row to inspect its document number; if no row has key recID,
                // Rows[0] throws and the catch block rolls back and returns false.
                TDataSetStruct ds2 = DBUtils.GetDataSet(view_HHE_FormDefKeys.SelectAll + recID.ToString());
                // A number is drawn only when CheckDBNumber rejects the stored value, from the
                // hotelevent series for the year of dtpDate.
                if (!gf.CheckDBNumber(ds2.dataSet.Tables[0].Rows[0][view_HHE_FormDefKeys.HHE_DocumentNr]) )
                {
                    //Get next documen nr
                    NoSeriesNew.StructNoSeries ad1 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.hotelevent, gf.IntToDate(dtpDate.Value).Year, false);
                    MySqlCommand com = DBUtils.CommandUpdate();

                    // For a non-manual series the user must confirm the proposed number string; No
                    // rolls back everything done so far, including a PerDiem update.
                    if (!ad1.isManual)
                    {
                        if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(591488) + Environment.NewLine + Environment.NewLine + ad1.NextNrStr,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No)
                        {
                            if (UseTransaction) DBUtils.Rollback();
                            return false;
                        }

                        // Asking the series again after the prompt shows whether it moved while
                        // the dialog waited. Example: ad1.NextNr 41 and ad2.NextNr 42 gives a
                        // warning and a rollback, and no number is written.
                        NoSeriesNew.StructNoSeries ad2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.hotelevent, gf.IntToDate(dtpDate.Value).Year, false);
                        if (ad2.NextNr != ad1.NextNr)
                        {
                            gf.pMessage(561427, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (UseTransaction) DBUtils.Rollback();
                            return false;
                        }

                        //Update No Series
                        com.CommandText = @"update HHE_FORMDEF set
                                             HHE_DocumentNr = @HHE_DocumentNr
                                            ,HHE_DocumentNrDefKy = @HHE_DocumentNrDefKy
                                            where HHE_ID = @HHE_ID";
                        com.Parameters.Add(DBUtils.GetDBParamString("HHE_DocumentNr", ad1.NextNrStr));
                        com.Parameters.Add(DBUtils.GetDBParamInt32("HHE_DocumentNrDefKy", ad1.NSY_ID));
                        com.Parameters.Add(DBUtils.GetDBParamInt32("HHE_ID", recID));
                        com.Transaction = DBUtils.dbTransaction;
                        com.ExecuteNonQuery();

                        // Moves the series past the number just used, so the next GetNextNr call
                        // proposes the following one.
                        NoSeriesNew.UpdateOneNoSeriesYear(ad1.NSY_ID, ad1.NextNr);
                    }

                    //Force to Manual
                    com.CommandText = @"update HHE_FORMDEF set HHE_DocumentNrManuallAdded = 1 where HHE_ID = @HHE_ID";
                    // The flag is set whether or not a number was written, so records from a
                    // manual series are flagged too. Clearing is needed because com still holds
                    // the three parameters of the number update when a number was assigned.
                    com.Parameters.Clear();
                    com.Parameters.Add(DBUtils.GetDBParamInt32("HHE_ID", recID));
                    com.Transaction = DBUtils.dbTransaction;
                    com.ExecuteNonQuery();
                }

                // update_custdata runs inside the same transaction, and it swallows its own
                // errors, so the save goes on even if the customer refresh fails.
                if (dataChanged)
                    update_custdata();

                // Writes all edit fields in one statement; the HHE_ID value is joined into the
                // text rather than passed as a parameter.
                MySqlCommand com3 = DBUtils.CommandUpdate();
                com3.CommandText = @"update HHE_FORMDEF set  
                                         OnlyUpdateExpense             = @OnlyUpdateExpense
                                        ,Con_Modified_User_ID          = @Con_Modified_User_ID
                                        ,HHE_Phone                     = @HHE_Phone
                                        ,DispatchDate                  = @DispatchDate
                                        ,DispatchTime                  = @DispatchTime 
                                        ,ReturnDate                    = @ReturnDate
                                        ,ReturnTime                    = @ReturnTime
                                        ,Con_Address_FormDefKy         = @Con_Address_FormDefKy
                                        ,Transport_FormDef_Asp2000_Ky  = @Transport_FormDef_Asp2000_Ky
                                        ,UnitPrice                     = @UnitPrice
                                        ,dateOfExpense                 = @dateOfExpense
                                        ,HHE_Notis                     = @HHE_Notis
                                        ,VAT_CostPlace_FormDef_Asp2000_Ky  = @VAT_CostPlace_FormDef_Asp2000_Ky
                                        ,Cost_CostPlace_FormDef_Asp2000_Ky = @Cost_CostPlace_FormDef_Asp2000_Ky 
                                        ,HHE_VAT                       = @HHE_VAT
                                        ,CostPlaceVAT                  = @CostPlaceVAT 
                                        ,HHE_Contr_Location            = @HHE_Contr_Location
                                        ,UnitPriceVera                 = @UnitPriceVera
                                        ,PersUnit_FormDefKy            = @PersUnit_FormDefKy
                                        ,HHE_DateBegin                 = @HHE_DateBegin
                                        ,HHE_TimeBegin                 = @HHE_TimeBegin
                                        ,HHE_DateEnd                   = @HHE_DateEnd
                                        ,HHE_TimeEnd                   = @HHE_TimeEnd
                                        ,PersResponsible_FormDefKy     = @PersResponsible_FormDefKy
                                        ,AlternatePriceByPerson        = @AlternatePriceByPerson
                                        ,LSKostnPlats                  = @LSKostnPlats 
                                 where  HHE_ID  = " + recID;

                com3.Parameters.Clear();
                // Each parameter name matches one placeholder above. Some controls do not share
                // names with their columns: txtSecondDocNumber fills HHE_Notis, txtManagerName
                // fills HHE_Phone and cbxCurrency fills PersUnit_FormDefKy.
                MySqlParameter aa1 = com3.Parameters.Add(DBUtils.GetDBParamBool("OnlyUpdateExpense", chkNoCreator.Checked));
                MySqlParameter aa6 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Con_Modified_User_ID", GV.gv.UserData.ID));
                MySqlParameter aa7 = com3.Parameters.Add(DBUtils.GetDBParamString("HHE_Phone", txtManagerName.Text));
                MySqlParameter aa8 = com3.Parameters.Add(DBUtils.GetDBParamDate("DispatchDate", dtpDispatchBegin_Date.Value));
                MySqlParameter aa9 = com3.Parameters.Add(DBUtils.GetDBParamDate("DispatchTime", dtpDispatchBegin_Time.Value));
                MySqlParameter aa10 = com3.Parameters.Add(DBUtils.GetDBParamDate("ReturnDate", dtpRetunrEnd_Date.Value));
                MySqlParameter aa11 = com3.Parameters.Add(DBUtils.GetDBParamDate("ReturnTime", dtpReturnEnd_Time.Value));
                MySqlParameter aa12 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Con_Address_FormDefKy", Functions.ComboSelValue(cbxContract)));
                MySqlParameter aa13 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Transport_FormDef_Asp2000_Ky", Functions.ComboSelValue(cbxContact)));
                MySqlParameter aa14 = com3.Parameters.Add(DBUtils.GetDBParamDecimal("UnitPrice", txtPriceGross.Text));
                MySqlParameter aa15 = com3.Parameters.Add(DBUtils.GetDBParamDate("dateOfExpense", dtpDate.Value));
                MySqlParameter aa16 = com3.Parameters.Add(DBUtils.GetDBParamString("HHE_Notis", txtSecondDocNumber.Text));
                MySqlParameter aa17 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("VAT_CostPlace_FormDef_Asp2000_Ky", Functions.ComboSelValue(cbxManager)));
                MySqlParameter aa18 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Cost_CostPlace_FormDef_Asp2000_Ky", Functions.ComboSelValue(cbxPartner)));
                MySqlParameter aa19 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("HHE_VAT", Functions.ComboSelValue(cbxVatKeys)));
                // Stores the combo's position index, not a selected value.
                MySqlParameter aa20 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("CostPlaceVAT", cbxLocation.SelectedIndex));
                MySqlParameter aa21 = com3.Parameters.Add(DBUtils.GetDBParamDate("HHE_DateBegin", dtpDateBegin.Value));
                MySqlParameter aa22 = com3.Parameters.Add(DBUtils.GetDBParamDate("HHE_TimeBegin", dtpTimeBegin.Value));
                MySqlParameter aa23 = com3.Parameters.Add(DBUtils.GetDBParamDate("HHE_DateEnd", dtpDateEnd.Value));
                MySqlParameter aa24 = com3.Parameters.Add(DBUtils.GetDBParamDate("HHE_TimeEnd", dtpTimeEnd.Value));
                MySqlParameter aa25 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("HHE_Contr_Location", Functions.ComboSelValue(cbxContr_Location)));
                MySqlParameter aa26 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PersResponsible_FormDefKy", Functions.ComboSelValue(cbxResponsable)));
                MySqlParameter aa27 = com3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PersUnit_FormDefKy", Functions.ComboSelValue(cbxCurrency)));
                MySqlParameter aa28 = com3.Parameters.Add(DBUtils.GetDBParamDecimal("UnitPriceVera",txtVariance.Text));
                MySqlParameter aa29 = com3.Parameters.Add(DBUtils.GetDBParamDecimal("AlternatePriceByPerson", txtPriceNet.Text));
                MySqlParameter aa30 = com3.Parameters.Add(DBUtils.GetDBParamString("LSKostnPlats", txtCostPlace.Text));
                com3.Transaction = DBUtils.dbTransaction;
                int nChar = com3.ExecuteNonQuery();

                // After the update, a recID of -1 is replaced by the key that ReturnPK reports for
                // the table.
                if (recID == -1) recID = DBUtils.ReturnPK(view_HHE_FormDefKeys.TableName, view_HHE_FormDefKeys.keyName);

                if (UseTransaction)
                {
                    TBaseStruct br = DBUtils.Commit();
                }

                // From now on closing the dialog no longer deletes the row.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from a command or a dataset read lands here. It is only written to
                // the IMA log, with no message to the user, and DelRecOnExit keeps its value, so
                // closing may still delete the row.
                if (UseTransaction)
                {
                    TBaseStruct br = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("SaveRecord HHE: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies name, contact, VAT number and reference of the customer selected in cbxContract
        /// into the event row, or blanks them when no customer is selected.
        /// </summary>
        private void update_custdata()
        {
            MySqlCommand com2 = DBUtils.CommandUpdate();
            try
            {
                com2.CommandText = @"update HHE_FORMDEF set 
                                  Name_Customer     = @Name_Customer
                                 ,Contact_Customer = @Contact_Customer
                                 ,VatNr_Customer   = @VatNr_Customer
                                 ,Customer_Number_Asp2000_Ky = @Customer_Number_Asp2000_Ky
                                 ,Ref_customer     = @Ref_customer
                                 where HHE_ID      = " + recID;
                // Added before the branch because both branches write Customer_Number_Asp2000_Ky.
                com2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Customer_Number_Asp2000_Ky", Functions.ComboSelValue(cbxContract)));
                if (Functions.ComboSelValue(cbxContract) != -1)
                {
                    // Uses one key as both Customer_Ky and Comp_Ky, reads from the main database
                    // named in gv, and keeps only rows where both Company and Customer are active.
                    TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"select Description, Description2, Ref_customer, VatNr 
                        from {0}.Company B join {0}.Customer J on J.Customer_Ky = B.Comp_Ky where J.Customer_Ky = {1}  
                        and ifnull(B.Active,false) = 1 and ifnull(J.Active,false) = 1 ", gv.IMA_MainDBName, Functions.ComboSelValue(cbxContract)));

                    // If the query returns no row, Rows[0] throws and the empty catch ends the
                    // method before the update runs, so the customer columns keep their old
                    // values.
                    MySqlParameter dd1 = com2.Parameters.Add(DBUtils.GetDBParamString("Name_Customer", ds.dataSet.Tables[0].Rows[0]["Description"]));
                    MySqlParameter dd2 = com2.Parameters.Add(DBUtils.GetDBParamString("Contact_Customer", ds.dataSet.Tables[0].Rows[0]["Description2"]));
                    com2.Parameters.Add(DBUtils.GetDBParamString("Ref_customer", ds.dataSet.Tables[0].Rows[0]["Ref_customer"]));
                    MySqlParameter dd3 = com2.Parameters.Add(DBUtils.GetDBParamString("VatNr_Customer", ds.dataSet.Tables[0].Rows[0]["VatNr"]));
                }
                else
                {
                    // With a value of -1, all four customer text columns are set to empty strings.
                    MySqlParameter dd1 = com2.Parameters.Add(DBUtils.GetDBParamString("Name_Customer", ""));
                    MySqlParameter dd2 = com2.Parameters.Add(DBUtils.GetDBParamString("Contact_Customer", ""));
                    MySqlParameter dd3 = com2.Parameters.Add(DBUtils.GetDBParamString("VatNr_Customer", ""));
                    MySqlParameter dd4 = com2.Parameters.Add(DBUtils.GetDBParamString("Ref_customer", ""));
                }
                // Bound to the shared transaction, so SaveRecord's commit or rollback also covers
                // this update.
                com2.Transaction = DBUtils.dbTransaction;
                int nChar = com2.ExecuteNonQuery();
            }
            catch { }
        }
    }
}
