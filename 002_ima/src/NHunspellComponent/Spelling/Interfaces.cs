namespace NHunspellComponent.Spelling.Interfaces
{
    /// <summary>
    /// The check window, which NHunspellWrapper shows (dlgSpellingForm).
    /// </summary>
    public interface ISpellingWindow
    {
    }

    /// <summary>
    /// The options window that the check window opens (dlgSpellingOptions).
    /// </summary>
    public interface ISpellingOptionsWindow
    {
        event Options.OptionsChangedHandle OptionsChanged;
        Repository.dlgBase Caller { set; }
        void ShowCurOptionsWindow(Options options);
    }
}
