/*
 * Builds a filtered, ordered and paged query over LOJA_COMPRA_PRODUTO rows and returns them as
 * LojaCompraProduto objects. Authorization runs first, unless it has already passed or the current
 * operation is one of two named operations. The serialized search criteria are then turned into a
 * string where-clause with parameters. That clause filters the rows, which are then ordered and
 * projected column by column. Skip and take are applied last, and the returned IQueryable stays
 * deferred until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Transactions;
using Beltaro.POS9502.EDM;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using Beltaro.ETL9004.BO.LorveRexLojaCompras;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

		[LojaCompraProdutoQueryCustomAuthorization()]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCompraProduto> GetPagedLojaCompraProduto(string serializedEntitySearch, int skip, int take)
        {
			// The check runs only when IsSecure is false and the context is incomplete or the
			// operation name is outside the list. Wrapping the name in commas limits Contains to
			// whole names, so an operation named "Paged" would not match because ",Paged," is not
			// in the list.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojaCompraProduto,GetJsonPagedLojaCompraProduto,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				// A result other than Allowed throws a DomainException carrying that result's
				// message, so no query is built.
				AuthorizationResult result = (new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				// Once set, IsSecure makes later calls on the same service instance skip this
				// check.
				IsSecure = true;
			}
        
            // A null or empty string gives an empty criteria list, which leaves the where-clause
            // empty and so returns every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

		    string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The search entries are rewritten against the LojaCompraProduto type before they are
            // turned into a where-clause.
            List<EntitySearch> listWhere = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (LojaCompraProduto), true);
            // The clause text comes back through the ref string, and its values are added to the
            // parameters list that the Where call below receives.
            ObjectContextExtensions.GetEntityQueryExpression(listWhere, ref where, parameters);
			// An empty clause is replaced with "true" so that the string-based Where still gets a
			// valid expression matching all rows.
			if (where.IsNullOrEmpty()) 
			{
				where = "true";
			}
            // Ordering by ITEM_PEDIDO then PEDIDO gives Skip a fixed row order, and LINQ to
            // Entities requires a sort before Skip. The projection copies each column into the
            // property of the same meaning.
            IQueryable<LojaCompraProduto> query = this.ObjectContext.LOJA_COMPRA_PRODUTO.Where(where, parameters.ToArray()).OrderBy(entity0 => entity0.ITEM_PEDIDO).ThenBy(entity0 => entity0.PEDIDO).Select(entity0 => new LojaCompraProduto { Ce1 = entity0.CE1, Ce10 = entity0.CE10, Ce11 = entity0.CE11, Ce12 = entity0.CE12, Ce13 = entity0.CE13, Ce14 = entity0.CE14, Ce15 = entity0.CE15, Ce16 = entity0.CE16, Ce17 = entity0.CE17, Ce18 = entity0.CE18, Ce19 = entity0.CE19, Ce2 = entity0.CE2, Ce20 = entity0.CE20, Ce21 = entity0.CE21, Ce22 = entity0.CE22, Ce23 = entity0.CE23, Ce24 = entity0.CE24, Ce25 = entity0.CE25, Ce26 = entity0.CE26, Ce27 = entity0.CE27, Ce28 = entity0.CE28, Ce29 = entity0.CE29, Ce3 = entity0.CE3, Ce30 = entity0.CE30, Ce31 = entity0.CE31, Ce32 = entity0.CE32, Ce33 = entity0.CE33, Ce34 = entity0.CE34, Ce35 = entity0.CE35, Ce36 = entity0.CE36, Ce37 = entity0.CE37, Ce38 = entity0.CE38, Ce39 = entity0.CE39, Ce4 = entity0.CE4, Ce40 = entity0.CE40, Ce41 = entity0.CE41, Ce42 = entity0.CE42, Ce43 = entity0.CE43, Ce44 = entity0.CE44, Ce45 = entity0.CE45, Ce46 = entity0.CE46, Ce47 = entity0.CE47, Ce48 = entity0.CE48, Ce5 = entity0.CE5, Ce6 = entity0.CE6, Ce7 = entity0.CE7, Ce8 = entity0.CE8, Ce9 = entity0.CE9, Co1 = entity0.CO1, Co10 = entity0.CO10, Co11 = entity0.CO11, Co12 = entity0.CO12, Co13 = entity0.CO13, Co14 = entity0.CO14, Co15 = entity0.CO15, Co16 = entity0.CO16, Co17 = entity0.CO17, Co18 = entity0.CO18, Co19 = entity0.CO19, Co2 = entity0.CO2, Co20 = entity0.CO20, Co21 = entity0.CO21, Co22 = entity0.CO22, Co23 = entity0.CO23, Co24 = entity0.CO24, Co25 = entity0.CO25, Co26 = entity0.CO26, Co27 = entity0.CO27, Co28 = entity0.CO28, Co29 = entity0.CO29, Co3 = entity0.CO3, Co30 = entity0.CO30, Co31 = entity0.CO31, Co32 = entity0.CO32, Co33 = entity0.CO33, Co34 = entity0.CO34, Co35 = entity0.CO35, Co36 = entity0.CO36, Co37 = entity0.CO37, Co38 = entity0.CO38, Co39 = entity0.CO39, Co4 = entity0.CO4, Co40 = entity0.CO40, Co41 = entity0.CO41, Co42 = entity0.CO42, Co43 = entity0.CO43, Co44 = entity0.CO44, Co45 = entity0.CO45, Co46 = entity0.CO46, Co47 = entity0.CO47, Co48 = entity0.CO48, Co5 = entity0.CO5, Co6 = entity0.CO6, Co7 = entity0.CO7, Co8 = entity0.CO8, Co9 = entity0.CO9, CorProduto = entity0.COR_PRODUTO, Custo1 = entity0.CUSTO1, Custo2 = entity0.CUSTO2, Custo3 = entity0.CUSTO3, Custo4 = entity0.CUSTO4, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescontoItem = entity0.DESCONTO_ITEM, Entrega = entity0.ENTREGA, ItemPedido = entity0.ITEM_PEDIDO, Pedido = entity0.PEDIDO, Produto = entity0.PRODUTO, QtdeEntregar = entity0.QTDE_ENTREGAR, QtdeEntregue = entity0.QTDE_ENTREGUE, QtdeOriginal = entity0.QTDE_ORIGINAL, ValorEntregar = entity0.VALOR_ENTREGAR, ValorEntregue = entity0.VALOR_ENTREGUE, ValorOriginal = entity0.VALOR_ORIGINAL });
            // For example, skip 20 and take 10 yield rows 21 to 30 of that order, and the query
            // runs only when the result is enumerated.
            IQueryable<LojaCompraProduto> list = query.Skip(skip).Take(take);
            return list;
        }
    }
}
