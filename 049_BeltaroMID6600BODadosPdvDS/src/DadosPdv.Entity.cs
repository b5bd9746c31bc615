using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The point-of-sale data entity the service's DadosPdv operations take and return (empty lists, unchanged entities).
    /// </summary>
    [Serializable]
    [DataContract(Name = "DadosPdv", IsReference = false)]
    public partial class DadosPdv
    {
    }
}
