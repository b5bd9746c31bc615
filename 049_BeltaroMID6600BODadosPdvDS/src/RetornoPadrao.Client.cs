using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// A member of the answer that the store clients read (129's UtilCommon.DefineXML; the same
    /// member stands in 096's net10 copy of this contract): the zipped XML of a cancellation
    /// event, beside the zipped distribution XML (XmlCompactado). Null when the central does not
    /// send it.
    /// </summary>
    public partial class RetornoPadrao
    {
        [DataMember]
        public string XmlEventoCompactado { get; set; }

        /// <summary>
        /// The store client's state the point of sale reads with its answers (129's
        /// UtilCommon.Complementa_Informacoes_Retorno, MID.GetStatusClient; the same members stand in
        /// 096's net10 copy; Central_Contingencia stands in the shared file): the
        /// receiver's identification demanded in contingency, the client's database found corrupt.
        /// </summary>
        [DataMember]
        public bool ExigeIdentificacaoDestinatarioContingencia { get; set; }

        [DataMember]
        public bool BDCorrompido { get; set; }
    }
}
