using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;

namespace ima
{
    /// <summary>
    /// The handlers that the Designer piece wires and the members that the other pieces use and
    /// none holds: the save of the relative (tEmplsFam, as Setup inserts and SetDataRowEMP reads it)
    /// with his education record (tEmplsFamEduTmp, as EduTmp_LoadData reads it), the grids' buttons
    /// (the web version's handlers of .WebKidGrids) and the names generated on load.
    /// </summary>
    public partial class dlgEmplKids
    {
        /// <summary>The support row of the web version's save (-1: a new one).</summary>
        private int kidSupport = -1;

        // The postal code and country lists of .PostCodeAndCountry: their key and shown columns.
        private string sdrSubordination = "ID", suSubID = "Name";
        private string countries = "ID", CombID = "Name";

        #region Designer handlers
        private void dlgEmplKids_Load(object sender, EventArgs e)
        {
            SetEml(sender, e);
        }

        /// <summary>
        /// Saves the relative's data and his education record in one transaction; the last name is
        /// required. The dialog closes with OK only after the commit.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtSurname.Text.Trim() == "")
            {
                gf.pMessage(GV.gv.MissingParamMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSurname.Focus();
                return;
            }
            try
            {
                DBUtils.BeginTransaction();
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE tEmplsFam SET LastName = @LastName, FirstName = @FirstName, FatherName = @FatherName, HomePhone = @HomePhone, MobilePhone = @MobilePhone, " +
                    "BirthDate = @BirthDate, HomeAddress = @HomeAddress, BirthPlace = @BirthPlace, MarriedWomenYN = @MarriedWomenYN, HomePlace = @HomePlace, InsIDNo = @InsIDNo, " +
                    "HomeAddressNoTx = @HomeAddressNoTx, VisibleDateFrom = @VisibleDateFrom, Sys_ObjType = @Sys_ObjType, ModUserID = @ModUserID WHERE ID = @ID";
                cmd.Parameters.Add(DBUtils.GetDBParamString("@LastName", txtSurname.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@FirstName", txtFirstName.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@FatherName", txtFathersName.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@HomePhone", txtHomePhone.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@MobilePhone", txtMobilePhone.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@BirthDate", dtpBirthDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@HomeAddress", txtHomeAddress.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@BirthPlace", txtBirthPlace.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@MarriedWomenYN", cbMarriedWomen.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@HomePlace", txtCurrentSettlement.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@InsIDNo", mtbInsuranceNumber.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@HomeAddressNoTx", txtHomeAddressNo.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@VisibleDateFrom", dtEduTmp_DateFrom.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Sys_ObjType", (int)relativeType));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ModUserID", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // The education record: a new one when none was loaded (tmpLocID -1).
                cmd = tmpLocID == -1 ? DBUtils.CommandInsert() : DBUtils.CommandUpdate();
                cmd.CommandText = tmpLocID == -1
                    ? "INSERT INTO tEmplsFamEduTmp (EmplFamID, ddd, EduLevelID, EduDirectionID, EduSpecialityID, SelectedAtAdress, PersonNo, Description, Benefits, ClassParallel, BaseSchoolAdress, SelectedHours, Remarks, School, Grade, AdditionalInfo) " +
                      "VALUES (@EmplFamID, @ddd, @EduLevelID, @EduDirectionID, @EduSpecialityID, @SelectedAtAdress, @PersonNo, @Description, @Benefits, @ClassParallel, @BaseSchoolAdress, @SelectedHours, @Remarks, @School, @Grade, @AdditionalInfo)"
                    : "UPDATE tEmplsFamEduTmp SET EmplFamID = @EmplFamID, ddd = @ddd, EduLevelID = @EduLevelID, EduDirectionID = @EduDirectionID, EduSpecialityID = @EduSpecialityID, SelectedAtAdress = @SelectedAtAdress, " +
                      "PersonNo = @PersonNo, Description = @Description, Benefits = @Benefits, ClassParallel = @ClassParallel, BaseSchoolAdress = @BaseSchoolAdress, SelectedHours = @SelectedHours, Remarks = @Remarks, " +
                      "School = @School, Grade = @Grade, AdditionalInfo = @AdditionalInfo WHERE ID = @ID";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EmplFamID", recID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ddd", Functions.ComboSelValue(mccDetail13)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EduLevelID", Functions.ComboSelValue(cboDetail1)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EduDirectionID", Functions.ComboSelValue(cboDetail2)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EduSpecialityID", Functions.ComboSelValue(cboDetail3)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@SelectedAtAdress", txtEduTmp_SelectedAtAdress.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@PersonNo", txtEduTmp_PersonNo.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Description", txtEduTmp_Description.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Benefits", txtEduTmp_Benefits.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@ClassParallel", txtEduTmp_ClassParallel.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@BaseSchoolAdress", txtEduTmp_BaseSchoolAdress.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@SelectedHours", cboDetail5.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Remarks", txtEduTmp_Remarks.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@School", txtEduTmp_tblSchools.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Grade", txtEduTmp_Grade.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@AdditionalInfo", textBox26.Text.Trim()));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", tmpLocID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (tmpLocID == -1)
                    tmpLocID = DBUtils.ReturnPK("tEmplsFamEduTmp", "ID");
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception exc)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgEmplKids.btnOK_Click: " + exc.Message);
                gf.pMessage(GV.gv.SaveDataChangesError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        private void grdGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EmployeeKidW_CellDoubleClick(sender, e);
        }

        private void btnGrid1Refresh_Click(object sender, EventArgs e)
        {
            Refresh_EmplWeb(grdGrid1.CurrentID);
        }

        private void btnGrid1Delete_Click(object sender, EventArgs e)
        {
            EmployeeKidW_Delete_Click(sender, e);
        }

        /// <summary>The new and edit buttons of the first grid (the edit button edits its current row).</summary>
        private void btnGrid1Edit_Click(object sender, EventArgs e)
        {
            EmployeeKidW_Add_Click(sender, e);
        }

        private void grdGrid2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            grid_CellClick(sender, e);
        }

