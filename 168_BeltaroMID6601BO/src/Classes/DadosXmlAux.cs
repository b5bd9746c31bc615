using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// An XML request (send, query, cancel, manifest) as the portal sends it, serialized, to its
    /// notes services, which hand it on as JSON to the MIDe API (its DadosXml, which takes these
    /// members by the same names, but for the DANFE parameters, whose type the back office holds
    /// nowhere). Written from its callers, MidNotaEntradaDS's ConvertDadosXmlToJson and
    /// ConvertJsonToRetornoPadrao, in the shape of DadosEventoAux; no file held it.
    /// </summary>
    [DataContract(IsReference = false, Name = "DadosXmlAux")]
    public class DadosXmlAux
    {
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        public string CNPJ { get; set; }

        [DataMember(Name = "codigoTesteFimAFim", EmitDefaultValue = true)]
        public string codigoTesteFimAFim { get; set; }

        [DataMember(Name = "DataHoraAutorizacao_SAT", EmitDefaultValue = true)]
        public string DataHoraAutorizacao_SAT { get; set; }

        [DataMember(Name = "Descricao_Status_SAT", EmitDefaultValue = true)]
        public string Descricao_Status_SAT { get; set; }

        [DataMember(Name = "DevolveXml", EmitDefaultValue = true)]
        public bool? DevolveXml { get; set; }

        [DataMember(Name = "Email_SAT", EmitDefaultValue = true)]
        public string Email_SAT { get; set; }

        [DataMember(Name = "EmailNfce", EmitDefaultValue = true)]
        public string EmailNfce { get; set; }

        [DataMember(Name = "GeraDanfe", EmitDefaultValue = true)]
        public bool? GeraDanfe { get; set; }

        [DataMember(Name = "GeraDanfe56mm", EmitDefaultValue = true)]
        public bool? GeraDanfe56mm { get; set; }

        [DataMember(Name = "impDestConsumidor", EmitDefaultValue = true)]
        public string impDestConsumidor { get; set; }

        [DataMember(Name = "numeroCaixa", EmitDefaultValue = true)]
        public string numeroCaixa { get; set; }

        [DataMember(Name = "Status_SAT", EmitDefaultValue = true)]
        public string Status_SAT { get; set; }

        [DataMember(Name = "TAG_Assinar", EmitDefaultValue = true)]
        public string TAG_Assinar { get; set; }

        [DataMember(Name = "tpAmb", EmitDefaultValue = true)]
        public byte tpAmb { get; set; }

        [DataMember(Name = "tpDanfe", EmitDefaultValue = true)]
        public int tpDanfe { get; set; }

        [DataMember(Name = "xml", EmitDefaultValue = true)]
        public string xml { get; set; }

        [DataMember(Name = "XmlAssinado", EmitDefaultValue = true)]
        public bool XmlAssinado { get; set; }

        [DataMember(Name = "xmlDistribuicao_SAT", EmitDefaultValue = true)]
        public string xmlDistribuicao_SAT { get; set; }

        [DataMember(Name = "xURLDanfe_SAT", EmitDefaultValue = true)]
        public string xURLDanfe_SAT { get; set; }

        [DataMember(Name = "ExtensaoDanfe", EmitDefaultValue = true)]
        public int ExtensaoDanfe { get; set; } = 1;
    }
}
