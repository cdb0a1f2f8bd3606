namespace ima.SignAssist
{
    using System.ServiceModel;
    
    [ServiceContractAttribute(Namespace="http://netlock.hu/signassist/", ConfigurationName="SignAssist.Signature")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface Signature
    {
        [OperationContractAttribute(Action="begin", ReplyAction="http://netlock.hu/signassist/Signature/beginSignatureSessionResponse")]
        [FaultContractAttribute(typeof(ServiceException), Action="http://netlock.hu/signassist/Signature/beginSignatureSession/Fault/ServiceException", Name="ServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        beginSignatureSessionResponse1 beginSignatureSession(beginSignatureSession1 request);
    
        [OperationContractAttribute(Action="begin", ReplyAction="http://netlock.hu/signassist/Signature/beginSignatureSessionResponse", AsyncPattern=true)]
        System.IAsyncResult BeginbeginSignatureSession(beginSignatureSession1 request, System.AsyncCallback callback, object asyncState);
        
        beginSignatureSessionResponse1 EndbeginSignatureSession(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="cancel", ReplyAction="http://netlock.hu/signassist/Signature/cancelResponse")]
        [FaultContractAttribute(typeof(ServiceException), Action="http://netlock.hu/signassist/Signature/cancel/Fault/ServiceException", Name="ServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelResponse1 cancel(cancel1 request);
        
        [OperationContractAttribute(Action="cancel", ReplyAction="http://netlock.hu/signassist/Signature/cancelResponse", AsyncPattern=true)]
        System.IAsyncResult Begincancel(cancel1 request, System.AsyncCallback callback, object asyncState);
        
        cancelResponse1 Endcancel(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="signMultipleDocuments", ReplyAction="http://netlock.hu/signassist/Signature/signMultipleDocumentsResponse")]
        [FaultContractAttribute(typeof(ServiceException), Action="http://netlock.hu/signassist/Signature/signMultipleDocuments/Fault/ServiceException", Name="ServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        signMultipleDocumentsResponse1 signMultipleDocuments(signMultipleDocuments1 request);
        
        [OperationContractAttribute(Action="signMultipleDocuments", ReplyAction="http://netlock.hu/signassist/Signature/signMultipleDocumentsResponse", AsyncPattern=true)]
        System.IAsyncResult BeginsignMultipleDocuments(signMultipleDocuments1 request, System.AsyncCallback callback, object asyncState);
        
        signMultipleDocumentsResponse1 EndsignMultipleDocuments(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="setRemoteSignatureParameters", ReplyAction="http://netlock.hu/signassist/Signature/setRemoteSignatureParametersResponse")]
        [FaultContractAttribute(typeof(ServiceException), Action="http://netlock.hu/signassist/Signature/setRemoteSignatureParameters/Fault/ServiceExc" +
            "eption", Name="ServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        setRemoteSignatureParametersResponse1 setRemoteSignatureParameters(setRemoteSignatureParameters1 request);
        
        [OperationContractAttribute(Action="setRemoteSignatureParameters", ReplyAction="http://netlock.hu/signassist/Signature/setRemoteSignatureParametersResponse" +
            "", AsyncPattern=true)]
        System.IAsyncResult BeginsetRemoteSignatureParameters(setRemoteSignatureParameters1 request, System.AsyncCallback callback, object asyncState);
        
        setRemoteSignatureParametersResponse1 EndsetRemoteSignatureParameters(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="sign", ReplyAction="http://netlock.hu/signassist/Signature/signResponse")]
        [FaultContractAttribute(typeof(ServiceException), Action="http://netlock.hu/signassist/Signature/sign/Fault/ServiceException", Name="ServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        signResponse1 sign(sign1 request);
        
        [OperationContractAttribute(Action="sign", ReplyAction="http://netlock.hu/signassist/Signature/signResponse", AsyncPattern=true)]
        System.IAsyncResult Beginsign(sign1 request, System.AsyncCallback callback, object asyncState);
        
        signResponse1 Endsign(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="oneStepSign", ReplyAction="http://netlock.hu/signassist/Signature/oneStepSignResponse")]
        [FaultContractAttribute(typeof(ServiceException), Action="http://netlock.hu/signassist/Signature/oneStepSign/Fault/ServiceException", Name="ServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        oneStepSignResponse1 oneStepSign(oneStepSign1 request);
        
        [OperationContractAttribute(Action="oneStepSign", ReplyAction="http://netlock.hu/signassist/Signature/oneStepSignResponse", AsyncPattern=true)]
        System.IAsyncResult BeginoneStepSign(oneStepSign1 request, System.AsyncCallback callback, object asyncState);
        
        oneStepSignResponse1 EndoneStepSign(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="validate", ReplyAction="http://netlock.hu/signassist/Signature/validateResponse")]
        [FaultContractAttribute(typeof(ServiceException), Action="http://netlock.hu/signassist/Signature/validate/Fault/ServiceException", Name="ServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        validateResponse1 validate(validate1 request);
        
        [OperationContractAttribute(Action="validate", ReplyAction="http://netlock.hu/signassist/Signature/validateResponse", AsyncPattern=true)]
        System.IAsyncResult Beginvalidate(validate1 request, System.AsyncCallback callback, object asyncState);
        
        validateResponse1 Endvalidate(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="uploadDocument", ReplyAction="http://netlock.hu/signassist/Signature/uploadDocumentResponse")]
        [FaultContractAttribute(typeof(ServiceException), Action="http://netlock.hu/signassist/Signature/uploadDocument/Fault/ServiceException", Name="ServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadDocumentResponse1 uploadDocument(uploadDocument1 request);
        
        [OperationContractAttribute(Action="uploadDocument", ReplyAction="http://netlock.hu/signassist/Signature/uploadDocumentResponse", AsyncPattern=true)]
        System.IAsyncResult BeginuploadDocument(uploadDocument1 request, System.AsyncCallback callback, object asyncState);
        
        uploadDocumentResponse1 EnduploadDocument(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://netlock.hu/signassist/")]
    public enum indication
    {
        VALID,
        INDETERMINATE,
        INVALID,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://netlock.hu/signassist/")]
    public enum subIndication
    {
        NO_SIGNING_CERTIFICATE_FOUND,
        FORMAT_FAILURE,
        POLICY_PROCESSING_ERROR,
        SIGNATURE_POLICY_NOT_AVAILABLE,
        OUT_OF_BOUNDS_NO_POE,
        NO_CERTIFICATE_CHAIN_FOUND,
        TRY_LATER,
        REVOKED_NO_POE,
        REVOKED_CA_NO_POE,
        CHAIN_CONSTRAINTS_FAILURE,
        CRYPTO_CONSTRAINTS_FAILURE,
        CRYPTO_CONSTRAINTS_FAILURE_NO_POE,
        SIGNED_DATA_NOT_FOUND,
        HASH_FAILURE,
        SIG_CRYPTO_FAILURE,
        SIG_CONSTRAINTS_FAILURE,
        NOT_YET_VALID,
        TIMESTAMP_ORDER_FAILURE,
        REVOKED,
        EXPIRED,
        NO_POE,
        UNEXPECTED_ERROR,
        CERTIFICATE_CHAIN_GENERAL_FAILURE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://netlock.hu/signassist/")]
    public enum signaturePackaging {
        ENVELOPED,
        ENVELOPING,
        DETACHED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://netlock.hu/signassist/")]
    public enum signatureLevel {      
        XAdES_BASELINE_LTA,
        XAdES_BASELINE_LT,
        XAdES_BASELINE_T,
        XAdES_BASELINE_B,
        CAdES_BASELINE_LTA,
        CAdES_BASELINE_LT,
        CAdES_BASELINE_T,
        CAdES_BASELINE_B,
        PAdES_BASELINE_LTA,
        PAdES_BASELINE_LT,
        PAdES_BASELINE_T,
        PAdES_BASELINE_B,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://netlock.hu/signassist/")]
    public enum remoteSignerPosition {
        TOP,
        BOTTOM,
        RIGHT,
        LEFT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://netlock.hu/signassist/")]
    public enum digestAlgorithm {
        SHA1,
        SHA224,
        SHA256,
        SHA384,
        SHA512,
        SHA3_224,
        SHA3_256,
        SHA3_384,
        SHA3_512,
        RIPEMD160,
        MD2,
        MD5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://netlock.hu/signassist/")]
    public enum containerType {
        EAKTA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://netlock.hu/signassist/")]
    public enum timestampType {        
        CONTENT_TIMESTAMP,
        ALL_DATA_OBJECTS_TIMESTAMP,
        INDIVIDUAL_DATA_OBJECTS_TIMESTAMP,
        SIGNATURE_TIMESTAMP,
        VALIDATION_DATA_REFSONLY_TIMESTAMP,
        VALIDATION_DATA_TIMESTAMP,
        ARCHIVE_TIMESTAMP,
    }
}
