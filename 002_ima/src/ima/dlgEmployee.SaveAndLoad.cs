/*
 * Holds the save and event logic of the employee dialog. Save checks the name, surname and code
 * fields, fills a command with parameters read from the form's controls and runs it in a
 * transaction. When the concatenated identifying text differs from InsertCodeText, it runs a
 * second insert in that same transaction. The record ID recID and the DelRecOnExit flag are shared
 * with the closing handler, which deletes related rows and the record itself while DelRecOnExit is
 * still set; a successful Save clears that flag. The Shown handler loads data for whichever tab is
 * active, and the driving license handler locks the current grid row around a modal dialog.
 */
#pragma warning disable 1591

namespace ima
{
   using System;
   using System.ComponentModel;
   using System.Data.Common;
   using System.Drawing.Printing;
   using System.Windows.Forms;
   using MySql.Data.MySqlClient;


   using Utils.Definitions;

   using DatabaseUtils;

   using Repository;

   #region Partial Class dlgEmployee

   /// <summary>
   /// Partial class for form dlgEmployee.
   /// </summary>
   public partial class dlgEmployee: dlgLeftMenuBase
   {
      /// <summary>
      /// Saves the data entered to the database. Else returns false, if can not save.
      /// </summary>
      /// <returns>true if should continue.</returns>
      private bool Save()
      {
         DbCommand dbCommand = null;

         // Name and surname are both required, and whitespace-only input counts as empty because
         // of Trim. Save stops with false here, before any database work.
         if ( this.tbxName.Text.Trim() == "" || this.tbxSurname.Text.Trim() == "" )
         {
            Utils.gf.pMessage(_M(1227495, ""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            // Focus goes to the first empty field: name when it is blank, otherwise surname, since
            // the outer check guarantees one of them is blank.
            if ( this.tbxName.Text.Trim() == "" )
               this.tbxName.Focus();
            else
               this.tbxSurname.Focus();

            return false;
         }

         // The code field is checked only after name and surname pass, so the user sees one
         // message at a time.
         if ( this.tbxCode.Text.Trim().Length == 0 )
         {
            Utils.gf.pMessage(_M(5234011, ""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            // btnLeftMenu_Click is invoked as if btnMenuGeneral had been clicked, and only then
            // does tbxCode receive focus.
            this.btnLeftMenu_Click(this.btnMenuGeneral, null);
            this.tbxCode.Focus();

            return false;
         }

         // if updating record use Update command.
         dbCommand = null;
         // A recID other than -1 selects the update command. Its text is the fetched string with
         // the ID appended as text, so ID 42 adds the characters 42 to its end.
         if ( this.recID != -1 )
         {
            dbCommand = DBUtils.CommandUpdate();

            dbCommand.CommandText = _M(5234072, "") + this.recID;
         }

         #region Query
         // Each parameter name comes from _M, so the names must match the placeholders in the
         // command text they are bound to.
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1228653, ""), this.tbxZipCode.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5240670, ""), this.tbxCity.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5240729, ""), this.tbxAddress2.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5240778, ""), this.cbxCountry.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5240825, ""), Functions.ComboSelValue(this.cbxGender)));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5240870, ""), this.tbxEmail.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5240915, ""), this.tbxFacebook.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(_M(1228636, ""), this.tbxWeight.Text));
         // Index 0 of the tax range combo is sent as DBNull. Any later index is shifted down by
         // one, so index 3 is stored as 2.
         if ( this.cbxTaxRange.SelectedIndex > 0 )
         {
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_M(5240948, ""), this.cbxTaxRange.SelectedIndex - 1));
         }
         else
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5240948, ""), System.DBNull.Value));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5240993, ""), Functions.ComboSelValue(this.cbxEducation)));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5241032, ""), Functions.ComboSelValue(this.cbxStatus)));
         dbCommand.Parameters.Add(DBUtils.GetDBParamDate(_M(5241077, ""), this.dtpBirthDate.Value));
         // Marital status is stored as the raw SelectedIndex with no offset, unlike tax range
         // above.
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(_M(1578535, ""), this.cbxMaritalStatus.SelectedIndex));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578560, ""), this.tbxSpouse.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_M(5241118, ""), this.chbIsMailingAddress.Checked));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5241137, ""), this.tbxSkype.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1309610, ""), this.tbxEmplCode.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1228682, ""), this.tbxName.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1228713, ""), this.tbxSurname.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1309643, ""), this.tbxNickname.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1309674, ""), this.tbxAddress.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamDate(_M(1578508, ""), this.dtpAdmissionDate.Value));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578468, ""), this.tbxCode.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5241158, ""), this.tbxOtherCode.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578487, ""), this.tbxMatricule.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_M(5241181, ""), this.chbRespnsable.Checked));
         dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_M(5241206, ""), this.chbInventory.Checked));
         // BankTypeID and BankAccID are read from form properties rather than from controls.
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5241237, ""), this.BankTypeID));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5241270, ""), this.BankAccID));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578645, ""), this.tbxLocation.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578723, ""), this.tbxDrivingLicense.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578754, ""), this.tbxPayCheckNr.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578785, ""), this.tbxLPSViewCode.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5241301, ""), this.tbxPersCodeMO.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578873, ""), this.tbxPersCodeTSK.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578949, ""), this.tbxBankCode.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1578984, ""), this.tbxBankNameView.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1579019, ""), this.tbxPersCodeView.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamString(_M(5241334, ""), this.tbxSocialSecurityNr.Text));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5241371, ""), Functions.ComboSelValue(this.cbxContractType)));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5241408, ""), Functions.ComboSelValue(this.ucTaxType.cbx)));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5241447, ""), Functions.ComboSelValue(this.cbxEducationField)));
         dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(_M(5241484, ""), Functions.ComboSelValue(this.cbxNationality)));
         dbCommand.Parameters.Add(DBUtils.GetDBParamBool(_M(5241521, ""), this.chbAllowForInvoices.Checked));
         dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(_M(5241550, ""), this.tbxRecInsManual.Text));
         #endregion Query

         try
         {
            // DBUtils.dbTransaction is read right after BeginTransaction and attached to both
            // commands, so the update and any profile insert are committed or rolled back
            // together.
            TTransactionStruct TS = DBUtils.BeginTransaction();
            dbCommand.Transaction = DBUtils.dbTransaction;
            // The affected row count is not examined; only an exception sends control to the
            // rollback.
            int RetVal = dbCommand.ExecuteNonQuery();

            // if editing an existing record whose identifying data changed, also insert a Profile record
            if ( this.recID != -1 )
            {
               // Only these five fields form the identifying text, joined with no separator. A
               // change to email, phone or any other field leaves InsertCode equal to
               // InsertCodeText and adds no insert.
               string InsertCode = "";
               InsertCode = this.tbxEmplCode.Text +
                            this.tbxName.Text +
                            this.tbxSurname.Text +
                            this.tbxNickname.Text +
                            this.tbxAddress.Text
                            ;

               if ( InsertCode != this.InsertCodeText )
               {
                  MySqlCommand insertCommand = null;
                  insertCommand = DBUtils.CommandInsert();
                  insertCommand.CommandText = _M(5241607, "");
                  // The insert takes the employee ID and the logged-in user's ID from
                  // GV.gv.UserData. It also takes contact values from the Skype, Facebook,
                  // PersonalEmail, CompanyEmail and SipPhone properties, not from the text boxes.
                  MySqlParameter F180 = insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(_M(1570654, ""), this.recID));
                  MySqlParameter F182 = insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(_M(1570685, ""), GV.gv.UserData.ID));
                  MySqlParameter F183 = insertCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1570714, ""), this.Skype));
                  insertCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1570745, ""), this.Facebook));
                  MySqlParameter F185 = insertCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1570774, ""), this.PersonalEmail));
                  insertCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1570803, ""), this.CompanyEmail));
                  MySqlParameter F187 = insertCommand.Parameters.Add(DBUtils.GetDBParamString(_M(1570832, ""), this.SipPhone));
                  // The insert is put on the same transaction as the update, so the single Commit
                  // below covers both.
                  insertCommand.Transaction = DBUtils.dbTransaction;
                  int Ret = insertCommand.ExecuteNonQuery();
               }
            }

            // When recID is still -1, it is set from ReturnPK before Commit, so later saves and
            // the closing handler use the stored ID.
            if ( this.recID == -1 )
               this.recID = DBUtils.ReturnPK(_M(191053, ""), _M(2590, ""));

            TBaseStruct Ret1 = DBUtils.Commit();

            // Clearing DelRecOnExit after the commit keeps the closing handler from deleting the
            // record that was just saved.
            this.DelRecOnExit = false;
         }
         catch ( Exception ex )
         {
            // On any exception the transaction is rolled back, the message is written to the log
            // through WriteInLogIMA, and Save returns false, so the caller should not continue.
            TBaseStruct Ret11 = DBUtils.Rollback();

            FileUtils.WriteInLogIMA(_M(1309707, "") + ex.Message);

            return false;
         }

         return true;
      }

      #region Form events

      /// <summary>
      /// This handler does nothing; the first data load happens in dlgEmployee_Shown.
      /// </summary>
      private void dlgEmployee_Load(object sender, EventArgs e)
      {
      }

      //****************************************************************
      //*
      //* Description: Form closing event, asks user if he wants to save changes made.
      //*
      //* Called from : form events
      //*
      //* Parameters  : Standard form closing event parameters.
      //*
      //* Returns     : changes in global environment and form.
      //*
      //****************************************************************/
      private void dlgEmployee_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
      {
         // Confirmation is asked only when controls changed and the record is still marked for
         // deletion. Answering No cancels the close and skips both the deletions and the grid
         // saving below.
         if ( this.ControlsChanged && this.DelRecOnExit )
         {
            if ( Utils.gf.pMessage(_M(2233609, ""), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No )
            {
               e.Cancel = true;
               return;
            }
         }
         // While DelRecOnExit is set, four statements are run first, each a fetched string with
         // recID appended, and the record itself is deleted last. None of their results are
         // checked.
         if ( this.DelRecOnExit )
         {
            TBaseStruct Result = DBUtils.RunOneSQL(_M(5242193, "") + this.recID, false, true);
            TBaseStruct Result1 = DBUtils.RunOneSQL(_M(5242288, "") + this.recID, false, true);
            TBaseStruct Result2 = DBUtils.RunOneSQL(_M(5242371, "") + this.recID, false, true);
            TBaseStruct Result3 = DBUtils.RunOneSQL(_M(5242474, "") + this.recID, false, true);
            int Result4 = DBUtils.DeleteRecord(_M(191053, ""), _M(2590, ""), this.recID, false, false, true);
         }

         // The layouts of six grids are stored under this form's Name, whether or not the record
         // was kept.
         GridFunctions.SaveGridProperties(this.gcLicenseCategory, this.Name);
         GridFunctions.SaveGridProperties(this.gcLicenseCategoryUse, this.Name);
         GridFunctions.SaveGridProperties(this.gcProvidedVehicle, this.Name);
         GridFunctions.SaveGridProperties(this.gcLocation, this.Name);
         GridFunctions.SaveGridProperties(this.gcDepartment, this.Name);
         GridFunctions.SaveGridProperties(this.gcGroup, this.Name);

         // The egv grids keep their own state through SaveGridState instead of GridFunctions.
         this.egvWType.SaveGridState();
         this.egvContract.SaveGridState();
         this.egvWAgreement.SaveGridState();
         this.egvSubstitutionPosition.SaveGridState();
      }

      #endregion Form events

      #region Tab page events

      /// <summary>
      /// First load GUI. Select current active tab. Cascade data load
      /// </summary>
      private void dlgEmployee_Shown(object sender, EventArgs e)
      {
         // Refresh current data selected
         if ( this.tabControl.SelectedTab == this.tabGeneral )
         {
            // The tab checks are independent ifs against SelectedTab, so only the block for the
            // active tab runs. Most loaders get -1 in place of an ID, while the remaining blocks
            // pass the CurrentID of a grid.
            this.LicenseCategoryID(-1);
            this.LicenseCategoryUseID(-1);
            this.ProvidedVehicleID(-1);
         }

         if ( this.tabControl.SelectedTab == this.tabProfile )
         {
            this.LocationID(-1);
            this.LocCityID(-1);
            this.DrivingDataID(-1);
            this.DepID(-1);
            this.DepMngID(-1);
            this.DepCityID(-1);
            this.GroupID(-1);
            this.TeamID(-1);
            this.WorkPositionID(-1);
            // Location group is the one profile loader that takes a grid's CurrentID instead of
            // -1.
            this.LocgrpID(this.gcdLocationGrp.CurrentID);
            this.LocOfficeID(-1);
         }

         if ( this.tabControl.SelectedTab == this.tabPayrollData )
         {
            this.WTypeID(-1);
            this.ContractID(-1);
            this.WAgreementID(-1);
         }

         if ( this.tabControl.SelectedTab == this.tabLeaves )
         {
            this.LeaveBalanceCorrID(-1);
         }

         if ( this.tabControl.SelectedTab == this.tabSubstitutions )
         {
            this.SubstitutionPositionID(-1);
         }

         if ( this.tabControl.SelectedTab == this.tabDrivingData )
         {
            // Driving data is also loaded from the profile tab above, there with -1; here it uses
            // the driving data grid's current row.
            this.DrivingDataID(this.gcDrivingData.CurrentID);
         }

         if ( this.tabControl.SelectedTab == this.tabJobBands )
         {
            this.HistoryID(this.gcdData.CurrentID);
         }

         if ( this.tabControl.SelectedTab == this.tabBonuses )
         {
            this.BonusID(this.gcdInitData.CurrentID);
         }

         if ( this.tabControl.SelectedTab == this.tabEmplAssessments )
         {
            // A negative SelectedIndex means no assessment type is chosen, so index 0 is selected,
            // which raises the combo's SelectedIndexChanged event.
            if ( this.cbxAssType.SelectedIndex < 0 )
               this.cbxAssType.SelectedIndex = 0;
         }

         // The payroll summary loads wages for the current row of the payroll grid.
         if ( this.tabControl.SelectedTab == this.tabPayrollsSummary )
            this.GetEmployeeWages(this.gcEmployeePayrolls.CurrentID);
      }

      #endregion Tab page events

      #region On click events

      /// <summary>
      /// Selects a Tab.
      /// </summary>
      private void tabPage_Click(object sender, EventArgs e)
      {
         // make sure that when tab index is 0, and user clicks on tab header in the first time, tab index change event is not fired,
         // so do it manually
         this.btnLeftMenu_Click(this.btnMenuTabPage, null);
         // The page index comes from the clicked control's Tag. Convert.ToInt32 gives 0 for a null
         // Tag and throws for a non-numeric string.
         this.tcTabPage.SelectedIndex = Convert.ToInt32(((Control)sender).Tag);
      }

      /// <summary>
      /// Selects CategoryUse with given index.
      /// </summary>
      private void tabPage11_Click(object sender, EventArgs e)
      {
         // make sure that when tab index is 0, and user clicks on tab header in the first time, tab index change event is not fired,
         // so do it manually
         this.btnLeftMenu_Click(this.btnMenuLicCategory, null);
         // This follows the same pattern for the license category pages: the menu section is
         // switched first, then the page is picked from the sender's Tag.
         this.tcLicCategory.SelectedIndex = Convert.ToInt32(((Control)sender).Tag);
      }

      /// <summary>
      /// Selects VehicleData with given index.
      /// </summary>
      private void tabPage14_Click(object sender, EventArgs e)
      {
         // make sure that when tab index is 0, and user clicks on tab header in the first time, tab index change event is not fired,
         // so do it manually
         this.btnLeftMenu_Click(this.btnMenuProvidedVehicle, null);
         // This follows the same pattern for the provided vehicle pages, using
         // btnMenuProvidedVehicle and tcProvidedVehicle.
         this.tcProvidedVehicle.SelectedIndex = Convert.ToInt32(((Control)sender).Tag);
      }

      /// <summary>
      /// Opens dialog for adding/editing/removing driving license.
      /// </summary>
      private void btnDrivingLicense_Click(object sender, EventArgs e)
      {
         // The dialog is created before the try so that the finally block can always dispose it,
         // and it receives the employee's recID.
         dlgDrivingLicense dDrivingLicense = new dlgDrivingLicense();
         dDrivingLicense.emplID = this.recID;

         try
         {
            // SyncGrid is switched off while the dialog is open and restored in finally on every
            // exit path.
            SyncGrid = false;

            // This local recID stays -1 unless the call came from the driving data grid. A button
            // click therefore calls Setup with -1, while the grid passes its current row.
            int recID = -1;
            // Check record lock status
            if ( sender == this.gvDrivingData ) // grid
            {
               // A row that is already locked ends the method without a message. The finally block
               // still runs and calls UnlockOwnRecord for the current ID.
               if ( Locking.IsRecordLocked(_M(5229473, ""), this.gcDrivingData.CurrentID) )
                  return;
               Locking.LockRecord(_M(5229473, ""), this.gcDrivingData.CurrentID);
               recID = this.gcDrivingData.CurrentID;
            }

            // Setup returning 0 lets the dialog open; any other value shows the insert error
            // instead. After OK, the driving data is reloaded at the dialog's recID.
            if ( dDrivingLicense.Setup(recID) == 0 )
            {
               if ( dDrivingLicense.ShowDialog() == DialogResult.OK )
                  this.DrivingDataID(dDrivingLicense.recID);
            }
            else
               Functions.ShowInsertError();
         }
         catch ( Exception ex )
         {
            // Errors are shown to the user and logged, but not rethrown, so the click handler
            // never fails outward.
            Utils.gf.pMessage(_M(29220, ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
            FileUtils.WriteInLogIMA(_M(5242569, "") + ex.Message);
         }
         finally
         {
            // The unlock call runs even when no lock was taken because the sender was not the
            // grid.
            Locking.UnlockOwnRecord(_M(5229473, ""), this.gcDrivingData.CurrentID);
            SyncGrid = true;
            dDrivingLicense.Dispose();
         }
      }

      #endregion On click events
   }

   #endregion Partial Class dlgEmployee
}
