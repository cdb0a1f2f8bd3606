namespace ima {
  /// <summary>
  /// The data catalog's lists that the open journal line dialog (dlgOpenJLEdit) offers, read when asked for: the
  /// currencies (ID, Code) and the creditors, i.e. the spend places, keyed by their ID as Code.
  /// </summary>
  public static class TenantMemorySettings {
    public static Utils.Definitions.TDataSetStruct Currency {
      get { return DatabaseUtils.DBUtils.GetDataSet("SELECT id AS ID, sign AS Code FROM currency WHERE DELETED = 0 ORDER BY sign"); }
    }

    public static Utils.Definitions.TDataSetStruct Creditor {
      get { return DatabaseUtils.DBUtils.GetDataSet("SELECT ID AS Code, Description, SPENDLOCATION_NO AS Number FROM spend_places WHERE DELETED = 0 ORDER BY Description"); }
    }
  }
}
