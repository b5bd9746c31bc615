using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The entity of the service's NotaDetalheCabecalho operations (a note detail's header).
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaDetalheCabecalho", IsReference = false)]
    public partial class NotaDetalheCabecalho
    {
    }
}
