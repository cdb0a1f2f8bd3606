using System;
using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// The note templates that the contact, address and people records name by ID (dlgHistory shows the
  /// template's text for a changed value of Contacts_Contact, Contacts_Address and Contacts_People).
  /// </summary>
  public static class NotesFunctions {
    /// <summary>
    /// The text of the note template with this ID. A failed query (logged) or a missing row gives "".
    /// </summary>
    public static string GetNoteTemplate(int noteTemplateID) {
      global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT Text FROM NoteTemplate WHERE ID_NoteTemplate = @ID",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@ID", noteTemplateID) });
      if (ds.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("NotesFunctions.GetNoteTemplate: " + ds.BasePackage.LogMessage);
        return "";
      }
      if (ds.dataSet.Tables[0].Rows.Count == 0) return "";
      return ds.dataSet.Tables[0].Rows[0]["Text"].ToString();
    }
  }
}
