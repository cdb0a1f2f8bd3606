namespace ima.Equipment
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmEquipmentHistory : Repository.frmChildBase
    {
        public frmEquipmentHistory()
        {
            Name = "frmEquipmentHistory";
            Text = "Equipment history";
        }
    }
}
