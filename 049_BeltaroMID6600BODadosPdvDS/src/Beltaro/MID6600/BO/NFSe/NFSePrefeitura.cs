namespace Beltaro.MID6600.BO.NFSe
{
    using Beltaro.MID6601.BO;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public enum ItemsChoiceType3 {
        DataRecebimento,
        ListaMensagemRetorno,
        NumeroLote,
        Protocolo,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    public enum ItemChoiceType
    {
        Cnpj,
        Cpf,
    }
    
    /// <remarks/>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public enum ItemsChoiceType
{
        [XmlEnumAttribute("##any:")]
        Item,

        X509CRL,
        X509Certificate,
        X509IssuerSerial,
        X509SKI,
        X509SubjectName,
    }

    /// <remarks/>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public enum ItemsChoiceType2
{
        [XmlEnumAttribute("##any:")]
        Item,
        KeyName,
        KeyValue,
        MgmtData,
        PGPData,
        RetrievalMethod,
        SPKIData,
        X509Data,
    }
}
