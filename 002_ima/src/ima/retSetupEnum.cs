namespace ima
{
    /// <summary>
    /// What a dialog's Setup returns, with the codes the other dialogs return as plain numbers:
    /// 0 the dialog may be shown, -1 loading failed, -3 the user lacks the right.
    /// </summary>
    public enum retSetupEnum
    {
        Success = 0,
        Error = -1,
        NoRight = -3
    }
}
