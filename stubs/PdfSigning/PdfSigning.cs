// Stand-in for the PDF signing library: the look-up of the certificate that signs a document and
// the signer that puts a digital signature into a PDF. The library and the certificate store it
// reads are not to be had. It signs nothing: it finds no certificate and answers every signing
// request with the reason, as the library does when it cannot sign, so the caller keeps the
// document out instead of storing it unsigned.

/// <summary>The certificates that sign the documents.</summary>
public static class DigitalSignature
{
    /// <summary>
    /// The certificate that signs the given invoice (or other document), and its password;
    /// "" for both when none is to be had, as here.
    /// </summary>
    public static string GetSigningCertificate(int invoiceID, int documentID, out string certificatePassword)
    {
        certificatePassword = "";
        return "";
    }
}

/// <summary>Puts a digital signature into a PDF.</summary>
public static class PdfSigner
{
    public const string NotAvailable = "PDF signing is not available: no signing library or certificate is installed.";

    /// <summary>Signs the PDF file in place. Returns "" when it was signed, else why not.</summary>
    public static string SignPdf(string pdfPath, string certificate, bool visibleSignature, string certificatePassword)
    {
        return NotAvailable;
    }

    /// <summary>Signs the PDF held in pdfBytes (named fileName) in place. Returns "" when it was signed, else why not.</summary>
    public static string SignPdf(string fileName, ref byte[] pdfBytes, string certificate, bool visibleSignature, string certificatePassword, string reason, string location)
    {
        return NotAvailable;
    }
}
