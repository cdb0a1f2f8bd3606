/*
 * Lets the user choose a destination node from a tree built from every row of the doctree table.
 * On load, the whole table is read once into DS_Labels. Rows whose parent id is -1 become root
 * nodes, and each node recursively gets its children by filtering that same cached set by parent
 * id, so no further queries run. Each node's Name holds its row id, so Nodes.Find can locate it,
 * and its Tag holds a struct with the row's fields. OK sets DialogResult.OK, and because the tree
 * control is public, the chosen node stays reachable after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Defs;
using Utils;
using FastReport;
using DatabaseUtils;
using pCommon;
using FastReport.Utils;

namespace ima.UserControls
{
    public class dlgFileDropDestination : Repository.dlgBase
    {
        /// <summary>
        /// Cached copy of the whole doctree table. It is filled by Get_TreeLabels_DS and scanned by
        /// every Get_s_TreeLabels_DS call, so it must be loaded before Fill_TreeLabels runs.
        /// </summary>
        private Utils.Definitions.TDataSetStruct DS_Labels;
        public ucDraggableTreeView ucDraggableTreeLabels;
        /// <summary>
        /// When true, the parent of the preselected node is expanded after the tree is filled.
        /// </summary>
        private bool bOpenAllLabels = false;
        private IContainer components = null;

        public dlgFileDropDestination()
        {
            InitializeComponent();
            // Keeps the selected node highlighted while focus is elsewhere, such as on the OK
            // button.
            this.ucDraggableTreeLabels.tvDraggable.HideSelection = false;
        }

        private void dlgFileDropDestination_Load( object sender, EventArgs e )
        {
            // With -1 as the id, a node is preselected only if some node's Name is "-1". The tree
            // is also sorted.
            LoadFileLabels( -1, true );
            // Focus goes to the user control and then to its inner tree, so arrow keys work at
            // once.
            ucDraggableTreeLabels.Focus();
            ucDraggableTreeLabels.tvDraggable.Focus();
        }

        private void LoadFileLabels( Int32 iLabelToSelect, bool bSort = false )
        {
            // Layout stays suspended while nodes are cleared, added and sorted, and resumes only
            // at the end.
            this.ucDraggableTreeLabels.tvDraggable.SuspendLayout();
            Get_TreeLabels_DS();
            Fill_TreeLabels( iLabelToSelect );
            this.ucDraggableTreeLabels.tvDraggable.TreeViewNodeSorter = new A.TreeNodeComparer();
            if( bSort == true )
                this.ucDraggableTreeLabels.tvDraggable.Sort();
            this.ucDraggableTreeLabels.tvDraggable.ResumeLayout();
        }

        private void Get_TreeLabels_DS()
        {
            // All rows are read at once; children are later picked out of this set in memory.
            string strSQL = "SELECT * FROM doctree";
            DS_Labels = new Utils.Definitions.TDataSetStruct();
            DS_Labels = DBUtils.GetDataSet( strSQL );
        }

        private void Fill_TreeLabels( Int32 iLabelToSelect )
        {
            // -1 is the parent id of top-level rows, so this yields only the roots.
            Utils.Definitions.TDataSetStruct tempDS = Get_s_TreeLabels_DS( -1 );
            if( tempDS.BasePackage.Result == 0 )
            {
                // The tree is cleared first, so reloading does not duplicate nodes.
                this.ucDraggableTreeLabels.tvDraggable.Nodes.Clear();
                foreach( DataRow dr in tempDS.dataSet.Tables[0].Rows )
                {
                    TreeNode trNode = GetDocTreeNode( dr );
                    // Each root's whole subtree is attached before the root itself is added to the
                    // tree.
                    AddChildNodes( trNode );
                    this.ucDraggableTreeLabels.tvDraggable.Nodes.Add( trNode );
                }
                // Searches every level by node Name, which holds the row id. For example, 42 finds
                // the node whose doctree_id is 42, and the first match is selected.
                TreeNode[] trnd = this.ucDraggableTreeLabels.tvDraggable.Nodes.Find( iLabelToSelect.ToString(), true );
                if( trnd.Length > 0 )
                {
                    this.ucDraggableTreeLabels.tvDraggable.SelectedNode = trnd[0];
                    if( bOpenAllLabels == true )
                        trnd[0].Parent.Expand();
                }
            }
            else
                FileUtils.WriteInLogIMA( "GetFileLabelsDS # 03 > Грешка при модифицирането на тагове, потребителя не може да променя файлове:\r\n" + tempDS.BasePackage.LogMessage );
        }

        /// <summary>
        /// Copies the seven columns of each cached row whose doctree_parentid equals iParentID into
        /// a new table. The ids are compared as strings, so a DBNull parent id ("") matches no
        /// integer. Any exception is caught and reported as Result -1 with its message.
        /// </summary>
        private Utils.Definitions.TDataSetStruct Get_s_TreeLabels_DS( Int32 iParentID )
        {
            Utils.Definitions.TDataSetStruct resultStruct = new Utils.Definitions.TDataSetStruct();
            try
            {
                DataTable dt = new DataTable();
                DataColumn ID = dt.Columns.Add( "doctree_id", typeof( int ) );
                DataColumn parentID = dt.Columns.Add( "doctree_parentid", typeof( int ) );
                DataColumn doctreeName = dt.Columns.Add( "doctree_name", typeof( string ) );
                DataColumn ntauth = dt.Columns.Add( "is_authenticated", typeof( bool ) );
                DataColumn arch = dt.Columns.Add( "is_archived", typeof( bool ) );
                DataColumn archYear = dt.Columns.Add( "archived_years", typeof( int ) );
                DataColumn locker = dt.Columns.Add( "doctree_locked", typeof( bool ) );

                foreach( DataRow dr in DS_Labels.dataSet.Tables[0].Rows )
                {
                    if( dr[ "doctree_parentid" ].ToString() == iParentID.ToString() )
                    {
                        DataRow newRow = dt.NewRow();
                        newRow[ "doctree_id" ] = dr[ "doctree_id" ];
                        newRow[ "doctree_parentid" ] = dr[ "doctree_parentid" ];
                        newRow[ "doctree_name" ] = dr[ "doctree_name" ];
                        newRow[ "is_authenticated" ] = dr[ "is_authenticated" ];
                        newRow[ "is_archived" ] = dr[ "is_archived" ];
                        newRow[ "archived_years" ] = dr[ "archived_years" ];
                        newRow[ "doctree_locked" ] = dr[ "doctree_locked" ];
                        dt.Rows.Add( newRow );
                    }
                }
                resultStruct.BasePackage.Result = 0;
                resultStruct.dataSet = new DataSet();
                resultStruct.dataSet.Tables.Add( dt );
            }
            catch( Exception exc )
            {
                resultStruct.BasePackage.Result = -1;
                resultStruct.BasePackage.LogMessage = exc.Message;
            }
            return resultStruct;
        }

        /// <summary>
        /// The id and parent id must not be DBNull, because Convert.ToInt32 throws on DBNull. Node
        /// Text is built for display, Name gets the id, and Tag gets the filled struct.
        /// </summary>
        private static TreeNode GetDocTreeNode( DataRow dr )
        {
            TreeNode newTreeNode = new TreeNode();
            LocalDef.DocTreeStruct newNodeStruct = new LocalDef.DocTreeStruct();
            newNodeStruct.doctree_id = Convert.ToInt32( dr[ "doctree_id" ] );
            newNodeStruct.doctree_parentid = Convert.ToInt32( dr[ "doctree_parentid" ] );
            newNodeStruct.doctree_name = dr[ "doctree_name" ].ToString();
            newNodeStruct.is_authenticated = gf.GetBoolVal( dr[ "is_authenticated" ] );
            newNodeStruct.is_archived = gf.GetBoolVal( dr[ "is_archived" ] );
            newNodeStruct.archived_years = FinFunc.GetObjValInt( dr[ "archived_years" ], -1 );
            newNodeStruct.doctree_locked = gf.GetBoolVal( dr[ "doctree_locked" ] );
            // Only root names are passed through translation; child names are shown as stored.
            if( newNodeStruct.doctree_parentid == -1 )
                newNodeStruct.doctree_name = pLanguageClass.lngMain.TranslateOneValue( newNodeStruct.doctree_name );
            newTreeNode.Text = newNodeStruct.doctree_name;
            // Suffixes are appended in order: first the authentication marker, then the archive
            // marker followed by archived_years.
            if( newNodeStruct.is_authenticated )
                newTreeNode.Text = newTreeNode.Text + " " + gf.tr( "(Authenticated)" );
            if( newNodeStruct.is_archived )
                newTreeNode.Text = newTreeNode.Text + " " + gf.tr( "(Archived" ) + " " + newNodeStruct.archived_years + " " + gf.tr( "years" );
            // The id is used as the Name so that Nodes.Find in Fill_TreeLabels can locate this
            // node.
            newTreeNode.Name = newNodeStruct.doctree_id.ToString();
            newTreeNode.Tag = newNodeStruct;
            return newTreeNode;
        }

        /// <summary>
        /// Recursively builds the subtree under parent, whose Tag must be a DocTreeStruct from
        /// GetDocTreeNode. Each call rescans the whole cache, and the rows must form a tree,
        /// because a row that is its own ancestor would recurse without end.
        /// </summary>
        private void AddChildNodes( TreeNode parent )
        {
            LocalDef.DocTreeStruct newDTS = (LocalDef.DocTreeStruct)parent.Tag;
            Utils.Definitions.TDataSetStruct tempDS = Get_s_TreeLabels_DS( newDTS.doctree_id );
            // On failure, the error is logged and this node is left without children, while the
            // rest of the tree still builds.
            if( tempDS.BasePackage.Result != 0 )
            {
                FileUtils.WriteInLogIMA( "FileLabels # AddChildNodes # 01 > Грешка при четене на данни за тагове, потребителя не може да променя файлове:\r\n" + tempDS.BasePackage.LogMessage );
                return;
            }
            foreach( DataRow dr in tempDS.dataSet.Tables[0].Rows )
            {
                TreeNode newTreeNode = GetDocTreeNode( dr );
                AddChildNodes( newTreeNode );
                parent.Nodes.Add( newTreeNode );
            }
        }

        private void btnOK_Click( object sender, EventArgs e )
        {
            // Setting DialogResult closes the form when it was shown modally.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Design section
        /// <summary>
        /// Docks the tree to fill the form and hooks up the OK click and the form Load handlers;
        /// pPanel1, pPanel3 and btnOK come from dlgBase.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( dlgFileDropDestination ) );
            this.ucDraggableTreeLabels = new ucDraggableTreeView();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Click += new global::System.EventHandler( this.btnOK_Click );
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ( (global::System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imlGridMenu.ImageStream" ) ) );
            this.imlGridMenu.Images.SetKeyName( 0, "m_PrintingSettingsHS.png" );
            this.imlGridMenu.Images.SetKeyName( 1, "m_PrintingSettings.png" );
            this.imlGridMenu.Images.SetKeyName( 2, "m_PrintingSettingsPS.png" );
            this.imlGridMenu.Images.SetKeyName( 3, "m_PrintingSettings_16x16.png" );
            this.imlGridMenu.Images.SetKeyName( 4, "m_PreferencesAddUser.png" );
            // 
            // ucDraggableTreeLabels
            // 
            this.ucDraggableTreeLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDraggableTreeLabels.Location = new System.Drawing.Point( 0, 0 );
            this.ucDraggableTreeLabels.Name = "ucDraggableTreeLabels";
            this.ucDraggableTreeLabels.Size = new System.Drawing.Size( 668, 447 );
            this.ucDraggableTreeLabels.TabIndex = 21;
            // 
            // dlgFileDropDestination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 668, 483 );
            this.ControlBox = true;
            this.Controls.Add( this.ucDraggableTreeLabels );
            this.Name = "dlgFileDropDestination";
            this.Text = "Изберете локация на избраните файлове";
            this.Load += new System.EventHandler( this.dlgFileDropDestination_Load );
            this.Controls.SetChildIndex( this.pPanel1, 0 );
            this.Controls.SetChildIndex( this.ucDraggableTreeLabels, 0 );
            this.pPanel1.ResumeLayout( false );
            this.pPanel3.ResumeLayout( false );
            this.ResumeLayout( false );

        }
        #endregion

    }
}
