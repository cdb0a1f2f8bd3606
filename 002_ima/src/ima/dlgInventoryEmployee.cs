/*
 * A dialog that creates or edits one inventoryemployee row, which links an employee to an
 * inventory and carries check-in and check-out flags. Setup must run before the dialog is shown.
 * It loads the existing row when an id is given, fills the employee combo and selects the row's
 * employee. On OK, btnOK_Click builds an UPDATE or INSERT with bound parameters and runs it in one
 * transaction, and recID holds the row key afterwards. Failures are rolled back and logged to the
 * IMA log, and Setup returns -1 in that case.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using System.Data.Common;

namespace ima
   {
public class dlgInventoryEmployee : Repository.dlgBase
{
   private pComponents.pCheckBox chkCheckIn;
   private pComponents.pLabel pLabel87;
   private pComponents.pComboBox cboEmpID;
   private pComponents.pCheckBox chkCheckOut;
   /// <summary>
   /// -1 means a new row is being created; otherwise it is the key of the edited row, and after a
   /// successful insert it holds the new key.
   /// </summary>
   public int recID    = -1;
   public int inventID = -1;
   public int copyID = -1;
   private System.ComponentModel.IContainer components = null;

   public dlgInventoryEmployee()
      {
      InitializeComponent();
      }

   private void dlgInventoryEmployee_Load( object sender, EventArgs e )
      {
      SetTitle( recID, copyID );
      bool b = cboEmpID.Focus();
      }

   /// <summary>
   /// Returns 0 on success and -1 when the row for id has no result or any exception occurs; the
   /// exception path also rolls back the current transaction.
   /// </summary>
   public int Setup( int id, int InventID )
      {
      try
         {
         recID    = id;
         inventID = InventID;
         string EmpNameSQL = "";
         int EmpID = -1;
         if ( recID != -1 )
            {
            TDataSetStruct dsBase = DBUtils.GetDataSet("SELECT * FROM inventoryemployee WHERE InventoryEmployeeID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock );
            if ( dsBase.BasePackage.Result == 0 )
               {
               DataRow r = dsBase.dataSet.Tables[0].Rows[0];

               // Keeps the edited row's own employee selectable: editing a row for employee 7
               // appends " AND EmployeeID != 7", so employee 7 escapes the exclusion while other
               // employees already linked to this inventory stay hidden.
               if ( r[M.EmployeeIDAlias] != System.DBNull.Value ) EmpNameSQL = " AND EmployeeID != " + r[M.EmployeeIDAlias].ToString();
               RecToControls( r );
               EmpID = Convert.ToInt32( r[M.EmployeeIDAlias] );
               }
            else return -1;
            }

         // Lists only active employees that are not already linked to inventID, so one inventory
         // cannot get the same employee twice through this dialog.
         Functions.FillCombo( cboEmpID, M.EmployeeIDAlias, M.ViewEmployee, string.Format( "NOT ( EmployeeIDAlias IN ( {0} FROM InventoryEmployee , Employee WHERE InventoryEmployee.EmployeeID = Employee.EmployeeID AND InventoryID = {1}{2} ) ) AND Active = 1", Functions.EmployeeNameSQL( "EmployeeIDAlias", M.ViewEmployee, "Employee" ), inventID, EmpNameSQL ), false, false );

         // For a new row EmpID is still -1 here.
         Functions.SetComboValue( cboEmpID, EmpID );

         return 0;
         }
      catch( Exception e )
         {
         TBaseStruct b1 = DBUtils.Rollback();
         FileUtils.WriteInLogIMA( "dlgInventoryEmployee:Setup:" + e.Message );
         return -1;
         }
      }

   private void RecToControls( DataRow r )
      {
      chkCheckIn.Checked  = gf.GetBoolVal( r["CheckIn" ] );
      chkCheckOut.Checked = gf.GetBoolVal( r["CheckOut"] );
      }

   private void btnOK_Click( object sender, EventArgs e )
   {
      // A value below 1 means no employee is chosen, so nothing is saved and the dialog stays
      // open.
      if ( Functions.ComboSelValue( cboEmpID ) < 1 )
         {
         DialogResult dr = gf.pMessage( M.ErrEmployeeObrigatory );
         return;
         }

      DbCommand CommandOn = null;
      if ( recID != -1 )
      {
         CommandOn = DBUtils.CommandUpdate();
         CommandOn.CommandText = "UPDATE inventoryemployee SET InventoryEmployeeModified = " + DBUtils.FN_SYSDATE + ", EmployeeID = @Param_EmployeeID, CheckIn = @Param_CheckIn, CheckOut = @Param_CheckOut WHERE InventoryEmployeeID = " + recID.ToString();
      }
      else
      {
         CommandOn = DBUtils.CommandInsert();
         CommandOn.CommandText = "INSERT INTO  inventoryemployee ( InventoryEmployeeCreation, InventoryID, EmployeeID, CheckIn, CheckOut ) VALUES ( " + DBUtils.FN_SYSDATE + ", @Param_InventoryID, @Param_EmployeeID, @Param_CheckIn, @Param_CheckOut " + ")";
         // InventoryID is bound only on insert; an update keeps the row's existing inventory.
         CommandOn.Parameters.Add( DBUtils.GetDBParamInt32BiggerThan0( "@Param_InventoryID", inventID ) );
      }
      CommandOn.Parameters.Add( DBUtils.GetDBParamInt32BiggerThan0( "@Param_EmployeeID", Functions.ComboSelValue( cboEmpID ) ) );
      CommandOn.Parameters.Add( DBUtils.GetDBParamBool( "@Param_CheckIn", chkCheckIn.Checked ) );
      CommandOn.Parameters.Add( DBUtils.GetDBParamBool( "@Param_CheckOut", chkCheckOut.Checked ) );

      // Restoring this on failure puts a failed insert's recID back to -1, so the next OK click
      // inserts again instead of updating a key that was rolled back.
      int prevRecID = recID;
      try
      {
         TTransactionStruct ts1 = DBUtils.BeginTransaction();
         CommandOn.Transaction = DBUtils.dbTransaction;

         int insert_inv = CommandOn.ExecuteNonQuery();
         // The new key is read inside the same transaction, before the commit.
         if ( recID == -1 ) recID = DBUtils.ReturnPK( "inventoryemployee", "InventoryEmployeeID" );

         TBaseStruct bs1 = DBUtils.Commit();
         // A failed commit is turned into an exception so it takes the same rollback, log and
         // message path.
         if ( bs1.Result != 0 ) throw new ApplicationException( bs1.LogMessage );
         DelRecOnExit = false;
      }
      catch( Exception e2 )
      {
         TBaseStruct bs2 = DBUtils.Rollback();
         FileUtils.WriteInLogIMA( "dlgInventoryEmployee:btnOK_Click:" + e2.Message );
         recID = prevRecID;
         gf.pMessage( GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "" );
         return;
      }

      // Set only when the save succeeded; a failed save is rolled back, logged, shown and leaves
      // the dialog open.
      DialogResult = DialogResult.OK;
      }

   /// <summary>
   /// Clean up any resources being used.
   /// </summary>
   protected override void Dispose( bool disposing )
   {
   if( disposing && components != null )
      {
      components.Dispose();
      }
   base.Dispose( disposing );
   }
		
   #region Windows Form Designer generated code
   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent()
   {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInventoryEmployee));
      this.chkCheckIn     = new pComponents.pCheckBox();
      this.pLabel87       = new pComponents.pLabel();
      this.cboEmpID       = new pComponents.pComboBox();
      this.chkCheckOut    = new pComponents.pCheckBox();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point( 0, 120 );
      this.pPanel1.Size = new System.Drawing.Size( 314, 36);
      this.pPanel1.TabIndex = 3;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point( 114, 1 );
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "");
      this.imlGridMenu.Images.SetKeyName(1, "");
      this.imlGridMenu.Images.SetKeyName(2, "");
      this.imlGridMenu.Images.SetKeyName(3, "");
      this.imlGridMenu.Images.SetKeyName(4, "");
      // 
      // chkCheckIn
      // 
      this.chkCheckIn.AutoSize = true;
      this.chkCheckIn.Location = new System.Drawing.Point( 14, 62 );
      this.chkCheckIn.Name = "chkCheckIn";
      this.chkCheckIn.Size = new System.Drawing.Size( 160, 18 );
      this.chkCheckIn.TabIndex = 1;
      this.chkCheckIn.Text = "Is responsible for Check In";
      this.chkCheckIn.UseVisualStyleBackColor = true;
      // 
      // pLabel87
      // 
      this.pLabel87.Int1 = 0;
      this.pLabel87.Location = new System.Drawing.Point( 12, 9 );
      this.pLabel87.Name = "pLabel87";
      this.pLabel87.pText1 = "";
      this.pLabel87.pText2 = "";
      this.pLabel87.pText3 = "";
      this.pLabel87.Size = new System.Drawing.Size( 236, 15 );
      this.pLabel87.TabIndex = 28;
      this.pLabel87.Text = "Employee";
      this.pLabel87.UseCompatibleTextRendering = true;
      // 
      // cboEmpID
      // 
      this.cboEmpID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cboEmpID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboEmpID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboEmpID.FormattingEnabled = true;
      this.cboEmpID.Location = new System.Drawing.Point( 12, 27 );
      this.cboEmpID.Name = "cboEmpID";
      this.cboEmpID.Size = new System.Drawing.Size( 289, 22 );
      this.cboEmpID.TabIndex = 0;
      this.cboEmpID.TranslateIt = false;
      // 
      // chkCheckOut
      // 
      this.chkCheckOut.AutoSize = true;
      this.chkCheckOut.Location = new System.Drawing.Point( 14, 89 );
      this.chkCheckOut.Name = "chkCheckOut";
      this.chkCheckOut.Size = new System.Drawing.Size( 167, 18 );
      this.chkCheckOut.TabIndex = 2;
      this.chkCheckOut.Text = "Is responsible for Check Out";
      this.chkCheckOut.UseVisualStyleBackColor = true;
      // 
      // dlgInventoryEmployee
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size( 314, 156);
      this.ControlBox = true;
      this.Controls.Add( this.cboEmpID );
      this.Controls.Add( this.chkCheckOut );
      this.Controls.Add( this.chkCheckIn );
      this.Controls.Add( this.pLabel87 );
      this.Name = "dlgInventoryEmployee";
      this.Text = "Employee";
      this.Load += new System.EventHandler( this.dlgInventoryEmployee_Load );
      this.Controls.SetChildIndex( this.pLabel87, 0 );
      this.Controls.SetChildIndex( this.chkCheckIn, 0 );
      this.Controls.SetChildIndex( this.chkCheckOut, 0 );
      this.Controls.SetChildIndex( this.pPanel1, 0 );
      this.Controls.SetChildIndex( this.cboEmpID, 0 );
      this.pPanel1.ResumeLayout( false );
      this.pPanel3.ResumeLayout( false );
      this.ResumeLayout( false );
      this.PerformLayout();
   }
   #endregion
   }
}
