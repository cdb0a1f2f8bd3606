namespace pComponents
{
    // The grids of ima's and of the older forms: pDBGridViewSpecial (pDBGridView.cs) under the
    // names their designers use.
    [System.ComponentModel.ToolboxItem(true)]
    public class pDBGridViewSpecial_Ima2 : pDBGridViewSpecial { }

    [System.ComponentModel.ToolboxItem(true)]
    public class pDBGridViewSpecial_Daltavo2 : pDBGridViewSpecial_Ima2 { }
}
