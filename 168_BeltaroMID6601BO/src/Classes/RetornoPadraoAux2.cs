using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The MIDe API's answer to a document request (its RetornoPadrao, as JSON) turned back into
    /// the serialized form the portal reads, by the notes services' ConvertJsonToRetornoPadrao
    /// (MidNotaNfeDS, MidNotaCCDS). Its members are the answer's, by the same names, but for the
    /// integrator list (RetornoIntegradorList), whose type the back office holds nowhere. Written
    /// from those callers; no file held it.
    /// </summary>
    [DataContract(IsReference = false, Name = "RetornoPadraoAux2")]
    public class RetornoPadraoAux2
    {
        [DataMember(Name = "ID", EmitDefaultValue = true)]
        public string ID { get; set; }

        [DataMember(Name = "chNFe", EmitDefaultValue = true)]
        public string chNFe { get; set; }

        [DataMember(Name = "dhRetorno", EmitDefaultValue = true)]
        public string dhRetorno { get; set; }

        [DataMember(Name = "nProt", EmitDefaultValue = true)]
        public string nProt { get; set; }

        [DataMember(Name = "cStat", EmitDefaultValue = true)]
        public string cStat { get; set; }

        [DataMember(Name = "xMotivo", EmitDefaultValue = true)]
        public string xMotivo { get; set; }

        [DataMember(Name = "xUrlDanfe", EmitDefaultValue = true)]
        public string xUrlDanfe { get; set; }

        [DataMember(Name = "Danfe", EmitDefaultValue = true)]
        public byte[] Danfe { get; set; }

        [DataMember(Name = "XmlCompactado", EmitDefaultValue = true)]
        public string XmlCompactado { get; set; }

        [DataMember(Name = "nCFe", EmitDefaultValue = true)]
        public string nCFe { get; set; }

        [DataMember(Name = "nSerieSAT", EmitDefaultValue = true)]
        public string nSerieSAT { get; set; }

        [DataMember(Name = "DanfeHTML", EmitDefaultValue = true)]
        public byte[] DanfeHTML { get; set; }

        [DataMember(Name = "mensagemSEFAZ", EmitDefaultValue = true)]
        public string mensagemSEFAZ { get; set; }

        [DataMember(Name = "UltimoDocumento", EmitDefaultValue = true)]
        public string UltimoDocumento { get; set; }

        [DataMember(Name = "CCCC", EmitDefaultValue = true)]
        public string CCCC { get; set; }

        [DataMember(Name = "cod", EmitDefaultValue = true)]
        public string cod { get; set; }

        [DataMember(Name = "valorTotalCFe", EmitDefaultValue = true)]
        public string valorTotalCFe { get; set; }

        [DataMember(Name = "numeroSessao", EmitDefaultValue = true)]
        public string numeroSessao { get; set; }

        [DataMember(Name = "xURLDanfeAutorizacao", EmitDefaultValue = true)]
        public string xURLDanfeAutorizacao { get; set; }

        [DataMember(Name = "Arquivo_Danfe", EmitDefaultValue = true)]
        public string Arquivo_Danfe { get; set; }

        [DataMember(Name = "Arquivo_XML", EmitDefaultValue = true)]
        public string Arquivo_XML { get; set; }

        [DataMember(Name = "DataAlteracao", EmitDefaultValue = true)]
        public DateTime? DataAlteracao { get; set; }

        [DataMember(Name = "Central_Contingencia", EmitDefaultValue = true)]
        public bool? Central_Contingencia { get; set; }

        [DataMember(Name = "IndicaPDVAutorizacao", EmitDefaultValue = true)]
        public string IndicaPDVAutorizacao { get; set; }

        [DataMember(Name = "IndicaPDVCancInut", EmitDefaultValue = true)]
        public string IndicaPDVCancInut { get; set; }

        [DataMember(Name = "IndicaPDVConsulta", EmitDefaultValue = true)]
        public string IndicaPDVConsulta { get; set; }

        [DataMember(Name = "URL_Consulta", EmitDefaultValue = true)]
        public string URL_Consulta { get; set; }

        [DataMember(Name = "Consultou_Todos_Servidores", EmitDefaultValue = true)]
        public bool Consultou_Todos_Servidores { get; set; }

        [DataMember(Name = "tpEvento", EmitDefaultValue = true)]
        public string tpEvento { get; set; }
    }
}
