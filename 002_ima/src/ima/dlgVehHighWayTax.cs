/*
 * Lets the user edit or create one row of vehicleheightpassage: an entrance picked from a combo
 * plus two optional dates, linked to a vehicle. Setup must be called before the dialog is shown.
 * It checks the insert right, fills the combo and, when recID is not -1, loads the row into the
 * controls through body. On OK the row is updated or inserted inside a transaction. The dialog
 * closes with DialogResult.OK only when that succeeds. recID is the shared state: -1 means a new
 * row in every method.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
  public partial class dlgVehHighWayTax : Repository.dlgBase
  {
      public int recID = -1;
      public int copyID = -1;
      public int vehicleID = -1;

      public dlgVehHighWayTax()
      {
          InitializeComponent();
      }

      /// <summary>
      /// Returns 0 on success and -3 when the user lacks the insert right, after a message. It
      /// returns -1 when the row can't be loaded or any exception is thrown.
      /// </summary>
      public int Setup( int id, int VehicleID )
      {
          try {
              this.recID = id;
              vehicleID = VehicleID;

              // The insert right is checked even when editing an existing row, so a user without
              // it can't open the dialog at all.
              bool x = Functions.GetRightValue( "1583511", Functions.RightValues.CanInsert ) == false;
              if( x ) {
                  gf.pMessage( "1009#", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
                  return -3;
              }

              // The combo is filled before body runs, because body selects the stored EntranceID
              // among these items.
              Functions.FillMultiColumnCombo( cbEntrance, "EntranceID", "EntAbbrev", "select EntranceID,EntAbbrev,EntName from _entrances where Used and CompanyID=" +
                  GV.gv.IMA_MainDBName + "._companies order by EntAbbrev", false, true );

              if( recID != -1 ) {
                  TDataSetStruct BTA = new TDataSetStruct();

                  BTA = DBUtils.GetDataSet( "select * from vehicleheightpassage where RecID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock );
                  if( BTA.BasePackage.Result != 0 )
                      return -1;

                  // Rows[0] expects the RecID query to return a row; an empty result throws and
                  // lands in the catch, returning -1.
                  DataRow dr = BTA.dataSet.Tables[0].Rows[0];

                  body( dr );
              }

              return 0;
          } catch( Exception ex ) {
              DBUtils.Rollback();
              FileUtils.WriteInLogIMA( "dlgVehHighWayTax Setup: " + ex.Message );
              return -1;
          }
      }

      private void body( DataRow dr )
      {
          Functions.SetComboValue( cbEntrance, dr["EntranceID"] );
          // Null dates leave the pickers at the value of -1 set when the form is built.
          if( dr["EstDate"] != DBNull.Value ) dtpEstDate.Value = Convert.ToInt32( dr["EstDate"] );
          if( dr["RejDate"] != DBNull.Value ) dtpRejDate.Value = Convert.ToInt32( dr["RejDate"] );
      }

      private void btnOK_Click( object sender, EventArgs e )
      {
          // A selected value below 1 counts as no selection, so the save stops and focus goes back
          // to the combo.
          if( Functions.ComboSelValue( cbEntrance ) < 1 ) {
              gf.pMessage( "Моля изберете място!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
              cbEntrance.Focus();
              return;
          }

          DbCommand BC = null;
          // The update leaves VehicleNum and DateCreated untouched, while the insert sets both
          // timestamps to now().
          if( recID != -1 ) {
              BC = DBUtils.CommandUpdate();
              BC.CommandText = "update vehicleheightpassage set EntranceID=?EntranceID,EstDate=?EstDate,RejDate=?RejDate," +
                  "DateLastUpdated=now() where RecID=" + recID.ToString();
          } else {
              BC = DBUtils.CommandInsert();
              BC.CommandText = "insert into vehicleheightpassage (EntranceID,EstDate,RejDate,VehicleNum,DateCreated,DateLastUpdated)" +
                  "values (?EntranceID,?EstDate,?RejDate,?VehicleNum,now(),now())";
          }

          BC.Parameters.Add( DBUtils.GetDBParamInt32BiggerThan0( "EntranceID", Functions.ComboSelValue( cbEntrance ) ) );
          BC.Parameters.Add( DBUtils.GetDBParamDate( "EstDate", dtpEstDate.Value ) );
          BC.Parameters.Add( DBUtils.GetDBParamDate( "RejDate", dtpRejDate.Value ) );
          BC.Parameters.Add( DBUtils.GetDBParamInt32( "VehicleNum", vehicleID ) );
          try {
              DBUtils.BeginTransaction();
              BC.Transaction = (DbTransaction)DBUtils.dbTransaction;
              BC.ExecuteNonQuery();
              // The generated key is read inside the same transaction, so recID names the new row
              // and a second OK updates it instead of inserting again.
              if( recID == -1 )
                  recID = DBUtils.ReturnPK( "vehicleheightpassage", "RecID" );
              DBUtils.Commit();
              DelRecOnExit = false;
          } catch( Exception ex ) {
              // On failure the dialog stays open with no message to the user; the error is only
              // written to the log.
              DBUtils.Rollback();
              FileUtils.WriteInLogIMA( "dlgVehHighWayTax btnOK: " + ex.Message );
              return;
          }

          DialogResult = System.Windows.Forms.DialogResult.OK;
      }

      private void dlgVehHighWayTax_Load( object sender, EventArgs e )
      {
          SetTitle( recID, copyID );
      }
  }
}
