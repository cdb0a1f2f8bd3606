namespace ima
{
    /// <summary>
    /// The item list (frmItem) under the name of its own menu entry, to search the items in its
    /// filter panel.
    /// </summary>
    public class frmItemSearch : frmItem
    {
        public frmItemSearch()
        {
            Name = "frmItemSearch";
            Text = "Item search";
        }
    }
}
