using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Members of the emitter's data that the store clients read (129's ContingenciaRules and
    /// products; the same members stand in 096's net10 copy of this contract): whether the emitter
    /// is inactive (1) for issuing, whether the state uses contingency series (SerieContingencia, a
    /// list of series), and whether it asks for the buyer's identification in contingency. The
    /// flags are null when the central does not send them.
    /// </summary>
    public partial class DadosEmissor
    {
        [DataMember]
        public int Inativo { get; set; }
        [DataMember]
        public bool? UFUtilizaSerieContingencia { get; set; }
        [DataMember]
        public string SerieContingencia { get; set; }
        [DataMember]
        public bool? ExigeIdentificacaoDestinatarioContingencia { get; set; }
        /// <summary>
        /// The ERP/SAP integration of the emitter's notes: the API's address (none: no integration),
        /// its login as "user|password", and the days the store client keeps its local records.
        /// </summary>
        [DataMember]
        public string Endereco_API_SAP { get; set; }
        [DataMember]
        public string Usuario_API_SAP { get; set; }
        [DataMember]
        public int PrazoLimpezaBDClient { get; set; }
    }
}
