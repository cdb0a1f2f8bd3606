namespace ima
{
    /// <summary>
    /// List of the cities with their country; dlgCity edits one.
    /// </summary>
    public class frmCity : Repository.frmListBase
    {
        public frmCity()
        {
            Name = "frmCity";
            Text = "Cities";
            TableName = "tblCity";
            KeyField = "cty_id";
            ListSQL = "SELECT c.cty_id, c.cty_name, n.country_name, c.cty_region, c.cty_number_of_returnees " +
                "FROM tblCity c LEFT JOIN tblCountry n ON n.country_id = c.cty_country_id WHERE c.DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgCity dlg = new dlgCity();
            // -1: a new city gets no country preselected.
            return ShowEditDialog(dlg, dlg.Setup(id, -1), () => dlg.recID);
        }
    }
}
