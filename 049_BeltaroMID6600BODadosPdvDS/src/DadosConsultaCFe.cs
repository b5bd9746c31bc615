using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The entity of the service's DadosConsultaCFe operations (a CF-e query).
    /// </summary>
    [Serializable]
    [DataContract(Name = "DadosConsultaCFe", IsReference = false)]
    public partial class DadosConsultaCFe
    {
    }
}
