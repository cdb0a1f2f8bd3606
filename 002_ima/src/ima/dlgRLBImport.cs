namespace ima
{
    /// <summary>
    /// The RLB import dialog that frmMain's expImportRLBToolStripMenuItem_Click opens (Setup, then
    /// ShowDialog). Nothing in the tree tells what it imports or from where (no menu item starts
    /// that handler), so it holds only what its caller uses.
    /// </summary>
    public class dlgRLBImport : Repository.dlgBase
    {
        public void Setup()
        {
        }
    }
}
