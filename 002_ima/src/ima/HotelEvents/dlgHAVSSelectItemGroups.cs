/*
 * Lets the user pick hour items from a tree of item groups and add them to one reservation's item
 * list, which is shown in a grid. Setup stores the reservation id, price type, currency and day
 * number, builds the tree and fills the grid, so it must run before any add or delete. Each tree
 * node keeps its source DataRow in Tag and its id in Name. The add button and F2 insert the
 * selected leaf with a price chosen by the price type; the delete button removes the grid's
 * current row. Both then reload the grid. Typing in the search box moves the tree selection to the
 * first group whose name starts with the text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima.HotelEvents
{
    public class dlgHAVSSelectItemGroups : Repository.dlgBase
    {
        /// <summary>
        /// Result of the group query for the user's language. LoadGroups, AddChildeNodes and the
        /// search handler all read this one copy, so it is only current after Load_groups runs.
        /// </summary>
        private TDataSetStruct _groups;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private pComponents.pPanel pPanelMain;
        private pComponents.pPanel pPanelTree;
        private System.Windows.Forms.TreeView pTree1;
        private pComponents.pPanel pPanelSeparator;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pTextBox pTextBox2;
        private pComponents.pLabel pLabelGroups;
        private pComponents.pPanel pPanelButtons;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pPanel pPanelGrid;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
        private pComponents.pLabel pLabelItems;
        /// <summary>
        /// Set true only while the search handler moves the tree selection, and false again before
        /// the handler returns.
        /// </summary>
        public bool isFiltering = false;
        private DataRow[] _filteredCategories = null;
        /// <summary>
        /// These four hold -1, -1, -1 and 1 until Setup overwrites them with the caller's values,
        /// which every later insert uses.
        /// </summary>
        private int _jobID = -1;
        private int _priceType = -1;
        private int _currencyID = -1;
        private int _dayno = 1;
        /// <summary>
        /// Public so the caller can set it before adding items; zero is written to the database as
        /// NULL, not as 0.
        /// </summary>
        public decimal discount_percent = 0;
        private System.ComponentModel.IContainer components = null;
        public dlgHAVSSelectItemGroups() 
        {
            InitializeComponent();
        }
        /// <summary>
        /// Always returns 0. The tree is built before the grid loads, and no node is preselected
        /// because -1 is passed.
        /// </summary>
        public int Setup(int jobid, int PriceType, int CurencyID, int dayno)
        {
            _jobID = jobid;
            _priceType = PriceType;
            _currencyID = CurencyID;
            _dayno = dayno;
            GetGroups(-1);
            LoadItemNo();
            return 0;
        }

        private void LoadItemNo()
        {
            string sSQL = string.Format(".dlgHAVSSelectItemGroups : LoadItemNo", _jobID);
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(sSQL);
            if(ds.BasePackage.Result == 0)
            {
                pDBGridViewSpecial_Ima21.Setup(ds.dataSet, "guests : tltGroupList", GV.gv.UserData.HeadersMultiline);
                pDBGridViewSpecial_Ima21.Columns[""].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
                FileUtils.WriteInLogIMA(". LoadItemNo :: " + ds.BasePackage.LogMessage);
        }

        /// <summary>
        /// Runs the query again and rebuilds the whole tree on every call. Assigning
        /// TreeViewNodeSorter also sorts the nodes already present. locateID is matched against
        /// node Name, which holds the row id, and the search includes all levels; -1 skips the
        /// search.
        /// </summary>
        public void GetGroups(int locateID)
        {
            Load_groups();
            LoadGroups();
            this.pTree1.TreeViewNodeSorter = new A.TreeNodeComparer("process_type", "name");
            if (locateID != -1)
            {
                TreeNode[] nodes = this.pTree1.Nodes.Find(locateID.ToString(), true);
                if (nodes.Count() > 0)
                    pTree1.SelectedNode = nodes[0];

            }
        }

        private void Load_groups()
        {
            _groups = DatabaseUtils.DBUtils.GetDataSet(string.Format("select * from hs_hour_item_groups where language_id = {0}", GV.gv.UserData.LanguageID));
            if (_groups.BasePackage.Result == 0)
            {
            }
            else
            {
                gf.pMessage("VSG : Оказа се проблем при отворяне на ценоразписи !", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
            }
        }

        /// <summary>
        /// Only rows whose parent_id is the text "0" become roots, and each root pulls in its
        /// descendants. A row whose chain of parents never reaches 0 is never shown.
        /// </summary>
        private void LoadGroups()
        {
            if (_groups.BasePackage.Result == 0)
            {
                this.pTree1.Nodes.Clear();
                foreach (DataRow r in this._groups.dataSet.Tables[0].Rows)
                {
                    if (r["parent_id"].ToString() == "0")
                    {
                        TreeNode coun = NewNode(r);
                        AddChildeNodes(coun);
                        pTree1.Nodes.Add(coun);
                    }
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("VSG. LoadTre_hour_item_groups :: " + _groups.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Name holds the id as text so that Nodes.Find can locate a node by id, and Tag holds the
        /// row so that other methods can read columns from it.
        /// </summary>
        private TreeNode NewNode(DataRow inf)
        {
            TreeNode node = new TreeNode();
            node.Tag = inf;
            node.Text = inf["name"].ToString();
            node.Name = inf["id"].ToString();
            node.Tag = inf;
            return node;
        }

        private void AddChildeNodes(TreeNode parent)
        {
            // Builds a DataTable filter such as "parent_id=7" from the parent's id. The recursion
            // goes as deep as the group hierarchy.
            DataRow[] rows = _groups.dataSet.Tables[0].Select("parent_id=" + ((DataRow)parent.Tag)["id"].ToString());

            foreach (DataRow r in rows)
            {
                TreeNode node = NewNode(r);
                AddChildeNodes(node);
                parent.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Returns -1 when the tree is empty. When nothing is selected, the first root is selected
        /// as a side effect, so later calls return the same id.
        /// </summary>
        public int getTreeSelectedID()
        {
            if (this.pTree1.Nodes.Count == 0) return -1;
            if (this.pTree1.SelectedNode == null)
                this.pTree1.SelectedNode = this.pTree1.Nodes[0];
            return Convert.ToInt32(((DataRow)this.pTree1.SelectedNode.Tag)["id"]);
        }

        /// <summary>
        /// Walks up the parent links to the root and returns the root's id. Example: a leaf with id
        /// 12 under node 7 under root 3 gives 3. It relies on a node being selected.
        /// </summary>
        private int GetGroupNum()
        {
            TreeNode node = pTree1.SelectedNode;
            while (node.Parent != null)
                node = node.Parent;
            return Convert.ToInt32(((DataRow)node.Tag)["id"]);
        }

        private void pTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Clearing the box drops the match list but leaves the current selection and colour as
        /// they are.
        /// </summary>
        private void pTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (pTextBox2.Text.Trim() == "")
            {
                _filteredCategories = null;
            }
            else
            {
                isFiltering = true;
                if (_groups.dataSet != null)
                {
                    try
                    {
                        // This is a prefix match: typing "ab" selects rows whose name starts with
                        // "ab". Only the first match is used, in DataTable order.
                        _filteredCategories = _groups.dataSet.Tables[0].Select("name like '" + pTextBox2.Text.Trim() + "%'");
                        if (_filteredCategories.Length > 0)
                        {
                            TreeNode node = TreeUtils.findNode(pTree1, Convert.ToInt32(_filteredCategories[0]["id"]));
                            pTree1.SelectedNode = node;
                            pTextBox2.BackColor = Color.White;
                        }
                        else
                        {
                            _filteredCategories = null;
                            pTextBox2.BackColor = Color.MistyRose;
                        }
                    }
                    catch
                    {
                        _filteredCategories = null;
                        pTextBox2.BackColor = Color.MistyRose;
                    }
                }
                isFiltering = false;
            }
        }

        /// <summary>
        /// Deletes by the grid's CurrentID only after the user answers Yes, then reloads the grid
        /// so it shows the change.
        /// </summary>
        private void pToolButton1_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Изтриване на елемент от списъка?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                DatabaseUtils.DBUtils.RunOneSQLwException("delete from rs_hour_reservation_items where id=" + this.pDBGridViewSpecial_Ima21.CurrentID, true);
                LoadItemNo();
            }
        }

        private void pToolButton2_Click(object sender, EventArgs e)
        {
            // Only leaf nodes can be added; a group that has child nodes is ignored.
            if (this.pTree1.SelectedNode == null || this.pTree1.SelectedNode.Nodes.Count > 0)
            {
                return;
            }

            TDataSetStruct ddd = DatabaseUtils.DBUtils.GetDataSet(string.Format("", getTreeSelectedID(), _jobID));
            // If the check query returns any row, the user is asked before a second copy is added;
            // answering No stops the add.
            if (ddd.dataSet.Tables[0].Rows.Count > 0)
            {
                if (gf.pMessage("Вече има такова позиция добявена, продължавате ли ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    return;
            }
            string sql = "";
            if (_currencyID <= 0) sql = string.Format("", getTreeSelectedID());
            else sql = string.Format("", getTreeSelectedID(), _currencyID);
            TDataSetStruct itemPrice = DatabaseUtils.DBUtils.GetDataSet(sql);
            // Keeps -1 when no price row is found or the price type is not 0, 1 or 2, and the
            // price is then written as NULL. Types 0, 1 and 2 select the hotel, tour-operator and
            // cost columns in turn.
            decimal orgPrice = -1;

            if (itemPrice.dataSet.Tables[0].Rows.Count > 0)
            {
                if (_priceType >= 0)
                    switch (_priceType)
                    {
                        case 0: orgPrice = FinFunc.GetObjValDecimal(itemPrice.dataSet.Tables[0].Rows[0]["price_hotel"], -1, false); break;
                        case 1: orgPrice = FinFunc.GetObjValDecimal(itemPrice.dataSet.Tables[0].Rows[0]["price_tour_operator"], -1, false); break;
                        case 2: orgPrice = FinFunc.GetObjValDecimal(itemPrice.dataSet.Tables[0].Rows[0]["price_cost"], -1, false); break;
                    }
            }
            TDataSetStruct itemData = DatabaseUtils.DBUtils.GetDataSet("select * from hs_hour_items where id=" + getTreeSelectedID());
            // Missing values read as 0 here, because 0 is the default passed to GetObjValDecimal.
            decimal itemPrd = FinFunc.GetObjValDecimal(itemData.dataSet.Tables[0].Rows[0]["price"], 0, false);

            MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
            cmd.CommandText = "insert into rs_hour_reservation_items (group_id,day_number,hs_hour_item_id,hs_hour_reservation_id,price,original_price,discount_percent) values (?group_id,?day_number,?hs_hour_item_id,?hs_hour_reservation_id,?price,?original_price,?discount_percent)";
            // group_id is the root group of the selected leaf, as found by GetGroupNum, not its
            // direct parent.
            MySqlParameter p1 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?group_id", GetGroupNum()));
            MySqlParameter p2 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?day_number", _dayno));
            MySqlParameter p3 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?hs_hour_item_id", getTreeSelectedID()));
            MySqlParameter p4 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?hs_hour_reservation_id", _jobID));
            if (orgPrice != -1)
            {
                MySqlParameter p5 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?price", orgPrice));
            }
            else
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("?price", DbType.Object, DBNull.Value));
            if (itemPrd != -1)
            {
                MySqlParameter p6 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?original_price", itemPrd));
            }
            else
            {
                MySqlParameter p7 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("?original_price", DbType.Object, DBNull.Value));
            }
            if (discount_percent != 0)
            {
                MySqlParameter p7 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?discount_percent", discount_percent));
            }
            else
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("?discount_percent", DbType.Object, DBNull.Value));
            // Runs the insert on the command that CommandInsert supplied, then reloads the grid so
            // the new row appears.
            int res = cmd.ExecuteNonQuery();

            LoadItemNo();
        }

        private void pToolButtonX1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog with the OK result.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wired to the form's KeyDown event. F2 acts like the add button only while that button is
        /// enabled; F3 moves focus to the search box.
        /// </summary>
        private void pTree1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                if (this.pToolButton2.Enabled)
                {
                    pToolButton2_Click(null, null);
                }
            if (e.KeyCode == Keys.F3)
                this.pTextBox2.Focus();
        }
        private void dlgItemGroupsNew_Load(object sender, EventArgs e)
        {
            // Puts focus in the search box so the user can type at once.
            bool a1 = this.pTextBox2.Focus();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-column table: the search box and tree on the left (50%), a 50-pixel
        /// column of buttons, and the grid on the right (50%). The OK button is wired to
        /// pToolButtonX1_Click and Cancel is hidden; the form's Load and KeyDown events are hooked
        /// up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHAVSSelectItemGroups));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pLabelGroups = new pComponents.pLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pPanelMain = new pComponents.pPanel();
            this.pPanelTree = new pComponents.pPanel();
            this.pTree1 = new System.Windows.Forms.TreeView();
            this.pPanelSeparator = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pTextBox2 = new pComponents.pTextBox();
            this.pPanelButtons = new pComponents.pPanel();
            this.pToolButton1 = new pComponents.pToolButton();
            this.pToolButton2 = new pComponents.pToolButton();
            this.pPanelGrid = new pComponents.pPanel();
            this.pDBGridViewSpecial_Ima21 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLabelItems = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pPanelMain.SuspendLayout();
            this.pPanelTree.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.pPanelButtons.SuspendLayout();
            this.pPanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 572);
            this.pPanel1.Size = new System.Drawing.Size(903, 36);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(104, 4);
            this.btnOK.Click += new System.EventHandler(this.pToolButtonX1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(703, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pLabelGroups, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pPanelButtons, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pPanelGrid, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pLabelItems, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(903, 572);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // pLabelGroups
            // 
            this.pLabelGroups.BackColor = System.Drawing.Color.Transparent;
            this.pLabelGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabelGroups.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabelGroups.ForeColor = System.Drawing.Color.Gray;
            this.pLabelGroups.Int1 = 0;
            this.pLabelGroups.Location = new System.Drawing.Point(3, 0);
            this.pLabelGroups.Name = "pLabelGroups";
            this.pLabelGroups.pText1 = "";
            this.pLabelGroups.pText2 = "";
            this.pLabelGroups.pText3 = "";
            this.pLabelGroups.Size = new System.Drawing.Size(420, 30);
            this.pLabelGroups.TabIndex = 0;
            this.pLabelGroups.Text = "";
            this.pLabelGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabelGroups.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pPanelMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 536);
            this.panel1.TabIndex = 0;
            // 
            // pPanelMain
            // 
            this.pPanelMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanelMain.Controls.Add(this.pPanelTree);
            this.pPanelMain.Controls.Add(this.pPanelSeparator);
            this.pPanelMain.Controls.Add(this.pCollapsePanel1);
            this.pPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelMain.Location = new System.Drawing.Point(0, 0);
            this.pPanelMain.Name = "pPanelMain";
            this.pPanelMain.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pPanelMain.Size = new System.Drawing.Size(420, 536);
            this.pPanelMain.TabIndex = 3;
            // 
            // pPanelTree
            // 
            this.pPanelTree.BackColor = System.Drawing.Color.Silver;
            this.pPanelTree.Controls.Add(this.pTree1);
            this.pPanelTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelTree.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelTree.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelTree.Location = new System.Drawing.Point(3, 61);
            this.pPanelTree.Name = "pPanelTree";
            this.pPanelTree.Padding = new System.Windows.Forms.Padding(1);
            this.pPanelTree.Size = new System.Drawing.Size(417, 472);
            this.pPanelTree.TabIndex = 115;
            // 
            // pTree1
            // 
            this.pTree1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTree1.FullRowSelect = true;
            this.pTree1.HideSelection = false;
            this.pTree1.Location = new System.Drawing.Point(1, 1);
            this.pTree1.Name = "pTree1";
            this.pTree1.Size = new System.Drawing.Size(415, 470);
            this.pTree1.TabIndex = 112;
            // 
            // pPanelSeparator
            // 
            this.pPanelSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanelSeparator.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelSeparator.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelSeparator.Location = new System.Drawing.Point(3, 58);
            this.pPanelSeparator.Name = "pPanelSeparator";
            this.pPanelSeparator.Size = new System.Drawing.Size(417, 3);
            this.pPanelSeparator.TabIndex = 114;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.pTextBox2);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 55;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(3, 3);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(417, 55);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 0;
            this.pCollapsePanel1.Title = "";
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pTextBox2
            // 
            this.pTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTextBox2.BackColor = System.Drawing.Color.White;
            this.pTextBox2.DefaultValue = double.NaN;
            this.pTextBox2.Font = new System.Drawing.Font("", 9F);
            this.pTextBox2.Location = new System.Drawing.Point(6, 27);
            this.pTextBox2.Name = "pTextBox2";
            this.pTextBox2.pColor = System.Drawing.Color.White;
            this.pTextBox2.pFont = new System.Drawing.Font("", 9F);
            this.pTextBox2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox2.pNegativeFont = new System.Drawing.Font("", 9F);
            this.pTextBox2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox2.pReadOnlyFont = new System.Drawing.Font("", 9F);
            this.pTextBox2.pText1 = "";
            this.pTextBox2.pText2 = "";
            this.pTextBox2.pText3 = "";
            this.pTextBox2.pType = TEditType.etText;
            this.pTextBox2.Size = new System.Drawing.Size(405, 22);
            this.pTextBox2.TabIndex = 0;
            this.pTextBox2.Value = "";
            this.pTextBox2.TextChanged += new System.EventHandler(this.pTextBox2_TextChanged);
            this.pTextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pTextBox2_KeyDown);
            // 
            // pPanelButtons
            // 
            this.pPanelButtons.Controls.Add(this.pToolButton1);
            this.pPanelButtons.Controls.Add(this.pToolButton2);
            this.pPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelButtons.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelButtons.Location = new System.Drawing.Point(429, 33);
            this.pPanelButtons.Name = "pPanelButtons";
            this.pPanelButtons.Size = new System.Drawing.Size(44, 536);
            this.pPanelButtons.TabIndex = 1;
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.Arrow_Right;
            this.pToolButton1.Location = new System.Drawing.Point(2, 152);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(38, 31);
            this.pToolButton1.TabIndex = 1;
            this.pToolButton1.UseVisualStyleBackColor = false;
            this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton2.Checked = false;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = global::ima.Properties.Resources.Arrow_Left;
            this.pToolButton2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pToolButton2.Location = new System.Drawing.Point(2, 89);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(38, 45);
            this.pToolButton2.TabIndex = 0;
            this.pToolButton2.Text = "";
            this.pToolButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.pToolButton2.UseVisualStyleBackColor = false;
            this.pToolButton2.Click += new System.EventHandler(this.pToolButton2_Click);
            // 
            // pPanelGrid
            // 
            this.pPanelGrid.Controls.Add(this.pDBGridViewSpecial_Ima21);
            this.pPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelGrid.Location = new System.Drawing.Point(479, 33);
            this.pPanelGrid.Name = "pPanelGrid";
            this.pPanelGrid.Size = new System.Drawing.Size(421, 536);
            this.pPanelGrid.TabIndex = 2;
            // 
            // pDBGridViewSpecial_Ima21
            // 
            this.pDBGridViewSpecial_Ima21.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima21.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima21.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial_Ima21.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima21.GridSettings = grs;
            this.pDBGridViewSpecial_Ima21.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima21.HiddenFields")));
            this.pDBGridViewSpecial_Ima21.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima21.Language = null;
            this.pDBGridViewSpecial_Ima21.Location = new System.Drawing.Point(0, 0);
            this.pDBGridViewSpecial_Ima21.MenuImageList = null;
            this.pDBGridViewSpecial_Ima21.MultiSelect = false;
            this.pDBGridViewSpecial_Ima21.Name = "pDBGridViewSpecial_Ima21";
            this.pDBGridViewSpecial_Ima21.NoOrderFields = "";
            this.pDBGridViewSpecial_Ima21.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima21.ReadOnly = true;
            this.pDBGridViewSpecial_Ima21.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima21.ShowChecks = false;
            this.pDBGridViewSpecial_Ima21.ShowColProp = false;
            this.pDBGridViewSpecial_Ima21.ShowExport = true;
            this.pDBGridViewSpecial_Ima21.ShowZeros = true;
            this.pDBGridViewSpecial_Ima21.Size = new System.Drawing.Size(421, 536);
            this.pDBGridViewSpecial_Ima21.StandardTab = true;
            this.pDBGridViewSpecial_Ima21.TabIndex = 16;
            this.pDBGridViewSpecial_Ima21.WrapTitle = false;
            // 
            // pLabelItems
            // 
            this.pLabelItems.BackColor = System.Drawing.Color.Transparent;
            this.pLabelItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabelItems.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabelItems.ForeColor = System.Drawing.Color.Gray;
            this.pLabelItems.Int1 = 0;
            this.pLabelItems.Location = new System.Drawing.Point(479, 0);
            this.pLabelItems.Name = "pLabelItems";
            this.pLabelItems.pText1 = "";
            this.pLabelItems.pText2 = "";
            this.pLabelItems.pText3 = "";
            this.pLabelItems.Size = new System.Drawing.Size(421, 30);
            this.pLabelItems.TabIndex = 3;
            this.pLabelItems.Text = "";
            this.pLabelItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabelItems.UseCompatibleTextRendering = true;
            // 
            // dlgHAVSSelectItemGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 608);
            this.ControlBox = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgHAVSSelectItemGroups";
            this.SaveSettings = true;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgItemGroupsNew_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pTree1_KeyDown);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pPanelMain.ResumeLayout(false);
            this.pPanelTree.ResumeLayout(false);
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.pPanelButtons.ResumeLayout(false);
            this.pPanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
