namespace ima {
  /// <summary>
  /// The company's phone numbers (FrmCompanyPhones): each held by an employee or an address; a number added to
  /// another one names it as its parent. The table's key column bears the table's name.
  /// </summary>
  public static class PhoneContacts {
    /// <summary>The phone numbers' table: its name, also that of its key column.</summary>
    public sealed class PhoneTable {
      public readonly string TableName;
      public PhoneTable(string tableName) { TableName = tableName; }
      public override string ToString() { return TableName; }
    }

    public static readonly PhoneTable TblName = new PhoneTable("companyphones");

    /// <summary>
    /// The list of numbers with their holder: {0} and {1} are the name expressions of the employee holding the
    /// number (e) and of the one holding its parent (e2); empl is the first that is set, address is filled in
    /// by the list from AddressID.
    /// </summary>
    public static string GetPhoneSQL() {
      return "SELECT p.companyphones, p.PhoneNumber, p.EmployeeID, p.AddressID, p.ParentID, p.ChangeBy, p.ChangeAt, "
        + "CASE WHEN e.employeesID IS NOT NULL THEN {0} WHEN e2.employeesID IS NOT NULL THEN {1} ELSE '' END AS empl, "
        + "CAST('' AS CHAR(255)) AS address "
        + "FROM companyphones p LEFT JOIN employees e ON e.employeesID = p.EmployeeID "
        + "LEFT JOIN companyphones pp ON pp.companyphones = p.ParentID LEFT JOIN employees e2 ON e2.employeesID = pp.EmployeeID "
        + "ORDER BY p.companyphones";
    }
  }
}
