namespace WcfErp
{
    /// <summary>
    /// An operation of a production order task as the ERP service hands it over: the fields that
    /// dlgWorkRelChange reads to tell whether the operation is identified.
    /// </summary>
    public class OrderTaskOper
    {
        public string Code { get; set; }
        public string Barcode { get; set; }
    }
}
