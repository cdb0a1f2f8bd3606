/*
 * Edits one printed-document template of a given document type: a name plus two rich-text bodies,
 * a foreground one and a background one. Setup must run before the form is shown. It stores the
 * type, the template count and the record id, checks the insert right, fills the field grid, then
 * loads the record. The grid's col_name/visible_name pairs drive a two-way text swap. Loading
 * turns stored column names into visible names in both editors, and btnOK turns them back before
 * writing the row inside a transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pCommon;
using pComponents;

namespace ima
{
    public partial class dlgPrintedDocs : Repository.dlgBase
    {
        /// <summary>
        /// Primary key of the edited row. -1 means a new record, so Setup skips loading and btnOK
        /// inserts instead of updating. It is set to the new key after a committed insert.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle on load; nothing in this class assigns it.
        /// </summary>
        public int copyID = -1;
        public string DocType = "";
        /// <summary>
        /// Read from contacts_types_def.templates_count. When that lookup fails it keeps its prior
        /// value (initially 1), and a value of 1 hides the background editor in SetEditValues.
        /// </summary>
        int TemplatesCount = 1;

        public dlgPrintedDocs()
        {
            InitializeComponent();

            grdData.Language = pLanguageClass.lngMain;
        }

		private void dlgPrintedDocs_Load(object sender, EventArgs e)
		{
			// Both editors get the same grid and its visible_name column, the display side of the
			// swap done in SetEditValues and btnOK.
			ucBackCol.grd = grdData;
            ucBackCol.grdFieldName = "visible_name";
			ucForeCol.grd = grdData;
            ucForeCol.grdFieldName = "visible_name";
			
            SetTitle(recID, copyID);
            txtName.Focus();
		}

        /// <summary>
        /// Escapes a value placed inside single quotes in the hand-built queries below; null
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Returns -3 when the user lacks the insert right (after a message). Returns -1 when the
        /// record can't be read or anything throws (logged). Otherwise returns 0. recID is stored
        /// first, so it is set even on those failures.
        /// </summary>
        public int Setup(int id, string docType)
        {
            try
            {
                recID = id;
                TDataSetStruct dsCT = DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".contacts_types_def WHERE code = '" + SqlText(docType) + "'");
                // No matching type row makes Rows[0] throw; the empty catch then leaves
                // TemplatesCount unchanged.
                try
                { TemplatesCount = FinFunc.GetObjValInt(dsCT.dataSet.Tables[0].Rows[0]["templates_count"], 1); }
                catch (Exception) { }

                DocType = docType;

                bool r = Functions.GetRightValue("PRINTED_DOCS", Functions.RightValues.CanInsert);
                if (r == false)
                {
                    gf.pMessage(pLanguageClass.Get(313), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                    return -3;
                }

                // Translate must run before SetEditValues, because the grid rows it loads are the
                // mapping SetEditValues applies to the editors.
                Translate();
                if (recID == -1) return 0;

                TDataSetStruct dsITH = new TDataSetStruct();
                dsITH = DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".printed_documents WHERE printed_documents_id = " + recID, DBUtils.CustomCommandTimeOut_Lock);
                if (dsITH.BasePackage.Result != 0) return -1;
                // A missing row throws here, and Setup returns -1 through the catch.
                DataRow dr = (DataRow)dsITH.dataSet.Tables[0].Rows[0];
                SetEditValues(dr);

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Мест.Грешка в съобщение при извикване на диалогов прозорец: " + ex.Message);
                return -1;
            }
        }
        
        private void SetEditValues(DataRow row)
        {
            txtName.Text = row["name"].ToString();
            ucForeCol.rtbDoc.re.Rtf = row["content"].ToString();
            ucBackCol.rtbDoc.re.Rtf = row["content_bg"].ToString();

            // With one template the background panel is hidden and its row is set to AutoSize, so
            // the foreground editor takes the space. Otherwise both rows share the height by
            // percent.
            if (TemplatesCount == 1)
            {
                pPanel10.Visible = false;
                tableLayoutPanel1.RowStyles[1].SizeType = SizeType.AutoSize;
            }
            else
            {
                pPanel10.Visible = true;
                tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Percent;
            }

            // Example: a row with col_name A and visible_name B replaces A with B in both editors;
            // btnOK reverses this.
            foreach (DataGridViewRow dr in grdData.Rows)
            {
                ucBackCol.ReplaceText(dr.Cells["col_name"].Value.ToString(), dr.Cells["visible_name"].Value.ToString());
                ucForeCol.ReplaceText(dr.Cells["col_name"].Value.ToString(), dr.Cells["visible_name"].Value.ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                DialogResult dlgres = gf.pMessage(pLanguageClass.Get(1), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtName.Focus();
                return;
            }

            // Stops when the name is already used by a row other than recID.
            if (Functions.CheckDuplicateRecords(GV.gv.IMA_MainDBName + ".printed_documents", "printed_documents_id", "name", txtName.Text, recID, ""))
            {
                txtName.Focus();
                return;
            }

            // Puts column names back into the RTF, so the stored content holds col_name tokens
            // rather than translated labels.
            foreach (DataGridViewRow dr in grdData.Rows)
            {
                ucBackCol.ReplaceText(dr.Cells["visible_name"].Value.ToString(), dr.Cells["col_name"].Value.ToString());
                ucForeCol.ReplaceText(dr.Cells["visible_name"].Value.ToString(), dr.Cells["col_name"].Value.ToString());
            }

            DbCommand cdU = null;

            if (recID != -1)
            {
                cdU = DBUtils.CommandUpdate();
                cdU.CommandText = "UPDATE " + GV.gv.IMA_MainDBName + ".printed_documents SET name = ?name," +
                                                                                       "content = ?content," +
                                                                                       "content_bg = ?content_bg," +
                                                                                       "doc_type = ?doc_type " +
                                                                                       "WHERE printed_documents_id = " + recID.ToString();
            }
            else
            {
                cdU = DBUtils.CommandInsert();
                cdU.CommandText = "INSERT INTO " + GV.gv.IMA_MainDBName + ".printed_documents (user_id, name, content, content_bg, doc_type) " +
                                  "VALUES(?user_id, ?name, ?content, ?content_bg, ?doc_type)";
                // Only an insert records the owner; an update leaves user_id as it was.
                cdU.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("user_id", GV.gv.UserData.ID));
            }

            cdU.Parameters.Add(DBUtils.GetDBParamString("name", txtName.Text));
            cdU.Parameters.Add(DBUtils.GetDBParamString("content", ucForeCol.rtbDoc.re.Rtf));
            cdU.Parameters.Add(DBUtils.GetDBParamString("content_bg", ucBackCol.rtbDoc.re.Rtf));
            cdU.Parameters.Add(DBUtils.GetDBParamString("doc_type", DocType));

            TTransactionStruct tr;
            // Kept so that a failed insert restores -1, and the next OK click inserts again
            // instead of updating a key that was never committed.
            int prevID = recID;

            try
            {
                tr = DBUtils.BeginTransaction();
                cdU.Transaction = DBUtils.dbTransaction;
                int result = cdU.ExecuteNonQuery();
                if (recID == -1)
                {
                    // Read inside the transaction, after the insert and before Commit.
                    recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".printed_documents", "printed_documents_id");
                }
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back, the error is logged and the
                // dialog stays open, because DialogResult is not set.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Грешка при запис в базата: " + ex.Message);
                recID = prevID;
                return;
            }

            // Reached only when the save was committed.
            DialogResult = DialogResult.OK;
        }

        private void Translate()
        {
            TDataSetStruct pds;


            // Loads the field definitions whose group matches DocType.
            pds = DBUtils.GetDataSet("SELECT `col_name`, `visible_name` FROM " + GV.gv.IMA_MainDBName + ".printed_documents_fields_def " +
                                     "WHERE group_name  = '" + SqlText(DocType) + "' ");
            if (pds.BasePackage.Result == 0)
            {
                foreach (DataRow dr in pds.dataSet.Tables[0].Rows)
                {
                    // Overwrites visible_name with the translation of col_name before binding, so
                    // the grid shows translated labels and the swap uses them.
                    dr["visible_name"] = pLanguageClass.lngMain.TranslateOneValue(dr["col_name"].ToString());
                }

                grdData.Setup(pds.dataSet, "", GV.gv.UserData.HeadersMultiline);
                grdData.Columns["visible_name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                // On failure the grid is not filled here, so the swap loops in SetEditValues and
                // btnOK only use rows the grid already had.
                FileUtils.WriteInLogIMA("#1 Грешка при зареждане на таблица от базата: " + pds.BasePackage.LogMessage);
            }
        }
    }
}
