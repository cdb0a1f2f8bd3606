using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Sorts the nodes of a tree whose Tag is their data row, by the text of one column of that
    /// row (e.g. "Value", the group's name), case-insensitively.
    /// </summary>
    public class TreeViewComboItemSorter : IComparer
    {
        private readonly string fieldName;

        /// <summary>
        /// sortTextIndex: the text (cLanguage) that names the sort; fieldName: the row's column sorted by.
        /// </summary>
        public TreeViewComboItemSorter(cLanguage.TextIndex sortTextIndex, string fieldName)
        {
            this.fieldName = fieldName;
        }

        public int Compare(object x, object y)
        {
            return string.Compare(NodeText(x as TreeNode), NodeText(y as TreeNode), StringComparison.CurrentCultureIgnoreCase);
        }

        private string NodeText(TreeNode node)
        {
            if (node == null) return "";
            DataRow row = node.Tag as DataRow;
            if (row == null || !row.Table.Columns.Contains(fieldName)) return node.Text;
            return row[fieldName].ToString();
        }
    }
}
