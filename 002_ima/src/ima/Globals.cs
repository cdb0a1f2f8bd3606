namespace ima {
  /// <summary>Texts that several dialogs show (dlgLocation, dlgPostCode: the user may not add records there).</summary>
  public static partial class Globals {
    public const string informAboutAccessDenied = "You have no right to add records here.";
  }
}
