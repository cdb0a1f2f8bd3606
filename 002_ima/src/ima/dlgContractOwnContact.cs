/*
 * Edits one contact person of a contract: an employee picked from a combo, plus a from-time and a
 * to-time. The caller runs Setup before showing the dialog. Setup fills the combo and, for an
 * existing record, loads its row; the Load handler then sets the title and focuses the combo. On
 * OK the values are written by an insert or an update inside a transaction. recID, contractID and
 * copyID carry the state between these steps.
 */
using System;
using System.Data;
using Utils;

namespace ima {
	public partial class dlgContractOwnContact : Repository.dlgBase	{

    /// <summary>
    /// -1 marks a new record; after a successful insert it holds the key from ReturnPK, so later
    /// saves take the update path.
    /// </summary>
    public int recID = -1;
		public int contractID = -1;
    public int copyID = -1;


		public dlgContractOwnContact() {
			InitializeComponent();
		}

		private void dlgKontaktniOsoba_Load(object sender, EventArgs e) {
			SetTitle(recID,copyID);
			cmbEmloyee.Focus();
		} // dlgKontaktniOsoba_Load {}

    /// <summary>
    /// Setup dialogu v zavislosti na recordu
    /// </summary>
    /// <param name="id">-1 pro novy record</param>
    /// <param name="ContractID"></param>
    public int Setup(int id, int ContractID){
			try {
				recID = id;
				contractID = ContractID;

				if(recID == -1) {
					// For a new record the combo query gets null as its employee argument; for an
					// existing one it gets the stored employee ID.
					Functions.FillCombo(cmbEmloyee,"svensksim_0001","svensksim_0002",gc.EmployeeComboSQL(null,false),false,true);
				} else{
					Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(Env.ValueSQL(ImaSetup.Variables.CONTRACTOWNCONTACT) + recID,DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					// A non-zero result aborts setup with -1 before any row is read or the combo
					// is filled.
					if(ds.BasePackage.Result != 0) { return -1; }

					DataRow row = ds.dataSet.Tables[0].Rows[0];

					Functions.FillCombo(cmbEmloyee,"svensksim_0001","svensksim_0002",gc.EmployeeComboSQL(row[ImaSetup.Variables.EMPLOYEEID],false),false,true);

          SetData(row);
				}
				return 0;
			} catch(Exception e) {
				FileUtils.WriteInLogIMA("ModuleAfasPersons:"+e.Message);
				// Any exception, including an empty result table at Rows[0], is logged and
				// reported as -1 instead of being thrown to the caller.
				return -1;
			}
		} // Setup() {}

    /// <summary>
    /// Nastaveni formulare z DataRow
    /// </summary>
    /// <param name="r">datovy radek, jehoz data budou pouzita pro inicializaci fomulare</param>
    void SetData(DataRow r){
      // Null times leave the pickers at their designer value of -1.
      if(r[ImaSetup.Variables.FROM_TIME] != DBNull.Value) ctOD.Value = System.Convert.ToInt32(r[ImaSetup.Variables.FROM_TIME]);
      if(r[ImaSetup.Variables.TO_TIME] != DBNull.Value) ctDO.Value = System.Convert.ToInt32(r[ImaSetup.Variables.TO_TIME]);
      Functions.SetComboValue(cmbEmloyee,r[ImaSetup.Variables.EMPLOYEEID]);
    }

		/// <summary>
		/// Ulozeni kontaktni osoby
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			// A value below 1 counts as no employee chosen, and the dialog stays open with the
			// combo focused.
			if(Functions.ComboSelValue(cmbEmloyee) < 1) { 
				gf.pMessage("dlg_telefon_0013",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning,"");
				cmbEmloyee.Focus();
				return;
			}

			System.Data.Common.DbCommand cmd = null;

			if (recID==-1) {
				// Insert new record
				cmd = DatabaseUtils.DBUtils.CommandInsert();
				cmd.CommandText = "insert into "+ImaSetup.Schema.CONTRACTOWNCONTACT+" set "+ImaSetup.Variables.CONTRACTID+" = @"+ImaSetup.Variables.CONTRACTID + ", "+ImaSetup.Variables.EMPLOYEEID+" = @"+ImaSetup.Variables.EMPLOYEEID + ", "+ImaSetup.Variables.FROM_TIME+" = @"+ImaSetup.Variables.FROM_TIME + ", "+ImaSetup.Variables.TO_TIME+" = @"+ImaSetup.Variables.TO_TIME;
				cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@"+ImaSetup.Variables.CONTRACTID,contractID));
			} else {
				// Update record
				cmd = DatabaseUtils.DBUtils.CommandUpdate();
				cmd.CommandText = Env.ValueSQL(ImaSetup.Variables.CONTRACTOWNCONTACT) + recID;
			} // if (recID==-1) {...} else {...}

			// Both paths share these three parameters; only the insert also binds the contract ID.
			cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@"+ImaSetup.Variables.EMPLOYEEID,Functions.ComboSelValue(cmbEmloyee)));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@"+ImaSetup.Variables.FROM_TIME,ctOD.Value));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@"+ImaSetup.Variables.TO_TIME,ctDO.Value));

			try {
				DatabaseUtils.DBUtils.BeginTransaction();
				cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				cmd.ExecuteNonQuery();
				// ReturnPK is read before the commit, so recID holds the new key once the save
				// succeeds.
				if(recID == -1) {
					recID = DatabaseUtils.DBUtils.ReturnPK(ImaSetup.Schema.CONTRACTOWNCONTACT,ImaSetup.Variables.CONTRACTID);
				}
				Utils.Definitions.TBaseStruct baseRes = DatabaseUtils.DBUtils.Commit();	
				// This is cleared only after a successful commit; the rollback path leaves it
				// unchanged.
				DelRecOnExit = false;
			} catch(Exception ex) {
				Utils.Definitions.TBaseStruct baseRes = DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlg_telefon_0012"+ " "+ ex.Message);
				// Returning here skips setting DialogResult, so the dialog stays open after a
				// failed save.
				return;
			}
			// Setting DialogResult to OK closes the modal dialog and tells the caller the save
			// succeeded.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		} // btnOK_Click {}

	} // dlgContractOwnContact
} // IMA
