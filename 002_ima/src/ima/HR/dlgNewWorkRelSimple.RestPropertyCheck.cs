/*
 * Gives dlgNewWorkRelSimple a static test of whether a tree view has aRestProperty set or its
 * Property is PersonsRoot.
 */
#region

using System.Windows.Forms;
using Repository;

#endregion

namespace ima.HR
{
      public partial class dlgNewWorkRelSimple : dlgLeftMenuBase, IMessageFilter
      {
            private static bool IsRestPropertySetOrPersonsRoot(USC_tvDepartmentTabHR treeView)
            {
                // Null and empty aRestProperty both count as unset.
                return !string.IsNullOrEmpty(treeView.aRestProperty)
                       || treeView.Property == Classes.PropertyTree.PersonsRoot;
            }
      }
}
