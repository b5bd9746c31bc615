/*
 * Serves a read-only query that passes a serialized entity search string straight to
 * GetwLojaTransitoEntradasProdutosByEntitySearch and returns its IQueryable result.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using Beltaro.POS9508.EDM;


namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    public partial class LorveRexLojaTransitoEntradasDomainService
    {
		/// <summary>
		/// HasSideEffects = false declares that running this query changes no data, and the two
		/// authorization attributes below guard who may call it.
		/// </summary>
		[Query(HasSideEffects = false)]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto()] // Testes de autorização automáticos - Beltaro.Data.Attributes
		[wLojaTransitoEntradasProdutosQueryCustomAuthorization()] // Autorização customizada de [Query] de IQueryable<wLojaTransitoEntradasProdutos>
		public IQueryable<wLojaTransitoEntradasProdutos> GetJsonwLojaTransitoEntradasProdutosByEntitySearch(String serializedEntitySearch)
		{
			// The string is forwarded without parsing or null checks, so empty or malformed input
			// is left to the called method.
			return GetwLojaTransitoEntradasProdutosByEntitySearch(serializedEntitySearch);
		}

	}
}
