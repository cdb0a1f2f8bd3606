namespace ima
{
    /// <summary>
    /// Writes the program's properties to XML when frmMain closes.
    /// </summary>
    public static class PropertiesExport
    {
        public static void ExportPropertiesTOXml()
        {
            // no file of this part holds which properties are written or where, and nothing in it reads them
        }
    }
}
