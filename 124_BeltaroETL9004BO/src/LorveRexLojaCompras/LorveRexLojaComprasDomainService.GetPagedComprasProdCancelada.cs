/*
 * Returns one page of rows from the COMPRAS_PROD_CANCELADA set as ComprasProdCancelada objects,
 * after an authorization check. The caller's filters arrive as a serialized EntitySearch list.
 * That list is turned into a string predicate with bound parameters and applied to the entity set.
 * The result is then sorted on six columns, copied field by field into the returned type, and cut
 * to the requested page. The IsSecure flag is shared across the service instance, so once it is
 * set, later calls skip the check.
 */
#pragma warning disable 1591
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.POS9508.EDM;


	// Implements application logic using the POS9508 context.
	[EnableClientAccess()]
	[LorveRexLojaComprasDomainServiceCustomAuthorization()]
	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		/// <summary>
		/// The query is returned unexecuted, so the database runs it only when the caller
		/// enumerates the result.
		/// </summary>
		[ComprasProdCanceladaQueryCustomAuthorization()]
		[ComprasProdCanceladaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<ComprasProdCancelada> GetPagedComprasProdCancelada(string serializedEntitySearch, int skip, int take)
		{
			#region Security
			// The check runs when the instance is not yet marked secure and either some context is
			// missing or the operation is not one of the two listed. Commas on both sides force a
			// whole-name match, so a shorter name like "PagedCompras" does not match.
			if (!this.IsSecure &&
				(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
				!",GetPagedComprasProdCancelada,GetJsonPagedComprasProdCancelada,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
			{
				var securityResult = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (securityResult != AuthorizationResult.Allowed)
					throw new DomainException(securityResult.ErrorMessage);
				// Marking the instance secure lets later queries on it skip this check.
				this.IsSecure = true;
			}

			#endregion

			// A null or empty string means no filters, so an empty list is used.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var transaction = string.Empty;
			var objectParameters = new List<ObjectParameter>();
			// This adjusts the search fields for ComprasProdCancelada, and it must happen before
			// the predicate text is built from them.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ComprasProdCancelada), true);
			// This fills the predicate text through ref and appends matching parameters to the
			// list.
			entitySearch.GetEntityQueryExpression(ref transaction, objectParameters, "");
			// The string-based Where does not accept an empty predicate, so "true" is used to
			// match every row.
			if (transaction.IsNullOrEmpty())
				transaction = "true";
			// A fixed full ordering keeps paging repeatable: skip 20 with take 10 always returns
			// sorted rows 21–30.
			return this.ObjectContext.COMPRAS_PROD_CANCELADA.Where(transaction, objectParameters.ToArray())
				.OrderBy(entity0 => entity0.COR_PRODUTO)
				.ThenBy(entity0 => entity0.DATA)
				.ThenBy(entity0 => entity0.ENTREGA)
				.ThenBy(entity0 => entity0.ITEM)
				.ThenBy(entity0 => entity0.PEDIDO)
				.ThenBy(entity0 => entity0.PRODUTO)
				.Select(entity1 => new ComprasProdCancelada
					{
						Co1 = entity1.CO1,
						Co10 = entity1.CO10,
						Co11 = entity1.CO11,
						Co12 = entity1.CO12,
						Co13 = entity1.CO13,
						Co14 = entity1.CO14,
						Co15 = entity1.CO15,
						Co16 = entity1.CO16,
						Co17 = entity1.CO17,
						Co18 = entity1.CO18,
						Co19 = entity1.CO19,
						Co2 = entity1.CO2,
						Co20 = entity1.CO20,
						Co21 = entity1.CO21,
						Co22 = entity1.CO22,
						Co23 = entity1.CO23,
						Co24 = entity1.CO24,
						Co25 = entity1.CO25,
						Co26 = entity1.CO26,
						Co27 = entity1.CO27,
						Co28 = entity1.CO28,
						Co29 = entity1.CO29,
						Co3 = entity1.CO3,
						Co30 = entity1.CO30,
						Co31 = entity1.CO31,
						Co32 = entity1.CO32,
						Co33 = entity1.CO33,
						Co34 = entity1.CO34,
						Co35 = entity1.CO35,
						Co36 = entity1.CO36,
						Co37 = entity1.CO37,
						Co38 = entity1.CO38,
						Co39 = entity1.CO39,
						Co4 = entity1.CO4,
						Co40 = entity1.CO40,
						Co41 = entity1.CO41,
						Co42 = entity1.CO42,
						Co43 = entity1.CO43,
						Co44 = entity1.CO44,
						Co45 = entity1.CO45,
						Co46 = entity1.CO46,
						Co47 = entity1.CO47,
						Co48 = entity1.CO48,
						Co5 = entity1.CO5,
						Co6 = entity1.CO6,
						Co7 = entity1.CO7,
						Co8 = entity1.CO8,
						Co9 = entity1.CO9,
						CodigoMotivo = entity1.CODIGO_MOTIVO,
						CorProduto = entity1.COR_PRODUTO,
						Data = entity1.DATA,
						DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
						Entrega = entity1.ENTREGA,
						Item = entity1.ITEM,
						Pedido = entity1.PEDIDO,
						Produto = entity1.PRODUTO,
						QtdeCancelada = entity1.QTDE_CANCELADA,
					}).Skip(skip).Take(take);
		}
	}
}
#pragma warning restore 1591
