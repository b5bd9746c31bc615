/*
 * Answers a client query for price-by-color log rows, filtered by a serialized list of search
 * conditions. It first runs an authorization check unless the service is already marked secure. It
 * then turns the deserialized conditions into a text predicate with parameters and applies it to
 * the PRODUTOS_PRECO_COR_LOG set. Finally it projects each row into a flat ProdutosPrecoCorLog
 * with no related entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using global::Beltaro.Data;
using global::Beltaro.Tools;
using Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor;
using p = Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
	#region "partial class LjEtlProdutosPrecoCorDomainService (custom code)"
    /// <summary>
	/// DomainService LjEtlProdutosPrecoCorDomainService
	/// </summary>
	
	[EnableClientAccess()]
	[LjEtlProdutosPrecoCorDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecoCorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<p.POS9531>, IDataServiceContext
	{
		#region "Métodos"
		
		[Query(HasSideEffects = true), ProdutosPrecoCorLogQueryCustomAuthorization, ProdutosPrecoCorLogQueryCustomAuthorizationAuto]
		public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				// The auto authorization runs only when context is missing or the current
				// operation is not one of the two listed names; wrapping the name in commas forces
				// a whole-name match, so "GetProdutosPrecoCorLog" would not match.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProdutosPrecoCorLogByEntitySearchNoAssociations,GetJsonProdutosPrecoCorLogByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					var authResult = new ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// Marking the service secure makes later calls on this instance skip the check
					// entirely.
					this.IsSecure = true;
				}
			}
			
			// A null or empty input gives an empty condition list, which leads to an unfiltered
			// query.
			var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var strWhere = string.Empty;
			List<ObjectParameter> pars = new List<ObjectParameter>();
			
			var newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ProdutosPrecoCorLog), true);
			// Appends conditions to strWhere using the alias "it" and adds their values to pars,
			// so the predicate and parameter list must stay paired.
			newEntitySearches.GetEntityQueryExpression(ref strWhere, pars, "", "it", 0);
			
			// With no conditions, "true" keeps Where valid and returns every row.
			if (strWhere.IsNullOrEmpty()) strWhere = "true";
			
			var query = ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(strWhere, pars.ToArray());
			// Maps each column onto its property, leaving associations unloaded.
			return from entity0 in query
				   select new ProdutosPrecoCorLog
				   {
					   CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
					   CorProduto = entity0.COR_PRODUTO,
					   DataAtivacao = entity0.DATA_ATIVACAO,
					   DataDigitacao = entity0.DATA_DIGITACAO,
					   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					   FimPromocao = entity0.FIM_PROMOCAO,
					   InicioPromocao = entity0.INICIO_PROMOCAO,
					   Preco1 = entity0.PRECO1,
					   Preco2 = entity0.PRECO2,
					   Preco3 = entity0.PRECO3,
					   Preco4 = entity0.PRECO4,
					   PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
					   PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
					   PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
					   PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
					   Processado = entity0.PROCESSADO,
					   Produto = entity0.PRODUTO,
					   PromocaoDesconto = entity0.PROMOCAO_DESCONTO
				   };
		}
		
		#endregion "Métodos"
	}
    #endregion "partial class LjEtlProdutosPrecoCorDomainService (custom code)"
}
