namespace Beltaro.TCS0101.BO.TcsTransacao
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Xml.Serialization;


    /// <summary>
    /// Classe que representa a regra de um estado visual da entidade 'TcsTransacaoDependente'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao")]
    public sealed class TcsTransacaoDependenteVisualStateRule : ComplexObject
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="TcsTransacaoDependenteVisualStateRule"/>.
        /// </summary>
        public TcsTransacaoDependenteVisualStateRule()
        {
        }
    }
}
