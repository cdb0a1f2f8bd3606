/*
 * Creates or edits one row of the competency table through a dialog. Setup fills the institute,
 * competency-type and employer combos, then either inserts a placeholder row for the current user
 * or loads an existing row into the controls. OK checks that an employer is chosen and writes
 * every field back in one UPDATE. If a placeholder is still flagged when the form closes, it is
 * deleted. The two add buttons open child dialogs, reload the matching combo and select the record
 * just created; Setup must run before the form is shown, because recID drives the save and the
 * attached-files control.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgCompetency : Repository.dlgBase
    {
        /// <summary>
        /// Key of the edited row; -1 until Setup inserts a new row or receives an existing ID. The
        /// UPDATE and the upload control both use it.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Written as-is into the employerid column on save, so it stays -1 unless the caller sets
        /// it before OK.
        /// </summary>
        public int emplID = -1;
        public dlgCompetency()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success, and -1 when the row cannot be read or any exception is thrown.
        /// Each combo list begins with a -1 entry with empty text, so a blank selection reads back
        /// as -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                Functions.FillCombo(cbIMAInstitute, "value", "nameItem", "SELECT -1 AS value, '' AS nameItem UNION ALL  SELECT ID AS value, Description AS nameItem from institute ORDER BY value;", false, true);
                Functions.FillMultiColumnCombo(cbIMACompetencyType, "value", "nameItem", "SELECT -1 AS value, '' AS nameItem UNION ALL  SELECT competencyid AS value, CONCAT (IFNULL(competencytitle,''), IFNULL (CONCAT(' - ', competencysubtitle),''), IFNULL (CONCAT(' (', competencyinstitute,')'),'') ) AS nameItem from competencytype  ORDER BY value;", false, true);
                // Reads from the main database named in GV.gv and lists only companies flagged as
                // employer and not archived.
                Functions.FillMultiColumnCombo(cbIMAEmployment, "ID", "Employer", "SELECT -1 AS ID, '' AS Employer UNION SELECT ID, CONCAT(companynr, ' - ', companyname) AS Employer FROM " + GV.gv.IMA_MainDBName + ".company  WHERE isemployer = 1 AND archived = 0  ORDER BY archived, Employer", false, true);
                // A new record gets a row holding only the current user's ID, so a key exists for
                // attaching files before the user saves anything.
                if (recID == -1)
                {
                    DbCommand cmd;
                    cmd = DatabaseUtils.DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO competency (mysystemsusers) VALUES (@mysystemsusers);";
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@mysystemsusers", GV.gv.UserData.ID));
                    Utils.Definitions.TTransactionStruct tr = DatabaseUtils.DBUtils.BeginTransaction();
                    cmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    // The new key is read inside the transaction, before Commit, so it comes from
                    // the insert just made.
                    recID = DatabaseUtils.DBUtils.ReturnPK("competency", "id");
                    Utils.Definitions.TBaseStruct rt = DatabaseUtils.DBUtils.Commit();
                    // Tells FormClosing to remove the placeholder unless OK later clears the flag.
                    DelRecOnExit = true;
                }
                else
                {
                    Utils.Definitions.TDataSetStruct ds = new Utils.Definitions.TDataSetStruct();
                    ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM competency WHERE ID = " + recID, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero result means the query failed; the controls are left empty and the
                    // caller gets -1.
                    if (ds.BasePackage.Result != 0) return -1;
                    DataRow dr = ds.dataSet.Tables[0].Rows[0];
                    SetAfterLoad(dr);
                }
                ucUploadFiles.Setup("competency", recID, true, false, false, -1, false);
                return 0;
            }
            catch (Exception x)
            {
                FileUtils.WriteInLogIMA("dlgTrustedPersonsGroup.Setup() ->" + x.Message);
                return -1;
            }
        }
        private void SetAfterLoad(DataRow dr)
        {
            // Copies the stored columns into their controls; if EnteredDate is null, the picker
            // keeps its designer default of -1.
            Functions.SetComboValue(cbIMAEmployment, dr["Employment"]);
            txtName.Text = dr["competencyname"].ToString();
            Functions.SetComboValue(cbIMAInstitute, dr["instituteid"]);
            Functions.SetComboValue(cbIMACompetencyType, dr["CompetencyType"]);
            txtSubtype.Text = dr["competencysubtype"].ToString();
            if (dr["EnteredDate"] != DBNull.Value) txtEntryDate.Value = FinFunc.GetObjValInt(dr["EnteredDate"],-1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A value below 1 covers the -1 blank entry, so this refuses to save without an
            // employer.
            if (Functions.ComboSelValue(cbIMAEmployment) < 1)
            {
                Utils.gf.pMessage("Missing employer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbIMAEmployment.Focus();
                return;
            }

            DbCommand cmd = null;
            cmd = DatabaseUtils.DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE competency SET Employment = @employment, competencyname = @competencyname, instituteid = @instituteid, employerid = @EmployerID, CompetencyType = @compid, competencysubtype = @competencysubtype, EnteredDate = @EnteredDate  WHERE competency.ID = " + recID;
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@employment", Functions.ComboSelValue(cbIMAEmployment)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@competencyname", txtName.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@instituteid", Functions.ComboSelValue(cbIMAInstitute)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(("@EmployerID"), emplID));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@compid", Functions.ComboSelValue(cbIMACompetencyType)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@competencysubtype", txtSubtype.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@EnteredDate", txtEntryDate.Value));
            // DelRecOnExit is cleared only after a successful commit, so if the update fails the
            // transaction is rolled back and a new placeholder row is still deleted when the form
            // closes.
            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                int Read = cmd.ExecuteNonQuery();
                Utils.Definitions.TBaseStruct rt = DatabaseUtils.DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception x)
            {
                FileUtils.WriteInLogIMA("dlgTrustedPersonsGroup.btnOK_Click->" + x.Message);
                Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wired to the new-institute button. It opens an empty institute dialog; on OK it reloads
        /// the institute list so the new entry is present, then selects it by the child dialog's
        /// recID.
        /// </summary>
        private void btnClearInputBinding_Click(object sender, EventArgs e)
        {
            dlgInstitute dlg = new dlgInstitute();
            try
            {
                if (0 == dlg.Setup(-1))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        Functions.FillCombo(cbIMAInstitute, "value", "nameItem", "SELECT -1 AS value, '' AS nameItem UNION ALL  SELECT ID AS value, Description AS nameItem from institute ORDER BY value;", false, true);
                        Functions.SetComboValue(cbIMAInstitute, dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception x)
            {
                DialogResult dr = Utils.gf.pMessage("FehlerClaims", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgCompetency.btnClearInputBinding_Click->" + x.Message);
            }
            finally { dlg.Dispose(); }
        }

        /// <summary>
        /// Runs on every close path, including Cancel, so an unsaved new row does not stay in the
        /// table.
        /// </summary>
        private void dlgCompetency_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int n = DatabaseUtils.DBUtils.DeleteRecord("competency", "id", recID, false, false, true);
            }
        }

        /// <summary>
        /// Same flow as the institute button, but for competency types via dlgSubQualif; the reload
        /// query must match the one in Setup so the list looks the same.
        /// </summary>
        private void btnSubQualif_Click(object sender, EventArgs e)
        {
            dlgSubQualif dlg = new dlgSubQualif();
            try
            {
                if (0 == dlg.Setup(-1))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbIMACompetencyType, "value", "nameItem", "SELECT -1 AS value, '' AS nameItem UNION ALL  SELECT competencyid AS value, CONCAT (IFNULL(competencytitle,''), IFNULL (CONCAT(' - ', competencysubtitle),''), IFNULL (CONCAT(' (', competencyinstitute,')'),'') ) AS nameItem from competencytype  ORDER BY value;", false, true);
                        Functions.SetComboValue(cbIMACompetencyType, dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception x)
            {
                Utils.gf.pMessage("FehlerClaims", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("btnClearInputBinding_Click->" + x.Message);
            }
            finally { dlg.Dispose(); }
        }

        /// <summary>
        /// Puts focus on the employer combo, the one field OK requires.
        /// </summary>
        private void dlgCompetency_Load(object sender, EventArgs e)
        {
            cbIMAEmployment.Focus();
        }
    }
}
