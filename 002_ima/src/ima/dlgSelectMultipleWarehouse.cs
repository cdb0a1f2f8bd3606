/*
 * Shows a dialog where the user picks warehouses from a grid and a warehouse group from a tree,
 * and returns the choice through public fields. On load, one query fills the shared ds field and
 * the group tree is built from it. The grid is then filled from a view limited by the current user
 * and the caller's Filter. The two toolbar buttons set or clear the zero_quantity flag on the
 * selected rows of the bound DataSet and rebind the grid. On OK the dialog collects the selected
 * IDs, names, zero-quantity IDs and an item filter taken from the selected tree node.
 */
namespace ima
{
    using Repository;
    using System;
    using System.Windows.Forms;
    using DatabaseUtils;
    using Utils.Definitions;
    using Utils;
    using pComponents;
    using ima;
    using System.Linq;
    using System.Data;
    using System.ComponentModel;

    ///<summary>Dialog that lets you select multiple warehouses</summary>
    public class dlgSelectMultipleWarehouse : dlgBase
    {
        /// <summary>
        /// The DataSet bound to the grid; the toolbar buttons edit its rows in place, so it must be
        /// set by a successful RefillGrid first.
        /// </summary>
        private DataSet orderRows;
        /// <summary>
        /// Inserted into the view query by string.Format; Setup sets it before the dialog loads.
        /// </summary>
        public string Filter = "";
        /// <summary>
        /// Result fields, filled only when OK is accepted and read by the caller afterwards.
        /// </summary>
        public string SelectedIDs = "";
        public string SelectedNames = "";
        public string zeroQuantityItemsIncludedWHIDs;
        public string ItemFilter = "";
        TreeNode traceNode = null;

        /// <summary>
        /// Tree data shared by FillTreeViewQuery, which loads it, and FillTreeView and
        /// FillTreeViewChildNodes, which read it, so the query must run first.
        /// </summary>
        TDataSetStruct ds;

        IContainer components = null;

        private pDBGridViewSpecial_Ima2 warehouseGrid;
        private pPanel pnlGridSpacer;
        private pCollapsePanel pnlSearch;
        private pTextBox tbxSearchWarehouse;
        private pPanel pnlRight;
        private pToolStrip toolStrip;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private pPanel pnlLeft;
        private pPanel pnlTree;
        private TreeView groupTree;
        private pSplitter splitterLeft;
        private pPanel pnlGroupImage;
        private pPictureBox pbxGroupImage;
        private pPanel pnlTreeSpacer;
        private pCollapsePanel pnlGroupSearch;
        private pButton btnGroupSearchNext;
        private pButton btnGroupSearch;
        private pTextBox tbxGroupSearch;
        private pPanel pnlGroupsTitle;
        private pLabel lblGroups;

