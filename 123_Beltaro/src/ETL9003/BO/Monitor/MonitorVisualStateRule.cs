namespace Beltaro.ETL9003.BO.Monitor {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Xml.Serialization;


    /// <summary>
    /// MonitorVisualStateRule Class
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.Monitor")]
    public sealed class MonitorVisualStateRule : ComplexObject {
        
        /// <summary>
        /// Initializes a new instance of the MonitorVisualStateRule class.
        /// </summary>
        public MonitorVisualStateRule() : 
                base() {
        }
    }
}
