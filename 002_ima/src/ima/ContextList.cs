using System;
using System.Data;

namespace ima {
  /// <summary>
  /// The colours (szin) that may be ordered or are produced, as frmAdminSupport's context grid edits them;
  /// reloaded after each change there.
  /// </summary>
  public static class ContextList {
    static DataTable colours;

    /// <summary>Reads the colours again. A failed query is logged and keeps the list read before.</summary>
    public static void Reload() {
      Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT szin_id, rendelheto, gyartott FROM {0}.szin ORDER BY szin_id", GV.gv.IMA_MainDBName));
      if (ds.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("ContextList.Reload: " + ds.BasePackage.LogMessage);
        return;
      }
      colours = ds.dataSet.Tables[0];
    }
  }
}
