using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
namespace Beltaro.TCS0101.BO.TcsParametro {
    /// <summary>
    /// Represents the TcsParametroTabelaSelecaoVisualStateRule complex type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro")]
    public sealed class TcsParametroTabelaSelecaoVisualStateRule : ComplexObject
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsParametroTabelaSelecaoVisualStateRule"/> class.
        /// </summary>
        public TcsParametroTabelaSelecaoVisualStateRule()
        {
        }
    }
}
