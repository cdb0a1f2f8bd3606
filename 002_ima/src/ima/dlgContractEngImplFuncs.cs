/*
 * Loads and edits four grids that belong to the contract identified by recID: its addresses, the
 * partner's contact persons, the company's own employees and its deadlines. Each Update method
 * runs a query through DBUtils.GetDataSet and fills display columns row by row in the returned
 * DataSet. It then loads the saved grid layout for this form, binds the data, and reselects a row
 * unless it was given -1. Last, it enables the grid's buttons only when rows exist. Add and edit
 * handlers lock the current record in edit mode and open a modal child dialog; on OK they reload
 * the grid at the ID the child reports. In finally they unlock the record, turn SyncGrid back on
 * and dispose the child. Delete handlers do nothing if the record is locked, ask for confirmation,
 * delete, and reload with -1 so no row is reselected.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Utils;
using DatabaseUtils;
using Utils.Definitions;
using Repository;
using GV;

namespace ima
{
    public partial class dlgContractEngImpl : dlgBase
    {
        /// <summary>
        /// Deletes the selected address only if it is not locked and the user answers Yes; if
        /// either check fails nothing happens and no message is shown.
        /// </summary>
        void cbtDel1_Click(object sender, EventArgs e)
        {
            if ( !Locking.IsRecordLocked( TableNames.ADDRESSES, grdAddresses.CurrentID ) )
                if ( gf.pMessage( gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "" ) == DialogResult.Yes ) {
                    int result = DBUtils.DeleteRecord( TableNames.ADDRESSES, TableNames.AT_ADDRESSES, grdAddresses.CurrentID );
                    // Reloads with -1 because the deleted ID can no longer be found in the grid.
                    UpdateAddresses( -1 );
                }
        }



        /// <summary>
        /// Reloads the addresses and passes the current row's ID so the same row stays selected.
        /// </summary>
        private void cbtRefresh1_Click(object sender, EventArgs e)
        {
            UpdateAddresses( grdAddresses.CurrentID );
        }



        /// <summary>
        /// Reloads the contract's addresses and fills two computed columns in every row:
        /// FormattedSpaces with the address as one string, and Main with a multi-line label of the
        /// address's roles.
        /// </summary>
        void UpdateAddresses( int pID )
        {
            string selectCMD = string.Format( gv.selectCMDcontractAddresses, recID );
            TDataSetStruct dh = DBUtils.GetDataSet( selectCMD );
            if ( dh.BasePackage.Result == 0 )
            {
                // The rows are changed before Setup binds the DataSet, so the grid shows the
                // computed values; the query must return FormattedSpaces and Main, because
                // indexing a missing column throws.
                foreach (DataRow dr in dh.dataSet.Tables[0].Rows)
                {
                    Contact.ReturnedAddress addr=new Contact.ReturnedAddress();
                    addr.Building=dr["Building"].ToString();
                    addr.City=dr["City"].ToString();
                    addr.Country=dr["Country"].ToString();
                    addr.Door=dr["Door"].ToString();
                    addr.Floor=dr["Floor"].ToString();
                    addr.PostCode=dr["PostCode"].ToString();
                    addr.Staircase=dr["Staircase"].ToString();
                    addr.State=dr["State"].ToString();
                    // Street, number and suffix are joined with single spaces, so an empty suffix
                    // leaves a trailing space: "Main St", "5" and "" give "Main St 5 ".
                    addr.StreetAndNumber=dr["Street"].ToString()+" "+dr["Number"].ToString()+" "+dr["Suffix"].ToString();
                    addr.Identification=dr["Identification"].ToString();
                    dr["FormattedSpaces"]=Contact.FormatAddressWithSpaces( addr, false, false );

                    // Flags are compared with the string "1", so a DBNull flag turns into "" and
                    // counts as unset. A default address gets only the main label; all role and
                    // head-office labels below are skipped for it.
                    if (dr["IsDefault"].ToString()=="1")
                        dr["Main"]=pLanguageClass.lngMain.
                            TranslateOneValue( "Lang_main_dlgContract_GridGetHUN_RowLABEL_MAIN_ADDRS" ); //fõcím
                    else
                    {
                        // Only the first set flag among shipping, billing and working place adds a
                        // label. An address with none of these gets the generic label, a new line,
                        // and its Position value.
                        string strMain="";
                        if (dr["IsShipping"].ToString()=="1") strMain=pLanguageClass.lngMain.
                            TranslateOneValue( "Lang_main_dlgContract_GridGetHUN_RowLABEL_SHIPPING_ADDRS" ); //szallítási
                        else if (dr["IsBilling"].ToString()=="1") strMain=pLanguageClass.lngMain.
                                 TranslateOneValue( "Lang_main_dlgContract_GridGetHUN_RowLABEL_BILLING_ADDRS" ); //számlázási
                             else if (dr["IsWorkingPlace"].ToString()=="1") strMain=pLanguageClass.lngMain.
                                      TranslateOneValue( "Lang_main_dlgContract_GridGetHUN_RowLABEL_WORKING_ADDRS" ); //munkavégzési
                                  else strMain=pLanguageClass.lngMain.TranslateOneValue( "Lang_main_dlgContract_GridGetHUN_RowLABEL_ADDRS" ) 
                                          +Environment.NewLine
                                          +dr["Position"].ToString();//cim

			            if (strMain!="")
			            {
				            // Appends to whatever Main already holds from the query, on a new
				            // line, instead of overwriting it.
				            if (dr["Main"].ToString()!="") dr["Main"]=dr["Main"].ToString()+Environment.NewLine+strMain; else dr["Main"]=strMain;
			            }
			
			            // Head-office status goes on its own line after the role label, so a
			            // billing head-office address shows two lines: the billing label, then the
			            // head-office label.
			            if (dr["IsHeadOffice"].ToString()=="1")
			            {
				            if (dr["Main"].ToString()!="") dr["Main"]=dr["Main"].ToString()+Environment.NewLine+pLanguageClass.lngMain.TranslateOneValue("Lang_main_dlgContract_GridGetHUN_RowLABEL_ADDRS_IS_HEAD_OFFICE"); else dr["Main"]=pLanguageClass.lngMain.TranslateOneValue("Lang_main_dlgContract_GridGetHUN_RowLABEL_ADDRS_IS_HEAD_OFFICE");
			            }
                    }

                }

                // The saved column layout for this form is loaded before the data is bound.
                GridFunctions.GetGridProperties( grdAddresses, this.Name );
                grdAddresses.Setup( dh.dataSet, TableNames.AT_ADDRESSES, gv.UserData.HeadersMultiline );
                // The formatted address column fills the remaining grid width.
                grdAddresses.Columns["FormattedSpaces"].AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill;
                if ( pID != -1 )
                    grdAddresses.Locate( TableNames.AT_ADDRESSES, pID );
            }
            else
            {
                // On a failed query the grid keeps its previous contents and the failure is only
                // logged.
                FileUtils.WriteInLogIMA( "UpdateAddresses " + dh.BasePackage.LogMessage );
            }

            // The button state is set from whatever rows the grid holds now, so after a failed
            // query it reflects the old data.
            c4ab579789d530dbddc443427b0f38467.Enabled = grdAddresses.Rows.Count > 0;
        }



        /// <summary>
        /// Reloads the partner contact persons for the contract. The name expression for table
        /// alias "e" is the first format argument and recID is the second.
        /// </summary>
        void UpdatePerson( int pID )
        {
            string selectCMD = string.Format( gv.selectCMDcontractContacts, Functions.EmployeeNameSQL( "e" ), recID );
            TDataSetStruct dh = DBUtils.GetDataSet( selectCMD );
            if ( dh.BasePackage.Result == 0 )
            {
                foreach (DataRow dr in dh.dataSet.Tables[0].Rows)
                {
                    string sd="";
                    // Each end of the validity range is formatted only when it is not DBNull; an
                    // open end leaves that side blank, so a start with no end gives "<start> - ".
                    if (dr["StartDate"]!=System.DBNull.Value) sd=ReportCustomFunctions.MakeTime(dr["StartDate"]);
                    string ed="";
                    if (dr["EndDate"]!=System.DBNull.Value) ed=ReportCustomFunctions.MakeTime(dr["EndDate"]);
                    dr["Validity"] = sd + " - " + ed;
                }
                GridFunctions.GetGridProperties( cfe03e83231ecd2f039f3663af593e9c9, this.Name );
                cfe03e83231ecd2f039f3663af593e9c9.Setup( dh.dataSet, TableNames.AT_EMPLOYEES4Partner, gv.UserData.HeadersMultiline );
                if ( pID != -1 )
                    cfe03e83231ecd2f039f3663af593e9c9.Locate( TableNames.AT_EMPLOYEES4Partner, pID );
            }
            else
            {
                FileUtils.WriteInLogIMA( "UpdatePersons " + dh.BasePackage.LogMessage );
            }
            // Both buttons depend on the grid having at least one row.
            cd6a680e1c280f70fd721fbbc30d874f8.Enabled = cfe03e83231ecd2f039f3663af593e9c9.Rows.Count > 0;
            caa4f75d64211b792293b0834ee380910.Enabled = cfe03e83231ecd2f039f3663af593e9c9.Rows.Count > 0;
        }


        /// <summary>
        /// Adds or edits a partner contact. It returns silently unless the partner combo holds a
        /// value of at least 1 and that partner has contacts.
        /// </summary>
        void cbtNew2_Click( object sender, EventArgs e )
        {
            if ( Functions.ComboSelValue( cc816fbda9b4448bc4120b1d95ad47115 ) >= 1 )
            {
                
                if ( Functions.PartnerHasContact( Functions.ComboSelValue( cc816fbda9b4448bc4120b1d95ad47115 ) ) )
                {
                    string lockedTable = TableNames.CONTRACT_PARTNERCONTACT;
                    dlgContractPartnerContact f = new dlgContractPartnerContact();
                    try
                    {
                        // SyncGrid stays off while the child dialog is open; finally turns it back
                        // on on every exit, including the early return for a locked record.
                        SyncGrid = false;
                        int currentID=-1;
                        // The sender picks the mode: when it is this button, the current row is
                        // edited; otherwise currentID stays -1 and Setup gets -1 for a new record.
                        if ( sender == cd6a680e1c280f70fd721fbbc30d874f8 )
                        {
                            // A record that is already locked ends the handler here; the return
                            // still runs the finally block.
                            if ( Locking.IsRecordLocked( lockedTable, cfe03e83231ecd2f039f3663af593e9c9.CurrentID ) )
                                return;
                            Locking.LockRecord( lockedTable, cfe03e83231ecd2f039f3663af593e9c9.CurrentID );
                            currentID = cfe03e83231ecd2f039f3663af593e9c9.CurrentID;
                        }
                        // Setup must return 0 before the dialog is shown; any other result shows
                        // the insert error instead.
                        if ( f.Setup( currentID, Functions.ComboSelValue( cc816fbda9b4448bc4120b1d95ad47115 ), recID ) == 0 )
                        {
                            DialogResult t = f.ShowDialog();
                            if ( f.DialogResult == DialogResult.OK )
                            {
                                // After OK, f.recID holds the saved record's ID, so the reloaded
                                // grid reselects that record.
                                UpdatePerson( f.recID );
                            }
                        }
                        else Functions.ShowInsertError();
                    }
                    catch ( Exception exc )
                    {
                        // Exceptions are shown as a translated error message and logged, not
                        // rethrown.
                        DialogResult t = gf.pMessage( "Lang_main_dlgContract_msgEx", MessageBoxButtons.OK, MessageBoxIcon.Error, "" );
                        FileUtils.WriteInLogIMA( "cbtNew2_Click " + exc.Message );
                    }
                    finally
                    {
                        // The unlock uses the grid's CurrentID at the moment finally runs. The
                        // child form is disposed here because ShowDialog does not dispose it.
                        Locking.UnlockOwnRecord( lockedTable, cfe03e83231ecd2f039f3663af593e9c9.CurrentID );
                        SyncGrid = true;
                        f.Dispose();
                    }
                }
            }
        }

        void cbtNew3_Click( object sender, EventArgs e )
        {
        }


        void cbtRefresh2_Click( object sender, EventArgs e )
        {
            UpdatePerson( cfe03e83231ecd2f039f3663af593e9c9.CurrentID );
        }


        /// <summary>
        /// Any double-click, header cells included, opens the current contact for editing by
        /// passing the edit button as sender.
        /// </summary>
        void grdPersons_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cbtNew2_Click( cd6a680e1c280f70fd721fbbc30d874f8, null );
        }


        /// <summary>
        /// Works like UpdatePerson, but for the company's own employees on the contract, with their
        /// own grid, alias table and buttons.
        /// </summary>
        void UpdatePartners( int pID )
        {
            string selectCMD = string.Format( gv.selectCMDcontractOwnContacts, Functions.EmployeeNameSQL( "e" ), recID );
            TDataSetStruct dh = DBUtils.GetDataSet( selectCMD );
            if ( dh.BasePackage.Result == 0 )
            {
                foreach (DataRow dr in dh.dataSet.Tables[0].Rows)
                {
                    string sd="";
                    if (dr["StartDate"]!=System.DBNull.Value) sd=ReportCustomFunctions.MakeTime(dr["StartDate"]);
                    string ed="";
                    if (dr["EndDate"]!=System.DBNull.Value) ed=ReportCustomFunctions.MakeTime(dr["EndDate"]);
                    dr["Validity"]=sd+" - "+ed;
                }
                GridFunctions.GetGridProperties( cf7b4d28236a082e64827524afbcaed4d, this.Name );
                cf7b4d28236a082e64827524afbcaed4d.Setup( dh.dataSet, TableNames.AT_OWNEMPLOYEES, gv.UserData.HeadersMultiline );
                if ( pID != -1 )
                    cf7b4d28236a082e64827524afbcaed4d.Locate( TableNames.AT_OWNEMPLOYEES, pID );
            }
            else
            {
                FileUtils.WriteInLogIMA( "UpdatePersons " + dh.BasePackage.LogMessage );
            }
            c8c3c40f00e6e671ff9e1c7f4ad782e18.Enabled = cf7b4d28236a082e64827524afbcaed4d.Rows.Count > 0;
            cacaf08c9ac30706d59adfa3be0b400ba.Enabled = cf7b4d28236a082e64827524afbcaed4d.Rows.Count > 0;
        }



        /// <summary>
        /// Needs a partner selected in the combo (value of at least 1) but, unlike the partner
        /// contact handler, does not check that the partner has contacts.
        /// </summary>
        void cbtNew4_Click( object sender, EventArgs e )
        {
            if ( Functions.ComboSelValue( cc816fbda9b4448bc4120b1d95ad47115 ) < 1 )
                return;
            string lockedTable = TableNames.COMPANY_EMPLOYEES;
            dlgContractOwnContact f = new dlgContractOwnContact();
            try
            {
                SyncGrid = false;
                int currentID = -1;
                // Edit mode only when the sender is this button; any other sender leaves currentID
                // at -1 and opens the dialog for a new record.
                if ( sender == c8c3c40f00e6e671ff9e1c7f4ad782e18 )
                {
                    if ( Locking.IsRecordLocked( lockedTable, cf7b4d28236a082e64827524afbcaed4d.CurrentID ) )
                        return;
                    Locking.LockRecord( lockedTable, cf7b4d28236a082e64827524afbcaed4d.CurrentID );

                    currentID = cf7b4d28236a082e64827524afbcaed4d.CurrentID;
                }
                // This child's Setup takes only the row ID and the contract ID.
                if ( f.Setup( currentID, recID ) == 0 )
                {
                    DialogResult t = f.ShowDialog();
                    if ( f.DialogResult == DialogResult.OK )
                    {
                        UpdatePartners( f.recID );
                    }
                }
                else Functions.ShowInsertError();
            }
            catch ( Exception exc )
            {
                DialogResult t = gf.pMessage( "Lang_main_dlgContract_msgEx", MessageBoxButtons.OK, MessageBoxIcon.Error, "" );
                FileUtils.WriteInLogIMA("cbtNew4_Click " + exc.Message );
            }
            finally
            {
                Locking.UnlockOwnRecord( lockedTable, cf7b4d28236a082e64827524afbcaed4d.CurrentID );
                SyncGrid = true;
                f.Dispose();
            }
        }



        void cbtDel4_Click( object sender, EventArgs e )
        {
            // Same lock check, confirmation and reload as the address delete, for the selected own
            // employee.
            if ( !Locking.IsRecordLocked( TableNames.COMPANY_EMPLOYEES, cf7b4d28236a082e64827524afbcaed4d.CurrentID ) )
                if ( gf.pMessage( gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "" ) == DialogResult.Yes )
                {
                    DBUtils.DeleteRecord( TableNames.COMPANY_EMPLOYEES, TableNames.AT_OWNEMPLOYEES, cf7b4d28236a082e64827524afbcaed4d.CurrentID );
                    UpdatePartners( -1 );
                }
        }


        void cbtRefresh3_Click( object sender, EventArgs e )
        {
            UpdatePartners( cf7b4d28236a082e64827524afbcaed4d.CurrentID );
        }


        void grdPartners_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click opens the current employee for editing through the edit button's
            // path.
            cbtNew4_Click( c8c3c40f00e6e671ff9e1c7f4ad782e18, null );
        }



        /// <summary>
        /// The contract ID is appended to the query text instead of formatted into it, so the query
        /// text must end where the ID belongs.
        /// </summary>
        void UpdateDeadlines( int pID )
        {
            TDataSetStruct dh = DBUtils.GetDataSet( gv.selectCMDcontractDeadlines + recID.ToString() );
            if ( dh.BasePackage.Result == 0 )
            {
                GridFunctions.GetGridProperties( c857435ebf57ca4a7de2de4a6fa597eaa, this.Name );
                c857435ebf57ca4a7de2de4a6fa597eaa.Setup( dh.dataSet, TableNames.AT_DEADLINES, gv.UserData.HeadersMultiline );
                if ( pID != -1 )
                    c857435ebf57ca4a7de2de4a6fa597eaa.Locate( TableNames.AT_DEADLINES, pID );
            }
            else
            {
                FileUtils.WriteInLogIMA( "UpdateDeadlines " + dh.BasePackage.LogMessage );
            }
            c950d512af75025235e80b5f2b22f8a56.Enabled = c857435ebf57ca4a7de2de4a6fa597eaa.Rows.Count > 0;
            cea955533e57f0bd56f95b8e2e0fae866.Enabled = c857435ebf57ca4a7de2de4a6fa597eaa.Rows.Count > 0;
        }


        /// <summary>
        /// Adds or edits a deadline. Unlike the contact handlers, it does not require a partner to
        /// be selected.
        /// </summary>
        void cbtEdit4_Click( object sender, EventArgs e )
        {
            string lockedTable = TableNames.DEADLINE;
            dlgContractDeadLine f = new dlgContractDeadLine();
            try
            {
                SyncGrid = false;
                int currentID = -1;
                // Editing is chosen when the sender is this button; a new deadline is opened with
                // -1.
                if ( sender == c950d512af75025235e80b5f2b22f8a56 )
                {
                    if ( Locking.IsRecordLocked( lockedTable, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID ) )
                        return;
                    bool o = Locking.LockRecord( lockedTable, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID );

                    currentID = c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID;
                }
                if ( f.Setup( currentID, recID ) == 0 )
                {
                    DialogResult t = f.ShowDialog();
                    if ( f.DialogResult == DialogResult.OK )
                    {
                        UpdateDeadlines( f.recID );
                    }
                }
                else Functions.ShowInsertError();
            }
            catch ( Exception exc )
            {
                gf.pMessage( "Lang_main_dlgContract_msgEx", MessageBoxButtons.OK, MessageBoxIcon.Error, "" );
                FileUtils.WriteInLogIMA( "cbtEdit4_Click " + exc.Message );
            }
            finally
            {
                Locking.UnlockOwnRecord( lockedTable, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID );
                SyncGrid = true;
                f.Dispose();
            }
        }


        void cbtDel5_Click( object sender, EventArgs e )
        {
            if ( !Locking.IsRecordLocked( TableNames.DEADLINE, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID ) )
                if ( gf.pMessage( gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "" ) == DialogResult.Yes )
                {
                    // Unlike the other deletes, this call passes three extra flags: false, true,
                    // true.
                    DBUtils.DeleteRecord( TableNames.DEADLINE, TableNames.AT_DEADLINES, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID, false, true, true );
                    UpdateDeadlines( -1 );
                }
        }


        void grdDeadLines_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored, so only data cells open the editor.
            if ( e.ColumnIndex > -1 && e.RowIndex > -1 )
                cbtEdit4_Click( c950d512af75025235e80b5f2b22f8a56, null );
        }


        void colorPnl4_MouseDown( object sender, EventArgs e )
        {
            // Pressing the mouse on the panel opens the grid-property editor for the deadlines
            // grid, keyed by this form's name.
            GridFunctions.EditGridProperties( c857435ebf57ca4a7de2de4a6fa597eaa, this.Name );
        }



        void cbtRefresh4_Click( object sender, EventArgs e )
        {
            // Unlike the other refresh buttons, this passes -1, so the current selection is not
            // kept.
            UpdateDeadlines( -1 );
        }


        void toolButton_Click( object sender, EventArgs e )
        {
            c6820dcdcecbaaa272050150e25f678d1();
        }
    }
}
