using System;
using System.Collections.Generic;
using System.Data;

namespace ima {
  /// <summary>
  /// The program's switches, as frmAdminSupport lists them and dlgSwitches edits them: each row of egyeb holds in
  /// megjegyzes a name and 1 (on) or 0 (off), "name~1", encrypted. They are read once and again after an edit
  /// (Functions_Refresh_Settings); a switch that no row names is off.
  /// </summary>
  public static class AppSettings {
    static Dictionary<string, bool> switches;

    /// <summary>Reads the switches again. A failed query (logged) leaves them all off.</summary>
    public static void Functions_Refresh_Settings() {
      Dictionary<string, bool> read = new Dictionary<string, bool>();
      Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT megjegyzes FROM {0}.egyeb ORDER BY azon", GV.gv.IMA_MainDBName));
      if (ds.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("AppSettings.Functions_Refresh_Settings: " + ds.BasePackage.LogMessage);
      } else {
        foreach (DataRow row in ds.dataSet.Tables[0].Rows) {
          string decoded = row["megjegyzes"].ToString() == "" ? "" : Utils.EncodeDecode.DecryptNew(row["megjegyzes"].ToString(), GV.gv.EncodePwd);
          int sep = decoded.LastIndexOf('~');
          if (sep > 0) read[decoded.Substring(0, sep)] = decoded.Substring(sep + 1) == "1";
        }
      }
      switches = read;
    }

    static bool Switch(string name) {
      if (switches == null) Functions_Refresh_Settings();
      bool on;
      return switches.TryGetValue(name, out on) && on;
    }

    /// <summary>An order line's gross price is computed again when its unit of measure changes.</summary>
    public static bool RecalculatePriceOnUnitChange { get { return Switch("RecalculatePriceOnUnitChange"); } }

    /// <summary>Outgoing, material and transfer delivery lines store their price in the main currency.</summary>
    public static bool PriceInMainCurrency { get { return Switch("PriceInMainCurrency"); } }
  }
}
