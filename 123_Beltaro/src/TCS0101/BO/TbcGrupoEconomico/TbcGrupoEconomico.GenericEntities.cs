/*
 * Declares a sealed, empty complex object with no data members and only a default constructor,
 * exposed as a data contract under its namespace's schema.
 */
namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    #region TcsUsuarioGpeconRoundtripOriginal
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TbcGrupoEconomico")]
    public sealed class TcsUsuarioGpeconVisualStateRule : System.ServiceModel.DomainServices.Client.ComplexObject
    {
        #region Constructors
        public TcsUsuarioGpeconVisualStateRule()
        {
        }
        #endregion
    }
    #endregion
}
