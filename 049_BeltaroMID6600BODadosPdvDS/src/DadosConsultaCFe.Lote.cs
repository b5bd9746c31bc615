using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The CF-e query's batch data that 089's XmlSefaz.TransformarConsultaCFe writes into the SAT-SP
    /// consLote: the layout version, the SAT's serial number, the period and the security key.
    /// </summary>
    public partial class DadosConsultaCFe
    {
        [DataMember(Name = "versao", EmitDefaultValue = true)]
        public string versao { get; set; }

        [DataMember(Name = "nserieSAT", EmitDefaultValue = true)]
        public string nserieSAT { get; set; }

        [DataMember(Name = "dhInicial", EmitDefaultValue = true)]
        public string dhInicial { get; set; }

        [DataMember(Name = "dhFinal", EmitDefaultValue = true)]
        public string dhFinal { get; set; }

        [DataMember(Name = "chaveSeguranca", EmitDefaultValue = true)]
        public string chaveSeguranca { get; set; }

        /// <summary>The CNPJ of the SAT's issuer.</summary>
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        public string CNPJ { get; set; }

        /// <summary>The MID_SAT_PROCESSAR row the query is made for.</summary>
        [DataMember(Name = "idSATProcessar", EmitDefaultValue = true)]
        public int idSATProcessar { get; set; }
    }
}
