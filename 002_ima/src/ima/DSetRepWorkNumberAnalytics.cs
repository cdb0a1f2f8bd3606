using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// The work number analytics report's data (dlgRepWorkNumberAnalytics): the invoice amounts booked on work
  /// numbers in a period. The partner (0: any), the work number (empty: any, else its start), the state (the combo's
  /// index: 0 any, 1 registered, 2 overdue), the partner's kind (0 any, 1 friendly organisations, 2 legal persons,
  /// 3 natural persons) and, when asked for, only the lines transferred by hand narrow it down.
  /// </summary>
  public static class DSetRepWorkNumberAnalytics {
    public static Utils.Definitions.TDataSetStruct GetReport(int dateFrom, int dateTo, int partnerID, string workNumber, int state, int partnerType, bool transferredManually) {
      return DatabaseUtils.DBUtils.GetDataSet(
        "SELECT w.work_number AS WorkNumber, w.invoice_no AS InvoiceNo, w.invoice_date AS InvoiceDate, w.partner_type AS PartnerType, " +
        "w.partner_id AS PartnerID, rbe.element_name AS Partner, w.amount AS Amount, w.state AS State, w.transferred_manually AS TransferredManually " +
        "FROM worknumber_invoice_lines w LEFT JOIN ref_book_element rbe ON rbe.ref_book_element_id = w.partner_id " +
        "WHERE w.invoice_date BETWEEN @dateFrom AND @dateTo AND (@partnerID <= 0 OR w.partner_id = @partnerID) " +
        "AND (@workNumber = '' OR w.work_number LIKE CONCAT(@workNumber, '%')) AND (@state <= 0 OR w.state = @state) " +
        "AND (@partnerType <= 0 OR w.partner_type = @partnerType) AND (@manually = 0 OR w.transferred_manually = 1) " +
        "ORDER BY w.work_number, w.invoice_date, w.invoice_no",
        new MySqlParameter[] {
          DatabaseUtils.DBUtils.GetDBParamInt32("@dateFrom", dateFrom), DatabaseUtils.DBUtils.GetDBParamInt32("@dateTo", dateTo),
          DatabaseUtils.DBUtils.GetDBParamInt32("@partnerID", partnerID), DatabaseUtils.DBUtils.GetDBParamString("@workNumber", workNumber ?? ""),
          DatabaseUtils.DBUtils.GetDBParamInt32("@state", state), DatabaseUtils.DBUtils.GetDBParamInt32("@partnerType", partnerType),
          DatabaseUtils.DBUtils.GetDBParamBool("@manually", transferredManually) });
    }
  }
}
