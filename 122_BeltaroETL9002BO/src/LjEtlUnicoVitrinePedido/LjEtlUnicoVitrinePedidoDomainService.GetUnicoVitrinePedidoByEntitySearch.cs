/*
 * Exposes domain-service queries that turn a serialized list of search criteria into a filtered,
 * deferred query over UNICO_VITRINE_PEDIDO rows, each projected to a UnicoVitrinePedido with its
 * matching item rows nested. The query first authorizes the caller, then deserializes the
 * criteria, maps their field names, builds a where string with parameters and applies it. A second
 * query forwards its search string to the item search method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		#region Constructors
		#endregion
		
		#region Properties
		#endregion
		#region Actions
		#endregion
		#region Queries
		[UnicoVitrinePedidoQueryCustomAuthorization]
		[Query(HasSideEffects=true)]
		[UnicoVitrinePedidoQueryCustomAuthorizationAuto]
		public IQueryable<UnicoVitrinePedido> GetUnicoVitrinePedidoByEntitySearch(string serializedEntitySearch)
		{
			// The explicit check runs only while IsSecure is false and either a context is missing
			// or the operation name is outside the list; wrapping both sides in commas keeps
			// partial names from matching, so ",GetUnicoVitrinePedido," is not found in the list.
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !",GetUnicoVitrinePedidoByEntitySearch,GetJsonUnicoVitrinePedidoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))){
				var authorizationResultUnicoVitrinePedidoQueryCustomAuthorizationAuto = new UnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResultUnicoVitrinePedidoQueryCustomAuthorizationAuto != AuthorizationResult.Allowed){
					throw new DomainException(authorizationResultUnicoVitrinePedidoQueryCustomAuthorizationAuto.ErrorMessage);
				}
				else{
					// Marks the service instance secure, so later calls on this same instance skip
					// the explicit check.
					this.IsSecure = true;
				}
			}
		
			// A null or empty string gives an empty criteria list, which leads to no filter.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(UnicoVitrinePedido), true);
			// Fills the where string by reference and appends the matching ObjectParameter values
			// to the list.
			newEntitySearchList.GetEntityQueryExpression(ref where, parameters, "");
			// An empty where becomes "true" so the string predicate is still valid and matches
			// every row.
			if (where.IsNullOrEmpty()){
				where = "true";
			}
			
			var iQueryable = (ObjectQuery<Beltaro.POS9502.EDM.UNICO_VITRINE_PEDIDO>)this.ObjectContext.UNICO_VITRINE_PEDIDO.Where(where, parameters.ToArray());
			{
				// Nothing runs here; the projection stays deferred until the caller enumerates it.
				// Items are matched to their order by all four of ID_PEDIDO, CODIGO_FILIAL, TICKET
				// and DATA_VENDA.
				var result =  iQueryable
				.Select(entity => new UnicoVitrinePedido
				{
					Cancelado = entity.CANCELADO, 
					CodigoCliente = entity.CODIGO_CLIENTE, 
					CodigoFilial = entity.CODIGO_FILIAL, 
					Confirmado = entity.CONFIRMADO, 
					DataVenda = entity.DATA_VENDA, 
					DescontoLoja = entity.DESCONTO_LOJA, 
					Frete = entity.FRETE, 
					IdPedido = entity.ID_PEDIDO, 
					Nsu = entity.NSU, 
					Pedido = entity.PEDIDO, 
					Ticket = entity.TICKET, 
					ValorOriginalPedido = entity.VALOR_ORIGINAL_PEDIDO, 
					UnicoVitrinePedidoItemList = this.ObjectContext.UNICO_VITRINE_PEDIDO_ITEM.Where(entity1 => entity1.ID_PEDIDO == entity.ID_PEDIDO && entity1.CODIGO_FILIAL == entity.CODIGO_FILIAL && entity1.TICKET == entity.TICKET && entity1.DATA_VENDA == entity.DATA_VENDA).Select(entity1 => new UnicoVitrinePedidoItem
					{
						CodigoBarra = entity1.CODIGO_BARRA, 
						CodigoFilial = entity1.CODIGO_FILIAL, 
						DataVenda = entity1.DATA_VENDA, 
						Desconto = entity1.DESCONTO, 
						IdPedido = entity1.ID_PEDIDO, 
						IdPedidoItem = entity1.ID_PEDIDO_ITEM, 
						PrecoUnitario = entity1.PRECO_UNITARIO, 
						Qtde = entity1.QTDE, 
						Ticket = entity1.TICKET, 
						Vendedor = entity1.VENDEDOR, 
					})}
				);
				return result;
			}
		}
		[Query(HasSideEffects=false)]
		[UnicoVitrinePedidoItemQueryCustomAuthorization]
		[UnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
		public IQueryable<UnicoVitrinePedidoItem> GetJsonUnicoVitrinePedidoItemByEntitySearch(string serializedEntitySearch)
		{
			// Returns the item search result unchanged for the same search string.
			return this.GetUnicoVitrinePedidoItemByEntitySearch(serializedEntitySearch);
		}
		#endregion
		#region Saves
		#endregion
		#region Deletes
		#endregion
	}
}
