using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// An NF-e number-range void request as the portal sends it, serialized, to MidNotaNfeDS,
    /// which hands it on as JSON to the MIDe API (api/NFWebApi InutilizaNFe, whose
    /// DadosInutilizacao takes these members by the same names). Written from that caller; no file
    /// held it.
    /// </summary>
    [DataContract(IsReference = false, Name = "DadosInutilizaAux")]
    public class DadosInutilizaAux
    {
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        public string CNPJ { get; set; }

        [DataMember(Name = "serie", EmitDefaultValue = true)]
        public int serie { get; set; }

        [DataMember(Name = "nNFIni", EmitDefaultValue = true)]
        public long nNFIni { get; set; }

        [DataMember(Name = "nNFFin", EmitDefaultValue = true)]
        public long nNFFin { get; set; }

        [DataMember(Name = "xJust", EmitDefaultValue = true)]
        public string xJust { get; set; }

        [DataMember(Name = "ano", EmitDefaultValue = true)]
        public int ano { get; set; }

        [DataMember(Name = "versao", EmitDefaultValue = true)]
        public string versao { get; set; }

        [DataMember(Name = "tpAmb", EmitDefaultValue = true)]
        public byte tpAmb { get; set; }

        [DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = true)]
        public string Dados_Computador_Origem { get; set; }

        [DataMember(Name = "permiteInutilizarContingencia", EmitDefaultValue = true)]
        public bool? permiteInutilizarContingencia { get; set; }

        [DataMember(Name = "Inutilizar_Sequencial", EmitDefaultValue = true)]
        public bool? Inutilizar_Sequencial { get; set; }

        [DataMember(Name = "codigoTesteFimAFim", EmitDefaultValue = true)]
        public string codigoTesteFimAFim { get; set; }

        [DataMember(Name = "DevolveXml", EmitDefaultValue = true)]
        public bool? DevolveXml { get; set; }

        [DataMember(Name = "Controle_Retorno_PDV", EmitDefaultValue = true)]
        public bool? Controle_Retorno_PDV { get; set; }
    }
}
