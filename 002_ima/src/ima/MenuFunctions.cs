/*
 * Builds the application menu as a tree of TreeNodes from the menu items and rights of the current
 * user's right group. GetMenuDataSet_New() must run first, because it loads every allowed row into
 * the static dsNewMenuStructure. GetMenuItems_New then filters that cache by parent ID, and
 * SearchSubMenus recurses down it depth-first. A row becomes a node only if it has a form ID or
 * ItemHasChildren finds a descendant with one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class MenuFunctions
    {
        /// <summary>
        /// Menu row values carried in each TreeNode's Tag. SearchSubMenus reads IMI_ID from it to
        /// find children.
        /// </summary>
        public struct ImaMenuItem
        {
            public String IMI_MenuTitle;
            public String IMI_MenuCode;
            public String IMI_FormName;
            public String IMI_ItemIdx;
            public Int32 IMI_ParentID;
            public Int32 IMI_ID;
            public String IMI_FormID;
        }

        /// <summary>
        /// Cache shared by all the tree-building methods. It is null until GetMenuDataSet_New()
        /// runs, and is replaced on each call.
        /// </summary>
        public static DataSet dsNewMenuStructure;

        public MenuFunctions() 
        {

        }

        /// <summary>
        /// Loads the menu rows for GV.gv.UserData.RightGroupID from the IMA_MainDBName database,
        /// ordered by IMI_ITEMIDX. Failures are only logged, which leaves the cache as it was.
        /// </summary>
        public static void GetMenuDataSet_New() {
            try {
                string DevMode = "";
                // Users without the support flag see only rows not marked for developer mode.
                if (!GV.gv.UserData.isSupport)
                    DevMode = " R.IMR_MENUDEVELOPERMODE IS NULL AND";


                string MenuIDs = "";
                // The subsystem list is inserted as given. For example, "3,5" adds IMI_SUBSYSTEMID
                // in (3,5) AND before the form ID condition.
                if (GV.gv.BuildMenuFromSubSystemID != "")
                    MenuIDs = String.Format(" IMI_SUBSYSTEMID in ({0}) AND ", GV.gv.BuildMenuFromSubSystemID);


                // The LEFT OUTER JOIN combined with the IMR_FORMID IS NOT NULL filter keeps only
                // items that have a rights row for the user's group.
                TDataSetStruct TB = DatabaseUtils.DBUtils.GetDataSet(
                    String.Format("SELECT I.IMI_FORMNAME, I.IMI_ITEMIDX, I.IMI_MENUCODE, I.IMI_MENUTITLE, I.IMI_ID, I.IMI_PARENTID, R.IMR_FORMID, " +
                                        "NULLIF(I.IMI_PARENTID, 0) AS IMI_ParentMenuCode, I.IMI_IconPath, I.IMI_Image " +
                                        "FROM {0}.systemform_menuitems I LEFT OUTER JOIN {0}.systemform_rights R ON " +
                                        " (I.IMI_ID=R.IMR_MENUID AND R.IMR_GROUPID={1} )" +
                                        " Where {2} {3} (R.IMR_FORMID IS not NULL) " +
                                        " ORDER BY IMI_ITEMIDX ",
                                            GV.gv.IMA_MainDBName,
                                            GV.gv.UserData.RightGroupID, DevMode, MenuIDs
                    ));

                dsNewMenuStructure = TB.dataSet;
            }
            catch (Exception ex) {
                FileUtils.WriteInLogIMA("MenuFunctions.GetMenuDataSet_New: " + ex.Message);
            }
        }

        /// <summary>
        /// Clears the tree and adds each child of RootCode that qualifies, each with its whole
        /// subtree built before it is added. RootCode is compared as text against IMI_PARENTID.
        /// </summary>
        public static void GetMenuItems_New(pTreeView tv, String RootCode) {
            try {
                tv.Nodes.Clear();
                TDataSetStruct TB = GetMenuDataSet_New(RootCode);

                if (TB.BasePackage.Result != (int)NumericResults.Success) {
                    // An error has ocurred.
                    FileUtils.WriteInLogIMA("MenuFunctions.GetMenuItems_New: " + TB.BasePackage.LogMessage);
                    return;
                }

                foreach (DataRow dr0 in TB.dataSet.Tables[0].Rows) {
                    if (dr0["IMR_FORMID"] != DBNull.Value || ItemHasChildren(Convert.ToInt32(dr0["IMI_ID"]))) {
                        TreeNode ttn = GetTreeNode(dr0);
                        SearchSubMenus(ttn);
                        tv.Nodes.Add(ttn);
                    }
                }
            }
            catch (Exception ex) {
                FileUtils.WriteInLogIMA("MenuFunctions.GetMenuItems_New: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies the cached rows whose IMI_PARENTID text equals MenuCode into a new single-table
        /// DataSet, keeping the cache's IMI_ITEMIDX order. Exceptions, such as an unloaded cache,
        /// become Result -1 with the message.
        /// </summary>
        private static TDataSetStruct GetMenuDataSet_New(String MenuCode) {
            TDataSetStruct TB = new TDataSetStruct();
            try {
                DataTable NewDT = new DataTable();

                // The columns are added without a type, so they hold strings, and DBNull values
                // stay DBNull.
                DataColumn IMI_FORMNAME = NewDT.Columns.Add("IMI_FORMNAME");
                DataColumn IMI_ITEMIDX = NewDT.Columns.Add("IMI_ITEMIDX");
                DataColumn IMI_MENUCODE = NewDT.Columns.Add("IMI_MENUCODE");
                DataColumn IMI_MENUTITLE = NewDT.Columns.Add("IMI_MENUTITLE");
                DataColumn IMI_PARENTID = NewDT.Columns.Add("IMI_PARENTID");
                DataColumn IMI_ID = NewDT.Columns.Add("IMI_ID");
                DataColumn IMR_FORMID = NewDT.Columns.Add("IMR_FORMID");

                foreach (DataRow dr0 in dsNewMenuStructure.Tables[0].Rows) {
                    // The comparison is textual, so a MenuCode of "12" matches a parent ID of 12
                    // but not "012".
                    if (dr0["IMI_PARENTID"].ToString() == MenuCode) {
                        DataRow NewRow = NewDT.NewRow();
                        NewRow["IMI_FORMNAME"] = dr0["IMI_FORMNAME"];
                        NewRow["IMI_ITEMIDX"] = dr0["IMI_ITEMIDX"];
                        NewRow["IMI_MENUCODE"] = dr0["IMI_MENUCODE"];
                        NewRow["IMI_MENUTITLE"] = dr0["IMI_MENUTITLE"];
                        NewRow["IMI_PARENTID"] = dr0["IMI_PARENTID"];
                        NewRow["IMI_ID"] = dr0["IMI_ID"];
                        NewRow["IMR_FORMID"] = dr0["IMR_FORMID"];
                        NewDT.Rows.Add(NewRow);
                    }
                }

                TB.BasePackage.Result = 0;
                TB.dataSet = new DataSet();
                TB.dataSet.Tables.Add(NewDT);
            }
            catch (Exception ex) {
                TB.BasePackage.Result = -1;
                TB.BasePackage.LogMessage = ex.Message;
            }

            return TB;
        }

        private static void SearchSubMenus(TreeNode TN)
        {
            // The Tag must hold an ImaMenuItem, as GetTreeNode sets it. Otherwise the cast throws.
            ImaMenuItem ima = (ImaMenuItem)TN.Tag;
            TDataSetStruct TB = GetMenuDataSet_New(ima.IMI_ID.ToString());

            if (TB.BasePackage.Result != (int)NumericResults.Success)
            {
                // An error has ocurred.
                FileUtils.WriteInLogIMA("MenuFunctions.SearchSubMenus: " + TB.BasePackage.LogMessage);
                return;
            }

            foreach (DataRow dr0 in TB.dataSet.Tables[0].Rows) {
                // This uses the same qualifying rule as the root level, so empty branches are
                // skipped at every depth.
                if (dr0["IMR_FORMID"] != DBNull.Value || ItemHasChildren(Convert.ToInt32(dr0["IMI_ID"])))
                {
                    TreeNode ttn = GetTreeNode(dr0);
                    SearchSubMenus(ttn);
                    TN.Nodes.Add(ttn);
                }
            }
        }

        /// <summary>
        /// Builds a node whose text is the translated menu title and whose Name is the form name.
        /// Non-numeric IDs become -1.
        /// </summary>
        private static TreeNode GetTreeNode(DataRow dr0)
        {
            TreeNode T = new TreeNode();

            ImaMenuItem ima;
            ima.IMI_FormName = dr0["IMI_FORMNAME"].ToString();
            ima.IMI_ItemIdx = dr0["IMI_ITEMIDX"].ToString();
            ima.IMI_MenuCode = dr0["IMI_MENUCODE"].ToString();
            ima.IMI_MenuTitle = dr0["IMI_MENUTITLE"].ToString();
            ima.IMI_ID = FinFunc.GetObjValInt(dr0["IMI_ID"].ToString(), -1);
            ima.IMI_ParentID = FinFunc.GetObjValInt(dr0["IMI_PARENTID"].ToString(), -1);
            ima.IMI_FormID = dr0["IMR_FORMID"].ToString();

            T.Text = pLanguageClass.lngMain.TranslateOneValue(dr0["IMI_MENUTITLE"].ToString());

            T.Tag = ima;
            T.Name = ima.IMI_FormName;

            // An item with no form name gets image 1 in both states. A form item shows image 0,
            // and image 2 when selected.
            if (ima.IMI_FormName == "")
            {
                T.ImageIndex = 1;
                T.SelectedImageIndex = 1;
            }
            else
            {
                T.ImageIndex = 0;
                T.SelectedImageIndex = 2;
            }
            return T;
        }

        /// <summary>
        /// Searches the whole cache recursively and returns true at the first descendant with a
        /// form ID. For example, if item 10 has child 11 without a form and 11 has child 12 with
        /// one, the call for 10 returns true by way of 11.
        /// </summary>
        public static Boolean ItemHasChildren(Int32 MenuItemID) {
            DataRow[] Drs = MenuFunctions.dsNewMenuStructure.Tables[0].Select("IMI_PARENTID=" + MenuItemID);

            foreach (DataRow dr in Drs) {
                if (dr["IMR_FORMID"] != DBNull.Value)
                    return true;

                if (ItemHasChildren(Convert.ToInt32(dr["IMI_ID"])))
                    return true;
            }
            return false;
        }
    }
}
