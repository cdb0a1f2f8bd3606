namespace ima.SignAssist
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    // The messages and types of the Signature service that Service.cs names. Only the one-step
    // signing that the program calls carries its fields; the other messages are named by the
    // contract and carry none here.

    public class ServiceException { }

    [MessageContract(IsWrapped=false)] public class beginSignatureSession1 { }
    [MessageContract(IsWrapped=false)] public class beginSignatureSessionResponse1 { }
    [MessageContract(IsWrapped=false)] public class cancel1 { }
    [MessageContract(IsWrapped=false)] public class cancelResponse1 { }
    [MessageContract(IsWrapped=false)] public class signMultipleDocuments1 { }
    [MessageContract(IsWrapped=false)] public class signMultipleDocumentsResponse1 { }
    [MessageContract(IsWrapped=false)] public class setRemoteSignatureParameters1 { }
    [MessageContract(IsWrapped=false)] public class setRemoteSignatureParametersResponse1 { }
    [MessageContract(IsWrapped=false)] public class sign1 { }
    [MessageContract(IsWrapped=false)] public class signResponse1 { }
    [MessageContract(IsWrapped=false)] public class validate1 { }
    [MessageContract(IsWrapped=false)] public class validateResponse1 { }
    [MessageContract(IsWrapped=false)] public class uploadDocument1 { }
    [MessageContract(IsWrapped=false)] public class uploadDocumentResponse1 { }

    [MessageContract(IsWrapped=false)]
    public class oneStepSign1
    {
        [MessageBodyMember(Namespace="http://netlock.hu/signassist/", Order=0)]
        public oneStepSign oneStepSign;
    }

    [MessageContract(IsWrapped=false)]
    public class oneStepSignResponse1
    {
        [MessageBodyMember(Namespace="http://netlock.hu/signassist/", Order=0)]
        public oneStepSignResponse oneStepSignResponse;
    }

    [XmlType(Namespace="http://netlock.hu/signassist/")]
    public class oneStepSign
    {
        public string keyHolderAlias;
        public SignatureParameters remoteSignatureParameters;
        public string docName;
        public bool skipValidate;
        public byte[] documentBinary;
    }

    [XmlType(Namespace="http://netlock.hu/signassist/")]
    public class SignatureParameters
    {
        public signatureLevel signatureLevel;
        public signaturePackaging signaturePackaging;
        [XmlIgnore] public bool signaturePackagingSpecified;
        public remotePadesSignatureParameters pades;
    }

    [XmlType(Namespace="http://netlock.hu/signassist/")]
    public class remotePadesSignatureParameters
    {
        public string contactInfo;
        public remoteSignatureImageParameters imageParameters;
        public string location;
        public string reason;
    }

    [XmlType(Namespace="http://netlock.hu/signassist/")]
    public class remoteSignatureImageParameters
    {
        public string image;
        public int xAxis;
        public int yAxis;
        public int width;
        [XmlIgnore] public bool widthSpecified;
    }

    [XmlType(Namespace="http://netlock.hu/signassist/")]
    public class oneStepSignResponse
    {
        public SignatureResult SignatureResult;
    }

    [XmlType(Namespace="http://netlock.hu/signassist/")]
    public class SignatureResult
    {
        public byte[] signedDocument;
    }

    /// <summary>The client of the Signature service; its endpoint comes from the configuration.</summary>
    public class SignatureClient : ClientBase<Signature>
    {
        public oneStepSignResponse oneStepSign(oneStepSign request)
        {
            return Channel.oneStepSign(new oneStepSign1 { oneStepSign = request }).oneStepSignResponse;
        }
    }
}
