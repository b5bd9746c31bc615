using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    /// <summary>
    /// Class for the TcsParametroChaveSelecaoVisualStateRule complex object of the TcsParametro functional block
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro")]
    public sealed class TcsParametroChaveSelecaoVisualStateRule : ComplexObject
    {
    }
}
