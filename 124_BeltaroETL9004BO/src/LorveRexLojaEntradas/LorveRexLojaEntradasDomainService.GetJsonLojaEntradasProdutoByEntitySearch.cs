using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    /// <summary>
    /// Domain service for LorveRexLojaEntradas.
    /// </summary>
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region Query Methods
        /// <summary>
        /// Search for a set of LojaEntradasProduto domain entities given a certain entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">string containing entity search.</param>
        /// <returns>Search results.</returns>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Only the string is passed through; how it is deserialized and filtered is decided by
            // GetLojaEntradasProdutoByEntitySearch. The IQueryable is returned unexecuted, so the
            // client's query and paging are composed onto it before it runs against the POS9508
            // context.
            return this.GetLojaEntradasProdutoByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}
