/*
 * Exposes a query that filters LOJA_COMPRA_PRODUTO rows by a serialized list of search criteria
 * and returns them as LojaCompraProduto objects without related entities. The method first runs an
 * authorization check unless the service is already marked secure. It then deserializes the
 * criteria, maps their fields to data keys and builds a parameterized Entity SQL predicate, which
 * it applies to the context. IsSecure is instance state set after a successful check, so later
 * calls on the same instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.POS9508.EDM;
using Beltaro.ETL9004.BO.LorveRexLojaCompras;
using Beltaro.Data;
using Beltaro.Tools;

// Implements application logic using the POS9508 context.
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508> , IDataServiceContext
    {

        /// <summary>
        /// Marked as having side effects, so RIA Services clients invoke it with HTTP POST rather
        /// than GET.
        /// </summary>
        [Query(HasSideEffects=true)]
		[LojaCompraProdutoQueryCustomAuthorization]
		[LojaCompraProdutoQueryCustomAuthorizationAuto]
		public IQueryable<LojaCompraProduto> GetLojaCompraProdutoByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			if (!IsSecure)
			{
				// Wrapping the operation name in commas makes Contains match whole names only, so
				// a name that is merely a substring of a listed one still takes the explicit
				// check.
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaCompraProdutoByEntitySearchNoAssociations,GetJsonLojaCompraProdutoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{ }
				else
				{
					// A result other than Allowed throws DomainException carrying its message.
					AuthorizationResult authorizeResult = new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					// Set only after a successful check; the empty branch above leaves it
					// unchanged.
					IsSecure = true;
				}
			}
			// A null or empty string gives an empty list, so no criteria apply and every row
			// matches.
			List<EntitySearch> lEntitySearch = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
			String qb = String.Empty;
			List<ObjectParameter> qp = new List<ObjectParameter>();
			// Field names must be mapped before the predicate is built from them.
			lEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof (LojaCompraProduto), true);
			// Writes the predicate into qb over the alias "it" and appends its values to qp.
			ObjectContextExtensions.GetEntityQueryExpression(lEntitySearch, ref qb, qp, "", "it", 0);
			if (ObjectExtension.IsNullOrEmpty(qb))
			{
				// With no criteria qb stays empty, and "true" gives Where a predicate that matches
				// every row.
				qb = "true";
			}
			ObjectQuery<LOJA_COMPRA_PRODUTO> lr0 = ObjectContext.LOJA_COMPRA_PRODUTO.Where(qb, qp.ToArray());
			// The projection runs inside the query, so only the listed columns are read; a new
			// column must be added here to reach the client.
			IQueryable<LojaCompraProduto> lr1 = lr0.Select(i => new LojaCompraProduto { Ce1 = i.CE1, Ce10 = i.CE10, Ce11 = i.CE11, Ce12 = i.CE12, Ce13 = i.CE13, Ce14 = i.CE14, Ce15 = i.CE15, Ce16 = i.CE16, Ce17 = i.CE17, Ce18 = i.CE18, Ce19 = i.CE19, Ce2 = i.CE2, Ce20 = i.CE20, Ce21 = i.CE21, Ce22 = i.CE22, Ce23 = i.CE23, Ce24 = i.CE24, Ce25 = i.CE25, Ce26 = i.CE26, Ce27 = i.CE27, Ce28 = i.CE28, Ce29 = i.CE29, Ce3 = i.CE3, Ce30 = i.CE30, Ce31 = i.CE31, Ce32 = i.CE32, Ce33 = i.CE33, Ce34 = i.CE34, Ce35 = i.CE35, Ce36 = i.CE36, Ce37 = i.CE37, Ce38 = i.CE38, Ce39 = i.CE39, Ce4 = i.CE4, Ce40 = i.CE40, Ce41 = i.CE41, Ce42 = i.CE42, Ce43 = i.CE43, Ce44 = i.CE44, Ce45 = i.CE45, Ce46 = i.CE46, Ce47 = i.CE47, Ce48 = i.CE48, Ce5 = i.CE5, Ce6 = i.CE6, Ce7 = i.CE7, Ce8 = i.CE8, Ce9 = i.CE9, Co1 = i.CO1, Co10 = i.CO10, Co11 = i.CO11, Co12 = i.CO12, Co13 = i.CO13, Co14 = i.CO14, Co15 = i.CO15, Co16 = i.CO16, Co17 = i.CO17, Co18 = i.CO18, Co19 = i.CO19, Co2 = i.CO2, Co20 = i.CO20, Co21 = i.CO21, Co22 = i.CO22, Co23 = i.CO23, Co24 = i.CO24, Co25 = i.CO25, Co26 = i.CO26, Co27 = i.CO27, Co28 = i.CO28, Co29 = i.CO29, Co3 = i.CO3, Co30 = i.CO30, Co31 = i.CO31, Co32 = i.CO32, Co33 = i.CO33, Co34 = i.CO34, Co35 = i.CO35, Co36 = i.CO36, Co37 = i.CO37, Co38 = i.CO38, Co39 = i.CO39, Co4 = i.CO4, Co40 = i.CO40, Co41 = i.CO41, Co42 = i.CO42, Co43 = i.CO43, Co44 = i.CO44, Co45 = i.CO45, Co46 = i.CO46, Co47 = i.CO47, Co48 = i.CO48, Co5 = i.CO5, Co6 = i.CO6, Co7 = i.CO7, Co8 = i.CO8, Co9 = i.CO9, CorProduto = i.COR_PRODUTO, Custo1 = i.CUSTO1, Custo2 = i.CUSTO2, Custo3 = i.CUSTO3, Custo4 = i.CUSTO4, DataParaTransferencia = i.DATA_PARA_TRANSFERENCIA, DescontoItem = i.DESCONTO_ITEM, Entrega = i.ENTREGA, ItemPedido = i.ITEM_PEDIDO, Pedido = i.PEDIDO, Produto = i.PRODUTO, QtdeEntregar = i.QTDE_ENTREGAR, QtdeEntregue = i.QTDE_ENTREGUE, QtdeOriginal = i.QTDE_ORIGINAL, ValorEntregar = i.VALOR_ENTREGAR, ValorEntregue = i.VALOR_ENTREGUE, ValorOriginal = i.VALOR_ORIGINAL });
			// The query is still deferred, so the framework can compose sorting and paging before
			// it executes.
			return lr1;
		}

    }
}
