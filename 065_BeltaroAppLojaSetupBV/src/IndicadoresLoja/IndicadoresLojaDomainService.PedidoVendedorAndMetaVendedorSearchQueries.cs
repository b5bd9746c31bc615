using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Transactions;
using log4net;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    /// <summary>
    /// Implementação do DomainService relacionado a entidade 'ProcessorOverviewIndicadoresLoja'.
    /// </summary>
    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        #region "Métodos Não-consultáveis"
	
		/// <summary>
		/// Retorna a coleção de entidades [PosPedidoVendedor] utilizando como critério para a consulta o parâmetro [entitySearch]
		/// </summary>
		/// <returns>Coleção de objetos do tipo [PosPedidoVendedor] contidos no contexto</returns>
		[Ignore()]
		public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty serialized search means an empty filter list, not a failure; any
			// other text must deserialize as a list of EntitySearch.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var whereString = String.Empty;
			var parameters = new List<ObjectParameter>();
			// Excluded filters are adjusted before the field-to-key replacement, so the
			// replacement only sees the filters that remain.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoVendedor));
			entitySearchDataKey.GetEntityQueryExpression(ref whereString, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{			
				// The JSON expression adds its parameters to the same list as the serialized
				// search, so both parts of the final predicate are bound together in the single
				// Where call below.
				var entitySql = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				// The JSON part is joined with " And " only when there is already a search
				// predicate, so an empty result from either side never leaves a dangling operator.
				if(!entitySql.IsNullOrEmpty())
					whereString += (whereString.IsNullOrEmpty()? "" : " And ") + entitySql;

			}
			
			// An empty predicate is replaced by "true", so a call with no filters at all returns
			// every row of POS_PEDIDO_VENDEDOR and Where always gets a predicate.
			if (whereString.IsNullOrEmpty())
				whereString = "true";
				
			// The Where call only builds the query, and the database is not hit until the caller
			// enumerates the result.
			var query = DbContext.POS_PEDIDO_VENDEDOR.Where(whereString, parameters.ToArray()); 
			
			// Retorna apenas as propriedades da entidade da tela (não traz as associações).
			var queryWithoutAssociations = query.Select(entity => new PosPedidoVendedor
			{
				CodigoCliente = entity.CODIGO_CLIENTE,
				CodLoja = entity.COD_LOJA,
				CodVendedor = entity.COD_VENDEDOR,
				IdChavePedido = entity.ID_CHAVE_PEDIDO,
				IdChavePedidoVendedor = entity.ID_CHAVE_PEDIDO_VENDEDOR,
				IdPedido = entity.ID_PEDIDO,
				IdPedidoVendedor = entity.ID_PEDIDO_VENDEDOR,
				IdVendedor = entity.ID_VENDEDOR,
				LxStatusPedido = entity.LX_STATUS_PEDIDO,
				Pedido = entity.PEDIDO,
			});
			
			// The result is still a deferred query, so the caller can add paging or sorting before
			// it runs.
			return queryWithoutAssociations;
		}
		

		/// <summary>
		/// Retorna a coleção de entidades [PosPedidoVendedor] utilizando como critério para a consulta o parâmetro [entitySearch]
		/// </summary>
		/// <returns>A consulta não traz as associações.</returns>
		[Ignore()]
		public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty serialized search means no filters, so this method filters and
			// projects exactly like GetPosPedidoVendedorByEntitySearch.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var whereString = String.Empty;
			var parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoVendedor));
			entitySearchDataKey.GetEntityQueryExpression(ref whereString, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{			
				// The JSON expression adds its parameters to the same list as the search
				// predicate, so both parts are bound in the one Where call.
				var entitySql = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				if(!entitySql.IsNullOrEmpty())
					whereString += (whereString.IsNullOrEmpty()? "" : " And ") + entitySql;

			}
			
			// An empty predicate is replaced by "true", so a call with no filters at all returns
			// every row.
			if (whereString.IsNullOrEmpty())
				whereString = "true";
				
			var query = DbContext.POS_PEDIDO_VENDEDOR.Where(whereString, parameters.ToArray()); 
			
			// Retorna apenas as propriedades da entidade da tela (não traz as associações).
			var queryWithoutAssociations = query.Select(entity => new PosPedidoVendedor
			{
				CodigoCliente = entity.CODIGO_CLIENTE,
				CodLoja = entity.COD_LOJA,
				CodVendedor = entity.COD_VENDEDOR,
				IdChavePedido = entity.ID_CHAVE_PEDIDO,
				IdChavePedidoVendedor = entity.ID_CHAVE_PEDIDO_VENDEDOR,
				IdPedido = entity.ID_PEDIDO,
				IdPedidoVendedor = entity.ID_PEDIDO_VENDEDOR,
				IdVendedor = entity.ID_VENDEDOR,
				LxStatusPedido = entity.LX_STATUS_PEDIDO,
				Pedido = entity.PEDIDO,
			});
			
			return queryWithoutAssociations;
		}
		
		
		/// <summary>
		/// Retorna a coleção de entidades [LjvMetaVendedor] utilizando como critério para a consulta o parâmetro [entitySearch]
		/// </summary>
		/// <returns>Coleção de objetos do tipo [LjvMetaVendedor] contidos no contexto</returns>
		[Ignore()]
		public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var whereString = String.Empty;
			var parameters = new List<ObjectParameter>();
			// Excluded filters are adjusted before the field-to-key replacement, so the
			// replacement only sees the filters that remain.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvMetaVendedor));
			entitySearchDataKey.GetEntityQueryExpression(ref whereString, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{			
				// The JSON expression adds its parameters to the same list as the search
				// predicate, so both parts are bound in the one Where call.
				var entitySql = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				if(!entitySql.IsNullOrEmpty())
					whereString += (whereString.IsNullOrEmpty()? "" : " And ") + entitySql;

			}
			
			// An empty predicate is replaced by "true", so a call with no filters returns every
			// row of LJV_META_VENDEDOR.
			if (whereString.IsNullOrEmpty())
				whereString = "true";
				
			var query = DbContext.LJV_META_VENDEDOR.Where(whereString, parameters.ToArray()); 
			
			// Retorna apenas as propriedades da entidade da tela (não traz as associações).
			var queryWithoutAssociations = query.Select(entity => new LjvMetaVendedor
			{
				IdMetaValor = entity.ID_META_VALOR,
				IdVendedor = entity.ID_VENDEDOR,
				PorcValorTotal = entity.PORC_VALOR_TOTAL,
			});
			
			// Only the three projected fields are filled on each returned object.
			return queryWithoutAssociations;
		}
		

		/// <summary>
		/// Retorna a coleção de entidades [LjvMetaVendedor] utilizando como critério para a consulta o parâmetro [entitySearch]
		/// </summary>
		/// <returns>A consulta não traz as associações.</returns>
		[Ignore()]
		public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty serialized search means no filters, so this method filters and
			// projects exactly like GetLjvMetaVendedorByEntitySearch.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var whereString = String.Empty;
			var parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvMetaVendedor));
			entitySearchDataKey.GetEntityQueryExpression(ref whereString, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{			
				var entitySql = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				if(!entitySql.IsNullOrEmpty())
					whereString += (whereString.IsNullOrEmpty()? "" : " And ") + entitySql;

			}
			
			// An empty predicate is replaced by "true", so a call with no filters returns every
			// row.
			if (whereString.IsNullOrEmpty())
				whereString = "true";
				
			var query = DbContext.LJV_META_VENDEDOR.Where(whereString, parameters.ToArray()); 
			
			// Retorna apenas as propriedades da entidade da tela (não traz as associações).
			var queryWithoutAssociations = query.Select(entity => new LjvMetaVendedor
			{
				IdMetaValor = entity.ID_META_VALOR,
				IdVendedor = entity.ID_VENDEDOR,
				PorcValorTotal = entity.PORC_VALOR_TOTAL,
			});
			
			return queryWithoutAssociations;
		}
		

        #endregion
    }
}
