using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// An NF-e event request (cancellation, correction letter, interested party) as the portal
    /// sends it, serialized, to its notes services, which hand it on as JSON to the MIDe API
    /// (api/NFWebApi, whose DadosEvento takes these members by the same names). Written from
    /// those callers (ConvertDadosEventoToJson of MidNotaNfeDS, MidNotaCCDS, MidNotaEntradaDS); no
    /// file held it.
    /// </summary>
    [DataContract(IsReference = false, Name = "DadosEventoAux")]
    public class DadosEventoAux
    {
        [DataMember(Name = "chNFe", EmitDefaultValue = true)]
        public string chNFe { get; set; }

        [DataMember(Name = "dhEvento", EmitDefaultValue = true)]
        public string dhEvento { get; set; }

        [DataMember(Name = "xJust", EmitDefaultValue = true)]
        public string xJust { get; set; }

        [DataMember(Name = "tpEvento", EmitDefaultValue = true)]
        public int tpEvento { get; set; }

        [DataMember(Name = "xCorrecao", EmitDefaultValue = true)]
        public string xCorrecao { get; set; }

        [DataMember(Name = "CNPJDest", EmitDefaultValue = true)]
        public string CNPJDest { get; set; }

        [DataMember(Name = "versao", EmitDefaultValue = true)]
        public string versao { get; set; }

        [DataMember(Name = "tpAmb", EmitDefaultValue = true)]
        public byte tpAmb { get; set; }

        [DataMember(Name = "Gravar_Inutilizacao", EmitDefaultValue = true)]
        public bool? Gravar_Inutilizacao { get; set; }

        [DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = true)]
        public string Dados_Computador_Origem { get; set; }

        [DataMember(Name = "numeroCaixa", EmitDefaultValue = true)]
        public short? numeroCaixa { get; set; }

        [DataMember(Name = "Protocolo", EmitDefaultValue = true)]
        public string Protocolo { get; set; }

        [DataMember(Name = "GeraDanfe", EmitDefaultValue = true)]
        public bool? GeraDanfe { get; set; }

        [DataMember(Name = "DevolveXml", EmitDefaultValue = true)]
        public bool? DevolveXml { get; set; }

        [DataMember(Name = "GeraDanfeHTML", EmitDefaultValue = true)]
        public bool? GeraDanfeHTML { get; set; }

        [DataMember(Name = "SomenteOnline", EmitDefaultValue = true)]
        public bool? SomenteOnline { get; set; }

        [DataMember(Name = "codigoTesteFimAFim", EmitDefaultValue = true)]
        public string codigoTesteFimAFim { get; set; }

        [DataMember(Name = "permiteInutilizarContingencia", EmitDefaultValue = true)]
        public bool? permiteInutilizarContingencia { get; set; }

        [DataMember(Name = "Cancelamento_Extemporaneo", EmitDefaultValue = true)]
        public bool? Cancelamento_Extemporaneo { get; set; }

        [DataMember(Name = "Controle_Retorno_PDV", EmitDefaultValue = true)]
        public bool? Controle_Retorno_PDV { get; set; }

        [DataMember(Name = "Cancelamento_entre_Servidores", EmitDefaultValue = true)]
        public bool Cancelamento_entre_Servidores { get; set; }

        [DataMember(Name = "IndicaPDE", EmitDefaultValue = true)]
        public bool IndicaPDE { get; set; }
    }
}
