/*
 * Item picker dialog. On Load it sets up the item list, loads groups, passes WarehouseID on, and
 * lists items only when the user shows them by default.
 */
using System;

namespace ima
{
  public partial class dlgSelectItem :Repository.dlgBase
  {
    /// <summary>
    /// Stays -1 unless set before the dialog loads.
    /// </summary>
    public int WarehouseID = -1;
    public dlgSelectItem()
    {
      InitializeComponent();
    }
    private void dlgSelectItem_Load(Object sender,EventArgs e)
    {
      ucItems1.Setup(GV.gv.UserData.UseItemGroups,false,Name,false); 
      ucItems1.GetGroups(-1);
      ucItems1.WarehouseID=WarehouseID;
      if (GV.gv.UserData.ShowItemListByDefault)ucItems1.GetItems(-1,"");
    }
    private void bSelect_Click( Object sender,EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }
        
  }
}