        public dlgSelectMultipleWarehouse()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets the grid's Language to null.
            warehouseGrid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip);
        }

        ///<summary>Method lets you set grid filter.</summary>
        /// <param name="filter">Filter - contains the where statement without WHERE key word. e.g. 'warehouse_id == 3'</param>
        public void Setup(string filter)
        {
            Filter = filter;
        }

        private void dlgSelectMultipleWarehouse_Load(object sender, System.EventArgs e)
        {
            // Tries to select the node with ID -2; that node exists only when the grouping setting
            // adds the synthetic top nodes.
            GetGroups(-2);
            RefillGrid();
        }

        private void RefillGrid()
        {
            // Regular users get a view that takes their user ID and the Filter; support users get
            // a view that takes only the Filter.
            string sel = string.Format(IMA_Views.data_import_files_accessible, GV.gv.UserData.ID, Filter);

            if (GV.gv.UserData.isSupport)
                sel = string.Format(IMA_Views.support_data_import_files_accessible, Filter);

            TDataSetStruct ds = DBUtils.GetDataSet(sel);

            // A result of 0 means success; on failure only a log entry is written, and the grid
            // and orderRows keep their earlier state.
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(warehouseGrid, Name);
                warehouseGrid.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                this.orderRows = ds.dataSet;
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgSelectMultipleWarehouse.RefillGrid(). ERROR: " + ds.BasePackage.LogMessage);
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // With no rows selected, a warning is shown and the dialog stays open, because
            // DialogResult is not set.
            if (warehouseGrid.SelectedRows.Count < 1)
            {
                DialogResult dr = gf.pMessage("mev_BCGLookupNoRowsSelected", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                warehouseGrid.Focus();
            }
            else
            {
                SelectedIDs = Functions.GetSelectedIDString(warehouseGrid, "ID");
                SelectedNames = Functions.GetAllNamesString(warehouseGrid, "name");
                // Reads the zero_quantity flags as the toolbar buttons left them on the selected
                // rows.
                zeroQuantityItemsIncludedWHIDs = GetZeroQuantSelected();

                // When no node is selected, the first root node is selected here as a side effect.
                // When the tree is empty this returns -1, which matches no special case, so the
                // filter becomes "group_warehouse_id = -1".
                int selectedId = getTreeSelectedID();
                string filterItem = $"group_warehouse_id = {selectedId}";

                // The synthetic top nodes use negative IDs: -2 ("all_wh") applies no item filter,
                // while -3 and -4 swap in fixed criteria. Any other node filters items by its
                // group_warehouse_id, for example node 7 gives "group_warehouse_id = 7".
                if (selectedId == -2)
                    filterItem = "";

                if (selectedId == -3)
                    filterItem = XC.difGroupWhenWHDiffOfItemBinCriteria;

                if (selectedId == -4)
                    filterItem = XC.difGroupWhenWHDiffOfItemBinLocationCriteria;

                ItemFilter = filterItem;
                // Setting DialogResult closes the modal dialog, so every result field is filled
                // before this line.
                DialogResult = DialogResult.OK;
            }
        }

        ///<summary>Returns IDs of warehouse that has Quantity 0 selected</summary>
        public string GetZeroQuantSelected()
        {
            string SelectedZeroQuantIds = "";
            // Builds a comma-separated list in SelectedRows order; for example, if the selected
            // rows with IDs 3 and 7 have the flag, the result is "3,7". With none, the result is
            // an empty string.
            foreach (DataGridViewRow row in warehouseGrid.SelectedRows)
            {
                if (gf.CheckIfZeroQuantity(row.Cells["zero_quantity"].Value))
                {
                    SelectedZeroQuantIds += row.Cells["ID"].Value + ",";
                };
                continue;
            }
            return SelectedZeroQuantIds.TrimEnd(',');
        }

        private void tbxSearchWarehouse_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                warehouseGrid.ClearSelection();
                // Single quotes are doubled so that a name such as O'Hara stays inside the LIKE
                // literal as O''Hara; selection is cleared first so hidden rows do not stay
                // selected.
                warehouseGrid.SetFilter(string.Format("{0} LIKE '%{1}%'", "name", tbxSearchWarehouse.Text.Replace("'", "''")), true);
            }
            catch { };
        }

        ///<summary>Select from selection method</summary>
        private void SelectOrDeselectWarehouse(object sender, System.EventArgs e)
        {
            //get currently selected id's:
            string ids = Functions.GetSelectedIDString(warehouseGrid, "ID");
            // With no selection there is nothing to change, so the grid is not rebound.
            if (string.IsNullOrEmpty(ids))
                return;

            //remember to sychronyze selected

            DataRow[] dra = orderRows.Tables[0].Select("ID IN (" + ids + ")");

            //sychronyze selected
            foreach (DataRow dr in dra)
            {
                // The include button sets the flag to true, and the exclude button sets it to
                // false.
                dr["zero_quantity"] = (sender == toolStripButton2);
            };
            //end sychronyze selected

            this.warehouseGrid.DataSource = null;

            // The grid is rebound so it shows the edited DataSet; rebinding drops the selection,
            // so the loop below restores it.
            GridFunctions.GetGridProperties(warehouseGrid, Name);
            warehouseGrid.Setup(orderRows, "ID");

            warehouseGrid.ClearSelection();

            // Restores the selection by matching the text of each row's ID to the saved list; for
            // example, ids "3,7" reselects the rows whose ID is 3 or 7.
            foreach (DataGridViewRow dgvr in warehouseGrid.Rows)
            {
                string[] items = ids.Split(',');
                foreach (string s in items)
                {
                    if (dgvr.Cells["ID"].Value.ToString() == s)
                    {
                        dgvr.Selected = true;
                        break;
                    }
                }
            }
        }

        private void warehouseSelectionPerson_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the layout under the form Name, the same key that GetGridProperties reads.
            GridFunctions.SaveGridProperties(warehouseGrid, Name);
        }

        public void GetGroups(int locateID)
        {   //locateID -1: nothing to locate, else the ID of the node to select
            // The query must run before the fill, because FillTreeView reads the ds it loads.
            FillTreeViewQuery();
            FillTreeView();
            // Assigning a sorter makes the TreeView sort its nodes, so sorting happens after the
            // tree is built.
            groupTree.TreeViewNodeSorter = new A.TreeNodeComparer("name", "name");
            if (locateID != -1)//locate node by ID
            {
                TreeNode[] tn = null;

                tn = null;

                // Searches the whole tree by node Name, which FillTreeNodes sets to the row ID; if
                // no node matches, the selection is left unchanged.
                tn = groupTree.Nodes.Find(locateID.ToString(), true);
                if (tn.Count() > 0)
                    groupTree.SelectedNode = tn[0];
            }
        }

        ///<summary>Fill base data, that will be added to wh group tree</summary>
        private void FillTreeViewQuery()
        {
            //get main data
            ds = DBUtils.GetDataSet(string.Format(IMA_Queries.wh_group_with_empty_lines, GV.gv.UserData.LanguageID));

            //test if server is accessible, else show an error message
            if (ds.BasePackage.Result == 0)//if all is O. K
            {
                //add top nodes
                DataRow dr = ds.dataSet.Tables[0].NewRow();
                // The three top nodes are inserted at index 0 in reverse order, so the table
                // starts with -2, -4, -3. A parent of -1 makes each of them a root.
                if (SettingsFromDB.Sett_DisplayItemGroupGroupingItems)
                {
                    dr["name"] = pLanguageClass.lngMain.TranslateOneValue("all_wh_not_true_quants");
                    dr["parent_group_id"] = -1;
                    dr[XC.FName_id] = -3;
                    ds.dataSet.Tables[0].Rows.InsertAt(dr, 0);

                    dr = ds.dataSet.Tables[0].NewRow();
                    dr["name"] = pLanguageClass.lngMain.TranslateOneValue("packer_locations");
                    dr["parent_group_id"] = -1;
                    dr[XC.FName_id] = -4;
                    ds.dataSet.Tables[0].Rows.InsertAt(dr, 0);

                    dr = ds.dataSet.Tables[0].NewRow();
                    dr["name"] = pLanguageClass.lngMain.TranslateOneValue("all_wh");
                    dr["parent_group_id"] = -1;
                    dr[XC.FName_id] = -2;
                    ds.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                }
                //add top nodes end
            }
            else
            {
                // On failure ds keeps the failed result, so FillTreeView logs an error and builds
                // no nodes.
                DialogResult dr = gf.pMessage("mev_ConnectionError", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
        }

        ///<summary>Fill template tree</summary>
        private void FillTreeView()
        {
            if (ds.BasePackage.Result == 0)
            {
                groupTree.Nodes.Clear();
                foreach (DataRow drr in ds.dataSet.Tables[0].Rows)//goes through these groups
                {
                    // Only rows whose parent is -1 start a branch; a row whose parent chain never
                    // reaches -1 does not appear in the tree.
                    if (drr["parent_group_id"].ToString() == "-1")
                    {   //if no parent is present
                        TreeNode tn = FillTreeNodes(drr);
                        FillTreeViewChildNodes(tn);
                        groupTree.Nodes.Add(tn);
                    }
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("FATAL ERROR: Reading in whGroup_TreeView. " + ds.BasePackage.LogMessage);
            }
        }

        private TreeNode FillTreeNodes(DataRow dr)
        { //filling nodes
            TreeNode tn = new TreeNode();
            // The Tag keeps the whole DataRow so getTreeSelectedID can read its ID, and the Name
            // holds the ID as text so Nodes.Find can locate the node.
            tn.Tag = dr;
            tn.Text = dr["name"].ToString();
            tn.Name = dr[XC.FName_id].ToString();

            if (tn.Name == XC.allWHGroupRecordID.ToString())
                traceNode = tn;

            return tn;
        }

        private void FillTreeViewChildNodes(TreeNode tn)
        {   //filling lead nodes section
            // Recursively adds every row whose parent is this node's ID; the parent links must not
            // form a cycle, or the recursion never ends.
            DataRow[] dra = ds.dataSet.Tables[0].Select("parent_group_id = " + ((DataRow)tn.Tag)[XC.FName_id].ToString());
            foreach (DataRow d in dra)
            {
                TreeNode tn2 = FillTreeNodes(d);
                FillTreeViewChildNodes(tn2);
                tn.Nodes.Add(tn2);
            }
        }

        public int getTreeSelectedID()
        {
            // Returns -1 for an empty tree; otherwise it selects the first root if nothing is
            // selected, then reads the ID from the node's DataRow.
            if (groupTree.Nodes.Count == 0)
                return -1;

            if (groupTree.SelectedNode == null)
                groupTree.SelectedNode = groupTree.Nodes[0];

            return Convert.ToInt32(((DataRow)groupTree.SelectedNode.Tag)[XC.FName_id]);
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null in this form, so the check skips it and only the base disposal
            // runs.
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a left panel with the group title, search box and tree, and a right
        /// panel with the warehouse search box, toolbar and read-only full-row-select grid. It also
        /// wires the OK click, the search TextChanged, both toolbar buttons to
        /// SelectOrDeselectWarehouse, and the Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgSelectMultipleWarehouse));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.warehouseGrid = new pDBGridViewSpecial_Ima2();
            this.pnlGridSpacer = new pPanel();
            this.pnlSearch = new pCollapsePanel();
            this.tbxSearchWarehouse = new pTextBox();
            this.pnlRight = new pPanel();
            this.toolStrip = new pToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.pnlLeft = new pPanel();
            this.pnlTree = new pPanel();
            this.groupTree = new TreeView();
            this.splitterLeft = new pSplitter();
            this.pnlGroupImage = new pPanel();
            this.pbxGroupImage = new pPictureBox();
            this.pnlTreeSpacer = new pPanel();
            this.pnlGroupSearch = new pCollapsePanel();
            this.btnGroupSearchNext = new pButton();
            this.btnGroupSearch = new pButton();
            this.tbxGroupSearch = new pTextBox();
            this.pnlGroupsTitle = new pPanel();
            this.lblGroups = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((ISupportInitialize)(this.warehouseGrid)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlTree.SuspendLayout();
            this.pnlGroupImage.SuspendLayout();
            ((ISupportInitialize)(this.pbxGroupImage)).BeginInit();
            this.pnlGroupSearch.SuspendLayout();
            this.pnlGroupsTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 615);
            this.pPanel1.Size = new System.Drawing.Size(974, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(774, 1);
            // 
            // warehouseGrid
            // 
            this.warehouseGrid.AllowUserToAddRows = false;
            this.warehouseGrid.AllowUserToDeleteRows = false;
            this.warehouseGrid.BackgroundColor = System.Drawing.Color.Silver;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Arial", 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.warehouseGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.warehouseGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Arial", 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.warehouseGrid.DefaultCellStyle = cellStyle;
            this.warehouseGrid.DisplayBlobRectangle = true;
            this.warehouseGrid.Dock = DockStyle.Fill;
            this.warehouseGrid.GridSettings = grs;
            this.warehouseGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("warehouseGrid.HiddenFields")));
            this.warehouseGrid.HideFieldsSetAsHidden = true;
            this.warehouseGrid.Language = null;
            this.warehouseGrid.Location = new System.Drawing.Point(3, 88);
            this.warehouseGrid.MenuImageList = null;
            this.warehouseGrid.Name = "warehouseGrid";
            this.warehouseGrid.NoOrderFields = null;
            this.warehouseGrid.OrderingColumnDiffColor = true;
            this.warehouseGrid.ReadOnly = true;
            this.warehouseGrid.RowHeadersWidth = 25;
            this.warehouseGrid.RowTemplate.Height = 17;
            this.warehouseGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.warehouseGrid.ShowChecks = false;
            this.warehouseGrid.ShowColProp = true;
            this.warehouseGrid.ShowExport = true;
            this.warehouseGrid.ShowZeros = true;
            this.warehouseGrid.Size = new System.Drawing.Size(719, 524);
            this.warehouseGrid.StandardTab = true;
            this.warehouseGrid.TabIndex = 1;
            this.warehouseGrid.WrapTitle = false;
            // 
            // pnlGridSpacer
            // 
            this.pnlGridSpacer.Dock = DockStyle.Top;
            this.pnlGridSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGridSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGridSpacer.Location = new System.Drawing.Point(3, 58);
            this.pnlGridSpacer.Name = "pnlGridSpacer";
            this.pnlGridSpacer.Size = new System.Drawing.Size(719, 3);
            this.pnlGridSpacer.TabIndex = 117;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSearch.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pnlSearch.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pnlSearch.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pnlSearch.Controls.Add(this.tbxSearchWarehouse);
            this.pnlSearch.Dock = DockStyle.Top;
            this.pnlSearch.FullHeight = 55;
            this.pnlSearch.FullWidth = 200;
            this.pnlSearch.Int1 = 0;
            this.pnlSearch.Int2 = 0;
            this.pnlSearch.Int3 = 0;
            this.pnlSearch.Int4 = 0;
            this.pnlSearch.Location = new System.Drawing.Point(3, 3);
            this.pnlSearch.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pnlSearch.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pnlSearch.Size = new System.Drawing.Size(719, 55);
            this.pnlSearch.Str1 = null;
            this.pnlSearch.Str2 = null;
            this.pnlSearch.Str3 = null;
            this.pnlSearch.Str4 = null;
            this.pnlSearch.TabIndex = 118;
            this.pnlSearch.Title = "Search";
            this.pnlSearch.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSearch.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pnlSearch.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pnlSearch.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // tbxSearchWarehouse
            // 
            this.tbxSearchWarehouse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxSearchWarehouse.BackColor = System.Drawing.Color.White;
            this.tbxSearchWarehouse.DefaultValue = double.NaN;
            this.tbxSearchWarehouse.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxSearchWarehouse.Location = new System.Drawing.Point(6, 27);
            this.tbxSearchWarehouse.Name = "tbxSearchWarehouse";
            this.tbxSearchWarehouse.pColor = System.Drawing.Color.White;
            this.tbxSearchWarehouse.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbxSearchWarehouse.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbxSearchWarehouse.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbxSearchWarehouse.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbxSearchWarehouse.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbxSearchWarehouse.pText1 = "";
            this.tbxSearchWarehouse.pText2 = "";
            this.tbxSearchWarehouse.pText3 = "";
            this.tbxSearchWarehouse.pType = TEditType.etText;
            this.tbxSearchWarehouse.Size = new System.Drawing.Size(706, 22);
            this.tbxSearchWarehouse.TabIndex = 104;
            this.tbxSearchWarehouse.Value = "";
            this.tbxSearchWarehouse.TextChanged += new EventHandler(this.tbxSearchWarehouse_TextChanged);
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRight.Controls.Add(this.warehouseGrid);
            this.pnlRight.Controls.Add(this.toolStrip);
            this.pnlRight.Controls.Add(this.pnlGridSpacer);
            this.pnlRight.Controls.Add(this.pnlSearch);
            this.pnlRight.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlRight.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlRight.Location = new System.Drawing.Point(249, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Padding = new Padding(3);
            this.pnlRight.Size = new System.Drawing.Size(725, 615);
            this.pnlRight.TabIndex = 119;
            // 
            // toolStrip
            // 
            this.toolStrip.CanOverflow = false;
            this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip.GripMargin = new Padding(0);
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3});
            this.toolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(3, 61);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new Padding(2);
            this.toolStrip.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(719, 27);
            this.toolStrip.TabIndex = 121;
            this.toolStrip.Text = "toolStrip";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Properties.Resources.check2;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new Padding(6, 1, 0, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(148, 20);
            this.toolStripButton2.Text = "Include zero quantity items";
            this.toolStripButton2.Click += new EventHandler(this.SelectOrDeselectWarehouse);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Properties.Resources.delete2;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new Padding(6, 1, 0, 2);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(174, 20);
            this.toolStripButton3.Text = "Exclude zero quantity items";
            this.toolStripButton3.Click += new EventHandler(this.SelectOrDeselectWarehouse);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLeft.Controls.Add(this.pnlTree);
            this.pnlLeft.Controls.Add(this.splitterLeft);
            this.pnlLeft.Controls.Add(this.pnlGroupImage);
            this.pnlLeft.Controls.Add(this.pnlTreeSpacer);
            this.pnlLeft.Controls.Add(this.pnlGroupSearch);
            this.pnlLeft.Controls.Add(this.pnlGroupsTitle);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLeft.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Padding = new Padding(3, 3, 0, 3);
            this.pnlLeft.Size = new System.Drawing.Size(244, 615);
            this.pnlLeft.TabIndex = 120;
            // 
            // pnlTree
            // 
            this.pnlTree.BackColor = System.Drawing.Color.Silver;
            this.pnlTree.Controls.Add(this.groupTree);
            this.pnlTree.Dock = DockStyle.Fill;
            this.pnlTree.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTree.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTree.Location = new System.Drawing.Point(3, 82);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Padding = new Padding(1);
            this.pnlTree.Size = new System.Drawing.Size(241, 376);
            this.pnlTree.TabIndex = 115;
            // 
            // groupTree
            // 
            this.groupTree.BorderStyle = BorderStyle.None;
            this.groupTree.Dock = DockStyle.Fill;
            this.groupTree.FullRowSelect = true;
            this.groupTree.HideSelection = false;
            this.groupTree.Location = new System.Drawing.Point(1, 1);
            this.groupTree.Name = "groupTree";
            this.groupTree.Size = new System.Drawing.Size(239, 374);
            this.groupTree.TabIndex = 112;
            // 
            // splitterLeft
            // 
            this.splitterLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitterLeft.Dock = DockStyle.Bottom;
            this.splitterLeft.Location = new System.Drawing.Point(3, 458);
            this.splitterLeft.Name = "splitterLeft";
            this.splitterLeft.Size = new System.Drawing.Size(241, 4);
            this.splitterLeft.TabIndex = 116;
            this.splitterLeft.TabStop = false;
            // 
            // pnlGroupImage
            // 
            this.pnlGroupImage.Controls.Add(this.pbxGroupImage);
            this.pnlGroupImage.Dock = DockStyle.Bottom;
            this.pnlGroupImage.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGroupImage.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGroupImage.Location = new System.Drawing.Point(3, 462);
            this.pnlGroupImage.Name = "pnlGroupImage";
            this.pnlGroupImage.Size = new System.Drawing.Size(241, 150);
            this.pnlGroupImage.TabIndex = 113;
            this.pnlGroupImage.Visible = false;
            // 
            // pbxGroupImage
            // 
            this.pbxGroupImage.Dock = DockStyle.Fill;
            this.pbxGroupImage.Location = new System.Drawing.Point(0, 0);
            this.pbxGroupImage.Name = "pbxGroupImage";
            this.pbxGroupImage.Size = new System.Drawing.Size(241, 150);
            this.pbxGroupImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbxGroupImage.TabIndex = 0;
            this.pbxGroupImage.TabStop = false;
            // 
            // pnlTreeSpacer
            // 
            this.pnlTreeSpacer.Dock = DockStyle.Top;
            this.pnlTreeSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTreeSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTreeSpacer.Location = new System.Drawing.Point(3, 79);
            this.pnlTreeSpacer.Name = "pnlTreeSpacer";
            this.pnlTreeSpacer.Size = new System.Drawing.Size(241, 3);
            this.pnlTreeSpacer.TabIndex = 114;
            // 
            // pnlGroupSearch
            // 
            this.pnlGroupSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroupSearch.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pnlGroupSearch.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pnlGroupSearch.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pnlGroupSearch.Controls.Add(this.btnGroupSearchNext);
            this.pnlGroupSearch.Controls.Add(this.btnGroupSearch);
            this.pnlGroupSearch.Controls.Add(this.tbxGroupSearch);
            this.pnlGroupSearch.Dock = DockStyle.Top;
            this.pnlGroupSearch.FullHeight = 55;
            this.pnlGroupSearch.FullWidth = 200;
            this.pnlGroupSearch.Int1 = 0;
            this.pnlGroupSearch.Int2 = 0;
            this.pnlGroupSearch.Int3 = 0;
            this.pnlGroupSearch.Int4 = 0;
            this.pnlGroupSearch.Location = new System.Drawing.Point(3, 24);
            this.pnlGroupSearch.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pnlGroupSearch.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pnlGroupSearch.Name = "pnlGroupSearch";
            this.pnlGroupSearch.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pnlGroupSearch.Size = new System.Drawing.Size(241, 55);
            this.pnlGroupSearch.Str1 = null;
            this.pnlGroupSearch.Str2 = null;
            this.pnlGroupSearch.Str3 = null;
            this.pnlGroupSearch.Str4 = null;
            this.pnlGroupSearch.TabIndex = 0;
            this.pnlGroupSearch.Title = "Search";
            this.pnlGroupSearch.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlGroupSearch.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pnlGroupSearch.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pnlGroupSearch.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // btnGroupSearchNext
            // 
            this.btnGroupSearchNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGroupSearchNext.BackgroundImageLayout = ImageLayout.Center;
            this.btnGroupSearchNext.Image = Properties.Resources.Arrow_Left;
            this.btnGroupSearchNext.Location = new System.Drawing.Point(213, 26);
            this.btnGroupSearchNext.Name = "btnGroupSearchNext";
            this.btnGroupSearchNext.Size = new System.Drawing.Size(23, 23);
            this.btnGroupSearchNext.TabIndex = 1;
            this.btnGroupSearchNext.UseVisualStyleBackColor = true;
            // 
            // btnGroupSearch
            // 
            this.btnGroupSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGroupSearch.Image = Properties.Resources.document_view;
            this.btnGroupSearch.Location = new System.Drawing.Point(184, 26);
            this.btnGroupSearch.Name = "btnGroupSearch";
            this.btnGroupSearch.Size = new System.Drawing.Size(23, 23);
            this.btnGroupSearch.TabIndex = 1;
            this.btnGroupSearch.UseVisualStyleBackColor = true;
            // 
            // tbxGroupSearch
            // 
            this.tbxGroupSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxGroupSearch.BackColor = System.Drawing.Color.White;
            this.tbxGroupSearch.DefaultValue = double.NaN;
            this.tbxGroupSearch.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxGroupSearch.Location = new System.Drawing.Point(6, 27);
            this.tbxGroupSearch.Name = "tbxGroupSearch";
            this.tbxGroupSearch.pColor = System.Drawing.Color.White;
            this.tbxGroupSearch.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbxGroupSearch.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbxGroupSearch.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbxGroupSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbxGroupSearch.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbxGroupSearch.pText1 = "";
            this.tbxGroupSearch.pText2 = "";
            this.tbxGroupSearch.pText3 = "";
            this.tbxGroupSearch.pType = TEditType.etText;
            this.tbxGroupSearch.Size = new System.Drawing.Size(172, 22);
            this.tbxGroupSearch.TabIndex = 0;
            this.tbxGroupSearch.Value = "";
            // 
            // pnlGroupsTitle
            // 
            this.pnlGroupsTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroupsTitle.Controls.Add(this.lblGroups);
            this.pnlGroupsTitle.Dock = DockStyle.Top;
            this.pnlGroupsTitle.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroupsTitle.GradientStartColor = System.Drawing.Color.LightGray;
            this.pnlGroupsTitle.Location = new System.Drawing.Point(3, 3);
            this.pnlGroupsTitle.Name = "pnlGroupsTitle";
            this.pnlGroupsTitle.Padding = new Padding(3);
            this.pnlGroupsTitle.Size = new System.Drawing.Size(241, 21);
            this.pnlGroupsTitle.TabIndex = 111;
            // 
            // lblGroups
            // 
            this.lblGroups.BackColor = System.Drawing.Color.Transparent;
            this.lblGroups.Dock = DockStyle.Fill;
            this.lblGroups.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroups.ForeColor = System.Drawing.Color.Gray;
            this.lblGroups.Int1 = 0;
            this.lblGroups.Location = new System.Drawing.Point(3, 3);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.pText1 = "";
            this.lblGroups.pText2 = "";
            this.lblGroups.pText3 = "";
            this.lblGroups.Size = new System.Drawing.Size(235, 15);
            this.lblGroups.TabIndex = 0;
            this.lblGroups.Text = "Groups";
            this.lblGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroups.UseCompatibleTextRendering = true;
            // 
            // dlgSelectMultipleWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.ControlBox = true;
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectMultipleWarehouse";
            this.SaveSettings = true;
            this.Text = "Select warehouses";
            this.FormClosing += new FormClosingEventHandler(this.warehouseSelectionPerson_FormClosing);
            this.Load += new EventHandler(this.dlgSelectMultipleWarehouse_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlRight, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.warehouseGrid)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            this.pnlGroupImage.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxGroupImage)).EndInit();
            this.pnlGroupSearch.ResumeLayout(false);
            this.pnlGroupSearch.PerformLayout();
            this.pnlGroupsTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
