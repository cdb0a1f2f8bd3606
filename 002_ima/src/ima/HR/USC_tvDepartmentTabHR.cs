using System.Windows.Forms;

namespace ima.HR
{
    /// <summary>
    /// The HR department tree (a tree view of the departments and their people): the node kind the
    /// user stands on (Property) and the restriction text of that node (aRestProperty).
    /// </summary>
    public class USC_tvDepartmentTabHR : TreeView
    {
        public string aRestProperty = "";
        public Classes.PropertyTree Property = Classes.PropertyTree.None;
    }

    public static class Classes
    {
        /// <summary>The kinds of node of the department tree.</summary>
        public enum PropertyTree
        {
            None,
            Department,
            Person,
            PersonsRoot
        }
    }
}
