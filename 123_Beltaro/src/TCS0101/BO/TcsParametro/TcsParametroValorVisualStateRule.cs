/*
 * Declares an empty serializable complex type for parameter values that adds no members to its
 * ComplexObject base.
 */
namespace Beltaro.TCS0101.BO.TcsParametro
{
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro")]
    public sealed class TcsParametroValorVisualStateRule : ComplexObject
    {
        
        public TcsParametroValorVisualStateRule()
        {
        }
    }
}
