namespace A
{
    /// <summary>
    /// Suspends and resumes a control's layout around a repositioning of its children (the two
    /// calls are made in pairs).
    /// </summary>
    public static class c350769ad396b3543a5fe91c4a2091a47
    {
        public static void SuspendControlLayout(System.Windows.Forms.Control control)
        {
            control.SuspendLayout();
        }

        public static void ResumeControlLayout(System.Windows.Forms.Control control)
        {
            control.ResumeLayout(true);
        }
    }
}
