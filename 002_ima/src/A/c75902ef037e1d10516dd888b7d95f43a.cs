namespace A
{
    /// <summary>The home page's shortcuts: each opens a child form of the main window by its name.</summary>
    public static class c75902ef037e1d10516dd888b7d95f43a
    {
        public static void cdae545db7e00ee3a0d0aaf18265bb8e3(string formName)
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
