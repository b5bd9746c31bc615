/*
 * Empty ComplexObject with a data contract in the same namespace as the access entity. It declares
 * no members, so it carries no data of its own.
 */
using System.ServiceModel.DomainServices.Client;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class TcsUsuarioAcessoVisualStateRule : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        public TcsUsuarioAcessoVisualStateRule()
        {
        }
    }
}
