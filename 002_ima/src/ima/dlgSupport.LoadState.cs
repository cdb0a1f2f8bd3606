using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class dlgSupport
    {
        /// <summary>True while Setup fills the controls, so that their change handlers tell loading from editing.</summary>
        private bool FillForm = false;
        /// <summary>The stored "all partners" e-invoice flag as Setup found it.</summary>
        private bool Original_e_invoice_all_partners_value = false;
        /// <summary>The year start as Setup found it: "month.&amp;day".</summary>
        private string pcb_yearEnd = "";
        /// <summary>"payMode;copyNr" as the dialog loaded it (the form btnSave_Click builds), to log a change of it.</summary>
        private string InvRepPayModeAndCopyNrOnLoad = "";

        /// <summary>The teacher-education statement of SaveEducation (the teacher's id appended).</summary>
        private static class Cmd
        {
            public const string SaveTeacherEducation = "UPDATE teacher SET CERTIFICATES_ID = @CERTIFICATES_ID, EDUCATION_ID = @EDUCATION_ID WHERE TEACHER_ID = ";
        }

        /// <summary>The data catalog's schema, as FormLoad asks it.</summary>
        private static class DBSchema
        {
            /// <summary>Whether a table of the current data catalog has the column.</summary>
            public static bool ColumnExists(string column)
            {
                Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND COLUMN_NAME = @column",
                    new MySqlParameter[] { new MySqlParameter("@column", column) });
                return ds.BasePackage.Result == 0 && System.Convert.ToInt32(ds.dataSet.Tables[0].Rows[0][0]) > 0;
            }
        }

        /// <summary>No piece holds the controls that depend on the refrigerant box, so there is nothing to refresh.</summary>
        private void RefreshtbShowRefrigerantOnWorkInvForm()
        {
        }

        /// <summary>No piece holds the controls that depend on the GL-account box, so there is nothing to refresh.</summary>
        private void RefreshShowGlaOnSaleInv()
        {
        }

        /// <summary>No piece holds an upload-size control or setting, so there is nothing to display.</summary>
        private void DisplaySettMain_UploadFileSize()
        {
        }

        /// <summary>Saves one row of the bulk-print grid (its document title and active flag), in the open transaction.</summary>
        private void upDataGridView(DataGridViewRow row)
        {
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE system_autoprint_document_table SET active = @active WHERE eqtitleid = @eqtitleid";
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@active", gf.GetBoolVal(row.Cells["active"].Value)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@eqtitleid", FinFunc.GetObjValInt(row.Cells["eqtitleid"].Value, -1)));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }
    }
}
