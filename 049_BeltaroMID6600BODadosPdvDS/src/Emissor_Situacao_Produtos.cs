using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The entity of the service's Emissor_Situacao_Produtos operations (an emitter's products and their state).
    /// </summary>
    [Serializable]
    [DataContract(Name = "Emissor_Situacao_Produtos", IsReference = false)]
    public partial class Emissor_Situacao_Produtos
    {
    }
}
