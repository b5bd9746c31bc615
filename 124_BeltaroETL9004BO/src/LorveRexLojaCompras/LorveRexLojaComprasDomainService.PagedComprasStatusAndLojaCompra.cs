/*
 * Serves paged, filtered reads and row counts over the purchase-status, store-purchase and
 * cancelled-product tables of the POS9508 object context. Each method that does not delegate works
 * the same way: it turns a serialized list of search criteria into a filter string plus
 * ObjectParameter values, then applies that filter with a string-based Where over the table. An
 * empty filter becomes "true", so every row matches. Paged methods sort, project into DTOs and
 * then Skip/Take, while counting methods map each row to the constant 1 and count. The paged
 * methods set the shared IsSecure flag once their manual authorization check passes.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>
		, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Counts COMPRAS_PROD_CANCELADA rows matching the criteria, with property names remapped
		/// against the ComprasProdCancelada DTO type.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		[ComprasProdCanceladaQueryCustomAuthorization]
		[ComprasProdCanceladaQueryCustomAuthorizationAuto]
		public Int32 GetComprasProdCanceladaCounting(string serializedEntitySearch)
		{
			// A null or empty string gives no criteria, so the count covers the whole table.
			List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>() 
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// GetEntityQueryExpression fills this string through ref and appends to the parameter
			// list, so both must exist before the call.
			string eQEentityFilterExpression = string.Empty;
			List<ObjectParameter> eQEparameterValues = new List<ObjectParameter>();
			
			// Adjusting propertis names of the entity that has foreign entities in the filter.
			entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs
				, typeof(ComprasProdCancelada)
				, true);
			

			ObjectContextExtensions.GetEntityQueryExpression(
				entitySearchs
				, ref eQEentityFilterExpression
				, eQEparameterValues);
			
			// Without this, an empty criteria list would leave an empty predicate for the
			// string-based Where; "true" matches every row instead.
			if (eQEentityFilterExpression.IsNullOrEmpty())
				eQEentityFilterExpression = "true";
			
			var query = base.ObjectContext.COMPRAS_PROD_CANCELADA
				.Where(eQEentityFilterExpression, eQEparameterValues.ToArray());
			
			// Builds entity => 1 by hand, so each matching row becomes a single constant and Count
			// returns the number of matches, e.g. 3 matching rows give 3.
			var entity = Expression.Parameter(typeof(Beltaro.POS9508.EDM.COMPRAS_PROD_CANCELADA), "entity");

			return (Int32) query
				.Select(
					Expression.Lambda<Func<Beltaro.POS9508.EDM.COMPRAS_PROD_CANCELADA, Int32>>(
						Expression.Constant(1, typeof(Int32)), entity))
				.Count();
		}
		
		/// <summary>
		/// Delegates to GetPagedComprasStatus, and its operation name is on that method's
		/// allow-list, so the inner manual check is skipped for this call.
		/// </summary>
		[ComprasStatusQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects = false)]
		[ComprasStatusQueryCustomAuthorization()]
		public IQueryable<ComprasStatus> GetJsonPagedComprasStatus(string serializedEntitySearch
			, int skip
			, int take)
		{
			return GetPagedComprasStatus(serializedEntitySearch
			, skip
			, take);
		}
		
		/// <summary>
		/// Applies the criteria, keeps only rows with ENVIA_FORNECEDOR set, and returns one page of
		/// ComprasStatus DTOs.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[ComprasStatusQueryCustomAuthorization()]
		[ComprasStatusQueryCustomAuthorizationAuto()]
		public IQueryable<ComprasStatus> GetPagedComprasStatus(string serializedEntitySearch
			, int skip
			, int take)
		{
			// Including the customized authorization even when the query method
			// calls and internal method.
			if(!IsSecure)
			{
				// Ensuring that the user has the proper permission to
				// call this method.
				if(AuthorizationContext == null // Select Method called.
					|| ServiceContext == null // Select Method called.
					|| ServiceContext.Operation == null
					|| !",GetPagedComprasStatus,GetJsonPagedComprasStatus,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					// Reached when the method runs outside its two listed operations or without a
					// service context. The surrounding commas stop partial matches, e.g. an
					// operation named GetPagedComprasStatusX becomes ",GetPagedComprasStatusX,"
					// and is not found. A denied result throws DomainException with its message.
					AuthorizationResult queryMethodSecurityResult = new ComprasStatusQueryCustomAuthorizationAutoAttribute()
						.Authorize(this);
				
					if (queryMethodSecurityResult != AuthorizationResult.Allowed)
						throw new DomainException(queryMethodSecurityResult.ErrorMessage);
								
					// Once set, later calls on this service instance skip the check.
					IsSecure = true;
				}
			}
			
			
			List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>() 
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string eQEentityFilterExpression = string.Empty;
			List<ObjectParameter> eQEparameterValues = new List<ObjectParameter>();
			
			// Adjusting propertis names of the entity that has foreign entities in the filter.
			entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs
				, typeof(ComprasStatus)
				, true);
			

			ObjectContextExtensions.GetEntityQueryExpression(
				entitySearchs
				, ref eQEentityFilterExpression
				, eQEparameterValues);
			
			if (eQEentityFilterExpression.IsNullOrEmpty())
				eQEentityFilterExpression = "true";
			
			// The OrderBy comes before Skip because LINQ to Entities needs an ordered sequence to
			// skip. With skip 20 and take 10, the page holds rows 21 to 30 in STATUS_COMPRA order
			// among the filtered rows.
			return base.ObjectContext.COMPRAS_STATUS.Where(eQEentityFilterExpression, eQEparameterValues.ToArray())
				.OrderBy(entity0 => entity0.STATUS_COMPRA)
				.Where(entity0 => entity0.ENVIA_FORNECEDOR)
				.Select(entity0 => new ComprasStatus(){ 
																     					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
      																 					DescStatusCompra = entity0.DESC_STATUS_COMPRA,
      																 					EnviaFornecedor = entity0.ENVIA_FORNECEDOR,
      																 					StatusAprovacao = entity0.STATUS_APROVACAO,
      																 					StatusCompra = entity0.STATUS_COMPRA,
      																 					VerificarVerba = entity0.VERIFICAR_VERBA}).Skip(skip).Take(take);
		}
												
		 
		/// <summary>
		/// Gives the total that matches GetPagedComprasStatus for the same criteria, so callers can
		/// size their pages.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		[ComprasStatusQueryCustomAuthorization()]
		[ComprasStatusQueryCustomAuthorizationAuto()]
		public Int32 GetComprasStatusCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>() 
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string eQEentityFilterExpression = string.Empty;
			List<ObjectParameter> eQEparameterValues = new List<ObjectParameter>();
			
			// Adjusting propertis names of the entity that has foreign entities in the filter.
			entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs
				, typeof(ComprasStatus)
				, true);
			

			ObjectContextExtensions.GetEntityQueryExpression(
				entitySearchs
				, ref eQEentityFilterExpression
				, eQEparameterValues);
			
			if (eQEentityFilterExpression.IsNullOrEmpty())
				eQEentityFilterExpression = "true";
			
			// Repeats the ENVIA_FORNECEDOR filter used by the paged query; without it the count
			// would include rows the pages never return.
			var query = base.ObjectContext.COMPRAS_STATUS
				.Where(eQEentityFilterExpression, eQEparameterValues.ToArray())
				.Where(entity => entity.ENVIA_FORNECEDOR);
			
			var entityParameter = Expression.Parameter(typeof(Beltaro.POS9508.EDM.COMPRAS_STATUS), "entity");

			return (Int32) query
				.Select(
					Expression.Lambda<Func<Beltaro.POS9508.EDM.COMPRAS_STATUS, Int32>>(
						Expression.Constant(1, typeof(Int32)), entityParameter))
				.Count();
		}
		
		/// <summary>
		/// Delegates to GetPagedLojaCompra, whose allow-list contains this operation name.
		/// </summary>
		[LojaCompraQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects = false)]
		[LojaCompraQueryCustomAuthorization()]
		public IQueryable<LojaCompra> GetJsonPagedLojaCompra(string serializedEntitySearch
			, int skip
			, int take)
		{
			return GetPagedLojaCompra(serializedEntitySearch
			, skip
			, take);
		}
								/// <summary>
								/// Returns one page of LOJA_COMPRA rows as LojaCompra DTOs, guarded
								/// by the same manual authorization pattern as
								/// GetPagedComprasStatus.
								/// </summary>
								[LojaCompraQueryCustomAuthorization()]
		
		[QueryAttribute(HasSideEffects = true)]
		[LojaCompraQueryCustomAuthorizationAuto()]
		public IQueryable<LojaCompra> GetPagedLojaCompra(string serializedEntitySearch
			, int skip
			, int take)
		{
			// Including the customized authorization even when the query method
			// calls and internal method.
			if(!IsSecure)
			{
				// Ensuring that the user has the proper permission to
				// call this method.
				if(AuthorizationContext == null // Select Method called.
					|| ServiceContext == null // Select Method called.
					|| ServiceContext.Operation == null
					|| !",GetPagedLojaCompra,GetJsonPagedLojaCompra,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					// This runs only for calls outside GetPagedLojaCompra and
					// GetJsonPagedLojaCompra, and a denial throws before any query is built.
					AuthorizationResult queryMethodSecurityResult = new LojaCompraQueryCustomAuthorizationAutoAttribute()
						.Authorize(this);
				
					if (queryMethodSecurityResult != AuthorizationResult.Allowed)
						throw new DomainException(queryMethodSecurityResult.ErrorMessage);
								
					IsSecure = true;
				}
			}
			
			
			// Field names are remapped against the LojaCompra DTO type, so criteria name DTO
			// properties rather than table columns.
			List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>() 
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string eQEentityFilterExpression = string.Empty;
			List<ObjectParameter> eQEparameterValues = new List<ObjectParameter>();
			
			// Adjusting propertis names of the entity that has foreign entities in the filter.
			entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs
				, typeof(LojaCompra)
				, true);
			

			ObjectContextExtensions.GetEntityQueryExpression(
				entitySearchs
				, ref eQEentityFilterExpression
				, eQEparameterValues);
			
			// An empty filter means no restriction, so all LOJA_COMPRA rows are paged.
			if (eQEentityFilterExpression.IsNullOrEmpty())
				eQEentityFilterExpression = "true";
			
			// Unlike the status query, no extra row filter is added here; ordering by PEDIDO keeps
			// Skip/Take pages consistent between calls.
			return base.ObjectContext.LOJA_COMPRA.Where(eQEentityFilterExpression, eQEparameterValues.ToArray())
				.OrderBy(entity0 => entity0.PEDIDO)
				.Select(entity0 => new LojaCompra(){ CodClifor = entity0.COD_CLIFOR,
      																 					CodigoClienteFornecedor = entity0.CODIGO_CLIENTE_FORNECEDOR,
      																 					CodigoFilialEntrega = entity0.CODIGO_FILIAL_ENTREGA,
      																 					CodigoFilialFranqueador = entity0.CODIGO_FILIAL_FRANQUEADOR,
      																 					ConfirmacaoFornecedor = entity0.CONFIRMACAO_FORNECEDOR,
      																 					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
      																 					DescCondPgto = entity0.DESC_COND_PGTO,
      																 					Desconto = entity0.DESCONTO,
      																 					DescPagamento = entity0.DESC_PAGAMENTO,
      																 					Emissao = entity0.EMISSAO,
      																 					Encargo = entity0.ENCARGO,
      																 					LxTipoCompra = entity0.LX_TIPO_COMPRA,
      																 					Pedido = entity0.PEDIDO,
      																 					PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
      																 					QtdeEntregar = entity0.QTDE_ENTREGAR,
      																 					QtdeEntregue = entity0.QTDE_ENTREGUE,
      																 					QtdeOriginal = entity0.QTDE_ORIGINAL,
      																 					QtdeParcelas = entity0.QTDE_PARCELAS,
      																 					StatusCompra = entity0.STATUS_COMPRA,
      																 					ValorEntregar = entity0.VALOR_ENTREGAR,
      																 					ValorEntregue = entity0.VALOR_ENTREGUE,
      																 					ValorOriginal = entity0.VALOR_ORIGINAL}).Skip(skip).Take(take);
																		}
		
		
		
		
		
								/// <summary>
								/// Passes the criteria and paging values unchanged to
								/// GetPagedLojaCompraProduto and returns its query as-is.
								/// </summary>
								[QueryAttribute(HasSideEffects = false)]
		[LojaCompraProdutoQueryCustomAuthorizationAuto()]
		[LojaCompraProdutoQueryCustomAuthorization()]
		public IQueryable<LojaCompraProduto> GetJsonPagedLojaCompraProduto(string serializedEntitySearch
			, int skip
			, int take)
		{
			return GetPagedLojaCompraProduto(serializedEntitySearch
			, skip
			, take);
		}
												
		}
}
