/*
 * Exposes a read-only domain-service query that takes a serialized entity search and returns
 * ProdutosTamanhos by passing the string to another query method of the same partial class.
 */
namespace Beltaro.TCS0101PV.BO.SizeGridDS {
    #region Atributos gerais corporativos

    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Tools;

    #endregion

    #region Using do template

    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.TCS0101PV.EDM;
    using Beltaro.TCS0101PV.BO;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    #endregion

	public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<TCS0101PV> , IDataServiceContext {


        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets clients call it over
        /// HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosTamanhosQueryCustomAuthorization()]
        public IQueryable<ProdutosTamanhos> GetJsonProdutosTamanhosByEntitySearchNoAssociations(string serializedEntitySearch) {
            
            // The search string is passed through unchanged, and this method adds no filtering of
            // its own.
            return GetProdutosTamanhosByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
