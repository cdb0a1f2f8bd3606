namespace A
{
    /// <summary>
    /// Images and pages that the vehicle and road plan dialogs show: the web document icon (no
    /// image file ships: a blank one) and the map page of the road plan (the map control's page,
    /// beside ima.exe).
    /// </summary>
    public static class c7632754272c385bb97aacbabad4c635e
    {
        public static readonly System.Drawing.Image Document_Web_short = new System.Drawing.Bitmap(16, 16);
        public static readonly string mapsHtmlPage = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "maps.html");
    }
}
