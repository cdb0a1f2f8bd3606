using System;
using System.Data;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The lock of a sales invoice while it is finalized (dlgSalesInvoiceSimple's btnInvoice_Click):
    /// a row of doc_info_fix for the document (doc_no) says who locked it and when; finalizing
    /// checks the invoice (gen_salesheader) and its lines and marks it finalized.
    /// </summary>
    public class DocLocking
    {
        private readonly int docNo;

        public DocLocking(int docNo)
        {
            this.docNo = docNo;
        }

        /// <summary>
        /// Locks the document for the current user.
        /// </summary>
        public void Lock()
        {
            MySqlCommand command = DBUtils.CommandInsert();
            command.CommandText = "INSERT INTO doc_info_fix (doc_no, locked_at, locked_by) VALUES (@doc_no, NOW(), @locked_by)";
            command.Parameters.Add(DBUtils.GetDBParamInt32("doc_no", docNo));
            command.Parameters.Add(DBUtils.GetDBParamInt32("locked_by", GV.gv.UserData.ID));
            command.Transaction = DBUtils.dbTransaction;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Releases the document's lock, whoever holds it.
        /// </summary>
        public void UnLock()
        {
            MySqlCommand command = DBUtils.CommandDelete();
            command.CommandText = "DELETE FROM doc_info_fix WHERE doc_no = @doc_no";
            command.Parameters.Add(DBUtils.GetDBParamInt32("doc_no", docNo));
            command.Transaction = DBUtils.dbTransaction;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Finalizes the invoice inside the caller's transaction. Result 0: done; 1: the invoice
        /// was not saved (no header); 12: it has no line yet; -1: the database failed (UserMessage).
        /// </summary>
        public TBaseStruct ExecuteFinalizeAction(int salesHeaderID, bool checkLines)
        {
            TBaseStruct result = new TBaseStruct();
            try
            {
                MySqlParameter[] id = new MySqlParameter[] { new MySqlParameter("@id", salesHeaderID) };
                TDataSetStruct header = DBUtils.GetDataSet("SELECT SalesHeader_ID FROM gen_salesheader WHERE SalesHeader_ID = @id", id);
                if (header.BasePackage.Result != 0)
                    return header.BasePackage;
                if (header.dataSet.Tables[0].Rows.Count == 0)
                {
                    result.Result = 1;
                    return result;
                }
                if (checkLines)
                {
                    TDataSetStruct lines = DBUtils.GetDataSet("SELECT COUNT(*) FROM gen_salesheaderitems WHERE SalesHeader_ID = @id",
                        new MySqlParameter[] { new MySqlParameter("@id", salesHeaderID) });
                    if (lines.BasePackage.Result != 0)
                        return lines.BasePackage;
                    if (Convert.ToInt32(lines.dataSet.Tables[0].Rows[0][0]) == 0)
                    {
                        result.Result = 12;
                        return result;
                    }
                }
                MySqlCommand command = DBUtils.CommandUpdate();
                command.CommandText = "UPDATE gen_salesheader SET IsFinalized = 1 WHERE SalesHeader_ID = @id";
                command.Parameters.Add(DBUtils.GetDBParamInt32("id", salesHeaderID));
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                result.Result = 0;
            }
            catch (Exception ex)
            {
                result.Result = -1;
                result.LogMessage = ex.Message;
                result.UserMessage = ex.Message;
                FileUtils.WriteInLogIMA("DocLocking.ExecuteFinalizeAction: " + ex.Message);
            }
            return result;
        }
    }
}
