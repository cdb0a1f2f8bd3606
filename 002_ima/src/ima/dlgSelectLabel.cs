/*
 * A modal dialog that reads the whole label tree from a database view once, builds a WinForms tree
 * from it and gives back the ID of the node the user picks. Setup loads every row into
 * mDataSource, then FillTreeView adds the rows whose parent ID is -1 as roots.
 * AddChildrenRecursively then filters that same cached table for each node's children, going depth
 * first. Each node carries its row as a LabelTreeStruct in Tag, and btnOK_Click reads it into
 * SelectedID. Setup must run before the dialog is shown, because all filtering reads mDataSource.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils.Definitions;
using DatabaseUtils;
using Utils;

using Repository;

namespace ima
{
    public class dlgSelectLabel : dlgBase
    {

        #region (2017/12/21) Zadatak : Combine multiple ProdStats reports
        /// <summary>
        /// Holds -1 until OK succeeds. The caller reads it once the dialog closes with
        /// DialogResult.OK.
        /// </summary>
        public int SelectedID = -1;
        /// <summary>
        /// The full result of the view query. QueryDataSource2 filters this in memory instead of
        /// going back to the database for each node.
        /// </summary>
        private TDataSetStruct mDataSource;
        #endregion (2017/12/21)


        #region (2017/12/21) Zadatak : Combine multiple ProdStats reports

        #region Constructor(s)

        public dlgSelectLabel()
        {
            InitializeComponent();
        }

        #endregion Constructor(s)

        #region Public Method(s)

        /// <summary>
        /// Loads the data, builds the tree, then assigns the sorter. It always returns 0, because a
        /// failed query is only logged.
        /// </summary>
        public int Setup()
        {

            ConnectToDB();
            FillTreeView();
            // Assigning TreeViewNodeSorter sorts the nodes already added with this comparer, so
            // the database ordering may not be the order on screen.
            this.tvDraggable1.tvDraggable.TreeViewNodeSorter = new A.TreeNodeComparer();
            return 0;
        }

        #endregion Public Method(s)

        #region Private Method(s)

        #region DB methods
        private void ConnectToDB()
        {
            // Ordering by parent and then VeryFirstShowingOrder keeps the siblings in this order
            // inside each filtered table.
            string sSQL = "SELECT LabTree_ID, LabTree_ParentID, LabTree_LabLeafID,LabTree_Name, LabLeaf_Name, LabLeaf_Desc FROM vLabelsTree " +
                "ORDER BY LabTree_ParentID asc , VeryFirstShowingOrder";
            mDataSource = DBUtils.GetDataSet(sSQL);
        }
        
        #endregion DB methods

        private void FillTreeView()
        {
            // -1 is the parent ID of root rows.
            TDataSetStruct result = QueryDataSource2(-1);
            if (result.BasePackage.Result == 0)
            {
                tvDraggable1.tvDraggable.Nodes.Clear();
                foreach (DataRow item in result.dataSet.Tables[0].Rows)
                {
                    TreeNode node = FormTree(item);
                    AddChildrenRecursively(node);
                    tvDraggable1.tvDraggable.Nodes.Add(node);
                }
            }
            else
                FileUtils.WriteInLogIMA("dlgSelectLabel, FillTreeView()," + result.BasePackage.LogMessage);
        }

        /// <summary>
        /// Scans every cached row and copies those whose parent ID matches into a new single-table
        /// DataSet with the same six columns. For example, selectedID 5 keeps rows whose
        /// LabTree_ParentID text is "5". Because the match is on text, a DBNull parent becomes ""
        /// and never matches. Any exception gives Result -1 and the message.
        /// </summary>
        private TDataSetStruct QueryDataSource2(int selectedID)
        {
            TDataSetStruct ds = new TDataSetStruct();
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("LabTree_ID", typeof(int));
                dt.Columns.Add("LabTree_ParentID", typeof(int));
                dt.Columns.Add("LabTree_LabLeafID", typeof(int));
                DataColumn col1 = dt.Columns.Add("LabTree_Name", typeof(string));
                DataColumn col2 = dt.Columns.Add("LabLeaf_Name", typeof(string));
                DataColumn col3 = dt.Columns.Add("LabLeaf_Desc", typeof(string));

                foreach (DataRow dr in mDataSource.dataSet.Tables[0].Rows)
                {
                    // Each call scans the whole cache, so a tree of n nodes costs n full scans.
                    if (dr["LabTree_ParentID"].ToString() == selectedID.ToString())
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["LabTree_ID"] = dr["LabTree_ID"];
                        newRow["LabTree_ParentID"] = dr["LabTree_ParentID"];
                        newRow["LabTree_LabLeafID"] = dr["LabTree_LabLeafID"];
                        newRow["LabTree_Name"] = dr["LabTree_Name"];
                        newRow["LabLeaf_Name"] = dr["LabLeaf_Name"];
                        newRow["LabLeaf_Desc"] = dr["LabLeaf_Desc"];

                        dt.Rows.Add(newRow);
                    }
                }
                ds.BasePackage.Result = 0;
                ds.dataSet = new DataSet();
                ds.dataSet.Tables.Add(dt);
            }
            catch (Exception e)
            {
                ds.BasePackage.Result = -1;
                ds.BasePackage.LogMessage = e.Message;
            }
            return ds;
        }

        /// <summary>
        /// Copies the row into a LabelTreeStruct. The node's Name is the tree ID as text, and the
        /// struct goes in Tag so later code can read it back.
        /// </summary>
        private static TreeNode FormTree(DataRow dr)
        {
            TreeNode node = new TreeNode();
            Defs.LocalDef.LabelTreeStruct dbRow = new Defs.LocalDef.LabelTreeStruct();
            dbRow.LabTree_ID = Convert.ToInt32(dr["LabTree_ID"]);
            dbRow.LabTree_ParentID = Convert.ToInt32(dr["LabTree_ParentID"]);
            dbRow.LabTree_LabLeafID = Convert.ToInt32(dr["LabTree_LabLeafID"]);
            dbRow.LabTree_Name = dr["LabTree_Name"].ToString();
            dbRow.LabLeaf_Name = dr["LabLeaf_Name"].ToString();
            dbRow.LabLeaf_Desc = dr["LabLeaf_Desc"].ToString();
            // Root rows show the tree name, and all other rows show the leaf name.
            if (dbRow.LabTree_ParentID == -1) // ovo je root
                node.Text = dbRow.LabTree_Name;
            else
                node.Text = dbRow.LabLeaf_Name;
            node.ToolTipText = dbRow.LabLeaf_Desc;
            node.Name = dbRow.LabTree_ID.ToString();
            node.Tag = dbRow;
            return node;
        }

        /// <summary>
        /// For each child row, it builds the child node and fills its subtree before attaching it,
        /// so whole subtrees are added at once. If the query fails, that node's children are logged
        /// and skipped.
        /// </summary>
        private void AddChildrenRecursively(TreeNode node)
        {
            Defs.LocalDef.LabelTreeStruct nodeStruct = (Defs.LocalDef.LabelTreeStruct)node.Tag;
            TDataSetStruct result = QueryDataSource2(nodeStruct.LabTree_ID);
            if (result.BasePackage.Result == 0)
            {
                foreach (DataRow item in result.dataSet.Tables[0].Rows)
                {
                    TreeNode childNode = FormTree(item);
                    AddChildrenRecursively(childNode);
                    node.Nodes.Add(childNode);
                }
            }
            else
                FileUtils.WriteInLogIMA("dlgSelectLabel, AddChildrenRecursively()," + result.BasePackage.LogMessage);
        }
        #endregion Private Method(s)

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset so a value from an earlier click cannot carry over.
            SelectedID = -1;
            try
            {
                // With no node selected, reading Tag throws. The empty catch then leaves
                // SelectedID at -1, so the warning shows and the dialog stays open.
                Defs.LocalDef.LabelTreeStruct treeNode = (Defs.LocalDef.LabelTreeStruct)tvDraggable1.tvDraggable.SelectedNode.Tag;
                SelectedID = treeNode.LabTree_ID;
            }
            catch
            {   
                //do none
            }
            if (SelectedID == -1)
            {
                DialogResult result = gf.pMessage("Niste izabrali etiketu!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            else
                this.DialogResult = DialogResult.OK;
        }
        #endregion (2017/12/21)

        #region Implementation of IDisposable

        /// <summary>
        /// Releases the designer container, then lets the base dialog dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Implementation of ISupportInitialize

        #region Initialization of Component

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays out the tree control so it fills pPanel2 above the button panel. It also wires the
        /// OK button to btnOK_Click.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectLabel));
            this.pPanel2 = new pComponents.pPanel();
            this.tvDraggable1 = new ima.ucDraggableTreeView();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 426);
            this.pPanel1.Size = new System.Drawing.Size(549, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(349, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "iapprove.ico");
            this.imlGridMenu.Images.SetKeyName(1, "iexcel.ico");
            this.imlGridMenu.Images.SetKeyName(2, "ireject.ico");
            this.imlGridMenu.Images.SetKeyName(3, "copy.ico");
            this.imlGridMenu.Images.SetKeyName(4, "copyfields.ico");
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.tvDraggable1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(6);
            this.pPanel2.Size = new System.Drawing.Size(549, 426);
            this.pPanel2.TabIndex = 7;
            // 
            // tvDraggable1
            // 
            this.tvDraggable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDraggable1.Location = new System.Drawing.Point(6, 6);
            this.tvDraggable1.Name = "tvDraggable1";
            this.tvDraggable1.Size = new System.Drawing.Size(537, 414);
            this.tvDraggable1.TabIndex = 20;
            // 
            // dlgSelectLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 462);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectLabel";
            this.SaveSettings = true;
            this.Text = "Izbor etikete";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Initialization of Component
        pComponents.pPanel pPanel2;
        private ucDraggableTreeView tvDraggable1;

        #endregion Implementation of ISupportInitialize
    }
}
