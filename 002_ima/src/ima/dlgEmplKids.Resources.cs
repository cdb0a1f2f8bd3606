namespace ima
{
    partial class dlgEmplKids
    {
        // The toolbar images that the dialog reads as Resources: ima's own (its usings name both A
        // and ima.Properties, whose Resources classes would otherwise clash).
        static class Resources
        {
            internal static System.Drawing.Bitmap Refresh { get { return ima.Properties.Resources.Refresh; } }
            internal static System.Drawing.Bitmap document_add { get { return ima.Properties.Resources.document_add; } }
            internal static System.Drawing.Bitmap document_delete { get { return ima.Properties.Resources.document_delete; } }
            internal static System.Drawing.Bitmap Edit_new { get { return ima.Properties.Resources.Edit_new; } }
        }
    }
}
