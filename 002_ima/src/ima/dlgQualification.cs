/*
 * Edits one row of the qualification table in a modal dialog. Setup must run before the dialog is
 * shown. With id -1 it first inserts a row holding only the current user's ID and sets
 * DelRecOnExit; otherwise it loads the row and copies its columns into the controls. btnOK_Click
 * writes every field back in one UPDATE inside a transaction and clears DelRecOnExit. FormClosing
 * deletes the inserted row if it was never saved. Two small buttons open child dialogs to add a
 * qualification type or sub-qualification, then refill and preselect the matching combo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;

namespace ima {
public partial class dlgQualification : Repository.dlgBase {
	/// <summary>
	/// -1 means a new record; Setup replaces it with the key of the inserted row, so the later
	/// UPDATE, the attachments control and the exit delete all target that row.
	/// </summary>
	public int recID=-1;
	/// <summary>The master-data type code of the users, whom the concessioner combo lists.</summary>
	private const string TABLE_USER = "USER";
	/// <summary>
	/// Only read by SetTitle in formLoad, together with recID.
	/// </summary>
	public int copyID=-1;
	/// <summary>
	/// Saved as ID_QUAL_USER_ADD and used to scope the duplicate check; it stays -1 unless the
	/// caller sets it before OK is pressed.
	/// </summary>
	public int emplID=-1;

    //*************************************************************************
    // Method:		dlgQualification
    // Description:	Constructor
    //*************************************************************************
	public dlgQualification() {
		InitializeComponent();
	}

	//*************************************************************************
    // Method:		SetUp
    // Description:	Set this window up for use.
    //*************************************************************************
	public int Setup(int id) {
    // Any exception, including a load that finds no row, is logged and returned as Error rather
    // than thrown to the caller.
    try {
    recID = id;
    
    bool blResultRecord;
    
    // The insert right is checked even for an existing id. It is checked before any combo is
    // filled or row inserted, so a refused user leaves nothing behind.
    blResultRecord = Functions.GetRightValue("qualification",Functions.RightValues.CanInsert);
    if (!blResultRecord) {
      gf.pMessage(GV.gv.DialogNoPermission,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning, "");
      return RetInf.Type.NoPermission;
    }       
     
    // The combos are filled before Bind runs, so SetComboValue can find the stored IDs among the
    // items.
    Functions.FillCombo(cInstitute,"qualification_type","NM_QUALIF_TYPE","ID_QUALIF_TYPE", false, true);
    Functions.FillMultiColumnCombo(multiColumnCombo1,"name","description","detail", false, true);  
    cConcessionerCombo1.Setup(TABLE_USER, false, true);

    if (recID == -1) {
    /////////////////
     DbCommand cmdAdd;

     // The new row starts with only ID_QUAL_USER set; all other columns are filled by the UPDATE
     // in btnOK_Click.
     cmdAdd = DBUtils.CommandInsert();
     cmdAdd.CommandText = "INSERT INTO qualification (ID_QUAL_USER) VALUES (@ID_QUAL_USER);";
        
     // Parameters for Add 
     cmdAdd.Parameters.Add(DBUtils.GetDBParamInt32("@ID_QUAL_USER", GV.gv.UserData.ID));  
          
     Utils.Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
     cmdAdd.Transaction = (DbTransaction)DBUtils.dbTransaction;

     // Execute
     cmdAdd.ExecuteNonQuery();

     // The new ID_QUAL is read back before the commit, while the insert's transaction is still
     // open.
     recID = DBUtils.ReturnPK("qualification","ID_QUAL");

     // From here on the row exists in the database, so the dialog must save it or delete it on
     // close.
     DBUtils.Commit();
     /////////////////
     DelRecOnExit = true;
    } else {

     Utils.Definitions.TDataSetStruct dataSetR = new Utils.Definitions.TDataSetStruct();   
     // recID is an int, so concatenating it yields a plain numeric filter.
     dataSetR = DBUtils.GetDataSet("SELECT * FROM qualification WHERE ID_QUAL=" + recID,DBUtils.CustomCommandTimeOut_Lock);
     if (dataSetR.BasePackage.Result != RetInf.Type.Ok)
      return RetInf.Type.Error;

     // An empty result makes Rows[0] throw, which the catch below turns into Error.
     DataRow dr = dataSetR.dataSet.Tables[0].Rows[0];
     Bind(dr);
    };

    // The attachments are bound to recID only after it holds a real key, whether newly inserted or
    // loaded.
    cttFiles.Setup("qualification", recID, true, false, false, -1, false);
    return RetInf.Type.Ok;
    } catch (Exception e) {
     FileUtils.WriteInLogIMA("Abertura qualificao: " + e.Message);
     return RetInf.Type.Error;
    }
	}

	//*************************************************************************
    // Method:		Bind
    // Description: Extracts the data from the database for the current record.
    //*************************************************************************
	void Bind(DataRow dr) {
    // NM_QUAL goes to cSigla and MEMO_QUAL to cPointName; btnOK_Click writes them back the same
    // way.
    Functions.SetComboValue(cConcessionerCombo1.cbx,dr["ID_Qual_USER"]); 
    
    cSigla.Text = dr["NM_QUAL"].ToString();
    Functions.SetComboValue(cInstitute,dr["ID_QUAL_TYPE"]);
    Functions.SetComboValue(multiColumnCombo1,dr["ID_SUBQUAL"]);
    cPointName.Text = dr["MEMO_QUAL"].ToString();
    // A null DT_QUAL leaves the picker at its designer value of -1; otherwise the value is
    // converted to int, with -1 as the fallback.
    if (dr["DT_QUAL"] != DBNull.Value) cConcessionerCombo2.Value = FinFunc.GetObjValInt(dr["DT_QUAL"], -1);
	}

	//*************************************************************************
    // Method:		FormLoad
    // Description:	Initialize the form.
    //*************************************************************************
  void formLoad(object sender, System.EventArgs e) {
    SetTitle(recID, copyID);
    bool blResult = cConcessionerCombo1.Focus();

    // The tab strip is hidden, so its pages cannot be switched from the header.
    cTabPages.HideTabs = true;

  }

  void btnOK_Click(object sender, EventArgs e) {
    DbCommand cmdAdd;
    
    // A selection below 1 counts as no user chosen and blocks the save.
    if (Functions.ComboSelValue(cConcessionerCombo1.cbx) < 1) {
      gf.pMessage(GV.gv.RequiredFieldsInputMessage,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning, "");
      cConcessionerCombo1.Focus(); 
      return;
     }     
    
     // Check if there is another record with the name provided.
     bool blResult = Functions.CheckDuplicateRecords("qualification", "ID_QUAL", "MEMO_QUAL",  cPointName.Text, recID, " AND ID_QUAL_USER=" + emplID);
     // A duplicate MEMO_QUAL for the same emplID, with recID itself excluded, stops the save and
     // only moves focus.
     if (blResult) {
      bool blResult2 = cConcessionerCombo1.Focus();
      return;
     } 
    cmdAdd = null;
    cmdAdd = DBUtils.CommandUpdate();
     // Every editable column is rewritten, so fields left empty overwrite whatever the row held
     // before.
     cmdAdd.CommandText = "UPDATE qualification SET" +
                             " ID_QUAL_USER=@ID_QUAL_USER," +
                             " NM_QUAL=@NM_QUAL," +
                             " ID_QUAL_TYPE=@ID_QUAL_TYPE," +
                             " ID_QUAL_USER_ADD=@ID_QUAL_USER_ADD," +
                             " MEMO_QUAL=@MEMO_QUAL," +
                             " DT_QUAL=@DT_QUAL," +
                             " ID_SUBQUAL=@ID_SUBQUAL" +
                             " WHERE ID_QUAL=" + recID;

     // Parameters for Edit
     cmdAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_QUAL_USER",Functions.ComboSelValue(cConcessionerCombo1.cbx)));                      
     cmdAdd.Parameters.Add(DBUtils.GetDBParamString("@NM_QUAL", cSigla.Text));
     cmdAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_QUAL_TYPE", Functions.ComboSelValue(cInstitute)));                          
     cmdAdd.Parameters.Add(DBUtils.GetDBParamInt32("@ID_QUAL_USER_ADD", emplID));
     cmdAdd.Parameters.Add(DBUtils.GetDBParamString("@MEMO_QUAL",cPointName.Text));
     // The date is passed as the picker's integer value, which is -1 when no date was set.
     cmdAdd.Parameters.Add(DBUtils.GetDBParamDate("@DT_QUAL",cConcessionerCombo2.Value));     
     cmdAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID_SUBQUAL", Functions.ComboSelValue(multiColumnCombo1)));
    try {
     Utils.Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
     cmdAdd.Transaction = (DbTransaction)DBUtils.dbTransaction;
     
     int retVal = cmdAdd.ExecuteNonQuery();

      Utils.Definitions.TBaseStruct commit = DBUtils.Commit();
      // A failed commit is raised as an exception so it goes through the same log, rollback and
      // message path as a failed UPDATE.
      if (commit.Result != RetInf.Type.Ok) throw new Exception(commit.LogMessage);
      // Clearing the flag keeps FormClosing from deleting the row that was just saved.
      DelRecOnExit = false;
    } catch (Exception exc) {
     FileUtils.WriteInLogIMA("Salvar qualificao: " + exc.Message);
     Utils.Definitions.TBaseStruct transaction = DBUtils.Rollback();
     gf.pMessage(GV.gv.ErrorMsg,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error, "");
     return;
    } 

    // The result is set only on success; after an error the dialog stays open so the user can
    // retry.
    DialogResult = DialogResult.OK;
  }

//#########################################################
// This is the function that opens the edit/insert window for 
// the master data. 
  void cConcessionerCombo_Click(object sender, System.EventArgs e)  {

    // The type dialog is opened in new-record mode (-1). On OK, cInstitute is refilled and set to
    // the new type's recID, and the child dialog is always disposed in finally.
    dlgInstitute dlg = new dlgInstitute();
    try {
     if (dlg.Setup(-1) == RetInf.Type.Ok) {
      DialogResult dr = dlg.ShowDialog();

      if (dr == DialogResult.OK) {
       Functions.FillCombo(cInstitute,"qualification_type","NM_QUALIF_TYPE","ID_QUALIF_TYPE", false, true);
       Functions.SetComboValue(cInstitute,(object)dlg.recID);

      }
     } else
      Functions.ShowInsertError();
    } catch (Exception exc) {
      gf.pMessage(GV.gv.ErrorMsg,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error, "");
      FileUtils.WriteInLogIMA("Adicionar tipo de qualificação " + exc.Message);
    } finally {
     dlg.Dispose();
    };
  }


    //*************************************************************************
    // Method:		FormClosing
    //*************************************************************************
    private void dlgQualification_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
     int retVal;
     
     // The flag is set true only by the insert branch of Setup here, so for a new record any close
     // without a successful OK removes the row.
     if (DelRecOnExit) {
      retVal = DatabaseUtils.DBUtils.DeleteRecord("qualification", "ID_QUAL", recID, false, false, true);
     }
    
    
    }

    //*************************************************************************
    // Method:		bAddQualif_Click
    // Description:	The user wants to enter a new sub-qualification.
    //*************************************************************************
    private void bAddQualif_Click(object sender, EventArgs e) {  
     // Same flow as adding a qualification type, but for the sub-qualification combo, whose button
     // is hidden in the designer.
     dlgSubQualif dlg = new dlgSubQualif();
     try {
      if (dlg.Setup(-1) == RetInf.Type.Ok) {   
        if (dlg.ShowDialog() == DialogResult.OK) {
         Functions.FillMultiColumnCombo(multiColumnCombo1,"name","description","detail", false, true);    
         Functions.SetComboValue(multiColumnCombo1,(object)dlg.recID);
        }
      } else
        Functions.ShowInsertError();
     } catch (Exception exc) {
       gf.pMessage(GV.gv.ErrorMsg,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error, "");
       FileUtils.WriteInLogIMA("Adicionar Qualificação do tipo " + exc.Message);
     } finally {
      dlg.Dispose();
     };
    }
  }
}
