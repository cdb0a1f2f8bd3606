using System.Data;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Texts of the document kinds and types that the document dialogs show.
    /// </summary>
    public static class DocFunctions
    {
        /// <summary>
        /// The short text of a document type (document_types) of one kind (DOC_PURCHASE,
        /// DOC_SALES ...); empty when the type has none.
        /// </summary>
        public static string GetDocShortText(string docKind, int docType)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT short_text FROM document_types WHERE doc_kind = @doc_kind AND doc_type = @doc_type",
                new MySqlParameter[] { DBUtils.GetDBParamString("@doc_kind", docKind), DBUtils.GetDBParamInt32("@doc_type", docType) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables.Count == 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return "";
            return ds.dataSet.Tables[0].Rows[0]["short_text"].ToString();
        }
    }
}
