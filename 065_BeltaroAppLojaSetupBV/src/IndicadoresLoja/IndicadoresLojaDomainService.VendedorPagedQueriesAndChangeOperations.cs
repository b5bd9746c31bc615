/*
 * Paged read queries and per-entity change handlers for part of a RIA Services domain service.
 * Each paged query turns a serialized filter list, plus an optional second filter expression, into
 * an Entity SQL condition with parameters. It then runs that condition on the DbContext set, sorts
 * by key, projects to the client type and applies Skip/Take. Its Counting companion builds the
 * condition from the serialized list alone and returns the matching row count. The change handlers
 * pass each submitted entity to ApplyChanges with the matching ChangeOperation. For item rows, the
 * handler also passes the parent entity and consults the current ChangeSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Entities;
using Beltaro.POSConector.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// [Ignore] keeps this method from being published as a query operation, so it is reached
        /// from server code that supplies the paging arguments.
        /// </summary>
        [Ignore]
		public IQueryable<PosPedidoVendedor> GetPagedPosPedidoVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// A null or empty string becomes an empty list. The condition then stays empty and
			// falls back to "true" below.
			List<EntitySearch> lstEntitySearchOri = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchCondition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> lstEntitySearchParán = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// The excluded filters are adjusted on the original list before field names are mapped
			// to the entity's filter keys for PosPedidoVendedor.
			EntitySearch.AdjustExcludedFilters(lstEntitySearchOri, GetExcludedFilters());
			List<EntitySearch> lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchOri, typeof(PosPedidoVendedor),true);
			// Fills the condition string by reference and appends parameter objects to the list.
			// Parameter names in the condition refer to entries in that list.
			lstEntitySearch.GetEntityQueryExpression(ref entitySearchCondition, lstEntitySearchParán);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The second filter adds its parameters to the same list, so one array serves both
				// parts of the condition. The two parts are joined with " And ", with no separator
				// when the first part is empty.
				string strJExpressionFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, lstEntitySearchParán);
				if (!strJExpressionFilter.IsNullOrEmpty())
						entitySearchCondition = entitySearchCondition + (entitySearchCondition.IsNullOrEmpty() ? "" : " And ") + strJExpressionFilter;
			}
			// An empty condition would not be a valid Where expression. "true" makes the query
			// match every row instead.
			if (entitySearchCondition.IsNullOrEmpty())
				entitySearchCondition = "true";

            // Sorting by ID_CHAVE_PEDIDO_VENDEDOR before Skip/Take gives every page the same
            // order. For example, skip=20 and take=10 returns the 21st to 30th rows in key order.
            // The projection copies only these ten columns into the client type.
            return this.DbContext.POS_PEDIDO_VENDEDOR.Where(entitySearchCondition, lstEntitySearchParán.ToArray())
													.OrderBy(entity0=> (entity0.ID_CHAVE_PEDIDO_VENDEDOR))
													.Select(entity0 => new PosPedidoVendedor()
													{
														CodigoCliente = entity0.CODIGO_CLIENTE,
														CodLoja = entity0.COD_LOJA,
														CodVendedor = entity0.COD_VENDEDOR,
														IdChavePedido = entity0.ID_CHAVE_PEDIDO,
														IdChavePedidoVendedor = entity0.ID_CHAVE_PEDIDO_VENDEDOR,
														IdPedido = entity0.ID_PEDIDO,
														IdPedidoVendedor = entity0.ID_PEDIDO_VENDEDOR,
														IdVendedor = entity0.ID_VENDEDOR,
														LxStatusPedido = entity0.LX_STATUS_PEDIDO,
														Pedido = entity0.PEDIDO
													}).Skip(skip).Take(take);
		}
		      
		[Ignore]
		public int GetPosPedidoVendedorCounting(string serializedEntitySearch)
		{
			// Builds the condition in the same way as the paged query, from the serialized list
			// only, since this method takes no second filter.
			List<EntitySearch> lstEntitySearchOri = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchCondition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> lstEntitySearchParán = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lstEntitySearchOri, GetExcludedFilters());
			List<EntitySearch> lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchOri, typeof(PosPedidoVendedor),true);
			lstEntitySearch.GetEntityQueryExpression(ref entitySearchCondition, lstEntitySearchParán);
			if (entitySearchCondition.IsNullOrEmpty())
				entitySearchCondition = "true";

			// Projecting each row to the constant 1 before Count lets the database count rows
			// without returning any columns.
			return this.DbContext.POS_PEDIDO_VENDEDOR.Where(entitySearchCondition, lstEntitySearchParán.ToArray())
													.Select(entity => 1).Count();
		}
		      
		[Ignore]
		public IQueryable<LjvMetaVendedor> GetPagedLjvMetaVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			List<EntitySearch> lstEntitySearchOri = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchCondition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> lstEntitySearchParán = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lstEntitySearchOri, GetExcludedFilters());
			List<EntitySearch> lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchOri, typeof(LjvMetaVendedor),true);
			lstEntitySearch.GetEntityQueryExpression(ref entitySearchCondition, lstEntitySearchParán);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string strJExpressionFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, lstEntitySearchParán);
				if (!strJExpressionFilter.IsNullOrEmpty())
						entitySearchCondition = entitySearchCondition + (entitySearchCondition.IsNullOrEmpty() ? "" : " And ") + strJExpressionFilter;
			}
			if (entitySearchCondition.IsNullOrEmpty())
				entitySearchCondition = "true";

            // ID_VENDEDOR breaks ties between rows that share ID_META_VALOR, so paging is stable.
            // For example, rows (5,2) and (5,1) always come back as (5,1) then (5,2).
            return this.DbContext.LJV_META_VENDEDOR.Where(entitySearchCondition, lstEntitySearchParán.ToArray())
													.OrderBy(entity0=> (entity0.ID_META_VALOR))
													.ThenBy(entity0=> (entity0.ID_VENDEDOR))
													.Select(entity0 => new LjvMetaVendedor()
													{
														IdMetaValor = entity0.ID_META_VALOR,
														IdVendedor = entity0.ID_VENDEDOR,
														PorcValorTotal = entity0.PORC_VALOR_TOTAL
													}).Skip(skip).Take(take);
		}
		      
		[Ignore]
		public int GetLjvMetaVendedorCounting(string serializedEntitySearch)
		{
			List<EntitySearch> lstEntitySearchOri = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchCondition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> lstEntitySearchParán = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lstEntitySearchOri, GetExcludedFilters());
			List<EntitySearch> lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchOri, typeof(LjvMetaVendedor),true);
			lstEntitySearch.GetEntityQueryExpression(ref entitySearchCondition, lstEntitySearchParán);
			if (entitySearchCondition.IsNullOrEmpty())
				entitySearchCondition = "true";

			// Counts LJV_META_VENDEDOR rows under the same filter, with no ordering, since order
			// does not change a count.
			return this.DbContext.LJV_META_VENDEDOR.Where(entitySearchCondition, lstEntitySearchParán.ToArray())
													.Select(entity => 1).Count();
		}
		      
		/// <summary>
		/// Top-level entities pass null as the parent argument to ApplyChanges.
		/// </summary>
		[Update]
		public void UpdateLjvAtendimento(LjvAtendimento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null); 
		}

		[Insert]
		public void InsertLjvAtendimento(LjvAtendimento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null); 
		}

		[Delete]
		public void DeleteLjvAtendimento(LjvAtendimento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null); 
		}

		[Update]
		public void UpdateLjvAtendimentoItem(LjvAtendimentoItem entity)
		{
			// The item change is skipped only when all three hold: the item has a parent, a
			// ChangeSet is present, and the parent is marked Delete in it. With no parent or no
			// ChangeSet, the change is always applied, with the parent passed along.
			if (!(!ObjectExtension.IsNull(entity.LjvAtendimento) && !ObjectExtension.IsNull(base.ChangeSet) && ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimento); 
			}
		}

		[Insert]
		public void InsertLjvAtendimentoItem(LjvAtendimentoItem entity)
		{
			// Same skip rule as the update handler: an insert under a parent that is being deleted
			// in the same change set is not applied.
			if (!(!ObjectExtension.IsNull(entity.LjvAtendimento) && !ObjectExtension.IsNull(base.ChangeSet) && ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimento); 
			}
		}

		[Delete]
		public void DeleteLjvAtendimentoItem(LjvAtendimentoItem entity)
		{
			// A delete is likewise skipped while its parent is being deleted in the same change
			// set. Otherwise it is applied with the parent passed to ApplyChanges.
			if (!(!ObjectExtension.IsNull(entity.LjvAtendimento) && !ObjectExtension.IsNull(base.ChangeSet) && ChangeSet.GetChangeOperation(entity.LjvAtendimento) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimento); 
			}
		}

		[Update]
		public void UpdateIndicador(Indicador entity)
		{

		}

		[Insert]
		public void InsertIndicador(Indicador entity)
		{

		}

		[Delete]
		public void DeleteIndicador(Indicador entity)
		{

		}

		/// <summary>
		/// RIA Services calls these handlers once per submitted entity, choosing the one whose
		/// attribute matches the entity's operation.
		/// </summary>
		[Update]
		public void UpdateLjvAtendimentoVendedor(LjvAtendimentoVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null); 
		}

		[Insert]
		public void InsertLjvAtendimentoVendedor(LjvAtendimentoVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null); 
		}

		[Delete]
		public void DeleteLjvAtendimentoVendedor(LjvAtendimentoVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null); 
		}

		/// <summary>
		/// The PosPedido handlers pass no parent, unlike the item handlers above.
		/// </summary>
		[Update]
		public void UpdatePosPedido(PosPedido entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null); 
		}

		[Insert]
		public void InsertPosPedido(PosPedido entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null); 
		}

		[Delete]
		public void DeletePosPedido(PosPedido entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null); 
		}

		[Update]
		public void UpdatePosPedidoVendedor(PosPedidoVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null); 
		}

		[Insert]
		public void InsertPosPedidoVendedor(PosPedidoVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null); 
		}

		[Delete]
		public void DeletePosPedidoVendedor(PosPedidoVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null); 
		}

		/// <summary>
		/// Each submitted LjvMetaVendedor entity is passed to ApplyChanges with its own operation.
		/// </summary>
		[Update]
		public void UpdateLjvMetaVendedor(LjvMetaVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null); 
		}

		[Insert]
		public void InsertLjvMetaVendedor(LjvMetaVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null); 
		}

		[Delete]
		public void DeleteLjvMetaVendedor(LjvMetaVendedor entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null); 
		}
    }
}
