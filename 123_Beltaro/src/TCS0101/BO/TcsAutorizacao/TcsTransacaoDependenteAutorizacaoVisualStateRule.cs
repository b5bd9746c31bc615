namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// Representa as configurações para <see cref="TcsTransacaoDependenteAutorizacao"/> executar ações de acordo com uma determinada regra.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class TcsTransacaoDependenteAutorizacaoVisualStateRule : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        /// <summary>
        /// A public parameterless constructor lets the data contract serializer and the client
        /// runtime create instances when the service returns this complex value.
        /// </summary>
        public TcsTransacaoDependenteAutorizacaoVisualStateRule()
        {
        }
    }
}
