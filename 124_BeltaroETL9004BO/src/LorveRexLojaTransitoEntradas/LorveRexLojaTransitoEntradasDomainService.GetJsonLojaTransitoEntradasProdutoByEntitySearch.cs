/*
 * Exposes a read-only query operation on the domain service that takes a serialized search string
 * and hands it to an existing query method, returning that method's product query as is.
 */
#pragma warning disable 1591
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.ETL9004.BO;



public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext {
	#region ObterRelatorio

         /// <summary>
         /// Two authorization attributes guard this query, and HasSideEffects = false declares that
         /// running it changes no data.
         /// </summary>
         [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaTransitoEntradasProduto> GetJsonLojaTransitoEntradasProdutoByEntitySearch(string serializedEntitySearch) {
             // The string is passed on unparsed, so this method adds no filtering of its own.
             return GetLojaTransitoEntradasProdutoByEntitySearch(serializedEntitySearch);
        }
	#endregion ObterRelatorio
}

#pragma warning restore 1591
}
