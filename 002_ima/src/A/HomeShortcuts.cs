namespace A
{
    /// <summary>The home page's shortcuts: each opens a child form of the main window by its name.</summary>
    public static class HomeShortcuts
    {
        public static void OpenChildForm(string formName)
        {
            foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
            {
                ima.frmMain main = form as ima.frmMain;
                if (main != null)
                {
                    main.StartChildForm(formName, "");
                    return;
                }
            }
        }
    }
}
