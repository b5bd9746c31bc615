using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Members of the header that the store clients fill when the note details cannot be had
    /// (129's MID.GetNotaDetalhes, after 083's twin): whether the search failed, and why.
    /// </summary>
    public partial class NotaDetalheCabecalho
    {
        [DataMember]
        public bool HasErrors { get; set; }
        [DataMember]
        public string Message { get; set; }
    }
}
