namespace ima
{
    /// <summary>
    /// List of the countries; dlgCountry edits one.
    /// </summary>
    public class frmCountry : Repository.frmListBase
    {
        public frmCountry()
        {
            Name = "frmCountry";
            Text = "Countries";
            TableName = "countries";
            ListSQL = "SELECT ID, Code, SVName, ShortName, DefaultValue FROM countries WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgCountry dlg = new dlgCountry();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
