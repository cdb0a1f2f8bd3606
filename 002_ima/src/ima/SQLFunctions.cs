namespace ima {
  /// <summary>Pieces of SQL built from what the user types.</summary>
  public static class SQLFunctions {
    /// <summary>
    /// The condition that follows a column for a typed search text: " = 'text'" for an exact search, else
    /// " LIKE '%text%'" (the text found anywhere); the text is escaped for the string literal.
    /// </summary>
    public static string MakeSearchCondition(string text, bool exact) {
      string value = MySql.Data.MySqlClient.MySqlHelper.EscapeString(text ?? "");
      return exact ? " = '" + value + "'" : " LIKE '%" + value + "%'";
    }
  }
}
