/*
 * Holds the lifecycle hooks OnBeforeDelete and OnAfterAdd, which do nothing when called. It also
 * holds BusinessControl, which always returns null and is excluded from XML and data-contract
 * serialization.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
	using System.Runtime.Serialization;

	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.POS9531.EDM;

	#region Arquivo de Mapa de Metadados
	public partial class LjProdutoImposto
	{
        #region Static BO Constructors

        #endregion

        #region DomainServiceCallbackOperations

		public void OnBeforeDelete()
		{
		}

		public void OnAfterAdd()
		{
		}
        #endregion  // DomainServiceCallbackOperations
    }
    #endregion  // Arquivo de Mapa de Metadados
}
#region Arquivo de Regras Visuais
namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
		using Beltaro.Business.Tools;
	
    #region Arquivo de Regras Visuais

 public partial class LjProdutoImposto
 {
        #region IBusinessContext
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get 
            { 
                // Callers always get null here, since no business context control is attached.
                return null;
            }
        }

        #endregion
    }
    #endregion
}
#endregion
