// Stand-in for the library that has a document authenticated (sealed with the company's
// certificate) by its signing service; the library and the service are not to be had. It
// authenticates nothing: it answers with the reason, as the library does when the service refuses,
// so the caller keeps the document out instead of storing it unsealed.
public static class SmartAUTHENTIKLMI
{
    /// <summary>Returns "" when the file was authenticated, else why not.</summary>
    public static string authenticate(string fileName, string signer, bool visibleSignature, string reason)
    {
        return "Document authentication is not available: no signing service is connected.";
    }
}