        private void btnGrid2Refresh_Click(object sender, EventArgs e)
        {
            Refresh_EmplWebKidSupport(grdGrid2.CurrentID);
        }

        private void btnGrid2Delete_Click(object sender, EventArgs e)
        {
            EmployeeKidSupportW_Delete_Click(sender, e);
        }

        private void btnGrid2Edit_Click(object sender, EventArgs e)
        {
            EmployeeKidSupportW_Add_Click(sender, e);
        }

        /// <summary>A new education record: its fields are emptied, and the save inserts it.</summary>
        private void btnDetail3_Click(object sender, EventArgs e)
        {
            tmpLocID = -1;
            Functions.SetComboValue(mccDetail13, -1);
            foreach (pComponents.pTextBox txt in new pComponents.pTextBox[] { txtEduTmp_SelectedAtAdress, txtEduTmp_PersonNo, txtEduTmp_Description, txtEduTmp_Benefits,
                txtEduTmp_ClassParallel, txtEduTmp_BaseSchoolAdress, txtEduTmp_Remarks, txtEduTmp_tblSchools, txtEduTmp_Grade, textBox26 })
                txt.Text = "";
            FillEduTmpCombos();
        }

        /// <summary>Takes the school chosen in the list as the record's school, and narrows the levels to it.</summary>
        private void btnDetail13_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(mccDetail13) != -1)
                txtEduTmp_tblSchools.Text = mccDetail13.Text;
            FillEduTmpCombos();
        }

        private void cboDetail1_SelectedValueChanged(object sender, EventArgs e)
        {
            cmbEduTmp_EduLevel_SelectedIndexChanged(sender, e);
        }
        #endregion

        /// <summary>The web login of the relative (login_name), first name and last name, when none is given yet.</summary>
        private void GenerateLoginName(int id)
        {
            if (login_name.Text.Trim() == "" && (txtFirstName.Text.Trim() != "" || txtSurname.Text.Trim() != ""))
                login_name.Text = (txtFirstName.Text.Trim() + "." + txtSurname.Text.Trim()).Trim('.').ToLower().Replace(" ", "");
        }

        /// <summary>The relative's shown names (English_Name: first name first; Hungarian_Name: last name first), when none is given yet.</summary>
        private void GenerateDisplayName(int id)
        {
            if (English_Name.Text.Trim() == "")
                English_Name.Text = (txtFirstName.Text.Trim() + " " + txtSurname.Text.Trim()).Trim();
            if (Hungarian_Name.Text.Trim() == "")
                Hungarian_Name.Text = (txtSurname.Text.Trim() + " " + txtFirstName.Text.Trim()).Trim();
        }
    }
}
