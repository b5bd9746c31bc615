/*
 * Serves a paged, filtered read of inventory stock balance rows as a domain service query. It
 * checks authorization when needed, turns a serialized list of search criteria into an Entity SQL
 * where clause with parameters, and applies it to the INVENTARIO_SALDO_ESTOQUE set. The result is
 * sorted by a fixed four-column key, mapped into InventarioSaldoEstoque objects, and cut to one
 * page with skip and take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		#region Queries
		#region InventarioSaldoEstoque
		[InventarioSaldoEstoqueQueryCustomAuthorization]
		[InventarioSaldoEstoqueQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<InventarioSaldoEstoque> GetPagedInventarioSaldoEstoque(string serializedEntitySearch, int skip, int take)
		{
			// The check is skipped only when the instance is already secure, or when the context
			// is present and the operation is one of the two listed names. Wrapping the names in
			// commas makes Contains match a whole name, never part of a longer one.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedInventarioSaldoEstoque,GetJsonPagedInventarioSaldoEstoque,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
			{
				var authorizationResult = new InventarioSaldoEstoqueQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// Later calls on this same service instance skip the check.
				IsSecure = true;
			}

			// Null or empty input means no criteria, so every row qualifies.
			var listEntitySearch = serializedEntitySearch.IsNullOrEmpty()
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var strWhere = string.Empty;
			var objectParameters = new List<ObjectParameter>();

			var listEntitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof (InventarioSaldoEstoque), true); ;
			// Fills strWhere by reference and adds one ObjectParameter for each placeholder it
			// writes.
			ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchReplace, ref strWhere, objectParameters);
			// With no criteria, the Entity SQL predicate "true" makes the Where filter keep every
			// row.
			if (strWhere.IsNullOrEmpty()) { strWhere = "true"; }

			var query = ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(strWhere, objectParameters.ToArray());

			// LINQ to Entities needs an ordering before Skip, and this full key keeps pages
			// stable. For example, skip 20 and take 10 return rows 21 to 30.
			var queryRetorno = query.OrderBy(entity0 => entity0.CODIGO_INVENTARIO).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.PRODUTO)
				.Select(entity0 => new InventarioSaldoEstoque
				{
					CodigoInventario = entity0.CODIGO_INVENTARIO,
					CorProduto = entity0.COR_PRODUTO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Filial = entity0.FILIAL,
					Produto = entity0.PRODUTO,
					S1 = entity0.S1,
					S10 = entity0.S10,
					S11 = entity0.S11,
					S12 = entity0.S12,
					S13 = entity0.S13,
					S14 = entity0.S14,
					S15 = entity0.S15,
					S16 = entity0.S16,
					S17 = entity0.S17,
					S18 = entity0.S18,
					S19 = entity0.S19,
					S2 = entity0.S2,
					S20 = entity0.S20,
					S21 = entity0.S21,
					S22 = entity0.S22,
					S23 = entity0.S23,
					S24 = entity0.S24,
					S25 = entity0.S25,
					S26 = entity0.S26,
					S27 = entity0.S27,
					S28 = entity0.S28,
					S29 = entity0.S29,
					S3 = entity0.S3,
					S30 = entity0.S30,
					S31 = entity0.S31,
					S32 = entity0.S32,
					S33 = entity0.S33,
					S34 = entity0.S34,
					S35 = entity0.S35,
					S36 = entity0.S36,
					S37 = entity0.S37,
					S38 = entity0.S38,
					S39 = entity0.S39,
					S4 = entity0.S4,
					S40 = entity0.S40,
					S41 = entity0.S41,
					S42 = entity0.S42,
					S43 = entity0.S43,
					S44 = entity0.S44,
					S45 = entity0.S45,
					S46 = entity0.S46,
					S47 = entity0.S47,
					S48 = entity0.S48,
					S5 = entity0.S5,
					S6 = entity0.S6,
					S7 = entity0.S7,
					S8 = entity0.S8,
					S9 = entity0.S9,
					SaldoEstoque = entity0.SALDO_ESTOQUE
				})
				.Skip(skip).Take(take);

			// The query is deferred, so it runs only when the caller enumerates it.
			return queryRetorno;
		}
		#endregion
		#endregion
	}
}
