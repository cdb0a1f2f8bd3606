// Stand-in for the AdvancedDataGridView tree grid (a DataGridView whose rows are nodes of a tree),
// which no package serves. A node is a grid row; its children become rows under it, indented in the
// tree column, when it is expanded. Only the members that the program uses are here.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    public class TreeGridView : DataGridView
    {
        public TreeGridView()
        {
            Nodes = new TreeGridNodeCollection(this, null);
        }

        public TreeGridNodeCollection Nodes { get; }
        public ImageList ImageList { get; set; }
        public bool ShowLines { get; set; } = true;
        /// <summary>The node of the current row.</summary>
        public TreeGridNode CurrentNode { get { return CurrentRow as TreeGridNode; } }
    }

    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public Image DefaultNodeImage { get; set; }
    }

    public class TreeGridNode : DataGridViewRow
    {
        internal TreeGridView Grid;
        internal TreeGridNode ParentNode;
        internal object[] Values;

        public TreeGridNode()
        {
            Nodes = new TreeGridNodeCollection(null, this);
        }

        public TreeGridNodeCollection Nodes { get; }
        public bool IsExpanded { get; private set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        /// <summary>Shows the children as rows under this node.</summary>
        public void Expand()
        {
            if (IsExpanded || Grid == null || Index < 0) return;
            IsExpanded = true;
            int at = Index;
            foreach (TreeGridNode child in Nodes)
                Grid.Rows.Insert(++at, child.MakeRow(Grid));
        }

        internal TreeGridNode MakeRow(TreeGridView grid)
        {
            Grid = grid;
            CreateCells(grid, Values);
            foreach (DataGridViewCell c in Cells)
                if (c.OwningColumn is TreeGridColumn)
                    c.Style.Padding = new Padding(Level * 16, 0, 0, 0);
            return this;
        }
    }

    public class TreeGridNodeCollection : List<TreeGridNode>
    {
        private readonly TreeGridView grid;
        private readonly TreeGridNode owner;

        internal TreeGridNodeCollection(TreeGridView grid, TreeGridNode owner)
        {
            this.grid = grid;
            this.owner = owner;
        }

        public TreeGridNode Add(params object[] values)
        {
            TreeGridNode node = new TreeGridNode { ParentNode = owner, Values = values };
            Add(node);
            if (grid != null)
                grid.Rows.Add(node.MakeRow(grid));
            else if (owner.IsExpanded)
                owner.Grid.Rows.Insert(owner.Index + Count, node.MakeRow(owner.Grid));
            return node;
        }

        public new void Clear()
        {
            base.Clear();
            if (grid != null) grid.Rows.Clear();
        }
    }
}
