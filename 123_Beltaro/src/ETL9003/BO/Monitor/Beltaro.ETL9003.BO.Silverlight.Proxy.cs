/*
 * Declares a sealed, memberless RIA Services complex type that the client serializes as a data
 * contract.
 */
namespace Beltaro.ETL9003.BO.Monitor {
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// This namespace sets the XML names used in serialization, so it must match the other side's
    /// contract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.Monitor")]
    public sealed class MonitorDetalhesVisualStateRule : ComplexObject {
        
        public MonitorDetalhesVisualStateRule() {
        }
    }
}
