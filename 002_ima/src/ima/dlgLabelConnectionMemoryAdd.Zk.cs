/*
 * Presents a dialog in which the user picks an entry from a tree and may type a price, then
 * appends one row for that pick to a DataSet the caller supplies. The caller passes its DataSet
 * through Setup(ref ds). Setup loads every tree row once into LabTreeLeafDataSet. It then builds
 * the tree from that in-memory set, with GetList filtering rows by parent ID and Nesting recursing
 * down from the roots. On OK, the selected node's Tag supplies the leaf ID and name for the new
 * row.
 */
#pragma warning disable 219
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima{
    /// <summary>
    /// Modal dialog built on dlgBase; btnOK and pPanel3 come from the base form.
    /// </summary>
    public class dlgLabelConnectionMemoryAdd : Repository.dlgBase{

        #region Var

    /// <summary>
    /// Holds every tree row, loaded once by FillTableDataSet; GetList reads only from it, with no
    /// further queries.
    /// </summary>
    private TDataSetStruct LabTreeLeafDataSet;
    private pPanel pPanel1;
    private pTextBox pTextPRECIO;
    private pLabel pLabel11;
    private pPanel pPanel2;
    private ucDraggableTreeView PackagesTreeView;

        /// <summary>
        /// Passed to SetTitle on load; after a successful OK it holds the ID given to the new row.
        /// </summary>
        public int recID = -1;
		/// <summary>
		/// Same object as the caller's DataSet, so rows added on OK are visible to the caller after
		/// the dialog closes.
		/// </summary>
		private System.Data.DataSet  pds  = null;
		
		private System.ComponentModel.IContainer components = null;
		
        #endregion

        #region Constructor

		public dlgLabelConnectionMemoryAdd(){
            InitializeComponent();
            // Keeps the selected node highlighted after focus moves to the OK button.
            PackagesTreeView.tvDraggable.HideSelection = false;
		}
	
        #endregion

        #region Public Methods

		private void dlgLabelConnectionMemoryAdd_Load(object sender, EventArgs e){
			SetTitle(recID, -1); 
		}
		
		public void Setup(ref DataSet ds){
			// Because ds is by ref, a null argument is replaced in the caller's variable too, so
			// caller and dialog share one DataSet.
			if (ds == null) ds = new DataSet();
			pds  = ds;
			Setup();
		}
		
		

        #endregion

        #region Setup & GUI Methods

		private void Setup(){
			
			
			// Must run before FillTreeView, since GetList reads LabTreeLeafDataSet.
			FillTableDataSet();
			
			FillTreeView();
		}
		
        private void FillTableDataSet()
        {

			
            string sqlStr = StringTable.Get(485091);
            LabTreeLeafDataSet = DBUtils.GetDataSet(sqlStr);
			
        }
		
		private void FillTreeView(){
			TDataSetStruct ds; 
			ds = GetList(-1);
			if (ds.BasePackage.Result!= DBResult.OK){
				FileUtils.WriteInLogIMA("Search for tvDraggable Root:" + ds.BasePackage.LogMessage);
                return;
            }

            // Root rows are those whose parent ID is -1.
            PackagesTreeView.tvDraggable.Nodes.Clear();
			// Each root gets its whole subtree built by Nesting before it is added to the control.
			foreach (DataRow row in ds.dataSet.Tables[0].Rows){
				TreeNode  parentNode = CreateChildNodeWithProperties(row);
				
				Nesting(parentNode);
				
				PackagesTreeView.tvDraggable.Nodes.Add(parentNode);
			}
		}
		
		#endregion
		
		#region Aux methods
		
		/// <summary>
		/// Get TreeView items
		/// </summary>
		private TDataSetStruct GetList(int Ln_Parent_Id)
        {
            TDataSetStruct tDsStruct = new TDataSetStruct();
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add(StringTable.Get(485164), typeof(Int32));
                DataColumn dcParentIDColumn = dt.Columns.Add(StringTable.Get(485185), typeof(Int32));
                DataColumn dcLabLeafId = dt.Columns.Add(StringTable.Get(485218), typeof(Int32));
                DataColumn dcDblDescSum = dt.Columns.Add(StringTable.Get(485253), typeof(string));
                dt.Columns.Add(StringTable.Get(482428), typeof(string));
                dt.Columns.Add(StringTable.Get(485278), typeof(string));

                foreach (DataRow row in LabTreeLeafDataSet.dataSet.Tables[0].Rows)
                {
                    // Compares string forms of the two values, so a DBNull parent ("") never
                    // matches an integer ID. Example: GetList(5) keeps only rows whose parent
                    // column prints as "5".
                    if (row[StringTable.Get(485185)].ToString() == Ln_Parent_Id.ToString())
                    {
                        DataRow insertRow = dt.NewRow();
                        insertRow[StringTable.Get(485164)] = row[StringTable.Get(485164)];
                        insertRow[StringTable.Get(485185)] = row[StringTable.Get(485185)];
                        insertRow[StringTable.Get(485218)] = row[StringTable.Get(485218)];
                        insertRow[StringTable.Get(485253)] = row[StringTable.Get(485253)];
                        insertRow[StringTable.Get(482428)] = row[StringTable.Get(482428)];
                        insertRow[StringTable.Get(485278)] = row[StringTable.Get(485278)];

                        dt.Rows.Add(insertRow);
                    }
                   
                }
                // On success the set holds one table, possibly empty. On exception only Result and
                // LogMessage are set, so callers must check Result before reading dataSet.
                tDsStruct.BasePackage.Result = DBResult.OK;
                tDsStruct.dataSet = new DataSet();

                tDsStruct.dataSet.Tables.Add(dt);

            }
            catch (Exception ex)
            {
                tDsStruct.BasePackage.Result = DBResult.ERROR;
                tDsStruct.BasePackage.LogMessage = ex.Message;
            }

            return tDsStruct;
        }
		
		
		
		
		private static TreeNode CreateChildNodeWithProperties(DataRow row)
		{
			TreeNode newChildNode = new TreeNode();
			Defs.LocalDef.LabelTreeStruct labelTreeLeafDef;
			labelTreeLeafDef = new Defs.LocalDef.LabelTreeStruct();
			
			labelTreeLeafDef.LabTree_ID =Convert.ToInt32(row[StringTable.Get(485164)]);
			labelTreeLeafDef.LabTree_ParentID= Convert.ToInt32(row[StringTable.Get(485185)]);
			labelTreeLeafDef.LabTree_LabLeafID= Convert.ToInt32(row[StringTable.Get(485218)]);
			labelTreeLeafDef.LabTree_Name =row[StringTable.Get(485253)].ToString();
			labelTreeLeafDef.LabLeaf_Name     =row[StringTable.Get(482428)].ToString();
			labelTreeLeafDef.LabLeaf_Desc     =row[StringTable.Get(485278)].ToString();
			
			// Roots show the tree name; every deeper node shows the leaf name.
			if(labelTreeLeafDef.LabTree_ParentID == -1)
				newChildNode.Text = labelTreeLeafDef.LabTree_Name;
			else
				newChildNode.Text = labelTreeLeafDef.LabLeaf_Name;

            newChildNode.ToolTipText = labelTreeLeafDef.LabLeaf_Desc;
			// Name holds the tree ID, and Tag holds the full row values that btnOK reads back.
			newChildNode.Name = labelTreeLeafDef.LabTree_ID.ToString();
			newChildNode.Tag = labelTreeLeafDef;
			return newChildNode;
		}

        /// <summary>
        /// Depth-first: each child's own subtree is filled before the child is attached. Example:
        /// root ID 5 has children 8 and 9, so GetList(8) and its descendants are finished before 9
        /// is fetched.
        /// </summary>
        private void  Nesting(TreeNode TnodeParent)
		{
			Defs.LocalDef.LabelTreeStruct labelTreeLeafDef = (Defs.LocalDef.LabelTreeStruct)TnodeParent.Tag;
			TDataSetStruct ds = GetList(labelTreeLeafDef.LabTree_ID);
			if (ds.BasePackage.Result!= DBResult.OK){
				FileUtils.WriteInLogIMA(StringTable.Get(485304) + ds.BasePackage.LogMessage);
                return;
            }
            foreach (DataRow row in ds.dataSet.Tables[0].Rows){
				TreeNode newTreeNode = CreateChildNodeWithProperties(row);
                Nesting(newTreeNode);
				TnodeParent.Nodes.Add(newTreeNode);
			}	
		}
		
		#endregion
		
		#region OnClick events
		
		private void btnOK_Click(object dummy, System.EventArgs eArgs){
			
			int PackageNumber = -1;
			Defs.LocalDef.LabelTreeStruct labelLeafDef = new Defs.LocalDef.LabelTreeStruct();
			try{
				// A missing selection or a Tag that is not a LabelTreeStruct throws here, and the
				// empty catch leaves PackageNumber at -1.
				labelLeafDef =(Defs.LocalDef.LabelTreeStruct)PackagesTreeView.tvDraggable.SelectedNode.Tag;
				PackageNumber = labelLeafDef.LabTree_LabLeafID;
			} catch{}
			
			
			// Also taken when the selected node's own leaf ID is -1. The warning shows and the
			// dialog stays open because DialogResult is not set.
			if(PackageNumber == -1){
				
				DialogResult result ;        
				result = gf.pMessage(StringTable.Get(481091),  
				                     MessageBoxButtons.OK, MessageBoxIcon.Warning,  "");
				
			}else{
			
				// Creates the table when the caller's DataSet has none; pds is the caller's DataSet.
				SetupDataTable(ref pds);

                DataRow noRow = pds.Tables[0].NewRow();
                recID = Functions.getnextID(pds.Tables[0], StringTable.Get(482435));

                // An empty price box is stored as DBNull rather than a number.
                if (pTextPRECIO.Text == "")
                    noRow[StringTable.Get(485308)] = System.DBNull.Value;
                else
                    noRow[StringTable.Get(485308)] = pTextPRECIO.Value;


                noRow[StringTable.Get(485335)] = PackageNumber;
                noRow[StringTable.Get(482435)] =recID;
                noRow[StringTable.Get(482428)] = labelLeafDef.LabLeaf_Name;
				pds.Tables[0].Rows.Add(noRow);
				
				// Setting DialogResult closes the modal dialog and reports OK to the caller.
				DialogResult = DialogResult.OK;
			}
		}
		
		/// <summary>
		/// Builds the four-column table only when the set has no tables. An existing first table is
		/// used as is and must already have those columns.
		/// </summary>
		public  static void SetupDataTable(ref DataSet ds){
			if (ds==null) ds=new DataSet();
            if (ds.Tables.Count==0){
		        DataTable nTable  = new DataTable();
		        DataColumn cr1 = nTable.Columns.Add(StringTable.Get(482428), typeof(string));
		        nTable.Columns.Add(StringTable.Get(485308), typeof(double));
		        DataColumn cr3 = nTable.Columns.Add(StringTable.Get(485335), typeof(int));
                DataColumn cr4 = nTable.Columns.Add(StringTable.Get(482435), typeof(int));
		        ds.Tables.Add(nTable);  
            }
		}

		
		
		#endregion
		
		
		#region Disposing
		/// <summary>
		/// Frees the designer container before the base form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing && components != null ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		
		/// <summary>
		/// Builds the layout: a top panel with the price box and its label, and an anchored panel
		/// holding the draggable tree. It also wires the OK click and Load handlers.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLabelConnectionMemoryAdd));
            this.pPanel1 = new pComponents.pPanel();
            this.pTextPRECIO = new pComponents.pTextBox();
            this.pLabel11 = new pComponents.pLabel();
            this.pPanel2 = new pComponents.pPanel();
            this.PackagesTreeView = new ima.ucDraggableTreeView();
            base.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // base pPanel1
            // 
            base.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(485359))));
            this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(485370));
            this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(485395));
            this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(485416));
            this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(485437));
            this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(485458));
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pTextPRECIO);
            this.pPanel1.Controls.Add(this.pLabel11);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 0);
            this.pPanel1.Name = StringTable.Get(485483);
            this.pPanel1.Size = new System.Drawing.Size(668, 65);
            this.pPanel1.TabIndex = 0;
            // 
            // pTextPRECIO
            // 
            this.pTextPRECIO.BackColor = System.Drawing.Color.White;
            this.pTextPRECIO.DefaultValue = Double.NaN;
            this.pTextPRECIO.Font = new System.Drawing.Font(StringTable.Get(485509), 9F);
            this.pTextPRECIO.Location = new System.Drawing.Point(12, 34);
            this.pTextPRECIO.Name = StringTable.Get(485483);
            this.pTextPRECIO.pAllowNegative = false;
            this.pTextPRECIO.pColor = System.Drawing.Color.White;
            this.pTextPRECIO.pFont = new System.Drawing.Font(StringTable.Get(485529), 9F);
            this.pTextPRECIO.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextPRECIO.pNegativeFont = new System.Drawing.Font(StringTable.Get(485545), 9F);
            this.pTextPRECIO.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextPRECIO.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(485575), 9F);
            this.pTextPRECIO.pText1 = "";
            this.pTextPRECIO.pText2 = "";
            this.pTextPRECIO.pText3 = "";
            this.pTextPRECIO.pType = TEditType.etFloat;
            this.pTextPRECIO.Size = new System.Drawing.Size(100, 22);
            this.pTextPRECIO.TabIndex = 0;
            this.pTextPRECIO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pTextPRECIO.Value = null;
            // 
            // pLabel11
            // 
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(12, 15);
            this.pLabel11.Name = StringTable.Get(485587);
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(100, 16);
            this.pLabel11.TabIndex = 3;
            this.pLabel11.Text = StringTable.Get(485308);
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
                                                                             | System.Windows.Forms.AnchorStyles.Left
                                                                             | System.Windows.Forms.AnchorStyles.Right;
            this.pPanel2.Controls.Add(this.PackagesTreeView);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 62);
            this.pPanel2.Name = StringTable.Get(485598);
            this.pPanel2.Size = new System.Drawing.Size(668, 385);
            this.pPanel2.TabIndex = 1;
            // 
            // PackagesTreeView
            // 
            this.PackagesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PackagesTreeView.Location = new System.Drawing.Point(0, 0);
            this.PackagesTreeView.Name = StringTable.Get(485633);
            this.PackagesTreeView.Size = new System.Drawing.Size(668, 385);
            this.PackagesTreeView.TabIndex = 0;
            // 
            // dlgLabelConnectionMemoryAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pPanel1);
            this.Name = StringTable.Get(485660);
            this.Text = StringTable.Get(485674);
            this.Load += new System.EventHandler(this.dlgLabelConnectionMemoryAdd_Load);
            this.Controls.SetChildIndex(base.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            base.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel1.ResumeLayout(false);
            this.pPanel1.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
