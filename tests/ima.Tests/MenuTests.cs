using System.Linq;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>MenuFunctions: the menu tree of frmMain, built from the menu items that the user's rights group may open.</summary>
    public class MenuTests : ScratchSchema
    {
        public MenuTests() : base(
            "systemform_menuitems (IMI_ID INT PRIMARY KEY, IMI_PARENTID INT, IMI_FORMNAME VARCHAR(64), IMI_ITEMIDX INT, IMI_MENUCODE VARCHAR(20), IMI_MENUTITLE VARCHAR(64), IMI_SUBSYSTEMID INT, IMI_IconPath VARCHAR(100), IMI_Image BLOB)",
            "systemform_rights (IMR_MENUID INT, IMR_GROUPID INT, IMR_FORMID INT, IMR_MENUDEVELOPERMODE INT)")
        {
            Sql("INSERT INTO systemform_menuitems (IMI_ID, IMI_PARENTID, IMI_FORMNAME, IMI_ITEMIDX, IMI_MENUCODE, IMI_MENUTITLE, IMI_SUBSYSTEMID) VALUES (1, 0, '', 1, 'F', 'Finance', 1), (2, 1, 'frmSalesInvoice', 3, 'F1', 'Invoices', 1), "
                + "(3, 1, 'frmDebug', 4, 'F2', 'Debug', 1), (4, 1, 'frmBank', 2, 'F3', 'Bank', 1), (5, 0, 'frmPayroll', 5, 'P', 'Payroll', 2)");
            Sql("INSERT INTO systemform_rights VALUES (1, 5, 1, NULL), (2, 5, 2, NULL), (3, 5, 3, 1), (4, 5, 4, NULL), (5, 6, 5, NULL)");
            GV.gv.UserData.RightGroupID = 5;
            GV.gv.BuildMenuFromSubSystemID = "";
        }

        static string Tree(bool support)
        {
            GV.gv.UserData.isSupport = support;
            MenuFunctions.GetMenuDataSet_New();
            var tv = new pTreeView();
            MenuFunctions.GetMenuItems_New(tv, "0");
            return string.Join(" ", tv.Nodes.Cast<TreeNode>().Select(n => n.Text + "(" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Name)) + ")"));
        }

        [Fact]
        public void TheTreeHoldsTheGroupsItemsInTheirOrderAndDeveloperItemsOnlyForSupport()
        {
            Assert.Equal("Finance(frmBank,frmSalesInvoice)", Tree(false));
            Assert.Equal("Finance(frmBank,frmSalesInvoice,frmDebug)", Tree(true));
        }
    }
}
