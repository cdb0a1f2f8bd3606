/*
 * Handles the vehicle dialog's record-type radio buttons, refills the second customer combo when
 * the first one changes, and saves the form. The two radio helpers walk pTabRecord1's controls,
 * whose Tag values hold the record type number, so setting and reading stay symmetric. A click on
 * save calls checkFields, which validates the violation number and picks the command by recID. It
 * then binds one parameter per form field in a fixed order and executes the command inside a
 * DBUtils transaction. The dialog closes with OK only when that whole chain returns true;
 * otherwise it rolls back, logs and stays open.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;

using Repository;
using Utils;
using Utils.Definitions;

namespace ima {
    public partial class dlgVehicle : dlgLeftMenuBase {
        /// <summary>
        /// Checks the radio button whose Tag matches tipsRecord by comparing both as text, so a Tag
        /// of "3" matches 3. If no Tag matches, no button changes state.
        /// </summary>
        private void setTipsRecord(int tipsRecord)
        {
            // Controls are visited in the panel's collection order, so when two buttons share a
            // Tag the earlier one wins.
            foreach (Control oControl in pTabRecord1.Controls)
            {
                
                if (oControl.Tag.ToString() == tipsRecord.ToString())
                {
                    ((pComponents.pRadioButton) oControl).Checked = true;
                    // One match is enough; stopping here leaves the remaining buttons to the radio
                    // group's own exclusive checking.
                    break;
                }
            }
        }

        /// <summary>
        /// Inverse of setTipsRecord: returns the Tag of the first checked button as an int, for
        /// example Tag "2" gives 2. If none is checked, it returns -1, and checkFields binds that
        /// value as IdTipsRecord.
        /// </summary>
        private int selectedTipsRecord()
        {
            foreach (Control oControl in pTabRecord1.Controls)
            {
              
                // Every control in pTabRecord1 is cast to pRadioButton, so the panel must contain
                // only those buttons for this loop to run.
                if (((pComponents.pRadioButton)oControl).Checked)
                {
                    return Convert.ToInt32(oControl.Tag);
                }
            }

            // Sentinel for "no record type selected"; callers receive it unchanged.
            return -1;
        }
        /// <summary>
        /// Refills creatorcmb with customer records, leaving out the one currently chosen in
        /// customerCombCmb. The exclusion is appended to the text passed as FillCombo's third
        /// argument. Nothing happens while InCreationComb is set.
        /// </summary>
        private void customerCombCmb_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!InCreationComb)
            {
                int tmpValue;
                // No selection, shown as null or DBNull, maps to -1 so the appended condition
                // still has a number to compare against.
                if (customerCombCmb.SelectedValue == null || customerCombCmb.SelectedValue == DBNull.Value)
                {
                    tmpValue = -1;
                }
                else {
                    tmpValue = Convert.ToInt32(customerCombCmb.SelectedValue);
                }
                // The id is concatenated into the SQL text. A selected customer 12 appends " and
                // customer.<ID column>!=12", and no selection appends "!=-1". tmpValue is an int,
                // so only digits and a sign reach the SQL.
                Functions.FillCombo(creatorcmb, CustomerSql.CustomerRec, CustomerSql.ID, CustomerSql.CustomerShortName + " + ' - ' +" + CustomerSql.DestinyName + " as " + Customer.CustomerDestiny + ""
                    + " and customer." + CustomerSql.ID + "!=" + tmpValue + "", false, true);
            }
          
        }
        /// <summary>
        /// Leaving DialogResult unset on failure keeps the dialog open, so the user can correct a
        /// field or see the focused control.
        /// </summary>
        private void savebtn_Click(object sender, System.EventArgs e) {
            if (checkFields()) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Check Fields
        /// </summary>
        private bool checkFields() 
        {
            // A violation number that is blank or only whitespace stops the save before any
            // database work. The user sees a message and focus returns to that box.
            if (violationnotextBox.Text.Trim() == "")
            {
                gf.pMessage(":MsgBoxTypeG_4", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                violationnotextBox.Focus();
                return false;
            }
            
            DbCommand oDbCommand=null;
            
            // An existing record, meaning recID is not -1, gets an update command. The record id
            // is written straight into the WHERE text, so recID 57 yields "... where
            // CustomerSimpleUID = 57".
            if (recID != -1) { 
                oDbCommand =  DBUtils.CommandUpdate();
                oDbCommand.CommandText = "Update Vehicle set TipsDate = ? where CustomerSimpleUID = " + recID ; 
            } else { 
            
            }

            // The command text uses positional "?" markers, so values bind by the order of these
            // Add calls, not by name. A new field must be added at the position that matches its
            // marker.
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.VIO, violationnotextBox.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(CustomerSql.CustomerUID, customerCombCmb.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(CustomerSql.CustomerUID2, creatorcmb.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.License, licensetextBox.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.LicenseDate, licenseDateInt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.Kilometer, kilometerNumInt.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.TipsDate, tipesDateDate.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.Brand, brandCmb.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.Type, typeCmb.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.Model, modelCmb.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.BrandYear, brandYearTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.Color, colorCmb.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.Doors, doorsNum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamBool(VehicleSql.Enotice, enoticercb.Checked));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamBool(VehicleSql.ModeMail, emailsendcb.Checked));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamBool(VehicleSql.PayExtAgent, payExtAgentrcb.Checked));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.Engine, engineTxt.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.EngineDate, engineDate.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.EngineCube, engineCubeNum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.Description, descriptionTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.Date, creationDate.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.Due, DueCmb.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.Vin, VINtxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.LoadMass, loadMassnum .Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.LoadMassMarge, loadMassMarge.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.Weight, weightnum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.Lengths, lengthsnum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.Widths, widthsnum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.Heigths, heigthsnum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.TradeMarkMass, tradeMarkMassnum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.TradeMarkMassMarge, tradeMarkMassMargenum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamBool(VehicleSql.OwnerChange, onwerChangeCb.Checked));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamBool(VehicleSql.ITV, technicalInspectionChk.Checked));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.OwnerDays, onwerChangeNum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.ITVDays, technicalInspectionNum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamBool(VehicleSql.WinterType, winterTypeCb.Checked));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.WinterNumber, winterNum .Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamBool(VehicleSql.DMOWeightPerson, weightPersonCb.Checked));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOWeightPersonNumber, weightPersonNum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOfabrication, fabricationCb.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DMOfabricationNum, fabricationNumTxt.Text));
            // Takes the checked record-type button's Tag, or -1 when none is checked.
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.IdTipsRecord, selectedTipsRecord()));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DMOEuro, EUROTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DMOCarryConfig, CarryconfigurationCmb.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DMOHomologationSpecific, HomologationspecificTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.DMOInEuropeanUnion, dateEuropeanUnionDate.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOMarketServiceDate, otherreformsCmb.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOHomologationType, HomologationtypeTxt.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOHomologationTrafic, HomologationmodelTxt.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DMOHomologationApproval, Homologationapprovalnumber1Txt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DMOHomologationModifier, Homologationapprovalnumber2Txt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DMOHomologationModifierReda, Homologationapprovalnumber3Txt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.DMOHomologationDate, DMOHomologationdateDate.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMO_NIVE, NIVTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOCTiVersion, CITVersionTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOCTiHomologation, CITHomologationTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.DMOMassMaxAxle, massMaxAxleNum.Text));
            // Combo values read through Functions.ComboSelValue go through the BiggerThan0 helper
            // rather than the plain Int32 one; the conversion rule for each lives in DBUtils.
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VehicleSql.DMOUsedFuel, Functions.ComboSelValue(fuelCb)));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DmoDistrictTalk, DistricttalkTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DmoFabricationYear, DateFabricationdate.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOTachographVehicle, tachographNum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.IdDriverInform, DriverInform.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.IdDriverDMO, DMODriver.SelectedValue));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DmoSerialNumberTalk, SerialNumbertalkTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamString(VehicleSql.DmoUTMTalk, UTMTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.DMOFirstRegistration, firstRegistrationDate.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOAxles, axlesNum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOWheels, wheelsNum.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.DMOTransferDate, transferDate.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(VehicleSql.DMOPowerKw, DMOPowerKw.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(VehicleSql.DMOPowerCV, DMOPowerCV.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(VehicleSql.DMORpmMax, DMORpmMax.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VehicleSql.Favorit, Functions.ComboSelValue(favouritePaytCmb)));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VehicleSql.DMOTAra, Functions.ComboSelValue(DMOTAraCb)));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VehicleSql.DMONumberMaxPerson, Functions.ComboSelValue(DMONumberMaxPersonCb)));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VehicleSql.ITVReviewStatus, Functions.ComboSelValue(ITVreviewstatusCb)));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VehicleSql.DMOPassTranCar, Functions.ComboSelValue(DMOPassTranCar)));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(VehicleSql.DMOMassMaXTraAu, DMOMassMaXTraAu.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(VehicleSql.DMOMassMaxTrailer, DMOMassMaxTrailer.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.ITVReview, ITVreview.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDate(VehicleSql.ITVNextReview, ITVnextReview.Value));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.ITVID, ITVid.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(VehicleSql.DMOConsumption, DMOConsumption.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamBool(VehicleSql.DmoVehiclePassenger, dmoVehiclePassengersrcb.Checked));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.TipsRecordExpireDay, TipsRecordExpireDayombo.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOSeatsNumber, DMOSeatsNumberTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOStandingPlaces, DMOStandingPlacesTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOWheelBase, DMOWheelBaseTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32(VehicleSql.DMOTyres, DMOTyresTxt.Text));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VehicleSql.Cm3ConfigInt, Functions.ComboSelValue(cm3ConfigCmb)));
            oDbCommand.Parameters.Add(DBUtils.GetDBParamDouble(VehicleSql.DMOCo2, DMOCo2Txt.Text));

            // The execute and the commit share one try block, so a failure in either reaches the
            // same rollback path.
            try
            {
                // The command is attached to DBUtils.dbTransaction right after BeginTransaction,
                // which means BeginTransaction must run first for that transaction to exist.
                TTransactionStruct oTransactionStruct = DBUtils.BeginTransaction();
                oDbCommand.Transaction = DBUtils.dbTransaction;
                int tmp = oDbCommand.ExecuteNonQuery();
                TBaseStruct oBaseStruct = DBUtils.Commit();
                // DelRecOnExit is cleared only after a successful commit; on any exception it
                // keeps whatever value it had before.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception err) {
                // Any exception is rolled back, whether it came from ExecuteNonQuery or from
                // Commit.
                TBaseStruct oBaseStruct = DBUtils.Rollback();
                // When Functions.IsDuplicate recognises the error text, focus moves to the
                // violation number box. For any other error, focus stays where it was.
                if (Functions.IsDuplicate(err.Message)) {
                    violationnotextBox.Focus();
                } 
                // The error is logged and false is returned, so savebtn_Click leaves the dialog
                // open.
                FileUtils.WriteInLogIMA("dlgCmnMenuBase.cs :" + err.Message);
                return false;
            }
        }
    }
}
