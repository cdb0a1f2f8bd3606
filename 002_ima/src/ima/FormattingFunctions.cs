namespace ima {
  /// <summary>SQL conditions built from what the user types.</summary>
  public static class FormattingFunctions {
    /// <summary>
    /// The item list's name filter (ucItems): the item's name in the user's language, else its own, holds each word
    /// typed (allWords) or one of them; the words are escaped for the string literals.
    /// </summary>
    public static string ReplaceQueryStringForTextUnion(string text, bool allWords) {
      System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
      foreach (string word in (text ?? "").Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
        parts.Add("IFNULL(l.Name, i.Name) LIKE '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(word) + "%'");
      if (parts.Count == 0) return "(1 = 1)";
      return "(" + string.Join(allWords ? " AND " : " OR ", parts) + ")";
    }
  }
}
