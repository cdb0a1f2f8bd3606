namespace TordeRia
{
    /// <summary>
    /// A material needed to continue the work (a line of type 1): a material line without a warehouse.
    /// </summary>
    public class dlgServiceDocumentMaterialsForContinue : dlgServiceDocumentMaterial
    {
        public int Setup(int id, int DocID, int LineType)
        {
            return Setup(id, DocID, LineType, 0);
        }
    }
}
