using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The entity of the service's DadosEmissor operations (an emitter's data).
    /// </summary>
    [Serializable]
    [DataContract(Name = "DadosEmissor", IsReference = false)]
    public partial class DadosEmissor
    {
    }
}
