namespace ima
{
    /// <summary>
    /// The program's running environment. IsStandard: the standard edition, whose item dialog shows the
    /// standard's information and the specific gravity; no setting of this part names the edition, so it
    /// keeps its plain value (not the standard edition) unless something sets it.
    /// </summary>
    public class AppEnvironment
    {
        public static AppEnvironment Current = new AppEnvironment();

        public bool IsStandard { get; set; }
    }
}
