namespace ima
{
    /// <summary>
    /// The service documents of a vehicle whose time, from DocDate to DateEnd (still open: until
    /// today), overlaps that of another document of the same vehicle, read only.
    /// </summary>
    public class frmOverlappingServiceDocs : Repository.frmListBase
    {
        public frmOverlappingServiceDocs()
        {
            Name = "frmOverlappingServiceDocs";
            Text = "Overlapping service documents";
            TableName = "tbServiceDoc";
            KeyField = "ServiceDocID";
            ListSQL = "SELECT d.ServiceDocID, d.SPZName, d.DocDate, d.DateEnd, o.ServiceDocID AS OverlappingServiceDocID " +
                "FROM tbServiceDoc d INNER JOIN tbServiceDoc o ON o.SPZName = d.SPZName AND o.ServiceDocID <> d.ServiceDocID AND o.DELETED = 0 " +
                "AND o.DocDate <= DATE_FORMAT(IFNULL(d.DateEnd, NOW()), '%Y%m%d') + 0 AND d.DocDate <= DATE_FORMAT(IFNULL(o.DateEnd, NOW()), '%Y%m%d') + 0 " +
                "WHERE d.DELETED = 0 ORDER BY d.SPZName, d.DocDate";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}
