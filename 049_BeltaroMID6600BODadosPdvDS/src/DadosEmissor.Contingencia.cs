using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The emitter's contingency rules, as the store clients read them (129's ContingenciaRules;
    /// the same members stand in 096's net10 copy of this contract): whether the state uses
    /// contingency series (SerieContingencia, a list of series), and whether it asks for the
    /// buyer's identification in contingency. Null when the central does not send them.
    /// </summary>
    public partial class DadosEmissor
    {
        [DataMember]
        public bool? UFUtilizaSerieContingencia { get; set; }
        [DataMember]
        public string SerieContingencia { get; set; }
        [DataMember]
        public bool? ExigeIdentificacaoDestinatarioContingencia { get; set; }
    }
}
