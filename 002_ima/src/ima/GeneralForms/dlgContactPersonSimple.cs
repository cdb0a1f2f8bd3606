/*
 * Edits or creates a contact person. Setup loads an existing row by id into the text boxes, and
 * OnOk, which the designer wires to btnOK, checks that name and surname are filled in. It then
 * runs one transaction: it updates or inserts the tbl_contact_persons row, links a new person to
 * the given address, and inserts or updates the person's tbl_emails row. On success it commits and
 * returns OK. On an exception it rolls back and restores the original id. Setup must run before
 * the dialog is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Utils;
using ima.GeneralForms;
using Utils.Definitions;
using DatabaseUtils;
using Repository;

namespace ima.GeneralForms
{
  /// <summary>
  /// Dialog for fastest entry of Contact Person.
  /// </summary>
	public partial class dlgContactPersonSimple : dlgBase
	{
    private List<System.Windows.Forms.Control> mControlList;

    /// <summary>
    /// Holds -1 for a new person. After a successful insert it holds the new key, and it is public
    /// so the caller can read it once the dialog returns OK.
    /// </summary>
    public int recID = -1;
    /// <summary>
    /// Stays -1 unless SetValues reads an email_id. This value decides whether OnOk inserts or
    /// updates the tbl_emails row.
    /// </summary>
    private int mEmail_id = -1;
    /// <summary>
    /// When not -1, a newly inserted person is also linked to this address in
    /// tbl_contact_persons_address.
    /// </summary>
    private int mAddress_id = -1;

    /// <summary>
    /// Constructor sets controls manually.
    /// </summary>
		public dlgContactPersonSimple()
    {
			InitializeComponent();

      mControlList = new List<System.Windows.Forms.Control>();

      mControlList.Add(cSurname);
      mControlList.Add(cName);
		}

    #region Setup & Fill
    /// <summary>
    /// Setup dialog.
    /// </summary>
    /// <param name="RecID">Record ID.</param>
    /// <param name="address_id">Address ID.</param>
    /// <returns>Return 0 if successfull, -1 otherwise.</returns>
    public int Setup(int RecID, int address_id)
    {
      // When RecID is -1, nothing is read and the dialog opens empty for a new person.
      recID = RecID;
      mAddress_id = address_id;

      //read values 
      if (recID != -1)
      {
        TDataSetStruct lDataSet = new TDataSetStruct();

        lDataSet = DBUtils.GetDataSet("SELECT * FROM tbl_contact_persons WHERE deleted !=1 and id=" + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

        // A nonzero Result is logged and shown as a warning. The dialog is disposed and -1 is
        // returned, so the caller must not show it.
        if (lDataSet.BasePackage.Result != 0)
        {
          FileUtils.WriteInLogIMA("dlgContactPersonSimple -> Error -> " + lDataSet.BasePackage.LogMessage);
          DialogResult lResult = gf.pMessage("Chýba záznam z DB.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
          Dispose();
          return -1;
        }

        DataRow lRow;
        lRow = lDataSet.dataSet.Tables[0].Rows[0];

        SetValues(lRow);
      }

      return 0;
    }

    /// <summary>
    /// Set values to controls in dialog
    /// </summary>
    private void SetValues(DataRow lRow)
    {
      cSurname.Text = lRow["surname"].ToString();
      cName.Text = lRow["name"].ToString();
      cTelephone.Text = lRow["telephone"].ToString();
      cEmail.Text = lRow["email"].ToString();

      // -1 is the fallback given to GetObjValInt when no email id can be read.
      mEmail_id = FinFunc.GetObjValInt(lRow["email_id"], -1);
    }
		#endregion

    #region Control Bar Actions
    /// <summary>
    /// Save the changes.
    /// </summary>
		private void OnOk(object sender, EventArgs e)
    {
      // Both fields are checked after trimming. If surname is empty, it gets focus first.
      // DialogResult is not set here, so the dialog stays open.
      if (cName.Text.Trim() == "" || cSurname.Text.Trim() == "")
      {
        DialogResult msg = gf.pMessage("Musia byť vyplnené minimálmne pole Meno aj Priezvisko kontaktnej osoby.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

        if (cSurname.Text.Trim() == "")
          cSurname.Focus();
        else
          cName.Focus();
      }
      else
      {
        MySql.Data.MySqlClient.MySqlCommand lCommand = null;

        if (recID != -1)
        {
          lCommand = DBUtils.CommandUpdate();
          lCommand.CommandText = "UPDATE tbl_contact_persons SET name=@name, surname=@surname, telephone=@telephone WHERE id=" + recID.ToString();
        }
        else
        {
          lCommand = DBUtils.CommandInsert();
          // The new id is max(id) + 1, and IFNULL makes it 1 for an empty table. For example, a
          // max of 41 gives 42.
          TDataSetStruct lDataSet = DBUtils.GetDataSet("SELECT IFNULL(max(id),0) AS MyMax FROM tbl_contact_persons");

          int lMaxID = FinFunc.GetObjValInt(lDataSet.dataSet.Tables[0].Rows[0]["MyMax"], 0) + 1;

          lCommand.CommandText = 
            "INSERT INTO tbl_contact_persons(id, name, surname, telephone) " +
            "values (@id, @name, @surname, @telephone)";
          
          lCommand.Parameters.Add(DBUtils.GetDBParamInt32("id", lMaxID));
        }

        lCommand.Parameters.Add(DBUtils.GetDBParamString("name", cName.Text));
        lCommand.Parameters.Add(DBUtils.GetDBParamString("surname", cSurname.Text));
        lCommand.Parameters.Add(DBUtils.GetDBParamString("telephone", cTelephone.Text));

        // Kept so the catch block can put back -1. A retry then inserts again instead of updating
        // a row that was rolled back.
        int lOrigRecID = recID;

        try
        {
          TTransactionStruct lBegin = DBUtils.BeginTransaction();

          lCommand.Transaction = DBUtils.dbTransaction;
          lCommand.ExecuteNonQuery();

          if (recID == -1)
          { //I must get id
            // This key is used both for the address link and for the email row below.
            recID = DBUtils.ReturnPK("tbl_contact_persons", "id");

            if (mAddress_id != -1)
            {
              lCommand.CommandText = "INSERT INTO tbl_contact_persons_address (contact_person_id,address_id) values (@contact_person_id,@address_id)";

              // The person insert's parameters are still on the command. The link statement only
              // refers to its own two names.
              MySql.Data.MySqlClient.MySqlParameter lContactPersonIDPar = lCommand.Parameters.Add(DBUtils.GetDBParamInt32("contact_person_id", recID));
              MySql.Data.MySqlClient.MySqlParameter lAddressIDPar = lCommand.Parameters.Add(DBUtils.GetDBParamInt32("address_id", mAddress_id));

              lCommand.Transaction = DBUtils.dbTransaction;

              int lresult = lCommand.ExecuteNonQuery();
            }
          }

          // Cleared before the command variable is replaced for the email statement.
          lCommand.Parameters.Clear();

          #region INSERT/UPDATE - tbl_emails
          if (mEmail_id == -1)
          {
            lCommand = DBUtils.CommandInsert();
            lCommand.CommandText = 
              "INSERT INTO tbl_emails(contact_person_id, email) " +
              "values (@contact_person_id, @email)";

            // A new email row is tied to the person id obtained above.
            lCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("contact_person_id", recID));
          }
          else
          {
            lCommand = DBUtils.CommandUpdate();
            lCommand.CommandText = 
              "UPDATE tbl_emails SET " +
                "email=@email " + 
              "WHERE id=" + mEmail_id;
          }

          MySql.Data.MySqlClient.MySqlParameter lEmail = lCommand.Parameters.Add(DBUtils.GetDBParamString("email", cEmail.Text));

          lCommand.Transaction = DBUtils.dbTransaction;
          int lresult1 = lCommand.ExecuteNonQuery();
          #endregion // INSERT/UPDATE - tbl_emails

          // Commits only after every statement has run. Setting DialogResult to OK closes the
          // modal dialog.
          DBUtils.Commit();

          DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
          // Every statement is undone together. Only a log entry is written, and the user sees no
          // message.
          TBaseStruct lBack = DBUtils.Rollback();
          recID = lOrigRecID;

          FileUtils.WriteInLogIMA("gf -> UpdateTableTelFax -> Exception -> " + ex.Message);
        }
      }
		}
		#endregion
  }
}
